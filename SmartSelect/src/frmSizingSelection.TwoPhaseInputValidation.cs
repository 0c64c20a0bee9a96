/*
 * Validates the sizing form's two-phase service conditions, reads the length of the line item
 * description, rejects repeated service-condition labels and looks up a rated Cv for another
 * rating. ValidateTwoPhaseInput first runs a chain of common checks that stops at the first
 * failure. It then walks five condition columns, marking empty boxes red and checking flow and
 * pressure relations, and it may write a derived pressure drop or outlet pressure back into the
 * boxes. Each failure overwrites one shared error code, and one message is chosen from it at the
 * end. CheckDuplicateServiceConditionLabels compares five labels in pairs through
 * CheckSCHeadersDuplication and stops at the first match. All methods read shared state in
 * clsAttributeInfo and clsGlobalVariables.objclsGlobalVariables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Security.Principal;

using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

using QuaroDor;
using MelvoLin;
using SmartSelect;



namespace SmartSelect
{
    /// <summary>
    /// Class { frmSizingselection} calss is a form class for Valve Sizing Requirements To choose Requirements To calculate Desired Cv Inputs
    /// </summary>
    public partial class frmSizingSelection : System.Windows.Forms.Form, IDisposable
    {
        /// <summary>
        /// Checks the two-phase service conditions on the form and returns true only if every check
        /// passes. The common checks run in order and the first failure stops them. After that,
        /// each of the five condition columns is checked for missing fields, flow rate limits and
        /// the pressure relationship. Any exception is logged and the method returns false.
        /// </summary>
        private bool ValidateTwoPhaseInput()
        {
            // Despite its name, this array holds all eleven text boxes of one condition column and
            // is refilled for each column: index 0 is outlet pressure, 1 inlet, 2 critical
            // pressure, 3 pressure drop, 9 total flow rate and 10 flow rate.
            TextBox[] txtOutletPressure = new TextBox[11];
            // Starts true and is only ever set to false afterwards, so a failure in any column or
            // check decides the result even if later checks pass.
            Boolean bTwoPhaseValidation = true;
            // Holds a single error code that each failing check overwrites, so the message at the
            // end is the one for the last failure recorded, not the first.
            int iErrorType = 0;
            // Indexed like the text box array rather than by column, so a field missing in several
            // columns is written to the same slot and listed only once in the message.
            String[] sMissingData = new string[11];
            // Collects the labels of the columns that have missing data as "label, label, "; the
            // trailing separator is cut off only when the message is built.
            String sMissingFlowComb = String.Empty;
            // Set only for gauge units, per column; for absolute units it stays 0, so the
            // pressure-drop check then compares the drop directly with the inlet pressure.
            Double dConvertFact = 0;
            String sInletPressureunit = string.Empty;

            try
            {
                // Critical pressure is checked before anything else, and a blank value returns at
                // once with its own message, so none of the other checks or highlights run.
                if (txtCriticalPressure.Text == String.Empty)
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Enter Critical Pressure"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtCriticalPressure.BackColor = Color.Red;
                    txtCriticalPressure.Focus();
                    return false;
                }

                //Common for all cases
                txtCriticalPressure1.Text = txtCriticalPressure2.Text = txtCriticalPressure3.Text = txtCriticalPressure4.Text = txtCriticalPressure5.Text = txtCriticalPressure.Text;
                // If no unit is selected, SelectedValue is null and ToString throws; the catch at
                // the end then logs it and the method returns false without a message box.
                sInletPressureunit = cboInletPressureUnit.SelectedValue.ToString();
                // Puts the other-fluid-name box back to its light yellow entry colour on each run;
                // only error code 3 turns it red again.
                txtOtherFluidName.BackColor = Color.FromArgb(255, 255, 128);



                // This else-if chain records only the first common failure (pipe data gives code
                // 9). When any branch fails, neither the per-column loop nor the allowable SPL
                // check runs.
                if (cboPipeInSch.Text == String.Empty || cboPipeInSize.Text == string.Empty || txtPipeInOD.Text == string.Empty || txtPipeInWall.Text == string.Empty || cboPipeOutSch.Text == string.Empty || cboPipeOutSize.Text == string.Empty || txtPipeOutOD.Text == string.Empty || txtPipeOutWall.Text == string.Empty)
                {
                    iErrorType = 9;
                    bTwoPhaseValidation = false;
                }
                else if (txtFlowrate1.Text == String.Empty && txtFlowrate2.Text == String.Empty && txtFlowrate3.Text == String.Empty && txtFlowrate4.Text == String.Empty && txtFlowrate5.Text == string.Empty)
                {
                    iErrorType = 1;
                    bTwoPhaseValidation = false;
                }
                else if (txtShuttOffPress.Text == String.Empty || txtShuttOffTemp.Text == String.Empty)
                {
                    iErrorType = 2;
                    bTwoPhaseValidation = false;
                }
                else if (cboFluidName.Text.Trim() == clsGlobalVariables.G_sOtherDesc & txtOtherFluidName.Text.Trim() == String.Empty)
                {
                    iErrorType = 3;
                    bTwoPhaseValidation = false;
                }
                else if (validatePipeInWall() != 0 || validatePipeOutWall() != 0)
                {
                    iErrorType = 13;
                    bTwoPhaseValidation = false;
                }

                else
                {
                    sInletPressureunit = cboInletPressureUnit.SelectedValue.ToString();

                    // Columns 1 to 5 are reached by building control names with the column number
                    // as suffix. The ControlCollection string indexer returns null for an unknown
                    // name, so a missing control makes the Tag assignment throw, and the catch
                    // turns that into false.
                    for (byte cntTextbox = 1; cntTextbox <= 5; cntTextbox++)
                    {
                        txtOutletPressure[0] = pnlServiceCondition.Controls["txtOutletPressure" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[1] = pnlServiceCondition.Controls["txtInletPressure" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[2] = pnlServiceCondition.Controls["txtCriticalPressure" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[3] = pnlServiceCondition.Controls["txtPressureDrop" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[4] = pnlServiceCondition.Controls["txtTemperature" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[5] = pnlServiceCondition.Controls["txtSpecificHeat" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[6] = pnlServiceCondition.Controls["txtViscosity" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[7] = pnlServiceCondition.Controls["txtVapourPressure" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[8] = pnlServiceCondition.Controls["txtLiquidGF" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[9] = pnlServiceCondition.Controls["txtTotalFlowrate" + cntTextbox.ToString()] as TextBox;
                        txtOutletPressure[10] = pnlServiceCondition.Controls["txtFlowrate" + cntTextbox.ToString()] as TextBox;


                       
                        // The Tags give the field names that the missing-data message lists; they
                        // are reassigned on every pass.
                        txtOutletPressure[0].Tag = "Outlet Pressure";
                        txtOutletPressure[1].Tag = "Inlet Pressure";
                        txtOutletPressure[2].Tag = "Critical Pressure";
                        txtOutletPressure[3].Tag = "Pressure Drop";
                        txtOutletPressure[4].Tag = "Inlet Temprature";
                        txtOutletPressure[5].Tag = "Ratio of Specific Heats";
                        txtOutletPressure[6].Tag = "Gas Density";
                        txtOutletPressure[7].Tag = "Vapour Pressure";
                        txtOutletPressure[8].Tag = "Liquid Density";
                        txtOutletPressure[9].Tag = "Total Flow Rate";
                        txtOutletPressure[10].Tag = "Flow Rate";


                        // Uses one-based slots: slot k+1 holds k+1 when box k is empty and 0
                        // otherwise, so twelve slots cover the eleven boxes. The count is the
                        // number of empty boxes.
                        int[] iErrorLocation = new int[12];
                        int iErrorCount = 0;
                        for (byte iErrorCnt = 0; iErrorCnt <= 10; iErrorCnt++)
                        {
                            // Only boxes that are visible and enabled are judged; a box left red
                            // by an earlier run is reset to white before its emptiness is tested.
                            if (txtOutletPressure[iErrorCnt].Visible)
                            {
                                if (txtOutletPressure[iErrorCnt].Enabled)
                                {
                                    if (txtOutletPressure[iErrorCnt].BackColor == Color.Red) txtOutletPressure[iErrorCnt].BackColor = Color.White;
                                    if (txtOutletPressure[iErrorCnt].Text == String.Empty)
                                    {
                                        iErrorLocation[iErrorCnt + 1] = iErrorCnt + 1;
                                        iErrorCount += 1;
                                    }
                                }
                            }
                            else if (iErrorCount == 2)
                            {
                                iErrorLocation[iErrorCnt + 1] = iErrorCnt + 1;
                                iErrorCount += 1;
                            }
                        }


                        if (txtOutletPressure[10].Text == String.Empty || Convert.ToDouble(txtOutletPressure[10].Text) == 0)
                        {
                            // A condition left wholly empty (every box the page lets the user fill
                            // but the critical pressure copied into it) is not missing data.
                            if (iErrorCount < Math.Min(10, Array.FindAll(txtOutletPressure, c => c.Visible && c.Enabled && c != txtOutletPressure[2]).Length))
                            {
                                // Reached only for a partly filled column. For example, with seven
                                // countable boxes other than critical pressure and five of them
                                // empty, 5 < 7 and those five are flagged; with all seven empty, 7
                                // < 7 is false and the column is skipped.
                                for (byte iMissingdata = 0; iMissingdata <= 10; iMissingdata++)
                                {
                                    if (iErrorLocation[iMissingdata + 1] == iMissingdata + 1)
                                    {
                                        iErrorType = 4;
                                        sMissingData[iMissingdata] = txtOutletPressure[iMissingdata].Tag.ToString();
                                        txtOutletPressure[iMissingdata].BackColor = Color.Red;
                                        bTwoPhaseValidation = false;
                                        // Adds this column's label, taken from txtMax, txtNormal,
                                        // txtMin, txtOther or txtShutOff for columns 1 to 5,
                                        // unless the collected text already contains it.
                                        switch (cntTextbox)
                                        {
                                            case 1:
                                                if (!sMissingFlowComb.Contains(txtMax.Text)) sMissingFlowComb = sMissingFlowComb + txtMax.Text + ", ";
                                                break;
                                            case 2:
                                                if (!sMissingFlowComb.Contains(txtNormal.Text)) sMissingFlowComb = sMissingFlowComb + txtNormal.Text + ", ";
                                                break;
                                            case 3:
                                                if (!sMissingFlowComb.Contains(txtMin.Text)) sMissingFlowComb = sMissingFlowComb + txtMin.Text + ", ";
                                                break;
                                            case 4:
                                                if (!sMissingFlowComb.Contains(txtOther.Text)) sMissingFlowComb = sMissingFlowComb + txtOther.Text + ", ";
                                                break;
                                            case 5:
                                                if (!sMissingFlowComb.Contains(txtShutOff.Text)) sMissingFlowComb = sMissingFlowComb + txtShutOff.Text + ", ";
                                                break;
                                        }
                                    }
                                }
                            }                            
                        }
                        else
                        {
                            // With a flow rate present, each empty countable box is flagged
                            // however many there are; slot 11, the flow rate box, is not read
                            // because it is known to be filled.
                            for (byte iMissingdata = 1; iMissingdata <= 10; iMissingdata++)
                            {
                                if (iErrorLocation[iMissingdata] == iMissingdata)
                                {
                                    iErrorType = 4;
                                    sMissingData[iMissingdata - 1] = txtOutletPressure[iMissingdata - 1].Tag.ToString();
                                    txtOutletPressure[iMissingdata - 1].BackColor = Color.Red;
                                    bTwoPhaseValidation = false;
                                    switch (cntTextbox)
                                    {
                                        case 1:
                                            // In columns 1 to 4, a missing critical pressure alone
                                            // does not add the column label to the list of
                                            // conditions.
                                            if (!sMissingFlowComb.Contains(txtMax.Text) && sMissingData[iMissingdata - 1] != "Critical Pressure") sMissingFlowComb = sMissingFlowComb + txtMax.Text + ", ";
                                            break;
                                        case 2:
                                            if (!sMissingFlowComb.Contains(txtNormal.Text) && sMissingData[iMissingdata - 1] != "Critical Pressure") sMissingFlowComb = sMissingFlowComb + txtNormal.Text + ", ";
                                            break;
                                        case 3:
                                            if (!sMissingFlowComb.Contains(txtMin.Text) && sMissingData[iMissingdata - 1] != "Critical Pressure") sMissingFlowComb = sMissingFlowComb + txtMin.Text + ", ";
                                            break;
                                        case 4:
                                            if (!sMissingFlowComb.Contains(txtOther.Text) && sMissingData[iMissingdata - 1] != "Critical Pressure") sMissingFlowComb = sMissingFlowComb + txtOther.Text + ", ";
                                            break;
                                        case 5:
                                            if (!sMissingFlowComb.Contains(txtShutOff.Text)) sMissingFlowComb = sMissingFlowComb + txtShutOff.Text + ", ";
                                            break;
                                    }
                                }
                            }
                        }

                        // Once any column has failed, later columns still get their empty boxes
                        // highlighted, but they skip the flow and pressure checks below.
                        if (bTwoPhaseValidation)
                        {

                            if ((txtOutletPressure[9].Text != String.Empty) && (txtOutletPressure[10].Text != String.Empty))
                            {
                                // With a percent unit, the flow rate may be at most 100 (120 gives
                                // code 12). Otherwise it may not exceed the total flow: a total of
                                // 50 and a flow of 60 give 50 - 60 = -10 < 0 and code 10, while
                                // equal values pass.
                                if (cboFlowRateUnit.Text == "%")
                                {
                                    if (Convert.ToDouble(txtOutletPressure[10].Text) > 100)
                                    {
                                        txtOutletPressure[10].BackColor = Color.Red;
                                        iErrorType = 12;
                                        bTwoPhaseValidation = false;
                                    }
                                    else
                                    {
                                        txtOutletPressure[10].BackColor = Color.White;
                                    }

                                }
                                else if (Convert.ToDouble(txtOutletPressure[9].Text) - Convert.ToDouble(txtOutletPressure[10].Text) < 0)
                                {
                                    txtOutletPressure[10].BackColor = Color.Red;
                                    iErrorType = 10;
                                    bTwoPhaseValidation = false;
                                }
                                else
                                {
                                    txtOutletPressure[10].BackColor = Color.White;
                                }
                            }



                            // Checked again because the flow comparison just above may have
                            // failed.
                            if (bTwoPhaseValidation)
                            {
                                //Inlet pressure absolute
                                if (cboInletPressureUnit.SelectedValue.ToString().Substring(cboInletPressureUnit.SelectedValue.ToString().Length - 1, 1) == "a" && txtOutletPressure[0].Text != String.Empty)
                                {
                                    if (Convert.ToDouble(txtOutletPressure[0].Text) < 0)
                                    {
                                        bTwoPhaseValidation = false;
                                        iErrorType = 5;
                                        txtOutletPressure[0].BackColor = Color.Red;
                                    }
                                }
                                //Inlet pressure Barg/psig/kPag/MPag/kg/cm2g
                                else
                                {
                                    //Changing inlet and outlet pressure -ve value validation for gauged pressure
                                    if (cboInletPressureUnit.SelectedValue.ToString().Substring(cboInletPressureUnit.SelectedValue.ToString().Length - 1, 1) == "a" && txtOutletPressure[0].Text != String.Empty)
                                    {
                                        if (Convert.ToDouble(txtOutletPressure[0].Text) < 0)
                                        {
                                            bTwoPhaseValidation = false;
                                            iErrorType = 5;
                                        }

                                    }
                                    else if (cboInletPressureUnit.SelectedValue.ToString().Substring(cboInletPressureUnit.SelectedValue.ToString().Length - 1, 1) == "g" && txtOutletPressure[0].Text != String.Empty)
                                    {
                                        // For gauge units, an outlet or inlet pressure below minus
                                        // one standard atmosphere in that unit is clamped to that
                                        // value. For example, -20 psi g becomes -14.6959, while
                                        // -10 psi g is left as entered.
                                        if (sInletPressureunit == "psi g")
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[0].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[0].Text)) > 14.6959)
                                            {
                                                txtOutletPressure[0].Text = "-14.6959";
                                            }
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[1].Text)) > 14.6959)
                                            {
                                                txtOutletPressure[1].Text = "-14.6959";
                                            }
                                        }
                                        else if (sInletPressureunit == "bar g")
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[0].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[0].Text)) > 1.01325)
                                            {
                                                txtOutletPressure[0].Text = " -1.01325";
                                            }
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[1].Text)) > 1.01325)
                                            {
                                                txtOutletPressure[1].Text = " -1.01325";
                                            }
                                        }
                                        else if (sInletPressureunit == "kPa g")
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[0].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[0].Text)) > 101.325)
                                            {
                                                txtOutletPressure[0].Text = " -101.325";
                                            }
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[1].Text)) > 101.325)
                                            {
                                                txtOutletPressure[1].Text = " -101.325";
                                            }
                                        }
                                        else if (sInletPressureunit == "MPa g")
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[0].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[0].Text)) > 0.101325)
                                            {
                                                txtOutletPressure[0].Text = " -0.101325";
                                            }
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[1].Text)) > 0.101325)
                                            {
                                                txtOutletPressure[1].Text = " -0.101325";
                                            }
                                        }
                                        else if (sInletPressureunit == "kgf/cm2 g")
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[0].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[0].Text)) > 1.03323)
                                            {
                                                txtOutletPressure[0].Text = " -1.03323";
                                            }
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) < 0 && System.Math.Abs(Convert.ToDouble(txtOutletPressure[1].Text)) > 1.03323)
                                            {
                                                txtOutletPressure[1].Text = " -1.03323";
                                            }
                                        }
                                    }
                                    //Changing inlet and outlet pressure -ve value validation for gauged pressure

                                    switch (sInletPressureunit)
                                    {
                                        // One standard atmosphere in the chosen gauge unit. The
                                        // pressure-drop check lets the drop exceed the gauge inlet
                                        // by up to this much: at 2 bar g, a drop of 3 gives 3 -
                                        // 1.01325 = 1.98675, which passes, while 3.5 gives 2.48675
                                        // > 2 and code 7. Units not listed keep 0.
                                        case "psi g":
                                            dConvertFact = 14.6959;
                                            break;
                                        case "bar g":
                                            dConvertFact = 1.01325;
                                            break;
                                        case "kPa g":
                                            dConvertFact = 101.325;
                                            break;
                                        case "MPa g":
                                            dConvertFact = 0.101325;
                                            break;
                                        case "kgf/cm2 g":
                                            dConvertFact = 1.03323;
                                            break;
                                        default:
                                            dConvertFact = 0;
                                            break;
                                    }
                                }

                                // The inlet/outlet relation checks are skipped when
                                // cboCalculationType is at the e_CalculationTypeIndex.P1 or P2
                                // position.
                                if (cboCalculationType.SelectedIndex != Convert.ToInt16(e_CalculationTypeIndex.P1) && cboCalculationType.SelectedIndex != Convert.ToInt16(e_CalculationTypeIndex.P2))
                                {
                                    // In outlet-pressure mode the inlet must exceed the outlet; an
                                    // inlet of 10 and an outlet of 4 write "6" into the pressure
                                    // drop box, while equal values give code 6.
                                    if (rbOutletPressure.Checked) //RadioButton 1
                                    {
                                        if (txtOutletPressure[1].Text != String.Empty && txtOutletPressure[0].Text != String.Empty)
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[1].Text) - Convert.ToDouble(txtOutletPressure[0].Text) <= 0)
                                            {

                                                iErrorType = 6;
                                                txtOutletPressure[0].BackColor = Color.Red;
                                                bTwoPhaseValidation = false;
                                            }
                                            else
                                            {
                                                txtOutletPressure[3].Text = Convert.ToString(Convert.ToDouble(txtOutletPressure[1].Text) - Convert.ToDouble(txtOutletPressure[0].Text));
                                            }
                                        }
                                    }
                                    else if (rbPressureDrop.Checked)//RadioButton 2
                                    {
                                        // In pressure-drop mode a zero drop gives code 11, and a
                                        // drop too large for the inlet, after the allowance above,
                                        // gives code 7. Otherwise the outlet pressure is derived
                                        // from inlet minus drop.
                                        if (txtOutletPressure[1].Text != String.Empty && txtOutletPressure[3].Text != String.Empty)
                                        {
                                            if (Convert.ToDouble(txtOutletPressure[3].Text) != 0)
                                            {
                                                if (Convert.ToDouble(txtOutletPressure[3].Text) - dConvertFact > Convert.ToDouble(txtOutletPressure[1].Text))
                                                {
                                                    iErrorType = 7;
                                                    txtOutletPressure[3].BackColor = Color.Red;
                                                    bTwoPhaseValidation = false;
                                                }
                                                else
                                                {

                                                    // The derived outlet is written before the next
                                                    // check runs, so it stays in the box even when that
                                                    // check fails.
                                                    txtOutletPressure[0].Text = Convert.ToString(Convert.ToDouble(txtOutletPressure[1].Text) - Convert.ToDouble(txtOutletPressure[3].Text));

                                                    // Inlet minus drop exceeds the inlet only when the
                                                    // drop is negative: an inlet of 10 and a drop of -2
                                                    // give an outlet of 12, which is greater than 10, so
                                                    // code 6 is set.
                                                    if (Convert.ToDouble(txtOutletPressure[1].Text) - Convert.ToDouble(txtOutletPressure[3].Text) > Convert.ToDouble(txtOutletPressure[1].Text))
                                                    {

                                                        iErrorType = 6;
                                                        txtOutletPressure[1].BackColor = Color.Red;
                                                        bTwoPhaseValidation = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                iErrorType = 11;
                                                txtOutletPressure[3].BackColor = Color.Red;
                                                bTwoPhaseValidation = false;
                                            }
                                        }
                                    }
                                }

                                //inlert pressure
                                if (txtOutletPressure[1].Text != String.Empty && Convert.ToDouble(txtOutletPressure[1].Text) <= 0.0)
                                {

                                    // Runs for every calculation type. A zero or negative inlet
                                    // pressure sets code 15, which overwrites any code recorded
                                    // earlier for this column.
                                    iErrorType = 15;
                                    txtOutletPressure[1].BackColor = Color.Red;
                                    bTwoPhaseValidation = false;
                                }

                            }
                        }
                    }


                    //Clear the array and release it
                    Array.Clear(txtOutletPressure, 0, txtOutletPressure.Length);
                    // Nothing after the loop reads the array.
                    txtOutletPressure = null;

                    // Runs once after all columns; the allowable SPL must lie between 70 and 120
                    // inclusive. Because code 8 overwrites earlier codes, a missing field together
                    // with a bad SPL shows only the SPL message.
                    if (txtAllowableSPL.Text == String.Empty || Convert.ToDouble(txtAllowableSPL.Text) < 70 || Convert.ToDouble(txtAllowableSPL.Text) > 120)
                    {
                        iErrorType = 8;
                        bTwoPhaseValidation = false;
                    }
                    else
                    {
                        txtAllowableSPL.BackColor = Color.White;
                    }
                }

                // Exactly one message is shown per failed call, chosen by the last recorded error
                // code.
                if (!bTwoPhaseValidation)
                {
                    switch (iErrorType)
                    {
                        case 1:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resServiceCondition + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            // The message points the user to the first flow rate box, since none
                            // of the five was filled.
                            txtFlowrate1.Focus();
                            break;
                        case 2:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resShutOff + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtShuttOffPress.Focus();
                            break;
                        case 3:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFluid + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtOtherFluidName.BackColor = Color.Red;
                            txtOtherFluidName.Focus();
                            break;
                        case 4:
                            // Joins the non-empty field names with ", " and cuts off the final two
                            // characters. For example, "Inlet Pressure" and "Flow Rate" give
                            // "Inlet Pressure, Flow Rate". Code 4 is only set together with at
                            // least one entry, so the list is never empty here.
                            String sFinalMissingData = String.Empty;
                            foreach (String sMissing in sMissingData)
                            {
                                if (sMissing != String.Empty && sMissing != null) sFinalMissingData = sFinalMissingData + sMissing + ", ";
                            }
                            // The label list is trimmed only when something was collected, because
                            // the Critical Pressure rule above can leave it empty.
                            if (sMissingFlowComb != String.Empty) sMissingFlowComb = sMissingFlowComb.Substring(0, sMissingFlowComb.Length - 2);
                            sFinalMissingData = sFinalMissingData.Substring(0, sFinalMissingData.Length - 2);
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMissingData + ".", sMissingFlowComb, sFinalMissingData), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 5:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInletPressure + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 6:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPressureCompare + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 7:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPressuredropCompare + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 8:
                            // The SPL box is turned red only here; a valid SPL resets it to white
                            // in the range check.
                            txtAllowableSPL.BackColor = Color.Red;
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAllowableSpl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;


                        case 9:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPipe + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 10:
                            // The flow comparison message is formatted with the selected flow rate
                            // type rather than the culture symbol.
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlowRateCompare + ".", cboFlowRateType.Text), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 11:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPressureDropZero, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 12:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTotalFlowratePercent, cboFlowRateType.Text), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 13:
                            {
                                // Joins the two validator codes as digits: inlet 1 and outlet 0
                                // give "10" and the wall thickness message, "02" gives the pipe OD
                                // message, and the mixed pairs "12" and "21", like any code other
                                // than 0, 1 or 2, show no message.
                                int a, b;
                                int iRet1, iRet2;
                                iRet1 = validatePipeInWall();
                                a = iRet1;
                                iRet2 = validatePipeOutWall();

                                b = iRet2;
                                switch (a.ToString() + b.ToString())
                                {
                                    case "01":
                                    case "10":
                                    case "11":
                                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resWallThickness, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        break;
                                    case "02":
                                    case "20":
                                    case "22":
                                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeOD, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        break;
                                    case "12":
                                    case "21":
                                        break;
                                }
                            }
                            break;
                        case 14:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletPressure, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                        case 15:
                            frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInletPressure + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                Classes.clsException.catchErr(err);
                bTwoPhaseValidation = false;
            }
            return bTwoPhaseValidation;
        }


        /// <summary>
        /// ValidateDescription
        /// </summary>
        /// <returns>number of text  in the boxes</returns>
        public Int32 ValidateDescription()
        {
            // Returns the trimmed length of the Description column in the first row of the table
            // named by sSelection, for example 6 for "  Pump A "; a blank description also moves
            // focus to txtDescription.
            int iRowscount = 0;

            try
            {
                // The DataTableCollection indexer returns null for an unknown table name, and the
                // method then falls through to return 0.
                if (!(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection] == null))
                {
                    // An empty table makes Rows[0] throw, which the catch reports and logs before
                    // the method returns 0.
                    if (!(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0] == null))
                    {
                        iRowscount = (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Description"].ToString().Trim().Length);
                        if (iRowscount == 0)
                        {
                            txtDescription.Focus();
                        }
                        return iRowscount;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the error text with the method name appended, then writes it to the error
                // log under the form and method names.
                frmMsgBox.Show(ex.Message + "ValidateDescription", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelection", "ValidateDescription");
            }
            return iRowscount;
        }
        /// <summary>
        /// Check whether if two condition label entered in different boxes have the same Label.
        /// </summary>
        /// <returns>True or False</returns>        
        public bool CheckDuplicateServiceConditionLabels()
        {
            // Stays true unless one pair of labels matches.
            bool b = true;
            // ProductId is compared as text with the first row of the sLINEINDEX table. A DBNull
            // value converts to an empty string, so neither product branch runs and the result is
            // true.
            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) == Convert.ToString(102)) //To Check for De Superheater
            {
                // The de-superheater form instance is obtained before its five label boxes are
                // read.
                clsObjectClass.frmDeSuperHeater_Instance();
                TextBox[] txtHeader = new TextBox[5];
                txtHeader[0] = clsObjectClass.objfrmDeSuperHeater.txtDSHMax;
                txtHeader[1] = clsObjectClass.objfrmDeSuperHeater.txtDSHNormal;
                txtHeader[2] = clsObjectClass.objfrmDeSuperHeater.txtDSHMin;
                txtHeader[3] = clsObjectClass.objfrmDeSuperHeater.txtDSHOther;
                txtHeader[4] = clsObjectClass.objfrmDeSuperHeater.txtDSHShutOff;
                // Compares each pair once, with i below j, which is 10 comparisons for five
                // labels. The first match shows its message, sets G_iCurrentActiveForm to 13,
                // brings this form forward and returns false without checking further pairs.
                for (byte i = 0; i < txtHeader.Length - 1; i++)
                {
                    for (int j = i + 1; j < txtHeader.Length; j++)
                    {
                        if (!CheckSCHeadersDuplication(txtHeader[i], txtHeader[j]))
                        {
                            b = false;
                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                            this.BringToFront();
                            Show();
                            return b;
                        }
                    }
                }

                // Only after all five de-superheater labels are distinct are they copied into this
                // form's own label boxes.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) //To Check for De Superheater with control valve 
                {
                    txtMax.Text = clsObjectClass.objfrmDeSuperHeater.txtDSHMax.Text;
                    txtNormal.Text = clsObjectClass.objfrmDeSuperHeater.txtDSHNormal.Text;
                    txtMin.Text = clsObjectClass.objfrmDeSuperHeater.txtDSHMin.Text;
                    txtOther.Text = clsObjectClass.objfrmDeSuperHeater.txtDSHOther.Text;
                    txtShutOff.Text = clsObjectClass.objfrmDeSuperHeater.txtDSHShutOff.Text;
                }
            }
            // Products 101 and 108 check this form's own five labels instead, and a match sets
            // G_iCurrentActiveForm to 1.
            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) == Convert.ToString(101)    //To Check for Control valve
                || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) == Convert.ToString(108))  //To Check for Control valve with product
            {
                TextBox[] txtHeader = new TextBox[5];
                txtHeader[0] = txtMax;
                txtHeader[1] = txtNormal;
                txtHeader[2] = txtMin;
                txtHeader[3] = txtOther;
                txtHeader[4] = txtShutOff;
                for (byte i = 0; i < txtHeader.Length - 1; i++)
                {
                    for (int j = i + 1; j < txtHeader.Length; j++)
                    {
                        if (!CheckSCHeadersDuplication(txtHeader[i], txtHeader[j]))
                        {
                            b = false;
                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                            this.BringToFront();
                            Show();
                            return b;
                        }
                    }
                }
                Array.Clear(txtHeader, 0, txtHeader.Length);
                txtHeader = null;
            }
            return b;
        }
        /// <summary>
        /// Check whether if two condition labels entered are same. To be used for Control valve condition labels
        /// </summary>
        /// <param name="txtHeader1">First TextBox which contains the first text</param>
        /// <param name="txtHeader2">Second TextBox which contains the second text</param>
        /// <returns>boolean True if the Labels are not matching and false if they are matching</returns>
        private bool CheckSCHeadersDuplication(TextBox txtHeader1, TextBox txtHeader2)
        {
            // Matching ignores case through ToUpper, so "Max" and "MAX" count as duplicates, and
            // two empty boxes also count as a match. The message starts with the second box's
            // text.
            String strFirstText = String.Empty;
            if (txtHeader1.Text.ToUpper().Equals(txtHeader2.Text.ToUpper()))
            {
                frmMsgBox.Show(txtHeader2.Text + " " + String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAldyenterplsanother + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                return false;
            }
            txtHeader1 = null;
            txtHeader2 = null;
            return true;
        }





        /// <summary>
        /// RatedCvForOtherRating
        /// Calculates Rated Cv based on the other outlet rating
        /// </summary>
        /// <param name="dtDataTable">Material Table for Body Request Load table function</param>                
        /// <returns></returns>


        private int RatedCvForOtherRating(DataTable dtDataTable)
        {
            // Stays 0 unless ComboBox1's value is 1 and the rating combo's value is 113. A null
            // selection converts to 0, so the result is also 0 then.
            int iRatedCv = 0;
            if (Convert.ToInt32(ComboBox1.SelectedValue) == 1)
            {
                DataTable dtData = null;
                // Finds a combo's number from the first column of the dsRef row whose
                // AttributeIDColName is the rating attribute plus "ID", plus one; a value of 4
                // there selects "ComboBox5", found by a recursive search in pnlSelection. No row
                // or no control makes the [0] index throw, and this method has no catch.
                int iCount = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                if (Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iCount.ToString(), true)[0]).SelectedValue) == 113)
                {

                    iCount = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.BodyMaterial + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    Int32 iMaterialSc = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iCount.ToString(), true)[0]).SelectedValue);
                    iCount = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    Int32 iOtherRating = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iCount.ToString(), true)[0]).SelectedValue);

                    // The rated Cv is read from column 1 of the first result row; text that is not
                    // a whole number makes Convert.ToInt32 throw to the caller.
                    dtData = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtDataTable, cmb1Value, 101, iMaterialSc, dTemperatureInF, dPressureInPSI);
                    iRatedCv = Convert.ToInt32(dtData.Rows[0][1].ToString());
                }
                if (dtData != null)
                {
                    dtData.Dispose();
                    dtData = null;
                }
                // Disposes the caller's dtDataTable as well, but only when ComboBox1's value is 1,
                // so the caller must not use that table after such a call.
                if (dtDataTable != null)
                {
                    dtDataTable.Dispose();
                    dtDataTable = null;
                }
            }

            return iRatedCv;
        }




    }

}

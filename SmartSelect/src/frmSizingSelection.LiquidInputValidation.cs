/*
 * Checks the liquid sizing inputs on the form, marks bad boxes red and shows one message.
 * ValidateLiquidInput first runs whole-form checks in a fixed order (pipe data, any flow rate,
 * shut-off values, the other-fluid name, pipe walls) and stops at the first that fails. Only when
 * all of them pass does it walk the five service conditions, each a column of nine text boxes
 * found by name on pnlServiceCondition. For each condition it finds empty boxes, checks pressure
 * signs, clamps gauge vacuum values, derives pressure drop or outlet pressure and checks the
 * temperature text. Failures clear isValid and set an index code, the allowable sound level is
 * checked last, and the final index picks the one message shown.
 */
#region

using System;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using System.Drawing;
#endregion

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        /// <summary>
        /// Returns true only when every check passes. Later checks overwrite index, so the message
        /// shown belongs to the last failure recorded. For example, a missing inlet pressure (4)
        /// followed by an allowable SPL of 130 shows only the SPL message (8), while the red boxes
        /// from both failures stay marked. Text that cannot be converted to a number throws, goes
        /// to clsException.catchErr and gives false with no validation message.
        /// </summary>
        private bool ValidateLiquidInput()
        {
            // index is the message code read by the switch at the end; the whole-form checks set
            // 9, 1, 2, 3 or 12, and the per-condition checks set 4 to 7, 10, 11 or 14.
            bool isValid = true;
            int index = 0;
            // colName is shared by all five conditions and keyed by column position, so a column
            // missing in several conditions is named once in the message.
            string[] colName = new string[11];
            // strFKeyName collects the labels of the conditions that have missing data, each
            // followed by ", ".
            string strFKeyName = string.Empty;
            string sPUnit;
            try
            {
                //-----------------------------------------
                // To Change Back Color to Blank
                //---------------------------------------
                double dMinPressue;
                // The selected unit string, such as "bar g", drives both the clamping and the
                // dMinPressue choice below; a null selection throws and ends in the catch.
                sPUnit = cboInletPressureUnit.SelectedValue.ToString();
                // Resets the other-fluid box to its normal pale yellow on every run, because code
                // 3 turns it red.
                txtOtherFluidName.BackColor = Color.FromArgb(255, 255, 128);
                // An empty value in any of the eight inlet or outlet pipe fields gives code 9 and
                // skips all the service-condition checks.
                if (cboPipeInSch.Text == string.Empty || cboPipeInSize.Text == string.Empty || txtPipeInOD.Text == string.Empty || txtPipeInWall.Text == string.Empty
                    || cboPipeOutSch.Text == string.Empty || cboPipeOutSize.Text == string.Empty || txtPipeOutOD.Text == string.Empty || txtPipeOutWall.Text == string.Empty)
                {
                    // Only fails when all five flow rates are empty; one filled flow rate is
                    // enough to pass this check.
                    index = 9; isValid = false;
                }
                else if (txtFlowrate1.Text == string.Empty && txtFlowrate2.Text == string.Empty && txtFlowrate3.Text == string.Empty && txtFlowrate4.Text == string.Empty && txtFlowrate5.Text == string.Empty)
                { index = 1; isValid = false; }
                else if (txtShuttOffPress.Text == string.Empty || txtShuttOffTemp.Text == string.Empty)
                { index = 2; isValid = false; }
                else if (cboFluidName.Text.Trim() == clsGlobalVariables.G_sOtherDesc & txtOtherFluidName.Text.Trim() == string.Empty)
                { index = 3; isValid = false; }
                else if (validatePipeInWall() != 0 || validatePipeOutWall() != 0)
                { index = 12; isValid = false; }
                else
                {
                    // One array of nine boxes is refilled for each condition; its slot numbers are
                    // the column numbers minus one.
                    Control[] ctl = new Control[9];
                    // i is both the suffix of the box names and the condition picked in the label
                    // switches below: 1 txtMax, 2 txtNormal, 3 txtMin, 4 txtOther, 5 txtShutOff.
                    for (byte i = 1; i <= 5; i++)
                    {
                        // Each lookup relies on a box with exactly this name and suffix; a missing
                        // one leaves null and the Tag assignment below throws into the catch.
                        ctl[0] = pnlServiceCondition.Controls["txtOutletPressure" + Convert.ToString(i)] as TextBox;
                        ctl[1] = pnlServiceCondition.Controls["txtInletPressure" + Convert.ToString(i)] as TextBox;
                        ctl[2] = pnlServiceCondition.Controls["txtLiquidGF" + Convert.ToString(i)] as TextBox;
                        ctl[3] = pnlServiceCondition.Controls["txtPressureDrop" + Convert.ToString(i)] as TextBox;
                        ctl[4] = pnlServiceCondition.Controls["txtTemperature" + Convert.ToString(i)] as TextBox;
                        ctl[5] = pnlServiceCondition.Controls["txtVapourPressure" + Convert.ToString(i)] as TextBox;
                        ctl[6] = pnlServiceCondition.Controls["txtViscosity" + Convert.ToString(i)] as TextBox;
                        ctl[7] = pnlServiceCondition.Controls["txtCriticalPressure" + Convert.ToString(i)] as TextBox;
                        ctl[8] = pnlServiceCondition.Controls["txtFlowrate" + Convert.ToString(i)] as TextBox;

                        // The Tags are the column names joined into the missing-data message, so
                        // they are set again on every pass.
                        ctl[0].Tag = "Outlet Pressure";
                        ctl[1].Tag = "Inlet Pressure";
                        ctl[2].Tag = "Specific Gravity";
                        ctl[3].Tag = "Pressure Drop";
                        ctl[4].Tag = "Inlet Temperature";
                        ctl[5].Tag = "Vapour Pressure";
                        // Commas are stripped because the column names are later joined with ", ",
                        // and a comma inside the label would read as a separator.
                        ctl[6].Tag = lblViscosity.Text.Replace(",", "");
                        ctl[7].Tag = "Critical Pressure";
                        ctl[8].Tag = "Flow Rate";
                         
                        // iMissCol marks missing columns by storing the column number in its own
                        // slot (1 to 9); slot 0 stays unused and iCnt counts the marks.
                        int[] iMissCol = new int[10];
                        int iCnt = 0;
                        for (byte j = 0; j <= 8; j++)
                        {
                            // Hidden boxes are not checked for content, since the selected fluid
                            // does not show them.
                            if (ctl[j].Visible == true)
                            {
                                // Clears red left from an earlier run, so only the boxes failing
                                // this time stay red.
                                if (ctl[j].BackColor == Color.Red)
                                {
                                    ctl[j].BackColor = Color.White;
                                }
                                // Outlet pressure and pressure drop count as missing only while
                                // enabled; the code below fills one of them from the other.
                                if (j == 0 || j == 3)
                                {
                                    if (ctl[j].Text == string.Empty && ctl[j].Enabled == true)
                                    {
                                        // Example: an empty temperature box has j = 4, so
                                        // iMissCol[5] = 5 and iCnt goes up by one.
                                        iMissCol[(j + 1)] = j + 1; iCnt += 1;
                                    }
                                }
                                else
                                {
                                    if (ctl[j].Text == string.Empty)
                                    {
                                        iMissCol[(j + 1)] = j + 1; iCnt += 1;
                                    }
                                }
                            }
                            else
                            {
                                if (iCnt == 6)
                                {
                                    iMissCol[(j + 1)] = j + 1; iCnt += 1;
                                }
                            }
                        }

                        // With no flow rate (empty or 0), a condition is reported only when it is
                        // partly filled; a non-numeric flow rate throws here.
                        if (ctl[8].Text == string.Empty || Convert.ToDouble(ctl[8].Text) == 0)
                        {
                            // A condition left wholly empty (every box the fluid shows) is not missing data.
                            if (iCnt < Math.Min(8, Array.FindAll(ctl, c => c.Visible && (c.Enabled || (c != ctl[0] && c != ctl[3]))).Length))
                            {
                                // Reached only for a partly filled condition, where iCnt is below
                                // the number of visible boxes that can count as missing, capped at
                                // 8. Example: seven such boxes with three empty gives 3 < 7, so
                                // those three are flagged; with all seven empty, 7 < 7 fails and
                                // the condition is skipped.
                                for (byte iCol = 1; iCol <= 9; iCol++)
                                {
                                    // This branch also scans column 9, the flow rate, but only
                                    // enabled boxes are flagged red.
                                    if (iMissCol[iCol] == iCol && ctl[iCol - 1].Enabled == true)
                                    {
                                        colName[iCol - 1] = ctl[iCol - 1].Tag.ToString();
                                        ctl[iCol - 1].BackColor = Color.Red;
                                        isValid = false;
                                        index = 4;
                                        // The condition label is added once, so several missing
                                        // columns in the same condition do not repeat it.
                                        switch (i)
                                        {
                                            case 1:
                                                if (strFKeyName.Contains(txtMax.Text) == false)
                                                    strFKeyName = strFKeyName + txtMax.Text + ", ";
                                                break;
                                            case 2:
                                                if (strFKeyName.Contains(txtNormal.Text) == false)
                                                    strFKeyName = strFKeyName + txtNormal.Text + ", ";
                                                break;
                                            case 3:
                                                if (strFKeyName.Contains(txtMin.Text) == false)
                                                    strFKeyName = strFKeyName + txtMin.Text + ", ";
                                                break;
                                            case 4:
                                                if (strFKeyName.Contains(txtOther.Text) == false)
                                                    strFKeyName = strFKeyName + txtOther.Text + ", ";
                                                break;
                                            case 5:
                                                if (strFKeyName.Contains(txtShutOff.Text) == false)
                                                    strFKeyName = strFKeyName + txtShutOff.Text + ", ";
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With a real flow rate, every empty column counted above is flagged
                            // regardless of Enabled; column 9 is left out because the flow rate is
                            // present.
                            for (byte iCol = 1; iCol <= 8; iCol++)
                            {
                                if (iMissCol[iCol] == iCol)
                                {
                                    colName[iCol - 1] = ctl[iCol - 1].Tag.ToString();
                                    ctl[iCol - 1].BackColor = Color.Red;
                                    isValid = false;
                                    index = 4;
                                    switch (i)
                                    {
                                        case 1:
                                            if (strFKeyName.Contains(txtMax.Text) == false)
                                                strFKeyName = strFKeyName + txtMax.Text + ", ";
                                            break;
                                        case 2:
                                            if (strFKeyName.Contains(txtNormal.Text) == false)
                                                strFKeyName = strFKeyName + txtNormal.Text + ", ";
                                            break;
                                        case 3:
                                            if (strFKeyName.Contains(txtMin.Text) == false)
                                                strFKeyName = strFKeyName + txtMin.Text + ", ";
                                            break;
                                        case 4:
                                            if (strFKeyName.Contains(txtOther.Text) == false)
                                                strFKeyName = strFKeyName + txtOther.Text + ", ";
                                            break;
                                        case 5:
                                            if (strFKeyName.Contains(txtShutOff.Text) == false)
                                                strFKeyName = strFKeyName + txtShutOff.Text + ", ";
                                            break;
                                    }
                                }
                            }
                            // A present, nonzero flow rate is valid, so its red mark from a
                            // previous run is removed.
                            ctl[8].BackColor = Color.White;
                        }

                        // Runs only if nothing has failed so far, including in earlier conditions,
                        // so a failure in condition 1 skips these pressure checks for conditions 2
                        // to 5.
                        if (isValid)
                        {

                            // A unit ending in "a" is absolute, where a negative outlet pressure
                            // is impossible and gives code 5.
                            if (cboInletPressureUnit.SelectedValue.ToString().Substring(cboInletPressureUnit.SelectedValue.ToString().Length - 1, 1) == "a" && ctl[0].Text != string.Empty)
                            {
                                if (Convert.ToDouble(ctl[0].Text) < 0)
                                {
                                    isValid = false; ctl[0].BackColor = Color.Red; index = 5;
                                }
                            }
                            else if (cboInletPressureUnit.SelectedValue.ToString().Substring(cboInletPressureUnit.SelectedValue.ToString().Length - 1, 1) == "g" && ctl[0].Text != string.Empty && ctl[1].Text != string.Empty)
                            {
                                // For gauge units, a pressure below minus one standard atmosphere
                                // (zero absolute) is reset to that limit. Example: outlet -3 in
                                // "bar g" becomes -1.01325.
                                if (sPUnit == "psi g")
                                {
                                    if (Convert.ToDouble(ctl[0].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[0].Text)) > 14.6959)
                                    {
                                        ctl[0].Text = "-14.6959";
                                    }
                                    if (Convert.ToDouble(ctl[1].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[1].Text)) > 14.6959)
                                    {
                                        ctl[1].Text = "-14.6959";
                                    }
                                }
                                else if (sPUnit == "bar g")
                                {
                                    if (Convert.ToDouble(ctl[0].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[0].Text)) > 1.01325)
                                    {
                                        ctl[0].Text = " -1.01325";
                                    }
                                    if (Convert.ToDouble(ctl[1].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[1].Text)) > 1.01325)
                                    {
                                        ctl[1].Text = " -1.01325";
                                    }
                                }
                                else if (sPUnit == "kPa g")
                                {
                                    if (Convert.ToDouble(ctl[0].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[0].Text)) > 101.325)
                                    {
                                        ctl[0].Text = " -101.325";
                                    }
                                    if (Convert.ToDouble(ctl[1].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[1].Text)) > 101.325)
                                    {
                                        ctl[1].Text = " -101.325";
                                    }
                                }
                                else if (sPUnit == "MPa g")
                                {
                                    if (Convert.ToDouble(ctl[0].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[0].Text)) > 0.101325)
                                    {
                                        ctl[0].Text = " -0.101325";
                                    }
                                    if (Convert.ToDouble(ctl[1].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[1].Text)) > 0.101325)
                                    {
                                        ctl[1].Text = " -0.101325";
                                    }
                                }
                                else if (sPUnit == "kgf/cm2 g")
                                {
                                    if (Convert.ToDouble(ctl[0].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[0].Text)) > 1.03323)
                                    {
                                        ctl[0].Text = " -1.03323";
                                    }
                                    if (Convert.ToDouble(ctl[1].Text) < 0 && Math.Abs(Convert.ToDouble(ctl[1].Text)) > 1.03323)
                                    {
                                        ctl[1].Text = " -1.03323";
                                    }
                                }
                            }
                            // Inlet pressure must be above zero in any unit, so a clamped negative
                            // gauge inlet still fails here with code 14.
                            if (ctl[1].Text != string.Empty && Convert.ToDouble(ctl[1].Text) <= 0)
                            {
                                index = 14; ctl[1].BackColor = Color.Red;
                                isValid = false;
                            }
                        }

                        //--------------------------------------
                        //value of pressure g pressure drop 
                        //--------------------------------------
                        switch (sPUnit)
                        {
                            // dMinPressue is one standard atmosphere in the chosen gauge unit, the
                            // largest vacuum allowed below zero gauge; absolute and other units
                            // fall to 0.
                            case "psi g":
                                {
                                    dMinPressue = 14.6959;
                                    break;
                                }
                            case "bar g":
                                {
                                    dMinPressue = 1.01325;
                                    break;
                                }
                            case "kPa g":
                                {
                                    dMinPressue = 101.325;
                                    break;
                                }
                            case "MPa g":
                                {
                                    dMinPressue = 0.101325;
                                    break;
                                }
                            case "kgf/cm2 g":
                                {
                                    dMinPressue = 1.03323;
                                    break;
                                }
                            default:
                                {
                                    dMinPressue = 0;
                                    break;
                                }
                        }
                        //--------------------------------------
                        if (isValid && (cboCalculationType.SelectedIndex != 2 && cboCalculationType.SelectedIndex != 3))
                        {
                            // The radio buttons say which of outlet pressure and pressure drop the
                            // user entered, and the other is calculated. This block is skipped for
                            // calculation types 2 and 3.
                            if (rbOutletPressure.Checked)
                            {
                                if (ctl[1].Text != string.Empty && ctl[0].Text != string.Empty)
                                {
                                    // Outlet must be below inlet. Example: inlet 10 and outlet
                                    // 4.123 give a drop of 5.877, written as 5.88.
                                    if ((Convert.ToDouble(ctl[1].Text) - Convert.ToDouble(ctl[0].Text)) <= 0)
                                    {
                                        index = 6; ctl[0].BackColor = Color.Red; isValid = false;
                                    }
                                    else
                                    {
                                        ctl[3].Text = Convert.ToString(Math.Round(Convert.ToDouble(ctl[1].Text) - Convert.ToDouble(ctl[0].Text), 2));
                                    }
                                }
                            }
                            else if (rbPressureDrop.Checked)
                            {
                                if (ctl[1].Text != string.Empty && ctl[3].Text != string.Empty)
                                {
                                    if (Convert.ToDouble(ctl[3].Text) != 0)
                                    {
                                        // The outlet pressure may go down to -dMinPressue. Example
                                        // in bar g: inlet 2 and drop 3.5 give 3.5 - 1.01325 =
                                        // 2.48675 > 2, code 7; a drop of 2.5 passes with outlet
                                        // -0.5.
                                        if ((Convert.ToDouble(ctl[3].Text) - dMinPressue) > Convert.ToDouble(ctl[1].Text))
                                        {
                                            index = 7; ctl[3].BackColor = Color.Red; isValid = false;
                                        }
                                        else
                                        {
                                            // Written back unrounded, unlike the drop derived
                                            // above.
                                            ctl[0].Text = Convert.ToString(Convert.ToDouble(ctl[1].Text) - Convert.ToDouble(ctl[3].Text));
                                            // Only true for a negative pressure drop, which would
                                            // make the outlet exceed the inlet.
                                            if ((Convert.ToDouble(ctl[1].Text) - Convert.ToDouble(ctl[3].Text)) > Convert.ToDouble(ctl[1].Text))
                                            {
                                                index = 6; ctl[1].BackColor = Color.Red; isValid = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A zero pressure drop cannot be used, so it gives code
                                        // 10.
                                        index = 10; ctl[3].BackColor = Color.Red; isValid = false;
                                    }
                                }
                            }
                        }
                        // isTempFlg is read right after getTempfromText is given the temperature
                        // text; this check runs even when isValid is already false.
                        getTempfromText(ctl[4].Text);
                        if (!isTempFlg)
                        {
                            ctl[4].BackColor = Color.Red; isValid = false; index = 11;
                        }
                        //--------------------------------------
                    }

                    System.Array.Clear(ctl, 0, ctl.Length);
                    ctl = null;
                }

                // The allowable sound level must be 70 to 120 inclusive. This check runs even
                // after earlier failures and then replaces their code with 8; non-numeric text
                // throws.
                if (txtAllowableSPL.Text == string.Empty || Convert.ToDouble(txtAllowableSPL.Text) < 70 || Convert.ToDouble(txtAllowableSPL.Text) > 120)
                {
                    index = 8; isValid = false;
                }
                else
                {
                    txtAllowableSPL.BackColor = Color.White;
                }


                // Only the message for the final index is shown, formatted with the current
                // culture and sCultureSymbol.
                if (!isValid)
                {
                    switch (index)
                    {
                        case 1:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resServiceCondition + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                // Moves focus to the first flow rate, the usual place to start
                                // entering data.
                                txtFlowrate1.Focus();
                                break;
                            }
                        case 2:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resShutOff + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                txtShuttOffPress.Focus();
                                break;
                            }
                        case 3:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFluid + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                // The red stays until the next run resets the box at the start of
                                // this method.
                                txtOtherFluidName.BackColor = Color.Red;
                                txtOtherFluidName.Focus();
                                break;
                            }
                        case 4:
                            {
                                String strColNames = string.Empty;
                                // Unused colName slots are null, so only flagged column names are
                                // joined.
                                foreach (string strTemp in colName)
                                {
                                    if (strTemp != string.Empty && strTemp != null) strColNames = strColNames + strTemp + ", ";
                                }
                                // Drops the trailing ", " left by the join.
                                if (strFKeyName != string.Empty) strFKeyName = strFKeyName.Substring(0, strFKeyName.Length - 2);
                                // Code 4 is only set together with at least one colName entry, so
                                // this list is never empty here.
                                strColNames = strColNames.Substring(0, strColNames.Length - 2);
                                // The condition labels and column names fill the placeholders of
                                // the resMissingData text.
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMissingData + ".", strFKeyName, strColNames), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 5:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInletPressure + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 6:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPressureCompare + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 7:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPressuredropCompare + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 8:
                            {
                                txtAllowableSPL.BackColor = Color.Red;
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAllowableSpl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 9:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPipe, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 10:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPressureDropZero, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 11:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTempFormat, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 12:
                            {
                                // The two wall codes are joined into two digits, e.g. in 1 and out
                                // 0 gives "10". A 1 with 0 or 1 shows resWallThickness, a 2 with 0
                                // or 2 shows resPipeOD, and a mix of 1 and 2 shows nothing.
                                switch (validatePipeInWall().ToString() + validatePipeOutWall().ToString())
                                {
                                    case "12":
                                    case "21":
                                        break;
                                    case "01":
                                    case "11":
                                    case "10":
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resWallThickness, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        break;
                                    case "20":
                                    case "02":
                                    case "22":
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPipeOD, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                        break;
                                }
                                break;
                            }
                        case 13:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOutletPressure, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                        case 14:
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInletPressure + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is passed to clsException.catchErr, and the method reports failure
                // without a validation message.
                clsException.catchErr(ex);
                isValid = false;
            }
            // Returns false if any check failed. After an exception it returns false.
            return isValid;
        }
    }
}

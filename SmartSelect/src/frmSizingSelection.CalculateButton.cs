/*
 * Runs the Calculate button of the sizing form. When ISCalForActuator reports false, it does a
 * full sizing pass; otherwise it only resets the button and reloads the actuator panel. The full
 * pass empties the shared noise and export tables held in the global variables object, then
 * validates and calculates the selected fluid class. It lines up the shutoff and design pressure
 * and temperature with the service conditions, revalidates the line item and updates the Cv
 * labels. Afterwards it re-enables the main form, refreshes the sizing grid from strarrGridvalues,
 * shows pressure-drop and cavitation messages and refreshes advisories. Flags such as isCalculate,
 * IsFromCalculation and IsActCalculate are shared with the rest of the partial form class.
 */
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using SmartSelect.LanguageResources;
using usrCntrl = OVT.CustomControls.CustomControls;
using static SmartSelect.Classes.clsObjectClass;



namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        #region Calculate Event

        /// <summary>
        /// The early returns inside the outer try still pass through its finally, which clears the
        /// shutoff and design change flags and the steam flag. They skip every step after that try
        /// block, including the grid refill, the pressure-drop messages and popBalanceTrimFor2way.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // ISActInitialise is cleared on every click before the path is chosen, so both
            // branches start with it false.
            ISActInitialise = false;
            // A false result selects the full sizing pass below; a true result takes the short
            // branch at the end, which only reloads the actuator panel.
            if (!ISCalForActuator())
            {
                // clear the Dataset
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpi_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGx_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGy_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtTL_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCv_Excel = new DataTable();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts = new DataSet();
                // The condition counter restarts at 1 for each calculation, matching the freshly
                // emptied tables above.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iConditionCount = 1;

                // Both noise flags start false; in the code shown, only the liquid path with rows
                // in dtExcel, the gas path and the steam path set isNoiseCalculated back to true.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.isNoiseCalculated = false;
                isShowNoiseDetails = false;

                // The noise dialog is created on demand so that SetTablesForNoiseCharts can
                // rebuild its chart tables against the emptied global tables.
                if (objfrmNoiseDialog == null)
                {
                    frmNoiseDialog_Instance();
                }
                objfrmNoiseDialog.SetTablesForNoiseCharts();

                try
                {
                    IsActCalculate = true;

                    // With an orifice plate applied on an unlocked line item, no calculation runs;
                    // the user is only asked whether to remove the plate. Either answer ends in
                    // the return below.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        switch (frmMsgBox.Show("Do you want to remove Orifice Plate?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question))
                        {
                            case DialogResult.Yes:
                                // On Yes, the orifice form is created and flagged IsFromReject,
                                // the sizing grid is refilled, the configuration-changed flag is
                                // cleared and the button gets its normal calculate text and style
                                // back.
                                frmOrifice_Instance();

                                objfrmOrifice.IsFromReject = true;
                                FillSizingGrid();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                isCalculate = true;
                                btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                                break;
                            case DialogResult.No:
                                break;
                        }
                        // Both answers re-enable the main form and the button here, because the
                        // re-enable near the end of the handler is not reached after this return.
                        objfrmSmartSelectMain.EnableDisableMain(true);
                        btnCalculate.Enabled = true;
                        return;
                    }
                    // The main form stays disabled while the calculation runs. It is enabled again
                    // in both catch blocks, before the critical-pressure return and near the end
                    // after the grid refill.
                    objfrmSmartSelectMain.EnableDisableMain(false);
                    // The calculated Cv is reset so that a value from an earlier pass is not
                    // carried into this one.
                    CalculatedCV = 0.0;

                    txtOutPress1.Clear();
                    txtOutPress2.Clear();
                    txtOutPress3.Clear();
                    txtOutPress4.Clear();
                    txtOutPress5.Clear();

                    // The outlet pressures entered in the service condition boxes are copied into
                    // the five txtOutPress boxes, after they have been cleared.
                    txtOutPress1.Text = txtOutletPressure1.Text;
                    txtOutPress2.Text = txtOutletPressure2.Text;
                    txtOutPress3.Text = txtOutletPressure3.Text;
                    txtOutPress4.Text = txtOutletPressure4.Text;
                    txtOutPress5.Text = txtOutletPressure5.Text;
                    // IsFromCalculation stays true through the calculation. It is cleared before
                    // FindOtherCountInSelection, in the outer catch, on the critical-pressure
                    // return and again near the end of the handler.
                    IsFromCalculation = true;
                    isCalculate = false;
                    IsCalculationInvalid = false;
                    // when click on Specify automatically. required
                    SetDesigneShutoffPressTemp();
                    // The actuator panel is closed before the calculation. With a selection in
                    // ComboBox1, the panel is either filled for the first time or, if already
                    // populated, only its stem thrust is recalculated below.
                    CloseActPanel();
                    if (ComboBox1.SelectedIndex >= 0)
                    {
                        if (!objfrmSmartSelectMain.IsActPopulates)
                        {
                            FillActPanel(sender, e);
                            objfrmSmartSelectMain.bIsActuatorLoaded = true;
                        }
                        else
                        {
                            // The shutoff pressure text comes from the actuator form; "0" is only
                            // the starting value before that call.
                            string offpress = "0";
                            offpress = objfrmActuator.GetShutOfPressVal();
                            double dStemThrust = 0;
                            // SetTableName is called before any thrust routine, whichever model
                            // branch is taken.
                            objclsActuator.SetTableName();

                            // The thrust routine depends on the valve model id. An id not listed
                            // here leaves dStemThrust at 0 (the KAMX has a torque, no stem thrust).
                            if (iCurrentValveModelId == 1)//143
                            {
                                dStemThrust = Math.Round(objclsActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection], offpress));
                            }
                            else if (iCurrentValveModelId == 9) //8800
                            {
                                //For 8800 Stem Thrust will come from ActuatorSelection screen
                                dStemThrust = Math.Round(objclsActuator.CalculateThrustForCGSV(iCurrentValveModelId));
                            }
                            else if (iCurrentValveModelId == 25) //RTZ
                            {
                                dStemThrust = Math.Round(objclsActuator.CalculateThrustForCGSV(iCurrentValveModelId));
                            }
                            else if (iCurrentValveModelId == 13)
                            {
                                dStemThrust = Math.Round(objclsActuator.CalculateThrustFor300(iCurrentValveModelId));
                            }
                            else if (iCurrentValveModelId == 27 || iCurrentValveModelId == 26 || iCurrentValveModelId == 18 || iCurrentValveModelId == 14 || iCurrentValveModelId == 16)//Butterfly Valve
                            {
                                dStemThrust = Math.Round(objclsActuator.CalStemThrustForRTK(iCurrentValveModelId));

                            }
                            // Row 0 of the selection table supplies both the pressure unit and the
                            // unit system. GetDispUnit turns the stored pressure unit into the
                            // display text tested below.
                            string pressureUnits = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["PressureUOM"].ToString();
                            string uom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["UOM"].ToString();
                            pressureUnits = objclsActuator.GetDispUnit(pressureUnits);

                            string units = string.Empty;
                            // Only the display texts "psi g", "psi a" and "Atm" count as English;
                            // any other text, including an empty one, is treated as Metric.
                            if (pressureUnits == "psi g" || pressureUnits == "psi a" || pressureUnits == "Atm")
                            {
                                units = "English";
                            }
                            else
                            {
                                units = "Metric";
                            }

                            // The thrust is converted only when the global thrust unit disagrees
                            // with the line item's unit system: "N" with ENGLISH, or "lbf" with
                            // METRIC. The uom comparison ignores case, but the thrust unit must
                            // match exactly. ConvertStemThrust gets "English" as the source system
                            // and the derived units as the target, and the result is rounded. A
                            // zero thrust skips the call and stays 0.
                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust =="N" && uom.ToUpper() == "ENGLISH") || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "lbf" && uom.ToUpper() == "METRIC"))
                            {
                                dStemThrust = (dStemThrust!=0)?Math.Round(Convert.ToDouble(objfrmActuator.ConvertStemThrust("English",units,dStemThrust.ToString()))):0;
                            }
                            // The thrust text box is written only for brand ids 6 and 1. For other
                            // brands the value is computed but not shown. The DLO and DBOY (3, 4) keep
                            // the thrust their spring gives on the actuator page (CalculateValues).
                            if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1) && iCurrentValveModelId != 3 && iCurrentValveModelId != 4)
                            {
                                objfrmActuator.txtStemThrust.Text = Convert.ToString(dStemThrust);
                            }
                        }

                        // SColName_Act is cleared after each actuator refresh, just as in the two
                        // later refreshes of the panel.
                        SColName_Act = "";
                    }
                    try
                    {
                        // dtCv_Excel loses its columns as well as its rows, so the calculation
                        // that runs next can lay out its own columns.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCv_Excel.Columns.Clear();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCv_Excel.Clear();
                        // The selected fluid type is read as an Int16 and matched against
                        // FluidClass. A value matching no case runs no calculation, but the
                        // shutoff, grid and validation steps after the switch still run.
                        switch (Convert.ToInt16(this.cboFluidType.SelectedValue))
                        {
                            case (Int16)FluidClass.Liquid:
                            case (Int16)FluidClass.Slurry:
                                // Liquid and slurry share one path. bisServCondValid keeps the
                                // validation result. Invalid input skips the calculation in this
                                // case but not the steps after the switch.
                                bisServCondValid = ValidateLiquidInput();
                                if (bisServCondValid)
                                {
                                    // strarrGridvalues is indexed with two subscripts. Array.Clear
                                    // counts elements across all dimensions in row-major order, so
                                    // this resets the first 75 elements before the calculation
                                    // fills them again.
                                    Array.Clear(strarrGridvalues, 0, 75);
                                    if (Convert.ToInt32(cboFluidType.SelectedValue) == (int)FluidType.LIQUID || Convert.ToInt32(cboFluidType.SelectedValue) == (int)FluidType.FLASHING)
                                    {
                                        if (cboFluidName.Text == "Other")
                                        {
                                            // A user-defined fluid needs a critical pressure. Only
                                            // the exact texts "", "0", "0.0" and "0.00" count as
                                            // missing, so a value such as "0.000" passes this
                                            // check.
                                            if (txtCriticalPressure.Text == "" || txtCriticalPressure.Text == "0" || txtCriticalPressure.Text == "0.0" || txtCriticalPressure.Text == "0.00")
                                            {

                                                frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Enter Critical Pressure"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                txtCriticalPressure.BackColor = System.Drawing.Color.Red;
                                                txtCriticalPressure.Focus();
                                                // This early return skips the outer tail, so the
                                                // main form is re-enabled here and the grid-refill
                                                // and warning steps do not run.
                                                IsFromCalculation = false;
                                                objfrmSmartSelectMain.EnableDisableMain(true);
                                                btnCalculate.Enabled = true;
                                                return;
                                            }

                                        }

                                    }
                                    // The line item is marked invalid before the calculation;
                                    // ValidateSizingSelection later decides its status again.
                                    objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.LineItemState.LINEINVALID, 1);
                                    SetFormStatus((int)MelvoLin.clsGlobalVariables.LineItemState.LINEINVALID);
                                    GetInitialDataForLiquidCalculation(sender, e);
                                    isCalculate = true;

                                    // An empty dtExcel after the liquid calculation means there
                                    // are no noise results. The engineering details menu then
                                    // stays available only for valve model 25.
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows.Count == 0)
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.isNoiseCalculated = false;

                                        if (iCurrentValveModelId == 25)
                                        {
                                            objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                                        }
                                        else
                                        {
                                            objfrmSmartSelectMain.mnuEngDetails.Enabled = false;
                                        }
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.isNoiseCalculated = true;
                                        objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                                    }
                                    // After a valid calculation, the button gets its normal text
                                    // and style back, resetBackcolor runs and the configuration is
                                    // flagged as changed.
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                                    resetBackcolor();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                                    // For desuperheater products, each condition's water required
                                    // Cv is compared with GetRatedCv. The per-condition warnings
                                    // are then folded into one status for the DSH sizing tab.
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.DESUPERHEATER)
                                    {
                                        disableCVControls(false);
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsDSHCvCalculated = true;
                                        double ratedCv = 0;
                                        // temp1 is the status code passed to SetDocTabStatus,
                                        // temp2 is its rank and temp3 is the highest rank seen so
                                        // far. The branches always set matching pairs: status 1
                                        // has rank 0, status 2 has rank 1 and status 0 has rank 2.
                                        // So status 0 outranks 2, which outranks 1.
                                        int temp1 = 0, temp2 = -1, temp3 = -1;
                                        // The position of each name fixes the 1-based suffix used
                                        // for txtDSHFlowCond, txtDSHCalcCv, the Warning columns
                                        // and setWarnings: Max is 1 and ShutOff is 5.
                                        string[] DSHServiceCondtion = new string[5] { "Max", "Norm", "Min", "Other", "ShutOff" };
                                        foreach (string tempCondition in DSHServiceCondtion)
                                        {
                                            // A condition whose WaterRequiredCv does not parse is
                                            // not rewritten. The rank check below still runs for
                                            // it, using temp1 and temp2 left over from the
                                            // previous condition.
                                            if (Double.TryParse(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0][tempCondition + "WaterRequiredCv"].ToString(), out ratedCv))
                                            {
                                                TextBox text = (TextBox)(objfrmDeSuperHeater.Controls.Find("txtDSHFlowCond" + (Array.IndexOf(DSHServiceCondtion, tempCondition) + 1), true)[0]);
                                                if (ratedCv > GetRatedCv())
                                                {

                                                    // The first character of the warning string flags a
                                                    // required Cv above the rated Cv. It is set to "1"
                                                    // here and "0" in the else branch, and the string is
                                                    // written back to the matching Warning column. Each
                                                    // string needs at least three characters, because
                                                    // its third character is read below.
                                                    objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)] = objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)].Remove(0, 1).Insert(0, "1");
                                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["Warning" + (Array.IndexOf(DSHServiceCondtion, tempCondition) + 1)] = objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)];
                                                    temp1 = 0;
                                                    temp2 = 2;
                                                }
                                                else
                                                {
                                                    objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)] = objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)].Remove(0, 1).Insert(0, "0");
                                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition].Rows[0]["Warning" + (Array.IndexOf(DSHServiceCondtion, tempCondition) + 1)] = objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)];
                                                    // Without over-capacity, the other characters
                                                    // decide. A third character of '1' gives status 2. A
                                                    // third character of '2', or a second character of
                                                    // '1', gives status 0. "000" leads to the check of
                                                    // the calculated Cv box.
                                                    if (objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)][2].Equals('1'))
                                                    {
                                                        temp1 = 2;
                                                        temp2 = 1;
                                                    }
                                                    else if (objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)][2].Equals('2') || objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)][1].Equals('1'))
                                                    {
                                                        temp1 = 0;
                                                        temp2 = 2;
                                                    }
                                                    else if (objfrmDeSuperHeater.arrWarnings[Array.IndexOf(DSHServiceCondtion, tempCondition)].Equals("000"))
                                                    {
                                                        // With an all-clear warning string but a calculated
                                                        // Cv box reading exactly "0", the status is still 0.
                                                        // Otherwise the factory-review flag gives status 2,
                                                        // and status 1 is used when neither applies.
                                                        Control[] txtCalCV = objfrmDeSuperHeater.Controls.Find("txtDSHCalcCv" + (Array.IndexOf(DSHServiceCondtion, tempCondition) + 1), true);
                                                        if (txtCalCV[0].Name.Contains("txtDSHCalcCv") && txtCalCV[0].Text == "0")
                                                        {
                                                            temp1 = 0;
                                                            temp2 = 2;
                                                        }
                                                        else if (objfrmDeSuperHeater.bToTriggerFactoryReview)
                                                        {
                                                            temp1 = 2;
                                                            temp2 = 1;
                                                        }
                                                        else
                                                        {
                                                            temp1 = 1;
                                                            temp2 = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Any other pattern, such as "020", posts the status
                                                        // kept from the previous condition straight away and
                                                        // leaves temp1 and temp2 unchanged.
                                                        objfrmSmartSelectMain.SetDocTabStatus(10, temp1, "docTabPageDSHSizing");
                                                    }
                                                }
                                                objfrmDeSuperHeater.setWarnings((byte)(Array.IndexOf(DSHServiceCondtion, tempCondition) + 1));
                                            }
                                            // Worked example: Max gives status 2 (rank 1), Norm
                                            // gives status 0 (rank 2) and Min gives status 1 (rank
                                            // 0). After Max, temp3 is 1. Norm raises it to 2.
                                            // Min's rank 0 is not higher, so it changes nothing.
                                            if (temp2 > temp3)
                                            {
                                                if (temp1 == 1)
                                                {
                                                    temp3 = 0;
                                                }
                                                else if (temp1 == 0)
                                                {
                                                    temp3 = 2;
                                                }
                                                else if (temp1 == 2)
                                                {
                                                    temp3 = 1;
                                                }
                                            }

                                        }
                                        // The highest rank is mapped back to its status; in the
                                        // example, rank 2 becomes status 0. If no condition
                                        // parsed, temp3 stays -1 and temp1 keeps its starting
                                        // value of 0.
                                        if (temp3 == 1)
                                        {
                                            temp1 = 2;
                                        }
                                        else if (temp3 == 2)
                                        {
                                            temp1 = 0;
                                        }
                                        else if (temp3 == 0)
                                        {
                                            temp1 = 1;
                                        }
                                        objfrmSmartSelectMain.SetDocTabStatus(10, temp1, "docTabPageDSHSizing");
                                    }
                                }
                                break;
                            case (Int16)FluidClass.Gas:
                                // Gas input is checked by ValidateGasInput and calculated by
                                // GetInitialDataForGasCalculation. Unlike the liquid path, a valid
                                // gas calculation always marks noise as calculated and enables the
                                // engineering details menu.
                                bisServCondValid = ValidateGasInput();
                                if (bisServCondValid)
                                {
                                    Array.Clear(strarrGridvalues, 0, 75);
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = string.Empty;
                                    GetInitialDataForGasCalculation(sender, e);
                                    isCalculate = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.isNoiseCalculated = true;
                                    objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                                    resetBackcolor();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                }
                                break;
                            case (Int16)FluidClass.Steam:
                                bisServCondValid = ValidateGasInput();
                                // Steam is validated and calculated with the gas routines.
                                // G_IsSteamFluidSelected is set even for invalid input and is
                                // cleared in the outer finally, so it holds only during this
                                // click.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected = true;
                                if (bisServCondValid)
                                {
                                    Array.Clear(strarrGridvalues, 0, 75);
                                    isCalculate = true;
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = string.Empty;
                                    GetInitialDataForGasCalculation(sender, e);
                                    isCalculate = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.isNoiseCalculated = true;
                                    objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                                    resetBackcolor();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                }
                                break;
                            case (Int16)FluidClass.TwoPhase:
                                // The two-phase path uses its own validation and calculation
                                // routines and touches neither the noise flag nor the engineering
                                // details menu.
                                bisServCondValid = ValidateTwoPhaseInput();
                                if (bisServCondValid)
                                {
                                    Array.Clear(strarrGridvalues, 0, 75);
                                    isCalculate = true;
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = string.Empty;
                                    GetInitialDataForTwoPhaseCalculation(sender, e);
                                    isCalculate = true;
                                    btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;

                                    resetBackcolor();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                }
                                break;
                        }

                        // An empty shutoff box reads as 0. Non-numeric text throws, and the inner
                        // catch then skips the rest of this block.
                        double shutOffPressure = (txtShuttOffPress.Text == null || txtShuttOffPress.Text==string.Empty) ? 0 : Convert.ToDouble(txtShuttOffPress.Text);
                        double shutOffTemp = (txtShuttOffTemp.Text == null || txtShuttOffTemp.Text == string.Empty) ? 0 : Convert.ToDouble(txtShuttOffTemp.Text);
                        double maxServiceTemp=0;
                        double MaxPress = 0;
                        List<ServiceConditions> ListServiceConditions = new List<ServiceConditions>();
                        // Only those of the five rows that have both a temperature and an inlet
                        // pressure are considered. getTempfromText converts the temperature text,
                        // and a row is added only when isTempFlg is set after that call.
                        for (byte i=0; i<5; i++)
                        {
                            if(pnlServiceCondition.Controls["txtTemperature" + Convert.ToString(i + 1)].Text!=string.Empty && pnlServiceCondition.Controls["txtInletPressure" + Convert.ToString(i + 1)].Text!=string.Empty)
                            {
                                string strTempValue = getTempfromText(pnlServiceCondition.Controls["txtTemperature" + Convert.ToString((i + 1))].Text);
                                if (isTempFlg)
                                {
                                    ListServiceConditions.Add(new ServiceConditions()
                                    {
                                        InTemperature = Convert.ToDouble(strTempValue),
                                        InPressure = Convert.ToDouble(pnlServiceCondition.Controls["txtInletPressure" + Convert.ToString((i + 1))].Text)
                                    });
                                }
                            }
                        }
                        // The count of usable rows is published globally; it is 0 when no row
                        // qualifies.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.iListOf_serviceCondition = ListServiceConditions.Count;
                        if (ListServiceConditions.Count > 0)
                        {
                            // These are the highest service temperature and the highest inlet
                            // pressure among the rows at that temperature. For example, rows (300,
                            // 200), (450, 80) and (450, 120) give 450 and 120; the 200 at 300 is
                            // ignored.
                            maxServiceTemp = ListServiceConditions.Max(objServiceConditions => objServiceConditions.InTemperature);
                            MaxPress = ListServiceConditions.Where(service => service.InTemperature == maxServiceTemp).Select(service => service.InPressure).Max();
                            ListServiceConditions.Clear();
                        }
                        // When both shutoff values are entered, they are raised to cover the
                        // service maxima. The temperature is always raised if lower; the pressure
                        // is raised only when it was typed as zero.
                        if (txtShuttOffTemp.Text != string.Empty && txtShuttOffPress.Text != string.Empty)
                        {
                            if (shutOffTemp < maxServiceTemp)
                            {
                                txtShuttOffTemp.Text = maxServiceTemp.ToString();
                                shutOffTemp = maxServiceTemp;
                            }
                            if (Convert.ToDouble(txtShuttOffPress.Text) == 0)
                            {
                                if (shutOffPressure < MaxPress)
                                {
                                    txtShuttOffPress.Text = MaxPress.ToString();
                                    shutOffPressure = MaxPress;
                                }
                            }
                            // The maximum design pressure is raised to MaxPress when lower. An
                            // empty design pressure box throws, and the inner catch takes over.
                            if (Convert.ToDouble(txtMaxDesignPressure.Text) < MaxPress)
                            {
                                txtMaxDesignPressure.Text = MaxPress.ToString();
                            }
                            // An empty maximum temperature, or one below the shutoff temperature,
                            // takes the shutoff temperature text.
                            if (txtMaxTemperature.Text == string.Empty)
                            {
                                txtMaxTemperature.Text = txtShuttOffTemp.Text;
                            }
                            else if (Convert.ToDouble(txtMaxTemperature.Text) < shutOffTemp)
                            {
                                txtMaxTemperature.Text = txtShuttOffTemp.Text;
                            }
                            // The shutoff temperature is parsed again after the edits above. On
                            // failure the box turns red and the handler returns through the outer
                            // finally, skipping everything after it, such as the grid refill, the
                            // pressure-drop messages and popBalanceTrimFor2way.
                            if (!double.TryParse(txtShuttOffTemp.Text, out shutOffTemp))
                            {
                                txtShuttOffTemp.Focus();
                                txtShuttOffTemp.BackColor = System.Drawing.Color.Red;
                                return;
                            }
                            else
                            {
                                txtShuttOffTemp.BackColor = System.Drawing.Color.White;
                                shutOffTemp = (txtShuttOffTemp.Text == null || txtShuttOffTemp.Text == string.Empty) ? 0 : Convert.ToDouble(txtShuttOffTemp.Text);
                            }
                        }
                        else
                        {
                            // When either shutoff box is blank, the design maximum temperature and
                            // pressure are overwritten with the service maxima and copied into
                            // both shutoff boxes. With no usable rows, all four boxes become "0".
                            txtMaxTemperature.Text = maxServiceTemp.ToString();
                            txtMaxDesignPressure.Text = MaxPress.ToString();
                            txtShuttOffTemp.Text = txtMaxTemperature.Text;
                            txtShuttOffPress.Text = txtMaxDesignPressure.Text;

                        }
                        // A maximum service temperature of 0, which includes the case of no usable
                        // rows, makes the shutoff boxes copy the design values. This overrides any
                        // raise made above.
                        if (maxServiceTemp == 0 )
                        {
                            txtShuttOffTemp.Text = txtMaxTemperature.Text;
                            txtShuttOffPress.Text = txtMaxDesignPressure.Text;
                        }
                        // SaveCalculatedValues receives the current isKv as text together with the
                        // attributes' isKv and the service condition table name.
                        SaveCalculatedValues(isKv.ToString(), objAttributes.isKv, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition);

                        // cmb1Value 5 and 9 each trigger an extra valve-size check; other values
                        // get none.
                        if (cmb1Value == 5)
                        {
                            isValveSize6inch();
                        }
                        else
                        {
                            if (cmb1Value == 9)
                            {
                                ValidateValveSize();
                            }
                        }

                        #region Validate for Ratedcv value
                        // Row 2 of the sizing grid is read across every column. tempCV ends up as
                        // the value of the last column with a non-blank cell, because earlier
                        // columns are overwritten. Non-numeric text throws into the inner catch.
                        int i2 = 2;
                        double tempCV = 0;
                        if (ComboBox1.SelectedIndex == 0 || ComboBox1.SelectedIndex == -1)
                        {

                            foreach (C1.Win.C1TrueDBGrid.C1DataColumn col in grdSizing.Columns)
                            {
                                if (col.CellValue(i2) != null && col.CellValue(i2).ToString().Trim().Length != 0)
                                {
                                    tempCV = Convert.ToDouble(col.CellValue(i2).ToString());
                                }
                            }
                        }

                        // With ComboBox1 at index 0 or without a selection, a non-zero rated value
                        // refills the grid and shows the recalculate text on a red button with
                        // system visual style.
                        if (ComboBox1.SelectedIndex == 0 || ComboBox1.SelectedIndex == -1)
                        {
                            if (tempCV != 0)
                            {
                                FillSizingGrid();
                                btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resReCalc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                                btnCalculate.UseVisualStyleBackColor = false;
                                btnCalculate.BackColor = System.Drawing.Color.Red;
                                btnCalculate.UseVisualStyleBackColor = false;
                                btnCalculate.BackColor = System.Drawing.Color.Red;

                            }
                        }

                        #endregion Validate for Ratedcv value
                        // The asterisk tip is shown or hidden according to showAstericTip, and the
                        // message box is cleared before the trim form check.
                        lblAstericTip.Visible = showAstericTip();
                        // Reset error message
                        txtMessage.Text = "";
                        ValidateTrimFormForLESCAV();

                        IsFromCalculation = false;
                        FindOtherCountInSelection();

                        if (this.Cursor != Cursors.Default)
                        {
                            this.Cursor = Cursors.Default;
                        }

                        // A DBNull ParentLineId reads as 0; any other value marks a child line
                        // item. For non-desuperheater products, DisableServiceCondForChild gets
                        // false for a child and true otherwise, along with the parent id.
                        int iChildLineItem = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"] == System.DBNull.Value ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"].ToString());
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)ProductType.DESUPERHEATER)
                        {
                            if (iChildLineItem != 0)
                            {
                                DisableServiceCondForChild(false, iChildLineItem);
                            }
                            else
                            {
                                DisableServiceCondForChild(true, iChildLineItem);
                            }
                        }
                        // The status is reset to invalid and then rechecked by
                        // ValidateSizingSelection, which reports through sMessage. The two checks
                        // after it can overwrite that result. The pipe size and schedule check
                        // runs last, so its invalid status with code 2 wins over the model 3100
                        // trim override.
                        objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.LineItemState.LINEINVALID, 1);
                        SetFormStatus((int)MelvoLin.clsGlobalVariables.LineItemState.LINEINVALID);
                        ValidateSizingSelection(ref sMessage);
                        if (ComboBox1.SelectedText.ToString() == "3100")
                        {
                            if (ComboBox11.SelectedText.ToString() == "LES-CAV II" || ComboBox11.SelectedText.ToString() == "ZickTwist" || ComboBox11.SelectedText.ToString() == "Other")
                            {
                                objfrmSmartSelectMain.SetLineItemStatusForForm((int)LineItemState.LINEVALID, (int)LineItemState.LINEVALID);
                            }
                        }
                        if ((Convert.ToDouble(cboPipeInSize.SelectedValue) == 115 || Convert.ToDouble(cboPipeOutSize.SelectedValue) == 115 || Convert.ToDouble(cboPipeInSch.SelectedValue) == 30 || Convert.ToDouble(cboPipeOutSch.SelectedValue) == 30))
                        {
                            objfrmSmartSelectMain.SetLineItemStatusForForm((int)LineItemState.LINEINVALID, 2);
                        }

                        // The desuperheater inlet pressure is set again only when a calculation
                        // ran and the desuperheater form reports a change.
                        if (isCalculate && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.DESUPERHEATER && objfrmDeSuperHeater.bIsChanged )
                        {
                            objfrmDeSuperHeater.SetInletPressure();
                        }

                    }
                    catch (Exception ex)
                    {
                        // The inner catch reports the error and re-enables the main form.
                        // Execution then goes on with the label update below, outside the inner
                        // try.
                        clsException.catchErr(ex);
                        objfrmSmartSelectMain.EnableDisableMain(true);

                        if (this.Cursor != Cursors.Default)
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                    // The label wording follows ComboBox1. With any index other than 0 or -1, it
                    // is the required-Cv text, in Cv or Kv according to isKv. Otherwise, the RTK
                    // brand or ProductBrand "3" in sSelectionTableName gets fixed Kv labels, and
                    // all other cases get the uncorrected Cv text.
                    if (ComboBox1.SelectedIndex != 0 && ComboBox1.SelectedIndex != -1)
                    {
                        if (!isKv)
                        {
                            lblRequiredCv.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resRequiredCv, "Cv", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        else
                        {
                            lblRequiredCv.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resRequiredCv, "Kv", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                    }
                    else if (cboBrand.SelectedText == "RTK" || (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == "3"))
                    {
                        lblRequiredCv.Text = "Uncorrected Kv";
                        lblRatedCV.Text = "Kvs";
                    }
                    else
                    {
                        lblRequiredCv.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resUncorrectedCv, "Cv", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }

                    SetTravelLabel();
                }
                catch (Exception ex)
                {
                    // The outer catch does the same recovery as the inner one and also clears
                    // IsFromCalculation, since the tail that normally clears it may be skipped.
                    clsException.catchErr(ex);
                    objfrmSmartSelectMain.EnableDisableMain(true);
                    IsFromCalculation = false;
                    if (this.Cursor != Cursors.Default)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
                finally
                {
                    // This runs on every exit from the try, early returns included, so the next
                    // click starts with the shutoff and design change flags and the steam flag
                    // cleared.
                    IsShutoffTempChanged = false;
                    IsShutoffPressChanged = false;
                    IsDesignPressChanged = false;
                    IsDesignTempChanged = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected = false;
                    if (this.Cursor != Cursors.Default)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }

                // The button is enabled here on the normal path; the early returns handle the
                // button themselves or leave it as it is.
                btnCalculate.Enabled = true;
                #region FillGrid by calAnyWay
                try
                {

                    // For rows 0 to 4 of strarrGridvalues, any non-zero value in column 1 that
                    // differs from GetRatedCv sets isCalculate and refills the grid, so the grid
                    // can be refilled up to five times. The empty catch drops conversion errors so
                    // that the steps below still run.
                    for (int i = 0; i < 5; i++)
                    {
                        if (strarrGridvalues[i, 1] != null && strarrGridvalues[i, 1].ToString() != "" && Convert.ToDouble(strarrGridvalues[i, 1]) != 0 && Convert.ToDouble(strarrGridvalues[i, 1]) != GetRatedCv()) //update grid values
                        {
                            isCalculate = true;
                            FillSizingGrid();
                        }
                    }
                }
                catch { }
                #endregion
                // Focus, the language-changed flag, the tabs and the service panel are restored,
                // and the main form is enabled again after the calculation.
                grdSizing.Focus();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLanguageChanged = false;
                docTabSelection.Enabled = true;
                docTabSizing.Enabled = true;
                pnlService.Enabled = true;
                IsFromCalculation = false;
                objfrmSmartSelectMain.EnableDisableMain(true);

                // For desuperheaters, the current form status is saved into the StatusChars
                // attribute of the DSH selection table. The four slots hold the attribute name,
                // the value, "false" and an empty string.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.DESUPERHEATER)
                {
                    sAttributeValues[0] = "StatusChars";
                    sAttributeValues[1] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                    sAttributeValues[2] = "false";
                    sAttributeValues[3] = "";


                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection);
                }
                // Each pressure drop is converted from the inlet pressure unit to "psi a", with an
                // empty box read as 0. With no unit selected, all five stay 0, D_MaxDeltaP is 0
                // and the QUAMEVAN limits below are never exceeded.
                double[] arrPressureDropPsi = new double[5];

                if (cboInletPressureUnit.SelectedValue != null)
                {

                    var temp1 = Convert.ToDouble(objUnitconv.ConvertPressure(Convert.ToDouble(string.IsNullOrEmpty(txtPressureDrop1.Text) ? "0" : txtPressureDrop1.Text), Convert.ToString(cboInletPressureUnit.SelectedValue), "psi a"));
                    var temp2 = Convert.ToDouble(objUnitconv.ConvertPressure(Convert.ToDouble(string.IsNullOrEmpty(txtPressureDrop2.Text) ? "0" : txtPressureDrop2.Text), Convert.ToString(cboInletPressureUnit.SelectedValue), "psi a"));
                    var temp3 = Convert.ToDouble(objUnitconv.ConvertPressure(Convert.ToDouble(string.IsNullOrEmpty(txtPressureDrop3.Text) ? "0" : txtPressureDrop3.Text), Convert.ToString(cboInletPressureUnit.SelectedValue), "psi a"));
                    var temp4 = Convert.ToDouble(objUnitconv.ConvertPressure(Convert.ToDouble(string.IsNullOrEmpty(txtPressureDrop4.Text) ? "0" : txtPressureDrop4.Text), Convert.ToString(cboInletPressureUnit.SelectedValue), "psi a"));
                    var temp5 = Convert.ToDouble(objUnitconv.ConvertPressure(Convert.ToDouble(string.IsNullOrEmpty(txtPressureDrop5.Text) ? "0" : txtPressureDrop5.Text), Convert.ToString(cboInletPressureUnit.SelectedValue), "psi a"));

                    arrPressureDropPsi[0] = temp1;
                    arrPressureDropPsi[1] = temp2;
                    arrPressureDropPsi[2] = temp3;
                    arrPressureDropPsi[3] = temp4;
                    arrPressureDropPsi[4] = temp5;
                }
                // The largest drop is rounded to two decimals before the limits are compared. For
                // example, drops of 120.456 and 600.004 give 600.00, which is not above 600, so no
                // Les-Cav message appears.
                double D_MaxDeltaP = Convert.ToDouble(Math.Round(arrPressureDropPsi.Max(), 2));


                // For QUAMEVAN, the limit depends on the trim in ComboBox11: 600 for LES_CAV and
                // 290.08 for contour plug and drilled cone. Each message sets
                // IsDeltaPGreaterThan600 to true, whichever limit was passed; otherwise it is set
                // to false.
                if (cboBrand.SelectedText == "QUAMEVAN")
                {
                    if (Convert.ToInt32(ComboBox11.SelectedValue) == (int)ProductType.LES_CAV && D_MaxDeltaP > 600)
                    {
                        frmMsgBox.Show("Inlet pressure greater than recommended for Les-Cav cage. Other cavitation prevention product may be necessary.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = true;
                    }
                    else if (Convert.ToInt32(ComboBox11.SelectedValue) == (int)ProductType.CONTOUR_PLUG && D_MaxDeltaP > 290.08)
                    {
                        frmMsgBox.Show("Pressure drop greater than recommended for Contour Plug. Select Other trim type or consult factory.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = true;
                    }
                    else if (Convert.ToInt32(ComboBox11.SelectedValue) == (int)ProductType.DRILLED_CONETWIST && D_MaxDeltaP > 290.08)
                    {
                        frmMsgBox.Show("Pressure drop greater than recommended for Drilled Cone. Select Other trim type or consult factory. ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = true;
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = false;
                    }
                    // The cavitation message needs bIsGreaterCavitation, a flow state other than
                    // flashing and trim text "LES-CAV" in any case. It can appear in addition to
                    // the pressure-drop message.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGreaterCavitation && sflowState.ToUpper() != "FLASHING" && ComboBox11.Text.ToUpper() == "LES-CAV")
                    {
                        frmMsgBox.Show("Cavitation greater than recommended for Les-Cav cage. Other cavitation prevention product may be necessary.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                }
                else
                {
                    // Other brands do not use D_MaxDeltaP. They use the bIsDeltaPGreaterThan600
                    // field together with ComboBox10 reading exactly "LES-CAV I", and the
                    // cavitation check also reads ComboBox10.
                    if (bIsDeltaPGreaterThan600 && ComboBox10.Text== "LES-CAV I")
                    {
                        frmMsgBox.Show("Inlet pressure greater than recommended for Les-Cav cage. Other cavitation prevention product may be necessary.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = true;
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600 = false;
                    }
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGreaterCavitation && sflowState.ToUpper() != "FLASHING" && ComboBox10.Text.ToUpper() == "LES-CAV")
                    {
                        frmMsgBox.Show("Cavitation greater than recommended for Les-Cav cage. Other cavitation prevention product may be necessary.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                }
                // Advisories are validated and displayed first. bIsGreaterCavitation is then
                // cleared, so a later calculation has to set it again before the cavitation
                // message can return.
                SmartSelect.Classes.clsObjectClass.objCommon.ValidateAdvisory();
                DisplayAdvisory();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGreaterCavitation = false;

                // The actuator panel is closed and refilled by the same rule as before the
                // calculation. Here an already populated panel gets no thrust recalculation.
                CloseActPanel();
                if (ComboBox1.SelectedIndex >= 0)
                {
                    if (!objfrmSmartSelectMain.IsActPopulates)
                    {
                        FillActPanel(sender, e);
                        objfrmSmartSelectMain.bIsActuatorLoaded = true;
                    }
                    SColName_Act = "";
                }
            }
            else
            {
                // Actuator-only path: no sizing runs. The button gets its normal look, and with a
                // selection in ComboBox1 both calculate flags are set, the panel is filled if not
                // yet populated and the steam flag is cleared.
                btnCalculate.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalculate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                CloseActPanel();
                if (ComboBox1.SelectedIndex >= 0)
                {
                    isCalculate = true;
                    IsActCalculate = true;
                    if (!objfrmSmartSelectMain.IsActPopulates)
                    {
                        FillActPanel(sender, e);
                        objfrmSmartSelectMain.bIsActuatorLoaded = true;
                    }
                    SColName_Act = "";
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected = false;
                }
            }
            // popBalanceTrimFor2way runs at the end of both paths but is not reached after any
            // early return.
            popBalanceTrimFor2way();
        }
        #endregion

    }
}

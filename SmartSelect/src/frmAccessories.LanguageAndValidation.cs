/*
 * Localizes the accessory form's captions and keeps the accessories page's line item status in
 * step with its selections. SetUILanguage formats each label and group box caption from the
 * language resources, using the global culture and culture symbol. ValidateAccessories reads the
 * first row of the shared line item data set's accessories, selection and actuator tables, plus
 * the manufacturer/model combo boxes. It reports the outcome to the main form through
 * SetLineItemStatusForForm and returns false with a message only when a required selection is
 * missing. InvalidateAccessories resets the model combo boxes to their first item and marks the
 * page NotStarted when any of them holds a later choice, and both validation methods show
 * exceptions in a message box instead of rethrowing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using System.Resources;

namespace SmartSelect
{
    /// <summary>
    /// Source File Name : frmAccessories.cs
    /// Object Type : Windows Form Class
    /// Description : Contains code to facilitate the operations like set, get, browse images, restore defaults,
    ///               set the  attribute , update the DB table etc..for the accessory tab line item 
    ///               related to the product line..it perform the operations w.r.t the
    ///               line item..appl extra processing constraints and loading changes etc..
    /// </summary>
    #region clsFrmAccessories
    public partial class frmAccessories : System.Windows.Forms.Form 
       
    {

        /// <summary>
        /// Sets every caption on the accessories form from LanguageResources.Resource strings. Each
        /// string.Format call uses clsGlobalVariables.objclsGlobalVariables.myCultureInfo as the
        /// format provider and passes sCultureSymbol as argument {0}. A resource text containing
        /// {0} gets the symbol inserted, and one without a placeholder comes through unchanged. It
        /// writes straight to the controls' Text properties, so the controls must already be
        /// created when it runs.
        /// </summary>
        private void SetUILanguage()
        {
            // Every label follows the same pattern of resource format string plus culture symbol;
            // for example, a resource text of "Filter {0}" with symbol "X" would give "Filter X".
            lblAirSet_Filter.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFilter, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblAirSet_Gauge.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resGauge, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblAirSet_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // Unlike the neighbouring labels, no culture symbol argument is passed here, so this
            // caption is formatted from the resource text alone.
            lblAirSet_Range.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAirsetRange);
            lblDataPlate_Matl.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDataPlateMatl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblDeEngergizedQty.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDeEnergizedQty, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblEngergizedQty.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnergizedQty, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLimitSwitch_ActuationPoint.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSwitchActuationPoint, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLimitSwitch_Contact.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSwitchContact, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // resMfgModel is shared by every manufacturer/model label on the form (airset, limit
            // switch, lockup, positioner, pressure controller, solenoid, booster and tank), so
            // changing that one resource changes all of them.
            lblLimitSwitch_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLimitSwitch_Type.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSwitchType, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLockup_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLockupValve_Connection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resConnection, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // The lockup valve range reuses the airset range resource, as the pressure controller
            // range does further down.
            lblLockupValve_Range.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAirsetRange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPartNo.Text = lblPartNo.Text;
            lblPos_Bypass.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resByPass, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_CamChar.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCharacteristic, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_Feedback.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPosFdbk, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_Gauges.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resGauges, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_InputSignal.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInputControlSignal, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_OnIncSignalOutput.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOnIncreasingSignalOP, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPos_Type.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resType, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // This caption is built from two separately formatted resources joined by a single
            // space; for example, texts "Ctrl" and "Act" give "Ctrl Act". The mode label below is
            // built the same way with resMode.
            lblPressCtrl_Action.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resController, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAction, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_MfrModel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_Mode.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resController, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMode, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_Mounting.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMounting, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_Options.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOptions, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_OrderCode.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOrderCodeOne, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_Output.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOutput, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressCtrl_Range.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAirsetRange, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblSetPressure.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAirsetSetPress, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblSol_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblSol_Voltage.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSolVoltage, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // resQuantity is reused by this label and by each per-section quantity label at the
            // end of the method.
            lblQty.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblTubing_Fittings.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFittingsMatl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblTubing_Size.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTubingSizeandMatl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblVolBooster_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblVolTank_Model.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMfgModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // The group box captions for each accessory section use the same culture and symbol
            // arguments as the labels.
            grpAirset.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAirSet, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpDataTag.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDataPlate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpLimitSwitch.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLimitSwitch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpLockupValve.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLockValve, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpPositioner.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPositioner, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpPressController.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPressureControl, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpSolenoid.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSolenoid, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpTubing.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTubing, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpVolumeBooster.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resVolBooster, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpVolumeTank.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resVolTank, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            // The positioner, airset, limit switch, lockup, volume tank, booster and pressure
            // controller quantity labels all read the same quantity resource.
            lblPos_Quantity.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblAirSetQty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLimitSwitch_Qty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLockupQty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblVolTankQty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblVolBoosterQty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblPressControllerQty.Text= string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuantity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol); 
        }
        /// <summary>
        /// Validates and changes the line item status of accessory
        /// </summary>
        /// <returns>Returns false i.e if accessory selections are not complete else returns true</returns>
        public bool ValidateAccessories(ref string sMessage)
        {
            // Every table lookup below indexes Rows[0] directly. An empty table throws
            // IndexOutOfRangeException, and a table name not in the data set gives a null table
            // and a NullReferenceException. Either exception is caught below, and the method then
            // still returns true.
            try
            {
                //if() checks for Accessories is loading status Starts here
                string sStatusChars = Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"]);
                // Validation runs only while the global accessories-loading flag is false. While
                // the flag is true the whole body is skipped, no status is changed, sMessage is
                // left untouched and the method returns true.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading == false)
                {
                    /* Changes the status of accessory based on the clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName's column which are having the value of - 100 */
                    if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Filter].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Gauge].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Range].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ActuationPoints].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ContactsRating].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Type].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_Connections].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_Range].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Bypass].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_CamChar].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Gauges].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_InputSignal].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_OnIncSignal].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Type].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_PositionFeedback].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_Voltage].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel].ToString() == "100" ||
                        clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.DataTag_Material].ToString() == "100")
                    {
                        // Reached when any listed accessory column in the first accessories row
                        // gives the string "100"; the page is then marked Completed and both
                        // missing-selection checks below are skipped. The test compares ToString()
                        // results, so a numeric 100 and the text "100" both match, while DBNull
                        // becomes an empty string and does not.
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.Completed);
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsConstants.FormIndex.frmAccessories)
                    {
                        /* validation about Valve model for Incomplete Line Item */
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "25")
                        {
                            // Reached only when no column matched and the accessories form is the
                            // active one. For ValveModel "25", every listed manufacturer/model
                            // combo must have some item selected. SelectedIndex -1 means nothing
                            // is selected, while index 0 counts as a selection here, even though
                            // InvalidateAccessories uses index 0 as its reset value.
                            if (cboPositioner_MfrModel.SelectedIndex == -1 || cboAirset_MfrModel.SelectedIndex == -1 || cboTubing_MfrModel.SelectedIndex == -1 ||
                              cboSolenoid_MfrModel.SelectedIndex == -1 || cboLimitSwitch_MfrModel.SelectedIndex == -1 ||
                              cboLockupValve_MfrModel.SelectedIndex == -1 || cboVolumeBooster_MfrModel.SelectedIndex == -1 ||
                              cboVolumeTank_MfrModel.SelectedIndex == -1 || cboLimitSwitch_MfrModel.SelectedIndex == -1)
                            {
                                // sMessage is passed by ref, so the caller receives the localized
                                // prompt. Returning here means no status call in this pass is
                                // reached, and the page keeps whatever status it had.
                                sMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelAccessories, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                return false;
                            }
                        }
                        // This is a second if rather than an else, but its test is the exact
                        // negation of the one above on the same cell, so exactly one of the two
                        // checks runs.
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() != "25")
                        {
                            // This is the same list as the ValveModel "25" case plus a contacts
                            // rating clause. Because && binds tighter than ||, that clause reads
                            // as "contacts rating unselected AND limit switch model index not 0".
                            // So limit switch model index 2 with no contacts rating fails the
                            // check, while model index 0 with no contacts rating passes it.
                            if (cboPositioner_MfrModel.SelectedIndex == -1 || cboAirset_MfrModel.SelectedIndex == -1 || cboTubing_MfrModel.SelectedIndex == -1 ||
                                cboSolenoid_MfrModel.SelectedIndex == -1 || cboLimitSwitch_MfrModel.SelectedIndex == -1 ||
                                cboLockupValve_MfrModel.SelectedIndex == -1 || cboVolumeBooster_MfrModel.SelectedIndex == -1 ||
                                cboVolumeTank_MfrModel.SelectedIndex == -1 || cboLimitSwitch_MfrModel.SelectedIndex == -1 || cboLimitSwitch_ContactsRating.SelectedIndex == -1 &&
                                cboLimitSwitch_MfrModel.SelectedIndex != 0)
                            {
                                // This uses the same localized prompt and early return as the
                                // ValveModel "25" branch.
                                sMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelAccessories, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                return false;
                            }
                        }
                        /* changes the status of the accessories page for incomplete Line Item  */
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.Incomplete);
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsConstants.FormIndex.frmActuator)
                    {
                        // When the actuator form is active instead, actuator type "5" or "6" in
                        // the first row of the actuator table marks the accessories page
                        // Incomplete; any other type leaves the status as it was.
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "5" || clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "6")
                        {
                            /*changes the status of the line item for Incomplete line item*/
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.Incomplete);
                        }
                    }

                    // This is a separate if outside the chain above, so it also runs after
                    // Completed was set. With the actuator form active, ActType "23" and a
                    // matching "100" column, Completed is requested first and then Incomplete.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsConstants.FormIndex.frmActuator)
                    {
                        // Only type "23" is checked here. Types "5" and "6" are handled in the
                        // else-if chain above, which is reached only when no accessory column held
                        // "100".
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "23")
                        {
                            /*changes the status of the line item for Incomplete line item*/
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.Incomplete);
                        }
                    }
                    /* updates the status of the accessory's LineItem - positioner Input signal - for failed price list */
                    if (cboPositioner_InputSignal.BackColor == Color.Red)
                    {
                        // This runs last on the loading-false path, after any Completed or
                        // Incomplete call. A red positioner input signal combo therefore makes
                        // Failed the final status request of the pass, unless an early return
                        // false happened first.
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.Failed);
                    }
                }
            }
            catch (Exception excep)
            {
                // The error text is shown with the method name appended and is not rethrown, so
                // execution falls through to the final return.
                frmMsgBox.Show(excep.Message + " : Accessories - ValidateAccessories", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // true is returned both on success and after a caught exception; false comes only from
            // the two missing-selection returns above.
            return true;
        }


        /// <summary>
        /// Invalidates all the accessory line items
        /// </summary>
        public void InvalidateAccessories()
        {
            // Index 0 is treated as the cleared state and -1 as nothing selected. The reset
            // happens only when at least one model combo has a selection at index 1 or higher;
            // with every combo at 0 or -1, neither the status nor the selections change.
            try
            {
                /* checks the values of the comboBoxes whether it is empty or not*/
                if (cboPositioner_MfrModel.SelectedIndex != 0 && cboPositioner_MfrModel.SelectedIndex != -1 ||
                   cboAirset_MfrModel.SelectedIndex != 0 && cboAirset_MfrModel.SelectedIndex != -1 ||
                   cboTubing_MfrModel.SelectedIndex != 0 && cboTubing_MfrModel.SelectedIndex != -1 ||
                   cboSolenoid_MfrModel.SelectedIndex != 0 && cboSolenoid_MfrModel.SelectedIndex != -1 ||
                   cboLimitSwitch_MfrModel.SelectedIndex != 0 && cboLimitSwitch_MfrModel.SelectedIndex != -1 ||
                   cboLockupValve_MfrModel.SelectedIndex != 0 && cboLockupValve_MfrModel.SelectedIndex != -1 ||
                   cboVolumeBooster_MfrModel.SelectedIndex != 0 && cboVolumeBooster_MfrModel.SelectedIndex != -1 ||
                   cboVolumeTank_MfrModel.SelectedIndex != 0 && cboVolumeTank_MfrModel.SelectedIndex != -1 ||
                    cboLimitSwitch_MfrModel.SelectedIndex != 0 && cboLimitSwitch_MfrModel.SelectedIndex != -1 || cboLimitSwitch_MfrModel.SelectedIndex != 0 && cboLimitSwitch_MfrModel.SelectedIndex != -1)
                {
                    /* resets the status of the LineItem for the form - Accessoires */
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsConstants.FormIndex.frmAccessories, (int)clsConstants.LineItemStatus.NotStarted);

                    // Each assignment raises that combo's SelectedIndexChanged event when the
                    // index actually changes, so any handlers run in this order, after NotStarted
                    // has already been requested. Setting index 0 on a combo with no items throws
                    // ArgumentOutOfRangeException, which skips every remaining reset.
                    cboPositioner_MfrModel.SelectedIndex = 0;
                    cboAirset_MfrModel.SelectedIndex = 0;
                    cboTubing_MfrModel.SelectedIndex = 0;
                    cboSolenoid_MfrModel.SelectedIndex = 0;
                   // The limit switch combo is reset only when it has a bound DataSource; without
                   // one it keeps its current selection.
                   if (cboLimitSwitch_MfrModel.DataSource!=null)
                   {
                    cboLimitSwitch_MfrModel.SelectedIndex = 0;
                   }
                    // The lockup valve, volume booster and volume tank combos are reset with no
                    // DataSource check, unlike the limit switch combo.
                    cboLockupValve_MfrModel.SelectedIndex = 0;
                    cboVolumeBooster_MfrModel.SelectedIndex = 0;
                    cboVolumeTank_MfrModel.SelectedIndex = 0;

                }



            }
            catch (Exception excep)
            {
                // Errors are shown to the user, not rethrown. If the exception came from one of
                // the resets, the NotStarted status already requested stays, and the combos after
                // the failing one keep their selections.
                frmMsgBox.Show(excep.Message + " : Accessories -InvalidateAccessories", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

      
    }
    #endregion "No Class Section"
}

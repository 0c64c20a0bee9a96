/*
 * Checks the actuator's air pressure values against each other and converts pressure values
 * between units on the actuator form. Each check reads the form's text boxes, and on a mismatch it
 * turns the involved boxes red on this form and on the sizing form, sets the actuator line-item
 * status to 0 and shows txtInvalidSelection. When the values agree it restores the colours and
 * sets the status to 1. Shared boolean flags keep the checks quiet while data loads, saves or is
 * recalculated. Unit conversions resolve both units with GetDispUnit and GetGuageNewUnit, convert
 * to bar absolute and back, then round the result.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;

using C1.Win.C1List;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guard flag: while it is set, the max-allowable-pressure check does nothing at all.
        /// </summary>
        private bool bInCalIniBenchSet;
        /// <summary>
        /// Guard flag: while it is set, the invalid-selection marking in the max-allowable check is
        /// skipped.
        /// </summary>
        private bool bInCalMinReqAirsup;
        /// <summary>
        /// Guard flag read by both checks; while it is true neither check changes colours or
        /// status.
        /// </summary>
        private bool bInLoadData;
        /// <summary>
        /// Public so other code can set it around load and save; both checks skip their marking
        /// while it is true.
        /// </summary>
        public bool binLoadSaveData;
        /// <summary>
        /// Public loading flag; CompareMinReqTOMinSupply compares nothing while it is true, though
        /// it still calls ValidateActuator.
        /// </summary>
        public bool bIsActDataLoading;

        /// <summary>
        /// Message latch for the max-allowable check: 0 means the mismatch has not been flagged
        /// yet, and 1 means it has. This file only ever sets it to 1, so the first marking block
        /// runs once until other code resets it.
        /// </summary>
        private int cntmsgChk;
        /// <summary>
        /// Spring number text recorded at the moment a min-above-max mismatch is first flagged.
        /// </summary>
        private string sSpringNo;
        /// <summary>
        /// While true, CompareMinReqTOMinSupply skips its comparison.
        /// </summary>
        private bool bStopMsgForClassChange;

        //References to textboxes and comboboxes controls used for messages and validation
        public TextBox txtInvalidSelection;

        /// <summary>
        /// Receives the localized message text picked by the checks; the culture symbol is
        /// formatted into the resource string.
        /// </summary>
        string sMesg = null;

        //Marks the selection as invalid when MinReqAirPress is greater than MaxAllowAirPress
        private void MsgForCompMinReqAirPreToMaxAlloAirPre()
        {
            try
            {

                // Runs only outside loading, bench-set calculation and default selection. Both
                // boxes must also hold a real number, not empty, "0", "N/A" or "CF", so the parses
                // below are never handed those placeholders.
                if (bInLoadData == false && bInCalIniBenchSet == false && objActuator.bIndefaultSelection == false && txtMaxAllowAirPress.Text != "0" && !string.IsNullOrEmpty(txtMaxAllowAirPress.Text) && txtMaxAllowAirPress.Text != "N/A" && txtMaxAllowAirPress.Text != "CF" && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "CF" && !string.IsNullOrEmpty(txtMinReqAirPress.Text))
                {
                    // The comparison applies only to Camflex and the two block-valve models; other
                    // models leave every colour and status untouched here.
                    if (iValveModelID == Convert.ToInt32(ValveModel.Camflex) || iValveModelID == Convert.ToInt32(ValveModel.HighPressureBlockValves) || iValveModelID == Convert.ToInt32(ValveModel.LowPressureBlockValves))
                    {
                        // Compared as float. Example: min required 65 against max allowable 60
                        // gives 65 > 60, so the selection is flagged; 60 against 60 takes the else
                        // branch and is valid.
                        if ((float)Convert.ToDouble(txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text))
                        {
                            // A mismatch found during the min-required recalculation or a
                            // load/save is ignored, and nothing is coloured or reset.
                            if (bInCalMinReqAirsup == false && binLoadSaveData == false)
                            {
                                // First-time marking: needs the latch at 0, plus no pop from
                                // selection, no combo search and no actuator-type population in
                                // progress.
                                if ((float)Convert.ToDouble(txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text) && cntmsgChk == 0 && !clsGlobalVariables.objclsGlobalVariables.bPopFromSelection && !(objActuator.InFindInCombo) && !(objActuator.bInPopActType))
                                {
                                    sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMaximAllPressShouldNtlessthen, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol); //"Maximum Allowable Pressure Should not be  less than Minimum Required Air Pressure.Please select another valid Actuator model." & vbNewLine & "Use the Auto Select in Zero Column."
                                    //Not neccassary for HBC and CAMFLEX
                                    if (iValveModelID != Convert.ToInt32(ValveModel.HighPressureBlockValves) && iValveModelID != Convert.ToInt32(ValveModel.LowPressureBlockValves))
                                    {
                                        // The spring box on this form and its twin on the sizing
                                        // form are coloured together so both views show the same
                                        // state.
                                        cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
                                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
                                    }
                                    // Status 0 marks the actuator line item as not valid.
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(enumFormList.Actuator), 0);
                                    txtInvalidSelection.Visible = true;
                                    sSpringNo = cboSpringNo.Text;
                                    // Setting the latch stops this block from running again on
                                    // later calls.
                                    cntmsgChk = 1;
                                }

                                // Reached with the latch still at 0 only when the block above was
                                // skipped by its extra flags. A spring box that is not already red
                                // is then reset to white and the item counted as valid, even
                                // though min still exceeds max.
                                if (cntmsgChk == 0 && cboSpringNo.EditorBackColor != System.Drawing.Color.Red)
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                                    // Status is restored only while the actuator or sizing form is
                                    // the active one.
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Actuator) || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Sizing))
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(enumFormList.Actuator), 1);
                                    }
                                    txtInvalidSelection.Visible = false;
                                }

                                // Re-marks the mismatch on every call without looking at the
                                // pop-from-selection or combo-search flags, so the red state
                                // persists after the first message. Placeholder text maps to "0",
                                // which the outer guard has already ruled out.
                                if (cntmsgChk >= 0)
                                {
                                    if ((float)Convert.ToDouble(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text) && bInCalMinReqAirsup == false && binLoadSaveData == false && !(objActuator.bInPopActType))
                                    {
                                        // Keeps the latch at 1 so the first marking block stays
                                        // suppressed.
                                        cntmsgChk = 1;
                                        //Not neccassary for HBC and CAMFLEX
                                        if (iValveModelID != Convert.ToInt32(ValveModel.HighPressureBlockValves) && iValveModelID != Convert.ToInt32(ValveModel.LowPressureBlockValves))
                                        {
                                            cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
                                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
                                        }
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(enumFormList.Actuator), 0);
                                        txtInvalidSelection.Visible = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Because && binds tighter than ||, the spring colour is reset unless
                            // the model is HighPressureBlockValves and the actuator type value is
                            // 10 or 11.
                            if (iValveModelID != Convert.ToInt32(ValveModel.HighPressureBlockValves) || Convert.ToInt32(cboActuatorType.SelectedValue) != 10 && Convert.ToInt32(cboActuatorType.SelectedValue) != 11)
                            {
                                // Only a spring box with a selected value is recoloured white.
                                if (cboSpringNo.SelectedValue != null)
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                                }
                            }
                            // Actuator size colour is reset for every model that reaches the valid
                            // branch.
                            cboActSize.EditorBackColor = System.Drawing.Color.White;
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Actuator) || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Sizing))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(enumFormList.Actuator), 1);
                            }
                            // Hiding the marker, together with status 1, is what clears a
                            // selection flagged earlier once min no longer exceeds max.
                            txtInvalidSelection.Visible = false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "MsgForCompMinReqAirPreToMaxAlloAirPre", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Flags the selection invalid when the available minimum air supply is below the minimum
        /// required air pressure, then calls ValidateActuator.
        /// </summary>
        private void CompareMinReqTOMinSupply()
        {
            try
            {
                // No comparison runs while the sizing form is loading data or a selection pop is
                // in progress.
                if ((!clsObjectClass.objfrmSizingSelection.IsDataLoading && !clsGlobalVariables.objclsGlobalVariables.bPopFromSelection))
                {
                    if ((clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Actuator) || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == Convert.ToInt32(enumFormList.Sizing)))
                    {
                        if (bStopMsgForClassChange == false && bInLoadData == false && binLoadSaveData == false && bIsActDataLoading == false && !string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A" && Convert.ToDouble(txtMinAir.Text) != 0)
                        {
                            if (!string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "0")
                            {
                                // Example: min air 40 against min required 45 gives 40 < 45, so
                                // both boxes and the sizing copy turn red; 45 against 45 counts as
                                // valid.
                                if (Convert.ToDouble(txtMinAir.Text) < Convert.ToDouble(txtMinReqAirPress.Text))
                                {
                                    // Most models get the localized message;
                                    // LowPressureBlockValves, HighPressureBlockValves, CamTrol and
                                    // CamflexII get the fixed English text.
                                    if (!(iValveModelID == Convert.ToInt32(ValveModel.LowPressureBlockValves) || iValveModelID == Convert.ToInt32(ValveModel.HighPressureBlockValves) || iValveModelID == Convert.ToInt32(ValveModel.CamTrol)) && !(iValveModelID == Convert.ToInt32(ValveModel.CamflexII)))
                                    {
                                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAvailMinAirSup, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    }
                                    else
                                    {
                                        sMesg = "Avail. Min Air Supply should not be less than Min Required Air Pressure.Please select another valid Actuator model.";
                                    }
                                    // Both sides of the comparison are coloured red, and the
                                    // sizing form's min-air box is kept in step.
                                    txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                                    txtMinAir.BackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(Convert.ToInt32(enumFormList.Actuator), 0);
                                    txtInvalidSelection.Visible = true;
                                }
                                else
                                {
                                    // Valid case: the read-only-looking pressure boxes return to
                                    // Gainsboro and the editable min-air boxes to white. Status
                                    // and txtInvalidSelection are not changed in this branch.
                                    txtMinReqAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                    txtMinAir.BackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                                    txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                }
                            }
                            else
                            {
                                // A min-required value that is empty, "N/A" or "0" cannot be
                                // compared, so the same neutral colours are applied.
                                txtMinReqAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                txtMinAir.BackColor = System.Drawing.Color.White;
                                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                                txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                            }
                        }
                    }
                }
                // Called whenever no exception occurred, even when the guards skipped the
                // comparison; a parse failure skips it.
                ValidateActuator();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "CompareMinReqTOMinSupply", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When the units differ, converts a fixed 60 from the old unit to the new gauge unit and
        /// writes it into the max allowable box. The box text is only tested for being empty or
        /// "0", in which case 0 is converted instead.
        /// </summary>
        private void ChangeMaxAllowAirPressOnUOM(string sPrivUOM, string sNewUnit)
        {
            try
            {
                QuaroDor.clsUnitsConversion objUnits = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
                double dConvertedValue = 0;
                double dBarVal = 0;

                // The new unit is resolved twice, display name and then gauge form, while the
                // previous unit is resolved only to its display name.
                string sNewDispUnit = objActuator.GetDispUnit(sNewUnit);
                sNewDispUnit = objActuator.GetGuageNewUnit(sNewDispUnit);
                string sPrivDispUnit = objActuator.GetDispUnit(sPrivUOM);

                if (txtMaxAllowAirPress.Text != "" && txtMaxAllowAirPress.Text != "0")
                {
                    dConvertedValue = Convert.ToDouble("60");
                }

                // Matching units leave the box text unchanged.
                if (sPrivUOM != sNewUnit)
                {
                    // SW keeps the full converted precision, while every other model is rounded to
                    // a whole number.
                    if (iValveModelID == Convert.ToInt32(ValveModel.SW))
                    {
                        dBarVal = objUnits.convertPressureToBarA(dConvertedValue, sPrivDispUnit);
                        txtMaxAllowAirPress.Text = objUnits.convertPressureFromBarA(dBarVal, sNewDispUnit).ToString();
                    }
                    else
                    {
                        dBarVal = objUnits.convertPressureToBarA(dConvertedValue, sPrivDispUnit);
                        // Math.Round without digits rounds halves to even, so 4.5 becomes 4 and
                        // 5.5 becomes 6.
                        txtMaxAllowAirPress.Text = Math.Round(objUnits.convertPressureFromBarA(dBarVal, sNewDispUnit)).ToString();
                    }
                }

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "ChangeMaxAllowAirPressOnUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Computes the max allowable pressure for a new unit from a fixed 60 psig, rounded to two
        /// decimals, and stores it through Save instead of writing the text box.
        /// </summary>
        public void ChangeMaxAllowAirPressOnUOM(string sNewUnit)
        {
            try
            {
                QuaroDor.clsUnitsConversion objUnits = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
                double dConvertedValue = 0;
                double dBarVal = 0;

                string sNewDispUnit = objActuator.GetDispUnit(sNewUnit);
                sNewDispUnit = objActuator.GetGuageNewUnit(sNewDispUnit);
                // The source unit is fixed to psig, so the box's current text and unit play no
                // part.
                string sPrivDispUnit = objActuator.GetDispUnit("psig");

                //psig instead of Pa because for UOM change MaxAllowAirPress is always in I/M.

                dConvertedValue = Convert.ToDouble("60");
                dBarVal = objUnits.convertPressureToBarA(dConvertedValue, sPrivDispUnit);
                // Rounded to two decimals before storing; for example 4.13685 becomes 4.14.
                dConvertedValue = Math.Round(objUnits.convertPressureFromBarA(dBarVal, sNewDispUnit),2);

                // sAttributeValues must have at least four slots: attribute name, value, "false"
                // and "-". All four are set before Save is called, and a shorter array throws into
                // the catch.
                sAttributeValues[1] = dConvertedValue.ToString();
                sAttributeValues[0] = "MaxAllowAirPress";
                sAttributeValues[2] = "false";
                sAttributeValues[3] = "-";
                Save();

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "ChangeMaxAllowAirPressOnUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns the max allowable box value converted from psig to the new gauge unit as a
        /// string, rounded to two decimals, and leaves the box unchanged.
        /// </summary>
        public string ChangeMaxAllowAirPressValueOnUOM(string sNewUnit)
        {
            // The conversion object is created outside the try, so a failure while creating it is
            // not caught here.
            QuaroDor.clsUnitsConversion objUnits = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
            double dConvertedValue = 0;
            double dBarVal = 0;

            try
            {
                string sNewDispUnit = objActuator.GetDispUnit(sNewUnit);
                sNewDispUnit = objActuator.GetGuageNewUnit(sNewDispUnit);
                string sPrivDispUnit = objActuator.GetDispUnit("psig");

                //psig instead of Pa because for UOM change MaxAllowAirPress is always in I/M.

                dConvertedValue = Convert.ToDouble(string.IsNullOrEmpty(txtMaxAllowAirPress.Text) || txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" ? "0" : txtMaxAllowAirPress.Text);
                // Empty, N/A or CF text has already been read as 0 here, so such a box converts
                // to the target unit's value for 0 psig.
                dBarVal = objUnits.convertPressureToBarA(dConvertedValue, sPrivDispUnit);
                // The result is rounded to two decimals; this value is what the method returns.
                dBarVal = Math.Round(objUnits.convertPressureFromBarA(dBarVal, sNewDispUnit), 2);

            }
            catch (Exception exc)
            {
                // After an error the method still returns dBarVal, which is 0 if the failure came
                // before the first conversion, or the bar-absolute value if it came between the
                // two.
                frmMsgBox.Show(exc.Message + "ChangeMaxAllowAirPressValueOnUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // ToString uses the current culture, so the decimal separator follows the user's
            // settings.
            return dBarVal.ToString();
        }


        /// <summary>
        /// Reduces any pressure unit name to one of two gauge display units: psig for atmospheres,
        /// psi and anything unrecognised, and barg for the kgf/cm2, kPa, MPa and bar families.
        /// Gauge and absolute variants map alike, for example "kPa[a]" and "kPa g" both give
        /// "barg".
        /// </summary>
        public string GetGuageNewDispUnit(string sUnit)
        {
            string sDispUnit = "";
            try
            {
                // Matching is exact and case-sensitive apart from the two atmosphere spellings, so
                // "KPA G" falls to the psig default.
                switch (sUnit)
                {
                     case "Atm":
                     case "atm":
                        sDispUnit ="psig";
                        break;
                    case "psi g":
                        sDispUnit ="psig";
                        break;
                    case "psi a":
                        sDispUnit = "psig";
                        break;
                    case "kgf/cm2 g":
                    case "kgf/cm2[g]":
                        sDispUnit ="barg";
                        break;
                    case "kgf/cm2 a":
                    case "kgf/cm2[a]":
                        sDispUnit ="barg";
                        break;
                    case "kPa a":
                    case "kPa[a]":
                        sDispUnit = "barg";
                        break;
                    case "kPa g":
                    case "kPa[g]":
                        sDispUnit ="barg";
                        break;
                    case "MPa g":
                    case "MPa[g]":
                        sDispUnit = "barg";
                        break;
                    case "MPa a":
                    case "MPa[a]":
                        sDispUnit ="barg";
                        break;
                    case "bar a":
                    case "bar[a]":
                        sDispUnit ="barg";
                        break;
                    case "bar g":
                    case "bar[g]":
                        sDispUnit = "barg";
                        break;
                    default:
                        sDispUnit = "psig";
                        break;

                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + "GetGuageNewDispUnit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sDispUnit;
        }

        /// <summary>
        /// Converts the max and min air supply boxes from the previous gauge unit to the new one
        /// through bar absolute, then rounds them by the line item's unit system. The sizing form's
        /// min-air box is kept in step with every change.
        /// </summary>
        private void ChangeMinMaxAirOnUOM(string sPrivUnit, string sNewUnit, int iValModID)
        {
            QuaroDor.clsUnitsConversion objUnits = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
            double dMaxAir = 0;
            double dBarVal = 0;
            double dMinAir = 0;
            double dBarVal1 = 0;

            try
            {
                // Both units go through the same two-step resolution, so the comparison below is
                // between gauge display units.
                string sNewDispUnit = objActuator.GetDispUnit(sNewUnit);
                string sNewGuageDispUnit = objActuator.GetGuageNewUnit(sNewDispUnit);

                string sPrivODispUnit = objActuator.GetDispUnit(sPrivUnit);
                string sPrivGDispUnit = objActuator.GetGuageNewUnit(sPrivODispUnit);

                string sUOM = "ENGLISH";
                // Reads the UOM from the first row of the current selection table and defaults to
                // ENGLISH when it is blank. A table without rows throws into the catch before
                // anything is converted.
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sUOM = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                }

                // Conversion runs only when the gauge units differ; the rounding below runs in
                // either case.
                if (sPrivGDispUnit.Trim() != sNewGuageDispUnit.Trim())
                {
                    // An empty or "0" max-air box is left as it is.
                    if (txtMaxAir.Text != "" && txtMaxAir.Text != "0")
                    {
                        dMaxAir = Convert.ToDouble(txtMaxAir.Text);

                        dBarVal = objUnits.convertPressureToBarA(dMaxAir, sPrivGDispUnit);
                        txtMaxAir.Text = objUnits.convertPressureFromBarA(dBarVal, sNewGuageDispUnit).ToString();
                    }

                    //Min
                    if (txtMinAir.Text != "" && txtMinAir.Text != "0" && txtMinAir.Text != "N/A")
                    {

                        dMinAir = Convert.ToDouble(txtMinAir.Text);

                        dBarVal1 = objUnits.convertPressureToBarA(dMinAir, sPrivGDispUnit);
                        txtMinAir.Text = objUnits.convertPressureFromBarA(dBarVal1, sNewGuageDispUnit).ToString();
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;
                    }
                }
                // ENGLISH and METRIC round the same way: whole numbers when the new gauge unit is
                // "psi g", two decimals otherwise. Any other UOM value leaves the converted values
                // unrounded.
                if (sUOM.ToUpper() == "ENGLISH")
                {
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0" && txtMaxAir.Text != "N/A")
                    {
                        // Example: 87.02 in "psi g" becomes 87, while 6.0012 in another unit
                        // becomes 6.
                        if (sNewGuageDispUnit == "psi g")
                        {
                            txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text)).ToString();
                        }
                        else
                        {
                            txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text),2).ToString(); //round-off to 2 decimal
                        }
                    }
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A")
                    {
                        if (sNewGuageDispUnit == "psi g")
                        {
                            txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text)).ToString();
                        }
                        else
                        {
                            txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text),2).ToString();  //round-off to 2 decimal
                        }
                        // The sizing form's min-air box is refreshed after rounding so both forms
                        // show the same text.
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;
                    }
                }
                else if (sUOM.ToUpper() == "METRIC")
                {
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0" && txtMaxAir.Text != "N/A")
                    {
                        if (sNewGuageDispUnit == "psi g")
                        {
                            txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text)).ToString();
                        }
                        else
                        {
                            txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text),2).ToString(); //round-off to 2 decimal
                        }
                    }
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A")
                    {
                        if (sNewGuageDispUnit == "psi g")
                        {
                            txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text)).ToString();
                        }
                        else
                        {
                            txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text),2).ToString(); //round-off to 2 decimal
                        }
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;
                    }
                }
            }
            catch (Exception exc)
            {
                // Unlike the other methods, the method name comes before the error text here and
                // the icon is Exclamation.
                frmMsgBox.Show("ChangeMinMaxAirOnUOM" + exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }
        //Converts values as per guage UOm
        public double ChangeValOnUOM(string sPrivUnit, string sNewUnit, string sVal)
        {           
            // SetTableName runs first so that sSelectionTableName points at the current selection
            // table before its UOM is read.
            objActuator.SetTableName();
            QuaroDor.clsUnitsConversion objUnits = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
            double dOVal = 0;
            double dConv = 0;
            double dBarVal = 0;
            string sNewDispUnit = "";
            string sPrivDispUnit = "";
            try
            {
                // An empty or null sVal skips all work, and the method returns 0.
                if (!string.IsNullOrEmpty(sVal))
                {
                    // A value that is not a number in the current culture throws here; the catch
                    // shows the message and 0 is returned.
                    dOVal = Convert.ToDouble(sVal);

                    string sUOM = "ENGLISH";
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        sUOM = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }

                    sNewDispUnit = objActuator.GetDispUnit(sNewUnit);
                    sNewDispUnit = objActuator.GetGuageNewUnit(sNewDispUnit);

                    sPrivDispUnit = objActuator.GetDispUnit(sPrivUnit);
                    // If the previous unit has no display name, the raw unit text is resolved to
                    // its gauge form directly.
                    if (sPrivDispUnit != "")
                    {
                        sPrivDispUnit = objActuator.GetGuageNewUnit(sPrivDispUnit);
                    }
                    else
                    {
                        sPrivDispUnit = objActuator.GetGuageNewUnit(sPrivUnit);
                    }
                    // When the gauge units match, the value passes through unchanged. When they
                    // differ, conversion happens only if min required pressure holds a real value
                    // or min air is non-empty; otherwise the result stays 0.
                    if (sPrivDispUnit.Trim() != sNewDispUnit.Trim())
                    {
                        if (txtMinReqAirPress.Text != "" && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A" || txtMinAir.Text != "")
                        {
                            dBarVal = objUnits.convertPressureToBarA(dOVal, sPrivDispUnit);
                            dConv = Convert.ToDouble(objUnits.convertPressureFromBarA(dBarVal, sNewDispUnit).ToString());
                        }
                    }
                    else
                    {
                        dConv = dOVal;
                    }

                    // Block-valve models return the converted value with no rounding.
                    if (iValveModelID == Convert.ToInt32(ValveModel.LowPressureBlockValves) || iValveModelID == Convert.ToInt32(ValveModel.HighPressureBlockValves) )
                    {
                        return dConv;
                    }
                    else
                    {
                        // ENGLISH rounds to a whole number with halves going to even, so 59.6
                        // becomes 60 and 2.5 becomes 2. METRIC keeps two decimals, so 4.137
                        // becomes 4.14. A zero result is returned as is.
                        if (sUOM.ToUpper() == "ENGLISH")
                        {
                            if (dConv != 0)
                            {
                                dConv = Math.Round(dConv);
                            }
                        }
                        else if (sUOM.ToUpper() == "METRIC")
                        {
                            if (dConv != 0)
                            {
                                dConv = Math.Round(dConv, 2);
                            }
                        }
                    }



                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show("ChangeValOnUOM" + exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            // Also reached after an exception, returning whatever dConv held when the error
            // occurred.
            return dConv;
        }
    }
}

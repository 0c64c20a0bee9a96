/*
 * Event handlers for the pressure and temperature inputs of the sizing form. They keep text boxes,
 * unit combos, the service-condition row of the line-item dataset and several derived results in
 * step with each other. Each value handler keeps the last value and unit in shared arrays
 * (oldPressureValue/oldPressureUnit, s_tempOldValue/s_tempOldUnit,
 * oldBackPressureValue/oldBackPressureUnit). It compares new text against that value converted
 * into the current unit, so a real edit clears the required area while a unit change does not. The
 * unit-combo handlers convert the displayed number and only then record the new unit. The Leave
 * handlers check ranges in psig or °F and recompute Z, steam saturation and the valve model list.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using QuaroDor;
using FarPoint.Win.Spread;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every keystroke in the set-pressure box. It clears the required area on a real
        /// edit, updates the required-field label, stores the value, recomputes overpressure and,
        /// for two-phase fluid, may fill in the specific gravity.
        /// </summary>
        private void txtSetPress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Skips all processing while values are being pushed in from the multivalve path,
                // so those writes neither clear results nor store values.
                if (clsGlobalVariables.isFromMultivalve == true) return;
                if (cboSetPUOM.SelectedValue != null)
                {
                    // The stored old value is converted from its old unit to bar a and then into
                    // the currently selected unit, rounded to 3 decimals, and compared as a string
                    // with the box. After a unit switch, the unit handler has already written
                    // exactly this string, so nothing is cleared. A typed change such as "100" to
                    // "100.5" differs and clears the area. The comparison is textual, so "100.0"
                    // against "100" also counts as a change.
                    if (System.Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldPressureValue[(int)PressureStrings.SetPress], oldPressureUnit[(int)PressureStrings.SetPress]), cboSetPUOM.SelectedValue.ToString()), 3).ToString() != txtSetPress.Text)
                    {
                        ClearRequiredArea();
                        if (cboFluidType.Text.ToUpper() == "STEAM")
                        {
                            // For steam, the saturation temperature depends on set pressure, so it
                            // is recomputed as soon as the pressure really changes.
                            SatTempCalculation();
                        }
                    }
                }
                // An empty box shows the label in red with a leading asterisk to mark the field as
                // required. Any text restores the black label, whose leading spaces keep the
                // caption aligned.
                if (!string.IsNullOrEmpty(txtSetPress.Text))
                {
                    label35.ForeColor = Color.Black;
                    label35.Text = "   Set Pressure";
                }
                else
                {
                    label35.Text = "* Set Pressure";
                    label35.ForeColor = Color.Red;
                }
                if (txtSetPress.Text.Trim() != "-" & txtSetPress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtSetPress.Text, "SetPress");
                    if (txtSetPress.Text.Trim() != string.Empty)
                    {
                        // Stores the value in the current unit; together with oldPressureUnit,
                        // this is the baseline the next keystroke or unit change compares against.
                        oldPressureValue[(int)PressureStrings.SetPress] = Convert.ToDouble(txtSetPress.Text);
                    }
                    CalculateOverPressure();
                }
                // For two-phase fluid with a second density present, a specific gravity is
                // computed and rounded to 3 decimals.
                if (cboFluidType.Text == "Two-Phase" && !string.IsNullOrEmpty(txtDensity2.Text))
                {
                    double r = System.Math.Round(Calculate_Specific_gravity(), 3);
                    // The computed gravity is only written into an empty box, never over a user's
                    // entry, and only when both set pressure and relieving temperature are present
                    // and the result is not 0.
                    if (r != 0 && txtSpecificGravity.Text.Trim() == "" && txtSetPress.Text.Trim() != "" && txtRelievTemp.Text.Trim() != "")
                    {
                        txtSpecificGravity.Text = r.ToString();

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user with the handler name appended and also written to
                // the error log, so a bad keystroke never escapes the event.
                frmMsgBox.Show(ex.Message + "txtSetPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSetPress_TextChanged");
            }
        }

        /// <summary>
        /// Stores overpressure into the service conditions on each keystroke, skipping the partial
        /// inputs "-" and ".".
        /// </summary>
        private void txtOverPress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtOverPress.Text.Trim() != "-" & txtOverPress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtOverPress.Text, "OverPress");
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOverPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtOverPress_TextChanged");
            }
        }

        /// <summary>
        /// Same change-detection pattern as set pressure, using the operating-pressure slot. It
        /// also recomputes compressibility once both the operating pressure and operating
        /// temperature units are selected.
        /// </summary>
        private void txtOperatePress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboOpPressUOM.SelectedValue != null)
                {
                    if (System.Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldPressureValue[(int)PressureStrings.OperatePress], oldPressureUnit[(int)PressureStrings.OperatePress]), cboOpPressUOM.SelectedValue.ToString()), 3).ToString() != txtOperatePress.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtOperatePress.Text.Trim() != "-" & txtOperatePress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtOperatePress.Text, "OperatingPress");
                    if (txtOperatePress.Text != string.Empty)
                    {
                        oldPressureValue[(int)PressureStrings.OperatePress] = Convert.ToDouble(txtOperatePress.Text);
                    }
                    // Compressibility needs both the pressure unit and the temperature unit to
                    // interpret the operating inputs, so it is skipped until both combos have a
                    // selection.
                    if (cboOpPressUOM.SelectedValue != null && cboOperateUOM.SelectedValue != null)
                    {
                        Calculate_Compressibility();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOperatePress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtOperatePress_TextChanged");
            }
        }

        /// <summary>
        /// Runs when focus leaves the set-pressure box. It normalises the decimal text, recomputes
        /// Z, checks the range in psig and, for steam, derives saturation temperature and may raise
        /// the relieving temperature. With no-service-conditions mode on, it also reloads the valve
        /// model list. Unlike the TextChanged handlers, exceptions are rethrown to the caller.
        /// </summary>
        private void txtSetPress_Leave(object sender, EventArgs e)
        {
            try
            {
                textboxCheckdecimalonLeave(sender, e);
                // Z needs both set pressure and relieving temperature, so it is only recalculated
                // when both boxes hold text.
                if (!string.IsNullOrEmpty(txtSetPress.Text) && !string.IsNullOrEmpty(txtRelievTemp.Text))
                {
                    Calculate_Z();
                }
                // Range checks are skipped while the service conditions are being cleared, so
                // emptying the form raises no prompts.
                if (txtSetPress.Text != string.Empty && !bFromClearServiceConditions)
                {
                    double newvalue;
                    newvalue = Convert.ToDouble(txtSetPress.Text);
                    dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(newvalue, cboSetPUOM.SelectedValue.ToString());
                    // The range test uses the psig value rounded to a whole number, so 14.6 psig
                    // rounds to 15 and is accepted while 14.4 rounds to 14 and is rejected.
                    double setPressure = System.Math.Round(dPressureInPSIG);
                    if (setPressure < 15)
                    {
                        frmMsgBox.Show("Please enter set Pressure Greater than or equal to 15 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        txtSetPress.Focus();
                        // An out-of-range value returns at once after refocusing the box, so the
                        // steam saturation and valve-model steps below do not run on that value.
                        return;
                    }
                    else
                    {
                        // The upper limit depends on the fluid type: 6173 psig for every fluid
                        // type value except 3, and 600 psig when the selected value is 3.
                        if (Convert.ToInt32(cboFluidType.SelectedValue) != 3)
                        {
                            if (setPressure > 6173)
                            {
                                frmMsgBox.Show("Please enter set Pressure less than or equal to 6173 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                txtSetPress.Focus();
                                return;
                            }
                        }
                        else
                        {
                            if (Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                            {
                                if (setPressure > 600)
                                {
                                    frmMsgBox.Show("Please enter set Pressure less than or equal to 600 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    txtSetPress.Focus();
                                    return;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // With an empty box, or while clearing, the stored psig value falls back to
                    // 15, the lowest accepted set pressure.
                    dPressureInPSIG = 15;
                }
                if (cboFluidType.Text.ToUpper() == "STEAM" && txtSetPress.Text != "")
                {
                    double dSat = 0;
                    // The saturation lookup takes an absolute pressure, so atmospheric pressure is
                    // added to the gauge set pressure before it is converted to bar a and then to
                    // MPa a. The result is passed by reference into TBP.
                    var kpaBar = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSetPress.Text) + Convert.ToDouble(txtAtmPress.Text), cboSetPUOM.SelectedValue.ToString()), "MPa a");
                    var TBP = clsGlobalVariables.TBP(ref kpaBar);

                    // A TBP result of -99999 is treated as no result, leaving the saturation and
                    // relieving temperature boxes unchanged.
                    if (TBP != -99999)
                    {
                        // TBP returns kelvin. It is converted into the saturated-steam unit for
                        // display, then separately into the relieving unit, because the two combos
                        // can hold different units.
                        dSat = objclsUnitsConversion.convertTemperatureFromDegK(TBP, cboSatSteamUOM.SelectedValue.ToString());
                        txtSatSteam.Text = Math.Round(dSat, 3).ToString();
                        // With saturated steam checked, the relieving temperature is forced to the
                        // saturation temperature. Otherwise it is only raised to saturation when
                        // the entered value is below it, and an empty box is left alone.
                        if (chkSaturatedSteam.Checked == true)
                        {
                            dSat = objclsUnitsConversion.convertTemperatureFromDegK(TBP, cboRelievUOM.SelectedValue.ToString());                           
                            txtRelievTemp.Text = Math.Round(dSat, 3).ToString();
                        }
                        else
                        {
                            dSat = objclsUnitsConversion.convertTemperatureFromDegK(TBP, cboRelievUOM.SelectedValue.ToString());
                            if (txtRelievTemp.Text.Trim() != "" && Convert.ToDouble(txtRelievTemp.Text) < dSat)
                            {                              
                                txtRelievTemp.Text = Math.Round(dSat, 3).ToString();
                            }
                        }
                    }

                    // Recomputes the psig value rounded to 3 decimals, replacing the unrounded
                    // value set during validation.
                    double dNewValue = Convert.ToDouble(txtSetPress.Text);
                    dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(dNewValue, cboSetPUOM.SelectedValue.ToString());
                    dPressureInPSIG = Math.Round(dPressureInPSIG, 3);
                }
                // The valve model list is only refreshed outside data loading, in
                // no-service-conditions mode, and after the selection helper has been initialised.
                if (!IsDataLoading && chkNoServiceConditions.Checked && iquaroDorSelectionInitialize)
                {
                    int brandID = 0, fluidID = 0;
                    if (txtSetPress.Text != string.Empty)
                    {
                        // Every input to PopValveModel is converted to fixed units (psig, °F,
                        // square inches), and an empty box becomes 0.
                        double dNewValue = Convert.ToDouble(txtSetPress.Text);
                        dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(dNewValue, cboSetPUOM.SelectedValue.ToString());
                        dPressureInPSIG = Math.Round(dPressureInPSIG, 3);
                    }
                    else
                    {
                        dPressureInPSIG = 0;
                    }
                    if (txtRelievTemp.Text.Trim() != string.Empty)
                    {
                        double dNewValue = Convert.ToDouble(txtRelievTemp.Text);
                        dTemperatureInF = objUnitsConversion.ConvertTemperatureToDegF(dNewValue, cboRelievUOM.SelectedValue.ToString());
                        dTemperatureInF = Math.Round(dTemperatureInF, 3);
                    }
                    else
                    {
                        dTemperatureInF = 0;
                    }

                    if (txtPreliminaryArea.Text != "")
                    {
                        CalculatedOrificeArea = Convert.ToDouble(txtPreliminaryArea.Text);
                    }
                    else
                    {
                        CalculatedOrificeArea = 0;
                    }
                    // The preliminary area is converted from the unit in the required-area combo
                    // into inches; with an empty box, 0 is passed through the conversion.
                    CalculatedOrificeArea = objUnitsConversion.ConvertAreaToInches(CalculatedOrificeArea, cboRequiredArea.SelectedValue.ToString());
                    if (cboFluidType.DataSource != null)
                        fluidID = Convert.ToInt32(cboFluidType.SelectedValue);

                    // The shared selection object is created on first use before its PopValveModel
                    // method is called.
                    if (clsObjectClass.objclquaroDorSelectionHSPRV == null)
                    {
                        clsObjectClass.clquaroDorSelectionHSPRV_Instance();
                    }
                    if (c1Combo1.DataSource != null)
                        brandID = Convert.ToInt32(c1Combo1.SelectedValue);
                    clsObjectClass.objclquaroDorSelectionHSPRV.PopValveModel(Convert.ToInt32(cboBrand.SelectedValue.ToString()), ref c1Combo1, dTemperatureInF, dPressureInPSIG, CalculatedOrificeArea, fluidID);

                    FindInCombo(ref c1Combo1, brandID);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Vapor-pressure counterpart of the set-pressure handler for two-phase service, using the
        /// VaporPressure slots for change detection. Its label (lblMolecularWeight) is reused for
        /// the vapor-pressure caption and required marker.
        /// </summary>
        private void txtVaporPressure_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (clsGlobalVariables.isFromMultivalve == true) return;

                if (cboVaporPressureTwoPhase.SelectedValue != null)
                {
                    if (System.Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldPressureValue[(int)PressureStrings.VaporPressure], oldPressureUnit[(int)PressureStrings.VaporPressure]), cboVaporPressureTwoPhase.SelectedValue.ToString()), 3).ToString() != txtVaporPressure.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (!string.IsNullOrEmpty(txtVaporPressure.Text))
                {
                    lblMolecularWeight.ForeColor = Color.Black;
                    lblMolecularWeight.Text = "Vapor Pressure";
                }
                else
                {
                    lblMolecularWeight.Text = "* Vapor Pressure";
                    lblMolecularWeight.ForeColor = Color.Red;
                }
                if (txtVaporPressure.Text.Trim() != "-" & txtVaporPressure.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtVaporPressure.Text, "VaporPressure_Tphase");
                    if (txtVaporPressure.Text.Trim() != string.Empty)
                    {
                        oldPressureValue[(int)PressureStrings.VaporPressure] = Convert.ToDouble(txtVaporPressure.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtVaporPressure_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtVaporPressure_TextChanged");
            }
        }

        /// <summary>
        /// Converts the saturated-steam temperature when its unit changes and records the new unit
        /// in the dataset and in s_tempOldUnit.
        /// </summary>
        private void cboSatSteamUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboSatSteamUOM.Text != string.Empty)
                {
                    s_tempNewUnit = cboSatSteamUOM.SelectedValue.ToString();
                }
                // The unit is written to the service-condition row at index
                // ServiceConditions.DataStructure only when not loading, so loading a record does
                // not write back over its own stored unit.
                if (cboSatSteamUOM.Text != string.Empty && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["SatTempUOM"] = cboSatSteamUOM.SelectedValue;
                }
                // Conversion needs both units; on the first selection the old unit is still null,
                // so the text is left as is and only the unit is recorded.
                if (s_tempNewUnit != null && s_tempOldUnit[(int)Units.SatTemp] != null && txtSatSteam.Text != string.Empty)
                {
                    s_tempOldValue[(int)Values.SatTemp] = Convert.ToDouble(txtSatSteam.Text);
                    // Rewriting the text fires txtSatSteam_TextChanged while s_tempOldUnit still
                    // holds the old unit. That handler then computes the same rounded string, so
                    // the unit switch is not taken as an edit. For example, 100 in Celsius becomes
                    // 212 in Fahrenheit, and both sides yield "212".
                    txtSatSteam.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtSatSteam.Text.ToString()), s_tempOldUnit[(int)Units.SatTemp], s_tempNewUnit), 3).ToString();
                }
                // Recording the new unit must come after the conversion above; doing it first
                // would make the text handler convert from the new unit and clear the required
                // area.
                s_tempOldUnit[(int)Units.SatTemp] = s_tempNewUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSatSteamUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSatSteamUOM_TextChanged");
            }
        }

        /// <summary>
        /// Relieving-temperature unit change. It first passes the unit to SetTemperatureUOM, then
        /// saves it to the dataset, converts the displayed value, and records the unit and the
        /// converted value as the new baseline.
        /// </summary>
        private void cboRelievUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboRelievUOM.SelectedValue != null && !IsDataLoading)
                {
                    SetTemperatureUOM(cboRelievUOM.SelectedValue.ToString());
                }
                if (cboRelievUOM.Text != string.Empty)
                {
                    s_tempNewUnit = cboRelievUOM.SelectedValue.ToString();
                }
                if (cboRelievUOM.Text != string.Empty && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["RelievingTempUOM"] = cboRelievUOM.SelectedValue;
                }
                if (s_tempNewUnit != null && s_tempOldUnit[(int)Units.RelievTemp] != null && txtRelievTemp.Text.Trim() != string.Empty)
                {
                    txtRelievTemp.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtRelievTemp.Text.ToString()), s_tempOldUnit[(int)Units.RelievTemp], s_tempNewUnit), 3).ToString();
                }
                s_tempOldUnit[(int)Units.RelievTemp] = s_tempNewUnit;
                if (txtRelievTemp.Text.Trim() != "")
                {
                    // The baseline value is stored after conversion, so it is already in the new
                    // unit that was just recorded.
                    s_tempOldValue[(int)Values.RelievTemp] = Convert.ToDouble(txtRelievTemp.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboRelievUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboRelievUOM_TextChanged");
            }
        }

        /// <summary>
        /// Operating-temperature unit change. It takes the new unit from the combo's text rather
        /// than its SelectedValue, and that text is what gets passed to ConvertTemperature and
        /// stored as the old unit.
        /// </summary>
        private void cboOperateUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboOperateUOM.Text) && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["OperatingTempUOM"] = cboOperateUOM.SelectedValue;
                }

                if (cboOperateUOM.Text != string.Empty)
                {
                    s_tempNewUnit = cboOperateUOM.Text;
                }
                // The value is saved as the baseline before conversion, while the old unit is
                // still recorded, so the text handler's comparison converts it from the old unit
                // into the new one.
                if (s_tempNewUnit != null && s_tempOldUnit[(int)Units.OperateTemp] != null && txtOperateTemp.Text != string.Empty)
                {
                    s_tempOldValue[(int)Values.OperateTemp] = Convert.ToDouble(txtOperateTemp.Text);
                    txtOperateTemp.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtOperateTemp.Text.ToString()), s_tempOldUnit[(int)Units.OperateTemp], s_tempNewUnit), 3).ToString();
                }
                s_tempOldUnit[(int)Units.OperateTemp] = s_tempNewUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboOperateUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboOperateUOM_TextChanged");
            }
        }

        /// <summary>
        /// Minimum design temperature unit change. It follows the same save, convert, record order
        /// as the operating-temperature handler, using the combo text as the unit.
        /// </summary>
        private void cboMinDesUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboMinDesUOM.Text) && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["MinDesignTempUOM"] = cboMinDesUOM.SelectedValue;
                }

                if (cboMinDesUOM.Text != string.Empty)
                {
                    s_tempNewUnit = cboMinDesUOM.Text;
                }
                if (s_tempNewUnit != null && s_tempOldUnit[(int)Units.MinDesTemp] != null && txtMinDesignTemp.Text != string.Empty)
                {
                    s_tempOldValue[(int)Values.MinDesTemp] = Convert.ToDouble(txtMinDesignTemp.Text);
                    txtMinDesignTemp.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtMinDesignTemp.Text.ToString()), s_tempOldUnit[(int)Units.MinDesTemp], s_tempNewUnit), 3).ToString();
                }
                s_tempOldUnit[(int)Units.MinDesTemp] = s_tempNewUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboMinDesUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboMinDesUOM_TextChanged");
            }
        }

        /// <summary>
        /// Maximum design temperature unit change. It mirrors the minimum design handler on the
        /// MaxDesTemp slots.
        /// </summary>
        private void cboMaxDesUOM_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboMaxDesUOM.Text) && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["MaxDesignTempUOM"] = cboMaxDesUOM.SelectedValue;
                }

                if (cboMaxDesUOM.Text != string.Empty)
                {
                    s_tempNewUnit = cboMaxDesUOM.Text;
                }
                if (s_tempNewUnit != null && s_tempOldUnit[(int)Units.MaxDesTemp] != null && txtMaxDesignTemp.Text != string.Empty)
                {
                    s_tempOldValue[(int)Values.MaxDesTemp] = Convert.ToDouble(txtMaxDesignTemp.Text);
                    txtMaxDesignTemp.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtMaxDesignTemp.Text.ToString()), s_tempOldUnit[(int)Units.MaxDesTemp], s_tempNewUnit), 3).ToString();
                }
                s_tempOldUnit[(int)Units.MaxDesTemp] = s_tempNewUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboMaxDesUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboMaxDesUOM_TextChanged");
            }
        }


        /// <summary>
        /// Stores the saturated-steam temperature on each keystroke and clears the required area
        /// only when the text differs from the stored value converted into the current unit.
        /// </summary>
        private void txtSatSteam_TextChanged(object sender, System.EventArgs e)
        {
            try
            {

                // An empty box is not compared, so deleting the value does not by itself clear the
                // required area.
                if (cboSatSteamUOM.SelectedValue != null && txtSatSteam.Text.Trim() != "")
                {
                    if (System.Math.Round(objclsUnitsConversion.ConvertTemperature(s_tempOldValue[(int)Values.SatTemp], s_tempOldUnit[(int)Units.SatTemp], cboSatSteamUOM.SelectedValue.ToString()), 3).ToString() != txtSatSteam.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtSatSteam.Text.Trim() != "-" & txtSatSteam.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtSatSteam.Text, "SatTemp");
                    if (txtSatSteam.Text.Trim() != string.Empty)
                    {
                        s_tempOldValue[(int)Values.SatTemp] = Convert.ToDouble(txtSatSteam.Text);
                    }
                }

            }
            catch (Exception ex)
            {

                frmMsgBox.Show(ex.Message + "txtSatSteam_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSatSteam_TextChanged");
            }
        }

        /// <summary>
        /// Relieving-temperature keystroke handler. It does change detection against the RelievTemp
        /// slots, updates the required marker and may fill the two-phase specific gravity. It
        /// stores the value only after those steps.
        /// </summary>
        private void txtRelievTemp_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboRelievUOM.SelectedValue != null)
                {
                    // Unlike the other temperature handlers, an empty box is also compared here.
                    // The converted old value never matches an empty string, so clearing the box
                    // clears the required area.
                    if (System.Math.Round(objclsUnitsConversion.ConvertTemperature(s_tempOldValue[(int)Values.RelievTemp], s_tempOldUnit[(int)Units.RelievTemp], cboRelievUOM.SelectedValue.ToString()), 3).ToString() != txtRelievTemp.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (!string.IsNullOrEmpty(txtRelievTemp.Text))
                {
                    label34.ForeColor = Color.Black;
                    label34.Text = "   Relieving";
                }
                else
                {
                    label34.Text = "  *Relieving";
                    label34.ForeColor = Color.Red;
                }
               
                // Relieving temperature is an input to the two-phase specific gravity, so the same
                // fill-only-if-empty rule as in the set-pressure handler applies here.
                if (cboFluidType.Text == "Two-Phase" && !string.IsNullOrEmpty(txtDensity2.Text))
                {
                    double r = System.Math.Round(Calculate_Specific_gravity(), 3);

                    if (r != 0 && txtSpecificGravity.Text.Trim() == "" && txtSetPress.Text.Trim() != "" && txtRelievTemp.Text.Trim() != "")
                    {
                        txtSpecificGravity.Text = r.ToString();

                    }
                }
                if (txtRelievTemp.Text.Trim() != "-" & txtRelievTemp.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtRelievTemp.Text, "RelievingTemp");
                    if (txtRelievTemp.Text.Trim() != string.Empty)
                    {
                        s_tempOldValue[(int)Values.RelievTemp] = Convert.ToDouble(txtRelievTemp.Text);
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtRelievTemp_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtRelievTemp_TextChanged");
            }
        }

        /// <summary>
        /// Minimum design temperature keystroke handler: change detection against the MinDesTemp
        /// slots, then storage of the value while partial "-" or "." input is skipped.
        /// </summary>
        private void txtMinDesignTemp_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (cboMinDesUOM.SelectedValue != null && txtMinDesignTemp.Text.Trim() != "")
                {
                    if (System.Math.Round(objclsUnitsConversion.ConvertTemperature(s_tempOldValue[(int)Values.MinDesTemp], s_tempOldUnit[(int)Units.MinDesTemp], cboMinDesUOM.SelectedValue.ToString()), 3).ToString() != txtMinDesignTemp.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtMinDesignTemp.Text.Trim() != "-" & txtMinDesignTemp.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtMinDesignTemp.Text, "MinDesignTemp");
                    if (txtMinDesignTemp.Text != string.Empty)
                    {
                        s_tempOldValue[(int)Values.MinDesTemp] = Convert.ToDouble(txtMinDesignTemp.Text);
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinDesignTemp_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtMinDesignTemp_TextChanged");
            }
        }

        /// <summary>
        /// Maximum design temperature keystroke handler: same pattern as the minimum, using the
        /// MaxDesTemp slots.
        /// </summary>
        private void txtMaxDesignTemp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMaxDesUOM.SelectedValue != null && txtMaxDesignTemp.Text.Trim() != "")
                {
                    if (System.Math.Round(objclsUnitsConversion.ConvertTemperature(s_tempOldValue[(int)Values.MaxDesTemp], s_tempOldUnit[(int)Units.MaxDesTemp], cboMaxDesUOM.SelectedValue.ToString()), 3).ToString() != txtMaxDesignTemp.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtMaxDesignTemp.Text.Trim() != "-" & txtMaxDesignTemp.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtMaxDesignTemp.Text, "MaxDesignTemp");
                    if (txtMaxDesignTemp.Text != string.Empty)
                    {
                        s_tempOldValue[(int)Values.MaxDesTemp] = Convert.ToDouble(txtMaxDesignTemp.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxDesignTemp_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtMaxDesignTemp_TextChanged");
            }
        }

        /// <summary>
        /// Operating temperature keystroke handler. After storing the value it recomputes
        /// compressibility, which also depends on operating pressure, once both unit combos have a
        /// selection.
        /// </summary>
        private void txtOperateTemp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOperateUOM.SelectedValue != null && txtOperateTemp.Text.Trim() != "")
                {
                    if (System.Math.Round(objclsUnitsConversion.ConvertTemperature(s_tempOldValue[(int)Values.OperateTemp], s_tempOldUnit[(int)Units.OperateTemp], cboOperateUOM.SelectedValue.ToString()), 3).ToString() != txtOperateTemp.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtOperateTemp.Text.Trim() != "-" & txtOperateTemp.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtOperateTemp.Text, "OperatingTemp");
                    if (txtOperateTemp.Text != string.Empty)
                    {
                        s_tempOldValue[(int)Values.OperateTemp] = Convert.ToDouble(txtOperateTemp.Text);
                    }
                    if (cboOpPressUOM.SelectedValue != null && cboOperateUOM.SelectedValue != null)
                    {
                        Calculate_Compressibility();
                    }
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOperateTemp_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtOperateTemp_TextChanged");
            }

        }

        /// <summary>
        /// Runs when focus leaves the relieving-temperature box. It normalises the text, replaces a
        /// value rejected by TemperatureValidation with the saturation temperature, converts it to
        /// °F, recomputes Z and checks the range. It stores the value only when no prompt was
        /// shown.
        /// </summary>
        private void txtRelievTemp_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
           
            if (!string.IsNullOrEmpty(txtRelievTemp.Text))
            {
                if (!TemperatureValidation(txtRelievTemp.Text))
                {
                    // A value that fails TemperatureValidation is replaced by the saturation
                    // temperature in the relieving unit, rounded to 3 decimals, and focus is
                    // returned to the box.
                    txtRelievTemp.Text = Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3).ToString();
                    txtRelievTemp.Focus();
                }
                
                double newvalue;
                newvalue = Convert.ToDouble(txtRelievTemp.Text);
                dTemperatureInF = objUnitsConversion.ConvertTemperatureToDegF(newvalue, cboRelievUOM.SelectedValue.ToString());
                dTemperatureInF = Math.Round(dTemperatureInF, 3);
                if (!string.IsNullOrEmpty(txtSetPress.Text))
                {
                    // Z uses both set pressure and relieving temperature, so it is only
                    // recalculated when the set pressure is present too.
                    Calculate_Z();
                }
                
            }
            else
            {
                dTemperatureInF = 0;
            }
            if (txtRelievTemp.Text != string.Empty && !bFromClearServiceConditions)
            {
                // The range check uses the °F value rounded to a whole number, so -450.4 rounds to
                // -450 and passes, while 1000.6 rounds to 1001 and is rejected.
                double Temperature = Math.Round(dTemperatureInF);
                if (Temperature < -450)
                {
                    frmMsgBox.Show("Please enter Relieving Temperature Greater than or equal to -450 F.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    txtRelievTemp.Focus();
                    return;
                }
                else
                {
                    if (Temperature > 1000)
                    {
                        frmMsgBox.Show("Please enter Relieving Temperature less than or equal to 1000 F.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        txtRelievTemp.Focus();
                        return;
                    }
                }
            }
            // Reached only when the value is in range, the box is empty, or the form is being
            // cleared, because each out-of-range prompt returns first.
            InsertTxtValueToServiceCondition(txtRelievTemp.Text, "RelievingTemp");
        }

        /// <summary>
        /// A saturated-steam temperature that fails TemperatureValidation is blanked and refocused
        /// instead of being corrected.
        /// </summary>
        private void txtSatSteam_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
            if (!TemperatureValidation(txtSatSteam.Text))
            {
                txtSatSteam.Text = "";
                txtSatSteam.Focus();
            }
        }

        /// <summary>
        /// Built-up back pressure unit change. It passes the unit to SetBackPressureUOM, saves it
        /// to the dataset, converts the built-up and inlet-loss values through bar a into the new
        /// unit, and records it as the old unit.
        /// </summary>
        private void cboBuiltUp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboBuiltUp.Text) && !IsDataLoading)
                {
                    if (cboBuiltUp.SelectedValue != null)
                    {
                        SetBackPressureUOM(cboBuiltUp.SelectedValue.ToString());
                    }

                    clsAttributeInfo.dsLineItem.Tables[(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName)].Rows[(int)(ServiceConditions.DataStructure)]["BuiltUpBackPressureUOM"] = cboBuiltUp.SelectedValue;
                }

                if (cboBuiltUp.Text != string.Empty)
                {
                    // The new unit is kept on objHydroPRVParameters.PcfUnit, which serves as both
                    // the conversion target here and the value recorded as the old unit
                    // afterwards.
                    objHydroPRVParameters.PcfUnit = cboBuiltUp.SelectedValue.ToString();
                }
                if (objHydroPRVParameters.PcfUnit != null && oldBackPressureUnit[(int)BackPressureStrings.Buildup] != null && txtBuildup.Text != string.Empty)
                {
                    oldBackPressureValue[(int)BackPressureStrings.Buildup] = Convert.ToDouble(txtBuildup.Text);
                    txtBuildup.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtBuildup.Text), oldBackPressureUnit[(int)BackPressureStrings.Buildup]), objHydroPRVParameters.PcfUnit), 3).ToString();
                    // Inlet loss is converted from the built-up old unit, so it is assumed to
                    // share that unit. An empty value or a literal "0" is left unconverted.
                    if (txtInletLoss.Text != "" && txtInletLoss.Text != "0")
                    {
                        txtInletLoss.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtInletLoss.Text), oldBackPressureUnit[(int)BackPressureStrings.Buildup]), objHydroPRVParameters.PcfUnit), 3).ToString();
                    }
                }
                // Recording the unit last keeps the old unit available for the conversions above.
                // On the first selection, with no old unit yet, the values are not converted.
                oldBackPressureUnit[(int)BackPressureStrings.Buildup] = objHydroPRVParameters.PcfUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboBuiltUp_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboBuiltUp_TextChanged");
            }
        }
    }
}

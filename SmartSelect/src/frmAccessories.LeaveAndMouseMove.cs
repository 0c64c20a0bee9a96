/*
 * Handles leave, mouse-move, row-style and text-change events for the accessories form, plus one
 * routine that fills a combo. The leave handlers do three things. They check the lockup valve set
 * pressure against the selected range in the line item's unit system. They raise the limit switch
 * quantity to a minimum. They colour quantity labels red when their box is empty. Mouse-move
 * handlers refresh tooltips from the current combo text or, for an "other" choice, from the
 * matching free-text box. The set-pressure check and the TextChanged handlers read row 0 of tables
 * in clsAttributeInfo.dsLineItem and do nothing while IsDataLoading is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;


namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        /// <summary>
        /// Checks the lockup valve set pressure when the box loses focus. A value outside the
        /// bounds tied to the selected range is rejected: a message is shown unless the main form's
        /// save node is active, the box is cleared and focus is sent back. An in-range value only
        /// resets the back colour to white.
        /// </summary>
        private void txtLockupValve_SetPressure_Leave(object sender, EventArgs e)
        {
            try
            {
                // The whole check is skipped while data is loading, while the main form is adding
                // a new item or creating a project, and when the model combo has no data source or
                // no selected text. This keeps fills done by code from raising prompts.
                if (
                    IsDataLoading == false && 
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded == false
                    && SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated == false &&
                    cboLockupValve_MfrModel.DataSource != null && cboLockupValve_MfrModel.SelectedText != "")
                {


                    // The model comparisons ignore case. A real model gets the range checks,
                    // "other" only gets the lone-minus check below, and "none" gets no check at
                    // all.
                    if (cboLockupValve_MfrModel.SelectedText.ToLower() != "other" && cboLockupValve_MfrModel.SelectedText.ToLower() != "none")
                    {
                        // An empty box is accepted here without a message; only a typed value is
                        // checked.
                        if (txtLockupValve_SetPressure.Text.Trim() != "")
                        {
                            // The bounds depend on the unit system in the UOM column of row 0 of
                            // the selection table. A UOM matching neither the English nor the
                            // metric value leaves the entry unchecked.
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) ==
                                clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                            {

                                // Range labels are compared exactly and each block is a separate
                                // if, so only the block whose label equals the selected text runs;
                                // an unlisted range text passes with no check. Example: range
                                // "30-60 psig" with entry "25" fails 25 >= 30, so the message is
                                // shown and the box is cleared.
                                if (cboLockupValve_Range.SelectedText == "30-60 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= 30
                                        && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= 60)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        // While the save node is active the message is suppressed,
                                        // but the value is still cleared and focus still returns.
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
											{
												// The localized range text is formatted with the
												// application's culture info, with the culture
												// symbol as the format argument.
												frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resSetPressureIsLimitedForRange30To60 + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),frmMsgBox.Buttons.OK,frmMsgBox.Icons.Info);
											}
                                        // Clearing and refocusing keeps the user in the box;
                                        // leaving it again re-runs this handler, and the now-empty
                                        // box passes the empty-text test.
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }

                                if (cboLockupValve_Range.SelectedText == "15-60 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= 15
                                        && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= 60)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
											{
												frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resSetPressureIsLimitedForRange15To60 + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),frmMsgBox.Buttons.OK,frmMsgBox.Icons.Info);
											}
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }

                                if (cboLockupValve_Range.SelectedText == "40-100 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= 40 &&
                                        Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= 100)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
											{
												frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resSetPressureIsLimitedForRange40To100 + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),frmMsgBox.Buttons.OK,frmMsgBox.Icons.Info);
											}
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }

                                // Under English units this barg range accepts 20.31 to 101
                                // inclusive rather than 1.4 to 7.
                                if (cboLockupValve_Range.SelectedText == "1.4-7 barg")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= 20.31 &&
                                        Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= 101)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
											{
												frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resSetPressureIsLimitedForRange2031To101  + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),frmMsgBox.Buttons.OK,frmMsgBox.Icons.Info);
											}
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }
                            }
                            else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) ==
                                     clsGlobalVariables.objclsGlobalVariables.G_strMetric)
                            {

                                // Metric bounds are given per range label: "1.4-7 barg" accepts
                                // 1.4 to 7, "30-60 psig" 2 to 4, "15-60 psig" 1 to 4 and "40-100
                                // psig" 2.7 to 7. Example: range "40-100 psig" with entry "5"
                                // passes 5 >= 2.7 and 5 <= 7, so only the back colour is reset.
                                if (cboLockupValve_Range.SelectedText == "1.4-7 barg")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= (double)1.4
                                        && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= (double)7)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        // The metric messages are fixed English strings, not taken
                                        // from the resource file, and they are not
                                        // culture-formatted.
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
                                            frmMsgBox.Show("Set Pressure is limited for Range \n= 1.4 - 7 barg.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }


                                // Under metric units a psig label still selects a barg-scale bound
                                // of 2 to 4, so an entry of 45 is rejected here.
                                if (cboLockupValve_Range.SelectedText == "30-60 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= (double)2
                                        && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= (double)4)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
                                            frmMsgBox.Show("Set Pressure is limited for Range \n= 2 - 4 barg.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }


                                if (cboLockupValve_Range.SelectedText == "15-60 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= (double)1
                                        && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= (double)4)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
                                            frmMsgBox.Show("Set Pressure is limited for Range \n= 1 - 4 barg.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }

                                if (cboLockupValve_Range.SelectedText == "40-100 psig")
                                {
                                    if (!txtLockupValve_SetPressure.Text.Trim().Equals("-") && Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) >= 2.7 &&
                                        Convert.ToDouble(txtLockupValve_SetPressure.Text.Trim()) <= 7)
                                    {
                                        txtLockupValve_SetPressure.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive)
                                            frmMsgBox.Show("Set Pressure is limited for Range \n= 2.7 - 7 barg.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtLockupValve_SetPressure.Text = "";
                                        txtLockupValve_SetPressure.Focus();
                                    }
                                }
                            }
                        }
                    }
                    else if (cboLockupValve_MfrModel.SelectedText.ToLower() == "other")
                    {
                        // For an "other" model no range is known, so only a lone "-" is rejected;
                        // any other text, including non-numeric text, is kept as typed.
                        if (txtLockupValve_SetPressure.Text.Trim() != "" && txtLockupValve_SetPressure.Text.Trim().Equals("-"))
                        {
							frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,Resource.resEnterCorrectValueForSetPressure + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),frmMsgBox.Buttons.OK,frmMsgBox.Icons.Info);
                            txtLockupValve_SetPressure.Text = "";
                            txtLockupValve_SetPressure.Focus();
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks above, such as a failed number conversion or a
                // missing table or column, is reported with the handler name appended, and the box
                // keeps its text.
                frmMsgBox.Show(ex.Message + " frmAccessories : txtLockupValve_SetPressure_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Quantity boxes share one pattern. The label turns red when the trimmed text is empty and
        /// black otherwise, so a blank quantity stays visibly flagged after the user leaves it.
        /// </summary>
        private void txtSolenoidQty_Leave(object sender, EventArgs e)
        {
            if (txtSolenoidQty.Text.Trim() != string.Empty)
            {
                lblQty.ForeColor = Color.Black;
            }
            else
            {
                lblQty.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// On leaving the limit switch quantity, a quantity below two is raised to two when the
        /// actuation points value is 1. The order code is then regenerated from the
        /// manufacturer/model combo, and after that the label colour is set.
        /// </summary>
        private void txtLimitSwitchQty_Leave(object sender, EventArgs e)
        {
            if (txtLimitSwitchQty.Text != "")
            {
                int iLimitSwitchQty;
                // Convert.ToInt32 turns a null SelectedValue into 0, so no clamp happens when
                // nothing is selected; TryParse leaves non-integer text unchanged. Example: with
                // actuation value 1, "1", "0" or "-3" becomes "2", while "abc" stays as typed.
                if (Convert.ToInt32(cboLimitSwitch_ActuationPoints.SelectedValue) == 1 && int.TryParse(txtLimitSwitchQty.Text, out iLimitSwitchQty) && iLimitSwitchQty < 2)
                {
                    txtLimitSwitchQty.Text = "2";
                }
                // The order code is rebuilt on every leave with non-empty text, whether or not the
                // quantity was clamped.
                GenAccessoryOrderCode(cboLimitSwitch_MfrModel, "LimitSwitchMfr_OrderCode_Ref");
            }

            // This test trims while the one above does not, so whitespace-only text still runs the
            // order code step yet leaves the label red.
            if (txtLimitSwitchQty.Text.Trim() != string.Empty)
            {
                lblLimitSwitch_Qty.ForeColor = Color.Black;
            }
            else
            {
                lblLimitSwitch_Qty.ForeColor = Color.Red;
            }
        }

        private void txtLockupQty_Leave(object sender, EventArgs e)
        {
            if (txtLockupQty.Text.Trim() != string.Empty)
            {
                lblLockupQty.ForeColor = Color.Black;
            }
            else
            {
                lblLockupQty.ForeColor = Color.Red;
            }
        }

        private void txtVolBoosterQty_Leave(object sender, EventArgs e)
        {
            if (txtVolBoosterQty.Text.Trim() != string.Empty)
            {
                lblVolBoosterQty.ForeColor = Color.Black;
            }
            else
            {
                lblVolBoosterQty.ForeColor = Color.Red;
            }
        }

        private void txtVolTankQty_Leave(object sender, EventArgs e)
        {
            if (txtVolTankQty.Text.Trim() != string.Empty)
            {
                lblVolTankQty.ForeColor = Color.Black;
            }
            else
            {
                lblVolTankQty.ForeColor = Color.Red;
            }
        }

        private void txtAirSetQty_Leave(object sender, EventArgs e)
        {
            if (txtAirSetQty.Text.Trim() != string.Empty)
            {
                lblAirSetQty.ForeColor = Color.Black;
            }
            else
            {
                lblAirSetQty.ForeColor = Color.Red;
            }
        }

        private void txtPressControllerQty_Leave(object sender, EventArgs e)
        {
            if (txtPressControllerQty.Text.Trim() != string.Empty)
            {
                lblPressControllerQty.ForeColor = Color.Black;
            }
            else
            {
                lblPressControllerQty.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Tooltips are set on every mouse move so they follow the current selection. When the
        /// combo text equals G_sOtherDesc, compared without regard to case, the companion free-text
        /// box supplies the tooltip instead.
        /// </summary>
        private void cboPositioner_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPositioner_MfrModel, cboPositioner_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboPositioner_MfrModel.Text : txtPosMfrModelOther.Text);
        }

        private void cboPositioner_InputSignal_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPositioner_InputSignal, cboPositioner_InputSignal.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboPositioner_InputSignal.Text : txtPosInputSignalOther.Text);
        }

        private void cboPos_OnIncSignal_MouseMove(object sender, MouseEventArgs e)
        {
            // Combos with no "other" entry simply show their own text as the tooltip.
            supValvetooltip.SetToolTip(cboPos_OnIncSignal, cboPos_OnIncSignal.Text);
        }

        private void cboPositioner_Type_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPositioner_Type, cboPositioner_Type.Text);
        }

        private void cboPos_Gauges_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPos_Gauges, cboPos_Gauges.Text);
        }

        private void cboPos_Bypass_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPos_Bypass, cboPos_Bypass.Text);
        }

        private void cboPos_CamChar_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPos_CamChar, cboPos_CamChar.Text);
        }

        private void cboPos_PositionFeedback_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPos_PositionFeedback, cboPos_PositionFeedback.Text);
        }

        private void cboAirset_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboAirset_MfrModel, cboAirset_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboAirset_MfrModel.Text : txtAirSetMfrModelOther.Text);
        }

        private void cboAirset_Range_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboAirset_Range, cboAirset_Range.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboAirset_Range.Text : txtAirsetRangeOther.Text);
        }

        private void cboAirset_Filter_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboAirset_Filter, cboAirset_Filter.Text);
        }

        private void cboAirset_Gauge_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboAirset_Gauge, cboAirset_Gauge.Text);
        }

        private void cboTubing_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboTubing_MfrModel, cboTubing_MfrModel.Text);
        }

        private void cboTubing_Fittings_Matl_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboTubing_Fittings_Matl, cboTubing_Fittings_Matl.Text);
        }

        private void cboDataTag_Material_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboDataTag_Material, cboDataTag_Material.Text);
        }

        private void cboSolenoid_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSolenoid_MfrModel, cboSolenoid_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboSolenoid_MfrModel.Text : txtSolenoidMfrModelOther.Text);
        }

        private void cboSolenoid_Voltage_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSolenoid_Voltage, cboSolenoid_Voltage.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboSolenoid_Voltage.Text : txtSolenoidVoltageOther.Text);
        }

        private void cboLimitSwitch_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLimitSwitch_MfrModel, cboLimitSwitch_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboLimitSwitch_MfrModel.Text : txtSwitchMfrModelOther.Text);
        }

        private void cboLimitSwitch_ContactsRating_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLimitSwitch_ContactsRating, cboLimitSwitch_ContactsRating.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboLimitSwitch_ContactsRating.Text : txtSwitchContactOther.Text);
        }

        private void cboLimitSwitch_Type_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLimitSwitch_Type, cboLimitSwitch_Type.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboLimitSwitch_Type.Text : txtSwitchTypeOther.Text);
        }

        private void cboLimitSwitch_ActuationPoints_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLimitSwitch_ActuationPoints, cboLimitSwitch_ActuationPoints.Text);
        }

        private void cboLockupValve_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLockupValve_MfrModel, cboLockupValve_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboLockupValve_MfrModel.Text : txtLockupValveMfrModelOther.Text);
        }

        private void cboLockupValve_Range_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLockupValve_Range, cboLockupValve_Range.Text);
        }

        private void cboLockupValve_Connections_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLockupValve_Connections, cboLockupValve_Connections.Text);
        }

        private void cboVolumeBooster_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboVolumeBooster_MfrModel, cboVolumeBooster_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboVolumeBooster_MfrModel.Text : txtVolBoosterMfrModelOther.Text);
        }

        private void cboVolumeTank_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboVolumeTank_MfrModel, cboVolumeTank_MfrModel.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboVolumeTank_MfrModel.Text : txtVolTankMfrModelOther.Text);
        }

        private void cboPressController_MfrModel_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_MfrModel, cboPressController_MfrModel.Text);
        }

        private void cboPressController_Mode_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_Mode, cboPressController_Mode.Text);
        }

        private void cboPressController_InputSignal_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_InputSignal, cboPressController_InputSignal.Text);
        }

        private void cboPressController_Action_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_Action, cboPressController_Action.Text);
        }

        private void cboPressController_Output_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_Output, cboPressController_Output.Text);
        }

        private void cboPressController_Options_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_Options, cboPressController_Options.Text);
        }

        private void cboPressController_Mounting_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPressController_Mounting, cboPressController_Mounting.Text);
        }

        /// <summary>
        /// Runs for each row the positioner model list styles. Column 1 of that row is read as the
        /// part number and looked up through CheckGroupIdForSD. The group id it returns is passed
        /// with the event args to QDAttributs, which receives the combo by reference.
        /// </summary>
        private void cboPositioner_MfrModel_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            var sPartNo = "";
            var igroup = default(string);
            // CellText is read for the row being styled, so the lookup runs once per styled row
            // rather than once per list.
            sPartNo = cboPositioner_MfrModel.Columns[1].CellText(e.Row);
            igroup = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(107, 9, sPartNo);

            clsObjectClass.objfrmSizingSelection.QDAttributs(igroup, ref cboPositioner_MfrModel, e);
        }

        /// <summary>
        /// Follows the same styling path as the positioner list, with a different first argument to
        /// the group lookup.
        /// </summary>
        private void cboAirset_MfrModel_FetchRowStyle(object sender, C1.Win.C1List.FetchRowStyleEventArgs e)
        {
            var sPartNo = "";
            var igroup = default(string);
            sPartNo = cboAirset_MfrModel.Columns[1].CellText(e.Row);
            igroup = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(124, 9, sPartNo);

            clsObjectClass.objfrmSizingSelection.QDAttributs(igroup, ref cboAirset_MfrModel, e);
        }

        /// <summary>
        /// Fills the air set manufacturer/model combo for the current line item. The attribute, ID,
        /// table and link-table names are form-level fields, all set before PopulateCombo is
        /// called. The link table name is the attribute column name plus "_L", so a name "X" gives
        /// "X_L".
        /// </summary>
        public void FillAirSetMfrModelCombo()
        {
            try
            {
                // SetTableName runs first, before sSelectionTableName is used below to read the
                // line item.
                SetTableName();
                sAttributeColName = objAccAttributes.Airset_MfrModel;
                sAttributeIDColName = objAccAttributes.Airset_MfrModelID;

                sAttributeTableName = "Airset_MfrModel_Ref";
                sAttributeLinkTable = sAttributeColName + "_L";
                sAccMfrModel = "Brandid";
                iAttributeDependency = 0;

                // An empty ProductBrand falls back to the global default brand id; a DBNull value
                // also takes this path, since its ToString is empty.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "")
                {
                    PopulateCombo(clsGlobalVariables.objclsGlobalVariables.G_iBrandID, ref cboAirset_MfrModel);
                }
                else
                {
                    // The cast unboxes the stored value, so the column must hold an int; any other
                    // type throws InvalidCastException, which is caught and shown below.
                    PopulateCombo((int)clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"], ref cboAirset_MfrModel);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - FillAirSetMfrModelCombo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// A free-text change is saved only when it differs from the stored custom column in row 0
        /// of the accessories table and data is not loading. Loading, or setting the same text
        /// again, therefore neither marks the configuration changed nor saves a second time.
        /// </summary>
        private void txtTubingFittingMatl_TextChanged(object sender, EventArgs e)
        {

            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomTubing_Fittings_Matl"].ToString() != txtTubingFittingMatl.Text && !IsDataLoading)
            {
                // Both global flags are set before saving, so the configuration and the
                // accessories are flagged as changed even if the save fails.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboTubing_Fittings_Matl, objAccAttributes.Tubing_Fittings_Matl, txtTubingFittingMatl);
            }
        }

        private void txtTubingOther_TextChanged(object sender, EventArgs e)
        {
            // Same compare-then-save pattern as the fittings material box, against the
            // CustomTubing_MfrModel column.
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomTubing_MfrModel"].ToString() != txtTubingOther.Text && !IsDataLoading)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboTubing_MfrModel, objAccAttributes.Tubing_MfrModel, txtTubingOther);
            }
        }

        private void txtPositioner_Type_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_Type"].ToString() != txtPositioner_Type.Text && !IsDataLoading)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                // This save passes the attribute name as a literal string instead of a property of
                // objAccAttributes.
                SaveAccessoriesAttributes(ref cboPositioner_Type, "Positioner_Type", txtPositioner_Type);
            }
        }

        private void txtPositionerQty_Leave(object sender, EventArgs e)
        {
            // Same required-quantity colouring as the other quantity boxes, applied to the
            // positioner quantity label.
            if (txtPositionerQty.Text.Trim() != string.Empty)
            {
                lblPos_Quantity.ForeColor = Color.Black;
            }
            else
            {
                lblPos_Quantity.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// KeyData includes modifiers, so only plain Ctrl+V matches and Ctrl+Shift+V does not. The
        /// paste goes to whichever box raised the event, which must be a TextBox for the cast to
        /// give a usable reference.
        /// </summary>
        private void txtPartNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                (sender as TextBox).Paste();
            }
        }
    }
}

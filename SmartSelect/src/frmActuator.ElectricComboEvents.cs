/*
 * Event handlers for the actuator form turn user edits into stored line-item data and keep
 * dependent controls consistent. Key-press handlers screen numeric entry before it reaches the
 * air-pressure boxes. The text-changed handlers follow a common order: write the control's value
 * through SaveActuatorAttributes, rebuild any dependent combos through objActuator, copy the value
 * to the matching control on the sizing form, then reset line-item status 9 and recalculate the
 * price unless bIsActDataLoading is set. Most combo handlers return at once while IsCallTextchange
 * is set, so filling a list in code does not set off its own cascade. Every handler catches its
 * exceptions and shows them through frmMsgBox, with the handler's name appended to the message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.Classes;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region Events
        /// <summary>
        /// Screens each keystroke for the minimum required air pressure box. It builds the text as
        /// it would look after the key, then lets validateDecimal decide whether to reject it. The
        /// maximum pressure box uses the same rule with the same fixed arguments 3 and 2.
        /// </summary>
        private void txtMinReqAirPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int iKey = Convert.ToInt32(e.KeyChar);
                string sNewText;

                // With a selection, the typed character stands in for the selected text; otherwise
                // it goes in at the caret. For example, text "12" with the caret at 2 and key '5'
                // gives "125".
                if (txtMinReqAirPress.SelectionLength > 0)
                {
                    sNewText = txtMinReqAirPress.Text.Replace(txtMinReqAirPress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    sNewText = txtMinReqAirPress.Text.Insert(txtMinReqAirPress.SelectionStart, e.KeyChar.ToString());
                }
                // validateDecimal's result goes straight into Handled, so true swallows the key.
                // It gets both the candidate text and the current text, plus the caret position
                // and the raw character code.
                e.Handled = clsObjectClass.objCommon.validateDecimal(sNewText, txtMinReqAirPress.Text, txtMinReqAirPress.SelectionStart, 3, 2, (int)e.KeyChar, false);
                // Code 46 is '.', so a decimal point typed into an empty or blank box is always
                // blocked, whatever validateDecimal returned. A value therefore cannot start with
                // the point.
                if (iKey == 46 && txtMinReqAirPress.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // If anything above throws before Handled is assigned, Handled keeps its default
                // of false and the key is let through.
                frmMsgBox.Show(ex.Message + "txtMinReqAirPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Same keystroke screening as the minimum pressure box, using the same limits, applied to
        /// the maximum allowed air pressure box.
        /// </summary>
        private void txtMaxAllowAirPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int iKey = Convert.ToInt32(e.KeyChar);
                string sNewText;

                if (txtMaxAllowAirPress.SelectionLength > 0)
                {
                    sNewText = txtMaxAllowAirPress.Text.Replace(txtMaxAllowAirPress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    sNewText = txtMaxAllowAirPress.Text.Insert(txtMaxAllowAirPress.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(sNewText, txtMaxAllowAirPress.Text, txtMaxAllowAirPress.SelectionStart, 3, 2, (int)e.KeyChar, false);
                // Blocks a leading decimal point, as in the minimum pressure handler.
                if (iKey == 46 && txtMaxAllowAirPress.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAllowAirPress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Stores the new thrust, then rebuilds the actuator size list. The save runs first, so the
        /// stored thrust is already updated when the size list is queried.
        /// </summary>
        private void txtActThrust_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // bStaticComboChange is raised only around the save and lowered right after it, so
                // only SaveActuatorAttributes runs with the flag set.
                bStaticComboChange = true;
                // sColName is a form-level field, so it keeps holding "ActThrust" after this
                // handler returns.
                sColName = "ActThrust";
                // Sets the global actuator-changed flag so other parts of the program can see that
                // the actuator data was edited.
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtActThrust, sColName);
                bStaticComboChange = false;
                // SetInitialCondition's result is kept in the form-level sCondition field and
                // passed to popActSize as the filter.
                sCondition = SetInitialCondition();
                // A null on-increasing-signal selection is passed as 0, but actuator type and fail
                // position are converted straight from SelectedValue.
                objActuator.popActSize(ref cboActSize, sCondition, this.iValveModelID, System.Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, System.Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtActThrust_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Follows the thrust handler's save pattern but leaves the size list alone, so changing
        /// the maximum allowed thrust does not repopulate any combo.
        /// </summary>
        private void txtMaxAllowThrust_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bStaticComboChange = true;
                sColName = "MaxAllowThrust";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtMaxAllowThrust, sColName);
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAllowThrust_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Reformats the stroke box through setDecimalText when focus leaves it, rather than on
        /// every keystroke.
        /// </summary>
        private void txtStroke_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtStroke);
        }

        private void lblTorqueUOM_TextChanged(object sender, System.EventArgs e)
        {             
        }
        
        /// <summary>
        /// Rebuilds the two lists that depend on the input signal, then saves the choice. With no
        /// input signal selected, 0 is passed as the signal id.
        /// </summary>
        private void cboInputSignal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips everything, including the save, while the form is filling combos in code.
                if (IsCallTextchange)
                    return;
                objActuator.popActOnIncreasingSignal(ref cboOnIncreasingSignal, cboInputSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboInputSignal.SelectedValue), iValveModelID);
                // Position feedback also depends on actuator type, which likewise becomes 0 when
                // nothing is selected.
                objActuator.popActPositionFeedback(ref cboPositionFeedback, cboInputSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboInputSignal.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID);
                SaveActuatorAttributes(cboInputSignal, "InputSignal");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAllowThrust_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Drives the most dependent state of any handler here. A chosen power supply can
        /// repopulate the model list and always repopulates the stroke-time list. It then disables
        /// combos that cannot be filled, updates line-item status 2 and the invalid-selection
        /// label, sets the actuator code, and refreshes price. The guard sits outside the try, so
        /// it returns before any work.
        /// </summary>
        public void cboPowerSupply_TextChanged(object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                if (cboPowerSupply.SelectedValue != null)
                {
                    // Only these five valve models take their actuator model list from this
                    // handler. The stroke-time handler covers every other model.
                    if ((this.iValveModelID == 26) || (this.iValveModelID == 27) || (iValveModelID == 18) || (iValveModelID == 14) || (iValveModelID == 16))
                    {
                        if (System.Convert.ToInt32(cboActuatorType.SelectedValue) != 15)
                        {
                            // The filter is the four condition fragments joined in this order:
                            // initial, fail position, size, spring number. The size and actuator
                            // type are also passed as display text, not ids.
                            objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((Control)this.cboActSize).Text, ((Control)cboActuatorType).Text, this.iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                        }
                     }

                    // The stroke-time list is rebuilt for every valve model once a power supply is
                    // chosen. It uses the model selection that may have just been refreshed above,
                    // with any null selection passed as 0.
                    objActuator.PopStrokeTime(ref cboActSrokeTime, "", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), this.iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue), cboActuatorModel.SelectedValue == null ? 0 :Convert.ToInt32(cboActuatorModel.SelectedValue));

                    if (cboActuatorType.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) != 29)
                        {
                            // If either this form or the sizing form has no stroke time selected,
                            // model and ECU are disabled here and the model is disabled on the
                            // sizing form. Actuator type 29 is exempt from this rule.
                            if (cboActSrokeTime.SelectedValue == null ||  clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedValue == null)
                            {
                                objActuator.DisableCombo(ref cboActuatorModel);
                                objActuator.DisableCombo(ref cboECU);
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                            }
                        }
                    }

                    // The status logic below runs only when the sizing form is not loading, the
                    // values do not come from the selection, the active form is 1 or 2, and none
                    // of this form's four load or suppress flags is set.
                    if (clsObjectClass.objfrmSizingSelection.IsDataLoading == false && clsGlobalVariables.objclsGlobalVariables.bPopFromSelection == false)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                        {
                            if (!bStopMsgForClassChange && !bInLoadData && binLoadSaveData == false && bIsActDataLoading == false)
                            {
                                // Actuator types 12 and 14 can be marked invalid here. This
                                // happens when a power supply is chosen but neither a stroke time
                                // nor a model is selected. Status 2 is then set to 0, the
                                // invalid-selection label is shown and ECU is disabled.
                                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14)
                                {
                                    if (cboPowerSupply.SelectedValue != null && cboActSrokeTime.SelectedValue == null && cboActuatorModel.SelectedValue == null)
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);  //(Control Actuator)
                                        txtInvalidSelection.Visible = true;
                                        objActuator.DisableCombo(ref cboECU);
                                    }
                                    else if ((cboECU.DataSource == null) || (cboECU.SelectedValue == null) || (this.iValveModelID != 18) || (Convert.ToUInt16(cboECU.SelectedValue) == 0x65))
                                    {
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                        {
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);  //(Control Actuator)
                                        }
                                        txtInvalidSelection.Visible = false;
                                    }
                                }
                                else
                                {
                                    // For all other actuator types there is no invalid case. Only
                                    // the same four-way ECU test decides whether to mark the
                                    // selection valid.
                                    if ((cboECU.DataSource == null) || (cboECU.SelectedValue == null) || (this.iValveModelID != 18) || Convert.ToUInt16(cboECU.SelectedValue) == 0x65)
                                    {
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                        {
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);  //(Control Actuator)
                                        }
                                        txtInvalidSelection.Visible = false;
                                    }
                                }
                            }
                        }
                    }

                    // The actuator code is recomputed only for product type 101, or for product
                    // type 102 when it is a control valve with product.
                    if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101))
                    {
                        SetActCode(iValveModelID);
                    }
                    // Resets status 9 to 0 and recalculates the line-item total, except while
                    // actuator data is being loaded.
                    if (bIsActDataLoading == false)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                    }                    
                }

                // This save sits outside the selected-value check, so it also runs when the power
                // supply has been cleared.
                SaveActuatorAttributes(cboPowerSupply, "ActPowerSupply");

                if (cboPowerSupply.SelectedValue != null)
                {
                    // Copies only a non-null selection to the sizing form, so clearing this combo
                    // leaves the sizing form's power supply as it was.
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedValue = cboPowerSupply.SelectedValue;                  
                }

                // Brand 3 has one extra rule. With actuator type 29 and plug type 112, model and
                // ECU end up disabled even if the steps above enabled them.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    if (cboActuatorType.SelectedValue != null)
                    {
                        if ((int)cboActuatorType.SelectedValue == 29)
                        {
                            // PlugType comes from the first row of the selection table. A value
                            // whose text is empty, which includes DBNull, counts as 0. An empty
                            // table throws here and is reported by the catch.
                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]) == 112)
                            {
                                objActuator.DisableCombo(ref cboActuatorModel);
                                objActuator.DisableCombo(ref cboECU);
                            }
                        }
                    }
                        
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboPowerSupply_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

         /// <summary>
         /// Fills the actuator model list from the chosen stroke time, or disables the combos that
         /// depend on it when the stroke time is cleared. It then saves the value and copies it to
         /// the sizing form.
         /// </summary>
         public void cboActSrokeTime_TextChanged(object sender, EventArgs e)
        {
             try
             {
                 if (IsCallTextchange)
                     return;

                 if (cboActSrokeTime.SelectedValue != null)
                 {
                     // This is the complement of the five valve models handled in the power supply
                     // handler. Every other model gets its list from PopModelRTK, keyed by stroke
                     // time converted to a double.
                     if (iValveModelID != 26 && iValveModelID != 27 && iValveModelID != 18 && iValveModelID != 14 && iValveModelID != 16)
                         objActuator.PopModelRTK(ref cboActuatorModel, "", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), System.Convert.ToInt32(cboActuatorType.SelectedValue), this.iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSrokeTime.SelectedValue == null ? 0 : Convert.ToDouble(cboActSrokeTime.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));

                     if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101))
                     {
                         SetActCode(iValveModelID);
                     }
                     if (bIsActDataLoading == false)
                     {
                         clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                         clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                     }
                 }
                 else
                 {
                     // With no stroke time, model and ECU are disabled here and the model is
                     // disabled on the sizing form, matching what the power supply handler does.
                     objActuator.DisableCombo(ref cboActuatorModel);
                     objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                     objActuator.DisableCombo(ref cboECU);
                 }
                 // This refresh sits outside the selected-value check, so clearing the stroke time
                 // still resets status 9 and the price.
                 if (bIsActDataLoading == false)
                 {
                     clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                     clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                 }
                 
                 SaveActuatorAttributes(cboActSrokeTime, "ActSrokeTime");

                 // As with power supply, a cleared stroke time is not copied to the sizing form.
                 if (cboActSrokeTime.SelectedValue != null)
                 {
                     clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedValue = cboActSrokeTime.SelectedValue;
                 }
             }
             catch (Exception ex)
             {
                 frmMsgBox.Show(ex.Message + "cboActSrokeTime_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);   
             }

        } 

        /// <summary>
        /// Saves the emergency closing unit choice, then decides whether to show a note. The note
        /// appears when ECU is "Yes" and the flow direction and plug type in the first selection
        /// row form a combination the notes list as not possible.
        /// </summary>
        private void cboECU_TextChanged(object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                
                SaveActuatorAttributes(cboECU, "EmergencyClosingUnit");
                
                // Clears and hides the note before the checks, so a note left over from an earlier
                // choice never stays visible when the conditions no longer hold.
                textPerforatedPlug.Text = "";
                textPerforatedPlug.Visible = false;
                textPerforatedPlug.SendToBack();

                //display a note if ECU yes with Perforated Plug,Flow Under Plug, Parabolic Plug, Parabolic Plug - Soft Sealing, V Port Plug, V Port Plug - Soft Sealing

                if (cboECU.DataSource != null && cboECU.SelectedValue != null && cboECU.Text != "")
                {
                    // FlowDirect and PlugType use the same empty-to-0 rule as the brand 3 check in
                    // the power supply handler.
                    int iDirection = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["FlowDirect"]);
                    int iPivot = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]);
                    // The note needs both direction 110 and the literal combo text "Yes". Any
                    // other text, or another direction, leaves the box hidden.
                    if (iDirection == 110 && cboECU.Text == "Yes")//Under Plug
                    {
                        // Each plug type code shows its own note text. For example, FlowDirect
                        // 110, PlugType 107 and ECU "Yes" show the V Port Plug note and bring it
                        // in front of overlapping controls.
                        if (iPivot == 109)
                        {
                            textPerforatedPlug.Text = "Note:Perforated Plug  and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else if (iPivot == 112)
                        {
                            textPerforatedPlug.Text = "Note:2-Stage Perforated Plug and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else if (iPivot == 105)
                        {
                            textPerforatedPlug.Text = "Note:Parabolic Plug and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else if (iPivot == 106)
                        {
                            textPerforatedPlug.Text = "Note:Parabolic Plug - Soft Sealing and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else if (iPivot == 107)
                        {
                            textPerforatedPlug.Text = "Note:V Port Plug and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else if (iPivot == 108)
                        {
                            textPerforatedPlug.Text = "Note:V Port Plug - Soft Sealing and Flow Under Plug is not possible";
                            textPerforatedPlug.Visible = true;
                            textPerforatedPlug.BringToFront();
                        }
                        else
                        {
                            // A plug type that has no note keeps the box cleared and hidden.
                            textPerforatedPlug.Text = "";
                            textPerforatedPlug.Visible = false;
                            textPerforatedPlug.SendToBack();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboECU_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Refreshes status and price, then saves the ECU electrical choice, skipping everything
        /// while combos are filled in code.
        /// </summary>
        private void cboECUElectrical_TextChanged(object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                SaveActuatorAttributes(cboECUElectrical, "ECUElectric");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboECUElectrical_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same refresh-then-save pattern for the on-increasing-signal combo, with the same
        /// IsCallTextchange guard.
        /// </summary>
        public void cboOnIncreasingSignal_TextChanged(object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                
                SaveActuatorAttributes(cboOnIncreasingSignal, "OnIncreasingSignal");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboOnIncreasingSignal_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Unlike the handlers above, this one has no IsCallTextchange guard, so it also saves when
        /// the list is filled in code. Only the status and price refresh waits for data loading to
        /// finish.
        /// </summary>
        private void cboPositionFeedback_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                
                SaveActuatorAttributes(cboPositionFeedback, "PositionFeedback");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboPositionFeedback_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Limit switches follow the same unguarded refresh-then-save pattern as position feedback.
        /// </summary>
        private void cboLimitSwitches_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                
                SaveActuatorAttributes(cboLimitSwitches, "LimitSwitches");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboLimitSwitches_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The anti-condensation heater uses the same unguarded refresh-then-save pattern.
        /// </summary>
        private void cboAntiCondensationHeater_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsActDataLoading == false)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                
                SaveActuatorAttributes(cboAntiCondensationHeater, "AntiCondensationHeater");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboAntiCondensationHeater_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Colours each row of the actuator model dropdown as the list draws it. Highlighting
        /// applies only when actuator types are bound, the valve model is 9, and ProductBrand in
        /// the first SELECTION row is "1" or "2". Every other case draws black on white.
        /// </summary>
        private void cboActuatorModel_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            try
            {
                if (cboActuatorType.DataSource != null)
                {
                    if (iValveModelID == 9)
                    { 
                        if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "1" ||
                            clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "2")
                        { 


                            // This local sCondition hides the form-level field of the same name,
                            // so styling rows never changes the filter the thrust handler stored.
                            string sCondition = cboActuatorModel.Columns[1].CellText(e.Row);
                            // The group type is looked up from column 1 of the row being drawn,
                            // with group 67 and valve model 9 fixed.
                            string sType = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(67, 9, sCondition);
                            // When the HOD combo text contains "Yes", only rows whose type
                            // contains "1" get the light pink style. Other rows are not assigned a
                            // style at all.
                            if ( ((System.Windows.Forms.Control)cboHODRequired).Text.Contains("Yes") )
                            {
                                if (sType.Contains("1"))
                                {
                                    e.CellStyle.ForeColor = Color.DarkBlue;
                                    e.CellStyle.BackColor = Color.LightPink;
                                }
                            }
                            else {                           

                                // The checks use containment, so a type string such as "12"
                                // matches "1" first and gets hot pink, never light pink.
                                if (sType.Contains("1"))
                                {
                                    e.CellStyle.ForeColor = Color.DarkBlue;
                                    e.CellStyle.BackColor = Color.HotPink;
                                }
                                else if (sType.Contains("2"))
                                {
                                    e.CellStyle.ForeColor = Color.DarkBlue;
                                    e.CellStyle.BackColor = Color.LightPink;
                                }
                                else
                                {
                                    e.CellStyle.ForeColor = Color.Black;
                                    e.CellStyle.BackColor = Color.White;
                                }
                            }
                        }
                        else
                        {
                            e.CellStyle.ForeColor = Color.Black;
                            e.CellStyle.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        e.CellStyle.ForeColor = Color.Black;
                        e.CellStyle.BackColor = Color.White;
                    }
                }
                else
                {
                    e.CellStyle.ForeColor = Color.Black;
                    e.CellStyle.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboActuatorModel_FetchRowStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Styles each spring number row from its column 1 text, looked up under group 68 for the
        /// current valve model. The colouring itself is left to QDAttributs on the sizing form.
        /// </summary>
        private void cboSpringNo_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            try
            {
                string sCondition = cboSpringNo.Columns[1].CellText(e.Row);
                string sType = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(68, iValveModelID, sCondition);
                clsObjectClass.objfrmSizingSelection.QDAttributs(sType, ref cboSpringNo, e);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSpringNo_FetchRowStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Records the minimum air value as focus enters the box. An empty box leaves the previous
        /// iMinReqValue in place, and non-numeric text ends in the error message instead.
        /// </summary>
        private void txtMinAir_Enter(object sender, EventArgs e)
        {
            try
            {
                if (txtMinAir.Text != "")
                    iMinReqValue = Convert.ToDouble(txtMinAir.Text);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinAir_Enter", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the custom actuator size text and copies it to the sizing form's box. That
        /// assignment raises the other box's TextChanged event whenever the text differs.
        /// </summary>
        public void txt_OtherActSizePnu_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txt_OtherActSizePnu, "CustomOtherActSize");
                clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.Text = txt_OtherActSizePnu.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txt_OtherActSizePnu_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the custom span text and copies it to the sizing form in the same way.
        /// </summary>
        private void txt_OtherSpanPnu_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txt_OtherSpanPnu, "CustomOtherSpan");
                clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Text = txt_OtherSpanPnu.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txt_OtherSpanPnu_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the custom spring text and copies it to its sizing-form box.
        /// </summary>
        public void txt_OtherSpringPnu_TextChanged_1(object sender, EventArgs e)
        {

            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txt_OtherSpringPnu, "CustomOtherSpring");
                clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Text = txt_OtherSpringPnu.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txt_OtherSpringPnu_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the custom model text and copies it to the sizing form.
        /// </summary>
        public void txt_OtherModelPnu_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txt_OtherModelPnu, "CustomOtherModel");
                clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.Text = txt_OtherModelPnu.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txt_OtherModelPnu_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the custom ECU text and flags the actuator as changed. Unlike the other custom
        /// boxes, nothing is copied to the sizing form.
        /// </summary>
        public void txt_ECUOtherElec_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txt_ECUOtherElec, "CustomOtherECU");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txt_ECUOtherElec_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}

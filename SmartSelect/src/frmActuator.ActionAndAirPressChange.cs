/*
 * Event handlers of the actuator form react to edits of the action, on-increasing-signal, trim
 * control, spring range and flow direction combos, and of the air pressure, air supply and bench
 * set boxes. Most text-changed handlers set G_bActuatorChanged on the shared global settings
 * object and pass the control to SaveActuatorAttributes with a column name, which stores the value
 * in the line item. For some valve models they then rebuild dependent combos through objActuator:
 * fail position, actuator size, spring range, HOD and model number. The conditions for these lists
 * are strings joined from SetInitialCondition and the other Get…Condition helpers. The air
 * pressure handlers check minimum required pressure against maximum allowable pressure and against
 * min air, turn boxes red and switch the actuator line item status, and copy numbers into
 * dtCopyDtActuator. Several values are mirrored onto the sizing selection form, and errors are
 * caught and shown in frmMsgBox with the handler name appended.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


using C1.Win.C1FlexGrid;
using C1.Win.C1Command;

using SmartSelect.Classes;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Handles a change of the on-increasing-signal combo. When a valve model is set, it shows
        /// or hides a lock-up or volume tank note in txtLockUpMsg and rebuilds the actuator size
        /// list for CYDNA family piston actuators. It then saves the selection even when no model
        /// is set. The tooltip is refreshed at the end, even after an error.
        /// </summary>
        private void cboOnIncrSignal_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                // With no selected value or a valve model ID of zero or below, the note and size
                // logic is skipped, but the save after this block still runs.
                if (cboOnIncrSignal.SelectedValue != null && iValveModelID > 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                    // The lock-up valve maker comes from the first row of the accessory table
                    // named by objActuator.sAccTableName. An empty cell becomes "0" so that
                    // Convert.ToInt16 below gets a number. If that table has no rows, Rows[0]
                    // throws, and the catch block runs instead of the save.
                    string sMaker = clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString();

                    // The lock-up note is considered when the signal is Close, or when a CYDNA,
                    // CYDNA_4500 or CYDNA1500 valve has fail position Lock.
                    if (cboOnIncrSignal.SelectedValue != null && ((int)cboOnIncrSignal.SelectedValue == (int)clsActuatorEnum.OnIncrInputSignal.Close || ((iValveModelID == (int)sizingProduct.CYDNA || iValveModelID == (int)sizingProduct.CYDNA_4500
                        || iValveModelID == (int)sizingProduct.CYDNA1500) && (int)cboFailPosition.SelectedValue == (int)clsActuatorEnum.FailPosition.Lock)))
                    {
                        // The note is shown when the stored maker equals Relays or Do_notRequired;
                        // any other maker value clears and hides it.
                        if (System.Convert.ToInt16(sMaker) == (int)clsActuatorEnum.LockUpValveMfrModel.Relays || System.Convert.ToInt16(sMaker) == (int)clsActuatorEnum.LockUpValveMfrModel.Do_notRequired)
                        {
                            txtLockUpMsg.Visible = true;
                            // The note text is a resource string formatted with the form's culture
                            // info and culture symbol.
                            txtLockUpMsg.Text = String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsSelLckvalAcce, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        }
                        else
                        {
                            txtLockUpMsg.Text = "";
                            txtLockUpMsg.Visible = false;
                        }
                    }
                    else if ((iValveModelID == (int)sizingProduct.CYBER || iValveModelID == (int)sizingProduct.CYBER_4500)
                        && System.Convert.ToInt32(cboActuatorType.SelectedValue) == (int)clsActuatorEnum.ActuatorType.Twin_Pilot
                        && (System.Convert.ToInt32(cboFailPosition.SelectedValue) == (int)clsActuatorEnum.FailPosition.A || System.Convert.ToInt32(cboFailPosition.SelectedValue) == (int)clsActuatorEnum.FailPosition.B))
                    {
                        // For CYBER or CYBER_4500 twin pilot actuators with fail position A or B,
                        // the volume tank maker is read the same way, with an empty cell read as
                        // "0".
                        string sVolTankMaker = clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString();

                        // The volume tank note appears when the maker is Specify_separately or
                        // Do_notRequired, and is cleared otherwise.
                        if (System.Convert.ToInt16(sVolTankMaker) == (int)clsActuatorEnum.VolumeTank.Specify_separately || System.Convert.ToInt16(sVolTankMaker) == (int)clsActuatorEnum.VolumeTank.Do_notRequired)
                        {
                            txtLockUpMsg.Visible = true;
                            // This note is fixed English text, unlike the resource-based lock-up
                            // note above.
                            txtLockUpMsg.Text = "NOTE - Please select Volume Tank in Accessories.";
                        }
                        else
                        {
                            txtLockUpMsg.Text = "";
                            txtLockUpMsg.Visible = false;
                        }
                    }
                    else
                    {
                        // Any other model, signal and fail position combination clears and hides
                        // the note.
                        txtLockUpMsg.Text = "";
                        txtLockUpMsg.Visible = false;
                    }

                    // For the CYDNA, CYDNA_4500 and CYDNA1500 models with a piston actuator type,
                    // the size combo is rebuilt from the initial condition string.
                    if (iValveModelID == (int)sizingProduct.CYDNA_4500 || iValveModelID == (int)sizingProduct.CYDNA || iValveModelID == (int)sizingProduct.CYDNA1500)
                    {
                        // Piston
                        if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == (int)clsActuatorEnum.ActuatorType.Piston)
                        {
                            string sVal = string.Empty;
                            if (System.Convert.ToInt32(cboFailPosition.SelectedValue) == (int)clsActuatorEnum.FailPosition.Lock)
                            {
                                sVal = SetInitialCondition();
                            }
                            else
                            {
                                sVal = SetInitialCondition();
                            }
                            // popActSize gets the actuator type, fail position and signal as
                            // integers; a null signal is passed as 0.
                            objActuator.popActSize(ref cboActSize, sVal, iValveModelID, System.Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, System.Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                        }
                    }
                }
                // The flag is cleared before saving. The trim control and flow direction handlers
                // instead set it to true around their save.
                bStaticComboChange = false;
                // Stored under the column name ActOnIncrInputSignal.
                SaveActuatorAttributes(cboOnIncrSignal, "ActOnIncrInputSignal");
            }
            catch (Exception ex)
            {
                // The handler name is appended to the message so the failing event can be told
                // apart from the others.
                frmMsgBox.Show(ex.Message + " cboOnIncrSignal_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Placed outside the try block, so the tooltip shows the current text even after an
            // exception.
            supValvetooltip.SetToolTip(cboOnIncrSignal, cboOnIncrSignal.Text);
        }
        /// <summary>
        /// Handles a change of actuator action; it returns at once while IsCallTextchange is set.
        /// The order is: flag the change, set the actuator code for some product types, save, then
        /// rebuild fail position, size, optional Fisher span, spring range and HOD for the matching
        /// models. Finally the action is mirrored onto the sizing selection form.
        /// </summary>
        public void cboActuatorAction_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                string sActCondition = "";

                 clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                // SetActCode runs only when the product type is 101, or when it is 102 and the
                // control valve with product flag is set.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    SetActCode(iValveModelID);
                }
                bStaticComboChange = false;
                // Saved under ActAction before the dependent combos below are rebuilt.
                SaveActuatorAttributes(cboActuatorAction, "ActAction");

                // The flag starts false and becomes true only for CYBER_127, CYBER, BUTTERFLY and
                // ROTARY. The CYDNA branch sets it to false again, so those models behave like any
                // model not listed.
                bool bIsPistonAct = false;

                if (iValveModelID == (int)clsActuatorEnum.ValveModel.CYBER_127 || iValveModelID == (int)clsActuatorEnum.ValveModel.CYBER || iValveModelID == (int)clsActuatorEnum.ValveModel.BUTTERFLY || iValveModelID == (int)clsActuatorEnum.ValveModel.ROTARY)
                {
                    bIsPistonAct = true;
                }
                else if (iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA || iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA_620 || iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA_630
                    || iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA_650 || iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA_660 || iValveModelID == (int)clsActuatorEnum.ValveModel.CYDNA1500)
                {
                    bIsPistonAct = false;
                }

                // Fail positions are repopulated only for those piston models, when the actuator
                // type is not the C0 default and the combo's SelectedText is not empty. A null
                // action is passed as 0.
                if (bIsPistonAct == true && (int)cboActuatorType.SelectedValue != (int)clsActuatorEnum.DefaultValue.C0 && cboActuatorType.SelectedText != "")
                {
                    objActuator.popFailPosition(ref cboFailPosition, SetInitialCondition(), bIsPistonAct, (cboActuatorAction.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorAction.SelectedValue)), cboActuatorType, iValveModelID);
                }

                // The size condition is built per model. CYBER_127 and BUTTERFLY use initial +
                // fail position + trim control. CYDNA_630 and CYDNA_660 use flow direction instead
                // of trim control. VEE_BALL uses initial + fail position, and any other model
                // keeps the empty string.
                if (iValveModelID == (int)sizingProduct.CYBER_127 || iValveModelID == (int)sizingProduct.BUTTERFLY)
                {
                    sActCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl();
                }
                else if (iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                {
                    sActCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition();
                }
                else if (iValveModelID == (int)sizingProduct.VEE_BALL)
                {
                    sActCondition = SetInitialCondition() + GetFailPositionCondition();
                }

                // Sizes are listed only once a fail position is chosen. Otherwise the size combo
                // is disabled on this form and on the sizing selection form together.
                if (cboFailPosition.SelectedValue != null)
                {
                    objActuator.popActSize(ref cboActSize, sActCondition, iValveModelID, System.Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, System.Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                }
                else
                {
                    objActuator.DisableCombo(ref cboActSize);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSize_Sizing);
                }

                // For a Fisher make on VEE_BALL, after the first-time load flag is cleared, the
                // span combo is filled using the form-level sCondition string, not sActCondition.
                // It is then raised above the spring number combo in z-order.
                if (!clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime && iValveModelID == (int)sizingProduct.VEE_BALL && cboActMake.SelectedValue != null && System.Convert.ToInt32(cboActMake.SelectedValue) ==(int) clsActuatorEnum.MakeFisher)
                {
                    objActuator.popActSpan_Psig(ref cboAct3100Span, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID);
                    cboAct3100Span.BringToFront();
                    cboSpringNo.SendToBack();
                }

                // Runs after the size list is rebuilt, so it sees the current size combo.
                Chk5500Condition(cboActSize);

                // The condition is rebuilt, now adding the size condition and the minimum
                // available air supply for the selected fail position, or "0" when none is
                // selected.
                sActCondition = "";
                if (iValveModelID == (int)sizingProduct.CYBER_127 || iValveModelID == (int)sizingProduct.BUTTERFLY)
                {
                    sActCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                }
                else if (iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                {
                    sActCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                }

                if (iValveModelID == (int)sizingProduct.CYBER_127 || iValveModelID == (int)sizingProduct.BUTTERFLY || iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                {
                    // Spring ranges are listed only when a fail position exists and the actuator
                    // type is not C0; otherwise both spring range combos are disabled.
                    if (cboFailPosition.SelectedValue != null && (int)cboActuatorType.SelectedValue != (int)clsActuatorEnum.DefaultValue.C0)
                    {
                        objActuator.popActSpringRange(ref cboSpringRange, sActCondition, "", "", iValveModelID, ref cboActuatorType);
                    }
                    else
                    {
                        // bInPopSpringRang stays true across the disabling and reset below, and is
                        // set back to false afterwards.
                        objActuator.bInPopSpringRang = true;
                        objActuator.DisableCombo(ref cboSpringRange);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);

                        if (iValveModelID == (int)sizingProduct.CYBER_127 || iValveModelID == (int)sizingProduct.BUTTERFLY || iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                        {
                            // With a real actuator type but no fail position, the line item is set
                            // to Enabled, the invalid selection label is hidden and the type combo
                            // goes back to its first entry.
                            if ((int)cboActuatorType.SelectedValue != (int)clsActuatorEnum.DefaultValue.C0)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Enabled);
                                txtInvalidSelection.Visible = false;
                                cboActuatorType.SelectedIndex = 0;
                            }
                        }
                        objActuator.bInPopSpringRang = false;
                    }
                    // For these four models, the spring number combos on both forms are disabled
                    // whichever branch ran.
                    objActuator.DisableCombo(ref cboSpringNo);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                }

                // HOD is rebuilt only for CYDNA_630 and CYDNA_660, and only when an action is
                // selected whose value is not "3". popHODFor5400 then works on the same combo.
                if (cboActuatorAction.SelectedValue != null && cboActuatorAction.SelectedValue.ToString() != "3")
                {
                    if (iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                    {
                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, (cboActuatorType.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
                        popHODFor5400(ref cboHODRequired);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboActuatorAction_TextChanged ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Both tooltips are refreshed outside the try block, so they follow the text even when
            // the cascade failed.
            supValvetooltip.SetToolTip(cboActuatorAction, cboActuatorAction.Text);
            supValvetooltip.SetToolTip(clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing, clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Text);

            // The sizing selection form's action combo takes the same value, but only when an
            // action is selected.
            if (cboActuatorAction.SelectedValue != null)
            {
                clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedValue = cboActuatorAction.SelectedValue;
            }
        }
        /// <summary>
        /// Saves the trim control under the Control column unless IsCallTextchange is set.
        /// bStaticComboChange is true only during the save; if the save throws, the reset is
        /// skipped and the flag stays true.
        /// </summary>
        private void cboTrimControl_TextChanged(Object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                bStaticComboChange = true;
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(cboTrimControl, "Control");
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboTrimControl_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            supValvetooltip.SetToolTip(cboTrimControl, cboTrimControl.Text);
        }
        /// <summary>
        /// Handles a spring range change unless IsCallTextchange is set. It fills the text boxes
        /// from the range for some brands and models, and rebuilds the model number list for
        /// CYBER_4500. It then sets the actuator code, saves, and rebuilds HOD for CYDNA_630/660
        /// before mirroring the range onto the sizing form.
        /// </summary>
        public void cboSpringRange_TextChanged(Object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                if (IsCallTextchange)
                    return;

                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                // FillTextBoxesForMalard gets the trimmed range text when the brand ID is 2 or the
                // model is CYDNA_630, CYDNA_660, CYBER_127 or BUTTERFLY.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 || iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660 || iValveModelID == (int)sizingProduct.CYBER_127 || iValveModelID == (int)sizingProduct.BUTTERFLY)
                {
                    FillTextBoxesForMalard(cboSpringRange.Text.Trim());
                }

                if (iValveModelID == (int)sizingProduct.CYBER_4500)
                {
                    // For CYBER_4500 single or double acting actuators, the model number list is
                    // built from the CGSV initial condition plus the size condition, with null
                    // type, fail position or signal passed as 0. PopModelOnHOD then uses the HOD
                    // combo text on that list.
                    if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == (int)clsActuatorEnum.ActuatorType.SingleActing || System.Convert.ToInt32(cboActuatorType.SelectedValue) == (int)clsActuatorEnum.ActuatorType.DoubleActing)
                    {
                        objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, (cboActuatorType.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue), (cboFailPosition.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, (cboFailPosition.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
                        objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                    }
                }

                // This uses the same product type rule as the action handler: type 101, or 102
                // with the control valve with product flag.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    SetActCode(iValveModelID);
                }

                bStaticComboChange = false;
                SaveActuatorAttributes(cboSpringRange, "ActSpringRange");

                // HOD is rebuilt for CYDNA_630 and CYDNA_660 only when a spring range value is
                // selected.
                if (iValveModelID == (int)sizingProduct.CYDNA_630 || iValveModelID == (int)sizingProduct.CYDNA_660)
                {
                    if (cboSpringRange.SelectedValue != null)
                    {
                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, (cboActuatorType.SelectedValue == null) ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue));
                        popHODFor5400(ref cboHODRequired);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboSpringRange_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            supValvetooltip.SetToolTip(cboSpringRange, cboSpringRange.Text);
            supValvetooltip.SetToolTip(clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing, cboSpringRange.Text);

            // The sizing form's spring range combo is synced only for a non-null value; its
            // tooltip above is set from this form's text.
            if (cboSpringRange.SelectedValue != null)
            {
                clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedValue = cboSpringRange.SelectedValue;
            }
        }
        /// <summary>
        /// Saves the flow direction under FlowDirect unless IsCallTextchange is set. The flag
        /// handling is the same as in the trim control handler.
        /// </summary>
        private void cboFlowDirection_TextChanged(Object sender, EventArgs e)
        {
            if (IsCallTextchange)
                return;

            try
            {
                bStaticComboChange = true;
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(cboFlowDirection, "FlowDirect");
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboFlowDirection_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            supValvetooltip.SetToolTip(cboFlowDirection, cboFlowDirection.Text);
        }
        private void cboActuatorType_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // When the combo shows the global "other" description, the tooltip shows the free text
            // typed in txtActType instead.
            supValvetooltip.SetToolTip(cboActuatorType, cboActuatorType.Text != clsGlobalVariables.G_sOtherDesc ? cboActuatorType.Text : txtActType.Text);
        }
        /// <summary>
        /// Stores the size value selected at mouse down in iActCmbSelVal. A null selection leaves
        /// the previously stored value unchanged.
        /// </summary>
        private void cboActSize_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (cboActSize.SelectedValue != null)
                {
                    iActCmbSelVal = System.Convert.ToInt32(cboActSize.SelectedValue);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboActSize_MouseDown", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtMaxAllowAirPress_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtMaxAllowAirPress.Text == ".")
                    return;
                // sColName is a form field shared by all the box handlers and is set just before
                // each save.
                sColName = "MaxAllowAirPress";

                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                this.SaveActuatorAttributes(txtMaxAllowAirPress, sColName);
                // OEMSpeed Calc
                if (!bIsActDataLoading && iValveModelID == (int)sizingProduct.Generic_Actuator
                    && txtMaxAllowAirPress.Text != "" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    // For Generic_Actuator outside actuator data loading, the first row of
                    // dtCopyDtActuator takes the parsed value. Only empty text is excluded, so
                    // other non-numeric text ends in the catch block.
                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MaxAllowAirPress"] = Convert.ToDouble(txtMaxAllowAirPress.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAllowAirPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles a change of minimum required air pressure. It saves the value, then for some
        /// models checks it against maximum allowable pressure and min air and sets colours and
        /// line status. It then applies the volume tank warning, copies the value for a generic
        /// actuator and always calls SetActCode.
        /// </summary>
        private void txtMinReqAirPress_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtMinReqAirPress.Text == ".")
                    return;
                sColName = "MinReqAirPress";

                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                this.SaveActuatorAttributes(txtMinReqAirPress, sColName);

                // The check is skipped during data load, bench set calculation and default
                // selection. It runs only when both pressure boxes hold text other than empty,
                // "0", "N/A" or "CF".
                if (!bInLoadData && !bInCalIniBenchSet && !objActuator.bIndefaultSelection && txtMaxAllowAirPress.Text != "0" && !string.IsNullOrEmpty(txtMaxAllowAirPress.Text) && txtMaxAllowAirPress.Text != "N/A" && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A" && !string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "CF" && txtMaxAllowAirPress.Text!="CF")
                {
                    // Only CYBER, CYBER_4500 and CYDNA_4500_RW are checked.
                    if (iValveModelID == (int)sizingProduct.CYBER || iValveModelID == (int)sizingProduct.CYBER_4500
                        || iValveModelID == (int)sizingProduct.CYDNA_4500_RW)
                    {
                        // Both values are compared as floats. For example, min 60 against max 50
                        // takes the invalid path, while min 40 against max 50 goes to the else
                        // branch.
                        if ((float)Convert.ToDouble(txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text))
                        {
                            // Nothing is marked while the minimum required air supply calculation
                            // or saved data loading is in progress.
                            if (!bInCalMinReqAirsup && !binLoadSaveData)
                            {
                                // The first marking happens only while cntmsgChk is 0 and no
                                // pop-from-selection, find-in-combo or actuator type filling is
                                // under way. It paints both pressure boxes red, disables the line
                                // item, shows the label, keeps the spring number text in sSpringNo
                                // and sets cntmsgChk to 1.
                                if ((float)Convert.ToDouble(txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text) && cntmsgChk == 0 && !clsGlobalVariables.objclsGlobalVariables.bPopFromSelection && !objActuator.InFindInCombo && !objActuator.bInPopActType)
                                {
                                    txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                                    txtMaxAllowAirPress.BackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Disabled);
                                    txtInvalidSelection.Visible = true;
                                    sSpringNo = cboSpringNo.Text;
                                    cntmsgChk = 1;
                                }
                                // If that block was skipped and the spring number editor is not
                                // red, the spring number combos on both forms turn white. The line
                                // item is re-enabled when the active form is sizing selection or
                                // sizing.
                                if (cntmsgChk == 0 && cboSpringNo.EditorBackColor != System.Drawing.Color.Red)
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)sizingForm.SIZINGSELECTION || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)sizingForm.SIZING)
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Enabled);
                                    }
                                    txtInvalidSelection.Visible = false;
                                }
                                // This holds for both 0 and 1. The reparse reads "N/A", "CF" or
                                // empty as 0. It does not check the pop-from-selection or
                                // find-in-combo flags, so when only those blocked the first
                                // marking, the line re-enabled just above is disabled again.
                                if (cntmsgChk >= 0)
                                {
                                    if ((float)Convert.ToDouble(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" ? "0" : txtMaxAllowAirPress.Text) && !bInCalMinReqAirsup && !binLoadSaveData && !objActuator.bInPopActType)
                                    {
                                        cntmsgChk = 1;
                                        txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                                        txtMaxAllowAirPress.BackColor = System.Drawing.Color.Red;
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Disabled);
                                        txtInvalidSelection.Visible = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Minimum within maximum: the size editor turns white, the line is
                            // re-enabled on the sizing forms, and the invalid label is hidden
                            // before min air is checked.
                            cboActSize.EditorBackColor = System.Drawing.Color.White;
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)sizingForm.SIZINGSELECTION || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)sizingForm.SIZING)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Enabled);
                            }
                            txtInvalidSelection.Visible = false;

                            // When min air holds text other than empty or "0", the required
                            // pressure is compared with it. For example, required 45 against min
                            // air 40 turns the required box and both min air boxes red and
                            // disables the line.
                            if (txtMinAir.Text != "0" && !string.IsNullOrEmpty(txtMinAir.Text))
                            {
                                if (Convert.ToDouble(txtMinReqAirPress.Text) > Convert.ToDouble(txtMinAir.Text))
                                {
                                    txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                                    txtMinAir.BackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Disabled);
                                    txtInvalidSelection.Visible = true;

                                }
                                else
                                {
                                    // Within min air, the min air boxes on both forms go back to
                                    // white and the pressure boxes to Gainsboro.
                                    txtMinAir.BackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                                    txtMinReqAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                    txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                                                        
                                }

                            }
                            else
                            {
                                // With no min air value, the same colour reset applies without any
                                // comparison.
                                txtMinAir.BackColor = System.Drawing.Color.White;
                                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                                txtMinReqAirPress.BackColor = System.Drawing.Color.Gainsboro;
                                txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                            }
                        }
                    }
                }

                #region Check volume tank accessory for Twin Pilot actuator : Starts
                // For CYBER or CYBER_4500 twin pilot actuators with fail position A or B, the line
                // status becomes Warning when the volume tank maker is Specify_separately or
                // Do_notRequired. This runs after the pressure check, so it can replace the status
                // set there.
                if (iValveModelID == (int)sizingProduct.CYBER || iValveModelID == (int)sizingProduct.CYBER_4500)
                {
                    if (System.Convert.ToInt32(cboActuatorType.SelectedValue) == (int)clsActuatorEnum.ActuatorType.Twin_Pilot)
                    {
                        if (System.Convert.ToInt32(cboFailPosition.SelectedValue) == (int)clsActuatorEnum.FailPosition.A || System.Convert.ToInt32(cboFailPosition.SelectedValue) == (int)clsActuatorEnum.FailPosition.B)
                        {
                            string sVolTankMaker = clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString();

                            if (System.Convert.ToInt16(sVolTankMaker) == (int)clsActuatorEnum.VolumeTank.Specify_separately || System.Convert.ToInt16(sVolTankMaker) == (int)clsActuatorEnum.VolumeTank.Do_notRequired)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)clsActuatorEnum.frmLineItemPosition.ActuatorLineStatus, (int)clsValveEnum.ValveLineItemStatus.Warning);
                            }
                        }
                    }
                }
                #endregion End

                // OEM speed Calc
                if (!bIsActDataLoading && iValveModelID == (int)sizingProduct.Generic_Actuator && txtMinReqAirPress.Text != "" && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "CF" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    // Copied for Generic_Actuator outside loading. Here "N/A" and "CF" are
                    // excluded as well as empty text.
                    clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MinReqAirPress"] = Convert.ToDouble(txtMinReqAirPress.Text);
                }

                // Called for every model, unlike the spring range and action handlers, which limit
                // it by product type.
                SetActCode(iValveModelID);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinReqAirPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }                
        /// <summary>
        /// Handles a change of maximum air supply. objActuator.SetTableName is called first. The
        /// rest runs only when neither the max nor the min air text trims to a lone ".". It sets
        /// the on-load change and calculation field flags, saves under MaxAir and, outside loading,
        /// copies the number into dtCopyDtActuator for any model.
        /// </summary>
        public void txtMaxAir_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                objActuator.SetTableName();
                if (txtMaxAir.Text.Trim() != "." && txtMinAir.Text.Trim() != ".")
                {
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                    bCalFieldChange = true;
                    sColName = "MaxAir";

                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                    this.SaveActuatorAttributes(txtMaxAir, sColName);
                    //OEMSpeed Calc
                    if (!bIsActDataLoading
                        && txtMaxAir.Text != "" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MaxAir"] = Convert.ToDouble(txtMaxAir.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAir_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Handles a change of minimum air supply. It saves under MinAir, copies the number into
        /// dtCopyDtActuator outside loading and, for VEE_BALL, may run actuator sizing. It then
        /// mirrors the text onto the sizing form and, during data load, calls the leave handler.
        /// </summary>
        public void txtMinAir_TextChanged(Object sender, EventArgs e)
        {
            try
            {

                objActuator.SetTableName();
                // Proceeds unless the min air text trims to a lone ".".
                if (txtMinAir.Text.Trim() != "." && txtMinAir.Text.Trim() != ".")
                {
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                    bCalFieldChange = true;
                    sColName = "MinAir";

                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                    this.SaveActuatorAttributes(txtMinAir, sColName);

                    if (!bIsActDataLoading)
                    {
                        if (txtMinAir.Text != "" && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["MinAir"] = Convert.ToDouble(txtMinAir.Text);
                        }
                        // For VEE_BALL with min air other than empty or "0.0", the
                        // size/spring/stroke changed flag is set. dtCopyDtActuator is then
                        // replaced by a fresh copy of the line item actuator table, in place of
                        // the copy just updated.
                        if (iValveModelID == (int)sizingProduct.VEE_BALL)
                        {
                            objActuator.SetTableName();
                            if (txtMinAir.Text.Trim() != "" && txtMinAir.Text.Trim() != "0.0")
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                                clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();

                                // Sizing needs actuator type, fail position and stroke all
                                // non-zero. Convert.ToInt32 of a null SelectedValue gives 0, so an
                                // empty combo also blocks it.
                                if (Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0 && Convert.ToInt32(cboActStroke.SelectedValue) != 0)
                                {
                                    if (!bIsActDataLoading)
                                    {
                                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                        {
                                            // A copy of the selection table is passed to
                                            // QUAMEVANActuatorSizing with the actuator copy, only
                                            // when it has a first row with a non-empty ValveSize.
                                            DataTable dtSelTemp = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                                            if (dtSelTemp.Rows.Count > 0)
                                            {
                                                if (Convert.ToString(dtSelTemp.Rows[0]["ValveSize"]) != string.Empty)
                                                {
                                                    objActuator.QUAMEVANActuatorSizing(dtSelTemp, clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                                }
                                            }
                                        }
                                        
                                    }                                 

                                }
                            }
                        }
                    }                   

                }
                // The sizing form's min air box is set outside the dot check, so it follows every
                // text change, including a lone ".".
                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;

                // During actuator data loading, unless the unit of measure changed on the sizing
                // form, the leave handler is called directly.
                if (bIsActDataLoading && !bIsUomChangedOnSizing)
                    txtMinAir_Leave(sender, e);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinAir_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the initial bench set under InitialBenchSet and flags the actuator as changed.
        /// </summary>
        private void txtInitialBenchSet_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                sColName = "InitialBenchSet";

                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                this.SaveActuatorAttributes(txtInitialBenchSet, sColName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInitialBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves the 3100 initial bench set box under InitialBenchSet3100, with the same pattern as
        /// the initial bench set handler.
        /// </summary>
        private void txtInitialBenchSet_3100_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                sColName = "InitialBenchSet3100";
              
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                
                this.SaveActuatorAttributes(txtInitialBenchSet_3100, sColName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInitialBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves the final bench set under FinalBenchSet and flags the actuator as changed.
        /// </summary>
        private void txtFinalBenchSet_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                sColName = "FinalBenchSet";

                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
              
                this.SaveActuatorAttributes(txtFinalBenchSet, sColName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

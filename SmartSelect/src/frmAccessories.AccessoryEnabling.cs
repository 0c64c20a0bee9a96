namespace SmartSelect
{
    #region USING DIRECTIVES
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using MelvoLin;
    using SmartSelect.Classes;
    using C1.Win.C1Command;
    using C1.Win.C1Input;
    using C1.Win.C1List;
    using OVT.CustomControls;
    #endregion //USING DIRECTIVES

    public partial class frmAccessories : Form
    {
        #region FORM SPECIFIC METHODS
        /// <summary>
        /// Applies the enable, visibility and reset rules in sequence, and later blocks override
        /// earlier ones. For example, for an e_Brand.Schiena piston torque actuator the else branch
        /// below first enables the manufacturer combos, and the Schiena block then disables them
        /// again.
        /// </summary>
        public void EnableDisableAccessories()
        {
            // Any exception, such as Convert.ToInt32 failing on a non-numeric ProductBrand value,
            // jumps to the catch. Every later step in the method is then skipped and only a
            // message box is shown.
            try
            {
                #region DECLARATION
                int iActuatorType;
                #endregion // END OF DECLARATION

                // Looked up once from ActType_Ref. It is 0 when the line item has no usable
                // ActType, when the category is empty, or when the lookup throws.
                iActuatorType = GetActuatorType();
                //Added Since for Baron Mode Number is enabled for Brand(6) and Not visible for other brand
                if (System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)MelvoLin.clsGlobalVariables.e_Brand.Baron)
                {
                    // The brand here is read from the ProductBrand column of the selection row,
                    // with an empty value treated as 0. For e_Brand.Baron the mode number and
                    // special-notes groups are shown, the tab is renamed and the
                    // pressure-controller group is hidden.
                    grpModeNumber.Visible = true;
                    groupBox_SpecialNotes.Visible = true;
                    docTabPageAccessories.Text = "QUAMEVAN - Accessories";
                    grpPressController.Visible = false;
                }
                else
                {
                    // For other brands only these two groups are hidden; the tab text and the
                    // pressure-controller group are not touched here.
                    grpModeNumber.Visible = false;
                    groupBox_SpecialNotes.Visible = false;
                }
                //Added Since for Weir NRV Accessories will not be required
                if (System.Convert.ToString(iActuatorType) != System.String.Empty && iActuatorType == (Int32)MelvoLin.clsGlobalVariables.e_ActuatorTypes.Diaphragm_NRV
                    && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.Weir))
                {
                    // Reached only when the actuator category is e_ActuatorTypes.Diaphragm_NRV and
                    // the global G_iBrandID is e_Brand.Weir. Note that this check uses the global
                    // brand ID, not the ProductBrand column used above. Every manufacturer/model
                    // selector and the tubing fittings material combo is locked.
                    cboAirset_MfrModel.Enabled = false;
                    cboPositioner_MfrModel.Enabled = false;
                    cboLockupValve_MfrModel.Enabled = false;
                    cboSolenoid_MfrModel.Enabled = false;
                    cboTubing_MfrModel.Enabled = false;
                    cboVolumeBooster_MfrModel.Enabled = false;
                    cboVolumeTank_MfrModel.Enabled = false;
                    cboLimitSwitch_MfrModel.Enabled = false;
                    cboTubing_Fittings_Matl.Enabled = false;

                    // Each reset below moves a combo to its first entry and blanks its matching
                    // Other text boxes, but only when the combo is bound; an unbound combo keeps
                    // its state.
                    if (cboLimitSwitch_MfrModel.DataSource != null)
                    {
                        cboLimitSwitch_MfrModel.SelectedIndex = 0;
                        txtSwitchContactOther.Text = "";
                        txtSwitchMfrModelOther.Text = "";
                        txtSwitchTypeOther.Text = "";
                    }

                    if (cboLockupValve_MfrModel.DataSource != null)
                    {
                        cboLockupValve_MfrModel.SelectedIndex = 0;
                        txtLockupValveMfrModelOther.Text = "";
                    }

                    if (cboPositioner_MfrModel.DataSource != null)
                    {
                        cboPositioner_MfrModel.SelectedIndex = 0;
                        txtPosMfrModelOther.Text = "";
                        txtPosInputSignalOther.Text = "";
                    }

                    if (cboTubing_MfrModel.DataSource != null)
                    {
                        cboTubing_MfrModel.SelectedIndex = 0;
                    }

                    if (cboTubing_Fittings_Matl.DataSource != null)
                    {
                        cboTubing_Fittings_Matl.SelectedIndex = 0;
                    }

                    if (cboVolumeBooster_MfrModel.DataSource != null)
                    {
                        cboVolumeBooster_MfrModel.SelectedIndex = 0;
                        txtVolBoosterMfrModelOther.Text = "";
                    }

                    if (cboVolumeTank_MfrModel.DataSource != null)
                    {
                        cboVolumeTank_MfrModel.SelectedIndex = 0;
                        txtVolTankMfrModelOther.Text = "";
                    }

                    if (cboSolenoid_MfrModel.DataSource != null)
                    {
                        cboSolenoid_MfrModel.SelectedIndex = 0;
                        txtSolenoidMfrModelOther.Text = "";
                        txtSolenoidVoltageOther.Text = "";
                    }

                    if (cboAirset_MfrModel.DataSource != null)
                    {
                        cboAirset_MfrModel.SelectedIndex = 0;
                        txtAirSetMfrModelOther.Text = "";
                        txtAirsetRangeOther.Text = "";
                    }
                    // The data tag material combo is not disabled. It is moved back to its first
                    // entry only when it is bound and its current Row is beyond the first.
                    if (cboDataTag_Material.DataSource != null && cboDataTag_Material.Row > 0)
                    {
                        cboDataTag_Material.SelectedIndex = 0;
                    }

                    //Save the db values and Change Line Item Status
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] = "1";
                    // Together with the Pos_MfrModel write just above, seven manufacturer/model
                    // columns of the accessories row are stored as "1", the value
                    // SetPositionerMfrModel also writes when it forces a positioner choice. The
                    // tubing, fittings and data tag columns are not written.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel] = "1";
                    // With every accessory selector locked, the Accessories form is marked
                    // Complete in the main form's line item status.
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(
                        (int)MelvoLin.clsGlobalVariables.e_Forms.Accessories, (int)MelvoLin.clsGlobalVariables.e_Status.Complete);
                }
                else
                {
                    // Any other actuator/brand combination re-enables the selectors. The
                    // positioner combo depends on the global brand because, for
                    // e_Brand.Continental, SetPositionerMfrModel may fix and lock it instead.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)MelvoLin.clsGlobalVariables.e_Brand.Continental)
                    {
                        // SetPositionerMfrModel locks the positioner for valve models "6" and "8"
                        // and otherwise enables it. Its calls back into this method sit behind the
                        // Weir and Schiena brand checks.
                        SetPositionerMfrModel();
                    }
                    else
                    {
                        // Any other global brand gets the positioner combo enabled
                        // unconditionally.
                        cboPositioner_MfrModel.Enabled = true;
                    }

                    cboAirset_MfrModel.Enabled = true;
                    cboLockupValve_MfrModel.Enabled = true;
                    cboLimitSwitch_MfrModel.Enabled = true;
                    // The pressure-controller combo is enabled here, before the Continental block
                    // further down may disable it again.
                    cboPressController_MfrModel.Enabled = true;
                    cboSolenoid_MfrModel.Enabled = true;
                    cboTubing_MfrModel.Enabled = true;
                    cboVolumeBooster_MfrModel.Enabled = true;
                    cboVolumeTank_MfrModel.Enabled = true;
                }

                //Added Since for schiena Mode Number is enabled for Schiena Piston Family Actuators and Not visible for other Actuator
                if (System.Convert.ToString(iActuatorType) != System.String.Empty)
                {
                    // Applies only to the single- and double-acting piston torque categories under
                    // the global e_Brand.Schiena. Because it runs after the else branch above has
                    // enabled everything, it repeats the Weir NRV lock-and-reset sequence,
                    // including the Complete status.
                    if (iActuatorType == (Int32)MelvoLin.clsGlobalVariables.e_ActuatorTypes.Piston_SingleActing_Torque || iActuatorType == (Int32)MelvoLin.clsGlobalVariables.e_ActuatorTypes.Piston_DoubleActing_Torque)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_Brand.Schiena))
                        {
                            cboAirset_MfrModel.Enabled = false;
                            cboPositioner_MfrModel.Enabled = false;
                            cboLockupValve_MfrModel.Enabled = false;
                            cboSolenoid_MfrModel.Enabled = false;
                            cboTubing_MfrModel.Enabled = false;
                            cboVolumeBooster_MfrModel.Enabled = false;
                            cboVolumeTank_MfrModel.Enabled = false;
                            cboLimitSwitch_MfrModel.Enabled = false;
                            cboTubing_Fittings_Matl.Enabled = false;
                            // Same bound-only reset to the first entry, with clearing of the Other
                            // text boxes, as in the Weir NRV branch.
                            if (cboLimitSwitch_MfrModel.DataSource != null)
                            {
                                cboLimitSwitch_MfrModel.SelectedIndex = 0;
                                txtSwitchContactOther.Text = "";
                                txtSwitchMfrModelOther.Text = "";
                                txtSwitchTypeOther.Text = "";
                            }

                            if (cboLockupValve_MfrModel.DataSource != null)
                            {
                                cboLockupValve_MfrModel.SelectedIndex = 0;
                                txtLockupValveMfrModelOther.Text = "";
                            }

                            if (cboPositioner_MfrModel.DataSource != null)
                            {
                                cboPositioner_MfrModel.SelectedIndex = 0;
                                txtPosMfrModelOther.Text = "";
                                txtPosInputSignalOther.Text = "";
                            }

                            if (cboTubing_MfrModel.DataSource != null)
                            {
                                cboTubing_MfrModel.SelectedIndex = 0;
                            }

                            if (cboTubing_Fittings_Matl.DataSource != null)
                            {
                                cboTubing_Fittings_Matl.SelectedIndex = 0;
                            }

                            if (cboVolumeBooster_MfrModel.DataSource != null)
                            {
                                cboVolumeBooster_MfrModel.SelectedIndex = 0;
                                txtVolBoosterMfrModelOther.Text = "";
                            }

                            if (cboVolumeTank_MfrModel.DataSource != null)
                            {
                                cboVolumeTank_MfrModel.SelectedIndex = 0;
                                txtVolTankMfrModelOther.Text = "";
                            }

                            if (cboSolenoid_MfrModel.DataSource != null)
                            {
                                cboSolenoid_MfrModel.SelectedIndex = 0;
                                txtSolenoidMfrModelOther.Text = "";
                                txtSolenoidVoltageOther.Text = "";
                            }

                            if (cboAirset_MfrModel.DataSource != null)
                            {
                                cboAirset_MfrModel.SelectedIndex = 0;
                                txtAirSetMfrModelOther.Text = "";
                                txtAirsetRangeOther.Text = "";
                            }
                            if (cboDataTag_Material.DataSource != null && cboDataTag_Material.Row > 0)
                            {
                                cboDataTag_Material.SelectedIndex = 0;
                            }

                            //Save the db values and Change Line Item Status
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] = "1";
                            // The same seven model columns are stored as "1" as in the Weir NRV
                            // branch, again leaving tubing, fittings and data tag columns
                            // unwritten.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel] = "1";
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel] = "1";
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel] = "1";
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel] = "1";
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeBooster_MfrModel] = "1";
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.VolumeTank_MfrModel] = "1";
                            // Marks Accessories Complete, exactly as the Weir NRV branch does.
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(
                                (int)MelvoLin.clsGlobalVariables.e_Forms.Accessories, (int)MelvoLin.clsGlobalVariables.e_Status.Complete);
                        }
                    }
                }

                //Added Since for Continental PressController Order code required only if ActType=23
                if (System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == (int)MelvoLin.clsGlobalVariables.e_Brand.Continental)
                {
                    // Applies when the ProductBrand column is e_Brand.Continental and the valve
                    // model is BallForceDrive. The pressure-controller combo is then locked and
                    // reset for a SpringReturnPistonActuator and enabled for any other type. Other
                    // valve models keep whatever state earlier steps left.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel].ToString() == System.Convert.ToString((int)MelvoLin.clsValve.cValveModel.BallForceDrive))
                    {
                        // The actuator type comes from the live combo on the actuator form, not
                        // from the line item table; a null SelectedValue converts to 0 and so
                        // never matches here.
                        if (System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue) == (int)MelvoLin.clsValve.cActType.SpringReturnPistonActuator)
                        {
                            cboPressController_MfrModel.Enabled = false;
                            // Reset only when the combo is bound, like the other resets in this
                            // method.
                            if (cboPressController_MfrModel.DataSource != null)
                            {
                                cboPressController_MfrModel.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            cboPressController_MfrModel.Enabled = true;
                        }
                    }
                }

                // Runs last so it sees the final positioner state. The positioner type combo is
                // disabled only when three conditions hold: no positioner is selected, the
                // positioner combo is highlighted red, and the selection row's ConfigStatus equals
                // the CheckRequired status code. Nothing in this method re-enables it.
                if (cboPositioner_MfrModel.SelectedValue == null && cboPositioner_MfrModel.EditorBackColor == Color.Red && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ConfigStatus"]) == System.Convert.ToString((int)MelvoLin.clsGlobalVariables.e_Status.CheckRequired))
                {
                    cboPositioner_Type.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                // The suffix names this method so its failures can be told apart from the other
                // handlers in this file.
                frmMsgBox.Show(ex.Message + " : Accessories -EnableDisableAccessories()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Method Desc	---->	Get the Single Actuator Type
        /// </summary>
        /// <returns></returns>
        public int GetActuatorType()
        {
            // Returns the TypeOfActuator category for the line item's ActType ID, or 0 when the
            // category is empty or any step inside the try throws; the catch only shows a message
            // and falls through to the return.
            int iActuatorType = 0;
            // The shared actuator helper is created on demand, and SetTableName must run before
            // its sActuatorTableName is read below, otherwise the table lookup would use an unset
            // name.
            if (SmartSelect.Classes.clsObjectClass.objclsActuator == null)
            {
                SmartSelect.Classes.clsObjectClass.clsActuator_Instance();
            }//End of if
            SmartSelect.Classes.clsObjectClass.objclsActuator.SetTableName();
            try
            {
                // ActType is read from the first row of the actuator table.
                string sActType = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"]);
                int iActType;
                // A value that does not parse as an int is treated as empty, so only integers
                // reach the SQL text. For example, "12" gives ActTypeID = 12, while "" or "x"
                // gives ActTypeID = 0.
                if (sActType != string.Empty && !int.TryParse(sActType, out iActType))
                    sActType = string.Empty;
                sql = "";
                sql = " SELECT TypeOfActuator  FROM ActType_Ref " +
                      " WHERE ActTypeID = " + (sActType == string.Empty ? "0" : sActType) + " ";//CR 33534

                // A null query result converts to an empty string and becomes 0. A non-numeric
                // result makes Convert.ToInt32 throw into the catch, which also leaves 0.
                string sResult = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                iActuatorType = (sResult == System.String.Empty ? 0 : System.Convert.ToInt32(sResult));
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - GetActuatorType ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }//End of try-catch						
            return iActuatorType;
        }//End of GetActuatorType Method

        /// <summary>
        /// Called from EnableDisableAccessories for the global e_Brand.Continental. For valve
        /// models "6" and "8" it forces and locks a positioner choice; otherwise it enables the
        /// combo, or re-runs EnableDisableAccessories under the Weir global brand.
        /// </summary>
        private void SetPositionerMfrModel()
        {
            try
            {
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "6" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "8")
                {
                    // The isPositionerChangedExplicitly flag is cleared before the combo value is
                    // set in code below.
                    isPositionerChangedExplicitly = false;
                    // The form is marked InComplete only when the stored positioner model was not
                    // already "1", that is, only when this call changes it. The main form instance
                    // is created first if none exists.
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel]) != "1")
                    {
                        if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain == null)
                        {
                            SmartSelect.Classes.clsObjectClass.frmSmartSelectMain_Instance();
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.e_Forms.Accessories, (int)MelvoLin.clsGlobalVariables.e_Status.InComplete);
                    }
                    // Selecting value 1 here and writing "1" to Pos_MfrModel keep the combo and
                    // the row in step. Every dependent positioner column is then reset to "0", and
                    // the manufacturer code and custom text columns to empty.
                    cboPositioner_MfrModel.SelectedValue = 1;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_MfrModel] = "1";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Type] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_InputSignal] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_OnIncSignal] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Gauges] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_Bypass] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_CamChar] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_PositionFeedback] = "0";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Pos_ManufacturerCode] = "";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel] = "";
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal] = "";
                    // Runs after the resets, so the custom model and input signal passed in are
                    // the values just blanked. The feedback value comes from
                    // CustomPositioner_Feedback, which is not reset above.
                    SetOtherValue(ref cboPositioner_MfrModel, ref txtPosMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_MfrModel]));
                    SetOtherValue(ref cboPositioner_InputSignal, ref txtPosInputSignalOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_InputSignal]));
                    SetOtherValue(ref cboPos_PositionFeedback, ref txtPos_feedback_Other, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomPositioner_Feedback]));

                    // Disabled after SetOtherValue has filled the related boxes, leaving the
                    // forced choice fixed.
                    cboPositioner_MfrModel.Enabled = false;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)MelvoLin.clsGlobalVariables.e_Brand.Weir)
                {
                    // For other valve models, the Weir global brand re-runs the full enable rules,
                    // and any remaining brand simply gets an enabled positioner combo.
                    EnableDisableAccessories();
                }
                else
                {
                    cboPositioner_MfrModel.Enabled = true;
                }
                // This check is separate from the valve-model branches, so with the global Schiena
                // brand EnableDisableAccessories runs after whichever branch was taken.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)MelvoLin.clsGlobalVariables.e_Brand.Schiena)
                {
                    EnableDisableAccessories();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - SetPositionerMfrModel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }//End of SetPositionerMfrModel

        /// <summary>
        /// Fills txtPartNo from the display texts of the positioner combos. A part number is
        /// produced only for two specific positioner model texts, and only with Increase, Analog,
        /// gauges Yes, bypass No and Linear cam. Feedback and input signal then choose among three
        /// codes, and any other combination leaves the box empty.
        /// </summary>
        private void SetLesliePartNo()
        {
            try
            {
                //Change For REVAL Scope: 17
                if (cboPositioner_MfrModel.Text == "Moore 760P" || cboPositioner_MfrModel.Text == "Moore 760E")
                {
                    // Example: feedback No with "4 - 20 mA" gives "A79105", while feedback Yes
                    // gives "A79105+A78727" for either listed input signal. Matching is exact and
                    // case-sensitive on the visible text, so a list entry with different wording
                    // does not match.
                    if (cboPos_OnIncSignal.Text == "Increase" && cboPositioner_Type.Text == "Analog" && cboPos_Gauges.Text == "Yes" &&
                        cboPos_Bypass.Text == "No" && cboPos_CamChar.Text == "Linear" && cboPos_PositionFeedback.Text == "No" &&
                        cboPositioner_InputSignal.Text == "3 - 15 psig (0.2 - 1.0 bar[g])")
                        txtPartNo.Text = "A79104";
                    else if (cboPos_OnIncSignal.Text == "Increase" && cboPositioner_Type.Text == "Analog" && cboPos_Gauges.Text == "Yes" &&
                        cboPos_Bypass.Text == "No" && cboPos_CamChar.Text == "Linear" && cboPos_PositionFeedback.Text == "Yes" &&
                        cboPositioner_InputSignal.Text == "3 - 15 psig (0.2 - 1.0 bar[g])")
                        txtPartNo.Text = "A79105+A78727";
                    else if (cboPos_OnIncSignal.Text == "Increase" && cboPositioner_Type.Text == "Analog" && cboPos_Gauges.Text == "Yes" &&
                        cboPos_Bypass.Text == "No" && cboPos_CamChar.Text == "Linear" && cboPos_PositionFeedback.Text == "No" &&
                        cboPositioner_InputSignal.Text == "4 - 20 mA")
                        txtPartNo.Text = "A79105";
                    else if (cboPos_OnIncSignal.Text == "Increase" && cboPositioner_Type.Text == "Analog" && cboPos_Gauges.Text == "Yes" &&
                        cboPos_Bypass.Text == "No" && cboPos_CamChar.Text == "Linear" && cboPos_PositionFeedback.Text == "Yes" &&
                        cboPositioner_InputSignal.Text == "4 - 20 mA")
                        txtPartNo.Text = "A79105+A78727";
                    else
                        txtPartNo.Text = "";
                }
                else
                    txtPartNo.Text = "";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - SetLesliePartNo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region GetAccessoryValue
        /// <summary>
        /// Method Desc	---->	
        /// Gets the accessory value.
        /// 
        /// </summary>
        /// 
        /// <param name="sAccColName">Name of the s acc col.</param>
        /// <returns></returns>
        #endregion
        private string GetAccessoryValue(string sAccColName)
        {
            // Returns the display value for an accessory column by looking up its stored ID in the
            // matching *_Ref table. It returns an empty string when the query yields null or
            // anything throws.
            String tmpAccessoryValue = "";
            try
            {

                //sql query 
                String tmpTable, sAttributeVal;
                //Set the Accessory tablename before Query Processing
                sAttributeVal = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessoriesTableName, "int", sAccColName);

                // A stored value of NULL, in any letter case, or an empty string counts as ID 0.
                if (sAttributeVal.ToUpper().Equals("NULL") || sAttributeVal.Equals(String.Empty))
                    sAttributeVal = "0";

                int iAttributeVal;
                // Values that do not parse as an int also fall back to "0", so the WHERE clause
                // always compares against a number.
                if (!int.TryParse(sAttributeVal, out iAttributeVal))
                    sAttributeVal = "0";

                // Most positioner columns use a fixed table name but select the column itself. For
                // example, the column named by Pos_Bypass is read from Positioner_Bypass_Ref where
                // that column's name plus "ID" equals the stored value.
                if (sAccColName == objAccAttributes.Pos_Bypass)
                {
                    tmpTable = "Positioner_Bypass";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_CamChar)
                {
                    tmpTable = "Positioner_CamCharacteristics";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_Gauges)
                {
                    tmpTable = "Positioner_Gauges";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_InputSignal)
                {
                    // For the input signal, and for the manufacturer model below, the selected
                    // column is the table name itself rather than the attribute column name.
                    tmpTable = "Positioner_InputSignal";
                    sql = " SELECT " + tmpTable + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_LesliPartNo)
                {
                    tmpTable = "Positioner_LesliPartNo";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_ManufacturerCode)
                {
                    tmpTable = "Positioner_ManufacturerCode";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_MfrModel)
                {
                    tmpTable = "Positioner_MfrModel";
                    sql = " SELECT " + tmpTable + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_OnIncSignal)
                {
                    tmpTable = "Positioner_OnIncSignal";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else if (sAccColName == objAccAttributes.Pos_PositionFeedback)
                {
                    tmpTable = "Positioner_PositionFeedback";
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }
                else
                {
                    // Any other column name doubles as its table stem: a column X with stored ID 5
                    // gives SELECT X FROM X_Ref WHERE XID =5.
                    tmpTable = sAccColName;
                    sql = " SELECT " + sAccColName + " FROM " + tmpTable + "_Ref WHERE " + sAccColName + "ID =" + sAttributeVal;
                }//End of if

                //execute the  Query 
                tmpAccessoryValue = ((SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null) ? SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "");
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - GetAccessoryValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }//End of try-catch		
            // Callers receive "" both for a missing row and after an error, so the return value
            // cannot tell these cases apart.
            return tmpAccessoryValue;
        }//End of GetAccessoryValue 

        /// <summary>
        /// Method Desc	---->	
        /// Clears the comboBox.
        /// </summary>
        /// <param name="cmbBox">The CMB box.</param>
        private void ClearComboBox(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Unbinds the combo before clearing its items and text, then sets no selection, greys
            // the editor and disables it, leaving it empty until it is bound again.
            cmbBox.DataSource = null;
            cmbBox.ClearItems();
            cmbBox.Text = "";
            cmbBox.SelectedIndex = -1;
            cmbBox.EditorBackColor = Color.Gainsboro;
            cmbBox.Enabled = false;
        }//End of ClearComboBox Method


        /// <summary>
        /// Method Desc	---->	
        /// To create a ordercode for the Pressure Controller Dynamically
        /// </summary>
        /// <param name="cmbBox">The CMB box.</param>
        private void GenerateOrderCode(C1.Win.C1List.C1Combo cmbBox)
        {
            // Writes the order-code fragment for the given combo's selection into the shared
            // arrOrderCode at its 1-based OrderCodePosition. It then rebuilds
            // txtPressContrOrderCode from the whole array, so fragments written by earlier calls
            // for other combos stay in the text.
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataTable objTbl = new System.Data.DataTable();
                string orderCode = "";

                // Finds the attribute this combo's value depends on by matching
                // Attributes.AttributeIDColName to the combo's ValueMember, with single quotes
                // doubled. The result is cast straight to int, so a null or non-int result throws
                // into the catch.
                sql = "SELECT AccDependency.DependentAttrID " +
                    " FROM AccDependency WHERE AccDependency.AttributeID IN " +
                         "   ( SELECT AttributeID FROM Attributes " +
                             "     WHERE AttributeIDColName = '" + (cmbBox.ValueMember ?? "").Replace("'", "''") + "')";
                int depAttrID = (int)SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // The whole order-code reference table is loaded once and then filtered in memory
                // with DataTable.Select.
                sql = "SELECT * FROM PressureController_OrderCode_Ref";

                dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // A value of -1 means there is no dependency, so the row is matched on this
                // combo's value alone.
                if (depAttrID == -1)
                {
                    if (cmbBox.SelectedValue != null)
                    {
                        // Filter text has the form ValueMember=SelectedValue, for example
                        // PC_ModelID=3; only the first matching row is used.
                        string selString = cmbBox.ValueMember + "=" + cmbBox.SelectedValue?.ToString();
                        DataRow[] foundRows;
                        foundRows = dt.Select(selString);
                        if (foundRows.Length > 0)
                        {
                            orderCode = foundRows[0]["OrderCode"].ToString();
                            // OrderCodePosition is 1-based. For example, position 4 with OrderCode
                            // "12" writes "1" to arrOrderCode[3] and "2" to arrOrderCode[4], one
                            // character per slot. A code that runs past the array end throws into
                            // the catch after the earlier characters are written.
                            int j = Convert.ToInt32(foundRows[0]["OrderCodePosition"]) - 1;
                            for (int i = 0; i < (orderCode).Length; i++)
                            {
                                arrOrderCode[j] = orderCode[i].ToString();
                                j++;
                            }
                        }
                    }
                }
                else
                {
                    // With a dependency, the dependent attribute's column names are looked up. Its
                    // combo is found by the name "cbo" plus AttributeColName, searching nested
                    // controls; GetValue(0) throws when no such control exists.
                    sql = "SELECT Attributes.AttributeIDColName, Attributes.AttributeColName " +
                            " FROM Attributes WHERE AttributeID =" + Convert.ToString(depAttrID);
                    objTbl = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    C1.Win.C1List.C1Combo cmbBox1 = (C1.Win.C1List.C1Combo)(Controls.Find("cbo" + objTbl.Rows[0]["AttributeColName"].ToString()
                            , true).GetValue(0));
                    // Both combos need a selection, and the row must match both value members, for
                    // example A=2 AND B=5.
                    if (cmbBox.SelectedValue != null && cmbBox1.SelectedValue != null)
                    {
                        string selString = cmbBox.ValueMember + "=" + cmbBox.SelectedValue?.ToString() + " AND " +
                                    cmbBox1.ValueMember + "=" + cmbBox1.SelectedValue?.ToString();
                        DataRow[] foundRows = dt.Select(selString);
                        if (foundRows.Length > 0)
                        {
                            orderCode = foundRows[0]["OrderCode"].ToString();
                            int j = Convert.ToInt32(foundRows[0]["OrderCodePosition"]) - 1;
                            for (int i = 0; i < (orderCode).Length; i++)
                            {
                                arrOrderCode[j] = orderCode[i].ToString();
                                j++;
                            }
                        }
                    }
                }
                // The text is rebuilt from every slot even when no row matched, so it always
                // reflects the array's current contents; null slots add nothing to the string.
                this.txtPressContrOrderCode.Text = "";
                for (int i = 0; i < arrOrderCode.Length; i++)
                {
                    this.txtPressContrOrderCode.Text = txtPressContrOrderCode.Text + arrOrderCode[i];
                }
                dt = null;
                objTbl = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - GenerateOrderCode()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion 
    }
}

/*
 * Handles the keyboard, hover and selection events of the sizing form. It filters decimal input
 * for total back pressure, shows combo text as a tooltip on hover, and reacts to changes in the
 * chain of selection combos c1Combo1 through c1Combo11. c1Combo1 sets the valve model. It checks
 * the prerequisites, clears the dependent combos, order codes and material choices when the model
 * changes, stores the model in the line-item dataset and repopulates materials. Each later combo
 * marks the configuration as changed unless data is loading and passes its own position and the
 * two before it to ComboBoxChange. Most of them also flag isSelectionChanged in multi-valve mode.
 * Shared state includes IsDataLoading, isValveTagChanged, iquaroDorDataChanging_basesOnUnit,
 * chkMultiValve and row 0 of the selection table in clsAttributeInfo.dsLineItem.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

 namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {


        /// <summary>
        /// Filters keystrokes in the total back-pressure box. The text the box would hold after
        /// this key is passed to validateDecimal along with the current text, caret position and
        /// key code. The result goes to e.Handled, so a true result discards the key before it
        /// reaches the box.
        /// </summary>
        private void txtTotalBackPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string str;
                // With text selected, the typed character takes the place of the selection;
                // otherwise it is inserted at the caret. Either way the candidate string is
                // validated as a whole, not just the single character.
                if (txtTotalBackPress.SelectionLength > 0)
                {
                    str = txtTotalBackPress.Text.Replace(txtTotalBackPress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    str = txtTotalBackPress.Text.Insert(txtTotalBackPress.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(str, Convert.ToString(txtTotalBackPress.Text), txtTotalBackPress.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == Convert.ToChar((int)VBConstants.ValueConvertConstants.vbKeyReturn))
                {
                    txtTotalBackPress.Focus();
                }
            }
            catch (Exception ex)
            {
                // On any failure e.Handled keeps its default of false, so the key reaches the box
                // unfiltered. The message names this handler and the log entry is filed under
                // SizingSelectionHSRV.
                frmMsgBox.Show(ex.Message + "txtTotalBackPress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtTotalBackPress_KeyPress");
            }
        }

        /// <summary>
        /// Each hover handler below sets the shared tooltip to the combo's current text, so the
        /// full text of the selected entry can be read by pointing at the control. Because the text
        /// is read on every mouse move, the tooltip follows later selection changes without further
        /// wiring.
        /// </summary>
        private void cboSatSteamUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSatSteamUOM, cboSatSteamUOM.Text);
        }

        private void cboRelievUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboRelievUOM, cboRelievUOM.Text);
        }

        private void cboOperateUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboOperateUOM, cboOperateUOM.Text);
        }

        private void cboMinDesUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboMinDesUOM, cboMinDesUOM.Text);
        }

        private void cboMaxDesUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboMaxDesUOM, cboMaxDesUOM.Text);
        }

        private void cboBuiltUp_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboBuiltUp, cboBuiltUp.Text);
        }

        private void cboConstSuper_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboConstSuper, cboConstSuper.Text);
        }

        private void cboVarSuper_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboVarSuper, cboVarSuper.Text);
        }

        private void cboTotalBackP_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboTotalBackP, cboTotalBackP.Text);
        }

        private void cboInletLossPer_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboInletLossPer, cboInletLossPer.Text);
        }

        private void cboAtmPressUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboAtmPressUOM, cboAtmPressUOM.Text);
        }

        private void cboSysMAWPUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSysMAWPUOM, cboSysMAWPUOM.Text);
        }

        private void cboOpPressUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboOpPressUOM, cboOpPressUOM.Text);
        }

        private void cboSetPUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSetPUOM, cboSetPUOM.Text);
        }

        private void cboOverPUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboOverPUOM, cboOverPUOM.Text);
        }

        private void cboReqPFlowUOM_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboReqPFlowUOM, cboReqPFlowUOM.Text);
        }

        private void cboReqPFlowUOM2_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboReqPFlowUOM2, cboReqPFlowUOM2.Text);
        }

        private void cboReqPFlowUOM3_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboReqPFlowUOM3, cboReqPFlowUOM3.Text);
        }

        private void cboStandard_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboStandard, cboStandard.Text);
        }

        private void cboSizeBasis_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboSizeBasis, cboSizeBasis.Text);
        }

        private void cboTwoPhaseType_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboTwoPhaseType, cboTwoPhaseType.Text);

        }
        /// <summary>
        /// Reacts to a change of the model combo. It runs validation guards first, then resets
        /// dependents and accessories, updates the menus and lock state, and syncs the model id
        /// into the dataset. After that it populates materials and refreshes labels, form status
        /// and factory notes. Several guards return early, which skips every later step, including
        /// material population and the factory-notes refresh.
        /// </summary>
        private void c1Combo1_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The stored model is captured before anything below changes it. An empty cell
                // becomes "0", so a fresh line item yields 0. This value is compared with the new
                // selection further down to decide whether the old model's selection data must be
                // cleared.
                iPriviousValveModel = Convert.ToInt32(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][objAttributes.ValveModel]) == string.Empty ? "0" : Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][objAttributes.ValveModel]));
                // In no-service-conditions mode a set pressure must exist before a real model is
                // picked. "Initial Calculation", blank text and dataset loading are exempt. On
                // failure the combo goes back to index 0 and the handler stops.
                if (txtSetPress.Text.Trim() == "" && c1Combo1.Text != "" && !IsDataLoading && chkNoServiceConditions.Checked == true && c1Combo1.Text != "Initial Calculation")
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Set Pressure before Model Selection." , new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    c1Combo1.SelectedIndex = 0;
                    return;
                }

                // Choosing "Initial Calculation" or clearing the combo hides the non-code label
                // and the code case checkbox.
                if (c1Combo1.Text == "Initial Calculation" || c1Combo1.Text == "")
                {
                    lblNonCode.Visible = chkCodeCase2203.Visible = false;

                }
                // When service conditions are in use, a preliminary area must have been calculated
                // first. The check is skipped while loading, while service conditions are being
                // cleared, and in multi-valve mode. On failure the selection returns to index 0.
                if (txtPreliminaryArea.Text.Trim() == "" && c1Combo1.Text != "" && !IsDataLoading && chkNoServiceConditions.Checked == false && bFromClearServiceConditions == false && c1Combo1.Text != "Initial Calculation" && !chkMultiValve.Checked)
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Calculate before Model Selection.", new object[] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    c1Combo1.SelectedIndex = 0;
                    chkMultiValve.Checked = false;
                    return;
                }

                // In multi-valve mode a user-driven model change is recorded. Changes caused by
                // switching the valve tag or by loading data are not.
                if (isValveTagChanged == false && !IsDataLoading && chkMultiValve.Checked)
                {
                    isSelectionChanged = true;
                }
                // For the plug valve the order-code array is replaced with a fresh 20-slot array
                // whose entries are all null, so codes built for a previous model do not carry
                // over.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)//21=Plug Valve
                {
                    if (str_orderCode != null)
                        Array.Clear(str_orderCode, 0, str_orderCode.Length);
                    str_orderCode = null;
                    str_orderCode = new string[20];
                }


                // Leaving the plug valve in single-valve mode, outside an area calculation,
                // empties the accessory order code and unchecks all six accessory boxes. The
                // accessory group is only shown for model 21, so these choices would otherwise
                // linger unseen.
                if (chkMultiValve.Checked == false && isFromCalculateArea == false && Convert.ToInt32(c1Combo1.SelectedValue) != 21)//21=Plug Valve
                {
                    sAccessoriesOrderCode = "";
                    chkBackflowPreventer.Checked = chkFilter.Checked = chkLiftLever.Checked = chkSnubber.Checked = chkFieldTestConnection.Checked = chkUnloader.Checked = false;

                }
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                }
                // These objects are created on demand because objHSRVMaterial is used
                // unconditionally further down: it clears its combos and populates materials.
                if (clsObjectClass.objclquaroDorSelectionHSPRV == null) clsObjectClass.clquaroDorSelectionHSPRV_Instance();
                if (clsObjectClass.objHSRVMaterial == null) clsObjectClass.frmHSRVlMaterial_Instance();
                // The material menu is enabled only when an actual model is selected.
                if (c1Combo1.Text == "Initial Calculation" || c1Combo1.Text == "")
                {
                    clsObjectClass.objfrmSmartSelectMain.mnuMaterial.Enabled = false;
         
                }
                else
                {
                    clsObjectClass.objfrmSmartSelectMain.mnuMaterial.Enabled = true;
      
                }
             

                // A locked line item keeps the area/capacity group, the order code and the
                // accessories read-only, whatever model is chosen.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    grpSelectedAreaCapacity.Enabled = false;
                    this.labelOrderCode.Enabled = false;
                    this.txtOrderCodeDisplay.Enabled = false;
                    this.grpBoxAccessories.Enabled = false;
                }
                else
                {
                    grpSelectedAreaCapacity.Enabled = true;
                    this.labelOrderCode.Enabled = true;
                    this.txtOrderCodeDisplay.Enabled = true;
                    this.grpBoxAccessories.Enabled = true;
                }

                // Returning to "Initial Calculation" or blank text wipes dependent combos, both
                // order-code boxes and the material combos, and hides the area group.
                if (c1Combo1.Text == "Initial Calculation" || c1Combo1.Text == "")
                {
                    ClearCombo();
                    txtOrderCode.Text = "";
                    txtOrderCodeDisplay.Text = "";
                    clsObjectClass.objHSRVMaterial.ClearAllCombo(); // To clear the material combo box when initial calculation is selected.
                    grpSelectedAreaCapacity.Visible = false;
                    // Only a direct user change resets the pricing tab and line-item status to 0
                    // and clears pricing details. Tag switches, loading and unit-driven changes
                    // leave pricing alone. Both forms are created first because their members are
                    // read here.
                    if (isValveTagChanged == false && !IsDataLoading && !iquaroDorDataChanging_basesOnUnit)
                    {
                        if (clsObjectClass.objfrmSmartSelectMain == null)
                            clsObjectClass.frmSmartSelectMain_Instance();
                        if (clsObjectClass.objfrmPricing == null)
                            clsObjectClass.frmPricing_Instance();

                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((Int32)clsGlobalVariables.LineItemType.HighSecurityRelief, 0, clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Name);
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((Int32)clsGlobalVariables.LineItemType.HighSecurityRelief, 0);
                        clsObjectClass.objCommon.ClearPricingDetails();
                    }
                }
                else
                {
                    grpSelectedAreaCapacity.Visible = true;
                }
                // While active forms are being initialised, the model is forced to 0 in the
                // dataset and the handler stops. Clearing of old selection data, attribute loading
                // and material population are all skipped.
                if (clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms)
                {
                    iCurrentValveModelId = 0;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][objAttributes.ValveModel] = iCurrentValveModelId;
                    return;
                }
                // For a user change in single-valve mode, the data saved for the previous model is
                // cleared with the current brand value when the model really differs. For example,
                // stored 5 and newly selected 21 clears model 5's selection, while reselecting 5
                // clears nothing.
                if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection))
                {
                    if (!IsDataLoading  && c1Combo1.SelectedValue != null && chkMultiValve.Checked == false)
                    {
                        if (iPriviousValveModel != Convert.ToInt32(c1Combo1.SelectedValue))
                            ClearSelectionFromDataset(ref clsAttributeInfo.dsLineItem, iPriviousValveModel, Convert.ToInt16((cboBrand.SelectedValue)));
                    }
                }
                if (c1Combo1.SelectedIndex != -1)
                {
                    // Drawing menus are disabled on every model change; nothing in this handler
                    // re-enables them.
                    clsObjectClass.objfrmSmartSelectMain.mnuDrawing.Enabled = false;
                    clsObjectClass.objfrmSmartSelectMain.mnuDSHDrawing.Enabled = false;
                    iCurrentValveModelId = Convert.ToInt16(c1Combo1.SelectedValue);
                    // In multi-valve mode attributes are reloaded for the chosen model and line
                    // id, and dependents are cleared every time. txtLineid must hold an integer,
                    // otherwise the conversion throws into the catch block.
                    if (chkMultiValve.Checked == true)
                    {
                        if (c1Combo1.SelectedValue != null && c1Combo1.Text != "Initial Calculation")
                            clsAttributeInfo.objAttributeInfo.AttributeMain(Convert.ToInt32(c1Combo1.SelectedValue), Convert.ToInt32(txtLineid.Text.ToString()));
                        ClearCombo();
                        txtOrderCode.Text = "";
                        txtOrderCodeDisplay.Text = "";
                        clsObjectClass.objHSRVMaterial.ClearAllCombo();
                    }
                    else if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][objAttributes.ValveModel]) != iCurrentValveModelId.ToString() && iCurrentValveModelId != 0)
                    {
                        // In single-valve mode a reload and reset happen only when the stored
                        // model differs from the new nonzero id. Stored "7" with 7 selected skips
                        // this block and keeps the existing configuration. Pricing is reset
                        // afterwards only when data is not loading.
                        if (c1Combo1.SelectedValue != null)
                            clsAttributeInfo.objAttributeInfo.AttributeMain(Convert.ToInt32(c1Combo1.SelectedValue), Convert.ToInt32(txtLineid.Text.ToString()));
                        ClearCombo();
                        txtOrderCode.Text = "";
                        txtOrderCodeDisplay.Text = "";
                        clsObjectClass.objHSRVMaterial.ClearAllCombo();

                        clsObjectClass.frmPricing_Instance();
                        if (!IsDataLoading)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((Int32)clsGlobalVariables.LineItemType.HighSecurityRelief, 0, clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((Int32)clsGlobalVariables.LineItemType.HighSecurityRelief, 0);
                            clsObjectClass.objCommon.ClearPricingDetails();
                        }
                    }
                    // The new id is written only after the comparison above, so that comparison
                    // still sees the old stored model. In multi-valve mode the row is left
                    // untouched.
                    if (chkMultiValve.Checked == false)
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0][objAttributes.ValveModel] = iCurrentValveModelId;

                    // Cached for InsertValueToSelection below. It is refreshed only inside this
                    // block, which runs whenever an item is selected.
                    cmb1Value = Convert.ToInt32(c1Combo1.SelectedValue);

                    // Attribute values are applied only when the reference dataset has a first
                    // table with at least one row.
                    if (clsAttributeInfo.dsRef != null && clsAttributeInfo.dsRef.Tables.Count > 0 && clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
                        AttributeValues();


                }
                // The model is recorded in the selection only for a user change to a nonzero model
                // from a bound list. That same condition guarantees cmb1Value was just refreshed
                // above.
                if (c1Combo1.SelectedIndex != -1 && c1Combo1.DataSource != null && Convert.ToInt32(c1Combo1.SelectedValue) != 0 && !IsDataLoading)
                    InsertValueToSelection(cmb1Value, objAttributes.ValveModel);

                // The material-changed flag is cleared both before and after PopulateMaterial. The
                // flag therefore reads false once population ends, whatever PopulateMaterial sets
                // it to.
                if (c1Combo1.SelectedValue != null && Convert.ToInt16(c1Combo1.SelectedValue) > 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    clsObjectClass.objHSRVMaterial.PopulateMaterial();
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;

                }
                // Only the plug valve shows the accessory group. It also hides the code case
                // controls that were left visible for other models.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    grpBoxAccessories.Visible = true;
                    lblNonCode.Visible = chkCodeCase2203.Visible = false;

                }
                else
                {
                    grpBoxAccessories.Visible = false;
                }

                // Blank text hides the area group again, overriding the earlier lock and
                // visibility handling.
                if (c1Combo1.Text == "")
                {
                    grpSelectedAreaCapacity.Visible = false;
                }
              
                // For model ids 19, 20 and 21 the area is labelled as estimated; every other bound
                // model shows it as required.
                if (c1Combo1.SelectedValue != null && c1Combo1.DataSource != null)
                {
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        lblRequiredArea.Text = "Estimated Area";
                    else
                         lblRequiredArea.Text = "Required Area";
                }

                // Form status is recalculated, then the factory notes are refreshed, creating that
                // form first if it does not exist.
                ChangeFormStatus();
                if (clsObjectClass.objfrmItemFactoryNotes == null) clsObjectClass.frmItemFactoryNotes_Instance();
                clsObjectClass.objfrmItemFactoryNotes.FillProjectFactoryNotes();
            }


            catch (Exception ex)
            {
                // The error is shown with the handler name appended and logged under the form's
                // log name. Steps after the failing one do not run.
                frmMsgBox.Show(ex.Message + "c1Combo1_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo1_TextChanged");
            }

        }


        /// <summary>
        /// Does nothing until a value is selected. The arguments 2, 1, 0 give this combo's position
        /// and the two before it; each later handler follows the same pattern (3, 2, 1 and so on).
        /// What happens next depends on which column the list is bound to, since the same combo can
        /// carry different attributes.
        /// </summary>
        private void c1Combo2_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo2.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo2, 2, 1, 0);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    // When bound to orifice area ids, the capacity is recalculated from the
                    // selected id. When bound to series ids, only the form status is refreshed.
                    if (c1Combo2.ValueMember.ToString().ToLower() == "orificeareaid" && c1Combo2.DataSource != null)
                        CalculateCapacity_ValveSelected(Convert.ToDouble(c1Combo2.SelectedValue));
                    if (c1Combo2.ValueMember.ToString().ToLower() == "seriesid" && c1Combo2.DataSource != null)
                        ChangeFormStatus();
                }
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo2_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo2_TextChanged");
            }

        }

        /// <summary>
        /// Same cascade step for the third combo. Here an orifice area binding triggers the
        /// capacity calculation and a seat material binding refreshes form status.
        /// </summary>
        private void c1Combo3_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo3.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo3, 3, 2, 1);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    if (c1Combo3.ValueMember.ToString().ToLower() == "orificeareaid")
                        CalculateCapacity_ValveSelected(Convert.ToDouble(c1Combo3.SelectedValue));
                    if (c1Combo3.ValueMember.ToString().ToLower() == "seatmaterialid")
                        ChangeFormStatus();
                }
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo3_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo3_TextChanged");
            }

        }

        /// <summary>
        /// Form status is refreshed when this combo holds seat materials or materials of
        /// construction. For liquid service it is also refreshed when the combo holds
        /// inlet-by-outlet sizes and is bound.
        /// </summary>
        private void c1Combo4_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo4.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo4, 4, 3, 2);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    if (c1Combo4.ValueMember.ToString().ToLower() == "seatmaterialid" || (c1Combo4.ValueMember.ToString().ToLower() == "materialsofconstructionid") || (cboFluidType.Text == "Liquid" && c1Combo4.ValueMember.ToString().ToLower() == "inletxoutletsizesid" && c1Combo4.DataSource != null))
                        ChangeFormStatus();
                }
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo4_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo4_TextChanged");
            }

        }

        /// <summary>
        /// Fifth cascade step. Besides the shared flag and cascade handling, it recalculates
        /// capacity for certain models and refreshes form status for material bindings.
        /// </summary>
        private void c1Combo5_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo5.SelectedValue != null)
                {

                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo5, 5, 4, 3);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        CalculateCapacity_ValveSelected(Convert.ToDouble(c1Combo2.SelectedValue));
                    if (c1Combo5.ValueMember.ToString().ToLower() == "seatmaterialid" || (c1Combo5.ValueMember.ToString().ToLower() == "materialsofconstructionid") || (cboFluidType.Text == "Liquid" && c1Combo4.ValueMember.ToString().ToLower() == "inletxoutletsizesid" && c1Combo4.DataSource != null))
                        ChangeFormStatus();

                }
            }


            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo5_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo5_TextChanged");
            }
        }



        /// <summary>
        /// Sixth cascade step. For model 20, capacity is recalculated from c1Combo3's selected
        /// value.
        /// </summary>
        private void c1Combo6_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo6.SelectedValue != null)
                {
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo6, 6, 5, 4);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)

                        CalculateCapacity_ValveSelected(Convert.ToDouble(c1Combo3.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo6_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo6_TextChanged");
            }
        }

        /// <summary>
        /// Seventh cascade step. The tooltip is set after the cascade, so it shows the text that is
        /// selected once ComboBoxChange has run.
        /// </summary>
        private void c1Combo7_TextChanged(object sender, System.EventArgs e)
        {
            if (c1Combo7.SelectedValue != null)
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                }
                ComboBoxChange(ref c1Combo7, 7, 6, 5);
                if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                {
                    isSelectionChanged = true;
                }
                supValvetooltip.SetToolTip(c1Combo7, c1Combo7.Text);

            }

        }



        /// <summary>
        /// The stored CapType value is read before the cascade. An empty cell counts as 0, meaning
        /// nothing is stored.
        /// </summary>
        private void c1Combo8_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (c1Combo8.SelectedValue != null)
                {
                    int iPressureMin = 0;
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["CapType"].ToString() != "")
                        iPressureMin = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["CapType"]);
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    }
                    ComboBoxChange(ref c1Combo8, 8, 7, 6);
                    if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                    {
                        isSelectionChanged = true;
                    }
                    // For models 19 and 20, unless a unit conversion is in progress, CapType is
                    // compared with c1Combo9's selected value. The code case is unchecked only
                    // when both are nonzero and differ: CapType 3 against 5 unchecks it, while an
                    // empty CapType leaves it. NonCodeScenario runs in every case.
                    if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                    {
                        if (!iquaroDorDataChanging_basesOnUnit)
                        {
                            int iPressureMax = 0;
                            if (c1Combo9.SelectedIndex != -1)
                                iPressureMax = Convert.ToInt32(c1Combo9.SelectedValue);
                            if (iPressureMin != iPressureMax && iPressureMin != 0 && iPressureMax != 0)
                            {
                                chkCodeCase2203.Checked = false;
                            }
                        }
                        NonCodeScenario();
                    }
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "c1Combo8_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "c1Combo8_TextChanged");
            }

        }

        /// <summary>
        /// Ninth cascade step, with the same CapType comparison for models 19 and 20. Here any
        /// difference, including a zero side, unchecks the code case: an empty CapType (0) against
        /// a selected 4 unchecks it.
        /// </summary>
        private void c1Combo9_TextChanged(object sender, System.EventArgs e)
        {
            if (c1Combo9.SelectedValue != null)
            {
                int iPressureMin = 0;
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["CapType"].ToString() != "")
                    iPressureMin = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["CapType"]);
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                }
                ComboBoxChange(ref c1Combo9, 9, 8, 7);
                if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                {
                    isSelectionChanged = true;
                }
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                {
                    if (!iquaroDorDataChanging_basesOnUnit)
                    {
                        int iPressureMax = 0;
                        if (c1Combo9.SelectedIndex != -1)
                            iPressureMax = Convert.ToInt32(c1Combo9.SelectedValue);
                        if (iPressureMin != iPressureMax)
                        {
                            chkCodeCase2203.Checked = false;
                        }
                    }
                    NonCodeScenario();
                }
                supValvetooltip.SetToolTip(c1Combo9, c1Combo9.Text);
            }
        }

        /// <summary>
        /// Tenth cascade step. It marks the configuration changed unless loading, passes positions
        /// 10, 9, 8 to ComboBoxChange, and then shows the new text as the tooltip.
        /// </summary>
        private void c1Combo10_TextChanged(object sender, System.EventArgs e)
        {
            if (c1Combo10.SelectedValue != null)
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                }
                ComboBoxChange(ref c1Combo10, 10, 9, 8);
                supValvetooltip.SetToolTip(c1Combo10, c1Combo10.Text);
            }
        }



        /// <summary>
        /// Eleventh and last cascade step. It follows the common pattern and ends by setting the
        /// tooltip to the resulting text.
        /// </summary>
        private void c1Combo11_TextChanged(object sender, System.EventArgs e)
        {
            if (c1Combo11.SelectedValue != null)
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                ComboBoxChange(ref c1Combo11, 11, 10, 9);
                if (isValveTagChanged == false && chkMultiValve.Checked && !IsDataLoading)
                {
                    isSelectionChanged = true;
                }
                supValvetooltip.SetToolTip(c1Combo11, c1Combo11.Text);
            }
        }
    }
}

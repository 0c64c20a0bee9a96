/*
 * Handles edits on the accessories screen of a line item and writes each edited value into the
 * first row of the accessories table in the shared line-item DataSet through SaveFormData. The
 * pressure controller handlers regenerate the controller's order code and then save both the
 * changed attribute and that order code. Choosing a manufacturer model also reloads the dependent
 * combos listed in the AccDependency and Attributes tables. The IsDataLoading flag is raised by
 * InitializeForm for its whole fill sequence; while it is set, the handlers skip saving and change
 * tracking, so loading a stored item does not mark it as changed. When a combo save finds a new
 * value, it sets the configuration-changed flag, marks the pricing tabs and the line-item status
 * inactive, and recomputes the line-item total; key-press filters and the SetOtherValue helpers
 * limit typed input and swap a combo for a free-text box.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.LanguageResources;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// Accessories configuration screen.
    /// </summary>
    public partial class frmAccessories : System.Windows.Forms.Form
    {        

        #region User Events

        #region Control Selected Index/Text Changed Events

        #region Pressure Controller

        /// <summary>
        /// Reacts to a new pressure controller manufacturer model. Index 0 means no controller: the
        /// order code, the six option combos and the quantity are cleared, and the quantity box is
        /// greyed out. Any other item stores its value, enables the quantity box with a default of
        /// 1, and refreshes every combo that AccDependency links to the pressure controller
        /// accessory. Outside loading, it then regenerates the order code and saves the model and
        /// the order code; any exception is shown in a message box and not rethrown.
        /// </summary>
        private void cboPressController_MfrModel_TextChanged(object sender, System.EventArgs e)
        {
            try
            {                
                // cbo is reused for each dependent combo found in the loop. oOldModelValue stays
                // null unless the selection branch writes a model value into the row, and the
                // restore step further down tests exactly that.
                C1.Win.C1List.C1Combo cbo = null;
                object oOldModelValue = null;

                if (cboPressController_MfrModel.SelectedIndex == 0)
                {
                    txtPressContrOrderCode.Text = "";
                    ClearComboBox(ref cboPressController_Action);
                    ClearComboBox(ref cboPressController_Options);
                    ClearComboBox(ref cboPressController_Output);
                    ClearComboBox(ref cboPressController_Mode);
                    ClearComboBox(ref cboPressController_InputSignal);
                    ClearComboBox(ref cboPressController_Mounting);

                    this.txtPressControllerQty.Text = "";
                    txtPressControllerQty.Enabled = false;
                    txtPressControllerQty.BackColor = Color.Gainsboro;
                    this.lblPressControllerQty.ForeColor = Color.Black;
                    // Clearing the controller marks the accessories as changed even while data is
                    // loading, unlike the selection branch, which checks IsDataLoading first.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {                    
                    // A null SelectedValue skips the store, the dependency refresh and the change
                    // flag, and leaves oOldModelValue null.
                    if ((cboPressController_MfrModel.SelectedValue != null))
                    {
                        int iSelectedValue = Convert.ToInt32(cboPressController_MfrModel.SelectedValue);

                        // The previous model value is kept so it can be put back before the save
                        // below. The new ID sits in row 0 while the dependent combos are
                        // repopulated and the order code is generated. SaveAccessoriesAttributes
                        // decides whether the configuration changed by comparing the row's value
                        // with the combo's selection, so it has to see the old value again.
                        oOldModelValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel];
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel] = iSelectedValue;

                        txtPressControllerQty.Enabled = true;
                        txtPressControllerQty.BackColor = Color.White;

                        // Selecting a model while the quantity is empty sets the quantity to 1; a
                        // quantity that was already typed is kept.
                        if (txtPressControllerQty.Text.Trim() == "" )
                        {
                            txtPressControllerQty.Text = "1";
                        }                       

                        // Lists the attribute pairs that depend on the pressure controller
                        // accessory. The accessory name is embedded as a literal with its single
                        // quotes doubled, so a name A'B becomes 'A''B'.
                        sql = " SELECT AttributeID, DependentAttrID  FROM AccDependency " +
                            " WHERE AccessoryID in " +
                            " ( SELECT AccessoriesID" +
                            "   FROM Accessories_Ref" +
                            "   WHERE Accessories = '" + Convert.ToString(objAccAttributes.PressureController).Replace("'", "''") + "' )";

                        // The query runs against the input connection string. An empty result
                        // gives the loop below no iterations, so no combo is refreshed.
                        DataTable dtAccData = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // For each dependency row, the Attributes table supplies the column name.
                        // Prefixed with cbo, that name is the name of the combo to refresh.
                        for (int iRowIndex = 0; iRowIndex < dtAccData.Rows.Count; iRowIndex++)
                        {                            
                            iAttributeID = Convert.ToInt32(dtAccData.Rows[iRowIndex]["AttributeID"]);
                            iAttributeDependency = Convert.ToInt32(dtAccData.Rows[iRowIndex]["DependentAttrID"]);

                            sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName " +
                                " FROM Attributes " +
                                " WHERE AttributeID = " + iAttributeID.ToString();

                            dtAttributeInfo = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // Rows[0] requires the Attributes query to return a row. An ID with no
                            // row throws here, the outer catch shows the message, and the
                            // remaining dependencies, the order code and the saves for this change
                            // are all skipped.
                            sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                            sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                            sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();

                            sAttributeLinkTable = sAttributeColName + "_L";
                            

                            try
                            {
                                cbo = null;
                                // Controls.Find searches the whole control tree because its second
                                // argument is true, so a column X is looked up as a control named
                                // cboX. If nothing matches, the [0] index throws, and so does the
                                // cast if the match is not a C1Combo; the empty catch below then
                                // moves on to the next dependency.
                                cbo = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                cbo.Enabled = true;
                                cbo.EditorBackColor = Color.White;
                              
                                // A combo bound to the model column itself is left as it is. Every
                                // other dependent combo is refilled for the selected model ID.
                                if (cbo.DataMember != objAccAttributes.PressController_MfrModel)
                                {
                                    PopulateCombo(iSelectedValue, ref cbo);
                                }
                            }
                            catch
                            {

                            }
                        }

                        // The accessories-changed flag is set only for a user change, not for a
                        // value set during loading.
                        if (!IsDataLoading)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        }                            
                    }

                    if (cboPressController_MfrModel.SelectedIndex == 0)
                    {
                        txtPressContrOrderCode.Text = "";
                        ClearComboBox(ref cboPressController_Action);
                        ClearComboBox(ref cboPressController_Options);
                        ClearComboBox(ref cboPressController_Output);
                        ClearComboBox(ref cboPressController_Mode);
                        ClearComboBox(ref cboPressController_InputSignal);
                        ClearComboBox(ref cboPressController_Mounting);

                        this.txtPressControllerQty.Text = "";
                        txtPressControllerQty.Enabled = false;
                        txtPressControllerQty.BackColor = Color.Gainsboro;
                    }                   
                }

                // Everything that saves or sets flags runs only outside loading, and the order
                // matters. The order code is regenerated from the new model before the order code
                // box is saved. The row's old model value is restored before the model is saved,
                // so the comparison inside the save sees the change.
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    if (cboPressController_MfrModel.SelectedIndex != 0)
                    {
                        GenerateOrderCode(cboPressController_MfrModel);
                    }                    
                    // oOldModelValue is non-null only when the selection branch wrote a new ID;
                    // when the model was cleared to index 0, there is nothing to restore.
                    if (oOldModelValue != null)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel] = oOldModelValue;
                    }
                    // Saves the model through the two-argument combo overload, which also resets
                    // pricing when the value differs. It then saves the regenerated order code
                    // text under the PressControllerOrderCode column.
                    SaveAccessoriesAttributes(ref cboPressController_MfrModel, objAccAttributes.PressController_MfrModel);
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }                

                // dtAttributeInfo is a form-level field reused inside the loop above; it is
                // cleared once the dependencies have been handled.
                dtAttributeInfo = null;

                if (!IsDataLoading)
                {
                    SetTubingMatl(false);
                }                

                cbo = null;

                // A slot is set only when the model combo is bound, the selected valve model
                // equals the ValveModel value tested here, and ProductBrand is 1 or 2. In that
                // case, slot 24 of sQDAttributes becomes "1" when the selection text is None or
                // empty and "0" otherwise.
                if (cboPressController_MfrModel.DataSource != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)ValveModel.Elektropak_3582i).ToString())
                    {
                        // ProductBrand is parsed with Convert.ToInt16, so an empty or non-numeric
                        // value throws and ends the handler through the outer catch.
                        if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 ||
                            Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 2)
                        {
                            if (cboPressController_MfrModel.SelectedText == "None" || cboPressController_MfrModel.SelectedText == "")
                                MelvoLin.clsGlobalVariables.sQDAttributes[24] = "1";
                            else
                                MelvoLin.clsGlobalVariables.sQDAttributes[24] = "0";
                        }
                    }
                }

                // Focus moves from the combo to the accessories tab control once the change has
                // been handled; every handler in this region ends the same way.
                docTabAccessories.Focus();              
            }
            catch (Exception ex)
            {
                // Errors are reported with the handler name appended and are not rethrown. A
                // failure part way through leaves earlier writes in place, including a new model
                // ID written into the row before the restore step.
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_MfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Mode changes do not feed the order code, unlike the other option combos in this region,
        /// so only the attribute itself is saved, and only outside loading.
        /// </summary>
        private void cboPressController_Mode_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    // Both flags are set on any Mode change outside loading, even if the value is
                    // the same. The save's own comparison additionally decides whether pricing is
                    // reset.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPressController_Mode, objAccAttributes.PressController_Mode);
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_Mode_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The order code is regenerated whenever a controller model is selected, even while data
        /// loads. The attribute and the resulting order code, however, are saved only outside
        /// loading. The Action, Output, Options and Mounting handlers repeat this sequence for
        /// their own columns.
        /// </summary>
        private void cboPressController_InputSignal_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 of the model combo means no controller, so no order code is built.
                if (cboPressController_MfrModel.SelectedIndex != 0)
                {
                    GenerateOrderCode(cboPressController_InputSignal);
                }

                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPressController_InputSignal, objAccAttributes.PressController_InputSignal);
                    // The order code box is saved after the attribute so the stored order code
                    // matches the code just generated from it.
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_InputSignal_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence as the input signal handler, saving the Action column and then the order
        /// code.
        /// </summary>
        private void cboPressController_Action_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboPressController_MfrModel.SelectedIndex != 0)
                {
                    GenerateOrderCode(cboPressController_Action);
                }

                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;                                       
                    SaveAccessoriesAttributes(ref cboPressController_Action, objAccAttributes.PressController_Action);
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_Action_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving the Output column and then the order code.
        /// </summary>
        private void cboPressController_Output_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboPressController_MfrModel.SelectedIndex != 0)
                {
                    GenerateOrderCode(cboPressController_Output);
                }
                
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;                    
                    SaveAccessoriesAttributes(ref cboPressController_Output, objAccAttributes.PressController_Output);
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_Output_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving the Options column and then the order code.
        /// </summary>
        private void cboPressController_Options_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboPressController_MfrModel.SelectedIndex != 0)
                {
                    GenerateOrderCode(cboPressController_Options);
                }

                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPressController_Options, objAccAttributes.PressController_Options);
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_Options_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving the Mounting column and then the order code.
        /// </summary>
        private void cboPressController_Mounting_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboPressController_MfrModel.SelectedIndex != 0)
                {
                    GenerateOrderCode(cboPressController_Mounting);
                }

                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboPressController_Mounting, objAccAttributes.PressController_Mounting);
                    SaveAccessoriesAttributes(ref txtPressContrOrderCode, "PressControllerOrderCode");
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboPressController_Mounting_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #endregion Control Selected Index/Text Changed Events
       
        #endregion User Events      

        #region FORM INITIALIZATION

        /// <summary>
        /// Init. form + Initialize parameters + fill controls
        /// </summary>
        /// <remarks>Called when SLI selected and open</remarks>
        public void InitializeForm()
        {
            // Both loading flags are raised first, so every change handler fired by the fills
            // below skips saving and change tracking. They are lowered only after the last fill.
            // The global flag is visible beyond this form, while IsDataLoading is the one the
            // handlers here test.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading = true;
            IsDataLoading = true;

            // The pressure controller group is shown only when the brand ID is 2; for any other
            // brand it is hidden, but its controls still exist and their handlers can still run.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
            {
                grpPressController.Visible = true;
            }
            else
            {                
                grpPressController.Visible = false;                
            }

            // The table names must be set before any fill step, because the save and change
            // handlers index dsLineItem by sAccessoriesTableName and sSelectionTableName (and
            // the volume tank's by the actuator's, left from the item shown before).
            SetTableName();    
            SmartSelect.Classes.clsObjectClass.objclsActuator?.SetTableName();
            // Controls are reset before any combo is filled. The model combos are filled before
            // the dependent accessory combos, which are filled here by the BrandName key.
            InitializeControls();
            FillModelComboBox();
            FillDependentAccessories("BrandName");
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading = false;
            IsDataLoading = false;
        }

        /// <summary>
        /// Puts each custom Other text box behind its combo and blanks it, so the form opens
        /// showing the combos. The blanking runs while IsDataLoading is true, so the positioner
        /// text handlers below do not save the empty text.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                #region Set Control Position to Back
                
                txtPosMfrModelOther.SendToBack();
                txtPosInputSignalOther.SendToBack();
                txtPos_feedback_Other.SendToBack();

                txtAirSetMfrModelOther.SendToBack();
                txtAirsetRangeOther.SendToBack();
                txtAirsetFilterOther.SendToBack();
                
                txtLockupValveMfrModelOther.SendToBack();
                txtLockupValve_OtherConnection.SendToBack();

                txtSolenoidMfrModelOther.SendToBack();
                txtSolenoidVoltageOther.SendToBack();

                txtSwitchContactOther.SendToBack();
                txtSwitchMfrModelOther.SendToBack();
                txtSwitchTypeOther.SendToBack();
                txtCustomLimitSwitchVoltage.SendToBack();               

                txtVolBoosterMfrModelOther.SendToBack();
                txtVolTankMfrModelOther.SendToBack();

                #endregion Set Control Position to Back

                // Blanking raises each box's TextChanged. The positioner handlers compare the text
                // with the stored column and skip saving while loading.
                txtPosMfrModelOther.Text = "";
                txtPosInputSignalOther.Text = "";
                txtPos_feedback_Other.Text = "";
               
                txtAirSetMfrModelOther.Text = "";
                txtAirsetRangeOther.Text = "";
                txtAirsetFilterOther.Text = "";
               
                txtLockupValveMfrModelOther.Text = "";
                txtLockupValve_OtherConnection.Text = "";
                
                txtSolenoidMfrModelOther.Text = "";
                txtSolenoidVoltageOther.Text = "";
               
                txtSwitchContactOther.Text = "";
                txtSwitchMfrModelOther.Text = "";
                txtSwitchTypeOther.Text = "";
                txtCustomLimitSwitchVoltage.Text = "";

                txtVolBoosterMfrModelOther.Text = "";
                txtVolTankMfrModelOther.Text = "";
            }
            catch (Exception ex)
            {
                // A failure here is shown in a message box, and InitializeForm continues with the
                // fills.
                frmMsgBox.Show(ex.Message + "  Accessories :InitializeControls", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion END FORM INITIALIZATION

        #region CURSER ASCII CHECK

        /// <summary>
        /// Make sure the Solenoid qty is a Number
        /// </summary>
        private void txtSolenoidQty_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits 0 to 9, and 8 is Backspace. Any other key is replaced
            // by the null character, so a letter or a minus sign is not entered. The two solenoid
            // port quantity boxes below use the same filter.
            if (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)
            {
                if (Convert.ToInt32(e.KeyChar) != 8)
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
        }

        /// <summary>
        /// Make sure the Solenoid Energized Port qty is a Number
        /// </summary>
        private void txtSolenoidEnergizedQty_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the solenoid quantity box.
            if (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)
            {
                if (Convert.ToInt32(e.KeyChar) != 8)
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
        }

        /// <summary>
        /// Make sure the Solenoid De-Energized Port qty is a Number
        /// </summary>
        private void txtSolenoidDeEnergizedQty_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the solenoid quantity box.
            if (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)
            {
                if (Convert.ToInt32(e.KeyChar) != 8)
                {
                    e.KeyChar = Convert.ToChar(0);
                }
            }
        }

        /// <summary>
        /// Make sure the Lockup Valve set pressure is a valid decimal number
        /// </summary>
        private void txtLockupValve_SetPressure_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Unlike the quantity filters, this first check also lets a minus sign and a decimal
            // point through; other non-digits become the null character.
            if (Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57)
            {
                if (Convert.ToInt32(e.KeyChar) != 8 && Convert.ToInt32(e.KeyChar) != 45 && Convert.ToInt32(e.KeyChar) != 46) //[ASCII] 8 for Back Space - 45 for dash - 46 for .
                {
                    e.KeyChar = Convert.ToChar(0);
                }

            }

            // When the lockup valve model is not Other, the text the box would hold after this key
            // is built and checked by validateDecimal, whose result sets e.Handled. A selection is
            // replaced by the key; otherwise the key is inserted at the caret, so text 12.5 with
            // the caret at 2 and key 3 gives 123.5. With the Other model, only the character
            // filter applies.
            if (cboLockupValve_MfrModel.SelectedText.ToLower() != "other")
            {
                string sFullText = "";
                if (txtLockupValve_SetPressure.SelectionLength > 0)
                {
                    sFullText = txtLockupValve_SetPressure.Text.Replace(txtLockupValve_SetPressure.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    sFullText = txtLockupValve_SetPressure.Text.Insert(txtLockupValve_SetPressure.SelectionStart, e.KeyChar.ToString());
                }

                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(sFullText, txtLockupValve_SetPressure.Text, txtLockupValve_SetPressure.SelectionStart, 3, 2, Convert.ToInt32(e.KeyChar), false);
            }

            // A minus sign is kept only while the box is empty. Once any text exists, such as 5, a
            // typed minus is removed whatever the caret position.
            if (Convert.ToInt32(e.KeyChar) == 45 && txtLockupValve_SetPressure.Text.Length > 0)          // dash allowed only as the first character
            {
                e.KeyChar = Convert.ToChar(0);
            }

        }

        #endregion CURSER ASCII CHECK       
        
        #region FUNCTIONS
        
        #region SAVE FUNCTIONS

        /// <summary>
        /// To save the accessory parameters
        /// </summary>
        /// <param name="txtBox">(ex. txtBox) assign the textbox name</param>
        /// <param name="sColName" >AccessoryID / AttributeID</param>
        /// <remarks> sAccessoriesValue : Stores the corresponding info for LineItemAccessories Table
        /// 0 - Table Column Name
        /// 1 - Table Row Value
        /// 2 - IsOther flag
        /// 3 - If the value is Other, OtherText else ""
        /// 
        /// Called on TextChanged event</remarks>
        private void SaveAccessoriesAttributes(ref TextBox txtBox, string sColName)
        {
            try
            {
                // Outside loading, the configuration is flagged as changed only when the stored
                // value was non-empty and differs from the box. Changing 2 to 3 sets the flag;
                // filling a column that was empty does not. Unlike the combo overloads, this
                // overload leaves pricing status untouched.
                if (!IsDataLoading)
                {
                    System.Windows.Forms.Application.DoEvents();

                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows.Count > 0)
                    {
                        string sOldValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][sColName].ToString();
                        if (sOldValue != "" && sOldValue != txtBox.Text)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        }
                    }

                    GetParentNode();                   // Gets and sets the parent node collection and reference

                    // The shared array is fully overwritten before SaveFormData receives it. An
                    // empty box saves an empty string, and the Other flag is always false for a
                    // text box.
                    sAccessoriesValue[0] = sColName;

                    if (txtBox.Text != "")
                    {
                        sAccessoriesValue[1] = txtBox.Text.ToString();
                    }
                    else
                    {
                        sAccessoriesValue[1] = "";
                    }

                    sAccessoriesValue[2] = "false";
                    sAccessoriesValue[3] = "";

                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAccessoriesValue, sAccessoriesTableName);
                }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : SaveAccessoriesAttributes()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); 
            }
        }

        /// <summary>
        /// To save the accessory parameters
        /// </summary>
        /// <param name="cboCombo">Assign combobox names (cboCombo)</param>
        /// <param name="sColName" >AccessoryID / AttributeID</param>
        /// <param name="txtOther">assign the textbox name</param>
        /// <remarks> sAccessoriesValue : Stores the corresponding info for LineItemAccessories Table
        /// 0 - Table Column Name
        /// 1 - Table Row Value
        /// 2 - IsOther flag
        /// 3 - If the value is Other, OtherText else ""
        /// 
        /// Called on Text_Changed event of accessory controls</remarks>
        private void SaveAccessoriesAttributes(ref C1.Win.C1List.C1Combo cboCombo, string sColName, TextBox txtOther)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();

                if (!IsDataLoading)
                {
                    string sData = "";
                    bool isOther = false;

                    // When a row exists and the combo's selection differs from the stored value,
                    // the dashboard and pricing tabs and the line item's pricing status are set
                    // inactive (status 0), and the line-item total is recomputed. The pricing form
                    // is created on demand first, because its tab page names are needed.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows.Count > 0)
                    {
                        string sOldValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][sColName].ToString();

                        if (cboCombo.SelectedValue != null)
                        {
                            if (sOldValue != cboCombo.SelectedValue.ToString())
                            {
                                if (!IsDataLoading)
                                {
                                    if (SmartSelect.Classes.clsObjectClass.objfrmPricing == null)
                                        SmartSelect.Classes.clsObjectClass.frmPricing_Instance();

                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)CurrentForm.Accessories, 0, SmartSelect.Classes.clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);  //[InActive] for  dashboard 
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)CurrentForm.Accessories, 0, SmartSelect.Classes.clsObjectClass.objfrmPricing.docTabPagePricing.Name);                 //[InActive] for pricing

                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)CurrentForm.Accessories, 0);          // //[InActive] for pricing operations

                                    SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                                }                                
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                    }

                    GetParentNode();                   // Gets and sets the parent node collection and reference

                    sAccessoriesValue[0] = sColName;
                    
                    // A combo with no selection is saved as 1, not as an empty value.
                    if (cboCombo.SelectedValue != null)
                    {
                        sAccessoriesValue[1] = cboCombo.SelectedValue.ToString();
                    }
                    else
                    {
                        sAccessoriesValue[1] = "1";
                    }

                    // A Yes counts as a custom value in two cases, both only when the valve model
                    // equals the ValveModel value tested here: the positioner feedback column, and
                    // the airset filter column when the airset model is the AirSetModel value
                    // tested. Then the trimmed text of txtOther is saved as the Other text. An
                    // Other selection always does the same; in every other case the text is empty
                    // and the flag is false.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)ValveModel.Positioner_AVP_32).ToString() )
                    {
                        if (sColName == objAccAttributes.CustomPositioner_Feedback || (sColName == objAccAttributes.Airset_Filter && Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == (int)AirSetModel.SML_AIrset_135X))
                        {
                            if (cboCombo.Text == "Yes")
                            {
                                isOther = true;
                                sData = txtOther.Text.Trim();
                            }
                        }
                    }
                    if (cboCombo.Text == "Other")
                    {
                        isOther = true;
                        sData = txtOther.Text.Trim();
                    }
                    sAccessoriesValue[2] = isOther.ToString();
                    sAccessoriesValue[3] = sData;

                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAccessoriesValue, sAccessoriesTableName);
                }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : SaveAccessoriesAttributes()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);   
            }
        }

        /// <summary>
        /// To save the accessory parameters
        /// </summary>
        /// <param name="cboCombo">Assign combobox names (cboCombo)</param>
        /// <param name="sColName" >AccessoryID / AttributeID</param>
        /// <remarks> sAccessoriesValue : Stores the corresponding info for LineItemAccessories Table
        /// 0 - Table Column Name
        /// 1 - Table Row Value
        /// 2 - IsOther flag
        /// 3 - If the value is Other, OtherText else ""
        /// 
        /// Called on SelectedValueChanged event when the data is reloadable or static</remarks>
        private void SaveAccessoriesAttributes(ref C1.Win.C1List.C1Combo cboCombo, string sColName)
        {
            try
            {
                if (!IsDataLoading)
                {
                    System.Windows.Forms.Application.DoEvents();

                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows.Count > 0)
                    {
                        string sOldValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][sColName].ToString();

                        // Change detection requires a bound data source. The selection is compared
                        // as a string through Convert.ToString, so a null selection compares as an
                        // empty string.
                        if (cboCombo.DataSource != null)
                        {
                            if (sOldValue != Convert.ToString(cboCombo.SelectedValue))
                            {
                                if (SmartSelect.Classes.clsObjectClass.objfrmPricing == null)
                                    SmartSelect.Classes.clsObjectClass.frmPricing_Instance();

                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                                // The dashboard and pricing tabs are made inactive only for
                                // Pneumatic products, while the line item's pricing status and
                                // total are reset for any product type.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)SeriesClass.Pneumatic)
                                {
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)CurrentForm.Accessories, 0, SmartSelect.Classes.clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);   //[InActive] for  dashboard
                                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)CurrentForm.Accessories, 0, SmartSelect.Classes.clsObjectClass.objfrmPricing.docTabPagePricing.Name);                  //[InActive] for pricing  
                                }

                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)CurrentForm.Accessories, 0);           //[InActive] for pricing operations

                                SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                            }
                        }
                    }

                    GetParentNode();                   // Gets and sets the parent node collection and reference

                    sAccessoriesValue[0] = sColName;

                    // No selection is saved as 1. In this overload the Other flag and text are
                    // always false and empty.
                    if (cboCombo.SelectedValue != null)
                    {
                        sAccessoriesValue[1] = Convert.ToString(cboCombo.SelectedValue);
                    }
                    else
                    {
                        sAccessoriesValue[1] = "1";
                    }

                    sAccessoriesValue[2] = "false";
                    sAccessoriesValue[3] = "";

                    MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAccessoriesValue, sAccessoriesTableName);
                }

                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : SaveAccessoriesAttributes()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To save the accessory parameters
        /// </summary>
        /// <param name="cboCombo">Assign combobox names (cboCombo)</param>
        /// <param name="sColName" >AccessoryID / AttributeID</param>
        /// <remarks> sAccessoriesValue : Stores the corresponding info for LineItemAccessories Table
        /// 0 - Table Column Name
        /// 1 - Table Row Value
        /// 2 - IsOther flag
        /// 3 - If the value is Other, OtherText else ""
        ///  
        /// Called in default values - indirectly with SelectedValueChanged event when the it is static</remarks>
        private void SaveDefaultAccessoriesAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName)
        {
            // Writes the combo's value without the loading check, change detection, pricing reset
            // or GetParentNode call that the other save methods make, so it can run while defaults
            // are applied during loading. No selection saves 1.
            sAccessoriesValue[0] = sColName;

            if (cboCombo.SelectedValue != null)
            {
                sAccessoriesValue[1] = cboCombo.SelectedValue.ToString();
            }
            else
            {
                sAccessoriesValue[1] = "1";
            }

            sAccessoriesValue[2] = "false";
            sAccessoriesValue[3] = "";

            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAccessoriesValue, sAccessoriesTableName);
            
        }

        #endregion SAVE FUNCTIONS

        #region SET OTHER VALUES

        /// <summary>
        /// Set Other Text 
        /// </summary>
        private void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, Label lblName)
        {
            // The prompt logic runs only for a user change, when the clicked tree node has a
            // parent and the current active form number is 4. Otherwise nothing happens, not even
            // hiding the text box.
            if (!IsDataLoading && frmSmartSelectMain.ClickedNode.Parent != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
            {
                // Two Yes selections are handled like Other: Position Feedback for the ValveModel
                // value tested, and Filter when the airset model is the AirSetModel value tested.
                // The match uses the label's displayed text, so the label must read exactly
                // Position Feedback or Filter.
                if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)ValveModel.Positioner_AVP_32).ToString() && lblName.Text == "Position Feedback" && cmbBox.Text == "Yes") || (Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == (int)AirSetModel.SML_AIrset_135X && lblName.Text == "Filter" && cmbBox.Text == "Yes") )
                { 
                    cmbBox.Focus();
                    string sMsg = "";
                    // Asks for the value with a prompt built from the localized resEnter text
                    // followed by the label text.
                    if(MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + lblName.Text, ref sMsg)== System.Windows.Forms.DialogResult.OK)
                    {
                        // A blank entry shows a message and calls this method again, prompting
                        // until a value is entered or the prompt is cancelled; each retry adds one
                        // level of recursion.
                        if(sMsg.Trim() == "")
                        {
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterValue + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            SetOtherValue( ref cmbBox,ref txtBox,  lblName);
                            return;
                        }
                        // On a value, the text box is brought in front of the combo, highlighted
                        // in light yellow (255, 255, 128) and given the trimmed entry. Setting
                        // Text raises the box's TextChanged, and for the positioner boxes below
                        // that handler saves the value.
                        cmbBox.SendToBack();
                        txtBox.BringToFront();
                        txtBox.BackColor = Color.FromArgb(255, 255, 128);
                        txtBox.Focus();
                        txtBox.Text = sMsg.Trim();
                    }
                    else
                    {
                        // Cancelling reverts the combo to the stored value. The column read is the
                        // combo's name without its first three characters, so cboX reads column X.
                        // If the combo then has no SelectedValue, the first item is selected.
                        cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][cmbBox.Name.Substring(3, cmbBox.Name.Length-3)];
                        if(cmbBox.SelectedValue == null)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    // Outside the two Yes cases, only an Other selection prompts, with the same
                    // retry and cancel handling.
                    if (cmbBox.Text == "Other")
                    {
                        cmbBox.Focus();
                        string sMsg = "";
                        if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + lblName.Text, ref sMsg) == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sMsg.Trim() == "")
                            {
                                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterValue + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                SetOtherValue(ref cmbBox, ref txtBox, lblName);
                                return;
                            }
                            cmbBox.SendToBack();
                            txtBox.BringToFront();
                            txtBox.BackColor = Color.FromArgb(255, 255, 128);
                            txtBox.Focus();
                            txtBox.Text = sMsg.Trim();
                        }
                        else
                        {
                            cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][cmbBox.Name.Substring(3, cmbBox.Name.Length - 3)];
                            if (cmbBox.SelectedValue == null)
                            {
                                cmbBox.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        // Any other selection hides and empties the text box and shows the combo,
                        // discarding the custom text on screen.
                        cmbBox.BringToFront();
                        txtBox.SendToBack();
                        txtBox.BackColor = Color.White;
                        txtBox.Text = "";
                    }
                }                
            }
        }

        /// <summary>
        /// Set Other Text 
        /// </summary>
        private void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, String sCustomVal)
        {           
            // Restores the display from a custom value that is already stored, without prompting
            // or checking the loading state. Other shows the yellow text box holding the trimmed
            // sCustomVal; anything else shows the combo and empties the box. Unlike the prompting
            // overload, this one does not focus the text box.
            if (cmbBox.Text != "Other")
            {
                cmbBox.BringToFront();
                txtBox.SendToBack();
                txtBox.BackColor = Color.White;
                txtBox.Text = "";
            }
            else
            {                
                string sStoreVal = sCustomVal.Trim();

                cmbBox.SendToBack();
                txtBox.BringToFront();
                txtBox.BackColor = Color.FromArgb(255, 255, 128);
                txtBox.Text = sStoreVal;
            }
        }

        #endregion SET OTHER VALUES

        #region PRESSURE CONTROLLER

        #region POSITIONER      

        /// <summary>
        /// Save Custom Positioner Model Other Value
        /// </summary>
        /// <remarks>Called on TextChanged Event</remarks>
        private void txtPosMfrModelOther_TextChanged(object sender, EventArgs e)
        {            
            // Saves only when the box differs from the stored CustomPositioner_MfrModel column and
            // no data is loading, so setting the text to the value already stored causes no save.
            // The three-argument overload stores this text as the Other text only when the combo
            // shows Other or a qualifying Yes.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_MfrModel"].ToString() != txtPosMfrModelOther.Text)
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    SaveAccessoriesAttributes(ref cboPositioner_MfrModel, objAccAttributes.Pos_MfrModel, txtPosMfrModelOther);
                }                
            }
        }      

        /// <summary>
        /// Save Custom Positioner Input Signal other Value
        /// </summary>
        /// <remarks>Called on TextChanged Event</remarks>
        private void txtPosInputSignalOther_TextChanged(object sender, EventArgs e)
        {            
            // Same comparison and save for the input signal, checked against the
            // CustomPositioner_InputSignal column.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomPositioner_InputSignal"].ToString() != txtPosInputSignalOther.Text)
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    SaveAccessoriesAttributes(ref cboPositioner_InputSignal, objAccAttributes.Pos_InputSignal, txtPosInputSignalOther);
                }
            }
        }       
        #endregion POSITIONER     

        #endregion PRESSURE CONTROLLER
        #endregion FUNCTIONS
    }
}

/*
 * Handles text-change events for the air set, solenoid and lockup valve combo boxes on the
 * accessories form, and writes the user's choices into the first row of the accessories table in
 * clsAttributeInfo.dsLineItem. Most handlers set the combo's editor back colour to white once it
 * has a selection and raise the global accessory and configuration change flags. They reconcile
 * the matching "other" free-text box through SetOtherValue and then call
 * SaveAccessoriesAttributes. The solenoid and lockup model handlers also read the AccDependency
 * and Attributes tables to find dependent combos by the name "cbo" plus a column name, repopulate
 * them, and reset quantity and pressure fields. IsDataLoading gates the flags and saves, so
 * filling the form from stored data is not recorded as a user edit.
 */
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        #region Control Events

        /// <summary>
        /// Needs row 0 in both the accessories table and the selection table, because every lookup
        /// indexes Rows[0] directly. A failure anywhere in the try block is reported in a message
        /// box instead of being thrown.
        /// </summary>
        private void cboAirSet_Filter_TextChanged(System.Object sender, System.EventArgs e)
        {
            // An empty selection ends the handler here, so clearing or retyping the combo changes
            // no flags and saves nothing.
            if (cboAirset_Filter.SelectedIndex == -1)
                return;
            if (cboAirset_Filter.SelectedIndex != -1)
                cboAirset_Filter.EditorBackColor = Color.White;
            // sAccessoriesValue is shared form state, and each handler replaces it with a fresh
            // four-slot array before doing its work.
            sAccessoriesValue = new string[4];
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (IsDataLoading == false)
                {
                    if (cboAirset_MfrModel.DataSource != null)
                    {
                        // A selected model value of 27 takes this branch. The else branch differs
                        // only in reading the custom column by the literal name
                        // "CustomAirset_Filter" rather than through objAccAttributes.
                        if (System.Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == 27)
                        {
                            // If there is no stored custom filter text and the other box is empty,
                            // SetOtherValue receives the label. Otherwise it receives the stored
                            // custom text, so the other box can show it.
                            if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter]) == "" && txtAirsetFilterOther.Text == "")
                                SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, lblAirSet_Filter);
                            else
                                SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter]));
                        }
                        else
                        {
                            if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter]) == "" && txtAirsetFilterOther.Text == "")
                                SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, lblAirSet_Filter);
                            else
                                SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_Filter"]));
                        }
                    }
                    else
                    {
                        if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_Filter]) == "" && txtAirsetFilterOther.Text == "")
                            SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, lblAirSet_Filter);
                        else
                            SetOtherValue(ref cboAirset_Filter, ref txtAirsetFilterOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_Filter"]));
                    }

                    // Runs only after SetOtherValue has settled the other box, so the save can
                    // read the other text together with the combo value.
                    SaveAccessoriesAttributes(ref cboAirset_Filter, objAccAttributes.Airset_Filter, txtAirsetFilterOther);
                }

                // The else branch runs both while loading and when the range text is empty. For
                // example, BrandId "3" with ProductBrand "3" saves nothing, while BrandId "3" with
                // ProductBrand "4" stores the default filter attributes.
                if (!IsDataLoading && cboAirset_Range.Text != "")
                {
                    SaveAccessoriesAttributes(ref cboAirset_Range, objAccAttributes.Airset_Range, txtAirsetRangeOther);
                }
                else
                {
                    if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["BrandId"].ToString() != clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString())
                        SaveDefaultAccessoriesAttributes(cboAirset_Filter, objAccAttributes.Airset_Filter);
                }

                // Focus goes back to the accessories tab control after every successful change.
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception text so the message box shows which
                // handler failed.
                frmMsgBox.Show(ex.Message + " Accessories : cboAirSet_Filter_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Unlike the filter handler, there is no early return here, so an empty selection still
        /// reaches the brand check below.
        /// </summary>
        private void cboAirSet_Gauge_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (cboAirset_Gauge.SelectedIndex != -1)
                cboAirset_Gauge.EditorBackColor = Color.White;
            sAccessoriesValue = new string[4];
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    // The gauge has no other box, so it is saved from the combo alone.
                    SaveAccessoriesAttributes(ref cboAirset_Gauge, objAccAttributes.Airset_Gauge);
                }
                // This check runs whether or not data is loading. If the accessories BrandId
                // differs from the selection ProductBrand, the default gauge attributes are saved
                // even right after a user save.
                if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["BrandId"].ToString() != clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString())
                    SaveDefaultAccessoriesAttributes(cboAirset_Gauge, objAccAttributes.Airset_Gauge);

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboAirSet_Gauge_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboAirSet_SetPress_TextChanged(System.Object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Applies a new solenoid model. Depending on the selection and the product brand, it
        /// clears or enables the voltage and quantity inputs and repopulates the combos listed as
        /// dependents of the solenoid accessory. It then saves, updates the DVP drawing flag,
        /// refreshes the model text box, validates, and regenerates the solenoid order code.
        /// </summary>
        private void cboSolenoid_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (cboSolenoid_MfrModel.SelectedIndex != -1)
            {
                cboSolenoid_MfrModel.EditorBackColor = Color.White;
            }

            try
            {
                // This runs before any index check and also while loading, so the other box always
                // matches the stored custom model text.
                if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_MfrModel]) == "" && txtSolenoidMfrModelOther.Text == "")
                    SetOtherValue(ref cboSolenoid_MfrModel, ref txtSolenoidMfrModelOther, lblSol_Model);
                else
                    SetOtherValue(ref cboSolenoid_MfrModel, ref txtSolenoidMfrModelOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_MfrModel]));

                sAccessoriesValue = new string[4];
                C1.Win.C1List.C1Combo valueBox = null;
                // Index 0 is the first list entry. Choosing it empties the voltage combo and all
                // three quantity boxes, disables them, and puts the voltage combo back in front of
                // its other box.
                if (cboSolenoid_MfrModel.SelectedIndex == 0)
                {
                    ClearComboBox(ref cboSolenoid_Voltage);
                    txtSolenoidQty.Text = "";
                    txtSolenoidEnergizedQty.Text = "";
                    txtSolenoidDeEnergizedQty.Text = "";
                    txtSolenoidDeEnergizedQty.Enabled = false;
                    txtSolenoidEnergizedQty.Enabled = false;
                    txtSolenoidQty.Enabled = false;
                    txtSolenoidQty.BackColor = Color.Gainsboro;
                    txtSolenoidVoltageOther.BackColor = Color.Gainsboro;
                    txtSolenoidVoltageOther.SendToBack();
                    cboSolenoid_Voltage.BringToFront();
                    lblQty.ForeColor = Color.Black;
                    // The accessories change flag is raised here even while IsDataLoading is true,
                    // unlike the selected-model path further down.
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {
                    if (cboSolenoid_MfrModel.SelectedValue != null)
                    {
                        // For every product brand except 5, the chosen model is written straight
                        // into the accessories row and the dependent combos are rebuilt from the
                        // database.
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != 5)
                        {

                            Int32 sValue = Convert.ToInt32(cboSolenoid_MfrModel.SelectedValue);
                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Solenoid_MfrModel] = sValue;
                            txtSolenoidDeEnergizedQty.Enabled = true;
                            txtSolenoidEnergizedQty.Enabled = true;
                            txtSolenoidQty.Enabled = true;
                            txtSolenoidQty.BackColor = Color.White;

                            // A blank quantity defaults to "1", so a newly chosen solenoid always
                            // has a quantity. A quantity the user already entered is kept.
                            if (txtSolenoidQty.Text.Trim() == "")
                                txtSolenoidQty.Text = "1";

                            // The query lists each attribute that depends on the accessory whose
                            // Accessories name matches objAccAttributes.Solenoid. The name is
                            // placed inside quotes in the SQL text.
                            sql = " SELECT AttributeID, DependentAttrID "
                                + " FROM AccDependency "
                                                                + " WHERE AccessoryID in "
                                                                + " ( "
                                                                + "    SELECT AccessoriesID "
                                                                + "    FROM Accessories_Ref "
                                                                + "    WHERE Accessories = '" + objAccAttributes.Solenoid + "'"
                                                                + " )";
                            DataTable dtSolenoidInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // Each dependency row is resolved to its attribute column name through
                            // a second query. The form's control tree is then searched for the
                            // combo named "cbo" plus that name.
                            for (int k = 0; k < dtSolenoidInfo.Rows.Count; k++)
                            {
                                iAttributeID = Convert.ToInt32(dtSolenoidInfo.Rows[k]["AttributeID"]);
                                iAttributeDependency = Convert.ToInt32(dtSolenoidInfo.Rows[k]["DependentAttrID"]);

                                sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName "
                                    + " FROM Attributes "
                                    + " WHERE AttributeID = " + iAttributeID.ToString();
                                dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                // Row 0 of the attribute lookup is read directly. An AttributeID
                                // with no Attributes row throws and ends the whole handler through
                                // the outer catch.
                                sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                sAttributeLinkTable = sAttributeColName + "_L";

                                try
                                {
                                    valueBox = null;
                                    // Controls.Find searches all nested children. If no control
                                    // matches or the match is not a C1Combo, the exception is
                                    // swallowed by the inner catch and the loop moves to the next
                                    // dependency row.
                                    valueBox = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                    valueBox.Enabled = true;
                                    valueBox.EditorBackColor = Color.White;
                                    // The model combo itself can appear among the dependents. It
                                    // is enabled but not repopulated, so the current selection is
                                    // not wiped.
                                    if (sAttributeColName != objAccAttributes.Solenoid_MfrModel)
                                    {
                                        // Dependent combos are filled using the chosen model's
                                        // value as the key.
                                        PopulateCombo(sValue, ref valueBox);
                                    }
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // For brand 5, the voltage combo is cleared and the quantity is forced
                            // to "1" and left editable. The energized and de-energized counts are
                            // emptied and disabled.
                            ClearComboBox(ref cboSolenoid_Voltage);
                            txtSolenoidQty.Text = "1";
                            txtSolenoidEnergizedQty.Text = "";
                            txtSolenoidDeEnergizedQty.Text = "";
                            txtSolenoidDeEnergizedQty.Enabled = false;
                            txtSolenoidEnergizedQty.Enabled = false;
                            txtSolenoidQty.Enabled = true;
                            txtSolenoidQty.BackColor = Color.White;
                            txtSolenoidVoltageOther.BackColor = Color.Gainsboro;
                            txtSolenoidVoltageOther.SendToBack();
                            cboSolenoid_Voltage.BringToFront();
                            lblQty.ForeColor = Color.Black;
                        }

                        if (!IsDataLoading)
                            clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    }
                    if (cboSolenoid_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboSolenoid_Voltage);
                        txtSolenoidQty.Text = "";
                        txtSolenoidEnergizedQty.Text = "";
                        txtSolenoidDeEnergizedQty.Text = "";
                        txtSolenoidDeEnergizedQty.Enabled = false;
                        txtSolenoidEnergizedQty.Enabled = false;
                        txtSolenoidQty.Enabled = false;
                        txtSolenoidQty.BackColor = Color.Gainsboro;
                    }
                }

                // The model is saved with its other box only when not loading, after the row
                // column was already set directly above for non-5 brands.
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboSolenoid_MfrModel, objAccAttributes.Solenoid_MfrModel, txtSolenoidMfrModelOther);
                }

                //************** DVP related Qdrawings **********

                if (cboSolenoid_MfrModel.DataSource != null)
                {
                    // Applies only when the combo has a data source, the valve model equals the
                    // DVP enum value, and the product brand is 1 or 2. In every other case, slot
                    // 18 of sQDAttributes is left as it was.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == ((int)MasterEnums.valModel.dvp).ToString())
                    {
                        // If it is DVP and if solenoid valve is None , then select Qdrawing as None => 1 
                        if (Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 ||
                            Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 2)
                        {
                            // SelectedText is compared rather than Text, so a combo with no
                            // highlighted text also counts as None and sets slot 18 to "1".
                            if (cboSolenoid_MfrModel.SelectedText == "None" || cboSolenoid_MfrModel.SelectedText == "")
                            {
                                clsGlobalVariables.sQDAttributes[18] = "1";
                            }
                            else
                            {
                                clsGlobalVariables.sQDAttributes[18] = "0";
                            }
                        }
                    }
                }

                //******** DVP ends *******************

                if (!IsDataLoading)
                    SetTubingMatl(false);
                // A value of 100 shown as "Other" copies the free-text model into
                // txtSolenoidModel. For example, value 100 with text "Other" and other box "X1"
                // gives "X1", and any other choice copies the combo text.
                if (System.Convert.ToInt32(cboSolenoid_MfrModel.SelectedValue) == 100 && cboSolenoid_MfrModel.Text == "Other")
                    txtSolenoidModel.Text = txtSolenoidMfrModelOther.Text;
                else
                    txtSolenoidModel.Text = cboSolenoid_MfrModel.Text;
                // Validation runs on every change, including during loading. sMessage receives
                // whatever ValidateAccessories reports.
                ValidateAccessories(ref sMessage);
                if (cboSolenoid_MfrModel.SelectedValue != null)
                    GenAccessoryOrderCode(cboSolenoid_MfrModel, "SolenoidMfr_OrderCode_Ref");
                valueBox = null;
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboSolenoid_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the solenoid voltage. It then regenerates the solenoid order code, because the
        /// code is derived from the model combo together with the saved voltage.
        /// </summary>
        private void cboSolenoid_Voltage_TextChanged(System.Object sender, System.EventArgs e)
        {
            // No selection means no flags, no other-box update and no save.
            if (cboSolenoid_Voltage.SelectedIndex == -1)
                return;
            if (cboSolenoid_Voltage.SelectedIndex != -1)
            {
                cboSolenoid_Voltage.EditorBackColor = Color.White;
            }
            sAccessoriesValue = new string[4];
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                // SetOtherValue runs here even while loading, so the voltage other box follows the
                // stored custom voltage.
                if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage]) == "" && txtSolenoidVoltageOther.Text == "")
                    SetOtherValue(ref cboSolenoid_Voltage, ref txtSolenoidVoltageOther, lblSol_Voltage);
                else
                    SetOtherValue(ref cboSolenoid_Voltage, ref txtSolenoidVoltageOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomSolenoid_Voltage]));

                if (!IsDataLoading)
                    SaveAccessoriesAttributes(ref cboSolenoid_Voltage, objAccAttributes.Solenoid_Voltage, txtSolenoidVoltageOther);
                ValidateAccessories(ref sMessage);
                if (cboSolenoid_Voltage.SelectedValue != null)
                    GenAccessoryOrderCode(cboSolenoid_MfrModel, "SolenoidMfr_OrderCode_Ref");
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboSolenoid_Voltage_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Applies a new lockup valve model. It toggles the lockup warning on the actuator form,
        /// resets or enables connections, range, set pressure and quantity, and repopulates
        /// dependent combos. It then saves, sets the pressure unit label, updates the DVP drawing
        /// flag, looks up the dependent accessory code, validates, and fills the model text box.
        /// </summary>
        private void cboLockupValve_MfrModel_TextChanged(System.Object sender, System.EventArgs e)
        {

            // Any real selection discards the typed set pressure, because the pressure belongs to
            // the previous model.
            if (cboLockupValve_MfrModel.SelectedIndex != -1)
            {

                cboLockupValve_MfrModel.EditorBackColor = Color.White;
                txtLockupValve_SetPressure.Text = string.Empty;
            }

            // With no selection or the first entry, the actuator form shows its lockup message. A
            // real choice made outside loading hides it and sets the actuator line item status to
            // 1.
            if (cboLockupValve_MfrModel.SelectedIndex == -1 || cboLockupValve_MfrModel.SelectedIndex == 0)
            {
                clsObjectClass.objfrmActuator.txtLockUpMsg.Visible = true;
            }
            else if (IsDataLoading == false)
            {
                clsObjectClass.objfrmActuator.txtLockUpMsg.Visible = false;
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MasterEnums.AssemblySubEasyPick.Actuator, 1);
            }

            try
            {
                if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_MfrModel]) == "" && txtLockupValveMfrModelOther.Text == "")
                    SetOtherValue(ref cboLockupValve_MfrModel, ref txtLockupValveMfrModelOther, lblLockup_Model);
                else
                    SetOtherValue(ref cboLockupValve_MfrModel, ref txtLockupValveMfrModelOther, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_MfrModel]));

                sAccessoriesValue = new string[4];
                

                
                C1.Win.C1List.C1Combo valueBox = null;
                // Index 0 and value 100 both clear connections and range and lock the set pressure
                // box. They differ only in quantity handling: index 0 empties the quantity, while
                // value 100 keeps it editable with a default of "1".
                if (cboLockupValve_MfrModel.SelectedIndex == 0 || System.Convert.ToString(cboLockupValve_MfrModel.SelectedValue) == System.Convert.ToString(100))
                {
                    ClearComboBox(ref cboLockupValve_Connections);
                    ClearComboBox(ref cboLockupValve_Range);
                    this.txtLockupValve_SetPressure.Text = "";
                    this.txtLockupValve_SetPressure.Enabled = false;
                    this.txtLockupValve_SetPressure.BackColor = Color.Gainsboro;
                    if (cboLockupValve_MfrModel.SelectedIndex == 0)
                    {
                        txtLockupQty.Text = "";
                        txtLockupQty.Enabled = false;
                        txtLockupQty.BackColor = Color.Gainsboro;
                        lblLockupQty.ForeColor = Color.Black;
                        txtLockupValveMfrModelOther.Text = "";
                        // The model combo is brought in front of the other box, so the empty other
                        // text is hidden behind it.
                        cboLockupValve_MfrModel.BringToFront();
                        txtLockupValveMfrModelOther.SendToBack();
                        txtLockupValveMfrModelOther.BackColor = Color.White;
                        txtLockupValveMfrModelOther.Text = "";
                    }
                    else
                    {
                        if (txtLockupQty.Text.Trim() == "")
                            txtLockupQty.Text = "1";
                        txtLockupQty.Enabled = true;
                        txtLockupQty.BackColor = Color.White;
                    }

                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {
                    if (cboLockupValve_MfrModel.SelectedValue != null)
                    {
                        // Every brand except 5 stores the model in the row, enables set pressure
                        // and quantity, and rebuilds the dependent combos from AccDependency.
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != 5)
                        {
                            
                            Int32 sValue = Convert.ToInt32(cboLockupValve_MfrModel.SelectedValue);
                            clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LockupValve_MfrModel] = sValue;
                            txtLockupValve_SetPressure.Enabled = true;
                            txtLockupValve_SetPressure.BackColor = Color.White;
                            txtLockupQty.Enabled = true;
                            txtLockupQty.BackColor = Color.White;
                            if (txtLockupQty.Text.Trim() == "")
                                txtLockupQty.Text = "1";
                            sql = " SELECT AttributeID, DependentAttrID "
                                + " FROM AccDependency "
                                                                + " WHERE AccessoryID in "
                                                                + " ( "
                                                                + "    SELECT AccessoriesID "
                                                                + "    FROM Accessories_Ref "


                                                                + "    WHERE Accessories = '" + objAccAttributes.LockupValve + "' "
                                                                + " )";
                            DataTable dtLockUpValveInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            // prevAttID skips a row whose AttributeID equals the one directly
                            // before it. For example, IDs 7, 7, 9 query and populate only for 7
                            // and 9, while a repeated ID that is not adjacent is processed again.
                            int prevAttID = 0;
                            for (int k = 0; k < dtLockUpValveInfo.Rows.Count; k++)
                            {
                                iAttributeID = Convert.ToInt32(dtLockUpValveInfo.Rows[k]["AttributeID"]);
                                if (prevAttID != iAttributeID)
                                {

                                    iAttributeDependency = Convert.ToInt32(dtLockUpValveInfo.Rows[k]["DependentAttrID"]);
                                    sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName "
                                        + " FROM Attributes "
                                        + " WHERE AttributeID = " + iAttributeID.ToString();
                                    dtAttributeInfo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                    sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                    sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                    sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                    sAttributeLinkTable = sAttributeColName + "_L";

                                    try
                                    {

                                        valueBox = null;
                                        // A name with no matching C1Combo throws, and the inner
                                        // catch skips that dependency.
                                        valueBox = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                        valueBox.Enabled = true;
                                        valueBox.EditorBackColor = Color.White;
                                        // The lockup model combo is excluded from repopulation so
                                        // its own selection is kept.
                                        if (sAttributeColName != objAccAttributes.LockupValve_MfrModel)
                                        {
                                            PopulateCombo(sValue, ref valueBox);
                                        }
                                    }
                                    catch { }
                                }
                                // prevAttID is updated on every row, including the skipped ones,
                                // so it always holds the previous row's ID.
                                prevAttID = iAttributeID;
                            }
                        }
                        else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5 || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 6)
                        {
                            ClearComboBox(ref cboLockupValve_Connections);
                            ClearComboBox(ref cboLockupValve_Range);
                            this.txtLockupValve_SetPressure.Text = "";
                            this.txtLockupValve_SetPressure.Enabled = false;
                            this.txtLockupValve_SetPressure.BackColor = Color.Gainsboro;
                            if (txtLockupQty.Text.Trim() == "")
                                txtLockupQty.Text = "1";
                            txtLockupQty.Enabled = true;
                            txtLockupQty.BackColor = Color.White;
                        }

                        if (!IsDataLoading)
                            clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    }
                    if (cboLockupValve_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboLockupValve_Connections);
                        ClearComboBox(ref cboLockupValve_Range);
                        this.txtLockupValve_SetPressure.Text = "";
                        this.txtLockupValve_SetPressure.Enabled = false;
                        this.txtLockupValve_SetPressure.BackColor = Color.Gainsboro;
                        txtLockupQty.Text = "";
                        txtLockupQty.Enabled = false;
                        txtLockupQty.BackColor = Color.Gainsboro;
                    }

                    // Selecting index 3 clears the range combo and disables it with a grey
                    // background.
                    if (cboLockupValve_MfrModel.SelectedIndex == 3)
                    {
                        ClearComboBox(ref cboLockupValve_Range);
                        cboLockupValve_Range.Enabled = false;
                        cboLockupValve_Range.BackColor = Color.Gainsboro;
                    }
                }

                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    // The lockup model is saved together with its other box only when not loading.
                    SaveAccessoriesAttributes(ref cboLockupValve_MfrModel, objAccAttributes.LockupValve_MfrModel, txtLockupValveMfrModelOther);
                }

                // The pressure unit label reads psig when the selection UOM equals G_strEnglish
                // and barg for every other value.
                if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"]) == clsGlobalVariables.objclsGlobalVariables.G_strEnglish)
                {
                    this.lblSetPressUnit.Text = "psig";
                }
                else
                {
                    this.lblSetPressUnit.Text = "barg";
                }
                if (!IsDataLoading)
                    SetTubingMatl(false);

                //************** DVP related Qdrawings **********

                if (cboLockupValve_MfrModel.DataSource != null)
                {
                    // Mirrors the solenoid DVP rule but writes slot 21 of sQDAttributes. Slot 21
                    // is "1" for None or empty selected text and "0" otherwise, for brands 1 and 2
                    // only.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == ((int)MasterEnums.valModel.dvp).ToString())
                    {
                        // If it is DVP and if lockup valve is None , then select Qdrawing as None => 1 
                        if (Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 ||
                            Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 2)
                        {
                            if (cboLockupValve_MfrModel.SelectedText == "None" || cboLockupValve_MfrModel.SelectedText == "")
                            {
                                clsGlobalVariables.sQDAttributes[21] = "1";
                            }
                            else
                            {
                                clsGlobalVariables.sQDAttributes[21] = "0";
                            }
                        }
                    }
                }
                //******** DVP ends *******************
                if (cboLockupValve_MfrModel.SelectedValue != null)
                    GetDeptAccessoryCode();
                // Validation follows GetDeptAccessoryCode, so it sees the dependent codes fetched
                // for the current model.
                ValidateAccessories(ref sMessage);
                valueBox = null;
                docTabAccessories.Focus();
                // As with the solenoid, value 100 shown as "Other" takes the free-text model, and
                // every other case takes the combo text.
                if (System.Convert.ToInt32(cboLockupValve_MfrModel.SelectedValue) == 100 && cboLockupValve_MfrModel.Text == "Other")
                    txtLockUpValveModel.Text = txtLockupValveMfrModelOther.Text;
                else
                    txtLockUpValveModel.Text = cboLockupValve_MfrModel.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboLockupValve_MfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the lockup range when not loading. It always clears the set pressure, so a
        /// pressure entered for the old range does not carry over, then validates.
        /// </summary>
        private void cboLockupValve_Range_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (cboLockupValve_Range.SelectedIndex != -1)
            {
                cboLockupValve_Range.EditorBackColor = Color.White;
            }
            sAccessoriesValue = new string[4];
            try
            {
                if (!IsDataLoading)
                {

                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboLockupValve_Range, objAccAttributes.LockupValve_Range);
                }
                // This clear also runs while loading, so the stored set pressure text is emptied
                // whenever this event fires.
                this.txtLockupValve_SetPressure.Text = "";
                ValidateAccessories(ref sMessage);
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboLockupValve_Range_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Saves the lockup connection. Unlike the solenoid handlers, the other box is reconciled
        /// only when not loading, so loaded data leaves the connection other box untouched.
        /// </summary>
        private void cboLockupValve_Connections_TextChanged(System.Object sender, System.EventArgs e)
        {

            if (cboLockupValve_Connections.SelectedIndex != -1)
            {
                cboLockupValve_Connections.EditorBackColor = Color.White;
            }

            sAccessoriesValue = new string[4];
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    // With no stored custom connection and an empty other box, the label is
                    // passed. Otherwise the stored text is read by the literal column name
                    // "CustomLockupValve_Connection".
                    if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLockupValve_Connection]) == "" && txtLockupValve_OtherConnection.Text == "")
                        SetOtherValue(ref cboLockupValve_Connections, ref txtLockupValve_OtherConnection, lblLockupValve_Connection);
                    else
                        SetOtherValue(ref cboLockupValve_Connections, ref txtLockupValve_OtherConnection, System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLockupValve_Connection"]));

                    // The save follows SetOtherValue, so the other connection text it reads is
                    // already up to date.
                    SaveAccessoriesAttributes(ref cboLockupValve_Connections, objAccAttributes.LockupValve_Connections, txtLockupValve_OtherConnection);
                }

                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : cboLockupValve_Connections_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}

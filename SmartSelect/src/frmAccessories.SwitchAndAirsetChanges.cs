/*
 * Handles selection changes on the limit switch and airset combos of the accessories form, keeping
 * the first row of the line item's accessories table, the dependent combos and the quantity boxes
 * in step. When the user picks a manufacturer/model, either it is the first list entry, which
 * clears the dependent combos and disables the quantity, or its ID is stored and the database is
 * asked which attributes depend on that accessory, so each matching combo can be found by name and
 * refilled. The type, contacts and actuation-point handlers store their own value and then
 * revalidate. While IsDataLoading is true, most change flags and attribute saves are skipped, so
 * loading a saved line item does not mark it as edited. Each handler ends by running
 * ValidateAccessories and returning focus to the tab control, most also regenerate the accessory
 * order code, and any exception is shown in a message box that names the handler.
 */
#region
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.Classes;
using Constants = SmartSelect.Classes.Constants;
#endregion
namespace SmartSelect
{
    public  partial class frmAccessories : Form
    {
        #region Events

        /// <summary>
        /// Runs when the text of the limit switch manufacturer/model combo changes. It resets or
        /// fills the dependent switch combos, saves the choice, updates the model summary textbox
        /// and the quick-delivery slot, and then revalidates and rebuilds the order code.
        /// </summary>
        private void cboSwitch_Mfr_TextChanged(object sender, EventArgs e)
        {
            // With no selected entry (index -1), nothing is reset or saved, so a combo that is
            // being cleared or rebound does not wipe the row.
            if (cboLimitSwitch_MfrModel.SelectedIndex == -1)
            {
                return;
            }
            
            if (cboLimitSwitch_MfrModel.SelectedIndex != -1)
            {
                cboLimitSwitch_MfrModel.EditorBackColor = Color.White;
            }

            try
            {
                #region Click for save value

                if (!IsDataLoading)
                {
                    // If the row has no custom model text and the Other textbox is empty,
                    // SetOtherValue gets the label, otherwise it gets the stored custom text. A
                    // model the user typed earlier is therefore shown again, not replaced by the
                    // label. This only happens for user changes, not during a load.
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_MfrModel]) == "" && txtSwitchMfrModelOther.Text == "")
                    {
                        SetOtherValue(ref cboLimitSwitch_MfrModel, ref txtSwitchMfrModelOther, lblLimitSwitch_Model); 
                    }
                    else
                    {
                        SetOtherValue(ref cboLimitSwitch_MfrModel, ref txtSwitchMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_MfrModel]));
                    }
                }

                #endregion Click for save value

                // Each change starts with a fresh four-slot sAccessoriesValue array. cboName will
                // hold whichever dependent combo the lookup loop below is filling.
                sAccessoriesValue = new string[4];
                C1Combo cboName = null;

                // The first list entry counts as having no switch chosen: all four dependent
                // switch combos are cleared, and the quantity is emptied, disabled and greyed.
                if (cboLimitSwitch_MfrModel.SelectedIndex == 0)
                {
                    ClearComboBox(ref cboLimitSwitch_ContactsRating);
                    ClearComboBox(ref cboLimitSwitch_Type);
                    ClearComboBox(ref cboLimitSwitch_ActuationPoints);
                    ClearComboBox(ref cboLimitSwitch_Voltage);
                    txtLimitSwitchQty.Text = "";
                    txtLimitSwitchQty.Enabled = false;
                    txtLimitSwitchQty.BackColor = Color.Gainsboro;
                    txtSwitchContactOther.Text = "";

                    // When the model list has only one entry, the contacts rating column is set to
                    // DBNull, so no rating from an earlier model stays in the row.
                    if (cboLimitSwitch_MfrModel.ListCount == 1)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ContactsRating] = DBNull.Value;
                    }

                    //for cboSwitch_Contracts
                    cboLimitSwitch_ContactsRating.BringToFront();
                    // Each combo sits on top of a free-text "Other" textbox. Bringing the combo
                    // forward and sending the textbox back hides the free-text entry and brings
                    // back the list.
                    txtSwitchContactOther.SendToBack();
                    txtSwitchContactOther.BackColor = Color.White;

                    // For Voltage
                    txtSwitchTypeOther.Text = "";
                    txtCustomLimitSwitchVoltage.Text = "";
                    cboLimitSwitch_Voltage.BringToFront();
                    txtCustomLimitSwitchVoltage.SendToBack();

                    if (cboLimitSwitch_MfrModel.ListCount == 1)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Type] = DBNull.Value;
                    }

                    // The custom contacts and type text is blanked only for a user change. During
                    // a load, the custom values saved in the row are kept.
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating] = "";
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type] = "";
                    }
                    cboLimitSwitch_Type.BringToFront();
                    txtSwitchTypeOther.SendToBack();
                    txtSwitchTypeOther.BackColor = Color.White;
                    lblLimitSwitch_Qty.ForeColor = Color.Black;
                    txtSwitchMfrModelOther.Text = "";
                    cboLimitSwitch_MfrModel.BringToFront();
                    txtSwitchMfrModelOther.SendToBack();
                    txtSwitchMfrModelOther.BackColor = Color.White;
                    txtSwitchMfrModelOther.Text = "";
                    // In this reset branch the accessories-changed flag is set even while data is
                    // loading, whereas the branch below sets it only outside a load.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {
                    // A null SelectedValue means the combo has no bound value yet, so neither the
                    // ID nor the dependents are touched.
                    if (cboLimitSwitch_MfrModel.SelectedValue!= null)
                    {
                        // For any ProductBrand other than 5, the selected ID is written to the row
                        // and the dependent combos are refilled from the database. Brand 5 takes
                        // the branch below, which clears them instead.
                        if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != 5)
                        {
                            int iSelectedID = Convert.ToInt32(cboLimitSwitch_MfrModel.SelectedValue);

                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_MfrModel] = iSelectedID;


                            txtLimitSwitchQty.Enabled = true;
                            txtLimitSwitchQty.BackColor = Color.White;

                            // The quantity defaults to 1 only when it is blank, so a quantity the
                            // user entered earlier survives a model change.
                            if (txtLimitSwitchQty.Text.Trim() == "")
                            {
                                txtLimitSwitchQty.Text = "1";
                            }

                            // This returns the attribute/dependent pairs for every accessory whose
                            // Accessories_Ref name equals the LimitSwitch value. Unlike the airset
                            // query, it has no DISTINCT, so repeated pairs can come back.
                            sql = " SELECT AttributeID, DependentAttrID  FROM AccDependency " +
                                  " WHERE AccessoryID in " + " ( SELECT AccessoriesID " + "   FROM Accessories_Ref " +
                                  "   WHERE Accessories = '" + objAccAttributes.LimitSwitch + "' )";

                            DataTable dtAttributes = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // Holds the previous row's AttributeID, so the loop handles a run of
                            // equal IDs only once. For example, IDs 3,3,7 look up 3 and then 7,
                            // but 3,7,3 would look up 3 twice. Starting at 0 means a first row
                            // with ID 0 is skipped.
                            int iPrevAttributewID = 0;

                            for (int i = 0; i < dtAttributes.Rows.Count; i++)
                            {
                                iAttributeID = Convert.ToInt32(dtAttributes.Rows[i]["AttributeID"]);
                                if (iPrevAttributewID != iAttributeID)
                                {
                                    // iAttributeDependency, iAttributeID and the sAttribute*
                                    // values are not declared here, so they are members of the
                                    // form. After the loop they still hold the last attribute that
                                    // was looked up.
                                    iAttributeDependency = Convert.ToInt32(dtAttributes.Rows[i]["DependentAttrID"]);

                                    sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName " + " FROM Attributes " + " WHERE AttributeID = " + iAttributeID.ToString();

                                    dtAttributeInfo = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                    // Rows[0] needs Attributes to have a row for this ID. An empty
                                    // result throws outside the inner try, so the outer catch
                                    // reports it and the rest of the handler does not run.
                                    sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                    sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                    sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                    // The link table name is the column name plus "_L", so a
                                    // column named Foo gives Foo_L.
                                    sAttributeLinkTable = sAttributeColName + "_L";

                                    try
                                    {
                                        // Controls.Find with true searches all nested containers
                                        // for a control named "cbo" plus the column name. If there
                                        // is no match, [0] throws, and if the control is not a
                                        // C1Combo, the cast throws. The empty catch swallows both
                                        // cases, so that attribute is simply skipped.
                                        cboName = (C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                        cboName.Enabled = true;
                                        cboName.EditorBackColor = Color.White;

                                        // The model combo is enabled like the others but never
                                        // refilled, so its own list and selection are not replaced
                                        // while its change event is still running.
                                        if (sAttributeColName != objAccAttributes.LimitSwitch_MfrModel)
                                        {
                                            PopulateCombo(iSelectedID, ref cboName);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                iPrevAttributewID = iAttributeID;
                            }
                        }
                        else if(Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 6)
                        {
                            ClearComboBox(ref cboLimitSwitch_ContactsRating);
                            ClearComboBox(ref cboLimitSwitch_Type);
                            ClearComboBox(ref cboLimitSwitch_ActuationPoints);
                            ClearComboBox(ref cboLimitSwitch_Voltage);
                            txtLimitSwitchQty.Text = "1";
                            txtLimitSwitchQty.Enabled = true;
                            txtLimitSwitchQty.BackColor = Color.White;
                            txtSwitchContactOther.Text = "";

                            if (cboLimitSwitch_MfrModel.ListCount == 1)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ContactsRating] = DBNull.Value;
                            }

                            // A selected value of 100 also clears the contacts rating. Below, the
                            // same value combined with the text "Other" is treated as a custom
                            // model.
                            if (Convert.ToInt32(cboLimitSwitch_MfrModel.SelectedValue) == 100)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_ContactsRating] = DBNull.Value;
                            }

                            //for cboSwitch_Contracts
                            cboLimitSwitch_ContactsRating.BringToFront();
                            txtSwitchContactOther.SendToBack();
                            txtSwitchContactOther.BackColor = Color.White;
                            
                            txtSwitchTypeOther.Text = "";

                            if (cboLimitSwitch_MfrModel.ListCount == 1)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.LimitSwitch_Type] = DBNull.Value;
                            }

                            if (!IsDataLoading)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating] = "";
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type] = "";
                            }

                            cboLimitSwitch_Type.BringToFront();
                            txtSwitchTypeOther.SendToBack();
                            txtSwitchTypeOther.BackColor = Color.White;
                            lblLimitSwitch_Qty.ForeColor = Color.Black;
                        }

                        // In this branch the accessories-changed flag is raised only for user
                        // changes.
                        if (!IsDataLoading)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        }
                    }

                    if (cboLimitSwitch_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboLimitSwitch_ContactsRating);
                        ClearComboBox(ref cboLimitSwitch_Type);
                        ClearComboBox(ref cboLimitSwitch_ActuationPoints);
                        ClearComboBox(ref cboLimitSwitch_Voltage);
                        txtLimitSwitchQty.Text = "";
                        txtLimitSwitchQty.Enabled = false;
                        txtLimitSwitchQty.BackColor = Color.Gainsboro;
                    }
                }
                // The model is saved together with its Other textbox after the branches above, so
                // the saved value reflects the reset or the newly stored ID.
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboLimitSwitch_MfrModel, objAccAttributes.LimitSwitch_MfrModel, txtSwitchMfrModelOther);
                }
                // The tubing material is re-evaluated only for a user change that left a bound
                // value.
                if (!IsDataLoading && cboLimitSwitch_MfrModel.SelectedValue != null)
                {
                    SetTubingMatl(false);
                }

                // The summary textbox shows the typed custom text when the value is 100 and the
                // text is "Other". Otherwise it shows the combo's display text.
                if (Convert.ToInt32(cboLimitSwitch_MfrModel.SelectedValue) == 100 && cboLimitSwitch_MfrModel.Text == "Other")
                {
                    txtLimitSwitchModel.Text = txtSwitchMfrModelOther.Text;
                }
                else
                {
                    txtLimitSwitchModel.Text = cboLimitSwitch_MfrModel.Text;
                }

                if (cboLimitSwitch_MfrModel.DataSource != null)
                {

                    // ValveModel is compared as text with "9", and ProductBrand with 1 or 2. Slot
                    // 19 of sQDAttributes becomes "1" when no switch is shown ("None" or blank)
                    // and "0" otherwise.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == 9.ToString())
                    {
                        if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 2)
                        {
                            if (cboLimitSwitch_MfrModel.SelectedText == "None" || cboLimitSwitch_MfrModel.SelectedText == "")
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[19] = "1";
                            }
                            else
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[19] = "0";
                            }
                        }

                    }
                }

                if (cboLimitSwitch_MfrModel.DataSource != null)
                {
                    // A blank ProductBrand is read as 0 here, so the conversion cannot fail on an
                    // empty string. Brand 6 writes the same slot 19 by the same "None"/blank rule,
                    // without the valve model test.
                    if (Convert.ToInt32((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString())) == 6)
                    {
                        if (cboLimitSwitch_MfrModel.SelectedText == "None" || cboLimitSwitch_MfrModel.SelectedText == "")
                        {
                            MelvoLin.clsGlobalVariables.sQDAttributes[19] = "1";
                        }
                        else
                        {
                            MelvoLin.clsGlobalVariables.sQDAttributes[19] = "0";
                        }
                    }
                }
                // Validation runs even during a load, so warnings match the restored values.
                ValidateAccessories(ref sMessage);
                if (cboLimitSwitch_MfrModel.SelectedValue != null)
                {
                    // The order code is rebuilt from the model combo using the
                    // LimitSwitchMfr_OrderCode_Ref table name, but only when a value is bound.
                    GenAccessoryOrderCode(cboLimitSwitch_MfrModel, "LimitSwitchMfr_OrderCode_Ref");
                }
                // Focus goes back to the accessories tab control after each change.
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user together with the handler's name, and the
                // handler returns without rethrowing.
                frmMsgBox.Show(ex.Message + " : Accessories - cboSwitch_Mfr_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs when the limit switch type combo changes. It restores any custom type text, saves
        /// the type and revalidates, all inside the positioner guard.
        /// </summary>
        private void cboSwitch_Type_TextChanged(object sender, EventArgs e)
        {
            // It returns when no type is selected and the contacts Other textbox, not the type
            // one, holds text.
            if (cboLimitSwitch_Type.SelectedIndex == -1 && !string.IsNullOrEmpty(txtSwitchContactOther.Text)) 
            {
                return;
            }
            // While isPositionerChangedExplicitly is true, the whole handler does nothing,
            // including validation and focus.
            if (isPositionerChangedExplicitly == false)
            {
                if (cboLimitSwitch_Type.SelectedIndex != -1)
                {
                    cboLimitSwitch_Type.EditorBackColor = Color.White;
                }

                try
                {
                    if (!IsDataLoading)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                        // This follows the same rule as the model: the row's
                        // CustomLimitSwitch_Type text is used when there is any, otherwise the
                        // type label.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_Type]) == "" && txtSwitchTypeOther.Text == "")
                        {
                            SetOtherValue(ref cboLimitSwitch_Type, ref txtSwitchTypeOther, lblLimitSwitch_Type);
                        }
                        else
                        {
                            SetOtherValue(ref cboLimitSwitch_Type, ref txtSwitchTypeOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLimitSwitch_Type"]));
                        }

                        SaveAccessoriesAttributes(ref cboLimitSwitch_Type, objAccAttributes.LimitSwitch_Type, txtSwitchTypeOther);
                    }

                    if (!IsDataLoading)
                    {
                        SaveAccessoriesAttributes(ref cboLimitSwitch_Type, objAccAttributes.LimitSwitch_Type, txtSwitchTypeOther);
                    }
                    // Validation runs whether or not data is loading.
                    ValidateAccessories(ref sMessage);
                    docTabAccessories.Focus();
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(ex.Message + " : Accessories - cboSwitch_Type_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        }

        /// <summary>
        /// Runs when the contacts rating combo changes. Unlike the type handler, its early-return
        /// guards sit inside the try.
        /// </summary>
        private void cboSwitch_Contacts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // With no rating selected and text in the contacts Other textbox, the typed custom
                // rating is left alone.
                if (cboLimitSwitch_ContactsRating.SelectedIndex == -1 && !string.IsNullOrEmpty(txtSwitchContactOther.Text))
                {
                    return;
                }
                if (isPositionerChangedExplicitly == false)
                {
                    if (cboLimitSwitch_ContactsRating.SelectedIndex != -1)
                    {
                        cboLimitSwitch_ContactsRating.EditorBackColor = Color.White;
                    }

                    if (!IsDataLoading)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                        // A stored CustomLimitSwitch_ContactsRating value wins over the contact
                        // label when SetOtherValue fills the Other textbox.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomLimitSwitch_ContactsRating]) == "" && txtSwitchContactOther.Text == "")
                        {
                            SetOtherValue(ref cboLimitSwitch_ContactsRating, ref txtSwitchContactOther, lblLimitSwitch_Contact);
                        }
                        else
                        {
                            SetOtherValue(ref cboLimitSwitch_ContactsRating, ref txtSwitchContactOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLimitSwitch_ContactsRating"]));
                        }
                        SaveAccessoriesAttributes(ref cboLimitSwitch_ContactsRating, objAccAttributes.LimitSwitch_ContactsRating, txtSwitchContactOther);
                    }
                    if (!IsDataLoading && cboLimitSwitch_ContactsRating.Text != "")
                    {
                        SaveAccessoriesAttributes(ref cboLimitSwitch_ContactsRating, objAccAttributes.LimitSwitch_ContactsRating, txtSwitchContactOther);
                    }

                    // The quantity label is set back to black, the same colour the model reset
                    // uses.
                    lblLimitSwitch_Qty.ForeColor = Color.Black;
                    ValidateAccessories(ref sMessage);
                    // Once a rating is bound, the order code is rebuilt. The model combo and its
                    // table are passed, not the contacts combo.
                    if (cboLimitSwitch_ContactsRating.SelectedValue != null)
                    {
                        GenAccessoryOrderCode(cboLimitSwitch_MfrModel, "LimitSwitchMfr_OrderCode_Ref");
                    }
                    docTabAccessories.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories -cboSwitch_Contacts_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs when the actuation points combo changes. It has no early return, so it runs even
        /// with nothing selected.
        /// </summary>
        private void cboSwitch_AcPt_TextChanged(object sender, EventArgs e)
        {
            if (cboLimitSwitch_ActuationPoints.SelectedIndex != -1)
            {
                cboLimitSwitch_ActuationPoints.EditorBackColor = Color.White;
            }

            try
            {
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    // This save uses the overload without an Other textbox, since actuation points
                    // have no free-text entry.
                    SaveAccessoriesAttributes(ref cboLimitSwitch_ActuationPoints, objAccAttributes.LimitSwitch_ActuationPoints);
                }

                if (!IsDataLoading)
                {
                    // A value of 1 sets the quantity to "2", and any other value sets it to "1". A
                    // null value converts to 0 and also gives "1".
                    if (Convert.ToInt32(cboLimitSwitch_ActuationPoints.SelectedValue) == 1)
                    {
                        // The loading flag is saved and restored around the quantity write, so
                        // this handler leaves IsDataLoading as it found it.
                        bool isDataLoadingStatus = this.IsDataLoading;
                        this.IsDataLoading = false;
                        txtLimitSwitchQty.Text = "2";
                        this.IsDataLoading = isDataLoadingStatus;
                    }
                    else
                    {
                        txtLimitSwitchQty.Text = "1";
                    }
                }
                if (cboLimitSwitch_ActuationPoints.SelectedValue != null)
                {
                    // As in the contacts handler, the order code is rebuilt from the model combo.
                    GenAccessoryOrderCode(cboLimitSwitch_MfrModel, "LimitSwitchMfr_OrderCode_Ref");
                }
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " : Accessories - cboSwitch_AcPt_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs when the airset manufacturer/model combo changes. It resets or refills the filter,
        /// range and gauge combos, saves the model, and updates the quick-delivery attributes and
        /// the order code colour on the sizing form.
        /// </summary>
        private void cboAirSet_Mfr_TextChanged(object sender, EventArgs e)
        {
            if (cboAirset_MfrModel.SelectedIndex == -1)
            {
                return;
            }
            
            if (cboAirset_MfrModel.SelectedIndex != -1)
            {
                cboAirset_MfrModel.EditorBackColor = Color.White;
            }
            
            try
            {
                // Unlike the switch handler, the Other value is set here even during a load.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_MfrModel]) == "" && txtAirSetMfrModelOther.Text == "")
                {
                    SetOtherValue(ref cboAirset_MfrModel, ref txtAirSetMfrModelOther, lblAirSet_Model);
                }
                else
                {
                    SetOtherValue(ref cboAirset_MfrModel, ref txtAirSetMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomAirset_MfrModel]));
                }

                sAccessoriesValue = new string[4];
                C1Combo cboName = null;

                // The first entry clears the three airset combos, empties and greys the quantity,
                // and greys the filter combo.
                if (cboAirset_MfrModel.SelectedIndex == 0)
                {
                    ClearComboBox(ref cboAirset_Filter);
                    ClearComboBox(ref cboAirset_Range);
                    ClearComboBox(ref cboAirset_Gauge);
                    txtAirSetQty.Text = "";
                    txtAirSetQty.Enabled = false;
                    txtAirSetQty.BackColor = Color.Gainsboro;
                    cboAirset_Filter.BackColor = Color.Gainsboro;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                
                    //For the Airset Range
                    txtAirsetRangeOther.Text = "";
                    //For the Airset filter
                    txtAirsetFilterOther.Text = "";
                    cboAirset_Range.BringToFront();
                    txtAirsetRangeOther.SendToBack();
                    txtAirsetRangeOther.BackColor = Color.White;
                    lblAirSetQty.ForeColor = Color.Black;

                    //For the Airset model
                    txtAirSetMfrModelOther.Text = "";
                    cboAirset_MfrModel.BringToFront();
                    txtAirSetMfrModelOther.SendToBack();
                    txtAirSetMfrModelOther.BackColor = Color.White;
                    txtAirSetMfrModelOther.Text = "";
                    cboAirset_Filter.BringToFront();
                    txtAirsetFilterOther.SendToBack();
                    txtAirsetFilterOther.BackColor = Color.White;
                }
                else
                {
                    if (cboAirset_MfrModel.SelectedValue !=null)
                    {
                        // For any ProductBrand other than 5, the selected ID is stored and the
                        // dependent airset combos are refilled. Brand 5 clears them instead.
                        if ((Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"])) != 5)
                        {
                            int iSelectedID = Convert.ToInt32(cboAirset_MfrModel.SelectedValue);

                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_MfrModel] = iSelectedID;

                            txtAirSetQty.Enabled = true;
                            txtAirSetQty.BackColor = Color.White;

                            if (txtAirSetQty.Text.Trim() == "")
                            {
                                txtAirSetQty.Text = "1";
                            }

                            // DISTINCT removes exact repeated pairs. The previous-ID check below
                            // also skips consecutive rows that share an AttributeID but have a
                            // different dependent.
                            sql = " SELECT DISTINCT AttributeID, DependentAttrID  FROM AccDependency " +
                                  " WHERE AccessoryID in " + " ( SELECT AccessoriesID " + "   FROM Accessories_Ref " +
                                  "   WHERE Accessories = '" + objAccAttributes.Airset + "')";

                            DataTable dtAttributes = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            int iPrevAttributewID =0;

                            for (int i = 0; i < dtAttributes.Rows.Count; i++)
                            {
                                iAttributeID = Convert.ToInt32(dtAttributes.Rows[i]["AttributeID"]);
                                if (iPrevAttributewID != iAttributeID)
                                {
                                    iAttributeDependency = Convert.ToInt32(dtAttributes.Rows[i]["DependentAttrID"]);

                                    sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName" +
                                          " FROM Attributes" + " WHERE AttributeID = " + iAttributeID.ToString();
                                    
                                    dtAttributeInfo = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                    sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                    sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                    sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                    sAttributeLinkTable = sAttributeColName + "_L";

                                    try
                                    {
                                        // cboName is set to null before each search, so a failed
                                        // Find cannot leave the previous attribute's combo in use.
                                        cboName = null;
                                        cboName = (C1Combo)this.Controls.Find("cbo" + sAttributeColName, true)[0];
                                        cboName.Enabled = true;
                                        cboName.EditorBackColor = Color.White;

                                        if (sAttributeColName != objAccAttributes.Airset_MfrModel)
                                        {
                                            // The range combo is filled only while
                                            // isAirsetRangeSet is false, and then the flag is set
                                            // true. The model's own row sets it back to false. For
                                            // example, rows ordered model then range refill the
                                            // range on every event, but with no model row it is
                                            // filled only once.
                                            if (sAttributeColName == objAccAttributes.Airset_Range)
                                            {
                                                if (isAirsetRangeSet == false)
                                                {
                                                    PopulateCombo(iSelectedID, ref cboName);
                                                    if (sAttributeColName == objAccAttributes.Airset_Filter)
                                                    {
                                                        cboAirset_Filter.SelectedIndex = 0;
                                                    }
                                                }

                                                isAirsetRangeSet = true;
                                            }
                                            else
                                            {
                                                // After any other dependent combo is filled, the
                                                // filter combo has its first entry selected.
                                                PopulateCombo(iSelectedID, ref cboName);
                                                if (sAttributeColName == objAccAttributes.Airset_Filter)
                                                {
                                                    cboAirset_Filter.SelectedIndex = 0;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            isAirsetRangeSet = false;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                iPrevAttributewID = iAttributeID;
                            }
                        }
                        else
                        {
                            // Reached for brand 5: the three combos are cleared, and value 100
                            // also nulls the stored range. The quantity is set to 1 and stays
                            // editable.
                            ClearComboBox(ref cboAirset_Filter);
                            ClearComboBox(ref cboAirset_Range);
                            ClearComboBox(ref cboAirset_Gauge);

                            if (Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == 100 && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == 5)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Airset_Range] = DBNull.Value;
                            }

                            txtAirSetQty.Text = "1";
                            txtAirSetQty.Enabled = true;
                            txtAirSetQty.BackColor = Color.White;
                            cboAirset_Filter.BackColor = Color.Gainsboro;

                            cboAirset_Range.BringToFront();
                            txtAirsetRangeOther.SendToBack();
                            txtAirsetRangeOther.BackColor = Color.White;
                            lblAirSetQty.ForeColor = Color.Black;
                        }

                        // Here the change flag is raised only for user edits.
                        if (!IsDataLoading)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        }
                    }

                    if (cboAirset_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboAirset_Filter);
                        ClearComboBox(ref cboAirset_Range);
                        ClearComboBox(ref cboAirset_Gauge);
                        txtAirSetQty.Text = "";
                        txtAirSetQty.Enabled = false;
                        txtAirSetQty.BackColor = Color.Gainsboro;
                    }
                }
                // A user change saves the model. During a load, defaults are saved instead, but
                // only when the row's BrandId differs from the selection's ProductBrand, compared
                // as text.
                if (!IsDataLoading)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboAirset_MfrModel, objAccAttributes.Airset_MfrModel, txtAirSetMfrModelOther);
                }
                else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["BrandId"].ToString() != MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString())
                {
                    SaveDefaultAccessoriesAttributes(cboAirset_MfrModel, objAccAttributes.Airset_MfrModel);
                }

                if (!IsDataLoading)
                {
                    // The tubing material is recalculated only for a user change.
                    SetTubingMatl(false);
                }

                if (cboAirset_MfrModel.DataSource != null)
                {
                    // Column 1 of the airset combo supplies the order code text. A blank
                    // ValveModel is passed as 0. The result is handed to QDAttributs together with
                    // the constants 124 and 16.
                    string orderCode = cboAirset_MfrModel.Columns[1].Text;
                    string orderValue = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(124, Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]), orderCode);
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.QDAttributs(orderValue, ref cboAirset_MfrModel, 16);
                }

                // sQDAttributes holds strings, so Contains tests whole entries. If any entry is
                // "0", the order code turns black. Otherwise, if any entry is "2", it turns
                // DodgerBlue, and otherwise blue. For example, {"2","0"} gives black because "0"
                // is tested first. The background is always Gainsboro.
                if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("0") == true)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }
                else if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("2") == true)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.DodgerBlue;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }
                else
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Blue;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                }

                // The summary textbox shows the typed custom text for value 100 with the text
                // "Other", and the combo text otherwise.
                if (Convert.ToInt32(cboAirset_MfrModel.SelectedValue) == 100 && cboAirset_MfrModel.Text == "Other")
                {
                    txtAirselModel.Text = txtAirSetMfrModelOther.Text;
                }
                else
                {
                    txtAirselModel.Text = cboAirset_MfrModel.Text;
                }

                ValidateAccessories(ref sMessage);

                if (cboAirset_MfrModel.SelectedValue != null)
                {
                    // The order code is rebuilt from the airset model combo using the
                    // AirSetMfr_OrderCode_Ref table name, but only when a value is bound.
                    GenAccessoryOrderCode(cboAirset_MfrModel, "AirSetMfr_OrderCode_Ref");
                }

                // The reference to the last dependent combo is dropped before focus returns to the
                // tab control.
                cboName = null;
                docTabAccessories.Focus();
            }
            catch (Exception ex)
            {
                // Errors from anywhere in the airset handler are reported with its name, and
                // nothing is rethrown.
                frmMsgBox.Show(ex.Message + " : Accessories -cboAirSet_Mfr_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}

/*
 * Handles change events for the volume tank, volume booster, tubing, tubing fittings material and
 * data tag controls on the accessories form. Each handler reads and writes the first row of the
 * line item tables in MelvoLin.clsAttributeInfo.dsLineItem and calls SetOtherValue to pair the
 * combo with its free-text "other" box. It enables or clears dependent fields, sets the global
 * change flags, saves through SaveAccessoriesAttributes, then runs ValidateAccessories and
 * refocuses the accessories tab. Choices cascade: the tubing handler fills the fittings material
 * combo with PopulateCombo, and the fittings handler fills the data tag material combo the same
 * way. Most saving and flag-setting is skipped while IsDataLoading is true, and exceptions are
 * shown in frmMsgBox instead of being rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1List;
using SmartSelect.Classes;
using QuaroDor;
using static SmartSelect.Classes.clsObjectClass;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        #region Events

        /// <summary>
        /// Updates the volume tank quantity and code fields when the tank choice changes, saves the
        /// choice, and checks actuator lock-up before and after the save.
        /// </summary>
        private void cboVolumeTank_MfrModel_TextChanged(object sender, EventArgs e)
        {
            #region Accessories Lock-Up

            // Every step in this handler sits inside the try, so a missing row, a missing table or
            // an unparsable number ends the handler with an error message instead of an unhandled
            // exception.
            try
            {
                //Model check for lock-up validation.
                string sModel = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "string", "ValveModel");
                // Both actuator reads use Rows[0], so the actuator table must already hold at
                // least one row when this event fires.
                string failPosition = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objclsActuator.sActuatorTableName].Rows[0]["ActFailPosition"].ToString();
                string actuatorType = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString();

                // An empty attribute string is read as 0, which keeps all three numbers out of the
                // lock-up cases below; any other non-numeric text makes Convert.ToInt32 throw. For
                // example, "9" becomes 9 and "" becomes 0.
                int model = Convert.ToInt32(sModel == "" ? "0" : sModel);
                int failPos = Convert.ToInt32(failPosition == "" ? "0" : failPosition);
                int actType = Convert.ToInt32(actuatorType == "" ? "0" : actuatorType);

                // Any real selection resets the editor color to white, which clears a highlight
                // that other code may have set.
                if (cboVolumeTank_MfrModel.SelectedIndex != -1)
                {
                    cboVolumeTank_MfrModel.EditorBackColor = System.Drawing.Color.White;
                }

                // The lock-up note applies only when the valve model is 1 or 9, the actuator type
                // is 4 and the fail position is 1 or 2. This check runs again at the end of the
                // handler.
                if (model == 1 || model == 9)
                {
                    if (actType == 4)
                    {
                        if (failPos == 1 || failPos == 2)
                        {
                            // The actuator form is created on demand so that its lock-up message
                            // box can be changed even if the user has not opened it yet.
                            if (objfrmActuator == null)
                                frmActuar_Instance(); //Create Object

                            // Both "no selection" (-1) and the first list entry (0) count as no
                            // tank here, so the user sees the note telling them to pick one.
                            if (cboVolumeTank_MfrModel.SelectedIndex == -1 || cboVolumeTank_MfrModel.SelectedIndex == 0) //None
                            {
                                // While saved data is loading, the note is left as it is, so
                                // loading a record does not flash messages or change the line item
                                // status.
                                if ((!IsDataLoading))
                                {
                                    objfrmActuator.txtLockUpMsg.Visible = true;
                                    objfrmActuator.txtLockUpMsg.Text = "NOTE - Please select Volume Tank in Accessories.";
                                }

                            }
                            else if ((!IsDataLoading))
                            {
                                objfrmActuator.txtLockUpMsg.Visible = false;
                                objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }

                        }

                    }
                }
                #endregion
                // When no custom model is stored and the other box is empty, the label is passed
                // to SetOtherValue. Otherwise the stored custom text is passed so that the other
                // box can show it again.
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeTank_MfrModel]) == "" && txtVolTankMfrModelOther.Text == "")
                    SetOtherValue(ref cboVolumeTank_MfrModel, ref txtVolTankMfrModelOther, lblVolTank_Model);
                else
                    SetOtherValue(ref cboVolumeTank_MfrModel, ref txtVolTankMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeTank_MfrModel]));

                // sAccessoriesValue is replaced with a fresh four-slot array on every change, so
                // no values carry over from an earlier accessory event.
                sAccessoriesValue = new string[4];
                // Index 0 is handled as "no tank". Quantity and manufacturer code are cleared and
                // disabled, the combo is brought in front of the other box, and the change flag is
                // set even during data loading.
                if (cboVolumeTank_MfrModel.SelectedIndex == 0)
                {
                    txtVolManufacturereCode.Enabled = false;
                    txtVolManufacturereCode.Text = "";

                    txtVolTankQty.Text = "";
                    txtVolTankQty.Enabled = false;
                    txtVolTankQty.BackColor = System.Drawing.Color.Gainsboro;
                    txtVolTankMfrModelOther.Text = "";
                    cboVolumeTank_MfrModel.BringToFront();
                    txtVolTankMfrModelOther.SendToBack();
                    txtVolTankMfrModelOther.BackColor = System.Drawing.Color.White;
                    txtVolTankMfrModelOther.Text = "";
                    lblVolTankQty.ForeColor = System.Drawing.Color.Black;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else if (cboVolumeTank_MfrModel.SelectedValue != null)
                {
                    txtVolManufacturereCode.Enabled = true;

                    txtVolTankQty.Enabled = true;
                    txtVolTankQty.BackColor = System.Drawing.Color.White;

                    // A quantity of 1 is filled in only when the box is blank, so a quantity the
                    // user already typed is kept when the model changes.
                    if (txtVolTankQty.Text.Trim() == "")
                        txtVolTankQty.Text = "1";

                    int iItemID = Convert.ToInt32(cboVolumeTank_MfrModel.SelectedValue);

                    // Looks up the attribute dependencies of the volume tank accessory. The
                    // accessory name is inserted into the SQL string directly, so it must not
                    // contain a quote character.
                    sql = " SELECT AttributeID, DependentAttrID " +
                          " FROM AccDependency " +
                          " WHERE AccessoryID in " +
                             " ( SELECT AccessoriesID " +
                             "   FROM Accessories_Ref " +
                             "   WHERE Accessories = '" + objAccAttributes.VolumeTank + "')";

                    DataTable dtAccessories = objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // Each dependency row triggers one more query against Attributes, and Rows[0]
                    // there assumes every AttributeID has a match. The form-level sAttribute
                    // fields end up holding the last row's values.
                    for (int iRow = 0; iRow < dtAccessories.Rows.Count; iRow++)
                    {
                        iAttributeID = Convert.ToInt32(dtAccessories.Rows[iRow]["AttributeID"]);
                        iAttributeDependency = Convert.ToInt32(dtAccessories.Rows[iRow]["DependentAttrID"]);

                        sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName " +
                              " FROM Attributes " +
                              " WHERE AttributeID = " + iAttributeID;

                        dtAttributeInfo = objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                        sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                        sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                        sAttributeLinkTable = sAttributeColName + "_L";
                    }

                    if ((!IsDataLoading))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    }
                }
                // Saving and the configuration-changed flag happen only for user edits, so filling
                // the form from stored data does not mark the configuration as changed or write it
                // back.
                if (!(IsDataLoading))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboVolumeTank_MfrModel, objAccAttributes.VolumeTank_MfrModel, txtVolTankMfrModelOther);
                    SetTubingMatl(false);
                }

                // For the ESign1 valve with the Fisher or Masoneilan brand, the QD volume tank
                // slot is set to "1" when the combo text is "None" or empty and to "0" otherwise.
                // An empty ProductBrand here makes Convert.ToInt16 throw.
                if (cboVolumeTank_MfrModel.DataSource != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)MelvoLin.clsGlobalVariables.ValveModelItemID.ESign1).ToString())
                    {
                        if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Fisher) || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Masoneilan))
                        {
                            if (cboVolumeTank_MfrModel.SelectedText == "None" || cboVolumeTank_MfrModel.SelectedText == "")
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.VolumeTank] = "1";
                            }
                            else
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.VolumeTank] = "0";
                            }
                        }
                    }
                }
                // The department accessory code is worked out again only when a concrete item is
                // selected.
                if (cboVolumeTank_MfrModel.SelectedValue != null)
                {
                    GetDeptAccessoryCode();
                }

                #region Accessories Lock-Up

                // This second lock-up check runs after the save, so ValidateActuator sees the new
                // tank choice.
                if (model == 1 || model == 9)
                {
                    if (actType == 4)
                    {
                        if (failPos == 1 || failPos == 2)
                        {
                            if (objfrmActuator == null)
                                frmActuar_Instance(); //Create Object

                            objfrmActuator.ValidateActuator();
                        }
                    }
                }
                #endregion

                // Validation runs last so it checks the state after all of the updates and saves
                // above.
                ValidateAccessories(ref sMessage);
                docTabAccessories.Focus();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " Accessories : cboVolumeTank_MfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Works like the volume tank handler but for the volume booster, and it also copies the
        /// chosen model text into txtVolBoosterModel.
        /// </summary>
        private void cboVolumeBooster_MfrModel_TextChanged(object sender, EventArgs e)
        {
            // The color reset runs before the try, so it happens even if the rest of the handler
            // fails.
            if (cboVolumeBooster_MfrModel.SelectedIndex != -1)
            {
                cboVolumeBooster_MfrModel.EditorBackColor = System.Drawing.Color.White;
            }
            try
            {

                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeBooster_MfrModel]) == "" && txtVolBoosterMfrModelOther.Text == "")
                    SetOtherValue(ref cboVolumeBooster_MfrModel, ref txtVolBoosterMfrModelOther, lblVolBooster_Model);
                else
                    SetOtherValue(ref cboVolumeBooster_MfrModel, ref txtVolBoosterMfrModelOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomVolumeBooster_MfrModel]));

                sAccessoriesValue = new string[4];
                // Index 0 is handled as "no booster". The quantity is cleared, disabled and
                // greyed, and the combo is brought in front of its other box.
                if (cboVolumeBooster_MfrModel.SelectedIndex == 0)
                {
                    txtVolBoosterQty.Text = "";
                    txtVolBoosterQty.Enabled = false;
                    txtVolBoosterQty.BackColor = System.Drawing.Color.Gainsboro;
                    lblVolBoosterQty.ForeColor = System.Drawing.Color.Black;
                    txtVolBoosterMfrModelOther.Text = "";
                    cboVolumeBooster_MfrModel.BringToFront();
                    txtVolBoosterMfrModelOther.SendToBack();
                    txtVolBoosterMfrModelOther.BackColor = System.Drawing.Color.White;
                    txtVolBoosterMfrModelOther.Text = "";
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else if (cboVolumeBooster_MfrModel.SelectedValue != null)
                {
                    txtVolBoosterQty.Enabled = true;
                    txtVolBoosterQty.BackColor = System.Drawing.Color.White;

                    // A blank quantity defaults to 1 when a booster is chosen; any existing
                    // quantity is kept.
                    if (txtVolBoosterQty.Text.Trim() == "")
                        txtVolBoosterQty.Text = "1";
                    if ((!IsDataLoading))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    }
                    // After this line G_bAccessoriesChanged is set in this branch whether or not
                    // data is loading.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }

                if ((!IsDataLoading))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboVolumeBooster_MfrModel, objAccAttributes.VolumeBooster_MfrModel, txtVolBoosterMfrModelOther);
                    SetTubingMatl(false);
                }

                // The same ESign1 and Fisher/Masoneilan rule as for the tank, written to the QD
                // volume booster slot: "1" for None or empty text, "0" otherwise.
                if (cboVolumeBooster_MfrModel.DataSource != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)MelvoLin.clsGlobalVariables.ValveModelItemID.ESign1).ToString())
                    {
                        if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Fisher) || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Masoneilan))
                        {
                            if (cboVolumeBooster_MfrModel.SelectedText == "None" || cboVolumeBooster_MfrModel.SelectedText == "")
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.VolumeBooster] = "1";
                            }
                            else
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.VolumeBooster] = "0";
                            }
                        }
                    }
                }

                if (cboVolumeBooster_MfrModel.SelectedValue != null)
                {
                    GetDeptAccessoryCode();
                }

                // When the selected value is 100 and the text is "Other", the model box takes the
                // typed text from the other box; in every other case it takes the combo text. A
                // selection that is not numeric makes Convert.ToInt32 throw and ends in the catch.
                if (Convert.ToInt32(cboVolumeBooster_MfrModel.SelectedValue) == 100 && cboVolumeBooster_MfrModel.Text == "Other")
                {

                    txtVolBoosterModel.Text = txtVolBoosterMfrModelOther.Text;
                }
                else
                {
                    txtVolBoosterModel.Text = cboVolumeBooster_MfrModel.Text;
                }
                ValidateAccessories(ref sMessage);
                docTabAccessories.Focus();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " Accessories : cboVolumeBooster_MfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Handles a tubing choice. It resets or fills the fittings material combo and, in the
        /// "none" case, the data tag material. It then saves the choice, may apply default
        /// accessory attributes and builds the tubing order code.
        /// </summary>
        private void cboTubing_MfrModel_TextChanged(object sender, EventArgs e)
        {
            // With no selection or no value, the handler returns before any work is done, so every
            // later step can assume a selected item with a value.
            if ((cboTubing_MfrModel.SelectedIndex == -1 || cboTubing_MfrModel.SelectedValue == null))
            {
                return;
            }
            if (cboTubing_MfrModel.SelectedIndex != -1)
            {
                cboTubing_MfrModel.EditorBackColor = System.Drawing.Color.White;
            }
            try
            {
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_MfrModel]) == "" && txtTubingOther.Text == "")
                    SetOtherValue(ref cboTubing_MfrModel, ref txtTubingOther, lblTubing_Size);
                else
                    SetOtherValue(ref cboTubing_MfrModel, ref txtTubingOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_MfrModel]));

                sAccessoriesValue = new string[4];
                // Index 0 is handled as "no tubing". The fittings material combo is cleared and
                // its stored value reset to 0, and both other boxes are greyed and sent behind
                // their combos.
                if (cboTubing_MfrModel.SelectedIndex == 0)
                {
                    ClearComboBox(ref cboTubing_Fittings_Matl);
                    txtTubingFittingMatl.Text = "";
                    txtTubingFittingMatl.SendToBack();
                    cboTubing_Fittings_Matl.BringToFront();
                    txtTubingFittingMatl.BackColor = System.Drawing.Color.Gainsboro;
                    txtTubingOther.BackColor = System.Drawing.Color.Gainsboro;
                    cboTubing_MfrModel.BringToFront();
                    txtTubingOther.SendToBack();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_Fittings_Matl] = 0;


                    // The data tag material is restored from the stored value when there is one.
                    // When nothing ends up selected, a default is picked by brand.
                    if (cboDataTag_Material.ListCount > 0)
                    {
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.DataTag_Material]) != "")
                            cboDataTag_Material.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.DataTag_Material];

                        if (cboDataTag_Material.DataSource != null && cboDataTag_Material.SelectedValue == null)
                        {
                            // Every brand except Dirks first gets Stainless_Steel. The index
                            // choices below are evaluated regardless and can replace that value.
                            if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Dirks)
                                cboDataTag_Material.SelectedValue = (int)MelvoLin.clsGlobalVariables.DataTagMatlItemID.Stainless_Steel;
                            // FieldQ with any valve other than BettisGo gets the first entry.
                            // Otherwise the second entry is used when the list has more than one
                            // row. A one-row list gets the first entry only when the editor is not
                            // colored red.
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection) && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"]) == Convert.ToString((int)MelvoLin.clsGlobalVariables.ProductBrand.FieldQ) && (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"]) != Convert.ToString((int)MelvoLin.clsGlobalVariables.ValveModelItemID.BettisGo)))
                                cboDataTag_Material.SelectedIndex = 0;
                            else if (((DataTable)cboDataTag_Material.DataSource).Rows.Count > 1)
                                cboDataTag_Material.SelectedIndex = 1;
                            else if (cboDataTag_Material.EditorBackColor != System.Drawing.Color.Red)
                                cboDataTag_Material.SelectedIndex = 0;
                        }
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                }
                else
                {
                    if (cboTubing_MfrModel.SelectedValue != null)
                    {
                        int iItemID = Convert.ToInt32(cboTubing_MfrModel.SelectedValue);

                        // The tubing item ID is written to the dataset right away, before the
                        // dependency lookup that uses it to fill the fittings list.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_MfrModel] = iItemID;

                        cboTubing_Fittings_Matl.Enabled = true;
                        cboTubing_Fittings_Matl.EditorBackColor = System.Drawing.Color.White;
                        // The results are ordered by AttributeID so that repeated rows for the
                        // same attribute come next to each other, which the loop below depends on.
                        sql = " SELECT AttributeID, DependentAttrID " +
                              " FROM AccDependency " +
                              " WHERE AccessoryID in " +
                                 " ( SELECT AccessoriesID " +
                                 "   FROM Accessories_Ref " +
                                 "   WHERE Accessories = '" + objAccAttributes.Tubing + "') Order By AttributeID";

                        DataTable dtAccessories = objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        int iAttrID = 0;
                        // iAttrID holds the previous row's ID, so repeated attributes are looked
                        // up only once. For IDs 5, 5, 7 only two Attributes queries run, for 5 and
                        // 7.
                        for (int iRow = 0; iRow < dtAccessories.Rows.Count; iRow++)
                        {
                            iAttributeID = Convert.ToInt32(dtAccessories.Rows[iRow]["AttributeID"]);
                            if (iAttrID != iAttributeID)
                            {
                                iAttributeDependency = Convert.ToInt32(dtAccessories.Rows[iRow]["DependentAttrID"]);

                                sql = "SELECT AttributeColName, AttributeIDColName, AttributeTableName FROM Attributes WHERE AttributeID = " + iAttributeID;

                                dtAttributeInfo = objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                sAttributeColName = dtAttributeInfo.Rows[0]["AttributeColName"].ToString();
                                sAttributeIDColName = dtAttributeInfo.Rows[0]["AttributeIDColName"].ToString();
                                sAttributeTableName = dtAttributeInfo.Rows[0]["AttributeTableName"].ToString();
                                sAttributeLinkTable = sAttributeColName + "_L";

                                // Of the dependent attributes, only the fittings material column
                                // leads to a combo being filled, using the selected tubing item ID
                                // as the key.
                                if (sAttributeColName == objAccAttributes.Tubing_Fittings_Matl)
                                {
                                    PopulateCombo(iItemID, ref cboTubing_Fittings_Matl);
                                }
                            }
                            iAttrID = iAttributeID;
                        }
                        if ((!IsDataLoading))
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        }
                    }

                    if (cboTubing_MfrModel.SelectedIndex == 0)
                    {
                        ClearComboBox(ref cboTubing_Fittings_Matl);
                    }
                }

                // Tubing material is set up again only for user edits when the list has more than
                // one entry, and only for brands other than FieldQ or for the BettisGo valve.
                if (!(IsDataLoading) && cboTubing_MfrModel.ListCount > 1)
                {
                    if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.FieldQ || Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ValveModel]) == Convert.ToString((int)MelvoLin.clsGlobalVariables.ValveModelItemID.BettisGo))
                    {
                        SetTubingMatl(true);
                    }
                }

                if ((!IsDataLoading))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    SaveAccessoriesAttributes(ref cboTubing_MfrModel, objAccAttributes.Tubing_MfrModel, txtTubingOther);
                }

                if (cboTubing_MfrModel.DataSource != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)MelvoLin.clsGlobalVariables.ValveModelItemID.ESign1).ToString())
                    {
                        if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Fisher) || Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == ((int)MelvoLin.clsGlobalVariables.ProductBrand.Masoneilan))
                        {
                            if (cboTubing_MfrModel.SelectedText == "None" || cboTubing_MfrModel.SelectedText == "")
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.Tubing] = "1";
                            }
                            else
                            {
                                MelvoLin.clsGlobalVariables.sQDAttributes[(int)MelvoLin.clsGlobalVariables.QDAttributes.Tubing] = "0";
                            }
                        }
                    }
                }
                // Default accessory attributes are saved only when the selection table exists and
                // the brand is non-empty and neither Dirks nor Durco. The empty check comes first,
                // so Convert.ToInt32 never sees an empty brand.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection) && (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Dirks && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Durco))
                {
                    SaveDefaultAccessoriesAttributes(cboTubing_MfrModel, objAccAttributes.Tubing_MfrModel);
                }

                docTabAccessories.Focus();

                // Validation runs before the order code is built, and GenAccessoryOrderCode reads
                // codes from the TubingMfrModel_OrderCode_Ref table.
                ValidateAccessories(ref sMessage);
                if (cboTubing_MfrModel.SelectedValue != null)
                {
                    GenAccessoryOrderCode(cboTubing_MfrModel, "TubingMfrModel_OrderCode_Ref");
                }

            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " Accessories : cboTubing_MfrModel_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Handles a fittings material choice. With no selection it refills the data tag material.
        /// Otherwise it stores the value, fills the data tag combo from it, saves, and builds the
        /// order code.
        /// </summary>
        private void cboTubing_Fittings_Matl_TextChanged(object sender, EventArgs e)
        {
            if (cboTubing_Fittings_Matl.SelectedIndex != -1)
            {
                cboTubing_Fittings_Matl.EditorBackColor = System.Drawing.Color.White;
            }
            sAccessoriesValue = new string[4];
            try
            {
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_Fittings_Matl]) == "" && txtTubingFittingMatl.Text == "")
                    SetOtherValue(ref cboTubing_Fittings_Matl, ref txtTubingFittingMatl, lblTubing_Fittings);
                else
                    SetOtherValue(ref cboTubing_Fittings_Matl, ref txtTubingFittingMatl, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomTubing_Fittings_Matl]));

                // With no fittings material selected, the data tag material list is refilled by
                // FillDataTagMatl, except for an empty brand and for Dirks and Durco.
                if (cboTubing_Fittings_Matl.SelectedIndex == -1)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() != "" && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Dirks && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Durco)
                    {
                        FillDataTagMatl();
                    }
                }
                else if (cboTubing_Fittings_Matl.SelectedValue != null)
                {
                    int iItemID = Convert.ToInt32(cboTubing_Fittings_Matl.SelectedValue);

                    // The shared attribute fields are pointed at the data tag material column, its
                    // ID column and DataTag_Material_Ref just before PopulateCombo. This replaces
                    // whatever an earlier handler left in them.
                    sAttributeColName = objAccAttributes.DataTag_Material;
                    sAttributeIDColName = objAccAttributes.DataTag_MaterialID;
                    sAttributeTableName = "DataTag_Material_Ref";
                    sAttributeLinkTable = sAttributeColName + "_L";

                    if (cboTubing_Fittings_Matl.SelectedValue != null)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.Tubing_Fittings_Matl] = cboTubing_Fittings_Matl.SelectedValue;

                    // Durco keeps its data tag material list as it is; every other brand gets the
                    // list refilled for the chosen fittings item.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() != ((int)MelvoLin.clsGlobalVariables.ProductBrand.Durco).ToString())
                    {
                        PopulateCombo(iItemID, ref cboDataTag_Material);
                    }

                    // The dependency field is reset to 0 after the fill, so a later handler does
                    // not see the value from the tubing lookup.
                    iAttributeDependency = 0;
                    if ((!IsDataLoading))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    }

                    if ((!IsDataLoading))
                    {
                        SaveAccessoriesAttributes(ref cboTubing_Fittings_Matl, objAccAttributes.Tubing_Fittings_Matl, txtTubingFittingMatl);
                    }
                    // Default attributes are applied again when the BrandId stored on the
                    // accessories row differs from the selected brand, unless the brand is Dirks.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["BrandId"].ToString() != MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() && Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) != (int)MelvoLin.clsGlobalVariables.ProductBrand.Dirks)
                    {
                        SaveDefaultAccessoriesAttributes(cboTubing_Fittings_Matl, objAccAttributes.Tubing_Fittings_Matl);
                    }
                }
                if (cboTubing_Fittings_Matl.SelectedValue != null)
                {
                    GenAccessoryOrderCode(cboTubing_Fittings_Matl, "TubingMfrModel_OrderCode_Ref");
                }
                docTabAccessories.Focus();
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " Accessories : cboTubing_Fittings_Matl_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Handles a data tag material choice. User edits save it, and during data loading the
        /// Dirks selection is restored from the stored value.
        /// </summary>
        private void cboDataTag_Material_TextChanged(object sender, EventArgs e)
        {
            // No selection means nothing to store, so the handler returns before validation as
            // well.
            if (cboDataTag_Material.SelectedIndex == -1)
            {
                return;
            }
            try
            {
                sAccessoriesValue = new string[4];
                // Both change flags are set here even while data is loading, unlike in the other
                // handlers.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                if ((!IsDataLoading))
                {
                    if (cboDataTag_Material.SelectedValue != null)
                    {
                        cboDataTag_Material.EditorBackColor = System.Drawing.Color.White;
                    }

                    if (cboDataTag_Material.SelectedValue != null)
                    {
                        // For Durco the combo is enabled again whenever a value is selected.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) && (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)MelvoLin.clsGlobalVariables.ProductBrand.Durco))
                            cboDataTag_Material.Enabled = true;
                    }


                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.CustomDataTag_Material]) == "" && txtDataTag_MaterialOther.Text == "")
                        SetOtherValue(ref cboDataTag_Material, ref txtDataTag_MaterialOther, lblDataPlate_Matl);
                    else
                        SetOtherValue(ref cboDataTag_Material, ref txtDataTag_MaterialOther, Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomDataTag_Material"]));

                    SaveAccessoriesAttributes(ref cboDataTag_Material, objAccAttributes.DataTag_Material, txtDataTag_MaterialOther);
                }
                else
                {
                    // During loading only Dirks is handled: the selection is set back to the
                    // stored data tag material, and only when something is already selected.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() != "")
                    {
                        if ((cboDataTag_Material.SelectedValue != null) && (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"]) == (int)MelvoLin.clsGlobalVariables.ProductBrand.Dirks))
                            cboDataTag_Material.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.DataTag_Material];
                    }

                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(exc.Message + " Accessories : cboDataTag_Material_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Validation and focus run outside the try, so an exception from ValidateAccessories
            // is not caught by this handler.
            ValidateAccessories(ref sMessage);
            docTabAccessories.Focus();
        }

        /// <summary>
        /// Saves the data tag information text for user edits.
        /// </summary>
        private void txtDataTag_Information_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped completely, so clearing the box neither sets the change flags
            // nor saves anything.
            if (txtDataTag_Information.Text != "")
            {
                sAccessoriesValue = new string[4];
                try
                {
                    if ((!IsDataLoading))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        SaveAccessoriesAttributes(ref txtDataTag_Information, objAccAttributes.DataTag_Information);
                    }

                }
                catch (Exception exc)
                {
                    frmMsgBox.Show(exc.Message + " Accessories : cboAirSet_Gauge_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        }
        #endregion

    }
}

/*
 * Sets up the accessories tab for the brand code read from the first row of the selection table,
 * and fills the pressure-controller model combo from a reference query. DisplayPressureController
 * reads that code and then sets the tab caption, the part-number label and which groups are
 * visible. Brand 2 shows the pressure-controller group. Every other brand resets the combo and
 * zeroes the pressure-controller fields in the accessories row. popPressController runs the
 * reference query and passes the result to BindPressControllerCombo, which binds a copy of the
 * table and disposes the one it was given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using SmartSelect.LanguageResources;
using SmartSelect.Classes;


namespace SmartSelect
{
    public partial class frmAccessories : System.Windows.Forms.Form
    {
        public void DisplayPressureController()
        {
            try
            {
                // Runs before the first lookup that uses sSelectionTableName, so the lookups below
                // read whichever table name it leaves set.
                SetTableName();

                // The brand code is read again in each test: an empty value counts as "0", which
                // matches none of the brands. Text that is not a number makes Convert.ToInt32
                // throw, and the catch below reports it.
                if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == ""  ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == 2)
                {

                    
                    if (cboPressController_MfrModel.ListCount > 0)
                    {
                        // SelectedIndex is -1 when nothing is chosen, so both -1 and 0 end up on
                        // the first item.
                        if (cboPressController_MfrModel.SelectedIndex <= 0)
                        {
                            cboPressController_MfrModel.SelectedIndex = 0;
                        }
                    }


                    // A stored model of "0" is the value written by the reset below for other
                    // brands. Replacing it with "1" gives brand 2 a model again after the brand
                    // has been switched back.
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Accessories"].Rows[0]["PressController_MfrModel"]) == "0")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["Accessories"].Rows[0]["PressController_MfrModel"] = "1";
                    }

                    grpPressController.Visible = true;
                    // The resource text is formatted with the current culture and its currency
                    // symbol.
                    docTabPageAccessories.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMallardContAccess, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    lblPartNo.Visible = false;
                    txtPartNo.Visible = false;
                    // The part-number box is hidden and cleared for this brand, so an earlier
                    // brand's part number does not stay in it.
                    txtPartNo.Text = "";
                    lblPartNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMallardPartNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    

                    
                }
                else if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0": MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == 1)
                {
                    docTabPageAccessories.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLeslieContAcc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    grpPressController.Visible = false;
                    lblPartNo.Visible = false;
                    txtPartNo.Visible = false;
                    
                    lblPartNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLesliePartNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    // Called after the label text is set.
                    SetLesliePartNo();
                }
                else if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == ""? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == 3)
                {
                    docTabPageAccessories.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resRTKContAcc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    grpPressController.Visible = false;
                    lblPartNo.Visible = false;
                    txtPartNo.Visible = false;
                   
                    // Brands 3 and 5 both use this fixed label text instead of a resource string.
                    lblPartNo.Text = " RTK Part No.";

                }
                else if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == 5)
                {
                    docTabPageAccessories.Text = "Garverex - Accessories";
                    grpPressController.Visible = false;
                    lblPartNo.Visible = false;
                    txtPartNo.Visible = false;
                   
                    lblPartNo.Text = " RTK Part No.";

                }


                // This is a separate if, not part of the chain above, so it runs for every brand.
                // Brand 6 matches none of the earlier branches and gets its caption here, along
                // with the model-number and special-notes groups. All other brands hide those two
                // groups.
                if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) == 6)
                {

                    docTabPageAccessories.Text = "QUAMEVAN - Accessories";

                    grpModeNumber.Visible = true;
                    groupBox_SpecialNotes.Visible = true;
                    grpPressController.Visible = false;
                }
                else
                {
                    grpModeNumber.Visible = false;
                    groupBox_SpecialNotes.Visible = false;

                }
                // Every brand other than 2 drops any pressure-controller choice. This runs only
                // once the combo has a data source, which popPressController supplies.
                if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAccAttributes.ProductBrand].ToString()) != 2)
                {
                    if (cboPressController_MfrModel.DataSource != null)
                    {


                        cboPressController_MfrModel.SelectedIndex = 0;


                        // Each pressure-controller field in the accessories row is set to 0 and
                        // the order code is cleared. A later switch to brand 2 then sees model 0
                        // and sets it to 1.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_MfrModel] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Action] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_InputSignal] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Mode] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Mounting] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Options] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Output] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0][objAccAttributes.PressController_Qty] = 0;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["PressControllerOrderCode"] = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // The message names this method, so the error can be told apart from the other
                // accessories handlers.
                frmMsgBox.Show(ex.Message + " : Accessories - DisplayPressureController", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Binds a combo with the table's first column as display text and its second column as the
        /// value, using each column's Caption.
        /// </summary>
        public void BindPressControllerCombo(ref C1.Win.C1List.C1Combo cmbBox, DataTable dtTable)
        {
            try
            {
                cmbBox.Enabled = true;
                // The old source is cleared before the display and value members are changed, so
                // the new members apply to the new binding.
                cmbBox.DataSource = null;
                cmbBox.DisplayMember = dtTable.Columns[0].Caption;
                cmbBox.ValueMember = dtTable.Columns[1].Caption;
                // The combo is bound to a copy's DefaultView, because the table passed in is
                // disposed a few lines below. Callers should not use that table after this call.
                cmbBox.DataSource = dtTable.Copy().DefaultView;

                // The first item is selected only when both the combo and the source table have
                // rows. An empty result leaves the combo enabled but with nothing selected.
                if ((cmbBox.ListCount > 0) && (dtTable.Rows.Count > 0))
                {
                    cmbBox.SelectedIndex = 0;
                }

                if ((dtTable != null))
                {
                    dtTable.Dispose();
                   
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so the caller carries on
                // after a failed bind.
                frmMsgBox.Show(ex.Message + " BindPressControllerCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the given combo with pressure-controller models from the reference table.
        /// </summary>
        public void popPressController(ref C1.Win.C1List.C1Combo cmbBox)
        {
            DataTable dtTable_Sort = new DataTable();
            string strQry = "";

            // The query keeps only rows whose ID is 1 and sorts them by Rank. The model name comes
            // first and the ID second, which matches the display and value columns
            // BindPressControllerCombo expects.
            strQry = @"SELECT PressController_MfrModel ,PressController_MfrModelID,Rank FROM PressController_MfrModel_Ref where PressController_MfrModelID=1 ORDER BY Rank";
            // The result replaces the empty table created above, and binding then disposes it.
            dtTable_Sort = clsObjectClass.objCommon.FillDataTable(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            BindPressControllerCombo(ref cmbBox, dtTable_Sort);
        }

    }
}

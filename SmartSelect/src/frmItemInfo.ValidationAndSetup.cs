/*
 * Validates and resets the item-information tabs of frmItemInfo, branching on the global product
 * type code and the control-valve flag. InitializeForm calls SetTableName, picks the tab and
 * caption for the product type, then runs the matching initialize method. Each initialize method
 * clears its fields only when the item is not a new child, the selection row's ParentLineId is "0"
 * or empty, and no item-info change is flagged. ValidateItemInfo pushes line-item and doc-tab
 * status to the main form from the area-classification combos, then rejects a missing area
 * classification or a duplicate tag, returning the text through its ref parameter.
 * EnableDisableConTxtMenu sets the four tag context-menu items from the selected tab, the grid's
 * row count against the typed quantity, and the parent line. All of them read and write the shared
 * MelvoLin.clsAttributeInfo.dsLineItem dataset and the global-variable singleton, and catch every
 * exception into a message box.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command; 
using System.Resources;
using SmartSelect.LanguageResources;
using MelvoLin;
namespace SmartSelect
{
    public partial class frmItemInfo : System.Windows.Forms.Form
    { 
        /// <summary>
        /// Returns true when the item info passes; on a validation failure it returns false with
        /// sMessage set for the caller to show. It is not read-only: it may bind combos, it updates
        /// status on the main form, and it can rewrite ID_Qty in the dataset. On an exception it
        /// shows its own message box and returns false without touching sMessage.
        /// </summary>
        public bool ValidateItemInfo(ref string sMessage)
        {
            try 
            {               
                // Runs before any read of sSelectionTableName below, which indexes the OrderCode
                // and ID_Qty lookups.
                SetTableName();
                // The combos are bound only while DataSource is still null, so a repeated
                // validation keeps the user's current selection instead of rebinding the list.
                if (cboDSHAreaClassification.DataSource == null)
                {
                    FillAreaClassificationCombo(cboDSHAreaClassification);
                }
                if (this.cboAreaClassification.DataSource == null)
                {
                    // The CV combo is bound only for product types 101 and 108 or when the
                    // control-valve flag is set; for other types it may stay unbound and its
                    // SelectedIndex checks below see an empty list.
                    if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108) || clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        FillAreaClassificationCombo(cboAreaClassification);
                    }
                }
                // By operator precedence this is (type 102 AND control valve) OR type 101 OR type
                // 108. Line-item status 2 is sent when the second entry (index 1) is selected,
                // otherwise 1. The doc tab status is sent only in the 102-with-control-valve case.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)))
                {
                    // Rows[0] is read from the "SELECTION" table, so that table must exist and
                    // hold at least one row; otherwise the exception ends in the catch block.
                    string sAreaClassification = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ID_AreaClassification"]);
                    if (cboAreaClassification.SelectedIndex == 1)
                    {                         
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 2);
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 2, this.DocPageCustrevcomments.Name);
                        }
                    }
                    else
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 1);
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 1, this.DocPageCustrevcomments.Name);
                        }                       
                    }
                }
                // For types 106 and 102 the DSH combo decides the status. For type 102 with
                // control valve this call follows the one in the block above, so the DSH result is
                // the last value sent to the main form.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102))
                {                    
                    if (cboDSHAreaClassification.SelectedIndex == 1)
                    {
                        // A type 106 item whose OrderCode is blank after trimming always gets
                        // status 0, whatever the combo shows.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106 && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"]).Trim() == string.Empty)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 0);
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 2);
                        }
                        // Only the DSH doc tab is updated here; the CV doc tab was handled in the
                        // block above.
                        if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 2, this.DocPageDSHCustrevcomments.Name);
                        }
                    }
                    else
                    {
                        // Same OrderCode rule as above: a blank code on type 106 gives status 0
                        // before any combo is consulted.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106 && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"]).Trim() == string.Empty)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 0);
                        }
                        else if(clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            if (cboAreaClassification.SelectedIndex == 1)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 2);
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 1);
                            }        
                        }
                        else
                        {
                            // Neither rule applies, for example type 102 without control valve or
                            // a type 106 with an order code, so status 1 is sent.
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(6, 1);
                        }
                        // In this branch the DSH doc tab is always marked 1, even if the CV combo
                        // just produced status 2.
                        if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 1, this.DocPageDSHCustrevcomments.Name);
                        }                         
                    }
                }
                // Checks that an area classification is stored when the combo's index 1 is
                // selected, reading the selection table for the product type. Type 102 without
                // control valve checks only the DSH table, 106 the NC table and 107 the HSPRV
                // table. Every other type, including 101 and 108, falls to the final else-if on
                // the CV selection table. The first failure returns false with the formatted
                // resEntHazAreaC message.
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    // By precedence this is (DSH value empty AND DSH combo at index 1) OR (CV
                    // value empty AND CV combo at index 1); either pair alone fails the check.
                    if ((System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_AreaClassification"]) == "") && cboDSHAreaClassification.SelectedIndex == 1 ||
                       (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_AreaClassification"]) == "") && cboAreaClassification.SelectedIndex == 1)
                    {
                        // The resource text is formatted with the global culture info, and the
                        // culture symbol is its single argument.
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEntHazAreaC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false; 
                    }
                }
                else if(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType==102)
                {
                    if ((System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ID_AreaClassification"]) == "") && cboDSHAreaClassification.SelectedIndex == 1)
                    {
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEntHazAreaC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    // The NC path reads the DSH combo because type 106 uses the DSH tab, as set in
                    // InitializeForm.
                    if ((System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_AreaClassification"]) == string.Empty) && cboDSHAreaClassification.SelectedIndex == 1)
                    {
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEntHazAreaC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                } 
                else if(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    // Type 107 reads the CV combo because InitializeHSPRVItemInfo works on the CV
                    // tab's controls.
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ID_AreaClassification"]) == string.Empty && cboAreaClassification.SelectedIndex == 1)
                    {
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEntHazAreaC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                else if ((System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ID_AreaClassification"]) == "") && cboAreaClassification.SelectedIndex == 1)
                {
                    sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEntHazAreaC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    return false;
                }
                // An empty quantity or the exact string "0" is written back as "1". The test is a
                // string compare, so values such as "00" are left as they are.
                if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ID_Qty"]) == "" || System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ID_Qty"]) == "0")
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ID_Qty"] = "1";
                }
                // Duplicate-tag checks run in order over the CV, DSH, NC and HSPRV tag tables,
                // each only if the dataset contains it, and the first hit returns. The selection
                // row's Tag is compared with the Description of each tag row from index 1 upward,
                // so row 0 is never compared. For example, a tag table of three rows compares rows
                // 1 and 2. The matching selection table is indexed without a Contains check, so
                // its absence ends in the catch block.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL))
                {
                    for (int i = 1; i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Count; i++)
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Tag"].ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows[i]["Description"].ToString())
                        {
                            // The message comes from frmMsgBox's Duplicate template, filled with
                            // "Tag ".
                            sMessage = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Duplicate, "Tag ");
                            return false;
                        }
                    }
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL))
                {
                    for (int i = 1; i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Count; i++)
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Tag"].ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[i]["Description"].ToString())
                        {
                            sMessage = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Duplicate, "Tag ");
                            return false;
                        }
                    }
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL))
                {
                    for (int i = 1; i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows.Count; i++)
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Tag"].ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows[i]["Description"].ToString())
                        {
                            sMessage = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Duplicate, "Tag ");
                            return false;
                        }
                    }
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL))
                {
                    for (int i = 1; i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Count; i++)
                    {
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["Tag"].ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows[i]["Description"].ToString())
                        {
                            sMessage = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Duplicate, "Tag ");
                            return false;
                        }
                    }
                }
                // Reached only when no area-classification or tag check has returned false.
                return true;
            }
            catch (Exception Err)
            {
                // The error is shown here and false is returned, so a caller that also shows
                // sMessage may show stale or empty text.
                frmMsgBox.Show(Err.Message + " - frmItemInfo :  ValidateItemInfo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

        /// <summary>
        /// Only tab indexes 1 and 0 are handled; any other selected tab leaves the menu items as
        /// they were. For the selected tab the row-count test runs first and sets items 1 to 3,
        /// then the quantity test overwrites items 0, 2 and 3, so item 1 alone follows the row
        /// count. For example, 2 rows and quantity 2 leave item 1 enabled and 0, 2, 3 disabled,
        /// while 0 rows and quantity 3 give the reverse. A ParentLineId that is neither "0" nor
        /// empty then disables all four.
        /// </summary>
        private void EnableDisableConTxtMenu()
        {
            try
            {
                if (docTabItemInfo.SelectedIndex == 1)
                {
                    if (grdTagsDtl.RowCount > 0)
                    {
                        ConTextMenuTags.Items[1].Enabled = true;
                        ConTextMenuTags.Items[2].Enabled = true;
                        ConTextMenuTags.Items[3].Enabled = true;
                    }
                    else
                    {
                        ConTextMenuTags.Items[1].Enabled = false;
                        ConTextMenuTags.Items[2].Enabled = false;
                        ConTextMenuTags.Items[3].Enabled = false;
                    }

                    string sQty;

                    // An empty quantity box counts as 0, so no row count is below it. Non-numeric
                    // text makes Convert.ToInt32 throw; the catch then reports and logs the error,
                    // and the items keep whatever the row-count step set.
                    if (this.txtQty.Text == "")
                        sQty = "0";
                    else
                        sQty = this.txtQty.Text;

                    if (grdTagsDtl.RowCount < Convert.ToInt32(sQty))
                    {
                        ConTextMenuTags.Items[0].Enabled = true;
                        ConTextMenuTags.Items[2].Enabled = true;
                        ConTextMenuTags.Items[3].Enabled = true;
                    }
                    else
                    {
                        ConTextMenuTags.Items[0].Enabled = false;
                        ConTextMenuTags.Items[2].Enabled = false;
                        ConTextMenuTags.Items[3].Enabled = false;
                    }
                    // The table is checked with Contains, but Rows[0] must still exist; an empty
                    // table throws into the catch.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                    {
                        if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"]) != "0" && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"]) != "")
                        {
                            ConTextMenuTags.Items[0].Enabled = false;
                            ConTextMenuTags.Items[1].Enabled = false;
                            ConTextMenuTags.Items[2].Enabled = false;
                            ConTextMenuTags.Items[3].Enabled = false;
                        }
                    }
                }
                // Same steps as the tab 1 branch, using the DSH grid, the DSH quantity box and the
                // DSH selection table.
                if (docTabItemInfo.SelectedIndex == 0)
                {
                    if (grdDSHTagsDtl.RowCount > 0)
                    {
                        ConTextMenuTags.Items[1].Enabled = true;
                        ConTextMenuTags.Items[2].Enabled = true;
                        ConTextMenuTags.Items[3].Enabled = true;
                    }
                    else
                    {
                        ConTextMenuTags.Items[1].Enabled = false;
                        ConTextMenuTags.Items[2].Enabled = false;
                        ConTextMenuTags.Items[3].Enabled = false;
                    }

                    string sQty;

                    if (this.txtDSHQty.Text == "")
                        sQty = "0";
                    else
                        sQty = this.txtDSHQty.Text;

                    if (grdDSHTagsDtl.RowCount < Convert.ToInt32(sQty))
                    {
                        ConTextMenuTags.Items[0].Enabled = true;
                        ConTextMenuTags.Items[2].Enabled = true;
                        ConTextMenuTags.Items[3].Enabled = true;
                    }
                    else
                    {
                        ConTextMenuTags.Items[0].Enabled = false;
                        ConTextMenuTags.Items[2].Enabled = false;
                        ConTextMenuTags.Items[3].Enabled = false;
                    }
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection))
                    {
                        if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ParentLineId"]) != "0" && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ParentLineId"]) != "")
                        {
                            ConTextMenuTags.Items[0].Enabled = false;
                            ConTextMenuTags.Items[1].Enabled = false;
                            ConTextMenuTags.Items[2].Enabled = false;
                            ConTextMenuTags.Items[3].Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is both shown to the user and written to the error log under this
                // method's name.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " frmItemInfo : EnableDisableConTxtMenu"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " frmItemInfo : EnableDisableConTxtMenu");
            }
        }
        /// <summary>
        /// Resets the DSH/NC tab. Nothing is done for a new child item or when ParentLineId is
        /// neither "0" nor empty, and it returns early when G_bItemInfoChanged is set so pending
        /// edits are not wiped. Quantity restarts at "1", customer revision at "0", and the ambient
        /// temperatures at "0".
        /// </summary>
        public void InitializeDSHItemInfo()
        {
            try 
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem)
                {
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "0" || System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "")
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged == true)
                            return;
                        // Selects the DSH tab before its controls are reset.
                        docTabItemInfo.SelectedIndex = 0;
                        txtDSHProdInfo.Text = "";
                        txtDSHQty.Text = "1";
                        // The DSH quantity box is enabled only here and at the control-valve check
                        // below; this method never disables it.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                        {
                            this.txtDSHQty.Enabled = true;
                        }
                         
                        txtDSHLineNo.Text = "";
                        rtbDSHNotes.Text = "";
                        txtDSHCustRev.Text = "0";
                        dtpDSHCustRevDate.Checked = false;
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                        {
                            // The part number is copied from OrderCode only when ValveModel is set
                            // and differs from the name of the UW enum member; otherwise
                            // txtDSHPartNo keeps its earlier text.
                            if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != System.Convert.ToString(clsGlobalVariables.e_ValveModels.UW) && System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != "")
                                txtDSHPartNo.Text = System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["OrderCode"]);
                        }
                        // The date is set to now and left unchecked, so it shows today without
                        // counting as an entered revision date.
                        dtpDSHCustRevDate.Value = DateTime.Now;
                        dtpDSHCustRevDate.Checked = false;
                        rtbDSHRevisionComments.Text = "";
                        txtDSHAreaClassification.Text = "";
                        // The text box is sent behind and the combo brought forward so the
                        // editable combo is the one the user sees.
                        txtDSHAreaClassification.SendToBack();
                        cboDSHAreaClassification.BringToFront();
                        FillLocationCombo(cboDSHLocationType);
                        // Index 1 is chosen only when the list has entries, so an empty location
                        // list leaves the selection untouched and raises no range error.
                        if (cboDSHLocationType.ListCount > 0)
                            cboDSHLocationType.SelectedIndex = 1;
                        FillAreaClassificationCombo(cboDSHAreaClassification);
                        if (cboDSHAreaClassification.ListCount > 0)
                            cboDSHAreaClassification.SelectedIndex = 0;
                        cboDSHAreaClassification.ColumnWidth = 175;
                        txtDSHUnitNumber.Text = "";
                        txtDSHMinAmbTemp.Text = "0";
                        txtDSHMaxAmbTemp.Text = "0";
                        txtDSHCustPartNo.Text = "";
                        txtDSHLeadTime.Text = "";
                        // Cleared after all the resets so the form starts with no pending change;
                        // the next call will reset again unless an edit sets the flag.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                        {
                            this.txtDSHQty.Enabled = true;
                        }
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                        {
                            // The shared project-info object is created on first use before the
                            // brand is read from it.
                            if (clsObjectClass.objclsProjectInfo == null)
                            { clsObjectClass.clsProjectInfo_Instance(); }
                            string sBrandName = clsObjectClass.objclsProjectInfo.GetBrandName();
                            // Each of four known brand-name strings maps to cboBrand SelectedValue
                            // 1 to 4; any other name leaves the brand selection unchanged.
                            if (sBrandName == "Leslie Controls")
                            {
                                this.cboBrand.SelectedValue = 1;
                            }
                            else if (sBrandName == "Mallard Control")
                            {
                                this.cboBrand.SelectedValue = 2;
                            }
                            else if (sBrandName == "RTK")
                            {
                                this.cboBrand.SelectedValue = 3;
                            }
                            else if (sBrandName == "Hydroseal")
                            {
                                this.cboBrand.SelectedValue = 4;
                            }
                            txtValvemodel.Text = "";
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Err.Message, this.Name, " - frmItemInfo : InitializeDSHItemInfo"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Err, this.Name, "InitializeDSHItemInfo");
            }
        }
        /// <summary>
        /// Resets the CV tab under the same guards as InitializeDSHItemInfo: not a new child,
        /// ParentLineId "0" or empty, and no pending item-info change. Unlike the DSH version it
        /// neither selects a tab nor sets a part number.
        /// </summary>
        public void InitializeCVItemInfo()
        {
            try 
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem)
                {
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "0" || System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "" )
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged == true)
                            return; 
                        txtProdInfo.Text = "";
                        txtQty.Text = "1";
                        txtLineNo.Text = "";
                        rtbNotes.Text = "";
                        txtCustRev.Text = "0";
                        dtpCustRevDate.Checked = false;
                        // The date is set to now only after the main form reports the item info as
                        // loaded; before that, the picker is only unchecked.
                        if (clsObjectClass.objfrmSmartSelectMain.IsItemInfoLoaded)
                        {
                            dtpCustRevDate.Value = DateTime.Now;
                            dtpCustRevDate.Checked = false;
                        }
                        rtbRevisionComments.Text = "";
                        txtAreaClassification.Text = "";
                        txtAreaClassification.SendToBack();
                        cboAreaClassification.BringToFront(); 
                        FillLocationCombo(cboLocationType);
                        if (cboLocationType.ListCount > 0)
                            cboLocationType.SelectedIndex = 1;
                        FillAreaClassificationCombo(cboAreaClassification);
                        if (cboAreaClassification.ListCount > 0)
                            cboAreaClassification.SelectedIndex = 0;
                        cboAreaClassification.ColumnWidth = 175;
                        txtUnitNumber.Text = "";
                        txtMinAmbTemp.Text = "0";
                        txtMaxAmbTemp.Text = "0";
                        txtCustPartNo.Text = "";
                        txtLeadTime.Text = "";
                        // Cleared last so the fields just written do not count as user changes for
                        // the next call.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    }
                }
            }
            catch (Exception Err)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Err.Message, this.Name, "- frmItemInfo : InitializeCVItemInfo"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Err, this.Name, "InitializeCVItemInfo");
            }
        }
        /// <summary>
        /// Has the same body as InitializeCVItemInfo and writes to the same CV-tab controls, so the
        /// HSPRV item uses tab index 1 with the CV fields.
        /// </summary>
        public void InitializeHSPRVItemInfo()
        {
            try
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem)
                {
                    if (System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "0" || System.Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ParentLineId"]) == "")
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged == true)
                            return;
                        txtProdInfo.Text = "";
                        txtQty.Text = "1";
                        txtLineNo.Text = "";
                        rtbNotes.Text = "";
                        txtCustRev.Text = "0";
                        dtpCustRevDate.Checked = false;
                        // As in the CV version, today's date is applied only once the main form
                        // reports the item info as loaded.
                        if (clsObjectClass.objfrmSmartSelectMain.IsItemInfoLoaded)
                        {
                            dtpCustRevDate.Value = DateTime.Now;
                            dtpCustRevDate.Checked = false;
                        }
                        rtbRevisionComments.Text = "";
                        txtAreaClassification.Text = "";
                        txtAreaClassification.SendToBack();
                        cboAreaClassification.BringToFront();
                        FillLocationCombo(cboLocationType);
                        if (cboLocationType.ListCount > 0)
                            cboLocationType.SelectedIndex = 1;
                        FillAreaClassificationCombo(cboAreaClassification);
                        if (cboAreaClassification.ListCount > 0)
                            cboAreaClassification.SelectedIndex = 0;
                        cboAreaClassification.ColumnWidth = 175;
                        txtUnitNumber.Text = "";
                        txtMinAmbTemp.Text = "0";
                        txtMaxAmbTemp.Text = "0";
                        txtCustPartNo.Text = "";
                        txtLeadTime.Text = "";
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    }
                }
            }
            catch (Exception Err)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Err.Message, this.Name, "- frmItemInfo : InitializeHSPRVItemInfo"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Err, this.Name, "InitializeHSPRVItemInfo");
            }
        }
        /// <summary>
        /// Shows the item-information tab for the current product type and resets it. Types 101 and
        /// 108 use the CV page, 106 and 107 use one page each, and 102 uses the DSH page plus the
        /// CV page when the control-valve flag is set. Any other type gets only the SetTableName
        /// call.
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                SetTableName();
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108))
                {
                    docTabItemInfo.SelectedIndex = 1;
                    DocPageCustrevcomments.Enabled = true;
                    DocPageCustrevcomments.Text = "CV-Item Information";
                    InitializeCVItemInfo();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    // Repeats SetTableName, then initializes the CV page first; both initialize
                    // methods read the same sSelectionTableName row.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        SetTableName();
                        docTabItemInfo.SelectedIndex = 1;
                        DocPageCustrevcomments.Enabled = true;
                        DocPageCustrevcomments.Text = "CV-Item Information";
                        InitializeCVItemInfo();
                    }
                    // For type 102 the DSH tab is selected last, so it is the visible tab even
                    // when the CV page was also initialized.
                    docTabItemInfo.SelectedIndex = 0;
                    DocPageDSHCustrevcomments.Enabled = true;
                    DocPageDSHCustrevcomments.Text = "DSH-Item Information";
                    InitializeDSHItemInfo();
                    // Disabled after InitializeDSHItemInfo has filled it from OrderCode, so for
                    // type 102 the part number shows but cannot be edited here.
                    txtDSHPartNo.Enabled = false;
                }
                else if(clsGlobalVariables.objclsGlobalVariables.G_iProductType==106)
                {
                    docTabItemInfo.SelectedIndex = 0;
                    DocPageDSHCustrevcomments.Enabled = true;
                    // Type 106 reuses the DSH page under an NC caption and the same initialize
                    // method, which also runs the brand mapping for this type.
                    DocPageDSHCustrevcomments.Text = "NC-Item Information";
                    InitializeDSHItemInfo();
                }  
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107) 
                {
                    docTabItemInfo.SelectedIndex = 1;
                    DocPageCustrevcomments.Enabled = true;
                    // Type 107 reuses the CV page under an HSPRV caption.
                    DocPageCustrevcomments.Text = "HSPRV-Item Information";
                    InitializeHSPRVItemInfo();
                }
                
            }
            catch (Exception Err)
            {
                // As in the other methods, the error is shown and logged, and the form is left in
                // whatever partial state it reached.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Err.Message, this.Name, " - frmItemInfo : InitializeForm"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Err, this.Name, "InitializeForm");
            }
        }
    }
}

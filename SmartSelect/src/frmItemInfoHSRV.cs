#region
/****************************** File Header ******************************\
File Name:	frmItemInfo.cs
Project:	Smart Select
Description:Form for Item General Information
\*************************************************************************/
#endregion

#region using

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;
using C1.Win.C1List;
using SmartSelect.Classes;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// Summary description for frmItemInfo.
    /// </summary>
    public partial class frmItemInfo : System.Windows.Forms.Form
    {
        #region Form Event

        /// <summary>
        /// Runs when the form loads. It builds the table names and UI text, makes sure the shared
        /// common helper exists, and picks the tab from the global product type. It then sets up
        /// only the chosen tab's location combo, grid style and change flag. Errors inside the try
        /// block are shown through frmMsgBox and logged rather than leaving the Load event.
        /// </summary>
        private void frmItemInfo_Load(object sender, System.EventArgs e)
        {
            // SetTableName and SetUILanguage run before the try block, so an exception from either
            // leaves this handler instead of reaching the frmMsgBox and error-log path below.
            SetTableName();
            SetUILanguage();

            try
            {
                // If UOM for cboLocationType is other than engish then comboitemsvalues can not be fetch 
                // for locationcombo, so binding locationcombo here.
                if (clsObjectClass.objCommon == null)
                {
                    // Later lines and every catch block call clsObjectClass.objCommon
                    // (SetFormStyleColor, getErrMsg), so it is created here when it is still null.
                    clsObjectClass.clsCommon_Instance();
                }

                //Set enablebility of cbonotes as per standard or not
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    // Runs only when the control-valve-with-product flag is set, and passes the
                    // same two argument values for the customer revision comments page and its DSH
                    // counterpart.
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 1, DocPageCustrevcomments.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(6, 1, DocPageDSHCustrevcomments.Name);
                }
                // check for product going to selected to set the Tabpage to be selcted
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 ||
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    // Product types 101 and 108 select tab 1 and type 102 selects tab 0. Any other
                    // type leaves SelectedIndex as it already was, and the two setup branches
                    // below act on whatever index is current.
                    docTabItemInfo.SelectedIndex = 1;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    docTabItemInfo.SelectedIndex = 0;
                }

                if (docTabItemInfo.SelectedIndex == 1)
                {
                    // G_bIsConfigurationChanged is saved first because filling the combo and
                    // setting its SelectedIndex can fire handlers such as
                    // cboLocationType_SelectedValueChanged, which set the flag to true. It is
                    // written back only inside the ListCount check, so loading a non-empty combo
                    // does not by itself mark the configuration as changed.
                    bool bConfigurationChnaged = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                    FillLocationCombo(cboLocationType);
                    if (cboLocationType.ListCount > 0)
                    {
                        // The default selection is the entry at index 1, the second in the list,
                        // not the first.
                        cboLocationType.SelectedIndex = 1;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigurationChnaged;
                    }

                    // disable cut, paste and undo command for text box
                    this.EnableDisableConTxtMenu();

                    // The form fills its host and takes the shared colour and visual styles, and
                    // only the grid on the active tab receives the gridvs style.
                    this.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                    this.docTabItemInfo.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
                    this.grdTagsDtl.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs;
                    // G_bItemInfoChanged is cleared last, so any change reported by handlers fired
                    // during the setup above is discarded.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                }

                else if (docTabItemInfo.SelectedIndex == 0)
                {
                    // Mirrors the tab 1 branch for the DSH controls: it saves and restores the
                    // configuration flag around filling cboDSHLocationType and styles
                    // grdDSHTagsDtl.
                    bool bConfigurationChnaged = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                    FillLocationCombo(cboDSHLocationType);
                    if (cboDSHLocationType.ListCount > 0)
                    {
                        cboDSHLocationType.SelectedIndex = 1;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigurationChnaged;
                    }

                    // disable cut, paste and undo command for text box
                    this.EnableDisableConTxtMenu();

                    this.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                    this.docTabItemInfo.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
                    this.grdDSHTagsDtl.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                }

                // Each box gets a new, empty ContextMenu, which replaces the default edit menu
                // that a Windows text box shows on right-click. This runs for the boxes of both
                // tabs, whichever branch ran above.
                txtQty.ContextMenu = new ContextMenu();
                txtDSHQty.ContextMenu = new ContextMenu();
                txtMaxAmbTemp.ContextMenu = new ContextMenu();
                txtMinAmbTemp.ContextMenu = new ContextMenu();
                txtDSHMaxAmbTemp.ContextMenu = new ContextMenu();
                txtDSHMinAmbTemp.ContextMenu = new ContextMenu();
                txtLeadTime.ContextMenu = new ContextMenu();
                txtDSHLeadTime.ContextMenu = new ContextMenu();
                txtDSHCustRev.ContextMenu = new ContextMenu();
                txtCustRev.ContextMenu = new ContextMenu();
            }
            catch (Exception Exc)
            {
                // getErrMsg builds the message from the exception text, the form name and a
                // location tag, and WriteErrorLog records the same exception. Every handler in
                // this form uses the same pair.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : frmItemInfo_Load"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : frmItemInfo_Load");
            }
        }
        #endregion

        #region Button Clicks

        /// <summary>
        /// Appends a tag row to the DataTable behind the active tab's grid. Column 1 gets a serial
        /// number one greater than the last row's, and the row is imported into the matching
        /// tag-detail table of dsLineItem.
        /// </summary>
        private void mnuAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When the tab index is neither 0 nor 1, no row is created and only the menu
                // refresh and change flag below run.
                DataRow drNew;
                if (docTabItemInfo.SelectedIndex == 1)
                {
                    // The grid must be bound to a DataTable; any other source makes the cast throw
                    // into the catch block. The field dTblDtls is reused later by mnuDelete_Click.
                    dTblDtls = (DataTable)this.grdTagsDtl.DataSource;
                    drNew = dTblDtls.NewRow();

                    // On tab 1, product type 107 targets the dataset table named by
                    // sHSRVITEM_TAGS_DTL and every other type targets sITEM_TAGS_DTL. Tab 0
                    // instead uses sItemTagsDtlTableName.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        if (dTblDtls.Rows.Count <= 0)
                        {
                            // Column 1 holds the serial number, as the comments in mnuDelete_Click
                            // note, and an empty table starts numbering at 1.
                            drNew[1] = 1;
                        }
                        else
                        {
                            // Example: if the last row's column 1 is 4, the new row gets 5. The
                            // number comes from the last row, not the largest one, so numbering
                            // depends on rows staying ordered 1..n, which mnuDelete_Click keeps by
                            // renumbering.
                            drNew[1] = Convert.ToInt32(dTblDtls.Rows[dTblDtls.Rows.Count - 1][1]) + 1;
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].ImportRow(drNew);
                        }

                        // Rows.Add attaches drNew to the grid's table. ImportRow places a copy of
                        // its values in the dataset table, because a DataRow can belong to only
                        // one table.
                        dTblDtls.Rows.Add(drNew);
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].ImportRow(drNew);
                    }
                    else
                    {
                        if (dTblDtls.Rows.Count <= 0)
                        {
                            drNew[1] = 1;
                        }
                        else
                        {
                            drNew[1] = Convert.ToInt32(dTblDtls.Rows[dTblDtls.Rows.Count - 1][1]) + 1;
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].ImportRow(drNew);
                        }

                        dTblDtls.Rows.Add(drNew);
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].ImportRow(drNew);
                    }
                }
                else if (docTabItemInfo.SelectedIndex == 0)
                {
                    // The DSH tab uses the same numbering scheme, but its dataset table always
                    // comes from sItemTagsDtlTableName, whatever the product type.
                    dTblDtls = (DataTable)this.grdDSHTagsDtl.DataSource;
                    drNew = dTblDtls.NewRow();

                    if (dTblDtls.Rows.Count <= 0)
                    {
                        drNew[1] = 1;
                    }
                    else
                    {
                        drNew[1] = Convert.ToInt32(dTblDtls.Rows[dTblDtls.Rows.Count - 1][1]) + 1;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].ImportRow(drNew);
                    }

                    dTblDtls.Rows.Add(drNew);
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].ImportRow(drNew);
                }

                // After an add, the context menu state is refreshed and only G_bItemInfoChanged is
                // set. Unlike a delete, G_bIsConfigurationChanged is left unchanged.
                EnableDisableConTxtMenu();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                drNew = null;
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : mnuAdd_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : mnuAdd_Click");
            }
        }

        /// <summary>
        /// After confirmation, removes the selected tag row from the active tab's grid table and
        /// from the dataset tag table. The first row can never be removed. The rows that follow are
        /// renumbered first so serial numbers stay contiguous.
        /// </summary>
        private void mnuDelete_Click(object sender, System.EventArgs e)
        {
            //enable-disable conmenu
            try
            {
                if (docTabItemInfo.SelectedIndex == 1)
                {
                    // The grid's first row (Row 0), the first tag, is protected: a message is
                    // shown and the method returns before anything changes.
                    if (grdTagsDtl.Row == 0)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantdelfsttag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }

                    // The code uses the grid's Bookmark as the index into dTblDtls.Rows and into
                    // the dataset table. A negative value skips the deletion.
                    int i = grdTagsDtl.Bookmark;
                    if (i >= 0)
                    {
                        // Deletion goes ahead only when the user answers Yes.
                        if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDouwishdelete + " ?", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                        {
                            dTblDtls = (DataTable)this.grdTagsDtl.DataSource;
                            // Renumbering happens before removal, giving each later row the number
                            // of its future position. Example: with rows numbered 1 to 5 and i = 2
                            // (number 3), the loop sets Rows[3] to 3 and Rows[4] to 4. RemoveAt(2)
                            // then leaves 1, 2, 3, 4.
                            for (int iRows = i; iRows < dTblDtls.Rows.Count - 1; iRows++)
                            {
                                dTblDtls.Rows[iRows + 1][1] = iRows + 1;
                                // The dataset table is renumbered at the same positions only when
                                // it has rows. This expects its rows in the same order and at
                                // least as many as the grid's, otherwise the indexer throws into
                                // the catch block.
                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.Count != 0)
                                {
                                    //srno is column index for data table not display index
                                    //so used below index 1 instead 0
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows[iRows + 1][1] = iRows + 1;
                                }
                            }
                            // The grid row is removed after renumbering, and both change flags are
                            // set.
                            dTblDtls.Rows.RemoveAt(i);
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                            // The dataset row is removed only when index i exists there, so a
                            // shorter dataset table skips removal instead of throwing.
                            if (i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.Count)
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.RemoveAt(i);
                        }
                    }
                }
                else if (docTabItemInfo.SelectedIndex == 0)
                {
                    // The DSH tab repeats the same rules on grdDSHTagsDtl, including the protected
                    // first row and the renumber-then-remove order.
                    if (grdDSHTagsDtl.Row == 0)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantdelfsttag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }

                    int i = grdDSHTagsDtl.Bookmark;
                    if (i >= 0)
                    {
                        if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDouwishdelete, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                        {
                            dTblDtls = (DataTable)this.grdDSHTagsDtl.DataSource;
                            for (int iRows = i; iRows < dTblDtls.Rows.Count - 1; iRows++)
                            {
                                dTblDtls.Rows[iRows + 1][1] = iRows + 1;
                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.Count != 0)
                                {
                                    //srno is column index for data table not display index
                                    //so used below index 1 instead 0
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows[iRows + 1][1] = iRows + 1;
                                }
                            }
                            dTblDtls.Rows.RemoveAt(i);
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                            if (i < MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.Count)
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[sItemTagsDtlTableName].Rows.RemoveAt(i);
                        }
                    }
                }
                // AcceptChanges runs even when nothing was deleted. It commits every pending edit
                // in dTblDtls, including renumbering and rows added by mnuAdd_Click, and marks all
                // rows Unchanged. The dataset table is not affected.
                dTblDtls.AcceptChanges();
                EnableDisableConTxtMenu();

            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : mnuDelete_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : mnuDelete_Click");
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// While IsDataLoading is true, the text set by code is neither saved nor treated as a user
        /// change. Otherwise SaveItemDescription runs and both change flags are set.
        /// </summary>
        private void txtProdInfo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    SaveItemDescription();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtProdInfo_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtProdInfo_TextChanged");
            }
        }

        /// <summary>
        /// Unlike the other text handlers, this one saves the quantity to the attribute store even
        /// while IsDataLoading is true. Price recalculation, the change flags and the
        /// pricing-header update run only when not loading.
        /// </summary>
        private void txtQty_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                EnableDisableConTxtMenu();// enable cut-paste Undo on context menu
                // sChangedVals is a shared key/value buffer: slot 0 holds the attribute id and
                // slot 1 the value. It is passed by ref to SaveFormData and cleared afterwards,
                // and each handler fills it again. An empty or blank quantity is saved as "0".
                sChangedVals[0] = "ID_Qty";
                sChangedVals[1] = (txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim();

                // TempNode is replaced only when a clicked node exists; otherwise it keeps
                // whatever an earlier handler stored. It is only tested for null. The save target
                // depends on product type: 107 uses sHSPRVSelection, other types use sSelection.
                if (frmSmartSelectMain.ClickedNode != null)
                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                
                if (TempNode != null)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                    else
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                }
                if (IsDataLoading == false)
                {
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPriceBasedOnItemQty();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                }

                // Array.Clear sets both slots back to null so the next handler starts from an
                // empty buffer.
                System.Array.Clear(sChangedVals, 0, sChangedVals.Length);

                // update grid data for Qty
                if (IsDataLoading == false)
                {
                    // The quantity is also written as a string into row 0 of the pricing header:
                    // HSRVPRICINGHDR for product type 107 and PRICINGHDR otherwise. The table
                    // needs at least one row, and empty text becomes "0".
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["ItemQty"] = (txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim();
                    else
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ItemQty"] = (txtQty.Text.Trim() == "") ? "0" : txtQty.Text.Trim();
                }


            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtQty_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtQty_TextChanged");
            }
        }

        /// <summary>
        /// The remaining text handlers follow one pattern: skip while loading, fill sChangedVals
        /// with an id and the trimmed text, save by product type, set both flags and clear the
        /// buffer. ClickedNode is read here without a null check, so a clicked node must exist or
        /// the exception goes to the catch block.
        /// </summary>
        private void rtbNotes_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    // The notes, customer revision and line number handlers call SetTableName
                    // before saving, and the unit number, area classification and revision comment
                    // handlers do not.
                    SetTableName();
                    sChangedVals[0] = "ID_Notes";
                    sChangedVals[1] = rtbNotes.Text.Trim();

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : rtbNotes_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : rtbNotes_TextChanged");
            }
        }

        /// <summary>
        /// Saves the trimmed customer revision text under ID_CustRevision.
        /// </summary>
        private void txtCustRev_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    SetTableName();
                    sChangedVals[0] = "ID_CustRevision";
                    sChangedVals[1] = txtCustRev.Text.Trim();

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtCustRev_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtCustRev_TextChanged");
            }
        }

        /// <summary>
        /// Saves the trimmed line number text under ID_LineNo.
        /// </summary>
        private void txtLineNo_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    SetTableName();
                    sChangedVals[0] = "ID_LineNo";
                    sChangedVals[1] = txtLineNo.Text.Trim();

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtLineNo_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtLineNo_TextChanged");
            }
        }

        /// <summary>
        /// Saves the trimmed unit number text under ID_UnitNumber.
        /// </summary>
        private void txtUnitNumber_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    sChangedVals[0] = "ID_UnitNumber";
                    sChangedVals[1] = txtUnitNumber.Text.Trim();

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtUnitNumber_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtUnitNumber_TextChanged");
            }
        }

        /// <summary>
        /// Saves the trimmed area classification text under ID_AreaClassification.
        /// </summary>
        private void txtAreaClassification_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    sChangedVals[0] = "ID_AreaClassification";
                    sChangedVals[1] = txtAreaClassification.Text.Trim();

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtAreaClassification_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtAreaClassification_TextChanged");
            }
        }

        /// <summary>
        /// Saves the trimmed revision comments under ID_RevisionComments.
        /// </summary>
        private void rtbRevisionComments_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsDataLoading == false)
                {
                    sChangedVals[0] = "ID_RevisionComments";
                    sChangedVals[1] = rtbRevisionComments.Text.Trim();
                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        else
                            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : rtbRevisionComments_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : rtbRevisionComments_TextChanged");
            }
        }


        #endregion

        #region Value Validation
        /// <summary>
        /// Saves the text on entry so txtQty_Leave can put it back when the new quantity is
        /// rejected.
        /// </summary>
        private void txtQty_Enter(object sender, System.EventArgs e)
        {
            sOldQty = txtQty.Text;
        }

        /// <summary>
        /// Rejects a zero or empty quantity and one smaller than the tag count, restoring the text
        /// saved in txtQty_Enter. When G_bIsControlValveWithProduct is set and txtQty is not empty,
        /// the value checked is txtDSHQty's text. The DSH box is restored too.
        /// </summary>
        private void txtQty_Leave(object sender, System.EventArgs e)
        {
            try
            {
                string iQty;

                if (txtQty.Text == "")
                {
                    iQty = "0";
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    iQty = txtDSHQty.Text;
                else
                    iQty = txtQty.Text;

                // Convert.ToInt32 throws on text that is not a whole number, and the catch block
                // reports it. Empty text maps to "0" and shows the Required message, while a typed
                // zero shows the CheckZero message.
                if (System.Convert.ToInt32(iQty) == 0)
                {
                    if (txtQty.Text == "")
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Required);
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.CheckZero);
                    }
                    txtQty.Text = sOldQty;
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        txtDSHQty.Text = sOldQty;
                    // After restoring the old quantity, G_iCurrentActiveForm is set to 5, focus
                    // returns to the form and the method exits before the tag-count check.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 5;
                    this.Focus();
                    return;
                }

                // The quantity must be at least the number of rows in grdTagsDtl. Example: with 3
                // tags, 2 is rejected and restored, while 3 is accepted.
                if (System.Convert.ToInt32(iQty) < grdTagsDtl.RowCount)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resQtymustgreaterorequal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtQty.Text = sOldQty;
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        txtDSHQty.Text = sOldQty;
                    return;
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtQty_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtQty_Leave");
            }
        }

        /// <summary>
        /// fn_ValidateDecimal is called with the current text, 3, 0 and the key code. The key is
        /// let through only when it returns non-zero and the key is not '.', so a decimal point is
        /// always blocked. Setting Handled to true drops the character.
        /// </summary>
        private void txtQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (clsObjectClass.objCommon.fn_ValidateDecimal(txtQty.Text, 3, 0, (int)e.KeyChar) != 0 && e.KeyChar != '.')
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : txtQty_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : txtQty_KeyPress");
            }
        }

        #endregion

        #region Combo Event

        /// <summary>
        /// Ignores changes made while loading and a cleared selection (-1). Otherwise it saves the
        /// combo's display text under ID_LocationType, always to sSelection with no product-type
        /// switch. frmItemInfo_Load restores G_bIsConfigurationChanged after it fills this combo.
        /// </summary>
        private void cboLocationType_SelectedValueChanged(object sender, System.EventArgs e)
        {
            //if combo box value changed then only comboitemschanged event will fired and tag's properties also should get changed.
            try
            {
                if (IsDataLoading == false && cboLocationType.SelectedIndex != -1)
                {
                    sChangedVals[0] = "ID_LocationType";
                    sChangedVals[1] = cboLocationType.Text;

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (TempNode != null)
                    {
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    System.Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }
            }
            catch (Exception Exc)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Exc.Message, this.Name,
                    " - frmItemInfo : cboLocationType_SelectedValueChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Exc, this.Name, " - frmItemInfo : cboLocationType_SelectedValueChanged");
            }
        }
        #endregion
    }
}

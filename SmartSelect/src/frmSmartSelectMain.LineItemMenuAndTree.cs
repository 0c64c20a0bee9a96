/*
 * Handles the project tree's line-item context menu and rebuilds that tree from the project
 * database. Menu handlers first run the pending-change checks (unsaved item, changed
 * configuration, changed project info) and act only when none applies. The delete handler removes
 * a line item, rewrites the LINEINDEX ranks and calls RefreshTree. RefreshTree clears the root's
 * children, adds one node per line item, has AddSubNodes add each item's children, and then
 * restores the selection from ClickedNode. State passes through the form's fields (ClickedNode,
 * IsModalFormInvoked, IsNewItemAdded, bIsSaveNoSelected) and through the global settings object,
 * whose flags these methods both read and clear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using MelvoLin;
using System.Data.OleDb;
using SmartSelect.Classes;
using System.Data.Common;
using System.Web;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Deletes the line item picked in the tree, then rewrites the ranks and rebuilds the tree.
        /// Nothing happens unless SavePreferences returns true. The parent name for the delete is
        /// kept in the global sParenNode. DeleteLineItem receives it by ref, so that call may
        /// replace it.
        /// </summary>
        private void cntmnuDeleteChild_Click(object sender, EventArgs e)
        {
            try
            {
                if (SavePreferences())
                {
                    // tnLinechild ends up as the clicked node's parent and tnLine as that parent's
                    // parent. Both stay null when the clicked node has no parent.
                    TreeNode tnLinechild = null;
                    TreeNode tnLine = null;

                    if (clickedNode != null)
                    {
                        // A node with a parent stores the ToString text of its grandparent; a node
                        // without one stores its own.
                        if (clickedNode.Parent != null)
                        {
                            tnLinechild = clickedNode.Parent;
                            tnLine = tnLinechild.Parent;

                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = tnLine.ToString();
                        }
                        else
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                        }
                    }

                    // The main form is disabled while the delete runs. The finally block enables
                    // it again, including after the early returns below.
                    EnableDisableMain(false);
                    // IsModalFormInvoked goes back to false before each early return, and again
                    // after the delete region.
                    IsModalFormInvoked = true;

                    #region Deleting Valve Size
                    // Nodes with these two texts skip the delete region. The re-enabling, the rank
                    // rewrite and the tree rebuild after the region still run for them.
                    if (clickedNode.Text != "tvwitemProject" && clickedNode.Text != "tvwitemLibrary")
                    {
                        // When the confirmation setting is on, the user must answer Yes. No or
                        // Cancel returns at once, and the finally block then restores the main
                        // form.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bDelItemTemplateConfirmMsg)
                        {
                            DialogResult iConfirmMsg = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            if (iConfirmMsg == DialogResult.No || iConfirmMsg == DialogResult.Cancel)
                            {
                                IsModalFormInvoked = false;
                                return;
                            }

                            tmrStatus.Enabled = true;
                            // The second argument is true on every call in this handler. A false
                            // result with iFailedMessage equal to 1 is handled like success,
                            // except that the item is also marked as saved.
                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode, true))
                            {

                                SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLItemDelsuccesfly, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));

                                EnableDisableMenuButtons(false);
                                // The parent of the deleted node becomes the node to reselect. For
                                // a node without a parent this is null, and RefreshTree then
                                // selects the root.
                                ClickedNode = tnLinechild;
                                IsModalFormInvoked = false;
                                clsObjectClass.objclsSmartSelectMain.bIsFromUpgrade = true;
                                RefreshTree();
                                // The document tab and the configuration tab stay disabled until
                                // the common steps after the region enable them again.
                                docTabMainMenu.Enabled = false;
                                tabConfiguration.Enabled = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            }
                            else if (MelvoLin.clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLItemDelsuccesfly, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                EnableDisableMenuButtons(false);
                                ClickedNode = tnLinechild;
                                IsModalFormInvoked = false;
                                clsObjectClass.objclsSmartSelectMain.bIsFromUpgrade = true;
                                RefreshTree();
                                docTabMainMenu.Enabled = false;
                                tabConfiguration.Enabled = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            }
                            else
                            {
                                // On failure the status line reports that the item was not deleted
                                // and the handler returns. No rank rewrite or rebuild runs, but
                                // the finally block still re-enables the form.
                                SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItemNtDltd, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                tmrStatus.Enabled = true;
                                IsModalFormInvoked = false;
                                return;
                            }
                        }
                        else
                        {
                            // Without the confirmation setting the delete runs straight away. This
                            // path does not disable the document and configuration tabs. In the
                            // iFailedMessage case it only marks the item saved and rebuilds the
                            // tree.
                            tmrStatus.Enabled = true;
                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode, true))
                            {
                                SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLItemDelsuccesfly, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                EnableDisableMenuButtons(false);
                                ClickedNode = tnLinechild;
                                RefreshTree();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            }
                            else if (MelvoLin.clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                RefreshTree();
                            }
                            else
                            {
                                SetStatus(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItemNtDltd, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                tmrStatus.Enabled = true;
                                IsModalFormInvoked = false;
                                return;
                            }
                        }

                        // The wait cursor stays until the re-enabling steps below set it back to
                        // Default, which happens before the ranks are rewritten.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        // Reset the configuration changed option in globals
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                    }
                    #endregion
                    IsModalFormInvoked = false;
                    
                    // These steps re-enable the form, the menu buttons and both tabs, whichever
                    // path led here. EnableDisableMenuItems then applies the per-item menu state.
                    EnableDisableMain(true);
                    EnableDisableMenuButtons(true);
                    docTabMainMenu.Enabled = true;
                    tabConfiguration.Enabled = true;
                    EnableDisableMenuItems();

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // GETALL_LINEITEM shows its own error box when the read fails, so a failed
                    // read never reaches the catch below.
                    GETALL_LINEITEM();
                    // This runs after every delete, including one the user cancelled, because
                    // cancelling returns before this point. The tree is then shown in the new
                    // order, as after the ribbon's delete.
                    SET_RANK();
                    // This rebuild reads the ranks that SET_RANK has just written.
                    RefreshTree();
                }
            }
            catch (Exception ex)
            {
                // The error box joins the exception text with the delete-line-item resource
                // string, formatted for the current culture.
                frmMsgBox.Show(ex.Message + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDelLItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Runs on every exit, including the No/Cancel and failed-delete returns, so this
                // handler does not leave the main form disabled.
                EnableDisableMain(true);
                EnableDisableMenuItems();

            }

        }
        /// <summary>
        /// Reads LineIndexId, Rank, ParentLineId and Description from every LINEINDEX row of the
        /// current project. A read error is shown in a message box and the table is still returned,
        /// empty or partly filled. Callers therefore get no exception from a failed query.
        /// </summary>
        public DataTable GETALL_LINEITEM()
        {
            try
            {
                DataTable dt = new DataTable();
                string sqlString = "select LineIndexId,Rank,ParentLineId,Description from LINEINDEX";
                try
                {
                    // Fill opens the closed connection itself and closes it again afterwards, so
                    // no explicit Open or Close is needed here.
                    OleDbConnection conn = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    OleDbDataAdapter da = new OleDbDataAdapter(sqlString, conn);
                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show("frmSmartSelectMain - GETALL_LINEITEM() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Renumbers top-level LINEINDEX rows 1, 2, 3 in their current Rank order, and gives each
        /// child row the new Rank of its parent. It issues one UPDATE per row on a single open
        /// connection. Column 0 is taken as the row id and column 2 as the parent id, which matches
        /// the column order of GETALL_LINEITEM's query. Example: top rows with Ranks 4 and 9 become
        /// 1 and 2, and a child of the second row gets 2.
        /// </summary>
        private void SET_NEW_RANK_STARTFROM1(DataTable dt)
        {
            OleDbConnection conn = new OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            try
            {
                // startindex counts the top-level rows written so far. Each such row gets
                // startindex + 1, so numbering starts at 1.
                int startindex = 0;
                DataView dv = dt.DefaultView;
                dv.Sort = "[" + dt.Columns[2].ColumnName + "], Rank";
                // The sorted copy replaces dt, so top-level rows come first and each group runs in
                // Rank order; the caller's table is not reordered.
                dt = dv.ToTable();
                conn.Open();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only a parent id whose text is exactly "0" counts as top-level. A null
                    // parent id gives an empty string and is treated as a child.
                    if (dt.Rows[i][2].ToString() == "0")
                    {
                        OleDbCommand cmdRank = new OleDbCommand("update LINEINDEX set Rank=? where LineIndexId=?", conn);
                        cmdRank.Parameters.AddWithValue("@Rank", startindex + 1);
                        cmdRank.Parameters.AddWithValue("@LineIndexId", dt.Rows[i][0]);
                        cmdRank.ExecuteNonQuery();
                        startindex = startindex + 1;
                    }

                    // A child row takes whatever Rank its parent holds in the database at this
                    // moment. Because top-level rows are walked first, the parent already holds
                    // its new rank.
                    if (dt.Rows[i][2].ToString() != "0")
                    {
                        // The parent's rank is read from the database inside the loop rather than
                        // from dt, so it sees the UPDATE just made for that parent. If the parent
                        // row is missing, Rows[0] throws, the catch shows the error and the
                        // remaining rows keep their old ranks.
                        string sqlString = "Select Rank From LINEINDEX WHERE LineIndexId = " + dt.Rows[i][2];
                        DataTable dt1 = clsObjectClass.objCommon.FillDataTable(sqlString, conn);
                        OleDbCommand cmdChildRank = new OleDbCommand("update LINEINDEX set Rank=? where LineIndexId=?", conn);
                        cmdChildRank.Parameters.AddWithValue("@Rank", dt1.Rows[0][0]);
                        cmdChildRank.Parameters.AddWithValue("@LineIndexId", dt.Rows[i][0]);
                        cmdChildRank.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop. Updates already executed are not undone, and the
                // finally block closes the connection.
                frmMsgBox.Show("frmSmartSelectMain - SET_NEW_RANK_STARTFROM1() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                conn.Close();
                dt = null;
            }
        }
        /// <summary>
        /// Rewrites Rank for LINEINDEX rows so that related rows share one value. A visible
        /// multi-valve row, and the rows after it with the same MultiValveID, get that first row's
        /// LineIndexId. A top-level row gets its own LineIndexId, and a child row gets its
        /// ParentLineId. Each UPDATE is a separate ExecuteQuery call on the project file path, and
        /// errors are rethrown to the caller.
        /// </summary>
        private void SET_RANK()
        {
            Int32 nValveId;
            try
            {
                DataTable dt = new DataTable();
                // The table is read once and the later UPDATEs do not change it, so every test
                // below uses the values from before this run.
                dt = clsObjectClass.objCommon.FillDataTable("select * from LineIndex", MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Int32 nMultiValveID = 0;
                    string strSql = string.Empty;
                    nMultiValveID = 0;
                    if (i < dt.Rows.Count)
                    {
                        // Booleans are compared as their string forms "True" and "False". A
                        // multi-valve row that is hidden from the tree falls to the else branch
                        // and is ranked by its ParentLineId.
                        if (dt.Rows[i]["IsMultiValve"].ToString() == "True" && dt.Rows[i]["IsHiddenForTree"].ToString() == "False")
                        {
                            nMultiValveID = Convert.ToInt32(dt.Rows[i]["MultiValveID"].ToString());
                            nValveId = Convert.ToInt32(dt.Rows[i]["LineIndexId"].ToString());


                            // The foreach only sets how many steps can be taken; the test reads
                            // dt.Rows[i], not dtr. Each matching row is updated and i advances.
                            // Once a row differs, i stays put for the remaining passes. Example:
                            // ids 5, 6, 7 with MultiValveID 3, 3, 0 give rows 5 and 6 Rank 5, and
                            // i stops on row 7.
                            foreach (DataRow dtr in dt.Rows)
                            {

                                // Stops once i has run past the last row, so a group can end at
                                // the end of the table.
                                if (i >= dt.Rows.Count)
                                    break;
                                // An empty MultiValveID is read as 0 here, so it matches only when
                                // the group's own id is 0.
                                if (Convert.ToInt32(dt.Rows[i]["MultiValveID"].ToString() == "" ? "0" : dt.Rows[i]["MultiValveID"].ToString()) == nMultiValveID)
                                {
                                    if (i < dt.Rows.Count)
                                    {
                                        // The first row of the group matches itself, so it too
                                        // gets its own LineIndexId as its Rank.
                                        strSql = "UPDATE LINEINDEX SET Rank = " + nValveId + " WHERE LineIndexId = " + dt.Rows[i]["LineIndexId"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                        i = i + 1;
                                    }
                                }
                            }
                            // This steps back from the first row that did not match, so the outer
                            // loop's i++ lands on that row.
                            i = i - 1;
                        }
                        else
                        {

                            if (i < dt.Rows.Count)
                            {
                                // A row with an empty ParentLineId gets no UPDATE and keeps its
                                // Rank.
                                if (dt.Rows[i]["ParentLineId"].ToString() != "")
                                {
                                    if (Convert.ToInt32(dt.Rows[i]["ParentLineId"].ToString()) == 0)
                                    {
                                        // A top-level row is ranked by its own LineIndexId; for
                                        // example, row 12 gets Rank 12.
                                        strSql = "UPDATE LINEINDEX SET Rank = " + dt.Rows[i]["LineIndexId"].ToString() + " WHERE LineIndexId = " + dt.Rows[i]["LineIndexId"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                    else if (Convert.ToInt32(dt.Rows[i]["ParentLineId"].ToString()) > 0)
                                    {

                                        Int32 nParentLineId = Convert.ToInt32(dt.Rows[i]["ParentLineId"].ToString());
                                        // A child is ranked by its parent's id. Since the parent
                                        // is ranked by its own id, both end with the same Rank:
                                        // for example, parent 12 and child 15 both get 12.
                                        strSql = "UPDATE LINEINDEX SET Rank = " + nParentLineId + " WHERE LineIndexId = " + dt.Rows[i]["LineIndexId"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Menu Items
        /// <summary>
        /// Copies the selected item through CopyForAlternateSolution with only the first flag set
        /// and no parent id, then reloads the form for the selected node.
        /// </summary>
        private void cntmnuCopyWithAlternate_Click(object sender, EventArgs e)
        {
            try
            {
                CopyForAlternateSolution(true, false, false, 0);
                SetSelectedNodeForm();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Works like the copy above, but sets the second flag instead of the first.
        /// </summary>
        private void cntmnuCopyAsPrimary_Click(object sender, EventArgs e)
        {
            try
            {
                CopyForAlternateSolution(false, true, false, 0);
                SetSelectedNodeForm();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets only the third flag and passes G_iLineIndexIdForSelectedParent as the parent id.
        /// Unlike the other two copies, it does not call SetSelectedNodeForm.
        /// </summary>
        private void cntmnuCopyAsAlternate_Click(object sender, EventArgs e)
        {
            try
            {
                CopyForAlternateSolution(false, false, true, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a child to the selected line item once no change is pending. The multi-valve
        /// pricing data must be saved, or the handler returns, and the factory notes are saved.
        /// Then the first of unsaved item, changed configuration or changed project info that
        /// applies is handed to its check helper, and no child is added on that click.
        /// </summary>
        private void cntmnuAddChild_Click(object sender, EventArgs e)
        {
	        try
	        {
		        IsNewItemAdded = true;

		        if (!IsPricingDataSaved_Multivalve())
		        {
			        return;
		        }
		        SaveFactoryNotesForMultivalve();
		        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
		        {
			        // Each handler passes its own number to these helpers: 23 here, 12 for lock,
			        // 11 for compare and 13 for set active.
			        CheckLineItemSaved(23, false, false, false, -1);
		        }
		        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
		        {
			        CheckConfigurationChange(23, false, false, false, -1);
		        }
		        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
		        {
			        CheckProjectInfoChange(23);
		        }
		        else
		        {

			        // IsNewItemAdded is set true on entry, so SetSelectedNodeForm runs here only
			        // if one of the calls above has cleared it.
			        if (!IsNewItemAdded)
			        {
				        SetSelectedNodeForm();
			        }

			        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
			        // Reads the LineId attribute from the current selection table. The text "null"
			        // becomes "0" before it is stored as the parent line id and passed to
			        // AddNewChildCV.
			        string parentLine = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "LineId");
			        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = parentLine == "null" ? "0" : parentLine;
			        AddNewChildCV(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
			        IsConfigurationSaved = false;
		        }

		        IsNewItemAdded = false;
	        }
	        catch (Exception ex)
	        {
		        throw ex;
	        }
        }

        /// <summary>
        /// Runs the project-info check with the number 26, and only when the project info is marked
        /// as changed; otherwise it does nothing.
        /// </summary>
        private void ValidatingProjectInfo()
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(26);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Locks the selected line item when no change is pending. It checks in the same order as
        /// add child, except that changed project info is not checked. After any of the three
        /// outcomes it refreshes the menu state and, when the item is now locked, disables the
        /// controls tied to the lock.
        /// </summary>
        private void cntmnuLock_Click(object sender, EventArgs e)
        {
            try
            {
                // IsModalFormInvoked is raised only after the preferences are saved, so a failed
                // save returns without touching it.
                if (!SavePreferences())
                {
                    return;
                }
                IsModalFormInvoked = true;
                if (!IsPricingDataSaved_Multivalve())
                {
                    return;
                }
                SaveFactoryNotesForMultivalve();
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    CheckLineItemSaved(12, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    CheckConfigurationChange(12, false, false, false, -1);
                }
                else
                {
                    LockLineItem();
                }

                EnableDisableMenuItems();
                // Product type 106 gets its own main-form disable call whether or not the lock
                // happened.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    EnableDisableMain_NC(false);
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    EnableDisableBasedOnLineItemLock(false);
                }
                IsModalFormInvoked = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Compares the alternative solutions of the selected item. An sStatus of true sends the
        /// click to the configuration check, just as a changed configuration would. Unlike lock and
        /// add child, no multi-valve pricing or factory-notes step runs first.
        /// </summary>
        private void cntmnuCompare_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SavePreferences())
                {
                    return;
                }
                IsModalFormInvoked = true;
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    CheckLineItemSaved(11, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    CheckConfigurationChange(11, false, false, false, -1);
                }
                else
                {
                    CompareAltSolutions();
                }
                EnableDisableMenuItems();
                IsModalFormInvoked = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlocks by running UpgradationRoutine with bUpgradeFromUnlock true for that call only.
        /// It then shows and clears any multiplier message left behind, and rebuilds the tree with
        /// a root icon that matches the project lock.
        /// </summary>
        private void cntxmnuUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bUpgradeFromUnlock = true;
                clsObjectClass.objclsSmartSelectMain.UpgradationRoutine();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bUpgradeFromUnlock = false;

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 != string.Empty)
                {
                    frmMsgBox.Show(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    // Cleared after it is shown, so the same message does not appear on the next
                    // unlock.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 = string.Empty;
                }

                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    SetTreeNodeIcon(trvProject.Nodes[0], "folder2.png");
                else
                    SetTreeNodeIcon(trvProject.Nodes[0], "lock.png");
                RefreshTree();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Acts only on nodes that have both a parent and a grandparent, meaning nodes two levels
        /// below the tree root. SwapNodes runs only when the item is saved and its configuration is
        /// unchanged.
        /// </summary>
        private void cntmnuSetActive_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClickedNode != null)
                {
                    // Alternative Solutions
                    if (ClickedNode.Parent != null)
                    {
                        if (ClickedNode.Parent.Parent != null)
                        {
                            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                            {
                                CheckLineItemSaved(13, false, false, false, -1);
                            }
                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                            {
                                CheckConfigurationChange(13, false, false, false, -1);
                            }
                            else
                            {
                                SwapNodes();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Sets which line-item menu entries are visible or enabled just before the menu opens.
        /// Later assignments override earlier ones, so the project-lock and product-type rules near
        /// the end win over the lock-state block. SetLockStatus runs after all of them.
        /// </summary>
        private void cntxtLineItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // For an item without child nodes, compare and copy-with-alternate are hidden and
                // delete-child is disabled. Hidden entries may still be enabled below, but they
                // stay out of view.
                if (ClickedNode.Nodes.Count > 0)
                {
                    cntxtLineItem.Items["cntmnuCompare"].Visible = true;
                    cntxtLineItem.Items["cntmnuCopyWithAlternate"].Visible = true;
                    cntxtLineItem.Items["cntmnuDeleteChildItem"].Enabled = true;
                }
                else
                {
                    cntxtLineItem.Items["cntmnuCompare"].Visible = false;
                    cntxtLineItem.Items["cntmnuCopyWithAlternate"].Visible = false;
                    cntxtLineItem.Items["cntmnuDeleteChildItem"].Enabled = false;
                }

                // For an unlocked item, add child, copy as alternate and compare are enabled only
                // when no orifice is applied and the product type is not 102, 106, 107 or 109.
                // Unlock is disabled in this branch.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    cntxtLineItem.Items["cntmnuDeleteItem"].Enabled = true;
                    cntxtLineItem.Items["cntmnuCopyItem"].Enabled = true;
                    cntxtLineItem.Items["cntmnuSave"].Enabled = true;
                    if ((!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied) && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                    {
                        cntxtLineItem.Items["cntmnuAddChild"].Enabled = true;
                        cntxtLineItem.Items["cntmnuCopyAsAlternate"].Enabled = true;
                        cntxtLineItem.Items["cntmnuCompare"].Enabled = true;
                    }
                    else
                    {
                        cntxtLineItem.Items["cntmnuAddChild"].Enabled = false;
                        cntxtLineItem.Items["cntmnuCopyAsAlternate"].Enabled = false;
                        cntxtLineItem.Items["cntmnuCompare"].Enabled = false;
                    }

                    cntxtLineItem.Items["cntmnuUnlock"].Enabled = false;
                }
                else
                {
                    cntxtLineItem.Items["cntmnuAddChild"].Enabled = false;
                    cntxtLineItem.Items["cntmnuDeleteItem"].Enabled = false;
                    cntxtLineItem.Items["cntmnuCopyItem"].Enabled = false;
                    cntxtLineItem.Items["cntmnuSave"].Enabled = false;
                    // For a locked item, unlock is offered only for brand IDs other than 1 and 2,
                    // and every editing entry is disabled.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1
                        || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                    {
                        cntxtLineItem.Items["cntmnuUnlock"].Enabled = false;
                    }
                    else
                    {
                        cntxtLineItem.Items["cntmnuUnlock"].Enabled = true;
                    }

                    cntxtLineItem.Items["cntmnuCopyAsAlternate"].Enabled = false;
                    cntxtLineItem.Items["cntmnuDeleteChildItem"].Enabled = false;
                    cntxtLineItem.Items["cntmnuCompare"].Enabled = false;
                }

                // A locked project disables add child whatever the item's own lock state.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    cntxtLineItem.Items["cntmnuAddChild"].Enabled = false;
                }
                // Product type 109 disables the lock entry in both lock states.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    cntxtLineItem.Items["cntmnuLock"].Enabled = false;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    cntxtLineItem.Items["cntmnuCopyAsAlternate"].Enabled = false;
                }
                SetLockStatus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Maps a style name to the matching Office 2007 visual style for the five C1 control
        /// families kept in globals. Only "Silver", "Black" and "Blue" are handled. Any other name,
        /// including null, leaves the current styles unchanged.
        /// </summary>
        private void SetStyleGlobals(string sStyle)
        {
            try
            {
                switch (sStyle)
                {
                    case "Silver":
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Silver;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Silver;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Silver;
                        break;
                    case "Black":
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Black;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Black;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Black;
                        break;
                    case "Blue":
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs = C1.Win.C1Command.VisualStyle.Office2007Blue;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs = C1.Win.C1Input.VisualStyle.Office2007Blue;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.cbovs = C1.Win.C1List.VisualStyle.Office2007Blue;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rebuilds every line-item node under the root from the project database and reselects the
        /// clicked item. Both change flags are cleared first. The inner catch swallows errors while
        /// building and only resets the cursor, so the tree can be left with just the nodes added
        /// before the failure.
        /// </summary>
        public void RefreshTree()
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                // nNodeType is 1 when ClickedNode is absent, has no parent, or sits directly under
                // a node titled "Project", and 2 otherwise. It is worked out before the nodes are
                // cleared below.
                int nNodeType = 1;
                if (ClickedNode != null)
                {
                    if (ClickedNode.Parent != null)
                    {
                        if (ClickedNode.Parent.Text == "Project")
                        {
                            nNodeType = 1;
                        }
                        else
                        {
                            nNodeType = 2;
                        }
                    }
                }

                try
                {
                    // Each row of dtSelection becomes one node under the root. Child rows come
                    // from a separate query in AddSubNodes.
                    dtSelection = clsObjectClass.objclsSmartSelectMain.GetAllLineItemsInProject();
                    // The root node itself is kept; only its child nodes are rebuilt from the
                    // database. A saved item is let go first, to be selected again below: Mono
                    // selects the next node of a removed one, whose AfterSelect would load it.
                    if (IsSaveNodeActive && trvProject.SelectedNode != trvProject.Nodes[0])
                        trvProject.SelectedNode = null;
                    trvProject.Nodes[0].Nodes.Clear();

                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        SetTreeNodeIcon(trvProject.Nodes[0], "folder2.png");
                    else
                        SetTreeNodeIcon(trvProject.Nodes[0], "lock.png");
                 
                    trvProject.Refresh();
                    for (int k = 0; k < dtSelection.Rows.Count; k++)
                    {
                        TreeNode tn = new TreeNode();
                        string sLineItemDesc = string.Empty;
                        string sRefreshTag1 = "";
                        string sDSHitemtag = "";



                        // A row that is neither multi-valve nor product 109 is named by its first
                        // item tag (SerialNo 1) from its product's tag table, when that tag is
                        // set. Other rows, and rows with a blank tag, use the HTML-decoded
                        // Description.
                        if (dtSelection.Rows[k]["IsMultiValve"].ToString() == "False" && dtSelection.Rows[k]["ProductID"].ToString() != "109")
                        {

                            #region PR Item tag Desc
                            //Checking for PR ITEM TAG (control and ball valves)
                            if (dtSelection.Rows[k]["ProductID"].ToString() == "101" || dtSelection.Rows[k]["ProductID"].ToString() == "108")
                            {
                                sRefreshTag1 = "ITEM_TAGS_DTL";
                            }
                            //Checking for DSH ITEM TAG 
                            else if (dtSelection.Rows[k]["ProductID"].ToString() == "102")
                            {
                                sRefreshTag1 = "DSHITEM_TAGS_DTL";
                            }
                            //Checking for NC ITEM TAG 
                            else if (dtSelection.Rows[k]["ProductID"].ToString() == "106")
                            {
                                sRefreshTag1 = "NCITEM_TAGS_DTL";
                            }
                            //Checking for HIGH STEAM ITEM TAG 
                            else if (dtSelection.Rows[k]["ProductID"].ToString() == "107")
                            {
                                sRefreshTag1 = "HSRVITEM_TAGS_DTL";
                            }

                            string strTag = "SELECT Description FROM " + sRefreshTag1 + " WHERE SerialNo =1 AND LineIndexId = " + Convert.ToString(dtSelection.Rows[k]["LineIndexId"]) + "";
						   // Convert.ToString turns a null or DBNull result into an empty string,
						   // so a missing tag falls back to the Description.
						   sDSHitemtag = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strTag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                            if (sDSHitemtag.Trim() != string.Empty)
                            {
                                sLineItemDesc = sDSHitemtag;
                            }
                            else
                            {
                                sLineItemDesc = HttpUtility.HtmlDecode(dtSelection.Rows[k]["Description"].ToString());
                            }
                            #endregion
                        }
                        else
                        {
                            sLineItemDesc = HttpUtility.HtmlDecode(dtSelection.Rows[k]["Description"].ToString());
                        }
                        string sLineIndexId = dtSelection.Rows[k]["LineIndexId"].ToString();
                        // The node's Name carries the prefix "LineItem " and its Tag holds the
                        // bare id, which RefreshTree later parses with int.Parse to reselect the
                        // item.
                        tn.Name = "LineItem " + sLineIndexId;
                        tn.Tag = sLineIndexId;
                        tn.Text = sLineItemDesc;
                        trvProject.Nodes[0].Nodes.Add(tn);
                        // ConfigStatus values 0 to 3 choose the icon. Any other value leaves the
                        // node with the tree's default image, and a locked item's lock icon
                        // overrides all of them.
                        if (dtSelection.Rows[k]["ConfigStatus"].ToString() == "0") // In Valid
                        {
                            tn.ImageKey = "icoInValid.ico";
                            tn.SelectedImageKey = "icoInValid.ico";
                        }
                        else if (dtSelection.Rows[k]["ConfigStatus"].ToString() == "1") // Valid
                        {
                            tn.ImageKey = "icoValid.ico";
                            tn.SelectedImageKey = "icoValid.ico";
                        }
                        else if (dtSelection.Rows[k]["ConfigStatus"].ToString() == "2") // Other
                        {
                            tn.ImageKey = "icoOther.ico";
                            tn.SelectedImageKey = "icoOther.ico";
                        }
                        else if (dtSelection.Rows[k]["ConfigStatus"].ToString() == "3") // child valid
                        {
                            tn.ImageKey = "ChildInValid.png";
                            tn.SelectedImageKey = "ChildInValid.png";
                        }

                        if ((bool)dtSelection.Rows[k]["IsLocked"])
                        {
                            //Add lock icon
                            tn.ImageKey = "LockItem.png";
                            tn.SelectedImageKey = "LockItem.png";
                        }
                        // Line items get the line-item menu, while AddSubNodes gives their
                        // children the child-item menu.
                        tn.ContextMenuStrip = this.cntxtLineItem;
                        trvProject.Refresh();
                        // Children are added after the node is in the tree, and only one level of
                        // children is built.
                        AddSubNodes(tn, sLineIndexId);

                        tn = null;
                    }
                    // Only the root is expanded; each line item's children stay collapsed.
                    trvProject.Nodes[0].Expand();
                    if (ClickedNode != null)
                    {
                        ClickedNode.ForeColor = Color.White;
                        ClickedNode.BackColor = Color.SteelBlue;
                        // Reselection runs only for a node with a Tag, and only when
                        // bIsSaveNoSelected is false and the spray-water click flag is off.
                        // Otherwise, if the root is selected, the root's form is shown.
                        if (ClickedNode.Tag != null && bIsSaveNoSelected == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick == false)
                        {
                            // Selected again, the same item keeps its engineering details (a
                            // selection greys them until the item is sized).
                            bool bEngDetails = mnuEngDetails.Enabled;
                            // The id comes from the node's Tag; for example, Tag "15" gives
                            // SetSelectedTreeNode(15, nNodeType).
                            SetSelectedTreeNode(int.Parse(ClickedNode.Tag.ToString()), nNodeType);
                            mnuEngDetails.Enabled = bEngDetails;
                        }
                        else if (trvProject.SelectedNode == trvProject.Nodes[0])
                        {
                            SetSelectedNodeForm();
                        }
                    }
                    else
                    {
                        // With no clicked node the root becomes selected, which raises the tree's
                        // selection events.
                        this.trvProject.SelectedNode = trvProject.Nodes[0];
                    }
                    // With HideSelection false, the selected node stays highlighted when the tree
                    // loses focus.
                    this.trvProject.HideSelection = false;
                    // bIsSaveNoSelected is reset so that it affects only this one rebuild.
                    bIsSaveNoSelected = false;
                }
                catch
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the child nodes of one line-item node from GetAllChildLineItems for that item's
        /// id. Each child is named "SubLineItem " plus its id and tagged with the id. It gets the
        /// same ConfigStatus and lock icons as line items, plus the child-item menu. Errors are
        /// rethrown; inside RefreshTree they land in the catch that only resets the cursor.
        /// </summary>
        private void AddSubNodes(TreeNode tn, string sParentLineId)
        {
	        try
	        {
		        #region Item is an Child Node
		        // Existing children are dropped first, so calling this again on the same node does
		        // not duplicate them.
		        tn.Nodes.Clear();
		        DataTable dt = clsObjectClass.objclsSmartSelectMain.GetAllChildLineItems(sParentLineId);

		        for (int i = 0; i < dt.Rows.Count; i++)
		        {
			        TreeNode tnChild = new TreeNode();

			        string sLineItemDesc = HttpUtility.HtmlDecode(dt.Rows[i]["Description"].ToString());
			        // The id is HTML-decoded like the description, which leaves a plain number
			        // unchanged.
			        string sLineIndexId = HttpUtility.HtmlDecode(dt.Rows[i]["LineIndexId"].ToString());

			        tnChild.Name = "SubLineItem " + sLineIndexId;
			        tnChild.Tag = sLineIndexId;
			        tnChild.Text = sLineItemDesc;
			        tn.Nodes.Add(tnChild);
			        if (dt.Rows[i]["ConfigStatus"].ToString() == "0") // In Valid
			        {
				        tnChild.ImageKey = "icoInValid.ico";
				        tnChild.SelectedImageKey = "icoInValid.ico";
			        }
			        else if (dt.Rows[i]["ConfigStatus"].ToString() == "1") // Valid
			        {
				        tnChild.ImageKey = "icoValid.ico";
				        tnChild.SelectedImageKey = "icoValid.ico";
			        }
			        else if (dt.Rows[i]["ConfigStatus"].ToString() == "2") // Other
			        {
				        tnChild.ImageKey = "icoOther.ico";
				        tnChild.SelectedImageKey = "icoOther.ico";
			        }
			        else if (dt.Rows[i]["ConfigStatus"].ToString() == "3") // child valid
			        {
				        tnChild.ImageKey = "ChildInValid.png";
				        tnChild.SelectedImageKey = "ChildInValid.png";
			        }
			        if ((bool)dt.Rows[i]["IsLocked"])
			        {
				        //Add lock icon
				        tnChild.ImageKey = "LockItem.png";
				        tnChild.SelectedImageKey = "LockItem.png";
			        }
			        tnChild.ContextMenuStrip = this.cntxtChildItem;
			        trvProject.Refresh();

			        tnChild = null;
		        }
		        // The child table is disposed only after every child node has been built from it.
		        dt.Dispose();
		        #endregion

	        }
	        catch (Exception ex)
	        {
		        throw ex;
	        }
        }
    }
}

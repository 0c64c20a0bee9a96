/*
 * Handles the main form's project menu commands, the alternate-solution menus and the reordering
 * of line items by drag-and-drop in the project tree. Most command handlers run the same guard
 * chain before they act. First come the preference and multivalve pricing checks and the saving of
 * factory notes. Then, in order, come the unsaved-item, configuration-change and
 * project-info-change flags in clsGlobalVariables, and the first that is set is handed to a check
 * method along with a numeric value. The popup handlers enable or disable menu entries from the
 * clicked node's tree level, the product type and the parent/child state in the project database.
 * A drop in the tree is turned into an exchange of Rank values between two groups of LINEINDEX
 * rows, and the tree is then rebuilt from the database.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using MelvoLin;
using SmartSelect.Classes;
using System.Data.OleDb;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        #region MenuEventHandler
        /// <summary>
        /// Switches to another project file after the pricing and factory-note steps. If the
        /// configuration has changed, the user is asked whether to save: No discards the changes by
        /// marking the item saved and clearing the change flag, and Yes calls SaveNode and records
        /// the outcome in bIsSaveSuccessful. The open then goes on whichever answer is given.
        /// </summary>
        private void cmdOpenProject_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // Returning here leaves before any dialog is shown, so an unconfirmed multivalve
                // pricing state keeps the current project open.
                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();

                string selectedfile;

                if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    DialogResult result = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resChanges + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // Marking the item saved on No keeps later guards, such as the chain in
                        // mnuSaveAsProj_Click, from prompting again for the discarded edits.
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        }
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                    else if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (SaveNode())
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            bIsSaveSuccessful = true;
                        }
                        else
                        {
                            bIsSaveSuccessful = false;
                        }
                    }
                }
                // String.Equals is an ordinal, case-sensitive comparison, so the same file reached
                // through a path with different casing is not treated as already open.
                selectedfile = clsObjectClass.objclsSmartSelectMain.getSelectedFile();
                if (clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Equals(selectedfile))
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeltdPrjalreadyopen + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return;
                }
                else
                {
                    // An empty or whitespace-only result leaves the current project in place and
                    // shows no message.
                    if (!string.IsNullOrEmpty(selectedfile.Trim()))
                    {
                        if (File.Exists(selectedfile))
                        {
                            // The global path is replaced before RefreshTree is called; when the
                            // file does not exist, both the path and the tree stay unchanged and
                            // only a message is shown.
                            clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = selectedfile;
                            RefreshTree();
                        }
                        else
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFileLocntExist + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - cmdOpenProject_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When the project or the line item is locked, SaveAs runs at once with no save prompts.
        /// Otherwise each guard that fails stops the command, and only when every flag is clean
        /// does SaveAs run directly; in the other cases a check method receives 19.
        /// </summary>
        private void mnuSaveAsProj_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    SaveAs();
                }
                else
                {
                    if (!SavePreferences())
                        return;
                    if (!IsPricingDataSaved_Multivalve())
                        return;

                    SaveFactoryNotesForMultivalve();
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        // Each handler in this file passes its own first value (19 here, 28 on
                        // exit, 11 for comparison, 12 for lock/unlock, -200 on a drop), and the
                        // trailing arguments are always false, false, false, -1.
                        CheckLineItemSaved(19, false, false, false, -1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                    {
                        CheckConfigurationChange(19, false, false, false, -1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    {
                        CheckProjectInfoChange(19);
                    }
                    else
                    {
                        SaveAs();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuSaveAsProj_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// On exit, a set lock flag leads to Application.ExitThread without any prompt. Otherwise
        /// the guard chain of Save As runs with 28 but ignores sStatus, and the thread ends
        /// directly only when the item is saved and neither the configuration nor the project info
        /// has changed.
        /// </summary>
        private void mnuExitApp_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    Application.ExitThread();
                }
                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    CheckLineItemSaved(28, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    CheckConfigurationChange(28, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(28);
                }
                else
                {
                    Application.ExitThread();
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuExitApp_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns true when there was no configuration change (no prompt is shown), when the user
        /// saved and SaveNode succeeded, when the dialog gave neither Yes nor No, and after an
        /// exception. It returns false when the user declined or the save failed. bIsSaveSuccessful
        /// is written only after a Yes answer, so callers that need to know whether a save really
        /// happened must reset it first, as trvProject_DragDrop does.
        /// </summary>
        private bool DisplaySaveConfirmationMessage()
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    DialogResult result = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resChanges + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        }
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        // Declining discards the pending edits the same way cmdOpenProject_Click
                        // does, then reports false to the caller.
                        return false;
                    }
                    else if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (SaveNode())
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            // Only this path also clears G_IsTagChanged, which is one of the flags
                            // that send trvProject_DragDrop through this prompt.
                            clsGlobalVariables.objclsGlobalVariables.G_IsTagChanged = false;
                            bIsSaveSuccessful = true;
                            return true;
                        }
                        else
                        {
                            bIsSaveSuccessful = false;
                            return false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - DisplaySaveConfirmationMessage() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Reached when nothing needed saving or when an error was already reported, so callers
            // go on as if saved.
            return true;
        }

        #endregion

        #region Alternate Solutions

        /// <summary>
        /// Each of the three copy handlers sets exactly one of the first three flags of
        /// CopyForAlternateSolution. Only this one passes the selected parent's line index ID
        /// instead of 0, and it then re-runs trvProject_AfterSelect for ClickedNode so the form
        /// reflects the node again after the copy.
        /// </summary>
        private void mnuCopyAsAlternte_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                CopyForAlternateSolution(false, false, true, clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent);

                this.trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopyAsAlternte_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void mnuCopyWithAlternate_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            { CopyForAlternateSolution(true, false, false, 0); }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopyWithAlternate_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void mnuCopyAsPrimary_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            { CopyForAlternateSolution(false, true, false, 0); }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopyAsPrimary_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets the three copy entries from the clicked node's level and from the count of
        /// SELECTION rows whose ParentLineId is the current line ID. For example, a level-1 node
        /// with a count of 2 enables With Alternate and As Alternate. A level-1 node with a count
        /// of 0 leaves only As Alternate, and only for allowed products, while a level-2 node
        /// enables As Alternate and As Primary. Nodes at other levels keep their previous states.
        /// </summary>
        private void mnuCopy_Popup(object sender, EventArgs e)
        {
            try
            {
                if (ClickedNode != null)
                {
                    int iCL = 0;
                    // A line ID of 0 skips the query, so iCL stays 0 and the node is handled as
                    // having no child rows.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                    {
                        string sSQLCL = "SELECT COUNT(1) FROM SELECTION WHERE ParentLineId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();
                        // COUNT always returns one value, so the result is converted to an integer
                        // through its string form.
                        iCL = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSQLCL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    }

                    if (ClickedNode.Level == 1 && iCL > 0)
                    {
                        mnuCopyWithAlternate.Enabled = true;
                        mnuCopyAsAlternte.Enabled = true;
                        mnuCopyAsPrimary.Enabled = false;
                    }
                    else if (ClickedNode.Level == 1)
                    {
                        mnuCopyWithAlternate.Enabled = false;
                        // An orifice being applied, or the product types Equipment,
                        // FiberOpticCable, FieldPak and Software, block copying a level-1 item
                        // that has no child rows as an alternate.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied
                             || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsObjectClass.enumProductType.Equipment
                             || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsObjectClass.enumProductType.FiberOpticCable
                             || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsObjectClass.enumProductType.FieldPak
                             || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsObjectClass.enumProductType.Software)
                        {
                            mnuCopyAsAlternte.Enabled = false;
                        }
                        else
                        {
                            mnuCopyAsAlternte.Enabled = true;
                        }
                        mnuCopyAsPrimary.Enabled = false;

                    }
                    else if (ClickedNode.Level == 2)
                    {
                        mnuCopyWithAlternate.Enabled = false;
                        mnuCopyAsAlternte.Enabled = true;
                        mnuCopyAsPrimary.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopy_Popup() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// The form-level drop handler does nothing; drops on the tree go to trvProject_DragDrop.
        /// </summary>
        private void frmSmartSelectMain_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Every drag that enters the tree is accepted as a move whatever its data, so the drop
        /// handler has to check for itself that a TreeNode arrived.
        /// </summary>
        private void trvProject_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void trvProject_ItemDrag(object sender, ItemDragEventArgs e)
        {

            // The dragged TreeNode itself becomes the drag data, and trvProject_DragDrop reads it
            // back with GetData(typeof(TreeNode)). DoDragDrop does not return until the drag ends.
            DoDragDrop(e.Item, DragDropEffects.Move);


        }

        /// <summary>
        /// Attaches the three tree drag handlers and turns on AllowDrop. Each call adds the
        /// handlers again, so running it twice would make each drag event fire twice.
        /// </summary>
        private void registerEventsFor_trvProject()
        {
            this.trvProject.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvProject_DragDrop);
            this.trvProject.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvProject_DragEnter);
            this.trvProject.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvProject_ItemDrag);
            trvProject.AllowDrop = true;
        }
        /// <summary>
        /// Reorders line items by dropping one tree node onto another. It refuses locked items, any
        /// node shown as "Project", an unsaved item, and nodes whose LINEINDEX row has a parent.
        /// With pending changes it goes through the save prompt; otherwise it applies structural
        /// checks and swaps at once. The swap itself is done in the database by
        /// SwapNodes_ForTreeView, and the tree is then rebuilt.
        /// </summary>
        private void trvProject_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The drag arguments carry screen coordinates, so they are converted to tree client
            // coordinates before GetNodeAt does the hit test.
            System.Drawing.Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode destinationNode = ((TreeView)sender).GetNodeAt(pt);
            // The sibling position is captured before any save or refresh changes the tree.
            // SwapNodes_ForTreeView uses it as a row index into the list of distinct Rank values,
            // and -1 marks a drop with no TreeNode.
            int srcNodeNo = node != null ? node.Index : -1;

            try
            {
                if ((node != null) && (destinationNode != null))
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        frmMsgBox.Show("Locked LineItem cannot be moved.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }
                    // The test compares the display text, so any node whose text is exactly
                    // "Project" is refused, whether as source or as target.
                    if (node.Text == "Project" || destinationNode.Text == "Project")
                    {
                        frmMsgBox.Show("Project node cannot be moved.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        frmMsgBox.Show("Please save the Line Item.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }
                    // IsChildNode looks the node up by its text against LINEINDEX.description, so
                    // the tree text has to match the stored description for this test to hold.
                    if (IsChildNode(node.Text, clsGlobalVariables.objclsGlobalVariables.sProjectConnString) || IsChildNode(destinationNode.Text, clsGlobalVariables.objclsGlobalVariables.sProjectConnString))
                    {
                        frmMsgBox.Show("Child Line Items cannot be moved.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return;
                    }

                    if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    {
                        CheckProjectInfoChange(-200);
                    }

                    // Any set change flag routes the drop through DisplaySaveConfirmationMessage,
                    // and the swap runs only if bIsSaveSuccessful ends up true. Because the flag
                    // is reset here and set only on a Yes answer to a configuration-change prompt,
                    // a drop with just, for example, G_bMaterialChanged set does no swap but still
                    // refreshes the tree.
                    if (clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave 
                        || clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged
                        || clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged || clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged 
                        || clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged || clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged 
                        || clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged || clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged
                        || clsGlobalVariables.objclsGlobalVariables.G_IsTagChanged
                        || clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        bIsSaveSuccessful = false;
                        DisplaySaveConfirmationMessage();
                        if (node.Index == trvProject.SelectedNode.Index)
                        {
                            node = trvProject.SelectedNode;

                        }
                        if (destinationNode == null)
                        {
                            return;
                        }
                        if (bIsSaveSuccessful)
                        {
                            SwapNodes_ForTreeView(clsGlobalVariables.objclsGlobalVariables.sProjectConnString, srcNodeNo, destinationNode.Index);
                        }
                        // The tree is rebuilt from the database whether or not the swap ran.
                        RefreshTree();
                    }
                    else
                    {
                        if (destinationNode == null)
                        {
                            return;
                        }
                        // Dropping onto a node at the same sibling position does nothing; the test
                        // compares positions, not node identity.
                        if (node.Index == destinationNode.Index)
                        {
                            return;
                        }

                        // The first root node can only be paired with itself: if exactly one of
                        // the two nodes is that root, the drop is ignored.
                        if ((node == trvProject.Nodes[0] && destinationNode != trvProject.Nodes[0])
                         || (node != trvProject.Nodes[0] && destinationNode == trvProject.Nodes[0]))
                        {
                            return;
                        }

                        // A target at root level is refused, so only nodes that have a parent can
                        // receive a drop.
                        if (destinationNode.Parent == null)
                        {
                            return;
                        }
                        if (destinationNode.Parent == null)
                        {
                            MessageBox.Show("can not move to this destination");
                            trvProject.ExpandAll();
                            return;
                        }

                        // Both values are sibling positions, which SwapNodes_ForTreeView maps to
                        // Rank values; after the rebuild only the first root node is expanded.
                        SwapNodes_ForTreeView(clsGlobalVariables.objclsGlobalVariables.sProjectConnString, srcNodeNo, destinationNode.Index);
                        RefreshTree();
                        trvProject.Nodes[0].Expand();
                    }
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " trvProject_DragDrop", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Exchanges the Rank of two groups of LINEINDEX rows. It reads the distinct Rank values
        /// and uses the two positions as row indexes into that list. It loads every row at each
        /// chosen rank, then gives the destination rows the source rank and the source rows the
        /// destination rank.
        /// </summary>
        private void SwapNodes_ForTreeView(string Conn_String_Project, int srcRank, int dstRank)
        {
            DataTable srcTable = new DataTable();
            DataTable desTable = new DataTable();
            OleDbConnection myConnection = new OleDbConnection(Conn_String_Project);
            try
            {
                DataTable orderTable = new DataTable();
                myConnection.Open();
                OleDbDataAdapter myDataAdapter1 = new OleDbDataAdapter(new OleDbCommand("SELECT DISTINCT Rank FROM LINEINDEX ", myConnection));
                myDataAdapter1.Fill(orderTable);
                // The position argument is replaced by the Rank value in that row. A position
                // outside the list, including -1, throws before any update, and the catch reports
                // it.
                srcRank = Convert.ToInt32(orderTable.Rows[srcRank][0].ToString());
                OleDbDataAdapter myDataAdapter2 = new OleDbDataAdapter(new OleDbCommand("select LineIndexId,Rank,productID, MultivalveId from LINEINDEX where Rank = " + srcRank.ToString(), myConnection));
                myDataAdapter2.Fill(srcTable);
                dstRank = Convert.ToInt32(orderTable.Rows[dstRank][0].ToString());
                OleDbDataAdapter myDataAdapter3 = new OleDbDataAdapter(new OleDbCommand("select LineIndexId,Rank,productID, MultivalveId from LINEINDEX where Rank = " + dstRank.ToString(), myConnection));
                myDataAdapter3.Fill(desTable);
                // If either rank has no rows, nothing is updated.
                if (srcTable.Rows.Count > 0 && desTable.Rows.Count > 0)
                {
                    for (int i = 0; i < desTable.Rows.Count; i++)
                    {
                        string sSQL = "update LINEINDEX set Rank=" + srcTable.Rows[0][1].ToString() + "  where LineIndexId=" + desTable.Rows[i][0].ToString() + "";
                        OleDbCommand cmd = new OleDbCommand(sSQL, myConnection);
                        cmd.ExecuteNonQuery();
                    }
                    // srcTable was filled before the first loop ran, so this loop changes only the
                    // rows that first held the source rank, matched by LineIndexId. For example,
                    // ranks 1 and 3 change places without a temporary value, and rows already
                    // moved to rank 1 are not moved back.
                    for (int i = 0; i < srcTable.Rows.Count; i++)
                    {
                        string sSQL = "update LINEINDEX set Rank=" + desTable.Rows[0][1].ToString() + "  where LineIndexId=" + srcTable.Rows[i][0].ToString() + "";
                        OleDbCommand cmd = new OleDbCommand(sSQL, myConnection);
                        cmd.ExecuteNonQuery();
                    }

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSmartSelectMain,  SwapNodes_ForTreeView()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The finally block closes and disposes the connection on success and on failure
                // alike.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                }
                myConnection.Dispose();
            }

        }

        /// <summary>
        /// Treats a line item as a child when the first LINEINDEX row whose description matches has
        /// a ParentLineId that is neither NULL nor 0. For example, a ParentLineId of 57 gives true,
        /// while NULL or 0 gives false. No matching row, or an error, which is shown in a message
        /// box, also gives false.
        /// </summary>
        private bool IsChildNode(string SrcNode, string Conn_String_Project)
        {
            bool IsChild = false;

            DataTable srcTable = new DataTable();
            string strsql1 = "select ParentLineId from LINEINDEX where description=?";
            try
            {
                OleDbConnection myConnection = new OleDbConnection(Conn_String_Project);
                OleDbCommand myCommand = new OleDbCommand(strsql1, myConnection);
                // OleDb binds parameters by position to the "?" marker, so the name is ignored; a
                // null text is sent as an empty string.
                myCommand.Parameters.AddWithValue("@description", SrcNode ?? string.Empty);
                OleDbDataAdapter myDataAdapter2 = new OleDbDataAdapter(myCommand);
                myDataAdapter2.Fill(srcTable);
                if (srcTable.Rows.Count > 0)
                {
                    // DBNull turns into an empty string, so the first test screens out NULL before
                    // Convert.ToInt32, which would throw on DBNull.
                    if (srcTable.Rows[0][0].ToString() != "" && Convert.ToInt32(srcTable.Rows[0][0]) != 0)
                        IsChild = true;
                    else
                        IsChild = false;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return IsChild;
        }

        /// <summary>
        /// Passes the same sender and arguments on to cntmnuDeleteChildItem_Click.
        /// </summary>
        private void mnuDeleteAlternateSoln_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            { cntmnuDeleteChildItem_Click(sender, e); }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDeleteAlternateSoln_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Deleting an alternate solution is enabled only for a level-1 node that has at least one
        /// child node in the tree. A null ClickedNode leaves the entry as it was.
        /// </summary>
        private void mnuDelete_Popup(object sender, EventArgs e)
        {
            try
            {
                if (ClickedNode != null)
                {
                    if (ClickedNode.Level == 1 && ClickedNode.Nodes.Count > 0)
                        mnuDeleteAlternateSoln.Enabled = true;
                    else
                        mnuDeleteAlternateSoln.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDelete_Popup() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Alternate Solution Comparison
        /// <summary>
        /// Runs the guard chain with 11 and compares the solutions only when nothing is pending.
        /// IsModalFormInvoked is true throughout the call and is cleared after
        /// EnableDisableMenuItems has refreshed the menus.
        /// </summary>
        private void mnuCompareSolutions_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!SavePreferences())
                    return;
                
                IsModalFormInvoked = true;
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    CheckLineItemSaved(11, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus == true)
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
                frmMsgBox.Show("frmSmartSelectMain - mnuCompareSolutions_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        /// <summary>
        /// Toggles the lock on the clicked line item. It does nothing while the project is locked.
        /// It needs SavePreferences to succeed and the clicked node to be at level 1, then runs the
        /// guard chain with 12. Only a saved, unchanged item with a non-zero line ID is locked or
        /// unlocked, depending on its current lock flag.
        /// </summary>
        private void mnuLockUnlock_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    return;
                }
                // SavePreferences is evaluated first, so it runs even when the clicked node is not
                // at level 1.
                if (SavePreferences() && ClickedNode.Level == 1)
                {
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        CheckLineItemSaved(12, false, false, false, -1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        CheckConfigurationChange(12, false, false, false, -1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0 && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged
                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            cntmnuUnlock_Click(sender, e);
                        }
                        else if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                        {
                            cntmnuLock_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuLockUnlock_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets the add and compare entries for alternate solutions. The parent ID is the current
        /// line index ID at level 1; at other levels it comes from the parent node's Tag. Comparing
        /// needs a non-zero parent that IsParentChildValid accepts. Adding needs a level-1 node.
        /// When the parent/child check fails, adding also needs no orifice applied and a product
        /// type other than Equipment, Software and FiberOpticCable, and the same product-type rule
        /// applies when the parent is 0.
        /// </summary>
        private void mnuAlternateSolution_Popup(object sender, EventArgs e)
        {
            try
            {
                int iParent = 0;
                if (ClickedNode.Level == 1)
                {
                    iParent = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                }
                else
                {
                    if (ClickedNode.Parent.Tag != null)
                        iParent = Convert.ToInt32(ClickedNode.Parent.Tag.ToString());
                }

                if (ClickedNode.Level == 1 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.Equipment
                    && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.Software
                    && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.FiberOpticCable)
                    mnuAddAlternateSolution.Enabled = true;
                else
                    mnuAddAlternateSolution.Enabled = false;
                if (iParent == 0)
                    mnuCompareSolutions.Enabled = false;
                else if (!clsObjectClass.objclsSmartSelectMain.IsParentChildValid(ref iParent))
                {
                    mnuCompareSolutions.Enabled = false;
                    if (ClickedNode.Level == 1 && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied
                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.Equipment
                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.Software
                        && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsObjectClass.enumProductType.FiberOpticCable)
                        mnuAddAlternateSolution.Enabled = true;
                    else
                        mnuAddAlternateSolution.Enabled = false;
                }
                else
                {
                    mnuCompareSolutions.Enabled = true;
                    if (ClickedNode.Level == 1)
                        mnuAddAlternateSolution.Enabled = true;
                    else
                        mnuAddAlternateSolution.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAlternateSolution_Popup() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The Unlock entry of the project context menu is enabled exactly when the project is
        /// locked. The entry is looked up by the name "cntxmnuUnlock", so renaming that item would
        /// make the lookup return null and throw into the catch.
        /// </summary>
        private void cntxtProject_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    cntxtProject.Items["cntxmnuUnlock"].Enabled = false;
                }
                else
                {
                    cntxtProject.Items["cntxmnuUnlock"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - cntxtProject_Opening() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

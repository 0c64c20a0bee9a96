/*
 * Decides what happens to unsaved edits on the current line item before a context-menu action
 * runs, then carries that action out; it also locks a line item. CheckConfigurationChange asks
 * whether to save unless the line or project is locked, in which case it takes the "No" path
 * without asking. On "Yes" it calls SaveNode and runs the requested action only if the save
 * succeeds; on "No" it drops the pending changes and resets the shared change flags, then runs the
 * action. Both paths use a switch on the ContextMenuTag value, and most cases first select the
 * project root node before opening another form. LockLineItem marks the line as locked in the
 * shared line-item DataSet and in the global flags, then disables the editing panels that fit the
 * product type and the active form.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using MelvoLin;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using FarPoint.Win.Spread;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        /// <summary>
        /// Called with a ContextMenuTag value cast to int, so a value that matches no case still
        /// runs the save or discard step but performs no action afterwards. The three copy flags
        /// and iSelectedParentLineId are only read by the CopyAlternate case, and with
        /// isCopyAsAlternate set the parent id passed in is replaced by the one the user picks.
        /// </summary>
        public void CheckConfigurationChange(int iContextMenuSelected, bool isCopyWithAlternate = false, bool isCopyAsPrimary = false,
            bool isCopyAsAlternate = false, int iSelectedParentLineId = -1)
        {
            // Any exception from the save, the dispatched actions or the DataSet access is caught
            // at the end and shown as an error box, so the method never throws to its caller.
            try
            {
                // Starts as No, so a locked line or project skips the prompt and goes straight to
                // the discard path below.
                DialogResult res = DialogResult.No;
                // A locked line item or project can't be saved, so its changes are treated as
                // declined and the action still runs.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    res = DialogResult.No;
                }
                else
                {
                    // Asks the user with a Yes/No box; the resChanges text is formatted with the
                    // culture symbol using the shared culture info.
                    res = frmMsgBox.Show(
                       string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                       Resource.resChanges,
                       clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                       frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                }

                // Save path: the requested action only runs when SaveNode reports success.
                if (res == DialogResult.Yes)
                {
                    // Cleared before saving so the "No" path's status rewrite is not run for a
                    // line that is about to be saved.
                    clsGlobalVariables.objclsGlobalVariables.sStatus = false;

                    IsModalFormInvoked = false;
                    // IsLineLoaded is true only while SaveNode runs and is set back to false after
                    // a successful save and again once the whole save path ends.
                    IsLineLoaded = true;
                    // On a successful save, all the change flags are reset and bIsSaveSuccessful
                    // is set before dispatching, so the actions below see a clean, saved line.
                    if (SaveNode() == true)
                    {
                        IsLineLoaded = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        bIsSaveSuccessful = true;

                        // The cases mostly select the root node "tvwitemProject" before opening a
                        // project-level form, so the tree no longer points at the line that was
                        // just saved.
                        switch (iContextMenuSelected)
                        {
                            case (int) ContextMenuTag.Copy:
                                // Copies the clicked node; only on success is the tree rebuilt and
                                // the new selection loaded, otherwise nothing else changes.
                                if (clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, true, false, false, false))
                                {
                                    RefreshTree();
                                    // A throwaway sender and a TreeViewEventArgs for ClickedNode
                                    // run the AfterSelect handler directly, as if the user had
                                    // clicked the node after the tree was refreshed.
                                    object obj = new object();
                                    trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                    SetSelectedNodeForm();
                                    // Reads LineIndexId from the first row of the line index
                                    // table; a missing row or a non-numeric value throws and ends
                                    // in the catch box below.
                                    iCurrentLineidIndex =
                                        Convert.ToInt32(
                                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                }
                                break;
                            case (int) ContextMenuTag.Swap:
                                SwapNodes();
                                break;
                            case (int)ContextMenuTag.CompareAltSoln:
                                CompareAltSolutions();
                                break;
                            case (int)ContextMenuTag.Specsheet:
                                // A fresh spec sheet form is stored in the shared clsObjectClass
                                // slot; the root node is selected only when that form reports it
                                // is loaded, and Specsheet runs in either case.
                                clsObjectClass.objfrmSpecSheet = new frmSpecSheet();
                                if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                Specsheet();
                                break;
                            case (int) ContextMenuTag.Export:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                Export();
                                break;
                            case (int) ContextMenuTag.Find:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                SearchTag();
                                break;
                            case (int) ContextMenuTag.Import:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowImport();
                                break;
                            case (int) ContextMenuTag.AddNewChildCV:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNewCV();
                                break;
                            case (int)ContextMenuTag.AddNewChildDeS:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNewDeSuperHeater();
                                break;
                            case (int)ContextMenuTag.AddNewChildSCV:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNewSCV();
                                break;
                            case (int) ContextMenuTag.FactoryNotes:
                                // The factory notes form is shown modally and disposed as soon as
                                // it closes, so each use gets its own instance.
                                var objfrm = new frmFactoryNotes();
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                objfrm.ShowDialog();
                                objfrm.Dispose();
                                break;
                            case (int) ContextMenuTag.NewProject:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                NewProject();
                                break;
                            case (int) ContextMenuTag.OpenProject:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                OpenProject();
                                break;
                            case (int) ContextMenuTag.SaveAs:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                SaveAs();
                                break;
                            case (int) ContextMenuTag.CancelEditedChanges:
                                // bIsGlobalSave and bNeedsToValidated are cleared so the next
                                // steps do not save or validate again.
                                clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                                // The parent LineId is read from the current selection table; the
                                // text "null" becomes "0" so AddNewChildCV always gets a numeric
                                // string.
                                string strParentLineId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "LineId");
                                clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = (strParentLineId == "null" ? "0" : strParentLineId);
                                AddNewChildCV(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                                // Cleared a second time after AddNewChildCV, so the flag is false
                                // on return whatever that call set.
                                clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                break;
                            case (int) ContextMenuTag.CancelChanges:
                                clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                                SetSelectedNodeForm();
                                // When the project notes view was the active form, the project tab
                                // is focused and shown again after the node form is reset.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.ProjectNotes)
                                {
                                    tabProject.Focus();
                                    tabProject.Show();
                                }

                                clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                                break;
                            case (int) ContextMenuTag.Exit:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                // ExitThread ends the message loop on this thread, which closes
                                // the forms it runs.
                                Application.ExitThread();
                                break;
                            case (int) ContextMenuTag.UserPreferences:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                UserPreference();
                                break;
                            case (int) ContextMenuTag.LockLine:
                                LockLineItem();
                                break;
                            case (int) ContextMenuTag.CopyAlternate:
                                // With isCopyAsAlternate the user first picks a parent in a modal
                                // selection form, whose result comes back through
                                // G_iLineIndexIdForSelectedParent.
                                if (isCopyAsAlternate)
                                {
                                    var frmProgressBar = new frmAltSolnSelection();
                                    frmProgressBar.ShowDialog();
                                    iSelectedParentLineId = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent;
                                    // -1 means no parent was chosen, so the copy is skipped and
                                    // the tree is left as it was.
                                    if (iSelectedParentLineId != -1)
                                    {
                                        if (clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false, 
                                                                isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                        {
                                            RefreshTree();
                                            object obj = new object();
                                            trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                            SetSelectedNodeForm();
                                            iCurrentLineidIndex =
                                                Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    // Without isCopyAsAlternate the iSelectedParentLineId given by
                                    // the caller is passed on unchanged, -1 by default.
                                    if (clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false,
                                                                 isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                    {
                                        RefreshTree();
                                        object obj = new object();
                                        trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                        SetSelectedNodeForm();
                                        iCurrentLineidIndex =
                                            Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                    }
                                }
                                break;
                            case (int) ContextMenuTag.ImportProjectInfo:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowImportPrjInfo();
                                break;
                            case (int) ContextMenuTag.NonConfig:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNonConfigurator();
                                break;
                            case (int)ContextMenuTag.AddNewChildHSRV:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNewHSRV();
                                break;
                            case (int)ContextMenuTag.AddNewChildBallValve:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                AddNewBallValve();
                                break;
                            case (int)ContextMenuTag.ShowMarginAnalysis:
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowMarginAnalysis();
                                break;
                            case (int)ContextMenuTag.FlowCurve:
                                // Same pattern as the spec sheet: a new graph form goes into the
                                // shared slot, and the root is selected only if that form says it
                                // loaded.
                                clsObjectClass.objfrmGraph = new frmGraph();
                                if (clsObjectClass.objfrmGraph.IsGraphFormLoaded)
                                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ShowFlowCurve();
                                break;
                        }
                    }
                    else
                    {
                        // Save failed: no action runs, and the tree selection is put back so the
                        // user stays on the line with the unsaved changes.
                        bIsSaveSuccessful = false;
                        if (iContextMenuSelected == (int)ContextMenuTag.CancelChanges)
                        {
                            // For CancelChanges the node selected before the change is restored,
                            // not the current one.
                            if (!bIsSaveSuccessful)
                                trvProject.SelectedNode = PreviousNode;
                        }
                        else
                        {
                            // The current node is restored only while execute is false, and
                            // execute is then set, so later failed saves skip this step as long as
                            // it stays true.
                            if (!bIsSaveSuccessful && !execute)
                            {
                                trvProject.SelectedNode = tnCurrentNode;
                                execute = true;
                            }
                        }
                    }
                    // Reset whether or not the save succeeded.
                    IsLineLoaded = false;
                }
                else if (res == DialogResult.No)
                {
                    // Discard path. When sStatus is set, the status character at the ProjectNotes
                    // position is forced back to "0" in memory, in the DataSet and in the project
                    // file.
                    if (clsGlobalVariables.objclsGlobalVariables.sStatus)
                    {
                        // Remove then Insert replaces one character in place; if that position
                        // were 2, "1111" would become "111" and then "1101". The string must be
                        // longer than that position, or Remove throws.
                        clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus =
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Remove(
                                (int) ActiveForms.ProjectNotes, 1);
                        clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus =
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Insert(
                                (int) ActiveForms.ProjectNotes, "0");
                        // SetTableName is called first so sSelectionTableName names the selection
                        // table of the current product before its first row is written.
                        clsObjectClass.objclsSmartSelectMain.SetTableName();
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName]
                            .Rows[0]["StatusChars"] =
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                        // The same status string is written to the SELECTION row whose LineIndexId
                        // matches G_iLineIndexId in the project file, so the database agrees with
                        // the DataSet row above.
                        string strQuery = "UPDATE SELECTION SET StatusChars = '" +
                                          clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus +
                                          "' WHERE LineIndexId=" +
                                          clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                        clsObjectClass.objCommon.GetQueryValue(strQuery,
                            clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        // Cleared so the status rewrite runs once per discard.
                        clsGlobalVariables.objclsGlobalVariables.sStatus = false;
                    }
                    // Whether the item had been saved is captured before the flag is forced to
                    // true; the cancel cases below use it to remove a node that was never saved.
                    bool bWasItemSaved = clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved;
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                    }
                    // Discarding clears the configuration, accessories and load-change flags, so
                    // the next check does not ask about these edits again.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                    // Same actions as the save path, but several cases rebuild the tree first,
                    // because the discarded edits may still show in it.
                    switch (iContextMenuSelected)
                    {
                        case (int)ContextMenuTag.Copy:
                            if (clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, true, false, false, false))
                            {
                                RefreshTree();
                                object obj = new object();
                                trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                SetSelectedNodeForm();
                                iCurrentLineidIndex =
                                    Convert.ToInt32(
                                        clsAttributeInfo.dsLineItem.Tables[
                                                clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                            }
                            break;
                        case (int)ContextMenuTag.Swap:
                            SwapNodes();
                            break;
                        case (int)ContextMenuTag.CompareAltSoln:
                            CompareAltSolutions();
                            break;
                        case (int) ContextMenuTag.Specsheet:
                            // The project counter is reset and the tree rebuilt, then the root is
                            // selected and focused and the project info shown before the spec
                            // sheet opens.
                            iProjectIntializedcCnt = 0;
                            RefreshTree();
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            ShowProjectInfo();
                            Specsheet();
                            break;
                        case (int) ContextMenuTag.Export:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            Export();
                            break;
                        case (int) ContextMenuTag.Find:
                            // bIsSaveNoSelected is set before the tree refresh and search;
                            // RefreshTree and the code after it can read it.
                            bIsSaveNoSelected = true;
                            RefreshTree();
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            ShowProjectInfo();
                            SearchTag();
                            break;
                        case (int) ContextMenuTag.Import:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            ShowImport();
                            break;
                        case (int) ContextMenuTag.AddNewChildCV:
                            RefreshTree();
                            AddNewCV();
                            break;
                        case (int)ContextMenuTag.AddNewChildDeS:
                            RefreshTree();
                            AddNewDeSuperHeater();
                            break;
                        case (int)ContextMenuTag.AddNewChildSCV:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            AddNewSCV();
                            break;
                        case (int) ContextMenuTag.FactoryNotes:
                            var objfrm = new frmFactoryNotes();
                            RefreshTree();
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            objfrm.ShowDialog();
                            objfrm.Dispose();
                            break;
                        case (int) ContextMenuTag.NewProject:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            NewProject();
                            break;
                        case (int) ContextMenuTag.OpenProject:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            OpenProject();
                            break;
                        case (int) ContextMenuTag.SaveAs:
                            RefreshTree();
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            SetSelectedNodeForm();
                            SaveAs();
                            break;
                        case (int) ContextMenuTag.CancelEditedChanges:
                            clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                            // A line that was never saved only exists as a tree node, so
                            // cancelling removes tnCurrentNode instead of leaving an empty entry.
                            if (!bWasItemSaved)
                            {
                                trvProject.Nodes.Remove(tnCurrentNode);
                            }
                            // The node form is reloaded only when no new item was added.
                            if (!IsNewItemAdded)
                            {
                                SetSelectedNodeForm();
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            // The clicked node's text is written back as Description in both the
                            // selection row and the line index row, so both tables show the text
                            // the tree shows.
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName]
                                .Rows[0]["Description"] = ClickedNode.Text;
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX]
                                .Rows[0]["Description"] = ClickedNode.Text;
                            // As in the save path, a "null" parent LineId becomes "0" before
                            // AddNewChildCV is called.
                            string strParentLineId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "LineId");
                            clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = (strParentLineId == "null" ? "0" : strParentLineId);
                            AddNewChildCV(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                            // IsConfigurationSaved is set to false because the edits were dropped,
                            // not saved.
                            IsConfigurationSaved = false;
                            break;
                        case (int) ContextMenuTag.CancelChanges:
                            clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                            if (!bWasItemSaved)
                            {
                                trvProject.Nodes.Remove(tnCurrentNode);
                            }
                            // Item notes changes are dropped with the rest, and the node form is
                            // reloaded from the stored data.
                            clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                            SetSelectedNodeForm();
                            break;
                        case (int) ContextMenuTag.Exit:
                            RefreshTree();
                            Application.ExitThread();
                            break;
                        case (int) ContextMenuTag.UserPreferences:
                            RefreshTree();
                            UserPreference();
                            break;
                        case (int) ContextMenuTag.CopyAlternate:
                            // Unlike the save path, the node form is reloaded first, so the copy
                            // starts from the stored data rather than the discarded edits.
                            SetSelectedNodeForm();
                            if (isCopyAsAlternate)
                            {
                                var objProgress = new frmAltSolnSelection();
                                objProgress.ShowDialog();
                                iSelectedParentLineId = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent;
                                if (iSelectedParentLineId != -1)
                                {
                                    if (clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false,
                                                           isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                    {
                                        RefreshTree();
                                        object obj = new object();
                                        trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                        SetSelectedNodeForm();
                                        iCurrentLineidIndex =
                                            Convert.ToInt32(
                                                clsAttributeInfo.dsLineItem.Tables[
                                                        clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                if (clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false,
                                                        isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                {
                                    RefreshTree();
                                    object obj = new object();
                                    trvProject_AfterSelect(obj, new TreeViewEventArgs(ClickedNode));
                                    SetSelectedNodeForm();
                                    iCurrentLineidIndex =
                                        Convert.ToInt32(
                                            clsAttributeInfo.dsLineItem.Tables[
                                                    clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                }
                            }
                            break;
                        case (int) ContextMenuTag.LockLine:
                            // When the pricing form is active, its line id box is set to "-1"
                            // before the form is reloaded and the line locked.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.Pricing)
                            {
                                clsObjectClass.objfrmPricing.txtLineId.Text = "-1";
                            }
                            SetSelectedNodeForm();
                            LockLineItem();
                            break;
                        case (int) ContextMenuTag.ImportProjectInfo:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            ShowImportPrjInfo();
                            break;
                        case (int) ContextMenuTag.NonConfig:
                            AddNonConfigurator();
                            break;
                        case (int)ContextMenuTag.AddNewChildHSRV:
                            RefreshTree();
                            AddNewHSRV();
                            break;
                        case (int)ContextMenuTag.AddNewChildBallValve:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            AddNewBallValve();
                            break;
                        case (int)ContextMenuTag.ShowMarginAnalysis:
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            ShowMarginAnalysis();
                            break;
                        case (int)ContextMenuTag.FlowCurve:
                            clsObjectClass.objfrmGraph = new frmGraph();
                            if (clsObjectClass.objfrmGraph.IsGraphFormLoaded)
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            ShowFlowCurve();
                            break;
                    }
                }
                else if (res == DialogResult.Cancel)
                {
                    // Cancel keeps the edits and puts back the selection that was in place before:
                    // PreviousNode for the two cancel actions, tnCurrentNode for all others.
                    if (iContextMenuSelected == (int) ContextMenuTag.CancelChanges ||
                        iContextMenuSelected == (int) ContextMenuTag.CancelEditedChanges)
                        trvProject.SelectedNode = PreviousNode;
                    else
                        trvProject.SelectedNode = tnCurrentNode;
                }
            }
            catch (Exception ex)
            {
                // The message names this method, so errors from any of the dispatched actions
                // appear under CheckConfigurationChange.
                frmMsgBox.Show(
                    "frmSmartSelectMain - CheckConfigurationChange() :" + ex.Message,
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Locks the current line item (G_iLineIndexId): it saves the lock, sets IsLocked in the
        /// in-memory tables, updates icons, and disables editing controls. After this,
        /// G_bIsLineItemLocked makes CheckConfigurationChange skip its save prompt.
        /// </summary>
        private void LockLineItem()
        {
            try
            {
                // The lock is saved through the main class first; the DataSet flags below only
                // change the in-memory copy the forms read.
                clsObjectClass.objclsSmartSelectMain.LockLineItem(
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                // Pressure reducing and self-contained valves, and ball valves that carry a
                // control valve, keep their selection in sSelection, so IsLocked is set on its
                // first row.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.PressureReducingValves 
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.SelfContainedPressureReducingValves
                    || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.BallValves && 
                    clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["IsLocked"] = true;
                }
                // Ball valves also have a row in the desuperheater selection table, so it is
                // locked even when no control valve is present.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.BallValves)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["IsLocked"] = true;
                }
                // Non-configurator items and high pressure safety valves each lock the first row
                // of their own selection table.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.NonConfigurator)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["IsLocked"] = true;
                }
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HighPressureSafetyValves)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsLocked"] = true;
                }
                // The line index row is locked for every product type; this is the row the tree
                // and the copy code read.
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["IsLocked"] = true;
                clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = true;
                // Lock status, line status icons and all tree node icons are refreshed after the
                // flag is set, so they show the locked state.
                SetLockStatus();
                SetLineItemStatusIcons();
                SetAllTreeNodeIcons();
                // Controls are disabled only when there are no unsaved configuration changes;
                // otherwise only the flags and icons change here.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    // EnableDisableOrifice is called for every product type, before the
                    // type-specific panels.
                    clsObjectClass.objfrmSizingSelection.EnableDisableOrifice();
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.PressureReducingValves 
                        || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.SelfContainedPressureReducingValves)
                    {
                        // For pressure reducing valves the service and selection panels are
                        // disabled only when the item has also been saved; the item info group is
                        // skipped when that form was never created.
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged
                            && clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                        {
                            clsObjectClass.objfrmSizingSelection.pnlService.Enabled = false;
                            clsObjectClass.objfrmSizingSelection.pnlSelection.Enabled = false;
                            if (clsObjectClass.objfrmItemInfo != null)
                                clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = false;
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.BallValves)
                    {
                        // Ball valves disable the desuperheater service and selection panels and
                        // the whole sizing form, not only its panels.
                        clsObjectClass.objfrmDeSuperHeater.pnlDSHService.Enabled = false;
                        clsObjectClass.objfrmDeSuperHeater.pnlDSHSelection.Enabled = false;
                        clsObjectClass.objfrmSizingSelection.Enabled = false;
                    }
                    // High pressure safety valves always lose their service panel and item
                    // description group.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HighPressureSafetyValves)
                    {
                        clsObjectClass.objfrmHSRV.pnlService.Enabled = false;
                        // With multiple valves, locking goes through the form's own methods
                        // instead of disabling the single selection panel.
                        if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                        {
                            clsObjectClass.objfrmHSRV.EnableDisableHSPRVSelection();
                            clsObjectClass.objfrmHSRV.LockUnLockMultivalveSave();
                        }
                        else
                            clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = false;
                        clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = false;
                    }
                    // Only the form that is currently active is disabled, and only one branch of
                    // this chain can apply; the other forms are not touched here.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.Actuator)
                    {
                        clsObjectClass.objfrmActuator.ActDockPanel.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.PIBVActuator)
                    {
                        clsObjectClass.objfrmGarverexActuator.ActGarverexDocpanel.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.Accessories)
                    {
                        clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.LineItemData)
                    {
                        // For the line item data view, both the general info group and the
                        // desuperheater info group are disabled.
                        clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = false;
                        clsObjectClass.objfrmItemInfo.grpDSHGenInfo.Enabled= false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForms.Material)
                    {
                        clsObjectClass.objMaterial.docTabMaterial.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
                         (int)ActiveForms.Orifice)
                    {
                        clsObjectClass.objfrmOrifice.docTabPageOrifice.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
                             (int)ActiveForms.Notes)
                    {
                        // For the notes view, the line item and control valve group boxes are
                        // disabled.
                        clsObjectClass.objfrmItemFactoryNotes.groupBoxLineItem.Enabled = false;
                        clsObjectClass.objfrmItemFactoryNotes.groupBoxWithCV.Enabled = false;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==
                        (int)ActiveForms.Pricing)
                    {
                        clsObjectClass.objfrmPricing.docTabPricing.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while locking, such as a missing table or row, is shown as an error
                // box and not thrown to the caller.
                frmMsgBox.Show(
                    "frmSmartSelectMain - LockLineItem() :" + ex.Message,
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

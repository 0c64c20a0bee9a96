/*
 * Handles the main MDI form's lifecycle events and the context-menu commands of the project tree,
 * trvProject. Closing, adding, copying, saving and deleting all read and reset the same flags on
 * the shared global-variables object, above all G_bIsItemSaved, G_bIsConfigurationChanged,
 * G_bProjectInfoChanged and the two lock flags. Unsaved work is handled first, through a prompt or
 * through CheckLineItemSaved or CheckConfigurationChange. Only then does an action run. Copy
 * handlers then call clsObjectClass.objclsSmartSelectMain.Copy, RefreshTree,
 * trvProject_AfterSelect and SetSelectedNodeForm in that order. After that they read LineIndexId
 * from row 0 of the current line-index table.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using SmartSelect.Classes;
using System.Security.Cryptography;
using C1.Win.C1TrueDBGrid;
using System.Threading;
using System.Linq;
using FarPoint.Win;
using System.ComponentModel;
using System.Web;


using C1.Win.C1Ribbon;
using C1.Win.C1Input;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {

        #region Events
        /// <summary>
        /// Lets other code switch the Orifice menu entry on or off.
        /// </summary>
        public void EnaDisableOrifice(bool isEnabled )
            {
            this.mnuOrifice.Enabled = isEnabled;
            }

        /// <summary>
        /// Decides whether the application may close and cancels the close through e.Cancel when it
        /// may not. Several checks can each apply, but only the first one that does raises a
        /// prompt: an unsaved line item, then a configuration change, then a project-info change.
        /// If none applies, closing goes straight to ApplicationClosingActivities.
        /// </summary>
        private void frmSmartSelectMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //On closing the application if the project is locked don't show save msg box
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked == false || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked == false)
                {
                    // Preferences are saved before any prompt is shown. If SavePreferences returns
                    // false, the close is cancelled at once and no save question is asked.
                    if (SavePreferences())
                    {
                        // IsAppClosing is set while prompts run and reset to false on every path
                        // that cancels the close.
                        IsAppClosing = true;
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                        {
                            // Asks Yes/No/Cancel about the unsaved new line item. The three
                            // results are tested by separate if statements, so exactly one of them
                            // acts.
                            DialogResult dr = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,SmartSelect.LanguageResources.Resource.resNewLItem  + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.MsgFor.SaveQuestion);
                            if (dr == DialogResult.Yes)
                            {
                                // SaveNode's result decides the outcome. On success the item is
                                // marked saved and the close goes ahead. On failure
                                // bIsSaveSuccessful is set to false and the form stays open.
                                if (SaveNode())
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    ApplicationClosingActivities();
                                }
                                else
                                {
                                    bIsSaveSuccessful = false;
                                    IsAppClosing = false;
                                    e.Cancel = true;
                                }
                            }

                            if (dr == DialogResult.No)
                            {
                                // Choosing No discards the work by marking the item saved and the
                                // configuration unchanged, so nothing is asked again during
                                // shutdown.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                ApplicationClosingActivities();
                            }

                            if (dr == DialogResult.Cancel)
                            {
                                // Cancel leaves the item marked unsaved, so closing again asks the
                                // same question.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                                IsAppClosing = false;
                                e.Cancel = true;
                            }
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                        {
                            // Reached only when the line item is saved but its configuration was
                            // edited. The same Yes/No/Cancel handling applies, and Yes saves
                            // through SaveNode.
                            DialogResult dr = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,SmartSelect.LanguageResources.Resource.resChanges + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.MsgFor.SaveQuestion);
                            if (dr == DialogResult.No)
                            {
                                // No clears only the configuration flag before closing.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                ApplicationClosingActivities();
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                if (SaveNode())
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                    ApplicationClosingActivities();
                                }
                                else
                                {
                                    bIsSaveSuccessful = false;
                                    IsAppClosing = false;
                                    e.Cancel = true;
                                }
                            }
                            else if (dr == DialogResult.Cancel)
                            {
                                IsAppClosing = false;
                                e.Cancel = true;
                            }
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged == true)
                        {
                            // Project-info changes are saved through the project-info form rather
                            // than SaveNode, so they need their own validation path.
                            DialogResult dr = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,SmartSelect.LanguageResources.Resource.resChanges + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.MsgFor.SaveQuestion);
                            if (dr == DialogResult.No)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                ApplicationClosingActivities();
                            }
                            else if (dr == DialogResult.Cancel)
                            {
                                // Cancel here keeps the project-info change flagged, like the other
                                // Cancel branches. Closing again will therefore ask about
                                // these changes.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                                IsAppClosing = false;
                                e.Cancel = true;
                            }
                            else if (dr == DialogResult.Yes)
                            {
                                // SaveData runs only when ValidateProjectInfoData passes. If it
                                // does not, the close is cancelled and the project form is brought
                                // forward so the invalid data can be corrected.
                                if (Classes.clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData())
                                {
                                    Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                                    ApplicationClosingActivities();
                                }
                                else
                                {
                                    //20200706 - Fix 1279
                                    if (PreviousNode.Text.ToString() == "Project")
                                    {
                                        trvProject.SelectedNode = PreviousNode;
                                    }
                                    else if (ClickedNode.Text.ToString() == "Project") // in a situation where when add new project is clicked
                                    {
                                        trvProject.SelectedNode = ClickedNode;
                                    }

                                    //20200706 - Fix 1279
                                    Classes.clsObjectClass.objfrmProjectInfo.BringToFront();
                                    IsAppClosing = false;
                                    e.Cancel = true;
                                }   
                            }
                        }
                        else
                        {
                            // Nothing is pending, so closing goes ahead directly.
                            ApplicationClosingActivities();
                        }
                    }
                    else
                    {
                        IsAppClosing = false;
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Both locks are set, so there is nothing to save and the application closes
                    // without prompts.
                    ApplicationClosingActivities();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Repaints the main tab menu and the advisory and line-status ribbon commands when the
        /// form regains focus.
        /// </summary>
        private void frmSmartSelectMain_Activated(object sender, EventArgs e)
        {
            try
            {
                docTabMainMenu.Refresh();
                cmdAdvisories.Refresh();
                cmdLineStatus.Refresh();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Invalidates the whole form on scroll so it is fully repainted.
        /// </summary>
        private void frmSmartSelectMain_Scroll(object sender, ScrollEventArgs e)
        {
            Invalidate();
        }
        /// <summary>
        /// Makes the active MDI child fill the client area again after every resize. When no child
        /// is open, nothing happens.
        /// </summary>
        private void frmSmartSelectMain_Resize(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Dock = DockStyle.Fill;
            }
        }
        #region Project and Library Context Menu Events
        /// <summary>
        /// Handles F1 only. The Help folder under sDBPath is checked on every key press, but only
        /// F1 leads to an action.
        /// </summary>
        private void frmSmartSelectMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // If the Help folder under sDBPath is missing, F1 sends the "help not
                // available" message.
                if (System.IO.Directory.Exists(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Help"))
                {

                    if (e.KeyCode == Keys.F1)
                    {
                        // G_iCurrentActiveForm selects the help topic id passed with
                        // HelpNavigator.TopicId. For example, a value of 2 opens topic "15" and -1
                        // opens topic "32".
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "8");
                        }

                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "15");
                        }

                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "14");
                        }

                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 3)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "28");
                        }

                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm ==5)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "27");
                        }

                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "33");
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10)
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "21");
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == -1)//HomePage
                        {
                            Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, "32");
                        }
                        else
                        {
                            // Any other active-form value opens the compiled help file through
                            // OpenDocument, with no topic id.
                            clsObjectClass.objCommon.OpenDocument(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Help\QUAMEVAN_Select.chm");
                        }
                    }
                }
                else if (e.KeyCode == Keys.F1)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resHelpnotavailable, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),  frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }


                
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Repaints the same ribbon items as on activation, and the lock command as well, when the
        /// form loses focus.
        /// </summary>
        private void frmSmartSelectMain_Deactivate(object sender, EventArgs e)
        {
            docTabMainMenu.Refresh();
            cmdAdvisories.Refresh();
            cmdLineStatus.Refresh();
            cmdLock.Refresh();
        }
        /// <summary>
        /// Adds a new line item under the project, unless the project is locked. Pending
        /// project-info changes are settled first with a Yes/No prompt, which has no Cancel.
        /// </summary>
        private void cntmnuAddLineItemProj_Click(object sender, EventArgs e)
        {
            try
            {
                // This return comes before IsNewItemAdded is set, so a locked project leaves that
                // flag untouched.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    return;
                }

                // IsNewItemAdded stays true only while this handler runs, including inside
                // AddNewCV. It is reset at the end.
                IsNewItemAdded = true;
                // Prompt the save project message box before add line item if any changes are made
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged == false)
                {
                    AddNewCV();
                }
                else
                {
                    DialogResult DrResult = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,SmartSelect.LanguageResources.Resource.resChanges  + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                    if (DrResult == DialogResult.No)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                        AddNewCV();
                    }
                    else if (DrResult == DialogResult.Yes)
                    {
                        // Yes saves the project info only if it validates. Otherwise no item is
                        // added, the "tvwitemProject" node is reselected and the change stays
                        // flagged.
                        if (Classes.clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData())
                        {
                            Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            AddNewCV();
                        }
                        else
                        {
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            ClickedNode = trvProject.SelectedNode;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                        }
                    }
                }

                IsNewItemAdded = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the tag-search dialog for the project. It first sets the clicked node type to 1
        /// and makes sure the project has at least one line item.
        /// </summary>
        private void cntmnuSearchTagProj_Click(object sender, EventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;//Project    

                //Info:"No available line Item to perform some operation on selected project" 
                if (AvailableLineItem() == false) return;

                // Pending changes are confirmed before the modal search dialog opens.
                SaveConfirmation();

                //Open Search Form
                frmSearchTag objSrchTagForm = new frmSearchTag();
                objSrchTagForm.ShowDialog();

                //Fix 1321
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iSetLineId != -1)
                {
                    SetSelectedTreeNode(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iSetLineId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iParentNodeType);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iSetLineId = -1;
                }

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Exports the project's line items. The same line-item check and the project-info
        /// validation run before the export form opens.
        /// </summary>
        private void cntmnuExportProject_Click(object sender, EventArgs e)
        {
            try
            {

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;//Project    

                //Info:"No available line Item to perform some operation on selected project" 
                if (AvailableLineItem() == false) return;

                // USED for Validation
                ValidatingProjectInfo();

                //Simple Design
                frmExport objExportForm = new frmExport();
                // The export grid is filled before ShowDialog, so the dialog opens with data in
                // it.
                objExportForm.fillDataGrid();
                objExportForm.ShowDialog();
                objExportForm.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void cntmnuImportProject_Click(object sender, EventArgs e)
        {
            try
            {
                // IsModalFormInvoked is true only while project info is validated and ShowImport
                // runs.
                IsModalFormInvoked = true;
                ValidatingProjectInfo();

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;//Project             

                ShowImport();

                IsModalFormInvoked = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion


        /// <summary>
        /// Sets which child-item menu entries are enabled each time the menu opens. The lock flag
        /// switches six entries on or off together.
        /// </summary>
        private void cntxtChildItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked) //Lock Project SETS
                {
                    cntxtChildItem.Items["cntmnuSaveChild"].Enabled = false;
                    cntxtChildItem.Items["cntmnuCopy"].Enabled = false;
                    cntxtChildItem.Items["cntmnuCopyAsPrimary"].Enabled = false;
                    cntxtChildItem.Items["cntmnuSetActive"].Enabled = false;
                    cntxtChildItem.Items["cntmnuDeleteChild"].Enabled = false;
                    cntxtChildItem.Items["cntmnuChildCompareSoln"].Enabled = false;
                }
                else
                {
                    cntxtChildItem.Items["cntmnuSaveChild"].Enabled = true;
                    cntxtChildItem.Items["cntmnuCopy"].Enabled = true;
                    cntxtChildItem.Items["cntmnuCopyAsPrimary"].Enabled = true;
                    cntxtChildItem.Items["cntmnuSetActive"].Enabled = true;
                    cntxtChildItem.Items["cntmnuDeleteChild"].Enabled = true;
                    cntxtChildItem.Items["cntmnuChildCompareSoln"].Enabled = true;
                }

                //ConfigStatus(3) = Primary, then nonselectable or the line from library is selected ,then nonselectable
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() == "3" || clsObjectClass.objclsSmartSelectMain.GetItemLockStatus(Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId)) == true)
                {
                    cntxtChildItem.Items["cntmnuSetActive"].Enabled = false;
                }
                else
                {
                    cntxtChildItem.Items["cntmnuSetActive"].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Project and Library Context Menu Events
        /// <summary>
        /// Saves the clicked line on its own. It does nothing if either the project or the line
        /// item is locked.
        /// </summary>
        private void cntmnuSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }

                //Get parent node of the clicked line
                if (clickedNode.ToString() != "")
                {
                    if (clickedNode.Parent != null)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }
                }
                // IsSingleSave is true only for the duration of this SaveNode call.
                IsSingleSave = true;
                SaveNode();
                IsSingleSave = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the clicked line item. Only one of three paths runs: save the unsaved item,
        /// settle a configuration change, or copy a saved item with a nonzero line id.
        /// </summary>
        private void cntmnuCopyItem_Click(object sender, EventArgs e)
        {
            try
            {
                IsCopyingItem = true;
                // If the multivalve pricing data is not saved, the handler returns here. It does
                // so before factory notes are saved and before SET_RANK runs.
                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }
                SaveFactoryNotesForMultivalve();

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    // 6 is passed as the first argument to both checkers. The copy itself then
                    // happens only on a later click, once the item counts as saved.
                    CheckLineItemSaved(6, false, false, false,-1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    CheckConfigurationChange(6, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                {
                    // The four flags of Copy choose the kind of copy. Here only the first is true,
                    // and the tree reloads only when Copy returns true.
                    if (clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, true,false, false, false))
                    {
                        RefreshTree();
                        // AfterSelect is raised by hand for ClickedNode, so the copied node's data
                        // is loaded before SetSelectedNodeForm and before LineIndexId is read from
                        // row 0.
                        trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                        SetSelectedNodeForm();
                        iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                    }
                }
                // SET_RANK runs after every path that reaches it, whether or not anything was
                // copied.
                SET_RANK();
                IsCopyingItem = false;
                Cursor.Current = Cursors.Default;
                trvProject.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the clicked line into the library, passing 20 to the configuration check and only
        /// the second Copy flag as true.
        /// </summary>
        private void cntmnuCopyToLibraryItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                {
                    CheckConfigurationChange(20, false, false, false, -1);
                }

                // Copy runs only if the item counts as saved after the optional check. If the
                // configuration check leaves G_bIsItemSaved false, nothing is copied. The tree is
                // refreshed whatever Copy returns.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                {
                    clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, false, true, false, false); //Copy Item Library
                    RefreshTree();
                    trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                    SetSelectedNodeForm();
                    iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void cntmnuDeleteItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes through DeleteLineItem with the argument 8.
                DeleteLineItem(8);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void cntmnuGeneralInfoItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Library Context Menu Events
        //SQS ENH - Issue 414
        private void cntmnuAddLineItemTemplateLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                // The item starts as unsaved, so the save checks treat it as pending work.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                // The new id only feeds sLineDescription, for example "Template Item12" for id 12.
                int iLineIndexId = clsObjectClass.objclsSmartSelectMain.GetNewTemplateItemId();
                TreeNode tn = new TreeNode();
                string sLineDescription = "Template Item" + iLineIndexId.ToString();
                tn.ImageKey = "cross-icon.png";
                tn.SelectedImageKey = "cross-icon.png";
                tnCurrentNode = tn;
                trvProject.SelectedNode = tnCurrentNode;
                // Both ids are reset to 0. cntmnuCopyItem_Click copies only when G_iLineID is
                // nonzero, and cntmnuSaveTemplate_Click passes both ids by ref to SaveToDataBase.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                tn.ContextMenuStrip = cntxtTemplateItem;
                tn = null;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Opens the export form for the library once AvailableLineItem confirms that line items
        /// exist. fillDataGrid is not called on this path.
        /// </summary>
        private void cntmnuExportLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                if (AvailableLineItem() == false) return;
                frmExport formExport = new frmExport();
                formExport.ShowDialog();
                formExport.BringToFront();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void cntmnuImportLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly after it returns.
                frmImport objExportForm = new frmImport();
                objExportForm.ShowDialog();
                objExportForm.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves the clicked template directly through SaveToDataBase rather than SaveNode. It has
        /// no lock check and no prompt.
        /// </summary>
        private void cntmnuSaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                //Get parent node of the clicked line
                if (clickedNode.ToString() != "")
                {
                    if (clickedNode.Parent != null)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }
                }

                // G_iLineID and G_iLineIndexId are passed by ref, so the save can write the stored
                // ids back into the globals.
                MelvoLin.clsAttributeInfo.objAttributeInfo.SaveToDataBase(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID, ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;

                //Set Template Name
                ClickedNode.Text = HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "string", "Description"));
                RefreshTree();

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the clicked template, passing 21 to the configuration check and only the fourth
        /// Copy flag as true. The copy source is clickedNode, while AfterSelect receives
        /// ClickedNode.
        /// </summary>
        private void cntmnuCopyTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                {
                    CheckConfigurationChange(21, false, false, false, -1);

                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                {
                    clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, clickedNode, false, false, false, true); //Copy Item Template
                    RefreshTree();
                    trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                    SetSelectedNodeForm();
                    iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies a library line into the project, passing 22 to the configuration check and only
        /// the third Copy flag as true. As in the other copy handlers, nothing is copied unless the
        /// item counts as saved.
        /// </summary>
        private void cntmnuCopyToProjectTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true)
                {
                    CheckConfigurationChange(22, false, false, false, -1);
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                {
                    clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, false, false, true, false); //Copy Line From Library
                    RefreshTree();
                    trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                    SetSelectedNodeForm();
                    iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Deletes the clicked template, using sParenNode, which is set the same way as in the save
        /// handlers.
        /// </summary>
        private void cntmnuDeleteTemplate_Click(object sender, EventArgs e)
        {
            try
            {

                //Get parent node of the clicked line
                if (clickedNode != null)
                {
                    if (clickedNode.Parent != null)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }
                }

                // sParenNode is passed by ref, so DeleteLineItem can change the shared value.
                MelvoLin.clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode, false);

                // Open MDI children are matched by Name. If the sizing-selection or accessories
                // form is open, it is re-initialised before the tree is reloaded.
                foreach (Form frm in this.MdiChildren)
                {
                    if (frm.Name == "frmSizingSelection")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.InitializeForm();
                    }
                    if (frm.Name == "frmAccessories")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmAccessories.InitializeForm();
                    }
                }
                RefreshTree();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

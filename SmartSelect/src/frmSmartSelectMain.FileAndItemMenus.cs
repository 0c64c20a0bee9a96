/*
 * Handles the main window's project and line-item menu commands: deleting, copying, creating
 * projects and items, exporting, pricing, quick sizing, help, notes and user defaults, plus a
 * check for blank custom pipe fields. Several handlers follow the same guard chain on shared state
 * in clsGlobalVariables.objclsGlobalVariables. They stop if preferences fail to save or multivalve
 * pricing data is unsaved, and save multivalve factory notes. If the item, configuration or
 * project info has pending changes, they hand off to CheckLineItemSaved, CheckConfigurationChange
 * or CheckProjectInfoChange with a per-command number; otherwise they run the command. When the
 * project or line item is locked, some commands run directly and others just return. Each menu
 * handler catches any exception and shows it in a message box tagged with the form and method
 * name.
 */
using C1.Win.C1Command;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using MelvoLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;



namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region[Function]

        #region ProptectedFun
        /// <summary>
        /// Returns true when a pipe size or schedule is set to a particular stored code but the
        /// matching custom value is blank, after telling the user which fields are affected. The
        /// checks depend on G_iProductType: 101 reads the SELECTION and SERVICECONDITION tables,
        /// and 102 reads text boxes on objfrmDeSuperHeater plus the DSHSELECTION table. Any other
        /// product type returns false with no message. Only row 0 of each table is read, so an
        /// empty table throws IndexOutOfRangeException and a missing table throws
        /// NullReferenceException; neither is caught here.
        /// </summary>
        private bool IsPipeOtherIsBlank()
        {
            bool bIsBlank = false;
            // Collects the names of the blank fields, each followed by a comma.
            string sEmptyPipe = "";

            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
            {
                if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CustomPipeInSize"].ToString() == "" && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["PipeInSize"].ToString() == "115")
                {
                    sEmptyPipe = sEmptyPipe + "Pipe Inlet Size" + ",";
                }
                if (clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["CustomPipeOutSize"].ToString() == "" && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["PipeOutSize"].ToString() == "115")
                {
                    sEmptyPipe = sEmptyPipe + "Pipe Outlet Size" + ",";
                }
                if (clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Rows[0]["CustomPipeInSch"].ToString() == "" && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["PipeInSch"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "Pipe Inlet Sch" + ",";
                }
                if (clsAttributeInfo.dsLineItem.Tables["SERVICECONDITION"].Rows[0]["CustomPipeOutSch"].ToString() == string.Empty && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["PipeOutSch"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "Pipe Outlet Sch" + ",";
                }

            }
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                // For this product type the custom values come straight from the form's text
                // boxes, not from the data set, so the form must already exist.
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHOtherPipeInSize.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SteamInSize"].ToString() == "115")
                {
                    sEmptyPipe = sEmptyPipe + "Steam Inlet Pipe Size" + ",";
                }
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHOtherPipeOutSize.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SteamOutSize"].ToString() == "115")
                {
                    sEmptyPipe = sEmptyPipe + "Steam Outlet Pipe Size" + ",";
                }
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHOtherPipeInSch.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SteamInSch"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "Steam Inlet Pipe Sch" + ",";
                }
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHOtherPipeOutSch.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SteamOutSch"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "Steam Outlet Pipe Sch" + ",";
                }
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHSWOtherPipeInSize.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SWInSize"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "SW Inlet Pipe Size" + ",";
                }
                if (clsObjectClass.objfrmDeSuperHeater.txtDSHSWOtherPipeInSch.Text == "" && clsAttributeInfo.dsLineItem.Tables["DSHSELECTION"].Rows[0]["SWInSch"].ToString() == "30")
                {
                    sEmptyPipe = sEmptyPipe + "SW Inlet Pipe Sch" + ",";
                }
            }

            // The trailing comma is cut at its last occurrence. For example, "Pipe Inlet Size,Pipe
            // Outlet Size," becomes "Pipe Inlet Size,Pipe Outlet Size", and the message reads
            // "Pipe Inlet Size,Pipe Outlet Size should not be blank."
            if (sEmptyPipe != "")
            {
                sEmptyPipe = sEmptyPipe.Remove(sEmptyPipe.LastIndexOf(","));
                frmMsgBox.Show(sEmptyPipe + " should not be blank.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                bIsBlank = true;
            }

            // When something was blank and another page is active, active-form number 1 is set and
            // the sizing/selection form is brought forward so the user lands where the fields can
            // be filled in.
            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1 && sEmptyPipe != "")
            {
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                clsObjectClass.objfrmSizingSelection.BringToFront();
            }
            return bIsBlank;
        }

        private void mnuDeleteItem_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The whole delete flow runs in DeleteLineItem; 8 is the command number this menu
                // passes to it.
                DeleteLineItem(8);
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDeleteItem_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuDeleteTemplate_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // A child node supplies its parent's text as sParenNode and its Tag, converted to
                // a 16-bit integer, as the template ID. A root node supplies its own text and
                // leaves G_iTemplateID unchanged. A non-numeric or out-of-range Tag makes
                // Convert.ToInt16 throw, and the catch below reports it. If clickedNode is null,
                // the delete goes ahead with whatever sParenNode already holds.
                if (clickedNode != null)
                {
                    if (clickedNode.Parent != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_iTemplateID = Convert.ToInt16(clickedNode.Tag.ToString());
                    }
                    else
                    {
                        clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }
                }

                // The tree and the active forms are rebuilt afterwards so nothing still shows the
                // deleted entry.
                clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref clsGlobalVariables.objclsGlobalVariables.sParenNode, false);
                RefreshTree();
                InitializeActiveForms();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDeleteTemplate_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuCopyItems_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Copying is refused outright on a locked project or line item; nothing is shown
                // to the user.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }
                if (SavePreferences() == false)
                {
                    return;
                }
                // IsCopyingItem is raised for the duration of the copy and lowered at the end of
                // the try block.
                IsCopyingItem = true;

                // Level 1 nodes are copied here; level 2 nodes go through the copy-as-alternate
                // handler.
                if (ClickedNode.Level == 1)
                {
                    if (IsPricingDataSaved_Multivalve() == false)
                    {
                        return;
                    }
                    SaveFactoryNotesForMultivalve();

                    // A pending save or configuration change is routed to the check methods with
                    // command number 6. The copy itself runs only when the item has a line ID, is
                    // saved and has no configuration change.
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        CheckLineItemSaved(6, false, false, false, -1);
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        CheckConfigurationChange(6, false, false, false, -1);
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0 &&
                              !clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged &&
                              clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        // Copy's first boolean is true here and its second false, the reverse of
                        // the library copy below. Only a successful copy refreshes the tree,
                        // replays AfterSelect for the clicked node and re-reads LineIndexId from
                        // row 0 of the table named by sLINEINDEX.
                        if (clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, true, false, false, false))
                        {
                            RefreshTree();
                            trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                            SetSelectedNodeForm();
                            iCurrentLineidIndex = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                        }
                    }
                }
                else if (ClickedNode.Level == 2)
                {
                    //Copy Recent selected Configuration
                    // In case of mutivalve its the same function for Multivalve as well as recents, Line item.

                    cntmnuCopyAsAlternate_Click(sender, e);

                }
                IsCopyingItem = false;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopyItems_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuCopyItemToLibrary_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The first root node must have child nodes. Otherwise a localized message
                // formatted with the current culture says there is nothing to copy.
                if (trvProject.Nodes[0].Nodes.Count > 0)
                {
                    // An unsaved item is silently skipped: no copy and no message.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        clsObjectClass.objclsSmartSelectMain.Copy(ref trvProject, ClickedNode, false, true, false, false);
                        RefreshTree();
                        trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                        SetSelectedNodeForm();
                        iCurrentLineidIndex = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                    }
                }
                else
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNoLineItmCopy, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCopyItemToLibrary_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void mnuNewProject_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // On a locked project or item, NewProject runs at once, without the save prompts
                // below.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    NewProject();
                    return;
                }
                // IsModalFormInvoked is set while the save checks may open prompts and is cleared
                // after the flow completes.
                IsModalFormInvoked = true;

                if (SavePreferences() == false)
                {
                    IsModalFormInvoked = false;
                    return;
                }
                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                SaveFactoryNotesForMultivalve();

                // Command number 17 identifies this action to the check methods. sStatus also
                // counts as a configuration change here, as it does for adding an item and
                // exporting.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    CheckLineItemSaved(17, false, false, false, -1);
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    CheckConfigurationChange(17, false, false, false, -1);
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    // Away from the project info page the check only clears the flag and returns
                    // false: the new project then goes on (a failed validation keeps the flag).
                    if (!CheckProjectInfoChange(17) && !clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                        NewProject();
                }
                else
                {
                    NewProject();
                }
                IsModalFormInvoked = false;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuNewProject_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuExportTemplates_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // AvailableLineItem gates the export; when it returns false nothing is shown from
                // here.
                if (!AvailableLineItem())
                {
                    return;
                }

                // The export dialog is modal and disposed right after it closes; the tree is
                // refreshed afterwards.
                frmExport frmExp = new frmExport();
                frmExp.ShowDialog();
                frmExp.Dispose();
                RefreshTree();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuExportTemplates_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuFactoryNotes_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // blnIsPricingDataSaved starts true and is overwritten by a second
                // IsPricingDataSaved_Multivalve call.
                bool blnIsPricingDataSaved = true;
                if (SavePreferences() == false)
                {
                    return;
                }
                // The notes form is created before the checks, but it is shown and disposed only
                // on the path with no pending item save or configuration change.
                frmFactoryNotes objFactoryNotes = new frmFactoryNotes();

                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                blnIsPricingDataSaved = IsPricingDataSaved_Multivalve();

                if (blnIsPricingDataSaved == false)
                {
                    return;
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    // Command number 16 is passed to the save checks for this action.
                    CheckLineItemSaved(16, false, false, false, -1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    CheckConfigurationChange(16, false, false, false, -1);
                }

                else
                {
                    objFactoryNotes.ShowDialog();
                    objFactoryNotes.Dispose();
                }

                // Menu states are refreshed whatever branch ran, since a save prompt may have
                // changed what is saved.
                EnableDisableMenuItems();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuFactoryNotes_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuUserDefaults_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // With a lock, user preferences open directly and the menus are refreshed,
                // skipping every save check.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    UserPreference();
                    EnableDisableMenuItems();
                    return;
                }
                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                SaveFactoryNotesForMultivalve();

                // Command number 27 is passed through the same check chain as the other commands;
                // UserPreference runs only when nothing is pending.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    CheckLineItemSaved(27, false, false, false, -1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                {
                    CheckConfigurationChange(27, false, false, false, -1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(27);
                }
                else
                {
                    UserPreference();
                }
                EnableDisableMenuItems();
                // Application.DoEvents processes the messages queued by the dialog and menu
                // updates before the handler returns.
                Application.DoEvents();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuUserDefaults_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuAddNewCV_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The orifice flag and the four table numbers are reset before the lock check, so
                // they change even when the project is locked and the item is not added.
                clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;

                clsGlobalVariables.objclsGlobalVariables.G_iSelectionTableNo = 0;
                clsGlobalVariables.objclsGlobalVariables.G_iServiceConditionTableNo = 2;
                clsGlobalVariables.objclsGlobalVariables.G_iAccessoriesTableNo = 3;
                clsGlobalVariables.objclsGlobalVariables.G_iActuatorTableNo = 4;

                // Only a project lock blocks adding an item; a locked line item does not stop it
                // here.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    return;
                }

                if (SavePreferences() == false)
                {
                    return;
                }

                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                SaveFactoryNotesForMultivalve();

                // IsNewItemAdded stays true while the save checks and AddNewCV run, using command
                // number 0, and is cleared at the end of the try block.
                IsNewItemAdded = true;

                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    CheckLineItemSaved(0, false, false, false, -1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
                {


                    CheckConfigurationChange(0, false, false, false, -1);
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(0);
                }
                else
                {
                    AddNewCV();
                }

                // When active-form number 1 is showing, focus goes to its first combo box so the
                // user can start entering the new item.
                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {
                    clsObjectClass.objfrmSizingSelection.ComboBox1.Focus();
                }
                IsNewItemAdded = false;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAddNewCV_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuAboutSmartSelect_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Even the About box goes through the preference and multivalve pricing checks and
                // saves factory notes before it opens.
                if (SavePreferences() == false)
                {
                    return;
                }
                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }
                SaveFactoryNotesForMultivalve();

                frmAboutUs objfrmAboutUs = new frmAboutUs();
                objfrmAboutUs.ShowDialog();
                objfrmAboutUs.Dispose();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAboutSmartSelect_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void mnuItemFactoryNotes_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (SavePreferences() == false)
                {
                    return;
                }
                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                // Nothing happens if active-form number 10 is already current. The number is set
                // before ShowItemFactoryNotes and again after it, so it is 10 whatever that call
                // leaves behind.
                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 10)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 10;
                    ShowItemFactoryNotes();
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 10;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuItemFactoryNotes_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void mnuHelpContents_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The help file is expected in a Help folder under sDBPath. If the folder is
                // missing, a localized "not available" message is shown. A missing file inside an
                // existing folder is left to OpenDocument.
                if (Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Help"))
                {
                    clsObjectClass.objCommon.OpenDocument(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Help" + "\\QUAMEVAN_Select.chm");
                }
                else
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuHelpContents_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuProjectInfoSave_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Moving focus to the project info tab and then to the main tab raises the Leave
                // and validation events of the control that had focus before the checks below read
                // the data.
                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                {
                    if (clsObjectClass.objfrmProjectInfo != null)
                    {
                        clsObjectClass.objfrmProjectInfo.docTabProjectInfo.Focus();
                    }
                }
                docTabMainMenu.Focus();
                // Locked projects or items return after the focus moves, so nothing is validated
                // or saved.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }
                // The project info form is created on demand, so the save can run even if that
                // page was never opened.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }

                // For a final proposal, the mandatory-field validation runs first, before the
                // general validation that decides whether to save.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal)
                {
                    clsObjectClass.objfrmProjectInfo.ValidateManditoryFields();
                }
                // A successful validation saves and clears the project-info-changed flag. A failed
                // one keeps the flag set and brings the project info form back.
                if (clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData() == true)
                {
                    clsObjectClass.objfrmProjectInfo.SaveData();
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                }
                else
                {
                    // To show the errors, the node whose text is "Project" is reselected.
                    // PreviousNode is tried first and ClickedNode second. If neither has that
                    // text, the selection is unchanged.
                    if (PreviousNode != null)
                    {
                        if (PreviousNode.Text.ToString() == "Project")
                        {
                            trvProject.SelectedNode = PreviousNode;
                        }
                        else if (ClickedNode.Text.ToString() == "Project")
                        {
                            trvProject.SelectedNode = ClickedNode;
                        }
                    }
                    else if (ClickedNode.Text.ToString() == "Project")
                    {
                        trvProject.SelectedNode = ClickedNode;
                    }

                    clsObjectClass.objfrmProjectInfo.MdiParent = this;
                    clsObjectClass.objfrmProjectInfo.BringToFront();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuProjectInfoSave_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuQuickSize_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (SavePreferences() == false)
                {
                    return;
                }
                // Clearing the selection before choosing the root node makes the tree raise
                // AfterSelect even if the root was already selected.
                trvProject.SelectedNode = null;
                trvProject.SelectedNode = trvProject.Nodes[0];
                trvProject.Focus();
                ShowProjectInfo();

                // IsCVQuickSize marks the sizing form as running in quick-size mode. A Cancel
                // result clears it; any other result leaves it set.
                clsGlobalVariables.objclsGlobalVariables.IsCVQuickSize = true;
                this.Cursor = Cursors.WaitCursor;
                // ClickedNode points at objForQSNode while the dialog runs and is reset to the
                // tree's selected node afterwards.
                ClickedNode = objForQSNode;
                // ShowDialog needs a hidden top-level form that never was an MDI child (Mono's MDI
                // manager stays hooked to a detached child): the sizing form is made anew.
                clsObjectClass.objfrmSizingSelection.Dispose();
                clsObjectClass.objfrmSizingSelection = null;
                clsObjectClass.frmSizingSelection_Instance();
                // The fresh form is restyled as a fixed, centred dialog without minimize or
                // maximize buttons and without docking, so it can be shown modally at a fixed
                // size.
                clsObjectClass.objfrmSizingSelection.FormBorderStyle = FormBorderStyle.FixedSingle;
                clsObjectClass.objfrmSizingSelection.ControlBox = true;
                clsObjectClass.objfrmSizingSelection.MinimizeBox = false;
                clsObjectClass.objfrmSizingSelection.MaximizeBox = false;
                clsObjectClass.objfrmSizingSelection.Dock = DockStyle.None;
                clsObjectClass.objfrmSizingSelection.HorizontalScroll.Visible = false;
                clsObjectClass.objfrmSizingSelection.StartPosition = FormStartPosition.CenterScreen;
                //Reset to new item
                clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                // As for a new item: the page starts empty and fills the pipe O.D. and wall.
                clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                clsObjectClass.objfrmSizingSelection.InitializeForm();
                // Width and height are set after InitializeForm, and docking is cleared again, so
                // the fixed dialog size is what takes effect.
                clsObjectClass.objfrmSizingSelection.Width = 670;
                clsObjectClass.objfrmSizingSelection.Height = 665;
                clsObjectClass.objfrmSizingSelection.Dock = DockStyle.None;
                if (clsObjectClass.objfrmSizingSelection.ShowDialog() == DialogResult.Cancel)
                {
                    clsGlobalVariables.objclsGlobalVariables.IsCVQuickSize = false;
                }
                ClickedNode = trvProject.SelectedNode;
                this.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuQuickSize_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuPricing_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Pricing needs the actuator populated by a calculation first; otherwise the user
                // is told to calculate and the handler returns.
                if (!clsObjectClass.objfrmSmartSelectMain.IsActPopulates)
                {
                    frmMsgBox.Show(string.Format("Please click on Calculate/Re-Cal to validate Actuator"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    // For product type 102, character 9 of G_sLineItemFormStatus is parsed as an
                    // integer. The value 3 blocks pricing and sends the user back to the
                    // configuration tab. A non-digit character makes int.Parse throw, and the
                    // catch reports it.
                    var iynSelctionFormStatus = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[9];
                    if (int.Parse(iynSelctionFormStatus.ToString()) == 3)
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please validate the Sizing/Selection before proceeding", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        tabConfiguration.Focus();
                        tabConfiguration.Show();
                        return;
                    }
                }
                bIsPricingLoading = true;
                // For type 107, a click while active-form number 11 is already showing does
                // nothing.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
                    {
                        return;
                    }
                }

                // Pricing opens only after both the selection and the actuator have loaded at
                // least once; non-configured items (106) and relief valves (107) have no actuator.
                if (bIsSelectionLoaded == false) //if loaded atleast once go for pricing
                {
                    return;
                }

                if (bIsActuatorLoaded == false && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106 && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    //loaded atleast once go for pricing
                    return;
                }
                if (!SavePreferences())
                {
                    return;
                }

                SaveFactoryNotesForMultivalve();

                // The main window is disabled while the pricing form loads and re-enabled at the
                // end, except for product type 109. If the pricing database is not loaded, the
                // handler returns after its message.
                EnableDisableMain(false);
                if (clsGlobalVariables.G_bIsPricingLoaded == false)
                {
                    frmMsgBox.Show("Please update the pricing database by enabling your internet and Restart the application.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }

                // If the pricing form is not the active form, the item is validated (except types
                // 106 and 107) and the form is built by ShowPricingForm. Otherwise the existing
                // pricing form is reattached as an MDI child, filling the client area without
                // maximize or control box, and shown again.
                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 11)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106 && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                    {
                        if (ValidateBeforePrice() == false)
                        {
                            return;
                        }
                    }
                    // A changed selection on a multivalve line item of type 107 is saved before
                    // pricing; after a successful save the saved and changed flags are reset so no
                    // save prompt appears afterwards.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsObjectClass.objfrmHSRV.isSelectionChanged && !clsGlobalVariables.isFromMultivalve && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && clsObjectClass.objCommon.IsMultivalveLineItem())
                    {
                        // The save writes back through ref to G_iLineID and G_iLineIndexId, so a
                        // newly saved item gets its IDs before the pricing form opens.
                        bSave = SaveToDataBaseHSPRVSelection(ref clsGlobalVariables.objclsGlobalVariables.G_iLineID, ref clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, clsGlobalVariables.objclsGlobalVariables.sParenNode);
                        if (bSave)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            clsObjectClass.objfrmHSRV.isSelectionChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        }
                    }

                    // The active form number is set to 11 before and after ShowPricingForm, so it
                    // stays 11 whatever the call changes.
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 11;
                    ShowPricingForm();
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 11;
                }
                else
                {
                    clsObjectClass.objfrmPricing.MdiParent = this;
                    clsObjectClass.objfrmPricing.BringToFront();
                    clsObjectClass.objfrmPricing.Activate();
                    clsObjectClass.objfrmPricing.Dock = DockStyle.Fill;
                    clsObjectClass.objfrmPricing.MaximizeBox = false;
                    clsObjectClass.objfrmPricing.ControlBox = false;
                    clsObjectClass.objfrmPricing.AutoSize = true;

                    clsObjectClass.objfrmPricing.Show();
                }
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    EnableDisableMain(true);
                }

                bIsPricingLoading = false;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuPricing_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void mnuExportProject_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // With a lock, export runs at once and the menus are refreshed, skipping every
                // save check.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    Export();
                    EnableDisableMenuItems();
                    return;
                }
                if (SavePreferences() == false)
                {
                    return;
                }

                // Here the factory notes are saved before the multivalve pricing check, the
                // reverse of the order in the other handlers.
                SaveFactoryNotesForMultivalve();

                if (IsPricingDataSaved_Multivalve() == false)
                {
                    return;
                }

                // Command number 1 is passed to the save checks; Export runs only when nothing is
                // pending.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    CheckLineItemSaved(1, false, false, false, -1);
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    CheckConfigurationChange(1, false, false, false, -1);
                }

                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(1);
                }
                else
                {
                    Export();
                }

                EnableDisableMenuItems();
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuExportProject_Click() :" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #endregion
    }
}

/*
 * Handles the project tree view's select, enter, expand and collapse events, plus the Save Items
 * menu command, on the main ribbon form. Selecting a node first runs SavePreferences. It then
 * records the previous and newly clicked nodes, classifies the node into a clicked-node type and
 * highlights it. After that it checks that the line item's file exists, then refreshes status
 * icons, lock state and the pricing currency conversion text from the shared line item dataset.
 * The global variables object and the form instances held by clsObjectClass carry state between
 * these handlers and the other forms. Saving runs its validations in order, derives the line item
 * status from the status character string, and calls SaveNode or SaveChildNode depending on the
 * node's tree level. It then writes the line index id back into the active form. Every handler
 * catches exceptions and reports the message through frmMsgBox.
 */
using System;
using System.Collections.Generic;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;
using SmartSelect.Properties;



namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {

        #region "Events"

        //treeview click event


        private void trvProject_AfterSelect(System.Object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The finally block below restores the cursor and the loading panel even when the
            // method leaves early through one of its return statements.
            try
            {
                // The flag stays set while the selection is processed. The finally block clears it
                // only when the selection did not come from find-in-tree.
                bIsFromAfterSelect = true;
                // Short path for product type 109 right after a save or cancel on navigation. It
                // enables the main menus, disables the item menus except pricing, and moves
                // ClickedNode to the new node. It then shows the matching tab, clears the
                // navigation flag and returns, skipping the full load and the flag resets further
                // down.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaveCancelOnNavigation)
                {
                    EnableDisableMain(true);
                    mnuAccessories.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuActuator.Enabled = false;
                    mnuOrifice.Enabled = false;
                    mnuItemInformation.Enabled = false;
                    mnuItemFactoryNotes.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuPricing.Enabled = true;
                    mnuDSHDrawing.Enabled = false;
                    mnuCvCurve.Enabled = false;
                    mnuLockUnlock.Enabled = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                    // The "Project" node loses its highlight (black text on the tree's own
                    // background) before ClickedNode moves on, because the full path's
                    // ClearBackColor is not reached here.
                    if(ClickedNode.Text == "Project")
                    {
                        ClickedNode.ForeColor = Color.Black;
                        ClickedNode.BackColor = trvProject.BackColor;
                    }
                    ClickedNode = e.Node;
                    // trvProject_Enter reads only trvProject.SelectedNode, so passing this event's
                    // arguments as plain EventArgs is enough.
                    trvProject_Enter(sender, e);
                    // Clearing the flag makes the next selection take the full path below.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaveCancelOnNavigation = false;
                    return;
                }
                if (e.Node != null)
                {
                    // bCheckPref works as a one-shot guard. If SavePreferences fails, the else
                    // branch sets it false and reselects ClickedNode in code, which raises
                    // AfterSelect again. That nested call finds the guard false, only sets it back
                    // to true, and so does not reload the old node.
                    if (bCheckPref)
                    {
                        // The hiding panel is sized to cover the whole tree, so the tree cannot be
                        // clicked while the node loads. The finally block hides it again.
                        pnlHideTree.Width = trvProject.Width;
                        pnlHideTree.Height = trvProject.Height;
                        pnlHideTree.Visible = true;
                        pnlHideTree.Enabled = true;
                        lblLoading.Visible = true;
                        if (SavePreferences())
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                            // PreviousNode is used further down to spot a reselection of the same
                            // node and to step back when the line item file is missing.
                            if (ClickedNode != null)
                            {
                                PreviousNode = ClickedNode;
                            }
                            
                            ClickedNode = e.Node;

                            // A node showing the icoValid.ico image starts with a line item status
                            // of 1.
                            if (ClickedNode.ImageKey == "icoValid.ico")
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 1;
                            }

                            // The shared instance is created on first use because its
                            // bIsFromUpgrade flag is read right below.
                            if (clsObjectClass.objclsSmartSelectMain == null)
                            {
                                clsObjectClass.clsSmartSelectMain_Instance();
                            }

                            // Outside an upgrade and outside product type 109, clicking the node
                            // that is already current stops here. For example, a previous and a
                            // new node with the same Index and Name return at once, and finally
                            // still hides the panel. The else branch resets bIsFromUpgrade, so an
                            // upgrade bypasses this check for one selection only.
                            if (!clsObjectClass.objclsSmartSelectMain.bIsFromUpgrade && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                            {
                                if(PreviousNode != null && clickedNode != null)
                                {
                                    if (PreviousNode.Index == clickedNode.Index && PreviousNode.Name == clickedNode.Name)
                                    {
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                clsObjectClass.objclsSmartSelectMain.bIsFromUpgrade = false;
                            }

                            // Processes pending window messages so the loading panel and label are
                            // drawn before the slower work starts.
                            Application.DoEvents();

                            EnableDisableMenuItems();
                            mnuEngDetails.Enabled = false;
                            sLineItemDescription = clickedNode.Text;

                            Cursor = Cursors.WaitCursor;
                            // Clicked-node type codes: 1 for the node named tvwitemProject and 2
                            // for tvwitemLibrary, both with the menu buttons disabled. For other
                            // nodes, 3 applies under the project and 4 under the library.
                            if (ClickedNode.Name.Equals("tvwitemProject"))
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;
                                EnableDisableMenuButtons(false);
                                // Selecting the project root also switches the main document tabs
                                // to the first tab.
                                this.docTabMainMenu.SelectedIndex = 0;
                            }
                            else if (ClickedNode.Name.Equals("tvwitemLibrary"))
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 2;
                                EnableDisableMenuButtons(false);
                            }
                            else
                            {
                                    EnableDisableMenuButtons(true);
                                    tabConfiguration.Show();
                                // The parent's name is tested before the grandparent's. A node
                                // whose parent and grandparent match neither root name leaves
                                // G_iClickedNodeType unchanged.
                                if (ClickedNode.Parent != null)
                                {
                                    if (ClickedNode.Parent.Name.Equals("tvwitemProject"))
                                        {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 3;
                                    }
                                        else if (ClickedNode.Parent.Name.Equals("tvwitemLibrary"))
                                        {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 4;
                                    }
                                        else if (ClickedNode.Parent.Parent.Name.Equals("tvwitemProject"))
                                        {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 3;
                                    }
                                        else if (ClickedNode.Parent.Parent.Name.Equals("tvwitemLibrary"))
                                        {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 4;
                                    }
                                }
                                
                            }

                            if (ClickedNode != null)
                            {
                                // Only the current node keeps the white-on-SteelBlue highlight.
                                // The same colours are reapplied if the selection steps back to
                                // PreviousNode below.
                                ClearBackColor();
                                ClickedNode.ForeColor = Color.White;
                                ClickedNode.BackColor = Color.SteelBlue;
                            }

                            // SaveConfirmation runs after the new node is highlighted and before
                            // the file existence check.
                            SaveConfirmation();

                            // The file check is skipped for the "Project" node and when
                            // G_NewSCVLineItem is set.
                            if (ClickedNode.Text != "Project" && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NewSCVLineItem)
                            {
                                // The checked path joins sProjectFilePath, the Description of the
                                // first LineIndex row and G_sBuildVersion. For example, "P" +
                                // "Line1" + "V" checks "PLine1V". The prompt appears only for
                                // product type 109, and only while IsFileNotFound is false.
                                if (!System.IO.File.Exists(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion) && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFileNotFound == false)
                                {
                                    DialogResult res = frmMsgBox.Show("File not found ! Do you want to delete? ", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Info);
                                    if (res == DialogResult.Yes)
                                    {
                                        // IsFileNotFound stays true while DeleteLineItem(8) and
                                        // ShowProjectInfo run, so any AfterSelect raised meanwhile
                                        // skips this prompt. It is cleared afterwards.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFileNotFound = true;
                                        DeleteLineItem(8);
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 8;
                                        ShowProjectInfo();
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFileNotFound = false;
                                    }
                                    if (res == DialogResult.No)
                                    {
                                        // The message names the missing file from the project file
                                        // name, ".csp", the line description and the build
                                        // version, followed by the project directory it should be
                                        // copied into.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFileNotFound = true;
                                        frmMsgBox.Show(Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName) + ".csp" + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"])  + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " this xml file is missing and needs to be copied to " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectDirectoryPath, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        if(!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaveCancelOnNavigation)
                                        {
                                            // Outside navigation save or cancel: reselecting the
                                            // same node text falls back to the project info view.
                                            // Any other node makes ClickedNode step back to
                                            // PreviousNode and be highlighted again.
                                            // trvProject.SelectedNode itself is not changed here.
                                            if (ClickedNode.Text == PreviousNode.Text)
                                            {
                                                ClearBackColor();
                                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 8;
                                                ShowProjectInfo();
                                            }
                                            else
                                            {
                                                ClickedNode = PreviousNode;
                                                SaveConfirmation();
                                                if (ClickedNode != null)
                                                {
                                                    ClearBackColor();
                                                    ClickedNode.ForeColor = Color.White;
                                                    ClickedNode.BackColor = Color.SteelBlue;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When the navigation save or cancel flag is set, the
                                            // project info view is shown regardless of which node
                                            // was clicked.
                                            ClearBackColor();
                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 8;
                                            ShowProjectInfo();
                                        }
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFileNotFound = false;
                                    }
                                }
                            }

                            // Lets the UI process messages raised by the confirmation and file
                            // handling above before the status refresh.
                            Application.DoEvents();

                            string sLineStatus;
                            // sPreviousNode is only updated near the end of this method, so here
                            // it still names the node selected before this one. The status
                            // characters are loaded only when that node was the project root and
                            // the LineID is not empty.
                            if (sPreviousNode == "tvwitemProject" && MelvoLin.clsAttributeInfo.dsLineItem != null && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["LineID"]) != string.Empty)
                            {
                                long lLineId;
                                // LineID is parsed to a long first, so a non-numeric value skips
                                // the query and leaves G_sLineItemFormStatus as it was. An empty
                                // query result also keeps the old status.
                                if (long.TryParse(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["LineID"]), out lLineId))
                                {
                                    string sQuery = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + lLineId.ToString();
                                    sLineStatus = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                    if (sLineStatus != "")
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sLineStatus;
                                    }
                                }
                            }

                            


                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 8)
                            {
                                // Status icons are not refreshed while G_iCurrentActiveForm is 8,
                                // the value the file-not-found branches set before
                                // ShowProjectInfo.
                                SetLineItemStatusIcons();
                            }


                            //set actuator icon
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"] != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
                            {
                                // For ValveModel "25", status slot 2 is first set from
                                // clsActuator.bIsActValid (1 if valid, 0 if not, with the invalid
                                // text shown). The actuator-type checks below run later and
                                // override it. For example, an invalid actuator of type 7 is first
                                // set to 0 with the text shown, then to 2 with the text hidden.
                                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(25))
                                {
                                    if (clsActuator.bIsActValid)
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                    }
                                    else if (!clsActuator.bIsActValid)
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                                    }
                                    if (clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue != null)
                                    {
                                        // Actuator type values 6, 20, 19, 7 and 5 force status 2
                                        // and hide the invalid selection text.
                                        if ((int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 6 ||(int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 20 || (int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 19|| (int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 7 || (int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 5)
                                        {
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                        }
                                    }
                                    if (clsObjectClass.objfrmActuator.cboActMake.SelectedValue != null && clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue != null)
                                    {
                                        // Make 1 combined with actuator type 25 also forces status
                                        // 2.
                                        if ((int)clsObjectClass.objfrmActuator.cboActMake.SelectedValue == 1 && (int)clsObjectClass.objfrmActuator.cboActuatorType.SelectedValue == 25)
                                        {
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                                        }
                                    }
                                }
                                
                            }

                            // Lets the UI update after the icon changes before the lock status is
                            // set.
                            Application.DoEvents();


                            //auto selection lock status
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 8)
                            {
                                // SetLockStatus runs only when the lock command is visible and
                                // G_iCurrentActiveForm is not 8.
                                if (cmdLock.Visible == true)
                                    SetLockStatus();
                            }

                            string sLineIndexId;

                            // An empty LineIndexId becomes "null" and then 0 further down. For
                            // example, "" gives iCurrentLineidIndex 0 and "57" gives 57.
                            sLineIndexId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[ MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString();
                            if (sLineIndexId == "")
                            {
                                sLineIndexId = "null";
                            }

                            // Line item status 3 marks the configuration as changed, except when
                            // G_iCurrentActiveForm is 8 or 7.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus == 3 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 8 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 7)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }

                            iCurrentLineidIndex = System.Convert.ToInt32(sLineIndexId == "null" ? "0" : sLineIndexId);

                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                            {
                                // Product type 106 always finishes a selection with
                                // EnableDisableMain_NC(false).
                                EnableDisableMain_NC(false);
                            }
                            Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Reselecting ClickedNode raises AfterSelect again. With bCheckPref
                            // false, that call only reaches the else branch below and restores the
                            // guard.
                            bCheckPref = false;
                            this.trvProject.SelectedNode = ClickedNode;
                        }
                    }
                    else
                    {
                        bCheckPref = true;
                    }
                }
                // These resets run after every selection handled by the full path, including a
                // null node and the revert path, but not after the product 109 short path.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator = false;
                iProjectIntializedcCnt = 0;
                // For product 101, the sizing selection form is removed from the desuperheater
                // form's pnlSWService container when that form exists.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["ProductId"].ToString() == "101" && clsObjectClass.objfrmDeSuperHeater != null)
                {
                    clsObjectClass.objfrmDeSuperHeater.RemoveFormfromContainer(clsObjectClass.objfrmDeSuperHeater.pnlSWService, clsObjectClass.objfrmSizingSelection);
                }
                // Reports 1000 bytes of extra memory pressure to the runtime, then forces a
                // generation 1 collection after each selection.
                System.GC.AddMemoryPressure(1000);
                System.GC.Collect(1, System.GCCollectionMode.Forced);

                // The pricing form is created on first use because its header table name is needed
                // next.
                if (clsObjectClass.objfrmPricing == null)
                {
                    clsObjectClass.frmPricing_Instance();
                }

                // The conversion factor from the first header row is shown with three decimals,
                // for example "1.5" as "1.500". The table name picks the text box: PRICINGHDR
                // fills the CV box, DSHPRICINGHDR the general box and HSRVPRICINGHDR the HSPRV
                // box. A control valve with product, outside product type 107, fills both the CV
                // and general boxes.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objfrmPricing.sPricingHdrTableName] != null)
                {
                    clsObjectClass.objfrmPricing.SetTableName1();
                    string sConversionFactor = MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objfrmPricing.sPricingHdrTableName].Rows[0]["ConversionFactor"].ToString();

                    // An empty factor leaves all conversion text boxes untouched. A non-numeric
                    // one throws and is reported by the catch block.
                    if (sConversionFactor != "")
                    {
                        if (clsObjectClass.objfrmPricing.sPricingHdrTableName == "PRICINGHDR")
                        {
                            clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                        }
                        if (clsObjectClass.objfrmPricing.sPricingHdrTableName == "DSHPRICINGHDR")
                        {
                            clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                        }
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                        {
                            clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                            clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                        }
                        if (clsObjectClass.objfrmPricing.sPricingHdrTableName == "HSRVPRICINGHDR")
                        {
                            clsObjectClass.objfrmPricing.txtHSPRVCurrencyConversionFactor.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                        }
                    }
                }

                // When G_iCurrentActiveForm is 10, the item factory notes form is created if
                // needed and refreshed for the new node.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10)
                {
                    if (clsObjectClass.objfrmItemFactoryNotes == null)
                    {
                        clsObjectClass.frmItemFactoryNotes_Instance();
                    }

                    clsObjectClass.objfrmItemFactoryNotes.ItemFNote();
                }
                // Stored last, so the status lookup above sees this node as the previous one on
                // the next selection.
                sPreviousNode = Convert.ToString(e.Node.Name);

                // For product type 109, form slots 1 and 9 get statuses 2 and 1, the line item
                // status becomes 2, and the icons are redrawn to match.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    SetLineItemStatusForForm(1, 2);
                    SetLineItemStatusForForm(9, 1);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                    this.SetLineItemStatusIcons();
                }
            }
            catch (Exception GenExcep)
            {
                // The loading panel is hidden here as well as in finally, so an exception also
                // clears it when the selection came from find-in-tree.
                frmMsgBox.Show("frmSmartSelectMain - trvProject_AfterSelect() :" + GenExcep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                pnlHideTree.Visible = false;
                lblLoading.Visible = false; 
            }
            finally
            {

                Cursor = Cursors.Default;

                // For product type 108, the brand combo on the sizing form is disabled after every
                // selection, whatever the outcome.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    clsObjectClass.objfrmSizingSelection.cboBrand.Enabled=false;
                }
                // After a find-in-tree selection, the panel and label stay visible and
                // bIsFromAfterSelect stays set. Otherwise the tree is enabled again and the flag
                // is cleared.
                if (!bIsFromFindInTree)
                {
                    pnlHideTree.Visible = false;
                    lblLoading.Visible = false;
                    trvProject.Enabled = true;
                    bIsFromAfterSelect = false;
                }
                else
                {
                    pnlHideTree.Visible = true;
                    lblLoading.Visible = true;
                }
            }

        }


        /// <summary>
        /// Shows the configuration tab for any node that has a parent, and the project tab for a
        /// root node with the text "Project". Other root nodes, or no selection, change nothing.
        /// The product 109 path in AfterSelect also calls this directly.
        /// </summary>
        private void trvProject_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (trvProject.SelectedNode != null)
                {
                    if (trvProject.SelectedNode.Parent != null)
                    {
                        tabConfiguration.Show();

                    }
                    else
                    {
                        if (trvProject.SelectedNode.Text == "Project")
                        {
                            tabProject.Show();
                        }
                    }
                }
            }
            catch (Exception GenExcep)
            {
                frmMsgBox.Show("frmSmartSelectMain - trvProject_Enter() :" + GenExcep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Expanding the "Project" node shows the open folder icon, or the lock icon through
        /// SetTreeNodeIcon when the project is locked.
        /// </summary>
        private void trvProject_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            try
            {
                if (e.Node != null)
                {
                    if (e.Node.Text == "Project")
                    {
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {
                            e.Node.ImageKey = "folder2.png";
                            e.Node.SelectedImageKey = "folder2.png";
                        }
                        else
                        {
                            SetTreeNodeIcon(e.Node, "lock.png");
                        }

                    }
                }
            }
            catch (Exception GenExcep)
            {
                frmMsgBox.Show("frmSmartSelectMain - trvProject_AfterExpand() :" + GenExcep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Collapsing the "Project" node always sets the closed folder icon, whatever the lock
        /// state.
        /// </summary>
        private void trvProject_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            try
            {
                if (e.Node != null)
                {
                    if (e.Node.Text == "Project")
                    {
                        e.Node.ImageKey = "folder1.png";
                        e.Node.SelectedImageKey = "folder1.png";
                    }
                }
            }
            catch (Exception GenExcep)
            {
                frmMsgBox.Show("frmSmartSelectMain - trvProject_AfterCollapse() :" + GenExcep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        //save function 
        public void mnuSaveItems_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Saving stops silently when either the project or the current line item is locked.
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    return;
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }
                // Moving focus to the tab control raises the edited control's Leave and Validating
                // events, so pending edits are committed before the save reads them.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1 && clsObjectClass.objfrmSizingSelection != null)
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Focus();
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 5 && clsObjectClass.objfrmItemInfo != null)
                    clsObjectClass.objfrmItemInfo.docTabItemInfo.Focus();


                // IsSaveNodeActive stays true from here through the validations. Each failing
                // check below resets it to false before returning.
                if (SavePreferences())
                {
                    IsSaveNodeActive = true;
                    //Added for updateFactNotes
                    Control[] ctrUnitNumberControl = null;
                    if (clsObjectClass.objfrmItemInfo != null)
                    {
                        // Controls.Find searches nested controls. Focusing the unit number box and
                        // then the notes box in turn commits any pending edit in either one.
                        ctrUnitNumberControl = clsObjectClass.objfrmItemInfo.Controls.Find("txtUnitNumber", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            TextBox txtUnitNumberControlFind = (TextBox)ctrUnitNumberControl[0];
                            if (txtUnitNumberControlFind != null)
                                txtUnitNumberControlFind.Focus();
                            txtUnitNumberControlFind = null;
                        }

                        ctrUnitNumberControl = clsObjectClass.objfrmItemInfo.Controls.Find("rtbNotes", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            TextBox txtUnitNumberControlFind = (TextBox)ctrUnitNumberControl[0];
                            if (txtUnitNumberControlFind != null)
                                txtUnitNumberControlFind.Focus();
                            txtUnitNumberControlFind = null;
                        }
                    }

                    // The factory notes buttons are focused in turn, each only if found. This
                    // leaves whichever notes control was being edited before the save.
                    if (clsObjectClass.objfrmItemFactoryNotes != null)
                    {
                        ctrUnitNumberControl = null;
                        ctrUnitNumberControl = clsObjectClass.objfrmItemFactoryNotes.Controls.Find("cmdManageFN", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            C1.Win.C1Input.C1Button cmdManageFNControlFind = (C1.Win.C1Input.C1Button)ctrUnitNumberControl[0];
                            if (cmdManageFNControlFind != null)
                                cmdManageFNControlFind.Focus();
                            cmdManageFNControlFind = null;
                        }

                        ctrUnitNumberControl = null;
                        ctrUnitNumberControl = clsObjectClass.objfrmItemFactoryNotes.Controls.Find("cmdManageFN1", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            C1.Win.C1Input.C1Button cmdManageFNControlFind = (C1.Win.C1Input.C1Button)ctrUnitNumberControl[0];
                            if (cmdManageFNControlFind != null)
                                cmdManageFNControlFind.Focus();
                            cmdManageFNControlFind = null;
                        }

                        ctrUnitNumberControl = clsObjectClass.objfrmItemFactoryNotes.Controls.Find("cmdSingleMoveToRight", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            C1.Win.C1Input.C1Button cmdSingleMoveToRightControlFind = (C1.Win.C1Input.C1Button)ctrUnitNumberControl[0];
                            if (cmdSingleMoveToRightControlFind != null)
                                cmdSingleMoveToRightControlFind.Focus();
                            cmdSingleMoveToRightControlFind = null;
                        }

                        ctrUnitNumberControl = clsObjectClass.objfrmItemFactoryNotes.Controls.Find("cmdDSHSingleMoveToRight", true);
                        if (ctrUnitNumberControl.Length > 0)
                        {
                            C1.Win.C1Input.C1Button cmdDSHSingleMoveToRightControlFind = (C1.Win.C1Input.C1Button)ctrUnitNumberControl[0];
                            if (cmdDSHSingleMoveToRightControlFind != null)
                                cmdDSHSingleMoveToRightControlFind.Focus();
                            cmdDSHSingleMoveToRightControlFind = null;
                        }
                    }

                    // sParenNode holds the parent's ToString, or the node's own for a root.
                    // TreeNode.ToString returns "TreeNode: " plus the text, so a node under
                    // "Project" stores "TreeNode: Project".
                    if (clickedNode != null && ClickedNode.ToString() != "")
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

                    // The sizing validations run only when the sizing form shows the current
                    // G_iLineIndexId. They cover required calculation, an existing description and
                    // duplicate service condition labels, and any failure ends the save.
                    if (clsObjectClass.objfrmSizingSelection.txtLineid.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                    {
                        if (CheckCalculationRequired())
                        {
                            IsSaveNodeActive = false;
                            return;
                        }

                        if (CheckDescriptionExists())
                        {
                            IsSaveNodeActive = false;
                            return;
                        }
                        if ( !clsObjectClass.objfrmSizingSelection.CheckDuplicateServiceConditionLabels())
                        {
                            IsSaveNodeActive = false;
                            return;
                        }
                    }
                    // The description check also runs when the sizing form shows a different line
                    // id.
                    if (CheckDescriptionExists())
                    {
                        IsSaveNodeActive = false;
                        return;
                    }
                    // When IsPipeOtherIsBlank returns true, the save stops here.
                    if (IsPipeOtherIsBlank())
                    {
                        return;
                    }

                    // IsSingleSave is true only around the SaveNode or SaveChildNode call and is
                    // cleared after it.
                    IsSingleSave = true;
                    if (ClickedNode != null)
                    {
                        // Level 1 nodes are saved with SaveNode and level 2 nodes with
                        // SaveChildNode. A root node saves nothing but still gets the icon refresh
                        // below.
                        if (ClickedNode.Level == 1)
                        {
                            string sLineStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;

                            // The character at index 8 is dropped, so the string must have at
                            // least nine characters. Any remaining '0' gives status 0, otherwise
                            // any '2' gives 2, otherwise any '1' gives 1. For example,
                            // "1121111101" becomes "112111111", which gives 2.
                            sLineStatus = sLineStatus.Remove(8, 1);

                            if (sLineStatus.Contains("0"))
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;
                            else if (!sLineStatus.Contains("0") && sLineStatus.Contains("2"))
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                            }
                            else if (!sLineStatus.Contains("0") && !sLineStatus.Contains("2") && sLineStatus.Contains("1"))
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 1;
                            }

                            // After a successful save, the active form's line id box is set to
                            // G_iLineIndexId: forms 1, 2 and 4 for product types 101 and 108, and
                            // forms 13, 2 and 4 for type 102.
                            if (SaveNode())
                            {
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                                {
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    {
                                        // The sizing form's ComboBox1 gets focus before its line
                                        // id box is updated.
                                        clsObjectClass.objfrmSizingSelection.ComboBox1.Focus();
                                        clsObjectClass.objfrmSizingSelection.txtLineid.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                                    {
                                        clsObjectClass.objfrmActuator.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                                    {
                                        clsObjectClass.objfrmAccessories.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                }

                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                                {
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 13)
                                    {
                                        clsObjectClass.objfrmDeSuperHeater.txtLineid.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                                    {
                                        clsObjectClass.objfrmActuator.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                                    {
                                        clsObjectClass.objfrmAccessories.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                    }
                                }
                            }
                        }
                        else if (ClickedNode.Level == 2)
                        {
                            // For a level 2 node, forms 1, 2 and 4 get the line id whatever the
                            // product type.
                            if (SaveChildNode())
                            {
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1 )
                                {
                                    clsObjectClass.objfrmSizingSelection.txtLineid.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                }
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                                {
                                    clsObjectClass.objfrmActuator.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                }
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                                {
                                    clsObjectClass.objfrmAccessories.txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                }
                            }
                        }
                    }


                    IsSingleSave = false;

                    // The leakage flag is cleared and the icons refreshed whether or not SaveNode
                    // or SaveChildNode succeeded.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageChanged = false;
                    SetLineItemStatusIcons();
                    Cursor = Cursors.Default;

                    // GetAttributeInfo returns the text "null" when ValveModel has no value. In
                    // that case the leakage buttons are not touched.
                    if(!(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") == "null"))
                    {
                        int iActuatorType = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));

                        // ValveModel 1 enables btnLeakage and puts it in front of
                        // btnLeakageCalculate. A non-numeric value throws in Convert.ToInt16 and
                        // is reported by the catch block.
                        if (iActuatorType == 1)
                        {
                            clsObjectClass.objfrmSizingSelection.btnLeakage.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.btnLeakage.BringToFront();
                            clsObjectClass.objfrmSizingSelection.btnLeakageCalculate.SendToBack();
                        }
                    }

                }
            }
            catch (Exception GenExcep)
            {
                // Any exception in the save is shown with the method name. IsSaveNodeActive and
                // IsSingleSave keep whatever values they had when it was thrown.
                frmMsgBox.Show("frmSmartSelectMain - mnuSaveItems_Click() :" + GenExcep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion



    }


}

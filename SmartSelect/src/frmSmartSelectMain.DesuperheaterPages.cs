/*
 * Opens the desuperheater and PRDS pages as filled, docked MDI children of the main ribbon form,
 * and creates new desuperheater line items from the menu. The forms are shared instances held on
 * clsObjectClass and are created on first use. State passes between the methods through the global
 * variables object (active form, product type, line index id, and the saved, changed and locked
 * flags) and through the line item dataset tables. mnuAddNewDeSH_Click first runs the preference,
 * pricing and factory-note saves. It then hands off to CheckLineItemSaved,
 * CheckConfigurationChange or CheckProjectInfoChange, or calls AddNewDeSuperHeater directly, which
 * resets the dataset, loads the form, adds a tree node and sets the pricing conversion factor.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using FarPoint.Win.Spread.CellType;
using Microsoft.Win32;
#endregion

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        #region Variables

        //[PD-N] Tree view menu control
        private void ShowDeSuperHeaterForm()
        {
            try
            {                
                // This flag is cleared every time the desuperheater page is shown, before any
                // other setup runs.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
                
                Cursor = Cursors.WaitCursor;
                
                // The active form is recorded first. Other code compares this value, for example
                // mnuAddNewDeSH_Click when it decides whether to focus the first desuperheater
                // combo box.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.FormsName.frmDesuperHeater;

                // The shared form instance is created lazily, only when it does not exist yet.
                // Later shows reuse the same instance and its current control values.
                if (Classes.clsObjectClass.objfrmDeSuperHeater == null)
                {
                    Classes.clsObjectClass.frmDeSuperHeater_Instance();
                }
                Classes.clsObjectClass.objfrmDeSuperHeater.Enabled = true;

                Classes.clsObjectClass.objfrmDeSuperHeater.MdiParent = this;
                Classes.clsObjectClass.objfrmDeSuperHeater.Activate();               
                Classes.clsObjectClass.objfrmDeSuperHeater.Dock = DockStyle.Fill;                
                Classes.clsObjectClass.objfrmDeSuperHeater.MaximizeBox = false;
                Classes.clsObjectClass.objfrmDeSuperHeater.ControlBox = false;
                Classes.clsObjectClass.objfrmDeSuperHeater.AutoSize = true;
                Classes.clsObjectClass.objfrmDeSuperHeater.Show();
                Classes.clsObjectClass.objfrmDeSuperHeater.AutoScroll = true;
                // Assigning the same WindowState again does not change the state in WinForms.
                // Passing through Minimized makes the Maximized assignment a real change, so the
                // layout is recomputed even when the form was already maximized.
                Classes.clsObjectClass.objfrmDeSuperHeater.WindowState = FormWindowState.Minimized;
                Classes.clsObjectClass.objfrmDeSuperHeater.WindowState = FormWindowState.Maximized;

                // The first sizing tab is selected every time the page is opened.
                Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSizing.SelectedIndex = 0;

                if (ClickedNode != null)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        // The configuration-changed flag is saved here and restored after the
                        // database values are loaded. Whatever InitializeSelectionToDatabaseValue
                        // sets, the flag ends with the same value it had before the load.
                        bool bIsChanged = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                        Classes.clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(ClickedNode);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsChanged;

                        // This branch runs only for a saved item outside a global save. It clears
                        // bIsSWSizingPopulated and sets isCalculate.
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave)
                        {
                            Classes.clsObjectClass.objfrmDeSuperHeater.bIsSWSizingPopulated = false;
                            Classes.clsObjectClass.objfrmDeSuperHeater.isCalculate = true;
                        }
                    }

                    Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();
                }               

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    // When a control valve goes with the product, the sizing selection form is
                    // embedded in the pnlSWService panel. The SW sizing tab and the drawing menu
                    // are then enabled.
                    Classes.clsObjectClass.objfrmDeSuperHeater.ShowFormInContainerControl(Classes.clsObjectClass.objfrmDeSuperHeater.pnlSWService, Classes.clsObjectClass.objfrmSizingSelection);                    
                    Classes.clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Enabled = true;
                    mnuDrawing.Enabled = true;
                }

                // This block runs only when the dataset has a desuperheater selection table. It
                // reads row 0 of that table, so the table must hold at least one row.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection))
                {
                    // The text box is refreshed only when the HTML-decoded stored Tag differs from
                    // it. The refreshed value is read through GetAttributeInfo, and each doubled
                    // single quote is then collapsed, so "O''Neil" becomes "O'Neil".
                    if (HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["Tag"].ToString()) != Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHTag.Text)
                    {
                        Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHTag.Text = HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "String", "Tag"));
                        Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHTag.Text = Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHTag.Text.Replace("''", "'");
                    }

                    // Order code uses the same rule as the tag: refresh only on a difference, then
                    // decode and collapse doubled single quotes.
                    if (HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["OrderCode"].ToString()) != Classes.clsObjectClass.objfrmDeSuperHeater.txtOrderCode.Text)
                    {
                        Classes.clsObjectClass.objfrmDeSuperHeater.txtOrderCode.Text = HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "String", "OrderCode"));
                        Classes.clsObjectClass.objfrmDeSuperHeater.txtOrderCode.Text = Classes.clsObjectClass.objfrmDeSuperHeater.txtOrderCode.Text.Replace("''", "'");
                    }
                }

                Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();

                // A locked line item disables the service and selection panels and the sizing
                // selection form. An unlocked item re-enables those, along with both sizing tabs
                // and the control valve buttons.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHService.Enabled = false;
                    Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHSelection.Enabled = false;
                    Classes.clsObjectClass.objfrmSizingSelection.Enabled = false;
                }
                else if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    Classes.clsObjectClass.objfrmDeSuperHeater.Enabled = true;
                    Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSizing.Enabled = true;     //Added for bug # SEPROJ-39330
                    Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSelection.Enabled = true;  //Added for bug # SEPROJ-39330
                    Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHService.Enabled = true;
                    Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHSelection.Enabled = true;
                    Classes.clsObjectClass.objfrmSizingSelection.Enabled = true;
                    Classes.clsObjectClass.objfrmSizingSelection.disableCVControls(false); //Added to enable the buttons for bug # SEPROJ-43442
                }

                // The actuator form is created even when it is not used below, so objfrmActuator
                // is never null after this method.
                if (Classes.clsObjectClass.objfrmActuator == null)
                {
                    Classes.clsObjectClass.frmActuar_Instance();
                }

                // The actuator is validated only for an item with a nonzero line index id whose
                // product type is desuperheater. A new unsaved item has index id 0, so it is
                // skipped.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.ComponentsType.DeSuperHeater)
                {
                    Classes.clsObjectClass.objfrmActuator.ValidateActuator();
                }

                Cursor = Cursors.Default;
                // The loaded flag is set only after every step succeeded. Any exception skips it
                // and shows the method name and message in the message box.
                bIsDSHLoaded = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - ShowDeSuperHeaterForm() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To Show PRDS Form
        /// </summary>
        /// 

        //[PD-N] Tree view menu control
        private void ShowPRDSForm()
        {
            try
            {
                // This follows the same lazy-create, dock and show pattern as the desuperheater
                // page, without the state and lock handling.
                Cursor = Cursors.WaitCursor;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.FormsName.frmPRDS;
                if (Classes.clsObjectClass.objfrmPRDS == null)
                {
                    Classes.clsObjectClass.frmPRDS_Instance();
                }

                Classes.clsObjectClass.objfrmPRDS.MdiParent = this;
                Classes.clsObjectClass.objfrmPRDS.BringToFront();
                Classes.clsObjectClass.objfrmPRDS.Activate();
                Classes.clsObjectClass.objfrmPRDS.Dock = DockStyle.Fill;                
                Classes.clsObjectClass.objfrmPRDS.MaximizeBox = false;
                Classes.clsObjectClass.objfrmPRDS.ControlBox = false;
                Classes.clsObjectClass.objfrmPRDS.AutoSize = true;
                Classes.clsObjectClass.objfrmPRDS.Show();
                Classes.clsObjectClass.objfrmPRDS.AutoScroll = true;
                // The cursor is restored before styling. The background colour comes from the
                // common style setting, and both tab controls take the globally chosen visual
                // style.
                Cursor = Cursors.Default;
                Classes.clsObjectClass.objfrmPRDS.BackColor = Classes.clsObjectClass.objCommon.SetFormStyleColor();
                Classes.clsObjectClass.objfrmPRDS.docTabPRDSSelection.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
                Classes.clsObjectClass.objfrmPRDS.docTabPRDQuaroDor.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - ShowPRDSForm() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Form events

        /// <summary>
        /// Method to call creation of new item on click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAddNewDeSH_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Nothing happens on a locked project. A failed preference save or an unsaved
                // pricing check also stops here, before factory notes are saved.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                
                    return;

                if (!SavePreferences())
                    return;

                if (!IsPricingDataSaved_Multivalve())
                    return;

                //Save Factory Notes
                SaveFactoryNotesForMultivalve();
                // IsNewItemAdded stays true while the save checks or the new item creation run,
                // and is reset once they return.
                IsNewItemAdded = true;
                //to check operation in progress and show warning message

                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    // Unsaved-item, changed-configuration and changed-project-info checks are
                    // tried in that order. Only one branch runs, and AddNewDeSuperHeater is called
                    // directly only when none of the three conditions holds.
                    CheckLineItemSaved(30, false, false);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    CheckConfigurationChange(30, false, false);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(30);
                }
                else
                {
                    AddNewDeSuperHeater();
                }
                
                // The combo box is focused only if the desuperheater form is now the active one.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.FormsName.frmDesuperHeater)
                    Classes.clsObjectClass.objfrmDeSuperHeater.cboDSH1.Focus();
                IsNewItemAdded = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAddNewDeSH_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// To Add New De Superheater Item
        /// </summary>
        /// 

        //[PD-N] Tree view menu control
        private void AddNewDeSuperHeater()
        {
            try
            {
                //Show Prevous CVSizing container to avoid Locked Data issue while loading next com
                if (Classes.clsObjectClass.objfrmSizingSelection == null || (Classes.clsObjectClass.objfrmSizingSelection.Dock != DockStyle.Fill))
                {
                    Classes.clsObjectClass.frmSizingSelection_Instance();
                    Classes.clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                    Classes.clsObjectClass.objfrmSizingSelection.MaximizeBox = false;
                    Classes.clsObjectClass.objfrmSizingSelection.ControlBox = false;
                    // No AutoSize, as in ShowSizingSelection: shown maximized later, the page sized
                    // to its content makes the MDI layout resize it endlessly.
                    Classes.clsObjectClass.objfrmSizingSelection.Show();
                    Classes.clsObjectClass.objfrmSizingSelection.Hide();
                }

                mnuDSHDrawing.Enabled = true;
                mnuDrawing.Enabled = false;

                // isCalculate is cleared on an existing form before anything is reset, so no
                // calculation flag carries over to the new item.
                if (Classes.clsObjectClass.objfrmDeSuperHeater != null)
                {
                    Classes.clsObjectClass.objfrmDeSuperHeater.isCalculate = false;
                }

                if (Classes.clsObjectClass.objfrmSizingSelection == null)
                {
                    Classes.clsObjectClass.frmSizingSelection_Instance();
                }

                // The item is marked unsaved before setup, and the panels are enabled regardless
                // of any lock state left by the previous item.
                Classes.clsObjectClass.objfrmSizingSelection.bIsFromdoctabDSH = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;

                if (Classes.clsObjectClass.objfrmDeSuperHeater == null)
                {
                    Classes.clsObjectClass.frmDeSuperHeater_Instance();
                }

                Classes.clsObjectClass.objfrmDeSuperHeater.Enabled = true;
                Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHService.Enabled = true;
                Classes.clsObjectClass.objfrmDeSuperHeater.pnlDSHSelection.Enabled = true;
                Classes.clsObjectClass.objfrmSizingSelection.Enabled = true;
                Classes.clsObjectClass.objfrmDeSuperHeater.bCandoWaterSizing = false; //Added for fixing the issue SEPROJ-39987
                // Preferences are saved again here. If that save fails, the method does nothing
                // further.
                if (SavePreferences())
                {
                    // The main form is disabled during setup and enabled again by
                    // EnableDisableMain(true) near the end.
                    EnableDisableMain(false);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType = (int)MelvoLin.clsGlobalVariables.ComponentsType.DeSuperHeater;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.FormsName.frmDesuperHeater;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                    Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();
                    // The product id is written into row 0 of the line index table. The index id
                    // is then set to 0 and the line item dataset is initialised for id 0.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                    Classes.clsObjectClass.objCommon.InitializeLineItemDataset(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);

                    // On a locked project with no line items (COUNT returns 0), the project node
                    // is selected and its form shown instead. The method then returns without
                    // creating an item.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    {
                        object sValue = Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(1) FROM LINEINDEX", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (sValue != null && Convert.ToInt32(sValue.ToString()) == 0)
                        {
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            ClickedNode = (TreeNode)trvProject.SelectedNode;
                            trvProject.Focus();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)MelvoLin.clsGlobalVariables.NodeTypes.IsProject;
                            SetSelectedNodeForm();
                            return;
                        }
                    }

                    Cursor = Cursors.WaitCursor;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.FormsName.frmDesuperHeater;
                    // The new item starts with status 0 and parent line id "0". The same parent id
                    // is passed to GetLineItemCounter further down.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111400";
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";

                    #region "Added For Applied/ExChecked Flag"

                    // Table names are set again before the notes, selection and pricing header
                    // tables are indexed by name.
                    Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();

                    // The new item gets status 1 on its factory notes and selection rows and 0 on
                    // the pricing header row.
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[0]["Status"] = 1;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ItemStatus"] = 1;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = 0;
                    #endregion

                    if (Classes.clsObjectClass.objfrmDeSuperHeater == null)
                    {
                        Classes.clsObjectClass.frmDeSuperHeater_Instance();
                    }
                    // The new item starts from the empty line item dataset initialised above.
                    Classes.clsObjectClass.objfrmDeSuperHeater.FormLoading();
                    
                    #region "ShowItemUsingIcon"

                    // Both sizing tabs and the new tree node show the invalid icon until the item
                    // is sized.
                    Classes.clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["icoInvalid.ico"];
                    Classes.clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Image = imglTreeView.Images["icoInvalid.ico"];

                    //To Handle the access addresses for different status
                    SetLineItemStatus();
                    Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;

                    #endregion

                    Classes.clsObjectClass.objfrmDeSuperHeater.MdiParent = this;
                    Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();
                    Classes.clsObjectClass.objfrmDeSuperHeater.Activate();
                    Classes.clsObjectClass.objfrmDeSuperHeater.Show();
                    Classes.clsObjectClass.objfrmDeSuperHeater.Dock = DockStyle.Fill;

                    // IsDSHLoaded gates a one-time layout step. Maximizing the form and re-docking
                    // the project dock (None, then Left) happen only on the first new item.
                    if (!IsDSHLoaded)
                    {
                        //To avoid the scroll bar issue in the dsh sizing grid view
                        Classes.clsObjectClass.objfrmDeSuperHeater.WindowState = FormWindowState.Maximized;
                        cmdProjectDock.Dock = DockStyle.None;
                        cmdProjectDock.Dock = DockStyle.Left;
                    }

                    
                    IsDSHLoaded = true;

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                    //Get First New ItemIndexID
                    int iNewLineIndexID = Classes.clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
                    //Get LineItemCounter to form Line name:
                    int iLineItemCounter = Classes.clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                    TreeNode tnItem = new TreeNode();
                    string sItemID = iNewLineIndexID.ToString();
                    tnItem.ImageKey = "icoInvalid.ico";
                    tnItem.SelectedImageKey = "icoInvalid.ico";
                    tnItem.BackColor = trvProject.BackColor;
                    tnItem.Tag = sItemID.ToString();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                    // The node name is first set to the caption and then replaced by "tvwitemDSH"
                    // plus iDSHcount+1. For example, with iDSHcount 2 the name is "tvwitemDSH3"
                    // and the count becomes 3.
                    tnItem.Name = tnItem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDSHLineItem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + iLineItemCounter.ToString();
                    trvProject.Nodes[0].Nodes.Add(tnItem);
                    tnItem.Name = "tvwitemDSH" + (iDSHcount + 1);
                    // The parent node is renamed "tvwitemProject", the key that the locked-project
                    // branch uses to look up the project node.
                    tnItem.Parent.Name = "tvwitemProject";                    
                    Classes.clsObjectClass.objfrmDeSuperHeater.txtDSHDescription.Text = tnItem.Text;                    
                    // The node text becomes both the form description and the Description column
                    // of the line index row.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = tnItem.Text;                    
                    iDSHcount++;
                    Cursor = Cursors.Default;
                    tnCurrentNode = tnItem;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;                    
                    trvProject.SelectedNode = tnCurrentNode;
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    ClickedNode = tnCurrentNode;
                    Cursor = Cursors.WaitCursor;
                    // Both ids are set to 0 again after the node is selected, so the unsaved item
                    // keeps index 0 from here on.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                    tnItem.ContextMenuStrip = cntxtLineItem;

                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;
                    InitializeActiveForms();
                    Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading = false;

                    //Added to fix nozzle changed issue for bug #SEPROJ-35069
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;

                    //Added to fix issue SEPROJ-11314
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                    #region "Added For Applied/ExChecked Flag"
                    // The form status string is assigned again, so it holds this value when
                    // SetLineItemStatusIcons and EnableDisableMenuItems run.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111400";
                    SetLineItemStatusIcons();
                    EnableDisableMenuItems();
                    #endregion

                    Cursor = Cursors.Default;

                    // The copied actuator table is cleared only when it exists, so no copied
                    // actuator data carries into the new item.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    cmdAdvisories.Image = imglTreeView.Images["warning.gif"];
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    tnItem = null;
                    SetBrandPricingPrivilege();
                    SetPricingStatusPerVersion();
                    EnableDisableMain(true);

                    // The factory notes form is created if needed. Its change flag is cleared
                    // before LoadItemNotes runs.
                    if (Classes.clsObjectClass.objfrmItemFactoryNotes == null)
                    {
                        Classes.clsObjectClass.frmItemFactoryNotes_Instance();                        
                    }

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false; //Added for bug #SEPROJ-42497
                    Classes.clsObjectClass.objfrmItemFactoryNotes.LoadItemNotes();
                    // ProductBrand is set to 1 on the new selection row.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ProductBrand"] = 1;
                    
                    string sSqlStmt;
                    int iProjectCurrency;
                    int iCurrencyRank;
                    string sConversionFactor;
                    sSqlStmt = "SELECT ProjectCurrency FROM ProjectInfo";
                    // The project currency and a rank for the desuperheater product are read, and
                    // the exchange rate is looked up by that rank. Convert.ToString turns a null
                    // or DBNull result into an empty string.
                    iProjectCurrency = Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(sSqlStmt, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    iCurrencyRank = Convert.ToInt32(Classes.clsObjectClass.objclsSmartSelectMain.ConversionFactor((int)MelvoLin.clsGlobalVariables.ComponentsType.DeSuperHeater));
                    sSqlStmt = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iCurrencyRank;
                    sConversionFactor = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sSqlStmt, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // For project currency 156 the factor is forced to "1", whatever the lookup
                    // returned.
                    if (iProjectCurrency == 156)
                    {
                        sConversionFactor = "1";
                    }

                    // An empty factor leaves the pricing text box unchanged. Otherwise the factor
                    // is shown with three decimals, so "1.23456" becomes "1.235" (parsed with the
                    // current culture).
                    if (sConversionFactor != "")
                    {
                        Classes.clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = "";
                        Classes.clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToDouble(sConversionFactor).ToString("0.000");
                    }

                    // Any dirty tracker on the form is dropped at the end, so the new item starts
                    // with no tracker.
                    if (Classes.clsObjectClass.objfrmDeSuperHeater != null && Classes.clsObjectClass.objfrmDeSuperHeater._dirtyTracker != null)
                    {
                        Classes.clsObjectClass.objfrmDeSuperHeater._dirtyTracker = null;
                    } 
                }
            }
            catch(Exception ex)
            {
                // The exception is rethrown. When this method is called from mnuAddNewDeSH_Click,
                // the exception reaches that handler's message box.
                throw;
            }
        } 
        #endregion
    }
}

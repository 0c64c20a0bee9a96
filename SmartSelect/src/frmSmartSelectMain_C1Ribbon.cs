/*
 * Creates a new line item in the project tree and deletes existing ones. Both flows work on shared
 * global state in clsGlobalVariables, the line item DataSet in clsAttributeInfo and the form
 * instances held by clsObjectClass. AddNewBallValve saves preferences and initialises the DataSet
 * for line index 0. It then adds a node to trvProject, shows the sizing selection form as an MDI
 * child with its brand combo locked, and finally loads the project's exchange rate into the
 * pricing form. DeleteLineItem picks a confirmation prompt by product type and hands the removal
 * to DeleteChildLineItem or directly to clsAttributeInfo, optionally removing a file through
 * DeleteSCVFile, then moves the tree selection up and rebuilds the tree. Both flows do their main
 * work only when SavePreferences() returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using System.Resources;
using System.IO;
using System.Reflection.Emit;
using System.Net.Mail;
using System.ServiceModel.Channels;


namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Delete LineItem
        /// <summary>
        /// Builds a new line item of the InterValveMFP program type and opens it for editing.
        /// Everything up to the leakage flags runs only when SavePreferences() returns true. The
        /// tab enabling, brand lock and exchange-rate lookup at the end run either way, unless the
        /// locked-project check has already returned. Any exception is shown in a message box
        /// prefixed with the method name and is not rethrown.
        /// </summary>
        public void AddNewBallValve()
        {
            try
            {
                // The form instance is made ready first, because the next lines enable it and,
                // when the desuperheater form exists, call its RemoveFormfromContainer with
                // pnlSWService and this form.
                clsObjectClass.frmSizingSelection_Instance();

                clsObjectClass.objfrmSizingSelection.Enabled = true;

                if (clsObjectClass.objfrmDeSuperHeater != null)
                    clsObjectClass.objfrmDeSuperHeater.RemoveFormfromContainer(clsObjectClass.objfrmDeSuperHeater.pnlSWService, clsObjectClass.objfrmSizingSelection);

                clsGlobalVariables.objclsGlobalVariables.G_sUOMType = string.Empty;

                if (SavePreferences())
                {
                    clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated = false;
                    EnableDisableMain(false);
                    // The product type is set here before SetTableName() and before the brand
                    // checks further down, which compare against it.
                    clsGlobalVariables.objclsGlobalVariables.G_iProductType = (int)clsGlobalVariables.e_Program.InterValveMFP;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;

                    clsObjectClass.objclsSmartSelectMain.SetTableName();

                    mnuDSHDrawing.Enabled = false;
                    mnuDrawing.Enabled = true;
                    // Index id 0 is passed to InitializeLineItemDataset, and both ids are set to 0
                    // again after the tree and form set-up, so the item has no stored index id
                    // while it is first edited.
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;

                    //Initialize LineItem Dataset
                    clsObjectClass.objCommon.InitializeLineItemDataset(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);

                    // In a locked project with no rows in LINEINDEX, the project node is selected
                    // instead and the method returns. That return also skips the tab, brand and
                    // exchange-rate steps at the end. A null count result falls through, and the
                    // new item is created.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    {
                        object tempLineIndex = clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(1) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (tempLineIndex != null && Convert.ToInt32(tempLineIndex.ToString()) == 0)
                        {
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            ClickedNode = trvProject.SelectedNode;
                            trvProject.Focus();
                            clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)clsGlobalVariables.ClickedNodeType.Project;
                            clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                            SetSelectedNodeForm();
                            return;
                        }
                    }

                    this.Cursor = Cursors.WaitCursor;

                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)clsGlobalVariables.ActiveForm.SizingSelection;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;

                    //Set the Line Item Form Status String value.
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111401";

                    //Set the Item Notes Object Status to Building
                    if (clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows.Count > 0)
                        clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[0]["Status"] = (int)clsGlobalVariables.ItemStatus.Building;

                    // Both status writes are guarded: the item-notes row is written only when the
                    // notes table has rows, and the selection row only when that table exists and
                    // has a row.
                    if ((clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection)) && (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Count > 0))
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = (int)clsGlobalVariables.ItemStatus.Building;

                    // The new item is created at the top level. Parent id "0" is stored globally
                    // and in row 0 of LINEINDEX, which must exist here, and GetLineItemCounter
                    // below counts within that parent.
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";

                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;

                    if (clsObjectClass.objfrmSizingSelection == null)
                        clsObjectClass.frmSizingSelection_Instance();

                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;
                    clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;

                    clsObjectClass.objfrmSizingSelection.MdiParent = this;
                    clsObjectClass.objfrmSizingSelection.BringToFront();
                    clsObjectClass.objfrmSizingSelection.Activate();
                    // IsDataLoading is set true several times while the form is shown and filled,
                    // and is cleared only after InitializeActiveForms().
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                    clsObjectClass.objfrmSizingSelection.Show();
                    clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                    // Maximising and the dock reset happen only while IquaroDorSelectionLoaded is
                    // false, which the next line sets. Setting cmdProjectDock to None and back to
                    // Left makes WinForms lay the panel out again beside the maximised child.
                    if (!IquaroDorSelectionLoaded)
                    {
                        clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                        cmdProjectDock.Dock = DockStyle.None;
                        cmdProjectDock.Dock = DockStyle.Left;
                    }
                    IquaroDorSelectionLoaded = true;
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                    // Two separate numbers are used: the new index id becomes the node Name and
                    // ends its text, while the counter among top-level items ends the description.
                    // For example, id 42 and counter 3 give a node named "42" whose text is the
                    // resLineItem string plus "42", and a description of the resBVLineItem string
                    // plus "3".
                    int lineitemid = clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
                    int linecount = clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);

                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = linecount.ToString();

                    TreeNode tnLineItem = new TreeNode();
                    string strLineItemDesc = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resBVLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + linecount.ToString();
                    string strLineItemName = lineitemid.ToString();

                    clsObjectClass.objclsSmartSelectMain.createControlValveTreeViewItem(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + strLineItemName, strLineItemName, strLineItemDesc, trvProject.Nodes[0], ref tnLineItem);
                    // The node starts with the invalid icon; SetLineItemStatusIcons() is called
                    // later, after the sizing grid is filled.
                    tnLineItem.ImageKey = "icoInvalid.ico";
                    tnLineItem.SelectedImageKey = "icoInvalid.ico";
                    tnLineItem.BackColor = trvProject.BackColor;

                    tnCurrentNode = tnLineItem;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;

                    trvProject.SelectedNode = tnCurrentNode;
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    ClickedNode = tnCurrentNode;
                    this.Cursor = Cursors.WaitCursor;

                    clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;

                    tnLineItem.ContextMenuStrip = cntxtLineItem;
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;
                    clsObjectClass.objfrmSizingSelection.pnlService.Enabled = false;
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                    string sBrand = clsObjectClass.objclquaroDorSelection.GetBrandTypeInProfile();

                    int brandId = clsObjectClass.objclquaroDorSelection.GetBrandIdFromName(sBrand);
                    // With the product type set to InterValveMFP above, this branch always runs
                    // here. The brand is pinned to Quamevan and the combo is locked against change.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.e_Program.InterValveMFP)
                    {
                        brandId = (int)clsGlobalVariables.Brand.Quamevan;
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = brandId;
                        clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue = brandId;
                        clsObjectClass.objfrmSizingSelection.cboBrand.Enabled = false;
                    }

                    // With brandId pinned just above, this check writes ProductBrand only when the
                    // column is still blank. The else branch, which forces brand id 1, is taken
                    // only when brandId holds the DIKA value.
                    if (brandId != (int)clsGlobalVariables.Brand.DIKA) // should not be DIKA
                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"].ToString().Trim() == string.Empty)
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = brandId;
                    }
                    else
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = 1; //Brand ID

                    // The combo is set to the pinned brand a second time, after ProductBrand has
                    // been settled, so the shown selection matches that value.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.e_Program.InterValveMFP)
                    {
                        brandId = (int)clsGlobalVariables.Brand.Quamevan;
                        clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue = brandId;
                    }
                    // IsDataLoading stays true through InitializeActiveForms() and is cleared
                    // right after it, before the description and grid are filled.
                    InitializeActiveForms();
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = false;
                    clsObjectClass.objfrmSizingSelection.txtDescription.Text = strLineItemDesc;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                    //To Fill the Balve Sizing Gird
                    clsObjectClass.objfrmSizingSelection.FillSizingGrid();
                    SetLineItemStatusIcons();
                    // The description is written again after FillSizingGrid() and
                    // SetLineItemStatusIcons(), both into the text box and into the LINEINDEX and
                    // selection rows, so all three hold the same text.
                    clsObjectClass.objfrmSizingSelection.txtDescription.Text = strLineItemDesc;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = strLineItemDesc;
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Description"] = strLineItemDesc;
                    EnableDisableMenuItems();
                    this.Cursor = Cursors.Default;
                    // Any existing copied actuator table is emptied, so it starts empty for the
                    // new item.
                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    cmdAdvisories.Image = imglTreeView.Images["warning.gif"];
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.pnlService.Enabled = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                    // The pricing form is created on demand and its totals zeroed for the new
                    // item.
                    if (clsObjectClass.objfrmPricing == null)
                        clsObjectClass.frmPricing_Instance();
                    clsObjectClass.objfrmPricing.SetAllTotalToZero();
                    tnLineItem = null;
                    SetBrandPricingPrivilege();
                    SetPricingStatusPerVersion();
                    EnableDisableMain(true);
                    if (clsObjectClass.objfrmItemFactoryNotes == null)
                        clsObjectClass.frmItemFactoryNotes_Instance();
                    clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                    clsObjectClass.objfrmItemFactoryNotes.LoadItemNotes();
                    // The txt_e_ProductType control receives the integer of
                    // e_ProductType.InterValveMFP, a different enum from the e_Program value
                    // stored in G_iProductType. The Controls string indexer returns null when no
                    // direct child has that name, and the resulting exception would end in the
                    // catch.
                    clsObjectClass.objfrmSizingSelection.Controls["txt_e_ProductType"].Text = Convert.ToInt32(clsGlobalVariables.e_ProductType.InterValveMFP).ToString();
                    clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Enabled = true;
                    SetSizingSelectionControls();
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"] = 0;
                    
                    clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated = false;
                    clsGlobalVariables.objclsGlobalVariables.IsLeakageChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.IsFirstLeakageCalc = false;
                }
                // These steps sit outside the SavePreferences() block, so the tabs are re-enabled
                // and the brand combo locked even when preferences were not saved.
                clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;
                
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.e_Program.InterValveMFP)
                {
                    clsObjectClass.objfrmSizingSelection.cboBrand.Enabled = false;
                }
                if (clsObjectClass.objfrmPricing == null)
                    clsObjectClass.frmPricing_Instance();

                // The rate comes from two project database queries: the project currency, and the
                // ExchangeRate whose Rank matches ConversionFactor for this program.
                // Convert.ToInt32 turns a null currency into 0, and Convert.ToString turns a null
                // result into "", which skips the text box update below.
                string strSql;
                int iProjCurrency;
                int currentCurrencyRank;
                strSql = "SELECT ProjectCurrency FROM ProjectInfo";
                iProjCurrency = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                currentCurrencyRank = Convert.ToInt32((clsObjectClass.objclsSmartSelectMain.ConversionFactor((int)clsGlobalVariables.e_Program.InterValveMFP)));
                strSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + currentCurrencyRank;
                string ExchangeRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));


                // For project currency 156 with brand value "1" or "2", or currency 47 with brand
                // value "3" or "5", the rate is forced to "1". The combo's SelectedValue is
                // compared as a string.
                if ((iProjCurrency == 156 && (Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(1) || Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(2))) || (iProjCurrency == 47 && (Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(3) || Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(5))))
                {
                    ExchangeRate = "1";
                }
                // A non-empty rate is parsed with the current culture and shown with three
                // decimals. For example, "0.8234" becomes "0.823" and "1" becomes "1.000". Text
                // that is not a number throws and lands in the catch.
                if (ExchangeRate != "")
                {
                    clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = "";
                    clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToDouble(ExchangeRate).ToString("0.000");
                }

            }
            catch (Exception excep)
            {
                frmMsgBox.Show("frmSmartSelectMain:AddNewBallValve()" + excep.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To delete the SCH file from disk while deleting the item from SCV
        /// </summary>
        /// <param name="rootFolderPath"></param>
        /// <param name="filesToDelete"></param>
        private void DeleteSCVFile(string rootFolderPath, string filesToDelete)
        {
            try
            {
                // The file name is appended directly to the root with no separator, so
                // rootFolderPath must already end with one. A missing file is skipped, and an
                // exception from the check or the delete goes back to the caller.
                rootFolderPath = rootFolderPath + filesToDelete;
                string _tempPath = rootFolderPath ?? "";
                if (File.Exists(_tempPath))
                    File.Delete(_tempPath);

            }
            catch (Exception excep)
            {
                throw (excep);
            }
        }

        /// <summary>
        /// Removes the line item behind clickedNode, then moves the selection up the tree and
        /// rebuilds it. iContextMenuSelected is passed through to DeleteChildLineItem, where it
        /// chooses between the child delete and the item delete. The finally block runs on every
        /// exit, including the early returns, so each exit re-enables the main form, refreshes the
        /// menu items and clears isLineItemDeleting.
        /// </summary>
        private void DeleteLineItem(int iContextMenuSelected)
        {
            try
            {
                // For every product type except 109, a disabled Delete menu item ends the method
                // here; type 109 skips this check.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                    if (!mnuDeleteItems.Enabled)
                        return;
                clsGlobalVariables.isLineItemDeleting = true;
                if (SavePreferences())
                {
                    // sParenNode takes the parent node's ToString() text, or the node's own for a
                    // node without a parent. It is passed by reference to the clsAttributeInfo
                    // delete calls.
                    if (clickedNode != null)
                    {
                        if (clickedNode.Parent != null)
                            clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                        else
                            clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                    }

                    EnableDisableMain(false);
                    IsModalFormInvoked = true;
                    // Nodes whose Text is "tvwitemProject" or "tvwitemLibrary" skip the deletion
                    // and get only the clean-up after this block.
                    if (clickedNode.Text != "tvwitemProject" && clickedNode.Text != "tvwitemLibrary")
                    {
                        DialogResult diaRes = DialogResult.Yes;
                        bool bSCVDeleted = false;
                        // With confirmation on, the prompt depends on the product type: 102, 101,
                        // InterValveMFP, 106 and 107 each get their own question. For any other
                        // type with IsFileNotFound false, type 109 is asked about an "SCV-Line
                        // Item" and every other type is cancelled. With IsFileNotFound true,
                        // diaRes stays Yes and the delete runs with no prompt.
                        if (clsGlobalVariables.objclsGlobalVariables.G_bDelItemTemplateConfirmMsg)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                                diaRes = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDSHLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                                diaRes = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.e_Program.InterValveMFP)
                                diaRes = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                                diaRes = frmMsgBox.Show(" Non Configured Item", frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                diaRes = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHSPRVLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                            else if (clsGlobalVariables.objclsGlobalVariables.IsFileNotFound == false)
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                                    diaRes = frmMsgBox.Show("SCV-Line Item", frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion);
                                else
                                    diaRes = DialogResult.Cancel;
                                if (diaRes == DialogResult.No || diaRes == DialogResult.Cancel)
                                {
                                    IsModalFormInvoked = false;
                                    return;
                                }    
                                // On this path DeleteChildLineItem does the removal and reports
                                // its own result; it returns nothing, and the file delete and tree
                                // refresh below follow its call.
                                DeleteChildLineItem(iContextMenuSelected);
                                
                                #region To delete SCV file from Disk
                                // The file name is row 0's Description in the LineIndex table
                                // followed by G_sBuildVersion, looked up under sProjectFilePath.
                                // For example, a Description of Item5 and a build version of v2
                                // give Item5v2.
                                clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion;
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                                {
                                    DeleteSCVFile(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath, clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath);
                                }

                                RefreshTree();
                                bSCVDeleted = true;
                                #endregion
                            }
                            // After the SCV branch, the flow still reaches this second check. The
                            // deletion here is skipped when that branch has already deleted the item.
                            if (diaRes == DialogResult.No || diaRes == DialogResult.Cancel)
                            {
                                IsModalFormInvoked = false;
                                return;
                            }
                            if (!bSCVDeleted)
                                DeleteChildLineItem(iContextMenuSelected);
                        }
                        else
                        {
                            // Without confirmation, the item is deleted directly. On failure,
                            // iFailedMessage 1 marks the item saved, refreshes the tree and
                            // continues to the navigation below. Any other failure shows the
                            // not-deleted status and returns.
                            tmrStatus.Enabled = true;
                            if (clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref clsGlobalVariables.objclsGlobalVariables.sParenNode, true))
                            {
                                SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLItemDelsuccesfly, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                RefreshTree();
                                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            }
                            else
                            {
                                if (clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    RefreshTree();
                                }
                                else
                                {
                                    SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItemNtDltd, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                                    tmrStatus.Enabled = true;
                                    IsModalFormInvoked = false;
                                    return;
                                }
                            }
                        }

                        this.Cursor = Cursors.WaitCursor;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                        // After deletion the selection moves up the tree: a level 1 node goes back
                        // to the project node and the project tab.
                        if (ClickedNode.Level == 1)
                        {
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)clsGlobalVariables.ClickedNodeType.Project;
                            SetSelectedNodeForm();
                            ClickedNode = trvProject.SelectedNode;

                            tabProject.Show();
                            tabProject.Focus();
                        }
                        else if ((ClickedNode.Parent != null) || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() == "0")
                        {
                            ClickedNode = ClickedNode.Parent;
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() == "0")
                            { IsModalFormInvoked = false; }
                            
                            clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)clsGlobalVariables.ClickedNodeType.Project;
                            SetSelectedNodeForm();

                            tabProject.Show();
                            tabProject.Focus();
                            trvProject.SelectedNode = null;
                            trvProject.SelectedNode = ClickedNode.Parent;
                            trvProject.Refresh();
                            trvProject.Focus();
                            // Only type 109 also moves tnCurrentNode to that parent node.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                            {
                                tnCurrentNode = ClickedNode;
                            }
                        }
                        else
                        {
                            trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                            trvProject.Focus();
                            clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)clsGlobalVariables.ClickedNodeType.Project;
                            SetSelectedNodeForm();
                            ClickedNode = trvProject.SelectedNode;

                            tabProject.Show();
                            tabProject.Focus();
                        }

                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                    IsModalFormInvoked = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    this.Cursor = Cursors.Default;

                    // For product type 106 the main form also gets EnableDisableMain_NC(false);
                    // the finally block still calls EnableDisableMain(true) after it.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    {
                        EnableDisableMain_NC(false);
                    }
                }
                // These steps run even when SavePreferences() returned false, but not after an
                // early return: the line items are reloaded, re-ranked and the tree rebuilt.
                clsGlobalVariables.objclsGlobalVariables.sStatus = false;
                GETALL_LINEITEM();
                SET_RANK();
                RefreshTree();

            }
            catch (Exception ex)
            {
                // The error message is shown followed by the resDelLItem text and is not rethrown,
                // so the finally block still restores the form.
                frmMsgBox.Show(ex.Message + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDelLItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                EnableDisableMain(true);
                EnableDisableMain(true);
                EnableDisableMenuItems();
                clsGlobalVariables.isLineItemDeleting = false;
            }
        }

        /// <summary>
        /// Deletes the clicked item through clsAttributeInfo, first asking for confirmation when
        /// the item has child rows. It reads the item id from G_iLineIndexId, the node from
        /// clickedNode and the parent text from sParenNode. Results go out through the status bar,
        /// G_bIsItemSaved and a tree refresh, and errors through a message box; nothing is returned
        /// or rethrown.
        /// </summary>
        private void DeleteChildLineItem(int iContextMenuSelected)
        {
            try
            {
                bool blrLineItemDeleted = false;
                int iLineCnt = 0;
                // Children are counted only when G_iLineIndexId is non-zero; with id 0 the count
                // stays 0 and no parent warning appears. This query uses GetProjectFilePath()
                // rather than sProjectConnString.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0)
                {
                    string _strSql = "SELECT COUNT(1) FROM LineIndex WHERE ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

                    iLineCnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(_strSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                }
                if (clickedNode.Text != "tvwitemProject" && clickedNode.Text != "tvwitemLibrary")
                {
                    // For example, an item with two rows whose ParentLineId equals its id gets the
                    // parent confirmation; No or Cancel returns without deleting.
                    if (iLineCnt > 0)
                    {
                        DialogResult dlgRes = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDeleteParentConfirmation + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);
                        if (dlgRes == DialogResult.No || dlgRes == DialogResult.Cancel)
                        {
                            IsModalFormInvoked = false;
                            return;
                        }
                    }

                    tmrStatus.Enabled = true;

                    // contDeleteChild calls DeleteChildLineItem and contDel calls DeleteLineItem.
                    // Any other menu value leaves blrLineItemDeleted false and takes the failure
                    // path below.
                    if (iContextMenuSelected == (int)clsGlobalVariables.enumContextMenu.contDeleteChild)
                    {
                        blrLineItemDeleted = clsAttributeInfo.objAttributeInfo.DeleteChildLineItem(ref clsGlobalVariables.objclsGlobalVariables.sParenNode);
                    }
                    if (iContextMenuSelected == (int)clsGlobalVariables.enumContextMenu.contDel)
                    {
                        blrLineItemDeleted = clsAttributeInfo.objAttributeInfo.DeleteLineItem(ref clsGlobalVariables.objclsGlobalVariables.sParenNode, true);

                    }

                    if (blrLineItemDeleted)
                    {
                        SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLItemDelsuccesfly, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    }
                    else
                    {
                        // As in DeleteLineItem, iFailedMessage 1 is handled by marking the item
                        // saved and refreshing the tree; other failures show the not-deleted
                        // status and return.
                        if (clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            RefreshTree();
                        }
                        else
                        {
                            SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineItemNtDltd, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                            tmrStatus.Enabled = true;
                            IsModalFormInvoked = false;
                            return;
                        }
                    }

                    // The wait cursor set here is not reset in this method; on its normal path
                    // DeleteLineItem sets the default cursor later.
                    this.Cursor = Cursors.WaitCursor;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
            }
            catch (Exception excep)
            {
                // Errors are shown here and not rethrown, so the caller carries on with its own
                // steps.
                frmMsgBox.Show(excep.Message + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDelLItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}

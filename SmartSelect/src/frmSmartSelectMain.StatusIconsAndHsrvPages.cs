using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Command;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Line item status, tree icons and menu states of the main window, plus the Hydroseal
    /// (SRV) page helpers and the unlock / add-SRV / SRV-drawing commands.
    /// </summary>
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region "Line item status"

        /// <summary>
        /// Status string of a new line item: one digit per form, form number n at index n-1
        /// (1 sizing, 2 actuator, 3 material, 4 accessories, 6 item info, 7 QA plan, 9 pricing,
        /// 10 DSH sizing). Digits: 0 invalid, 1 valid, 2 valid with warning, 3 to be validated.
        /// </summary>
        private const string sDefaultLineItemFormStatus = "0111111401";

        /// <summary>
        /// Writes iStatus into the digit of form iFormNumber, recomputes the line item status and
        /// refreshes the status icons. Without a status (or an out-of-range form) only the icons
        /// are refreshed.
        /// </summary>
        public void SetLineItemStatusForForm(int iFormNumber, int iStatus = -1)
        {
            try
            {
                string sStatus = GetLineItemFormStatus();
                if (iStatus >= 0 && iStatus <= 9 && iFormNumber >= 1 && iFormNumber <= sStatus.Length)
                {
                    sStatus = sStatus.Remove(iFormNumber - 1, 1).Insert(iFormNumber - 1, iStatus.ToString());
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sStatus;
                    SetLineItemStatus();
                }
                SetLineItemStatusIcons();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - SetLineItemStatusForForm() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns the status digit of form iFormNumber, or 0 when the string has no such digit.
        /// </summary>
        public int GetLineItemStatusForForm(int iFormNumber)
        {
            string sStatus = GetLineItemFormStatus();
            if (iFormNumber < 1 || iFormNumber > sStatus.Length || !char.IsDigit(sStatus[iFormNumber - 1]))
                return 0;
            return sStatus[iFormNumber - 1] - '0';
        }

        /// <summary>
        /// Derives the line item status from the form digits, leaving out the pricing digit
        /// (index 8): any 0 gives 0 (invalid), else any 2 gives 2, else any 1 gives 1. Without any
        /// of these the previous status is kept.
        /// </summary>
        public void SetLineItemStatus()
        {
            string sStatus = GetLineItemFormStatus();
            if (sStatus.Length > 8)
                sStatus = sStatus.Remove(8, 1);
            if (sStatus.Contains("0"))
                clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;
            else if (sStatus.Contains("2"))
                clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
            else if (sStatus.Contains("1"))
                clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 1;
        }

        /// <summary>
        /// Takes the status string read from the project file. A string shorter than the current
        /// layout (older files) is completed with the new-item defaults.
        /// </summary>
        private void SetLineItemStatusFromDb(string sStatusChars)
        {
            if (!string.IsNullOrEmpty(sStatusChars))
            {
                if (sStatusChars.Length < sDefaultLineItemFormStatus.Length)
                    sStatusChars += sDefaultLineItemFormStatus.Substring(sStatusChars.Length);
                clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sStatusChars;
            }
            SetLineItemStatusIcons();
        }

        /// <summary>
        /// Shows G_iLineItemStatus on the status bar button and on the tree node of the current
        /// line item; a locked item keeps its lock icon.
        /// </summary>
        public void SetLineItemStatusIcons()
        {
            try
            {
                string sIcon = GetStatusIcon(clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus);
                if (sIcon != "")
                    cmdLineStatus.Image = imglTreeView.Images[sIcon];

                TreeNode tnLine = tnCurrentNode ?? ClickedNode;
                if (tnLine != null && tnLine.Level > 0 && tnLine.TreeView == trvProject)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        SetTreeNodeIcon(tnLine, "LockItem.png");
                    else if (sIcon != "")
                        SetTreeNodeIcon(tnLine, sIcon);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - SetLineItemStatusIcons() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Refreshes the icons of the project node and of every saved line item node from the
        /// ConfigStatus and IsLocked columns of LINEINDEX. Nodes of unsaved items keep theirs.
        /// </summary>
        public void SetAllTreeNodeIcons()
        {
            try
            {
                if (trvProject.Nodes.Count == 0)
                    return;
                SetTreeNodeIcon(trvProject.Nodes[0], clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked ? "lock.png" : "folder2.png");

                DataTable dtStatus = clsObjectClass.objCommon.FillDataTable("SELECT LineIndexId, ConfigStatus, IsLocked FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                Dictionary<string, DataRow> dicRows = new Dictionary<string, DataRow>();
                if (dtStatus != null)
                {
                    foreach (DataRow dr in dtStatus.Rows)
                        dicRows[Convert.ToString(dr["LineIndexId"])] = dr;
                }
                foreach (TreeNode tnLine in trvProject.Nodes[0].Nodes)
                {
                    SetNodeIconFromRow(tnLine, dicRows);
                    foreach (TreeNode tnChild in tnLine.Nodes)
                        SetNodeIconFromRow(tnChild, dicRows);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - SetAllTreeNodeIcons() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Rebuilds the alternate-solution nodes under tnParent from the project file and sets
        /// their icons. An id of 0 or less takes the parent's line index id from its Tag.
        /// </summary>
        private void SetAllChildTreeNode(TreeNode tnParent, int iParentLineIndexId)
        {
            if (tnParent == null)
                return;
            string sParentLineId = iParentLineIndexId > 0 ? iParentLineIndexId.ToString() : Convert.ToString(tnParent.Tag);
            if (sParentLineId == "")
                return;
            AddSubNodes(tnParent, sParentLineId);
            tnParent.Expand();
        }

        private void SetTreeNodeIcon(TreeNode trnNode, string sIcon)
        {
            trnNode.ImageKey = sIcon;
            trnNode.SelectedImageKey = sIcon;
        }

        private void SetNodeIconFromRow(TreeNode tnNode, Dictionary<string, DataRow> dicRows)
        {
            DataRow dr;
            if (tnNode.Tag == null || !dicRows.TryGetValue(tnNode.Tag.ToString(), out dr))
                return;
            bool bLocked = dr["IsLocked"] != DBNull.Value && Convert.ToBoolean(dr["IsLocked"]);
            int iStatus;
            string sIcon = int.TryParse(Convert.ToString(dr["ConfigStatus"]), out iStatus) ? GetStatusIcon(iStatus) : GetStatusIcon(0);
            if (bLocked)
                SetTreeNodeIcon(tnNode, "LockItem.png");
            else if (sIcon != "")
                SetTreeNodeIcon(tnNode, sIcon);
        }

        private static string GetStatusIcon(int iStatus)
        {
            switch (iStatus)
            {
                case 0: return "icoInvalid.ico";
                case 1: return "icoValid.ico";
                case 2: return "icoOther.ico";
                case 3: return "ChildInValid.png";
                default: return "";
            }
        }

        private static string GetLineItemFormStatus()
        {
            string sStatus = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
            if (string.IsNullOrEmpty(sStatus))
            {
                sStatus = sDefaultLineItemFormStatus;
                clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sStatus;
            }
            return sStatus;
        }

        #endregion

        #region "Preferences"

        /// <summary>
        /// Resolves unsaved user preferences before the main window moves on: Yes saves the
        /// profile, No drops the edits and re-reads the applied profile, Cancel stays on the
        /// preferences page. Returns false when the caller must not go on.
        /// </summary>
        public bool SavePreferences()
        {
            try
            {
                if (objfrmUserPreferences == null || objfrmUserPreferences.IsDisposed || !clsGlobalVariables.objclsGlobalVariables.G_FlagSave)
                    return true;

                DialogResult drSave = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resChangesProfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.Icons.Question);
                if (drSave == DialogResult.Yes)
                {
                    if (!objfrmUserPreferences.SaveProfile())
                    {
                        objfrmUserPreferences.Show();
                        objfrmUserPreferences.BringToFront();
                        return false;
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
                    objfrmUserPreferences.IsDataChanged = false;
                    objfrmUserPreferences.GetButtonStatusOnSave();
                    return true;
                }
                if (drSave == DialogResult.No)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
                    objfrmUserPreferences.IsDataChanged = false;
                    clsObjectClass.objclsUserPreferences.readDefaultFile(clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId);
                    objfrmUserPreferences.InitForm();
                    objfrmUserPreferences.GetButtonStatusOnSave();
                    return true;
                }
                objfrmUserPreferences.Show();
                objfrmUserPreferences.BringToFront();
                return false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - SavePreferences() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

        #endregion

        #region "Menu states"

        /// <summary>
        /// Enables the configuration menus that apply to the selected node and product: none on
        /// the project node, then per product type. Locks are applied last.
        /// </summary>
        public void EnableDisableMenuItems(bool bEnable = true)
        {
            try
            {
                int iProduct = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                bool bLine = bEnable && ClickedNode != null && ClickedNode.Level > 0 && ClickedNode.TreeView == trvProject;
                bool bCV = bLine && (iProduct == 101 || iProduct == 108);
                bool bDSH = bLine && iProduct == 102;
                bool bCVWithDSH = bDSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct;

                mnuSizingSelect.Enabled = bLine;
                mnuItemInformation.Enabled = bLine && iProduct != 109;
                mnuItemFactoryNotes.Enabled = bLine && iProduct != 106 && iProduct != 109;
                mnuActuator.Enabled = bCV || bDSH;
                mnuAccessories.Enabled = bCV || bDSH;
                mnuMaterial.Enabled = bCV || bCVWithDSH || (bLine && iProduct == 107);
                mnuDrawing.Enabled = bCV || bCVWithDSH;
                mnuDSHDrawing.Enabled = bDSH;
                mnuHSPRVDrawing.Enabled = bLine && iProduct == 107;
                mnuCvCurve.Enabled = bCV || bCVWithDSH;
                mnuPricing.Enabled = bLine && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled;
                mnuCopy.Enabled = bLine;
                mnuDelete.Enabled = bLine;
                mnuAlternateSolution.Enabled = bCV && !clsGlobalVariables.objclsGlobalVariables.bOrificeApplied;
                mnuCompareSolutions.Enabled = bCV;
                mnuLockUnlock.Enabled = bLine && ClickedNode.Level == 1 && !clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked;
                if (!bCV)
                    mnuOrifice.Enabled = false;
                if (!bLine)
                    mnuEngDetails.Enabled = false;
                mnuQuickSize.Enabled = bEnable && iProduct != 106;

                if (bLine && iProduct == 106)
                    EnableDisableMain_NC(false);
                else if (bLine && iProduct == 107)
                    EnableDisableMenuItem_HSRV();
                if (bLine && clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    SetLockStatus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - EnableDisableMenuItems() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// A non-configured item (product 106) has no sizing, actuator, material, accessories,
        /// QA plan, drawings, curves, quick size or alternates: these follow bEnable.
        /// </summary>
        public void EnableDisableMain_NC(bool bEnable)
        {
            mnuSizingSelect.Enabled = bEnable;
            mnuActuator.Enabled = bEnable;
            mnuAccessories.Enabled = bEnable;
            mnuMaterial.Enabled = bEnable;
            mnuOrifice.Enabled = bEnable;
            mnuItemFactoryNotes.Enabled = bEnable;
            mnuDrawing.Enabled = bEnable;
            mnuDSHDrawing.Enabled = bEnable;
            mnuHSPRVDrawing.Enabled = bEnable;
            mnuCvCurve.Enabled = bEnable;
            mnuEngDetails.Enabled = bEnable;
            mnuQuickSize.Enabled = bEnable;
            mnuAlternateSolution.Enabled = bEnable;
            mnuAddAlternateSolution.Enabled = bEnable;
            mnuCopyAsAlternte.Enabled = bEnable;
            mnuCompareSolutions.Enabled = bEnable;
        }

        /// <summary>
        /// Turns off the menus that have no page for a safety relief valve.
        /// </summary>
        private void EnableDisableMenuItem_HSRV()
        {
            mnuActuator.Enabled = false;
            mnuAccessories.Enabled = false;
            mnuOrifice.Enabled = false;
            mnuDrawing.Enabled = false;
            mnuDSHDrawing.Enabled = false;
            mnuCvCurve.Enabled = false;
            mnuEngDetails.Enabled = false;
            mnuAlternateSolution.Enabled = false;
            mnuAddAlternateSolution.Enabled = false;
            mnuCopyAsAlternte.Enabled = false;
            mnuCompareSolutions.Enabled = false;
        }

        /// <summary>
        /// Sets the pages of a safety relief valve (sizing, material, item info, QA plan, pricing,
        /// SRV drawing) to bEnable and turns off the rest.
        /// </summary>
        private void EnableConfigurationMenuForHSRV(bool bEnable)
        {
            mnuSizingSelect.Enabled = bEnable;
            mnuMaterial.Enabled = bEnable;
            mnuItemInformation.Enabled = bEnable;
            mnuItemFactoryNotes.Enabled = bEnable;
            mnuHSPRVDrawing.Enabled = bEnable;
            mnuPricing.Enabled = bEnable && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled;
            EnableDisableMenuItem_HSRV();
        }

        #endregion

        #region "Safety relief valve (Hydroseal) pages"

        /// <summary>
        /// Shows the SRV sizing and selection page in the MDI area and loads the saved item.
        /// </summary>
        private void ShowSizingSelectionHSRV()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                clsObjectClass.frmSizeSelectHSRV_Instance();
                clsObjectClass.objclsSmartSelectMain.SetTableName();
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;

                clsObjectClass.objfrmHSRV.MdiParent = this;
                clsObjectClass.objfrmHSRV.Dock = DockStyle.Fill;
                clsObjectClass.objfrmHSRV.MaximizeBox = false;
                clsObjectClass.objfrmHSRV.ControlBox = false;
                clsObjectClass.objfrmHSRV.Show();
                clsObjectClass.objfrmHSRV.BringToFront();
                if (!IquaroDorSelectionLoaded)
                {
                    clsObjectClass.objfrmHSRV.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                    IquaroDorSelectionLoaded = true;
                }

                // Loading saved values raises change events; the changed flag is kept as it was.
                if (ClickedNode != null && clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    bool bIsChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                    clsObjectClass.objfrmHSRV.InitializeSelectionToDatabaseValue(ClickedNode);
                    // The item's stored description, decoded as the sizing page's is.
                    clsObjectClass.objfrmHSRV.txtDescription.Text = HttpUtility.HtmlDecode(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "String", "Description")).Replace("''", "'");
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsChanged;
                }

                bool bUnlocked = !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
                clsObjectClass.objfrmHSRV.pnlService.Enabled = bUnlocked;
                clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = bUnlocked;
                clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = bUnlocked;
                clsObjectClass.objfrmHSRV.docTabSizing.Enabled = true;
                EnableConfigurationMenuForHSRV(true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the SRV materials page, filled for the current line item.
        /// </summary>
        private void ShowMaterialHSRVForm()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                clsObjectClass.frmSizeSelectHSRV_Instance();
                clsObjectClass.frmHSRVlMaterial_Instance();
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 18;

                // The material lists depend on the model chosen on the sizing page, so that page
                // is loaded for this item first when it still shows another one.
                if (clsObjectClass.objfrmHSRV.txtLineid.Text != iCurrentLineidIndex.ToString() && ClickedNode != null && clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    bool bIsChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                    clsObjectClass.objfrmHSRV.InitializeSelectionToDatabaseValue(ClickedNode);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsChanged;
                }

                clsObjectClass.objHSRVMaterial.MdiParent = this;
                clsObjectClass.objHSRVMaterial.Dock = DockStyle.Fill;
                clsObjectClass.objHSRVMaterial.Show();
                clsObjectClass.objHSRVMaterial.BringToFront();
                if (clsObjectClass.objHSRVMaterial.txtLineId.Text != iCurrentLineidIndex.ToString())
                {
                    bool bMaterialChanged = clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged;
                    clsObjectClass.objHSRVMaterial.ClearAllCombo();
                    clsObjectClass.objHSRVMaterial.PopulateMaterial();
                    clsObjectClass.objHSRVMaterial.txtLineId.Text = iCurrentLineidIndex.ToString();
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = bMaterialChanged;
                }
                clsObjectClass.objHSRVMaterial.docTabMaterial.Enabled = !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked;
                if (!IsMaterialLoaded)
                {
                    clsObjectClass.objHSRVMaterial.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                    IsMaterialLoaded = true;
                }
                EnableConfigurationMenuForHSRV(true);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a safety relief valve before it is saved: unique description, a calculated
        /// and complete sizing/selection, and no sizing page waiting for validation.
        /// </summary>
        private bool ValidateBeforeHSRVSave()
        {
            bSave = false;
            if (CheckDescriptionExists())
                return false;

            if (clsObjectClass.objfrmHSRV != null
                && (clsObjectClass.objfrmHSRV.txtLineid.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() || clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0))
            {
                if (!clsObjectClass.objfrmHSRV.ValidateSizingSelection())
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                    clsObjectClass.objfrmHSRV.Show();
                    clsObjectClass.objfrmHSRV.BringToFront();
                    return false;
                }
            }

            if (GetLineItemStatusForForm(1) == 3)
            {
                frmMsgBox.Show("Please validate the Sizing/Selection before proceeding.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                tabConfiguration.Focus();
                tabConfiguration.Show();
                return false;
            }
            bSave = true;
            return true;
        }

        /// <summary>
        /// Writes the current safety relief valve to the project file (line index, selection,
        /// service conditions, pricing) and puts the new ids back into the line item dataset.
        /// </summary>
        private bool SaveToDataBaseHSPRVSelection(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            clsObjectClass.objclsSmartSelectMain.SetTableName();
            if (clsAttributeInfo.objAttributeInfo == null)
                clsObjectClass.clsAttributeInfo_Instance();

            bool bSaved = clsAttributeInfo.objAttributeInfo.SaveHSRV(ref iLineID, ref iLineIndexId, sParentNode);
            if (bSaved)
            {
                DataTable dtLineIndex = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX];
                DataTable dtSelection = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection];
                dtLineIndex.Rows[0]["LineIndexId"] = iLineIndexId;
                dtLineIndex.Rows[0]["LineId"] = iLineID;
                dtLineIndex.Rows[0]["ProductId"] = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                if (dtSelection != null && dtSelection.Rows.Count > 0)
                {
                    dtSelection.Rows[0]["LineIndexId"] = iLineIndexId;
                    dtSelection.Rows[0]["LineId"] = iLineID;
                }
                if (ClickedNode != null && ClickedNode.Level > 0)
                    ClickedNode.Tag = iLineIndexId.ToString();
                iCurrentLineidIndex = iLineIndexId;
                SetStatus(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resConfigSavedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
            }
            return bSaved;
        }

        #endregion

        #region "Drawing check"

        /// <summary>
        /// True when a drawing exists for the selected valve: a model is chosen, the brand has
        /// drawings (brand 5 has none) and the drawing table of the input database lists the
        /// model. A desuperheater alone always has its venturi drawing.
        /// </summary>
        public bool CheckIfDrawingValid()
        {
            try
            {
                int iProduct = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                if (iProduct == 102 && !clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    return true;
                if (iProduct == 106 || iProduct == 109)
                    return false;

                string sTable = iProduct == 107 ? clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection : clsGlobalVariables.objclsGlobalVariables.sSelection;
                int iValveModel, iBrand;
                int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sTable, "int", "ValveModel"), out iValveModel);
                int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sTable, "int", "ProductBrand"), out iBrand);
                if (iValveModel == 0 || iBrand == 5)
                    return false;

                return Convert.ToInt32(clsParameterQuery.GetValue("SELECT COUNT(1) FROM DwgFileSelection WHERE ValveModelID = ?", clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput.ConnectionString, iValveModel)) > 0;
            }
            catch (Exception ex)
            {
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "CheckIfDrawingValid");
                return false;
            }
        }

        #endregion

        #region "Commands"

        /// <summary>
        /// Adds a new safety relief valve line item (ribbon Add menu and project context menu),
        /// after the usual save prompts.
        /// </summary>
        private void mnuAddNewHS_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    return;
                if (!SavePreferences())
                    return;
                if (!IsPricingDataSaved_Multivalve())
                    return;
                SaveFactoryNotesForMultivalve();
                IsNewItemAdded = true;

                int iAction = (int)e_ContextMenu.AddNewHSRV;
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    CheckLineItemSaved(iAction, false, false, false, -1);
                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
                    CheckConfigurationChange(iAction, false, false, false, -1);
                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    CheckProjectInfoChange(iAction);
                else
                    AddNewHSRV();

                IsNewItemAdded = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAddNewHS_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Unlocks the selected line item (line item context menu, and the ribbon lock/unlock
        /// command when the item is locked).
        /// </summary>
        private void cntmnuUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    return;
                if (!SavePreferences())
                    return;
                IsModalFormInvoked = true;

                clsObjectClass.objclsSmartSelectMain.UnLockLineItem(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                foreach (string sTable in new string[] { clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, clsObjectClass.objclsSmartSelectMain.sSelectionTableName })
                {
                    DataTable dt = clsAttributeInfo.dsLineItem.Tables[sTable];
                    if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("IsLocked"))
                        dt.Rows[0]["IsLocked"] = false;
                }
                clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;

                SetLockStatus();
                SetLineItemStatusIcons();
                SetAllTreeNodeIcons();

                if (clsObjectClass.objfrmSizingSelection != null)
                    clsObjectClass.objfrmSizingSelection.Enabled = true;
                if (clsObjectClass.objfrmDeSuperHeater != null)
                {
                    clsObjectClass.objfrmDeSuperHeater.pnlDSHService.Enabled = true;
                    clsObjectClass.objfrmDeSuperHeater.pnlDSHSelection.Enabled = true;
                }
                if (clsObjectClass.objfrmHSRV != null)
                {
                    clsObjectClass.objfrmHSRV.pnlService.Enabled = true;
                    clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = true;
                    clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = true;
                }
                if (clsObjectClass.objfrmAccessories != null)
                    clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = true;
                if (clsObjectClass.objHSRVMaterial != null)
                    clsObjectClass.objHSRVMaterial.docTabMaterial.Enabled = true;

                EnableDisableMenuItems();
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    EnableDisableMain_NC(false);
                IsModalFormInvoked = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - cntmnuUnlock_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the dimensioned drawing of the selected safety relief valve.
        /// </summary>
        private void mnuHSPRVDrawing_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                    return;
                if (!SavePreferences())
                    return;
                clsObjectClass.frmSizeSelectHSRV_Instance();
                frmDrawingHSPRV objfrmDrawingHSPRV = clsObjectClass.frmDrawingHSPRV_Instance();
                objfrmDrawingHSPRV.MdiParent = this;
                objfrmDrawingHSPRV.Dock = DockStyle.Fill;
                objfrmDrawingHSPRV.Show();
                objfrmDrawingHSPRV.BringToFront();
                objfrmDrawingHSPRV.RenderDrawing();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuHSPRVDrawing_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion
    }
}

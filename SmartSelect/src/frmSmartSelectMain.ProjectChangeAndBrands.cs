/*
 * Decides what the main window does when the user edits project information, checks brand pricing
 * rights, opens orifice sizing, and uses the tree and its context menu. CheckProjectInfoChange
 * runs before a requested action while the project information form is active. It asks whether to
 * save, validates and saves or discards the edits, then dispatches the action by its
 * ContextMenuSelected value. The brand methods read ProductBrand from the first row of the
 * selection table in the shared dsLineItem data set. From that they show or hide the pricing menu,
 * or flag the brand status when the stored and current pricing versions differ. mnuOrifice_Click
 * saves the item and checks pipe, flow and schedule inputs before it shows the orifice form, and
 * the delete and add handlers act on the clicked tree node. The methods share state through
 * objclsGlobalVariables flags and the form instances held in clsObjectClass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using SPLPDFMerger;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {

        #region Project

        /// <summary>
        /// Returns false in two cases: when the project information form is not the active form, or
        /// when validation of the edits fails. It returns true otherwise, including after an
        /// exception has been reported, so callers use false to stop the action they were about to
        /// run.
        /// </summary>
        public bool CheckProjectInfoChange(int iContextMenuSelected)
        {
            try
            {
                // When another form is active there is nothing to save, so the changed flag is
                // cleared and the caller is told not to continue through this path.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)MelvoLin.clsGlobalVariables.ActiveForm.ProjectInf)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    return false;
                }

                DialogResult dlgResult = DialogResult.No;
                // A locked project skips the prompt and is handled as if the user answered No: the
                // edits are discarded and the requested action still runs.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    dlgResult = DialogResult.No;
                }
                else
                {
                    // The prompt offers only Yes and No, and its answer picks one of the branches
                    // below.
                    dlgResult = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resChanges, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                }
                if (dlgResult == DialogResult.Yes)
                {
                    // If validation fails, nothing is saved and false is returned, so the pending
                    // action is abandoned and the user stays on the project form.
                    bool bDataValidated = SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData();
                    if (!bDataValidated)
                    {
                        return bDataValidated;
                    }
                    else
                    {
                        if (bDataValidated)
                        {
                            // Saving happens before the switch so that the action it dispatches
                            // works with the stored project information rather than the unsaved
                            // form fields.
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                            // Only some cases reset G_bIsItemSaved and G_bProjectInfoChanged
                            // before acting: the item-adding cases, OpenProject and the default.
                            // New, UserPreference, Export, Search, Import, SaveAs, SpecSheet,
                            // ImportProjInfo, MarginAnalysis and FlowCurves leave both flags
                            // unchanged.
                            switch (iContextMenuSelected)
                            {
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.New:
                                    NewProject();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.UserPreference:
                                    UserPreference();
                                    break;
                                // Adding a control valve, desuperheater, non-configurator item or
                                // HSRV marks the project as saved and unchanged first, and only
                                // then starts the new item.
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddCVSizing:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    AddNewCV();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddDeSuperheaterSizing:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    AddNewDeSuperHeater();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddNonConfigurator:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    AddNonConfigurator();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuExport:
                                    Export();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuSearch:
                                    SearchTag();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuImport:
                                    ShowImport();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.OpenProject:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    OpenProject();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.SaveAs:
                                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.SaveData();
                                    SaveAs();
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.Exit:
                                    // Exit ends the UI thread's message loop after the data has
                                    // been saved.
                                    Application.ExitThread();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.SpecSheet:
                                    Specsheet();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.ImportProjInfo:
                                    ShowImportPrjInfo();
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddHSRVSizing:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    AddNewHSRV();
                                    break;

                                // Margin analysis is shown with the project root node selected,
                                // whichever node was selected before.
                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MarginAnalysis:
                                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                    ShowMarginAnalysis();
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.FlowCurves:
                                    ShowFlowCurve();
                                    break;

                                // Any value not listed, including a plain node change, only
                                // refreshes the form for the currently selected tree node.
                                default:
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    SetSelectedNodeForm();
                                    break;
                            }
                        }
                    }
                }
                else if (dlgResult == DialogResult.No)
                {
                    // On No, or when the project is locked, the flags are reset for every
                    // requested action. Most cases then call InitializeForm so the discarded edits
                    // are reloaded from the stored project before the action runs. UserPreference,
                    // Exit and the default case skip InitializeForm.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    switch (iContextMenuSelected)
                    {
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.New:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            NewProject();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.UserPreference:
                            UserPreference();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddCVSizing:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            AddNewCV();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddDeSuperheaterSizing:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            AddNewDeSuperHeater();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddNonConfigurator:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            AddNonConfigurator();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuExport:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            Export();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuSearch:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            SearchTag();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.MenuImport:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            ShowImport();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.OpenProject:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            OpenProject();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.SaveAs:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            SaveAs();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.Exit:
                            Application.ExitThread();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.SpecSheet:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            Specsheet();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.ImportProjInfo:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            ShowImportPrjInfo();
                            break;
                        case (int)MelvoLin.clsGlobalVariables.ContextMenuSelected.AddHSRVSizing:
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                            AddNewHSRV();
                            break;
                        default:
                            // The default case in this branch does not reinitialise the project
                            // form; it only shows the form for the selected node.
                            SetSelectedNodeForm();
                            break;
                    }
                }
                else if (dlgResult == DialogResult.Cancel && ClickedNode.Name != "tvwitemProject")
                {
                    // On Cancel while a node other than the project root was clicked, the
                    // selection returns to the project root. The node type is set to Project and
                    // the project form and tab are shown again, so the user remains on the unsaved
                    // edits. ClickedNode must be non-null for this test to run.
                    tnCurrentNode = trvProject.Nodes["tvwitemProject"];
                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                    trvProject.Focus();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)MelvoLin.clsGlobalVariables.NodeSelected.Project;
                    SetSelectedNodeForm();
                    // Set the tree node
                    ClickedNode = trvProject.SelectedNode;
                    // The project tab is shown and focused after the tree has been updated, so the
                    // visible tab matches the restored selection.
                    this.tabProject.Show();
                    this.tabProject.Focus();
                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - CheckProjectInfoChange() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Reached after Yes with valid data, after No or Cancel, and after a caught exception,
            // so each of these returns true.
            return true;
        }

        #endregion

        #region Brand

        /// <summary>
        /// Turns brand pricing on or off from the first selection row's ProductBrand and the local
        /// privileges string. The flag is cleared when the selection table is missing or empty,
        /// when the brand is empty or 0, or when the privileges string is empty; the pricing menu
        /// keeps its current visibility in those cases. For brand 100 with no "1" anywhere in the
        /// privileges string, neither the flag nor the menu is changed.
        /// </summary>
        public void SetBrandPricingPrivilege()
        {
            try
            {
                // Checking Contains first is needed because Tables[name] returns null for an
                // unknown name, and reading Rows from it would throw.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName) && MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
                {
                    Object oBrand = null;
                    oBrand = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"];
                    // The checks run from left to right, so Convert.ToInt32 is reached only after
                    // the null, empty-text and privileges checks pass. A DBNull value gives an
                    // empty string from ToString and stops there.
                    if (oBrand != null && !String.IsNullOrEmpty(oBrand.ToString()) && MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus != "" && Convert.ToInt32(oBrand) != 0)
                    {
                        // Brand 100 looks for a "1" anywhere in the privileges string rather than
                        // at one position.
                        if (Convert.ToInt32(oBrand) == 100)
                        {
                            if (MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = true;
                                mnuPricing.Visible = true;
                                mnuPricing.Enabled = true;
                            }
                        }
                        else if (Convert.ToInt32(oBrand) == Convert.ToInt32(MelvoLin.clsGlobalVariables.Brand.MASDEMCarbon))
                        {
                            // This brand always disables pricing and hides the menu, whatever the
                            // privileges string holds.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = false;
                            mnuPricing.Visible = false;
                            mnuPricing.Enabled = false;
                        }
                        else
                        {
                            // IndexOf with a count of 1 examines only the single character at the
                            // brand's position. For brand 5 the position is 7, so pricing is
                            // enabled only if character 7 of the privileges string is "1". A
                            // position of -1 from an unmapped brand, or one past the end of the
                            // string, makes IndexOf throw, and the catch below reports the error
                            // in a message box.
                            if (MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.IndexOf("1", GetPricingBrandPosition((int)oBrand), 1) >= 0)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = true;
                                mnuPricing.Visible = true;
                                mnuPricing.Enabled = true;
                            }
                            else
                            {
                                mnuPricing.Visible = false;
                                mnuPricing.Enabled = false;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the brand is empty or 0, or when there is no privileges
                        // string. Only the flag is cleared here; the menu state is left as it was.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = false;
                    }
                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled = false;
                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - SetBrandPricingPrivilege() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Function to Get pricing brand psiton from BrandId
        /// </summary>
        /// <param name="iBrandid"></param>
        /// <returns></returns>
        private int GetPricingBrandPosition(int iBrandid)
        {
            try
            {
                int iPosition = -1;
                try
                {
                    // Maps brand ids to a character index in the local privileges string, matching
                    // on the id's text. Brands 1 and 3 share index 1 and brands 2 and 4 share
                    // index 3, while brand 5 maps to 7 and brand 6 to 6. Any other id keeps -1,
                    // which the caller passes straight to IndexOf.
                    switch (iBrandid.ToString())
                    {
                        case "1":
                            iPosition = 1;
                            break;
                        case "2":
                            iPosition = 3;
                            break;
                        case "3":
                            iPosition = 1;
                            break;
                        case "4":
                            iPosition = 3;
                            break;
                        case "5":
                            iPosition = 7;
                            break;
                        case "6":
                            iPosition = 6;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors inside the switch are shown to the user, and the method then returns
                    // whatever position had been set, -1 if none.
                    frmMsgBox.Show("frmSmartSelectMain - GetPricingBrandPosition() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
                return iPosition;
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }
        /// <summary>
        /// Function to Set PricingStatus per version
        /// </summary>
        public void SetPricingStatusPerVersion()
        {
            try
            {
                // Unlike SetBrandPricingPrivilege, the selection table is read without a Contains
                // check. If it is missing, the resulting exception goes to the catch at the end of
                // the method.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
                {
                    Object oBrand = null;
                    oBrand = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"];
                    string sPricingSVersionFromDataBase = "";
                    string sPricingSVersionFromLineItem = "";

                    // Without a brand, the database version stays empty, and the comparison below
                    // then never flags a change.
                    if (oBrand != null && oBrand != DBNull.Value)
                    {
                        // The brand value is converted through its text to a 16-bit integer, so a
                        // non-numeric or out-of-range brand throws and is reported by the catch.
                        sPricingSVersionFromDataBase = SmartSelect.Classes.clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(oBrand.ToString()));
                    }

                    // The version recorded with the line item comes from the first row of the
                    // pricing header table; with no rows it stays empty.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows.Count > 0)
                    {
                        // oBrand is reused here and now holds the stored pricing Version, not the
                        // brand.
                        oBrand = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows[0]["Version"];
                        if (oBrand != null && oBrand != DBNull.Value)
                        {
                            sPricingSVersionFromLineItem = oBrand.ToString();
                        }
                    }
                    // The status is flagged only when both versions are known and differ. They are
                    // compared as text, so a database version "3" against a line item version "2"
                    // flags the status, while "2" against "2" does not.
                    if (sPricingSVersionFromLineItem != "" && sPricingSVersionFromDataBase != "" && sPricingSVersionFromDataBase != sPricingSVersionFromLineItem)
                    {
                        // Changes the line item's status for the Brand status form, using 0 as the
                        // status value.
                        SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.StatusForms.Brand, 0);
                    }

                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - SetPricingStatusPerVersion() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Calculation

        private void mnuOrifice_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // If the pre-save validation fails, nothing is saved and the orifice form is not
                // opened.
                if (!ValidateBeforeSave())
                {
                    return;
                }

                // Runs the normal save handler directly, with the same sender and arguments, so
                // the orifice check works on saved data.
                mnuSaveItems_Click(sender, e);

                // Set for the duration of this handler and cleared only at its end. The early
                // returns and the catch leave it set to true.
                bIsCalcBeforOrifice = true;

                // Compares the global line index with the txtLineid text on the selection tab, and
                // reloads the sizing selection when they differ. Convert.ToInt16 throws on empty
                // or non-numeric text, and Find(...)[0] throws if either control is not found.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != Convert.ToInt16(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Controls.Find("docTabPageSelection", true)[0].Controls.Find("txtLineid", true)[0].Text))
                {
                    ShowSizingSelection();
                }

                // An outlet pipe size selection of "115" is rejected with a message before any
                // orifice sizing starts.
                if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPipeOutSize.SelectedValue != null
                    && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPipeOutSize.SelectedValue.ToString() == "115")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPleaseSelectValidPipe + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                else if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPipeOutSch.SelectedValue != null
                    && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPipeOutSch.SelectedValue.ToString() == "30")
                {
                    // An outlet schedule selection of "30" is rejected in the same way.
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPleaseSelectValidPipeSch + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                else if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsServiceConditionEntered())
                {
                    // Checks flow-rate boxes 1 to 5. An empty box is allowed, but text that is
                    // present yet parses to 0 is rejected. For example, "abc" fails TryParse and
                    // leaves 0, and "0" parses to 0; both show the message and stop the handler.
                    for (int i = 1; i <= 5; i++)
                    {
                        double iFlowRate = 0;
                        Double.TryParse(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtFlowrate" + i.ToString()].Text, out iFlowRate);
                        if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtFlowrate" + i.ToString()].Text != string.Empty && iFlowRate == 0)
                        {
                            frmMsgBox.Show("Please Enter Valid FlowRate value.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            return;
                        }
                    }

                    // The orifice form opens only when no recalculation is pending. Otherwise the
                    // handler falls through to re-enable the main window without opening anything.
                    if (!(CheckCalculationRequired()))
                    {
                        // When the configuration is unchanged, the valve model and pipe schedule
                        // are checked before the form opens.
                        if (!(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged))
                        {
                            // A ValveModel of "0" shows the valve model warning instead of opening
                            // the orifice form.
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() != "0")
                            {
                                string sOriSchString = string.Empty;
                                // Loads the orifice plate rows, with their pipe size and schedule
                                // names joined in, from the input database.
                                sOriSchString = "SELECT DISTINCT (OrificePlateMaxCv_C.PipeSizeID) AS PipeSizeID, OrificePlateMaxCv_C.SCHID, OrificePlateMaxCv_C.DeltaPByP1Min, " +
                                "OrificePlateMaxCv_C.DeltaPByP1Max, OrificePlateMaxCv_C.MaxCv, ValveSize_Ref.ValveSize,ValveSizeMM, PipeSchedule_Ref.SCHEDULE FROM (OrificePlateMaxCv_C LEFT JOIN " +
                                "ValveSize_Ref ON OrificePlateMaxCv_C.PipeSizeID = ValveSize_Ref.ValveSizeID) LEFT JOIN PipeSchedule_Ref ON OrificePlateMaxCv_C.SCHID = PipeSchedule_Ref.SCHEDULEID";
                                DataView dvSchedule = new DataView(SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sOriSchString, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                // Keeps only the rows for the selected inlet pipe schedule.
                                dvSchedule.RowFilter = "SCHID = " + Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPipeInSch.SelectedValue);
                                // The distinct schedule id and name pairs are extracted. An empty
                                // result means no orifice plate data exists for that schedule, so
                                // the user is asked to choose another.
                                DataTable dtSchedule = dvSchedule.ToTable(true, new String[] { "SCHID", "SCHEDULE" });
                                if (dtSchedule.Rows.Count == 0)
                                {
                                    frmMsgBox.Show("Orifice Plate cannot be sized as selected, please select a different Pipe Schedule and recalculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    return;
                                }
                                // The main window is disabled while the orifice form is shown and
                                // enabled again once it has been shown or brought forward.
                                EnableDisableMain(false);
                                // The active-form id is set both before and after ShowOrificeForm,
                                // so it reads Orifice while the form loads and after the call
                                // returns.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice)
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice;
                                    ShowOrificeForm();
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice;
                                }
                                else
                                {
                                    // When the orifice form is already active, it is only
                                    // maximised again, re-parented to this MDI window and brought
                                    // to the front.
                                    SmartSelect.Classes.clsObjectClass.objfrmOrifice.WindowState = FormWindowState.Maximized;
                                    SmartSelect.Classes.clsObjectClass.objfrmOrifice.MdiParent = this;
                                    SmartSelect.Classes.clsObjectClass.objfrmOrifice.BringToFront();
                                }
                                EnableDisableMain(true);
                            }
                            else
                            {
                                frmMsgBox.Show(Resource.resOrificeValvModelWarn, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            }
                        }
                        else if (!(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked))
                        {
                            // A changed configuration on an unlocked line item must be saved and
                            // recalculated first, so only a warning is shown.
                            frmMsgBox.Show(Resource.resOrificeSaveWarn, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        }
                        else
                        {
                            // A locked line item with a changed configuration opens the orifice
                            // form directly, without the valve model and schedule checks.
                            EnableDisableMain(false);
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice;
                                ShowOrificeForm();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.ActiveForm.Orifice;
                            }
                            else
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmOrifice.WindowState = FormWindowState.Maximized;
                                SmartSelect.Classes.clsObjectClass.objfrmOrifice.MdiParent = this;
                                SmartSelect.Classes.clsObjectClass.objfrmOrifice.BringToFront();
                            }
                            EnableDisableMain(true);
                        }
                    }
                    // Re-enables the main window on every path that passed the service-condition
                    // check, including when a recalculation was pending.
                    EnableDisableMain(true);
                }
                else
                {
                    // With no service conditions entered, the user is told so. The orifice form
                    // instance is created if needed and hidden, and the sizing selection form is
                    // brought forward and recorded as the active form.
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resServiceCondition + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    SmartSelect.Classes.clsObjectClass.frmOrifice_Instance();
                    SmartSelect.Classes.clsObjectClass.objfrmOrifice.Hide();
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Show();
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                    EnableDisableMain(true);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.ActiveForm.SizingSelection;
                }
                // Reached only when the handler finishes without an early return or an exception.
                bIsCalcBeforOrifice = false;
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - mnuOrifice_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region ContextMenu

        #region DeleteItem
        private void cntmnuDeleteChildItem_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Deleting is allowed only while both the delete-items and
                // delete-alternate-solution menus are enabled.
                if (!mnuDeleteItems.Enabled || !mnuDeleteAlternateSoln.Enabled)
                {
                    return;
                }

                int iLineItemId = 0;
                // The id of the current line item is taken from the first selection row and passed
                // by reference to IsChildExist.
                iLineItemId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["LineIndexId"].ToString());
                // SavePreferences is called only when the line item has child items, because &&
                // stops early. Deletion goes ahead only if it then succeeds.
                if (MelvoLin.clsAttributeInfo.objAttributeInfo.IsChildExist(ref iLineItemId) > 0 && SavePreferences())
                {
                    if (clickedNode != null)
                    {
                        // set name of treenode to be restored
                        if (clickedNode.Parent != null)
                        {
                            // TreeNode.ToString returns the node text prefixed with "TreeNode: ",
                            // so sParenNode stores that form rather than the bare text.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString();
                        }
                        else
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.ToString();
                        }
                    }

                    EnableDisableMain(false);
                    IsModalFormInvoked = true;
                    // The node's Text, not its Name, is compared with the root names, so a root
                    // node is left undeleted only when its text matches.
                    if (clickedNode.Text != "tvwitemProject" && clickedNode.Text != "tvwitemLibrary")
                    {
                        // After the child line item is deleted, the clicked node is selected again
                        // and the tree is rebuilt.
                        DeleteChildLineItem((int)MelvoLin.clsGlobalVariables.MenuChildItems.DeleteLineItem);
                        IsModalFormInvoked = false;
                        trvProject.SelectedNode = clickedNode;
                        RefreshTree();
                    }
                    // Cleared again here because the deletion branch above may be skipped.
                    IsModalFormInvoked = false;
                    // update menu panel once line item has deleted
                    EnableDisableMenuItems();

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    this.Cursor = Cursors.Default;

                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - cntmnuDeleteChildItem_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The finally block also runs after the early return above, so the main window and
                // menus are re-enabled even when nothing was deleted.
                EnableDisableMain(true);
                EnableDisableMenuItems();
            }
        }
        #endregion

        #region Add Item

        /// <summary>
        /// Right click menu to add a child item
        /// </summary>
        private void mnuAddAlternateSolution_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // A locked project or line item blocks adding an alternate solution without any
                // message.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked ||
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }

                // Only level-1 nodes other than the project and library roots can take an
                // alternate solution. The work is handed to cntmnuAddChild_Click with the same
                // sender and arguments.
                if ((ClickedNode.Text != "tvwitemProject") && (clickedNode.Text != "tvwitemLibrary") && (ClickedNode.Level == 1))
                {
                    cntmnuAddChild_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - mnuAddAlternateSolution_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #endregion

        #region Tree View Events

        private void trvProject_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a right click changes the selection here, so a context menu opened
                // afterwards acts on the node under the mouse.
                if (e.Button == MouseButtons.Right)
                {
                    // GetNodeAt returns null over empty tree space, and assigning that clears the
                    // selection.
                    trvProject.SelectedNode = trvProject.GetNodeAt(e.X, e.Y);
                }
            }
            catch (Exception ex)
            {
                // Call error rouitne
                frmMsgBox.Show("frmSmartSelectMain - trvProject_MouseDown() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}

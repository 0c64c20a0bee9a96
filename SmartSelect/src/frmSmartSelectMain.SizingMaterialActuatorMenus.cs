/*
 * Handles ribbon menu clicks on the main MDI window that move the user to the tag search, project
 * import, sizing/selection, material and actuator screens. Most handlers first run SavePreferences
 * and then IsPricingDataSaved_Multivalve, and stop if either returns false. They then save the
 * multivalve factory notes and switch forms. Shared state lives in the global
 * objclsGlobalVariables. G_iProductType picks which family of child forms is used, and
 * G_iCurrentActiveForm records the screen now shown, so a second click on that screen only
 * re-docks and raises it. Child forms are single instances held on clsObjectClass and reused
 * across clicks.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Opens tag search. When the project or the line item is locked, nothing can be saved, so
        /// the preference, pricing and unsaved-change checks are skipped and SearchTag runs at
        /// once.
        /// </summary>
        private void mnuSearchTag_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    SearchTag();
                    EnableDisableMenuItems();
                    return;
                }

                if (!SavePreferences())
                    return;

                // IsModalFormInvoked stays true while the unsaved-change prompts or the search run
                // below. It is cleared again only after that chain completes.
                IsModalFormInvoked = true;

                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();

                // Only one routine runs, in priority order: an unsaved item first, then a changed
                // configuration or sStatus, then changed project info, and SearchTag only when
                // nothing is pending. mnuImportProj_Click runs the same chain. It differs only in
                // passing 2 instead of 3 as the first argument, and in ending with ShowImport.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    CheckLineItemSaved(3, false, false, false, -1);
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                    CheckConfigurationChange(3, false, false, false, -1);
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    CheckProjectInfoChange(3);
                else
                    SearchTag();

                // Menu states are refreshed after whichever branch ran, so they match the saved or
                // unsaved state that branch left behind.
                EnableDisableMenuItems();
                IsModalFormInvoked = false;
            }
            catch (Exception ex)
            {
                // The handler name is put before the message, and the click ends here without
                // rethrowing.
                frmMsgBox.Show("frmSmartSelectMain - mnuSearchTag_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same gate and unsaved-change chain as the tag search, but with action code 2 and no lock
        /// bypass. A locked project still goes through the save checks before ShowImport.
        /// </summary>
        private void mnuImportProj_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (!SavePreferences())
                    return;

                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();

                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    CheckLineItemSaved(2, false, false, false, -1);
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                    CheckConfigurationChange(2, false, false, false, -1);
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    CheckProjectInfoChange(2);
                else
                    ShowImport();

                EnableDisableMenuItems();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuImportProj_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Brings up the sizing/selection screen for the current product type. Each product type
        /// has its own form and screen number, and a click on the screen already active only
        /// re-docks it.
        /// </summary>
        private void mnuSizingSelect_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (!SavePreferences())
                    return;

                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();
                // Main menus are turned off before any form switching. The paths below that
                // rebuild or reshow a form turn them back on once the form is in place.
                EnableDisableMain(false);

                // Product types 101 and 108 share the general sizing form (screen 1). 102 uses
                // objfrmDeSuperHeater (screen 13), 107 uses objfrmHSRV (screen 16) and 109 uses
                // objfrmSteamConditioningValve (screen 19). Any other type skips this chain.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                    {
                        // An empty order code box is refilled from the stored OrderCode attribute.
                        // This happens only when the selection row has a ValveModel that is
                        // neither empty nor "0".
                        if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.Text == "")
                        {
                            // Row 0 of the selection table, named by
                            // objclsSmartSelectMain.sSelectionTableName, is read as the current
                            // line item's values.
                            string sValveModel = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]);
                            if (sValveModel != "" && sValveModel != "0")
                            {
                                // The attribute text is HTML-decoded, then each doubled single
                                // quote is collapsed. For example, A''B becomes A'B.
                                string sOrderCode = System.Web.HttpUtility.HtmlDecode(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "String", "OrderCode"));
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = sOrderCode.Replace("''", "'");
                            }
                        }

                        // An empty line id box counts as -1, which never matches a real index, so
                        // the form is rebuilt. For example, with iCurrentLineidIndex 4, a box
                        // reading "4" reuses the form, while "" or "7" rebuilds it.
                        // Convert.ToInt16 throws on non-numeric text or on values above 32767.
                        string sLineId = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.txtLineid.Text;
                        if (Convert.ToInt16(sLineId == "" ? "-1" : sLineId) != iCurrentLineidIndex)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                            // ShowSizingSelection is skipped when the project tree is empty or the
                            // clicked node is the "Project" root. The main menus are turned back
                            // on either way.
                            if (trvProject.Nodes.Count != 0 && ClickedNode.Text != "Project")
                                ShowSizingSelection();
                            EnableDisableMain(true);
                        }
                        else
                        {
                            // Same line as before: the existing form instance is reused. It is
                            // enabled again only when the line item is unlocked.
                            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Enabled = true;

                            // A form left at height 0 is resumed, made visible and sized to the
                            // main window before it is maximized. Its width is copied, and its
                            // height is the main height less 20, so 900 becomes 880.
                            if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Height == 0)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ResumeLayout();
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Visible = true;
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Height = Height - 20;
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Width = Width;
                            }
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                            // MdiParent keeps the form inside this window. Activate, Show and
                            // BringToFront then put it on top of the other child forms.
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.MdiParent = this;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Activate();
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Show();
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                            EnableDisableMain(true);
                        }
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                    }
                    else
                    {
                        // Screen 1 is already active, so the form is only re-docked and raised.
                        // There is no reload, and the main menus are not turned back on here.
                        if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Height == 0)
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ResumeLayout();
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Visible = true;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Height = Height - 20;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Width = Width;
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.MdiParent = this;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 13)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                        string sLineId = SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.txtLineid.Text;
                        // The DSH form is rebuilt when it belongs to another line and the item is
                        // saved, or when bIsDSHLoaded has never been set (null). Otherwise the
                        // loaded form is shown again as it is. For example, a saved item on a new
                        // line rebuilds it, but an unsaved one on a new line keeps the old form.
                        if ((Convert.ToInt16(sLineId == "" ? "-1" : sLineId) != iCurrentLineidIndex && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved) || !bIsDSHLoaded.HasValue)
                        {
                            ShowDeSuperHeaterForm();
                            EnableDisableMain(true);
                        }
                        else
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Show();
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.MdiParent = this;
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();
                        }
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                    }
                    else
                    {
                        // Screen 13 is already active: the same height-0 restore and maximize used
                        // for the other forms, with no reload.
                        if (SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Height == 0)
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.ResumeLayout();
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Visible = true;
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Height = Height - 20;
                            SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.Width = Width;
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.WindowState = FormWindowState.Maximized;
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.MdiParent = this;
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.BringToFront();
                    }

                    // For an unlocked line item, both DSH tabs are enabled again, whichever path
                    // above ran.
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSizing.Enabled = true;
                        SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSelection.Enabled = true;
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 16)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                        string sLineId = SmartSelect.Classes.clsObjectClass.objfrmHSRV.txtLineid.Text;
                        // A different line rebuilds the HSRV form. On the same line, an unchanged
                        // configuration also rebuilds it through ShowSizingSelectionHSRV. A
                        // changed configuration keeps the existing form instance and only re-docks
                        // and raises it.
                        if (Convert.ToInt16(sLineId == "" ? "-1" : sLineId) != iCurrentLineidIndex)
                        {
                            ShowSizingSelectionHSRV();
                            EnableDisableMain(true);
                        }
                        else if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                            ShowSizingSelectionHSRV();
                        }
                        else
                        {
                            if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.Height == 0)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmHSRV.ResumeLayout();
                                SmartSelect.Classes.clsObjectClass.objfrmHSRV.Visible = true;
                                SmartSelect.Classes.clsObjectClass.objfrmHSRV.Height = Height - 20;
                                SmartSelect.Classes.clsObjectClass.objfrmHSRV.Width = Width;
                            }
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.WindowState = FormWindowState.Maximized;
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.MdiParent = this;
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.BringToFront();
                        }
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                    }
                    else
                    {
                        if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.Height == 0)
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.ResumeLayout();
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.Visible = true;
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.Height = Height - 20;
                            SmartSelect.Classes.clsObjectClass.objfrmHSRV.Width = Width;
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.WindowState = FormWindowState.Maximized;
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.MdiParent = this;
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.BringToFront();
                    }

                    // The sizing tab is enabled only for unlocked items.
                    // EnableConfigurationMenuForHSRV(true) then runs on every HSRV path.
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.docTabSizing.Enabled = true;

                    EnableConfigurationMenuForHSRV(true);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    // Type 109 has no reload or line check: the steam conditioning form is only
                    // docked and raised. Item menus such as material, actuator, orifice, notes,
                    // drawing, Cv curve and lock are turned off, while Pricing stays on. Screen 19
                    // is then recorded.
                    SmartSelect.Classes.clsObjectClass.objfrmSteamConditioningValve.WindowState = FormWindowState.Maximized;
                    SmartSelect.Classes.clsObjectClass.objfrmSteamConditioningValve.MdiParent = this;
                    SmartSelect.Classes.clsObjectClass.objfrmSteamConditioningValve.BringToFront();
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
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 19;
                }

                // This runs after the product chain and is keyed on screen 16 alone. Unlocked
                // items get the service, selection and description panels enabled, and locked ones
                // get them disabled. When chkMultiValve is checked, the selection panel's state is
                // left to EnableDisableHSPRVSelection and LockUnLockMultivalveSave.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 16)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmHSRV.pnlService.Enabled = true;
                    SmartSelect.Classes.clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = true;
                    if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.EnableDisableHSPRVSelection();
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.LockUnLockMultivalveSave();
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = true;
                    }
                    SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = true;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 16)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmHSRV.pnlService.Enabled = false;
                    if (SmartSelect.Classes.clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.EnableDisableHSPRVSelection();
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.LockUnLockMultivalveSave();
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = false;
                    }
                    SmartSelect.Classes.clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = false;
                }

                // On the DSH screen for an unlocked item, both tabs are enabled again. When
                // G_bIsControlValveWithProduct is set, the general sizing form is enabled too, and
                // disableCVControls is called with false.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 13)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSizing.Enabled = true;
                    SmartSelect.Classes.clsObjectClass.objfrmDeSuperHeater.docTabDSHSelection.Enabled = true;
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Enabled = true;
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.disableCVControls(false);
                    }
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers here, exceptions are not shown in frmMsgBox. They
                // propagate to the caller of this handler unchanged.
                throw;
            }
        }

        /// <summary>
        /// Opens the materials screen. Type 107 uses the HSRV material form (screen 18), and every
        /// other type uses the standard material form (screen 3).
        /// </summary>
        public void mnuMaterial_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    // For DSH items, entry 9 of G_sLineItemFormStatus must not be 3. If it is, the
                    // user gets a message and is sent back to the configuration tab before any
                    // save check runs. int.Parse reads that entry as a number, so "3" gives 3, and
                    // a non-numeric entry throws into the catch.
                    if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[9].ToString()) == 3)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please validate the Sizing/Selection before proceeding", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        tabConfiguration.Focus();
                        tabConfiguration.Show();
                        return;
                    }
                }

                if (!SavePreferences())
                    return;

                if (!IsPricingDataSaved_Multivalve())
                    return;

                SaveFactoryNotesForMultivalve();

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    // IsMaterialMenuClicked is set only around the show call below and cleared
                    // right after it.
                    IsMaterialMenuClicked = true;
                    // Clicking while screen 18 is already up does nothing beyond toggling that
                    // flag.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 18)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 18;
                        // The HSRV material form is created on first use only, and the same
                        // instance is shown on later clicks.
                        if (SmartSelect.Classes.clsObjectClass.objHSRVMaterial == null)
                            SmartSelect.Classes.clsObjectClass.frmHSRVlMaterial_Instance();
                        ShowMaterialHSRVForm();
                    }
                    IsMaterialMenuClicked = false;
                }
                else
                {
                    IsMaterialMenuClicked = true;
                    // Screen 3 is recorded both before and after ShowMaterialForm, so it still
                    // holds once that routine returns.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 3)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 3;
                        ShowMaterialForm();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 3;
                    }
                    else
                    {
                        // Screen 3 is already active: the existing material form is re-docked to
                        // fill the window, sized to its content and shown again, with no reload.
                        SmartSelect.Classes.clsObjectClass.objMaterial.MdiParent = this;
                        SmartSelect.Classes.clsObjectClass.objMaterial.BringToFront();
                        SmartSelect.Classes.clsObjectClass.objMaterial.Activate();
                        SmartSelect.Classes.clsObjectClass.objMaterial.Dock = DockStyle.Fill;
                        SmartSelect.Classes.clsObjectClass.objMaterial.AutoSize = true;
                        SmartSelect.Classes.clsObjectClass.objMaterial.Show();
                    }
                    IsMaterialMenuClicked = false;
                }

                // A changed HSRV selection is written to the database after the materials screen
                // opens. This is skipped for multivalve entry and for locked line items. Line ID
                // and line index are passed by ref, so the save can update the global ids. The
                // flags are cleared after a successful save so the same change is not saved twice.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && SmartSelect.Classes.clsObjectClass.objfrmHSRV.isSelectionChanged && !MelvoLin.clsGlobalVariables.isFromMultivalve && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    // bSave is a member of the form, not a local, so the result of this save is
                    // kept after the handler returns.
                    bSave = SaveToDataBaseHSPRVSelection(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID, ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode);
                    if (bSave)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        SmartSelect.Classes.clsObjectClass.objfrmHSRV.isSelectionChanged = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuMaterial_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Opens the actuator screen. Brand 5 uses the Garverex actuator form (screen 15); every
        /// other brand uses the standard actuator form (screen 2).
        /// </summary>
        private void mnuActuator_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // Same DSH validation gate as the material screen: entry 9 equal to 3 stops the
                // click and returns to the configuration tab.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[9].ToString()) == 3)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please validate the Sizing/Selection before proceeding", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        tabConfiguration.Focus();
                        tabConfiguration.Show();
                        return;
                    }
                }

                // Nothing happens until bIsSelectionLoaded is no longer false, and no message is
                // shown in that case.
                if (bIsSelectionLoaded == false)
                    return;

                if (!SavePreferences())
                    return;

                // On the sizing screen, focus is moved to cboBrand before the switch away from it.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1 && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection != null)
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.Focus();

                EnableDisableMain(false);
                // bIsActuatorLoaded is false while the screen is being switched. It is set back to
                // true at the end of a completed switch, and back to its earlier value when the
                // switch is turned down.
                bool? bActuatorLoadedBefore = bIsActuatorLoaded;
                bIsActuatorLoaded = false;
                // SetTableName is called first, so that sSelectionTableName names the current
                // table before ProductBrand is read from its row 0.
                SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();

                // Convert.ToInt32 throws on DBNull, so a row with no brand set ends in the catch
                // message and no actuator form is shown.
                int iProductBrand = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"]);

                if (iProductBrand != 5)
                {
                    // sReCalc is the localized recalculate caption. When the sizing form's
                    // calculate button shows this caption, the actuator switch is refused below.
                    string sReCalc = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resReCalc);

                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102)
                    {
                        // Items other than DSH need IsActPopulates true and a button not showing
                        // the recalculate caption. If either fails, the user is told to calculate
                        // and bIsActuatorLoaded gets its earlier value back. DSH items skip both
                        // checks.
                        if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates || SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.btnCalculate.Text == sReCalc)
                        {
                            frmMsgBox.Show("Please click on Calculate/Re-Cal to validate Actuator", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsActuatorLoaded = bActuatorLoadedBefore;
                            return;
                        }
                    }

                    // With actuators populated and an entry picked in ComboBox1, the actuator
                    // form is filled from the item's values before it is shown.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102 && SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedIndex >= 0)
                        SmartSelect.Classes.clsObjectClass.objfrmActuator.InitializeActuatorToDatabaseValue();

                    // Coming from another screen, screen 2 is recorded before the calculate check
                    // and again after ShowActuatorForm. When screen 2 is already active,
                    // ShowActuatorForm is simply called again.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 2)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 2;
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102 && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.btnCalculate.Text == sReCalc)
                        {
                            frmMsgBox.Show("Please Calculate Actuator", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            return;
                        }
                        ShowActuatorForm();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 2;
                    }
                    else
                    {
                        ShowActuatorForm();
                    }
                }
                else
                {
                    // For brand 5, the first visit to screen 15 builds the form through
                    // ShowGarverexActuatorForm. Later clicks only maximize, re-dock and raise the
                    // existing instance.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 15)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 15;
                        ShowGarverexActuatorForm();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 15;
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmGarverexActuator.WindowState = FormWindowState.Maximized;
                        SmartSelect.Classes.clsObjectClass.objfrmGarverexActuator.MdiParent = this;
                        SmartSelect.Classes.clsObjectClass.objfrmGarverexActuator.BringToFront();
                    }
                }

                // This point is reached only after an actuator form has been shown or raised. It
                // marks the actuator screen as loaded and turns the main menus back on.
                bIsActuatorLoaded = true;
                EnableDisableMain(true);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuActuator_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

/*
 * Shows and prepares the configuration pages of the main ribbon form, each an MDI child form held
 * in a shared field of clsObjectClass and created there on demand. Most Show methods follow one
 * pattern: store the page's number in G_iCurrentActiveForm, dock the page to fill the client area,
 * load or validate its data, then enable its editing panel only while G_bIsLineItemLocked is
 * false. Per-page flags such as IsMaterialLoaded make the first display maximize the page and
 * re-dock cmdProjectDock on the left. EnableDisableMain switches the ribbon tabs, commands and
 * menus together, and several Show methods call it with false before opening their page. Most
 * methods pass exceptions back to the caller; ShowSCV reports them in a message box instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using MelvoLin;
using SmartSelect.Classes;
using Microsoft.Win32;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        /// <summary>
        /// Shows the material page and decides whether its combo boxes are cleared, repopulated or
        /// disabled, based on the product type, the line id held in the page's txtLineId,
        /// IsMaterialMenuClicked and the ValveModel attribute of the current selection table.
        /// </summary>
        private void ShowMaterialForm()
        {
            try
            {
                // The page is created only once and reused; every later line assumes objMaterial
                // is not null.
                if (clsObjectClass.objMaterial == null)
                    clsObjectClass.frmMaterial_Instance();

                this.Cursor = Cursors.WaitCursor;
                // 3 identifies the material page; EnableDisableMain reads this value and hides the
                // advisory buttons only when it is 8.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 3;
                clsObjectClass.objMaterial.MdiParent = this;
                clsObjectClass.objMaterial.BringToFront();
                clsObjectClass.objMaterial.Activate();
                clsObjectClass.objMaterial.Dock = DockStyle.Fill;
                clsObjectClass.objMaterial.AutoSize = true;
                clsObjectClass.objMaterial.Show();
                clsObjectClass.objMaterial.MaximizeBox = false;
                clsObjectClass.objMaterial.ControlBox = false;
                clsObjectClass.objMaterial.HorizontalScroll.Visible = true;
                clsGlobalVariables.objclsGlobalVariables.bPopFromSelection = false;
                // Processes queued window messages so the newly shown page is drawn before the
                // combo work below runs.
                Application.DoEvents();
                // Product type 102 without a control valve always gets cleared combos, whatever
                // line is selected.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && !clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    clsObjectClass.objMaterial.ClearAllCombo();
                }
                else if (Convert.ToInt16(clsObjectClass.objMaterial.txtLineId.Text == "" ? "-1" : clsObjectClass.objMaterial.txtLineId.Text) != iCurrentLineidIndex)
                {
                    // An empty txtLineId counts as -1, so a fresh page never matches a real line;
                    // for example "" against iCurrentLineidIndex 5 gives -1 != 5 and the combos
                    // are refreshed. Text that is not a number, or is outside the Int16 range,
                    // makes Convert.ToInt16 throw, and the catch passes that on.
                    if (!IsMaterialMenuClicked)
                    {
                        clsObjectClass.objMaterial.PopulateMaterial();
                    }
                    else if (Convert.ToInt16(clsObjectClass.objMaterial.txtLineId.Text == "" ? "-1" : clsObjectClass.objMaterial.txtLineId.Text) != iCurrentLineidIndex)
                    {
                        // A current line index of 0 disables the combos instead of filling them.
                        if (iCurrentLineidIndex != 0)
                        {
                            clsObjectClass.objMaterial.ClearAllCombo();
                            clsObjectClass.objMaterial.PopulateMaterial();
                        }
                        else
                        {
                            clsObjectClass.objMaterial.DisableAllCombo();
                        }
                    }
                }
                int iValveModel;
                // GetAttributeInfo returns the text "null" when there is no value; that case and a
                // stored 0 both leave iValveModel at 0. A stored "3" gives 3 and the combos keep
                // whatever the branches above did.
                if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel") != "null")
                {
                    iValveModel = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel"));
                }
                else
                {
                    iValveModel = 0;
                }
                // A missing or zero valve model disables the combos even if they were just
                // repopulated above.
                if (iValveModel == 0)
                {
                    clsObjectClass.objMaterial.DisableAllCombo();
                }
                clsObjectClass.objMaterial.Dock = DockStyle.Fill;
                // Only the first display maximizes the page; setting cmdProjectDock to None before
                // Left makes the Left assignment a real change, so the panel is laid out again
                // next to the new child.
                if (!IsMaterialLoaded)
                {
                    clsObjectClass.objMaterial.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
                clsObjectClass.objMaterial.Dock = DockStyle.Fill;
                // A locked line item shows the material tab read-only.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objMaterial.docTabMaterial.Enabled = true;
                }
                else
                {
                    clsObjectClass.objMaterial.docTabMaterial.Enabled = false;
                }
                // Set last, so an exception earlier leaves the first-display steps to run again
                // next time.
                IsMaterialLoaded = true;
                this.Cursor = Cursors.Default;

            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// With brand pricing enabled this shows the pricing page and loads prices for the product
        /// type; without it, no pricing page appears and the call instead opens the page for the
        /// product type: 101 or 108 sizing selection, 102 the desuperheater form, 106 item info,
        /// 107 the HSRV sizing page. Any other type shows nothing.
        /// </summary>
        private void ShowPricingForm()
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // 11 marks the pricing page as the active form.
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 11;
                    if (clsObjectClass.objfrmPricing == null)
                        clsObjectClass.frmPricing_Instance();

                    clsObjectClass.objfrmPricing.MdiParent = this;
                    clsObjectClass.objfrmPricing.BringToFront();
                    clsObjectClass.objfrmPricing.Activate();
                    clsObjectClass.objfrmPricing.Dock = DockStyle.Fill;
                    clsObjectClass.objfrmPricing.MaximizeBox = false;
                    clsObjectClass.objfrmPricing.ControlBox = false;
                    clsObjectClass.objfrmPricing.AutoSize = true;
                    clsObjectClass.objfrmPricing.Show();
                    clsObjectClass.objfrmPricing.AutoScroll = true;
                    clsObjectClass.objfrmPricing.HorizontalScroll.Visible = true;
                    clsGlobalVariables.objclsGlobalVariables.bPopFromSelection = false;
                    Application.DoEvents();

                    // Types 106, 109 and 101 are excluded from the first branch; 106 and 101 get
                    // their own loaders, so 109 loads no prices, and every other type, 108
                    // included, uses LoadPriceDSH.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106 && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109
                        && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 101)
                        clsObjectClass.objfrmPricing.LoadPriceDSH();
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                        clsObjectClass.objfrmPricing.LoadPriceNC();
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                        clsObjectClass.objfrmPricing.LoadPrice();

                    clsObjectClass.objfrmPricing.Dock = DockStyle.Fill;
                    // First display only: maximize the page and re-dock cmdProjectDock so the
                    // layout is recomputed.
                    if (!IsPricingLoaded)
                    {
                        clsObjectClass.objfrmPricing.WindowState = FormWindowState.Maximized;
                        cmdProjectDock.Dock = DockStyle.None;
                        cmdProjectDock.Dock = DockStyle.Left;
                    }
                    clsObjectClass.objfrmPricing.Dock = DockStyle.Fill;
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        clsObjectClass.objfrmPricing.docTabPricing.Enabled = true;
                    }
                    else
                    {
                        clsObjectClass.objfrmPricing.docTabPricing.Enabled = false;
                    }
                    // Types 101 and 108 drop the image from the general pricing tab; other types
                    // drop it from the DSH pricing tab unless a control valve comes with the
                    // product.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                    {
                        clsObjectClass.objfrmPricing.docTabPagePricing.Image = null;
                    }
                    else if (!clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = null;
                    }
                    IsPricingLoaded = true;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    // Fallbacks when brand pricing is off; each hands display to another Show
                    // method.
                    ShowSizingSelection();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    ShowDeSuperHeaterForm();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    ShowItemInfo();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    ShowSizingSelectionHSRV();
                }
                // Reached on both branches, so the cursor returns to normal even when no pricing
                // page was shown.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Shows the actuator page after disabling the main ribbon through
        /// EnableDisableMain(false); this method does not enable it again.
        /// </summary>
        private void ShowActuatorForm()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EnableDisableMain(false);
                // 2 marks the actuator page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 2;
                if (clsObjectClass.objfrmActuator == null)
                    clsObjectClass.frmActuar_Instance();

                clsObjectClass.objfrmActuator.MdiParent = this;
                clsObjectClass.objfrmActuator.BringToFront();
                clsObjectClass.objfrmActuator.Activate();
                clsObjectClass.objfrmActuator.Dock = DockStyle.Fill;
                clsObjectClass.objfrmActuator.Refresh();

                clsGlobalVariables.objclsGlobalVariables.bPopFromSelection = false;
                clsObjectClass.objfrmActuator.Show();
                clsObjectClass.objfrmActuator.BringToFront();
                // For every product type except 101 the actuator fields are first reset to the
                // stored database values; validation then runs for all types.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 101)
                    clsObjectClass.objfrmActuator.InitializeActuatorToDatabaseValue();
                clsObjectClass.objfrmActuator.ValidateActuator();
                // A locked line item disables the actuator dock panel.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmActuator.ActDockPanel.Enabled = true;
                }
                else
                {
                    clsObjectClass.objfrmActuator.ActDockPanel.Enabled = false;
                }
                // The page is docked to the bottom while the first-display steps run, then set
                // back to fill the client area.
                clsObjectClass.objfrmActuator.Dock = DockStyle.Bottom;
                if (!IsActuatorLoaded)
                {
                    clsObjectClass.objfrmActuator.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
                clsObjectClass.objfrmActuator.Dock = DockStyle.Fill;
                // IsActuatorLoaded is shared with ShowGarverexActuatorForm, so whichever actuator
                // page appears first does the maximize and re-dock.
                IsActuatorLoaded = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Public entry that always discards the existing steam conditioning valve page and builds
        /// a new one, so no state from a previous line item survives. It also sets the line item
        /// status to 2 and marks the SCV line item as not new before the page is shown.
        /// </summary>
        public void ShowSCV()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // 1 marks this page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                clsObjectClass.objfrmSteamConditioningValve = null;

                clsObjectClass.frmSteamConditioningValve_Instance();

                // IquaroDorSelectShow is true only while the page is being shown and is cleared
                // straight after Show.
                IquaroDorSelectShow = true;
                clsObjectClass.objfrmSteamConditioningValve.MdiParent = this;
                clsObjectClass.objfrmSteamConditioningValve.Activate();
                clsObjectClass.objfrmSteamConditioningValve.Dock = DockStyle.Fill;
                clsObjectClass.objfrmSteamConditioningValve.MaximizeBox = false;
                clsObjectClass.objfrmSteamConditioningValve.ControlBox = false;
                clsObjectClass.objfrmSteamConditioningValve.AutoSize = true;
                // Cleared before Show, so the page sees the line item as existing while it loads.
                clsGlobalVariables.objclsGlobalVariables.G_NewSCVLineItem = false;
                clsObjectClass.objfrmSteamConditioningValve.Show();
                clsObjectClass.objfrmSteamConditioningValve.AutoScroll = true;
                IquaroDorSelectShow = false;
                // Only for a selection made from the tree and an item already saved is the project
                // marked open and the page raised.
                if (ClickedNode != null)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        clsGlobalVariables.objclsGlobalVariables.isProjectOpen = true;
                        clsObjectClass.objfrmSteamConditioningValve.BringToFront();
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors are shown to the user with " ShowSCVForm" appended to the message rather
                // than passed to the caller.
                frmMsgBox.Show(exp.Message + " ShowSCVForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the orifice page after disabling the main ribbon; unlike the other pages it is
        /// never maximized, and its first display only re-docks cmdProjectDock.
        /// </summary>
        private void ShowOrificeForm()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EnableDisableMain(false);
                // 12 marks the orifice page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 12;
                if (clsObjectClass.objfrmOrifice == null)
                    clsObjectClass.frmOrifice_Instance();

                clsObjectClass.objfrmOrifice.MdiParent = this;
                clsObjectClass.objfrmOrifice.BringToFront();
                clsObjectClass.objfrmOrifice.Show();
                clsObjectClass.objfrmOrifice.Refresh();

                clsObjectClass.objfrmOrifice.BringToFront();
                clsObjectClass.objfrmOrifice.Show();
                clsObjectClass.objfrmOrifice.Dock = DockStyle.Fill;

                if (!IsOrificeLoaded)
                {
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }

                // The orifice tab page follows the line item lock.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmOrifice.docTabPageOrifice.Enabled = true;
                }
                else
                {
                    clsObjectClass.objfrmOrifice.docTabPageOrifice.Enabled = false;
                }

                // Recorded after the lock check, so the re-dock runs only on the first successful
                // display.
                IsOrificeLoaded = true;
                clsObjectClass.objfrmOrifice.Dock = DockStyle.Fill;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Shows the Garverex actuator page with the same steps as ShowActuatorForm, except that
        /// the actuator is always reset to the database values, with no product type check.
        /// </summary>
        private void ShowGarverexActuatorForm()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EnableDisableMain(false);
                // 15 marks this page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 15;
                if (clsObjectClass.objfrmGarverexActuator == null)
                    clsObjectClass.frmGarverexActuator_Instance();

                clsObjectClass.objfrmGarverexActuator.MdiParent = this;
                clsObjectClass.objfrmGarverexActuator.BringToFront();
                clsObjectClass.objfrmGarverexActuator.Show();
                clsObjectClass.objfrmGarverexActuator.Refresh();

                clsGlobalVariables.objclsGlobalVariables.bPopFromSelection = false;
                clsObjectClass.objfrmGarverexActuator.BringToFront();
                // Reset from the database first so ValidateActuator checks the stored values
                // rather than leftover edits.
                clsObjectClass.objfrmGarverexActuator.InitializeActuatorToDatabaseValue();
                clsObjectClass.objfrmGarverexActuator.ValidateActuator();
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmGarverexActuator.ActGarverexDocpanel.Enabled = true;
                }
                else
                {
                    clsObjectClass.objfrmGarverexActuator.ActGarverexDocpanel.Enabled = false;
                }
                clsObjectClass.objfrmGarverexActuator.Dock = DockStyle.Bottom;
                clsObjectClass.objfrmGarverexActuator.BringToFront();
                clsObjectClass.objfrmGarverexActuator.Show();
                clsObjectClass.objfrmGarverexActuator.Dock = DockStyle.Fill;
                // Shares IsActuatorLoaded with ShowActuatorForm; if the other actuator page was
                // shown earlier, this page is not maximized here.
                if (!IsActuatorLoaded)
                {
                    clsObjectClass.objfrmGarverexActuator.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
                clsObjectClass.objfrmGarverexActuator.Dock = DockStyle.Fill;
                IsActuatorLoaded = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Enables or disables the main form's tabs, commands and menus in one pass, then applies
        /// overrides: project lock, product brand, tree level, advisory count, orifice rules, brand
        /// pricing, product type and line item lock.
        /// </summary>
        public void EnableDisableMain(bool bEnable)
        {
            try
            {
                // bMenuEnable is assigned only while it is null; after that, any call whose
                // bEnable equals the stored value returns at once without touching the controls.
                if (bMenuEnable == null)
                    bMenuEnable = bEnable;
                else
                {
                    if (bMenuEnable == bEnable)
                        return;
                }

                EnableDisableMenuItems(bEnable);
                tabConfiguration.Enabled = bEnable;
                tabItems.Enabled = bEnable;
                // A locked project keeps the Items tab disabled even when bEnable is true.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    tabItems.Enabled = false;
                }
                tabProject.Enabled = bEnable;
                tabSettings.Enabled = bEnable;
                tabUtilities.Enabled = bEnable;
                cmdAdvisories.Enabled = bEnable;
                cmdLineStatus.Enabled = bEnable;
                cmdLock.Enabled = bEnable;

                // Reads ProductBrand from the first row of the selection table; brand 1 always
                // disables lock/unlock, any other brand or an empty value lets it follow bEnable.
                // The first row is read without a row count check.
                if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName] != null && !string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"].ToString()))
                {
                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"]) == 1)
                    {
                        mnuLockUnlock.Enabled = false;
                    }
                    else
                    {
                        mnuLockUnlock.Enabled = bEnable;
                    }
                }
                else
                {
                    mnuLockUnlock.Enabled = bEnable;
                }
                // A level-2 tree node always disables lock/unlock.
                if (ClickedNode != null && ClickedNode.Level == 2)
                {
                    mnuLockUnlock.Enabled = false;
                }
                // Active form 8 hides the advisory and line status buttons; every other form shows
                // them.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                {
                    EnableDisableMenuButtons(false);

                }
                else
                {
                    EnableDisableMenuButtons(true);
                }
                // With no advisories the command is disabled regardless of bEnable.
                if (clsObjectClass.objCommon.GetAdvisoryCount() == 0)
                {
                    cmdAdvisories.Enabled = false;
                }
                // Unless called from the tree's after-select path, the tree is covered while
                // disabled: pnlHideTree fills and is visible when bEnable is false, hidden and
                // undocked when true. Its colour has alpha 0, so it blocks input without hiding
                // the tree.
                if (!bIsFromAfterSelect)
                {
                    if (!IsModalFormInvoked)
                    {
                        if (bEnable == false)
                            pnlHideTree.Dock = DockStyle.Fill;
                        else
                            pnlHideTree.Dock = DockStyle.None;

                        pnlHideTree.Visible = bEnable == true ? false : true;
                        pnlHideTree.BackColor = Color.FromArgb(0, Color.Blue);
                    }
                    
                    // The loading label appears only while disabled and only once the sizing
                    // selection page exists.
                    if (clsObjectClass.objfrmSizingSelection != null)
                        lblLoading.Visible = bEnable == true ? false : true;
                    else
                        lblLoading.Visible = false;

                    pnlHideTree.Enabled = false;
                }
                if (clsObjectClass.objfrmSizingSelection != null)
                {
                    docProjectTab.Enabled = bEnable;
                }

                // The orifice menu can be enabled only through EnableDisableOrifice, and only when
                // the sizing page exists, bEnable is true, the product type is 101 or 108 and
                // bNoserviceData is false; every other case disables it.
                if (clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables.Count > 0)
                {
                    try
                    {
                        if (clsObjectClass.objfrmSizingSelection != null && bEnable
                            && (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108))
                        {
                            if (Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["bNoserviceData"]) == true)
                            {
                                mnuOrifice.Enabled = false;
                            }
                            else
                            {
                                clsObjectClass.objfrmSizingSelection.EnableDisableOrifice();
                            }
                        }
                        else
                        {
                            mnuOrifice.Enabled = false;
                        }
                    }
                    catch
                    {
                        // If reading the service condition row fails, for example because the
                        // table or column is missing, the sizing page decides the orifice state
                        // instead.
                        clsObjectClass.objfrmSizingSelection.EnableDisableOrifice();
                    }
                }
                // With brand pricing off the pricing menu is both disabled and hidden; otherwise
                // it is visible and follows bEnable.
                if (!clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                {
                    mnuPricing.Enabled = false;
                    mnuPricing.Visible = false;
                }
                else
                {
                    mnuPricing.Enabled = bEnable;
                    mnuPricing.Visible = true;
                }
                // Product type 106 always gets its own menu handling with false, whatever bEnable
                // is.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    EnableDisableMain_NC(false);

                // Lock status is applied after the general enabling so its settings win.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    SetLockStatus();
                }
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    EnableDisableMenuItem_HSRV();
                }
                // The HSPRV drawing menu is disabled for every type but 107; for 107 only
                // EnableDisableMenuItem_HSRV touches it here.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    mnuHSPRVDrawing.Enabled = false;
                }
                // Stores the state applied by this call.
                bLastStatus = bEnable;
            }
            catch (Exception Exp)
            {
                throw Exp;
            }
        }
        /// <summary>
        /// Shows or hides, rather than enables, the advisory and line status buttons.
        /// </summary>
        private void EnableDisableMenuButtons(bool bEnable)
        {
            cmdAdvisories.Visible = bEnable;
            cmdLineStatus.Visible = bEnable;
        }

        /// <summary>
        /// Shows the accessories page, loads the stored accessory values and then the pressure
        /// controller display, in that order so the display reflects the loaded values.
        /// </summary>
        private void ShowAccessoriesForm()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // 4 marks the accessories page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 4;
                if (clsObjectClass.objfrmAccessories == null)
                    clsObjectClass.frmAccessories_Instance();

                clsObjectClass.objfrmAccessories.MdiParent = this;
                clsObjectClass.objfrmAccessories.BringToFront();
                clsObjectClass.objfrmAccessories.Activate();
                clsObjectClass.objfrmAccessories.Dock = DockStyle.Fill;
                clsObjectClass.objfrmAccessories.AutoSize = true;
                clsObjectClass.objfrmAccessories.Show();
                clsObjectClass.objfrmAccessories.InitializeAccessoriesToDatabaseValues();
                clsObjectClass.objfrmAccessories.DisplayPressureController();
                clsObjectClass.objfrmAccessories.Show();
                clsObjectClass.objfrmAccessories.BringToFront();
                if (!IsAccessoriesLoaded)
                {
                    clsObjectClass.objfrmAccessories.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
                clsObjectClass.objfrmAccessories.Dock = DockStyle.Fill;

                // The accessories tab follows the line item lock.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = true;
                }
                else
                {
                    clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = false;
                }

                IsAccessoriesLoaded = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Shows the item info page for the clicked tree node, whose Tag must hold an integer line
        /// item id; a null ClickedNode or a non-numeric Tag throws and the exception goes to the
        /// caller.
        /// </summary>
        private void ShowItemInfo()
        {
            try
            {
                // 5 marks the item info page as the active form.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 5;
                if (clsObjectClass.objfrmItemInfo == null)
                    clsObjectClass.frmItemInfo_Instance();

                clsObjectClass.objfrmItemInfo.MdiParent = this;
                // The loader depends on the product type: 101 and 108 share one, 102, 106 and 107
                // each have their own, and any other type shows the page without loading anything.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    clsObjectClass.objfrmItemInfo.LoadItemInfo(int.Parse(ClickedNode.Tag.ToString()));
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    clsObjectClass.objfrmItemInfo.LoadDSHItemInfo(int.Parse(ClickedNode.Tag.ToString()));
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    clsObjectClass.objfrmItemInfo.LoadNCItemInfo(int.Parse(ClickedNode.Tag.ToString()));
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    clsObjectClass.objfrmItemInfo.LoadHSPRVItemInfo(int.Parse(ClickedNode.Tag.ToString()));
                }
                clsObjectClass.objfrmItemInfo.BringToFront();
                clsObjectClass.objfrmItemInfo.Dock = DockStyle.Fill;
                clsObjectClass.objfrmItemInfo.Show();
                clsObjectClass.objfrmItemInfo.BringToFront();
                // First display only re-docks cmdProjectDock; this page is not maximized and the
                // cursor is left unchanged.
                if (!IsItemInfoLoaded)
                {
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }

                // Both general info groups follow the line item lock together, whichever one the
                // product type uses.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = true;
                    clsObjectClass.objfrmItemInfo.grpDSHGenInfo.Enabled = true;
                }
                else
                {
                    clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = false;
                    clsObjectClass.objfrmItemInfo.grpDSHGenInfo.Enabled = false;
                }

                IsItemInfoLoaded = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}

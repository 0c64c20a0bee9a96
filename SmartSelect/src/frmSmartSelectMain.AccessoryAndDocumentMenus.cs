using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using FarPoint.Win.Spread;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Input;
using SmartSelect.Classes;
using QuaroDor;
using MelvoLin;

namespace SmartSelect
{   
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Opens the accessories screen for the current line item after a chain of gates: the
        /// actuator must be populated, status digits must allow it, selection and actuator must be
        /// loaded, and preferences must save. Every gate returns early; only some of them show a
        /// message.
        /// </summary>
        private void mnuAccessories_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // IsActPopulates is read through the shared clsObjectClass.objfrmSmartSelectMain
                // reference rather than through this.
                if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates)
                {
                    frmMsgBox.Show(string.Format("Please click on Calculate/Re-Cal to validate Actuator")
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                 }
                char[] cLineItemStatus;
                // Only for product type 102, the status digit at index 9 of G_sLineItemFormStatus
                // is checked, and a value of 3 sends the user back to the configuration tab.
                // ToCharArray(9, 1) throws if the string is shorter than 10 characters, and
                // int.Parse throws on a non-digit character; both land in the catch block below.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    cLineItemStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToCharArray(9, 1);

                    if (int.Parse(cLineItemStatus[0].ToString()) == 3)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please validate the Sizing/Selection before proceeding", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
                            , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        tabConfiguration.Focus();
                        tabConfiguration.Show();
                        return;
                    }
                }
                // These two flags stop the handler without any message.
                if (bIsSelectionLoaded == false)
                    return;
                if (bIsActuatorLoaded == false)
                    return;

                if (!this.SavePreferences())
                    return;

                // The main form is disabled while the accessories form is prepared and is
                // re-enabled at the end of the try block.
                this.EnableDisableMain(false);
                
                // Called before clsObjectClass.objfrmAccessories is read below.
                clsObjectClass.frmAccessories_Instance();

                // For any brand other than 6, the digit at index 1 of the status string is
                // checked. A value of 0 or 3 shows the validate-actuator message and returns to
                // the configuration tab.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 6)
                {
                    cLineItemStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToCharArray(1, 1);

                    if ((int.Parse(cLineItemStatus[0].ToString()) == 0) || (int.Parse(cLineItemStatus[0].ToString()) == 3))
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resValActBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
                            , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        tabConfiguration.Focus();
                        tabConfiguration.Show();
                        return;
                    }
                }

                // When accessories is not already the active form, it is marked active first. The
                // form is then fully reloaded only if its txtLineId differs from
                // iCurrentLineidIndex. An empty txtLineId maps to -1, so a never-loaded form with
                // index 0 current compares -1 to 0 and reloads. Convert.ToInt16 throws for text
                // outside the Int16 range or for non-numeric text.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormName.Accessories)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.Accessories;
                    if (Convert.ToInt16(SmartSelect.Classes.clsObjectClass.objfrmAccessories.txtLineId.Text == "" ? "-1" : SmartSelect.Classes.clsObjectClass.objfrmAccessories.txtLineId.Text) != this.iCurrentLineidIndex)
                    {
                        // G_bIsAccessoriesLoading is true only for the duration of the
                        // ShowAccessoriesForm call.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading = true;
                        this.ShowAccessoriesForm();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsAccessoriesLoading = false;
                    }
                    else
                    {
                        // The same line is already loaded, so the existing form is only
                        // re-parented, docked to fill and shown. Its tab control is editable only
                        // while the line item is unlocked.
                        clsObjectClass.objfrmAccessories.MdiParent = this;
                        clsObjectClass.objfrmAccessories.BringToFront();
                        clsObjectClass.objfrmAccessories.Activate();
                        clsObjectClass.objfrmAccessories.Dock = DockStyle.Fill;
                        clsObjectClass.objfrmAccessories.AutoSize = true;
                        clsObjectClass.objfrmAccessories.Show();
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = true;
                        }
                        else
                        {
                            clsObjectClass.objfrmAccessories.docTabAccessories.Enabled = false;
                        }
                    }

                    // A status digit of 0 at index 3 is raised to FormStatusSelected for the
                    // accessories form. Any other digit is left unchanged.
                    cLineItemStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToCharArray(3, 1);

                    if (int.Parse(cLineItemStatus[0].ToString()) == 0)
                    {
                        SetLineItemStatusForForm((int)FormName.Accessories, (int)FormStatus.FormStatusSelected);
                    }
                    
                    // Assigned again after the load calls, so Accessories is the active form on
                    // exit whatever those calls left in the global.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.Accessories;
                }
                else
                {
                    // Accessories is already active, so the form is only brought forward again
                    // without a reload or lock check.
                    clsObjectClass.objfrmAccessories.MdiParent = this;
                    clsObjectClass.objfrmAccessories.BringToFront();
                    clsObjectClass.objfrmAccessories.Activate();
                    clsObjectClass.objfrmAccessories.Dock = DockStyle.Fill;
                    clsObjectClass.objfrmAccessories.AutoSize = true;
                    clsObjectClass.objfrmAccessories.Show();
                }

                // SetTableName runs on both paths before the main form is enabled again.
                clsObjectClass.objfrmAccessories.SetTableName();
                this.EnableDisableMain(true);
                
            }
            catch (System.Exception exc)
            {
                // Exceptions are not rethrown. The handler name and message are shown, and the
                // click simply ends.
                frmMsgBox.Show("frmSmartSelectMain - mnuAccessories_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Opens item information after preferences and multivalve pricing are saved and factory
        /// notes are stored. The form instance is created only when it is null, and it is reloaded
        /// by ShowItemInfo only when its line id differs from iCurrentLineidIndex. Here
        /// Convert.ToInt32 is used, so larger ids parse.
        /// </summary>
        private void mnuItemInformation_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!this.SavePreferences())
                    return;
                if (!this.IsPricingDataSaved_Multivalve()) return;
                this.SaveFactoryNotesForMultivalve();

                // Form Instance
                if (clsObjectClass.objfrmItemInfo == null)
                {
                    clsObjectClass.frmItemInfo_Instance();
                }


                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormName.ItemInformation)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.ItemInformation;
                    if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objfrmItemInfo.txtLineId.Text == "" ? "-1" : SmartSelect.Classes.clsObjectClass.objfrmItemInfo.txtLineId.Text) != this.iCurrentLineidIndex)
                    {
                        this.ShowItemInfo();
                    }
                    else
                    {
                        clsObjectClass.objfrmItemInfo.MdiParent = this;
                        clsObjectClass.objfrmItemInfo.BringToFront();
                        clsObjectClass.objfrmItemInfo.Activate();
                        clsObjectClass.objfrmItemInfo.Dock = DockStyle.Fill;
                        clsObjectClass.objfrmItemInfo.Show();
                        // Both general-information group boxes follow the line-item lock: editable
                        // when unlocked, disabled when locked.
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = true;
                            clsObjectClass.objfrmItemInfo.grpDSHGenInfo.Enabled = true;
                        }
                        else
                        {
                            clsObjectClass.objfrmItemInfo.grpGenInfo.Enabled = false;
                            clsObjectClass.objfrmItemInfo.grpDSHGenInfo.Enabled = false;
                        }

                        // On the first reshow, setting cmdProjectDock's Dock to None and then back
                        // to Left re-applies its docking. IsItemInfoLoaded then stays true, so
                        // this happens only once.
                        if (this.IsItemInfoLoaded == false)
                        {
                            this.cmdProjectDock.Dock = DockStyle.None;
                            this.cmdProjectDock.Dock = DockStyle.Left;
                        }
                        this.IsItemInfoLoaded = true;
                    }
                    // Assigned again so ItemInformation is active on exit regardless of what
                    // ShowItemInfo set.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.ItemInformation;
                }
                else
                {
                    clsObjectClass.objfrmItemInfo.MdiParent = this;
                    clsObjectClass.objfrmItemInfo.BringToFront();
                    clsObjectClass.objfrmItemInfo.Activate();
                    clsObjectClass.objfrmItemInfo.Dock = DockStyle.Fill;
                    clsObjectClass.objfrmItemInfo.Show();
                    
                }
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuItemInformation_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the spec sheet, but first routes through the same unsaved and changed checks used
        /// elsewhere. Locked projects or line items skip all save logic.
        /// </summary>
        private void mnuSpecSheet_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                // When project information is the active screen, its tab control gets focus before
                // SavePreferences runs.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)FormName.ProjectInformation)
                {
                    if (clsObjectClass.objfrmProjectInfo != null)
                    {
                        clsObjectClass.objfrmProjectInfo.docTabProjectInfo.Focus();
                    }
                }

                if (!this.SavePreferences())
                    return;

                // A locked project or line cannot be saved, so the spec sheet is shown directly.
                // Menu items are refreshed, and for product type 106 the NC main controls are
                // disabled, just as on the normal path.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    this.Specsheet();
                    this.EnableDisableMenuItems();
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                        this.EnableDisableMain_NC(false);
                    return;
                }

                // IsModalFormInvoked is true while the save checks and spec sheet run, and is
                // cleared at the end of the normal path.
                this.IsModalFormInvoked = true;

                if (!this.IsPricingDataSaved_Multivalve()) return;

                // An attribute value of "null" is mapped to "0" before conversion, so an unset
                // ValveModel yields 0. A value such as "27" yields 27. GetAttributeInfo is called
                // twice with the same arguments. Non-numeric text makes Convert.ToInt16 throw into
                // the catch block.
                int iValveModel = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") == "null" ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                // For valve models 26 and 27, an empty DataTag_Material in the first accessories
                // row causes the accessories form to be created if needed and reset to database
                // values before the spec sheet is built. Rows[0] throws if that table has no rows.
                if (iValveModel == 27 || iValveModel == 26)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories]
                        .Rows[0]["DataTag_Material"].ToString() == "")
                    {
                        if (SmartSelect.Classes.clsObjectClass.objfrmAccessories == null)
                        {
                            SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmAccessories.InitializeAccessoriesToDatabaseValues();
                    }
                }
                
                // Only the first true condition is handled: an unsaved item, then a changed
                // configuration or sStatus, then changed project info. Each check receives
                // FormName.SpecSheet. Specsheet is called directly only when none apply.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    this.CheckLineItemSaved((int)FormName.SpecSheet, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    this.CheckConfigurationChange((int)FormName.SpecSheet, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    this.CheckProjectInfoChange((int)FormName.SpecSheet);
                }
                else
                {
                    this.Specsheet();
                }

                
                this.EnableDisableMenuItems();
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    this.EnableDisableMain_NC(false);
                this.IsModalFormInvoked = false;
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuSpecSheet_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Hovering selects the configuration tab and brings it to the front.
        /// </summary>
        private void tabConfiguration_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.tabConfiguration.Select();
                this.tabConfiguration.Show();
                this.tabConfiguration.BringToFront();
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - tabConfiguration_MouseEnter() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Each click builds a new frmSpecSheet as an MDI child, shows it or brings it forward
        /// depending on IsFormLoaded, and then closes it and drops the reference in either case.
        /// </summary>
        private void cmdSpecsheet_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!this.SavePreferences())
                    return;
                frmSpecSheet frmSpecSh = new frmSpecSheet();
                frmSpecSh.MdiParent = this;
                if (frmSpecSh.IsFormLoaded == false)
                {
                    frmSpecSh.Show();
                }
                else
                {
                    frmSpecSh.BringToFront();
                }
                frmSpecSh.Close();
                frmSpecSh = null;
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - cmdSpecsheet_Click() :" + exc.Message
                                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Opens the drawing screen. The actuator must be populated and preferences saved. Then, in
        /// order, the valve model must be nonzero, CheckIfDrawingValid must pass and
        /// CheckActuatorStatus must pass. Only the first failing check shows its message.
        /// </summary>
        private void mnuDrawing_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsActPopulates)
                {
                    frmMsgBox.Show(string.Format("Please click on Calculate/Re-Cal to validate Actuator")
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }
                if (!this.SavePreferences())
                    return;

                int iValveModel = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") == "null" ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                if (iValveModel == 0)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                else if (!this.CheckIfDrawingValid())
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }
                else if (!this.CheckActuatorStatus())
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsValActFirst + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }
                else
                {
                    // Drawing is marked active before the instance is fetched, and again after
                    // rendering.
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.Drawing;
                    frmDrawing objfrmDrawing = SmartSelect.Classes.clsObjectClass.frmDrawing_Instance();
                    objfrmDrawing.MdiParent = this;
                    objfrmDrawing.IsconsultF = false;
                    // bCvLoadFirstTime is reset on every click. It becomes true only when the
                    // product-102 venturi drawing is built for the first time. Example: on the
                    // first click with product 102, DwgVentury runs, bCvDwg and bCvLoadFirstTime
                    // become true, and RenderDrawing is skipped. On the next click bCvDwg is
                    // already true, bCvLoadFirstTime stays false, and RenderDrawing runs unless
                    // bisFirstConsultF is set.
                    this.bCvLoadFirstTime = false;
                    objfrmDrawing.Dock = DockStyle.Fill;
                    this.mnuDrawing.Image.Tag = "CVDrawing";
                    objfrmDrawing.Show();
                    objfrmDrawing.VerticalScroll.Visible = true;
                    // MdiParent is assigned again after Show, before the form is brought to the
                    // front.
                    objfrmDrawing.MdiParent = this;
                    objfrmDrawing.BringToFront();

                    if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) && (bCvDwg == false))
                    {
                        objfrmDrawing.DwgVentury();
                        this.bCvDwg = true;
                        this.bCvLoadFirstTime = true;
                    }
                    if (!this.bCvLoadFirstTime && !objfrmDrawing.bisFirstConsultF) 
                        objfrmDrawing.RenderDrawing();

                    objfrmDrawing.Dock = DockStyle.Fill;
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.Drawing;
                    // While IsDrawingLoaded is false, the project dock is re-docked to the left
                    // the same way as for item information.
                    if (this.IsDrawingLoaded == false)
                    {
                        this.cmdProjectDock.Dock = DockStyle.None;
                        this.cmdProjectDock.Dock = DockStyle.Left;
                    }
                }
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDrawing_Click() :" + exc.Message
                                   , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the flow curve. SetTableName must run first, because sSelectionTableName is read
        /// below to find the ValveModel attribute.
        /// </summary>
        private void mnuCvCurve_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!this.SavePreferences())
                    return;

                SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();

                // For product type 102 with DSH ValveModel "11" or "12" (compared as strings), a
                // control valve with product whose sizing has not been calculated is stopped with
                // a request for spray water sizing.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == "11"
                        || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == "12")
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && !clsObjectClass.objfrmSizingSelection.isCalculate)
                        {
                            frmMsgBox.Show("Please perform spray water sizing.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return;
                        }
                    }
                }

                int iValveModel;
                iValveModel = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel") == "null" ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel"));

                // Model 0 means no valve model is chosen, and model 10 has no flow curve. Both
                // only show a message, and the curve opens only for other models.
                if (iValveModel == 0)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                else if (iValveModel == 10)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFlowCurveNotAvailable, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
                else
                {
                    // IsServiceConditionEntered is called just before bServiceCondEntered is read.
                    // An empty grid with service conditions entered means results are missing, so
                    // the user is asked to calculate.
                    bIsGridEmpty = isGridEmpty();
                    clsObjectClass.objfrmSizingSelection.IsServiceConditionEntered();
                    if (bIsGridEmpty == true && clsObjectClass.objfrmSizingSelection.bServiceCondEntered == true)
                    {
                        frmMsgBox.Show("Please Calculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        return;
                    }

                    // This follows the same precedence of save and change checks as the spec
                    // sheet, passing FormName.FlowCurve, and falls through to ShowFlowCurve only
                    // when nothing is pending.
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        this.CheckLineItemSaved((int)FormName.FlowCurve, false, false, false, -1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                    {
                        this.CheckConfigurationChange((int)FormName.FlowCurve,false,false,false,-1);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    {
                        this.CheckProjectInfoChange((int)FormName.FlowCurve);
                    }
                    else
                    {
                        this.ShowFlowCurve();
                    }
                }
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuCvCurve_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cmdLineStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // The Warning pop-up is not shown for these product types, as the warnings section does not apply to them.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107) && (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109))
                {
                    // Warnings come from the first row of the current selection table. Rows[0]
                    // throws if the table is empty.
                    string sWarning = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Warnings"].ToString();

                    // The dialog opens only for non-blank text other than "0" after trimming.
                    // Example: " 0 " trims to "0", so no dialog is shown. A DBNull value converts
                    // to an empty string and is skipped too.
                    if (sWarning != string.Empty && sWarning.Trim() != "0")
                    {
                        // A fixed-size 500 by 250 modal warning dialog is opened with CallerForm 0
                        // and disposed once it is closed.
                        frmWarningDialog objfrmWarningDialog = new frmWarningDialog();
                        objfrmWarningDialog.Width = 500;
                        objfrmWarningDialog.Height = 250;
                        objfrmWarningDialog.CallerForm = 0;
                        objfrmWarningDialog.ShowDialog();
                        objfrmWarningDialog.Dispose();
                    }
                }
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - cmdLineStatus_Click() :" + exc.Message
                                  , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Shows the advisories dialog modally, centred on its parent, then closes it once
        /// ShowDialog returns.
        /// </summary>
        private void cmdAdvisories_Click(object sender, EventArgs e)
        {
            try
            {
                Form frmAdvisories = new frmAdvisories();
                frmAdvisories.StartPosition = FormStartPosition.CenterParent;
                frmAdvisories.ShowDialog();
                frmAdvisories.Close();
                frmAdvisories = null;
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - cmdAdvisories_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The localized advisories tooltip text is rebuilt on every mouse enter.
        /// </summary>
        private void cmdAdvisories_MouseEnter(object sender, EventArgs e)
        {
            supValvetooltip.SetToolTip(cmdAdvisories, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resClknVAdvis, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// The whole form is repainted when the project tab's auto-hide ability changes.
        /// </summary>
        private void docProjectTab_CanAutoHideChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }


        /// <summary>
        /// The form is also repainted whenever auto-hiding toggles.
        /// </summary>
        private void docProjectTab_AutoHidingChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Every tick resets the right status-bar pane to the localized ready text, overwriting any
        /// status shown there.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            sbarRightPane.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resReady, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        /// <summary>
        /// Restores the default cursor whenever the mouse moves over the configuration toolbar.
        /// </summary>
        private void tbarConfiguration_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the default cursor over the project toolbar.
        /// </summary>
        private void tbarProject_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the project tab's own cursor is reset here, not the form's.
        /// </summary>
        private void tabProject_MouseMove(object sender, MouseEventArgs e)
        {
            this.tabProject.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches to project information. When the configuration changed and nothing is locked,
        /// the user is first asked to save, discard or stay.
        /// </summary>
        private void mnuProjectInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (!this.SavePreferences())
                    return;

                // G_bProjectInfoChanged is cleared only when arriving from another screen, so it
                // tracks edits made since project information was opened.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormName.ProjectInformation)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;    //To identify whether Project Information has changed
                }

                if (!this.IsPricingDataSaved_Multivalve())
                    return;

                // The prompt is skipped when the project or line is locked, because such changes
                // cannot be saved.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    DialogResult dlgResult = DialogResult.Cancel;
                    // A saved item gets only Yes or No. An unsaved new item also gets Cancel.
                    // dlgResult starts as Cancel, so any other result leaves the click aborted at
                    // the Cancel branch.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        dlgResult = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resChanges + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                    }
                    else
                    {
                        dlgResult = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNewLItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNoCancel, frmMsgBox.MsgFor.SaveQuestion);
                    }
                    if (dlgResult == DialogResult.Yes)
                    {
                        // IsLineLoaded is true only while SaveNode runs. A failed save returns
                        // without switching screens, and a successful save selects the root
                        // project node.
                        this.IsLineLoaded = true;
                        if (this.SaveNode())
                        {
                            this.IsLineLoaded = false;
                            this.trvProject.SelectedNode = this.trvProject.Nodes["tvwitemProject"];
                        }
                        else
                        {
                            this.IsLineLoaded = false;
                            return;
                        }
                    }
                    else if (dlgResult == DialogResult.No)
                    {
                        // Choosing No discards the edits: the tree is refreshed, the configuration
                        // is marked unchanged and the item is marked saved. This lets later
                        // handlers take their direct paths.
                        this.bIsSaveNoSelected = true;
                        this.RefreshTree();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                        this.trvProject.SelectedNode = this.trvProject.Nodes["tvwitemProject"];
                        trvProject.Focus();
                    }
                    else if (dlgResult == DialogResult.Cancel)
                    {
                        // Cancel reselects the node that was current and stays on the present
                        // screen.
                        this.trvProject.SelectedNode = this.tnCurrentNode;
                        return;
                    }
                }
                // ShowProjectInfo runs only when project information is not already active. The
                // active form is set both before and after the call.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormName.ProjectInformation)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.ProjectInformation;
                    this.ShowProjectInfo();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormName.ProjectInformation;
                }
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuProjectInfo_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Opens another project. Locked projects or lines open directly without any save logic.
        /// Otherwise the same save gates and change checks run with FormName.OpenProject.
        /// </summary>
        private void mnuOpenProject_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    this.OpenProject();
                    return;
                }

                // IsModalFormInvoked is set before the save gates and cleared after the project is
                // opened or handed to a check routine.
                this.IsModalFormInvoked = true;
                if (!this.SavePreferences())
                    return;
                if (!this.IsPricingDataSaved_Multivalve())
                    return;
                this.SaveFactoryNotesForMultivalve();

                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    this.CheckLineItemSaved((int)FormName.OpenProject, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    this.CheckConfigurationChange((int)FormName.OpenProject, false, false, false, -1);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    this.CheckProjectInfoChange((int)FormName.OpenProject);
                }
                else
                {
                    this.OpenProject();
                }

                this.IsModalFormInvoked = false;
            }
            catch (System.Exception exc)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuOpenProject_Click() :" + exc.Message
                    , frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

    }
}

/*
 * Handles the ribbon commands for engineering (noise) details, margin analysis and release notes
 * on the main MDI form, plus its Dispose override. The engineering-details handler saves
 * preferences and, for product types other than 109, validates and saves the current item. It then
 * configures a single shared noise dialog held in clsObjectClass and shows it as a maximized MDI
 * child, taking one of two branches depending on the global G_SCVCalculateNoiseClick flag. Margin
 * analysis first saves preferences, pricing and factory notes, then either hands off to a check
 * routine keyed with 36 or opens the margin dialog modally. State passes between these methods
 * through clsObjectClass instances and the global variables object rather than through parameters.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1SuperTooltip;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        /// <summary>
        /// Every exit before the Show calls leaves the noise dialog hidden, and any exception is
        /// caught and shown in a message box that names this method.
        /// </summary>
        private void mnuEngDetails_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The dialog is created once and reused on later clicks, so tab and button
                // visibility set on an earlier click persist until this method sets them again.
                if (clsObjectClass.objfrmNoiseDialog == null)
                {
                    clsObjectClass.frmNoiseDialog_Instance();
                }

                ///Saves the Project
                if (!SavePreferences())
                {
                    // A failed preference save aborts before any dialog state is touched.
                    return;
                }
                ///Enable the Eng Details menu
                mnuEngDetails.Enabled = true;

                // For product type 109, validation and the item save are skipped and
                // G_SCVCalculateNoiseClick keeps its prior value. For any other type the flag is
                // forced to false after the save, so only type 109 can reach the first branch
                // below.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    if (!ValidateBeforeSave())
                    {
                        return;
                    }

                    mnuSaveItems_Click(sender, e);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVCalculateNoiseClick = false;
                }
                clsObjectClass.objfrmNoiseDialog.c1DockingTab1.SelectedIndex = 0;
                // The first tab stays visible only when dtExcel holds at least one row; with zero
                // rows it is hidden even though SelectedIndex was just set to 0.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows.Count == 0)
                {
                    clsObjectClass.objfrmNoiseDialog.c1DockingTab1.TabPages[0].TabVisible = false;
                }
                else
                {
                    clsObjectClass.objfrmNoiseDialog.c1DockingTab1.TabPages[0].TabVisible = true;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVCalculateNoiseClick)
                {
                    ///Flag to determine the Calling Form, till then binds with SmartSelect main form
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 20;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.Dock = DockStyle.Fill;

                    mnuDrawing.Image.Tag = "NoiseDtls";
                    int iAttrVal;
                    // The literal string "null" is treated as no valve model and maps to 0. Any
                    // other text is converted with Convert.ToInt16, so a non-numeric value throws
                    // and ends in the catch.
                    if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") != "null")
                    {
                        iAttrVal = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                    }
                    else
                    {
                        iAttrVal = 0;
                    }

                    // Valve model 25 adds the Cv calculation view before the noise details are
                    // loaded.
                    if (iAttrVal == 25)
                    {
                        ////to find whether the selected line item has DCV 
                        clsObjectClass.objfrmNoiseDialog.ShowCvCalculationDetails();
                    }
                    clsObjectClass.objfrmNoiseDialog.ShowNoiseDetails();

                    clsObjectClass.objfrmNoiseDialog.Show();


                    clsObjectClass.objfrmNoiseDialog.VerticalScroll.Visible = true;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.BringToFront();
                    // When the sizing form has zero height, layout is resumed and the dialog is
                    // sized to the main form's width and to its height less 20 pixels.
                    if (clsObjectClass.objfrmSizingSelection.Height == 0)
                    {
                        clsObjectClass.objfrmNoiseDialog.ResumeLayout();
                        clsObjectClass.objfrmNoiseDialog.Visible = true;
                        clsObjectClass.objfrmNoiseDialog.Height = this.Height - 20;
                        clsObjectClass.objfrmNoiseDialog.Width = this.Width;
                    }
                    // Switching to Minimized first makes the Maximized assignment a real state
                    // change, so the child is laid out again to fill the parent.
                    clsObjectClass.objfrmNoiseDialog.WindowState = FormWindowState.Minimized;
                    clsObjectClass.objfrmNoiseDialog.WindowState = FormWindowState.Maximized;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.BringToFront();
                }
                else
                {
                    ////to find whether the selected line item has Ssize=="Gas"
                    if (clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text == "Gas" || clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text == "Stem")
                    {
                        ClearNoiseData();
                    }
                    int iAttrVal;
                    if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel") != "null")
                    {
                        iAttrVal = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel"));
                    }
                    else
                    {
                        iAttrVal = 0;
                    }
                    int iValveModel = iAttrVal;
                    // A valve model of 0 blocks the dialog for every product type except 109,
                    // which may proceed with no model.
                    if (iValveModel == 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                    {
                        frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                        LanguageResources.Resource.resPlsSelValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

                        return;
                    }
                    // An invalid drawing stops here with a localized consult-factory message,
                    // leaving the dialog unchanged.
                    if (!CheckIfDrawingValid())
                    {
                        frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                        LanguageResources.Resource.resConsulFactDraw + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation
                        );
                        return;
                    }

                    ///Flag to determine the Calling Form, for show result is binding with SmartSelect main form
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 20;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.Dock = DockStyle.Fill;
                    mnuDrawing.Image.Tag = "NoiseDtls";

                    // bIsMarginAnalysis is raised only around the chart setup and the gas-data
                    // call, and it is lowered again before the dialog is shown.
                    bIsMarginAnalysis = true;
                    // Find searches child controls recursively, and taking element 0 requires that
                    // a control named TabPageChart exists; otherwise the index throws into the
                    // catch.
                    C1DockingTabPage tabCharts = (C1DockingTabPage)clsObjectClass.objfrmNoiseDialog.Controls.Find("TabPageChart", true)[0];
                    // The charts tab and the report button are hidden by default and shown again
                    // only for Gas or Steam fluids.
                    tabCharts.TabVisible = false;
                    clsObjectClass.objfrmNoiseDialog.btnGenerateNoiseReport.Visible = false;

                    if (clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text == "Gas" || clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text == "Steam")
                    {
                        tabCharts.TabVisible = true;
                        clsObjectClass.objfrmNoiseDialog.btnGenerateNoiseReport.Visible = true;
                        //Get multi DP input & it is need to calculate distance from source values in gas valve noise calculation
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.iConditionCount = 1;
                        ClearNoiseData();
                        clsObjectClass.objfrmSizingSelection.GetInitialDataForGasCalculation(sender, e);
                    }
                    bIsMarginAnalysis = false;

                    if (iValveModel == 25)
                    {
                        ////to find whether the selected line item has DCV 
                        clsObjectClass.objfrmNoiseDialog.ShowCvCalculationDetails();
                    }

                    clsObjectClass.objfrmNoiseDialog.ShowNoiseDetails();
                    clsObjectClass.objfrmNoiseDialog.Show();
                    clsObjectClass.objfrmNoiseDialog.VerticalScroll.Visible = true;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.BringToFront();
                    if (clsObjectClass.objfrmSizingSelection.Height == 0)
                    {
                        clsObjectClass.objfrmNoiseDialog.ResumeLayout();
                        clsObjectClass.objfrmNoiseDialog.Visible = true;
                        clsObjectClass.objfrmNoiseDialog.Height = this.Height - 20;
                        clsObjectClass.objfrmNoiseDialog.Width = this.Width;
                    }
                    clsObjectClass.objfrmNoiseDialog.WindowState = FormWindowState.Minimized;
                    clsObjectClass.objfrmNoiseDialog.WindowState = FormWindowState.Maximized;
                    clsObjectClass.objfrmNoiseDialog.MdiParent = this;
                    clsObjectClass.objfrmNoiseDialog.BringToFront();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuEngDetails_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The item-saved, configuration-changed and project-info-changed states are tested in that
        /// order, and only the first that applies is handled, with 36 passed to the check routine.
        /// The margin view opens directly only when nothing is unsaved or changed.
        /// </summary>
        private void mnuMarginAnalysis_Click(object sender, ClickEventArgs e)
        {
            try
            {
                if (!SavePreferences())
                {
                    return;
                }

                if (!IsPricingDataSaved_Multivalve())
                {
                    return;
                }
                // Factory notes are saved once the pricing data check has passed.
                SaveFactoryNotesForMultivalve();
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    CheckLineItemSaved(36);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                {
                    CheckConfigurationChange(36);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(36);
                }
                else
                {
                    // Selecting the project root node and setting the active-form flag to 8 come
                    // before the utilities tab and the margin dialog are shown.
                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 8;
                    tabUtilities.Show();
                    ShowMarginAnalysis();
                }

                // Menu enablement is refreshed after every branch, including the check calls, but
                // not after the early returns above.
                EnableDisableMenuItems();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuImportProj_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
 

        /// <summary>
        /// Returns without a message when the project has no line items; exceptions are rethrown so
        /// the caller's catch displays them.
        /// </summary>
        private void ShowMarginAnalysis()
        {
            try
            {
                //check if any line item is available in project
                if (!AvailableLineItem())
                {
                    return;
                }

                // When a previous margins form exists, both margin forms are disposed and cleared
                // so a new analysis form is built from the current line items.
                if (clsObjectClass.objfrmMargins != null)
                {
                    clsObjectClass.objfrmMarginAnalysis.Dispose();
                    clsObjectClass.objfrmMarginAnalysis = null;
                    clsObjectClass.objfrmMargins.Dispose();
                    clsObjectClass.objfrmMargins = null;
                }

                ///frmMarginAnalysis instance
                if (clsObjectClass.objfrmMarginAnalysis == null)
                {
                    clsObjectClass.frmMarginAnalysis_Instance();
                }

                clsObjectClass.objfrmMarginAnalysis.LoadLineItemToGridForMarginAnalysis();
                // After the grid loads, a value of 1 opens the dialog; any other value shows the
                // message that margin analysis does not cover steam conditioning valves.
                if (clsObjectClass.objfrmMarginAnalysis.iSCVTemp == 1)
                {
                    // ShowDialog blocks until the dialog closes, so BringToFront and the reset of
                    // iSCVTemp to 0 run only afterwards. The next call therefore depends on the
                    // grid load to set the value again.
                    clsObjectClass.objfrmMarginAnalysis.ShowDialog();
                    clsObjectClass.objfrmMarginAnalysis.BringToFront();
                    clsObjectClass.objfrmMarginAnalysis.iSCVTemp = 0;
                }
                else
                {
                    frmMsgBox.Show("Margin Analysis functionality not available for Steam Conditioning Valves.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }




            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
 

        private void mnuReleaseNote_Click(object sender, ClickEventArgs e)
        {
            try
            {
                // The path is resolved from the executable's folder. The PDF opens with the shell's
                // associated program.
                clsObjectClass.objCommon.OpenDocument(Path.GetDirectoryName(Application.ExecutablePath) + "\\ReleaseNote\\Release Notes v23.1.0.pdf");
            }
            catch (Exception Exc)
            {
                // Failures to open the document are rethrown to the caller rather than shown here.
                throw Exc;
            }
        }
 

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only when managed resources are being
            // disposed; the base form then completes disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

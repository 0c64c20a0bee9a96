using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1SuperTooltip;
using System.Drawing;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Designer-generated layout; SuspendLayout/BeginInit calls bracket all property setup, so
        /// keep new settings between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartSelectMain));
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Project");
            this.cntxtProject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuAddLineItemProj = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuAddDSH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuAddNC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuAddHSPRV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuAddSCV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuExportProject = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuImportProject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuSearchTagProj = new System.Windows.Forms.ToolStripMenuItem();
            this.cntxmnuUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.cntxtLibrary = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuAddLineItemTemplateLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuExportLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuImportLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdSizingSelection = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.mnuCopyTemplate = new C1.Win.C1Command.C1Command();
            this.mnuCopyTemplateToProj = new C1.Win.C1Command.C1Command();
            this.mnuSave = new C1.Win.C1Command.C1Command();
            this.mnuCopyItemToLibrary = new C1.Win.C1Command.C1Command();
            this.mnuImportTemplates = new C1.Win.C1Command.C1Command();
            this.cmdNewProject = new C1.Win.C1Command.C1Command();
            this.cmdOpenProject = new C1.Win.C1Command.C1Command();
            this.mnuSaveProject = new C1.Win.C1Command.C1Command();
            this.cmdSpecsheet = new C1.Win.C1Command.C1Command();
            this.mnuSizingSelect = new C1.Win.C1Command.C1Command();
            this.mnuMaterial = new C1.Win.C1Command.C1Command();
            this.mnuActuation = new C1.Win.C1Command.C1Command();
            this.mnuActuator = new C1.Win.C1Command.C1Command();
            this.mnuAccessories = new C1.Win.C1Command.C1Command();
            this.mnuItemInformation = new C1.Win.C1Command.C1Command();
            this.mnuSpecSheet = new C1.Win.C1Command.C1Command();
            this.cmdCopylnk = new C1.Win.C1Command.C1Command();
            this.mnuDeleteItems = new C1.Win.C1Command.C1Command();
            this.mnuSaveItems = new C1.Win.C1Command.C1Command();
            this.mnuSaveConfig = new C1.Win.C1Command.C1Command();
            this.mnuOpenProject = new C1.Win.C1Command.C1Command();
            this.mnuSaveProj = new C1.Win.C1Command.C1Command();
            this.mnuSaveAsProj = new C1.Win.C1Command.C1Command();
            this.mnuImportProj = new C1.Win.C1Command.C1Command();
            this.mnuExportProject = new C1.Win.C1Command.C1Command();
            this.mnuSearchTag = new C1.Win.C1Command.C1Command();
            this.mnuFactoryNotes = new C1.Win.C1Command.C1Command();
            this.mnuUserDefaults = new C1.Win.C1Command.C1Command();
            this.mnuProjectInfo = new C1.Win.C1Command.C1Command();
            this.mnuPrint = new C1.Win.C1Command.C1Command();
            this.mnuExit = new C1.Win.C1Command.C1Command();
            this.mnuSaveTemplate = new C1.Win.C1Command.C1Command();
            this.mnuDeleteTemplate = new C1.Win.C1Command.C1Command();
            this.mnuTemplateInfo = new C1.Win.C1Command.C1Command();
            this.mnuAboutSmartSelect = new C1.Win.C1Command.C1Command();
            this.mnuDrawing = new C1.Win.C1Command.C1Command();
            this.mnuAddControlValve = new C1.Win.C1Command.C1Command();
            this.mnuAddItemMenu = new C1.Win.C1Command.C1CommandMenu();
            this.cmdAddNewCV = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNewCV = new C1.Win.C1Command.C1Command();
            this.cmdAddNewDSH = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNewDeSH = new C1.Win.C1Command.C1Command();
            this.cmdAddNewPrds = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddPRDS = new C1.Win.C1Command.C1Command();
            this.cmdAddNewNonConfigurator = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNonConfigurator = new C1.Win.C1Command.C1Command();
            this.cmdAddNewHS = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNewHS = new C1.Win.C1Command.C1Command();
            this.cmdAddNewBallValve = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNewBallValve = new C1.Win.C1Command.C1Command();
            this.cmdAddNewItem = new C1.Win.C1Command.C1CommandLink();
            this.cmdNewLineItem = new C1.Win.C1Command.C1Command();
            this.cmdAddNewSCV = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddNewSCV = new C1.Win.C1Command.C1Command();
            this.mnuHelpContents = new C1.Win.C1Command.C1Command();
            this.mnuCvCurve = new C1.Win.C1Command.C1Command();
            this.mnuReports = new C1.Win.C1Command.C1CommandMenu();
            this.cmdSpecificationSheet = new C1.Win.C1Command.C1CommandLink();
            this.cmdDrawing = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.mnuDSHDrawing = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.mnuGenProposal = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.mnuHSPRVDrawing = new C1.Win.C1Command.C1Command();
            this.cmdCVCurveOutPut = new C1.Win.C1Command.C1CommandLink();
            this.mnuExitApp = new C1.Win.C1Command.C1Command();
            this.mnuQuickSize = new C1.Win.C1Command.C1Command();
            this.mnuItemFactoryNotes = new C1.Win.C1Command.C1Command();
            this.mnuProjectInfoSave = new C1.Win.C1Command.C1Command();
            this.mnuPricing = new C1.Win.C1Command.C1Command();
            this.mnuOrifice = new C1.Win.C1Command.C1Command();
            this.mnuProjectReports = new C1.Win.C1Command.C1Command();
            this.mnuCopy = new C1.Win.C1Command.C1CommandMenu();
            this.cmdCopyAsAlternate = new C1.Win.C1Command.C1CommandLink();
            this.mnuCopyAsAlternte = new C1.Win.C1Command.C1Command();
            this.cmdCopyWithAlternate = new C1.Win.C1Command.C1CommandLink();
            this.mnuCopyWithAlternate = new C1.Win.C1Command.C1Command();
            this.cmdCopyAsPrimary = new C1.Win.C1Command.C1CommandLink();
            this.mnuCopyAsPrimary = new C1.Win.C1Command.C1Command();
            this.mnuDelete = new C1.Win.C1Command.C1CommandMenu();
            this.cmdDeleteAltSolns = new C1.Win.C1Command.C1CommandLink();
            this.mnuDeleteAlternateSoln = new C1.Win.C1Command.C1Command();
            this.mnuAlternateSolution = new C1.Win.C1Command.C1CommandMenu();
            this.cmdAddAlternateSoln = new C1.Win.C1Command.C1CommandLink();
            this.mnuAddAlternateSolution = new C1.Win.C1Command.C1Command();
            this.cmdCompareSolutions = new C1.Win.C1Command.C1CommandLink();
            this.mnuCompareSolutions = new C1.Win.C1Command.C1Command();
            this.mnuLockUnlock = new C1.Win.C1Command.C1Command();
            this.mnuImportPrjInfo = new C1.Win.C1Command.C1Command();
            this.mnuUploadCR = new C1.Win.C1Command.C1Command();
            this.c1Command2 = new C1.Win.C1Command.C1Command();
            this.mnuEngDetails = new C1.Win.C1Command.C1Command();
            this.mnuMarginAnalysis = new C1.Win.C1Command.C1Command();
            this.mnuReleaseNote = new C1.Win.C1Command.C1Command();
            this.cntxtLineItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyToLibraryItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyWithAlternate = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyAsAlternate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuDeleteChildItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuGeneralInfoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuAddChild = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuLock = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.cntxtTemplateItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuSaveTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyToProjectTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuDeleteTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuGeneralInfoTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.imglTreeView = new System.Windows.Forms.ImageList(this.components);
            this.stbarStrip = new C1.Win.C1Ribbon.C1StatusBar();
            this.sbarRightPane = new C1.Win.C1Ribbon.RibbonLabel();
            this.docTabMainMenu = new C1.Win.C1Command.C1DockingTab();
            this.tabProject = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarProject = new C1.Win.C1Command.C1ToolBar();
            this.cmdProjectInfoSave = new C1.Win.C1Command.C1CommandLink();
            this.cmdNewProjectlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdOpenProjectlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdSaveProj = new C1.Win.C1Command.C1CommandLink();
            this.cmdSaveAsProjlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdProjectInfo = new C1.Win.C1Command.C1CommandLink();
            this.cmdQuickSize = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.cmdProjectReports = new C1.Win.C1Command.C1CommandLink();
            this.cmdExitApplnk = new C1.Win.C1Command.C1CommandLink();
            this.tabItems = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarItems = new C1.Win.C1Command.C1ToolBar();
            this.cmdAddLinelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdItemSavelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdCopy = new C1.Win.C1Command.C1CommandLink();
            this.cmdDelete = new C1.Win.C1Command.C1CommandLink();
            this.cmdLockUnLock = new C1.Win.C1Command.C1CommandLink();
            this.cmdAlternateSolution = new C1.Win.C1Command.C1CommandLink();
            this.cmdItemDeletelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdCopyItemslnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdCopyItemToLibrarylnk = new C1.Win.C1Command.C1CommandLink();
            this.tabConfiguration = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarConfiguration = new C1.Win.C1Command.C1ToolBar();
            this.cmdSaveConfiglnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdItemInfo = new C1.Win.C1Command.C1CommandLink();
            this.cmdSizingSelectlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdDetailsEng = new C1.Win.C1Command.C1CommandLink();
            this.cmdOrifice = new C1.Win.C1Command.C1CommandLink();
            this.cmdActuator = new C1.Win.C1Command.C1CommandLink();
            this.cmdAccessories = new C1.Win.C1Command.C1CommandLink();
            this.cmdMateriallnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdItemFactoryNotes = new C1.Win.C1Command.C1CommandLink();
            this.cmdPricing = new C1.Win.C1Command.C1CommandLink();
            this.cmdOutPut = new C1.Win.C1Command.C1CommandLink();
            this.tabUtilities = new C1.Win.C1Command.C1DockingTabPage();
            this.tbrUtilities = new C1.Win.C1Command.C1ToolBar();
            this.cmdImportlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdExportlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdSearchTaglnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdFactoryNoteslnk = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.cmdMarginAnalysis = new C1.Win.C1Command.C1CommandLink();
            this.tabSettings = new C1.Win.C1Command.C1DockingTabPage();
            this.lblStyle = new System.Windows.Forms.Label();
            this.cboStyle = new C1.Win.C1List.C1Combo();
            this.tbarSettings = new C1.Win.C1Command.C1ToolBar();
            this.cmdUserPrefrencedlnk = new C1.Win.C1Command.C1CommandLink();
            this.tabTemplates = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarTemplate = new C1.Win.C1Command.C1ToolBar();
            this.cmdCopyTemplatelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdCopyLibToProjlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdSaveTemplatelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdDeleteTemplatelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdTemplateInfolnk = new C1.Win.C1Command.C1CommandLink();
            this.tabTemplateLibrary = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarTemplateLib = new C1.Win.C1Command.C1ToolBar();
            this.cmdExportTemplatelnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdImportTemplateslnk = new C1.Win.C1Command.C1CommandLink();
            this.tabHelp = new C1.Win.C1Command.C1DockingTabPage();
            this.tbarHelp = new C1.Win.C1Command.C1ToolBar();
            this.cmdHelpContentslnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdAboutSmartSelectlnk = new C1.Win.C1Command.C1CommandLink();
            this.cmdreleasenote = new C1.Win.C1Command.C1CommandLink();
            this.cmdProjectDock = new C1.Win.C1Command.C1CommandDock();
            this.docProjectTab = new C1.Win.C1Command.C1DockingTab();
            this.docProjectTabPage = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlHideTree = new System.Windows.Forms.Panel();
            this.lblLoading = new System.Windows.Forms.Label();
            this.trvProject = new System.Windows.Forms.TreeView();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.cmdAdvisories = new C1.Win.C1Input.C1Button();
            this.cmdLineStatus = new C1.Win.C1Input.C1Button();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.tmrCollectGarbage = new System.Windows.Forms.Timer(this.components);
            this.cntxtChildItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntmnuSaveChild = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntmnuCopyAsPrimary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuDeleteChild = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuSetActive = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cntmnuChildCompareSoln = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdLock = new C1.Win.C1Input.C1Button();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.cntxtProject.SuspendLayout();
            this.cntxtLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.cntxtLineItem.SuspendLayout();
            this.cntxtTemplateItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbarStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabMainMenu)).BeginInit();
            this.docTabMainMenu.SuspendLayout();
            this.tabProject.SuspendLayout();
            this.tabItems.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.tabUtilities.SuspendLayout();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.tabTemplates.SuspendLayout();
            this.tabTemplateLibrary.SuspendLayout();
            this.tabHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdProjectDock)).BeginInit();
            this.cmdProjectDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docProjectTab)).BeginInit();
            this.docProjectTab.SuspendLayout();
            this.docProjectTabPage.SuspendLayout();
            this.pnlHideTree.SuspendLayout();
            this.cntxtChildItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // cntxtProject
            // 
            this.cntxtProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuAddLineItemProj,
            this.toolStripSeparator1,
            this.cntmnuAddDSH,
            this.toolStripSeparator13,
            this.cntmnuAddNC,
            this.toolStripSeparator14,
            this.cntmnuAddHSPRV,
            this.toolStripSeparator15,
            this.cntmnuAddSCV,
            this.toolStripSeparator16,
            this.cntmnuExportProject,
            this.cntmnuImportProject,
            this.toolStripSeparator2,
            this.cntmnuSearchTagProj,
            this.cntxmnuUnlock});
            this.cntxtProject.MaximumSize = new System.Drawing.Size(210, 0);
            this.cntxtProject.Name = "cntxtProject";
            this.cntxtProject.Size = new System.Drawing.Size(210, 238);
            this.cntxtProject.Opening += new System.ComponentModel.CancelEventHandler(this.cntxtProject_Opening);
            // 
            // cntmnuAddLineItemProj
            // 
            this.cntmnuAddLineItemProj.AutoSize = false;
            this.cntmnuAddLineItemProj.Image = global::SmartSelect.Properties.Resources.addNew;
            this.cntmnuAddLineItemProj.Name = "cntmnuAddLineItemProj";
            this.cntmnuAddLineItemProj.Size = new System.Drawing.Size(165, 22);
            this.cntmnuAddLineItemProj.Text = "Add New Control Valve";
            this.cntmnuAddLineItemProj.Click += new System.EventHandler(this.cntmnuAddLineItemProj_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuAddDSH
            // 
            this.cntmnuAddDSH.Name = "cntmnuAddDSH";
            this.cntmnuAddDSH.Size = new System.Drawing.Size(239, 22);
            this.cntmnuAddDSH.Text = "Add New Desuperheater";
            this.cntmnuAddDSH.Click += new System.EventHandler(this.cntmnuAddDSH_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuAddNC
            // 
            this.cntmnuAddNC.Name = "cntmnuAddNC";
            this.cntmnuAddNC.Size = new System.Drawing.Size(239, 22);
            this.cntmnuAddNC.Text = "Add New Non Configured Item";
            this.cntmnuAddNC.Click += new System.EventHandler(this.cntmnuAddNC_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuAddHSPRV
            // 
            this.cntmnuAddHSPRV.AutoSize = false;
            this.cntmnuAddHSPRV.Name = "cntmnuAddHSPRV";
            this.cntmnuAddHSPRV.Size = new System.Drawing.Size(239, 22);
            this.cntmnuAddHSPRV.Text = "Add New Safety Relief Valve";
            this.cntmnuAddHSPRV.Click += new System.EventHandler(this.mnuAddNewHS_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuAddSCV
            // 
            this.cntmnuAddSCV.Name = "cntmnuAddSCV";
            this.cntmnuAddSCV.Size = new System.Drawing.Size(239, 22);
            this.cntmnuAddSCV.Text = "Add New SCV";
            this.cntmnuAddSCV.Click += new System.EventHandler(this.cntmnuAddSCV_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuExportProject
            // 
            this.cntmnuExportProject.AutoSize = false;
            this.cntmnuExportProject.Image = global::SmartSelect.Properties.Resources.IImport;
            this.cntmnuExportProject.Name = "cntmnuExportProject";
            this.cntmnuExportProject.Size = new System.Drawing.Size(165, 22);
            this.cntmnuExportProject.Text = "Export";
            this.cntmnuExportProject.Click += new System.EventHandler(this.cntmnuExportProject_Click);
            // 
            // cntmnuImportProject
            // 
            this.cntmnuImportProject.AutoSize = false;
            this.cntmnuImportProject.Image = global::SmartSelect.Properties.Resources.EImport;
            this.cntmnuImportProject.Name = "cntmnuImportProject";
            this.cntmnuImportProject.Size = new System.Drawing.Size(165, 22);
            this.cntmnuImportProject.Text = "Import";
            this.cntmnuImportProject.Click += new System.EventHandler(this.cntmnuImportProject_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // cntmnuSearchTagProj
            // 
            this.cntmnuSearchTagProj.AutoSize = false;
            this.cntmnuSearchTagProj.Image = global::SmartSelect.Properties.Resources.View;
            this.cntmnuSearchTagProj.Name = "cntmnuSearchTagProj";
            this.cntmnuSearchTagProj.Size = new System.Drawing.Size(165, 22);
            this.cntmnuSearchTagProj.Text = "Search Tag";
            this.cntmnuSearchTagProj.Click += new System.EventHandler(this.cntmnuSearchTagProj_Click);
            // 
            // cntxmnuUnlock
            // 
            this.cntxmnuUnlock.Name = "cntxmnuUnlock";
            this.cntxmnuUnlock.Size = new System.Drawing.Size(239, 22);
            this.cntxmnuUnlock.Text = "UnLock";
            this.cntxmnuUnlock.Click += new System.EventHandler(this.cntxmnuUnlock_Click);
            // 
            // cntxtLibrary
            // 
            this.cntxtLibrary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuAddLineItemTemplateLibrary,
            this.toolStripSeparator3,
            this.cntmnuExportLibrary,
            this.cntmnuImportLibrary});
            this.cntxtLibrary.MaximumSize = new System.Drawing.Size(195, 0);
            this.cntxtLibrary.Name = "cntxtLibrary";
            this.cntxtLibrary.Size = new System.Drawing.Size(195, 76);
            // 
            // cntmnuAddLineItemTemplateLibrary
            // 
            this.cntmnuAddLineItemTemplateLibrary.AutoSize = false;
            this.cntmnuAddLineItemTemplateLibrary.Image = global::SmartSelect.Properties.Resources.addNew;
            this.cntmnuAddLineItemTemplateLibrary.Name = "cntmnuAddLineItemTemplateLibrary";
            this.cntmnuAddLineItemTemplateLibrary.Size = new System.Drawing.Size(190, 22);
            this.cntmnuAddLineItemTemplateLibrary.Text = "Add New Line Item Template";
            this.cntmnuAddLineItemTemplateLibrary.Click += new System.EventHandler(this.cntmnuAddLineItemTemplateLibrary_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(191, 6);
            // 
            // cntmnuExportLibrary
            // 
            this.cntmnuExportLibrary.AutoSize = false;
            this.cntmnuExportLibrary.Image = global::SmartSelect.Properties.Resources.IImport;
            this.cntmnuExportLibrary.Name = "cntmnuExportLibrary";
            this.cntmnuExportLibrary.Size = new System.Drawing.Size(179, 22);
            this.cntmnuExportLibrary.Text = "Export";
            this.cntmnuExportLibrary.Click += new System.EventHandler(this.cntmnuExportLibrary_Click);
            // 
            // cntmnuImportLibrary
            // 
            this.cntmnuImportLibrary.AutoSize = false;
            this.cntmnuImportLibrary.Image = global::SmartSelect.Properties.Resources.EImport;
            this.cntmnuImportLibrary.Name = "cntmnuImportLibrary";
            this.cntmnuImportLibrary.Size = new System.Drawing.Size(179, 22);
            this.cntmnuImportLibrary.Text = "Import";
            this.cntmnuImportLibrary.Click += new System.EventHandler(this.cntmnuImportLibrary_Click);
            // 
            // cmdSizingSelection
            // 
            this.cmdSizingSelection.Icon = ((System.Drawing.Icon)(resources.GetObject("cmdSizingSelection.Icon")));
            this.cmdSizingSelection.Name = "cmdSizingSelection";
            this.cmdSizingSelection.ShortcutText = "";
            this.cmdSizingSelection.Text = "Sizing";
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Animation = C1.Win.C1Command.C1AnimationEnum.Fade;
            this.c1CommandHolder1.Commands.Add(this.mnuCopyTemplate);
            this.c1CommandHolder1.Commands.Add(this.mnuCopyTemplateToProj);
            this.c1CommandHolder1.Commands.Add(this.mnuSave);
            this.c1CommandHolder1.Commands.Add(this.mnuCopyItemToLibrary);
            this.c1CommandHolder1.Commands.Add(this.mnuImportTemplates);
            this.c1CommandHolder1.Commands.Add(this.cmdSizingSelection);
            this.c1CommandHolder1.Commands.Add(this.cmdNewProject);
            this.c1CommandHolder1.Commands.Add(this.cmdOpenProject);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveProject);
            this.c1CommandHolder1.Commands.Add(this.cmdSpecsheet);
            this.c1CommandHolder1.Commands.Add(this.mnuSizingSelect);
            this.c1CommandHolder1.Commands.Add(this.mnuMaterial);
            this.c1CommandHolder1.Commands.Add(this.mnuActuation);
            this.c1CommandHolder1.Commands.Add(this.mnuActuator);
            this.c1CommandHolder1.Commands.Add(this.mnuAccessories);
            this.c1CommandHolder1.Commands.Add(this.mnuItemInformation);
            this.c1CommandHolder1.Commands.Add(this.mnuSpecSheet);
            this.c1CommandHolder1.Commands.Add(this.cmdCopylnk);
            this.c1CommandHolder1.Commands.Add(this.mnuDeleteItems);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveItems);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveConfig);
            this.c1CommandHolder1.Commands.Add(this.mnuOpenProject);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveProj);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveAsProj);
            this.c1CommandHolder1.Commands.Add(this.mnuImportProj);
            this.c1CommandHolder1.Commands.Add(this.mnuExportProject);
            this.c1CommandHolder1.Commands.Add(this.mnuSearchTag);
            this.c1CommandHolder1.Commands.Add(this.mnuFactoryNotes);
            this.c1CommandHolder1.Commands.Add(this.mnuUserDefaults);
            this.c1CommandHolder1.Commands.Add(this.mnuProjectInfo);
            this.c1CommandHolder1.Commands.Add(this.mnuPrint);
            this.c1CommandHolder1.Commands.Add(this.mnuExit);
            this.c1CommandHolder1.Commands.Add(this.mnuSaveTemplate);
            this.c1CommandHolder1.Commands.Add(this.mnuDeleteTemplate);
            this.c1CommandHolder1.Commands.Add(this.mnuTemplateInfo);
            this.c1CommandHolder1.Commands.Add(this.mnuAboutSmartSelect);
            this.c1CommandHolder1.Commands.Add(this.mnuDrawing);
            this.c1CommandHolder1.Commands.Add(this.mnuAddControlValve);
            this.c1CommandHolder1.Commands.Add(this.mnuAddItemMenu);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNewCV);
            this.c1CommandHolder1.Commands.Add(this.mnuHelpContents);
            this.c1CommandHolder1.Commands.Add(this.mnuCvCurve);
            this.c1CommandHolder1.Commands.Add(this.mnuReports);
            this.c1CommandHolder1.Commands.Add(this.mnuExitApp);
            this.c1CommandHolder1.Commands.Add(this.mnuQuickSize);
            this.c1CommandHolder1.Commands.Add(this.mnuItemFactoryNotes);
            this.c1CommandHolder1.Commands.Add(this.mnuProjectInfoSave);
            this.c1CommandHolder1.Commands.Add(this.mnuPricing);
            this.c1CommandHolder1.Commands.Add(this.mnuOrifice);
            this.c1CommandHolder1.Commands.Add(this.mnuProjectReports);
            this.c1CommandHolder1.Commands.Add(this.mnuCopy);
            this.c1CommandHolder1.Commands.Add(this.mnuCopyAsAlternte);
            this.c1CommandHolder1.Commands.Add(this.mnuCopyWithAlternate);
            this.c1CommandHolder1.Commands.Add(this.mnuCopyAsPrimary);
            this.c1CommandHolder1.Commands.Add(this.mnuDelete);
            this.c1CommandHolder1.Commands.Add(this.mnuDeleteAlternateSoln);
            this.c1CommandHolder1.Commands.Add(this.mnuAlternateSolution);
            this.c1CommandHolder1.Commands.Add(this.mnuAddAlternateSolution);
            this.c1CommandHolder1.Commands.Add(this.mnuCompareSolutions);
            this.c1CommandHolder1.Commands.Add(this.mnuLockUnlock);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNewDeSH);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNewHS);
            this.c1CommandHolder1.Commands.Add(this.mnuAddPRDS);
            this.c1CommandHolder1.Commands.Add(this.mnuDSHDrawing);
            this.c1CommandHolder1.Commands.Add(this.mnuGenProposal);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNonConfigurator);
            this.c1CommandHolder1.Commands.Add(this.mnuImportPrjInfo);
            this.c1CommandHolder1.Commands.Add(this.mnuUploadCR);
            this.c1CommandHolder1.Commands.Add(this.c1Command2);
            this.c1CommandHolder1.Commands.Add(this.mnuHSPRVDrawing);
            this.c1CommandHolder1.Commands.Add(this.cmdNewLineItem);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNewBallValve);
            this.c1CommandHolder1.Commands.Add(this.mnuAddNewSCV);
            this.c1CommandHolder1.Commands.Add(this.mnuEngDetails);
            this.c1CommandHolder1.Commands.Add(this.mnuMarginAnalysis);
            this.c1CommandHolder1.Commands.Add(this.mnuReleaseNote);
            this.c1CommandHolder1.Owner = this;
            this.c1CommandHolder1.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            // 
            // mnuCopyTemplate
            // 
            this.mnuCopyTemplate.Image = global::SmartSelect.Properties.Resources.copy;
            this.mnuCopyTemplate.Name = "mnuCopyTemplate";
            this.mnuCopyTemplate.ShortcutText = "";
            this.mnuCopyTemplate.Text = "Help Contents";
            this.mnuCopyTemplate.Click += new C1.Win.C1Command.ClickEventHandler(this.cntmnuCopyTemplate_Click);
            // 
            // mnuCopyTemplateToProj
            // 
            this.mnuCopyTemplateToProj.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyTemplateToProj.Image")));
            this.mnuCopyTemplateToProj.Name = "mnuCopyTemplateToProj";
            this.mnuCopyTemplateToProj.ShortcutText = "";
            this.mnuCopyTemplateToProj.Text = "&Open";
            this.mnuCopyTemplateToProj.Click += new C1.Win.C1Command.ClickEventHandler(this.cntmnuCopyToProjectTemplate_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuSave.Image")));
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutText = "";
            this.mnuSave.Text = "&Save";
            // 
            // mnuCopyItemToLibrary
            // 
            this.mnuCopyItemToLibrary.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyItemToLibrary.Image")));
            this.mnuCopyItemToLibrary.Name = "mnuCopyItemToLibrary";
            this.mnuCopyItemToLibrary.ShortcutText = "";
            this.mnuCopyItemToLibrary.Text = "Sizing && Selection";
            this.mnuCopyItemToLibrary.Visible = false;
            this.mnuCopyItemToLibrary.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyItemToLibrary_Click);
            // 
            // mnuImportTemplates
            // 
            this.mnuImportTemplates.Image = global::SmartSelect.Properties.Resources.IImport;
            this.mnuImportTemplates.Name = "mnuImportTemplates";
            this.mnuImportTemplates.ShortcutText = "";
            this.mnuImportTemplates.Text = "Save &as...";
            this.mnuImportTemplates.Click += new C1.Win.C1Command.ClickEventHandler(this.cntmnuImportLibrary_Click);
            // 
            // cmdNewProject
            // 
            this.cmdNewProject.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewProject.Image")));
            this.cmdNewProject.Name = "cmdNewProject";
            this.cmdNewProject.ShortcutText = "";
            this.cmdNewProject.Text = "&New Project";
            this.cmdNewProject.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuNewProject_Click);
            // 
            // cmdOpenProject
            // 
            this.cmdOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenProject.Image")));
            this.cmdOpenProject.Name = "cmdOpenProject";
            this.cmdOpenProject.Pressed = true;
            this.cmdOpenProject.ShortcutText = "";
            this.cmdOpenProject.Text = "&Open";
            this.cmdOpenProject.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdOpenProject_Click);
            // 
            // mnuSaveProject
            // 
            this.mnuSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("mnuSaveProject.Image")));
            this.mnuSaveProject.Name = "mnuSaveProject";
            this.mnuSaveProject.ShortcutText = "";
            this.mnuSaveProject.Text = "&Save Project";
            // 
            // cmdSpecsheet
            // 
            this.cmdSpecsheet.Image = ((System.Drawing.Image)(resources.GetObject("cmdSpecsheet.Image")));
            this.cmdSpecsheet.Name = "cmdSpecsheet";
            this.cmdSpecsheet.ShortcutText = "";
            this.cmdSpecsheet.Text = "Specification Sheet";
            this.cmdSpecsheet.Click += new C1.Win.C1Command.ClickEventHandler(this.cmdSpecsheet_Click);
            // 
            // mnuSizingSelect
            // 
            this.mnuSizingSelect.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuSizingSelect.Icon")));
            this.mnuSizingSelect.Name = "mnuSizingSelect";
            this.mnuSizingSelect.ShortcutText = "";
            this.mnuSizingSelect.Text = "Sizing";
            this.mnuSizingSelect.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSizingSelect_Click);
            // 
            // mnuMaterial
            // 
            this.mnuMaterial.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuMaterial.Icon")));
            this.mnuMaterial.Name = "mnuMaterial";
            this.mnuMaterial.ShortcutText = "";
            this.mnuMaterial.Text = "Materials";
            this.mnuMaterial.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuMaterial_Click);
            // 
            // mnuActuation
            // 
            this.mnuActuation.Name = "mnuActuation";
            this.mnuActuation.ShortcutText = "";
            this.mnuActuation.Text = "Actuator";
            // 
            // mnuActuator
            // 
            this.mnuActuator.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuActuator.Icon")));
            this.mnuActuator.Name = "mnuActuator";
            this.mnuActuator.ShortcutText = "";
            this.mnuActuator.Text = "Actuator";
            this.mnuActuator.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuActuator_Click);
            // 
            // mnuAccessories
            // 
            this.mnuAccessories.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuAccessories.Icon")));
            this.mnuAccessories.Name = "mnuAccessories";
            this.mnuAccessories.ShortcutText = "";
            this.mnuAccessories.Text = "Accessories";
            this.mnuAccessories.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAccessories_Click);
            // 
            // mnuItemInformation
            // 
            this.mnuItemInformation.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuItemInformation.Icon")));
            this.mnuItemInformation.Name = "mnuItemInformation";
            this.mnuItemInformation.ShortcutText = "";
            this.mnuItemInformation.Text = "Item Information";
            this.mnuItemInformation.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuItemInformation_Click);
            // 
            // mnuSpecSheet
            // 
            this.mnuSpecSheet.Image = ((System.Drawing.Image)(resources.GetObject("mnuSpecSheet.Image")));
            this.mnuSpecSheet.Name = "mnuSpecSheet";
            this.mnuSpecSheet.ShortcutText = "";
            this.mnuSpecSheet.Text = "Specification Sheet";
            this.mnuSpecSheet.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSpecSheet_Click);
            // 
            // cmdCopylnk
            // 
            this.cmdCopylnk.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopylnk.Image")));
            this.cmdCopylnk.Name = "cmdCopylnk";
            this.cmdCopylnk.ShortcutText = "";
            this.cmdCopylnk.Text = "Copy Line Item";
            this.cmdCopylnk.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyItems_Click);
            this.cmdCopylnk.ToolTipText = "Copy Line Item";
            this.cmdCopylnk.Visible = false;
            // 
            // mnuDeleteItems
            // 
            this.mnuDeleteItems.Image = ((System.Drawing.Image)(resources.GetObject("mnuDeleteItems.Image")));
            this.mnuDeleteItems.Name = "mnuDeleteItems";
            this.mnuDeleteItems.ShortcutText = "";
            this.mnuDeleteItems.Text = "Delete";
            this.mnuDeleteItems.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDeleteItem_Click);
            this.mnuDeleteItems.Visible = false;
            // 
            // mnuSaveItems
            // 
            this.mnuSaveItems.Image = global::SmartSelect.Properties.Resources.Save;
            this.mnuSaveItems.Name = "mnuSaveItems";
            this.mnuSaveItems.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.mnuSaveItems.ShortcutText = "";
            this.mnuSaveItems.Text = "Save";
            this.mnuSaveItems.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSaveItems_Click);
            // 
            // mnuSaveConfig
            // 
            this.mnuSaveConfig.Image = global::SmartSelect.Properties.Resources.Save;
            this.mnuSaveConfig.Name = "mnuSaveConfig";
            this.mnuSaveConfig.ShortcutText = "";
            this.mnuSaveConfig.Text = "Save Item";
            this.mnuSaveConfig.ToolTipText = "Save Item";
            this.mnuSaveConfig.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSaveItems_Click);
            // 
            // mnuOpenProject
            // 
            this.mnuOpenProject.Image = global::SmartSelect.Properties.Resources.folder2;
            this.mnuOpenProject.Name = "mnuOpenProject";
            this.mnuOpenProject.ShortcutText = "";
            this.mnuOpenProject.Text = "Open Project";
            this.mnuOpenProject.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuOpenProject_Click);
            // 
            // mnuSaveProj
            // 
            this.mnuSaveProj.Image = global::SmartSelect.Properties.Resources.Save;
            this.mnuSaveProj.Name = "mnuSaveProj";
            this.mnuSaveProj.ShortcutText = "";
            this.mnuSaveProj.Text = "Save";
            this.mnuSaveProj.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSaveItems_Click);
            this.mnuSaveProj.Visible = false;
            // 
            // mnuSaveAsProj
            // 
            this.mnuSaveAsProj.Image = global::SmartSelect.Properties.Resources.filesaveas;
            this.mnuSaveAsProj.Name = "mnuSaveAsProj";
            this.mnuSaveAsProj.ShortcutText = "";
            this.mnuSaveAsProj.Text = "Save As";
            this.mnuSaveAsProj.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSaveAsProj_Click);
            // 
            // mnuImportProj
            // 
            this.mnuImportProj.Image = global::SmartSelect.Properties.Resources.EImport;
            this.mnuImportProj.Name = "mnuImportProj";
            this.mnuImportProj.ShortcutText = "";
            this.mnuImportProj.Text = "Import";
            this.mnuImportProj.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuImportProj_Click);
            // 
            // mnuExportProject
            // 
            this.mnuExportProject.Image = global::SmartSelect.Properties.Resources.IImport;
            this.mnuExportProject.Name = "mnuExportProject";
            this.mnuExportProject.ShortcutText = "";
            this.mnuExportProject.Text = "Export";
            this.mnuExportProject.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuExportProject_Click);
            // 
            // mnuSearchTag
            // 
            this.mnuSearchTag.Image = global::SmartSelect.Properties.Resources.View;
            this.mnuSearchTag.Name = "mnuSearchTag";
            this.mnuSearchTag.ShortcutText = "";
            this.mnuSearchTag.Text = "Search Tag";
            this.mnuSearchTag.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSearchTag_Click);
            // 
            // mnuFactoryNotes
            // 
            this.mnuFactoryNotes.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuFactoryNotes.Icon")));
            this.mnuFactoryNotes.Name = "mnuFactoryNotes";
            this.mnuFactoryNotes.ShortcutText = "";
            this.mnuFactoryNotes.Text = "Factory Notes";
            this.mnuFactoryNotes.Visible = false;
            this.mnuFactoryNotes.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuFactoryNotes_Click);
            // 
            // mnuUserDefaults
            // 
            this.mnuUserDefaults.Image = ((System.Drawing.Image)(resources.GetObject("mnuUserDefaults.Image")));
            this.mnuUserDefaults.Name = "mnuUserDefaults";
            this.mnuUserDefaults.ShortcutText = "";
            this.mnuUserDefaults.Text = "Preferences";
            this.mnuUserDefaults.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuUserDefaults_Click);
            // 
            // mnuProjectInfo
            // 
            this.mnuProjectInfo.Image = global::SmartSelect.Properties.Resources.Msg_info;
            this.mnuProjectInfo.Name = "mnuProjectInfo";
            this.mnuProjectInfo.ShortcutText = "";
            this.mnuProjectInfo.Text = "Project Info";
            this.mnuProjectInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuProjectInfo_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.ShortcutText = "";
            this.mnuPrint.Text = "Print";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutText = "";
            this.mnuExit.Text = "Exit";
            // 
            // mnuSaveTemplate
            // 
            this.mnuSaveTemplate.Image = global::SmartSelect.Properties.Resources.Save;
            this.mnuSaveTemplate.Name = "mnuSaveTemplate";
            this.mnuSaveTemplate.ShortcutText = "";
            this.mnuSaveTemplate.Text = "Save";
            this.mnuSaveTemplate.Click += new C1.Win.C1Command.ClickEventHandler(this.cntmnuSaveTemplate_Click);
            // 
            // mnuDeleteTemplate
            // 
            this.mnuDeleteTemplate.Image = global::SmartSelect.Properties.Resources.Erase;
            this.mnuDeleteTemplate.Name = "mnuDeleteTemplate";
            this.mnuDeleteTemplate.ShortcutText = "";
            this.mnuDeleteTemplate.Text = "Delete";
            this.mnuDeleteTemplate.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDeleteTemplate_Click);
            // 
            // mnuTemplateInfo
            // 
            this.mnuTemplateInfo.Image = global::SmartSelect.Properties.Resources.info;
            this.mnuTemplateInfo.Name = "mnuTemplateInfo";
            this.mnuTemplateInfo.ShortcutText = "";
            this.mnuTemplateInfo.Text = "Template Information";
            // 
            // mnuAboutSmartSelect
            // 
            this.mnuAboutSmartSelect.Image = ((System.Drawing.Image)(resources.GetObject("mnuAboutSmartSelect.Image")));
            this.mnuAboutSmartSelect.Name = "mnuAboutSmartSelect";
            this.mnuAboutSmartSelect.ShortcutText = "";
            this.mnuAboutSmartSelect.Text = "About SMART SELECT";
            this.mnuAboutSmartSelect.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAboutSmartSelect_Click);
            // 
            // mnuDrawing
            // 
            this.mnuDrawing.Enabled = false;
            this.mnuDrawing.Image = ((System.Drawing.Image)(resources.GetObject("mnuDrawing.Image")));
            this.mnuDrawing.Name = "mnuDrawing";
            this.mnuDrawing.ShortcutText = "";
            this.mnuDrawing.Text = "CV Drawing";
            this.mnuDrawing.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDrawing_Click);
            // 
            // mnuAddControlValve
            // 
            this.mnuAddControlValve.DropDown = true;
            this.mnuAddControlValve.Name = "mnuAddControlValve";
            this.mnuAddControlValve.ShortcutText = "";
            this.mnuAddControlValve.Text = "Control Valve";
            // 
            // mnuAddItemMenu
            // 
            this.mnuAddItemMenu.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdAddNewCV,
            this.cmdAddNewDSH,
            this.cmdAddNewPrds,
            this.cmdAddNewNonConfigurator,
            this.cmdAddNewHS,
            this.cmdAddNewBallValve,
            this.cmdAddNewItem,
            this.cmdAddNewSCV});
            this.mnuAddItemMenu.HideNonRecentLinks = false;
            this.mnuAddItemMenu.Image = global::SmartSelect.Properties.Resources.addNew;
            this.mnuAddItemMenu.Name = "mnuAddItemMenu";
            this.mnuAddItemMenu.ShortcutText = "";
            this.mnuAddItemMenu.Text = "Add";
            this.mnuAddItemMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdAddNewCV
            // 
            this.cmdAddNewCV.AlwaysRecent = true;
            this.cmdAddNewCV.Command = this.mnuAddNewCV;
            this.cmdAddNewCV.Text = "Control Valve";
            // 
            // mnuAddNewCV
            // 
            this.mnuAddNewCV.Image = ((System.Drawing.Image)(resources.GetObject("mnuAddNewCV.Image")));
            this.mnuAddNewCV.Name = "mnuAddNewCV";
            this.mnuAddNewCV.ShortcutText = "";
            this.mnuAddNewCV.Text = "Control Valve";
            this.mnuAddNewCV.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewCV_Click);
            // 
            // cmdAddNewDSH
            // 
            this.cmdAddNewDSH.AlwaysRecent = true;
            this.cmdAddNewDSH.Command = this.mnuAddNewDeSH;
            this.cmdAddNewDSH.SortOrder = 1;
            // 
            // mnuAddNewDeSH
            // 
            this.mnuAddNewDeSH.Enabled = false;
            this.mnuAddNewDeSH.Name = "mnuAddNewDeSH";
            this.mnuAddNewDeSH.ShortcutText = "";
            this.mnuAddNewDeSH.Text = "DeSuperHeater";
            this.mnuAddNewDeSH.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewDeSH_Click);
            // 
            // cmdAddNewPrds
            // 
            this.cmdAddNewPrds.AlwaysRecent = true;
            this.cmdAddNewPrds.Command = this.mnuAddPRDS;
            this.cmdAddNewPrds.SortOrder = 2;
            this.cmdAddNewPrds.Text = "PRDS";
            // 
            // mnuAddPRDS
            // 
            this.mnuAddPRDS.Name = "mnuAddPRDS";
            this.mnuAddPRDS.ShortcutText = "";
            this.mnuAddPRDS.Text = "New Command";
            this.mnuAddPRDS.Visible = false;
            this.mnuAddPRDS.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddPRDS_Click);
            // 
            // cmdAddNewNonConfigurator
            // 
            this.cmdAddNewNonConfigurator.Command = this.mnuAddNonConfigurator;
            this.cmdAddNewNonConfigurator.SortOrder = 3;
            this.cmdAddNewNonConfigurator.Text = "Non Configured Item";
            // 
            // mnuAddNonConfigurator
            // 
            this.mnuAddNonConfigurator.Name = "mnuAddNonConfigurator";
            this.mnuAddNonConfigurator.ShortcutText = "";
            this.mnuAddNonConfigurator.Text = "Non Configurator";
            this.mnuAddNonConfigurator.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNonConfigurator_Click);
            // 
            // cmdAddNewHS
            // 
            this.cmdAddNewHS.Command = this.mnuAddNewHS;
            this.cmdAddNewHS.SortOrder = 4;
            this.cmdAddNewHS.Text = "Safety Relief Valve";
            // 
            // mnuAddNewHS
            // 
            this.mnuAddNewHS.Name = "mnuAddNewHS";
            this.mnuAddNewHS.ShortcutText = "";
            this.mnuAddNewHS.Text = "New Command";
            this.mnuAddNewHS.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewHS_Click);
            // 
            // cmdAddNewBallValve
            // 
            this.cmdAddNewBallValve.Command = this.mnuAddNewBallValve;
            this.cmdAddNewBallValve.SortOrder = 5;
            // 
            // mnuAddNewBallValve
            // 
            this.mnuAddNewBallValve.Name = "mnuAddNewBallValve";
            this.mnuAddNewBallValve.ShortcutText = "";
            this.mnuAddNewBallValve.Text = "Ball Valve";
            this.mnuAddNewBallValve.Visible = false;
            this.mnuAddNewBallValve.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewBallValve_Click);
            // 
            // cmdAddNewItem
            // 
            this.cmdAddNewItem.Command = this.cmdNewLineItem;
            this.cmdAddNewItem.SortOrder = 6;
            // 
            // cmdNewLineItem
            // 
            this.cmdNewLineItem.Name = "cmdNewLineItem";
            this.cmdNewLineItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.cmdNewLineItem.ShortcutText = "";
            this.cmdNewLineItem.Visible = false;
            this.cmdNewLineItem.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewCV_Click);
            // 
            // cmdAddNewSCV
            // 
            this.cmdAddNewSCV.Command = this.mnuAddNewSCV;
            this.cmdAddNewSCV.SortOrder = 7;
            // 
            // mnuAddNewSCV
            // 
            this.mnuAddNewSCV.Name = "mnuAddNewSCV";
            this.mnuAddNewSCV.ShortcutText = "";
            this.mnuAddNewSCV.Text = "SCV";
            this.mnuAddNewSCV.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddNewSCV_Click);
            // 
            // mnuHelpContents
            // 
            this.mnuHelpContents.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelpContents.Image")));
            this.mnuHelpContents.Name = "mnuHelpContents";
            this.mnuHelpContents.ShortcutText = "";
            this.mnuHelpContents.Text = "Help Contents";
            this.mnuHelpContents.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuHelpContents_Click);
            // 
            // mnuCvCurve
            // 
            this.mnuCvCurve.Image = ((System.Drawing.Image)(resources.GetObject("mnuCvCurve.Image")));
            this.mnuCvCurve.Name = "mnuCvCurve";
            this.mnuCvCurve.ShortcutText = "";
            this.mnuCvCurve.Text = "Flow Curve";
            this.mnuCvCurve.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCvCurve_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdSpecificationSheet,
            this.cmdDrawing,
            this.c1CommandLink2,
            this.c1CommandLink3,
            this.c1CommandLink6,
            this.cmdCVCurveOutPut});
            this.mnuReports.DropDown = true;
            this.mnuReports.HideNonRecentLinks = false;
            this.mnuReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuReports.Image")));
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.ShortcutText = "";
            this.mnuReports.Text = "Reports";
            this.mnuReports.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.mnuReports.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // cmdSpecificationSheet
            // 
            this.cmdSpecificationSheet.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSpecificationSheet.Command = this.mnuSpecSheet;
            this.cmdSpecificationSheet.Text = "Print Reports";
            // 
            // cmdDrawing
            // 
            this.cmdDrawing.Command = this.mnuDrawing;
            this.cmdDrawing.SortOrder = 1;
            this.cmdDrawing.Text = "CV Drawing";
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.Command = this.mnuDSHDrawing;
            this.c1CommandLink2.SortOrder = 2;
            // 
            // mnuDSHDrawing
            // 
            this.mnuDSHDrawing.Enabled = false;
            this.mnuDSHDrawing.Name = "mnuDSHDrawing";
            this.mnuDSHDrawing.ShortcutText = "";
            this.mnuDSHDrawing.Text = "DSH Drawing";
            this.mnuDSHDrawing.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDSHDrawing_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.Command = this.mnuGenProposal;
            this.c1CommandLink3.SortOrder = 3;
            // 
            // mnuGenProposal
            // 
            this.mnuGenProposal.Name = "mnuGenProposal";
            this.mnuGenProposal.ShortcutText = "";
            this.mnuGenProposal.Text = "Proposal";
            this.mnuGenProposal.Visible = false;
            this.mnuGenProposal.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuGenProposal_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.Command = this.mnuHSPRVDrawing;
            this.c1CommandLink6.SortOrder = 4;
            // 
            // mnuHSPRVDrawing
            // 
            this.mnuHSPRVDrawing.Name = "mnuHSPRVDrawing";
            this.mnuHSPRVDrawing.ShortcutText = "";
            this.mnuHSPRVDrawing.Text = "SRV Drawing";
            this.mnuHSPRVDrawing.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuHSPRVDrawing_Click);
            // 
            // cmdCVCurveOutPut
            // 
            this.cmdCVCurveOutPut.Command = this.mnuCvCurve;
            this.cmdCVCurveOutPut.SortOrder = 5;
            this.cmdCVCurveOutPut.Text = "Flow Curve";
            // 
            // mnuExitApp
            // 
            this.mnuExitApp.Image = global::SmartSelect.Properties.Resources.Exit;
            this.mnuExitApp.Name = "mnuExitApp";
            this.mnuExitApp.ShortcutText = "";
            this.mnuExitApp.Text = "E&xit";
            this.mnuExitApp.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuExitApp_Click);
            // 
            // mnuQuickSize
            // 
            this.mnuQuickSize.Image = ((System.Drawing.Image)(resources.GetObject("mnuQuickSize.Image")));
            this.mnuQuickSize.Name = "mnuQuickSize";
            this.mnuQuickSize.ShortcutText = "";
            this.mnuQuickSize.Text = "Quick Size";
            this.mnuQuickSize.Visible = false;
            this.mnuQuickSize.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuQuickSize_Click);
            // 
            // mnuItemFactoryNotes
            // 
            this.mnuItemFactoryNotes.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuItemFactoryNotes.Icon")));
            this.mnuItemFactoryNotes.Name = "mnuItemFactoryNotes";
            this.mnuItemFactoryNotes.ShortcutText = "";
            this.mnuItemFactoryNotes.Text = "QA Plan";
            this.mnuItemFactoryNotes.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuItemFactoryNotes_Click);
            // 
            // mnuProjectInfoSave
            // 
            this.mnuProjectInfoSave.Image = global::SmartSelect.Properties.Resources.Save;
            this.mnuProjectInfoSave.Name = "mnuProjectInfoSave";
            this.mnuProjectInfoSave.ShortcutText = "";
            this.mnuProjectInfoSave.Text = "Save";
            this.mnuProjectInfoSave.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuProjectInfoSave_Click);
            // 
            // mnuPricing
            // 
            this.mnuPricing.Icon = ((System.Drawing.Icon)(resources.GetObject("mnuPricing.Icon")));
            this.mnuPricing.Name = "mnuPricing";
            this.mnuPricing.ShortcutText = "";
            this.mnuPricing.Text = "Pricing";
            this.mnuPricing.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuPricing_Click);
            // 
            // mnuOrifice
            // 
            this.mnuOrifice.Image = ((System.Drawing.Image)(resources.GetObject("mnuOrifice.Image")));
            this.mnuOrifice.Name = "mnuOrifice";
            this.mnuOrifice.ShortcutText = "";
            this.mnuOrifice.Text = "Orifice";
            this.mnuOrifice.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuOrifice_Click);
            // 
            // mnuProjectReports
            // 
            this.mnuProjectReports.Image = ((System.Drawing.Image)(resources.GetObject("mnuProjectReports.Image")));
            this.mnuProjectReports.Name = "mnuProjectReports";
            this.mnuProjectReports.ShortcutText = "";
            this.mnuProjectReports.Text = "Reports";
            this.mnuProjectReports.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuSpecSheet_Click);
            // 
            // mnuCopy
            // 
            this.mnuCopy.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdCopyAsAlternate,
            this.cmdCopyWithAlternate,
            this.cmdCopyAsPrimary});
            this.mnuCopy.HideNonRecentLinks = false;
            this.mnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopy.Image")));
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutText = "";
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.mnuCopy.Popup += new System.EventHandler(this.mnuCopy_Popup);
            this.mnuCopy.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyItems_Click);
            // 
            // cmdCopyAsAlternate
            // 
            this.cmdCopyAsAlternate.Command = this.mnuCopyAsAlternte;
            this.cmdCopyAsAlternate.Text = "Copy As Alternate";
            // 
            // mnuCopyAsAlternte
            // 
            this.mnuCopyAsAlternte.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyAsAlternte.Image")));
            this.mnuCopyAsAlternte.Name = "mnuCopyAsAlternte";
            this.mnuCopyAsAlternte.ShortcutText = "";
            this.mnuCopyAsAlternte.Text = "Copy As Alternate";
            this.mnuCopyAsAlternte.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyAsAlternte_Click);
            // 
            // cmdCopyWithAlternate
            // 
            this.cmdCopyWithAlternate.Command = this.mnuCopyWithAlternate;
            this.cmdCopyWithAlternate.SortOrder = 1;
            this.cmdCopyWithAlternate.Text = "Copy With Alternate";
            // 
            // mnuCopyWithAlternate
            // 
            this.mnuCopyWithAlternate.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyWithAlternate.Image")));
            this.mnuCopyWithAlternate.Name = "mnuCopyWithAlternate";
            this.mnuCopyWithAlternate.ShortcutText = "";
            this.mnuCopyWithAlternate.Text = "Copy With Alternate";
            this.mnuCopyWithAlternate.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyWithAlternate_Click);
            // 
            // cmdCopyAsPrimary
            // 
            this.cmdCopyAsPrimary.Command = this.mnuCopyAsPrimary;
            this.cmdCopyAsPrimary.SortOrder = 2;
            // 
            // mnuCopyAsPrimary
            // 
            this.mnuCopyAsPrimary.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyAsPrimary.Image")));
            this.mnuCopyAsPrimary.Name = "mnuCopyAsPrimary";
            this.mnuCopyAsPrimary.ShortcutText = "";
            this.mnuCopyAsPrimary.Text = "Copy As Primary";
            this.mnuCopyAsPrimary.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCopyAsPrimary_Click);
            // 
            // mnuDelete
            // 
            this.mnuDelete.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdDeleteAltSolns});
            this.mnuDelete.HideNonRecentLinks = false;
            this.mnuDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuDelete.Image")));
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.mnuDelete.ShortcutText = "";
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.mnuDelete.Popup += new System.EventHandler(this.mnuDelete_Popup);
            this.mnuDelete.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDeleteItem_Click);
            // 
            // cmdDeleteAltSolns
            // 
            this.cmdDeleteAltSolns.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdDeleteAltSolns.Command = this.mnuDeleteAlternateSoln;
            this.cmdDeleteAltSolns.Text = "Delete Alternate Soln.";
            // 
            // mnuDeleteAlternateSoln
            // 
            this.mnuDeleteAlternateSoln.Image = ((System.Drawing.Image)(resources.GetObject("mnuDeleteAlternateSoln.Image")));
            this.mnuDeleteAlternateSoln.Name = "mnuDeleteAlternateSoln";
            this.mnuDeleteAlternateSoln.ShortcutText = "";
            this.mnuDeleteAlternateSoln.Text = "Delete Alternate Soln.";
            this.mnuDeleteAlternateSoln.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuDeleteAlternateSoln_Click);
            // 
            // mnuAlternateSolution
            // 
            this.mnuAlternateSolution.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdAddAlternateSoln,
            this.cmdCompareSolutions});
            this.mnuAlternateSolution.HideNonRecentLinks = false;
            this.mnuAlternateSolution.Image = ((System.Drawing.Image)(resources.GetObject("mnuAlternateSolution.Image")));
            this.mnuAlternateSolution.Name = "mnuAlternateSolution";
            this.mnuAlternateSolution.ShortcutText = "";
            this.mnuAlternateSolution.Text = "Alternate Solution";
            this.mnuAlternateSolution.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.mnuAlternateSolution.Popup += new System.EventHandler(this.mnuAlternateSolution_Popup);
            // 
            // cmdAddAlternateSoln
            // 
            this.cmdAddAlternateSoln.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdAddAlternateSoln.Command = this.mnuAddAlternateSolution;
            // 
            // mnuAddAlternateSolution
            // 
            this.mnuAddAlternateSolution.Image = ((System.Drawing.Image)(resources.GetObject("mnuAddAlternateSolution.Image")));
            this.mnuAddAlternateSolution.Name = "mnuAddAlternateSolution";
            this.mnuAddAlternateSolution.ShortcutText = "";
            this.mnuAddAlternateSolution.Text = "Add Alternate Solution";
            this.mnuAddAlternateSolution.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuAddAlternateSolution_Click);
            // 
            // cmdCompareSolutions
            // 
            this.cmdCompareSolutions.Command = this.mnuCompareSolutions;
            this.cmdCompareSolutions.SortOrder = 1;
            // 
            // mnuCompareSolutions
            // 
            this.mnuCompareSolutions.Image = ((System.Drawing.Image)(resources.GetObject("mnuCompareSolutions.Image")));
            this.mnuCompareSolutions.Name = "mnuCompareSolutions";
            this.mnuCompareSolutions.ShortcutText = "";
            this.mnuCompareSolutions.Text = "Compare Solutions";
            this.mnuCompareSolutions.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuCompareSolutions_Click);
            // 
            // mnuLockUnlock
            // 
            this.mnuLockUnlock.Image = ((System.Drawing.Image)(resources.GetObject("mnuLockUnlock.Image")));
            this.mnuLockUnlock.Name = "mnuLockUnlock";
            this.mnuLockUnlock.ShortcutText = "";
            this.mnuLockUnlock.Text = "Lock Item";
            this.mnuLockUnlock.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuLockUnlock_Click);
            // 
            // mnuImportPrjInfo
            // 
            this.mnuImportPrjInfo.Image = global::SmartSelect.Properties.Resources.EImport;
            this.mnuImportPrjInfo.Name = "mnuImportPrjInfo";
            this.mnuImportPrjInfo.ShortcutText = "";
            this.mnuImportPrjInfo.Text = "Import Project Info";
            this.mnuImportPrjInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuImportPrjInfo_Click);
            // 
            // mnuUploadCR
            // 
            this.mnuUploadCR.Image = ((System.Drawing.Image)(resources.GetObject("mnuUploadCR.Image")));
            this.mnuUploadCR.Name = "mnuUploadCR";
            this.mnuUploadCR.ShortcutText = "";
            this.mnuUploadCR.Text = "Upload Quotes";
            this.mnuUploadCR.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuUploadCR_Click);
            // 
            // c1Command2
            // 
            this.c1Command2.Name = "c1Command2";
            this.c1Command2.ShortcutText = "";
            this.c1Command2.Text = "New Command";
            // 
            // mnuEngDetails
            // 
            this.mnuEngDetails.Enabled = false;
            this.mnuEngDetails.Name = "mnuEngDetails";
            this.mnuEngDetails.ShortcutText = "";
            this.mnuEngDetails.Text = "Engineering";
            this.mnuEngDetails.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuEngDetails_Click);
            // 
            // mnuMarginAnalysis
            // 
            this.mnuMarginAnalysis.Name = "mnuMarginAnalysis";
            this.mnuMarginAnalysis.ShortcutText = "";
            this.mnuMarginAnalysis.Text = "Margin Analysis";
            this.mnuMarginAnalysis.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuMarginAnalysis_Click);
            // 
            // mnuReleaseNote
            // 
            this.mnuReleaseNote.Image = global::SmartSelect.Properties.Resources.Release_notes;
            this.mnuReleaseNote.Name = "mnuReleaseNote";
            this.mnuReleaseNote.ShortcutText = "";
            this.mnuReleaseNote.Text = "Release Note";
            this.mnuReleaseNote.Click += new C1.Win.C1Command.ClickEventHandler(this.mnuReleaseNote_Click);
            // 
            // cntxtLineItem
            // 
            this.cntxtLineItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuSave,
            this.cntmnuCopyItem,
            this.cntmnuCopyToLibraryItem,
            this.cntmnuCopyWithAlternate,
            this.cntmnuCopyAsAlternate,
            this.toolStripSeparator4,
            this.cntmnuDeleteItem,
            this.cntmnuDeleteChildItem,
            this.toolStripSeparator5,
            this.cntmnuGeneralInfoItem,
            this.toolStripSeparator10,
            this.cntmnuAddChild,
            this.cntmnuCompare,
            this.toolStripSeparator11,
            this.cntmnuLock,
            this.cntmnuUnlock});
            this.cntxtLineItem.MaximumSize = new System.Drawing.Size(165, 0);
            this.cntxtLineItem.Name = "cntxtLineItem";
            this.cntxtLineItem.Size = new System.Drawing.Size(165, 292);
            this.cntxtLineItem.Opening += new System.ComponentModel.CancelEventHandler(this.cntxtLineItem_Opening);
            // 
            // cntmnuSave
            // 
            this.cntmnuSave.AutoSize = false;
            this.cntmnuSave.Image = global::SmartSelect.Properties.Resources.Save;
            this.cntmnuSave.Name = "cntmnuSave";
            this.cntmnuSave.Size = new System.Drawing.Size(149, 22);
            this.cntmnuSave.Text = "Save";
            this.cntmnuSave.Click += new System.EventHandler(this.cntmnuSave_Click);
            // 
            // cntmnuCopyItem
            // 
            this.cntmnuCopyItem.AutoSize = false;
            this.cntmnuCopyItem.Image = global::SmartSelect.Properties.Resources.copy;
            this.cntmnuCopyItem.Name = "cntmnuCopyItem";
            this.cntmnuCopyItem.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopyItem.Text = "Copy";
            this.cntmnuCopyItem.Click += new System.EventHandler(this.cntmnuCopyItem_Click);
            // 
            // cntmnuCopyToLibraryItem
            // 
            this.cntmnuCopyToLibraryItem.AutoSize = false;
            this.cntmnuCopyToLibraryItem.Image = global::SmartSelect.Properties.Resources.copytolibrary2;
            this.cntmnuCopyToLibraryItem.Name = "cntmnuCopyToLibraryItem";
            this.cntmnuCopyToLibraryItem.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopyToLibraryItem.Text = "Copy To Library";
            this.cntmnuCopyToLibraryItem.Visible = false;
            this.cntmnuCopyToLibraryItem.Click += new System.EventHandler(this.cntmnuCopyToLibraryItem_Click);
            // 
            // cntmnuCopyWithAlternate
            // 
            this.cntmnuCopyWithAlternate.AutoSize = false;
            this.cntmnuCopyWithAlternate.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuCopyWithAlternate.Image")));
            this.cntmnuCopyWithAlternate.Name = "cntmnuCopyWithAlternate";
            this.cntmnuCopyWithAlternate.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopyWithAlternate.Text = "Copy With Alternate";
            this.cntmnuCopyWithAlternate.Click += new System.EventHandler(this.cntmnuCopyWithAlternate_Click);
            // 
            // cntmnuCopyAsAlternate
            // 
            this.cntmnuCopyAsAlternate.AutoSize = false;
            this.cntmnuCopyAsAlternate.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuCopyAsAlternate.Image")));
            this.cntmnuCopyAsAlternate.Name = "cntmnuCopyAsAlternate";
            this.cntmnuCopyAsAlternate.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopyAsAlternate.Text = "Copy As Alternate";
            this.cntmnuCopyAsAlternate.Click += new System.EventHandler(this.cntmnuCopyAsAlternate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(161, 6);
            // 
            // cntmnuDeleteItem
            // 
            this.cntmnuDeleteItem.AutoSize = false;
            this.cntmnuDeleteItem.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cntmnuDeleteItem.Name = "cntmnuDeleteItem";
            this.cntmnuDeleteItem.Size = new System.Drawing.Size(149, 22);
            this.cntmnuDeleteItem.Text = "Delete";
            this.cntmnuDeleteItem.Click += new System.EventHandler(this.cntmnuDeleteItem_Click);
            // 
            // cntmnuDeleteChildItem
            // 
            this.cntmnuDeleteChildItem.AutoSize = false;
            this.cntmnuDeleteChildItem.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cntmnuDeleteChildItem.Name = "cntmnuDeleteChildItem";
            this.cntmnuDeleteChildItem.Size = new System.Drawing.Size(150, 22);
            this.cntmnuDeleteChildItem.Text = "Delete Alternate Solns.";
            this.cntmnuDeleteChildItem.Click += new System.EventHandler(this.cntmnuDeleteChildItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(161, 6);
            // 
            // cntmnuGeneralInfoItem
            // 
            this.cntmnuGeneralInfoItem.AutoSize = false;
            this.cntmnuGeneralInfoItem.Image = global::SmartSelect.Properties.Resources.info;
            this.cntmnuGeneralInfoItem.Name = "cntmnuGeneralInfoItem";
            this.cntmnuGeneralInfoItem.Size = new System.Drawing.Size(149, 22);
            this.cntmnuGeneralInfoItem.Text = "General Info";
            this.cntmnuGeneralInfoItem.Visible = false;
            this.cntmnuGeneralInfoItem.Click += new System.EventHandler(this.cntmnuGeneralInfoItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(161, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // cntmnuAddChild
            // 
            this.cntmnuAddChild.AutoSize = false;
            this.cntmnuAddChild.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuAddChild.Image")));
            this.cntmnuAddChild.Name = "cntmnuAddChild";
            this.cntmnuAddChild.Size = new System.Drawing.Size(160, 22);
            this.cntmnuAddChild.Text = "Add Alternate Solution";
            this.cntmnuAddChild.Click += new System.EventHandler(this.cntmnuAddChild_Click);
            // 
            // cntmnuCompare
            // 
            this.cntmnuCompare.AutoSize = false;
            this.cntmnuCompare.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuCompare.Image")));
            this.cntmnuCompare.Name = "cntmnuCompare";
            this.cntmnuCompare.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCompare.Text = "Compare Solutions";
            this.cntmnuCompare.Click += new System.EventHandler(this.cntmnuCompare_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(161, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // cntmnuLock
            // 
            this.cntmnuLock.AutoSize = false;
            this.cntmnuLock.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuLock.Image")));
            this.cntmnuLock.Name = "cntmnuLock";
            this.cntmnuLock.Size = new System.Drawing.Size(149, 22);
            this.cntmnuLock.Text = "Lock";
            this.cntmnuLock.Click += new System.EventHandler(this.cntmnuLock_Click);
            // 
            // cntmnuUnlock
            // 
            this.cntmnuUnlock.AutoSize = false;
            this.cntmnuUnlock.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuUnlock.Image")));
            this.cntmnuUnlock.Name = "cntmnuUnlock";
            this.cntmnuUnlock.ShowShortcutKeys = false;
            this.cntmnuUnlock.Size = new System.Drawing.Size(149, 22);
            this.cntmnuUnlock.Text = "Un-Lock";
            this.cntmnuUnlock.Click += new System.EventHandler(this.cntmnuUnlock_Click);
            // 
            // cntxtTemplateItem
            // 
            this.cntxtTemplateItem.AutoSize = false;
            this.cntxtTemplateItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuSaveTemplate,
            this.cntmnuCopyTemplate,
            this.cntmnuCopyToProjectTemplate,
            this.toolStripSeparator6,
            this.cntmnuDeleteTemplate,
            this.toolStripSeparator7,
            this.cntmnuGeneralInfoTemplate});
            this.cntxtTemplateItem.MaximumSize = new System.Drawing.Size(180, 0);
            this.cntxtTemplateItem.Name = "cntxtTemplateItem";
            this.cntxtTemplateItem.Size = new System.Drawing.Size(170, 0);
            // 
            // cntmnuSaveTemplate
            // 
            this.cntmnuSaveTemplate.AutoSize = false;
            this.cntmnuSaveTemplate.Image = global::SmartSelect.Properties.Resources.Save;
            this.cntmnuSaveTemplate.Name = "cntmnuSaveTemplate";
            this.cntmnuSaveTemplate.Size = new System.Drawing.Size(169, 22);
            this.cntmnuSaveTemplate.Text = "Save";
            this.cntmnuSaveTemplate.Click += new System.EventHandler(this.cntmnuSaveTemplate_Click);
            // 
            // cntmnuCopyTemplate
            // 
            this.cntmnuCopyTemplate.AutoSize = false;
            this.cntmnuCopyTemplate.Image = global::SmartSelect.Properties.Resources.copy;
            this.cntmnuCopyTemplate.Name = "cntmnuCopyTemplate";
            this.cntmnuCopyTemplate.Size = new System.Drawing.Size(169, 22);
            this.cntmnuCopyTemplate.Text = "Copy";
            this.cntmnuCopyTemplate.Click += new System.EventHandler(this.cntmnuCopyTemplate_Click);
            // 
            // cntmnuCopyToProjectTemplate
            // 
            this.cntmnuCopyToProjectTemplate.AutoSize = false;
            this.cntmnuCopyToProjectTemplate.Image = global::SmartSelect.Properties.Resources.copytolibrary2;
            this.cntmnuCopyToProjectTemplate.Name = "cntmnuCopyToProjectTemplate";
            this.cntmnuCopyToProjectTemplate.Size = new System.Drawing.Size(169, 22);
            this.cntmnuCopyToProjectTemplate.Text = "Copy Template To Project";
            this.cntmnuCopyToProjectTemplate.Click += new System.EventHandler(this.cntmnuCopyToProjectTemplate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(166, 6);
            // 
            // cntmnuDeleteTemplate
            // 
            this.cntmnuDeleteTemplate.AutoSize = false;
            this.cntmnuDeleteTemplate.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cntmnuDeleteTemplate.Name = "cntmnuDeleteTemplate";
            this.cntmnuDeleteTemplate.Size = new System.Drawing.Size(169, 22);
            this.cntmnuDeleteTemplate.Text = "Delete";
            this.cntmnuDeleteTemplate.Click += new System.EventHandler(this.cntmnuDeleteTemplate_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(166, 6);
            // 
            // cntmnuGeneralInfoTemplate
            // 
            this.cntmnuGeneralInfoTemplate.AutoSize = false;
            this.cntmnuGeneralInfoTemplate.Image = global::SmartSelect.Properties.Resources.info;
            this.cntmnuGeneralInfoTemplate.Name = "cntmnuGeneralInfoTemplate";
            this.cntmnuGeneralInfoTemplate.Size = new System.Drawing.Size(169, 22);
            this.cntmnuGeneralInfoTemplate.Text = "General Info";
            // 
            // imglTreeView
            // 
            this.imglTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglTreeView.ImageStream")));
            this.imglTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imglTreeView.Images.SetKeyName(0, "folder1.png");
            this.imglTreeView.Images.SetKeyName(1, "folder2.png");
            this.imglTreeView.Images.SetKeyName(2, "ProjWindow2.png");
            this.imglTreeView.Images.SetKeyName(3, "library.png");
            this.imglTreeView.Images.SetKeyName(4, "cross-icon.png");
            this.imglTreeView.Images.SetKeyName(5, "ok-icon.png");
            this.imglTreeView.Images.SetKeyName(6, "SilverOpenFolder.png");
            this.imglTreeView.Images.SetKeyName(7, "add.png");
            this.imglTreeView.Images.SetKeyName(8, "Copy.png");
            this.imglTreeView.Images.SetKeyName(9, "copylib.png");
            this.imglTreeView.Images.SetKeyName(10, "Delete.png");
            this.imglTreeView.Images.SetKeyName(11, "export.png");
            this.imglTreeView.Images.SetKeyName(12, "iconProject.png");
            this.imglTreeView.Images.SetKeyName(13, "import.png");
            this.imglTreeView.Images.SetKeyName(14, "saveItem.png");
            this.imglTreeView.Images.SetKeyName(15, "SilverCloseFolder.png");
            this.imglTreeView.Images.SetKeyName(16, "Valve.png");
            this.imglTreeView.Images.SetKeyName(17, "icoValid.ico");
            this.imglTreeView.Images.SetKeyName(18, "icoInvalid.ico");
            this.imglTreeView.Images.SetKeyName(19, "icoOther.ico");
            this.imglTreeView.Images.SetKeyName(20, "warningmsg.gif");
            this.imglTreeView.Images.SetKeyName(21, "warning.gif");
            this.imglTreeView.Images.SetKeyName(22, "lock-unlock.png");
            this.imglTreeView.Images.SetKeyName(23, "lock.png");
            this.imglTreeView.Images.SetKeyName(24, "AddChild.gif");
            this.imglTreeView.Images.SetKeyName(25, "compare.gif");
            this.imglTreeView.Images.SetKeyName(26, "ChildInValid.png");
            this.imglTreeView.Images.SetKeyName(27, "LockItem.png");
            this.imglTreeView.Images.SetKeyName(28, "Orifice.gif");
            this.imglTreeView.Images.SetKeyName(29, "LockItem.png");
            this.imglTreeView.Images.SetKeyName(30, "UnLockItem.png");
            // 
            // stbarStrip
            // 
            this.stbarStrip.Location = new System.Drawing.Point(0, 496);
            this.stbarStrip.Name = "stbarStrip";
            this.stbarStrip.RightPaneItems.Add(this.sbarRightPane);
            this.stbarStrip.RightPaneWidth = 350;
            this.stbarStrip.Size = new System.Drawing.Size(1028, 23);
            // 
            // sbarRightPane
            // 
            this.sbarRightPane.Name = "sbarRightPane";
            this.sbarRightPane.Text = "Ready";
            // 
            // docTabMainMenu
            // 
            this.docTabMainMenu.Animate = false;
            this.docTabMainMenu.AutoHiding = true;
            this.docTabMainMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.docTabMainMenu.Controls.Add(this.tabProject);
            this.docTabMainMenu.Controls.Add(this.tabItems);
            this.docTabMainMenu.Controls.Add(this.tabConfiguration);
            this.docTabMainMenu.Controls.Add(this.tabUtilities);
            this.docTabMainMenu.Controls.Add(this.tabSettings);
            this.docTabMainMenu.Controls.Add(this.tabTemplates);
            this.docTabMainMenu.Controls.Add(this.tabTemplateLibrary);
            this.docTabMainMenu.Controls.Add(this.tabHelp);
            this.docTabMainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.docTabMainMenu.HotTrack = true;
            this.docTabMainMenu.Location = new System.Drawing.Point(0, 0);
            this.docTabMainMenu.Name = "docTabMainMenu";
            this.docTabMainMenu.SelectedIndex = 8;
            this.docTabMainMenu.SelectedTabBold = true;
            this.docTabMainMenu.Size = new System.Drawing.Size(1028, 50);
            this.docTabMainMenu.TabIndex = 0;
            this.docTabMainMenu.TabLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.docTabMainMenu.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitToHeader;
            this.docTabMainMenu.TabsSpacing = 5;
            this.docTabMainMenu.TabStyle = C1.Win.C1Command.TabStyleEnum.OfficeOutlook;
            this.docTabMainMenu.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.docTabMainMenu.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // tabProject
            // 
            this.tabProject.Controls.Add(this.tbarProject);
            this.tabProject.Location = new System.Drawing.Point(0, 25);
            this.tabProject.Name = "tabProject";
            this.tabProject.Size = new System.Drawing.Size(1028, 25);
            this.tabProject.TabIndex = 2;
            this.tabProject.Text = "Project";
            this.tabProject.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabProject_MouseMove);
            // 
            // tbarProject
            // 
            this.tbarProject.AccessibleName = "Tool Bar";
            this.tbarProject.AutoSize = false;
            this.tbarProject.CommandHolder = this.c1CommandHolder1;
            this.tbarProject.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdProjectInfoSave,
            this.cmdNewProjectlnk,
            this.cmdOpenProjectlnk,
            this.cmdSaveProj,
            this.cmdSaveAsProjlnk,
            this.cmdProjectInfo,
            this.cmdQuickSize,
            this.c1CommandLink5,
            this.cmdProjectReports,
            this.cmdExitApplnk});
            this.tbarProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarProject.Location = new System.Drawing.Point(0, 0);
            this.tbarProject.Movable = false;
            this.tbarProject.Name = "tbarProject";
            this.tbarProject.ShowToolTips = false;
            this.tbarProject.Size = new System.Drawing.Size(1028, 25);
            this.tbarProject.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarProject.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.tbarProject.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tbarProject_MouseMove);
            // 
            // cmdProjectInfoSave
            // 
            this.cmdProjectInfoSave.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdProjectInfoSave.Command = this.mnuProjectInfoSave;
            // 
            // cmdNewProjectlnk
            // 
            this.cmdNewProjectlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdNewProjectlnk.Command = this.cmdNewProject;
            this.cmdNewProjectlnk.SortOrder = 1;
            this.cmdNewProjectlnk.Text = "New";
            // 
            // cmdOpenProjectlnk
            // 
            this.cmdOpenProjectlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdOpenProjectlnk.Command = this.mnuOpenProject;
            this.cmdOpenProjectlnk.SortOrder = 2;
            this.cmdOpenProjectlnk.Text = "Open";
            // 
            // cmdSaveProj
            // 
            this.cmdSaveProj.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSaveProj.Command = this.mnuSaveProj;
            this.cmdSaveProj.SortOrder = 3;
            // 
            // cmdSaveAsProjlnk
            // 
            this.cmdSaveAsProjlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSaveAsProjlnk.Command = this.mnuSaveAsProj;
            this.cmdSaveAsProjlnk.SortOrder = 4;
            // 
            // cmdProjectInfo
            // 
            this.cmdProjectInfo.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdProjectInfo.Command = this.mnuProjectInfo;
            this.cmdProjectInfo.SortOrder = 5;
            // 
            // cmdQuickSize
            // 
            this.cmdQuickSize.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdQuickSize.Command = this.mnuQuickSize;
            this.cmdQuickSize.SortOrder = 6;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.c1CommandLink5.Command = this.mnuUploadCR;
            this.c1CommandLink5.SortOrder = 7;
            // 
            // cmdProjectReports
            // 
            this.cmdProjectReports.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdProjectReports.Command = this.mnuProjectReports;
            this.cmdProjectReports.SortOrder = 8;
            // 
            // cmdExitApplnk
            // 
            this.cmdExitApplnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdExitApplnk.Command = this.mnuExitApp;
            this.cmdExitApplnk.Delimiter = true;
            this.cmdExitApplnk.SortOrder = 9;
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.tbarItems);
            this.tabItems.Location = new System.Drawing.Point(0, 25);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(1028, 25);
            this.tabItems.TabIndex = 1;
            this.tabItems.Text = "Items";
            // 
            // tbarItems
            // 
            this.tbarItems.AccessibleName = "Tool Bar";
            this.tbarItems.AutoSize = false;
            this.tbarItems.Border.Width = 0;
            this.tbarItems.ButtonLookEnforceVert = true;
            this.tbarItems.CommandHolder = this.c1CommandHolder1;
            this.tbarItems.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdAddLinelnk,
            this.cmdItemSavelnk,
            this.cmdCopy,
            this.cmdDelete,
            this.cmdLockUnLock,
            this.cmdAlternateSolution,
            this.cmdItemDeletelnk,
            this.cmdCopyItemslnk,
            this.cmdCopyItemToLibrarylnk});
            this.tbarItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarItems.Location = new System.Drawing.Point(0, 0);
            this.tbarItems.Movable = false;
            this.tbarItems.Name = "tbarItems";
            this.tbarItems.ShowToolTips = false;
            this.tbarItems.Size = new System.Drawing.Size(1028, 25);
            this.tbarItems.Text = "c1ToolBar2";
            this.tbarItems.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarItems.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.tbarItems.Wrap = true;
            this.tbarItems.WrapText = true;
            // 
            // cmdAddLinelnk
            // 
            this.cmdAddLinelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdAddLinelnk.Command = this.mnuAddItemMenu;
            this.cmdAddLinelnk.Text = "Add";
            // 
            // cmdItemSavelnk
            // 
            this.cmdItemSavelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdItemSavelnk.Command = this.mnuSaveItems;
            this.cmdItemSavelnk.SortOrder = 1;
            // 
            // cmdCopy
            // 
            this.cmdCopy.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdCopy.Command = this.mnuCopy;
            this.cmdCopy.SortOrder = 2;
            // 
            // cmdDelete
            // 
            this.cmdDelete.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdDelete.Command = this.mnuDelete;
            this.cmdDelete.SortOrder = 3;
            // 
            // cmdLockUnLock
            // 
            this.cmdLockUnLock.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdLockUnLock.Command = this.mnuLockUnlock;
            this.cmdLockUnLock.SortOrder = 4;
            // 
            // cmdAlternateSolution
            // 
            this.cmdAlternateSolution.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdAlternateSolution.Command = this.mnuAlternateSolution;
            this.cmdAlternateSolution.Delimiter = true;
            this.cmdAlternateSolution.SortOrder = 5;
            // 
            // cmdItemDeletelnk
            // 
            this.cmdItemDeletelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdItemDeletelnk.Command = this.mnuDeleteItems;
            this.cmdItemDeletelnk.Delimiter = true;
            this.cmdItemDeletelnk.SortOrder = 6;
            // 
            // cmdCopyItemslnk
            // 
            this.cmdCopyItemslnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdCopyItemslnk.Command = this.cmdCopylnk;
            this.cmdCopyItemslnk.SortOrder = 7;
            this.cmdCopyItemslnk.Text = "Copy";
            // 
            // cmdCopyItemToLibrarylnk
            // 
            this.cmdCopyItemToLibrarylnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdCopyItemToLibrarylnk.Command = this.mnuCopyItemToLibrary;
            this.cmdCopyItemToLibrarylnk.SortOrder = 8;
            this.cmdCopyItemToLibrarylnk.Text = "Copy Item To Library";
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.tbarConfiguration);
            this.tabConfiguration.Location = new System.Drawing.Point(0, 25);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Size = new System.Drawing.Size(1028, 25);
            this.tabConfiguration.TabIndex = 0;
            this.tabConfiguration.Text = "Sizing";
            this.tabConfiguration.MouseEnter += new System.EventHandler(this.tabConfiguration_MouseEnter);
            // 
            // tbarConfiguration
            // 
            this.tbarConfiguration.AccessibleName = "Tool Bar";
            this.tbarConfiguration.AutoSize = false;
            this.tbarConfiguration.CommandHolder = this.c1CommandHolder1;
            this.tbarConfiguration.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdSaveConfiglnk,
            this.cmdItemInfo,
            this.cmdSizingSelectlnk,
            this.cmdDetailsEng,
            this.cmdOrifice,
            this.cmdActuator,
            this.cmdAccessories,
            this.cmdMateriallnk,
            this.cmdItemFactoryNotes,
            this.cmdPricing,
            this.cmdOutPut});
            this.tbarConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tbarConfiguration.Movable = false;
            this.tbarConfiguration.Name = "tbarConfiguration";
            this.tbarConfiguration.ShowToolTips = false;
            this.tbarConfiguration.Size = new System.Drawing.Size(1028, 25);
            this.tbarConfiguration.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarConfiguration.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.tbarConfiguration.Wrap = true;
            this.tbarConfiguration.WrapText = true;
            this.tbarConfiguration.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tbarConfiguration_MouseMove);
            // 
            // cmdSaveConfiglnk
            // 
            this.cmdSaveConfiglnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSaveConfiglnk.Command = this.mnuSaveConfig;
            this.cmdSaveConfiglnk.Text = "Save";
            // 
            // cmdItemInfo
            // 
            this.cmdItemInfo.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdItemInfo.Command = this.mnuItemInformation;
            this.cmdItemInfo.Delimiter = true;
            this.cmdItemInfo.MergeType = System.Windows.Forms.MenuMerge.Replace;
            this.cmdItemInfo.SortOrder = 1;
            this.cmdItemInfo.Text = "Item Info.";
            // 
            // cmdSizingSelectlnk
            // 
            this.cmdSizingSelectlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSizingSelectlnk.Command = this.mnuSizingSelect;
            this.cmdSizingSelectlnk.Delimiter = true;
            this.cmdSizingSelectlnk.SortOrder = 2;
            // 
            // cmdDetailsEng
            // 
            this.cmdDetailsEng.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdDetailsEng.Command = this.mnuEngDetails;
            this.cmdDetailsEng.SortOrder = 3;
            this.cmdDetailsEng.Text = "Engineering";
            // 
            // cmdOrifice
            // 
            this.cmdOrifice.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdOrifice.Command = this.mnuOrifice;
            this.cmdOrifice.SortOrder = 4;
            this.cmdOrifice.Text = "Orifice Plate";
            // 
            // cmdActuator
            // 
            this.cmdActuator.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdActuator.Command = this.mnuActuator;
            this.cmdActuator.SortOrder = 5;
            // 
            // cmdAccessories
            // 
            this.cmdAccessories.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdAccessories.Command = this.mnuAccessories;
            this.cmdAccessories.SortOrder = 6;
            // 
            // cmdMateriallnk
            // 
            this.cmdMateriallnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdMateriallnk.Command = this.mnuMaterial;
            this.cmdMateriallnk.SortOrder = 7;
            // 
            // cmdItemFactoryNotes
            // 
            this.cmdItemFactoryNotes.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdItemFactoryNotes.Command = this.mnuItemFactoryNotes;
            this.cmdItemFactoryNotes.SortOrder = 8;
            this.cmdItemFactoryNotes.Text = "QA Plan";
            // 
            // cmdPricing
            // 
            this.cmdPricing.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdPricing.Command = this.mnuPricing;
            this.cmdPricing.Delimiter = true;
            this.cmdPricing.SortOrder = 9;
            // 
            // cmdOutPut
            // 
            this.cmdOutPut.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdOutPut.Command = this.mnuReports;
            this.cmdOutPut.Delimiter = true;
            this.cmdOutPut.SortOrder = 11;
            this.cmdOutPut.Text = "Reports";
            // 
            // tabUtilities
            // 
            this.tabUtilities.Controls.Add(this.tbrUtilities);
            this.tabUtilities.Location = new System.Drawing.Point(0, 25);
            this.tabUtilities.Name = "tabUtilities";
            this.tabUtilities.Size = new System.Drawing.Size(1028, 25);
            this.tabUtilities.TabIndex = 3;
            this.tabUtilities.Text = "Utilities";
            // 
            // tbrUtilities
            // 
            this.tbrUtilities.AccessibleName = "Tool Bar";
            this.tbrUtilities.AutoSize = false;
            this.tbrUtilities.CommandHolder = this.c1CommandHolder1;
            this.tbrUtilities.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdImportlnk,
            this.cmdExportlnk,
            this.cmdSearchTaglnk,
            this.cmdFactoryNoteslnk,
            this.c1CommandLink4,
            this.cmdMarginAnalysis});
            this.tbrUtilities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbrUtilities.Location = new System.Drawing.Point(0, 0);
            this.tbrUtilities.Movable = false;
            this.tbrUtilities.Name = "tbrUtilities";
            this.tbrUtilities.ShowToolTips = false;
            this.tbrUtilities.Size = new System.Drawing.Size(1028, 25);
            this.tbrUtilities.Text = "c1ToolBar7";
            this.tbrUtilities.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbrUtilities.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdImportlnk
            // 
            this.cmdImportlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdImportlnk.Command = this.mnuImportProj;
            // 
            // cmdExportlnk
            // 
            this.cmdExportlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdExportlnk.Command = this.mnuExportProject;
            this.cmdExportlnk.SortOrder = 1;
            // 
            // cmdSearchTaglnk
            // 
            this.cmdSearchTaglnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSearchTaglnk.Command = this.mnuSearchTag;
            this.cmdSearchTaglnk.Delimiter = true;
            this.cmdSearchTaglnk.SortOrder = 2;
            // 
            // cmdFactoryNoteslnk
            // 
            this.cmdFactoryNoteslnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdFactoryNoteslnk.Command = this.mnuFactoryNotes;
            this.cmdFactoryNoteslnk.SortOrder = 3;
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.c1CommandLink4.Command = this.mnuImportPrjInfo;
            this.c1CommandLink4.SortOrder = 4;
            // 
            // cmdMarginAnalysis
            // 
            this.cmdMarginAnalysis.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdMarginAnalysis.Command = this.mnuMarginAnalysis;
            this.cmdMarginAnalysis.SortOrder = 10;
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.lblStyle);
            this.tabSettings.Controls.Add(this.cboStyle);
            this.tabSettings.Controls.Add(this.tbarSettings);
            this.tabSettings.Location = new System.Drawing.Point(0, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(1028, 25);
            this.tabSettings.TabIndex = 7;
            this.tabSettings.Text = "Settings";
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblStyle.Location = new System.Drawing.Point(128, 8);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(36, 13);
            this.lblStyle.TabIndex = 3;
            this.lblStyle.Text = "Style";
            this.lblStyle.Visible = false;
            // 
            // cboStyle
            // 
            this.cboStyle.AddItemSeparator = ';';
            this.cboStyle.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboStyle.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStyle.ColumnHeaders = false;
            this.cboStyle.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboStyle.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStyle.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStyle.EditorFont = new System.Drawing.Font("Verdana", 8.25F);
            this.cboStyle.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStyle.ExtendRightColumn = true;
            this.cboStyle.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStyle.Images"))));
            this.cboStyle.Location = new System.Drawing.Point(170, 3);
            this.cboStyle.MatchEntryTimeout = ((long)(2000));
            this.cboStyle.MaxDropDownItems = ((short)(5));
            this.cboStyle.MaxLength = 32767;
            this.cboStyle.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStyle.Size = new System.Drawing.Size(85, 22);
            this.cboStyle.TabIndex = 0;
            this.cboStyle.TabStop = false;
            this.cboStyle.Visible = false;
            this.cboStyle.VisualStyle = C1.Win.C1List.VisualStyle.System;
            this.cboStyle.PropBag = resources.GetString("cboStyle.PropBag");
            // 
            // tbarSettings
            // 
            this.tbarSettings.AccessibleName = "Tool Bar";
            this.tbarSettings.AutoSize = false;
            this.tbarSettings.CommandHolder = this.c1CommandHolder1;
            this.tbarSettings.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdUserPrefrencedlnk});
            this.tbarSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarSettings.Location = new System.Drawing.Point(0, 0);
            this.tbarSettings.Movable = false;
            this.tbarSettings.Name = "tbarSettings";
            this.tbarSettings.ShowToolTips = false;
            this.tbarSettings.Size = new System.Drawing.Size(1028, 25);
            this.tbarSettings.Text = "c1ToolBar7";
            this.tbarSettings.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarSettings.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdUserPrefrencedlnk
            // 
            this.cmdUserPrefrencedlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdUserPrefrencedlnk.Command = this.mnuUserDefaults;
            this.cmdUserPrefrencedlnk.Delimiter = true;
            // 
            // tabTemplates
            // 
            this.tabTemplates.Controls.Add(this.tbarTemplate);
            this.tabTemplates.Location = new System.Drawing.Point(0, 25);
            this.tabTemplates.Margin = new System.Windows.Forms.Padding(0);
            this.tabTemplates.Name = "tabTemplates";
            this.tabTemplates.Size = new System.Drawing.Size(1028, 25);
            this.tabTemplates.TabIndex = 4;
            this.tabTemplates.TabVisible = false;
            this.tabTemplates.Text = "Templates";
            // 
            // tbarTemplate
            // 
            this.tbarTemplate.AccessibleName = "Tool Bar";
            this.tbarTemplate.AutoSize = false;
            this.tbarTemplate.CommandHolder = this.c1CommandHolder1;
            this.tbarTemplate.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdCopyTemplatelnk,
            this.cmdCopyLibToProjlnk,
            this.cmdSaveTemplatelnk,
            this.cmdDeleteTemplatelnk,
            this.cmdTemplateInfolnk});
            this.tbarTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarTemplate.Location = new System.Drawing.Point(0, 0);
            this.tbarTemplate.Movable = false;
            this.tbarTemplate.Name = "tbarTemplate";
            this.tbarTemplate.ShowToolTips = false;
            this.tbarTemplate.Size = new System.Drawing.Size(1028, 25);
            this.tbarTemplate.Text = "c1ToolBar5";
            this.tbarTemplate.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarTemplate.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdCopyTemplatelnk
            // 
            this.cmdCopyTemplatelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdCopyTemplatelnk.Command = this.mnuCopyTemplate;
            this.cmdCopyTemplatelnk.Text = "Copy";
            // 
            // cmdCopyLibToProjlnk
            // 
            this.cmdCopyLibToProjlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdCopyLibToProjlnk.Command = this.mnuCopyTemplateToProj;
            this.cmdCopyLibToProjlnk.SortOrder = 1;
            this.cmdCopyLibToProjlnk.Text = "Copy Template To Project";
            // 
            // cmdSaveTemplatelnk
            // 
            this.cmdSaveTemplatelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdSaveTemplatelnk.Command = this.mnuSaveTemplate;
            this.cmdSaveTemplatelnk.SortOrder = 2;
            // 
            // cmdDeleteTemplatelnk
            // 
            this.cmdDeleteTemplatelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdDeleteTemplatelnk.Command = this.mnuDeleteTemplate;
            this.cmdDeleteTemplatelnk.SortOrder = 3;
            // 
            // cmdTemplateInfolnk
            // 
            this.cmdTemplateInfolnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdTemplateInfolnk.Command = this.mnuTemplateInfo;
            this.cmdTemplateInfolnk.SortOrder = 4;
            // 
            // tabTemplateLibrary
            // 
            this.tabTemplateLibrary.Controls.Add(this.tbarTemplateLib);
            this.tabTemplateLibrary.Location = new System.Drawing.Point(0, 25);
            this.tabTemplateLibrary.Name = "tabTemplateLibrary";
            this.tabTemplateLibrary.Size = new System.Drawing.Size(1028, 25);
            this.tabTemplateLibrary.TabIndex = 5;
            this.tabTemplateLibrary.TabVisible = false;
            this.tabTemplateLibrary.Text = "Template Library";
            // 
            // tbarTemplateLib
            // 
            this.tbarTemplateLib.AccessibleName = "Tool Bar";
            this.tbarTemplateLib.AutoSize = false;
            this.tbarTemplateLib.CommandHolder = this.c1CommandHolder1;
            this.tbarTemplateLib.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdExportTemplatelnk,
            this.cmdImportTemplateslnk});
            this.tbarTemplateLib.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarTemplateLib.Location = new System.Drawing.Point(0, 0);
            this.tbarTemplateLib.Movable = false;
            this.tbarTemplateLib.Name = "tbarTemplateLib";
            this.tbarTemplateLib.ShowToolTips = false;
            this.tbarTemplateLib.Size = new System.Drawing.Size(1028, 25);
            this.tbarTemplateLib.Text = "c1ToolBar4";
            this.tbarTemplateLib.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarTemplateLib.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdExportTemplatelnk
            // 
            this.cmdExportTemplatelnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdExportTemplatelnk.Command = this.mnuCopyTemplate;
            this.cmdExportTemplatelnk.Text = "Export Template";
            // 
            // cmdImportTemplateslnk
            // 
            this.cmdImportTemplateslnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdImportTemplateslnk.Command = this.mnuImportTemplates;
            this.cmdImportTemplateslnk.SortOrder = 1;
            this.cmdImportTemplateslnk.Text = "Import Templates";
            // 
            // tabHelp
            // 
            this.tabHelp.Controls.Add(this.tbarHelp);
            this.tabHelp.Location = new System.Drawing.Point(0, 25);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Size = new System.Drawing.Size(1028, 25);
            this.tabHelp.TabIndex = 6;
            this.tabHelp.Text = "Help";
            // 
            // tbarHelp
            // 
            this.tbarHelp.AccessibleName = "Tool Bar";
            this.tbarHelp.AutoSize = false;
            this.tbarHelp.CommandHolder = this.c1CommandHolder1;
            this.tbarHelp.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.cmdHelpContentslnk,
            this.cmdAboutSmartSelectlnk,
            this.cmdreleasenote});
            this.tbarHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbarHelp.Location = new System.Drawing.Point(0, 0);
            this.tbarHelp.Movable = false;
            this.tbarHelp.Name = "tbarHelp";
            this.tbarHelp.ShowToolTips = false;
            this.tbarHelp.Size = new System.Drawing.Size(1028, 25);
            this.tbarHelp.Text = "c1ToolBar6";
            this.tbarHelp.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.tbarHelp.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            // 
            // cmdHelpContentslnk
            // 
            this.cmdHelpContentslnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdHelpContentslnk.Command = this.mnuHelpContents;
            this.cmdHelpContentslnk.Text = "Help Contents";
            // 
            // cmdAboutSmartSelectlnk
            // 
            this.cmdAboutSmartSelectlnk.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdAboutSmartSelectlnk.Command = this.mnuAboutSmartSelect;
            this.cmdAboutSmartSelectlnk.SortOrder = 1;
            this.cmdAboutSmartSelectlnk.Text = "About QUAMEVAN Select";
            // 
            // cmdreleasenote
            // 
            this.cmdreleasenote.ButtonLook = ((C1.Win.C1Command.ButtonLookFlags)((C1.Win.C1Command.ButtonLookFlags.Image | C1.Win.C1Command.ButtonLookFlags.Text)));
            this.cmdreleasenote.Command = this.mnuReleaseNote;
            this.cmdreleasenote.SortOrder = 2;
            this.cmdreleasenote.Text = "Release Notes";
            // 
            // cmdProjectDock
            // 
            this.cmdProjectDock.AllowFloat = false;
            this.cmdProjectDock.Controls.Add(this.docProjectTab);
            this.cmdProjectDock.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdProjectDock.DockingStyle = C1.Win.C1Command.DockingStyle.LeftSliding;
            this.cmdProjectDock.Id = 2;
            this.cmdProjectDock.Location = new System.Drawing.Point(0, 50);
            this.cmdProjectDock.Name = "cmdProjectDock";
            this.cmdProjectDock.Size = new System.Drawing.Size(189, 446);
            // 
            // docProjectTab
            // 
            this.docProjectTab.AcceptsCtrlTab = false;
            this.docProjectTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.docProjectTab.CanAutoHide = true;
            this.docProjectTab.CanMoveTabs = true;
            this.docProjectTab.Controls.Add(this.docProjectTabPage);
            this.docProjectTab.HotTrack = true;
            this.docProjectTab.Location = new System.Drawing.Point(0, 0);
            this.docProjectTab.Name = "docProjectTab";
            this.docProjectTab.ShowCaption = true;
            this.docProjectTab.ShowSingleTab = false;
            this.docProjectTab.Size = new System.Drawing.Size(189, 446);
            this.docProjectTab.TabIndex = 1;
            this.docProjectTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.FitToHeader;
            this.docProjectTab.TabsSpacing = 5;
            this.docProjectTab.TabStyle = C1.Win.C1Command.TabStyleEnum.OfficeOutlook;
            this.docProjectTab.VisualStyle = C1.Win.C1Command.VisualStyle.System;
            this.docProjectTab.VisualStyleBase = C1.Win.C1Command.VisualStyle.System;
            this.docProjectTab.AutoHidingChanged += new System.EventHandler(this.docProjectTab_AutoHidingChanged);
            this.docProjectTab.CanAutoHideChanged += new System.EventHandler(this.docProjectTab_CanAutoHideChanged);
            // 
            // docProjectTabPage
            // 
            this.docProjectTabPage.CaptionVisible = true;
            this.docProjectTabPage.Controls.Add(this.pnlHideTree);
            this.docProjectTabPage.Controls.Add(this.trvProject);
            this.docProjectTabPage.Location = new System.Drawing.Point(0, 1);
            this.docProjectTabPage.Name = "docProjectTabPage";
            this.docProjectTabPage.Size = new System.Drawing.Size(186, 445);
            this.docProjectTabPage.TabIndex = 0;
            this.docProjectTabPage.Text = "Project";
            // 
            // pnlHideTree
            // 
            this.pnlHideTree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.pnlHideTree.Controls.Add(this.lblLoading);
            this.pnlHideTree.Location = new System.Drawing.Point(3, 38);
            this.pnlHideTree.Name = "pnlHideTree";
            this.pnlHideTree.Size = new System.Drawing.Size(180, 410);
            this.pnlHideTree.TabIndex = 1;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new System.Drawing.Point(48, 9);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(80, 18);
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading...";
            // 
            // trvProject
            // 
            this.trvProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.trvProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvProject.HideSelection = false;
            this.trvProject.ImageIndex = 0;
            this.trvProject.ImageList = this.imglTreeView;
            this.trvProject.Location = new System.Drawing.Point(0, 20);
            this.trvProject.Name = "trvProject";
            treeNode19.ContextMenuStrip = this.cntxtProject;
            treeNode19.ImageKey = "folder1.png";
            treeNode19.Name = "tvwitemProject";
            treeNode19.Text = "Project";
            this.trvProject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode19});
            this.trvProject.SelectedImageIndex = 0;
            this.trvProject.ShowNodeToolTips = true;
            this.trvProject.Size = new System.Drawing.Size(186, 425);
            this.trvProject.TabIndex = 0;
            this.trvProject.TabStop = false;
            this.trvProject.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trvProject_AfterCollapse);
            this.trvProject.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvProject_AfterExpand);
            this.trvProject.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvProject_BeforeSelect);
            this.trvProject.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvProject_AfterSelect);
            this.trvProject.Enter += new System.EventHandler(this.trvProject_Enter);
            this.trvProject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvProject_MouseDown);
            // 
            // tmrStatus
            // 
            this.tmrStatus.Enabled = true;
            this.tmrStatus.Interval = 3500;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // cmdAdvisories
            // 
            this.cmdAdvisories.AutoSize = true;
            this.cmdAdvisories.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdAdvisories.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdAdvisories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdvisories.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdvisories.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdvisories.Location = new System.Drawing.Point(661, 0);
            this.cmdAdvisories.Name = "cmdAdvisories";
            this.cmdAdvisories.Size = new System.Drawing.Size(8, 8);
            this.cmdAdvisories.TabIndex = 14;
            this.cmdAdvisories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAdvisories.UseVisualStyleBackColor = true;
            this.cmdAdvisories.Visible = false;
            this.cmdAdvisories.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Default;
            this.cmdAdvisories.Click += new System.EventHandler(this.cmdAdvisories_Click);
            this.cmdAdvisories.MouseEnter += new System.EventHandler(this.cmdAdvisories_MouseEnter);
            // 
            // cmdLineStatus
            // 
            this.cmdLineStatus.AutoSize = true;
            this.cmdLineStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdLineStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLineStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLineStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLineStatus.ImageList = this.imglTreeView;
            this.cmdLineStatus.Location = new System.Drawing.Point(768, 0);
            this.cmdLineStatus.Name = "cmdLineStatus";
            this.cmdLineStatus.Size = new System.Drawing.Size(8, 8);
            this.cmdLineStatus.TabIndex = 13;
            this.cmdLineStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLineStatus.UseVisualStyleBackColor = true;
            this.cmdLineStatus.Visible = false;
            this.cmdLineStatus.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Default;
            this.cmdLineStatus.Click += new System.EventHandler(this.cmdLineStatus_Click);
            // 
            // tmrCollectGarbage
            // 
            this.tmrCollectGarbage.Enabled = true;
            this.tmrCollectGarbage.Interval = 50000;
            // 
            // cntxtChildItem
            // 
            this.cntxtChildItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntmnuSaveChild,
            this.cntmnuCopy,
            this.cntmnuCopyAsPrimary,
            this.toolStripSeparator8,
            this.cntmnuDeleteChild,
            this.toolStripSeparator9,
            this.cntmnuSetActive,
            this.toolStripSeparator12,
            this.cntmnuChildCompareSoln});
            this.cntxtChildItem.MaximumSize = new System.Drawing.Size(150, 0);
            this.cntxtChildItem.Name = "cntxtLineItem";
            this.cntxtChildItem.Size = new System.Drawing.Size(150, 154);
            this.cntxtChildItem.Opening += new System.ComponentModel.CancelEventHandler(this.cntxtChildItem_Opening);
            // 
            // cntmnuSaveChild
            // 
            this.cntmnuSaveChild.AutoSize = false;
            this.cntmnuSaveChild.Image = global::SmartSelect.Properties.Resources.Save;
            this.cntmnuSaveChild.Name = "cntmnuSaveChild";
            this.cntmnuSaveChild.Size = new System.Drawing.Size(149, 22);
            this.cntmnuSaveChild.Text = "Save";
            this.cntmnuSaveChild.Click += new System.EventHandler(this.cntmnuSave_Click);
            // 
            // cntmnuCopy
            // 
            this.cntmnuCopy.AutoSize = false;
            this.cntmnuCopy.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuCopy.Image")));
            this.cntmnuCopy.Name = "cntmnuCopy";
            this.cntmnuCopy.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopy.Text = "Copy";
            this.cntmnuCopy.Click += new System.EventHandler(this.cntmnuCopyAsAlternate_Click);
            // 
            // cntmnuCopyAsPrimary
            // 
            this.cntmnuCopyAsPrimary.AutoSize = false;
            this.cntmnuCopyAsPrimary.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuCopyAsPrimary.Image")));
            this.cntmnuCopyAsPrimary.Name = "cntmnuCopyAsPrimary";
            this.cntmnuCopyAsPrimary.Size = new System.Drawing.Size(149, 22);
            this.cntmnuCopyAsPrimary.Text = "Copy As Primary";
            this.cntmnuCopyAsPrimary.Click += new System.EventHandler(this.cntmnuCopyAsPrimary_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(146, 6);
            // 
            // cntmnuDeleteChild
            // 
            this.cntmnuDeleteChild.AutoSize = false;
            this.cntmnuDeleteChild.Image = global::SmartSelect.Properties.Resources.Erase;
            this.cntmnuDeleteChild.Name = "cntmnuDeleteChild";
            this.cntmnuDeleteChild.Size = new System.Drawing.Size(149, 22);
            this.cntmnuDeleteChild.Text = "Delete";
            this.cntmnuDeleteChild.Click += new System.EventHandler(this.cntmnuDeleteChild_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(146, 6);
            // 
            // cntmnuSetActive
            // 
            this.cntmnuSetActive.AutoSize = false;
            this.cntmnuSetActive.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuSetActive.Image")));
            this.cntmnuSetActive.Name = "cntmnuSetActive";
            this.cntmnuSetActive.Size = new System.Drawing.Size(149, 22);
            this.cntmnuSetActive.Text = "Set As Parent";
            this.cntmnuSetActive.Click += new System.EventHandler(this.cntmnuSetActive_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(146, 6);
            // 
            // cntmnuChildCompareSoln
            // 
            this.cntmnuChildCompareSoln.Image = ((System.Drawing.Image)(resources.GetObject("cntmnuChildCompareSoln.Image")));
            this.cntmnuChildCompareSoln.Name = "cntmnuChildCompareSoln";
            this.cntmnuChildCompareSoln.Size = new System.Drawing.Size(175, 22);
            this.cntmnuChildCompareSoln.Text = "Compare Solutions";
            this.cntmnuChildCompareSoln.Click += new System.EventHandler(this.cntmnuCompare_Click);
            // 
            // cmdLock
            // 
            this.cmdLock.AutoSize = true;
            this.cmdLock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLock.ImageList = this.imglTreeView;
            this.cmdLock.Location = new System.Drawing.Point(544, 0);
            this.cmdLock.Name = "cmdLock";
            this.cmdLock.Size = new System.Drawing.Size(8, 8);
            this.cmdLock.TabIndex = 18;
            this.cmdLock.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLock.UseVisualStyleBackColor = true;
            this.cmdLock.Visible = false;
            this.cmdLock.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Default;
            // 
            // supValvetooltip
            // 
            this.supValvetooltip.BackColor = System.Drawing.Color.Transparent;
            this.supValvetooltip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("supValvetooltip.BackgroundImage")));
            this.supValvetooltip.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.supValvetooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            this.supValvetooltip.IsBalloon = true;
            // 
            // frmSmartSelectMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 519);
            this.Controls.Add(this.cmdLock);
            this.Controls.Add(this.cmdAdvisories);
            this.Controls.Add(this.cmdLineStatus);
            this.Controls.Add(this.cmdProjectDock);
            this.Controls.Add(this.stbarStrip);
            this.Controls.Add(this.docTabMainMenu);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmSmartSelectMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUAMEVAN Select";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmSmartSelectMain_Activated);
            this.Deactivate += new System.EventHandler(this.frmSmartSelectMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSmartSelectMain_FormClosing);
            this.Load += new System.EventHandler(this.frmSmartSelectMain_Load);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.frmSmartSelectMain_Scroll);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSmartSelectMain_KeyDown);
            this.Resize += new System.EventHandler(this.frmSmartSelectMain_Resize);
            this.cntxtProject.ResumeLayout(false);
            this.cntxtLibrary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.cntxtLineItem.ResumeLayout(false);
            this.cntxtTemplateItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbarStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabMainMenu)).EndInit();
            this.docTabMainMenu.ResumeLayout(false);
            this.tabProject.ResumeLayout(false);
            this.tabItems.ResumeLayout(false);
            this.tabConfiguration.ResumeLayout(false);
            this.tabUtilities.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.tabTemplates.ResumeLayout(false);
            this.tabTemplateLibrary.ResumeLayout(false);
            this.tabHelp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdProjectDock)).EndInit();
            this.cmdProjectDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docProjectTab)).EndInit();
            this.docProjectTab.ResumeLayout(false);
            this.docProjectTabPage.ResumeLayout(false);
            this.pnlHideTree.ResumeLayout(false);
            this.pnlHideTree.PerformLayout();
            this.cntxtChildItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

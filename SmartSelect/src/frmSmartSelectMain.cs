using MelvoLin;
using SmartSelect.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region "Declaration Section"
        frmTemplateInfo objfrmTemplateInfo;
        frmUserPreferences objfrmUserPreferences;
        public bool bIsMarginAnalysis = false;
        public int iDSHcount = 0;
        public int iPRDScount = 0;
        public int iSCVcount = 0;
        public int iHSRVcount = 0;
        public int iNCCount = 0;
        public bool bisOpeingProject = false;
        /// <summary>
        /// This is static, so every instance of the main form shares one clicked node through the
        /// ClickedNode property.
        /// </summary>
        static TreeNode clickedNode = null;
        /// <summary>
        /// The current and previous tree nodes are cached references, so node switches avoid a
        /// Find() on FullPath.
        /// </summary>
        TreeNode tnCurrentNode; //to improve the performance by avoiding Find() based on FullPath
        TreeNode PreviousNode;  //to improve the performance by avoiding Find() based on FullPath
        //checked if any dataset is empty. Used save data and for not to call workgrid_afterchange when grid is empty
        public static bool bIsGridEmpty = false;
        private bool execute;
        public bool bSave = false;  //set to True when a selection is made (used in Workgrid changes etc.)
        private bool  bIsSaveNoSelected = false;
        private bool IsConfigurationSaved;
        public bool bLastStatus = false;
        public bool IsSingleSave = false;   //set to true from SizingSelection when hitting OK from error messagebox
        public bool IsSaveNodeActive = false;
        public bool IquaroDorSelectShow = false;
        private bool bIsCalcBeforOrifice = false;
        private bool bIsPricingLoading = false;
        /// <summary>
        /// Preference validation stays off until frmUserPreferences has loaded.
        /// </summary>
        private bool bCheckPref = false;//to avoid validation until load frmUserPreferences

        /// <summary>
        /// These nullable flags add a third, unset state to the loaded or enabled status.
        /// </summary>
        public bool? bMenuEnable = false;
        public bool? bIsActuatorLoaded = false;
        public bool? bIsSelectionLoaded = false;
        public bool? bIsDSHLoaded = false;

        public bool bIsFromFindInTree = false;  //Var is used to show Warning messages for Smart Select menu while searching a Tag
        public bool bIsFromAfterSelect = false;    //Var is used to enable SS Menu items while navigating in the tree //added on 03.09.2013
        public bool IsProjectInfoLoaded = false; //Var is used to enable tabProject if ProjectInfo is Loaded //added on 29.09.2013
        public bool IquaroDorSelectionLoaded = false;    //Var is used to enable tabConfiguration //added on 01.10.2013
        public bool IsDSHLoaded = false; //Var is used to enable tabConfiguration
        public bool IsItemInfoLoaded = false; //Var is used to enable tabConfiguration //added on 01.10.2013
        public bool IsActuatorLoaded = false; //Var is used to enable tabConfiguration //added on 01.10.2013
        public bool IsAccessoriesLoaded = false; //Var is used to enable tabConfiguration //added on 01.10.2013
        public bool IsItemFNLoaded = false; //Var is used to enable tabItems //added on 01.10.2013
        public bool IsMaterialLoaded = false; //Var is used to enable tabItems //added on 01.10.2013
        public bool IsUserPrefLoaded = false; //Var is used to enable tabSettings //added on 01.10.2013
        public bool IsDrawingLoaded = false;    //Var is used to enable tabUtilities //added on 01.10.2013
        public bool IsPricingLoaded = false;    //Var is used to enable tabUtilities //added on 03.10.2013
        public bool IsOrificeLoaded = false;    //Var is used to enable tabUtilities //added on 03.10.2013
        public bool IsNewItemAdded = false; //Var is used to Save automatically when New Item Added through Add New Line Toolbar //added on 04.10.2013
        public bool IsCopyingItem = false;  //Var is used to set Selection node if copied when sizing measurements is loaded //added on 05.10.2013
        public bool IsAppClosing = false;   //added on 01.11.2013
        public bool IsModalFormInvoked = false; //added on 01.16.2013
        public bool IsMaterialMenuClicked = false;  //added on 02.04.2014
        public bool IsNewProjectCreated = false;    //added on 02.10.2014
        public bool IsLineLoaded = false;   //added on 02.27.2014
        private bool bCvDwg = false; // will be set to true if calling drowing for item from cv curve form
        private bool bCvLoadFirstTime;
        public int iCurrentLineidIndex = 0; //added on 02.18.2015 to track the index of the line which is currently in use.
        public int iProjectIntializedcCnt=0; //added on 02.05.2015, track No. of Lines in the projects that are initilized.
        /// <summary>
        /// A null here means the quotation number has not been compared yet. True or false drives
        /// the warning shown in Project Info.
        /// </summary>
        public bool? bIsDiffQuotationNum = null; //added on 05.04.2015 for warning msg dispaly in Project Info
        public bool bIsAccessoriesLoaded = false;
        /// <summary>
        /// variable used for control valve decision tree flow
        /// </summary>
        public bool bRestrictToNavigate = false; //Added 20 April 17 for control valve flow
        private IContainer components = null;// Used for dispose()
        private DataTable dtSelection = new DataTable();
        internal DataTable dtDSHDrawing = new DataTable();    //added on 03.11.2015 to fetch drawing dimension data used for SolidWorks reference
        //Compare solution
        public DataTable dtCompareAlt = new DataTable();
        //Control valve check control valve selected or not in multiple line items
        public DataTable dtCVStatus = new DataTable();
        public string sLineItemDescription = string.Empty;
        public TreeNode objForQSNode = new TreeNode();
        public string sITEM_TAGS_DTL = string.Empty;
        public string sTableName = string.Empty;
        public string sProjectFilePath = "";
        public bool IsActPopulates = true;
        #region "Left Pane controls declaration"
        // Item Initialization
        private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
        private C1.Win.C1Command.C1Command mnuCopyTemplate;
        private C1.Win.C1Command.C1Command mnuCopyTemplateToProj;
        private C1.Win.C1Command.C1Command mnuSave;
        private C1.Win.C1Command.C1Command mnuCopyItemToLibrary;
        private C1.Win.C1Command.C1Command mnuImportTemplates;
        private C1.Win.C1Command.C1Command cmdSizingSelection;
        private C1.Win.C1Command.C1Command cmdOpenProject;
        private C1.Win.C1Command.C1Command mnuSaveProject;
        private C1.Win.C1Command.C1Command cmdNewProject;
        // Context Menu Initialization
        private System.Windows.Forms.ContextMenuStrip cntxtProject;
        private System.Windows.Forms.ToolStripMenuItem cntmnuAddLineItemProj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cntmnuExportProject;
        private System.Windows.Forms.ToolStripMenuItem cntmnuImportProject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cntmnuSearchTagProj;
        private System.Windows.Forms.ContextMenuStrip cntxtLibrary;
        private System.Windows.Forms.ToolStripMenuItem cntmnuAddLineItemTemplateLibrary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cntmnuExportLibrary;
        private System.Windows.Forms.ToolStripMenuItem cntmnuImportLibrary;
        private System.Windows.Forms.ToolStripMenuItem cntmnuCopyItem;
        private System.Windows.Forms.ToolStripMenuItem cntmnuCopyToLibraryItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cntmnuGeneralInfoItem;
        private System.Windows.Forms.ContextMenuStrip cntxtTemplateItem;
        private System.Windows.Forms.ToolStripMenuItem cntmnuSaveTemplate;
        private System.Windows.Forms.ToolStripMenuItem cntmnuCopyTemplate;
        private System.Windows.Forms.ToolStripMenuItem cntmnuCopyToProjectTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDeleteTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem cntmnuGeneralInfoTemplate;
        private C1.Win.C1Command.C1Command cmdSpecsheet;
        #endregion

        #region "Right Pane Controls Declaration"
        private C1.Win.C1Ribbon.C1StatusBar stbarStrip;
        private C1.Win.C1Ribbon.RibbonLabel sbarRightPane;
        private C1.Win.C1Command.C1Command mnuSizingSelect;
        private C1.Win.C1Command.C1Command mnuActuation;
        private C1.Win.C1Command.C1Command mnuActuator;
        private C1.Win.C1Command.C1Command mnuAccessories;
        private C1.Win.C1Command.C1Command mnuItemInformation;
        private C1.Win.C1Command.C1Command mnuSpecSheet;
        private C1.Win.C1Command.C1Command cmdCopylnk;
        private C1.Win.C1Command.C1Command mnuDeleteItems;
        private C1.Win.C1Command.C1Command mnuSaveConfig;
        private C1.Win.C1Command.C1Command mnuOpenProject;
        private C1.Win.C1Command.C1Command mnuSaveProj;
        private C1.Win.C1Command.C1Command mnuSaveAsProj;
        private C1.Win.C1Command.C1Command mnuImportProj;
        private C1.Win.C1Command.C1Command mnuExportProject;
        private C1.Win.C1Command.C1Command mnuSearchTag;
        private C1.Win.C1Command.C1Command mnuFactoryNotes;
        private C1.Win.C1Command.C1Command mnuUserDefaults;
        private C1.Win.C1Command.C1Command mnuProjectInfo;
        private C1.Win.C1Command.C1Command mnuPrint;
        private C1.Win.C1Command.C1Command mnuExit;
        private C1.Win.C1Command.C1Command mnuSaveTemplate;
        private C1.Win.C1Command.C1Command mnuDeleteTemplate;
        private C1.Win.C1Command.C1Command mnuTemplateInfo;

        private C1.Win.C1Command.C1Command mnuAboutSmartSelect;

        // Docking Tabs
        private C1.Win.C1Command.C1DockingTab docTabMainMenu;

        // Pages
        private C1.Win.C1Command.C1DockingTabPage tabConfiguration;
        private C1.Win.C1Command.C1ToolBar tbarConfiguration;
        private C1.Win.C1Command.C1CommandLink cmdSizingSelectlnk;
        private C1.Win.C1Command.C1CommandLink cmdActuator;
        private C1.Win.C1Command.C1CommandLink cmdAccessories;
        private C1.Win.C1Command.C1CommandLink cmdItemInfo;
        private C1.Win.C1Command.C1DockingTabPage tabItems;
        private C1.Win.C1Command.C1ToolBar tbarItems;
        private C1.Win.C1Command.C1CommandLink cmdCopyItemslnk;
        private C1.Win.C1Command.C1CommandLink cmdCopyItemToLibrarylnk;
        private C1.Win.C1Command.C1CommandLink cmdItemDeletelnk;
        private C1.Win.C1Command.C1CommandLink cmdItemSavelnk;
        private C1.Win.C1Command.C1DockingTabPage tabProject;
        private C1.Win.C1Command.C1ToolBar tbarProject;
        private C1.Win.C1Command.C1CommandLink cmdNewProjectlnk;
        private C1.Win.C1Command.C1CommandLink cmdOpenProjectlnk;
        private C1.Win.C1Command.C1CommandLink cmdSaveProj;
        private C1.Win.C1Command.C1CommandLink cmdSaveAsProjlnk;
        private C1.Win.C1Command.C1CommandLink cmdProjectInfo;
        private C1.Win.C1Command.C1DockingTabPage tabTemplateLibrary;
        private C1.Win.C1Command.C1ToolBar tbarTemplateLib;
        private C1.Win.C1Command.C1CommandLink cmdExportTemplatelnk;
        private C1.Win.C1Command.C1CommandLink cmdImportTemplateslnk;
        private C1.Win.C1Command.C1DockingTabPage tabTemplates;
        private C1.Win.C1Command.C1ToolBar tbarTemplate;
        private C1.Win.C1Command.C1CommandLink cmdCopyTemplatelnk;
        private C1.Win.C1Command.C1CommandLink cmdCopyLibToProjlnk;
        private C1.Win.C1Command.C1CommandLink cmdSaveTemplatelnk;
        private C1.Win.C1Command.C1CommandLink cmdDeleteTemplatelnk;
        private C1.Win.C1Command.C1CommandLink cmdTemplateInfolnk;
        private C1.Win.C1Command.C1DockingTabPage tabHelp;
        private C1.Win.C1Command.C1ToolBar tbarHelp;
        private C1.Win.C1Command.C1CommandLink cmdHelpContentslnk;
        private C1.Win.C1Command.C1CommandLink cmdAboutSmartSelectlnk;

        // Docking
        private C1.Win.C1Command.C1CommandDock cmdProjectDock;
        private C1.Win.C1Command.C1DockingTab docProjectTab;
        private C1.Win.C1Command.C1DockingTabPage docProjectTabPage;
        private C1.Win.C1Command.C1DockingTabPage tabUtilities;
        private C1.Win.C1Command.C1ToolBar tbrUtilities;
        private C1.Win.C1Command.C1CommandLink cmdImportlnk;
        private C1.Win.C1Command.C1CommandLink cmdExportlnk;
        private C1.Win.C1Command.C1CommandLink cmdSearchTaglnk;
        private C1.Win.C1Command.C1CommandLink cmdFactoryNoteslnk;
        private C1.Win.C1Command.C1DockingTabPage tabSettings;
        private C1.Win.C1List.C1Combo cboStyle;
        private System.Windows.Forms.Label lblStyle;
        private C1.Win.C1Command.C1ToolBar tbarSettings;
        private C1.Win.C1Command.C1CommandLink cmdUserPrefrencedlnk;
        private C1.Win.C1Command.C1Command mnuAddControlValve;
        private C1.Win.C1Command.C1CommandMenu mnuAddItemMenu;
        private C1.Win.C1Command.C1CommandLink cmdAddNewCV;
        private System.Windows.Forms.Timer tmrStatus;
        private C1.Win.C1Command.C1Command mnuAddNewCV;
        private C1.Win.C1Command.C1Command mnuHelpContents;
        private C1.Win.C1Command.C1Command mnuCvCurve;
        private C1.Win.C1Command.C1CommandLink cmdSaveConfiglnk;
        private C1.Win.C1Command.C1CommandLink cmdOutPut;
        private C1.Win.C1Command.C1CommandMenu mnuReports;
        private C1.Win.C1Command.C1CommandLink cmdSpecificationSheet;
        private C1.Win.C1Command.C1CommandLink cmdDrawing;
        private C1.Win.C1Command.C1CommandLink cmdCVCurveOutPut;
        private C1.Win.C1Input.C1Button cmdLineStatus;
        private C1.Win.C1Command.C1Command mnuExitApp;
        private C1.Win.C1Command.C1CommandLink cmdExitApplnk;
        private C1.Win.C1Command.C1CommandLink cmdQuickSize;
        private C1.Win.C1Command.C1Command mnuQuickSize;
        private C1.Win.C1Command.C1CommandLink c1CommandLink1;
        private C1.Win.C1Command.C1Command mnuItemFactoryNotes;
        private C1.Win.C1Command.C1CommandLink cmdItemFactoryNotes;
        public C1.Win.C1Input.C1Button cmdAdvisories;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
        private System.Windows.Forms.Timer tmrCollectGarbage;
        private System.Windows.Forms.Panel pnlHideTree;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.ToolStripMenuItem cntmnuAddChild;
        private System.Windows.Forms.ContextMenuStrip cntxtChildItem;
        private System.Windows.Forms.ToolStripMenuItem cntmnuSetActive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem cntmnuCompare;
        private System.Windows.Forms.ToolStripMenuItem cntmnuSaveChild;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem cntmnuDeleteChild;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem cntmnuLock;
        private System.Windows.Forms.ToolStripMenuItem cntmnuUnlock;
        public C1.Win.C1Input.C1Button cmdLock;
        private string sPreviousNode = string.Empty;
        private bool bIsSaveSuccessful = true;

        public System.Windows.Forms.ImageList imglTreeView;
        private System.Windows.Forms.ToolStripMenuItem cntxmnuUnlock;
        private C1.Win.C1Command.C1CommandLink cmdPricing;

        private ToolStripMenuItem cntmnuCopyWithAlternate;
        private ToolStripMenuItem cntmnuCopyAsAlternate;
        private ToolStripMenuItem cntmnuCopyAsPrimary;
        private ToolStripMenuItem cntmnuCopy;
        private C1.Win.C1Command.C1CommandLink cmdOrifice;
        private C1.Win.C1Command.C1Command mnuOrifice;
        private ToolStripMenuItem cntmnuDeleteChildItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem cntmnuChildCompareSoln;
        public C1.Win.C1Command.C1Command mnuSaveItems;
        public ToolStripMenuItem cntmnuSave;
        public ContextMenuStrip cntxtLineItem;
        private C1.Win.C1Command.C1Command mnuProjectReports;
        private C1.Win.C1Command.C1CommandLink cmdProjectReports;
        private C1.Win.C1Command.C1CommandMenu mnuCopy;
        private C1.Win.C1Command.C1CommandLink cmdCopyAsAlternate;
        private C1.Win.C1Command.C1CommandLink cmdCopy;
        private C1.Win.C1Command.C1CommandLink cmdCopyWithAlternate;
        private C1.Win.C1Command.C1CommandMenu mnuDelete;
        private C1.Win.C1Command.C1CommandLink cmdDeleteAltSolns;
        private C1.Win.C1Command.C1CommandLink cmdDelete;
        private C1.Win.C1Command.C1Command mnuCopyAsAlternte;
        private C1.Win.C1Command.C1CommandLink cmdCopyAsPrimary;
        private C1.Win.C1Command.C1Command mnuCopyAsPrimary;
        private C1.Win.C1Command.C1Command mnuCopyWithAlternate;
        private C1.Win.C1Command.C1Command mnuDeleteAlternateSoln;
        private C1.Win.C1Command.C1CommandMenu mnuAlternateSolution;
        private C1.Win.C1Command.C1CommandLink cmdAddAlternateSoln;
        private C1.Win.C1Command.C1CommandLink cmdAlternateSolution;
        private C1.Win.C1Command.C1CommandLink cmdCompareSolutions;
        private C1.Win.C1Command.C1Command mnuCompareSolutions;
        private C1.Win.C1Command.C1Command mnuLockUnlock;
        private C1.Win.C1Command.C1CommandLink cmdLockUnLock;
        private C1.Win.C1Command.C1Command mnuAddAlternateSolution;
        private C1.Win.C1Command.C1CommandLink cmdAddNewDSH;
        private C1.Win.C1Command.C1Command mnuAddNewDeSH;
        private C1.Win.C1Command.C1CommandLink cmdAddNewPrds;
        private C1.Win.C1Command.C1Command mnuAddNewHS;
        private C1.Win.C1Command.C1Command mnuAddPRDS;
        public C1.Win.C1Command.C1Command mnuDrawing;
        public C1.Win.C1Command.C1CommandLink c1CommandLink2;
        public C1.Win.C1Command.C1Command mnuDSHDrawing;
        private C1.Win.C1Command.C1CommandLink c1CommandLink3;
        private C1.Win.C1Command.C1Command mnuGenProposal;
        private C1.Win.C1Command.C1CommandLink cmdAddNewNonConfigurator;
        private C1.Win.C1Command.C1Command mnuAddNonConfigurator;
        private ToolStripMenuItem cntmnuAddDSH;
        private ToolStripSeparator toolStripSeparator13;
        private C1.Win.C1Command.C1Command mnuImportPrjInfo;
        private C1.Win.C1Command.C1CommandLink c1CommandLink4;
        private C1.Win.C1Command.C1Command mnuUploadCR;
        private C1.Win.C1Command.C1CommandLink c1CommandLink5;
        private ToolStripMenuItem cntmnuAddNC;
        private ToolStripSeparator toolStripSeparator14;
        public C1.Win.C1Command.C1Command mnuPricing;
        public C1.Win.C1Command.C1CommandLink cmdProjectInfoSave;
        public C1.Win.C1Command.C1Command mnuProjectInfoSave;
        private C1.Win.C1Command.C1CommandLink cmdAddNewHS;
        private C1.Win.C1Command.C1Command c1Command2;
        private C1.Win.C1Command.C1CommandLink cmdAddLinelnk;
        private ToolStripMenuItem cntmnuAddHSPRV;
        private C1.Win.C1Command.C1CommandLink c1CommandLink6;
        private C1.Win.C1Command.C1Command mnuHSPRVDrawing;
        private C1.Win.C1Command.C1CommandLink cmdAddNewItem;
        private C1.Win.C1Command.C1Command cmdNewLineItem;
        public C1.Win.C1Command.C1CommandLink cmdMateriallnk;
        public C1.Win.C1Command.C1Command mnuMaterial;
        private C1.Win.C1Command.C1CommandLink cmdAddNewBallValve;
        private C1.Win.C1Command.C1Command mnuAddNewBallValve;
        private C1.Win.C1Command.C1CommandLink cmdAddNewSCV;
        private C1.Win.C1Command.C1Command mnuAddNewSCV;
        private C1.Win.C1Command.C1Command mnuMarginAnalysis;
        private C1.Win.C1Command.C1CommandLink cmdMarginAnalysis;
        internal C1.Win.C1Command.C1CommandLink cmdDetailsEng;
        internal C1.Win.C1Command.C1Command mnuEngDetails;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem cntmnuAddSCV;
        private ToolStripSeparator toolStripSeparator16;
        public System.Windows.Forms.TreeView trvProject;
        private C1.Win.C1Command.C1Command mnuReleaseNote;
        private C1.Win.C1Command.C1CommandLink cmdreleasenote;
        #endregion
        #endregion

        #region "Form Events"
        public frmSmartSelectMain()
        {
            InitializeComponent();
            // The pages are shown as MDI children both docked to fill and maximized; under Mono
            // that pair resizes the child back and forth for ever, so a maximized child drops the dock.
            foreach (Control ctlMdi in Controls)
                if (ctlMdi is MdiClient)
                    ctlMdi.ControlAdded += (s, e) => { e.Control.SizeChanged += MdiChildUndock; e.Control.DockChanged += MdiChildUndock; };
        }

        private void MdiChildUndock(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            if (f.WindowState == FormWindowState.Maximized && f.Dock != DockStyle.None)
                f.Dock = DockStyle.None;
        }

        public static TreeNode ClickedNode
        {
            get { return clickedNode; }
            set { clickedNode = value; }
        }

        #region "Load/Intialize form"

        private void frmSmartSelectMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                // DoEvents lets the form paint between the slow steps of startup. Each call also
                // lets queued UI events run in the middle of Load.
                System.Windows.Forms.Application.DoEvents();
                // The flag stays true for the whole load. Code that checks whether the previous
                // solution was saved reads it, and it is cleared only at the end of a successful
                // load.
                bisOpeingProject = true;	//to check if previous solution is saved
                this.Cursor = Cursors.WaitCursor;

                // Each shared helper object is created only when it is still null. A hosting
                // process that has already built them keeps its instances.
                if (clsObjectClass.objCommon == null)	//to Support Server Mode
                {
                    clsObjectClass.clsCommon_Instance();
                }

                if (clsObjectClass.objclsSmartSelectMain == null) //to Support Server Mode
                {
                    clsObjectClass.clsSmartSelectMain_Instance();
                }

                // The sizing pages read their lists through it from the first line item on.
                if (clsObjectClass.objclquaroDorSelection == null)
                    clsObjectClass.clquaroDorSelection_Instance();

                if (clsObjectClass.objclsUserPreferences == null)	//to Support Server Mode
                {
                    clsObjectClass.clsUserPreferences_Instance();
                }
             
                if (clsObjectClass.objclsPricing == null)	//to Support Server Mode
                {
                    clsObjectClass.clsPricing_Instance();
                }
                //to declare treeview events dynamically.
                registerEventsFor_trvProject();
                // An external project takes its database folder from the executable folder,
                // because no login dialog runs to set it.
                if (clsGlobalVariables.objclsGlobalVariables.bIsOpenExtProject)
                {
                    clsGlobalVariables.objclsGlobalVariables.sDBPath = Application.StartupPath;
                }
                System.Windows.Forms.Application.DoEvents();
                // The input and library connections are opened before any preferences are read.
                // The defaults and the applied profile both come from these databases.
                clsObjectClass.objCommon.GetConnectionForInput();	//to connect Input DB from start
                clsObjectClass.objCommon.GetConnectionForLibrary();     //to connect Library DB from start

                //Set the Current SQL Library Path & Configuration DB is present or not.
                clsObjectClass.objclsSmartSelectMain.SetLibraryConnection();

                // The applied profile id must be fetched first, because readDefaultFile uses it to
                // pick which defaults fill the globals. Those globals include the style read just
                // below.
                clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId = clsObjectClass.objclsUserPreferences.GetAppliedProfileId();// added on 11-11-2016 to get applied profileid for populating defaults
                clsObjectClass.objclsUserPreferences.readDefaultFile(clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId);    //to create Globals
                //to Set the WINDOW Skin Style
                SetStyleGlobals(clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                // The UI culture is set before any dialog opens, so the login form and message
                // boxes use the chosen language.
                SetUILanguage(); //ADDED on 22.09.2012 for CurrentUICulture
                System.Windows.Forms.Application.DoEvents();                
                // The skin is applied to the ribbon form itself and then refreshed before SetStyle
                // styles the rest, so the form does not paint with the old skin.
                base.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs; //for Skin
                this.Refresh();
                SetStyle(clsGlobalVariables.objclsGlobalVariables.G_sStyle);	//to set window skin based on users preferences
                // Index 0 is the Configuration tab, so the form always opens on it.
                docTabMainMenu.SelectedIndex = 0;	//to open tabConfiguration by default.
                System.Windows.Forms.Application.DoEvents();
                #region "Open/Create Project"
                // The start page keeps the recent list that New and Open write, also for a project passed on the command line.
                if ((clsObjectClass.objfrmMain == null))
                    clsObjectClass.frmMain_Instance();
                // 1. Login
                if (!clsGlobalVariables.objclsGlobalVariables.bIsOpenExtProject)
                {
                    #region "Open/Create Project"
                    clsObjectClass.objfrmMain.Owner = this;
                    System.Windows.Forms.Application.DoEvents();
                    // The privilege string is read by position, and only its second character
                    // decides this. A "0" there hides the add-SCV command and its tree context
                    // item. An empty string skips the check, so both stay visible. A non-empty
                    // string shorter than two characters makes Substring throw, and the catch
                    // below rethrows it out of Load.
                    if (clsGlobalVariables.G_SCVPrivileges != "" && clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("0"))
                    {
                        this.mnuAddNewSCV.Visible = false;
                        this.cntmnuAddSCV.Visible = false;
                    }
                    //is Margin Analysis allowed for logged in user
                    if (clsGlobalVariables.G_sMarginAnalysisPrivileges != "" && clsGlobalVariables.G_sMarginAnalysisPrivileges.Substring(1, 1).Contains("0"))
                    {
                        this.mnuMarginAnalysis.Visible = false;
                    }
                    this.Cursor = Cursors.Default;
                    // The login/open dialog is skipped when the application is already closing. A
                    // Cancel ends the program and returns at once, so no title, privileges or
                    // tree selection are applied.
                    if (!IsAppClosing && clsObjectClass.objfrmMain != null)
                    {
                        // The program ends once the Show that runs this Load has returned, so no
                        // form is disposed while it is being shown.
                        if (clsObjectClass.objfrmMain.ShowDialog() == DialogResult.Cancel)
                        {
                            this.BeginInvoke(new MethodInvoker(Application.ExitThread));
                            return;
                        }
                    }

                    // The main menus are enabled only after a project was chosen in the dialog.
                    // SelectedFile is then read as the project path for the window title.
                    EnableDisableMain(true);
                    //we need project full path  
                    sProjectFilePath = clsObjectClass.objfrmMain.SelectedFile;
                    #endregion
                }
                else
                {
                    #region "Open External Project"
                    sProjectFilePath = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                    // An external project arrives as a path from outside rather than through the
                    // login dialog. It is opened only if the file exists, and the tree, attribute
                    // info and line item dataset are initialised before a first line item is
                    // added.
                    if (File.Exists(sProjectFilePath))
                    {
                        //This block is to open the project using the .MDB path sent by the client
                        clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = sProjectFilePath;
                        clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                        // The attribute info object must exist before InitializeLineItemDataset
                        // and AddNewLineItem use it.
                        if ((clsAttributeInfo.objAttributeInfo == null))
                            clsObjectClass.clsAttributeInfo_Instance();
                        // Index 0 initialises the dataset for the first line item before
                        // AddNewLineItem is called; selecting the project node in RefreshTree reads it.
                        clsObjectClass.objCommon.InitializeLineItemDataset(0);
                        RefreshTree();
                        this.AddNewLineItem();
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFiledoesntExist, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        // A missing external file falls back to the normal open-project flow. The
                        // return skips titling and privileges for this pass, and bisOpeingProject
                        // stays true.
                        this.OpenProject();
                        return;
                    }
                    #endregion
                }
                // The build and pricing versions are read once the project is open, and they feed
                // the window title.
                clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion = clsObjectClass.objCommon.GetBuildVersion();   //added on 07-Apr-16
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = clsObjectClass.objCommon.GetPricingVersion();

                // The window title is built from the title, build version, optional build date and
                // project path. Any ReleaseType other than "beta" gets the plain form, and "beta"
                // adds " - B". For example: "Title 1.2 : Dated :d :- C:\p.mdb". A missing
                // ReleaseType key makes ToString throw.
                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
                {
                    if (clsObjectClass.objCommon.GetBuildDate() != "")
                    {
                        this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + sProjectFilePath;
                    }
                    else
                    {
                        this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " :- " + sProjectFilePath;
                    }
                }
                else
                {
                    if (clsObjectClass.objCommon.GetBuildDate() != "")
                    {
                        this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + sProjectFilePath;
                    }
                    else
                    {
                        this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B :- " + sProjectFilePath;
                    }
                }
                //when app is not closing 
                if (!IsAppClosing && this.trvProject.SelectedNode != this.trvProject.Nodes["tvwitemProject"])
                {
                    trvProject.SelectedNode = trvProject.Nodes[0].Nodes[0];
                }

                // The pricing and upload menus depend on this privilege string. If it holds no "1"
                // at all, both are hidden. Otherwise the upload menu shows only when the second
                // character is "1" and the registered brand equals "1". For example, "01" with
                // brand "1" shows it, while "10" hides it.
                if (!clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    mnuPricing.Visible = false;
                    mnuUploadCR.Visible = false;
                }
                else if (clsGlobalVariables.G_sLocalPrivilegesStatus.Substring(1, 1) == "1" && clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                {
                    mnuUploadCR.Visible = true;
                }
                else
                {
                    mnuUploadCR.Visible = false;
                }
                this.Cursor = Cursors.Default;
                #endregion
                // The unlock item in the project context menu takes its icon from the tree image
                // list by key. A missing key gives a null image rather than an error.
                cntxtProject.Items["cntxmnuUnlock"].Image = imglTreeView.Images["lock-unlock.png"];
                //If Product=106, Disable Quick Size control, Start and End Date fields, End Date in Project Info 
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    EnableDisableMain_NC(false);
                }
                // This must run after the privilege checks and after the project is open, because
                // it relies on G_sLocalPrivilegesStatus and on the pricing connection string set
                // up during login.
                SetPricingDataStatus(); //To check whether pricingdata are loaded or not after pricing and sizing privileges 


                #region "To display Backup Msg for Old Files(v321 & v324)"
                // The backup notice is shown once for an old project file. The flag, the
                // multiplier message and the backup path are all cleared afterwards, so the notice
                // does not repeat on a later open.
                if (clsGlobalVariables.objclsGlobalVariables.bOpenedOldFile)
                {

                    frmMsgBox.Show("A backup has been taken at " + clsObjectClass.objclsSmartSelectMain.sBackupfilePath + " prior to opening the project file in new version.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    clsGlobalVariables.objclsGlobalVariables.bOpenedOldFile = false;

                    // The multiplier message is shown only when it is non-empty, and it is cleared
                    // after showing for the same reason.
                    if (clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 != string.Empty)
                    {
                        frmMsgBox.Show(clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 = string.Empty;
                    }
                    clsObjectClass.objclsSmartSelectMain.sBackupfilePath = string.Empty;
                }
                #endregion
                // This is reached only when loading ran to completion. Early returns and
                // exceptions leave the flag true.
                bisOpeingProject = false;	//to check if previous solution is saved
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        private void SetPricingDataStatus()
        {
            try
            {
                // The pricing flag is only changed when the user holds some pricing privilege.
                // Otherwise G_bIsPricingLoaded keeps whatever value it had before.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1")) //To check whether pricingdata are loaded or not after pricing and sizing privileges 
                {
                    string sSql = string.Empty;
                    // The pricing library file is looked for beside the executable, not under
                    // sDBPath. If the file is missing, the flag is left unchanged rather than set
                    // to false.
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\CIRCORPRBK.lib"))
                    {
                        sSql = "SELECT COUNT(1) FROM Version WHERE version IS NOT NULL";
                        // Pricing counts as loaded only when the Version table has at least one
                        // row with a non-null version. Convert.ToInt16 throws if the count does
                        // not fit in a short or the query returns something non-numeric.
                        if (Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString)) > 0)
                        {
                            clsGlobalVariables.G_bIsPricingLoaded = true;
                        }
                        else
                        {
                            clsGlobalVariables.G_bIsPricingLoaded = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

namespace SmartSelect
{
    partial class frmSprayWaterSizing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSprayWaterSizing));
            this.btnSWCalculate = new C1.Win.C1Input.C1Button();
            this.lblSWAstericTip = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSWDBAReduction = new System.Windows.Forms.TextBox();
            this.txtSWMinCtrlCV = new System.Windows.Forms.TextBox();
            this.cboSWTotalFlowRateUOM = new C1.Win.C1List.C1Combo();
            this.cboSWViscosityUOM = new C1.Win.C1List.C1Combo();
            this.cboSWPEDCategory = new C1.Win.C1List.C1Combo();
            this.chkSWCERequired = new System.Windows.Forms.CheckBox();
            this.pnlSWService = new System.Windows.Forms.Panel();
            this.lblSWPEDCategory = new System.Windows.Forms.Label();
            this.cboSWApplication = new C1.Win.C1List.C1Combo();
            this.lblSWApplication = new System.Windows.Forms.Label();
            this.lblSWSubScript = new System.Windows.Forms.Label();
            this.lblSWFL = new System.Windows.Forms.Label();
            this.lblSWFLowCondition = new System.Windows.Forms.Label();
            this.lblSWRequiredCv = new System.Windows.Forms.Label();
            this.lblSWRatedCV = new System.Windows.Forms.Label();
            this.lblSWTravelPercent = new System.Windows.Forms.Label();
            this.lblSWBodyVelocity = new System.Windows.Forms.Label();
            this.txtSWOtherFluidName = new System.Windows.Forms.TextBox();
            this.cboSWSizeUOM = new C1.Win.C1List.C1Combo();
            this.grpSWPipe = new System.Windows.Forms.GroupBox();
            this.txtSWOtherPipeOutSize = new System.Windows.Forms.TextBox();
            this.cntSWMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copySWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteSWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSWOtherPipeInSize = new System.Windows.Forms.TextBox();
            this.cboSWThickness = new C1.Win.C1List.C1Combo();
            this.lblSWPipeUOM = new System.Windows.Forms.Label();
            this.cboSWPipeInSize = new C1.Win.C1List.C1Combo();
            this.txtSWPipeOutWall = new System.Windows.Forms.TextBox();
            this.lblSWPipeIn = new System.Windows.Forms.Label();
            this.txtSWPipeInWall = new System.Windows.Forms.TextBox();
            this.cboSWPipeInsulation = new C1.Win.C1List.C1Combo();
            this.lblSWpipeOD = new System.Windows.Forms.Label();
            this.txtSWPipeOutOD = new System.Windows.Forms.TextBox();
            this.lblSWpipewallthickness = new System.Windows.Forms.Label();
            this.txtSWPipeInOD = new System.Windows.Forms.TextBox();
            this.lblSWPipeOut = new System.Windows.Forms.Label();
            this.cboSWPipeOutSize = new C1.Win.C1List.C1Combo();
            this.lblSWpipesch = new System.Windows.Forms.Label();
            this.cboSWPipeOutSch = new C1.Win.C1List.C1Combo();
            this.cboSWPipeInSch = new C1.Win.C1List.C1Combo();
            this.lblSWsize = new System.Windows.Forms.Label();
            this.lblSWPipeThickness = new System.Windows.Forms.Label();
            this.lblSWPipeInsulation = new System.Windows.Forms.Label();
            this.cmdSWClearServiceCond = new C1.Win.C1Input.C1Button();
            this.grpSWValve = new System.Windows.Forms.GroupBox();
            this.txtSWMaxTemperature = new System.Windows.Forms.TextBox();
            this.cboSWService = new C1.Win.C1List.C1Combo();
            this.lblSWService = new System.Windows.Forms.Label();
            this.lblSWShutOff = new System.Windows.Forms.Label();
            this.lblSWDesign = new System.Windows.Forms.Label();
            this.txtSWShuttOffTemp = new System.Windows.Forms.TextBox();
            this.txtSWShuttOffPress = new System.Windows.Forms.TextBox();
            this.grpSWValveLine2 = new System.Windows.Forms.GroupBox();
            this.lblSWAllowSPLUOM = new System.Windows.Forms.Label();
            this.grpSWValveLine1 = new System.Windows.Forms.GroupBox();
            this.txtSWAllowableSPL = new System.Windows.Forms.TextBox();
            this.lblSWMinTempUOM = new System.Windows.Forms.Label();
            this.txtSWMaxDesignPressure = new System.Windows.Forms.TextBox();
            this.txtSWMinTemperature = new System.Windows.Forms.TextBox();
            this.lblSWMinTemp = new System.Windows.Forms.Label();
            this.lblSWPressure = new System.Windows.Forms.Label();
            this.lblSWMaxTemp = new System.Windows.Forms.Label();
            this.lblSWAllowableSPL = new System.Windows.Forms.Label();
            this.lblSWMaxTempUOM = new System.Windows.Forms.Label();
            this.lblSWPressureUOM = new System.Windows.Forms.Label();
            this.txtSWMessage = new System.Windows.Forms.TextBox();
            this.pnlSWServiceCondition = new System.Windows.Forms.Panel();
            this.txtSWInletPressure1 = new System.Windows.Forms.TextBox();
            this.txtSWFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtSWInletPressure2 = new System.Windows.Forms.TextBox();
            this.txtSWFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtSWTotalFlowrate1 = new System.Windows.Forms.TextBox();
            this.lblSWOutletPressSubscript = new System.Windows.Forms.Label();
            this.lblSWCriticalPressureSubscript = new System.Windows.Forms.Label();
            this.lblSWVapourPressure = new System.Windows.Forms.Label();
            this.rbSWOutletPressure = new System.Windows.Forms.RadioButton();
            this.lblSWBackPress5 = new System.Windows.Forms.Label();
            this.lblSWBackPress4 = new System.Windows.Forms.Label();
            this.lblSWBackPress3 = new System.Windows.Forms.Label();
            this.lblSWBackPress2 = new System.Windows.Forms.Label();
            this.lblSWBackPress1 = new System.Windows.Forms.Label();
            this.lblSWSpeHeatRatio = new System.Windows.Forms.Label();
            this.lblSWCustSpG5 = new System.Windows.Forms.Label();
            this.lblSWCustSpG4 = new System.Windows.Forms.Label();
            this.lblSWCustSpG3 = new System.Windows.Forms.Label();
            this.lblSWCustSpG2 = new System.Windows.Forms.Label();
            this.lblSWCustSpG1 = new System.Windows.Forms.Label();
            this.cboSWCalculationType = new C1.Win.C1List.C1Combo();
            this.lblSWInletTempSubScript = new System.Windows.Forms.Label();
            this.lblSWInletPressSubscript = new System.Windows.Forms.Label();
            this.lblSWCustVisc5 = new System.Windows.Forms.Label();
            this.lblSWCustVPress5 = new System.Windows.Forms.Label();
            this.lblSWCustVisc4 = new System.Windows.Forms.Label();
            this.lblSWCustVPress4 = new System.Windows.Forms.Label();
            this.lblSWCustVisc3 = new System.Windows.Forms.Label();
            this.lblSWCustVPress3 = new System.Windows.Forms.Label();
            this.lblSWCustVisc2 = new System.Windows.Forms.Label();
            this.cmdSWCopyService4 = new C1.Win.C1Input.C1Button();
            this.lblSWCustVPress2 = new System.Windows.Forms.Label();
            this.lblSWCustVisc1 = new System.Windows.Forms.Label();
            this.cboSWGasProperties = new C1.Win.C1List.C1Combo();
            this.lblSWCustVPress1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtSWSpecificHeat5 = new System.Windows.Forms.TextBox();
            this.txtSWLiquidGF5 = new System.Windows.Forms.TextBox();
            this.txtSWViscosity5 = new System.Windows.Forms.TextBox();
            this.txtSWCriticalPressure5 = new System.Windows.Forms.TextBox();
            this.txtSWVapourPressure5 = new System.Windows.Forms.TextBox();
            this.txtSWPressureDrop5 = new System.Windows.Forms.TextBox();
            this.txtSWFlowrate5 = new System.Windows.Forms.TextBox();
            this.txtSWTotalFlowrate5 = new System.Windows.Forms.TextBox();
            this.lblSWGamma = new System.Windows.Forms.Label();
            this.lblSWKCompressFactor = new System.Windows.Forms.Label();
            this.cboSWFlowRateType = new C1.Win.C1List.C1Combo();
            this.cmdSWCopyService3 = new C1.Win.C1Input.C1Button();
            this.cmdSWCopyService2 = new C1.Win.C1Input.C1Button();
            this.cmdSWCopyService1 = new C1.Win.C1Input.C1Button();
            this.lblSWGFSubScript = new System.Windows.Forms.Label();
            this.lblSWFLowRate = new System.Windows.Forms.Label();
            this.lblSWInletPressure = new System.Windows.Forms.Label();
            this.lblSWInletTemperature = new System.Windows.Forms.Label();
            this.lblSWCriticalPressOrZ = new System.Windows.Forms.Label();
            this.txtSWTemperature5 = new System.Windows.Forms.TextBox();
            this.lblSWSpecficGravity = new System.Windows.Forms.Label();
            this.txtSWOutletPressure5 = new System.Windows.Forms.TextBox();
            this.txtSWInletPressure5 = new System.Windows.Forms.TextBox();
            this.rbSWPressureDrop = new System.Windows.Forms.RadioButton();
            this.txtSWSpecificHeat4 = new System.Windows.Forms.TextBox();
            this.lblSWTotalFlowRate = new System.Windows.Forms.Label();
            this.txtSWSpecificHeat3 = new System.Windows.Forms.TextBox();
            this.txtSWSpecificHeat2 = new System.Windows.Forms.TextBox();
            this.txtSWTotalFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtSWSpecificHeat1 = new System.Windows.Forms.TextBox();
            this.txtSWTotalFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtSWLiquidGF4 = new System.Windows.Forms.TextBox();
            this.txtSWTotalFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtSWLiquidGF3 = new System.Windows.Forms.TextBox();
            this.txtSWLiquidGF2 = new System.Windows.Forms.TextBox();
            this.txtSWLiquidGF1 = new System.Windows.Forms.TextBox();
            this.txtSWFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtSWViscosity4 = new System.Windows.Forms.TextBox();
            this.txtSWFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtSWViscosity3 = new System.Windows.Forms.TextBox();
            this.txtSWViscosity2 = new System.Windows.Forms.TextBox();
            this.txtSWViscosity1 = new System.Windows.Forms.TextBox();
            this.txtSWInletPressure3 = new System.Windows.Forms.TextBox();
            this.txtSWCriticalPressure4 = new System.Windows.Forms.TextBox();
            this.lblSWCalc = new System.Windows.Forms.Label();
            this.txtSWCriticalPressure3 = new System.Windows.Forms.TextBox();
            this.txtSWInletPressure4 = new System.Windows.Forms.TextBox();
            this.txtSWCriticalPressure2 = new System.Windows.Forms.TextBox();
            this.txtSWOutletPressure1 = new System.Windows.Forms.TextBox();
            this.txtSWCriticalPressure1 = new System.Windows.Forms.TextBox();
            this.txtSWOutletPressure2 = new System.Windows.Forms.TextBox();
            this.txtSWVapourPressure4 = new System.Windows.Forms.TextBox();
            this.txtSWOutletPressure3 = new System.Windows.Forms.TextBox();
            this.txtSWVapourPressure3 = new System.Windows.Forms.TextBox();
            this.txtSWOutletPressure4 = new System.Windows.Forms.TextBox();
            this.txtSWVapourPressure2 = new System.Windows.Forms.TextBox();
            this.txtSWPressureDrop1 = new System.Windows.Forms.TextBox();
            this.txtSWVapourPressure1 = new System.Windows.Forms.TextBox();
            this.txtSWPressureDrop2 = new System.Windows.Forms.TextBox();
            this.txtSWTemperature4 = new System.Windows.Forms.TextBox();
            this.txtSWPressureDrop3 = new System.Windows.Forms.TextBox();
            this.txtSWTemperature3 = new System.Windows.Forms.TextBox();
            this.txtSWPressureDrop4 = new System.Windows.Forms.TextBox();
            this.txtSWTemperature2 = new System.Windows.Forms.TextBox();
            this.txtSWTemperature1 = new System.Windows.Forms.TextBox();
            this.lblSWViscosity = new System.Windows.Forms.Label();
            this.txtSWNormal = new System.Windows.Forms.TextBox();
            this.txtSWMin = new System.Windows.Forms.TextBox();
            this.txtSWOther = new System.Windows.Forms.TextBox();
            this.txtSWShutOff = new System.Windows.Forms.TextBox();
            this.txtSWMax = new System.Windows.Forms.TextBox();
            this.txtSWOutPress5 = new System.Windows.Forms.TextBox();
            this.txtSWOutPress2 = new System.Windows.Forms.TextBox();
            this.txtSWOutPress3 = new System.Windows.Forms.TextBox();
            this.txtSWOutPress4 = new System.Windows.Forms.TextBox();
            this.txtSWOutPress1 = new System.Windows.Forms.TextBox();
            this.grdSWSizing = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.cboSWGasPropertiesUOM = new C1.Win.C1List.C1Combo();
            this.cboSWFlowRateUnit = new C1.Win.C1List.C1Combo();
            this.cboSWGasDensity = new C1.Win.C1List.C1Combo();
            this.cboSWInletPressureUnit = new C1.Win.C1List.C1Combo();
            this.cboSWTempUnit = new C1.Win.C1List.C1Combo();
            this.txtSWDescription = new System.Windows.Forms.TextBox();
            this.txtSWTag = new System.Windows.Forms.TextBox();
            this.cboSWBrand = new C1.Win.C1List.C1Combo();
            this.lblSWBrand = new System.Windows.Forms.Label();
            this.lblSWVapourPressureunit = new System.Windows.Forms.Label();
            this.lblSWCriticalPressureUnit = new System.Windows.Forms.Label();
            this.lblSWDiffPressureUOM = new System.Windows.Forms.Label();
            this.lblSWOutletPressUOM = new System.Windows.Forms.Label();
            this.grpSWLine2 = new System.Windows.Forms.GroupBox();
            this.lblSWFLuidType = new System.Windows.Forms.Label();
            this.grpSWLine1 = new System.Windows.Forms.GroupBox();
            this.lblSWFLuidName = new System.Windows.Forms.Label();
            this.cboSWFluidName = new C1.Win.C1List.C1Combo();
            this.cboSWFluidType = new C1.Win.C1List.C1Combo();
            this.lblSWTag = new System.Windows.Forms.Label();
            this.btnSWFakeCalculate = new C1.Win.C1Input.C1Button();
            this.txtSWAppOther = new System.Windows.Forms.TextBox();
            this.lblSWDescription = new System.Windows.Forms.Label();
            this.lblSWsizeUOM = new System.Windows.Forms.Label();
            this.lblSWPredSPL = new System.Windows.Forms.Label();
            this.chkSWNoServiceConditions = new System.Windows.Forms.CheckBox();
            this.docTabSWSizing = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSWSizing = new C1.Win.C1Command.C1DockingTabPage();
            this.lblSWNote = new System.Windows.Forms.Label();
            this.lblSWSelectionMsg = new System.Windows.Forms.Label();
            this.txtSWRatedCVValue = new System.Windows.Forms.TextBox();
            this.txtSWOther24 = new System.Windows.Forms.TextBox();
            this.ComboBox24 = new C1.Win.C1List.C1Combo();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSWOther23 = new System.Windows.Forms.TextBox();
            this.ComboBox23 = new C1.Win.C1List.C1Combo();
            this.txtSWOther1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSWOther22 = new System.Windows.Forms.TextBox();
            this.txtSWOther21 = new System.Windows.Forms.TextBox();
            this.txtSWOther20 = new System.Windows.Forms.TextBox();
            this.txtSWLineid = new System.Windows.Forms.TextBox();
            this.pnlSWSelection = new System.Windows.Forms.Panel();
            this.txtSWOther19 = new System.Windows.Forms.TextBox();
            this.txtSWOther18 = new System.Windows.Forms.TextBox();
            this.txtSWOther17 = new System.Windows.Forms.TextBox();
            this.txtSWOther16 = new System.Windows.Forms.TextBox();
            this.txtSWOther15 = new System.Windows.Forms.TextBox();
            this.txtSWOther14 = new System.Windows.Forms.TextBox();
            this.txtSWOther13 = new System.Windows.Forms.TextBox();
            this.txtSWOther12 = new System.Windows.Forms.TextBox();
            this.txtSWOther11 = new System.Windows.Forms.TextBox();
            this.txtSWOther10 = new System.Windows.Forms.TextBox();
            this.txtSWOther9 = new System.Windows.Forms.TextBox();
            this.txtSWOther8 = new System.Windows.Forms.TextBox();
            this.txtSWOther6 = new System.Windows.Forms.TextBox();
            this.txtSWOther5 = new System.Windows.Forms.TextBox();
            this.txtSWOther4 = new System.Windows.Forms.TextBox();
            this.txtSWOther3 = new System.Windows.Forms.TextBox();
            this.txtSWOther2 = new System.Windows.Forms.TextBox();
            this.txtSWOther7 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.ComboBox22 = new C1.Win.C1List.C1Combo();
            this.label21 = new System.Windows.Forms.Label();
            this.ComboBox21 = new C1.Win.C1List.C1Combo();
            this.label20 = new System.Windows.Forms.Label();
            this.ComboBox20 = new C1.Win.C1List.C1Combo();
            this.ComboBox1 = new C1.Win.C1List.C1Combo();
            this.txtSWOrderCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ComboBox19 = new C1.Win.C1List.C1Combo();
            this.label18 = new System.Windows.Forms.Label();
            this.ComboBox18 = new C1.Win.C1List.C1Combo();
            this.label17 = new System.Windows.Forms.Label();
            this.ComboBox17 = new C1.Win.C1List.C1Combo();
            this.label16 = new System.Windows.Forms.Label();
            this.ComboBox16 = new C1.Win.C1List.C1Combo();
            this.label15 = new System.Windows.Forms.Label();
            this.ComboBox15 = new C1.Win.C1List.C1Combo();
            this.label14 = new System.Windows.Forms.Label();
            this.ComboBox14 = new C1.Win.C1List.C1Combo();
            this.label13 = new System.Windows.Forms.Label();
            this.ComboBox13 = new C1.Win.C1List.C1Combo();
            this.label12 = new System.Windows.Forms.Label();
            this.ComboBox12 = new C1.Win.C1List.C1Combo();
            this.label11 = new System.Windows.Forms.Label();
            this.ComboBox11 = new C1.Win.C1List.C1Combo();
            this.label10 = new System.Windows.Forms.Label();
            this.ComboBox10 = new C1.Win.C1List.C1Combo();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ComboBox8 = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            this.ComboBox7 = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboBox6 = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboBox5 = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.ComboBox4 = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboBox3 = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboBox2 = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSWOrderCode = new System.Windows.Forms.Label();
            this.ComboBox9 = new C1.Win.C1List.C1Combo();
            this.picSWLogo = new System.Windows.Forms.PictureBox();
            this.supValveSWtooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.docTabPageSWSelection = new C1.Win.C1Command.C1DockingTabPage();
            this.docTabSWSelection = new C1.Win.C1Command.C1DockingTab();
            this.imgListSWSizingSelect = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboSWTotalFlowRateUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWViscosityUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPEDCategory)).BeginInit();
            this.pnlSWService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWSizeUOM)).BeginInit();
            this.grpSWPipe.SuspendLayout();
            this.cntSWMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeOutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeOutSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWPipeInSch)).BeginInit();
            this.grpSWValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWService)).BeginInit();
            this.pnlSWServiceCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWCalculationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFlowRateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSWSizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasPropertiesUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFlowRateUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWGasDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWInletPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWTempUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFluidName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSWFluidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSWSizing)).BeginInit();
            this.docTabSWSizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox23)).BeginInit();
            this.pnlSWSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSWLogo)).BeginInit();
            this.docTabPageSWSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSWSelection)).BeginInit();
            this.docTabSWSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSWCalculate
            // 
            this.btnSWCalculate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSWCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSWCalculate.Location = new System.Drawing.Point(487, 452);
            this.btnSWCalculate.Name = "btnSWCalculate";
            this.btnSWCalculate.Size = new System.Drawing.Size(74, 28);
            this.btnSWCalculate.TabIndex = 89;
            this.btnSWCalculate.Text = "Calculate";
            this.btnSWCalculate.UseVisualStyleBackColor = true;
            // 
            // lblSWAstericTip
            // 
            this.lblSWAstericTip.BackColor = System.Drawing.Color.Transparent;
            this.lblSWAstericTip.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWAstericTip.ForeColor = System.Drawing.Color.Black;
            this.lblSWAstericTip.Location = new System.Drawing.Point(488, 532);
            this.lblSWAstericTip.Name = "lblSWAstericTip";
            this.lblSWAstericTip.Size = new System.Drawing.Size(76, 52);
            this.lblSWAstericTip.TabIndex = 356;
            this.lblSWAstericTip.Text = "*Mouse over for more information";
            this.lblSWAstericTip.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(3, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 4);
            this.groupBox1.TabIndex = 475;
            this.groupBox1.TabStop = false;
            // 
            // txtSWDBAReduction
            // 
            this.txtSWDBAReduction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWDBAReduction.Location = new System.Drawing.Point(485, 574);
            this.txtSWDBAReduction.Name = "txtSWDBAReduction";
            this.txtSWDBAReduction.Size = new System.Drawing.Size(60, 18);
            this.txtSWDBAReduction.TabIndex = 474;
            this.txtSWDBAReduction.Visible = false;
            // 
            // txtSWMinCtrlCV
            // 
            this.txtSWMinCtrlCV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWMinCtrlCV.Location = new System.Drawing.Point(484, 405);
            this.txtSWMinCtrlCV.Name = "txtSWMinCtrlCV";
            this.txtSWMinCtrlCV.Size = new System.Drawing.Size(60, 18);
            this.txtSWMinCtrlCV.TabIndex = 473;
            this.txtSWMinCtrlCV.Visible = false;
            // 
            // cboSWTotalFlowRateUOM
            // 
            this.cboSWTotalFlowRateUOM.AddItemSeparator = ';';
            this.cboSWTotalFlowRateUOM.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWTotalFlowRateUOM.CaptionHeight = 17;
            this.cboSWTotalFlowRateUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWTotalFlowRateUOM.CellTipsDelay = 10;
            this.cboSWTotalFlowRateUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWTotalFlowRateUOM.ColumnCaptionHeight = 17;
            this.cboSWTotalFlowRateUOM.ColumnFooterHeight = 17;
            this.cboSWTotalFlowRateUOM.ColumnHeaders = false;
            this.cboSWTotalFlowRateUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWTotalFlowRateUOM.ContentHeight = 16;
            this.cboSWTotalFlowRateUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWTotalFlowRateUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWTotalFlowRateUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWTotalFlowRateUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWTotalFlowRateUOM.EditorHeight = 16;
            this.cboSWTotalFlowRateUOM.ExtendRightColumn = true;
            this.cboSWTotalFlowRateUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWTotalFlowRateUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWTotalFlowRateUOM.Images"))));
            this.cboSWTotalFlowRateUOM.ItemHeight = 15;
            this.cboSWTotalFlowRateUOM.Location = new System.Drawing.Point(481, 216);
            this.cboSWTotalFlowRateUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSWTotalFlowRateUOM.MaxDropDownItems = ((short)(5));
            this.cboSWTotalFlowRateUOM.MaxLength = 32767;
            this.cboSWTotalFlowRateUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWTotalFlowRateUOM.Name = "cboSWTotalFlowRateUOM";
            this.cboSWTotalFlowRateUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWTotalFlowRateUOM.Size = new System.Drawing.Size(78, 22);
            this.cboSWTotalFlowRateUOM.TabIndex = 83;
            this.cboSWTotalFlowRateUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSWTotalFlowRateUOM.PropBag = resources.GetString("cboSWTotalFlowRateUOM.PropBag");
            // 
            // cboSWViscosityUOM
            // 
            this.cboSWViscosityUOM.AddItemSeparator = ';';
            this.cboSWViscosityUOM.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWViscosityUOM.CaptionHeight = 17;
            this.cboSWViscosityUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWViscosityUOM.CellTipsDelay = 10;
            this.cboSWViscosityUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWViscosityUOM.ColumnCaptionHeight = 17;
            this.cboSWViscosityUOM.ColumnFooterHeight = 17;
            this.cboSWViscosityUOM.ColumnHeaders = false;
            this.cboSWViscosityUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWViscosityUOM.ContentHeight = 16;
            this.cboSWViscosityUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWViscosityUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWViscosityUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWViscosityUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWViscosityUOM.EditorHeight = 16;
            this.cboSWViscosityUOM.ExtendRightColumn = true;
            this.cboSWViscosityUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWViscosityUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWViscosityUOM.Images"))));
            this.cboSWViscosityUOM.ItemHeight = 15;
            this.cboSWViscosityUOM.Location = new System.Drawing.Point(481, 380);
            this.cboSWViscosityUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSWViscosityUOM.MaxDropDownItems = ((short)(5));
            this.cboSWViscosityUOM.MaxLength = 32767;
            this.cboSWViscosityUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWViscosityUOM.Name = "cboSWViscosityUOM";
            this.cboSWViscosityUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWViscosityUOM.Size = new System.Drawing.Size(78, 22);
            this.cboSWViscosityUOM.TabIndex = 88;
            this.cboSWViscosityUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSWViscosityUOM.PropBag = resources.GetString("cboSWViscosityUOM.PropBag");
            // 
            // cboSWPEDCategory
            // 
            this.cboSWPEDCategory.AddItemSeparator = ';';
            this.cboSWPEDCategory.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWPEDCategory.CaptionHeight = 17;
            this.cboSWPEDCategory.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWPEDCategory.CellTipsDelay = 10;
            this.cboSWPEDCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWPEDCategory.ColumnCaptionHeight = 17;
            this.cboSWPEDCategory.ColumnFooterHeight = 17;
            this.cboSWPEDCategory.ColumnHeaders = false;
            this.cboSWPEDCategory.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWPEDCategory.ContentHeight = 16;
            this.cboSWPEDCategory.DeadAreaBackColor = System.Drawing.Color.White;
            this.cboSWPEDCategory.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWPEDCategory.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWPEDCategory.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWPEDCategory.EditorHeight = 16;
            this.cboSWPEDCategory.Enabled = false;
            this.cboSWPEDCategory.ExtendRightColumn = true;
            this.cboSWPEDCategory.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWPEDCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWPEDCategory.Images"))));
            this.cboSWPEDCategory.ItemHeight = 15;
            this.cboSWPEDCategory.Location = new System.Drawing.Point(470, 28);
            this.cboSWPEDCategory.MatchEntryTimeout = ((long)(2000));
            this.cboSWPEDCategory.MaxDropDownItems = ((short)(5));
            this.cboSWPEDCategory.MaxLength = 32767;
            this.cboSWPEDCategory.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWPEDCategory.Name = "cboSWPEDCategory";
            this.cboSWPEDCategory.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWPEDCategory.Size = new System.Drawing.Size(86, 22);
            this.cboSWPEDCategory.TabIndex = 5;
            this.cboSWPEDCategory.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSWPEDCategory.PropBag = resources.GetString("cboSWPEDCategory.PropBag");
            // 
            // chkSWCERequired
            // 
            this.chkSWCERequired.AutoSize = true;
            this.chkSWCERequired.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkSWCERequired.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSWCERequired.Location = new System.Drawing.Point(387, 8);
            this.chkSWCERequired.Name = "chkSWCERequired";
            this.chkSWCERequired.Size = new System.Drawing.Size(97, 17);
            this.chkSWCERequired.TabIndex = 4;
            this.chkSWCERequired.Text = "CE Required";
            this.chkSWCERequired.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkSWCERequired.UseVisualStyleBackColor = true;
            // 
            // pnlSWService
            // 
            this.pnlSWService.Controls.Add(this.btnSWCalculate);
            this.pnlSWService.Controls.Add(this.lblSWAstericTip);
            this.pnlSWService.Controls.Add(this.lblSWPEDCategory);
            this.pnlSWService.Controls.Add(this.cboSWPEDCategory);
            this.pnlSWService.Controls.Add(this.chkSWCERequired);
            this.pnlSWService.Controls.Add(this.cboSWApplication);
            this.pnlSWService.Controls.Add(this.lblSWApplication);
            this.pnlSWService.Controls.Add(this.groupBox1);
            this.pnlSWService.Controls.Add(this.txtSWDBAReduction);
            this.pnlSWService.Controls.Add(this.txtSWMinCtrlCV);
            this.pnlSWService.Controls.Add(this.cboSWTotalFlowRateUOM);
            this.pnlSWService.Controls.Add(this.cboSWViscosityUOM);
            this.pnlSWService.Controls.Add(this.lblSWSubScript);
            this.pnlSWService.Controls.Add(this.lblSWFL);
            this.pnlSWService.Controls.Add(this.lblSWFLowCondition);
            this.pnlSWService.Controls.Add(this.lblSWRequiredCv);
            this.pnlSWService.Controls.Add(this.lblSWRatedCV);
            this.pnlSWService.Controls.Add(this.lblSWTravelPercent);
            this.pnlSWService.Controls.Add(this.lblSWBodyVelocity);
            this.pnlSWService.Controls.Add(this.txtSWOtherFluidName);
            this.pnlSWService.Controls.Add(this.cboSWSizeUOM);
            this.pnlSWService.Controls.Add(this.grpSWPipe);
            this.pnlSWService.Controls.Add(this.cmdSWClearServiceCond);
            this.pnlSWService.Controls.Add(this.grpSWValve);
            this.pnlSWService.Controls.Add(this.txtSWMessage);
            this.pnlSWService.Controls.Add(this.pnlSWServiceCondition);
            this.pnlSWService.Controls.Add(this.grdSWSizing);
            this.pnlSWService.Controls.Add(this.cboSWGasPropertiesUOM);
            this.pnlSWService.Controls.Add(this.cboSWFlowRateUnit);
            this.pnlSWService.Controls.Add(this.cboSWGasDensity);
            this.pnlSWService.Controls.Add(this.cboSWInletPressureUnit);
            this.pnlSWService.Controls.Add(this.cboSWTempUnit);
            this.pnlSWService.Controls.Add(this.txtSWDescription);
            this.pnlSWService.Controls.Add(this.txtSWTag);
            this.pnlSWService.Controls.Add(this.cboSWBrand);
            this.pnlSWService.Controls.Add(this.lblSWBrand);
            this.pnlSWService.Controls.Add(this.lblSWVapourPressureunit);
            this.pnlSWService.Controls.Add(this.lblSWCriticalPressureUnit);
            this.pnlSWService.Controls.Add(this.lblSWDiffPressureUOM);
            this.pnlSWService.Controls.Add(this.lblSWOutletPressUOM);
            this.pnlSWService.Controls.Add(this.grpSWLine2);
            this.pnlSWService.Controls.Add(this.lblSWFLuidType);
            this.pnlSWService.Controls.Add(this.grpSWLine1);
            this.pnlSWService.Controls.Add(this.lblSWFLuidName);
            this.pnlSWService.Controls.Add(this.cboSWFluidName);
            this.pnlSWService.Controls.Add(this.cboSWFluidType);
            this.pnlSWService.Controls.Add(this.lblSWTag);
            this.pnlSWService.Controls.Add(this.btnSWFakeCalculate);
            this.pnlSWService.Controls.Add(this.txtSWAppOther);
            this.pnlSWService.Controls.Add(this.lblSWDescription);
            this.pnlSWService.Controls.Add(this.lblSWsizeUOM);
            this.pnlSWService.Controls.Add(this.lblSWPredSPL);
            this.pnlSWService.Controls.Add(this.chkSWNoServiceConditions);
            this.pnlSWService.Location = new System.Drawing.Point(8, 34);
            this.pnlSWService.Name = "pnlSWService";
            this.pnlSWService.Size = new System.Drawing.Size(562, 585);
            this.pnlSWService.TabIndex = 122;
            // 
            // lblSWPEDCategory
            // 
            this.lblSWPEDCategory.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWPEDCategory.Location = new System.Drawing.Point(382, 32);
            this.lblSWPEDCategory.Name = "lblSWPEDCategory";
            this.lblSWPEDCategory.Size = new System.Drawing.Size(87, 13);
            this.lblSWPEDCategory.TabIndex = 482;
            this.lblSWPEDCategory.Text = "PED Category";
            this.lblSWPEDCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboSWApplication
            // 
            this.cboSWApplication.AddItemSeparator = ';';
            this.cboSWApplication.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWApplication.CaptionHeight = 17;
            this.cboSWApplication.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWApplication.CellTipsDelay = 5;
            this.cboSWApplication.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWApplication.ColumnCaptionHeight = 17;
            this.cboSWApplication.ColumnFooterHeight = 17;
            this.cboSWApplication.ColumnHeaders = false;
            this.cboSWApplication.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWApplication.ContentHeight = 16;
            this.cboSWApplication.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWApplication.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWApplication.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWApplication.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWApplication.EditorHeight = 16;
            this.cboSWApplication.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWApplication.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWApplication.Images"))));
            this.cboSWApplication.ItemHeight = 15;
            this.cboSWApplication.Location = new System.Drawing.Point(87, 32);
            this.cboSWApplication.MatchEntryTimeout = ((long)(2000));
            this.cboSWApplication.MaxDropDownItems = ((short)(5));
            this.cboSWApplication.MaxLength = 32767;
            this.cboSWApplication.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWApplication.Name = "cboSWApplication";
            this.cboSWApplication.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWApplication.Size = new System.Drawing.Size(116, 22);
            this.cboSWApplication.TabIndex = 1;
            this.supValveSWtooltip.SetToolTip(this.cboSWApplication, resources.GetString("cboSWApplication.ToolTip"));
            this.cboSWApplication.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSWApplication.PropBag = resources.GetString("cboSWApplication.PropBag");
            // 
            // lblSWApplication
            // 
            this.lblSWApplication.AutoSize = true;
            this.lblSWApplication.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWApplication.Location = new System.Drawing.Point(15, 35);
            this.lblSWApplication.Name = "lblSWApplication";
            this.lblSWApplication.Size = new System.Drawing.Size(69, 13);
            this.lblSWApplication.TabIndex = 476;
            this.lblSWApplication.Text = "Application";
            // 
            // lblSWSubScript
            // 
            this.lblSWSubScript.AutoSize = true;
            this.lblSWSubScript.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWSubScript.Location = new System.Drawing.Point(110, 536);
            this.lblSWSubScript.Name = "lblSWSubScript";
            this.lblSWSubScript.Size = new System.Drawing.Size(9, 10);
            this.lblSWSubScript.TabIndex = 468;
            this.lblSWSubScript.Text = "L";
            // 
            // lblSWFL
            // 
            this.lblSWFL.BackColor = System.Drawing.Color.Transparent;
            this.lblSWFL.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWFL.Location = new System.Drawing.Point(39, 527);
            this.lblSWFL.Name = "lblSWFL";
            this.lblSWFL.Size = new System.Drawing.Size(76, 18);
            this.lblSWFL.TabIndex = 467;
            this.lblSWFL.Text = "F";
            this.lblSWFL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSWFLowCondition
            // 
            this.lblSWFLowCondition.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWFLowCondition.Location = new System.Drawing.Point(32, 568);
            this.lblSWFLowCondition.Name = "lblSWFLowCondition";
            this.lblSWFLowCondition.Size = new System.Drawing.Size(91, 12);
            this.lblSWFLowCondition.TabIndex = 466;
            this.lblSWFLowCondition.Text = "Flow Condition";
            this.lblSWFLowCondition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSWRequiredCv
            // 
            this.lblSWRequiredCv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWRequiredCv.Location = new System.Drawing.Point(12, 454);
            this.lblSWRequiredCv.Name = "lblSWRequiredCv";
            this.lblSWRequiredCv.Size = new System.Drawing.Size(114, 12);
            this.lblSWRequiredCv.TabIndex = 465;
            this.lblSWRequiredCv.Text = "UnCorrected Cv";
            this.lblSWRequiredCv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSWRatedCV
            // 
            this.lblSWRatedCV.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWRatedCV.Location = new System.Drawing.Point(35, 474);
            this.lblSWRatedCV.Name = "lblSWRatedCV";
            this.lblSWRatedCV.Size = new System.Drawing.Size(90, 12);
            this.lblSWRatedCV.TabIndex = 464;
            this.lblSWRatedCV.Text = "Rated Cv";
            this.lblSWRatedCV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSWTravelPercent
            // 
            this.lblSWTravelPercent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWTravelPercent.Location = new System.Drawing.Point(36, 494);
            this.lblSWTravelPercent.Name = "lblSWTravelPercent";
            this.lblSWTravelPercent.Size = new System.Drawing.Size(90, 12);
            this.lblSWTravelPercent.TabIndex = 463;
            this.lblSWTravelPercent.Text = "Travel (%)";
            this.lblSWTravelPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSWBodyVelocity
            // 
            this.lblSWBodyVelocity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWBodyVelocity.Location = new System.Drawing.Point(33, 549);
            this.lblSWBodyVelocity.Name = "lblSWBodyVelocity";
            this.lblSWBodyVelocity.Size = new System.Drawing.Size(90, 12);
            this.lblSWBodyVelocity.TabIndex = 460;
            this.lblSWBodyVelocity.Text = "Velocity";
            this.lblSWBodyVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSWOtherFluidName
            // 
            this.txtSWOtherFluidName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOtherFluidName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWOtherFluidName.Location = new System.Drawing.Point(3, 163);
            this.txtSWOtherFluidName.Name = "txtSWOtherFluidName";
            this.txtSWOtherFluidName.Size = new System.Drawing.Size(96, 21);
            this.txtSWOtherFluidName.TabIndex = 9;
            this.txtSWOtherFluidName.Visible = false;
            // 
            // cboSWSizeUOM
            // 
            this.cboSWSizeUOM.AddItemSeparator = ';';
            this.cboSWSizeUOM.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWSizeUOM.CaptionHeight = 17;
            this.cboSWSizeUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSWSizeUOM.CellTipsDelay = 10;
            this.cboSWSizeUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWSizeUOM.ColumnCaptionHeight = 17;
            this.cboSWSizeUOM.ColumnFooterHeight = 17;
            this.cboSWSizeUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWSizeUOM.ContentHeight = 16;
            this.cboSWSizeUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWSizeUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWSizeUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWSizeUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWSizeUOM.EditorHeight = 16;
            this.cboSWSizeUOM.ExtendRightColumn = true;
            this.cboSWSizeUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWSizeUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWSizeUOM.Images"))));
            this.cboSWSizeUOM.ItemHeight = 15;
            this.cboSWSizeUOM.Location = new System.Drawing.Point(31, 61);
            this.cboSWSizeUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSWSizeUOM.MaxDropDownItems = ((short)(5));
            this.cboSWSizeUOM.MaxLength = 32767;
            this.cboSWSizeUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWSizeUOM.Name = "cboSWSizeUOM";
            this.cboSWSizeUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWSizeUOM.Size = new System.Drawing.Size(68, 22);
            this.cboSWSizeUOM.TabIndex = 6;
            this.cboSWSizeUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            this.cboSWSizeUOM.PropBag = resources.GetString("cboSWSizeUOM.PropBag");
            // 
            // grpSWPipe
            // 
            this.grpSWPipe.Controls.Add(this.txtSWOtherPipeOutSize);
            this.grpSWPipe.Controls.Add(this.txtSWOtherPipeInSize);
            this.grpSWPipe.Controls.Add(this.cboSWThickness);
            this.grpSWPipe.Controls.Add(this.lblSWPipeUOM);
            this.grpSWPipe.Controls.Add(this.cboSWPipeInSize);
            this.grpSWPipe.Controls.Add(this.txtSWPipeOutWall);
            this.grpSWPipe.Controls.Add(this.lblSWPipeIn);
            this.grpSWPipe.Controls.Add(this.txtSWPipeInWall);
            this.grpSWPipe.Controls.Add(this.cboSWPipeInsulation);
            this.grpSWPipe.Controls.Add(this.lblSWpipeOD);
            this.grpSWPipe.Controls.Add(this.txtSWPipeOutOD);
            this.grpSWPipe.Controls.Add(this.lblSWpipewallthickness);
            this.grpSWPipe.Controls.Add(this.txtSWPipeInOD);
            this.grpSWPipe.Controls.Add(this.lblSWPipeOut);
            this.grpSWPipe.Controls.Add(this.cboSWPipeOutSize);
            this.grpSWPipe.Controls.Add(this.lblSWpipesch);
            this.grpSWPipe.Controls.Add(this.cboSWPipeOutSch);
            this.grpSWPipe.Controls.Add(this.cboSWPipeInSch);
            this.grpSWPipe.Controls.Add(this.lblSWsize);
            this.grpSWPipe.Controls.Add(this.lblSWPipeThickness);
            this.grpSWPipe.Controls.Add(this.lblSWPipeInsulation);
            this.grpSWPipe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSWPipe.Location = new System.Drawing.Point(104, 58);
            this.grpSWPipe.Name = "grpSWPipe";
            this.grpSWPipe.Size = new System.Drawing.Size(263, 128);
            this.grpSWPipe.TabIndex = 10;
            this.grpSWPipe.TabStop = false;
            this.grpSWPipe.Text = "Pipe Line Data";
            // 
            // txtSWOtherPipeOutSize
            // 
            this.txtSWOtherPipeOutSize.BackColor = System.Drawing.Color.White;
            this.txtSWOtherPipeOutSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOtherPipeOutSize.ContextMenuStrip = this.cntSWMenu;
            this.txtSWOtherPipeOutSize.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWOtherPipeOutSize.Location = new System.Drawing.Point(27, 100);
            this.txtSWOtherPipeOutSize.Name = "txtSWOtherPipeOutSize";
            this.txtSWOtherPipeOutSize.Size = new System.Drawing.Size(40, 18);
            this.txtSWOtherPipeOutSize.TabIndex = 14;
            // 
            // cntSWMenu
            // 
            this.cntSWMenu.AutoSize = false;
            this.cntSWMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySWToolStripMenuItem,
            this.clearSWToolStripMenuItem,
            this.pasteSWToolStripMenuItem});
            this.cntSWMenu.Name = "cntSWMenu";
            this.cntSWMenu.Size = new System.Drawing.Size(80, 80);
            // 
            // copySWToolStripMenuItem
            // 
            this.copySWToolStripMenuItem.Name = "copySWToolStripMenuItem";
            this.copySWToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.copySWToolStripMenuItem.Text = "Copy";
            // 
            // clearSWToolStripMenuItem
            // 
            this.clearSWToolStripMenuItem.Name = "clearSWToolStripMenuItem";
            this.clearSWToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.clearSWToolStripMenuItem.Text = "Clear";
            // 
            // pasteSWToolStripMenuItem
            // 
            this.pasteSWToolStripMenuItem.Name = "pasteSWToolStripMenuItem";
            this.pasteSWToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.pasteSWToolStripMenuItem.Text = "Paste";
            // 
            // txtSWOtherPipeInSize
            // 
            this.txtSWOtherPipeInSize.BackColor = System.Drawing.Color.White;
            this.txtSWOtherPipeInSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWOtherPipeInSize.ContextMenuStrip = this.cntSWMenu;
            this.txtSWOtherPipeInSize.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSWOtherPipeInSize.Location = new System.Drawing.Point(27, 75);
            this.txtSWOtherPipeInSize.Name = "txtSWOtherPipeInSize";
            this.txtSWOtherPipeInSize.Size = new System.Drawing.Size(40, 18);
            this.txtSWOtherPipeInSize.TabIndex = 13;
            // 
            // cboSWThickness
            // 
            this.cboSWThickness.AddItemSeparator = ';';
            this.cboSWThickness.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWThickness.CaptionHeight = 17;
            this.cboSWThickness.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWThickness.ColumnCaptionHeight = 17;
            this.cboSWThickness.ColumnFooterHeight = 17;
            this.cboSWThickness.ColumnHeaders = false;
            this.cboSWThickness.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWThickness.ContentHeight = 16;
            this.cboSWThickness.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWThickness.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWThickness.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWThickness.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWThickness.EditorHeight = 16;
            this.cboSWThickness.ExtendRightColumn = true;
            this.cboSWThickness.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWThickness.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWThickness.Images"))));
            this.cboSWThickness.ItemHeight = 15;
            this.cboSWThickness.Location = new System.Drawing.Point(215, 26);
            this.cboSWThickness.MatchEntryTimeout = ((long)(2000));
            this.cboSWThickness.MaxDropDownItems = ((short)(5));
            this.cboSWThickness.MaxLength = 32767;
            this.cboSWThickness.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWThickness.Name = "cboSWThickness";
            this.cboSWThickness.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWThickness.Size = new System.Drawing.Size(43, 22);
            this.cboSWThickness.TabIndex = 12;
            this.cboSWThickness.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboSWThickness.PropBag = resources.GetString("cboSWThickness.PropBag");
            // 
            // lblSWPipeUOM
            // 
            this.lblSWPipeUOM.AutoSize = true;
            this.lblSWPipeUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblSWPipeUOM.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSWPipeUOM.ForeColor = System.Drawing.Color.Black;
            this.lblSWPipeUOM.Location = new System.Drawing.Point(49, 59);
            this.lblSWPipeUOM.Name = "lblSWPipeUOM";
            this.lblSWPipeUOM.Size = new System.Drawing.Size(40, 13);
            this.lblSWPipeUOM.TabIndex = 447;
            this.lblSWPipeUOM.Text = "(NPS)";
            this.lblSWPipeUOM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSWPipeInSize
            // 
            this.cboSWPipeInSize.AddItemSeparator = ';';
            this.cboSWPipeInSize.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboSWPipeInSize.CaptionHeight = 17;
            this.cboSWPipeInSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSWPipeInSize.ColumnCaptionHeight = 17;
            this.cboSWPipeInSize.ColumnFooterHeight = 17;
            this.cboSWPipeInSize.ColumnHeaders = false;
            this.cboSWPipeInSize.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSWPipeInSize.ContentHeight = 16;
            this.cboSWPipeInSize.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSWPipeInSize.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSWPipeInSize.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSWPipeInSize.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSWPipeInSize.EditorHeight = 16;
            this.cboSWPipeInSize.ExtendRightColumn = true;
            this.cboSWPipeInSize.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboSWPipeInSize.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSWPipeInSize.Images"))));
            this.cboSWPipeInSize.ItemHeight = 15;
            this.cboSWPipeInSize.Location = new System.Drawing.Point(27, 74);
            this.cboSWPipeInSize.MatchEntryTimeout = ((long)(2000));
            this.cboSWPipeInSize.MaxDropDownItems = ((short)(5));
            this.cboSWPipeInSize.MaxLength = 32767;
            this.cboSWPipeInSize.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSWPipeInSize.Name = "cboSWPipeInSize";
            this.cboSWPipeInSize.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSWPipeInSize.Size = new System.Drawing.Size(56, 22);
            this.cboSWPipeInSize.TabIndex = 12;
            this.cboSWPipeInSize.Tag = "Pipe In Size";
            this.cboSWPipeInSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboSWPipeInSize.PropBag = resources.GetString("cboSWPipeInSize.PropBag");
            // 
            // txtSWPipeOutWall
            // 
            this.txtSWPipeOutWall.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSWPipeOutWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSWPipeOutWall.Location = new System.Drawing.Point(198, 98);
            this.txtSWPipeOutWall.Name = "txtSWPipeOutWall";
            this.txtSWPipeOutWall.Size = new System.Drawing.Size(52, 21);
            this.txtSWPipeOutWall.TabIndex = 20;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}

namespace SmartSelect
{
    partial class frmSizingSelection
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTemperature5 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure5 = new System.Windows.Forms.TextBox();
            this.txtInletPressure5 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat4 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat3 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat2 = new System.Windows.Forms.TextBox();
            this.txtSpecificHeat1 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF4 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF3 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF2 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF1 = new System.Windows.Forms.TextBox();
            this.txtViscosity4 = new System.Windows.Forms.TextBox();
            this.txtViscosity3 = new System.Windows.Forms.TextBox();
            this.txtViscosity2 = new System.Windows.Forms.TextBox();
            this.txtViscosity1 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure4 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure3 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure2 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure1 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure4 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure3 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure2 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure1 = new System.Windows.Forms.TextBox();
            this.txtTemperature4 = new System.Windows.Forms.TextBox();
            this.txtTemperature3 = new System.Windows.Forms.TextBox();
            this.txtTemperature2 = new System.Windows.Forms.TextBox();
            this.txtTemperature1 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop4 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop3 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop2 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop1 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure4 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure3 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure2 = new System.Windows.Forms.TextBox();
            this.txtOutletPressure1 = new System.Windows.Forms.TextBox();
            this.txtInletPressure4 = new System.Windows.Forms.TextBox();
            this.lblCalc = new System.Windows.Forms.Label();
            this.txtInletPressure3 = new System.Windows.Forms.TextBox();
            this.txtInletPressure2 = new System.Windows.Forms.TextBox();
            this.txtInletPressure1 = new System.Windows.Forms.TextBox();
            this.txtFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate1 = new System.Windows.Forms.TextBox();
            this.lblTotalFlowRate = new System.Windows.Forms.Label();
            this.lblKCompressFactor = new System.Windows.Forms.Label();
            this.rbPressureDrop = new System.Windows.Forms.RadioButton();
            this.lblSpecficGravity = new System.Windows.Forms.Label();
            this.lblCriticalPressOrZ = new System.Windows.Forms.Label();
            this.lblVapourPressure = new System.Windows.Forms.Label();
            this.lblInletTemperature = new System.Windows.Forms.Label();
            this.lblInletPressure = new System.Windows.Forms.Label();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.grpLine1 = new System.Windows.Forms.GroupBox();
            this.cboFluidName = new C1.Win.C1List.C1Combo();
            this.cboFluidType = new C1.Win.C1List.C1Combo();
            this.lblFluidName = new System.Windows.Forms.Label();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.grpLine2 = new System.Windows.Forms.GroupBox();
            this.grpValve = new System.Windows.Forms.GroupBox();
            this.txtMaxTemperature = new System.Windows.Forms.TextBox();
            this.cboService = new C1.Win.C1List.C1Combo();
            this.lblService = new System.Windows.Forms.Label();
            this.lblShutOff = new System.Windows.Forms.Label();
            this.lblDesign = new System.Windows.Forms.Label();
            this.txtShuttOffTemp = new System.Windows.Forms.TextBox();
            this.txtShuttOffPress = new System.Windows.Forms.TextBox();
            this.grpValveLine2 = new System.Windows.Forms.GroupBox();
            this.lblAllowSPLUOM = new System.Windows.Forms.Label();
            this.grpValveLine1 = new System.Windows.Forms.GroupBox();
            this.txtAllowableSPL = new System.Windows.Forms.TextBox();
            this.lblMinTempUOM = new System.Windows.Forms.Label();
            this.txtMaxDesignPressure = new System.Windows.Forms.TextBox();
            this.txtMinTemperature = new System.Windows.Forms.TextBox();
            this.lblMinTemp = new System.Windows.Forms.Label();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblMaxTemp = new System.Windows.Forms.Label();
            this.lblAllowableSPL = new System.Windows.Forms.Label();
            this.lblMaxTempUOM = new System.Windows.Forms.Label();
            this.lblPressureUOM = new System.Windows.Forms.Label();
            this.lblOutletPressUOM = new System.Windows.Forms.Label();
            this.lblDiffPressureUOM = new System.Windows.Forms.Label();
            this.lblCriticalPressureUnit = new System.Windows.Forms.Label();
            this.lblvapourPressureunit = new System.Windows.Forms.Label();
            this.cboTempUnit = new C1.Win.C1List.C1Combo();
            this.cboInletPressureUnit = new C1.Win.C1List.C1Combo();
            this.cboGasDensity = new C1.Win.C1List.C1Combo();
            this.cboGasPropertiesUOM = new C1.Win.C1List.C1Combo();
            this.grpPipe = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtOtherPipeOutSch = new System.Windows.Forms.TextBox();
            this.lblCritPressUom = new System.Windows.Forms.Label();
            this.txtOtherPipeInSch = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure = new System.Windows.Forms.TextBox();
            this.lblcriticalpressure = new System.Windows.Forms.Label();
            this.txtOtherPipeOutSize = new System.Windows.Forms.TextBox();
            this.cboThickness = new C1.Win.C1List.C1Combo();
            this.lblPipeUOM = new System.Windows.Forms.Label();
            this.cboPipeInSize = new C1.Win.C1List.C1Combo();
            this.txtPipeOutWall = new System.Windows.Forms.TextBox();
            this.lblPipeIn = new System.Windows.Forms.Label();
            this.txtPipeInWall = new System.Windows.Forms.TextBox();
            this.cboPipeInsulation = new C1.Win.C1List.C1Combo();
            this.lblpipeOD = new System.Windows.Forms.Label();
            this.txtPipeOutOD = new System.Windows.Forms.TextBox();
            this.lblpipewallthickness = new System.Windows.Forms.Label();
            this.txtPipeInOD = new System.Windows.Forms.TextBox();
            this.lblPipeOut = new System.Windows.Forms.Label();
            this.cboPipeOutSize = new C1.Win.C1List.C1Combo();
            this.lblpipesch = new System.Windows.Forms.Label();
            this.cboPipeOutSch = new C1.Win.C1List.C1Combo();
            this.cboPipeInSch = new C1.Win.C1List.C1Combo();
            this.lblsize = new System.Windows.Forms.Label();
            this.lblPipeThickness = new System.Windows.Forms.Label();
            this.lblPipeInsulation = new System.Windows.Forms.Label();
            this.docTabSizing = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSizing = new C1.Win.C1Command.C1DockingTabPage();
            this.docTabSelection = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSelection = new C1.Win.C1Command.C1DockingTabPage();
            this.txtLineid = new System.Windows.Forms.TextBox();
            this.pnlSelection = new System.Windows.Forms.Panel();
            this.PnlActuator = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtStemThrust_Sizing = new System.Windows.Forms.TextBox();
            this.lblStemThrust_Sizing = new System.Windows.Forms.Label();
            this.lblActuatorModelNo_Sizing = new System.Windows.Forms.Label();
            this.txt_OtherModelPnu_Sizing = new System.Windows.Forms.TextBox();
            this.cboActuatorModel_Sizing = new C1.Win.C1List.C1Combo();
            this.txt_OtherSpringPnu_Sizng = new System.Windows.Forms.TextBox();
            this.cboActSrokeTime_Sizing = new C1.Win.C1List.C1Combo();
            this.lblSpringRange_Sizing = new System.Windows.Forms.Label();
            this.cboActuatorAction_Sizing = new C1.Win.C1List.C1Combo();
            this.lblActuatorAction = new System.Windows.Forms.Label();
            this.txt_OtherSpanPnuSizing_Sizing = new System.Windows.Forms.TextBox();
            this.txtActTypeSizing = new System.Windows.Forms.TextBox();
            this.txt_OtherActSizePnuSizing = new System.Windows.Forms.TextBox();
            this.lblMinAirUOM_Sizing = new System.Windows.Forms.Label();
            this.txtMinAir_Sizing = new System.Windows.Forms.TextBox();
            this.cboSpringNo_Sizing = new C1.Win.C1List.C1Combo();
            this.lblAvailMinAirSupply = new System.Windows.Forms.Label();
            this.lblActType = new System.Windows.Forms.Label();
            this.cboActSize_Sizing = new C1.Win.C1List.C1Combo();
            this.cboFailPosition_Sizing = new C1.Win.C1List.C1Combo();
            this.cboActuatorType_Sizing = new C1.Win.C1List.C1Combo();
            this.lblSpringNo_Sizing = new System.Windows.Forms.Label();
            this.lblActuatorSize = new System.Windows.Forms.Label();
            this.lblFailPosition = new System.Windows.Forms.Label();
            this.cboPowerSupply_Sizing = new C1.Win.C1List.C1Combo();
            this.cboSpringRange_Sizing = new C1.Win.C1List.C1Combo();
            this.pnlActPanelBtn = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.btnActuator = new System.Windows.Forms.PictureBox();
            this.lblQDDodgerBlue = new System.Windows.Forms.Label();
            this.lblQDBlue = new System.Windows.Forms.Label();
            this.btnLeakageCalculate = new System.Windows.Forms.PictureBox();
            this.btnLeakage = new System.Windows.Forms.PictureBox();
            this.pnlOrificeImgBorder = new System.Windows.Forms.Panel();
            this.pbOrifice = new System.Windows.Forms.PictureBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblSelectionMsg = new System.Windows.Forms.Label();
            this.txtRatedCVValue = new System.Windows.Forms.TextBox();
            this.txtOther24 = new System.Windows.Forms.TextBox();
            this.ComboBox24 = new C1.Win.C1List.C1Combo();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOther23 = new System.Windows.Forms.TextBox();
            this.ComboBox23 = new C1.Win.C1List.C1Combo();
            this.txtOther1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtOther22 = new System.Windows.Forms.TextBox();
            this.txtOther21 = new System.Windows.Forms.TextBox();
            this.CmbActType = new C1.Win.C1List.C1Combo();
            this.txtOtherActType = new System.Windows.Forms.TextBox();
            this.txtStemThurst = new System.Windows.Forms.TextBox();
            this.txtOther20 = new System.Windows.Forms.TextBox();
            this.txtOther19 = new System.Windows.Forms.TextBox();
            this.txtOther18 = new System.Windows.Forms.TextBox();
            this.txtOther17 = new System.Windows.Forms.TextBox();
            this.txtOther16 = new System.Windows.Forms.TextBox();
            this.txtOther15 = new System.Windows.Forms.TextBox();
            this.txtOther14 = new System.Windows.Forms.TextBox();
            this.txtOther13 = new System.Windows.Forms.TextBox();
            this.txtOther12 = new System.Windows.Forms.TextBox();
            this.txtOther11 = new System.Windows.Forms.TextBox();
            this.txtOther10 = new System.Windows.Forms.TextBox();
            this.txtOther9 = new System.Windows.Forms.TextBox();
            this.txtOther8 = new System.Windows.Forms.TextBox();
            this.txtOther6 = new System.Windows.Forms.TextBox();
            this.txtOther5 = new System.Windows.Forms.TextBox();
            this.txtOther4 = new System.Windows.Forms.TextBox();
            this.txtOther3 = new System.Windows.Forms.TextBox();
            this.txtOther2 = new System.Windows.Forms.TextBox();
            this.txtOther7 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblThurstUOM = new System.Windows.Forms.Label();
            this.lblNoteForQuamevan = new System.Windows.Forms.Label();
            this.ComboBox22 = new C1.Win.C1List.C1Combo();
            this.label21 = new System.Windows.Forms.Label();
            this.ComboBox21 = new C1.Win.C1List.C1Combo();
            this.label20 = new System.Windows.Forms.Label();
            this.ComboBox20 = new C1.Win.C1List.C1Combo();
            this.ComboBox1 = new C1.Win.C1List.C1Combo();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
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
            this.lblOrderCode = new System.Windows.Forms.Label();
            this.ComboBox9 = new C1.Win.C1List.C1Combo();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.cboBrand = new C1.Win.C1List.C1Combo();
            this.lblBrand = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pnlService = new System.Windows.Forms.Panel();
            this.chkExcel = new System.Windows.Forms.CheckBox();
            this.pnlBaseSizing = new System.Windows.Forms.Panel();
            this.btnCalculate = new C1.Win.C1Input.C1Button();
            this.lblSubScript = new System.Windows.Forms.Label();
            this.lblAstericTip = new System.Windows.Forms.Label();
            this.lblFL = new System.Windows.Forms.Label();
            this.lblFlowCondition = new System.Windows.Forms.Label();
            this.lblRequiredCv = new System.Windows.Forms.Label();
            this.lblRatedCV = new System.Windows.Forms.Label();
            this.lblTravelPercent = new System.Windows.Forms.Label();
            this.lblBodyVelocity = new System.Windows.Forms.Label();
            this.cmdClearServiceCond = new C1.Win.C1Input.C1Button();
            this.grdSizing = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.lblPredSPL = new System.Windows.Forms.Label();
            this.btnFakeCalculate = new C1.Win.C1Input.C1Button();
            this.lblPEDCategory = new System.Windows.Forms.Label();
            this.cboPEDCategory = new C1.Win.C1List.C1Combo();
            this.chkCERequired = new System.Windows.Forms.CheckBox();
            this.cboApplication = new C1.Win.C1List.C1Combo();
            this.lblApplication = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDBAReduction = new System.Windows.Forms.TextBox();
            this.txtMinCtrlCV = new System.Windows.Forms.TextBox();
            this.cboTotalFlowRateUOM = new C1.Win.C1List.C1Combo();
            this.cboViscosityUOM = new C1.Win.C1List.C1Combo();
            this.txtOtherFluidName = new System.Windows.Forms.TextBox();
            this.cboSizeUOM = new C1.Win.C1List.C1Combo();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.pnlServiceCondition = new System.Windows.Forms.Panel();
            this.lblP = new System.Windows.Forms.Label();
            this.lblScChokeDrop = new System.Windows.Forms.Label();
            this.txtchokedrop5 = new System.Windows.Forms.TextBox();
            this.txtchokedrop4 = new System.Windows.Forms.TextBox();
            this.txtchokedrop3 = new System.Windows.Forms.TextBox();
            this.txtchokedrop2 = new System.Windows.Forms.TextBox();
            this.txtchokedrop1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblGFSubScript = new System.Windows.Forms.Label();
            this.lblRho = new System.Windows.Forms.Label();
            this.lblOutletPressSubscript = new System.Windows.Forms.Label();
            this.lblCriticalPressureSubscript = new System.Windows.Forms.Label();
            this.rbOutletPressure = new System.Windows.Forms.RadioButton();
            this.lblBackPress5 = new System.Windows.Forms.Label();
            this.lblBackPress4 = new System.Windows.Forms.Label();
            this.lblBackPress3 = new System.Windows.Forms.Label();
            this.lblBackPress2 = new System.Windows.Forms.Label();
            this.lblBackPress1 = new System.Windows.Forms.Label();
            this.lblSpeHeatRatio = new System.Windows.Forms.Label();
            this.lblCustSpG5 = new System.Windows.Forms.Label();
            this.lblCustSpG4 = new System.Windows.Forms.Label();
            this.lblCustSpG3 = new System.Windows.Forms.Label();
            this.lblCustSpG2 = new System.Windows.Forms.Label();
            this.lblCustSpG1 = new System.Windows.Forms.Label();
            this.cboCalculationType = new C1.Win.C1List.C1Combo();
            this.lblInletTempSubScript = new System.Windows.Forms.Label();
            this.lblInletPressSubscript = new System.Windows.Forms.Label();
            this.lblCustVisc5 = new System.Windows.Forms.Label();
            this.lblCustVPress5 = new System.Windows.Forms.Label();
            this.lblCustVisc4 = new System.Windows.Forms.Label();
            this.lblCustVPress4 = new System.Windows.Forms.Label();
            this.lblCustVisc3 = new System.Windows.Forms.Label();
            this.lblCustVPress3 = new System.Windows.Forms.Label();
            this.lblCustVisc2 = new System.Windows.Forms.Label();
            this.cmdCopyService4 = new C1.Win.C1Input.C1Button();
            this.lblCustVPress2 = new System.Windows.Forms.Label();
            this.lblCustVisc1 = new System.Windows.Forms.Label();
            this.lblCustVPress1 = new System.Windows.Forms.Label();
            this.txtSpecificHeat5 = new System.Windows.Forms.TextBox();
            this.txtLiquidGF5 = new System.Windows.Forms.TextBox();
            this.txtViscosity5 = new System.Windows.Forms.TextBox();
            this.txtCriticalPressure5 = new System.Windows.Forms.TextBox();
            this.txtVapourPressure5 = new System.Windows.Forms.TextBox();
            this.txtPressureDrop5 = new System.Windows.Forms.TextBox();
            this.txtFlowrate5 = new System.Windows.Forms.TextBox();
            this.txtTotalFlowrate5 = new System.Windows.Forms.TextBox();
            this.lblGamma = new System.Windows.Forms.Label();
            this.cboFlowRateType = new C1.Win.C1List.C1Combo();
            this.cmdCopyService3 = new C1.Win.C1Input.C1Button();
            this.cmdCopyService2 = new C1.Win.C1Input.C1Button();
            this.cmdCopyService1 = new C1.Win.C1Input.C1Button();
            this.lblViscosity = new System.Windows.Forms.Label();
            this.txtNormal = new System.Windows.Forms.TextBox();
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.txtShutOff = new System.Windows.Forms.TextBox();
            this.txtMax = new System.Windows.Forms.TextBox();
            this.txtOutPress5 = new System.Windows.Forms.TextBox();
            this.txtOutPress2 = new System.Windows.Forms.TextBox();
            this.txtOutPress3 = new System.Windows.Forms.TextBox();
            this.txtOutPress4 = new System.Windows.Forms.TextBox();
            this.txtOutPress1 = new System.Windows.Forms.TextBox();
            this.cboGasProperties = new C1.Win.C1List.C1Combo();
            this.cboFlowRateUnit = new C1.Win.C1List.C1Combo();
            this.txtAppOther = new System.Windows.Forms.TextBox();
            this.lblSizeUOM = new System.Windows.Forms.Label();
            this.chkNoServiceConditions = new System.Windows.Forms.CheckBox();
            this.imgListSizingSelect = new System.Windows.Forms.ImageList(this.components);
            this.lblIsOrificeApplied = new System.Windows.Forms.Label();
            this.txt_e_ProductType = new System.Windows.Forms.TextBox();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.selectionToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidType)).BeginInit();
            this.grpValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTempUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInletPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGasDensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGasPropertiesUOM)).BeginInit();
            this.grpPipe.SuspendLayout();
            this.cntMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInsulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeOutSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPipeInSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSizing)).BeginInit();
            this.docTabSizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSelection)).BeginInit();
            this.docTabSelection.SuspendLayout();
            this.docTabPageSelection.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            this.PnlActuator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorModel_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActSrokeTime_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorAction_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpringNo_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActSize_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFailPosition_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActuatorType_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPowerSupply_Sizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpringRange_Sizing)).BeginInit();
            this.pnlActPanelBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnActuator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeakageCalculate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeakage)).BeginInit();
            this.pnlOrificeImgBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrifice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbActType)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).BeginInit();
            this.pnlService.SuspendLayout();
            this.pnlBaseSizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPEDCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTotalFlowRateUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViscosityUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeUOM)).BeginInit();
            this.pnlServiceCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalculationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowRateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGasProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlowRateUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTemperature5
            // 
            this.txtTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature5.Location = new System.Drawing.Point(409, 120);
            this.txtTemperature5.Name = "txtTemperature5";
            this.txtTemperature5.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature5.TabIndex = 70;
            this.txtTemperature5.TextChanged += new System.EventHandler(this.txtTemperature5_TextChanged);
            this.txtTemperature5.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTemperature5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemperature5_KeyPress);
            this.txtTemperature5.Leave += new System.EventHandler(this.txtTemperature5_Leave);
            // 
            // txtOutletPressure5
            // 
            this.txtOutletPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure5.Location = new System.Drawing.Point(409, 80);
            this.txtOutletPressure5.Name = "txtOutletPressure5";
            this.txtOutletPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure5.TabIndex = 68;
            this.txtOutletPressure5.TextChanged += new System.EventHandler(this.txtOutletPressure5_TextChanged);
            this.txtOutletPressure5.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtOutletPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutletPressure5_KeyPress);
            this.txtOutletPressure5.Leave += new System.EventHandler(this.txtOutletPressure5_Leave);
            // 
            // txtInletPressure5
            // 
            this.txtInletPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletPressure5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletPressure5.Location = new System.Drawing.Point(409, 60);
            this.txtInletPressure5.Name = "txtInletPressure5";
            this.txtInletPressure5.Size = new System.Drawing.Size(66, 21);
            this.txtInletPressure5.TabIndex = 67;
            this.txtInletPressure5.TextChanged += new System.EventHandler(this.txtInletPressure5_TextChanged);
            this.txtInletPressure5.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletPressure5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletPressure5_KeyPress);
            this.txtInletPressure5.Leave += new System.EventHandler(this.txtInletPressure5_Leave);
            // 
            // txtSpecificHeat4
            // 
            this.txtSpecificHeat4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat4.Location = new System.Drawing.Point(341, 220);
            this.txtSpecificHeat4.Name = "txtSpecificHeat4";
            this.txtSpecificHeat4.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat4.TabIndex = 64;
            this.txtSpecificHeat4.Visible = false;
            this.txtSpecificHeat4.TextChanged += new System.EventHandler(this.txtSpecificHeat4_TextChanged);
            this.txtSpecificHeat4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSpecificHeat4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificHeat4_KeyPress);
            this.txtSpecificHeat4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtSpecificHeat3
            // 
            this.txtSpecificHeat3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat3.Location = new System.Drawing.Point(272, 220);
            this.txtSpecificHeat3.Name = "txtSpecificHeat3";
            this.txtSpecificHeat3.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat3.TabIndex = 53;
            this.txtSpecificHeat3.Visible = false;
            this.txtSpecificHeat3.TextChanged += new System.EventHandler(this.txtSpecificHeat3_TextChanged);
            this.txtSpecificHeat3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSpecificHeat3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificHeat3_KeyPress);
            this.txtSpecificHeat3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtSpecificHeat2
            // 
            this.txtSpecificHeat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat2.Location = new System.Drawing.Point(203, 220);
            this.txtSpecificHeat2.Name = "txtSpecificHeat2";
            this.txtSpecificHeat2.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat2.TabIndex = 42;
            this.txtSpecificHeat2.Visible = false;
            this.txtSpecificHeat2.TextChanged += new System.EventHandler(this.txtSpecificHeat2_TextChanged);
            this.txtSpecificHeat2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSpecificHeat2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificHeat2_KeyPress);
            this.txtSpecificHeat2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtSpecificHeat1
            // 
            this.txtSpecificHeat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecificHeat1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecificHeat1.Location = new System.Drawing.Point(134, 220);
            this.txtSpecificHeat1.Name = "txtSpecificHeat1";
            this.txtSpecificHeat1.Size = new System.Drawing.Size(66, 21);
            this.txtSpecificHeat1.TabIndex = 31;
            this.txtSpecificHeat1.Visible = false;
            this.txtSpecificHeat1.TextChanged += new System.EventHandler(this.txtSpecificHeat1_TextChanged);
            this.txtSpecificHeat1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtSpecificHeat1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecificHeat1_KeyPress);
            this.txtSpecificHeat1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtLiquidGF4
            // 
            this.txtLiquidGF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF4.Location = new System.Drawing.Point(341, 200);
            this.txtLiquidGF4.Name = "txtLiquidGF4";
            this.txtLiquidGF4.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF4.TabIndex = 63;
            this.txtLiquidGF4.TextChanged += new System.EventHandler(this.txtLiquidGF4_TextChanged);
            this.txtLiquidGF4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtLiquidGF4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidGF4_KeyPress);
            this.txtLiquidGF4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtLiquidGF3
            // 
            this.txtLiquidGF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF3.Location = new System.Drawing.Point(272, 200);
            this.txtLiquidGF3.Name = "txtLiquidGF3";
            this.txtLiquidGF3.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF3.TabIndex = 52;
            this.txtLiquidGF3.TextChanged += new System.EventHandler(this.txtLiquidGF3_TextChanged);
            this.txtLiquidGF3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtLiquidGF3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidGF3_KeyPress);
            this.txtLiquidGF3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtLiquidGF2
            // 
            this.txtLiquidGF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF2.Location = new System.Drawing.Point(203, 200);
            this.txtLiquidGF2.Name = "txtLiquidGF2";
            this.txtLiquidGF2.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF2.TabIndex = 41;
            this.txtLiquidGF2.TextChanged += new System.EventHandler(this.txtLiquidGF2_TextChanged);
            this.txtLiquidGF2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtLiquidGF2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidGF2_KeyPress);
            this.txtLiquidGF2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtLiquidGF1
            // 
            this.txtLiquidGF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiquidGF1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiquidGF1.Location = new System.Drawing.Point(134, 200);
            this.txtLiquidGF1.Name = "txtLiquidGF1";
            this.txtLiquidGF1.Size = new System.Drawing.Size(66, 21);
            this.txtLiquidGF1.TabIndex = 30;
            this.txtLiquidGF1.TextChanged += new System.EventHandler(this.txtLiquidGF1_TextChanged);
            this.txtLiquidGF1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtLiquidGF1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiquidGF1_KeyPress);
            this.txtLiquidGF1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtViscosity4
            // 
            this.txtViscosity4.BackColor = System.Drawing.Color.White;
            this.txtViscosity4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity4.Location = new System.Drawing.Point(341, 180);
            this.txtViscosity4.Name = "txtViscosity4";
            this.txtViscosity4.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity4.TabIndex = 62;
            this.txtViscosity4.TextChanged += new System.EventHandler(this.txtViscosity4_TextChanged);
            this.txtViscosity4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtViscosity4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosity4_KeyPress);
            this.txtViscosity4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtViscosity3
            // 
            this.txtViscosity3.BackColor = System.Drawing.Color.White;
            this.txtViscosity3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity3.Location = new System.Drawing.Point(272, 180);
            this.txtViscosity3.Name = "txtViscosity3";
            this.txtViscosity3.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity3.TabIndex = 51;
            this.txtViscosity3.TextChanged += new System.EventHandler(this.txtViscosity3_TextChanged);
            this.txtViscosity3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtViscosity3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosity3_KeyPress);
            this.txtViscosity3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtViscosity2
            // 
            this.txtViscosity2.BackColor = System.Drawing.Color.White;
            this.txtViscosity2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity2.Location = new System.Drawing.Point(203, 180);
            this.txtViscosity2.Name = "txtViscosity2";
            this.txtViscosity2.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity2.TabIndex = 40;
            this.txtViscosity2.TextChanged += new System.EventHandler(this.txtViscosity2_TextChanged);
            this.txtViscosity2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtViscosity2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosity2_KeyPress);
            this.txtViscosity2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtViscosity1
            // 
            this.txtViscosity1.BackColor = System.Drawing.Color.White;
            this.txtViscosity1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosity1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosity1.Location = new System.Drawing.Point(134, 180);
            this.txtViscosity1.Name = "txtViscosity1";
            this.txtViscosity1.Size = new System.Drawing.Size(66, 21);
            this.txtViscosity1.TabIndex = 29;
            this.txtViscosity1.TextChanged += new System.EventHandler(this.txtViscosity1_TextChanged);
            this.txtViscosity1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtViscosity1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosity1_KeyPress);
            this.txtViscosity1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtCriticalPressure4
            // 
            this.txtCriticalPressure4.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure4.Location = new System.Drawing.Point(341, 160);
            this.txtCriticalPressure4.Name = "txtCriticalPressure4";
            this.txtCriticalPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure4.TabIndex = 61;
            this.txtCriticalPressure4.TextChanged += new System.EventHandler(this.txtCriticalPressure4_TextChanged);
            this.txtCriticalPressure4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtCriticalPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriticalPressure4_KeyPress);
            this.txtCriticalPressure4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtCriticalPressure3
            // 
            this.txtCriticalPressure3.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure3.Location = new System.Drawing.Point(272, 160);
            this.txtCriticalPressure3.Name = "txtCriticalPressure3";
            this.txtCriticalPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure3.TabIndex = 50;
            this.txtCriticalPressure3.TextChanged += new System.EventHandler(this.txtCriticalPressure3_TextChanged);
            this.txtCriticalPressure3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtCriticalPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriticalPressure3_KeyPress);
            this.txtCriticalPressure3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtCriticalPressure2
            // 
            this.txtCriticalPressure2.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure2.Location = new System.Drawing.Point(203, 160);
            this.txtCriticalPressure2.Name = "txtCriticalPressure2";
            this.txtCriticalPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure2.TabIndex = 39;
            this.txtCriticalPressure2.TextChanged += new System.EventHandler(this.txtCriticalPressure2_TextChanged);
            this.txtCriticalPressure2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtCriticalPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriticalPressure2_KeyPress);
            this.txtCriticalPressure2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtCriticalPressure1
            // 
            this.txtCriticalPressure1.BackColor = System.Drawing.Color.White;
            this.txtCriticalPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCriticalPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCriticalPressure1.Location = new System.Drawing.Point(134, 160);
            this.txtCriticalPressure1.Name = "txtCriticalPressure1";
            this.txtCriticalPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtCriticalPressure1.TabIndex = 28;
            this.txtCriticalPressure1.TextChanged += new System.EventHandler(this.txtCriticalPressure1_TextChanged);
            this.txtCriticalPressure1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtCriticalPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCriticalPressure1_KeyPress);
            this.txtCriticalPressure1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtVapourPressure4
            // 
            this.txtVapourPressure4.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure4.Location = new System.Drawing.Point(341, 140);
            this.txtVapourPressure4.Name = "txtVapourPressure4";
            this.txtVapourPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure4.TabIndex = 60;
            this.txtVapourPressure4.TextChanged += new System.EventHandler(this.txtVapourPressure4_TextChanged);
            this.txtVapourPressure4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtVapourPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVapourPressure4_KeyPress);
            this.txtVapourPressure4.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtVapourPressure3
            // 
            this.txtVapourPressure3.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure3.Location = new System.Drawing.Point(272, 140);
            this.txtVapourPressure3.Name = "txtVapourPressure3";
            this.txtVapourPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure3.TabIndex = 49;
            this.txtVapourPressure3.TextChanged += new System.EventHandler(this.txtVapourPressure3_TextChanged);
            this.txtVapourPressure3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtVapourPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVapourPressure3_KeyPress);
            this.txtVapourPressure3.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtVapourPressure2
            // 
            this.txtVapourPressure2.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure2.Location = new System.Drawing.Point(203, 140);
            this.txtVapourPressure2.Name = "txtVapourPressure2";
            this.txtVapourPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure2.TabIndex = 38;
            this.txtVapourPressure2.TextChanged += new System.EventHandler(this.txtVapourPressure2_TextChanged);
            this.txtVapourPressure2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtVapourPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVapourPressure2_KeyPress);
            this.txtVapourPressure2.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtVapourPressure1
            // 
            this.txtVapourPressure1.BackColor = System.Drawing.Color.White;
            this.txtVapourPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVapourPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVapourPressure1.Location = new System.Drawing.Point(134, 140);
            this.txtVapourPressure1.Name = "txtVapourPressure1";
            this.txtVapourPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtVapourPressure1.TabIndex = 27;
            this.txtVapourPressure1.TextChanged += new System.EventHandler(this.txtVapourPressure1_TextChanged);
            this.txtVapourPressure1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtVapourPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVapourPressure1_KeyPress);
            this.txtVapourPressure1.Leave += new System.EventHandler(this.textboxCheckdecimalonLeave);
            // 
            // txtTemperature4
            // 
            this.txtTemperature4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature4.Location = new System.Drawing.Point(341, 120);
            this.txtTemperature4.Name = "txtTemperature4";
            this.txtTemperature4.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature4.TabIndex = 59;
            this.txtTemperature4.TextChanged += new System.EventHandler(this.txtTemperature4_TextChanged);
            this.txtTemperature4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTemperature4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemperature4_KeyPress);
            this.txtTemperature4.Leave += new System.EventHandler(this.txtTemperature4_Leave);
            // 
            // txtTemperature3
            // 
            this.txtTemperature3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature3.Location = new System.Drawing.Point(272, 120);
            this.txtTemperature3.Name = "txtTemperature3";
            this.txtTemperature3.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature3.TabIndex = 48;
            this.txtTemperature3.TextChanged += new System.EventHandler(this.txtTemperature3_TextChanged);
            this.txtTemperature3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTemperature3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemperature3_KeyPress);
            this.txtTemperature3.Leave += new System.EventHandler(this.txtTemperature3_Leave);
            // 
            // txtTemperature2
            // 
            this.txtTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature2.Location = new System.Drawing.Point(203, 120);
            this.txtTemperature2.Name = "txtTemperature2";
            this.txtTemperature2.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature2.TabIndex = 37;
            this.txtTemperature2.TextChanged += new System.EventHandler(this.txtTemperature2_TextChanged);
            this.txtTemperature2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTemperature2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemperature2_KeyPress);
            this.txtTemperature2.Leave += new System.EventHandler(this.txtTemperature2_Leave);
            // 
            // txtTemperature1
            // 
            this.txtTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTemperature1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTemperature1.Location = new System.Drawing.Point(134, 120);
            this.txtTemperature1.Name = "txtTemperature1";
            this.txtTemperature1.Size = new System.Drawing.Size(66, 21);
            this.txtTemperature1.TabIndex = 26;
            this.txtTemperature1.TextChanged += new System.EventHandler(this.txtTemperature1_TextChanged);
            this.txtTemperature1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTemperature1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTemperature1_KeyPress);
            this.txtTemperature1.Leave += new System.EventHandler(this.txtTemperature1_Leave);
            // 
            // txtPressureDrop4
            // 
            this.txtPressureDrop4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop4.Enabled = false;
            this.txtPressureDrop4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop4.Location = new System.Drawing.Point(341, 100);
            this.txtPressureDrop4.Name = "txtPressureDrop4";
            this.txtPressureDrop4.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop4.TabIndex = 58;
            this.txtPressureDrop4.TextChanged += new System.EventHandler(this.txtPressureDrop4_TextChanged);
            this.txtPressureDrop4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtPressureDrop4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPressureDrop4_KeyPress);
            this.txtPressureDrop4.Leave += new System.EventHandler(this.txtPressureDrop4_Leave);
            // 
            // txtPressureDrop3
            // 
            this.txtPressureDrop3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop3.Enabled = false;
            this.txtPressureDrop3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop3.Location = new System.Drawing.Point(272, 100);
            this.txtPressureDrop3.Name = "txtPressureDrop3";
            this.txtPressureDrop3.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop3.TabIndex = 47;
            this.txtPressureDrop3.TextChanged += new System.EventHandler(this.txtPressureDrop3_TextChanged);
            this.txtPressureDrop3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtPressureDrop3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPressureDrop3_KeyPress);
            this.txtPressureDrop3.Leave += new System.EventHandler(this.txtPressureDrop3_Leave);
            // 
            // txtPressureDrop2
            // 
            this.txtPressureDrop2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop2.Enabled = false;
            this.txtPressureDrop2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop2.Location = new System.Drawing.Point(203, 100);
            this.txtPressureDrop2.Name = "txtPressureDrop2";
            this.txtPressureDrop2.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop2.TabIndex = 36;
            this.txtPressureDrop2.TextChanged += new System.EventHandler(this.txtPressureDrop2_TextChanged);
            this.txtPressureDrop2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtPressureDrop2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPressureDrop2_KeyPress);
            this.txtPressureDrop2.Leave += new System.EventHandler(this.txtPressureDrop2_Leave);
            // 
            // txtPressureDrop1
            // 
            this.txtPressureDrop1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPressureDrop1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressureDrop1.Enabled = false;
            this.txtPressureDrop1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPressureDrop1.Location = new System.Drawing.Point(134, 100);
            this.txtPressureDrop1.Name = "txtPressureDrop1";
            this.txtPressureDrop1.Size = new System.Drawing.Size(66, 21);
            this.txtPressureDrop1.TabIndex = 25;
            this.txtPressureDrop1.TextChanged += new System.EventHandler(this.txtPressureDrop1_TextChanged);
            this.txtPressureDrop1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtPressureDrop1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPressureDrop1_KeyPress);
            this.txtPressureDrop1.Leave += new System.EventHandler(this.txtPressureDrop1_Leave);
            // 
            // txtOutletPressure4
            // 
            this.txtOutletPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure4.Location = new System.Drawing.Point(341, 80);
            this.txtOutletPressure4.Name = "txtOutletPressure4";
            this.txtOutletPressure4.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure4.TabIndex = 57;
            this.txtOutletPressure4.TextChanged += new System.EventHandler(this.txtOutletPressure4_TextChanged);
            this.txtOutletPressure4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtOutletPressure4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutletPressure4_KeyPress);
            this.txtOutletPressure4.Leave += new System.EventHandler(this.txtOutletPressure4_Leave);
            // 
            // txtOutletPressure3
            // 
            this.txtOutletPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure3.Location = new System.Drawing.Point(272, 80);
            this.txtOutletPressure3.Name = "txtOutletPressure3";
            this.txtOutletPressure3.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure3.TabIndex = 46;
            this.txtOutletPressure3.TextChanged += new System.EventHandler(this.txtOutletPressure3_TextChanged);
            this.txtOutletPressure3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtOutletPressure3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutletPressure3_KeyPress);
            this.txtOutletPressure3.Leave += new System.EventHandler(this.txtOutletPressure3_Leave);
            // 
            // txtOutletPressure2
            // 
            this.txtOutletPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure2.Location = new System.Drawing.Point(203, 80);
            this.txtOutletPressure2.Name = "txtOutletPressure2";
            this.txtOutletPressure2.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure2.TabIndex = 35;
            this.txtOutletPressure2.TextChanged += new System.EventHandler(this.txtOutletPressure2_TextChanged);
            this.txtOutletPressure2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtOutletPressure2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutletPressure2_KeyPress);
            this.txtOutletPressure2.Leave += new System.EventHandler(this.txtOutletPressure2_Leave);
            // 
            // txtOutletPressure1
            // 
            this.txtOutletPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOutletPressure1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutletPressure1.Location = new System.Drawing.Point(134, 80);
            this.txtOutletPressure1.Name = "txtOutletPressure1";
            this.txtOutletPressure1.Size = new System.Drawing.Size(66, 21);
            this.txtOutletPressure1.TabIndex = 24;
            this.txtOutletPressure1.TextChanged += new System.EventHandler(this.txtOutletPressure1_TextChanged);
            this.txtOutletPressure1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtOutletPressure1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOutletPressure1_KeyPress);
            this.txtOutletPressure1.Leave += new System.EventHandler(this.txtOutletPressure1_Leave);
            // 
            // txtInletPressure4
            // 
            this.txtInletPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        /// <summary>
        /// Creates the form's controls, holds their layout and initialisation while the designer
        /// parts set them up, then runs the parts in order; the last part resumes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.docTabSizing = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSizing = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlService = new System.Windows.Forms.Panel();
            this.txtLineid = new System.Windows.Forms.TextBox();
            this.pnlSelection = new System.Windows.Forms.Panel();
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
            this.ComboBox22 = new C1.Win.C1List.C1Combo();
            this.label21 = new System.Windows.Forms.Label();
            this.ComboBox21 = new C1.Win.C1List.C1Combo();
            this.label20 = new System.Windows.Forms.Label();
            this.ComboBox20 = new C1.Win.C1List.C1Combo();
            this.ComboBox1 = new C1.Win.C1List.C1Combo();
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
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.grpPressureParams = new System.Windows.Forms.GroupBox();
            this.lblFlowCapacity1 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cboOverPUOM = new C1.Win.C1List.C1Combo();
            this.txtOverPress = new System.Windows.Forms.TextBox();
            this.cboSysMAWPUOM = new C1.Win.C1List.C1Combo();
            this.cboOpPressUOM = new C1.Win.C1List.C1Combo();
            this.txtAtmPress = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtOperatePress = new System.Windows.Forms.TextBox();
            this.lblOperatingPress = new System.Windows.Forms.Label();
            this.txtSysMAWP = new System.Windows.Forms.TextBox();
            this.lblSystemMAWP = new System.Windows.Forms.Label();
            this.lblAtmPressure = new System.Windows.Forms.Label();
            this.grpTempParams = new System.Windows.Forms.GroupBox();
            this.cboOperateUOM = new C1.Win.C1List.C1Combo();
            this.cboMaxDesUOM = new C1.Win.C1List.C1Combo();
            this.cboMinDesUOM = new C1.Win.C1List.C1Combo();
            this.txtRelievTemp = new System.Windows.Forms.TextBox();
            this.txtMaxDesignTemp = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMinDesignTemp = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtOperateTemp = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cboRelievUOM = new C1.Win.C1List.C1Combo();
            this.grpFluidParams = new System.Windows.Forms.GroupBox();
            this.txtCompress = new System.Windows.Forms.TextBox();
            this.txtKCpCv = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMolWeight = new System.Windows.Forms.TextBox();
            this.lblMolecularWeight = new System.Windows.Forms.Label();
            this.lblFluidName = new System.Windows.Forms.Label();
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTag = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.cboApplication = new C1.Win.C1List.C1Combo();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.cboFluidType = new C1.Win.C1List.C1Combo();
            this.cboStandard = new C1.Win.C1List.C1Combo();
            this.label46 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSatSteam = new System.Windows.Forms.TextBox();
            this.lblTemperature1 = new System.Windows.Forms.Label();
            this.cboAtmPressUOM = new C1.Win.C1List.C1Combo();
            this.cboSatSteamUOM = new C1.Win.C1List.C1Combo();
            this.lblSizeUOM = new System.Windows.Forms.Label();
            this.cboSizeUOM = new C1.Win.C1List.C1Combo();
            this.cboFluidName = new C1.Win.C1List.C1Combo();
            this.cboModel = new C1.Win.C1List.C1Combo();
            this.lblModelForConfiguration = new System.Windows.Forms.Label();
            this.gpboxRequiredOrificeArea = new System.Windows.Forms.GroupBox();
            this.grpChecks = new System.Windows.Forms.GroupBox();
            this.lblHasRuptureDisk = new System.Windows.Forms.Label();
            this.chkHasRuptureDisk = new System.Windows.Forms.CheckBox();
            this.btnCalculate = new C1.Win.C1Input.C1Button();
            this.grpBackPressure = new System.Windows.Forms.GroupBox();
            this.cboBuiltUp = new C1.Win.C1List.C1Combo();
            this.rdoInletLoss = new System.Windows.Forms.RadioButton();
            this.rdoInletLossPer = new System.Windows.Forms.RadioButton();
            this.txtInletLoss = new System.Windows.Forms.TextBox();
            this.cboInletLossPer = new C1.Win.C1List.C1Combo();
            this.txtInletLossPer = new System.Windows.Forms.TextBox();
            this.cboConstSuper = new C1.Win.C1List.C1Combo();
            this.cboTotalBackP = new C1.Win.C1List.C1Combo();
            this.cboVarSuper = new C1.Win.C1List.C1Combo();
            this.txtBuildup = new System.Windows.Forms.TextBox();
            this.txtTotalBackPress = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtVarSuper = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtConstSuper = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.chkPRVInstalled = new System.Windows.Forms.CheckBox();
            this.lblKd = new System.Windows.Forms.Label();
            this.txtViscosity = new System.Windows.Forms.TextBox();
            this.txtSpecificGravity = new System.Windows.Forms.TextBox();
            this.cboViscosity = new C1.Win.C1List.C1Combo();
            this.chkSaturatedSteam = new System.Windows.Forms.CheckBox();
            this.cboTwoPhaseType = new C1.Win.C1List.C1Combo();
            this.lblFlowCapacity3 = new System.Windows.Forms.Label();
            this.lblFlowCapacity2 = new System.Windows.Forms.Label();
            this.txtDensity1 = new System.Windows.Forms.TextBox();
            this.chkLiquidAtInlet = new System.Windows.Forms.CheckBox();
            this.lblFluidPropertiesTwoPhaseLiquid = new System.Windows.Forms.Label();
            this.lblFluidPropertiesTwoPhaseGas = new System.Windows.Forms.Label();
            this.rdoSpecificVolume = new System.Windows.Forms.RadioButton();
            this.txtSpecificVolume2 = new System.Windows.Forms.TextBox();
            this.txtSpecificVolume1 = new System.Windows.Forms.TextBox();
            this.rdoDensity = new System.Windows.Forms.RadioButton();
            this.txtDensity2 = new System.Windows.Forms.TextBox();
            this.lblCompressibility = new System.Windows.Forms.Label();
            this.cboSpecificVolume = new C1.Win.C1List.C1Combo();
            this.cboDensityUnit = new C1.Win.C1List.C1Combo();
            this.grpShow = new System.Windows.Forms.GroupBox();
            this.cbocombinedspvolInlet = new C1.Win.C1List.C1Combo();
            this.txtCombinedSpvolInlet = new System.Windows.Forms.TextBox();
            this.lblCombinedSpVolAtInlet = new System.Windows.Forms.Label();
            this.cboCombinedSpVol90P1 = new C1.Win.C1List.C1Combo();
            this.rdoTwoPSpVol90Sat = new System.Windows.Forms.RadioButton();
            this.rdoTwoPLiqDensity90Sat = new System.Windows.Forms.RadioButton();
            this.txtCombinedSpvol90P1 = new System.Windows.Forms.TextBox();
            this.txtMassFluxTwoPhase = new System.Windows.Forms.TextBox();
            this.cboMassFlux = new C1.Win.C1List.C1Combo();
            this.cboVaporPressureTwoPhase = new C1.Win.C1List.C1Combo();
            this.lblViscosityCorrectionFactorKv = new System.Windows.Forms.Label();
            this.txtViscosityCorrectionFactorKv = new System.Windows.Forms.TextBox();
            this.txtVaporPressure = new System.Windows.Forms.TextBox();
            this.rdoLiquidSpecificVolume = new System.Windows.Forms.RadioButton();
            this.rdoLiqDnstAtInlet = new System.Windows.Forms.RadioButton();
            this.grpTwoPhaseSubCooled = new System.Windows.Forms.Panel();
            this.grpTwoPhaserdo = new System.Windows.Forms.Panel();
            this.cboSoVolAt90PerSat = new C1.Win.C1List.C1Combo();
            this.cboLiquidDensityAt90PerSat = new C1.Win.C1List.C1Combo();
            this.txtSpecificeGravityTwoPMassFlux = new System.Windows.Forms.TextBox();
            this.txtLiquidDensityTwoPhaseSubCooled = new System.Windows.Forms.TextBox();
            this.txtTwoPLiqDensity90Sat = new System.Windows.Forms.TextBox();
            this.txtTwoPSpVol90Sat = new System.Windows.Forms.TextBox();
            this.txtLiquidSpecifiVolumeTPSC = new System.Windows.Forms.TextBox();
            this.supValvetooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.lblRequiredArea = new System.Windows.Forms.Label();
            this.docTabHSPRVSelection = new C1.Win.C1Command.C1DockingTab();
            this.docTabPageSelection = new C1.Win.C1Command.C1DockingTabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.picLogoHSPRV = new System.Windows.Forms.PictureBox();
            this.pnlSelectionHSRV = new System.Windows.Forms.Panel();
            this.lblNonCode = new System.Windows.Forms.Label();
            this.c1Combo10 = new C1.Win.C1List.C1Combo();
            this.c1Combo11 = new C1.Win.C1List.C1Combo();
            this.c1Combo6 = new C1.Win.C1List.C1Combo();
            this.c1Combo9 = new C1.Win.C1List.C1Combo();
            this.c1Combo8 = new C1.Win.C1List.C1Combo();
            this.c1Combo4 = new C1.Win.C1List.C1Combo();
            this.c1Combo5 = new C1.Win.C1List.C1Combo();
            this.c1Combo7 = new C1.Win.C1List.C1Combo();
            this.c1Combo1 = new C1.Win.C1List.C1Combo();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.lblHS11 = new System.Windows.Forms.Label();
            this.lblHS10 = new System.Windows.Forms.Label();
            this.lblHS9 = new System.Windows.Forms.Label();
            this.lblHS8 = new System.Windows.Forms.Label();
            this.lblHS7 = new System.Windows.Forms.Label();
            this.lblHS6 = new System.Windows.Forms.Label();
            this.lblHS5 = new System.Windows.Forms.Label();
            this.lblHS4 = new System.Windows.Forms.Label();
            this.lblHS3 = new System.Windows.Forms.Label();
            this.c1Combo3 = new C1.Win.C1List.C1Combo();
            this.lblHS2 = new System.Windows.Forms.Label();
            this.c1Combo2 = new C1.Win.C1List.C1Combo();
            this.label70 = new System.Windows.Forms.Label();
            this.txtPreliminaryArea = new System.Windows.Forms.TextBox();
            this.grpSelectedAreaCapacity = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtReqPressFlow = new System.Windows.Forms.TextBox();
            this.txtRequiredArea = new System.Windows.Forms.TextBox();
            this.lblSelectedAreaUnit = new System.Windows.Forms.Label();
            this.lblSelectedCapacityUnit = new System.Windows.Forms.Label();
            this.txtTotalCapacity = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.chkMultiValve = new System.Windows.Forms.CheckBox();
            this.btnMultivalve = new C1.Win.C1Input.C1Button();
            this.cboRequiredArea = new C1.Win.C1List.C1Combo();
            this.cboReqPFlowUOM = new C1.Win.C1List.C1Combo();
            this.cboReqPFlowUOM2 = new C1.Win.C1List.C1Combo();
            this.cboReqPFlowUOM3 = new C1.Win.C1List.C1Combo();
            this.txtSetPress = new System.Windows.Forms.TextBox();
            this.cboSetPUOM = new C1.Win.C1List.C1Combo();
            this.cboBrand = new C1.Win.C1List.C1Combo();
            this.grpItemDesc = new System.Windows.Forms.GroupBox();
            this.cboValveTag = new C1.Win.C1List.C1Combo();
            this.lblValveTagSelection = new System.Windows.Forms.Label();
            this.cmdClearServiceCond = new C1.Win.C1Input.C1Button();
            this.grpFlowCapacity = new System.Windows.Forms.GroupBox();
            this.txtReqPressFlow3 = new System.Windows.Forms.TextBox();
            this.txtReqPressFlow2 = new System.Windows.Forms.TextBox();
            this.txtPreliminaryFlow = new System.Windows.Forms.TextBox();
            this.rbOverPress = new System.Windows.Forms.Label();
            this.rbOverPressPer = new System.Windows.Forms.Label();
            this.labelOrderCode = new System.Windows.Forms.Label();
            this.rdoMultivalve16 = new System.Windows.Forms.RadioButton();
            this.rdo10 = new System.Windows.Forms.RadioButton();
            this.rdoFireCase21 = new System.Windows.Forms.RadioButton();
            this.cboSizeBasis = new C1.Win.C1List.C1Combo();
            this.txtOverPressPer = new System.Windows.Forms.TextBox();
            this.btnFireSizing = new C1.Win.C1Input.C1Button();
            this.txtFluidNameOther = new System.Windows.Forms.TextBox();
            this.txtApplicationOtherName = new System.Windows.Forms.TextBox();
            this.lblInletLoss = new System.Windows.Forms.Label();
            this.lblInletLossPer = new System.Windows.Forms.Label();
            this.chkNoServiceConditions = new System.Windows.Forms.CheckBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.chkCodeCase2203 = new System.Windows.Forms.CheckBox();
            this.txtOrderCodeDisplay = new System.Windows.Forms.TextBox();
            this.grpBoxAccessories = new System.Windows.Forms.GroupBox();
            this.grpCalculatedParams = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblReactionForceUnit = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtReactionForce = new System.Windows.Forms.TextBox();
            this.lblReactionForce = new System.Windows.Forms.Label();
            this.txtNoise = new System.Windows.Forms.TextBox();
            this.lblNoiseDistance = new System.Windows.Forms.Label();
            this.txtNoise100 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtNoiseDistance = new System.Windows.Forms.TextBox();
            this.btnWarningDetails = new C1.Win.C1Input.C1Button();
            this.chkBackflowPreventer = new System.Windows.Forms.CheckBox();
            this.chkLiftLever = new System.Windows.Forms.CheckBox();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.chkUnloader = new System.Windows.Forms.CheckBox();
            this.chkSnubber = new System.Windows.Forms.CheckBox();
            this.chkFieldTestConnection = new System.Windows.Forms.CheckBox();
            this.cboHasRuptureDisk = new C1.Win.C1List.C1Combo();
            this.docTabSizing.SuspendLayout();
            this.docTabPageSizing.SuspendLayout();
            this.pnlService.SuspendLayout();
            this.grpSize.SuspendLayout();
            this.grpPressureParams.SuspendLayout();
            this.grpCalculatedParams.SuspendLayout();
            this.grpFlowCapacity.SuspendLayout();
            this.grpBackPressure.SuspendLayout();
            this.grpChecks.SuspendLayout();
            this.gpboxRequiredOrificeArea.SuspendLayout();
            this.grpTempParams.SuspendLayout();
            this.grpFluidParams.SuspendLayout();
            this.grpTwoPhaseSubCooled.SuspendLayout();
            this.grpTwoPhaserdo.SuspendLayout();
            this.grpItemDesc.SuspendLayout();
            this.pnlOrificeImgBorder.SuspendLayout();
            this.docTabHSPRVSelection.SuspendLayout();
            this.docTabPageSelection.SuspendLayout();
            this.pnlSelectionHSRV.SuspendLayout();
            this.grpBoxAccessories.SuspendLayout();
            this.grpSelectedAreaCapacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabSizing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAtmPressUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOverPUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSysMAWPUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetPUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOpPressUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReqPFlowUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBuiltUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInletLossPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConstSuper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTotalBackP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVarSuper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHasRuptureDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRequiredArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSizeBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSatSteamUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperateUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaxDesUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMinDesUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRelievUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLiquidDensityAt90PerSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSoVolAt90PerSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVaporPressureTwoPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMassFlux)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCombinedSpVol90P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbocombinedspvolInlet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecificVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDensityUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoPhaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViscosity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFluidName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrifice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox23)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.docTabHSPRVSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValveTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoHSPRV)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        /// <summary>
        /// Lays out flow, back-pressure, rupture-disk and orifice-area controls; many start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizeSelectHSRV));
            //
            // label50
            //
            this.label50.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(73, 19);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(121, 13);
            this.label50.TabIndex = 91;
            this.label50.Text = "Noise level at 100 ft";
            //
            // txtNoiseDistance
            //
            this.txtNoiseDistance.BackColor = System.Drawing.Color.White;
            this.txtNoiseDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoiseDistance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoiseDistance.Location = new System.Drawing.Point(215, 62);
            this.txtNoiseDistance.Name = "txtNoiseDistance";
            this.txtNoiseDistance.ReadOnly = true;
            this.txtNoiseDistance.Size = new System.Drawing.Size(59, 21);
            this.txtNoiseDistance.TabIndex = 506;
            this.txtNoiseDistance.Text = "100";
            this.txtNoiseDistance.Visible = false;
            //
            // grpFlowCapacity
            //
            this.grpFlowCapacity.Controls.Add(this.btnFireSizing);
            this.grpFlowCapacity.Controls.Add(this.lblKd);
            this.grpFlowCapacity.Controls.Add(this.txtPreliminaryFlow);
            this.grpFlowCapacity.Controls.Add(this.chkPRVInstalled);
            this.grpFlowCapacity.Controls.Add(this.cboReqPFlowUOM3);
            this.grpFlowCapacity.Controls.Add(this.cboReqPFlowUOM2);
            this.grpFlowCapacity.Controls.Add(this.txtReqPressFlow3);
            this.grpFlowCapacity.Controls.Add(this.txtReqPressFlow2);
            this.grpFlowCapacity.Controls.Add(this.lblFlowCapacity3);
            this.grpFlowCapacity.Controls.Add(this.lblFlowCapacity2);
            this.grpFlowCapacity.Controls.Add(this.cboReqPFlowUOM);
            this.grpFlowCapacity.Controls.Add(this.lblFlowCapacity1);
            this.grpFlowCapacity.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFlowCapacity.Location = new System.Drawing.Point(3, 270);
            this.grpFlowCapacity.Name = "grpFlowCapacity";
            this.grpFlowCapacity.Size = new System.Drawing.Size(279, 88);
            this.grpFlowCapacity.TabIndex = 94;
            this.grpFlowCapacity.TabStop = false;
            this.grpFlowCapacity.Text = "Flow Capacity";
            //
            // btnFireSizing
            //
            this.btnFireSizing.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnFireSizing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFireSizing.Location = new System.Drawing.Point(3, 14);
            this.btnFireSizing.Name = "btnFireSizing";
            this.btnFireSizing.Size = new System.Drawing.Size(40, 26);
            this.btnFireSizing.TabIndex = 498;
            this.btnFireSizing.Text = "Tank Data";
            this.supValvetooltip.SetToolTip(this.btnFireSizing, "Click to fill Vessel Data");
            this.btnFireSizing.UseVisualStyleBackColor = true;
            this.btnFireSizing.Visible = false;
            this.btnFireSizing.Click += new System.EventHandler(this.btnFireSizing_Click);
            //
            // lblKd
            //
            this.lblKd.AutoSize = true;
            this.lblKd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKd.Location = new System.Drawing.Point(34, 72);
            this.lblKd.Name = "lblKd";
            this.lblKd.Size = new System.Drawing.Size(71, 13);
            this.lblKd.TabIndex = 77;
            this.lblKd.Text = "Kd = 0.878";
            this.lblKd.Visible = false;
            //
            // txtPreliminaryFlow
            //
            this.txtPreliminaryFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreliminaryFlow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreliminaryFlow.Location = new System.Drawing.Point(136, 14);
            this.txtPreliminaryFlow.Name = "txtPreliminaryFlow";
            this.txtPreliminaryFlow.Size = new System.Drawing.Size(71, 21);
            this.txtPreliminaryFlow.TabIndex = 497;
            this.txtPreliminaryFlow.TextChanged += new System.EventHandler(this.txtPreliminaryFlow_TextChanged);
            this.txtPreliminaryFlow.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtPreliminaryFlow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreliminaryFlow_KeyPress);
            this.txtPreliminaryFlow.Leave += new System.EventHandler(this.txtPreliminaryFlow_Leave);
            this.txtPreliminaryFlow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtPreliminaryFlow_MouseMove);
            //
            // chkPRVInstalled
            //
            this.chkPRVInstalled.AutoSize = true;
            this.chkPRVInstalled.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPRVInstalled.Checked = true;
            this.chkPRVInstalled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPRVInstalled.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPRVInstalled.Location = new System.Drawing.Point(10, 65);
            this.chkPRVInstalled.Name = "chkPRVInstalled";
            this.chkPRVInstalled.Size = new System.Drawing.Size(123, 17);
            this.chkPRVInstalled.TabIndex = 28;
            this.chkPRVInstalled.Text = "Is PRV Installed?";
            this.chkPRVInstalled.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkPRVInstalled.UseVisualStyleBackColor = true;
            this.chkPRVInstalled.Visible = false;
            this.chkPRVInstalled.Click += new System.EventHandler(this.chkPRVInstalled_Click);
            this.chkPRVInstalled.CheckedChanged += new System.EventHandler(this.chkPRVInstalled_Click);
            //
            // cboReqPFlowUOM3
            //
            this.cboReqPFlowUOM3.AddItemSeparator = ';';
            this.cboReqPFlowUOM3.Caption = "";
            this.cboReqPFlowUOM3.CaptionHeight = 17;
            this.cboReqPFlowUOM3.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboReqPFlowUOM3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReqPFlowUOM3.ColumnCaptionHeight = 17;
            this.cboReqPFlowUOM3.ColumnFooterHeight = 17;
            this.cboReqPFlowUOM3.ColumnHeaders = false;
            this.cboReqPFlowUOM3.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboReqPFlowUOM3.ContentHeight = 16;
            this.cboReqPFlowUOM3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReqPFlowUOM3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReqPFlowUOM3.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReqPFlowUOM3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReqPFlowUOM3.EditorHeight = 16;
            this.cboReqPFlowUOM3.ExtendRightColumn = true;
            this.cboReqPFlowUOM3.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboReqPFlowUOM3.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReqPFlowUOM3.Images"))));
            this.cboReqPFlowUOM3.ItemHeight = 15;
            this.cboReqPFlowUOM3.Location = new System.Drawing.Point(209, 61);
            this.cboReqPFlowUOM3.MatchEntryTimeout = ((long)(2000));
            this.cboReqPFlowUOM3.MaxDropDownItems = ((short)(5));
            this.cboReqPFlowUOM3.MaxLength = 32767;
            this.cboReqPFlowUOM3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReqPFlowUOM3.Name = "cboReqPFlowUOM3";
            this.cboReqPFlowUOM3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReqPFlowUOM3.Size = new System.Drawing.Size(66, 22);
            this.cboReqPFlowUOM3.TabIndex = 81;
            this.cboReqPFlowUOM3.Visible = false;
            this.cboReqPFlowUOM3.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboReqPFlowUOM3.TextChanged += new System.EventHandler(this.cboReqPFlowUOM3_TextChanged);
            this.cboReqPFlowUOM3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboReqPFlowUOM3_MouseMove);
            this.cboReqPFlowUOM3.PropBag = resources.GetString("cboReqPFlowUOM3.PropBag");
            //
            // cboReqPFlowUOM2
            //
            this.cboReqPFlowUOM2.AddItemSeparator = ';';
            this.cboReqPFlowUOM2.Caption = "";
            this.cboReqPFlowUOM2.CaptionHeight = 17;
            this.cboReqPFlowUOM2.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboReqPFlowUOM2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReqPFlowUOM2.ColumnCaptionHeight = 17;
            this.cboReqPFlowUOM2.ColumnFooterHeight = 17;
            this.cboReqPFlowUOM2.ColumnHeaders = false;
            this.cboReqPFlowUOM2.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboReqPFlowUOM2.ContentHeight = 16;
            this.cboReqPFlowUOM2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReqPFlowUOM2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReqPFlowUOM2.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReqPFlowUOM2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReqPFlowUOM2.EditorHeight = 16;
            this.cboReqPFlowUOM2.ExtendRightColumn = true;
            this.cboReqPFlowUOM2.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboReqPFlowUOM2.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReqPFlowUOM2.Images"))));
            this.cboReqPFlowUOM2.ItemHeight = 15;
            this.cboReqPFlowUOM2.Location = new System.Drawing.Point(209, 37);
            this.cboReqPFlowUOM2.MatchEntryTimeout = ((long)(2000));
            this.cboReqPFlowUOM2.MaxDropDownItems = ((short)(5));
            this.cboReqPFlowUOM2.MaxLength = 32767;
            this.cboReqPFlowUOM2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReqPFlowUOM2.Name = "cboReqPFlowUOM2";
            this.cboReqPFlowUOM2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReqPFlowUOM2.Size = new System.Drawing.Size(66, 22);
            this.cboReqPFlowUOM2.TabIndex = 79;
            this.cboReqPFlowUOM2.Visible = false;
            this.cboReqPFlowUOM2.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboReqPFlowUOM2.TextChanged += new System.EventHandler(this.cboReqPFlowUOM2_TextChanged);
            this.cboReqPFlowUOM2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboReqPFlowUOM2_MouseMove);
            this.cboReqPFlowUOM2.PropBag = resources.GetString("cboReqPFlowUOM2.PropBag");
            //
            // txtReqPressFlow3
            //
            this.txtReqPressFlow3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReqPressFlow3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReqPressFlow3.Location = new System.Drawing.Point(136, 61);
            this.txtReqPressFlow3.Name = "txtReqPressFlow3";
            this.txtReqPressFlow3.Size = new System.Drawing.Size(71, 21);
            this.txtReqPressFlow3.TabIndex = 80;
            this.txtReqPressFlow3.Visible = false;
            this.txtReqPressFlow3.TextChanged += new System.EventHandler(this.txtReqPressFlow3_TextChanged);
            this.txtReqPressFlow3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtReqPressFlow3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReqPressFlow3_KeyPress);
            this.txtReqPressFlow3.Leave += new System.EventHandler(this.txtReqPressFlow3_Leave);
            //
            // txtReqPressFlow2
            //
            this.txtReqPressFlow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReqPressFlow2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReqPressFlow2.Location = new System.Drawing.Point(136, 37);
            this.txtReqPressFlow2.Name = "txtReqPressFlow2";
            this.txtReqPressFlow2.Size = new System.Drawing.Size(71, 21);
            this.txtReqPressFlow2.TabIndex = 78;
            this.txtReqPressFlow2.Visible = false;
            this.txtReqPressFlow2.TextChanged += new System.EventHandler(this.txtReqPressFlow2_TextChanged);
            this.txtReqPressFlow2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtReqPressFlow2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReqPressFlow2_KeyPress);
            this.txtReqPressFlow2.Leave += new System.EventHandler(this.txtReqPressFlow2_Leave);
            //
            // lblFlowCapacity3
            //
            this.lblFlowCapacity3.AutoSize = true;
            this.lblFlowCapacity3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowCapacity3.ForeColor = System.Drawing.Color.Red;
            this.lblFlowCapacity3.Location = new System.Drawing.Point(2, 65);
            this.lblFlowCapacity3.Name = "lblFlowCapacity3";
            this.lblFlowCapacity3.Size = new System.Drawing.Size(134, 13);
            this.lblFlowCapacity3.TabIndex = 77;
            this.lblFlowCapacity3.Text = "* Liquid Flow Capacity";
            this.lblFlowCapacity3.Visible = false;
            //
            // lblFlowCapacity2
            //
            this.lblFlowCapacity2.AutoSize = true;
            this.lblFlowCapacity2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowCapacity2.ForeColor = System.Drawing.Color.Red;
            this.lblFlowCapacity2.Location = new System.Drawing.Point(2, 42);
            this.lblFlowCapacity2.Name = "lblFlowCapacity2";
            this.lblFlowCapacity2.Size = new System.Drawing.Size(135, 13);
            this.lblFlowCapacity2.TabIndex = 76;
            this.lblFlowCapacity2.Text = "* Vapor Flow Capacity";
            this.lblFlowCapacity2.Visible = false;
            //
            // cboReqPFlowUOM
            //
            this.cboReqPFlowUOM.AddItemSeparator = ';';
            this.cboReqPFlowUOM.Caption = "";
            this.cboReqPFlowUOM.CaptionHeight = 17;
            this.cboReqPFlowUOM.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboReqPFlowUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReqPFlowUOM.ColumnCaptionHeight = 17;
            this.cboReqPFlowUOM.ColumnFooterHeight = 17;
            this.cboReqPFlowUOM.ColumnHeaders = false;
            this.cboReqPFlowUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboReqPFlowUOM.ContentHeight = 16;
            this.cboReqPFlowUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReqPFlowUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReqPFlowUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReqPFlowUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReqPFlowUOM.EditorHeight = 16;
            this.cboReqPFlowUOM.ExtendRightColumn = true;
            this.cboReqPFlowUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboReqPFlowUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReqPFlowUOM.Images"))));
            this.cboReqPFlowUOM.ItemHeight = 15;
            this.cboReqPFlowUOM.Location = new System.Drawing.Point(209, 13);
            this.cboReqPFlowUOM.MatchEntryTimeout = ((long)(2000));
            this.cboReqPFlowUOM.MaxDropDownItems = ((short)(5));
            this.cboReqPFlowUOM.MaxLength = 32767;
            this.cboReqPFlowUOM.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReqPFlowUOM.Name = "cboReqPFlowUOM";
            this.cboReqPFlowUOM.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReqPFlowUOM.Size = new System.Drawing.Size(66, 22);
            this.cboReqPFlowUOM.TabIndex = 26;
            this.cboReqPFlowUOM.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboReqPFlowUOM.TextChanged += new System.EventHandler(this.cboReqPFlowUOM_TextChanged);
            this.cboReqPFlowUOM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboReqPFlowUOM_MouseMove);
            this.cboReqPFlowUOM.PropBag = resources.GetString("cboReqPFlowUOM.PropBag");
            //
            // lblFlowCapacity1
            //
            this.lblFlowCapacity1.AutoSize = true;
            this.lblFlowCapacity1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowCapacity1.ForeColor = System.Drawing.Color.Red;
            this.lblFlowCapacity1.Location = new System.Drawing.Point(39, 19);
            this.lblFlowCapacity1.Name = "lblFlowCapacity1";
            this.lblFlowCapacity1.Size = new System.Drawing.Size(98, 13);
            this.lblFlowCapacity1.TabIndex = 75;
            this.lblFlowCapacity1.Text = "* Req. Capacity";
            //
            // grpBackPressure
            //
            this.grpBackPressure.Controls.Add(this.lblInletLoss);
            this.grpBackPressure.Controls.Add(this.lblInletLossPer);
            this.grpBackPressure.Controls.Add(this.cboBuiltUp);
            this.grpBackPressure.Controls.Add(this.txtInletLoss);
            this.grpBackPressure.Controls.Add(this.cboInletLossPer);
            this.grpBackPressure.Controls.Add(this.txtInletLossPer);
            this.grpBackPressure.Controls.Add(this.cboConstSuper);
            this.grpBackPressure.Controls.Add(this.cboTotalBackP);
            this.grpBackPressure.Controls.Add(this.cboVarSuper);
            this.grpBackPressure.Controls.Add(this.txtBuildup);
            this.grpBackPressure.Controls.Add(this.txtTotalBackPress);
            this.grpBackPressure.Controls.Add(this.txtVarSuper);
            this.grpBackPressure.Controls.Add(this.txtConstSuper);
            this.grpBackPressure.Controls.Add(this.rdoInletLoss);
            this.grpBackPressure.Controls.Add(this.rdoInletLossPer);
            this.grpBackPressure.Controls.Add(this.label26);
            this.grpBackPressure.Controls.Add(this.label39);
            this.grpBackPressure.Controls.Add(this.label40);
            this.grpBackPressure.Controls.Add(this.label41);
            this.grpBackPressure.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBackPressure.Location = new System.Drawing.Point(285, 273);
            this.grpBackPressure.Name = "grpBackPressure";
            this.grpBackPressure.Size = new System.Drawing.Size(271, 164);
            this.grpBackPressure.TabIndex = 97;
            this.grpBackPressure.TabStop = false;
            this.grpBackPressure.Text = "Back Pressure";
            //
            // lblInletLoss
            //
            this.lblInletLoss.AutoSize = true;
            this.lblInletLoss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletLoss.Location = new System.Drawing.Point(54, 139);
            this.lblInletLoss.Name = "lblInletLoss";
            this.lblInletLoss.Size = new System.Drawing.Size(62, 13);
            this.lblInletLoss.TabIndex = 91;
            this.lblInletLoss.Text = "Inlet Loss";
            //
            // lblInletLossPer
            //
            this.lblInletLossPer.AutoSize = true;
            this.lblInletLossPer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInletLossPer.Location = new System.Drawing.Point(38, 115);
            this.lblInletLossPer.Name = "lblInletLossPer";
            this.lblInletLossPer.Size = new System.Drawing.Size(78, 13);
            this.lblInletLossPer.TabIndex = 90;
            this.lblInletLossPer.Text = "Inlet Loss %";
            //
            // cboBuiltUp
            //
            this.cboBuiltUp.AddItemSeparator = ';';
            this.cboBuiltUp.Caption = "";
            this.cboBuiltUp.CaptionHeight = 17;
            this.cboBuiltUp.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboBuiltUp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBuiltUp.ColumnCaptionHeight = 17;
            this.cboBuiltUp.ColumnFooterHeight = 17;
            this.cboBuiltUp.ColumnHeaders = false;
            this.cboBuiltUp.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboBuiltUp.ContentHeight = 16;
            this.cboBuiltUp.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBuiltUp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBuiltUp.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuiltUp.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBuiltUp.EditorHeight = 16;
            this.cboBuiltUp.ExtendRightColumn = true;
            this.cboBuiltUp.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboBuiltUp.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBuiltUp.Images"))));
            this.cboBuiltUp.ItemHeight = 15;
            this.cboBuiltUp.Location = new System.Drawing.Point(199, 14);
            this.cboBuiltUp.MatchEntryTimeout = ((long)(2000));
            this.cboBuiltUp.MaxDropDownItems = ((short)(5));
            this.cboBuiltUp.MaxLength = 32767;
            this.cboBuiltUp.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBuiltUp.Name = "cboBuiltUp";
            this.cboBuiltUp.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBuiltUp.Size = new System.Drawing.Size(68, 22);
            this.cboBuiltUp.TabIndex = 42;
            this.cboBuiltUp.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboBuiltUp.TextChanged += new System.EventHandler(this.cboBuiltUp_TextChanged);
            this.cboBuiltUp.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboBuiltUp_MouseMove);
            this.cboBuiltUp.PropBag = resources.GetString("cboBuiltUp.PropBag");
            //
            // txtInletLoss
            //
            this.txtInletLoss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletLoss.Enabled = false;
            this.txtInletLoss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletLoss.Location = new System.Drawing.Point(119, 135);
            this.txtInletLoss.Name = "txtInletLoss";
            this.txtInletLoss.Size = new System.Drawing.Size(78, 21);
            this.txtInletLoss.TabIndex = 50;
            this.txtInletLoss.TextChanged += new System.EventHandler(this.txtInletLoss_TextChanged);
            this.txtInletLoss.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletLoss.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletLoss_KeyPress);
            this.txtInletLoss.Leave += new System.EventHandler(this.txtInletLoss_Leave);
            //
            // cboInletLossPer
            //
            this.cboInletLossPer.AddItemSeparator = ';';
            this.cboInletLossPer.Caption = "";
            this.cboInletLossPer.CaptionHeight = 17;
            this.cboInletLossPer.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboInletLossPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInletLossPer.ColumnCaptionHeight = 17;
            this.cboInletLossPer.ColumnFooterHeight = 17;
            this.cboInletLossPer.ColumnHeaders = false;
            this.cboInletLossPer.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboInletLossPer.ContentHeight = 16;
            this.cboInletLossPer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInletLossPer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInletLossPer.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInletLossPer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInletLossPer.EditorHeight = 16;
            this.cboInletLossPer.ExtendRightColumn = true;
            this.cboInletLossPer.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboInletLossPer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInletLossPer.Images"))));
            this.cboInletLossPer.ItemHeight = 15;
            this.cboInletLossPer.Location = new System.Drawing.Point(199, 134);
            this.cboInletLossPer.MatchEntryTimeout = ((long)(2000));
            this.cboInletLossPer.MaxDropDownItems = ((short)(5));
            this.cboInletLossPer.MaxLength = 32767;
            this.cboInletLossPer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInletLossPer.Name = "cboInletLossPer";
            this.cboInletLossPer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInletLossPer.Size = new System.Drawing.Size(68, 22);
            this.cboInletLossPer.TabIndex = 51;
            this.cboInletLossPer.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboInletLossPer.TextChanged += new System.EventHandler(this.cboInletLossPer_TextChanged);
            this.cboInletLossPer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboInletLossPer_MouseMove);
            this.cboInletLossPer.PropBag = resources.GetString("cboInletLossPer.PropBag");
            //
            // txtInletLossPer
            //
            this.txtInletLossPer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInletLossPer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInletLossPer.Location = new System.Drawing.Point(119, 111);
            this.txtInletLossPer.Name = "txtInletLossPer";
            this.txtInletLossPer.Size = new System.Drawing.Size(78, 21);
            this.txtInletLossPer.TabIndex = 49;
            this.txtInletLossPer.TextChanged += new System.EventHandler(this.txtInletLossPer_TextChanged);
            this.txtInletLossPer.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtInletLossPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInletLossPer_KeyPress);
            this.txtInletLossPer.Leave += new System.EventHandler(this.txtInletLossPer_Leave);
            //
            // cboConstSuper
            //
            this.cboConstSuper.AddItemSeparator = ';';
            this.cboConstSuper.Caption = "";
            this.cboConstSuper.CaptionHeight = 17;
            this.cboConstSuper.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboConstSuper.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboConstSuper.ColumnCaptionHeight = 17;
            this.cboConstSuper.ColumnFooterHeight = 17;
            this.cboConstSuper.ColumnHeaders = false;
            this.cboConstSuper.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboConstSuper.ContentHeight = 16;
            this.cboConstSuper.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboConstSuper.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboConstSuper.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConstSuper.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboConstSuper.EditorHeight = 16;
            this.cboConstSuper.ExtendRightColumn = true;
            this.cboConstSuper.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboConstSuper.Images.Add(((System.Drawing.Image)(resources.GetObject("cboConstSuper.Images"))));
            this.cboConstSuper.ItemHeight = 15;
            this.cboConstSuper.Location = new System.Drawing.Point(199, 38);
            this.cboConstSuper.MatchEntryTimeout = ((long)(2000));
            this.cboConstSuper.MaxDropDownItems = ((short)(5));
            this.cboConstSuper.MaxLength = 32767;
            this.cboConstSuper.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboConstSuper.Name = "cboConstSuper";
            this.cboConstSuper.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboConstSuper.Size = new System.Drawing.Size(68, 22);
            this.cboConstSuper.TabIndex = 44;
            this.cboConstSuper.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboConstSuper.TextChanged += new System.EventHandler(this.cboConstSuper_TextChanged);
            this.cboConstSuper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboConstSuper_MouseMove);
            this.cboConstSuper.PropBag = resources.GetString("cboConstSuper.PropBag");
            //
            // cboTotalBackP
            //
            this.cboTotalBackP.AddItemSeparator = ';';
            this.cboTotalBackP.Caption = "";
            this.cboTotalBackP.CaptionHeight = 17;
            this.cboTotalBackP.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboTotalBackP.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTotalBackP.ColumnCaptionHeight = 17;
            this.cboTotalBackP.ColumnFooterHeight = 17;
            this.cboTotalBackP.ColumnHeaders = false;
            this.cboTotalBackP.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboTotalBackP.ContentHeight = 16;
            this.cboTotalBackP.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTotalBackP.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTotalBackP.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTotalBackP.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTotalBackP.EditorHeight = 16;
            this.cboTotalBackP.ExtendRightColumn = true;
            this.cboTotalBackP.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboTotalBackP.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTotalBackP.Images"))));
            this.cboTotalBackP.ItemHeight = 15;
            this.cboTotalBackP.Location = new System.Drawing.Point(199, 86);
            this.cboTotalBackP.MatchEntryTimeout = ((long)(2000));
            this.cboTotalBackP.MaxDropDownItems = ((short)(5));
            this.cboTotalBackP.MaxLength = 32767;
            this.cboTotalBackP.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTotalBackP.Name = "cboTotalBackP";
            this.cboTotalBackP.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTotalBackP.Size = new System.Drawing.Size(68, 22);
            this.cboTotalBackP.TabIndex = 48;
            this.cboTotalBackP.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboTotalBackP.TextChanged += new System.EventHandler(this.cboTotalBackP_TextChanged);
            this.cboTotalBackP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboTotalBackP_MouseMove);
            this.cboTotalBackP.PropBag = resources.GetString("cboTotalBackP.PropBag");
            //
            // cboVarSuper
            //
            this.cboVarSuper.AddItemSeparator = ';';
            this.cboVarSuper.Caption = "";
            this.cboVarSuper.CaptionHeight = 17;
            this.cboVarSuper.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboVarSuper.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVarSuper.ColumnCaptionHeight = 17;
            this.cboVarSuper.ColumnFooterHeight = 17;
            this.cboVarSuper.ColumnHeaders = false;
            this.cboVarSuper.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboVarSuper.ContentHeight = 16;
            this.cboVarSuper.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVarSuper.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVarSuper.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVarSuper.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVarSuper.EditorHeight = 16;
            this.cboVarSuper.ExtendRightColumn = true;
            this.cboVarSuper.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboVarSuper.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVarSuper.Images"))));
            this.cboVarSuper.ItemHeight = 15;
            this.cboVarSuper.Location = new System.Drawing.Point(199, 62);
            this.cboVarSuper.MatchEntryTimeout = ((long)(2000));
            this.cboVarSuper.MaxDropDownItems = ((short)(5));
            this.cboVarSuper.MaxLength = 32767;
            this.cboVarSuper.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVarSuper.Name = "cboVarSuper";
            this.cboVarSuper.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVarSuper.Size = new System.Drawing.Size(68, 22);
            this.cboVarSuper.TabIndex = 46;
            this.cboVarSuper.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboVarSuper.TextChanged += new System.EventHandler(this.cboVarSuper_TextChanged);
            this.cboVarSuper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cboVarSuper_MouseMove);
            this.cboVarSuper.PropBag = resources.GetString("cboVarSuper.PropBag");
            //
            // txtBuildup
            //
            this.txtBuildup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuildup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuildup.Location = new System.Drawing.Point(119, 15);
            this.txtBuildup.Name = "txtBuildup";
            this.txtBuildup.Size = new System.Drawing.Size(78, 21);
            this.txtBuildup.TabIndex = 41;
            this.txtBuildup.TextChanged += new System.EventHandler(this.txtBuildup_TextChanged);
            this.txtBuildup.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtBuildup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuildup_KeyPress);
            this.txtBuildup.Leave += new System.EventHandler(this.txtBuildup_Leave);
            //
            // txtTotalBackPress
            //
            this.txtTotalBackPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalBackPress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBackPress.Location = new System.Drawing.Point(119, 87);
            this.txtTotalBackPress.Name = "txtTotalBackPress";
            this.txtTotalBackPress.Size = new System.Drawing.Size(78, 21);
            this.txtTotalBackPress.TabIndex = 47;
            this.txtTotalBackPress.TextChanged += new System.EventHandler(this.txtTotalBackPress_TextChanged);
            this.txtTotalBackPress.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtTotalBackPress.Leave += new System.EventHandler(this.txtTotalBackPress_Leave);
            //
            // txtVarSuper
            //
            this.txtVarSuper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVarSuper.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVarSuper.Location = new System.Drawing.Point(119, 63);
            this.txtVarSuper.Name = "txtVarSuper";
            this.txtVarSuper.Size = new System.Drawing.Size(78, 21);
            this.txtVarSuper.TabIndex = 45;
            this.txtVarSuper.TextChanged += new System.EventHandler(this.txtVarSuper_TextChanged);
            this.txtVarSuper.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtVarSuper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVarSuper_KeyPress);
            this.txtVarSuper.Leave += new System.EventHandler(this.txtVarSuper_Leave);
            //
            // txtConstSuper
            //
            this.txtConstSuper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConstSuper.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConstSuper.Location = new System.Drawing.Point(119, 39);
            this.txtConstSuper.Name = "txtConstSuper";
            this.txtConstSuper.Size = new System.Drawing.Size(78, 21);
            this.txtConstSuper.TabIndex = 43;
            this.txtConstSuper.TextChanged += new System.EventHandler(this.txtConstSuper_TextChanged);
            this.txtConstSuper.Enter += new System.EventHandler(this.txtBox_Enter);
            this.txtConstSuper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConstSuper_KeyPress);
            this.txtConstSuper.Leave += new System.EventHandler(this.txtConstSuper_Leave);
            //
            // rdoInletLoss
            //
            this.rdoInletLoss.AutoSize = true;
            this.rdoInletLoss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoInletLoss.Location = new System.Drawing.Point(39, 137);
            this.rdoInletLoss.Name = "rdoInletLoss";
            this.rdoInletLoss.Size = new System.Drawing.Size(80, 17);
            this.rdoInletLoss.TabIndex = 89;
            this.rdoInletLoss.Text = "Inlet Loss";
            this.rdoInletLoss.UseVisualStyleBackColor = true;
            this.rdoInletLoss.Visible = false;
            this.rdoInletLoss.CheckedChanged += new System.EventHandler(this.rdoInletLoss_CheckedChanged);
            //
            // rdoInletLossPer
            //
            this.rdoInletLossPer.AutoSize = true;
            this.rdoInletLossPer.Checked = true;
            this.rdoInletLossPer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoInletLossPer.Location = new System.Drawing.Point(31, 114);
            this.rdoInletLossPer.Name = "rdoInletLossPer";
            this.rdoInletLossPer.Size = new System.Drawing.Size(92, 17);
            this.rdoInletLossPer.TabIndex = 88;
            this.rdoInletLossPer.TabStop = true;
            this.rdoInletLossPer.Text = "Inlet Loss%";
            this.rdoInletLossPer.UseVisualStyleBackColor = true;
            this.rdoInletLossPer.Visible = false;
            this.rdoInletLossPer.CheckedChanged += new System.EventHandler(this.rdoInletLossPer_CheckedChanged);
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(20, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(98, 13);
            this.label26.TabIndex = 87;
            this.label26.Text = "Total BackPress";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(5, 67);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(115, 13);
            this.label39.TabIndex = 86;
            this.label39.Text = "Variable SuperImp";
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(19, 43);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 13);
            this.label40.TabIndex = 85;
            this.label40.Text = "Const SuperImp";
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(67, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 13);
            this.label41.TabIndex = 84;
            this.label41.Text = "Built Up";
            //
            // grpChecks
            //
            this.grpChecks.Controls.Add(this.cboHasRuptureDisk);
            this.grpChecks.Controls.Add(this.txtViscosityCorrectionFactorKv);
            this.grpChecks.Controls.Add(this.lblHasRuptureDisk);
            this.grpChecks.Controls.Add(this.lblViscosityCorrectionFactorKv);
            this.grpChecks.Controls.Add(this.chkHasRuptureDisk);
            this.grpChecks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpChecks.Location = new System.Drawing.Point(286, 200);
            this.grpChecks.Name = "grpChecks";
            this.grpChecks.Size = new System.Drawing.Size(270, 72);
            this.grpChecks.TabIndex = 95;
            this.grpChecks.TabStop = false;
            //
            // cboHasRuptureDisk
            //
            this.cboHasRuptureDisk.AddItemSeparator = ';';
            this.cboHasRuptureDisk.Caption = "";
            this.cboHasRuptureDisk.CaptionHeight = 17;
            this.cboHasRuptureDisk.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboHasRuptureDisk.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboHasRuptureDisk.ColumnCaptionHeight = 17;
            this.cboHasRuptureDisk.ColumnFooterHeight = 17;
            this.cboHasRuptureDisk.ColumnHeaders = false;
            this.cboHasRuptureDisk.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboHasRuptureDisk.ContentHeight = 16;
            this.cboHasRuptureDisk.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboHasRuptureDisk.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboHasRuptureDisk.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHasRuptureDisk.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboHasRuptureDisk.EditorHeight = 16;
            this.cboHasRuptureDisk.ExtendRightColumn = true;
            this.cboHasRuptureDisk.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboHasRuptureDisk.Images.Add(((System.Drawing.Image)(resources.GetObject("cboHasRuptureDisk.Images"))));
            this.cboHasRuptureDisk.ItemHeight = 15;
            this.cboHasRuptureDisk.Location = new System.Drawing.Point(163, 18);
            this.cboHasRuptureDisk.MatchEntryTimeout = ((long)(2000));
            this.cboHasRuptureDisk.MaxDropDownItems = ((short)(5));
            this.cboHasRuptureDisk.MaxLength = 32767;
            this.cboHasRuptureDisk.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboHasRuptureDisk.Name = "cboHasRuptureDisk";
            this.cboHasRuptureDisk.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboHasRuptureDisk.Size = new System.Drawing.Size(44, 22);
            this.cboHasRuptureDisk.TabIndex = 120;
            this.cboHasRuptureDisk.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboHasRuptureDisk.TextChanged += new System.EventHandler(this.cboHasRuptureDisk_TextChanged);
            this.cboHasRuptureDisk.PropBag = resources.GetString("cboHasRuptureDisk.PropBag");
            //
            // txtViscosityCorrectionFactorKv
            //
            this.txtViscosityCorrectionFactorKv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtViscosityCorrectionFactorKv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViscosityCorrectionFactorKv.Location = new System.Drawing.Point(163, 47);
            this.txtViscosityCorrectionFactorKv.Name = "txtViscosityCorrectionFactorKv";
            this.txtViscosityCorrectionFactorKv.Size = new System.Drawing.Size(71, 21);
            this.txtViscosityCorrectionFactorKv.TabIndex = 119;
            this.txtViscosityCorrectionFactorKv.Visible = false;
            this.txtViscosityCorrectionFactorKv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtViscosityCorrectionFactorKv_KeyPress);
            this.txtViscosityCorrectionFactorKv.Leave += new System.EventHandler(this.txtViscosityCorrectionFactorKv_Leave);
            //
            // lblHasRuptureDisk
            //
            this.lblHasRuptureDisk.AutoSize = true;
            this.lblHasRuptureDisk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHasRuptureDisk.Location = new System.Drawing.Point(214, 23);
            this.lblHasRuptureDisk.Name = "lblHasRuptureDisk";
            this.lblHasRuptureDisk.Size = new System.Drawing.Size(56, 13);
            this.lblHasRuptureDisk.TabIndex = 76;
            this.lblHasRuptureDisk.Text = "Kc = 1.0";
            //
            // lblViscosityCorrectionFactorKv
            //
            this.lblViscosityCorrectionFactorKv.AutoSize = true;
            this.lblViscosityCorrectionFactorKv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViscosityCorrectionFactorKv.Location = new System.Drawing.Point(7, 54);
            this.lblViscosityCorrectionFactorKv.Name = "lblViscosityCorrectionFactorKv";
            this.lblViscosityCorrectionFactorKv.Size = new System.Drawing.Size(151, 13);
            this.lblViscosityCorrectionFactorKv.TabIndex = 75;
            this.lblViscosityCorrectionFactorKv.Text = "Viscosity Corr Factor(Kv)";
            this.lblViscosityCorrectionFactorKv.Visible = false;
            //
            // chkHasRuptureDisk
            //
            this.chkHasRuptureDisk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHasRuptureDisk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHasRuptureDisk.Location = new System.Drawing.Point(4, 9);
            this.chkHasRuptureDisk.Name = "chkHasRuptureDisk";
            this.chkHasRuptureDisk.Size = new System.Drawing.Size(192, 43);
            this.chkHasRuptureDisk.TabIndex = 27;
            this.chkHasRuptureDisk.Text = "Will  a rupture disk be installed beneath this\r\nrelief valve?";
            this.chkHasRuptureDisk.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkHasRuptureDisk.UseVisualStyleBackColor = true;
            this.chkHasRuptureDisk.CheckedChanged += new System.EventHandler(this.chkHasRuptureDisk_CheckedChanged);
            this.chkHasRuptureDisk.Click += new System.EventHandler(this.chkHasRuptureDisk_Click);
            //
            // gpboxRequiredOrificeArea
            //
            this.gpboxRequiredOrificeArea.Controls.Add(this.btnWarningDetails);
            this.gpboxRequiredOrificeArea.Controls.Add(this.lblWarning);
            this.gpboxRequiredOrificeArea.Controls.Add(this.cmdClearServiceCond);
            this.gpboxRequiredOrificeArea.Controls.Add(this.txtPreliminaryArea);
            this.gpboxRequiredOrificeArea.Controls.Add(this.lblRequiredArea);
            this.gpboxRequiredOrificeArea.Controls.Add(this.btnCalculate);
            this.gpboxRequiredOrificeArea.Controls.Add(this.cboRequiredArea);
            this.gpboxRequiredOrificeArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxRequiredOrificeArea.Location = new System.Drawing.Point(286, 435);
            this.gpboxRequiredOrificeArea.Name = "gpboxRequiredOrificeArea";
            this.gpboxRequiredOrificeArea.Size = new System.Drawing.Size(270, 89);
            this.gpboxRequiredOrificeArea.TabIndex = 494;
            this.gpboxRequiredOrificeArea.TabStop = false;
            this.gpboxRequiredOrificeArea.Text = "Orifice Area";
            //
            // btnWarningDetails
            //
            this.btnWarningDetails.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWarningDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWarningDetails.Location = new System.Drawing.Point(198, 59);
            this.btnWarningDetails.Name = "btnWarningDetails";
            this.btnWarningDetails.Size = new System.Drawing.Size(67, 25);
            this.btnWarningDetails.TabIndex = 499;
            this.btnWarningDetails.Text = "Details";
            this.btnWarningDetails.UseVisualStyleBackColor = true;
            this.btnWarningDetails.Click += new System.EventHandler(this.btnWarningDetails_Click);
            //
            // lblWarning
            //
            this.lblWarning.AutoSize = true;
            this.lblWarning.BackColor = System.Drawing.Color.Yellow;
            this.lblWarning.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Location = new System.Drawing.Point(199, 46);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(65, 13);
            this.lblWarning.TabIndex = 498;
            this.lblWarning.Text = "1 Warning";
            this.lblWarning.Visible = false;
            this.lblWarning.MouseHover += new System.EventHandler(this.lblWarning_MouseHover);
            //
            // cmdClearServiceCond
            //
            this.cmdClearServiceCond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearServiceCond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClearServiceCond.Location = new System.Drawing.Point(106, 47);
            this.cmdClearServiceCond.Name = "cmdClearServiceCond";
            this.cmdClearServiceCond.Size = new System.Drawing.Size(87, 37);
            this.cmdClearServiceCond.TabIndex = 497;
            this.cmdClearServiceCond.Text = "Clear Service Conds.";
            this.cmdClearServiceCond.UseVisualStyleBackColor = true;
            this.cmdClearServiceCond.Click += new System.EventHandler(this.cmdClearServiceCond_Click);
            //
            // txtPreliminaryArea
            //
            this.txtPreliminaryArea.BackColor = System.Drawing.Color.White;
            this.txtPreliminaryArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPreliminaryArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreliminaryArea.Location = new System.Drawing.Point(100, 17);
            this.txtPreliminaryArea.Name = "txtPreliminaryArea";
            this.txtPreliminaryArea.ReadOnly = true;
            this.txtPreliminaryArea.Size = new System.Drawing.Size(71, 21);
            this.txtPreliminaryArea.TabIndex = 496;
            this.txtPreliminaryArea.TextChanged += new System.EventHandler(this.txtPreliminaryArea_TextChanged);
            this.txtPreliminaryArea.Leave += new System.EventHandler(this.txtPreliminaryArea_Leave);
            //
            // lblRequiredArea
            //
            this.lblRequiredArea.AutoSize = true;
            this.lblRequiredArea.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequiredArea.Location = new System.Drawing.Point(7, 20);
            this.lblRequiredArea.Name = "lblRequiredArea";
            this.lblRequiredArea.Size = new System.Drawing.Size(89, 13);
            this.lblRequiredArea.TabIndex = 91;
            this.lblRequiredArea.Text = "Required Area";
            //
            // btnCalculate
            //
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.Location = new System.Drawing.Point(11, 47);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(91, 37);
            this.btnCalculate.TabIndex = 54;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            //
            // cboRequiredArea
            //
            this.cboRequiredArea.AddItemSeparator = ';';
            this.cboRequiredArea.Caption = "";
            this.cboRequiredArea.CaptionHeight = 17;
            this.cboRequiredArea.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboRequiredArea.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboRequiredArea.ColumnCaptionHeight = 17;
            this.cboRequiredArea.ColumnFooterHeight = 17;
            this.cboRequiredArea.ColumnHeaders = false;
            this.cboRequiredArea.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboRequiredArea.ContentHeight = 16;
            this.cboRequiredArea.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboRequiredArea.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboRequiredArea.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRequiredArea.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboRequiredArea.EditorHeight = 16;
            this.cboRequiredArea.ExtendRightColumn = true;
            this.cboRequiredArea.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboRequiredArea.Images.Add(((System.Drawing.Image)(resources.GetObject("cboRequiredArea.Images"))));
            this.cboRequiredArea.ItemHeight = 15;
            this.cboRequiredArea.Location = new System.Drawing.Point(174, 16);
            this.cboRequiredArea.MatchEntryTimeout = ((long)(2000));
            this.cboRequiredArea.MaxDropDownItems = ((short)(5));
            this.cboRequiredArea.MaxLength = 32767;
            this.cboRequiredArea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboRequiredArea.Name = "cboRequiredArea";
            this.cboRequiredArea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboRequiredArea.Size = new System.Drawing.Size(58, 22);
            this.cboRequiredArea.TabIndex = 53;
            this.cboRequiredArea.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboRequiredArea.TextChanged += new System.EventHandler(this.cboRequiredArea_TextChanged);
            this.cboRequiredArea.PropBag = resources.GetString("cboRequiredArea.PropBag");
            //
            // cboModel
            //
            this.cboModel.AddItemSeparator = ';';
            this.cboModel.Caption = "";
            this.cboModel.CaptionHeight = 17;
            this.cboModel.CellTips = C1.Win.C1List.CellTipEnum.Anchored;
            this.cboModel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboModel.ColumnCaptionHeight = 17;
            this.cboModel.ColumnFooterHeight = 17;
            this.cboModel.ColumnHeaders = false;
            this.cboModel.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboModel.ContentHeight = 16;
            this.cboModel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboModel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboModel.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModel.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboModel.EditorHeight = 16;
            this.cboModel.ExtendRightColumn = true;
            this.cboModel.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboModel.Images.Add(((System.Drawing.Image)(resources.GetObject("cboModel.Images"))));
            this.cboModel.ItemHeight = 15;
            this.cboModel.Location = new System.Drawing.Point(805, 473);
            this.cboModel.MatchEntryTimeout = ((long)(2000));
            this.cboModel.MaxDropDownItems = ((short)(5));
            this.cboModel.MaxLength = 32767;
            this.cboModel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboModel.Name = "cboModel";
            this.cboModel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboModel.Size = new System.Drawing.Size(82, 22);
            this.cboModel.TabIndex = 55;
            this.cboModel.Visible = false;
            this.cboModel.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Black;
            this.cboModel.PropBag = resources.GetString("cboModel.PropBag");
            //
            // lblModelForConfiguration
            //
            this.lblModelForConfiguration.AutoSize = true;
            this.lblModelForConfiguration.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelForConfiguration.Location = new System.Drawing.Point(575, 477);
            this.lblModelForConfiguration.Name = "lblModelForConfiguration";
            this.lblModelForConfiguration.Size = new System.Drawing.Size(223, 13);
            this.lblModelForConfiguration.TabIndex = 91;
            this.lblModelForConfiguration.Text = "Please Select Model For Configuration";
            this.lblModelForConfiguration.Visible = false;
            //
            // cboSizeUOM
            //
            this.cboSizeUOM.AddItemSeparator = ';';
            this.cboSizeUOM.Caption = "";
            this.cboSizeUOM.CaptionHeight = 17;
            this.cboSizeUOM.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboSizeUOM.CellTipsDelay = 10;
            this.cboSizeUOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSizeUOM.ColumnCaptionHeight = 17;
            this.cboSizeUOM.ColumnFooterHeight = 17;
            this.cboSizeUOM.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboSizeUOM.ContentHeight = 16;
            this.cboSizeUOM.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSizeUOM.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSizeUOM.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSizeUOM.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSizeUOM.EditorHeight = 16;
            this.cboSizeUOM.ExtendRightColumn = true;
            this.cboSizeUOM.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboSizeUOM.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSizeUOM.Images"))));
            this.cboSizeUOM.ItemHeight = 15;
            this.cboSizeUOM.Location = new System.Drawing.Point(250, 14);
            this.cboSizeUOM.MatchEntryTimeout = ((long)(2000));
            this.cboSizeUOM.MaxDropDownItems = ((short)(5));
            this.cboSizeUOM.MaxLength = 32767;
        }
    }
}

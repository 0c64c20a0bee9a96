/*
 * Constructs the PRDS form: InitializeComponent creates every control, builds the tabs, service
 * panel and spray water group, then hands the remaining layout to InitializeComponentPart2 through
 * Part7. TRACE enables Trace calls in this file.
 */
#define TRACE

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1List;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using C1.Win.C1SuperTooltip;
namespace SmartSelect
{
    public partial class frmPRDS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor for frmPRDS
        /// </summary>
        public frmPRDS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tags "1" to "5" mark each field's service-case column; setup continues in
        /// InitializeComponentPart2 through Part7.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPRDS));
            this.docTabPRDQuaroDor = new C1.Win.C1Command.C1DockingTab();
            this.docTabPagePRDQuaroDor = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlPRDSService = new System.Windows.Forms.Panel();
            this.cboPRDSOutPressureUnit = new C1.Win.C1List.C1Combo();
            this.cmdCopyService4 = new C1.Win.C1Input.C1Button();
            this.cmdCopyService3 = new C1.Win.C1Input.C1Button();
            this.cmdCopyService2 = new C1.Win.C1Input.C1Button();
            this.cmdCopyService1 = new C1.Win.C1Input.C1Button();
            this.txtPRDSNormal = new System.Windows.Forms.TextBox();
            this.txtPRDSMin = new System.Windows.Forms.TextBox();
            this.txtPRDSOther = new System.Windows.Forms.TextBox();
            this.txtPRDSShutOff = new System.Windows.Forms.TextBox();
            this.txtPRDSMax = new System.Windows.Forms.TextBox();
            this.btnClearServCond = new C1.Win.C1Input.C1Button();
            this.lblPRDSSWPressUOM = new System.Windows.Forms.Label();
            this.lblSpGravityUom = new System.Windows.Forms.Label();
            this.lblPRDSSWTempUOM = new System.Windows.Forms.Label();
            this.grpSprayWaterCond = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPRDSSWTemperature1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWPressure2 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWTemperature2 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWPressure1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWPressure5 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWFlowrate5 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtPRDSSWSpGr5 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWTemperature5 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPRDSSWFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWPressure3 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWPressure4 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWTemperature3 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWTemperature4 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWSpGr1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWSpGr2 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWSpGr3 = new System.Windows.Forms.TextBox();
            this.txtPRDSSWSpGr4 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.lblPRDSOutTempUOM = new System.Windows.Forms.Label();
            this.grpSteamOutletCond = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPRDSOutTemperature2 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTemperature1 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTemperature5 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutFlowrate5 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPRDSOutTempDiff5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtPRDSOutFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTemperature3 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTemperature4 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTempDiff1 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTempDiff2 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTempDiff3 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutTempDiff4 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutSpVol5 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutSpVol2 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutSpVol3 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutSpVol4 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutSpVol1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblPRDSSWFRUOM = new System.Windows.Forms.Label();
            this.lblPRDSOutFRUOM = new System.Windows.Forms.Label();
            this.cboPRDSSpVolUnit = new C1.Win.C1List.C1Combo();
            this.lblPRDSOutTempDiffUOM = new System.Windows.Forms.Label();
            this.grpSteamInletCond = new System.Windows.Forms.GroupBox();
            this.txtPRDSOutPressure2 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutPressure1 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutPressure5 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPRDSOutPressure3 = new System.Windows.Forms.TextBox();
            this.txtPRDSOutPressure4 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtPRDSInSpVol5 = new System.Windows.Forms.TextBox();
            this.txtPRDSInSpVol2 = new System.Windows.Forms.TextBox();
            this.txtPRDSInSpVol3 = new System.Windows.Forms.TextBox();
            this.txtPRDSInSpVol4 = new System.Windows.Forms.TextBox();
            this.txtPRDSInSpVol1 = new System.Windows.Forms.TextBox();
            this.lblOutletPressSubscript = new System.Windows.Forms.Label();
            this.txtPRDSInTemperature1 = new System.Windows.Forms.TextBox();
            this.txtPRDSInPressure2 = new System.Windows.Forms.TextBox();
            this.txtPRDSInTemperature2 = new System.Windows.Forms.TextBox();
            this.txtPRDSInPressure1 = new System.Windows.Forms.TextBox();
            this.txtPRDSInFlowrate1 = new System.Windows.Forms.TextBox();
            this.txtPRDSInPressure5 = new System.Windows.Forms.TextBox();
            this.txtPRDSInFlowrate5 = new System.Windows.Forms.TextBox();
            this.lblFlowRate = new System.Windows.Forms.Label();
            this.lblInletPressure = new System.Windows.Forms.Label();
            this.txtPRDSInTemperature5 = new System.Windows.Forms.TextBox();
            this.lblTotalFlowRate = new System.Windows.Forms.Label();
            this.txtPRDSInFlowrate2 = new System.Windows.Forms.TextBox();
            this.txtPRDSInFlowrate3 = new System.Windows.Forms.TextBox();
            this.txtPRDSInFlowrate4 = new System.Windows.Forms.TextBox();
            this.txtPRDSInPressure3 = new System.Windows.Forms.TextBox();
            this.txtPRDSInPressure4 = new System.Windows.Forms.TextBox();
            this.txtPRDSInTemperature3 = new System.Windows.Forms.TextBox();
            this.txtPRDSInTemperature4 = new System.Windows.Forms.TextBox();
            this.lblInletPressSubscript = new System.Windows.Forms.Label();
            this.btnPRDSCalculate = new C1.Win.C1Input.C1Button();
            this.cboPRDSFlowRateUnit = new C1.Win.C1List.C1Combo();
            this.cboPRDSPressureUnit = new C1.Win.C1List.C1Combo();
            this.cboPRDSTempUnit = new C1.Win.C1List.C1Combo();
            this.lblDiffPressureUOM = new System.Windows.Forms.Label();
            this.grpCalculatedValues = new System.Windows.Forms.GroupBox();
            this.txtPRDSFlowCond5 = new System.Windows.Forms.TextBox();
            this.txtPRDSFlowCond4 = new System.Windows.Forms.TextBox();
            this.txtPRDSFlowCond3 = new System.Windows.Forms.TextBox();
            this.txtPRDSFlowCond2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtPRDSFlowCond1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSteamVelocity1 = new System.Windows.Forms.TextBox();
            this.txtPRDSSteamVelocity5 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtPRDSSteamVelocity2 = new System.Windows.Forms.TextBox();
            this.txtPRDSSteamVelocity3 = new System.Windows.Forms.TextBox();
            this.txtPRDSSteamVelocity4 = new System.Windows.Forms.TextBox();
            this.txtPRDSRatedCv2 = new System.Windows.Forms.TextBox();
            this.txtPRDSRatedCv1 = new System.Windows.Forms.TextBox();
            this.txtPRDSCalcCv1 = new System.Windows.Forms.TextBox();
            this.txtPRDSRatedCv5 = new System.Windows.Forms.TextBox();
            this.txtPRDSCalcCv5 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtPRDSCalcCv2 = new System.Windows.Forms.TextBox();
            this.txtPRDSCalcCv3 = new System.Windows.Forms.TextBox();
            this.txtPRDSCalcCv4 = new System.Windows.Forms.TextBox();
            this.txtPRDSRatedCv3 = new System.Windows.Forms.TextBox();
            this.txtPRDSRatedCv4 = new System.Windows.Forms.TextBox();
            this.cboPRDSService = new C1.Win.C1List.C1Combo();
            this.lblService = new System.Windows.Forms.Label();
            this.cboPRDSApplication = new C1.Win.C1List.C1Combo();
            this.lblApplication = new System.Windows.Forms.Label();
            this.txtMinCtrlCV = new System.Windows.Forms.TextBox();
            this.grpPipe = new System.Windows.Forms.GroupBox();
            this.txtOtherPipeOutSize = new System.Windows.Forms.TextBox();
            this.txtOtherPipeInSize = new System.Windows.Forms.TextBox();
            this.lblPipeUOM = new System.Windows.Forms.Label();
            this.txtPRDSPipeOutWall = new System.Windows.Forms.TextBox();
            this.lblPipeIn = new System.Windows.Forms.Label();
            this.txtPRDSPipeInWall = new System.Windows.Forms.TextBox();
            this.lblpipeOD = new System.Windows.Forms.Label();
            this.txtPRDSPipeOutOD = new System.Windows.Forms.TextBox();
            this.lblpipewallthickness = new System.Windows.Forms.Label();
            this.txtPRDSPipeInOD = new System.Windows.Forms.TextBox();
            this.lblpipesch = new System.Windows.Forms.Label();
            this.cboPRDSPipeOutSch = new C1.Win.C1List.C1Combo();
            this.cboPRDSPipeInSch = new C1.Win.C1List.C1Combo();
            this.lblsize = new System.Windows.Forms.Label();
            this.lblPipeOut = new System.Windows.Forms.Label();
            this.c1Combo6 = new C1.Win.C1List.C1Combo();
            this.c1Combo19 = new C1.Win.C1List.C1Combo();
            this.grpValve = new System.Windows.Forms.GroupBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.c1Combo56 = new C1.Win.C1List.C1Combo();
            this.label59 = new System.Windows.Forms.Label();
            this.c1Combo55 = new C1.Win.C1List.C1Combo();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtMaxTemperature = new System.Windows.Forms.TextBox();
            this.lblShutOff = new System.Windows.Forms.Label();
            this.lblDesign = new System.Windows.Forms.Label();
            this.txtShuttOffTemp = new System.Windows.Forms.TextBox();
            this.txtPRDSShuttOffPress = new System.Windows.Forms.TextBox();
            this.lblMinTempUOM = new System.Windows.Forms.Label();
            this.txtMaxDesignPressure = new System.Windows.Forms.TextBox();
            this.txtMinTemperature = new System.Windows.Forms.TextBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblMaxTemp = new System.Windows.Forms.Label();
            this.lblMaxTempUOM = new System.Windows.Forms.Label();
            this.lblPressureUOM = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.grpLine1 = new System.Windows.Forms.GroupBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.txtAppOther = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.docTabPageSWSizing = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlSWService = new System.Windows.Forms.Panel();
            this.docTabPRDSSelection = new C1.Win.C1Command.C1DockingTab();
            this.docTabPagePRDSSelection = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.c1Combo10 = new C1.Win.C1List.C1Combo();
            this.label27 = new System.Windows.Forms.Label();
            this.c1Combo11 = new C1.Win.C1List.C1Combo();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.c1Combo2 = new C1.Win.C1List.C1Combo();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.textBox79 = new System.Windows.Forms.TextBox();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.textBox84 = new System.Windows.Forms.TextBox();
            this.textBox85 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.c1Combo3 = new C1.Win.C1List.C1Combo();
            this.label51 = new System.Windows.Forms.Label();
            this.c1Combo4 = new C1.Win.C1List.C1Combo();
            this.label54 = new System.Windows.Forms.Label();
            this.c1Combo5 = new C1.Win.C1List.C1Combo();
            this.cboBodyType = new C1.Win.C1List.C1Combo();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.c1Combo7 = new C1.Win.C1List.C1Combo();
            this.label56 = new System.Windows.Forms.Label();
            this.c1Combo8 = new C1.Win.C1List.C1Combo();
            this.label57 = new System.Windows.Forms.Label();
            this.c1Combo9 = new C1.Win.C1List.C1Combo();
            this.label60 = new System.Windows.Forms.Label();
            this.c1Combo12 = new C1.Win.C1List.C1Combo();
            this.label61 = new System.Windows.Forms.Label();
            this.c1Combo13 = new C1.Win.C1List.C1Combo();
            this.label62 = new System.Windows.Forms.Label();
            this.c1Combo14 = new C1.Win.C1List.C1Combo();
            this.label63 = new System.Windows.Forms.Label();
            this.c1Combo15 = new C1.Win.C1List.C1Combo();
            this.label64 = new System.Windows.Forms.Label();
            this.c1Combo16 = new C1.Win.C1List.C1Combo();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.c1Combo17 = new C1.Win.C1List.C1Combo();
            this.label67 = new System.Windows.Forms.Label();
            this.c1Combo18 = new C1.Win.C1List.C1Combo();
            this.label68 = new System.Windows.Forms.Label();
            this.cboPRDSRatedCV = new C1.Win.C1List.C1Combo();
            this.label69 = new System.Windows.Forms.Label();
            this.cboPRDSTrimChar = new C1.Win.C1List.C1Combo();
            this.label70 = new System.Windows.Forms.Label();
            this.cboPRDSBodyMatl = new C1.Win.C1List.C1Combo();
            this.label71 = new System.Windows.Forms.Label();
            this.cboPRDSRatingClass = new C1.Win.C1List.C1Combo();
            this.label72 = new System.Windows.Forms.Label();
            this.cboPRDSRatingStd = new C1.Win.C1List.C1Combo();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.c1Combo24 = new C1.Win.C1List.C1Combo();
            this.txtLineid = new System.Windows.Forms.TextBox();
            this.pnlSelection = new System.Windows.Forms.Panel();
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
            this.cboPRDSFluidType = new C1.Win.C1List.C1Combo();
            this.lblFluidType = new System.Windows.Forms.Label();
            this.cboPRDSSizeUOM = new C1.Win.C1List.C1Combo();
            this.lblSizeUOM = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.docTabPRDQuaroDor)).BeginInit();
            this.docTabPRDQuaroDor.SuspendLayout();
            this.docTabPagePRDQuaroDor.SuspendLayout();
            this.pnlPRDSService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSOutPressureUnit)).BeginInit();
            this.grpSprayWaterCond.SuspendLayout();
            this.grpSteamOutletCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSSpVolUnit)).BeginInit();
            this.grpSteamInletCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSFlowRateUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSTempUnit)).BeginInit();
            this.grpCalculatedValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSApplication)).BeginInit();
            this.grpPipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSPipeOutSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSPipeInSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo19)).BeginInit();
            this.grpValve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo55)).BeginInit();
            this.docTabPageSWSizing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docTabPRDSSelection)).BeginInit();
            this.docTabPRDSSelection.SuspendLayout();
            this.docTabPagePRDSSelection.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSRatedCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSTrimChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSBodyMatl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSRatingClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSRatingStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Combo24)).BeginInit();
            this.pnlSelection.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSFluidType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPRDSSizeUOM)).BeginInit();
            this.SuspendLayout();
            // 
            // docTabPRDQuaroDor
            // 
            this.docTabPRDQuaroDor.Controls.Add(this.docTabPagePRDQuaroDor);
            this.docTabPRDQuaroDor.Controls.Add(this.docTabPageSWSizing);
            this.docTabPRDQuaroDor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docTabPRDQuaroDor.Location = new System.Drawing.Point(3, 2);
            this.docTabPRDQuaroDor.Name = "docTabPRDQuaroDor";
            this.docTabPRDQuaroDor.SelectedIndex = 1;
            this.docTabPRDQuaroDor.Size = new System.Drawing.Size(869, 616);
            this.docTabPRDQuaroDor.TabIndex = 122;
            this.docTabPRDQuaroDor.TabsSpacing = 5;
            this.docTabPRDQuaroDor.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.docTabPRDQuaroDor.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabPRDQuaroDor.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.docTabPRDQuaroDor.SelectedIndexChanged += new System.EventHandler(this.docTabPRDQuaroDor_SelectedIndexChanged);
            // 
            // docTabPagePRDQuaroDor
            // 
            this.docTabPagePRDQuaroDor.Controls.Add(this.pnlPRDSService);
            this.docTabPagePRDQuaroDor.Location = new System.Drawing.Point(1, 25);
            this.docTabPagePRDQuaroDor.MinimumSize = new System.Drawing.Size(800, 590);
            this.docTabPagePRDQuaroDor.Name = "docTabPagePRDQuaroDor";
            this.docTabPagePRDQuaroDor.Size = new System.Drawing.Size(867, 590);
            this.docTabPagePRDQuaroDor.TabIndex = 0;
            this.docTabPagePRDQuaroDor.Text = "PRDS Sizing";
            // 
            // pnlPRDSService
            // 
            this.pnlPRDSService.Controls.Add(this.cboPRDSSizeUOM);
            this.pnlPRDSService.Controls.Add(this.lblSizeUOM);
            this.pnlPRDSService.Controls.Add(this.cboPRDSFluidType);
            this.pnlPRDSService.Controls.Add(this.lblFluidType);
            this.pnlPRDSService.Controls.Add(this.cboPRDSOutPressureUnit);
            this.pnlPRDSService.Controls.Add(this.cmdCopyService4);
            this.pnlPRDSService.Controls.Add(this.cmdCopyService3);
            this.pnlPRDSService.Controls.Add(this.cmdCopyService2);
            this.pnlPRDSService.Controls.Add(this.cmdCopyService1);
            this.pnlPRDSService.Controls.Add(this.txtPRDSNormal);
            this.pnlPRDSService.Controls.Add(this.txtPRDSMin);
            this.pnlPRDSService.Controls.Add(this.txtPRDSOther);
            this.pnlPRDSService.Controls.Add(this.txtPRDSShutOff);
            this.pnlPRDSService.Controls.Add(this.txtPRDSMax);
            this.pnlPRDSService.Controls.Add(this.btnClearServCond);
            this.pnlPRDSService.Controls.Add(this.lblPRDSSWPressUOM);
            this.pnlPRDSService.Controls.Add(this.lblSpGravityUom);
            this.pnlPRDSService.Controls.Add(this.lblPRDSSWTempUOM);
            this.pnlPRDSService.Controls.Add(this.grpSprayWaterCond);
            this.pnlPRDSService.Controls.Add(this.lblPRDSOutTempUOM);
            this.pnlPRDSService.Controls.Add(this.grpSteamOutletCond);
            this.pnlPRDSService.Controls.Add(this.lblPRDSSWFRUOM);
            this.pnlPRDSService.Controls.Add(this.lblPRDSOutFRUOM);
            this.pnlPRDSService.Controls.Add(this.cboPRDSSpVolUnit);
            this.pnlPRDSService.Controls.Add(this.lblPRDSOutTempDiffUOM);
            this.pnlPRDSService.Controls.Add(this.grpSteamInletCond);
            this.pnlPRDSService.Controls.Add(this.btnPRDSCalculate);
            this.pnlPRDSService.Controls.Add(this.cboPRDSFlowRateUnit);
            this.pnlPRDSService.Controls.Add(this.cboPRDSPressureUnit);
            this.pnlPRDSService.Controls.Add(this.cboPRDSTempUnit);
            this.pnlPRDSService.Controls.Add(this.lblDiffPressureUOM);
            this.pnlPRDSService.Controls.Add(this.grpCalculatedValues);
            this.pnlPRDSService.Controls.Add(this.cboPRDSService);
            this.pnlPRDSService.Controls.Add(this.lblService);
            this.pnlPRDSService.Controls.Add(this.cboPRDSApplication);
            this.pnlPRDSService.Controls.Add(this.lblApplication);
            this.pnlPRDSService.Controls.Add(this.txtMinCtrlCV);
            this.pnlPRDSService.Controls.Add(this.grpPipe);
            this.pnlPRDSService.Controls.Add(this.grpValve);
            this.pnlPRDSService.Controls.Add(this.txtDescription);
            this.pnlPRDSService.Controls.Add(this.txtTag);
            this.pnlPRDSService.Controls.Add(this.grpLine1);
            this.pnlPRDSService.Controls.Add(this.lblTag);
            this.pnlPRDSService.Controls.Add(this.txtAppOther);
            this.pnlPRDSService.Controls.Add(this.lblDescription);
            this.pnlPRDSService.Location = new System.Drawing.Point(2, 6);
            this.pnlPRDSService.Name = "pnlPRDSService";
            this.pnlPRDSService.Size = new System.Drawing.Size(597, 578);
            this.pnlPRDSService.TabIndex = 121;
            // 
            // cboPRDSOutPressureUnit
            // 
            this.cboPRDSOutPressureUnit.AddItemSeparator = ';';
            this.cboPRDSOutPressureUnit.AutoSize = false;
            this.cboPRDSOutPressureUnit.Caption = SmartSelect.LanguageResources.Resource.resDiscountChanged;
            this.cboPRDSOutPressureUnit.CaptionHeight = 17;
            this.cboPRDSOutPressureUnit.CaptionVisible = false;
            this.cboPRDSOutPressureUnit.CellTips = C1.Win.C1List.CellTipEnum.Floating;
            this.cboPRDSOutPressureUnit.CellTipsDelay = 10;
            this.cboPRDSOutPressureUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPRDSOutPressureUnit.ColumnCaptionHeight = 17;
            this.cboPRDSOutPressureUnit.ColumnFooterHeight = 17;
            this.cboPRDSOutPressureUnit.ColumnHeaders = false;
            this.cboPRDSOutPressureUnit.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboPRDSOutPressureUnit.ContentHeight = 12;
            this.cboPRDSOutPressureUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPRDSOutPressureUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPRDSOutPressureUnit.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPRDSOutPressureUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPRDSOutPressureUnit.EditorHeight = 12;
            this.cboPRDSOutPressureUnit.ExtendRightColumn = true;
            this.cboPRDSOutPressureUnit.FlatStyle = C1.Win.C1List.FlatModeEnum.Flat;
            this.cboPRDSOutPressureUnit.Font = new System.Drawing.Font("Verdana", 7F);
            this.cboPRDSOutPressureUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPRDSOutPressureUnit.Images"))));
            this.cboPRDSOutPressureUnit.ItemHeight = 15;
            this.cboPRDSOutPressureUnit.Location = new System.Drawing.Point(486, 224);
            this.cboPRDSOutPressureUnit.MatchEntryTimeout = ((long)(2000));
            this.cboPRDSOutPressureUnit.MaxDropDownItems = ((short)(5));
            this.cboPRDSOutPressureUnit.MaxLength = 32767;
            this.cboPRDSOutPressureUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPRDSOutPressureUnit.Name = "cboPRDSOutPressureUnit";
            this.cboPRDSOutPressureUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPRDSOutPressureUnit.Size = new System.Drawing.Size(78, 18);
            this.cboPRDSOutPressureUnit.TabIndex = 543;
            this.cboPRDSOutPressureUnit.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cboPRDSOutPressureUnit.PropBag = resources.GetString("cboPRDSOutPressureUnit.PropBag");
            // 
            // cmdCopyService4
            // 
            this.cmdCopyService4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyService4.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyService4.Image")));
            this.cmdCopyService4.Location = new System.Drawing.Point(405, 157);
            this.cmdCopyService4.Name = "cmdCopyService4";
            this.cmdCopyService4.Size = new System.Drawing.Size(15, 19);
            this.cmdCopyService4.TabIndex = 541;
            this.cmdCopyService4.Tag = "4";
            this.cmdCopyService4.UseVisualStyleBackColor = true;
            // 
            // cmdCopyService3
            // 
            this.cmdCopyService3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyService3.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyService3.Image")));
            this.cmdCopyService3.Location = new System.Drawing.Point(337, 157);
            this.cmdCopyService3.Name = "cmdCopyService3";
            this.cmdCopyService3.Size = new System.Drawing.Size(15, 19);
            this.cmdCopyService3.TabIndex = 539;
            this.cmdCopyService3.Tag = "3";
            this.cmdCopyService3.UseVisualStyleBackColor = true;
            // 
            // cmdCopyService2
            // 
            this.cmdCopyService2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyService2.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyService2.Image")));
            this.cmdCopyService2.Location = new System.Drawing.Point(267, 157);
            this.cmdCopyService2.Name = "cmdCopyService2";
            this.cmdCopyService2.Size = new System.Drawing.Size(15, 19);
            this.cmdCopyService2.TabIndex = 537;
            this.cmdCopyService2.Tag = "2";
            this.cmdCopyService2.UseVisualStyleBackColor = true;
            // 
            // cmdCopyService1
            // 
            this.cmdCopyService1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyService1.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyService1.Image")));
            this.cmdCopyService1.Location = new System.Drawing.Point(198, 157);
            this.cmdCopyService1.Name = "cmdCopyService1";
            this.cmdCopyService1.Size = new System.Drawing.Size(15, 19);
            this.cmdCopyService1.TabIndex = 535;
            this.cmdCopyService1.Tag = "1";
            this.cmdCopyService1.UseVisualStyleBackColor = true;
            // 
            // txtPRDSNormal
            // 
            this.txtPRDSNormal.BackColor = System.Drawing.Color.White;
            this.txtPRDSNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSNormal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSNormal.Location = new System.Drawing.Point(206, 156);
            this.txtPRDSNormal.Name = "txtPRDSNormal";
            this.txtPRDSNormal.Size = new System.Drawing.Size(73, 21);
            this.txtPRDSNormal.TabIndex = 536;
            this.txtPRDSNormal.Tag = "2";
            this.txtPRDSNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPRDSMin
            // 
            this.txtPRDSMin.BackColor = System.Drawing.Color.White;
            this.txtPRDSMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSMin.Location = new System.Drawing.Point(278, 156);
            this.txtPRDSMin.Name = "txtPRDSMin";
            this.txtPRDSMin.Size = new System.Drawing.Size(73, 21);
            this.txtPRDSMin.TabIndex = 538;
            this.txtPRDSMin.Tag = "3";
            this.txtPRDSMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPRDSOther
            // 
            this.txtPRDSOther.BackColor = System.Drawing.Color.White;
            this.txtPRDSOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSOther.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSOther.Location = new System.Drawing.Point(344, 156);
            this.txtPRDSOther.Name = "txtPRDSOther";
            this.txtPRDSOther.Size = new System.Drawing.Size(73, 21);
            this.txtPRDSOther.TabIndex = 540;
            this.txtPRDSOther.Tag = "4";
            this.txtPRDSOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPRDSShutOff
            // 
            this.txtPRDSShutOff.BackColor = System.Drawing.Color.White;
            this.txtPRDSShutOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSShutOff.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSShutOff.Location = new System.Drawing.Point(413, 156);
            this.txtPRDSShutOff.Name = "txtPRDSShutOff";
            this.txtPRDSShutOff.Size = new System.Drawing.Size(68, 21);
            this.txtPRDSShutOff.TabIndex = 542;
            this.txtPRDSShutOff.Tag = "5";
            this.txtPRDSShutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPRDSMax
            // 
            this.txtPRDSMax.BackColor = System.Drawing.Color.White;
            this.txtPRDSMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSMax.Location = new System.Drawing.Point(140, 156);
            this.txtPRDSMax.Name = "txtPRDSMax";
            this.txtPRDSMax.Size = new System.Drawing.Size(73, 21);
            this.txtPRDSMax.TabIndex = 534;
            this.txtPRDSMax.Tag = "1";
            this.txtPRDSMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnClearServCond
            // 
            this.btnClearServCond.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearServCond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearServCond.Location = new System.Drawing.Point(489, 493);
            this.btnClearServCond.Name = "btnClearServCond";
            this.btnClearServCond.Size = new System.Drawing.Size(74, 45);
            this.btnClearServCond.TabIndex = 533;
            this.btnClearServCond.Text = "Clear Service Conds.";
            this.btnClearServCond.UseVisualStyleBackColor = true;
            // 
            // lblPRDSSWPressUOM
            // 
            this.lblPRDSSWPressUOM.AutoSize = true;
            this.lblPRDSSWPressUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSSWPressUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSSWPressUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSSWPressUOM.Location = new System.Drawing.Point(488, 410);
            this.lblPRDSSWPressUOM.Name = "lblPRDSSWPressUOM";
            this.lblPRDSSWPressUOM.Size = new System.Drawing.Size(21, 12);
            this.lblPRDSSWPressUOM.TabIndex = 531;
            this.lblPRDSSWPressUOM.Text = "psi";
            // 
            // lblSpGravityUom
            // 
            this.lblSpGravityUom.AutoSize = true;
            this.lblSpGravityUom.BackColor = System.Drawing.Color.Transparent;
            this.lblSpGravityUom.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblSpGravityUom.ForeColor = System.Drawing.Color.Black;
            this.lblSpGravityUom.Location = new System.Drawing.Point(488, 444);
            this.lblSpGravityUom.Name = "lblSpGravityUom";
            this.lblSpGravityUom.Size = new System.Drawing.Size(42, 12);
            this.lblSpGravityUom.TabIndex = 530;
            this.lblSpGravityUom.Text = "kg/m3";
            // 
            // lblPRDSSWTempUOM
            // 
            this.lblPRDSSWTempUOM.AutoSize = true;
            this.lblPRDSSWTempUOM.BackColor = System.Drawing.Color.Transparent;
            this.lblPRDSSWTempUOM.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblPRDSSWTempUOM.ForeColor = System.Drawing.Color.Black;
            this.lblPRDSSWTempUOM.Location = new System.Drawing.Point(488, 427);
            this.lblPRDSSWTempUOM.Name = "lblPRDSSWTempUOM";
            this.lblPRDSSWTempUOM.Size = new System.Drawing.Size(18, 12);
            this.lblPRDSSWTempUOM.TabIndex = 529;
            this.lblPRDSSWTempUOM.Text = "°C";
            // 
            // grpSprayWaterCond
            // 
            this.grpSprayWaterCond.Controls.Add(this.label25);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWTemperature1);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWPressure2);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWTemperature2);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWPressure1);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWFlowrate1);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWPressure5);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWFlowrate5);
            this.grpSprayWaterCond.Controls.Add(this.label29);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWSpGr5);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWTemperature5);
            this.grpSprayWaterCond.Controls.Add(this.label36);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWFlowrate2);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWFlowrate3);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWFlowrate4);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWPressure3);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWPressure4);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWTemperature3);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWTemperature4);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWSpGr1);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWSpGr2);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWSpGr3);
            this.grpSprayWaterCond.Controls.Add(this.txtPRDSSWSpGr4);
            this.grpSprayWaterCond.Controls.Add(this.label40);
            this.grpSprayWaterCond.Location = new System.Drawing.Point(9, 371);
            this.grpSprayWaterCond.Name = "grpSprayWaterCond";
            this.grpSprayWaterCond.Size = new System.Drawing.Size(477, 86);
            this.grpSprayWaterCond.TabIndex = 518;
            this.grpSprayWaterCond.TabStop = false;
            this.grpSprayWaterCond.Text = "Spray Water Conditions";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Verdana", 7F);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(39, 67);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(88, 12);
            this.label25.TabIndex = 555;
            this.label25.Text = "Specific Gravity";
            // 
            // txtPRDSSWTemperature1
            // 
            this.txtPRDSSWTemperature1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSSWTemperature1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWTemperature1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWTemperature1.Location = new System.Drawing.Point(132, 47);
            this.txtPRDSSWTemperature1.Name = "txtPRDSSWTemperature1";
            this.txtPRDSSWTemperature1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWTemperature1.TabIndex = 6;
            this.txtPRDSSWTemperature1.Tag = "1";
            // 
            // txtPRDSSWPressure2
            // 
            this.txtPRDSSWPressure2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWPressure2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWPressure2.Location = new System.Drawing.Point(201, 30);
            this.txtPRDSSWPressure2.MaxLength = 13;
            this.txtPRDSSWPressure2.Name = "txtPRDSSWPressure2";
            this.txtPRDSSWPressure2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWPressure2.TabIndex = 523;
            this.txtPRDSSWPressure2.Tag = "2";
            // 
            // txtPRDSSWTemperature2
            // 
            this.txtPRDSSWTemperature2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSSWTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWTemperature2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWTemperature2.Location = new System.Drawing.Point(201, 47);
            this.txtPRDSSWTemperature2.Name = "txtPRDSSWTemperature2";
            this.txtPRDSSWTemperature2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWTemperature2.TabIndex = 524;
            this.txtPRDSSWTemperature2.Tag = "2";
            // 
            // txtPRDSSWPressure1
            // 
            this.txtPRDSSWPressure1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWPressure1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWPressure1.Location = new System.Drawing.Point(132, 30);
            this.txtPRDSSWPressure1.MaxLength = 13;
            this.txtPRDSSWPressure1.Name = "txtPRDSSWPressure1";
            this.txtPRDSSWPressure1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWPressure1.TabIndex = 5;
            this.txtPRDSSWPressure1.TabStop = false;
            this.txtPRDSSWPressure1.Tag = "1";
            // 
            // txtPRDSSWFlowrate1
            // 
            this.txtPRDSSWFlowrate1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWFlowrate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWFlowrate1.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPRDSSWFlowrate1.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWFlowrate1.Location = new System.Drawing.Point(132, 13);
            this.txtPRDSSWFlowrate1.MaxLength = 13;
            this.txtPRDSSWFlowrate1.Name = "txtPRDSSWFlowrate1";
            this.txtPRDSSWFlowrate1.ReadOnly = true;
            this.txtPRDSSWFlowrate1.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWFlowrate1.TabIndex = 517;
            this.txtPRDSSWFlowrate1.Tag = "1";
            // 
            // txtPRDSSWPressure5
            // 
            this.txtPRDSSWPressure5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWPressure5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWPressure5.Location = new System.Drawing.Point(407, 30);
            this.txtPRDSSWPressure5.MaxLength = 13;
            this.txtPRDSSWPressure5.Name = "txtPRDSSWPressure5";
            this.txtPRDSSWPressure5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWPressure5.TabIndex = 538;
            this.txtPRDSSWPressure5.Tag = "5";
            // 
            // txtPRDSSWFlowrate5
            // 
            this.txtPRDSSWFlowrate5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWFlowrate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWFlowrate5.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPRDSSWFlowrate5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWFlowrate5.Location = new System.Drawing.Point(407, 13);
            this.txtPRDSSWFlowrate5.MaxLength = 13;
            this.txtPRDSSWFlowrate5.Name = "txtPRDSSWFlowrate5";
            this.txtPRDSSWFlowrate5.ReadOnly = true;
            this.txtPRDSSWFlowrate5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWFlowrate5.TabIndex = 537;
            this.txtPRDSSWFlowrate5.Tag = "5";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Verdana", 7F);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(59, 32);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(68, 12);
            this.label29.TabIndex = 542;
            this.label29.Text = "Pressure, P";
            // 
            // txtPRDSSWSpGr5
            // 
            this.txtPRDSSWSpGr5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWSpGr5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWSpGr5.Enabled = false;
            this.txtPRDSSWSpGr5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWSpGr5.Location = new System.Drawing.Point(407, 64);
            this.txtPRDSSWSpGr5.Name = "txtPRDSSWSpGr5";
            this.txtPRDSSWSpGr5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWSpGr5.TabIndex = 540;
            this.txtPRDSSWSpGr5.Tag = "5";
            // 
            // txtPRDSSWTemperature5
            // 
            this.txtPRDSSWTemperature5.BackColor = System.Drawing.SystemColors.Window;
            this.txtPRDSSWTemperature5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWTemperature5.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWTemperature5.Location = new System.Drawing.Point(407, 47);
            this.txtPRDSSWTemperature5.Name = "txtPRDSSWTemperature5";
            this.txtPRDSSWTemperature5.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWTemperature5.TabIndex = 539;
            this.txtPRDSSWTemperature5.Tag = "5";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Verdana", 7F);
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(39, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(88, 12);
            this.label36.TabIndex = 545;
            this.label36.Text = "Req. Flow Rate";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPRDSSWFlowrate2
            // 
            this.txtPRDSSWFlowrate2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWFlowrate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWFlowrate2.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPRDSSWFlowrate2.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWFlowrate2.Location = new System.Drawing.Point(201, 13);
            this.txtPRDSSWFlowrate2.MaxLength = 13;
            this.txtPRDSSWFlowrate2.Name = "txtPRDSSWFlowrate2";
            this.txtPRDSSWFlowrate2.ReadOnly = true;
            this.txtPRDSSWFlowrate2.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWFlowrate2.TabIndex = 522;
            this.txtPRDSSWFlowrate2.Tag = "2";
            // 
            // txtPRDSSWFlowrate3
            // 
            this.txtPRDSSWFlowrate3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWFlowrate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWFlowrate3.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPRDSSWFlowrate3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWFlowrate3.Location = new System.Drawing.Point(270, 13);
            this.txtPRDSSWFlowrate3.MaxLength = 13;
            this.txtPRDSSWFlowrate3.Name = "txtPRDSSWFlowrate3";
            this.txtPRDSSWFlowrate3.ReadOnly = true;
            this.txtPRDSSWFlowrate3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWFlowrate3.TabIndex = 527;
            this.txtPRDSSWFlowrate3.Tag = "3";
            // 
            // txtPRDSSWFlowrate4
            // 
            this.txtPRDSSWFlowrate4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPRDSSWFlowrate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWFlowrate4.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtPRDSSWFlowrate4.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWFlowrate4.Location = new System.Drawing.Point(339, 13);
            this.txtPRDSSWFlowrate4.MaxLength = 13;
            this.txtPRDSSWFlowrate4.Name = "txtPRDSSWFlowrate4";
            this.txtPRDSSWFlowrate4.ReadOnly = true;
            this.txtPRDSSWFlowrate4.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWFlowrate4.TabIndex = 532;
            this.txtPRDSSWFlowrate4.Tag = "4";
            // 
            // txtPRDSSWPressure3
            // 
            this.txtPRDSSWPressure3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRDSSWPressure3.Font = new System.Drawing.Font("Verdana", 6.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRDSSWPressure3.Location = new System.Drawing.Point(270, 30);
            this.txtPRDSSWPressure3.MaxLength = 13;
            this.txtPRDSSWPressure3.Name = "txtPRDSSWPressure3";
            this.txtPRDSSWPressure3.Size = new System.Drawing.Size(66, 18);
            this.txtPRDSSWPressure3.TabIndex = 528;
            this.txtPRDSSWPressure3.Tag = "3";
            // 
            // txtPRDSSWPressure4
            // 
            this.txtPRDSSWPressure4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}

/*
 * Declares the state and constructor of a Windows Forms form whose fields hold pressure,
 * temperature, fluid, back-pressure, flow-capacity and area inputs, order-code combo boxes and
 * accessory check boxes. Field initializers run first, in declaration order, and only then does
 * the constructor call InitializeComponent. They build helper objects from the QuaroDor and
 * MelvoLin namespaces, empty DataTable and DataSet objects, and an unopened OleDbConnection. Many
 * fields come as old-value and old-unit pairs, some as parallel fixed-size arrays, and they hold
 * 0.0, empty strings or null until something stores a value. The control fields, the Control[]
 * fields and the OleDb adapter and command have no initializer, so they stay null until they are
 * assigned.
 */
using System.Data;
using System.Windows.Forms;
using SS = SmartSelect;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using MelvoLin;
using System.Data.OleDb;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {

        #region DECLARE BLOCK

        /// <summary>
        /// Created for each form instance as it is constructed, before the constructor body runs.
        /// It is private, so only this class can reach it, and it is the only field typed from
        /// MelvoLin.clsGlobalVariables.
        /// </summary>
        private MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();
        /// <summary>
        /// The adapter and the command have no initializer, so both are null until assigned. Any
        /// member that calls through them before assigning them throws NullReferenceException.
        /// </summary>
        OleDbDataAdapter objOleDbDataAdapter;
        OleDbCommand objOleCommand;

        #region Sizing Initializations
        /// <summary>
        /// Built when the form is constructed, before the constructor body runs, so it already
        /// exists by the time InitializeComponent is called.
        /// </summary>
        QuaroDor.Sizing_HydroPRV objSizing_HydroPRV = new QuaroDor.Sizing_HydroPRV();

        /// <summary>
        /// objclsUnitsConversion and objUnitsConversion, declared further down, are two separate
        /// instances of QuaroDor.clsUnitsConversion. Any state kept in one of them is not seen
        /// through the other.
        /// </summary>
        QuaroDor.clsUnitsConversion objclsUnitsConversion = new QuaroDor.clsUnitsConversion();
        /// <summary>
        /// Both tables start with no columns and no rows. Their Columns and Rows collections are
        /// empty rather than null, so Rows.Count gives 0 instead of throwing.
        /// </summary>
        DataTable dtCombo = new DataTable();
        DataTable dtcAPACITY = new DataTable();

        /// <summary>
        /// Four slots, each null at first, so indexes 0 to 3 are valid and index 4 throws
        /// IndexOutOfRangeException. Because the field is public and not readonly, other classes
        /// can replace single slots or the whole array.
        /// </summary>
        public string[] sAttributeValues = new string[4];
        /// <summary>
        /// A field initializer cannot read instance members, so sConStringSidh must be a static or
        /// constant value by the time this line runs. Constructing an OleDbConnection does not open
        /// it; its State stays Closed until Open is called.
        /// </summary>
        OleDbConnection objOleDbConnection = new OleDbConnection(sConStringSidh);
        public string sql = "";
        int iPreviouquaroDorBasisID;
        QuaroDor.Sizing_CalculateThermoDynamicProperties objCalculateThermoDynamic = new QuaroDor.Sizing_CalculateThermoDynamicProperties();
        /// <summary>
        /// This initializer runs for every frmSizeSelectHSRV that is constructed, so each instance
        /// holds its own frmFireSizing object from the start. Constructing a Form does not display
        /// it; it appears only when shown.
        /// </summary>
        frmFireSizing objfrmFireSize = new frmFireSizing();
        bool bIsYes;
        bool bFromClearServiceConditions;
        bool isFromCalculateArea;
        MelvoLin.clsCommon objCommon = new MelvoLin.clsCommon();
        private QuaroDor.clsUnitsConversion objUnitsConversion = new QuaroDor.clsUnitsConversion();
        /// <summary>
        /// No initializer, so the field holds the default of its type until assigned. That default
        /// is null if HydroPRVParameters is a class.
        /// </summary>
        QuaroDor.Sizing_DataStructures.HydroPRVParameters objHydroPRVParameters;
        /// <summary>
        /// isValidate and isSkipConvertedFlowRateCheck are the only bool fields here that are set
        /// to true. Every other bool field in this class has no initializer and starts false.
        /// </summary>
        private bool isValidate = true;
        /// <summary>
        /// Public and empty at construction, with no tables in its Tables collection. Reading
        /// Tables[0] before a table is added throws rather than returning null.
        /// </summary>
        public DataSet dsTemperature = new DataSet();
        /// <summary>
        /// Both order-code strings are initialized rather than left null, so string members can be
        /// called on them straight away.
        /// </summary>
        private string sAccessoriesOrderCode = "";
        private string sSpringCodeOrderCode = "";
        /// <summary>
        /// Ten elements, each the default char '\0', with valid indexes 0 to 9. Nothing in these
        /// declarations ties its length to noOfWarnings, which starts at 0.
        /// </summary>
        public char[] warnings = new char[10];
        private bool isSkipConvertedFlowRateCheck = true;
        #endregion Sizing Initializations

        /// <summary>
        /// This field, cmbOrderCodeArr, CtrlArr and cmbBoxControl are Control[] fields with no
        /// initializer. Each is null, not an empty array, until assigned, so reading Length or an
        /// element before then throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Control[] panelSelectionHSRV;
        /// <summary>
        /// dCalculatedOrificeArea and CalculatedOrificeArea, declared a few lines down, are two
        /// distinct double fields, both 0.0 at first. Writing one does not change the other.
        /// </summary>
        private double dCalculatedOrificeArea;
        private int FluidNameId;

        /// <summary>
        /// Because the field is static, one array is shared by every instance of this form and
        /// outlives any single instance. It is null until some code assigns it, so every instance
        /// sees the same null or the same array.
        /// </summary>
        public static string[] str_orderCode;
        private System.Windows.Forms.Control[] cmbOrderCodeArr;
        public bool IsDataLoading;
        /// <summary>
        /// The mass-flux unit starts as an empty string and its value as 0.0, so before anything is
        /// stored the pair reads as a zero value with an empty unit.
        /// </summary>
        private string sOldMassFluxUnit = "";
        private double sOldMassFluxValue;
        private double CalculatedOrificeArea;
        public int cmb1Value;
        private int iCurrentValveModelId;
        private int iSelectedValue;
        private int iInletSizeID;
        private int iOutletSizeID;
        private bool iquaroDorDataChanging_basesOnUnit;

        #region Air Properties Value
        private double Z;
        private string s_tempNewUnit;
        /// <summary>
        /// 28.97 is the molar mass of dry air in g/mol, numerically equal in lb/lbmol. The field is
        /// not readonly, so it can be reassigned.
        /// </summary>
        private double AirMW = 28.97;
        /// <summary>
        /// s_tempOldUnit and s_tempOldValue are both sized 5, so indexes 0 to 4 are valid in
        /// either. The unit slots start null rather than empty, and the value slots start at 0.0.
        /// </summary>
        private string[] s_tempOldUnit = new string[5];
        private double[] s_tempOldValue = new double[5];
        #endregion Air Properties Value

        #region Fluid Properties
        /// <summary>
        /// Each old value in this block starts at 0.0 and each old unit at an empty string. That
        /// pair is what these fields read as before anything is stored.
        /// </summary>
        private double sOldDensTPSCValue;
        private string sOldDensTPSCUnit = "";
        private double sOldLiqDensAt90PerSatValue;
        private string sOldLiqDensAt90PerSatUnit = "";
        private double sOldSoVolAt90PerSatValue;
        private string sOldSoVolAt90PerSatUnit = "";
        #endregion Fluid Properties


        #region AREA Properties Values
        /// <summary>
        /// Unlike the unit strings in the fluid block, the three area unit strings here have no
        /// initializer and start null, and so does s_tempNewUnit above. Calling a method such as
        /// Equals or Trim on them before assignment throws NullReferenceException.
        /// </summary>
        private double s_AreaOldValue;
        private string s_AreaOldUnit;
        private string s_AreaNewUnit;
        private string sSelectedAreaUnit;
        #endregion

        /// <summary>
        /// Every old* array in this block is sized 6, so an index from 0 to 5 is valid in all of
        /// them and index 6 throws IndexOutOfRangeException. The value arrays start at 0.0 in every
        /// slot and the unit arrays at null.
        /// </summary>
        private double[] oldFlowRateValue = new double[6];
        private string[] oldFlowRateUnit = new string[6];
        /// <summary>
        /// oldPreFlowRateValue, oldReqFlowRateValue and oldInletLossValue have no unit array of
        /// their own here; oldFlowRateUnit is the only flow-rate unit array declared.
        /// </summary>
        private double[] oldPreFlowRateValue = new double[6];
        private double[] oldReqFlowRateValue = new double[6];
        private double[] oldPressureValue = new double[6];
        private string[] oldPressureUnit = new string[6];
        /// <summary>
        /// AtmPressUnit is a single string starting empty, not a six-slot array like the pressure
        /// units around it.
        /// </summary>
        private string AtmPressUnit = "";
        private double[] oldBackPressureValue = new double[6];
        private string[] oldBackPressureUnit = new string[6];
        private double[] oldInletLossValue = new double[6];
        private double dTemperatureInF;
        private double dPressureInPSIG;
        private System.Windows.Forms.Control[] CtrlArr;

        /// <summary>
        /// Each of these unit strings stands beside two numbered values, such as sOldDens1Value and
        /// sOldDens2Value; only one unit field exists for each numbered pair.
        /// </summary>
        private string sOldDensUnit = "";
        private double sOldDens1Value;
        private double sOldDens2Value;
        private string sOldSpVolUnit = "";
        private double sOldSpVol1Value;
        private double sOldSpVol2Value;
        /// <summary>
        /// sOldSpVolTPSCValue has no unit string in this block. The only TPSC unit field declared
        /// is sOldDensTPSCUnit, in the fluid block above.
        /// </summary>
        private double sOldSpVolTPSCValue;
        private double sOldViscValue;
        private string sOldViscUnit = "";
        private string sOldCombinedSpVol90P1Unit = "";
        private double sOldCombinedSpVol90P1Value;
        private string sOldcombinedspvolInletUnit = "";
        private double sOldcombinedspvolInletValue;

        /// <summary>
        /// Both flags are public and start false, so other classes can set them without any member
        /// of this form running.
        /// </summary>
        public bool isMultiValve;
        public bool isSelectionChanged;

        /// <summary>
        /// Like the other int fields here, it starts at 0. Nothing in the declarations tells that
        /// default apart from a 0 that has been assigned.
        /// </summary>
        private int iMultiValveOrificeAreaID;
        private bool isValveTagChanged;
        public bool bNoServiceConditions;
        private int controlCount;
        private System.Windows.Forms.Control[] cmbBoxControl;

        /// <summary>
        /// These four fields are public and writable from other classes. The flag starts false and
        /// the three ints start at 0.
        /// </summary>
        public bool iquaroDorSelectionInitialize;
        public int iPreviousFluidTypeID;
        public int iPreviousTwoPhaseFluidTypeID;
        public int noOfWarnings;

        /// <summary>
        /// Two more empty tables created for each instance, separate objects from dtCombo and
        /// dtcAPACITY above.
        /// </summary>
        private System.Data.DataTable dtCorrectionFactor = new DataTable();
        private System.Data.DataTable dtComboBox = new DataTable();

        private bool isUOMChanged;

        #endregion

        /// <summary>
        /// iPriviousValveModel and iPriviousValveTag start at 0 and isFromFluidType starts false,
        /// all without initializers.
        /// </summary>
        private int iPriviousValveModel;
        private int iPriviousValveTag;
        private bool isFromFluidType;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields from here to the constructor has an initializer, so each is
        /// null when the constructor body starts and can only be used once assigned. The public
        /// ones can also be read and replaced from other classes.
        /// </summary>
        public C1.Win.C1Command.C1DockingTab docTabSizing;
        private C1.Win.C1Command.C1DockingTabPage docTabPageSizing;
        public System.Windows.Forms.Panel pnlService;
        public System.Windows.Forms.TextBox txtLineid;
        public System.Windows.Forms.Panel pnlSelection;
        private System.Windows.Forms.Panel pnlOrificeImgBorder;
        private System.Windows.Forms.PictureBox pbOrifice;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblSelectionMsg;
        private System.Windows.Forms.TextBox txtRatedCVValue;
        private System.Windows.Forms.TextBox txtOther24;
        private C1.Win.C1List.C1Combo ComboBox24;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtOther23;
        private C1.Win.C1List.C1Combo ComboBox23;
        private System.Windows.Forms.TextBox txtOther1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtOther22;
        private System.Windows.Forms.TextBox txtOther21;
        private System.Windows.Forms.TextBox txtOther20;
        private System.Windows.Forms.TextBox txtOther19;
        private System.Windows.Forms.TextBox txtOther18;
        private System.Windows.Forms.TextBox txtOther17;
        private System.Windows.Forms.TextBox txtOther16;
        private System.Windows.Forms.TextBox txtOther15;
        private System.Windows.Forms.TextBox txtOther14;
        private System.Windows.Forms.TextBox txtOther13;
        private System.Windows.Forms.TextBox txtOther12;
        private System.Windows.Forms.TextBox txtOther11;
        private System.Windows.Forms.TextBox txtOther10;
        private System.Windows.Forms.TextBox txtOther9;
        private System.Windows.Forms.TextBox txtOther8;
        private System.Windows.Forms.TextBox txtOther6;
        private System.Windows.Forms.TextBox txtOther5;
        private System.Windows.Forms.TextBox txtOther4;
        private System.Windows.Forms.TextBox txtOther3;
        private System.Windows.Forms.TextBox txtOther2;
        private System.Windows.Forms.TextBox txtOther7;
        private System.Windows.Forms.Label label22;
        private C1.Win.C1List.C1Combo ComboBox22;
        private System.Windows.Forms.Label label21;
        private C1.Win.C1List.C1Combo ComboBox21;
        private System.Windows.Forms.Label label20;
        private C1.Win.C1List.C1Combo ComboBox20;
        private C1.Win.C1List.C1Combo ComboBox1;
        private System.Windows.Forms.Label label19;
        private C1.Win.C1List.C1Combo ComboBox19;
        private System.Windows.Forms.Label label18;
        private C1.Win.C1List.C1Combo ComboBox18;
        private System.Windows.Forms.Label label17;
        private C1.Win.C1List.C1Combo ComboBox17;
        private System.Windows.Forms.Label label16;
        private C1.Win.C1List.C1Combo ComboBox16;
        private System.Windows.Forms.Label label15;
        private C1.Win.C1List.C1Combo ComboBox15;
        private System.Windows.Forms.Label label14;
        private C1.Win.C1List.C1Combo ComboBox14;
        private System.Windows.Forms.Label label13;
        private C1.Win.C1List.C1Combo ComboBox13;
        private System.Windows.Forms.Label label12;
        private C1.Win.C1List.C1Combo ComboBox12;
        private System.Windows.Forms.Label label11;
        private C1.Win.C1List.C1Combo ComboBox11;
        private System.Windows.Forms.Label label10;
        private C1.Win.C1List.C1Combo ComboBox10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private C1.Win.C1List.C1Combo ComboBox8;
        private System.Windows.Forms.Label label7;
        private C1.Win.C1List.C1Combo ComboBox7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// ComboBox5 and ComboBox6 are the only numbered ComboBox fields declared public; the other
        /// numbered ones can be reached only inside this class.
        /// </summary>
        public C1.Win.C1List.C1Combo ComboBox6;
        private System.Windows.Forms.Label label5;
        public C1.Win.C1List.C1Combo ComboBox5;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1List.C1Combo ComboBox4;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1List.C1Combo ComboBox3;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1List.C1Combo ComboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblOrderCode;
        private C1.Win.C1List.C1Combo ComboBox9;
        private System.Windows.Forms.PictureBox picLogo;
        public System.Windows.Forms.GroupBox grpSize;
        public System.Windows.Forms.GroupBox grpPressureParams;
        private System.Windows.Forms.Label lblFlowCapacity1;
        private System.Windows.Forms.Label label42;
        public C1.Win.C1List.C1Combo cboOverPUOM;
        public System.Windows.Forms.TextBox txtOverPress;
        private C1.Win.C1List.C1Combo cboSysMAWPUOM;
        public C1.Win.C1List.C1Combo cboOpPressUOM;
        public System.Windows.Forms.TextBox txtAtmPress;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox txtOperatePress;
        private System.Windows.Forms.Label lblOperatingPress;
        private System.Windows.Forms.TextBox txtSysMAWP;
        private System.Windows.Forms.Label lblSystemMAWP;
        private System.Windows.Forms.Label lblAtmPressure;
        public System.Windows.Forms.GroupBox grpTempParams;
        public C1.Win.C1List.C1Combo cboOperateUOM;
        private C1.Win.C1List.C1Combo cboMaxDesUOM;
        private C1.Win.C1List.C1Combo cboMinDesUOM;
        public System.Windows.Forms.TextBox txtRelievTemp;
        private System.Windows.Forms.TextBox txtMaxDesignTemp;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtMinDesignTemp;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtOperateTemp;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        public C1.Win.C1List.C1Combo cboRelievUOM;
        public System.Windows.Forms.GroupBox grpFluidParams;
        private System.Windows.Forms.TextBox txtCompress;
        public System.Windows.Forms.TextBox txtKCpCv;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtMolWeight;
        private System.Windows.Forms.Label lblMolecularWeight;
        private System.Windows.Forms.Label lblFluidName;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.TextBox txtTag;
        public System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblApplication;
        private C1.Win.C1List.C1Combo cboApplication;
        private System.Windows.Forms.Label lblFluidType;
        public C1.Win.C1List.C1Combo cboFluidType;
        private C1.Win.C1List.C1Combo cboStandard;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSatSteam;
        private System.Windows.Forms.Label lblTemperature1;
        public C1.Win.C1List.C1Combo cboAtmPressUOM;
        private C1.Win.C1List.C1Combo cboSatSteamUOM;
        private System.Windows.Forms.Label lblSizeUOM;
        public C1.Win.C1List.C1Combo cboSizeUOM;
        private C1.Win.C1List.C1Combo cboFluidName;
        private C1.Win.C1List.C1Combo cboModel;
        private System.Windows.Forms.Label lblModelForConfiguration;
        public System.Windows.Forms.GroupBox gpboxRequiredOrificeArea;
        public System.Windows.Forms.GroupBox grpChecks;
        private System.Windows.Forms.Label lblHasRuptureDisk;
        public System.Windows.Forms.CheckBox chkHasRuptureDisk;
        private C1.Win.C1Input.C1Button btnCalculate;
        public System.Windows.Forms.GroupBox grpBackPressure;
        private C1.Win.C1List.C1Combo cboBuiltUp;
        public System.Windows.Forms.RadioButton rdoInletLoss;
        public System.Windows.Forms.RadioButton rdoInletLossPer;
        public System.Windows.Forms.TextBox txtInletLoss;
        public C1.Win.C1List.C1Combo cboInletLossPer;
        public System.Windows.Forms.TextBox txtInletLossPer;
        private C1.Win.C1List.C1Combo cboConstSuper;
        public C1.Win.C1List.C1Combo cboTotalBackP;
        private C1.Win.C1List.C1Combo cboVarSuper;
        private System.Windows.Forms.TextBox txtBuildup;
        public System.Windows.Forms.TextBox txtTotalBackPress;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtVarSuper;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtConstSuper;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.CheckBox chkPRVInstalled;
        private System.Windows.Forms.Label lblKd;
        private System.Windows.Forms.TextBox txtViscosity;

        private System.Windows.Forms.TextBox txtSpecificGravity;
        private C1.Win.C1List.C1Combo cboViscosity;
        public System.Windows.Forms.CheckBox chkSaturatedSteam;

        //Two Phase Fluid
        public C1.Win.C1List.C1Combo cboTwoPhaseType;
        private System.Windows.Forms.Label lblFlowCapacity3;
        private System.Windows.Forms.Label lblFlowCapacity2;
        private System.Windows.Forms.TextBox txtDensity1;
        public System.Windows.Forms.CheckBox chkLiquidAtInlet;
        private System.Windows.Forms.Label lblFluidPropertiesTwoPhaseLiquid;
        private System.Windows.Forms.Label lblFluidPropertiesTwoPhaseGas;
        private System.Windows.Forms.RadioButton rdoSpecificVolume;
        private System.Windows.Forms.TextBox txtSpecificVolume2;
        private System.Windows.Forms.TextBox txtSpecificVolume1;
        private System.Windows.Forms.RadioButton rdoDensity;
        private System.Windows.Forms.TextBox txtDensity2;
        private System.Windows.Forms.Label lblCompressibility;
        private C1.Win.C1List.C1Combo cboSpecificVolume;
        private C1.Win.C1List.C1Combo cboDensityUnit;
        private System.Windows.Forms.GroupBox grpShow;
        private C1.Win.C1List.C1Combo cbocombinedspvolInlet;
        private System.Windows.Forms.TextBox txtCombinedSpvolInlet;
        private System.Windows.Forms.Label lblCombinedSpVolAtInlet;
        private C1.Win.C1List.C1Combo cboCombinedSpVol90P1;
        private System.Windows.Forms.RadioButton rdoTwoPSpVol90Sat;
        private System.Windows.Forms.RadioButton rdoTwoPLiqDensity90Sat;
        private System.Windows.Forms.TextBox txtCombinedSpvol90P1;
        private System.Windows.Forms.TextBox txtMassFluxTwoPhase;
        private C1.Win.C1List.C1Combo cboMassFlux;
        private C1.Win.C1List.C1Combo cboVaporPressureTwoPhase;
        private System.Windows.Forms.Label lblViscosityCorrectionFactorKv;
        private System.Windows.Forms.TextBox txtViscosityCorrectionFactorKv;

        private System.Windows.Forms.TextBox txtVaporPressure;
        private System.Windows.Forms.RadioButton rdoLiquidSpecificVolume;
        private System.Windows.Forms.RadioButton rdoLiqDnstAtInlet;
        private System.Windows.Forms.Panel grpTwoPhaseSubCooled;
        private System.Windows.Forms.Panel grpTwoPhaserdo;
        private C1.Win.C1List.C1Combo cboSoVolAt90PerSat;
        private C1.Win.C1List.C1Combo cboLiquidDensityAt90PerSat;
        private System.Windows.Forms.TextBox txtSpecificeGravityTwoPMassFlux;
        private System.Windows.Forms.TextBox txtLiquidDensityTwoPhaseSubCooled;
        private System.Windows.Forms.TextBox txtTwoPLiqDensity90Sat;
        private System.Windows.Forms.TextBox txtTwoPSpVol90Sat;
        private System.Windows.Forms.TextBox txtLiquidSpecifiVolumeTPSC;
        private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;

        private System.Windows.Forms.Label lblRequiredArea;
        public C1.Win.C1Command.C1DockingTab docTabHSPRVSelection;
        private C1.Win.C1Command.C1DockingTabPage docTabPageSelection;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox picLogoHSPRV;
        /// <summary>
        /// C# names are case-sensitive, so this public Panel and the private Control[] field
        /// panelSelectionHSRV, which differ only in the case of the first letter, are two separate
        /// members.
        /// </summary>
        public System.Windows.Forms.Panel pnlSelectionHSRV;
        public System.Windows.Forms.Label lblNonCode;
        public C1.Win.C1List.C1Combo c1Combo10;
        public C1.Win.C1List.C1Combo c1Combo11;
        public C1.Win.C1List.C1Combo c1Combo6;
        public C1.Win.C1List.C1Combo c1Combo9;
        public C1.Win.C1List.C1Combo c1Combo8;
        public C1.Win.C1List.C1Combo c1Combo4;
        public C1.Win.C1List.C1Combo c1Combo5;
        public C1.Win.C1List.C1Combo c1Combo7;
        public C1.Win.C1List.C1Combo c1Combo1;
        public System.Windows.Forms.TextBox txtOrderCode;
        public System.Windows.Forms.Label lblHS11;
        public System.Windows.Forms.Label lblHS10;
        public System.Windows.Forms.Label lblHS9;
        public System.Windows.Forms.Label lblHS8;
        public System.Windows.Forms.Label lblHS7;
        public System.Windows.Forms.Label lblHS6;
        public System.Windows.Forms.Label lblHS5;
        public System.Windows.Forms.Label lblHS4;
        public System.Windows.Forms.Label lblHS3;
        public C1.Win.C1List.C1Combo c1Combo3;
        public System.Windows.Forms.Label lblHS2;
        public C1.Win.C1List.C1Combo c1Combo2;
        public System.Windows.Forms.Label label70;
        public System.Windows.Forms.TextBox txtPreliminaryArea;
        public System.Windows.Forms.GroupBox grpSelectedAreaCapacity;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtReqPressFlow;
        private System.Windows.Forms.TextBox txtRequiredArea;
        private System.Windows.Forms.Label lblSelectedAreaUnit;
        private System.Windows.Forms.Label lblSelectedCapacityUnit;
        public System.Windows.Forms.TextBox txtTotalCapacity;
        public System.Windows.Forms.Label label43;
        /// <summary>
        /// The check box's Checked state and the public isMultiValve field are separate values, and
        /// nothing in these declarations keeps them equal.
        /// </summary>
        public System.Windows.Forms.CheckBox chkMultiValve;
        public C1.Win.C1Input.C1Button btnMultivalve;
        public C1.Win.C1List.C1Combo cboRequiredArea;
        public C1.Win.C1List.C1Combo cboReqPFlowUOM;
        public C1.Win.C1List.C1Combo cboReqPFlowUOM2;
        public C1.Win.C1List.C1Combo cboReqPFlowUOM3;
        public System.Windows.Forms.TextBox txtSetPress;
        public C1.Win.C1List.C1Combo cboSetPUOM;
        public C1.Win.C1List.C1Combo cboBrand;
        public System.Windows.Forms.GroupBox grpItemDesc;
        public C1.Win.C1List.C1Combo cboValveTag;
        public System.Windows.Forms.Label lblValveTagSelection;
        private C1.Win.C1Input.C1Button cmdClearServiceCond;
        public System.Windows.Forms.GroupBox grpFlowCapacity;
        public System.Windows.Forms.TextBox txtReqPressFlow3;
        public System.Windows.Forms.TextBox txtReqPressFlow2;
        public System.Windows.Forms.TextBox txtPreliminaryFlow;
        /// <summary>
        /// rbOverPress and rbOverPressPer are declared as Label, not RadioButton, so they have no
        /// Checked property.
        /// </summary>
        private System.Windows.Forms.Label rbOverPress;
        private System.Windows.Forms.Label rbOverPressPer;
        public System.Windows.Forms.Label labelOrderCode;
        public System.Windows.Forms.RadioButton rdoMultivalve16;
        public System.Windows.Forms.RadioButton rdo10;
        public System.Windows.Forms.RadioButton rdoFireCase21;
        public C1.Win.C1List.C1Combo cboSizeBasis;
        public System.Windows.Forms.TextBox txtOverPressPer;
        private C1.Win.C1Input.C1Button btnFireSizing;
        private System.Windows.Forms.TextBox txtFluidNameOther;
        private System.Windows.Forms.TextBox txtApplicationOtherName;
        private System.Windows.Forms.Label lblInletLoss;
        private System.Windows.Forms.Label lblInletLossPer;
        public System.Windows.Forms.CheckBox chkNoServiceConditions;
        public System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.CheckBox chkCodeCase2203;
        public System.Windows.Forms.TextBox txtOrderCodeDisplay;
        public System.Windows.Forms.GroupBox grpBoxAccessories;
        public System.Windows.Forms.GroupBox grpCalculatedParams;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblReactionForceUnit;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox txtReactionForce;
        private System.Windows.Forms.Label lblReactionForce;
        public System.Windows.Forms.TextBox txtNoise;
        private System.Windows.Forms.Label lblNoiseDistance;
        public System.Windows.Forms.TextBox txtNoise100;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.TextBox txtNoiseDistance;
        private C1.Win.C1Input.C1Button btnWarningDetails;
        public System.Windows.Forms.CheckBox chkBackflowPreventer;
        public System.Windows.Forms.CheckBox chkLiftLever;
        public System.Windows.Forms.CheckBox chkFilter;
        public System.Windows.Forms.CheckBox chkUnloader;
        public System.Windows.Forms.CheckBox chkSnubber;
        public System.Windows.Forms.CheckBox chkFieldTestConnection;
        /// <summary>
        /// cboHasRuptureDisk and chkHasRuptureDisk are separate controls, a combo box and a check
        /// box, each with its own state.
        /// </summary>
        private C1.Win.C1List.C1Combo cboHasRuptureDisk;

        /// <summary>
        /// By the time this body starts, every field initializer above has run in declaration
        /// order. The helper objects, the tables, the connection and the frmFireSizing instance
        /// therefore already exist, while the control fields are still null.
        /// </summary>
        public frmSizeSelectHSRV()
        {
            // An exception thrown inside this call propagates out of the constructor, so no
            // instance reaches the caller.
            InitializeComponent();
        }
    }
}

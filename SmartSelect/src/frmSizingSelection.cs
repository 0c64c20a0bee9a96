/*
 * Declares the state, helper objects and controls of a Windows form, and builds and primes that
 * form in its constructor. Field initializers run before the constructor body, so the helper
 * objects, empty tables and start values each instance owns already exist when it begins. The
 * constructor then calls InitializeComponent, sets label1 from a culture-formatted resource
 * string, fills the brand combo by reference, clears a shared configuration-changed flag, hooks
 * the inlet pressure unit combo's mouse wheel and seeds the line id box. The control fields have
 * no initializer, so every constructor step after InitializeComponent depends on that call having
 * assigned them. Most flags and values are public, so other classes read and change this state
 * directly rather than through methods.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using QuaroDor;
using Resource = SmartSelect.LanguageResources.Resource;
using System.Data;
using MelvoLin;
using System.Linq;
using System.Data.Common;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// The start page containing Sizing & selection
    /// </summary>
    public partial class frmSizingSelection : Form
    {
        #region Variable Declaration

        /// <summary>
        /// This field and the four public flags below it have no initializer, so each starts as
        /// false. Being public, any class holding the form can set them, so their value at a given
        /// moment is not controlled by this class alone.
        /// </summary>
        public bool IsInSizeComboselected;
        public bool IsOutSizeComboselected;
        public bool bCheckChangeFromSelection;
        public bool bIsFromCalculateNSave;
        public bool IsTrimCharOtherSelected;
        /// <summary>
        /// Starts at 0, which is also the value a double field gets by default. A reader cannot
        /// tell a stored reading of exactly 0 from a value that was never set.
        /// </summary>
        public double dTemperatureInF = 0;
        /// <summary>
        /// Private, unlike the temperature fields around it, so only code inside this class can
        /// change it; it starts at 0 like them.
        /// </summary>
        private double dPressureInPSI = 0;
        public double dTemperatureInF_Min = 0;
        /// <summary>
        /// Both private flags start as false explicitly, which is the same value the field would
        /// get without an initializer.
        /// </summary>
        private bool isPresent = false;
        private bool isEnableForBWE = false;
        /// <summary>
        /// Public and null until something assigns it. Any code that filters or reads it before
        /// then gets a NullReferenceException.
        /// </summary>
        public System.Data.DataView dvFilteredPipeSize;
        /// <summary>
        /// Holds fifteen text box name prefixes. Each one matches the start of a declared series of
        /// five text boxes with the suffixes 1 to 5; for example, txtFlowrate matches txtFlowrate1
        /// through txtFlowrate5 and txtLiquidGF matches txtLiquidGF1 through txtLiquidGF5. Some
        /// entries appear more than once.
        /// </summary>
        private string[] sPrefix = new string[] { "txtTotalFlowrate", "txtFlowrate", "txtInletPressure", "txtOutletPressure", "txtPressureDrop", "txtTemperature", "txtVapourPressure", "txtVapourPressure", "txtCriticalPressure", "txtViscosity", "txtLiquidGF", "txtSpecificHeat", "txtCriticalPressure", "txtViscosity", "txtSpecificHeat" };
        /// <summary>
        /// Also holds fifteen entries, the same count as sPrefix. Several names appear more than
        /// once, so a search for a name by value stops at its first position.
        /// </summary>
        private string[] sSCTextboxes = new string[] { "FlowRateTotal", "FlowRate", "InletPress", "OutletPress", "PressDrop", "ServiceTemp", "VapourPress", "SpecificHeat", "CriticalPress", "Viscosity", "LiquidGF", "SpecificHeat", "MolecularWt", "CompressFactor", "SpecificHeat" };
        /// <summary>
        /// Holds six entries. The first is empty and the others are words without a control-type
        /// prefix.
        /// </summary>
        private string[] sScPrefix = new string[] { "", "Max", "Norm", "Min", "Other", "ShutOff" };
        /// <summary>
        /// Has no access modifier, so C# makes it private. It is created once for each form
        /// instance when the field initializers run, before InitializeComponent is called.
        /// </summary>
        QuaroDor.Sizing_CommonFunctions objSizing_CommonFunctions = new QuaroDor.Sizing_CommonFunctions();

        /// <summary>
        /// These six public strings start as empty strings rather than null. Comparing them or
        /// calling string methods on them before first use therefore does not throw.
        /// </summary>
        public string PreviousInSize = "";
        public string PreviousOutSize = "";
        public string PreviousInSch = "";
        public string PreviousOutSch = "";
        /// <summary>
        /// The two Last...SchValue fields are separate from the two Previous...Sch fields above.
        /// Setting one pair leaves the other pair unchanged.
        /// </summary>
        public string LastInSchValue = "";
        public string LastOutSchValue = "";


        /// <summary>
        /// Starts as an empty DataTable with no columns or rows. Looking up a column by name before
        /// columns are added fails.
        /// </summary>
        private System.Data.DataTable dtSteamK = new System.Data.DataTable();
        /// <summary>
        /// Each form instance builds its own helper objects here, before the constructor body runs.
        /// Two open forms therefore never share these objects through these fields.
        /// </summary>
        private SmartSelect.Classes.clsTDB objTDB = new SmartSelect.Classes.clsTDB();
        /// <summary>
        /// Created during field initialization, like the helpers around it, so it already exists
        /// when the constructor body starts.
        /// </summary>
        private QuaroDor.clsUnitsConversion objUnitconv = new QuaroDor.clsUnitsConversion();

        /// <summary>
        /// Creates an instance of the nested Attributes type from MelvoLin.clsGlobalVariables. It
        /// is separate from the shared objclsGlobalVariables object that the constructor uses.
        /// </summary>
        private MelvoLin.clsGlobalVariables.Attributes objAttributes = new MelvoLin.clsGlobalVariables.Attributes();
        private SmartSelect.Classes.clsActuator objActuator = new SmartSelect.Classes.clsActuator();
        /// <summary>
        /// A second form object is built with every instance of this form, whether or not it is
        /// ever shown. Its own initialization runs as part of this form's field initializers.
        /// </summary>
        private frmNoiseDialog objFrmNoiseDialog = new frmNoiseDialog();
        /// <summary>
        /// Starts at -1 rather than the default 0. A stored 0 can therefore be told apart from the
        /// start value.
        /// </summary>
        private int iPrevSelectedModel = -1;
        /// <summary>
        /// Public and starts as an empty DataSet with no tables. Callers can add tables to it or
        /// replace it.
        /// </summary>
        public System.Data.DataSet dsTemperature = new System.Data.DataSet();
        #region Common Objects

        /// <summary>
        /// Creating Tooltip instance to show a message if the value entered is not valid
        /// </summary>
        private System.Windows.Forms.ToolTip tooltip = new ToolTip();

        /// <summary>
        /// Starts as true, unlike most flags in this class, which start as false.
        /// </summary>
        public bool flag_Actuator = true;

        /// <summary>
        /// Cotrols Array
        /// </summary>
        private Control[] CtrlArr;
        /// <summary>
        /// These four control arrays are null until assigned. Their length is set by whatever array
        /// is assigned to them, not here.
        /// </summary>
        private Control[] cmbBoxControl;
        private Control[] cmbBoxCheckToPopTempControl;
        private Control[] panelSelection;
        private Control[] cmbOrderCodeArr;

        #endregion

        #region Sizing Defines

        /// <summary>
        /// return to the calling function for the DLL functions
        /// </summary>
        public Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase;

        /// <summary>
        /// gets all the data which are input in the sizing screen
        /// </summary>
        public Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput;

        /// <summary>
        /// Contains the default Data
        /// </summary>
        public Sizing_DataStructures.defaultData _defaultData;

        /// <summary>
        /// to stores the parameters required to sizing
        /// </summary>
        public Sizing_DataStructures.sizingParameters _sizingParameters;

        #endregion

        #region Selection Defines

        /// <summary>
        /// Both of these stay null until assigned. They have no initializer, unlike dtCommon and
        /// dtSteamK.
        /// </summary>
        private System.Data.DataView dvAppdata;
        private System.Data.DataTable dtAeroflow;

        /// <summary>
        /// Public and starts as false. Other classes can set it before or after the form is shown.
        /// </summary>
        public bool bInPopUom = false;

        /// <summary>
        /// Public, and false unless set explicitly.
        /// </summary>
        public bool Act_CAll = false;
        #endregion

        #region Common Strings

        #region Messages

        /// <summary>
        /// Warning Message for RatedCV
        /// </summary>
        private string sMessage = "";

        /// <summary>
        /// Common String
        /// </summary>
        public string sql = "";

        /// <summary>
        /// Common String
        /// </summary>
        public string sColName = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string RatingQuery = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string TrimFormQuery = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string PackingQuery = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sCageTypeQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sRatedCVQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string RatingQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sTrimSizeQuery = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sRatingStdQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sBodyMaterialQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sPlugTypeQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string sValveTypeQry = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string StrokeQuery = "";

        /// <summary>
        /// Series Selection String
        /// </summary>
        public string FlowDirectQuery = "";
        #endregion

        /// <summary>
        /// Stores DataTable
        /// </summary>
        private System.Data.DataTable dtCommon = new System.Data.DataTable();

        /// <summary>
        /// Gets the Table name from CEDisable_Selection table
        /// </summary>
        private string sSelectionTableName = string.Empty;

        /// <summary>
        /// Gets the Table name from CEDisable_ServiceConditions table
        /// </summary>
        private string sServiceTableName = string.Empty;

        /// <summary>
        /// Gets the actuator name
        /// </summary>
        private string sActuator = string.Empty;

        /// <summary>
        /// Gets the Table name from CEDisable_ServiceConditions table
        /// </summary>
        private string sAccessoriesTableName = string.Empty;

        /// <summary>
        /// Gets the Table name from Item_Tag_Table_Details table
        /// </summary>
        public string sITEM_TAGS_DTL = string.Empty;

        /// <summary>
        /// These three strings are set to "" and string.Empty. Both expressions give the same empty
        /// string value, so no test here can tell them apart.
        /// </summary>
        private string sFirstLeakage = "";
        private string sCellValue = string.Empty;
        private string sGroup = string.Empty;

        /// <summary>
        /// These private strings start empty rather than null. Appending to them or comparing them
        /// before first use is well defined.
        /// </summary>
        private string sValId = "";
        private string TemperatureUnit = string.Empty;
        private string sTrimCharPrevValue = "";
        private string sEndConnPrevValue = "";
        /// <summary>
        /// The one public string in this group. Other classes can read or overwrite it directly.
        /// </summary>
        public string sOrderCode = "";

        #endregion

        #region DataArrays

        /// <summary>
        /// Gets the valves orders codes selected
        /// </summary>
        public string[] sAttributeValues = new string[4];

        /// <summary>
        /// Gets the Service conditions selected
        /// </summary>
        public string[] sServiceConditions = new string[4];

        /// <summary>
        /// Used for comparing two strings
        /// </summary>
        public string[,] strarrGridvalues = new string[5, 15];

        /// <summary>
        /// Used for inserting Service Condition values
        /// </summary>
        private double[,,] arrServicePara = new double[3, 5, 2];

        /// <summary>
        /// Used to find min and max deltaP
        /// </summary>
        private double[] arrDeltaP = new double[5];

        #endregion

        #region Bool Variables

        /// <summary>
        /// Checks if the value entered is a number or not
        /// </summary>
        private bool isNumeric = true;

        /// <summary>
        /// Checks the form has finished loading or not
        /// </summary>
        public bool IsDataLoading = true;

        /// <summary>
        /// Checks if BF or TG is selected
        /// </summary>
        private bool isNegative = true;

        #endregion

        /// <summary>
        /// Use for Counting the loop iterations
        /// </summary>
        private int counter;
        /// <summary>
        /// Public and starts as false. The field below it has no initializer, so it also starts as
        /// false.
        /// </summary>
        public bool IsActCalculate = false;
        public bool ISActInitialise;
        /// <summary>
        /// Used for Counting the loop iterations
        /// </summary>
        private int count;

        /// <summary>
        /// Used to get the setcion of service condition columns initially
        /// </summary>
        private int controlCount;

        /// <summary>
        /// incharvalue-used in DB for table name
        /// OutsizeValue-used in DB for table name
        /// InschValue-used in DB for table name
        /// OutSchValue-used in DB for table name
        /// </summary>
        private int InsizeValue, OutSizeValue, InschValue, OutSchValue;

        /// <summary>
        /// Used to update previous model
        /// </summary>
        public int iCurrentCustomValveModelId;

        /// <summary>
        /// Used to update previous model
        /// </summary>
        private int iCurrentValveModelId;

        /// <summary>
        /// Used for finding out the selected body material
        /// </summary>
        public int cmb1Value;

        /// <summary>
        /// These ints start at 0 through the default for their type, except noOfWarnings, which
        /// sets 0 explicitly. The result is the same value.
        /// </summary>
        private int x;
        private int y;
        private int columnNumber;
        private int noOfWarnings = 0;
        private int iPreviousValveSize = 0;
        private int iSelectedValue;
        /// <summary>
        /// Public, so other classes can set it. It starts at 0 like the other ints here.
        /// </summary>
        public int iValidationTyeForLineItem;
        /// <summary>
        /// Has no initializer, so unlike most strings in this class it starts as null. Calling a
        /// method on it before it is assigned throws a NullReferenceException.
        /// </summary>
        private string Stempuom;

        /// <summary>
        /// To check whether the form is from Camprofile tab
        /// </summary>
        public bool bIsFromdoctabDSH = false;

        /// <summary>
        /// Used to hold current script
        /// </summary>
        public static string[] str_orderCode;

        #region Bool Variables

        /// <summary>
        /// Checks whether the form is loaded or not
        /// </summary>
        public bool isFormLoaded = false;

        /// <summary>
        /// Checks if the temperature and pressure are from user
        /// </summary>
        public bool isFromTemperaturePressure = false;

        /// <summary>
        /// Public and false until set. The UOM flag below is also public and starts as false.
        /// </summary>
        public bool isShowNoiseDetails = false;

        public bool bIsUOMChanged;

        /// <summary>
        /// Private and false by default. Only this class can change it.
        /// </summary>
        private bool bIsCombo1Changed;

        /// <summary>
        /// Checks the vale is present in DB or not
        /// </summary>
        private bool isModelPresent;

        /// <summary>
        /// Checks the current pipe size id changed by user or not
        /// </summary>
        private bool bIsPipeInSizeChanged = false;

        /// <summary>
        /// if from calssification
        /// </summary>
        public bool isCalculate = false;

        /// <summary>
        /// for not changing the value on changing the grid cells while setting from saving file
        /// </summary>
        public bool bisComboChangedForSW;

        /// <summary>
        /// check whether the form data is modified for not calling grid events
        /// </summary>

        public bool bisForNotDirtyInDSH = false;

        /// <summary>
        /// check whether the control is press
        /// </summary>
        private bool isCtrlPress;

        /// <summary>
        /// Public and starts as false. It can be set from outside before any input is checked here.
        /// </summary>
        public bool bServiceCondEntered = false;

        /// <summary>
        /// Starts as false explicitly. Together with the flags that follow, most of this block is
        /// private and defaults to false.
        /// </summary>
        private bool isTempFlg = false;

        /// <summary>
        /// Public without an initializer, so it starts as false. The private flag further down with
        /// a similar name is a separate field.
        /// </summary>
        public bool isBrandChanged;

        /// <summary>
        /// Checks ConfigurationID is changd or not
        /// </summary>
        public bool bBrandAccessoriesChange;

        private bool isBrandChangedForFN;

        /// <summary>
        /// These private flags start as false. isKv sets false explicitly, and the others rely on
        /// the default.
        /// </summary>
        private bool bisServCondValid;

        private bool bIsServiceColCleared;

        private bool isKv = false;

        /// <summary>
        /// These private doubles all start at 0.0 through the type default. A reading of 0 is
        /// indistinguishable from one that was never stored.
        /// </summary>
        private double temp;

        private double upperTempLimit;

        private double lowerTempLimit;

        private double dbloldInletPress;

        private double Temperature;

        private double Pressure;

        /// <summary>
        /// Starts at 0 like the doubles above it.
        /// </summary>
        private double CalculatedCV;

        /// <summary>
        /// gets the calculated Temperature based on the preference in Units Settings
        /// </summary>
        private double calculatedTemperature;

        /// <summary>
        /// Public and starts at 0. Other classes can read or replace it at any time.
        /// </summary>
        public double maxDeltaP;

        /// <summary>
        /// Private and starts as false.
        /// </summary>
        private bool bFortemp;

        /// <summary>
        /// A byte, so it only holds values from 0 to 255. In an unchecked context, adding 1 to 255
        /// wraps it back to 0.
        /// </summary>
        private byte messageflag;

        /// <summary>
        /// Public and explicitly false. Unlike most flags in this class, both public and private
        /// code paths can change it.
        /// </summary>
        public bool bIsDataChanged = false;

        /// <summary>
        /// Used to check overflow of error messages
        /// </summary>
        private bool bIsServiceCondnCleared = false;

        /// <summary>
        /// To prevent forming recalculation messages while calculating
        /// </summary>
        private bool IsCalculationInvalid = false;

        /// <summary>
        /// Checks calculation from calculate button
        /// </summary>
        private bool IsFromCalculation = false;

        /// <summary>
        /// Find out form data is from form controls are changed
        /// </summary>
        private bool IsFormCtrlChanged = false;

        /// <summary>
        /// This flag and the three after it are private and start as false. Only this class can
        /// change them.
        /// </summary>
        private bool IsDependentAttrValChange = false;

        private bool IsFromPopulateBasedonUOM;

        private bool IsFromUOMChanged;

        private bool IsValuesPopluated;

        /// <summary>
        /// Checking when Pressure Unit ComboControl is opened
        /// </summary>
        private bool IsCombo1Opened;

        /// <summary>
        /// Both selection flags are private and start as false.
        /// </summary>
        private bool IsTrimSelected;

        private bool IsBodyMaterialSelected;

        /// <summary>
        /// Variables required to find whether the data has changed or not
        /// </summary>
        private bool IsDesignTempChanged;

        /// <summary>
        /// These three design and shut-off change flags are private and start as false, like
        /// IsDesignTempChanged above them.
        /// </summary>
        private bool IsDesignPressChanged;

        private bool IsShutoffPressChanged;

        private bool IsShutoffTempChanged;

        private bool IsDeltaPChanged;

        /// <summary>
        /// Private, false by default. The name carries a number, but the field holds only a bool
        /// and stores no threshold.
        /// </summary>
        private bool bIsDeltaPGreaterThan600;

        /// <summary>
        /// Public without an initializer, so it starts as false.
        /// </summary>
        public bool binIsActRelField;

        /// <summary>
        /// Hold old PipeOutSize
        /// </summary>
        private object oldPipeOutSize;

        /// <summary>
        /// Hold old PipeOutSch
        /// </summary>
        private object oldPipeOutSch;

        /// <summary>
        /// Used to check if orifice is applicable or not
        /// </summary>
        private bool isOrificeApplicable = false;

        /// <summary>
        /// Used to check if 316 or 316L has been selected earlier for NAce
        /// </summary>
        private bool IsLastMaterialNACE = false;

        /// <summary>
        /// Check if rating standard is economy or not
        /// </summary>
        private bool IsRatingStdChange = false;

        /// <summary>
        /// gets the newly changed selected value
        /// </summary>
        private int iValveSizeSelectedValue = 0;

        /// <summary>
        /// Check if the Valve Type has changed
        /// </summary>
        private bool IsValveTypeChange = false;

        /// <summary>
        /// gets the newly changed selected value
        /// </summary>
        private int iRatingStdSelectedValue = 0;

        /// <summary>
        /// Starts as false. LeakageStatus below it is an int that starts at 0.
        /// </summary>
        private bool isSat = false;

        private int LeakageStatus;

        #region Bool

        /// <summary>
        /// A public string with no initializer, so it is null until assigned. It sits inside a
        /// region labelled Bool even though its type is string.
        /// </summary>
        public string SColName_Act;

        #endregion

        /// <summary>
        /// Private double that starts at 0.
        /// </summary>
        private double preShuttOff = 0;

        /// <summary>
        /// It was noted that for this fluid type refrigerant the variable becomes true and based on this respective validations occur with 1047X actuators
        /// </summary>
        public bool IsFuidTypeChange = false;

        /// <summary>
        /// Used to check if the value retrieved from db is present or not
        /// </summary>
        private bool isValuePresent;

        /// <summary>
        /// Use to check the change Fluid 
        /// </summary>
        private bool bIsFluidChange = false;

        /// <summary>
        /// This flag will be set as True, if Pipe In Sch. is Other or CustomerSch
        /// </summary>
        private bool _isPipeScPipeInSchSetOtherForMetric = false; 

        #endregion

        #region Designer Declared Objects
        /// <summary>
        /// Null until assigned. It has the IContainer type, the interface for a collection of
        /// components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here to the end of this region, the controls have no initializer. Each one is null
        /// until assigned, and any access to one before then throws.
        /// </summary>
        private C1.Win.C1List.C1Combo cboGasDensity;
        private System.Windows.Forms.Label lblKCompressFactor;
        private System.Windows.Forms.RadioButton rbPressureDrop;

        private System.Windows.Forms.Label lblCalc;
        private System.Windows.Forms.Label lblvapourPressureunit;
        private System.Windows.Forms.Label lblCriticalPressureUnit;
        private System.Windows.Forms.Label lblDiffPressureUOM;
        private System.Windows.Forms.Label lblOutletPressUOM;
        private System.Windows.Forms.Label lblSpecficGravity;
        private System.Windows.Forms.Label lblCriticalPressOrZ;
        private System.Windows.Forms.Label lblVapourPressure;

        private System.Windows.Forms.Label lblInletTemperature;

        private System.Windows.Forms.Label lblInletPressure;
        private System.Windows.Forms.Label lblFlowRate;

        private System.Windows.Forms.GroupBox grpLine1;
        private C1.Win.C1List.C1Combo cboFluidName;
        private System.Windows.Forms.Label lblFluidName;
        private System.Windows.Forms.Label lblFluidType;
        private System.Windows.Forms.Label lblMinTemp;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.Label lblTotalFlowRate;
        /// <summary>
        /// Public, so classes outside this form can read and write this text box and its Text
        /// directly.
        /// </summary>
        public System.Windows.Forms.TextBox txtMaxDesignPressure;
        private System.Windows.Forms.TextBox txtMinTemperature;
        private C1.Win.C1Command.C1DockingTabPage docTabPageSelection;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// The numbered ComboBox and label fields are not in numeric order, and the series has
        /// gaps. ComboBox1, ComboBox4 and ComboBox13 are declared elsewhere in this class.
        /// </summary>
        private C1.Win.C1List.C1Combo ComboBox19;

        private System.Windows.Forms.Label label18;
        private C1.Win.C1List.C1Combo ComboBox18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private C1.Win.C1List.C1Combo ComboBox14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private C1.Win.C1List.C1Combo ComboBox8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1List.C1Combo ComboBox3;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1List.C1Combo ComboBox2;
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.Label lblOrderCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblsize;
        private System.Windows.Forms.Label lblMinTempUOM;
        private System.Windows.Forms.Label lblMaxTempUOM;
        private System.Windows.Forms.Label lblPressureUOM;
        private System.Windows.Forms.GroupBox grpPipe;
        private System.Windows.Forms.TextBox txtPipeOutWall;
        private System.Windows.Forms.Label lblPipeIn;
        private System.Windows.Forms.TextBox txtPipeInWall;
        private System.Windows.Forms.Label lblpipeOD;
        private System.Windows.Forms.TextBox txtPipeOutOD;
        private System.Windows.Forms.Label lblpipewallthickness;
        private System.Windows.Forms.TextBox txtPipeInOD;
        private System.Windows.Forms.Label lblPipeOut;
        private System.Windows.Forms.Label lblpipesch;
        private System.Windows.Forms.Label lblBrand;

        private C1.Win.C1Command.C1DockingTabPage docTabPageSizing;

        private System.Windows.Forms.TextBox txtMessage;

        private System.Windows.Forms.Label lblPipeUOM;
        public C1.Win.C1List.C1Combo cboPipeInsulation;

        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.Label lblMaxTemp;
        private System.Windows.Forms.Label lblSizeUOM;
        private System.Windows.Forms.Label lblPipeThickness;
        private System.Windows.Forms.Label lblPipeInsulation;
        public System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.TextBox txtOrderCode;
        public C1.Win.C1List.C1Combo cboThickness;

        /// <summary>
        /// Public panel. Other classes can add, remove or hide its child controls.
        /// </summary>
        public System.Windows.Forms.Panel pnlService;

        private System.Windows.Forms.TextBox txtOtherFluidName;
        private System.Windows.Forms.Label lblAllowableSPL;
        private System.Windows.Forms.Label lblGFSubScript;
        private C1.Win.C1Input.C1Button cmdCopyService1;
        private C1.Win.C1Input.C1Button cmdCopyService3;
        private C1.Win.C1Input.C1Button cmdCopyService2;
        private System.Windows.Forms.Label lblAllowSPLUOM;
        private System.Windows.Forms.Label label20;
        private C1.Win.C1List.C1Combo ComboBox20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label lblThurstUOM;

        private C1.Win.C1List.C1Combo ComboBox22;
        private System.Windows.Forms.GroupBox grpValveLine1;
        private System.Windows.Forms.GroupBox grpValveLine2;
        public System.Windows.Forms.TextBox txtShuttOffPress;
        private System.Windows.Forms.Label lblDesign;
        private System.Windows.Forms.Label lblShutOff;
        private System.Windows.Forms.Label lblService;
        private C1.Win.C1List.C1Combo cboFlowRateType;
        private System.Windows.Forms.Label lblGamma;
        private C1.Win.C1List.C1Combo cboService;
        private C1.Win.C1List.C1Combo cboTotalFlowRateUOM;
        private System.Windows.Forms.Label lblCriticalPressureSubscript;
        private System.Windows.Forms.Label label32;
        private C1.Win.C1Input.C1Button cmdCopyService4;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.ImageList imgListSizingSelect;
        /// <summary>
        /// The custom viscosity, vapour pressure and specific gravity labels come in series
        /// numbered 1 to 5, declared out of order.
        /// </summary>
        private System.Windows.Forms.Label lblCustVisc1;
        private System.Windows.Forms.Label lblCustVPress1;
        private System.Windows.Forms.Label lblCustVisc3;
        private System.Windows.Forms.Label lblCustVPress3;
        private System.Windows.Forms.Label lblCustVisc2;
        private System.Windows.Forms.Label lblCustVPress2;
        private System.Windows.Forms.Label lblCustVisc5;
        private System.Windows.Forms.Label lblCustVPress5;
        private System.Windows.Forms.Label lblCustVisc4;
        private System.Windows.Forms.Label lblCustVPress4;
        private System.Windows.Forms.TextBox txtOther22;
        public System.Windows.Forms.TextBox txtOther21;
        public System.Windows.Forms.TextBox txtOtherActType;
        public C1.Win.C1List.C1Combo CmbActType;
        public System.Windows.Forms.TextBox txtStemThurst;
        private System.Windows.Forms.TextBox txtOther20;
        private System.Windows.Forms.TextBox txtOther19;
        private System.Windows.Forms.TextBox txtOther14;
        private System.Windows.Forms.TextBox txtOther8;
        private System.Windows.Forms.TextBox txtOther3;
        private System.Windows.Forms.TextBox txtOther2;
        public System.Windows.Forms.TextBox txtOther1;
        private System.Windows.Forms.Label lblViscosity;
        private System.Windows.Forms.TextBox txtOther23;
        private System.Windows.Forms.Label label23;
        private C1.Win.C1List.C1Combo ComboBox23;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.Label lblInletPressSubscript;
        private System.Windows.Forms.Label lblInletTempSubScript;
        private System.Windows.Forms.Label lblOutletPressSubscript;
        private C1.Win.C1List.C1Combo cboCalculationType;
        private System.Windows.Forms.Label lblCustSpG5;
        private System.Windows.Forms.Label lblCustSpG4;
        private System.Windows.Forms.Label lblCustSpG3;
        private System.Windows.Forms.Label lblCustSpG2;
        private System.Windows.Forms.Label lblCustSpG1;
        private System.Windows.Forms.Label lblPEDCategory;
        private C1.Win.C1List.C1Combo cboPEDCategory;
        private System.Windows.Forms.TextBox txtAppOther;
        private System.Windows.Forms.TextBox txtOther24;
        private C1.Win.C1List.C1Combo ComboBox24;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblSpeHeatRatio;
        /// <summary>
        /// Both docking tabs are public, so outside code can change which tab page is selected.
        /// </summary>
        public C1.Win.C1Command.C1DockingTab docTabSizing;
        public C1.Win.C1Command.C1DockingTab docTabSelection;
        private System.Windows.Forms.Label lblBodyVelocity;
        private System.Windows.Forms.Label lblPredSPL;

        private System.Windows.Forms.TextBox txtRatedCVValue;
        public System.Windows.Forms.Label lblSelectionMsg;
        /// <summary>
        /// The back-pressure labels form a numbered series from 1 to 5.
        /// </summary>
        private System.Windows.Forms.Label lblBackPress5;
        private System.Windows.Forms.Label lblBackPress4;
        private System.Windows.Forms.Label lblBackPress3;
        private System.Windows.Forms.Label lblBackPress2;
        private System.Windows.Forms.Label lblBackPress1;
        public System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtAllowableSPL;
        private System.Windows.Forms.RadioButton rbOutletPressure;
        public System.Windows.Forms.TextBox txtLineid;
        public System.Windows.Forms.Panel pnlServiceCondition;
        /// <summary>
        /// Protected internal makes these text boxes reachable from any code in the same assembly
        /// and from derived classes in other assemblies.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtShutOff;
        protected internal System.Windows.Forms.TextBox txtOther;
        protected internal System.Windows.Forms.TextBox txtMax;
        protected internal System.Windows.Forms.TextBox txtNormal;
        protected internal System.Windows.Forms.TextBox txtMin;
        /// <summary>
        /// The service-condition text boxes run in series numbered 1 to 5, and their names start
        /// with the prefixes listed in sPrefix.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtVapourPressure4;
        protected internal System.Windows.Forms.TextBox txtVapourPressure3;
        protected internal System.Windows.Forms.TextBox txtVapourPressure2;
        protected internal System.Windows.Forms.TextBox txtVapourPressure1;
        protected internal System.Windows.Forms.TextBox txtLiquidGF4;
        protected internal System.Windows.Forms.TextBox txtLiquidGF3;
        protected internal System.Windows.Forms.TextBox txtLiquidGF2;
        protected internal System.Windows.Forms.TextBox txtLiquidGF1;
        protected internal System.Windows.Forms.TextBox txtViscosity4;
        protected internal System.Windows.Forms.TextBox txtViscosity3;
        protected internal System.Windows.Forms.TextBox txtViscosity2;
        protected internal System.Windows.Forms.TextBox txtViscosity1;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure4;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure3;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure2;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure1;
        protected internal System.Windows.Forms.TextBox txtLiquidGF5;
        protected internal System.Windows.Forms.TextBox txtViscosity5;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure5;
        protected internal System.Windows.Forms.TextBox txtVapourPressure5;
        protected internal System.Windows.Forms.TextBox txtOutletPressure4;
        protected internal System.Windows.Forms.TextBox txtOutletPressure3;
        protected internal System.Windows.Forms.TextBox txtOutletPressure2;
        protected internal System.Windows.Forms.TextBox txtOutletPressure1;
        protected internal System.Windows.Forms.TextBox txtInletPressure4;
        protected internal System.Windows.Forms.TextBox txtInletPressure3;
        protected internal System.Windows.Forms.TextBox txtInletPressure2;
        protected internal System.Windows.Forms.TextBox txtInletPressure1;
        protected internal System.Windows.Forms.TextBox txtFlowrate4;
        protected internal System.Windows.Forms.TextBox txtFlowrate3;
        protected internal System.Windows.Forms.TextBox txtFlowrate2;
        protected internal System.Windows.Forms.TextBox txtFlowrate1;
        protected internal System.Windows.Forms.TextBox txtTemperature4;
        protected internal System.Windows.Forms.TextBox txtTemperature3;
        protected internal System.Windows.Forms.TextBox txtTemperature2;
        protected internal System.Windows.Forms.TextBox txtTemperature1;
        protected internal System.Windows.Forms.TextBox txtTemperature5;
        protected internal System.Windows.Forms.TextBox txtOutletPressure5;
        protected internal System.Windows.Forms.TextBox txtInletPressure5;
        protected internal System.Windows.Forms.TextBox txtFlowrate5;
        /// <summary>
        /// Access levels are mixed in this group: some unit and fluid combos are public and others
        /// are protected internal.
        /// </summary>
        protected internal C1.Win.C1List.C1Combo cboGasPropertiesUOM;
        public C1.Win.C1List.C1Combo cboInletPressureUnit;
        protected internal C1.Win.C1List.C1Combo cboTempUnit;
        protected internal C1.Win.C1List.C1Combo cboFlowRateUnit;
        protected internal C1.Win.C1List.C1Combo cboFluidType;
        public C1.Win.C1List.C1Combo cboGasProperties;
        public C1.Win.C1List.C1Combo cboViscosityUOM;
        /// <summary>
        /// The pressure drop boxes form another series from 1 to 5, matching the txtPressureDrop
        /// prefix in sPrefix.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtPressureDrop4;
        protected internal System.Windows.Forms.TextBox txtPressureDrop3;
        protected internal System.Windows.Forms.TextBox txtPressureDrop2;
        protected internal System.Windows.Forms.TextBox txtPressureDrop1;
        protected internal System.Windows.Forms.TextBox txtPressureDrop5;
        public C1.Win.C1List.C1Combo ComboBox6;
        public C1.Win.C1List.C1Combo ComboBox5;
        public System.Windows.Forms.CheckBox chkCERequired;
        /// <summary>
        /// The txtOutPress series from 1 to 5 is a set of fields separate from the
        /// txtOutletPressure series. Changing one set leaves the other unchanged.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtOutPress5;
        protected internal System.Windows.Forms.TextBox txtOutPress2;
        protected internal System.Windows.Forms.TextBox txtOutPress3;
        protected internal System.Windows.Forms.TextBox txtOutPress4;
        protected internal System.Windows.Forms.TextBox txtOutPress1;
        /// <summary>
        /// Internal, so only code in the same assembly can reach these boxes directly.
        /// </summary>
        internal System.Windows.Forms.TextBox txtMinCtrlCV;
        internal System.Windows.Forms.TextBox txtDBAReduction;
        internal System.Windows.Forms.TextBox txtOtherPipeOutSize;
        public System.Windows.Forms.Panel pnlSelection;
        private System.Windows.Forms.Label lblIsOrificeApplied;
        private System.Windows.Forms.Panel pnlOrificeImgBorder;
        private System.Windows.Forms.PictureBox pbOrifice;

        private System.Windows.Forms.TextBox txt_e_ProductType;

        /// <summary>
        /// The total flow rate and specific heat series are public. Outside classes can read or
        /// change these values directly.
        /// </summary>
        public System.Windows.Forms.TextBox txtTotalFlowrate3;
        public System.Windows.Forms.TextBox txtTotalFlowrate2;
        public System.Windows.Forms.TextBox txtTotalFlowrate1;
        public System.Windows.Forms.TextBox txtTotalFlowrate4;
        public System.Windows.Forms.TextBox txtTotalFlowrate5;
        public System.Windows.Forms.TextBox txtSpecificHeat4;
        public System.Windows.Forms.TextBox txtSpecificHeat3;
        public System.Windows.Forms.TextBox txtSpecificHeat2;
        public System.Windows.Forms.TextBox txtSpecificHeat1;
        public System.Windows.Forms.TextBox txtSpecificHeat5;
        /// <summary>
        /// Internal, unlike ComboBox4 and ComboBox13, which are public.
        /// </summary>
        internal C1.Win.C1List.C1Combo ComboBox1;
        public System.Windows.Forms.Panel pnlBaseSizing;
        private System.Windows.Forms.Label lblSubScript;
        private System.Windows.Forms.Label lblAstericTip;

        private System.Windows.Forms.Label lblFL;
        private System.Windows.Forms.Label lblFlowCondition;
        private System.Windows.Forms.Label lblRequiredCv;
        private System.Windows.Forms.Label lblRatedCV;
        private System.Windows.Forms.Label lblTravelPercent;
        private C1.Win.C1Input.C1Button cmdClearServiceCond;
        /// <summary>
        /// The sizing grid is a public C1TrueDBGrid, so other classes can change its data source or
        /// its cells.
        /// </summary>
        public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdSizing;
        private C1.Win.C1Input.C1Button btnFakeCalculate;
        public System.Windows.Forms.GroupBox grpLine2;
        public C1.Win.C1Input.C1Button btnCalculate;
        /// <summary>
        /// Public check box. Outside code can toggle it, and its Checked state is visible to any
        /// class holding the form.
        /// </summary>
        public System.Windows.Forms.CheckBox chkNoServiceConditions;
        public C1.Win.C1List.C1Combo cboBrand;
        public System.Windows.Forms.TextBox txtMaxTemperature;
        public C1.Win.C1List.C1Combo cboSizeUOM;
        public System.Windows.Forms.TextBox txtShuttOffTemp;
        public System.Windows.Forms.GroupBox grpValve;
        public C1.Win.C1List.C1Combo cboApplication;
        public System.Windows.Forms.PictureBox btnLeakage;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblRho;
        public System.Windows.Forms.PictureBox btnLeakageCalculate;
        public System.Windows.Forms.TextBox txtOther6;
        public System.Windows.Forms.TextBox txtOther5;
        private System.Windows.Forms.Label lblQDDodgerBlue;
        private System.Windows.Forms.Label lblQDBlue;
        private System.Windows.Forms.CheckBox chkExcel;
        /// <summary>
        /// The choke-drop boxes form a series from 1 to 5. This name uses lower case, unlike the
        /// other series names.
        /// </summary>
        protected internal System.Windows.Forms.TextBox txtchokedrop5;
        protected internal System.Windows.Forms.TextBox txtchokedrop4;
        protected internal System.Windows.Forms.TextBox txtchokedrop3;
        protected internal System.Windows.Forms.TextBox txtchokedrop2;
        protected internal System.Windows.Forms.TextBox txtchokedrop1;
        protected internal System.Windows.Forms.TextBox txtCriticalPressure;
        private System.Windows.Forms.Label lblcriticalpressure;
        private System.Windows.Forms.Label lblCritPressUom;
        private System.Windows.Forms.Label lblScChokeDrop;
        private System.Windows.Forms.Label lblP;
        /// <summary>
        /// The two pipe schedule "other" boxes are internal, like the pipe size and schedule combos
        /// declared below.
        /// </summary>
        internal System.Windows.Forms.TextBox txtOtherPipeOutSch;
        internal System.Windows.Forms.TextBox txtOtherPipeInSch;

        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox btnActuator;

        /// <summary>
        /// The actuator controls with the _Sizing suffix are mostly public, so other classes can
        /// fill or read them.
        /// </summary>
        private System.Windows.Forms.Label lblActuatorModelNo_Sizing;
        public System.Windows.Forms.TextBox txt_OtherModelPnu_Sizing;
        public C1.Win.C1List.C1Combo cboActuatorModel_Sizing;
        public System.Windows.Forms.TextBox txt_OtherSpringPnu_Sizng;
        public C1.Win.C1List.C1Combo cboActSrokeTime_Sizing;
        public System.Windows.Forms.Label lblSpringRange_Sizing;
        public C1.Win.C1List.C1Combo cboActuatorAction_Sizing;
        private System.Windows.Forms.Label lblActuatorAction;
        public System.Windows.Forms.TextBox txt_OtherSpanPnuSizing_Sizing;
        public System.Windows.Forms.TextBox txtActTypeSizing;
        public System.Windows.Forms.TextBox txt_OtherActSizePnuSizing;
        public System.Windows.Forms.Label lblMinAirUOM_Sizing;
        public System.Windows.Forms.TextBox txtMinAir_Sizing;
        public C1.Win.C1List.C1Combo cboSpringNo_Sizing;
        private System.Windows.Forms.Label lblAvailMinAirSupply;
        private System.Windows.Forms.Label lblActType;
        public C1.Win.C1List.C1Combo cboActSize_Sizing;
        public C1.Win.C1List.C1Combo cboFailPosition_Sizing;
        public C1.Win.C1List.C1Combo cboActuatorType_Sizing;
        public System.Windows.Forms.Label lblSpringNo_Sizing;
        private System.Windows.Forms.Label lblActuatorSize;
        private System.Windows.Forms.Label lblFailPosition;
        public C1.Win.C1List.C1Combo cboPowerSupply_Sizing;

        public C1.Win.C1List.C1Combo cboSpringRange_Sizing;
        /// <summary>
        /// The four pipe size and schedule combos are internal, so only code in the same assembly
        /// can reach them.
        /// </summary>
        internal C1.Win.C1List.C1Combo cboPipeInSize;
        internal C1.Win.C1List.C1Combo cboPipeOutSize;
        internal C1.Win.C1List.C1Combo cboPipeOutSch;
        internal C1.Win.C1List.C1Combo cboPipeInSch;
        public System.Windows.Forms.Panel pnlActPanelBtn;
        public System.Windows.Forms.Panel PnlActuator;

        /// <summary>
        /// Public labels can be shown, hidden or retitled by other classes.
        /// </summary>
        public System.Windows.Forms.Label lblNoteForQuamevan;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtStemThrust_Sizing;
        private System.Windows.Forms.Label lblStemThrust_Sizing;
        /// <summary>
        /// These numbered combos and the txtOther text boxes below are public, unlike several
        /// lower-numbered ones declared as private.
        /// </summary>
        public C1.Win.C1List.C1Combo ComboBox10;
        public C1.Win.C1List.C1Combo ComboBox17;
        public C1.Win.C1List.C1Combo ComboBox16;
        public C1.Win.C1List.C1Combo ComboBox15;
        public C1.Win.C1List.C1Combo ComboBox12;
        public C1.Win.C1List.C1Combo ComboBox11;
        public C1.Win.C1List.C1Combo ComboBox7;
        public C1.Win.C1List.C1Combo ComboBox21;
        public C1.Win.C1List.C1Combo ComboBox9;
        public System.Windows.Forms.TextBox txtOther7;
        public System.Windows.Forms.TextBox txtOther17;
        public System.Windows.Forms.TextBox txtOther16;
        public System.Windows.Forms.TextBox txtOther15;
        public System.Windows.Forms.TextBox txtOther12;
        public System.Windows.Forms.TextBox txtOther11;
        public System.Windows.Forms.TextBox txtOther10;
        public System.Windows.Forms.TextBox txtOther9;
        public System.Windows.Forms.TextBox txtOther4;
        /// <summary>
        /// C1SuperTooltip is a separate tooltip object from the private standard ToolTip declared
        /// below it and from the tooltip field created in the Common Objects region.
        /// </summary>
        public C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
        private System.Windows.Forms.ToolTip selectionToolTip;

        public System.Windows.Forms.TextBox txtOther18;
        public System.Windows.Forms.TextBox txtOther13;

        #endregion

        #region Loads

        /// <summary>
        /// Public and starts as the text "0", not an empty string. A test for emptiness on it is
        /// false before anything is stored.
        /// </summary>
        public string sPreviousBrand = "0";
        /// <summary>
        /// These four private unit strings start empty. A comparison of a stored unit against them
        /// is false until one is assigned.
        /// </summary>
        private string oldUom = string.Empty;
        private string sUnitTypeInProfile = string.Empty;
        private string strOldViscUnit = string.Empty;
        private string strOldDensityUnit = string.Empty;

        #endregion

        #region Fonts

        /// <summary>
        /// Both fonts use Verdana at 8 and differ only in style, bold or regular. This constructor
        /// measures the size in points, and each form instance creates its own pair.
        /// </summary>
        private System.Drawing.Font myFont = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
        private System.Drawing.Font myFont2 = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Regular);

        #endregion

        /// <summary>
        /// Private and starts as an empty string, like sflowState below.
        /// </summary>
        private string sFirstChangedCmb = "";

        private string sflowState = string.Empty;
        /// <summary>
        /// Public and starts as true.
        /// </summary>
        public bool actuatorflag_ColuppArrow = true;
        /// <summary>
        /// These three private unit strings start as string.Empty.
        /// </summary>
        private string strOldcboFlowUnit = string.Empty;
        private string stroldPressureUnit = string.Empty;
        private string strOldcboTotalFlowUnit = string.Empty;
        /// <summary>
        /// Public and starts at -9999 rather than 0. A reader who checks it before any assignment
        /// sees that negative value.
        /// </summary>
        public double CriticalPress = -9999d;

        #endregion

        /// <summary>
        /// These three public flags have no initializer, so each starts as false.
        /// </summary>
        public bool bSetFormStatus;

        public bool bComboBox1;
        public bool bcboFluidType;

        #region Selection Objects
        /// <summary>
        /// ComboBox4 and ComboBox13 are public and declared apart from the other numbered combos.
        /// They are null until assigned, like the others.
        /// </summary>
        public C1.Win.C1List.C1Combo ComboBox4;
        public C1.Win.C1List.C1Combo ComboBox13;

        /// <summary>
        /// Internal text box that stays null until assigned.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox1;
        #endregion

        #region Form Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the frmSizingSelection class
        /// </summary>
        public frmSizingSelection()
        {
            // Must run before the lines below, because label1, cboBrand, cboInletPressureUnit and
            // txtLineid are all dereferenced there and are null until assigned.
            InitializeComponent();

            // Resource.resmodel is the format string, and sCultureSymbol fills its placeholder.
            // The string.Format overload that takes myCultureInfo first formats under that
            // culture, not under the current thread culture.
            this.label1.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resmodel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            // cboBrand is passed by ref, so the called method can replace the combo field itself,
            // not only fill the existing one.
            SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillBrandComboOnSelection(ref this.cboBrand);
            // The flag is reached through the type name, so it is shared state. Resetting it here
            // clears it for every reader, not just for this form.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
           
            ((Control)this.cboInletPressureUnit).MouseWheel += new MouseEventHandler(cboInletPressureUnit_MouseWheel);

            // Seeds the line id with the text "-1", so the box is not empty after construction.
            // Parsing that text as an integer gives -1.
            txtLineid.Text = "-1";
        }
        #endregion

        #region Others
        /// <summary>
        /// Sets Handled to true for wheel events on the inlet pressure unit combo, so the control
        /// skips its default wheel handling. The cast assumes Control.MouseWheel raised the event,
        /// which passes HandledMouseEventArgs; any other argument type would throw
        /// InvalidCastException.
        /// </summary>
        private void cboInletPressureUnit_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #endregion
    }
}

/*
 * Keeps the program's shared state in two layers: instance fields on the object held by the static
 * objclsGlobalVariables, and static fields on the type itself, which outlive any replacement of
 * that object. Connection strings are composed from a Jet OLE DB prefix and folder paths when the
 * instance is built. The computed members, sExclLibraryConnStr, sHelpFilePath and
 * GetProjectFilePath, rebuild their strings on every read from the current field values. Table and
 * column names are string fields, so callers read them instead of writing literals. The many enums
 * and constant classes map stored numeric ids, form numbers and string positions to names, often
 * giving one value several names, both inside one enum and across enums.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace MelvoLin
{
    /// <summary>
    /// Program-wide state shared by the three parts: the open project and line item, the user's
    /// preferences, the connection strings and table names, and the enums the forms switch on.
    /// One instance, reached through objclsGlobalVariables.
    /// </summary>
    public partial class clsGlobalVariables
    {
        /// <summary>
        /// Created when the type is first initialized, so it is not null on first use. It is public
        /// and writable: assigning null or another object swaps the state every caller sees. In a
        /// new object, every instance field below starts over at its initializer.
        /// </summary>
        public static clsGlobalVariables objclsGlobalVariables = new clsGlobalVariables();

        /// <summary>
        /// Returns the shared object and builds a new one only when the field has been set to null;
        /// otherwise repeated calls return the same reference. A rebuilt object carries only
        /// initializer values, while the static fields further down keep whatever was stored in
        /// them.
        /// </summary>
        public static clsGlobalVariables GetclsGlobalVariablesInstance()
        {
            if (objclsGlobalVariables == null)
                objclsGlobalVariables = new clsGlobalVariables();
            return objclsGlobalVariables;
        }

        /// <summary>
        /// Prefix shared by every Jet connection string below; each one appends a file path and
        /// then empty User Id and Password entries. Because it is const, it is fixed at compile
        /// time, and the field initializers and GetProjectFilePath use it alike.
        /// </summary>
        private const string JetProvider = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";

        // Databases: Input.lib (reference data) and App.ctrl / CIRCORPRBK.lib beside the program,
        // Defaults.lib in the user's default folder, the project file (*.csp) the user opens.
        public string sDBPath = Application.StartupPath;
        /// <summary>
        /// Built once, in the field initializers, from Application.StartupPath, which is the
        /// executable's folder without a trailing separator; hence the leading backslash. With the
        /// program in X:\Prog, the value is the prefix plus X:\Prog\Database\Input.lib;User
        /// Id=;Password=;. Changing sDBPath later does not alter it.
        /// </summary>
        public string sInputConnString = JetProvider + Application.StartupPath + "\\Database\\Input.lib;User Id=;Password=;";
        /// <summary>
        /// Unlike the other three strings, this one points at a fixed absolute folder rather than
        /// the program folder, so the file is looked for there wherever the program is installed.
        /// sExclLibraryConnStr derives from this field on each read, so a change here changes both.
        /// </summary>
        public string sLibraryConnString = JetProvider + "C:\\QUAMEVANDefault\\Defaults.lib;User Id=;Password=;";
        /// <summary>
        /// App.ctrl sits directly in the program folder, not under Database; the next field uses
        /// the same folder and the same form and differs only in its file name.
        /// </summary>
        public string sAppCtrlConnString = JetProvider + Application.StartupPath + "\\App.ctrl;User Id=;Password=;";
        public string sPricingConnString = JetProvider + Application.StartupPath + "\\CIRCORPRBK.lib;User Id=;Password=;";
        /// <summary>
        /// Empty until other code stores a connection string here. GetProjectFilePath falls back to
        /// this field whenever sProjectFilePath is empty, so if both are empty the project
        /// connection string is empty.
        /// </summary>
        public string sProjectConnString = string.Empty;
        /// <summary>
        /// When this is non-empty, GetProjectFilePath builds the project connection from this path
        /// alone, so setting the path takes precedence over sProjectConnString.
        /// </summary>
        public string sProjectFilePath = string.Empty;
        /// <summary>
        /// Kept separately from sProjectFilePath; neither field is derived from the other in these
        /// declarations, so both have to be set together.
        /// </summary>
        public string sProjectDirectoryPath = string.Empty;
        /// <summary>
        /// The three connections have no initializer and stay null until assigned outside these
        /// declarations. These lines neither open nor close them, so callers need to check for null
        /// and for connection state before use.
        /// </summary>
        public OleDbConnection objOleDbConnInput;
        public OleDbConnection objOleDbConnLibrary;
        public OleDbConnection objOleDbConnProject;

        /// <summary>The library opened exclusively (Mode=Share Exclusive), for changing its password.</summary>
        public string sExclLibraryConnStr
        {
            // Rebuilt from sLibraryConnString on every read. TrimEnd strips every trailing
            // semicolon before the mode is added, so "...Defaults.lib;User Id=;Password=;" becomes
            // "...Defaults.lib;User Id=;Password=;Mode=Share Exclusive;" with no empty entry
            // between them. In Jet, an exclusive open fails while any other connection holds the
            // file.
            get { return sLibraryConnString.TrimEnd(';') + ";Mode=Share Exclusive;"; }
        }

        public string sHelpFilePath
        {
            // Rebuilt from sDBPath on each read. With sDBPath set to X:\Prog, the result is the
            // .chm file under X:\Prog\Help. Changing sDBPath moves the help path but not the
            // connection strings, which were fixed when the instance was built.
            get { return sDBPath + "\\Help\\QUAMEVAN_Select.chm"; }
        }

        /// <summary>
        /// Connection string of the project file in sProjectFilePath, the file the user opened,
        /// created or saved as (the same form clsCommon.GetConnectionForProject builds). Before
        /// any project path is known, the last project connection string.
        /// </summary>
        public string GetProjectFilePath()
        {
            // A null or empty path is the only case that uses the stored string, and that string
            // may itself still be empty before any project has been opened.
            if (string.IsNullOrEmpty(sProjectFilePath))
                return sProjectConnString;
            // Otherwise a new string is built from the path on each call. For X:\Jobs\P1.csp, the
            // result is the Jet prefix, then that path, then ;User Id=;Password=;.
            return JetProvider + sProjectFilePath + ";User Id=;Password=;";
        }

        // Project table names, per product: control valve, desuperheater, non-configured item and
        // safety relief valve.
        public string sLINEINDEX = "LINEINDEX";
        /// <summary>
        /// These are instance fields, so they can be reassigned at run time, and code that reads
        /// them picks up the current value. The control-valve names have no prefix, the
        /// desuperheater ones start with DSH, and the non-configured ones start with NC.
        /// </summary>
        public string sSelection = "SELECTION";
        public string sServiceCondition = "SERVICECONDITION";
        public string sAccessories = "ACCESSORIES";
        public string sActuator = "ACTUATOR";
        public string sPricing = "PRICING";
        public string sPRICINGHDR = "PRICINGHDR";
        public string sITEM_FNotes = "ITEM_FNOTES";
        public string sITEM_TAGS_DTL = "ITEM_TAGS_DTL";
        public string sDSHSelection = "DSHSELECTION";
        public string sDSHServiceCondition = "DSHSERVICECONDITION";
        public string sDSHAccessories = "DSHACCESSORIES";
        public string sDSHActuator = "DSHACTUATOR";
        public string sDSHPricing = "DSHPRICING";
        public string sDSHPRICINGHDR = "DSHPRICINGHDR";
        public string sDSHITEM_FNotes = "DSHITEM_FNOTES";
        public string sDSHITEM_TAGS_DTL = "DSHITEM_TAGS_DTL";
        public string sNCSELECTION = "NCSELECTION";
        public string sNCPRICING = "NCPRICING";
        public string sNCPRICINGHDR = "NCPRICINGHDR";
        public string sNCITEM_FNotes = "NCITEM_FNOTES";
        public string sNCITEM_TAGS_DTL = "NCITEM_TAGS_DTL";
        /// <summary>
        /// The relief-valve selection table is HSPRVSELECTION, while the other relief-valve tables
        /// start with HSRV, and the field names mix HSPRV, HSRV and HSRVP. Take names from these
        /// fields rather than building them from a prefix.
        /// </summary>
        public string sHSPRVSelection = "HSPRVSELECTION";
        public string sHSRVServiceCondition = "HSRVSERVICECONDITION";
        public string sHSRVPPricing = "HSRVPRICING";
        public string sHSRVPPRICINGHDR = "HSRVPRICINGHDR";
        public string sHSRVITEM_FNotes = "HSRVITEM_FNOTES";
        public string sHSRVITEM_TAGS_DTL = "HSRVITEM_TAGS_DTL";

        // Language and look
        public CultureInfo myCultureInfo = new CultureInfo("en-US");
        /// <summary>
        /// Holds the same culture name as myCultureInfo's initializer but is a separate field.
        /// Assigning one does not update the other, so a language change has to set both to keep
        /// them in step.
        /// </summary>
        public string sCultureSymbol = "en-US";
        /// <summary>
        /// There are five style fields, one per C1 control family, because each family has its own
        /// VisualStyle enum; one look choice has to be written to all five. Their Office2007Silver
        /// defaults sit beside G_sStyle and G_sStyleApplied, which start as "Silver"; nothing in
        /// these declarations keeps the strings and the enums in step.
        /// </summary>
        public C1.Win.C1Ribbon.VisualStyle vs = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
        public C1.Win.C1Command.VisualStyle cvs = C1.Win.C1Command.VisualStyle.Office2007Silver;
        public C1.Win.C1Input.VisualStyle inpvs = C1.Win.C1Input.VisualStyle.Office2007Silver;
        public C1.Win.C1TrueDBGrid.VisualStyle gridvs = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
        public C1.Win.C1List.VisualStyle cbovs = C1.Win.C1List.VisualStyle.Office2007Silver;

        /// <summary>Messages gathered by the sizing calculations when they catch an error.</summary>
        public string ExceptionMessage = string.Empty;

        // Flags: what changed on the open line item and the forms
        public bool bActOnLoadChange;
        /// <summary>
        /// Every flag in this run starts false except G_bDelItemTemplateConfirmMsg and
        /// G_bIsItemSaved, which start true. Being instance fields, all of them return to these
        /// starting values if the shared object is replaced.
        /// </summary>
        public bool bBrandPricingEnabled;
        public bool bFromOrifice;
        public bool bIsAppLoadedFirstTime;
        public bool bIsBrandChangedInParentLineItem;
        public bool bIsDiffRatingStd;
        public bool bIsGlobalSave;
        public bool bIsGreaterCavitation;
        public bool bIsInComboloop;
        public bool bIsInitializingActiveForms;
        public bool bIsLanguageChanged;
        public bool bIsLeakageSave;
        public bool bIsOpenExtProject;
        public bool bIsRatingChanged;
        public bool bIsSelectDataLoading;
        public bool bIsWelcomeScreenVisited;
        public bool bNeedsToValidated;
        public bool bOpenedOldFile;
        public bool bOrificeApplied;
        public bool bPopFromSelection;
        public bool bPrefSaveFromMain;
        public bool bUpgradeFromUnlock;
        public bool G_ActFailPostionValueChanged;
        public bool G_ActOnLoadChangeFirstTime;
        public bool G_ActSizeSpringStrokeValueChanged;
        public bool G_ActTypeFailPostionValueChanged;
        public bool G_bAccessoriesChanged;
        public bool g_bActualCavitationNo;
        public bool G_bActualVelocityNo;
        public bool G_bActuatorChanged;
        public bool G_bAdvisories;
        public bool G_bAllowMultipleDropDown;
        public bool G_bAllowSingularDropDown;
        /// <summary>
        /// Starts true, so a new instance begins with this confirmation switched on until some code
        /// sets it false.
        /// </summary>
        public bool G_bDelItemTemplateConfirmMsg = true;
        public bool G_bIquaroDorSelectionInitialized;
        public bool G_bIsAccessoriesLoading;
        public bool G_bIsConfigurationChanged;
        public bool G_bIsControlValveWithProduct;
        public bool G_bIsDSHCvCalculated;
        public bool G_bIsFinalProposal;
        public bool G_bIsImported;
        public bool G_bIsItemSaveCancelOnNavigation;
        /// <summary>No line item is left unsaved until one is added (at a start, the start page's Open asks nothing).</summary>
        public bool G_bIsItemSaved = true;
        public bool G_bIsLineItemLocked;
        public bool G_bIsNextConnectDateExceeded;
        public bool G_bIsPressUOMChangedForAct;
        public bool G_bIsProjectLocked;
        public bool G_bIsShutOfOnActChanged;
        public bool G_bIsSinzingChangedOnce;
        public bool G_bIsTubingChangeImplicitly;
        public bool G_bIsUOMChangedForActuator;
        public bool G_bIsUpgraded;
        public bool G_bIsValveModelChanged;
        public bool G_bItemInfoChanged;
        public bool G_bItemNotesChanged;
        public bool G_bMaterialChanged;
        public bool G_bPricingChanged;
        public bool G_bProjectInfoChanged;
        public bool G_bServiceConditionChanged;
        public bool G_FlagSave;
        public bool G_IsLoading;
        public bool G_isNewChildItem;
        public bool G_IsSteamFluidSelected;
        public bool G_IsStemMaterialChanged;
        public bool G_IsTagChanged;
        public bool G_NewSCVLineItem;
        public bool G_SCVCalculateNoiseClick;
        public bool G_SCVSprayWaterClick;
        public bool IsCVQuickSize;
        public bool IsDeltaPGreaterThan600;
        public bool IsFileNotFound;
        public bool IsFirstLeakageCalc;
        public bool IsLeakageCalculated;
        public bool IsLeakageChanged;
        public bool isNoiseCalculated;
        public bool isProjectOpen;
        public bool sStatus;

        // Numbers
        public double G_AtmPressureValueHSPRV;
        /// <summary>
        /// The numeric defaults in this run hold until other code overwrites them, and no unit is
        /// stated with them here. Fields without an initializer, such as the three instrument air
        /// supply pressures, start at 0.
        /// </summary>
        public double G_dDefaultCVOversizeFactor = 1;
        public double G_dDefaultDesignPressure;
        public double G_dDefaultMaxDesignTemperature;
        public double G_dDefaultMaxLiquidVelocity = 33;
        public double G_dDefaultMaxSoundLevel = 85;
        public double G_dDefaultMinDesignTemperature = 32;
        public double G_dDefaultMinSoundLevel = 70;
        public double G_dDefaultPreliminaryFL = 0.9;
        public double G_dDefaultSoundLevelAdj = 90;
        public double G_dMaxInstrumentAirSupplyPress;
        public double G_dMinInstrumentAirSupplyPress;
        public double G_dNorInstrumentAirSupplyPress;
        public int G_iAccessoriesTableNo;
        public int G_iActuatorTableNo;
        /// <summary>
        /// Starts at 0, which is not a value of e_Brand or Brand, so a fresh instance matches none
        /// of their members until a brand id is stored.
        /// </summary>
        public int G_iBrandID = 0;
        public int G_iClickedNodeType;
        public int G_iConfigurator;
        public int G_iCurrentActiveForm;
        /// <summary>
        /// G_iDefaultLanguageID and G_LanguageID both start at 1 but are separate fields; setting
        /// one leaves the other unchanged.
        /// </summary>
        public int G_iDefaultLanguageID = 1;
        public int G_iDefaultPrintInfoMessages = 1;
        public int G_iDefaultSourceFacility = 1;
        public int G_iFnoteTag;
        public int G_iLineID;
        public int G_iLineIndexId;
        /// <summary>
        /// Starts at -1, unlike most id fields here, which start at 0; G_iSetLineId below also
        /// starts at -1. A test against 0 therefore does not match the starting value of either.
        /// </summary>
        public int G_iLineIndexIdForSelectedParent = -1;
        public int G_iLineItemStatus;
        public int G_iParentNodeType;
        public int G_iProductType;
        public int G_iRank;
        public int G_iRUFCount = 4;
        public int G_iSelectionTableNo;
        public int G_iServiceConditionTableNo;
        public int G_iSetLineId = -1;
        public int G_iTemplateID;
        public int G_LanguageID = 1;
        public double G_NoiseLevelDistanceValueHSPRV;
        /// <summary>
        /// Both condition counts start at 1, not 0, so a fresh instance reports one condition in
        /// each.
        /// </summary>
        public int iConditionCount = 1;
        public int iConditionCount_ForCv = 1;
        public int iListOf_serviceCondition;
        public int iRowCount;
        public int LeakageStatus;

        // Texts: user preferences, units, privileges and states
        public string G_AppliedProfileId = "1";
        /// <summary>
        /// G_AppliedProfileId on the line above and G_SelectedProfileId below both start as the
        /// text "1", not a number, so comparing them with an int needs a parse first.
        /// </summary>
        public string G_HasRuptureDiskDefaultValueHSPRV = string.Empty;
        public string G_sAtmPressureUomHSPRV = string.Empty;
        public string G_sBrand = string.Empty;
        public string G_sBuildVersion = string.Empty;
        public string G_sConversionFactor = string.Empty;
        public string G_sCustomUserCountry = string.Empty;
        public string G_sDefaultActAirAction = "Air to Open";
        public string G_sDefaultActFailPosition = "Closed";
        public string G_sDefaultLanguage = "English";
        public string G_sDefaultSoundLevelAdjReason = string.Empty;
        public string G_sDefaultSoundLevTolerance = "IEC";
        public string G_sDefaultSourceFacility = "North America";
        public string G_sDensityUomHSPRV = string.Empty;
        public string G_SelectedProfileId = "1";
        /// <summary>
        /// Copies G_sAppTitle when the instance is built. A later change to the static title does
        /// not reach this field, but a newly created instance picks it up.
        /// </summary>
        public string G_sErrorTitle = G_sAppTitle;
        public string G_sGasCapacityUomHSPRV = string.Empty;
        public string G_sGasFlowRateUOM = string.Empty;
        public string G_sInletPressureUOM = string.Empty;
        public string G_sLengthUOM = string.Empty;
        public string G_sLineItemCounter = string.Empty;
        /// <summary>
        /// Ten characters, read at the 1-based positions that CallIsFrom, StatusForms and
        /// e_LineItemStatus name, so position p is character index p - 1. In this default, position
        /// 1 is '0', positions 2 to 7 are '1', position 8 is '4', and positions 9 and 10 are '0'.
        /// e_LineItemStatus.Accessories (4) reads character index 3, which is a '1'.
        /// </summary>
        public string G_sLineItemFormStatus = "0111111400";
        public string G_sLiquidCapacityUomHSPRV = string.Empty;
        public string G_sLiquidFlowRateUOM = string.Empty;
        public string G_sLiquidVelocityUOM = string.Empty;
        public string G_sNoiseUomHSPRV = string.Empty;
        public string G_sOrificeAreaUomHSPRV = string.Empty;
        /// <summary>
        /// The parent line id is kept as the text "0", unlike the int id fields, so compare it as
        /// text or parse it first.
        /// </summary>
        public string G_sParentLineId = "0";
        public string G_sPressureUomHSPRV = string.Empty;
        public string G_sPricingVersion = string.Empty;
        /// <summary>
        /// Stored as text, "156" by default, so code that compares it numerically has to parse it.
        /// </summary>
        public string G_sProjectCurrency = "156";
        public string G_sProjectFileName = string.Empty;
        public string G_sRegisteredBrand = string.Empty;
        public string G_sSCFifthHeading = string.Empty;
        public string G_sSCFirstHeading = string.Empty;
        public string G_sSCFourthHeading = string.Empty;
        public string G_sSCSecondHeading = string.Empty;
        public string G_sSCThirdHeading = string.Empty;
        public string G_sSCVFilePath = string.Empty;
        /// <summary>
        /// Also text, "10" by default, rather than a number.
        /// </summary>
        public string G_sSprayWater = "10";
        public string G_sSpVolumeUomHSPRV = string.Empty;
        public string G_sSteamCapacityUomHSPRV = string.Empty;
        public string G_sSteamFlowRateUOM = string.Empty;
        public string G_sStyle = "Silver";
        public string G_sStyleApplied = "Silver";
        public string G_sSurfaceAreaUomHSPRV = string.Empty;
        public string G_sTemperatureUOM = string.Empty;
        public string G_sTemperatureUomHSPRV = string.Empty;
        public string G_strEnglish = "English";
        public string G_strMetric = "Metric";
        public string G_sTwoPhaseGasDensityUOM = string.Empty;
        public string G_sTwoPhasePartialFRUOM = string.Empty;
        public string G_sTwoPhaseUOM = string.Empty;
        /// <summary>
        /// Both actuator force units start as "lbf" and change independently of each other.
        /// </summary>
        public string G_sUomForActForces = "lbf";
        public string G_sUomForActStemThrust = "lbf";
        /// <summary>
        /// G_sUOMType and G_sUOMTypeHSPRV start with the same text as G_strEnglish. On a fresh
        /// instance, comparing either with G_strEnglish is true and comparing with G_strMetric is
        /// false.
        /// </summary>
        public string G_sUOMType = "English";
        public string G_sUOMTypeHSPRV = "English";
        public string G_sUserCountry = string.Empty;
        public string G_sUserEmail = string.Empty;
        public string G_sUserLocation = string.Empty;
        public string G_sUserName = string.Empty;
        public string G_sUserPhone = string.Empty;
        public string G_sVesselLengthUomHSPRV = string.Empty;
        public string G_sViscosityUOM = string.Empty;
        public string G_sViscosityUomHSPRV = string.Empty;
        public string G_sWaterFlowRateUOM = string.Empty;
        public string sMultiplierMsgForV240 = string.Empty;
        public string sParenNode = string.Empty;

        // Tables kept between forms and calculations
        public DataSet dsCharts = new DataSet();
        /// <summary>
        /// Each table here, and dsCharts, is created empty and without columns when the instance is
        /// built. Forms that keep a reference to one share its rows; assigning a new table to the
        /// field leaves those forms holding the old one.
        /// </summary>
        public DataTable dtCopyDtActuator = new DataTable();
        public DataTable dtCv_Excel = new DataTable();
        public DataTable dtEtaS_fi = new DataTable();
        public DataTable dtExcel = new DataTable();
        public DataTable dtGx_fi = new DataTable();
        public DataTable dtGy_fi = new DataTable();
        public DataTable dtLpe1m_fi = new DataTable();
        public DataTable dtLpi_fi = new DataTable();
        public DataTable dtLpiR_fi = new DataTable();
        public DataTable dtLpiS_fi = new DataTable();
        public DataTable dtMargineAnalysis = new DataTable();
        public DataTable dtTL_fi = new DataTable();

        // Shared by all instances
        public static string G_sAppTitle = "QUAMEVAN Select";
        /// <summary>
        /// The static fields from here on belong to the type, so replacing objclsGlobalVariables
        /// leaves them untouched and they keep their values for the whole process run. They are
        /// public and writable, so any code can change them.
        /// </summary>
        public static string G_sOtherDesc = "Other";
        /// <summary>
        /// RatedCvOther and G_iOtherFusionCV are separate fields that both start at 999; changing
        /// one leaves the other unchanged.
        /// </summary>
        public static int RatedCvOther = 999;
        public static int G_iOtherFusionCV = 999;
        public static string G_sRegisteredEmailID = string.Empty;
        public static string G_sRegisteredUserName = string.Empty;
        // Names of the App.ctrl settings and privilege rows (stored MD5-encrypted)
        public static string G_sEmailParamName = "EmailID";
        public static string G_sRegisteredUserNameParamName = "UserName";
        public static string G_sPricingPrivileges = "PricingPrivileges";
        public static string G_sEditableOption = "EditableOption";
        public static string G_sSCVDesc = "SCVPrivileges";
        public static string G_sMarginAnalysisDesc = "MarginAnalysisPrivileges";
        // Privilege strings as read from the licence server or App.ctrl; empty = no privilege
        public static string G_sWebPrivilegesStatus = string.Empty;
        public static string G_sLocalPrivilegesStatus = string.Empty;
        public static string G_sCheckForEdit = string.Empty;
        public static string G_SCVPrivileges = string.Empty;
        public static string G_sMarginAnalysisPrivileges = string.Empty;
        public static string G_CustomFlowCurvePrivileges = string.Empty;
        /// <summary>
        /// The static flags start false and, unlike the instance flags, are not reset when the
        /// shared object is rebuilt.
        /// </summary>
        public static bool G_IsEditableOPPrivileges;
        public static bool G_IsSCVPrivilgesForDSH;
        public static bool G_bIsPricingLoaded;
        public static bool isMultivalvePricingChange;
        public static bool isFromMultivalve;
        public static bool isLineItemDeleting;
        public static bool isAutoPrice_HSPRV;
        public static bool IsTrimcharChangeforCustomCurve;
        public static bool IsCustomTrimOpenFromSizing;
        /// <summary>"LineIndexId-0/1" pairs (space separated) of the line items' and control valves' lock states.</summary>
        public static string LILockStatus = string.Empty;
        /// <summary>
        /// Uses the same space-separated pair form as LILockStatus, keyed by line index id; two
        /// items would read like "12-0 15-1". Both strings start empty, which holds no pairs.
        /// </summary>
        public static string CVLockStatus = string.Empty;
        /// <summary>Quick-delivery flag per attribute ("1" quick delivery, "2" other group, "0" not), by attribute index.</summary>
        public static string[] sQDAttributes = new string[30];

        /// <summary>Column names of the project tables' attributes.</summary>
        public class Attributes
        {
            /// <summary>
            /// A nested class with instance fields, so column names are read through an Attributes
            /// object. Most values equal the member name; the exceptions are noted where they
            /// occur, and the value, not the member name, is what serves as the column name.
            /// </summary>
            public string Airset = "Airset";
            public string Airset_Filter = "Airset_Filter";
            public string Airset_Gauge = "Airset_Gauge";
            public string Airset_MfrModel = "Airset_MfrModel";
            public string Airset_MfrModelID = "Airset_MfrModelID";
            public string Airset_Qty = "Airset_Qty";
            public string Airset_Range = "Airset_Range";
            public string Ball = "Ball";
            public string BearingMaterial = "BearingMaterial";
            public string BodyMaterial = "BodyMaterial";
            public string Bonnet_SeatGasket = "Bonnet_SeatGasket";
            public string BonnetType = "BonnetType";
            public string CageMaterial = "CageMaterial";
            public string CageType = "CageType";
            public string CapNut = "CapNut";
            public string CapType = "CapType";
            public string ConfigStatus = "ConfigStatus";
            public string CustomAirset_Filter = "CustomAirset_Filter";
            public string CustomAirset_MfrModel = "CustomAirset_MfrModel";
            public string CustomAirset_Range = "CustomAirset_Range";
            public string CustomApplication = "CustomApplication";
            public string CustomCageMaterial = "CustomCageMaterial";
            public string CustomCageType = "CustomCageType";
            public string CustomDataTag_Material = "CustomDataTag_Material";
            public string CustomLimitSwitch_ContactsRating = "CustomLimitSwitch_ContactsRating";
            public string CustomLimitSwitch_MfrModel = "CustomLimitSwitch_MfrModel";
            public string CustomLimitSwitch_Type = "CustomLimitSwitch_Type";
            public string CustomLimitSwitch_Voltage = "CustomLimitSwitch_Voltage";
            public string CustomLockupValve_Connection = "CustomLockupValve_Connection";
            public string CustomLockupValve_MfrModel = "CustomLockupValve_MfrModel";
            public string CustomPipeInSize = "CustomPipeInSize";
            public string CustomPipeOutSize = "CustomPipeOutSize";
            public string CustomPositioner_Feedback = "CustomPositioner_Feedback";
            public string CustomPositioner_InputSignal = "CustomPositioner_InputSignal";
            public string CustomPositioner_MfrModel = "CustomPositioner_MfrModel";
            public string CustomRatedCV = "CustomRatedCV";
            public string CustomRating = "CustomRating";
            public string CustomSolenoid_MfrModel = "CustomSolenoid_MfrModel";
            public string CustomSolenoid_Voltage = "CustomSolenoid_Voltage";
            public string CustomStemMaterial = "CustomStemMaterial";
            public string CustomTrimChar = "CustomTrimChar";
            public string CustomTrimMatl = "CustomTrimMatl";
            public string CustomTubing_Fittings_Matl = "CustomTubing_Fittings_Matl";
            public string CustomTubing_MfrModel = "CustomTubing_MfrModel";
            public string CustomVolumeBooster_MfrModel = "CustomVolumeBooster_MfrModel";
            public string CustomVolumeTank_MfrModel = "CustomVolumeTank_MfrModel";
            public string CvCurveID = "CvCurveID";
            public string DataTag_Information = "DataTag_Information";
            public string DataTag_Material = "DataTag_Material";
            public string DataTag_MaterialID = "DataTag_MaterialID";
            public string DBAReduction = "DBAReduction";
            public string Description = "Description";
            public string DiscStackNut = "DiscStackNut";
            public string DiscStackStud = "DiscStackStud";
            public string DwgDimA = "DwgDimA";
            public string DwgDimB = "DwgDimB";
            public string DwgDimC = "DwgDimC";
            public string EndConnection = "EndConnection";
            public string EndConnectionFacingStyle = "EndConnectionFacingStyle";
            public string FlowDirect = "FlowDirect";
            public string FLUID_TYPE = "FLUID_TYPE";
            public string FluidName = "FluidName";
            public string FluidOtherName = "FluidOtherName";
            public string GlandBush_LanternRing = "GlandBush_LanternRing";
            public string GlandPacking = "GlandPacking";
            /// <summary>
            /// GuideBush and GuideBushing are two distinct columns.
            /// </summary>
            public string GuideBush = "GuideBush";
            public string GuideBushing = "GuideBushing";
            public string GuidingRing = "GuidingRing";
            public string ID_Application = "ID_Application";
            public string ID_AreaClassification = "ID_AreaClassification";
            public string ID_CreationDate = "ID_CreationDate";
            public string ID_CustRevision = "ID_CustRevision";
            public string ID_LineNo = "ID_LineNo";
            public string ID_LocationDesc = "ID_LocationDesc";
            public string ID_LocationType = "ID_LocationType";
            public string ID_Notes = "ID_Notes";
            public string ID_ProjectDate = "ID_ProjectDate";
            public string ID_Qty = "ID_Qty";
            public string ID_RevisionComments = "ID_RevisionComments";
            public string ID_RevisionDate = "ID_RevisionDate";
            public string ID_UnitNumber = "ID_UnitNumber";
            public string InletConnectionSize = "InletConnectionSize";
            public string InletConnectionType = "InletConnectionType";
            public string InletSpecVolUOM = "InletSpecVolUOM";
            public string InletxOutletSizes = "InletxOutletSizes";
            public string IsCavitation = "IsCavitation";
            /// <summary>
            /// The IsCustom columns come in sets of four, for CompressFactor, LiquidGF, VapourPress
            /// and Viscosity, under each of the five prefixes Max, Min, Norm, Other and ShutOff.
            /// </summary>
            public string IsCustomMaxCompressFactor = "IsCustomMaxCompressFactor";
            public string IsCustomMaxLiquidGF = "IsCustomMaxLiquidGF";
            public string IsCustomMaxVapourPress = "IsCustomMaxVapourPress";
            public string IsCustomMaxViscosity = "IsCustomMaxViscosity";
            public string IsCustomMinCompressFactor = "IsCustomMinCompressFactor";
            public string IsCustomMinLiquidGF = "IsCustomMinLiquidGF";
            public string IsCustomMinVapourPress = "IsCustomMinVapourPress";
            public string IsCustomMinViscosity = "IsCustomMinViscosity";
            public string IsCustomNormCompressFactor = "IsCustomNormCompressFactor";
            public string IsCustomNormLiquidGF = "IsCustomNormLiquidGF";
            public string IsCustomNormVapourPress = "IsCustomNormVapourPress";
            public string IsCustomNormViscosity = "IsCustomNormViscosity";
            public string IsCustomOtherCompressFactor = "IsCustomOtherCompressFactor";
            public string IsCustomOtherLiquidGF = "IsCustomOtherLiquidGF";
            public string IsCustomOtherVapourPress = "IsCustomOtherVapourPress";
            public string IsCustomOtherViscosity = "IsCustomOtherViscosity";
            public string IsCustomShutOffCompressFactor = "IsCustomShutOffCompressFactor";
            public string IsCustomShutOffLiquidGF = "IsCustomShutOffLiquidGF";
            public string IsCustomShutOffVapourPress = "IsCustomShutOffVapourPress";
            public string IsCustomShutOffViscosity = "IsCustomShutOffViscosity";
            public string isKv = "isKv";
            public string LimitSwitch = "LimitSwitch";
            public string LimitSwitch_ActuationPoints = "LimitSwitch_ActuationPoints";
            public string LimitSwitch_ContactsRating = "LimitSwitch_ContactsRating";
            public string LimitSwitch_MfrModel = "LimitSwitch_MfrModel";
            public string LimitSwitch_MfrModelID = "LimitSwitch_MfrModelID";
            public string LimitSwitch_Qty = "LimitSwitch_Qty";
            public string LimitSwitch_Type = "LimitSwitch_Type";
            public string LimitSwitch_Voltage = "LimitSwitch_Voltage";
            public string LoadRing = "LoadRing";
            public string LoadScrews = "LoadScrews";
            public string LockupValve = "LockupValve";
            public string LockupValve_Connections = "LockupValve_Connections";
            public string LockupValve_MfrModel = "LockupValve_MfrModel";
            public string LockupValve_Qty = "LockupValve_Qty";
            public string LockupValve_Range = "LockupValve_Range";
            public string LockupValve_SetPressure = "LockupValve_SetPressure";
            public string MatlConstn = "MatlConstn";
            /// <summary>
            /// From here the sizing results repeat under the five prefixes Max, Min, Norm, Other
            /// and ShutOff, and each run lists the same kinds of column in alphabetical order.
            /// </summary>
            public string MaxActualCavitationNo = "MaxActualCavitationNo";
            public string MaxBodyVelocity = "MaxBodyVelocity";
            public string MaxCalcVelocity = "MaxCalcVelocity";
            public string MaxCompressFactor = "MaxCompressFactor";
            public string MaxCriticalPress = "MaxCriticalPress";
            public string MaxDeltaP = "MaxDeltaP";
            public string MaxDeltapByP1 = "MaxDeltapByP1";
            public string MaxFL = "MaxFL";
            public string MaxFlowCondition = "MaxFlowCondition";
            /// <summary>
            /// Only the Max run has a FlowRate column beside FlowRateTotal; the Min, Norm, Other
            /// and ShutOff runs list FlowRateTotal alone.
            /// </summary>
            public string MaxFlowRate = "MaxFlowRate";
            public string MaxFlowRateTotal = "MaxFlowRateTotal";
            public string MaxInletSpecVol = "MaxInletSpecVol";
            public string MaxInletVelocity = "MaxInletVelocity";
            public string MaxIsBackPressureUsed = "MaxIsBackPressureUsed";
            public string MaxKc = "MaxKc";
            public string MaxLiquidGF = "MaxLiquidGF";
            public string MaxMachNo = "MaxMachNo";
            public string MaxMolecularWt = "MaxMolecularWt";
            public string MaxOutletSpecVol = "MaxOutletSpecVol";
            public string MaxOutletTemp = "MaxOutletTemp";
            public string MaxOutletVelocity = "MaxOutletVelocity";
            public string MaxRatedCv = "MaxRatedCv";
            public string MaxRequiredCV = "MaxRequiredCV";
            /// <summary>
            /// The value is "MaxKv", not "MaxRequiredKV"; the Min, Norm, Other and ShutOff members
            /// shorten their values the same way.
            /// </summary>
            public string MaxRequiredKV = "MaxKv";
            public string MaxSoundLVL = "MaxSoundLVL";
            public string MaxSpecificHeat = "MaxSpecificHeat";
            public string MaxTravel = "MaxTravel";
            public string MaxVapourPress = "MaxVapourPress";
            public string MaxVelocityLimit = "MaxVelocityLimit";
            public string MaxViscosity = "MaxViscosity";
            public string MaxXT = "MaxXT";
            public string MinActualCavitationNo = "MinActualCavitationNo";
            public string MinBodyVelocity = "MinBodyVelocity";
            public string MinCalcVelocity = "MinCalcVelocity";
            public string MinCompressFactor = "MinCompressFactor";
            public string MinCriticalPress = "MinCriticalPress";
            public string MinFL = "MinFL";
            public string MinFlowCondition = "MinFlowCondition";
            public string MinFlowRateTotal = "MinFlowRateTotal";
            public string MinInletSpecVol = "MinInletSpecVol";
            public string MinInletVelocity = "MinInletVelocity";
            public string MinIsBackPressureUsed = "MinIsBackPressureUsed";
            public string MinLiquidGF = "MinLiquidGF";
            public string MinMachNo = "MinMachNo";
            public string MinMolecularWt = "MinMolecularWt";
            public string MinOutletSpecVol = "MinOutletSpecVol";
            public string MinOutletTemp = "MinOutletTemp";
            public string MinOutletVelocity = "MinOutletVelocity";
            public string MinRatedCv = "MinRatedCv";
            public string MinRequiredCV = "MinRequiredCV";
            /// <summary>
            /// The value is "MinKv".
            /// </summary>
            public string MinRequiredKV = "MinKv";
            public string MinSoundLVL = "MinSoundLVL";
            public string MinSpecificHeat = "MinSpecificHeat";
            /// <summary>
            /// MinTemp has no Max, Norm, Other or ShutOff twin in this list.
            /// </summary>
            public string MinTemp = "MinTemp";
            public string MinTravel = "MinTravel";
            public string MinVapourPress = "MinVapourPress";
            public string MinVelocityLimit = "MinVelocityLimit";
            public string MinViscosity = "MinViscosity";
            public string MinXT = "MinXT";
            public string NormActualCavitationNo = "NormActualCavitationNo";
            public string NormBodyVelocity = "NormBodyVelocity";
            public string NormCalcVelocity = "NormCalcVelocity";
            public string NormCompressFactor = "NormCompressFactor";
            public string NormCriticalPress = "NormCriticalPress";
            public string NormFL = "NormFL";
            public string NormFlowCondition = "NormFlowCondition";
            public string NormFlowRateTotal = "NormFlowRateTotal";
            public string NormInletSpecVol = "NormInletSpecVol";
            public string NormInletVelocity = "NormInletVelocity";
            public string NormIsBackPressureUsed = "NormIsBackPressureUsed";
            public string NormLiquidGF = "NormLiquidGF";
            public string NormMachNo = "NormMachNo";
            public string NormMolecularWt = "NormMolecularWt";
            public string NormOutletSpecVol = "NormOutletSpecVol";
            public string NormOutletTemp = "NormOutletTemp";
            public string NormOutletVelocity = "NormOutletVelocity";
            public string NormRatedCv = "NormRatedCv";
            public string NormRequiredCV = "NormRequiredCV";
            /// <summary>
            /// The value is "NormKv".
            /// </summary>
            public string NormRequiredKV = "NormKv";
            public string NormSoundLVL = "NormSoundLVL";
            public string NormSpecificHeat = "NormSpecificHeat";
            public string NormTravel = "NormTravel";
            public string NormVapourPress = "NormVapourPress";
            public string NormVelocityLimit = "NormVelocityLimit";
            public string NormViscosity = "NormViscosity";
            public string NormXT = "NormXT";
            public string OrderCode = "OrderCode";
            public string OrificeArea = "OrificeArea";
            public string Other = "Other";
            public string OtherActualCavitationNo = "OtherActualCavitationNo";
            public string OtherBodyVelocity = "OtherBodyVelocity";
            public string OtherCalcVelocity = "OtherCalcVelocity";
            public string OtherCompressFactor = "OtherCompressFactor";
            public string OtherCriticalPress = "OtherCriticalPress";
            public string OtherFL = "OtherFL";
            public string OtherFlowCondition = "OtherFlowCondition";
            public string OtherFlowRateTotal = "OtherFlowRateTotal";
            public string OtherInletSpecVol = "OtherInletSpecVol";
            public string OtherInletVelocity = "OtherInletVelocity";
            public string OtherIsBackPressureUsed = "OtherIsBackPressureUsed";
            public string OtherLiquidGF = "OtherLiquidGF";
            public string OtherMachNo = "OtherMachNo";
            public string OtherMolecularWt = "OtherMolecularWt";
            public string OtherOutletSpecVol = "OtherOutletSpecVol";
            public string OtherOutletTemp = "OtherOutletTemp";
            public string OtherOutletVelocity = "OtherOutletVelocity";
            public string OtherRatedCv = "OtherRatedCv";
            public string OtherRequiredCV = "OtherRequiredCV";
            /// <summary>
            /// The value is "OtherKv".
            /// </summary>
            public string OtherRequiredKV = "OtherKv";
            public string OtherSoundLVL = "OtherSoundLVL";
            public string OtherSpecificHeat = "OtherSpecificHeat";
            public string OtherTravel = "OtherTravel";
            public string OtherVapourPress = "OtherVapourPress";
            public string OtherVelocityLimit = "OtherVelocityLimit";
            public string OtherViscosity = "OtherViscosity";
            public string OtherXT = "OtherXT";
            public string OutletConnectionSize = "OutletConnectionSize";
            public string OutletConnectionType = "OutletConnectionType";
            public string Packing = "Packing";
            public string PilotPlate = "PilotPlate";
            public string PilotPlug = "PilotPlug";
            public string PipeInOD = "PipeInOD";
            public string PipeInSch = "PipeInSch";
            public string PipeInSize = "PipeInSize";
            public string PipeInWall = "PipeInWall";
            public string PipeLineInsulation = "PipeLineInsulation";
            public string PipeOutOD = "PipeOutOD";
            public string PipeOutSch = "PipeOutSch";
            public string PipeOutSize = "PipeOutSize";
            public string PipeOutWall = "PipeOutWall";
            public string PistonRing = "PistonRing";
            public string PlugMaterial = "PlugMaterial";
            public string PlugType = "PlugType";
            public string Pos_Bypass = "Pos_Bypass";
            public string Pos_CamChar = "Pos_CamChar";
            public string Pos_Gauges = "Pos_Gauges";
            /// <summary>
            /// Pos_InputSignal maps to Positioner_InputSignal. Pos_MfrModel and Pos_Type below
            /// likewise use Positioner_ in their values, while the other Pos_ members keep Pos_.
            /// </summary>
            public string Pos_InputSignal = "Positioner_InputSignal";
            public string Pos_LesliPartNo = "Pos_LesliPartNo";
            public string Pos_ManufacturerCode = "Pos_ManufacturerCode";
            public string Pos_MfrModel = "Positioner_MfrModel";
            public string Pos_OnIncSignal = "Pos_OnIncSignal";
            public string Pos_PositionFeedback = "Pos_PositionFeedback";
            public string Pos_Qty = "Pos_Qty";
            public string Pos_Type = "Positioner_Type";
            public string Positioner = "Positioner";
            public string PostGuideBush = "PostGuideBush";
            public string PressController_Action = "PressController_Action";
            public string PressController_InputSignal = "PressController_InputSignal";
            public string PressController_MfrModel = "PressController_MfrModel";
            public string PressController_Mode = "PressController_Mode";
            public string PressController_Mounting = "PressController_Mounting";
            public string PressController_Options = "PressController_Options";
            public string PressController_Output = "PressController_Output";
            public string PressController_Qty = "PressController_Qty";
            /// <summary>
            /// This is the only value with a space: the column name is "Pressure Controller", so
            /// Jet SQL that uses it needs the name in square brackets.
            /// </summary>
            public string PressureController = "Pressure Controller";
            public string ProductBrand = "ProductBrand";
            public string PupsMaterial = "PupsMaterial";
            public string RatedCV = "RatedCV";
            public string Rating = "Rating";
            public string RatingStd = "RatingStd";
            public string RecirculationFlowKvs = "RecirculationFlowKvs";
            public string Recommendation1 = "Recommendation1";
            public string Recommendation2 = "Recommendation2";
            public string Recommendation3 = "Recommendation3";
            public string Recommendation4 = "Recommendation4";
            public string Recommendation5 = "Recommendation5";
            public string RedExpRequired = "RedExpRequired";
            public string SamplingValve = "SamplingValve";
            public string Seal = "Seal";
            public string SealRetainer = "SealRetainer";
            public string SeatGasket = "SeatGasket";
            public string SeatMaterial = "SeatMaterial";
            public string SeatRingGasket = "SeatRingGasket";
            public string SeatRingMaterial = "SeatRingMaterial";
            public string SeatRingRetainer = "SeatRingRetainer";
            public string Service = "Service";
            /// <summary>
            /// ServiceConditionLabel, Recommendation and Warning each come as five separate columns
            /// numbered 1 to 5.
            /// </summary>
            public string ServiceConditionLabel1 = "ServiceConditionLabel1";
            public string ServiceConditionLabel2 = "ServiceConditionLabel2";
            public string ServiceConditionLabel3 = "ServiceConditionLabel3";
            public string ServiceConditionLabel4 = "ServiceConditionLabel4";
            public string ServiceConditionLabel5 = "ServiceConditionLabel5";
            public string ShaftMaterial = "ShaftMaterial";
            public string ShutOff = "ShutOff";
            public string ShutOffActualCavitationNo = "ShutOffActualCavitationNo";
            public string ShutOffBodyVelocity = "ShutOffBodyVelocity";
            public string ShutOffCalcVelocity = "ShutOffCalcVelocity";
            public string ShutOffCompressFactor = "ShutOffCompressFactor";
            public string ShutOffCriticalPress = "ShutOffCriticalPress";
            public string ShutOffFL = "ShutOffFL";
            public string ShutOffFlowCondition = "ShutOffFlowCondition";
            public string ShutOffFlowRateTotal = "ShutOffFlowRateTotal";
            public string ShutOffInletSpecVol = "ShutOffInletSpecVol";
            public string ShutOffInletVelocity = "ShutOffInletVelocity";
            public string ShutOffIsBackPressureUsed = "ShutOffIsBackPressureUsed";
            public string ShutOffLiquidGF = "ShutOffLiquidGF";
            public string ShutOffMachNo = "ShutOffMachNo";
            public string ShutOffMolecularWt = "ShutOffMolecularWt";
            public string ShutOffOutletSpecVol = "ShutOffOutletSpecVol";
            public string ShutOffOutletTemp = "ShutOffOutletTemp";
            public string ShutOffOutletVelocity = "ShutOffOutletVelocity";
            public string ShutOffRatedCv = "ShutOffRatedCv";
            public string ShutOffRequiredCV = "ShutOffRequiredCV";
            /// <summary>
            /// The value is "ShutOffKv".
            /// </summary>
            public string ShutOffRequiredKV = "ShutOffKv";
            public string ShutOffSoundLVL = "ShutOffSoundLVL";
            public string ShutOffSpecificHeat = "ShutOffSpecificHeat";
            public string ShutOffTravel = "ShutOffTravel";
            public string ShutOffVapourPress = "ShutOffVapourPress";
            public string ShutOffVelocityLimit = "ShutOffVelocityLimit";
            public string ShutOffViscosity = "ShutOffViscosity";
            public string ShutOffXT = "ShutOffXT";
            public string SocketHeadCapScrew = "SocketHeadCapScrew";
            public string Solenoid = "Solenoid";
            public string Solenoid_DeenergizedQty = "Solenoid_DeenergizedQty";
            public string Solenoid_EnergizedQty = "Solenoid_EnergizedQty";
            public string Solenoid_MfrModel = "Solenoid_MfrModel";
            public string Solenoid_Qty = "Solenoid_Qty";
            public string Solenoid_Type = "Solenoid_Type";
            public string Solenoid_Voltage = "Solenoid_Voltage";
            public string Spring = "Spring";
            public string SpringCode = "SpringCode";
            public string StemMaterial = "StemMaterial";
            public string Stroke = "Stroke";
            public string Tag = "Tag";
            public string Thickness = "Thickness";
            public string TrimChar = "TrimChar";
            public string TrimForm = "TrimForm";
            public string TrimMatl = "TrimMatl";
            public string TrimSize = "TrimSize";
            public string TrimType = "TrimType";
            public string Tubing = "Tubing";
            public string Tubing_Fittings_Matl = "Tubing_Fittings_Matl";
            public string Tubing_Fittings_MatlID = "Tubing_Fittings_MatlID";
            public string Tubing_MfrModel = "Tubing_MfrModel";
            public string Tubing_MfrModelID = "Tubing_MfrModelID";
            public string UOM = "UOM";
            public string ValveAction = "ValveAction";
            public string ValveModel = "ValveModel";
            public string ValveSize = "ValveSize";
            public string ValveType = "ValveType";
            public string VelocityUOM = "VelocityUOM";
            public string VolumeBooster_MfrModel = "VolumeBooster_MfrModel";
            public string VolumeBooster_Qty = "VolumeBooster_Qty";
            public string VolumeTank = "VolumeTank";
            public string VolumeTank_ManufacturerCode = "VolumeTank_ManufacturerCode";
            public string VolumeTank_MfrModel = "VolumeTank_MfrModel";
            public string VolumeTank_Qty = "VolumeTank_Qty";
            public string Warning1 = "Warning1";
            public string Warning2 = "Warning2";
            public string Warning3 = "Warning3";
            public string Warning4 = "Warning4";
            public string Warning5 = "Warning5";
            public string Yoke = "Yoke";
        }

        /// <summary>Product ids (LINEINDEX.ProductId, G_iProductType): 101 control valve, 102 desuperheater, 106 non-configured item, 107 safety relief valve, 108 ball valve, 109 steam conditioning valve; Service and Gas are the two products sized on the control-valve sizing page (101, 108). Members valued 9003 and up have no known id; they match no stored row.</summary>
        public enum ProductType
        {
            /// <summary>
            /// C# lets several members share a value: CONTROL_VALVE, ControlValve and Service are
            /// all 101, the two members valued 107 are one id, and SDHCA and Gas are both 108.
            /// Casting 101 to ProductType and calling ToString may give any of the three names, so
            /// compare values, not names.
            /// </summary>
            CONTROL_VALVE = 101,
            ControlValve = 101,
            DSH = 102,
            PIBV = 106,
            HSPRV = 107,
            Hydroseal = 107,
            SDHCA = 108,
            SCV = 109,
            Service = 101,
            Gas = 108,
            Other = 9003,
            FinalWindows7 = 9004
        }

        /// <summary>Product ids as the actuator form tests them; a desuperheater with its control valve sizes that valve's actuator.</summary>
        public enum e_ProductTypes
        {
            /// <summary>
            /// These are distinct types from ProductType, so comparing them with G_iProductType or
            /// with another enum needs an int cast. Control_Valve and ControlValveSelection are
            /// both 102, the value ProductType calls DSH.
            /// </summary>
            ActuatorSelection = 101,
            ControlValveSelection = 102,
            Control_Valve = 102
        }

        public enum eProductTypes
        {
            /// <summary>
            /// The same ids as ProductType under other names: CV 101, DSH 102, NonControlValves
            /// 106, HSPRV 107 and Product 108.
            /// </summary>
            CV = 101,
            DSH = 102,
            NonControlValves = 106,
            HSPRV = 107,
            Product = 108
        }

        public enum e_ProductType
        {
            EasyLube = 101,
            InterValveMFP = 108
        }

        public enum ProductTypes
        {
            /// <summary>
            /// The same four ids as ProductType's 101, 102, 106 and 107, with different member
            /// names; 107 is Steam_Pressure_Reducing here.
            /// </summary>
            Control_Valve = 101,
            Desuperheater = 102,
            Pressure_Reducting_Station = 106,
            Steam_Pressure_Reducing = 107
        }

        public enum ProductTypeID
        {
            /// <summary>
            /// ProductTypeID, ComponentsType and VRProductGroup are three one-member enums, each
            /// valued 102, ProductType's DSH id.
            /// </summary>
            DeSuperheater = 102
        }

        public enum ComponentsType
        {
            DeSuperHeater = 102
        }

        public enum VRProductGroup
        {
            VR = 102
        }

        public enum eProductType
        {
            /// <summary>
            /// eProductType, enum_ProductType and e_Program repeat 108 and 101 under separate
            /// types, so each needs its own int cast when compared.
            /// </summary>
            RotaryControlValve = 108
        }

        public enum enum_ProductType
        {
            Standard = 101
        }

        public enum e_Program
        {
            InterValveMFP = 108
        }

        public enum toProduct
        {
            /// <summary>
            /// Accessory is 109, the value ProductType calls SCV, and HSRV is 107.
            /// </summary>
            Accessory = 109,
            HSRV = 107
        }

        /// <summary>Product ids, and eCL the pricing form number.</summary>
        public enum eExeName
        {
            /// <summary>
            /// eDSBAL, eNCSER and eHSRVP carry ids 102, 106 and 107. eCL is 11, the same number as
            /// RKKConfiguratorForm.PricingForm and ActiveForms.FRMPRICING.
            /// </summary>
            eDSBAL = 102,
            eNCSER = 106,
            eHSRVP = 107,
            eCL = 11
        }

        /// <summary>Tab index on the pricing form of a desuperheater with its control valve.</summary>
        public enum ProductPricing
        {
            /// <summary>
            /// Zero-based: the product's tab is 0 and the control valve's tab is 1.
            /// </summary>
            PRODUCT = 0,
            CONTROLVALVE = 1
        }

        /// <summary>Product ids compared with G_iProductType without a cast.</summary>
        public static class PRODUCTTYPE
        {
            public const int CONTROLVALVE = 101;
            public const int DSH = 102;
            public const int HSRV = 107;
            /// <summary>
            /// CONTROLVALVE2 is 108, the value ProductType names SDHCA and Gas. Once these const
            /// ints are compared, two names for one id cannot be told apart.
            /// </summary>
            public const int CONTROLVALVE2 = 108;
        }

        public static class clsInterlockCategories
        {
            public enum enLineItemID
            {
                /// <summary>
                /// PRICING is 11, the pricing form number used elsewhere in this class.
                /// </summary>
                PRICING = 11
            }

            public enum enProductType
            {
                /// <summary>
                /// The same five ids as ProductType's 101, 102, 106, 107 and 108, under shorter
                /// names.
                /// </summary>
                DSH = 102,
                NC = 106,
                HSPRV = 107,
                SNP = 101,
                WR = 108
            }
        }

        /// <summary>ValveModel_Ref ids: 1 the control valve (Aeroflow), 25 QUAMEVAN 3100 (Axioline: the model whose actuator page has a make list and the 3100 sizing forces); 3 to 9, 14, 26 and 27 as frmSizingSelection.TemperatureCombos.cs, the literal twin of frmSizingSelection.AttributeComboFill.cs, numbers them. Members valued 9001 and up have no known id; they match no stored row.</summary>
        public enum e_ValveModels
        {
            /// <summary>
            /// InitialCalculation 0 is not among the ids the summary lists. The two members valued
            /// 1 are one model, and so are the two valued 25, so a name read back from a value is
            /// not reliable.
            /// </summary>
            InitialCalculation = 0,
            control_valve = 1,
            specialMallard = 1,
            QUAMEVAN = 25,
            VG_Feather_Touch = 438,
            Aeroflow_200 = 9001,
            Aeroflow_1000 = 9002,
            Axial_Flow = 9,
            Axioline = 25,
            C_SSeries = 9005,
            Flow_Controller = 7,
            FusionSeries = 9007,
            Globe_Style_1 = 6,
            Globe_Style_2 = 5,
            Globe_Style_3 = 3,
            Globe_Style_4 = 14,
            Labyrinth = 9012,
            LimitorqueVDVT = 9013,
            MINI = 9014,
            Quattroport = 9015,
            Rotary = 4,
            Rotary_Plug = 9017,
            Rotary_Shear = 8,
            TwoWayAngleGlobe = 26,
            TwoWayGlobe = 27,
            UW = 9021,
            VM_MINIORBIT_3MMOP = 9022,
            VM_MINIORBIT_3MMOP_SPRINGLESS = 9023,
            With_Welded_End = 9024
        }

        /// <summary>Brands_Ref ids: 1 Vellatra Controls, 3 RTK (Syletix, Pentair: its rated Cv list shows "Cv [KVs]"), 4 Hydroseal, 6 QUAMEVAN, 100 Other. VS and FP are the price-book brands 1 and 2
        /// (frmImport compares them with product brands "1" and "2"); VELANTIS and BIRON, whose projects' logos the upgrade moves to
        /// another brand, are price-book brands 8 and 9; Baron is brand 6, as the accessories page's twin brand check gives it. Members valued 9001 and up have no known id; they match no stored row.</summary>
        public enum e_Brand
        {
            /// <summary>
            /// Ids 1, 3 and 6 each carry two members here, so Enum.GetName on one of them may
            /// return either name.
            /// </summary>
            Leslie = 1,
            QUAMEVAN = 6,
            KTERS = 4,
            Other = 100,
            Av = 9001,
            BIRON = 9,
            Baron = 6,
            CALLENIA = 9004,
            CCI = 9005,
            CNAct = 9006,
            Continental = 9007,
            Copes = 9008,
            FISHER = 9009,
            FISHERCONTROLS = 9010,
            FP = 2,
            FercEnergy = 9012,
            HL = 9013,
            LCI = 9014,
            LorreriaSmartSelectQuickQuote = 9015,
            MASONEILAN = 9016,
            Pentair = 3,
            SOLRERIA = 9018,
            Schiena = 9019,
            Seldatra = 9020,
            Sussle = 9021,
            Switchcomm = 9022,
            Syletix = 3,
            VELANTIS = 8,
            VS = 1,
            Weir = 9026
        }

        public enum Brand
        {
            /// <summary>
            /// A separate brand enum: 1, 3 and 6 match e_Brand's values under other names, and 4
            /// here equals e_Brand's 4. Casting between the two enums keeps the number, not the
            /// name.
            /// </summary>
            Leslie = 1,
            RTK = 3,
            Quamevan = 6,
            Anderson = 9001,
            DIKA = 4,
            MASDEMCarbon = 9003
        }

        public enum ProductBrand
        {
            /// <summary>
            /// Three members share 2 and one is 1, so reading a name back from 2 may give any of
            /// the three.
            /// </summary>
            MALLARD = 2,
            HS = 4,
            Dirks = 9001,
            Durco = 9002,
            FieldQ = 9003,
            Fisher = 1,
            Masoneilan = 2,
            Quamevan_Aero_Space = 2
        }

        public enum e_ProductBrand
        {
            BW3 = 9001,
            Companion = 9002,
            Jamesbury = 9003,
            Limitorque = 9004,
            Metso = 9005,
            /// <summary>
            /// SPL is 3, the only value below 9001 in this enum.
            /// </summary>
            SPL = 3,
            UC = 9007
        }

        /// <summary>Position in the local pricing privileges string.</summary>
        public enum e_BrandOddPricingPosition
        {
            RKKNscrew_price = 1
        }

        public enum QUAMEVANModelLine
        {
            RC_Split_Body = 17,
            RC_Segmented_Ball = 18
        }

        public enum ValveModelItemID
        {
            ESign1 = 9001,
            BettisGo = 9002
        }

        public enum DataTagMatlItemID
        {
            /// <summary>
            /// DataTagMatlItemID and e_MaterialProperty both use 2 for the same stainless choice
            /// but are distinct types, so comparing one with the other needs an int cast.
            /// </summary>
            Stainless_Steel = 2
        }

        public enum e_MaterialProperty
        {
            StainlessSteel = 2
        }

        /// <summary>Attributes.AttributeID of the sizing attributes.</summary>
        public enum e_Attributes
        {
            /// <summary>
            /// Valve_Size 6 and BodyMaterial 3 are AttributeID values, not column names; the column
            /// names are in the Attributes class.
            /// </summary>
            Valve_Size = 6,
            BodyMaterial = 3
        }

        public enum e_ValveSize
        {
            /// <summary>
            /// The member name starts with an underscore because a C# identifier cannot start with
            /// a digit.
            /// </summary>
            _400 = 116
        }

        public enum e_BodyMaterial
        {
            NACE_CF8M_Stainless = 9001,
            CF8M_Stainless__NACE_1 = 9002
        }

        public enum e_TrimMaterial
        {
            P_Stainless = 9001,
            St_steel_440C_Hardened_410 = 9002,
            CF8M_NACE_MR0103 = 9003,
            CF8M_Stainless = 9004
        }

        public enum e_Cage
        {
            Perforated = 101
        }

        public enum e_Control
        {
            Pneumatic = 101
        }

        public enum e_FluidType
        {
            /// <summary>
            /// Numbered 1 to 5 without gaps. e_gpAndPackFluidType.Steam and WhichUOM's three
            /// members reuse 1 to 3 under the same names, so casts between them keep the same
            /// number.
            /// </summary>
            Liquid = 1,
            Gas = 2,
            Steam = 3,
            TwoPhase = 4,
            Water = 5
        }

        public enum e_gpAndPackFluidType
        {
            Steam = 3
        }

        public enum e_ActuatorTypes
        {
            Diaphragm_NRV = 9001,
            Piston_SingleActing_Torque = 9002,
            Piston_DoubleActing_Torque = 9003
        }

        public enum e_QUAMEVAN5300ActMake
        {
            Pneumatic = 1,
            Electrical = 2
        }

        public enum ActCAMLoc
        {
            Accessory = 2
        }

        /// <summary>Accessory codes stored in HSPRVSELECTION (101 backflow preventer ... 106 field test connection).</summary>
        public static class e_HydrosealAccessories
        {
            /// <summary>
            /// Each code has two names, with and without a leading underscore, and both are the
            /// same const; the codes run from 101 to 106 without gaps.
            /// </summary>
            public const int BackflowPreventer = 101, _BackflowPreventer = 101;
            public const int Filter = 102, _Filter = 102;
            public const int LiftLever = 103, _LiftLever = 103;
            public const int Snubber = 104, _Snubber = 104;
            public const int Unloader = 105, _Unloader = 105;
            public const int FieldTestConnection = 106, _FieldTestConnection = 106;
        }

        /// <summary>FluidName_Ref ids of the relief-valve forms, set as SelectedValue.</summary>
        public static class e_FluidName
        {
            /// <summary>
            /// A const int rather than an enum member, so it can be assigned or compared without a
            /// cast.
            /// </summary>
            public const int Water = 1;
        }

        /// <summary>Index in sQDAttributes (17 positioner, 18 solenoid, 19 limit switch, 21 lockup valve, 24 pressure controller).</summary>
        public enum QDAttributes
        {
            /// <summary>
            /// sQDAttributes is created with 30 null entries, so these indexes, 22, 23 and 25, are
            /// in range, and a slot that was never filled reads null, not "0".
            /// sQDAttributes[(int)QDAttributes.Tubing] is element 25.
            /// </summary>
            VolumeBooster = 22,
            VolumeTank = 23,
            Tubing = 25
        }

        /// <summary>Form numbers kept in G_iCurrentActiveForm: 1 sizing, 2 actuator, 3 material, 4 accessories, 5 item information, 8 project information, 9 drawing, 10 item factory notes, 11 pricing, 12 orifice, 13 desuperheater, 16 relief valve.</summary>
        public enum RKKConfiguratorForm
        {
            /// <summary>
            /// The numbers have gaps, with no 7, 8, 12, 14 or 17 here. ItemInfo 5 equals
            /// ActiveForm.LineItem and PricingForm 11 equals ActiveForms.FRMPRICING, so these enums
            /// name the same G_iCurrentActiveForm values.
            /// </summary>
            SizingSelection = 1,
            ActuatorForm = 2,
            frmLvSovLopMaterial = 3,
            AccessoriesForm = 4,
            ItemInfo = 5,
            ServiceConditions = 6,
            frmDrawingForm = 9,
            ItemFactoryNotes = 10,
            PricingForm = 11,
            frmDeSuperHeater = 13,
            frmGarverexActuator = 15,
            frmOpRngPressureSelectionForm = 16,
            frmHSAccsesories = 18
        }

        public enum ActiveForm
        {
            /// <summary>
            /// ProjectInf 8 and Orifice 12 are form numbers that RKKConfiguratorForm has no member
            /// for.
            /// </summary>
            SizingSelection = 1,
            LineItem = 5,
            ProjectInf = 8,
            Orifice = 12
        }

        public enum ActiveForms
        {
            FRMPRICING = 11
        }

        public enum CALLINGFROM
        {
            /// <summary>
            /// FrmSelection is 13, the same number as RKKConfiguratorForm.frmDeSuperHeater and
            /// FormsName.frmDesuperHeater.
            /// </summary>
            FrmSizing = 1,
            FrmSelection = 13
        }

        public enum FormsName
        {
            frmDesuperHeater = 13,
            /// <summary>
            /// frmPRDS is 14, a number no other form enum here uses.
            /// </summary>
            frmPRDS = 14
        }

        public enum enumForms
        {
            SizingSelection = 1
        }

        public enum e_Forms
        {
            Accessories = 4
        }

        /// <summary>Positions (1-based) in the line item status string G_sLineItemFormStatus.</summary>
        public enum CallIsFrom
        {
            /// <summary>
            /// Position 1 of G_sLineItemFormStatus is character index 0, which is '0' in the
            /// default "0111111400". StatusForms.Brand and LineItemState.LINEINVALID below are also
            /// 1.
            /// </summary>
            SelectionForm = 1
        }

        public enum StatusForms
        {
            Brand = 1
        }

        public enum LineItemState
        {
            LINEINVALID = 1
        }

        /// <summary>Document tab numbers passed to SetDocTabStatus (9 pricing).</summary>
        public enum LineItemType
        {
            HighSecurityRelief = 9
        }

        public enum e_doctype
        {
            /// <summary>
            /// PrcBOM is 9, the same pricing tab number as LineItemType.HighSecurityRelief and
            /// eSELECTIONSTATUS.NOTSTARTED.
            /// </summary>
            PrcBOM = 9
        }

        public enum eSELECTIONSTATUS
        {
            NOTSTARTED = 9
        }

        /// <summary>Status-string positions (LineItem, Actuator, Accessories) and line item states (Incomplete, Complete, InProgress).</summary>
        public enum e_LineItemStatus
        {
            /// <summary>
            /// Two sets of meanings share values: LineItem and Complete are both 1, and Actuator
            /// and InProgress are both 2. As a position, Actuator 2 reads character index 1 of
            /// G_sLineItemFormStatus, which is '1' in the default. Incomplete 0 is not a valid
            /// 1-based position.
            /// </summary>
            Incomplete = 0,
            LineItem = 1,
            Complete = 1,
            Actuator = 2,
            InProgress = 2,
            Accessories = 4
        }

        public enum e_RationalizationStatus
        {
            /// <summary>
            /// Value 2 has no name in this enum or in e_Status, and both jump from 1 to 3, so a
            /// stored 2 cast to either prints as the number.
            /// </summary>
            Invalid = 0,
            NoChange = 1,
            Dirty = 3
        }

        public enum e_Status
        {
            InComplete = 0,
            Complete = 1,
            CheckRequired = 3
        }

        /// <summary>ConfigStatus / pricing Status values. Members valued 9001 and up have no known id; they match no stored row.</summary>
        public enum LineItemStatus
        {
            /// <summary>
            /// INVALID and Invalid are the same 0, and PARTIALVALIDE 2 sits after VALID 1.
            /// </summary>
            INVALID = 0,
            Invalid = 0,
            VALID = 1,
            PARTIALVALIDE = 2,
            InProgress = 9001,
            MarkedForDeletion = 9002
        }

        public enum enumFormStatus
        {
            /// <summary>
            /// New, and ItemStatus.Building below, are both 0, the default of any enum field, so an
            /// unset field of either type reads as that member.
            /// </summary>
            New = 0
        }

        public enum ItemStatus
        {
            Building = 0
        }

        /// <summary>Tree node types kept in G_iClickedNodeType (1 project, 3 line item).</summary>
        public enum ClickedNodeType
        {
            /// <summary>
            /// ClickedNodeType, NodeSelected, NodeTypes and enuSelectedNode are four one-member
            /// enums, each using 1 for the project node, and each matches G_iClickedNodeType after
            /// an int cast.
            /// </summary>
            Project = 1
        }

        public enum NodeSelected
        {
            Project = 1
        }

        public enum NodeTypes
        {
            IsProject = 1
        }

        public enum enuSelectedNode
        {
            Project = 1
        }

        /// <summary>Menu action codes, the numbers of Constants.EnumMenu.</summary>
        public enum ContextMenuSelected
        {
            /// <summary>
            /// The values have gaps (6 to 16, 20 to 26, 29, 34 and 35 have no member), so they are
            /// codes, not positions in a menu list.
            /// </summary>
            AddCVSizing = 0,
            MenuExport = 1,
            MenuImport = 2,
            MenuSearch = 3,
            SpecSheet = 4,
            FlowCurves = 5,
            New = 17,
            OpenProject = 18,
            SaveAs = 19,
            UserPreference = 27,
            Exit = 28,
            AddDeSuperheaterSizing = 30,
            AddNonConfigurator = 31,
            ImportProjInfo = 32,
            AddHSRVSizing = 33,
            MarginAnalysis = 36
        }

        public enum enumContextMenu
        {
            contDel = 8,
            contDeleteChild = 14
        }

        /// <summary>"Delete Alternate Soln.": deletes the item's alternates, as enumContextMenu.contDeleteChild.</summary>
        public enum MenuChildItems
        {
            DeleteLineItem = 14
        }

        public enum WarningMessageCaller
        {
            Execute_Fun = 0,
            frmSizingSelection = 1,
            HSRVCall = 2
        }

        public enum WhichUOM
        {
            Liquid = 1,
            Gas = 2,
            Steam = 3
        }

        /// <summary>Slots of the forms' sAttributeValues array: 0 column name, 1 value id, 2 is-custom flag, 3 custom value (as clsAttributeInfo.e_dsAttributes).</summary>
        public enum AttributeInfo
        {
            /// <summary>
            /// Each slot has several alias names, and all five names valued 0 reach the same
            /// element. sAttributeValues[(int)AttributeInfo.Notes] and
            /// sAttributeValues[(int)AttributeInfo.ColAttribute] both read slot 3, so an array for
            /// these slots needs at least four elements.
            /// </summary>
            AttributeType = 0,
            AttributeColName = 0,
            ColumnName = 0,
            ColName = 0,
            eAttributeName = 0,
            AttributeValue = 1,
            NewValue = 1,
            ColValue = 1,
            eAttributeDispValue = 1,
            AttributeClass = 2,
            IsCustomized = 2,
            IsSpecial = 2,
            Changed = 2,
            eAttributeDisp = 2,
            MandatoryClass = 3,
            Notes = 3,
            PriceChange = 3,
            ColAttribute = 3,
            eAttributeValue = 3
        }

        /// <summary>UserPreferences.ID of each profile attribute (Defaults.lib), as readDefaultFile reads them.</summary>
        public enum e_UD_UP_Attribs
        {
            /// <summary>
            /// The ids are not contiguous; 5, 8, 9, 11 and others have no member, so a loop over 1
            /// to 91 would reach ids with no name and attributes have to be read by member.
            /// UP_SerialLanguage 28 and UP_SerialLanguageId 29 are separate rows.
            /// </summary>
            UP_LiquidFlowRateUOM = 1,
            UP_GasFlowRateUOM = 2,
            UP_SteamFlowRateUOM = 3,
            UP_TwoPhaseUOM = 4,
            UP_InletPressureUOM = 6,
            UP_TemperatureUOM = 7,
            UP_MaxLiquidVelocity = 10,
            UP_CVOversizeFactor = 12,
            UP_MaxSoundLevel = 14,
            UP_SCFirstHeading = 20,
            UP_SCSecondHeading = 21,
            UP_SCThirdHeading = 22,
            UP_SCFourthHeading = 23,
            UP_DesignPressure = 24,
            UP_MinDesignTemperature = 25,
            UP_MaxDesignTemperature = 26,
            UP_DefaultConfigurator = 27,
            UP_SerialLanguage = 28,
            UP_SerialLanguageId = 29,
            UP_RecentlyUsedFileList = 32,
            UP_MinInstrumentAirSupplyPressure = 41,
            UP_MaxInstrumentAirSupplyPressure = 43,
            UP_DeleteItemTemplateConfirm = 44,
            UP_AllowSingularDropDown = 45,
            UP_AllowMultipleDropDown = 46,
            UP_UserName = 53,
            UP_UserLocation = 54,
            UP_UserPhone = 55,
            UP_UserEmail = 56,
            UP_Brand = 57,
            UP_UOMType = 58,
            UP_WaterFlowRateUOM = 59,
            UP_ViscosityUOM = 60,
            UP_Style = 61,
            UP_TwoPhasePartialFRUOM = 62,
            UP_SCFifthHeading = 63,
            UP_ActualVelocityNo = 64,
            UP_ActualCavitationNo = 65,
            UP_Advisories = 66,
            UP_UserCountry = 67,
            UP_CustomUserCountry = 68,
            UP_CNMultiplier = 69,
            UP_SprayWaterCon = 70,
            UP_ProjectCurrency = 72,
            UP_ConversionFactor = 73,
            UP_UOMTypeHSPRV = 75,
            UP_PressureUomHSPRV = 76,
            UP_AtmPressureUomHSPRV = 77,
            UP_TemperatureUomHSPRV = 78,
            UP_GasCapacityUomHSPRV = 79,
            UP_LiquidCapacityUomHSPRV = 80,
            UP_SteamCapacityUomHSPRV = 81,
            UP_OrificeAreaUomHSPRV = 82,
            UP_ViscosityUomHSPRV = 83,
            UP_DensityUomHSPRV = 84,
            UP_SpVolumeUomHSPRV = 85,
            UP_SurfaceAreaUomHSPRV = 86,
            UP_VesselLengthUomHSPRV = 87,
            UP_AtmPressureValueHSPRV = 88,
            UP_NoiseUomHSPRV = 89,
            UP_NoiseLevelDistanceValueHSPRV = 90,
            UP_HasRuptureDiskDefaultValueHSPRV = 91
        }
    }
}

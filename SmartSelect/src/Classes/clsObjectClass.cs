/*
 * Keeps one shared instance of each form and helper class in static fields, and creates each one
 * on demand, so every caller that asks for a given form gets the same object. Each `_Instance`
 * method checks its field for null and builds the object only then. Some of these methods return
 * the stored object; the others return nothing, so the caller reads the public field afterwards.
 * The file also defines clsSelectionProperties, a plain record of text and integer values for one
 * selected item, and clquaroDorProperties, whose static members hold flow-calculation inputs and
 * results shared by the whole process. Because all of this state is static, a value one caller
 * stores is what every other caller reads until something overwrites it.
 */
namespace SmartSelect.Classes
{
    partial class clsObjectClass
    {
        /// <summary>
        /// Static reference fields start as null in C#, and that null is what makes the first
        /// creator call build the object. They are public, so any code can read them, replace them,
        /// or set one back to null so that the next creator call constructs a new object.
        /// </summary>
        public static frmMargins objfrmMargins;
        public static frmSizingSelection objfrmSizingSelection;
        public static frmSmartSelectMain objfrmSmartSelectMain;
        public static frmProjectInfo objfrmProjectInfo;
        public static frmMain objfrmMain;
        public static frmAccessories objfrmAccessories;
        public static frmItemInfo objfrmItemInfo;
        public static frmUserPreferences objfrmUserPreferences;
        public static frmExport objfrmExport;
        public static frmSpecSheet objfrmSpecSheet;
        public static frmImport objfrmImport;
        public static frmActuator objfrmActuator;
        public static frmTemplateInfo objTemplateInfo;
        public static frmMaterial objMaterial;
        public static frmItemFactoryNotes objfrmItemFactoryNotes;

        /// <summary>
        /// This is the only private field here, so outside code reaches the registration form only
        /// through getfrmRegistration_Instance, which builds it on first use and returns it.
        /// </summary>
        private static frmRegistration objfrmRegistration;
        public static frmDrawing objfrmDrawing;
        public static frmOrifice objfrmOrifice;
       
        public static frmPricing objfrmPricing;
        public static frmDeSuperHeater objfrmDeSuperHeater;

        //PRDS related forms
        public static frmPRDS objfrmPRDS;
        public static frmProposal objfrmProposal;
        public static frmCompareAtlSolution objfrmCompareAtlSolution;
        public static frmSCVNavigation objfrmSCVNavigation;
        public static frmGarverexActuator objfrmGarverexActuator;
        public static frmSteamConditioningValve objfrmSteamConditioningValve;
        public static frmSizeSelectHSRV objfrmHSRV;
        public static frmHydrosealMaterial objHSRVMaterial;
        public static frmFireSizing objfrmFireSizing;
        /// <summary>
        /// A sizing helper stored beside the forms. It follows the same create-once rule through
        /// clquaroDorSelectionHSPRV_Instance.
        /// </summary>
        public static clquaroDorSelectionHSPRV objclquaroDorSelectionHSPRV;
        /// <summary>
        /// Filled by frmMultivalveSelectHSPRV_Instance, which returns nothing, so callers read this
        /// field after making that call.
        /// </summary>
        public static frmMultivalveSelectHSPRV objfrmMultivalveSelectHSPRV;
        //HSPRV noise related forms
        public static frmDrawingHSPRV objfrmDrawingHSPRV;
        /// <summary>
        /// Filled by frmNoiseDialog_Instance. It is separate from objfrmDrawingHSPRV, so creating
        /// the drawing form does not create the dialog.
        /// </summary>
        public static frmNoiseDialog objfrmNoiseDialog;
        
        /// <summary>
        /// Holds an instance of clquaroDorProperties. Every member of that class is static, so this
        /// instance carries no data of its own. Reading through it or through the type name gives
        /// the same values.
        /// </summary>
        public static clquaroDorProperties objclquaroDorProperties;
        /// <summary>
        /// Filled by clquaroDorSelection_Instance. The HSPRV selection object sits in its own field
        /// with its own creator, so the two are different objects, and creating one leaves the
        /// other null.
        /// </summary>
        public static clquaroDorSelection objclquaroDorSelection;
        /// <summary>
        /// Its creator, clsUnitsConversion_Instance, is an instance method. A caller needs a
        /// clsObjectClass object to call it, even though the converter is stored in this static
        /// field and shared by all such objects.
        /// </summary>
        public static QuaroDor.clsUnitsConversion objclsUnitsConversion;
        /// <summary>
        /// This holds the helper object. The form with the similar name is held separately in
        /// objfrmSmartSelectMain, and each has its own creator.
        /// </summary>
        public static clsSmartSelectMain objclsSmartSelectMain;
        public static clsActuator objclsActuator;
        public static clsProject objclsProject;
        public static clsProjectInfo objclsProjectInfo;
        public static clsUserPreferences objclsUserPreferences;
        public static clsRegistration objclsRegistration;
        /// <summary>
        /// Filled by clsCommon_Instance with a MelvoLin.clsCommon, which is a different type from
        /// anything else stored here.
        /// </summary>
        public static MelvoLin.clsCommon objCommon;
        public static clsCompareAltSolution objclsCompareAltSolution;
        public static frmGraph objfrmGraph;
        public static clsPricing objclsPricing;
        public static clsSpecSheet objSpecSheet;
        //MultiValve
        public static clsSteamConditioningValve objclsSteamConditioningValve;
        public static clsQuotationDetails objclsQuotationDetails;
        public static clsGarverexActuator objclsGarverexActuator;
        public static frmMarginAnalysis objfrmMarginAnalysis;
        /// <summary>
        /// The class object and the form object for margin analysis (objfrmMarginAnalysis just
        /// above) are created by separate methods, so a caller that needs both must call both.
        /// </summary>
        public static clsMarginAnalysis objclsMarginAnalysis;



        /// <summary>
        /// Every creator below follows the same rule. If the field is null, construct the object
        /// and store it; if it already holds an object, leave it alone. So the first call builds a
        /// clsMarginAnalysis, and a second call finds the field non-null and keeps that same
        /// object. This one returns nothing, so the caller reads objclsMarginAnalysis afterwards.
        /// </summary>
        public static void clsMarginAnalysis_Instance()
        {
            if (objclsMarginAnalysis == null)
            {
                objclsMarginAnalysis = new clsMarginAnalysis();
            }
        }
        /// <summary>
        /// Fills objSpecSheet with a clsSpecSheet. This is separate from objfrmSpecSheet, the form
        /// filled and returned by frmSpecSheet_Instance.
        /// </summary>
        public static void clsSpecSheet_Instance()
        {
            if (objSpecSheet == null)
            {
                objSpecSheet = new clsSpecSheet();
            }
        }

        public static void clsProject_Instance()
        {
            if (objclsProject == null)
            {
                objclsProject = new clsProject();
            }
        }

        /// <summary>
        /// Creates the project-info helper object. The project-info form lives in objfrmProjectInfo
        /// and is created only by frmProjectInfo_Instance, not by this call.
        /// </summary>
        public static void clsProjectInfo_Instance()
        {
            if (objclsProjectInfo == null)
            {
                objclsProjectInfo = new clsProjectInfo();
            }
        }
        public static void clsActuator_Instance()
        {
            if (objclsActuator == null)
            {
                objclsActuator = new clsActuator();
            }
        }
        /// <summary>
        /// Creates the Garverex actuator helper independently of clsActuator_Instance, so the two
        /// actuator objects can exist side by side in their own fields.
        /// </summary>
        public static void clsGarverexActuator_Instance()
        {
            if (objclsGarverexActuator == null)
            {
                objclsGarverexActuator = new clsGarverexActuator();
            }
        }
        /// <summary>
        /// Stores into objMaterial, a frmMaterial. The hydroseal material form is a different type,
        /// is kept in objHSRVMaterial and is created by frmHSRVlMaterial_Instance.
        /// </summary>
        public static void frmMaterial_Instance()
        {
            if (objMaterial == null)
            {
                objMaterial = new frmMaterial();
            }
        }

        /// <summary>
        /// Fills objfrmActuator with a frmActuator. The Garverex actuator form just below has its
        /// own field, so creating one form does not create the other.
        /// </summary>
        public static void frmActuar_Instance()
        {
            if (objfrmActuator == null)
            {
                objfrmActuator = new frmActuator();
            }
        }
        public static void frmGarverexActuator_Instance()
        {
            if (objfrmGarverexActuator == null)
            {
                objfrmGarverexActuator = new frmGarverexActuator();
            }
        }
        public static void frmItemFactoryNotes_Instance()
        {
            if (objfrmItemFactoryNotes == null)
            {
                objfrmItemFactoryNotes = new frmItemFactoryNotes();
            }
        }
        /// <summary>
        /// Creates the margin-analysis form. Like the other void creators, it leaves the caller to
        /// read objfrmMarginAnalysis after the call.
        /// </summary>
        public static void frmMarginAnalysis_Instance()
        {
            if (objfrmMarginAnalysis == null)
            {
                objfrmMarginAnalysis = new frmMarginAnalysis();
            }
        }

        /// <summary>
        /// This creator returns the stored form, so a caller can create and use it in one
        /// expression. Two calls in a row return the same reference, because the second call skips
        /// construction.
        /// </summary>
        public static frmTemplateInfo frmTemplateInfo_Instance()
        {
            if (objTemplateInfo == null)
            {
                objTemplateInfo = new frmTemplateInfo();
            }
            return objTemplateInfo;
        }

        public static frmSpecSheet frmSpecSheet_Instance()
        {
            if (objfrmSpecSheet == null)
            {
                objfrmSpecSheet = new frmSpecSheet();
            }
            return objfrmSpecSheet;
        }

        /// <summary>
        /// A non-null field is returned as it is. The method looks only at null, not at whether the
        /// stored form has been closed, so a caller that wants a brand-new export form must set
        /// objfrmExport to null before calling.
        /// </summary>
        public static frmExport frmExport_Instance()
        {
            if (objfrmExport == null)
            {
                objfrmExport = new frmExport();
            }
            return objfrmExport;
        }

        /// <summary>
        /// Same create-once-and-return rule as frmExport_Instance. A second call returns the
        /// frmImport built by the first.
        /// </summary>
        public static frmImport frmImport_Instance()
        {
            if (objfrmImport == null)
            {
                objfrmImport = new frmImport();
            }
            return objfrmImport;
        }

        public static frmUserPreferences frmUserPreferences_Instance()
        {
            if (objfrmUserPreferences == null)
            {
                objfrmUserPreferences = new frmUserPreferences();
            }
            return objfrmUserPreferences;
        }

        /// <summary>
        /// Void creator. After it runs, objfrmItemInfo is non-null and callers use that field
        /// directly.
        /// </summary>
        public static void frmItemInfo_Instance()
        {
            if (objfrmItemInfo == null)
            {
                objfrmItemInfo = new frmItemInfo();
            }
        }

        public static void frmAccessories_Instance()
        {
            if (objfrmAccessories == null)
            {
                objfrmAccessories = new frmAccessories();
            }
        }

        /// <summary>
        /// Builds frmMain only while objfrmMain is null. Calling it again after the form exists has
        /// no effect.
        /// </summary>
        public static void frmMain_Instance()
        {
            if (objfrmMain == null)
            {
                objfrmMain = new frmMain();
            }
        }

        public static void frmProjectInfo_Instance()
        {
            if (objfrmProjectInfo == null)
            {
                objfrmProjectInfo = new frmProjectInfo();
            }
        }

        public static void frmSmartSelectMain_Instance()
        {
            if (objfrmSmartSelectMain == null)
            {
                objfrmSmartSelectMain = new frmSmartSelectMain();
            }
        }

       

        public static void frmSizingSelection_Instance()
        {
            if (objfrmSizingSelection == null)
            {
                objfrmSizingSelection = new frmSizingSelection();
            }
        }

        public static void frmMargins_Instance()
        {
            if (objfrmMargins == null)
            {
                objfrmMargins = new frmMargins();
            }
        }

        /// <summary>
        /// Creates the desuperheater form once. Later calls leave the existing form in
        /// objfrmDeSuperHeater untouched.
        /// </summary>
        public static void frmDeSuperHeater_Instance()
        {
            if (objfrmDeSuperHeater == null)
            {
                objfrmDeSuperHeater = new frmDeSuperHeater();
            }
        }

        //UWG4394 START
        public static void clsAttributeInfo_Instance()
        {
            // Tests the static objAttributeInfo of MelvoLin.clsAttributeInfo instead of a field of
            // this class. Only when that is null does it call clsAttributeInfoInstance on that
            // class, so the object lives there, not here. The global:: prefix makes the name
            // resolve from the root namespace rather than from inside SmartSelect.Classes.
            if (global::MelvoLin.clsAttributeInfo.objAttributeInfo == null)
            {
                MelvoLin.clsAttributeInfo.clsAttributeInfoInstance();
            }
        }

        //UWG4394 END

        public static void clsSmartSelectMain_Instance()
        {
            // Creates the clsSmartSelectMain helper. That object is different from the
            // frmSmartSelectMain form that frmSmartSelectMain_Instance creates.
            if (objclsSmartSelectMain == null)
            {
                objclsSmartSelectMain = new clsSmartSelectMain();
            }
        }

        /// <summary>
        /// An instance method, not a static one, so it must be called on a clsObjectClass object.
        /// It still reads and writes the static field, so whichever instance calls it first creates
        /// the clquaroDorProperties object, and every later call on any instance returns that same
        /// one.
        /// </summary>
        public clquaroDorProperties clquaroDorProperties_Instance()
        {
            if (objclquaroDorProperties == null)
            {
                objclquaroDorProperties = new clquaroDorProperties();
            }
            return objclquaroDorProperties;
        }

        public static void clquaroDorSelection_Instance()
        {
            if (objclquaroDorSelection == null)
            {
                objclquaroDorSelection = new clquaroDorSelection();
            }
        }

        /// <summary>
        /// Also an instance method that stores into a static field. The first call on any
        /// clsObjectClass object creates the converter, and calls on other instances return that
        /// same converter.
        /// </summary>
        public QuaroDor.clsUnitsConversion clsUnitsConversion_Instance()
        {
            if (objclsUnitsConversion == null)
            {
                objclsUnitsConversion = new QuaroDor.clsUnitsConversion();
            }
            return objclsUnitsConversion;
        }

        public static void clsCommon_Instance()
        {
            if (objCommon == null)
            {
                objCommon = new MelvoLin.clsCommon();
            }
        }

        public static void clsUserPreferences_Instance()
        {
            if (objclsUserPreferences == null)
            {
                objclsUserPreferences = new clsUserPreferences();
            }
        }
        public static void clsPricing_Instance()
        {
            if (objclsPricing == null)
            {
                objclsPricing = new clsPricing();
            }
        }
        /// <summary>
        /// Same create-once rule as the other creators. It returns the stored clsRegistration, so
        /// callers get the object without reading objclsRegistration themselves.
        /// </summary>
        public static clsRegistration getclsRegistration_Instance()
        {
            if (objclsRegistration == null)
            {
                objclsRegistration = new clsRegistration();
            }
            return objclsRegistration;
        }

        /// <summary>
        /// The only route to the registration form, because its field is private. The first call
        /// constructs it and each later call returns that same form.
        /// </summary>
        public static frmRegistration getfrmRegistration_Instance()
        {
            if (objfrmRegistration == null)
            {
                objfrmRegistration = new frmRegistration();
            }
            return objfrmRegistration;
        }
        /// <summary>
        /// Returns the frmDrawing form, which is separate from the HSPRV drawing form in
        /// objfrmDrawingHSPRV. Each has its own field and creator.
        /// </summary>
        public static frmDrawing frmDrawing_Instance()
        {
            if (objfrmDrawing == null)
            {
                objfrmDrawing = new frmDrawing();
            }
            return objfrmDrawing;
        }

        public static void clsCompareAltSolution_Instance()
        {
            if (objclsCompareAltSolution == null)
            {
                objclsCompareAltSolution = new clsCompareAltSolution();
            }
        }


        public static void frmOrifice_Instance()
        {
            if (objfrmOrifice == null)
            {
                objfrmOrifice = new frmOrifice();
            }
        }


        public static void frmPricing_Instance()
        {
            if (objfrmPricing == null)
            {
                objfrmPricing = new frmPricing();
            }
        }

        /// <summary>
        /// Creates the PRDS form. Like the other void creators, it leaves the caller to read
        /// objfrmPRDS.
        /// </summary>
        public static void frmPRDS_Instance()
        {
            if (objfrmPRDS == null)
            {
                objfrmPRDS = new frmPRDS();
            }
        }
        public static void frmProposal_Instance()
        {
            if (objfrmProposal == null)
            {
                objfrmProposal = new frmProposal();
            }
        }
        public static void clsQuotationDetails_Instance()
        {
            if (objclsQuotationDetails == null)
            {
                objclsQuotationDetails = new clsQuotationDetails();
            }
        }
        //SteamConditioning
        public static void frmSteamConditioningValve_Instance()
        {
            // The steam conditioning form and the clsSteamConditioningValve object below are
            // created by separate calls. Creating one does not create the other, so a caller that
            // needs both calls both methods.
            if (objfrmSteamConditioningValve == null)
            {
                objfrmSteamConditioningValve = new frmSteamConditioningValve();
            }
        }
        public static void clsSteamConditioningValve_Instance()
        {
            if (objclsSteamConditioningValve == null)
            {
                objclsSteamConditioningValve = new clsSteamConditioningValve();
            }
        }

        public static void frmCompareAtlSolution_Instance()
        {
            if (objfrmCompareAtlSolution == null)
            {
                objfrmCompareAtlSolution = new frmCompareAtlSolution();
            }
        }

        public static void frmSCVNavigation_Instance()
        {
            if (objfrmSCVNavigation == null)
            {
                objfrmSCVNavigation = new frmSCVNavigation();
            }
        }
        //PRV Hydroseal
        public static void frmHSRVlMaterial_Instance()
        {
            // Stores a frmHydrosealMaterial in objHSRVMaterial. This is separate from objMaterial,
            // which holds a frmMaterial, so each material form is created and reused on its own.
            if (objHSRVMaterial == null)
            {
                objHSRVMaterial = new frmHydrosealMaterial();
            }
        }
        //Noise Graph
        public static void frmNoiseDialog_Instance()
        {
            if (objfrmNoiseDialog == null)
            {
                objfrmNoiseDialog = new frmNoiseDialog();
            }
        }
        public static void frmSizeSelectHSRV_Instance()
        {
            // Fills objfrmHSRV, whose type is frmSizeSelectHSRV. The field name and the type name
            // differ, so search by type when tracing where this form is used.
            if (objfrmHSRV == null)
            {
                objfrmHSRV = new frmSizeSelectHSRV();
            }
        }

        public static void frmMultivalveSelectHSPRV_Instance()
        {
            if (objfrmMultivalveSelectHSPRV == null)
            {
                objfrmMultivalveSelectHSPRV = new frmMultivalveSelectHSPRV();
            }
        }

        public static void clquaroDorSelectionHSPRV_Instance()
        {
            if (objclquaroDorSelectionHSPRV == null)
            {
                objclquaroDorSelectionHSPRV = new clquaroDorSelectionHSPRV();
            }
        }

        public static frmDrawingHSPRV frmDrawingHSPRV_Instance()
        {
            // Returns the HSPRV drawing form, creating it on the first call. It does not touch
            // objfrmDrawing, so the two drawing forms are independent.
            if (objfrmDrawingHSPRV == null)
            {
                objfrmDrawingHSPRV = new frmDrawingHSPRV();
            }
            return objfrmDrawingHSPRV;
        }

    }
    /// <summary>
    /// Plain holder for one selection's values: a text field for each chosen attribute plus integer
    /// ids. Each property passes its value straight to or from its field with no checks or
    /// conversion. Numeric-looking values such as ValveSize, PercentCV or TrimFactor are therefore
    /// kept as text, and any parsing is left to whoever reads them.
    /// </summary>
    class clsSelectionProperties
    {
        /// <summary>
        /// Every string field has an initialiser, so a newly constructed object never returns null
        /// from a text property unless a caller assigns null.
        /// </summary>
        string   sTagNo = "";
        string   sValveCode = "";
        string   sRevision = "";
         string  sProductLine = "";
         string  sFlowPath = "";
         string  sValveType = "";
         string  sBodyForm = "";
         string  sANSIClass = "";
         string  sValveSize = "";
         string  sEndConSize ="";
         string  sEndConn = ""; 
         string  sAeroMaterial = "";
         string  sCageType = "";
         string  sTrimType = "";
         string  sTrimChar = "";
         string  sTrimMaterial = "";
         string sShuttOff = "";
         string  sPercentCV = "";
         string  sPacking = "";
         string  sOther = "";
         string  sTrimFactor = "";
         string  sFlowDirect = "";
         string sHOD = "";
         string sActOrientation = "";
         string sAccessory = "";

        string sTrimSize = "";
        /// <summary>
        /// The three integer fields have no initialiser and so start at 0. A fresh object reports
        /// LineID, ActuatorId and RefNo as 0 until they are set, and the setters accept any int,
        /// including negatives.
        /// </summary>
        int iLineId;
        int iActuatorId;

        int iRefNo;

        /// <summary>
        /// LineID maps to iLineId. Like every property of this class, it stores exactly what it is
        /// given.
        /// </summary>
        public int LineID
        {
            get { return iLineId; }
            set { iLineId = value; }
        }
        public string TagNo
        {
            get { return sTagNo; }
            set { sTagNo = value; }
        }
        public string ValveCode
        {
            get { return sValveCode; }
            set { sValveCode = value; }
        }
        public string Revision
        {
            get { return sRevision; }
            set { sRevision = value; }
        }
        public string ProductLine
        {
            get { return sProductLine; }
            set { sProductLine = value; }
        }
        public string FlowPath
        {
            get { return sFlowPath; }
            set { sFlowPath = value; }
        }
        public string ValveType
        {
            get { return sValveType; }
            set { sValveType = value; }
        }
        public string BodyForm
        {
            get { return sBodyForm; }
            set { sBodyForm = value; }
        }
        public string ANSIClass
        {
            get { return sANSIClass; }
            set { sANSIClass = value; }
        }
        public string ValveSize
        {
            get { return sValveSize; }
            set { sValveSize = value; }
        }
        public string EndConSize
        {
            get { return sEndConSize; }
            set { sEndConSize = value; }
        }
        public string EndConn
        {
            get { return sEndConn; }
            set { sEndConn = value; }
        }
        public string AeroMaterial
        {
            get { return sAeroMaterial; }
            set { sAeroMaterial = value; }
        }
        public string CageType
        {
            get { return sCageType; }
            set { sCageType = value; }
        }
        public string TrimType
        {
            get { return sTrimType; }
            set { sTrimType = value; }
        }
        public string TrimChar
        {
            get { return sTrimChar; }
            set { sTrimChar = value; }
        }
        public string TrimMaterial
        {
            get { return sTrimMaterial; }
            set { sTrimMaterial = value; }
        }
        public string ShuttOff
        {
            get { return sShuttOff; }
            set { sShuttOff = value; }
        }
        public string PercentCV
        {
            get { return sPercentCV; }
            set { sPercentCV = value; }
        }
        public string Packing
        {
            get { return sPacking; }
            set { sPacking = value; }
        }
        public string Other
        {
            get { return sOther; }
            set { sOther = value; }
        }
        public string TrimFactor
        {
            get { return sTrimFactor; }
            set { sTrimFactor = value; }
        }
        public string FlowDirect
        {
            get { return sFlowDirect; }
            set { sFlowDirect = value; }
        }
        /// <summary>
        /// ActuatorId is one of the three integer properties, placed among the text ones. It reads
        /// and writes iActuatorId with no range check.
        /// </summary>
        public int ActuatorId
        {
            get { return iActuatorId; }
            set { iActuatorId = value; }
        }
        public string HOD
        {
            get { return sHOD; }
            set { sHOD = value; }
        }

        public string ActOrientation
        {
            get { return sActOrientation; }
            set { sActOrientation = value; }
        }
        public string Accessory
        {
            get { return sAccessory; }
            set { sAccessory = value; }
        }

        public string TrimSize
        {
            get { return sTrimSize; }
            set { sTrimSize = value; }
        }

        public int RefNo
        {
            get { return iRefNo; }
            set { iRefNo = value; }
        }

    }

    /// <summary>
    /// Every field and property here is static, so together they form a single process-wide set of
    /// flow-calculation values. A value stored during one calculation is what any later reader sees
    /// until something overwrites it, and nothing in this class resets the values between
    /// calculations. The class itself is not static, which is why clsObjectClass can construct an
    /// instance of it.
    /// </summary>
    class clquaroDorProperties
    {
        /// <summary>
        /// The numeric fields start at 0 and the two condition strings at string.Empty. The
        /// properties store whatever they are assigned, with no range or unit checks, so a value
        /// comes back exactly as it was written.
        /// </summary>
        static double Flow_Rate_Q = 0;
        static double Flow_Rate_W=0;
        static double incipientCavitation_ΔPcavitation = 0;
        /// <summary>
        /// The two condition values are held as text rather than as numbers or flags, so readers
        /// get back whatever string the writer stored.
        /// </summary>
        static string incipientCavitationcondition = string.Empty;
        static string chokedcondititon = string.Empty;
        static double minallowablepressuredrop_ΔPa = 0;
        static double inletPressure_P1 = 0;
        static double criticalPressure_Pc = 0;
        static double outletPressure_P2 = 0;
        static double vapourPressure_Pv = 0;
        static double pressureDrop_ΔP = 0;
        static double specificGravity_Sg = 0;
        static double deltaPchoked_ΔPchoked = 0;
        static double valveFlowCoefficient_Cv = 0;
        static double reynoldsNoFactor_Rev = 0;
        /// <summary>
        /// This field, N1 and N2 are exposed through properties named N41, N11 and N21. C# does not
        /// allow a property to share its name with a field in the same class.
        /// </summary>
        static double N4 = 0;
        static double kinematicViscocity_v = 0;
        static double dynamicViscocity_mu = 0;
        static double nominalValveSize_d = 0;
        static double internalPipingDiameter_D = 0;
        static double exitVelocity_V = 0;
        static double enthalpyAtInletTemperature_hf1 = 0;
        static double enthalpyAtOutletPressure_hf2 = 0;
        static double enthalpyOfEvaporationAtOutletPressure_hfg2 = 0;
        static double flashingVelocity_v = 0;
        static double saturatedLiquidSpecificVolume_Vf2 = 0;
        static double saturatedVaporSpecificVolume_Vg2 = 0;
        static double percentLiqiudFlashing_x = 0;
        static double reducedPressure_Pr = 0;
        static double reducedTemperature_Tr = 0;
        static double flowRecoveryfactor_Fr = 0;
        static double specificHeatsFactorRatio_Fk = 0;
        static double specificHeatRatio = 0;
        static double compressibilityFactor_Z = 0;
        static double expansionFactor_Y = 0;
        static double incipientCavitationCoefficient_XFZ = 0;
        static double downStreamResistanceCoefficient_K1 = 0;
        static double upStreamResistanceCoefficient_K2 = 0;
        static double fluidMolecularMass_M = 0;
        static double cavitationIndex_Kc = 0;
        static double liquidRecoveryFactor_Fl = 0;
        static double liquidSpecificGravity_Gf = 0;
        static double gasSpecificGravity_Gg = 0;
        static double N1 = 0;
        static double N2 = 0;
        static double specificFlowCoefficient_Cd = 0;
        static double valveStyleModifier_Fd = 0;
        static double liquidCriticalPressureRatioFactor_Ff = 0;
        static double liquidPressureRecoveryFactor_FL = 0;
        static double combinedLiquidPressureRecoveryFactor_FLP = 0;
        static double pipingGeometryFactor_Fp =0;
        static double specificHeatRatioFactor_Fgamma = 0;
        static double bernauliCoefficientForOutlet_KB1 = 0;
        static double bernauliCoefficientForInlet_KB2 = 0;
        static double terminalPressureDropRatio_XT = 0;
        static double applicableFlowArea_Av = 0;
        static double machNumberForGas_Mgas = 0;
        static double ratioOfPressureDrop_X = 0;
        /// <summary>
        /// This field is separate from criticalPressure_Pc declared earlier. Writing
        /// AbsThermoCriticalPressure_Pc leaves CriticalPressure_Pc unchanged, and the reverse also
        /// holds.
        /// </summary>
        static double absThermoCriticalPressure_Pc = 0;
        static double absInletTemperature_T1 = 0;
        static double criticalTemperature_Tc = 0;
        static double molecularWeight_Mw = 0;
        static double absoluteTemperature_T = 0;
        /// <summary>
        /// The two velocity limits are separate fields, so setting NoiseExitVelLim has no effect on
        /// ExitVelLim.
        /// </summary>
        static double noiseExitVelLim = 0;
        static double exitVelLim = 0;




        /// <summary>
        /// FlowRate_Q and FlowRate_W are independent stored values. Setting one does not compute or
        /// update the other, so a caller that needs both must set both.
        /// </summary>
        public static double FlowRate_Q
        {
            get { return Flow_Rate_Q; }
            set { Flow_Rate_Q = value; }
        }

        public static double FlowRate_W
        {
            get { return Flow_Rate_W; }
            set { Flow_Rate_W = value; }
        }

        public static double IncipientCavitation_ΔPcavitation
        {
            get { return incipientCavitation_ΔPcavitation; }
            set { incipientCavitation_ΔPcavitation = value; }
        }

        public static string IncipientCavitationcondition
        {
            get { return incipientCavitationcondition; }
            set { incipientCavitationcondition = value; }
        }

        public static string Chokedcondititon
        {
            get { return chokedcondititon; }
            set { chokedcondititon = value; }
        }

        public static double Minallowablepressuredrop_ΔPa
        {
            get { return minallowablepressuredrop_ΔPa; }
            set { minallowablepressuredrop_ΔPa = value; }
        }

        public static double InletPressure_P1
        {
            get { return inletPressure_P1; }
            set { inletPressure_P1 = value; }
        }

        public static double CriticalPressure_Pc
        {
            get { return criticalPressure_Pc; }
            set { criticalPressure_Pc = value; }
        }

        public static double OutletPressure_P2
        {
            get { return outletPressure_P2; }
            set { outletPressure_P2 = value; }
        }

        public static double VapourPressure_Pv
        {
            get { return vapourPressure_Pv; }
            set { vapourPressure_Pv = value; }
        }

        public static double PressureDrop_ΔP
        {
            get { return pressureDrop_ΔP; }
            set { pressureDrop_ΔP = value; }
        }

        public static double SpecificGravity_Sg
        {
            get { return specificGravity_Sg; }
            set { specificGravity_Sg = value; }
        }

        public static double DeltaPchoked_ΔPchoked
        {
            get { return deltaPchoked_ΔPchoked; }
            set { deltaPchoked_ΔPchoked = value; }
        }

        public static double ValveFlowCoefficient_Cv
        {
            get { return valveFlowCoefficient_Cv; }
            set { valveFlowCoefficient_Cv = value; }
        }

        public static double ReynoldsNoFactor_Rev
        {
            get { return reynoldsNoFactor_Rev; }
            set { reynoldsNoFactor_Rev = value; }
        }

        /// <summary>
        /// Reads and writes field N4 directly, so N41 and N4 always hold the same value.
        /// </summary>
        public static double N41
        {
            get { return N4; }
            set { N4 = value; }
        }

        public static double KinematicViscocity_v
        {
            get { return kinematicViscocity_v; }
            set { kinematicViscocity_v = value; }
        }

        public static double DynamicViscocity_mu
        {
            get { return dynamicViscocity_mu; }
            set { dynamicViscocity_mu = value; }
        }

        public static double NominalValveSize_d
        {
            get { return nominalValveSize_d; }
            set { nominalValveSize_d = value; }
        }

        public static double InternalPipingDiameter_D
        {
            get { return internalPipingDiameter_D; }
            set { internalPipingDiameter_D = value; }
        }

        public static double ExitVelocity_V
        {
            get { return exitVelocity_V; }
            set { exitVelocity_V = value; }
        }

        public static double EnthalpyAtInletTemperature_hf1
        {
            get { return enthalpyAtInletTemperature_hf1; }
            set { enthalpyAtInletTemperature_hf1 = value; }
        }

        public static double EnthalpyAtOutletPressure_hf2
        {
            get { return enthalpyAtOutletPressure_hf2; }
            set { enthalpyAtOutletPressure_hf2 = value; }
        }

        public static double EnthalpyOfEvaporationAtOutletPressure_hfg2
        {
            get { return enthalpyOfEvaporationAtOutletPressure_hfg2; }
            set { enthalpyOfEvaporationAtOutletPressure_hfg2 = value; }
        }

        public static double FlashingVelocity_v
        {
            get { return flashingVelocity_v; }
            set { flashingVelocity_v = value; }
        }

        public static double SaturatedLiquidSpecificVolume_Vf2
        {
            get { return saturatedLiquidSpecificVolume_Vf2; }
            set { saturatedLiquidSpecificVolume_Vf2 = value; }
        }

        public static double SaturatedVaporSpecificVolume_Vg2
        {
            get { return saturatedVaporSpecificVolume_Vg2; }
            set { saturatedVaporSpecificVolume_Vg2 = value; }
        }

        public static double PercentLiqiudFlashing_x
        {
            get { return percentLiqiudFlashing_x; }
            set { percentLiqiudFlashing_x = value; }
        }

        public static double ReducedPressure_Pr
        {
            get { return reducedPressure_Pr; }
            set { reducedPressure_Pr = value; }
        }
        public static double ReducedTemperature_Tr
        {
            get { return reducedTemperature_Tr; }
            set { reducedTemperature_Tr = value; }
        }

        public static double FlowRecoveryfactor_Fr
        {
            get { return flowRecoveryfactor_Fr; }
            set { flowRecoveryfactor_Fr = value; }
        }

        public static double SpecificHeatsFactorRatio_Fk
        {
            get { return  specificHeatsFactorRatio_Fk; }
            set { specificHeatsFactorRatio_Fk = value; }
        }

        public static double SpecificHeatRatio
        {
            get { return specificHeatRatio; }
            set { specificHeatRatio = value; }
        }

        public static double CompressibilityFactor_Z
        {
            get { return compressibilityFactor_Z; }
            set { compressibilityFactor_Z = value; }
        }

        public static double ExpansionFactor_Y
        {
            get { return expansionFactor_Y; }
            set { expansionFactor_Y = value; }
        }

        public static double IncipientCavitationCoefficient_XFZ
        {
            get { return incipientCavitationCoefficient_XFZ; }
            set { incipientCavitationCoefficient_XFZ = value; }
        }

        public static double DownStreamResistanceCoefficient_K1
        {
            get { return downStreamResistanceCoefficient_K1; }
            set { downStreamResistanceCoefficient_K1 = value; }
        }

        public static double UpStreamResistanceCoefficient_K2
        {
            get { return upStreamResistanceCoefficient_K2; }
            set { upStreamResistanceCoefficient_K2 = value; }
        }
        
        public static double FluidMolecularMass_M
        {
            get { return fluidMolecularMass_M; }
            set { fluidMolecularMass_M = value; }
        }

        public static double CavitationIndex_Kc
        {
            get { return cavitationIndex_Kc; }
            set { cavitationIndex_Kc = value; }
        }

        public static double LiquidRecoveryFactor_Fl
        {
            get { return liquidRecoveryFactor_Fl; }
            set { liquidRecoveryFactor_Fl = value; }
        }

        public static double LiquidSpecificGravity_Gf
        {
            get { return liquidSpecificGravity_Gf; }
            set { liquidSpecificGravity_Gf = value; }
        }

        public static double GasSpecificGravity_Gg
        {
            get { return gasSpecificGravity_Gg; }
            set { gasSpecificGravity_Gg = value; }
        }

        /// <summary>
        /// Maps to field N1, in the same way N21 maps to N2 below.
        /// </summary>
        public static double N11
        {
            get { return N1; }
            set { N1 = value; }
        }

        public static double N21
        {
            get { return N2; }
            set { N2 = value; }
        }

        public static double SpecificFlowCoefficient_Cd
        {
            get { return specificFlowCoefficient_Cd; }
            set { specificFlowCoefficient_Cd = value; }
        }

        public static double ValveStyleModifier_Fd
        {
            get { return valveStyleModifier_Fd; }
            set { valveStyleModifier_Fd = value; }
        }

        public static double LiquidCriticalPressureRatioFactor_Ff
        {
            get { return liquidCriticalPressureRatioFactor_Ff; }
            set { liquidCriticalPressureRatioFactor_Ff = value; }
        }

        /// <summary>
        /// Separate from LiquidRecoveryFactor_Fl above. The names differ only in the case of the
        /// final letter, and each has its own field, so a value written to one is not seen through
        /// the other.
        /// </summary>
        public static double LiquidPressureRecoveryFactor_FL
        {
            get { return liquidPressureRecoveryFactor_FL; }
            set { liquidPressureRecoveryFactor_FL = value; }
        }

        /// <summary>
        /// Stored on its own, like every other property here. Nothing in this class computes it
        /// from LiquidPressureRecoveryFactor_FL or PipingGeometryFactor_Fp, so callers must set it.
        /// </summary>
        public static double CombinedLiquidPressureRecoveryFactor_FLP
        {
            get { return combinedLiquidPressureRecoveryFactor_FLP; }
            set { combinedLiquidPressureRecoveryFactor_FLP = value; }
        }

        public static double PipingGeometryFactor_Fp
        {
            get { return pipingGeometryFactor_Fp; }
            set { pipingGeometryFactor_Fp = value; }
        }

        public static double SpecificHeatRatioFactor_Fgamma
        {
            get { return specificHeatRatioFactor_Fgamma; }
            set { specificHeatRatioFactor_Fgamma = value; }
        }

        public static double BernauliCoefficientForOutlet_KB1
        {
            get { return bernauliCoefficientForOutlet_KB1; }
            set { bernauliCoefficientForOutlet_KB1 = value; }
        }

        public static double BernauliCoefficientForInlet_KB2
        {
            get { return bernauliCoefficientForInlet_KB2; }
            set { bernauliCoefficientForInlet_KB2 = value; }
        }

        public static double TerminalPressureDropRatio_XT
        {
            get { return terminalPressureDropRatio_XT; }
            set { terminalPressureDropRatio_XT = value; }
        }

        public static double ApplicableFlowArea_Av
        {
            get { return applicableFlowArea_Av; }
            set { applicableFlowArea_Av = value; }
        }

        public static double MachNumberForGas_Mgas
        {
            get { return machNumberForGas_Mgas; }
            set { machNumberForGas_Mgas = value; }
        }

        public static double RatioOfPressureDrop_X
        {
            get { return ratioOfPressureDrop_X; }
            set { ratioOfPressureDrop_X = value; }
        }

        /// <summary>
        /// Backed by absThermoCriticalPressure_Pc, not criticalPressure_Pc, so it is not an alias
        /// of CriticalPressure_Pc.
        /// </summary>
        public static double AbsThermoCriticalPressure_Pc
        {
            get { return absThermoCriticalPressure_Pc; }
            set { absThermoCriticalPressure_Pc = value; }
        }

        public static double AbsInletTemperature_T1
        {
            get { return absInletTemperature_T1; }
            set { absInletTemperature_T1 = value; }
        }

        public static double CriticalTemperature_Tc
        {
            get { return criticalTemperature_Tc; }
            set { criticalTemperature_Tc = value; }
        }

        public static double MolecularWeight_Mw
        {
            get { return molecularWeight_Mw; }
            set { molecularWeight_Mw = value; }
        }


        /// <summary>
        /// Separate from AbsInletTemperature_T1 above. Each temperature has its own field, and
        /// setting one does not change the other.
        /// </summary>
        public static double AbsoluteTemperature_T
        {
            get { return absoluteTemperature_T; }
            set { absoluteTemperature_T = value; }
        }

        public static double NoiseExitVelLim
        {
            get { return noiseExitVelLim; }
            set { noiseExitVelLim = value; }
        }

        /// <summary>
        /// Like every value in this class, it is shared and persists. A second calculation in the
        /// same process starts with the limit the first one left behind unless it sets the limit
        /// again.
        /// </summary>
        public static double ExitVelLim
        {
            get { return exitVelLim; }
            set { exitVelLim = value; }
        }

    }



}

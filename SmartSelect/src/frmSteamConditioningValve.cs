/*
 * Runs a steam conditioning valve workbook inside one FarPoint spread control. On load it decrypts
 * and opens a template, sizes its 36 sheets, registers steam-property functions and builds print
 * check boxes that depend on the user's level. If a saved line-item file exists, it opens that
 * file and fills the pipe table. Event handlers keep dependent cells in step, and several of them
 * call CalculateNoise, which writes per-condition noise and percent open, reruns the warning
 * checks, picks the arrangement drawing and rebuilds the summary row that GetSCVData returns.
 * Specification_Warnings must run before the other warning methods, because it creates the status
 * image cell type they reuse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Excel;

using System.Management;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using MelvoLin;
using SmartSelect.Classes;
using QuaroDor;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace SmartSelect
{
    /// <summary>
    /// All of this form's work happens in the fpSpread3 control. Its sheets, rows and columns are
    /// addressed by the integer constants declared below.
    /// </summary>
    public class frmSteamConditioningValve : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Sheet indexes of the template workbook, in tab order from 0 to 35. The same constants
        /// also serve throughout as plain row and column numbers (FORGE as row 10, ENGINEER as
        /// column 3, TOTALPAGE as row or column 36). Changing one of these values therefore moves
        /// cell addresses as well as sheet references.
        /// </summary>
        private const int SPEC = 0;
        private const int DESUPER_ANAL = 1;
        private const int GAD_SV = 2;
        private const int GAD_SCVDL = 3;
        private const int VELOCITY_ANAL = 4;
        private const int CV_SIZING_REPORT = 5;
        private const int ACT_SIZING_REPORT = 6;
        private const int TRIM_SELECTION = 7;
        private const int DISK_STACK_LAYOUT = 8;
        private const int CAGE_LAYOUT = 9;
        private const int FORGE = 10;
        private const int PRICE = 11;
        private const int DS_ACT_SIZE = 12;
        private const int STROKE_SPEED = 13;
        private const int DS_SCV_VALVE_SEL = 14;
        private const int DS_VALVE_DESIGN = 15;
        private const int DS_PRESSURE_SEAL = 16;
        private const int DS_GASKET_SEAL = 17;
        private const int DS_STEM = 18;
        private const int DS_PLUG = 19;
        private const int DS_SEAT_GASKET = 20;
        private const int DS_PACKING = 21;
        private const int DS_DELAVAL = 22;
        private const int DS_SPRAY_RING = 23;
        private const int FLOW_CONDITION = 24;
        private const int PIPE_TABLE = 25;
        private const int TABLES = 26;
        private const int RATIO_K = 27;
        private const int ANSI_A1 = 28;
        private const int ANSI_A105 = 29;
        private const int ANSI_F11 = 30;
        private const int ANSI_F22 = 31;
        private const int ANSI_F91 = 32;
        private const int ANSI_B3 = 33;
        private const int GEN_ARANGE_ARCHIVE = 34;
        private const int GEN_GAD_CALC = 35;
        /// <summary>
        /// Besides sizing irows and icols and bounding the per-sheet loops, 36 also appears as a
        /// row and column number in many cell addresses.
        /// </summary>
        private const int TOTALPAGE = 36; //zero based last page index plus one
        private const int INCHES = 0;
        private const int MM = 1;
        /// <summary>
        /// User levels are ordered NONE &lt; SALES &lt; AE &lt; ENGINEER, so the &gt;= tests in the
        /// Load handler give each level everything the lower levels get. The sheet-visibility
        /// switch compares the levels by exact value.
        /// </summary>
        private const int ENGINEER = 3;
        private const int AE = 2;
        private const int SALES = 1;
        private const int NONE = 0;
        /// <summary>
        /// Status levels used by the warning methods. Each method starts at GREEN, and its switch
        /// paints the status cell yellow, or red or green with an image.
        /// </summary>
        private const int GREEN = 0;
        private const int YELLOW = 1;
        private const int RED = 2;

		/// <summary>
		/// When true, PrintPages sends its output to a PDF file. The print-button click sets it
		/// false before printing.
		/// </summary>
		private bool bPrintPDF;
		/// <summary>
		/// Holds the specification sheet's background colors: 15 × 144 = 2160 slots, exactly the 72
		/// rows × 30 columns that PrintPages whitens and the next cell click restores.
		/// </summary>
		private System.Drawing.Color[] specBackColors = new System.Drawing.Color[15 * 144];
		/// <summary>
		/// Set when CalculateNoise falls through to the no-drawing image. GAD_Warnings then shows
		/// the fail status.
		/// </summary>
		private	bool nodraw;
		/// <summary>
		/// Pipe size used for the straight-run distances. It is set in the Load handler and again
		/// in Desuperheater_Warnings.
		/// </summary>
		private double dpipeout;
		private string sPUOM;
		/// <summary>
		/// Becomes 1 after PrintPages whitened the specification sheet. The next cell click
		/// restores the saved colors and sets it back to 0.
		/// </summary>
		private int didprint;
		/// <summary>
		/// Highest inlet temperature in °C that CalculateNoise has seen. It starts at 0 and is only
		/// ever raised. The YES/NO toggle and the packing switch read it.
		/// </summary>
		private double maxtempC;
        /// <summary>
        /// Drop-down at (34,8) of the first sheet that lists five pressure classes. Its items are
        /// read from rows 60–64, column 5 of the TABLES sheet.
        /// </summary>
        private FarPoint.Win.Spread.CellType.ComboBoxCellType cbcell_pc;
        /// <summary>
        /// Last forging grade mapped from the outlet material in fpSpread3_ComboCloseUp. It keeps
        /// its value between calls, so an unlisted material reuses the previous grade.
        /// </summary>
        string shold = "";
		private FarPoint.Win.Spread.CellType.ImageCellType cell_image;
		/// <summary>
		/// Status image cell type. Specification_Warnings creates a new one each run, and the
		/// desuperheater, velocity and drawing status cells reuse it.
		/// </summary>
		private FarPoint.Win.Spread.CellType.ImageCellType cell_image_spec_warn;
        private FarPoint.Win.Spread.CellType.ImageCellType cell_image_gad_warn;
        private FarPoint.Win.Spread.CellType.ImageCellType cell_image_cond;
        /// <summary>
        /// User level taken from the privilege string: one of NONE, SALES, AE or ENGINEER.
        /// </summary>
        private int iSCVPermission;

        /// <summary>
        /// Texts built by the warning methods and shown when status cells (2,32), (3,32) and (5,32)
        /// are clicked. CalculateNoise clears them before each rebuild.
        /// </summary>
        private string SuperHeatWarning = "";
        private string SpecWarning = "";
        private string VelocityWarning = "";

        /// <summary>
        /// Captured from the global settings when the form is created. The name and email are
        /// written into the first sheet on load.
        /// </summary>
        string CS_User = clsGlobalVariables.objclsGlobalVariables.G_sUserName;
        string CS_Email = clsGlobalVariables.objclsGlobalVariables.G_sUserEmail;
        string CS_Phone = clsGlobalVariables.objclsGlobalVariables.G_sUserPhone;

		/// <summary>
		/// Pass and fail images under sDBPath that the warning methods load into the status cells.
		/// </summary>
		string filename_warn_fail = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\" + "Images" + "\\\\" + "Msg_error.png";
		string filename_warn_pass = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\" + "Images" + "\\\\" + "Msg_success.png";
        string filename_warn_cond = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\" + "Images" + "\\\\" + "cond.png";

        /// <summary>
        /// Row and column counts per sheet, indexed by the sheet constants. The Load handler fills
        /// them and then trims each sheet to its pair.
        /// </summary>
        int[] irows = new int[TOTALPAGE];
        int[] icols = new int[TOTALPAGE];

        private float _fTotalWidth;
        private float initialwidth;
        /// <summary>
        /// _sizingDataFromUserInput supplies trim type, rated CV and flow direction to the
        /// multi-stage noise call. It must therefore be filled before CalculateNoise reaches a hole
        /// size above 0.5.
        /// </summary>
        public QuaroDor.Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase;
        public QuaroDor.Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput;
        public QuaroDor.Sizing_DataStructures.defaultData _defaultData;
        public QuaroDor.Sizing_DataStructures.sizingParameters _sizingParameters;
        /// <summary>
        /// Noise engine, fetched anew at the start of each CalculateNoise run.
        /// </summary>
        Sizing_Aerodynamic_IEC_2010_11 objSizing_Aerodynamic_IEC_2010_11;

        /// <summary>
        /// Filled by FetchDataFromProjectInfo. The Load handler reads only its first row.
        /// </summary>
        DataTable dtProjectInfo = new DataTable();
        /// <summary>
        /// One-row summary table. CreateTableStructure rebuilds it on every CalculateNoise run, and
        /// GetSCVData returns it.
        /// </summary>
        DataTable dtSCVTable = new DataTable();
        /// <summary>
        /// Sheet printed for each check-box row 2–9 of column 33: row r prints ppage[r − 2]. For
        /// example, row 8 (Pricing) prints sheet 11 and row 9 (Costing) prints sheet 10.
        /// </summary>
        int[] ppage = { SPEC, DESUPER_ANAL, GAD_SV, VELOCITY_ANAL, CV_SIZING_REPORT, ACT_SIZING_REPORT, PRICE, FORGE };
        private int dDelayCount;
        /// <summary>
        /// Buffer for the five pressure-class texts given to cbcell_pc.
        /// </summary>
        string[] cstr = new string[5];

        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        public FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet3;
        private FarPoint.Win.Spread.SheetView fpSpread2_Sheet1;
        public FarPoint.Win.Spread.FpSpread fpSpread2;
        /// <summary>
        /// The workbook control that every handler reads and writes. InitializeComponent creates it
        /// docked to fill the form.
        /// </summary>
        public FarPoint.Win.Spread.FpSpread fpSpread3;
        public FarPoint.Win.Spread.SheetView fpSpread3_Sheet1;

		#region Constructor

		/// <summary>
		/// Only builds the controls. The workbook is opened by the Load handler, which
		/// InitializeComponent wires up.
		/// </summary>
		public frmSteamConditioningValve()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

        /// <summary>
        /// Order matters here. The template must be open before any cell is read, and the user
        /// level must be known before the check boxes and sheet visibility are set. The saved
        /// line-item file is opened only after the formulas and check boxes exist. Errors in the
        /// inner block only close the progress form; errors in the permission read or the final
        /// visibility pass reach the outer catch, which reports them with the method name.
        /// </summary>
        private void frmSteamConditioningValve_Load(object sender, EventArgs e)
        {
            try
            {
                // irows[SPEC] = 2 × 36 = 72 and irows[DESUPER_ANAL] = 72 − 7 = 65. Several later
                // entries take a constant's value as a plain count, e.g. irows[DS_PACKING] = 21
                // and irows[RATIO_K] = 23.
                irows[SPEC] = TOTALPAGE * 2;
                irows[DESUPER_ANAL] = TOTALPAGE * 2 - 7;
                irows[GAD_SV] = 119;
                irows[GAD_SCVDL] = 119;
                irows[VELOCITY_ANAL] = 74;
                irows[CV_SIZING_REPORT] = 64;
                irows[ACT_SIZING_REPORT] = 65;
                irows[TRIM_SELECTION] = 167;
                irows[DISK_STACK_LAYOUT] = 107;
                irows[CAGE_LAYOUT] = 24;
                irows[FORGE] = 64;
                irows[PRICE] = 45;
                irows[DS_ACT_SIZE] = 342;
                irows[STROKE_SPEED] = 256;
                irows[DS_VALVE_DESIGN] = 135;
                irows[DS_SCV_VALVE_SEL] = 193;
                irows[DS_PRESSURE_SEAL] = 162;
                irows[DS_GASKET_SEAL] = 21;
                irows[DS_STEM] = 85;
                irows[DS_PLUG] = 75;
                irows[DS_SEAT_GASKET] = 40 + 1;
                irows[DS_PACKING] = DS_PACKING;
                irows[DS_DELAVAL] = 112;
                irows[DS_SPRAY_RING] = 142;
                irows[FLOW_CONDITION] = 153;
                irows[PIPE_TABLE] = 166;
                irows[TABLES] = 309;
                irows[RATIO_K] = DS_SPRAY_RING;
                irows[ANSI_A1] = 52;
                irows[ANSI_A105] = 161;
                irows[ANSI_F11] = 171;
                irows[ANSI_F22] = 171;
                irows[ANSI_F91] = 176;
                irows[ANSI_B3] = 197;
                irows[GEN_ARANGE_ARCHIVE] = 60;
                irows[GEN_GAD_CALC] = 148;
                // 11 + 8 + 8 + 9 + 3 = 39 columns for the specification sheet. Entries such as
                // icols[TABLES] = 26 and icols[ANSI_A1] = 18 again use constants as plain counts.
                icols[SPEC] = 11 + 8 + 8 + 9 + 3;
                icols[DESUPER_ANAL] = 12;
                icols[GAD_SV] = 11;
                icols[GAD_SCVDL] = icols[GAD_SV];
                icols[VELOCITY_ANAL] = 12;
                icols[CV_SIZING_REPORT] = 43;
                icols[ACT_SIZING_REPORT] = icols[GAD_SV];
                icols[TRIM_SELECTION] = 22;
                icols[DISK_STACK_LAYOUT] = 39;
                icols[CAGE_LAYOUT] = 29;
                icols[FORGE] = 11;
                icols[PRICE] = 6;
                icols[DS_ACT_SIZE] = 13;
                icols[STROKE_SPEED] = 31;
                icols[DS_VALVE_DESIGN] = icols[DS_ACT_SIZE];
                icols[DS_SCV_VALVE_SEL] = 14;
                icols[DS_PRESSURE_SEAL] = icols[DS_ACT_SIZE];
                icols[DS_GASKET_SEAL] = icols[DS_ACT_SIZE];
                icols[DS_STEM] = icols[DS_ACT_SIZE];
                icols[DS_PLUG] = icols[DS_ACT_SIZE];
                icols[DS_SEAT_GASKET] = icols[DS_ACT_SIZE];
                icols[DS_PACKING] = icols[DS_ACT_SIZE];
                icols[DS_DELAVAL] = 15;
                icols[DS_SPRAY_RING] = 15;
                icols[FLOW_CONDITION] = 32;
                icols[PIPE_TABLE] = 50;
                icols[TABLES] = TABLES;
                icols[RATIO_K] = DS_SPRAY_RING;
                icols[ANSI_A1] = DS_STEM;
                icols[ANSI_A105] = 11;
                icols[ANSI_F11] = 11;
                icols[ANSI_F22] = 11;
                icols[ANSI_F91] = 11;
                icols[ANSI_B3] = 11;
                icols[GEN_ARANGE_ARCHIVE] = 11;
                icols[GEN_GAD_CALC] = 15;


                // The second character of the privilege string selects the level, and '4' and '3'
                // both give ENGINEER. A string shorter than two characters makes Substring throw;
                // control then jumps to the outer catch and the rest of loading is skipped.
                if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("4"))
                {
                    iSCVPermission = ENGINEER;
                }
                else if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("3"))
                {
                    iSCVPermission = ENGINEER;
                }
                else if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("2"))
                {
                    iSCVPermission = AE;
                }
                else if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("1"))
                {
                    iSCVPermission = SALES;
                }
                else 
                {
                    iSCVPermission = NONE;
                }

                try
                {
                    // The progress form is created on demand. It is stepped through 20, 40, 60,
                    // 80, 90 and 100 as loading advances.
                    if (SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation == null)
                    {
                        SmartSelect.Classes.clsObjectClass.frmSCVNavigation_Instance();
                    }

                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.Show();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 20;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();

                    if (SmartSelect.Classes.clsObjectClass.objclsUnitsConversion == null)
                    {
                        SmartSelect.Classes.clsObjectClass.objclsUnitsConversion = new clsUnitsConversion();
                    }


                    //-- Validate --------------------------

                    string filename = "";
                    string filename3 = "";

                    // Builds the encrypted template path under sDBPath and a temporary plain copy
                    // named after the project file path plus '.ddd'. The copy is deleted as soon
                    // as OpenExcel has read it.
                    filename = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\XXXXX." + "e";
                    
					filename3 = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + ".ddd";

                    // DecryptFile reports its own failures in a message box and returns normally,
                    // so OpenExcel is still attempted. A failure there lands in the inner catch,
                    // which only closes the progress form.
                    DecryptFile(filename, filename3, "YOUR_TEMPLATE_FILE_KEY");
                    fpSpread3.OpenExcel(filename3);
                    if (System.IO.File.Exists(filename3))
                    {
                        System.IO.File.Delete(filename3);
                    }

                    // Rows 69 and 71 of column 21 on the first sheet receive the current user's
                    // name and email. DS_PACKING serves here only as the column number 21.
                    fpSpread3.Sheets[0].Cells[69, DS_PACKING].Text = CS_User;
                    fpSpread3.Sheets[0].Cells[71, DS_PACKING].Text = CS_Email;



                    // Needs the template open, because it reads the units label (9,3) of the first
                    // sheet to choose between inch and millimetre sizes.
                    LoadPipeSizeCombos();


                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 40;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    //--- Get the file ---------------------

                    if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain == null)
                    {
                        SmartSelect.Classes.clsObjectClass.frmSmartSelectMain_Instance();
                    }

                    // The saved line-item file is the project path plus the line description plus
                    // the build version. It is opened further down only if it exists.
                    filename = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion;


                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 60;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 80;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();

                    fpSpread3.EditModeReplace = true;
                    fpSpread3.ActiveSheetIndex = 0;

                    //------------ Fetch Data from ProjectInfo ------------
                    try
                    {
                        // Writes the line description to (2,24) of the active first sheet.
                        // fpSpread3_Change later copies that cell back into the line-item dataset.
                        string dline = Convert.ToString (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"]);
                        fpSpread3.ActiveSheet.Cells[2, FLOW_CONDITION].Value = dline;

                        // The other header cells take their values from the first ProjectInfo row.
                        // An empty table makes Rows[0] throw, and the empty catch then leaves the
                        // template's header cells unchanged.
                        FetchDataFromProjectInfo();
                        fpSpread3.ActiveSheet.Cells[1, FLOW_CONDITION].Value = Convert.ToString(dtProjectInfo.Rows[0]["QuoteRefNo"]) + "/" + Convert.ToString(dtProjectInfo.Rows[0]["QuoteRev"]);
                        fpSpread3.ActiveSheet.Cells[4, FLOW_CONDITION].Value = Convert.ToString(dtProjectInfo.Rows[0]["RFQNo"]) + "/" + Convert.ToString(dtProjectInfo.Rows[0]["RFQNoRev"]);
                        fpSpread3.ActiveSheet.Cells[4, 4].Value = Convert.ToString(dtProjectInfo.Rows[0]["CustomerName"]);
                        fpSpread3.ActiveSheet.Cells[5, 4].Value = Convert.ToString(dtProjectInfo.Rows[0]["EndUser"]);
                        fpSpread3.ActiveSheet.Cells[6, 4].Value = Convert.ToString(dtProjectInfo.Rows[0]["PlantDescription"]);
                        fpSpread3.ActiveSheet.Cells[7, 4].Value = Convert.ToString(dtProjectInfo.Rows[0]["Name"]);
                    }
                    catch { }
                    //-----------------------------------------------------

                    fpSpread3.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused).Put(new Keystroke(Keys.Return, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);
                    // Enter moves down one row, both when the spread itself has focus and when one
                    // of its editors does.
                    fpSpread3.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Return, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);

                    // Trims every sheet to its irows/icols size and hides its headers. The loop
                    // leaves the last sheet active, so the next line switches to sheet 24, where
                    // the custom functions and formulas are placed.
                    for (int i = 0; i < TOTALPAGE; i++)
                    {
                        fpSpread3.ActiveSheetIndex = i;
                        fpSpread3.ActiveSheet.ColumnHeader.Visible = false;
                        fpSpread3.ActiveSheet.RowHeader.Visible = false;
                        fpSpread3.ActiveSheet.RowCount = irows[i];
                        fpSpread3.ActiveSheet.ColumnCount = icols[i];
                    }
                    fpSpread3.ActiveSheetIndex = FLOW_CONDITION;

                    // The custom steam-property functions are registered on sheet 24 only. The
                    // formulas set just below use them.
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcHBPTInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcDBPTInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcSBPTInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcHBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcREGIONPTInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcCPBPTInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcWBPTInfo());

                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcTBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcDBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcSBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcREGIONPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcCPBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcWBPHInfo());
                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcTOPInfo());

                    fpSpread3.ActiveSheet.AddCustomFunction(new CalcH2BPInfo());

                    // SetFormula takes a zero-based row and column, while the formula text uses
                    // one-based A1 references, so E58 and E59 are zero-based (57,4) and (58,4).
                    // Each property function receives the pressure divided by 10 and the
                    // temperature plus 273.15, which turns °C into kelvin.
                    fpSpread3.ActiveSheet.SetFormula(61, 4, "CalcHBPT(E58/10.0,E59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(62, 4, "CalcDBPT(E58/10.0,E59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(63, 4, "CalcSBPT(E58/10.0,E59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(64, 4, "CalcHBPH(E58/10.0,E61)");
                    fpSpread3.ActiveSheet.SetFormula(65, 4, "CalcREGIONPT(E58/10.0,E59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(67, 4, "CalcCPBPT(E58/10.0,E59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(68, 4, "CalcWBPT(E58/10.0,E59+273.15)");


                    // Column 8 starts from pressure and the value in I59 instead of a temperature.
                    // Its temperature result has 273.15 subtracted to bring it back to °C.
                    fpSpread3.ActiveSheet.SetFormula(61, 8, "CalcTBPH(I58/10.0,I59) - 273.15");
                    fpSpread3.ActiveSheet.SetFormula(62, 8, "CalcDBPH(I58/10.0,I59)");
                    fpSpread3.ActiveSheet.SetFormula(63, 8, "CalcSBPH(I58/10.0,I59)");
                    fpSpread3.ActiveSheet.SetFormula(64, 8, "CalcHBPH(I58/10.0,I59)");
                    fpSpread3.ActiveSheet.SetFormula(65, 8, "CalcREGIONPH(I58/10.0,I59)");
                    fpSpread3.ActiveSheet.SetFormula(67, 8, "CalcCPBPH(I58/10.0,I59)");
                    fpSpread3.ActiveSheet.SetFormula(68, 8, "CalcWBPH(I58/10.0,I59)");
                    // Rows 59 and 60 of column 12 take pressure only. The block below repeats the
                    // column-4 pattern for column 12, using inputs in column M.
                    fpSpread3.ActiveSheet.SetFormula(59, DS_ACT_SIZE, "CalcTOP(M58/10.0)");
                    fpSpread3.ActiveSheet.SetFormula(60, DS_ACT_SIZE, "CalcH2BP(M58/10.0)");

                    fpSpread3.ActiveSheet.SetFormula(61, DS_ACT_SIZE, "CalcHBPT(M58/10.0,M59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(62, DS_ACT_SIZE, "CalcDBPT(M58/10.0,M59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(63, DS_ACT_SIZE, "CalcSBPT(M58/10.0,M59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(64, DS_ACT_SIZE, "CalcHBPH(M58/10.0,M61)");
                    fpSpread3.ActiveSheet.SetFormula(65, DS_ACT_SIZE, "CalcREGIONPT(M58/10.0,M59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(67, DS_ACT_SIZE, "CalcCPBPT(M58/10.0,M59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(68, DS_ACT_SIZE, "CalcWBPT(M58/10.0,M59+273.15)");

                    // Column 16 repeats the same pattern, with its inputs in column Q.
                    fpSpread3.ActiveSheet.SetFormula(61, DS_PRESSURE_SEAL, "CalcHBPT(Q58/10.0,Q59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(62, DS_PRESSURE_SEAL, "CalcDBPT(Q58/10.0,Q59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(63, DS_PRESSURE_SEAL, "CalcSBPT(Q58/10.0,Q59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(64, DS_PRESSURE_SEAL, "CalcHBPH(Q58/10.0,Q61)");
                    fpSpread3.ActiveSheet.SetFormula(65, DS_PRESSURE_SEAL, "CalcREGIONPT(Q58/10.0,Q59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(67, DS_PRESSURE_SEAL, "CalcCPBPT(Q58/10.0,Q59+273.15)");
                    fpSpread3.ActiveSheet.SetFormula(68, DS_PRESSURE_SEAL, "CalcWBPT(Q58/10.0,Q59+273.15)");

                    // Copies the 10-row block starting at row 59 of columns 4, 8, 12 and 16 to
                    // rows 73, 87, 101, 115, 129 and 143 (step 14, stopping below 150). This gives
                    // six more property blocks in each column.
                    for (int i = 73; i < 150; i = i + DS_SCV_VALVE_SEL)
                    {
                        fpSpread3.ActiveSheet.CopyRange(59, 4, i, 4, FORGE, 1, false);
                        fpSpread3.ActiveSheet.CopyRange(59, 8, i, 8, FORGE, 1, false);
                        fpSpread3.ActiveSheet.CopyRange(59, DS_ACT_SIZE, i, DS_ACT_SIZE, FORGE, 1, false);
                        fpSpread3.ActiveSheet.CopyRange(59, DS_PRESSURE_SEAL, i, DS_PRESSURE_SEAL, FORGE, 1, false);
                    }

                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 90;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    //------------------------------------
                    fpSpread3.ActiveSheetIndex = 0;

                    // The pressure-class drop-down sits at (34,8) of the first sheet. Its items
                    // are filled from the TABLES sheet once the check boxes are built.
                    cbcell_pc = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                    fpSpread3.ActiveSheet.Cells[GEN_ARANGE_ARCHIVE, 8].CellType = cbcell_pc;

                    // Rows 2 to 9 of column 33 hold the print check boxes, which PrintPages reads
                    // row by row. Row 2 (the specification sheet) starts checked, and the others
                    // start unchecked.
                    FarPoint.Win.Spread.CellType.CheckBoxCellType cb;
                    cb = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cb.ThreeState = false;
                    cb.TextTrue = "Specification Sheet";
                    cb.TextFalse = "Specification Sheet";
                    cb.SetEditorValue(true);
                    fpSpread3.ActiveSheet.Cells[2, ANSI_B3].CellType = cb;
                    fpSpread3.ActiveSheet.Cells[2, ANSI_B3].Value = true;

                    FarPoint.Win.Spread.CellType.CheckBoxCellType cba;
                    cba = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cba.ThreeState = false;
                    cba.TextTrue = "Desuperheater Analysis ";
                    cba.TextFalse = "Desuperheater Analysis";
                    cba.SetEditorValue(false);
                    fpSpread3.ActiveSheet.Cells[3, ANSI_B3].CellType = cba;
                    fpSpread3.ActiveSheet.Cells[3, ANSI_B3].Value = false;

                    FarPoint.Win.Spread.CellType.CheckBoxCellType cbb;
                    cbb = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cbb.ThreeState = false;
                    cbb.TextTrue = "General Drawing ";
                    cbb.TextFalse = "General Drawing";
                    cbb.SetEditorValue(false);
                    fpSpread3.ActiveSheet.Cells[4, ANSI_B3].CellType = cbb;
                    fpSpread3.ActiveSheet.Cells[4, ANSI_B3].Value = false;

                    FarPoint.Win.Spread.CellType.CheckBoxCellType cbc;
                    cbc = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cbc.ThreeState = false;
                    cbc.TextTrue = "Velocity";
                    cbc.TextFalse = "Velocity";
                    cbc.SetEditorValue(false);
                    fpSpread3.ActiveSheet.Cells[5, ANSI_B3].CellType = cbc;
                    fpSpread3.ActiveSheet.Cells[5, ANSI_B3].Value = false;

                    FarPoint.Win.Spread.CellType.CheckBoxCellType cbd;
                    cbd = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cbd.ThreeState = false;
                    cbd.TextTrue = "CV Sizing";
                    cbd.TextFalse = "CV Sizing";
                    cbd.SetEditorValue(false);
                    fpSpread3.ActiveSheet.Cells[6, ANSI_B3].CellType = cbd;
                    fpSpread3.ActiveSheet.Cells[6, ANSI_B3].Value = false;

                    FarPoint.Win.Spread.CellType.CheckBoxCellType cbe;
                    cbe = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    cbe.ThreeState = false;
                    cbe.TextTrue = "Actuator Sizing";
                    cbe.TextFalse = "Actuator Sizing";
                    cbe.SetEditorValue(false);
                    fpSpread3.ActiveSheet.Cells[7, ANSI_B3].CellType = cbe;
                    fpSpread3.ActiveSheet.Cells[7, ANSI_B3].Value = false;

                    // Pricing (row 8) appears for SALES and above, and Costing (row 9) only for AE
                    // and ENGINEER. Each also shades the matching cells in columns 32 and 35.
                    if (iSCVPermission >= SALES)
                    {
                        FarPoint.Win.Spread.CellType.CheckBoxCellType cbf;
                        cbf = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                        cbf.ThreeState = false;
                        cbf.TextTrue = "Pricing";
                        cbf.TextFalse = "Pricing";
                        cbf.SetEditorValue(false);
                        fpSpread3.ActiveSheet.Cells[8, ANSI_B3].CellType = cbf;
                        fpSpread3.ActiveSheet.Cells[8, ANSI_B3].Value = false;

                        fpSpread3.ActiveSheet.Cells[68, ANSI_F91].BackColor = System.Drawing.Color.LightGray;
                        fpSpread3.ActiveSheet.Cells[68, GEN_GAD_CALC].BackColor = System.Drawing.Color.LightCyan;
                        fpSpread3.ActiveSheet.Cells[69, ANSI_F91].BackColor = System.Drawing.Color.LightGray;
                        fpSpread3.ActiveSheet.Cells[69, GEN_GAD_CALC].BackColor = System.Drawing.Color.LightCyan;

                        if (iSCVPermission >= AE)
                        {
                            FarPoint.Win.Spread.CellType.CheckBoxCellType cbg;
                            cbg = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                            cbg.ThreeState = false;
                            cbg.TextTrue = "Costing";
                            cbg.TextFalse = "Costing";
                            cbg.SetEditorValue(false);
                            fpSpread3.ActiveSheet.Cells[9, ANSI_B3].CellType = cbg;
                            fpSpread3.ActiveSheet.Cells[9, ANSI_B3].Value = false;

                            fpSpread3.ActiveSheet.Cells[70, ANSI_F91].BackColor = System.Drawing.Color.LightGray;
                            fpSpread3.ActiveSheet.Cells[70, GEN_GAD_CALC].BackColor = System.Drawing.Color.LightCyan;

                        }

                    }

                    // The five class texts come from rows 60–64, column 5 of the TABLES sheet. The
                    // same read is repeated after a saved file is opened, so the list follows the
                    // loaded content.
                    cstr[0] = fpSpread3.Sheets[TABLES].Cells[60, 5].Text;
                    cstr[1] = fpSpread3.Sheets[TABLES].Cells[61, 5].Text;
                    cstr[2] = fpSpread3.Sheets[TABLES].Cells[62, 5].Text;
                    cstr[3] = fpSpread3.Sheets[TABLES].Cells[63, 5].Text;
                    cstr[4] = fpSpread3.Sheets[TABLES].Cells[64, 5].Text;
                    cbcell_pc.Items = cstr;
                    if (System.IO.File.Exists(filename))
                    {
                        // Opens the saved file through the active sheet. The drop-down type is
                        // then reattached to (34,8) and the first class selected.
                        fpSpread3.ActiveSheet.Open(filename);
                        fpSpread3.ActiveSheet.Cells[GEN_ARANGE_ARCHIVE, 8].CellType = cbcell_pc;
                        cstr[0] = fpSpread3.Sheets[TABLES].Cells[60, 5].Text;
                        cstr[1] = fpSpread3.Sheets[TABLES].Cells[61, 5].Text;
                        cstr[2] = fpSpread3.Sheets[TABLES].Cells[62, 5].Text;
                        cstr[3] = fpSpread3.Sheets[TABLES].Cells[63, 5].Text;
                        cstr[4] = fpSpread3.Sheets[TABLES].Cells[64, 5].Text;
                        cbcell_pc.Items = cstr;
                        fpSpread3.Sheets[0].Cells[GEN_ARANGE_ARCHIVE, 8].Text = cstr[0];
                        double ddn;
                        // Reads the units label, the inlet pipe size (10,7) and the inlet OD
                        // (11,7). The pipe table is filled only when the OD parses to more than
                        // 0.1, so a blank or zero OD skips this block.
                        string sUOM = fpSpread3.Sheets[SPEC].Cells[9, 3].Text;
                        string sPS1 = fpSpread3.Sheets[SPEC].Cells[FORGE, 7].Text;
                        string sPS2 = fpSpread3.Sheets[SPEC].Cells[PRICE, 7].Text;
                        double.TryParse(sPS2, out ddn);
                        if (ddn > 0.1)
                        {
                            // Computes the inlet wall (11,10) and OD minus wall. The outlet size
                            // (10,12), OD (11,12) and wall (11,15) follow the same pattern. For
                            // example, OD 8.625 and wall 0.322 give 8.303.
                            string sPS1i = fpSpread3.Sheets[SPEC].Cells[PRICE, FORGE].Text;
                            string sPS2i = (Convert.ToDouble(sPS2) - Convert.ToDouble(sPS1i)).ToString("F3");

                            string sPS1o = fpSpread3.Sheets[SPEC].Cells[FORGE, DS_ACT_SIZE].Text;
                            string sPS2o = fpSpread3.Sheets[SPEC].Cells[PRICE, DS_ACT_SIZE].Text;
                            string sPS3o = fpSpread3.Sheets[SPEC].Cells[PRICE, DS_VALVE_DESIGN].Text;
                            string sPS2oi = (Convert.ToDouble(sPS2o) - Convert.ToDouble(sPS3o)).ToString("F3");
                            // Pipe-table rows 2, 3, 5, 6 and 7 receive size, size, wall, OD and OD
                            // minus wall. The inlet goes to column 8 and the outlet to column 10,
                            // always in inches.
                            if ((sUOM.ToUpper().Equals("(INCHES)"))) // inches
                            {
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, 8].Text = sPS1;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, 8].Text = sPS1;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, 8].Text = sPS1i;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, 8].Text = sPS2;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, 8].Text = sPS2i;

                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, FORGE].Text = sPS1o;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, FORGE].Text = sPS1o;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, FORGE].Text = sPS3o;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, FORGE].Text = sPS2o;
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, FORGE].Text = sPS2oi;
                            }
                            else    // mm
                            {
                                // Millimetre values are divided by 25.4 and shown with three
                                // decimals, e.g. 219.1 mm gives 8.626.
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, 8].Text = (Convert.ToDouble(sPS1) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, 8].Text = (Convert.ToDouble(sPS1) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, 8].Text = (Convert.ToDouble(sPS1i) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, 8].Text = (Convert.ToDouble(sPS2) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, 8].Text = (Convert.ToDouble(sPS2i) / 25.4).ToString("F3");

                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, FORGE].Text = (Convert.ToDouble(sPS1o) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, FORGE].Text = (Convert.ToDouble(sPS1o) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, FORGE].Text = (Convert.ToDouble(sPS3o) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, FORGE].Text = (Convert.ToDouble(sPS2o) / 25.4).ToString("F3");
                                fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, FORGE].Text = (Convert.ToDouble(sPS2oi) / 25.4).ToString("F3");
                            }
                            // (62,3) of sheet 1 holds the desuperheater type. dpipeout is read
                            // back from pipe-table row 3, column 10, the outlet size just written.
                            string sDSType = fpSpread3.Sheets[1].Cells[62, 3].Text;
                            dpipeout = 0;
                            double.TryParse(fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, FORGE].Text, out dpipeout);
                            sPUOM = sUOM;
                            if (sDSType == "Steam Assist deLaval Nozzle")
                            {
                                // For the steam-assist nozzle type the distance is five times the
                                // pipe size. For example, a 10 in pipe gives 50 in, written as
                                // '1.3 meters (4.2 feet)'; the second cell uses 1.25 times that,
                                // '1.6 meters (5.2 feet)'.
                                double dl = dpipeout * 5.0;
                                double dl1 = 0;
                                double dl2 = 0;
                                string stmp = "";
                                if ((sUOM.ToUpper().Equals("(INCHES)"))) // inches
                                {
                                    dl1 = dl / 12;
                                    dl2 = dl / 39.3701;
                                }
                                else
                                {
                                    dl1 = dl / 304.8;
                                    dl2 = dl / 1000;
                                }
                                stmp = string.Format("{0:F1} meters ({1:F1} feet)", dl2, dl1);
                                fpSpread3.Sheets[1].Cells[43, 7].Text = stmp;
                                stmp = string.Format("{0:F1} meters ({1:F1} feet)", dl2 * 1.25, dl1 * 1.25);
                                fpSpread3.Sheets[1].Cells[44, 7].Text = stmp;
                            }
                            else
                            {
                                // Every other desuperheater type gets the same fixed pair of
                                // distances.
                                fpSpread3.Sheets[1].Cells[43, 7].Text = "9 meters (27 feet)";
                                fpSpread3.Sheets[1].Cells[44, 7].Text = "12 meters (36 feet)";
                            }


                        }

                        // Recalculates from the loaded data and recolors the overridden cells.
                        // CalculateNoise runs once more after the visibility pass below, whether
                        // or not a saved file was loaded.
                        CalculateNoise();
                        SetOverrideColor();
                    }


                    // Closes the progress form, resets its value to 10 and clears the shared
                    // reference, so the next opening of this form creates a fresh progress form.
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 100;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.Close();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 10;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation = null;
                }

                catch (Exception)
                {
                    // Failures inside the block are not reported to the user. The progress form is
                    // only closed, reset and released.
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.Close();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.iProgressValue = 10;
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation.SetProgressBarValue();
                    SmartSelect.Classes.clsObjectClass.objfrmSCVNavigation = null;
                }

                bool f;
                // Sheets 0–6 always stay visible. For sheets 7–35, NONE and SALES see none, AE
                // sees only 7–14 (i < 15) and ENGINEER sees all of them.
                for (int i = TRIM_SELECTION; i < TOTALPAGE; i++)
                {
                    switch (iSCVPermission)
                    {
                        case NONE:
                            f = false;
                            break;
                        case SALES:
                            f = false;
                            break;
                        case AE:
                            f = (i < DS_VALVE_DESIGN);
                            break;
                        case ENGINEER:
                            f = true;
                            break;
                        default:
                            f = false;
                            break;
                    }
                    fpSpread3.Sheets[i].Visible = f;
                }
                fpSpread3.ActiveSheetIndex = 0;
                fpSpread3.ActiveSheet.Visible = true;

                // Runs on every opening. CalculateNoise returns at once when the stroke at (46,8)
                // is below 0.4.
                CalculateNoise();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSteamConditioningValve_Load()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Replaces dtProjectInfo with every ProjectInfo row from the project database. The Load
        /// handler uses only the first row.
        /// </summary>
        public void FetchDataFromProjectInfo()
        {
            string strQry;
            strQry = "SELECT CustomerName,EndUser,PlantDescription,Name,QuoteRefNo,QuoteRev,RFQNo,RFQNoRev FROM ProjectInfo";
            dtProjectInfo = clsObjectClass.objCommon.FillDataTable(strQry, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
        }

        /// <summary>
        /// Encrypts a whole file with Rijndael and ANSI X9.23 padding. The key and IV come from
        /// Rfc2898DeriveBytes, with the password's UTF-16 bytes as salt, so the same password
        /// always yields the same key and IV. DecryptFile relies on this and on the key being drawn
        /// before the IV. Errors are shown in a message box and not rethrown.
        /// </summary>
        private void EncryptFile(string inputFile, string outputFile, string key)
        {
            try
            {
                byte[] keyBytes = Encoding.Unicode.GetBytes(key);
                Rfc2898DeriveBytes PrivateKey = new Rfc2898DeriveBytes(key, keyBytes);

                //Create an instance of the Rijndael class.
                RijndaelManaged EncryptionAlgorithm = new RijndaelManaged();
                EncryptionAlgorithm.Padding = PaddingMode.ANSIX923;
                //Set Rijndael symmetric encryption algorithm keysize.
                EncryptionAlgorithm.Key = PrivateKey.GetBytes(EncryptionAlgorithm.KeySize / 8);
                //Vector Size
                EncryptionAlgorithm.IV = PrivateKey.GetBytes(EncryptionAlgorithm.BlockSize / 8);

                //Create an encryptor to perform the stream transform.
                ICryptoTransform Encryptor = EncryptionAlgorithm.CreateEncryptor();

                //Read the input file
                FileStream FileStreamInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                // The whole input file is read into memory in a single buffer.
                byte[] InputFileBytes = new byte[FileStreamInput.Length];
                FileStreamInput.Read(InputFileBytes, 0, (int)FileStreamInput.Length);

                //Create a file stream to write the Encrypted File
                FileStream FileStreamOutput = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
                //Encryption stream 
                CryptoStream EncryptStream = new CryptoStream(FileStreamOutput, Encryptor, CryptoStreamMode.Write);
                //Write the file crypted bytes
                EncryptStream.Write(InputFileBytes, 0, (int)FileStreamInput.Length);
                // FlushFinalBlock pads and writes the last block before the streams are closed.
                EncryptStream.FlushFinalBlock();
                //Release Memory
                EncryptionAlgorithm.Clear();

                //Close Files
                EncryptStream.Close();
                FileStreamInput.Close();
                FileStreamOutput.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Encryption Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of EncryptFile, with the same derivation, padding and key-then-IV order, so only
        /// the password used to encrypt recovers the content. Failures show a message box and
        /// return without throwing, so the caller carries on either way.
        /// </summary>
        private void DecryptFile(string inputFile, string outputFile, string key)
        {
            try
            {
                byte[] keyBytes = Encoding.Unicode.GetBytes(key);
                Rfc2898DeriveBytes PrivateKey = new Rfc2898DeriveBytes(key, keyBytes);

                //using the same Encryption algorithm as above, read the encrypted file into a stream
                RijndaelManaged DecryptionAlgorithm = new RijndaelManaged();
                DecryptionAlgorithm.Padding = PaddingMode.ANSIX923;
                DecryptionAlgorithm.Key = PrivateKey.GetBytes(DecryptionAlgorithm.KeySize / 8);
                DecryptionAlgorithm.IV = PrivateKey.GetBytes(DecryptionAlgorithm.BlockSize / 8);
                ICryptoTransform Decryptor = DecryptionAlgorithm.CreateDecryptor();
                FileStream FileStreamInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read);
                CryptoStream DecryptStream = new CryptoStream(FileStreamInput, Decryptor, CryptoStreamMode.Read);

                //Read Total Bytes from Stream and store it into a buffer
                byte[] FileBytes = new byte[(int)FileStreamInput.Length];
                DecryptStream.Read(FileBytes, 0, (int)FileStreamInput.Length);

                //Write back the Decrypted data to the Output file.
                FileStream FileStreamOutput = new FileStream(outputFile, FileMode.Create, FileAccess.Write);
                //Write all the decrypted bytes into the file
                FileStreamOutput.Write(FileBytes, 0, FileBytes.Length);
                FileStreamOutput.Flush();

                //close all files and release memory
                DecryptionAlgorithm.Clear();
                DecryptStream.Close();
                FileStreamInput.Close();
                FileStreamOutput.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Decryption Failed! Please contact Quamevan Support", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Fills the pipe-size drop-down from VALVESIZE_REF in Rank order, taking the inch or
		/// millimetre column according to the units label (9,3) of the first sheet. The same
		/// drop-down type is attached to (10,7), (10,12) and (10,17) of the active sheet, so the
		/// first sheet should be active when this runs.
		/// </summary>
		private void LoadPipeSizeCombos()
		{
			try
			{
                string strQry;
                string[] array = null;
                string dq = "";
                string stringval = "";
                System.Data.DataTable dtPipeSizes;
                int ii;


				if (fpSpread3.Sheets[0].Cells[9, 3].Text.ToUpper()=="(INCHES)")
				{
					dq = "ValveSizeIn";
				}
				else
				{
					dq = "ValveSizeMM";
				}


				strQry = "SELECT " + dq + " FROM  VALVESIZE_REF ORDER BY  Rank";

				dtPipeSizes = clsObjectClass.objCommon.FillDataTable(strQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();

				array = new string[dtPipeSizes.Rows.Count];
				ii = 0;

				// One item per database row. An empty result leaves the drop-downs with no items.
				for (; ii < dtPipeSizes.Rows.Count; ii++)
				{   
					stringval = dtPipeSizes.Rows[ii][0].ToString();
					array[ii] = stringval;
				}

				FarPoint.Win.Spread.CellType.ComboBoxCellType ComboBox = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
				ComboBox.Items = array;

				fpSpread3.ActiveSheet.Cells[FORGE, 7].CellType = ComboBox;
				fpSpread3.ActiveSheet.Cells[FORGE, DS_ACT_SIZE].CellType = ComboBox;
				fpSpread3.ActiveSheet.Cells[FORGE, DS_GASKET_SEAL].CellType = ComboBox;

                dtPipeSizes.Dispose();
                dtPipeSizes = null;

			}
				
			catch ( Exception ex )
			{
				frmMsgBox.Show(ex.Message + " LoadPipeSizeCombo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Runs after any drop-down closes and dispatches on the cell's row and column. Several
		/// tests can match the same cell. At the end, the active cell moves one row down, except
		/// after (32,8).
		/// </summary>
		private void fpSpread3_ComboCloseUp(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
		{
			try
			{
				string strQry;
				string[] array = null;

				string stringval = "";
				string strPipeSize = "";
				string strPipeOD = "";
				string strPipeWT = "";
				string strPipeSch = "";
				string strValveSize = "";
				string sUOM = "INCHES";

				System.Data.DataTable dtPipeSizes;
				int ii;

                double dbl = 0;
                double dbl1 = 0;
                double dbl2 = 0;




                sUOM = fpSpread3.Sheets[0].Cells[9, 3].Text;
                // Changing the trim type at (43,8) restores all overridden defaults and
                // recalculates, since CalculateNoise reads that cell to choose the trim model.
                if (e.Column == 8 && e.Row == 43)
                {
                    ResetOverrides();
                }
                // The flow-rate unit at (15,7) sets the units at (16,7) and (17,7): 'lbs/hr' gives
                // psig and °F, anything else gives barg and °C.
                if (e.Column == 7 && e.Row == DS_VALVE_DESIGN)
                {
                    if (fpSpread3.Sheets[0].Cells[DS_VALVE_DESIGN, 7].Text == "lbs/hr")
                    {
                        fpSpread3.Sheets[0].Cells[DS_PRESSURE_SEAL, 7].Text = "psig";
                        fpSpread3.Sheets[0].Cells[DS_GASKET_SEAL, 7].Text = "°F";
                    }
                    else
                    {
                        fpSpread3.Sheets[0].Cells[DS_PRESSURE_SEAL, 7].Text = "barg";
                        fpSpread3.Sheets[0].Cells[DS_GASKET_SEAL, 7].Text = "°C";
                    }
                }



				// A units change at (9,3) rebuilds the pipe-size lists in the other unit.
				if (e.Column == 3 && e.Row == 9)
				{
					LoadPipeSizeCombos();
				}
				// A new pipe size at (10,7), (10,12) or (10,17) clears that column's OD (row 11),
				// its wall (row 11, three columns right) and its schedule (row 10, three columns
				// right). It then offers the schedules valid for the new size.
				if ((e.Row == FORGE && e.Column == 7) || (e.Row == FORGE && e.Column == DS_ACT_SIZE) || (e.Row == FORGE && e.Column == DS_GASKET_SEAL))
				{
					fpSpread3.Sheets[0].Cells[PRICE, e.Column].Text = "";
					fpSpread3.Sheets[0].Cells[PRICE, e.Column+3].Text = "";
					fpSpread3.Sheets[0].Cells[FORGE, e.Column+3].Text = "";
                    strPipeOD = fpSpread3.Sheets[0].Cells[FORGE, e.Column].Text;

					// Turns millimetre sizes into nominal inches by dividing by 25 and snapping
					// below 3.3, e.g. 50 mm → 2.0 → 2 and 40 mm → 1.6 → 1.5. From 3.3 upward the
					// quotient itself is kept, e.g. 100 mm → 4 and 150 mm → 6.
					if ((sUOM.ToUpper().Equals("(MM)")))
					{
                        dbl = Convert.ToDouble(strPipeOD) / 25;
						if (dbl < 0.41)
						{
							dbl = 0.375;
						}
						else if (dbl < 0.61)
						{
							dbl = 0.5;
						}
						else if (dbl < 0.76)
						{
							dbl = 0.75;
						}
						else if (dbl < 1.1)
						{
							dbl = 1;
						}
						else if (dbl < 1.3)
						{
							dbl = 1.25;
						}
						else if (dbl < 1.65)
						{
							dbl = 1.5;
						}
						else if (dbl < 2.1)
						{
							dbl = 2.0;
						}
						else if (dbl < 2.7)
						{
							dbl = 2.5;
						}
						else if (dbl < 3.3)
						{
							dbl = 3;
						}
						strPipeOD = dbl.ToString();
					}

					// A size written like '.75' gains a leading zero and becomes '0.75' before it
					// is compared with VALVESIZEIN.
					if (strPipeOD.StartsWith("."))
					{
						strPipeOD = "0" + strPipeOD;
					}

					// Query Pipe Schedule with given Pipe Size.
					strQry  = "SELECT PIPESCHEDULE_REF.SCHEDULE,PIPESCHEDULE_REF.SCHEDULEID FROM Piping_L,PIPESCHEDULE_REF,VALVESIZE_REF  WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID AND Piping_L.VALVESIZEID = VALVESIZE_REF.VALVESIZEID AND VALVESIZE_REF.VALVESIZEIN =  '" + strPipeOD.Replace("'", "''") + "' ORDER BY Piping_L.Rank";


					// The query text doubles any single quote in the size, so a quote cannot close
					// the literal early.
					dtPipeSizes = clsObjectClass.objCommon.FillDataTable(strQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();

					array = new string[dtPipeSizes.Rows.Count];
                    if (dtPipeSizes.Rows.Count > 0)
                    {
                        array[0] = "";
                    }
					
					ii = 0;

					for (; ii < dtPipeSizes.Rows.Count; ii++)
					{   
						stringval = dtPipeSizes.Rows[ii][0].ToString();
						strPipeSch = dtPipeSizes.Rows[ii][1].ToString();
						array[ii] = stringval;
					}

					FarPoint.Win.Spread.CellType.ComboBoxCellType ComboBox = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
					ComboBox.Items = array;

					// The schedule list goes both to row 10 and to row 36, three columns right of
					// the size. Row 36 holds the end-connection schedule that is used when the
					// connection is 'BWE'.
					fpSpread3.ActiveSheet.Cells[FORGE, e.Column+3].CellType = ComboBox;
					fpSpread3.ActiveSheet.Cells[TOTALPAGE, e.Column+3].CellType = ComboBox;

				}

                // A schedule chosen at (10,10), (10,15) or (10,20) looks up OD and wall for the
                // size three columns to its left. Millimetre sizes are snapped to nominal inches
                // as above.
                if ((e.Row == FORGE && e.Column == FORGE) || (e.Row == FORGE && e.Column == DS_VALVE_DESIGN) || (e.Row == FORGE && e.Column == DS_SEAT_GASKET))
                {

                    strPipeSize = fpSpread3.Sheets[0].Cells[FORGE, e.Column - 3].Text;

                    if ((sUOM.ToUpper().Equals("(MM)")))
                    {
                        dbl = Convert.ToDouble(strPipeSize) / 25;
                        if (dbl < 0.41)
                        {
                            dbl = 0.375;
                        }
                        else if (dbl < 0.61)
                        {
                            dbl = 0.5;
                        }
                        else if (dbl < 0.76)
                        {
                            dbl = 0.75;
                        }
                        else if (dbl < 1.1)
                        {
                            dbl = 1;
                        }
                        else if (dbl < 1.3)
                        {
                            dbl = 1.25;
                        }
                        else if (dbl < 1.65)
                        {
                            dbl = 1.5;
                        }
                        else if (dbl < 2.1)
                        {
                            dbl = 2.0;
                        }
                        else if (dbl < 2.7)
                        {
                            dbl = 2.5;
                        }
                        else if (dbl < 3.3)
                        {
                            dbl = 3;
                        }
                        strPipeSize = dbl.ToString();
                    }

                    strPipeSch = fpSpread3.Sheets[0].Cells[FORGE, e.Column].Text;

                    // When the end connection two columns to the left on row 36 is 'BWE', the
                    // schedule is also copied to row 36 of this column.
                    if ((fpSpread3.Sheets[0].Cells[TOTALPAGE, e.Column - 2].Text == "BWE"))
                    {
                        fpSpread3.Sheets[0].Cells[TOTALPAGE, e.Column].Text = strPipeSch;
                    }

                    // Both unit branches match VALVESIZEIN against the nominal-inch text; they
                    // differ only in which OD and wall columns are returned.
                    if ((sUOM.ToUpper().Equals("(INCHES)"))) // inches
                    {
                        // Query Pipe Size with given Pipe Size & Pipe Schedule.
                        strQry = "SELECT DISTINCT Piping_L.PipeOD_IN,Piping_L.WALLTHICKNESS_IN FROM Piping_L,PIPESCHEDULE_REF,VALVESIZE_REF  WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID AND Piping_L.VALVESIZEID = VALVESIZE_REF.VALVESIZEID AND VALVESIZE_REF.VALVESIZEIN =  '" + strPipeSize.Replace("'", "''") + "' AND Piping_L.PipeSchedid= PIPESCHEDULE_REF.SCHEDULEID AND PIPESCHEDULE_REF.SCHEDULE = '" + strPipeSch.Replace("'", "''") + "'";
                    }
                    else
                    {
                        // Query Pipe Size with given Pipe Size & Pipe Schedule.
                        strQry = "SELECT DISTINCT Piping_L.PipeOD_MM,Piping_L.WALLTHICKNESS_MM FROM Piping_L,PIPESCHEDULE_REF,VALVESIZE_REF  WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID AND Piping_L.VALVESIZEID = VALVESIZE_REF.VALVESIZEID AND VALVESIZE_REF.VALVESIZEIN =  '" + strPipeSize.Replace("'", "''") + "' AND Piping_L.PipeSchedid= PIPESCHEDULE_REF.SCHEDULEID AND PIPESCHEDULE_REF.SCHEDULE = '" + strPipeSch.Replace("'", "''") + "'";
                    }

                    dtPipeSizes = clsObjectClass.objCommon.FillDataTable(strQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();

                    // When a row is found, the third value is OD minus one wall, e.g. 8.625 −
                    // 0.322 = 8.303. When none is found, OD and wall are written as '0'.
                    if (dtPipeSizes.Rows.Count > 0)
                    {
                        strPipeOD = dtPipeSizes.Rows[0][0].ToString();
                        dbl = Convert.ToDouble(strPipeOD);
                        strPipeWT = dtPipeSizes.Rows[0][1].ToString();
                        dbl2 = Convert.ToDouble(strPipeWT);
                        dbl1 = dbl - dbl2;
                        strValveSize = dbl1.ToString();
                    }
                    else
                    {
                        strValveSize = "0";
                        strPipeOD = "0";
                        strPipeWT = "0";
                    }

                    // OD and wall go to row 11 in the sheet's units. The pipe-table copies below
                    // are converted to inches with two decimals: for example, 219.1 mm and 8.18 mm
                    // give 8.63 and 0.32, and OD minus wall gives 8.30.
                    fpSpread3.Sheets[0].Cells[PRICE, e.Column - 3].Text = strPipeOD;
                    fpSpread3.Sheets[0].Cells[PRICE, e.Column].Text = strPipeWT;
                    if (!(sUOM.ToUpper().Equals("(INCHES)"))) // mm
                    {
                        dbl = dbl / 25.4;
                        dbl1 = dbl1 / 25.4;
                        dbl2 = dbl2 / 25.4;
                    }

                    strPipeWT = dbl2.ToString("F2");
                    strPipeOD = dbl.ToString("F2");
                    strValveSize = dbl1.ToString("F2");

                    // Column 10 feeds pipe-table column 8, and column 15 feeds pipe-table column
                    // 10. A schedule chosen at column 20 updates only row 11 of the first sheet.
                    if (e.Column == FORGE)
                    {
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, 8].Text = strPipeSize;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, 8].Text = strPipeSize;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, 8].Text = strPipeWT;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, 8].Text = strPipeOD;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, 8].Text = strValveSize;
                    }
                    else if (e.Column == DS_VALVE_DESIGN)
                    {
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 16, FORGE].Text = strPipeSize;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 15, FORGE].Text = strPipeSize;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 13, FORGE].Text = strPipeWT;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 12, FORGE].Text = strPipeOD;
                        fpSpread3.Sheets[PIPE_TABLE].Cells[DS_STEM - 11, FORGE].Text = strValveSize;
                    }
                    dtPipeSizes.Dispose();
                    dtPipeSizes = null;
                    // Columns 10 and 15 were widened by fpSpread3_CellClick to fit the drop-down
                    // list. This restores the width saved there.
                    if (e.Column < DS_STEM)
                    {
                        fpSpread3.ActiveSheet.Columns[e.Column].Width = initialwidth;
                    }
                }

                // Restores the saved width after the other widened drop-downs close.
                if ((e.Row == TOTALPAGE && e.Column == DS_VALVE_DESIGN) || (e.Row == TOTALPAGE && e.Column == FORGE) || (e.Row == DS_PRESSURE_SEAL && e.Column == 7))
                {
                    fpSpread3.ActiveSheet.Columns[e.Column].Width = initialwidth;
                }

                // For the inlet end connection at (36,8), 'BWE' copies the inlet schedule (10,10)
                // into (36,10), and anything else clears it. The outlet pair (36,13) → (36,15),
                // fed from (10,15), works the same way.
                if (e.Row == TOTALPAGE && e.Column == 8)
                {
                    if ((fpSpread3.Sheets[0].Cells[TOTALPAGE, 8].Text == "BWE"))
                    {
                        fpSpread3.Sheets[0].Cells[TOTALPAGE, FORGE].Text = fpSpread3.Sheets[0].Cells[FORGE, FORGE].Text;
                    }
                    else
                    {
                        fpSpread3.Sheets[0].Cells[TOTALPAGE, FORGE].Text = "";
                    }
                }
                if (e.Row == TOTALPAGE && e.Column == STROKE_SPEED)
                {
                    if ((fpSpread3.Sheets[0].Cells[TOTALPAGE, STROKE_SPEED].Text == "BWE"))
                    {
                        fpSpread3.Sheets[0].Cells[TOTALPAGE, DS_VALVE_DESIGN].Text = fpSpread3.Sheets[0].Cells[FORGE, DS_VALVE_DESIGN].Text;
                    }
                    else
                    {
                        fpSpread3.Sheets[0].Cells[TOTALPAGE, DS_VALVE_DESIGN].Text = "";
                    }
                }



				// The material at (12,7) picks a matching forging grade for (32,8) from four
				// groups; an unlisted material leaves (32,8) unchanged. Unless the desuperheater
				// type is 'None', the grade is mirrored to (52,8).
				if (e.Column == 7 && e.Row == DS_ACT_SIZE)
				{
					string sM=fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 7].Text;

					if( sM == "A 106 Gr.B" || sM == "A 105"|| sM == "A 516 Gr. 70"){
						fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text = "ASTM A105";
						}
					if( sM == "A 335 Gr.P11" || sM == "A 387 Gr.11" || sM == "A 182 Gr.F11" ){
						fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text = "ASTM A182 F11";
						}
					if( sM == "A 335 Gr.P22" || sM == "A 387 Gr.22" || sM == "A 182 Gr.F22"){
						fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text = "ASTM A182 F22";
						}
					if( sM == "A 335 Gr.P91" || sM == "A 387 Gr.91" || sM == "A 182 Gr.F91"){
						fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text = "ASTM A182 F91";
						}

					if (fpSpread3.Sheets[1].Cells[62, 3].Text != "None")
					{
						fpSpread3.Sheets[0].Cells[52, 8].Text = fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text;
						}
				}
				//--------------Global Value Store--------------

				if (e.Column == DS_ACT_SIZE && e.Row == DS_ACT_SIZE)
				{
					string sM=fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, DS_ACT_SIZE].Text;

					if( sM == "A 106 Gr.B" || sM == "A 105" || sM == "A 516 Gr. 70" ){
						shold = "ASTM A105";
						}
					if( sM == "A 335 Gr.P11" || sM == "A 387 Gr.11" || sM == "A 182 Gr.F11"){
						shold = "ASTM A182 F11";
						}						
					if( sM == "A 335 Gr.P22" || sM == "A 387 Gr.22" || sM == "A 182 Gr.F22" ){
						shold = "ASTM A182 F22";
						}
					if (sM == "A 335 Gr.P91" || sM == "A 387 Gr.91" || sM == "A 182 Gr.F91" ){
						shold = "ASTM A182 F91";
						}
					if (fpSpread3.Sheets[1].Cells[62, 3].Text != "None")
					{
						fpSpread3.Sheets[0].Cells[52, 8].Text = shold;
						}
				}


                // A grade picked directly at (32,8) is mirrored the same way.
                if (e.Column == 8 && e.Row == ANSI_F91)
                {
                    if (fpSpread3.Sheets[1].Cells[62, 3].Text != "None")
                        fpSpread3.Sheets[0].Cells[52, 8].Text = fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text;
                }
                //------------------------------------------------


				if (e.Column == FLOW_CONDITION && e.Row == 44)
				{
					string sM=fpSpread3.Sheets[0].Cells[44, FLOW_CONDITION].Text;

					if( sM == "None"){
						fpSpread3.Sheets[0].Cells[45, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[46, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[47, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[48, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[49, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[50, FLOW_CONDITION].Text = "";
						}

					if( sM == "Siemens PS2"){
						fpSpread3.Sheets[0].Cells[45, FLOW_CONDITION].Text = "Digital / Hart";
						fpSpread3.Sheets[0].Cells[46, FLOW_CONDITION].Text = "4 - 20 mA";
						fpSpread3.Sheets[0].Cells[47, FLOW_CONDITION].Text = "Yes / No";
						fpSpread3.Sheets[0].Cells[48, FLOW_CONDITION].Text = "Linear";
						fpSpread3.Sheets[0].Cells[49, FLOW_CONDITION].Text = "Yes";
						fpSpread3.Sheets[0].Cells[50, FLOW_CONDITION].Text = "1/4\" SST";
						}
				}
	
				// Second accessory at (52,24): 'None' clears rows 53–54, and each of two listed
				// models fills its own range and option text.
				if (e.Column == FLOW_CONDITION && e.Row == 52)
				{
					string sM=fpSpread3.Sheets[0].Cells[52, FLOW_CONDITION].Text;

					if( sM == "None"){
						fpSpread3.Sheets[0].Cells[53, FLOW_CONDITION].Text = "";
						fpSpread3.Sheets[0].Cells[54, FLOW_CONDITION].Text = "";
						}

					if( sM == "Leslie AFG-2"){
						fpSpread3.Sheets[0].Cells[53, FLOW_CONDITION].Text = "30 - 150 psig";		
						fpSpread3.Sheets[0].Cells[54, FLOW_CONDITION].Text = "Yes / Yes";
						}

					if( sM == "Leslie ASG-1"){						
						fpSpread3.Sheets[0].Cells[53, FLOW_CONDITION].Text = "0 - 100 psig";
						fpSpread3.Sheets[0].Cells[54, FLOW_CONDITION].Text = "Yes / Yes";
						}
					
				}

				// Third accessory at (61,24): two listed models fill rows 62–64. There is no
				// clearing case here.
				if (e.Column == FLOW_CONDITION && e.Row == 61)
				{
					string sM=fpSpread3.Sheets[0].Cells[61, FLOW_CONDITION].Text;

					if( sM == "Namco EA170"){
						fpSpread3.Sheets[0].Cells[62, FLOW_CONDITION].Text = "DP/DT";
						fpSpread3.Sheets[0].Cells[63, FLOW_CONDITION].Text = "Contact";
						fpSpread3.Sheets[0].Cells[64, FLOW_CONDITION].Text = "Both";
						}
					if( sM == "Namco EA080"){
						fpSpread3.Sheets[0].Cells[62, FLOW_CONDITION].Text = "SP/DT";
						fpSpread3.Sheets[0].Cells[63, FLOW_CONDITION].Text = "Contact";
						fpSpread3.Sheets[0].Cells[64, FLOW_CONDITION].Text = "Both";
						}
				}

                // Moving one row down lets the user continue down the form after a pick.
                if ((e.Column != 8) || (e.Row != ANSI_F91))
                {
                    fpSpread3.Sheets[0].SetActiveCell(e.Row + 1, e.Column);

                }
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(ex.Message + " fpSpread3_ComboCloseUp()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Clicking the second tab returns the view to the first sheet and refreshes it.
		/// </summary>
		private void fpSpread3_SheetTabClick(object sender, FarPoint.Win.Spread.SheetTabClickEventArgs e)
		{
			if (e.SheetTabIndex == 1)
			{
                fpSpread3.ActiveSheetIndex = 0;
                fpSpread3.Refresh();
			}
		}

        /// <summary>
        /// Each test compares a shown value with the default that ResetOverrides copies onto it.
        /// The value is painted magenta when the two differ, and black when they match or the
        /// default is empty. The pairs are (37,32)/(51,32), (37,36)/(51,36), (38,37)/(67,37),
        /// (14,34)/(53,34), (14,37)/(66,34), rows 40–46 against 53–59 in column 37,
        /// (49,32)/(52,32), (13,34)/(65,34), and row 12 against row 71 in columns 33–38.
        /// </summary>
        private void SetOverrideColor()
        {
            try
            {
                // For example, (37,32) = '120' with default (51,32) = '100' turns magenta;
                // emptying (51,32) makes it black again.
                if (fpSpread3.Sheets[0].Cells[37, ANSI_F91].Text == fpSpread3.Sheets[0].Cells[51, ANSI_F91].Text ||
                    fpSpread3.Sheets[0].Cells[51, ANSI_F91].Text.Length<1)
                {
                    fpSpread3.Sheets[0].Cells[37, ANSI_F91].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[37, ANSI_F91].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[37, TOTALPAGE].Text == fpSpread3.Sheets[0].Cells[51, TOTALPAGE].Text ||
                    fpSpread3.Sheets[0].Cells[51, TOTALPAGE].Text.Length<1)
                {
                    fpSpread3.Sheets[0].Cells[37, TOTALPAGE].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[37, TOTALPAGE].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[38, 37].Text == fpSpread3.Sheets[0].Cells[67, 37].Text||
                    fpSpread3.Sheets[0].Cells[67, 37].Text.Length<1)
                {
                    fpSpread3.Sheets[0].Cells[38, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[38, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, GEN_ARANGE_ARCHIVE].Text == fpSpread3.Sheets[0].Cells[53, GEN_ARANGE_ARCHIVE].Text ||
                    fpSpread3.Sheets[0].Cells[53, GEN_ARANGE_ARCHIVE].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, 37].Text == fpSpread3.Sheets[0].Cells[66, GEN_ARANGE_ARCHIVE].Text ||
                    fpSpread3.Sheets[0].Cells[66, GEN_ARANGE_ARCHIVE].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[40, 37].Text == fpSpread3.Sheets[0].Cells[53, 37].Text ||
                    fpSpread3.Sheets[0].Cells[53, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[40, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[40, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[41, 37].Text == fpSpread3.Sheets[0].Cells[54, 37].Text ||
                    fpSpread3.Sheets[0].Cells[54, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[41, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[41, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[42, 37].Text == fpSpread3.Sheets[0].Cells[55, 37].Text ||
                    fpSpread3.Sheets[0].Cells[55, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[42, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[42, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[43, 37].Text == fpSpread3.Sheets[0].Cells[56, 37].Text ||
                    fpSpread3.Sheets[0].Cells[56, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[43, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[43, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[44, 37].Text == fpSpread3.Sheets[0].Cells[57, 37].Text ||
                    fpSpread3.Sheets[0].Cells[57, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[44, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[44, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[45, 37].Text == fpSpread3.Sheets[0].Cells[58, 37].Text ||
                    fpSpread3.Sheets[0].Cells[58, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[45, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[45, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[46, 37].Text == fpSpread3.Sheets[0].Cells[59, 37].Text ||
                    fpSpread3.Sheets[0].Cells[59, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[46, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[46, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[49, ANSI_F91].Text == fpSpread3.Sheets[0].Cells[52, ANSI_F91].Text||
                    fpSpread3.Sheets[0].Cells[52, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[49, ANSI_F91].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[49, ANSI_F91].ForeColor = System.Drawing.Color.Magenta;
                }

                if (fpSpread3.Sheets[0].Cells[STROKE_SPEED, GEN_ARANGE_ARCHIVE].Text == fpSpread3.Sheets[0].Cells[65, GEN_ARANGE_ARCHIVE].Text ||
                    fpSpread3.Sheets[0].Cells[65, GEN_ARANGE_ARCHIVE].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[STROKE_SPEED, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[STROKE_SPEED, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, ANSI_B3].Text == fpSpread3.Sheets[0].Cells[71, ANSI_B3].Text ||
                    fpSpread3.Sheets[0].Cells[71, ANSI_B3].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, ANSI_B3].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, ANSI_B3].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_ARANGE_ARCHIVE].Text == fpSpread3.Sheets[0].Cells[71, GEN_ARANGE_ARCHIVE].Text ||
                    fpSpread3.Sheets[0].Cells[71, GEN_ARANGE_ARCHIVE].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_ARANGE_ARCHIVE].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_GAD_CALC].Text == fpSpread3.Sheets[0].Cells[71, GEN_GAD_CALC].Text ||
                    fpSpread3.Sheets[0].Cells[71, GEN_GAD_CALC].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_GAD_CALC].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, GEN_GAD_CALC].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, TOTALPAGE].Text == fpSpread3.Sheets[0].Cells[71, TOTALPAGE].Text ||
                    fpSpread3.Sheets[0].Cells[71, TOTALPAGE].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, TOTALPAGE].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, TOTALPAGE].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 37].Text == fpSpread3.Sheets[0].Cells[71, 37].Text ||
                    fpSpread3.Sheets[0].Cells[71, 37].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 37].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 37].ForeColor = System.Drawing.Color.Magenta;
                }
                if (fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 38].Text == fpSpread3.Sheets[0].Cells[71, 38].Text ||
                    fpSpread3.Sheets[0].Cells[71, 38].Text.Length < 1)
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 38].ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, 38].ForeColor = System.Drawing.Color.Magenta;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " SetOverrideColor()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

		/// <summary>
		/// Runs when the cursor leaves a cell. It reapplies defaults or override colors, refreshes
		/// the pressure-class list, checks entered outlet temperatures and picks a desuperheater
		/// type from the spray value.
		/// </summary>
		private void fpSpread3_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
		{
			try
			{
				// Leaving (37,32) or (37,36) copies the seven defaults in rows 53–59 of column 37
				// into rows 40–46, shades them as defaults and recolors the overrides.
				if ((e.Column == ANSI_F91 && e.Row == 37) || (e.Column == TOTALPAGE && e.Row == 37))
				{
                    fpSpread3.ActiveSheet.CopyRange(53, 37, 40, 37, 7, 1, false);

					fpSpread3.Sheets[0].Cells[40, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[41, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[42, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[43, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[44, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[45, 37].BackColor = System.Drawing.Color.LightCyan;
					fpSpread3.Sheets[0].Cells[46, 37].BackColor = System.Drawing.Color.LightCyan;
                    SetOverrideColor();
				}
                // Leaving any of these override cells only refreshes the magenta/black marking.
                if ((e.Column == 37 && e.Row == 38) ||
                    (e.Column == GEN_ARANGE_ARCHIVE && e.Row == DS_SCV_VALVE_SEL) ||
                    (e.Column == 37 && e.Row == DS_SCV_VALVE_SEL) ||
                    (e.Column == ANSI_F91 && e.Row == 49) ||
                    (e.Column == 37 && e.Row == 40) ||
                    (e.Column == 37 && e.Row == 41) ||
                    (e.Column == 37 && e.Row == 42) ||
                    (e.Column == 37 && e.Row == 43) ||
                    (e.Column == 37 && e.Row == 44) ||
                    (e.Column == 37 && e.Row == 45) ||
                    (e.Column == 37 && e.Row == 46) ||
                    (e.Column == ANSI_B3 && e.Row == DS_ACT_SIZE) ||
                    (e.Column == GEN_ARANGE_ARCHIVE && e.Row == DS_ACT_SIZE) ||
                    (e.Column == GEN_GAD_CALC && e.Row == DS_ACT_SIZE) ||
                    (e.Column == TOTALPAGE && e.Row == DS_ACT_SIZE) ||
                    (e.Column == 37 && e.Row == DS_ACT_SIZE) ||
                    (e.Column == 38 && e.Row == DS_ACT_SIZE) ||
                    (e.Column == GEN_ARANGE_ARCHIVE && e.Row == STROKE_SPEED))
                {
                    SetOverrideColor();
                }


				// Leaving column 9 of rows 16, 17, 20 or 21, or the grade at (32,8), rereads the
				// five pressure classes from the TABLES sheet and selects the first.
				if ((e.Column == 9 && e.Row == DS_PRESSURE_SEAL) || (e.Column == 9 && e.Row == DS_GASKET_SEAL) || (e.Column == 9 && e.Row == DS_SEAT_GASKET) || 
					(e.Column == 9 && e.Row == DS_PACKING) || (e.Column == 8 && e.Row == ANSI_F91))
				{
					string[] array = new string[5];

                    array[0] = fpSpread3.Sheets[TABLES].Cells[60, 5].Text;
                    array[1] = fpSpread3.Sheets[TABLES].Cells[61, 5].Text;
                    array[2] = fpSpread3.Sheets[TABLES].Cells[62, 5].Text;
                    array[3] = fpSpread3.Sheets[TABLES].Cells[63, 5].Text;
                    array[4] = fpSpread3.Sheets[TABLES].Cells[64, 5].Text;
					cbcell_pc.Items = array;
					fpSpread3.Sheets[0].Cells[GEN_ARANGE_ARCHIVE, 8].Text = array[0];
				}

				// Applies to row 21 in columns 11–30. Condition column c maps to sheet-1 column (c
				// − 8) / 3 + 4 (11 → 5, 14 → 6, 29 → 11). That column supplies the limits used in
				// the messages: row 21 for saturation, row 19 for the maximum and row 20 for the
				// preferred temperature.
				if (e.Row == DS_PACKING && e.Column > FORGE && e.Column < ANSI_F22)
				{
					double sF = 0;
					double sS = 0;
					double sT = 0;

					double estE = 0; 
					double dsT = 0;
					double dsS = 0;

					string esE = "";
					string edS = "";

					double.TryParse(fpSpread3.Sheets[0].Cells[e.Row, e.Column].Text, out sF);
					double.TryParse(fpSpread3.Sheets[0].Cells[DS_STEM, e.Column].Text, out sS);
					double.TryParse(fpSpread3.Sheets[0].Cells[DS_DELAVAL, e.Column].Text, out sT);
					double.TryParse(fpSpread3.Sheets[1].Cells[DS_PACKING, (e.Column - 8) / 3 + 4].Text, out estE);
					esE = fpSpread3.Sheets[1].Cells[DS_PLUG, (e.Column - 8) / 3 + 4].Text;
					double.TryParse(esE, out dsT);
					edS = fpSpread3.Sheets[1].Cells[DS_SEAT_GASKET, (e.Column - 8) / 3 + 4].Text;
					double.TryParse(edS, out dsS);

					// A row-22 value above the row-18 value is reported as outlet enthalpy above
					// inlet enthalpy. Answering Yes replaces the entry with the sheet-1 row-19
					// text.
					if (sT > sS)
					{
                        DialogResult drSPlit;

                        drSPlit = MessageBox.Show(String.Format(" Outlet enthalpy is greater the inlet enthalpy. Maximum outlet temperature is {0:F2}\n Do you wish to set the outlet temperature to this value?", dsT), "Invalid temperatures", System.Windows.Forms.MessageBoxButtons.YesNo);
                        switch (drSPlit)
                        {
                            case DialogResult.Yes:
                                fpSpread3.Sheets[0].Cells[DS_PACKING, e.Column].Text = esE;
                                break;
                            case DialogResult.No:
                                break;
                            default:
                                MessageBox.Show("What did you press?");
                                break;
                        }
					}
					// An entry below the saturation value offers the row-20 text, which Yes
					// applies. The same warning text is then shown a second time, whatever the
					// answer.
					if (sF < estE)
					{
                        string stmp;
                        DialogResult drSPlit;
                        stmp = String.Format("The Outlet temperature is below the saturation temperature of {0:F2}.\n It is preferred to have the temperature above {1:F2} \n Do you wish to set the outlet temperature to the preferred temperature?", estE, dsS);

                        drSPlit = MessageBox.Show(stmp, "Saturation Warning", System.Windows.Forms.MessageBoxButtons.YesNo);
                        switch (drSPlit)
                        {
                            case DialogResult.Yes:
                                fpSpread3.Sheets[0].Cells[DS_PACKING, e.Column].Text = edS;
                                break;
                            case DialogResult.No:
                                break;
                            default:
                                MessageBox.Show("What did you press?");
                                break;
                        }

                        System.Windows.Forms.MessageBox.Show(stmp, "Saturation Warning");


					}
				}
				// Leaving row 25 in columns 11–30 checks the spray value at (63,32). Above 0.5,
				// with the type still 'None', the steam-assist nozzle type is chosen and its grade
				// and end-connection cells filled. At 0.5 or below, the type returns to 'None' and
				// both cells are cleared.
				if (e.Row == PIPE_TABLE && e.Column > FORGE && e.Column < ANSI_F22)
				{
					double dS = 0;
					string ddson = fpSpread3.Sheets[0].Cells[51, 8].Text;
					double.TryParse(fpSpread3.Sheets[0].Cells[63, ANSI_F91].Text, out dS);
					
					if (dS > 0.5)
					{
						if (ddson == "None")
						{
                            fpSpread3.Sheets[0].Cells[51, 8].Text = "Steam Assist deLaval Nozzle";
							string tmp = "";
							string sM=fpSpread3.Sheets[0].Cells[DS_ACT_SIZE, DS_ACT_SIZE].Text;
							// Takes the grade from the material at (12,12), falling back to the
							// grade at (32,8) for unlisted materials.
							if (sM == "A 106 Gr.B" || sM == "A 105" || sM == "A 516 Gr. 70")
							{
								tmp = "ASTM A105";
							}
							else if (sM == "A 335 Gr.P11" || sM == "A 387 Gr.11" || sM == "A 182 Gr.F11")
							{
								tmp = "ASTM A182 F11";
							}
							else if (sM == "A 335 Gr.P22" || sM == "A 387 Gr.22" || sM == "A 182 Gr.F22")
							{
								tmp = "ASTM A182 F22";
							}
							else if (sM == "A 335 Gr.P91" || sM == "A 387 Gr.91" || sM == "A 182 Gr.F91")
							{
								tmp = "ASTM A182 F91";
							}
							else
							{
								tmp = fpSpread3.Sheets[0].Cells[ANSI_F91, 8].Text;
							}
							fpSpread3.Sheets[0].Cells[52, 8].Text = tmp;
							// Copies the inlet end connection (36,8) to (55,8).
							fpSpread3.Sheets[0].Cells[55, 8].Text = fpSpread3.Sheets[0].Cells[TOTALPAGE, 8].Text;

						}

					}
					else
					{
						fpSpread3.Sheets[0].Cells[51, 8].Text = "None";
						fpSpread3.Sheets[0].Cells[52, 8].Text = "";
						fpSpread3.Sheets[0].Cells[55, 8].Text = "";

					}
				}
			}
			catch(Exception ex)
			{
				frmMsgBox.Show(ex.Message + " FpSpread3_LeaveCell()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Copies an edited description at (2,24) back into the line-item dataset and accepts the
        /// change, so the row is not left marked as modified.
        /// </summary>
        private void fpSpread3_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            if (e.Column == FLOW_CONDITION && e.Row == 2)
            {
                string dval = Convert.ToString(fpSpread3.ActiveSheet.Cells[2, FLOW_CONDITION].Text);
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = dval;
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].AcceptChanges();
            }
        }

        /// <summary>
        /// Prints the pages whose check box in column ecol is ticked, looking at rows 2–9. Each
        /// chosen sheet gets its own print settings and is added to a hidden temporary spread, and
        /// the whole set is printed in one call.
        /// </summary>
        private void PrintPages(int ecol)
        {
            try
            {

                int i;
                int ipage = 0;
                // pi starts as a cell range of rows 1–67 (2 × 36 − 5) and columns 1–30, with no
                // dialog. pi2, used only for the specification sheet, adds a 95% zoom and the
                // print dialog.
                FarPoint.Win.Spread.PrintInfo pi = new FarPoint.Win.Spread.PrintInfo();
                FarPoint.Win.Spread.PrintMargin pm = new FarPoint.Win.Spread.PrintMargin();
                pm.Left = 1;
                pm.Right = 1;
                pm.Top = 1;
                pm.Bottom = 1;
                pi.Margin = pm;
                pi.Centering = FarPoint.Win.Spread.Centering.Both;
                pi.ShowPrintDialog = false;
                pi.FirstPageNumber = 1;
                pi.Orientation = FarPoint.Win.Spread.PrintOrientation.Portrait;

                if (ipage == 0)
                {
                    pi.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                    pi.RowStart = 1;                //specify print range, 1 free from top
                    pi.RowEnd = 2 * TOTALPAGE - 5;
                    pi.ColStart = 1;                //1 free from left
                    pi.ColEnd = ANSI_F11;
                }
                else
                {
                    pi.PrintType = FarPoint.Win.Spread.PrintType.CurrentPage;
                }
                pi.Preview = false;
                pi.ShowColor = true;
                // With bPrintPDF set, the output goes to a PDF file instead of the printer.
                if (bPrintPDF)
                {
                    pi.PrintToPdf = true;
                    pi.PdfFileName = @"c:\RendaFen152\scvftest.pdf";
                }
                FarPoint.Win.Spread.PrintInfo pi2 = new FarPoint.Win.Spread.PrintInfo();
                pi2.Centering = FarPoint.Win.Spread.Centering.Both;
                pi2.Margin = pm;
                pi2.ShowPrintDialog = true;
                pi2.Orientation = FarPoint.Win.Spread.PrintOrientation.Portrait;
                if (ipage == 0)
                {
                    pi2.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                    pi2.ZoomFactor = 0.95f;     //shrink page by 5%
                    pi2.RowStart = 1;           //specify print range, 1 free from top
                    pi2.RowEnd = 2 * TOTALPAGE - 5;
                    pi2.ColStart = 1;           //1 free from left
                    pi2.ColEnd = ANSI_F11;
                }
                else
                {
                    pi2.PrintType = FarPoint.Win.Spread.PrintType.CurrentPage;
                    pi2.ZoomFactor = 0.90f;     //shrink page by 10%
                }
                pi2.Preview = false;
                pi2.ShowColor = true;
                if (bPrintPDF)
                {
                    pi2.PrintToPdf = true;
                }
                else
                {
                    pi2.ShowPrintDialog = true;
                }

                bool bstart = false;
                int y = 0;
                FarPoint.Win.Spread.FpSpread tempSpd = new FarPoint.Win.Spread.FpSpread();

                // Visits check-box rows 2–9 only (i < 10).
                for (i = 2; i < FORGE; i++)
                {
                    fpSpread3.SuspendLayout();
                    ipage = ppage[i - 2];
                    if (fpSpread3.Sheets[0].GetValue(i, ecol).ToString() == "True")
                    {
                        bstart = true;
                        switch (ipage)
                        {

                            // The specification sheet prints on white. Its 72 × 30 background
                            // colors are first saved into specBackColors, filling all 2160 slots,
                            // and didprint is set, so the next cell click restores them.
                            case 0:	//Spec. Sheet
                                tempSpd.Sheets.Add(fpSpread3.Sheets[ipage]);
                                int jj = 0;
                                didprint = 1;
                                for (int k = 0; k < 2 * TOTALPAGE; k++)
                                {
                                    for (int j = 0; j < ANSI_F11; j++)
                                    {
                                        specBackColors[jj] = tempSpd.Sheets[0].Cells[k, j].BackColor;
                                        tempSpd.Sheets[0].Cells[k, j].BackColor = System.Drawing.Color.White;
                                        jj++;
                                    }
                                }
                                tempSpd.Sheets[y].PrintInfo = pi2;
                                break;
                            // The CV sizing sheet prints rows 1–60 and columns 1–31 at 95%.
                            case 5:		//CV Sizing
                                pi.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                                pi.ZoomFactor = 0.95f;
                                pi.RowStart = 1;
                                pi.RowEnd = 60;
                                pi.ColStart = 1;
                                pi.ColEnd = ANSI_F22;
                                tempSpd.Sheets.Add(fpSpread3.Sheets[5]);
                                tempSpd.Sheets[y].PrintInfo = pi;
                                break;
                            // The arrangement drawing prints rows 1–119 and columns 1–10 at 90%.
                            // It comes from sheet 3 for the steam-assist nozzle type and from
                            // sheet 2 otherwise.
                            case 2:		//General Assembly Drawing, deLaval nozzle design when selected
                                pi.PrintType = FarPoint.Win.Spread.PrintType.CellRange;
                                pi.ZoomFactor = 0.90f;
                                pi.RowStart = 1;
                                pi.RowEnd = 119;
                                pi.ColStart = 1;
                                pi.ColEnd = FORGE;
                                if (fpSpread3.Sheets[1].Cells[62, 3].Text == "Steam Assist deLaval Nozzle")
                                    tempSpd.Sheets.Add(fpSpread3.Sheets[3]);
                                else
                                    tempSpd.Sheets.Add(fpSpread3.Sheets[2]);
                                tempSpd.Sheets[y].PrintInfo = pi;
                                break;

                            // All other chosen sheets print with pi.
                            default:
                                tempSpd.Sheets.Add(fpSpread3.Sheets[ipage]);
                                tempSpd.Sheets[y].PrintInfo = pi;
                                break;

                        }
                        // y counts only the sheets added here, so each PrintInfo goes to the sheet
                        // added in this pass.
                        y++;
                    }
                    fpSpread3.ResumeLayout();
                }

                // Nothing prints when no box is ticked. Otherwise the temporary control is added
                // hidden, all its sheets are printed (-1) and it is removed again.
                if (bstart)
                {
                    Controls.Add(tempSpd);
                    tempSpd.Visible = false;
                    tempSpd.PrintSheet(-1);
                    Controls.Remove(tempSpd);
                }


            }


            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PrintPages()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

		/// <summary>
		/// Click handler. It first restores any colors whitened for printing, then acts on at most
		/// one cell: the print button, the YES/NO toggle, drop-down widening, the description,
		/// recalculation, the spray-water item, the three status cells or the reset cell.
		/// </summary>
		private void fpSpread3_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			try
			{
				// didprint is 1 only after PrintPages whitened the specification sheet. The 72 ×
				// 30 colors come back in the same row-by-row order they were saved in.
				if (didprint == 1)
				{
					didprint = 0;
					fpSpread3.SuspendLayout();
					int jj = 0;
					for (int k = 0; k < 2 * TOTALPAGE; k++)
					{
						for (int j = 0; j < ANSI_F11; j++)
						{
							fpSpread3.Sheets[0].Cells[k, j].BackColor = specBackColors[jj];
							jj++;
						}
					}
					fpSpread3.ResumeLayout();
				}
				// (16,33) is the print button; it prints the pages ticked in column 33.
				if (e.Column == ANSI_B3 && e.Row == DS_PRESSURE_SEAL)
				{
					bPrintPDF = false;
					PrintPages(e.Column);
				}

				else if (e.Column == 37 && e.Row == STROKE_SPEED)
				{
					// The toggle at (13,37) switches to YES only while it reads NO and maxtempC
					// lies between 1 and 426.666 °C; in that case TABLES cell (92,5) is copied to
					// (92,10). Otherwise (92,9) is copied there and the toggle reads NO, so
					// clicking YES always returns it to NO.
					String sD = fpSpread3.Sheets[0].Cells[STROKE_SPEED, 37].Text;

					if (maxtempC > 1 && maxtempC < 426.666 && sD == "NO")
					{
						fpSpread3.ActiveSheetIndex = TABLES;
						fpSpread3.ActiveSheet.CopyRange(92, 5, 92, FORGE, 1, 1, false);
						fpSpread3.ActiveSheetIndex = 0;
						fpSpread3.Sheets[0].Cells[STROKE_SPEED, 37].Text = "YES";
                        fpSpread3.Sheets[0].Cells[STROKE_SPEED, 37].ForeColor = System.Drawing.Color.Magenta;

					}
					else
					{
						fpSpread3.ActiveSheetIndex = TABLES;
						fpSpread3.ActiveSheet.CopyRange(92, 9, 92, FORGE, 1, 1, false);
						fpSpread3.ActiveSheetIndex = 0;
						fpSpread3.Sheets[0].Cells[STROKE_SPEED, 37].Text = "NO";
                        fpSpread3.Sheets[0].Cells[STROKE_SPEED, 37].ForeColor = System.Drawing.Color.Black;
					}
				}

				else if ((e.Row == FORGE && e.Column == FORGE) || (e.Row == FORGE && e.Column == DS_VALVE_DESIGN) || (e.Row == DS_PRESSURE_SEAL && e.Column == 7) || (e.Row == TOTALPAGE && e.Column == FORGE) || (e.Row == TOTALPAGE && e.Column == DS_VALVE_DESIGN))
				{
					// Widens the clicked drop-down column by the vertical scroll-bar width so the
					// list fits. The original width is kept in initialwidth, and
					// fpSpread3_ComboCloseUp restores it.
					initialwidth = (float)fpSpread3.ActiveSheet.Columns[e.Column].Width;
					_fTotalWidth = 0;
					_fTotalWidth = initialwidth + (float)System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
					fpSpread3.ActiveSheet.Columns[e.Column].Width = _fTotalWidth;
					
				}

                else if (e.Column == FLOW_CONDITION && e.Row == 2)
                {
                    // Clicking (2,24) stores the current description value in the line-item
                    // dataset without accepting the change.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = fpSpread3.Sheets[0].Cells[2, FLOW_CONDITION].Value;
                }
                else if (e.Column == ANSI_B3 && e.Row == ANSI_A105)
                {
                    // (29,33) recalculates noise and everything that depends on it.
                    CalculateNoise();
                }
                else if (e.Column == ANSI_B3 && e.Row == ANSI_F91)
                {   //-- spray water -----
					// (32,33) starts a spray-water valve item from this valve's data. ENGINEER
					// serves as column 3 here, so x is the units label (9,3). The size at (10,17)
					// doubles as a validity check.
					fpSpread3.ActiveSheetIndex = 0;
                    string x = fpSpread3.ActiveSheet.GetText(9, ENGINEER);
                    string sUOM = fpSpread3.ActiveSheet.GetText(FORGE, DS_GASKET_SEAL);
                    string strPressure = fpSpread3.ActiveSheet.GetText(FORGE, DS_SEAT_GASKET);
                    string strTemp = fpSpread3.ActiveSheet.GetText(FLOW_CONDITION, 7);
                    string strValDesign = fpSpread3.ActiveSheet.GetText(FLOW_CONDITION, 8);
                    string strValDesignPress = fpSpread3.ActiveSheet.GetText(PIPE_TABLE, 7);
                    string strsystemname = fpSpread3.ActiveSheet.GetText(PIPE_TABLE, 8);
                    string sServiceTag = "Spray Water for" + fpSpread3.ActiveSheet.GetText(3, FLOW_CONDITION);
                    string sQuoteDrawingNum = "Spray_" + fpSpread3.ActiveSheet.GetText(3, FLOW_CONDITION);

					fpSpread3.ActiveSheetIndex = 1;

                    // Reads the labels in column 4 and the seven condition values in columns 5–11
                    // of rows 25–28 on sheet 1, turning the three formula-error texts into empty
                    // strings.
                    string sPipeRowLabel = fpSpread3.ActiveSheet.GetText(PIPE_TABLE, 4);
                    string sTablesRowLabel = fpSpread3.ActiveSheet.GetText(TABLES, 4);
                    string sRatioRowLabel = fpSpread3.ActiveSheet.GetText(RATIO_K, 4);
                    string sAnsiRowLabel = fpSpread3.ActiveSheet.GetText(ANSI_A1, 4);
                    string[] sPipeRow = new string[7];
                    string[] sTablesRow = new string[7];
                    string[] sRatioRow = new string[7];
                    string[] sAnsiRow = new string[7];
                    for (int c = 0; c < 7; c++)
                    {
                        sPipeRow[c] = GetActiveSheetTextWithoutError(PIPE_TABLE, 5 + c);
                        sTablesRow[c] = GetActiveSheetTextWithoutError(TABLES, 5 + c);
                        sRatioRow[c] = GetActiveSheetTextWithoutError(RATIO_K, 5 + c);
                        sAnsiRow[c] = GetActiveSheetTextWithoutError(ANSI_A1, 5 + c);
                    }
                    fpSpread3.ActiveSheetIndex = 0;
                    if (sUOM == "None" || sUOM == "Not Included")
                    {
                        frmMsgBox.Show("Please select valid Desuperheater Inlet Pipe Size.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        return;
                    }
                    // A condition column counts when any of its four values is present, and then
                    // all four must be present; at least one column must count. For example, a
                    // column with three values and one empty cell rejects the whole request.
                    bool bquote = true;
                    bool bAnyCondition = false;
                    for (int c = 0; c < 7; c++)
                    {
                        string[] myNums = { sPipeRow[c], sTablesRow[c], sRatioRow[c], sAnsiRow[c] };
                        if (myNums[0] != "" || myNums[1] != "" || myNums[2] != "" || myNums[3] != "")
                        {
                            bAnyCondition = true;
                            foreach (string num in myNums)
                            {
                                if (num.ToString() == "")
                                    bquote = false;
                            }
                        }
                    }
                    if (bAnyCondition)
                    {
                        if (bquote)
                        {
                            // The global flag is raised only around the save, new-item and
                            // hand-over calls, and lowered right after them.
                            clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick = true;
                            clsObjectClass.objfrmSmartSelectMain.SaveNode();
                            clsObjectClass.objfrmSmartSelectMain.AddNewCV();

                            clsObjectClass.objfrmSizingSelection.DisplaySprayWaterServiceCondition(x, sUOM, strPressure, strTemp, strValDesign, strValDesignPress, strsystemname, sServiceTag, sQuoteDrawingNum,
                                sPipeRowLabel, sPipeRow[0], sPipeRow[1], sPipeRow[2], sPipeRow[3], sPipeRow[4], sPipeRow[5], sPipeRow[6],
                                sTablesRowLabel, sTablesRow[0], sTablesRow[1], sTablesRow[2], sTablesRow[3], sTablesRow[4], sTablesRow[5], sTablesRow[6],
                                sRatioRowLabel, sRatioRow[0], sRatioRow[1], sRatioRow[2], sRatioRow[3], sRatioRow[4], sRatioRow[5], sRatioRow[6],
                                sAnsiRowLabel, sAnsiRow[0], sAnsiRow[1], sAnsiRow[2], sAnsiRow[3], sAnsiRow[4], sAnsiRow[5], sAnsiRow[6]);
                            clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick = false;
                        }
                        else
                        {
                            frmMsgBox.Show("Please enter valid service conditions data.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            return;
                        }
                    }
                    else
                    {
                        frmMsgBox.Show("Please enter service conditions data.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        return;
                    }
                }
                else if (e.Column == ANSI_F91 && e.Row == 2)
                {
                    // (2,32) shows the specification warning text.
                    System.Windows.Forms.MessageBox.Show(SpecWarning);
                }
                else if (e.Column == ANSI_F91 && e.Row == 3)
                {
                    DialogResult drSPlit;

                    // (3,32) asks about the desuperheater warning: Yes opens sheet 1, No returns
                    // to the first sheet.
                    drSPlit = MessageBox.Show(SuperHeatWarning, "Desuperheater Issues", System.Windows.Forms.MessageBoxButtons.YesNo);
                    switch (drSPlit)
                    {
                        case DialogResult.Yes:
                            fpSpread3.ActiveSheetIndex = 1;
                            break;
                        case DialogResult.No:
                            fpSpread3.ActiveSheetIndex = 0;
                            break;
                        default:
                            MessageBox.Show("What did you press?");
                            break;
                    }


                }
                else if (e.Column == ANSI_F91 && e.Row == 5)
                {
                    DialogResult drSPlit;

                    // (5,32) asks about the velocity warning: Yes opens sheet 4, No returns to the
                    // first sheet.
                    drSPlit = MessageBox.Show(VelocityWarning, "Velocity Issues", System.Windows.Forms.MessageBoxButtons.YesNo);
                    switch (drSPlit)
                    {
                        case DialogResult.Yes:
                            fpSpread3.ActiveSheetIndex = 4;
                            break;
                        case DialogResult.No:
                            fpSpread3.ActiveSheetIndex = 0;
                            break;
                        default:
                            MessageBox.Show("What did you press?");
                            break;
                    }
                }
                else if (e.Column == ANSI_F91 && e.Row == 50)
                {
                    // (50,32) restores all defaults. ResetOverrides already ends with
                    // CalculateNoise, so the calculation runs twice here.
                    ResetOverrides();
                    CalculateNoise();

                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " fpSpread3_Cellclick()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Returns an empty string for '#DIV/0!', '#NUM!' and '#VALUE!', so those cells count as
        /// empty in the spray-water check. Any other text, including other error codes, is returned
        /// unchanged.
        /// </summary>
        private string GetActiveSheetTextWithoutError(int row, int col)
        {
            string text = fpSpread3.ActiveSheet.GetText(row, col);
            if (text == "#DIV/0!" || text == "#NUM!" || text == "#VALUE!")
                return "";
            return text;
        }

        /// <summary>
        /// Copies every default back onto its override cell, shades the overrides light cyan, sets
        /// their text to black and recalculates. The copies go through the active sheet while the
        /// colors go to the first sheet, so the first sheet must be active when this runs.
        /// </summary>
        private void ResetOverrides()
        {
            //Velocity values reset
            fpSpread3.ActiveSheet.CopyRange(51, 32, 37, 32, 1, 1, false);
            fpSpread3.ActiveSheet.CopyRange(51, 36, 37, 36, 1, 1, false);
            fpSpread3.ActiveSheet.CopyRange(67, 37, 38, 37, 1, 1, false);
            //MOC
            fpSpread3.ActiveSheet.CopyRange(53, 34, 14, 34, 1, 1, false);
            fpSpread3.ActiveSheet.CopyRange(66, 34, 14, 37, 1, 1, false);
            fpSpread3.ActiveSheet.CopyRange(53, 37, 40, 37, 7, 1, false);
            //Other Properties
            fpSpread3.ActiveSheet.CopyRange(52, 32, 49, 32, 1, 1, false);
            // Copies the six defaults in row 71, columns 33–38 onto row 12 as a single range.
            fpSpread3.ActiveSheet.CopyRange(71, 33, 12, 33, 1, 6, false);
            fpSpread3.ActiveSheet.CopyRange(65, 34, 13, 34, 1, 1, false);


			fpSpread3.Sheets[0].Cells[14, 34].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[14, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[38, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[37, 32].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[37, 36].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[49, 32].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[40, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[41, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[42, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[43, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[44, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[45, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[46, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 33].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 34].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 35].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 36].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 37].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[12, 38].BackColor = System.Drawing.Color.LightCyan;
			fpSpread3.Sheets[0].Cells[13, 34].BackColor = System.Drawing.Color.LightCyan;

            fpSpread3.Sheets[0].Cells[38, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[37, 32].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[37, 36].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[49, 32].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[40, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[41, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[42, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[43, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[44, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[45, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[46, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 33].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 34].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 35].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 36].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 37].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[12, 38].ForeColor = System.Drawing.Color.Black;
            fpSpread3.Sheets[0].Cells[13, 34].ForeColor = System.Drawing.Color.Black;

            CalculateNoise();
        }
        private void fpSpread3_Leave(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Central recalculation. From the first sheet and the sizing sheets it derives hole sizes,
		/// a flow-to-travel table, and the noise level and percent open for each flow condition. It
		/// then reruns the warnings, checks the actuator, picks the arrangement drawing and
		/// rebuilds the summary table. Any exception stops it midway and is reported with the
		/// method name.
		/// </summary>
		private void CalculateNoise()
		{
            try
            {
               
                double d8 = 0;
                // Nothing is recalculated while the stroke at (46,8) is below 0.4. Blank text
                // parses as 0, so a blank stroke also returns here.
                double.TryParse(fpSpread3.Sheets[0].Cells[46, 8].Text, out d8);
                if (d8 < 0.4)
                    return;

                double[] _SSNCVLU = new double[7];
                double[] nFlVelue = new double[7];
                double[] _SSGCNT = new double[9];
                double[] _SSGVLU = new double[9];
                clsGetObjectsClass objclsGetObjectsClass = new clsGetObjectsClass();

                objSizing_Aerodynamic_IEC_2010_11 = objclsGetObjectsClass.Sizing_Aerodynamic_IEC_2010_11_Instance();


                // Empties the shared noise tables of rows and columns before the noise routines
                // refill them, and sets the flag and condition count those routines use.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel.Clear();

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Clear();

                
                
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Clear();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Clear();

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVCalculateNoiseClick = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iConditionCount = 1;

                string sPClass = "";
                string tmp = "";
                string tmp2 = "";
                string tmp3 = "";
                string sPSize = "";
                // Fixed inputs passed through to the noise routines. C18 is replaced below
                // according to the trim type.
                double distance = 3;
                double C18 = 999;
                double Ta = 104;
                double T1P = 0;
                double P1P = 0;
                double P2P = 0;
                double TOP = 0;
                double C37 = 999;
                string COM_Q = "300";
                double T1 = 109;

                double P1 = 101;

                long LD = 0;
                long D = 1;
                long TCNT = 999;
                double SWR = 0;
                string SUOM = "SCV";
                double DOS = 0.25;
                double ITP = 18.016;
                string CT = "Flow Over Seat";
                int iType = 0;
                int iCon = 0;
                double idi = 0;
                int iSet = 0;
                int iSetEnd = 0;
                fpSpread3.ActiveSheetIndex = 0;
                // The trim type at (43,8) selects the model and the sheet-5 travel rows. 'Drill…'
                // gives iCon 0 and rows 36–40, 'Multi…' gives iCon 1 and rows 45–58, and anything
                // else gives iCon 2 and rows 36–40.
                string sCT = fpSpread3.ActiveSheet.GetText(43, 8);
                if (sCT.StartsWith("Drill"))
                {
                    iCon = 0;
                    iSet = TOTALPAGE;
                    iSetEnd = 41;
                }
                else if (sCT.StartsWith("Multi"))
                {
                    iCon = 1;
                    iSet = 45;
                    iSetEnd = 59;
                }
                else
                {
                    iCon = 2;
                    iSet = TOTALPAGE;
                    iSetEnd = 41;
                }
                // Only the first two characters of (44,12) are parsed, so text starting '.1' gives
                // 0.1. Text shorter than two characters makes Substring throw.
                tmp = fpSpread3.ActiveSheet.GetText(44, DS_ACT_SIZE);
                double.TryParse(tmp.Substring(0, 2), out idi);

                if (fpSpread3.ActiveSheet.GetText(9, 3).StartsWith("(in"))
                {
                    iType = 0;
                }
                else
                {
                    iType = 1;
                }

                double Gm = 0;
                // Gm, read from (27,9), later replaces the flow stored for the lowest hole index.
                tmp = fpSpread3.ActiveSheet.GetText(RATIO_K, 9);
                double.TryParse(tmp, out Gm);
                string Sptyp = fpSpread3.ActiveSheet.GetText(FORGE, DS_VALVE_DESIGN);

                double dInOD = 0;
                double dInWT = 0;
                double dOutOD = 0;
                double dOutWT = 0;
                string sLenUOM = "in";
                // The inlet OD (11,7) and wall (11,10) and the outlet OD (11,12) and wall (11,15)
                // are converted to metres: inches are divided by 39.3700787 and millimetres by
                // 1000.
                tmp = fpSpread3.ActiveSheet.GetText(PRICE, 7);
                sPSize = fpSpread3.ActiveSheet.GetText(PRICE, FORGE);
                tmp2 = fpSpread3.ActiveSheet.GetText(PRICE, DS_ACT_SIZE);
                tmp3 = fpSpread3.ActiveSheet.GetText(PRICE, DS_VALVE_DESIGN);
                if (iType == 0)
                {
                    double.TryParse(tmp2, out dOutOD);
                    dOutOD = dOutOD / 39.3700787;
                    double.TryParse(tmp, out dInOD);
                    dInOD = dInOD / 39.3700787;
                    double.TryParse(tmp3, out dOutWT);
                    dOutWT = dOutWT / 39.3700787;
                    double.TryParse(sPSize, out dInWT);
                    dInWT = dInWT / 39.3700787;
                }
                else
                {
                    double.TryParse(tmp2, out dOutOD);
                    dOutOD = dOutOD / 1000;
                    double.TryParse(tmp, out dInOD);
                    dInOD = dInOD / 1000;
                    double.TryParse(tmp3, out dOutWT);
                    dOutWT = dOutWT / 1000;
                    double.TryParse(sPSize, out dInWT);
                    dInWT = dInWT / 1000;
                    sLenUOM = "mm";
                }

                // Inside diameter = OD − 2 × wall. For example, 8.625 in and 0.322 in give 0.21908
                // m − 2 × 0.00818 m = 0.2027 m.
                double dOutID = dOutOD - 2 * dOutWT;
                double dInID = dInOD - 2 * dInWT;

                double Prmat = 0;
                double prmat = 0;
                // The choice at (11,28) maps to the pair of values passed to the noise routines.
                // 'None' and any unlisted text give 0 and 0.
                string stMat = fpSpread3.ActiveSheet.GetText(PRICE, ANSI_A1);

                if (stMat == "None")
                {
                    Prmat = 0;
                    prmat = 0;
                }
                else if (stMat == "1 inch")
                {
                    Prmat = 2;
                    prmat = 1;
                }
                else if (stMat == "1.5 inch")
                {
                    Prmat = 2;
                    prmat = 0;
                }
                else if (stMat == "2 inch")
                {
                    Prmat = 2;
                    prmat = 2;
                }
                else if (stMat == "3 inch")
                {
                    Prmat = 2;
                    prmat = 3;
                }
                else if (stMat == "5 inch")
                {
                    Prmat = 2;
                    prmat = 4;
                }

                double dCoef = 0;
                double dFactor = 0;
                double dResist = 0;



                // C18 is 900 for drilled-hole and multi-stage trims, 800 for a drilled hole whose
                // idi is 0.1, and 700 otherwise.
                if (iCon == 0)//drill hole
                {
                    C18 = 900;
                    if (idi == 0.1)
                    {
                        C18 = 800;
                    }
                }
                else if (iCon == 1)//multi-stage pressure reduction
                {
                    C18 = 900;

                }
                else
                {
                    C18 = 700;
                }

                double k = 1;
                double fk = 1;
                double ftp = 1;
                double k2 = 0.4;

                double Lva = 0;
                double Lvb = 0;
                double Lvc = 0;
                double ddstd = 0;
                double TT = 0;
                double dMassFlow = 0;
                double dFluidValue = 0;

                fpSpread3.ActiveSheetIndex = 4;
                // Velocity-sheet inputs: Lva = (23,3) × 25. Lvb, Lvc and ddstd are (21,4), (23,4)
                // and (22,4) converted from inches to metres, and TT is (22,4) unconverted.
                tmp = fpSpread3.Sheets[4].Cells[DS_SPRAY_RING, 3].Text;
                double.TryParse(tmp, out Lva);
                Lva = Lva * 25.0;
                tmp = fpSpread3.Sheets[4].Cells[DS_PACKING, 4].Text;
                double.TryParse(tmp, out Lvb);
                Lvb = Lvb / 39.3700787;
                tmp = fpSpread3.Sheets[4].Cells[DS_SPRAY_RING, 4].Text;
                double.TryParse(tmp, out Lvc);
                Lvc = Lvc / 39.3700787;
                tmp = fpSpread3.Sheets[4].Cells[DS_DELAVAL, 4].Text;
                double.TryParse(tmp, out ddstd);//deLaval
                ddstd = ddstd / 39.3700787;
                double.TryParse(tmp, out TT);
                double[] nHoleMaxFlow = new double[12];

                double dFlow = 0;
                int _iPos = 0;
                int nstart = PRICE;
                double _flaR = 0;

                //store the flow by hole size
                for (int i = 0; i < 7; i++)
                {
                    // For condition i, the hole size comes from (40+i,37) and the flow from sheet
                    // 5 at (28, 11+3i). The hole index is hole/2 − 1 for multi-stage trims (4 → 1;
                    // blank → −1, skipped). For drilled holes it is hole×10 − 10, with results
                    // under 2 first set to 10 (1.2 → 2; 0.1 → 0). For the third trim type the
                    // index keeps its last value.
                    double dSL = 0;
                    tmp = fpSpread3.Sheets[0].Cells[40 + i, 37].Text;
                    double.TryParse(tmp, out dSL);
                    tmp = fpSpread3.Sheets[5].Cells[ANSI_A1, i * 3 + PRICE].Text;
                    double.TryParse(tmp, out dFlow);
                    nFlVelue[i] = dFlow;
                    if (iCon == 1)
                        _iPos = (int)(dSL / 2.0 - 1);
                    else if (iCon == 0)
                    {
                        _iPos = (int)(dSL * 10);
                        if (_iPos < 2)
                        {
                            _iPos = FORGE;
                        }
                        _iPos = _iPos - FORGE;
                    }


                    // A valid index keeps the hole size and flow, lowers nstart to the smallest
                    // index and keeps the largest flow per index. An index above 11 is outside
                    // nHoleMaxFlow and throws. After the loop, Gm replaces the entry at nstart,
                    // which stays 11 when no index was valid.
                    if (_iPos >= 0)
                    {
                        _SSNCVLU[i] = dSL;

                        tmp = fpSpread3.Sheets[5].Cells[ANSI_A1, i * 3 + PRICE].Text;
                        double.TryParse(tmp, out _flaR);
                        nFlVelue[i] = _flaR;
                        if (_iPos < nstart)
                            nstart = _iPos;

                        if (dFlow > nHoleMaxFlow[_iPos])
                            nHoleMaxFlow[_iPos] = dFlow;
                    }
                }
                //initialize
                nHoleMaxFlow[nstart] = Gm;


                // Makes hole sizes rise with flow. A condition with a smaller hole and less flow
                // than another takes the other's hole size; for example, hole 1.0 at flow 50
                // beside hole 2.0 at flow 80 becomes 2.0. Conditions with flow below 0.01 take no
                // part.
                for (int i = 0; i < 7; i++)
                {
                    if (nFlVelue[i] < 0.01)
                        continue;

                    for (int j = 0; j < 7; j++)
                    {
                        if (nFlVelue[j] < 0.01)
                            continue;
                        if (i != j)
                            if (_SSNCVLU[i] < _SSNCVLU[j])
                                if (nFlVelue[i] < nFlVelue[j])
                                    _SSNCVLU[i] = _SSNCVLU[j];
                    }
                }
                // The adjusted sizes go to rows 60–66 of column 37.
                for (int i = 0; i < 7; i++)
                {
                    if (_SSNCVLU[i] < 2)
                    {
                        fpSpread3.Sheets[0].Cells[60 + i, 37].Text = _SSNCVLU[i].ToString();
                    }
                    else
                    {
                        fpSpread3.Sheets[0].Cells[60 + i, 37].Text = _SSNCVLU[i].ToString();
                    }


                }

                fpSpread3.ActiveSheetIndex = 0;
                // Where a shown hole size is present and differs from the adjusted one, the
                // adjusted value is copied in and shaded as a default.
                for (int i = 0; i < 7; i++)
                {
                    string s1 = fpSpread3.Sheets[0].Cells[40 + i, 37].Text;
                    string s2 = fpSpread3.Sheets[0].Cells[60 + i, 37].Text;

                    if (s1 != s2 && s1.Length >= 1)
                    {
                        fpSpread3.ActiveSheet.CopyRange(60 + i, 37, 40 + i, 37, 1, 1, false);
                        fpSpread3.Sheets[0].Cells[40 + i, 37].BackColor = System.Drawing.Color.LightCyan;
                    }
                }

                double dTravel = 0;
                double dvz = 0;
                double distance2 = 0;
                double fa2 = 0;
                double dtt = 0;
                bool bbbb = true;

                // bbbb is set when fa2 / distance2 × 100 exceeds the limit at (28,35), e.g. 5 /
                // 100 × 100 = 5 > 3. When set, the table below skips its first qualifying point. A
                // zero distance2 makes the ratio infinite for any positive fa2.
                tmp = fpSpread3.Sheets[5].Cells[37, 37].Text;
                double.TryParse(tmp, out fa2);
                tmp = fpSpread3.Sheets[5].Cells[41, 37].Text;
                double.TryParse(tmp, out distance2);
                tmp = fpSpread3.Sheets[0].Cells[ANSI_A1, GEN_GAD_CALC].Text;
                double.TryParse(tmp, out dtt);
                if ((fa2 / distance2) * 100 > dtt)
                {
                    bbbb = true;
                }
                else
                {
                    bbbb = false;
                }


                // Builds up to nine (travel, flow) points, with slot 0 fixed at (0,0). Rows iSet
                // to iSetEnd − 1 of sheet 5 give travel in column 36 and flow in column 37, with
                // the flow capped at distance2. A point is kept only if its flow is positive and
                // differs from the previous kept flow.
                int ii = 1;
                _SSGCNT[0] = 0;
                _SSGVLU[0] = 0;
				for (int i = iSet; i < iSetEnd; i++)
				{
					tmp = fpSpread3.Sheets[5].Cells[i, TOTALPAGE].Text;
					double.TryParse(tmp, out dTravel);
					tmp = fpSpread3.Sheets[5].Cells[i, 37].Text;
					double.TryParse(tmp, out dvz);
					if (dvz > distance2)
					{
						dvz = distance2;
					}

					if (dvz > 0 && dvz != _SSGVLU[ii - 1] && ii < 9)
					{
						if (bbbb)
						{
							bbbb = false;
						}
						else
						{
							_SSGCNT[ii] = dTravel;
							_SSGVLU[ii] = dvz;
							ii++;
						}
					}

				}


				// The remaining slots repeat the last kept point, so interpolation beyond the
				// table's end returns that point's travel.
				for (int i = ii - 1; i < 9; i++)
				{
					_SSGCNT[i] = _SSGCNT[ii - 1];
					_SSGVLU[i] = _SSGVLU[ii - 1];

				}
				ii = 0;

				// Rows 36–43 of columns 38 and 39 on sheet 5 receive the first eight points.
				for (int i = TOTALPAGE; i < 44; i++)
				{
					fpSpread3.Sheets[5].Cells[i, 38].Value = _SSGCNT[ii];
					fpSpread3.Sheets[5].Cells[i, 39].Value = _SSGVLU[ii];
					ii++;
				}

                //-------------------  noise per flow condition ------
                double dFluidValue2 = 0;
                double dP1 = 0;
                double dP2 = 0;
                double dT1 = 0;
                double dT2 = 0;
                double dPatm = 101350;
                double dSizingValue = 0;
                // Noise for each flow condition in column 14+i of sheet 24. The hourly mass flow
                // is divided by 3600, and a result below 0.05 skips the condition; for example,
                // 3600 gives 1.0 and is kept.
                for (int i = 0; i < 7; i++)
                {
                    fpSpread3.ActiveSheetIndex = FLOW_CONDITION;
                    T1P = 0;
                    P1P = 0;
                    TOP = 0;
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[6, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dMassFlow);
                    dMassFlow = dMassFlow / 3600;
                    if (dMassFlow < 0.05)
                        continue;

                    string sCondition = fpSpread3.Sheets[FLOW_CONDITION].Cells[3, DS_SCV_VALVE_SEL + i].Text;
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[9, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dFluidValue);
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[DS_GASKET_SEAL, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dFluidValue2);
                    // Pressures in rows 7 and 12 are multiplied by 100000 (10 → 1,000,000).
                    // Temperatures in rows 8 and 14 get 273.15 added, turning °C into kelvin.
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[7, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dP1);
                    dP1 = dP1 * 100000;
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[DS_ACT_SIZE, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dP2);
                    dP2 = dP2 * 100000;
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[8, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dT1);
                    // maxtempC is updated here with the inlet value in °C, before the kelvin
                    // conversion.
                    if (dT1 > maxtempC)
                    {
                        maxtempC = dT1;
                    }
                    dT1 = dT1 + 273.15;
                    tmp = fpSpread3.Sheets[FLOW_CONDITION].Cells[DS_SCV_VALVE_SEL, DS_SCV_VALVE_SEL + i].Text;
                    double.TryParse(tmp, out dT2);
                    dT2 = dT2 + 273.15;

                    fpSpread3.ActiveSheetIndex = 5;
                    // Reads the condition flow (28, 11+3i) and the sizing value (18, 11+3i) from
                    // the CV sizing sheet.
                    tmp = fpSpread3.Sheets[5].Cells[ANSI_A1, i * 3 + PRICE].Text;
                    double.TryParse(tmp, out _flaR);
                    tmp = fpSpread3.Sheets[5].Cells[DS_STEM, i * 3 + PRICE].Text;
                    double.TryParse(tmp, out dSizingValue);

                    k = 1;
                    ftp = 1;
                    k2 = 0.4;
                    // dRatio = 0.33 / 0.125 = 2.64, so drilled-hole trims get ftp = 0.9 − 0.06 ×
                    // 2.64 = 0.7416.
                    double dNum = 0.33;
                    double dDen = 0.125;
                    double dRatio = dNum / dDen;
                    double dPClass;
                    double dHoleSize = 0;
                    tmp = fpSpread3.Sheets[0].Cells[40 + i, 37].Text;
                    double.TryParse(tmp, out dHoleSize);
                    // The pressure class at (34,8) is parsed for the drilled-hole branch and also
                    // kept in sPClass for the summary row.
                    sPClass = fpSpread3.Sheets[0].Cells[GEN_ARANGE_ARCHIVE, 8].Text;
                    double.TryParse(sPClass, out dPClass);

                    if (iCon == 1)
                    {
                        // Multi-stage: the stage row on sheet 8 is hole/2 + 14, e.g. hole 4 → row
                        // 16 and index 1. Resistance = flow ratio / coefficient², so k2 =
                        // coefficient / √ratio; coefficient 0.8 and ratio 0.5 give 0.78125 and k2
                        // ≈ 1.131. The factor is scaled by the same flow ratio.
                        int iStageRow = (int)(dHoleSize / 2.0 + 14);
                        _iPos = (int)(dHoleSize / 2.0 - 1);
                        ftp = 0.67;
                        tmp = fpSpread3.Sheets[8].Cells[iStageRow, ANSI_B3].Text;
                        double.TryParse(tmp, out dCoef);
                        tmp = fpSpread3.Sheets[8].Cells[iStageRow, 37].Text;
                        double.TryParse(tmp, out dFactor);
                        double dFlowRatio = _flaR / nHoleMaxFlow[_iPos];
                        dResist = 1.0 / (dCoef * dCoef) * dFlowRatio;
                        k2 = Math.Sqrt(1.0 / dResist);
                        dFactor = dFactor * dFlowRatio;
                        Gm = nHoleMaxFlow[_iPos];
                    }
                    else if (iCon == 0)
                    {
                        // Drilled holes read sheet-9 row hole×10 (values under 2 become row 10),
                        // with the coefficient in column 23 and the factor in column 27. The
                        // resistance formula is the same as for multi-stage. The class also sets
                        // (21,2) of sheet 9: under 400 → '.40', under 1000 → '.30', otherwise
                        // '.20', so 600 gives '.30'.
                        int iHoleRow = (int)(dHoleSize * 10);
                        if (iHoleRow < 2)
                        {
                            iHoleRow = FORGE;
                        }
                        _iPos = iHoleRow - FORGE;
                        if (dRatio > 4)
                        {
                            dRatio = 4;
                        }
                        ftp = 0.9 - 0.06 * dRatio;
                        tmp = fpSpread3.Sheets[9].Cells[iHoleRow, DS_SPRAY_RING].Text;
                        double.TryParse(tmp, out dCoef);
                        tmp = fpSpread3.Sheets[9].Cells[iHoleRow, RATIO_K].Text;
                        double.TryParse(tmp, out dFactor);
                        double dFlowRatio = _flaR / nHoleMaxFlow[_iPos];
                        dResist = 1.0 / (dCoef * dCoef) * dFlowRatio;
                        k2 = Math.Sqrt(1.0 / dResist);
                        dFactor = dFactor * dFlowRatio;
                        if (dPClass < 400)
                        {
                            fpSpread3.Sheets[9].Cells[DS_PACKING, 2].Text = ".40";
                        }
                        else if (dPClass < 1000)
                        {
                            fpSpread3.Sheets[9].Cells[DS_PACKING, 2].Text = ".30";
                        }
                        else
                        {
                            fpSpread3.Sheets[9].Cells[DS_PACKING, 2].Text = ".20";
                        }
                        Gm = nHoleMaxFlow[_iPos];
                    }
                    else
                    {
                        ftp = 0.9;
                    }
                    // k stays 1, so fk equals ftp.
                    fk = ftp * k;

                    double dParamA = 1812;
                    double dParamB = 0.62188;
                    double dParamC = 0.8641;
                    bool bParam = false;
                    string sParam = string.Empty;
                    int iParam = 999;
                    // TryParse writes 0 when (14,34) does not parse, so the −4.8 start value never
                    // survives. A blank correction cell means a correction of 0.
                    double dCorrection = -4.8;
                    tmp = fpSpread3.Sheets[0].Cells[DS_SCV_VALVE_SEL, GEN_ARANGE_ARCHIVE].Text;
                    double.TryParse(tmp, out dCorrection);
                    fpSpread3.ActiveSheetIndex = 0;

                    // Holes above 0.5 use the multi-stage routine, which also takes trim type,
                    // rated CV and flow direction from _sizingDataFromUserInput. Smaller holes use
                    // the single-stage routine. Both return the noise level in TOP.
                    if (dHoleSize > 0.5)
                    {
                        objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3_Chart(k, fk, C37, SWR, SUOM, DOS, LD, D, TCNT, CT, COM_Q, dFluidValue, dFluidValue2, ftp, dPatm, dP1, dP2, dMassFlow, dT1, dSizingValue, ITP, dOutOD, dOutWT, Sptyp, _flaR, Gm, Lva, Lvb, Lvc, dInID, dOutID, sLenUOM, Prmat, prmat, out T1P, out P1P, out TOP, TT, out ddstd, out P2P, k2, dFactor, dCorrection, P1, distance, C18, Ta, dT2, dParamA, dParamB, dParamC, sCondition, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.flowDirectionID);
                    }
                    else
                    {
                        objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3_Chart(k, fk, SUOM, C37, dFluidValue, dFluidValue2, ftp, dPatm, dP1, dP2, dMassFlow, dT1, dSizingValue, ITP, dOutOD, dOutWT, Sptyp, _flaR, Gm, Lva, Lvb, Lvc, dInID, dOutID, sLenUOM, Prmat, prmat, out T1P, out P1P, out TOP, TT, out ddstd, out P2P, k2, T1, Ta, dCorrection, P1, distance, C18, iParam, dT2, dParamA, bParam, sParam, dParamB, dParamC, sCondition);
                    }
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVCalculateNoiseClick = true;
                    clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    fpSpread3.ActiveSheetIndex = 0;
                    // Noise below 70 is shown as '<70.0' in row 29, column 11+3i.
                    // Specification_Warnings parses that text as 0.
                    if (TOP < 70)
                    {
                        fpSpread3.Sheets[0].Cells[ANSI_A105, i * 3 + PRICE].Text = "<70.0";
                    }
                    else
                    {
                        fpSpread3.Sheets[0].Cells[ANSI_A105, i * 3 + PRICE].Text = TOP.ToString();
                    }

                    //percent open from the flow/travel table
                    int nLow = 8;
                    for (int j = 0; j < 9; j++)
                    {
                        if (_SSGVLU[j] >= _flaR)
                        {
                            nLow = j - 1;
                            if (nLow < 0)
                            {
                                nLow = 0;
                            }
                            break;
                        }
                    }
                    if (nLow > 7)
                    {
                        nLow = 7;
                    }
                    int nHigh = nLow + 1;
                    double dPercentOpen = percentopen_linear(_flaR, _SSGVLU[nLow], _SSGVLU[nHigh], _SSGCNT[nLow], _SSGCNT[nHigh]);
                    fpSpread3.Sheets[0].Cells[ANSI_A1, i * 3 + PRICE].Text = string.Format("{0:F0}", dPercentOpen);
                }

                // When maxtempC exceeds 250, the packing at (40,8) is switched from the one listed
                // material to the other.
                string sPipeUOM = fpSpread3.ActiveSheet.GetText(9, 3);
                string sPipeSize = fpSpread3.ActiveSheet.GetText(FORGE, 7);
                tmp = fpSpread3.Sheets[0].Cells[40, 8].Text;
                if (maxtempC > 250 && tmp == "Braided Teflon")
                {
                    fpSpread3.Sheets[0].Cells[40, 8].Text = "Laminated Graphite";
                }
                // The warning texts are cleared and rebuilt. Specification_Warnings goes first
                // because it creates the shared status image cell type.
                SuperHeatWarning = "";
                SpecWarning = "";
                VelocityWarning = "";
                Specification_Warnings();
                Desuperheater_Warnings(sPipeUOM, sPipeSize);
                Velocity_Warnings();
                CheckActuator();

                //-------------------  general arrangement drawing ------
                bool bSpray = false;
                bool bSpringReturn = true;
                bool bHandwheel = false;
                bool bDeLaval = false;
                bool bSTI = false;
                string sActSize = "10";
                string sInletSize = "";
                string sOutletSize = "";
                string sGadValue = "";
                string sStroke = "";
                // The actuator text at (31,26) sets the drawing's actuator size. Later tests win,
                // so text containing '16' gives '16' even if it also contains '10'. Text matching
                // none of them leaves '10'.
                string sActuator = fpSpread3.Sheets[0].Cells[ANSI_F22, TABLES].Text;
                if (sActuator.Contains("10"))
                {
                    sActSize = "10";
                }
                if (sActuator.Contains("13"))
                {
                    sActSize = "13";
                }
                if (sActuator.Contains("16"))
                {
                    sActSize = "16";
                }
                if (sActuator.Contains("20"))
                {
                    sActSize = "20";
                }
                // The inlet and outlet sizes from pipe-table row 2, the value at (99,5) of sheet
                // 15, the stroke and the actuator size go to rows 1–5, column 1 of sheet 35.
                sInletSize = fpSpread3.Sheets[PIPE_TABLE].Cells[2, 8].Text;
                sOutletSize = fpSpread3.Sheets[PIPE_TABLE].Cells[2, FORGE].Text;
                sGadValue = fpSpread3.Sheets[DS_VALVE_DESIGN].Cells[99, 5].Text;
                sStroke = fpSpread3.Sheets[0].Cells[46, 8].Text;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[1, 1].Text = sInletSize;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[2, 1].Text = sOutletSize;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[3, 1].Text = sGadValue;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[4, 1].Text = sStroke;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[5, 1].Text = sActSize;
                // Sets the drawing options. 'STI' in (31,24) selects an STI layout, and (30,24)
                // containing 'DASR' means spring return. There is a handwheel unless (41,24) is
                // 'None' or 'No'. There is spray unless the desuperheater type is the steam-assist
                // nozzle, 'None', or shorter than three characters.
                if (fpSpread3.Sheets[0].Cells[ANSI_F22, FLOW_CONDITION].Text.Contains("STI"))
                {
                    bSTI = true;
                }
                else
                {
                    bSTI = false;
                }
                if (fpSpread3.Sheets[0].Cells[ANSI_F11, FLOW_CONDITION].Text.Contains("DASR"))
                {
                    bSpringReturn = true;
                }
                else
                {
                    bSpringReturn = false;
                }
                string sHandwheel = fpSpread3.Sheets[0].Cells[41, FLOW_CONDITION].Text;
                if (sHandwheel == "None" || sHandwheel == "No")
                {
                    bHandwheel = false;
                }
                else
                {
                    bHandwheel = true;
                }
                tmp = fpSpread3.Sheets[1].Cells[62, 3].Text;
                if (tmp == "Steam Assist deLaval Nozzle" || tmp.Length < 3 || tmp == "None")
                {
                    bSpray = false;
                    if (tmp == "Steam Assist deLaval Nozzle")
                    {
                        bDeLaval = true;
                    }
                    else
                    {
                        bDeLaval = false;
                    }
                }
                else
                {
                    bSpray = true;
                }

                string sDrawing = "";
                int iGadRow = 0;
                int iGadCount = 0;
                string sDrawingPath = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\\\Drawings\\\\";
                nodraw = false;
                // STI layouts are checked first and ignore spring return and handwheel. Otherwise
                // the three options pick one of eight drawings. Each case also sets the sheet-35
                // row where its labels start and whether there are four or six of them.
                if (bSTI && !bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_STI_NOSPRAY.jpg";
                    iGadRow = 83;
                    iGadCount = 4;
                }
                else if (bSTI && bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_STI_SPRAY.jpg";
                    iGadRow = 90;
                    iGadCount = 6;
                }
                else if (!bSpringReturn && !bHandwheel && !bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srNhwNspN.jpg";
                    iGadRow = 19;
                    iGadCount = 4;
                }
                else if (!bSpringReturn && !bHandwheel && bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srNhwNspY.jpg";
                    iGadRow = 47;
                    iGadCount = 6;
                }
                else if (!bSpringReturn && bHandwheel && !bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srNhwYspN.jpg";
                    iGadRow = 33;
                    iGadCount = 4;
                }
                else if (!bSpringReturn && bHandwheel && bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srNhwYspY.jpg";
                    iGadRow = 65;
                    iGadCount = 6;
                }
                else if (bSpringReturn && !bHandwheel && !bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srYhwNspN.jpg";
                    iGadRow = 26;
                    iGadCount = 4;
                }
                else if (bSpringReturn && !bHandwheel && bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srYhwNspY.jpg";
                    iGadRow = 56;
                    iGadCount = 6;
                }
                else if (bSpringReturn && bHandwheel && !bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srYhwYspN.jpg";
                    iGadRow = 40;
                    iGadCount = 4;
                }
                else if (bSpringReturn && bHandwheel && bSpray)
                {
                    sDrawing = sDrawingPath + "SCV_srYhwYspY.jpg";
                    iGadRow = 74;
                    iGadCount = 6;
                }
                else
                {
                    sDrawing = sDrawingPath + "SCV_nodwg.jpg";
                    iGadRow = 47;
                    iGadCount = 6;
                    nodraw = true;
                }
                // Copies the labels from column 1, starting at iGadRow, into rows 15–21 of column
                // 3; four-label drawings clear rows 19–20. For example, STI without spray copies
                // rows 83–86 to rows 15–18 and row 87 to row 21.
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_VALVE_DESIGN, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                iGadRow++;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_PRESSURE_SEAL, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                iGadRow++;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_GASKET_SEAL, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                iGadRow++;
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_STEM, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                iGadRow++;
                if (iGadCount == 6)
                {
                    fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_PLUG, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                    iGadRow++;
                    fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_SEAT_GASKET, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;
                    iGadRow++;
                }
                else
                {
                    fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_PLUG, 3].Text = "";
                    fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_SEAT_GASKET, 3].Text = "";
                }
                fpSpread3.Sheets[GEN_GAD_CALC].Cells[DS_PACKING, 3].Text = fpSpread3.Sheets[GEN_GAD_CALC].Cells[iGadRow, 1].Text;

                // The drawing image goes to (10,3) of sheet 2, or of sheet 3 for the steam-assist
                // nozzle type. An unreadable image file throws and ends the calculation.
                cell_image = new FarPoint.Win.Spread.CellType.ImageCellType();
                if (!bDeLaval)
                {
                    fpSpread3.Sheets[2].Cells[FORGE, 3].CellType = cell_image;
                    System.Drawing.Image imgDrawing = System.Drawing.Image.FromFile(sDrawing);
                    cell_image.Style = FarPoint.Win.RenderStyle.Stretch;
                    fpSpread3.Sheets[2].Cells[FORGE, 3].Value = imgDrawing;
                }
                else
                {
                    fpSpread3.Sheets[3].Cells[FORGE, 3].CellType = cell_image;
                    System.Drawing.Image imgDrawing = System.Drawing.Image.FromFile(sDrawing);
                    cell_image.Style = FarPoint.Win.RenderStyle.Stretch;
                    fpSpread3.Sheets[3].Cells[FORGE, 3].Value = imgDrawing;
                }
                fpSpread3.ActiveSheetIndex = 0;
                clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = true;
                GAD_Warnings();
                // Rebuilds the summary table empty, then runs the warnings a second time now that
                // the drawing cells are set.
                CreateTableStructure(ref dtSCVTable);

                sPipeUOM = fpSpread3.ActiveSheet.GetText(9, 3);
                sPipeSize = fpSpread3.ActiveSheet.GetText(FORGE, 7);

                SuperHeatWarning = "";
                SpecWarning = "";
                VelocityWarning = "";
                Specification_Warnings();
                Desuperheater_Warnings(sPipeUOM, sPipeSize);
                Velocity_Warnings();
                CheckActuator();
                GAD_Warnings();

                //-------------------  summary row ------
                if (dtSCVTable != null)
                {
                    DataRow drSCV = dtSCVTable.NewRow();
                    drSCV["QuoteRev"] = fpSpread3.ActiveSheet.GetText(1, FLOW_CONDITION);
                    drSCV["ItemRevDate"] = fpSpread3.ActiveSheet.GetText(3, FLOW_CONDITION);
                    drSCV["Customer"] = fpSpread3.ActiveSheet.GetText(4, 4);
                    drSCV["EndUser"] = fpSpread3.ActiveSheet.GetText(5, 4);
                    drSCV["PlantName"] = fpSpread3.ActiveSheet.GetText(6, 4);
                    drSCV["ProjectName"] = fpSpread3.ActiveSheet.GetText(7, 4);
                    drSCV["UnitNumber"] = fpSpread3.ActiveSheet.GetText(8, 4);
                    drSCV["Application"] = fpSpread3.ActiveSheet.GetText(4, DS_SCV_VALVE_SEL);
                    drSCV["Quantity"] = fpSpread3.ActiveSheet.GetText(5, DS_SCV_VALVE_SEL);
                    drSCV["Tag"] = fpSpread3.ActiveSheet.GetText(6, DS_SCV_VALVE_SEL);
                    drSCV["RFQRev"] = fpSpread3.ActiveSheet.GetText(4, FLOW_CONDITION);
                    drSCV["LineNo"] = fpSpread3.ActiveSheet.GetText(7, FLOW_CONDITION);
                    drSCV["PIDNo"] = fpSpread3.ActiveSheet.GetText(8, FLOW_CONDITION);
                    drSCV["PipeUOM"] = sPipeUOM;
                    drSCV["PipeSize"] = sPipeSize;
                    drSCV["PipeSch"] = fpSpread3.ActiveSheet.GetText(FORGE, FORGE);
                    drSCV["PipeInsul"] = fpSpread3.ActiveSheet.GetText(PRICE, ANSI_A1);
                    drSCV["FlowRateUOM"] = fpSpread3.ActiveSheet.GetText(DS_VALVE_DESIGN, 7);
                    drSCV["P1UOM"] = fpSpread3.ActiveSheet.GetText(DS_PRESSURE_SEAL, 7);
                    drSCV["TempUOM"] = fpSpread3.ActiveSheet.GetText(DS_GASKET_SEAL, 7);
                    drSCV["P2UOM"] = fpSpread3.ActiveSheet.GetText(DS_SEAT_GASKET, 7);
                    for (int c = 0; c < 7; c++)
                    {
                        int iCol = PRICE + c * 3;
                        string sCond = (c + 1).ToString();
                        drSCV["FlowRateCond" + sCond] = fpSpread3.ActiveSheet.GetText(DS_VALVE_DESIGN, iCol);
                        drSCV["P1Cond" + sCond] = fpSpread3.ActiveSheet.GetText(DS_PRESSURE_SEAL, iCol);
                        drSCV["TempCond" + sCond] = fpSpread3.ActiveSheet.GetText(DS_GASKET_SEAL, iCol);
                        drSCV["P2Cond" + sCond] = fpSpread3.ActiveSheet.GetText(DS_SEAT_GASKET, iCol);
                        drSCV["CVCond" + sCond] = fpSpread3.ActiveSheet.GetText(RATIO_K, iCol);
                        drSCV["FluidCond" + sCond] = fpSpread3.ActiveSheet.GetText(DS_SCV_VALVE_SEL, iCol);
                        drSCV["TravCond" + sCond] = fpSpread3.ActiveSheet.GetText(ANSI_A1, iCol);
                        drSCV["MWCond" + sCond] = "18.02";
                        drSCV["Case" + sCond] = fpSpread3.ActiveSheet.GetText(STROKE_SPEED, iCol);
                    }
                    drSCV["VType"] = fpSpread3.ActiveSheet.GetText(ANSI_F11, 8);
                    drSCV["PClass1"] = sPClass;
                    drSCV["PClass2"] = fpSpread3.ActiveSheet.GetText(GEN_ARANGE_ARCHIVE, STROKE_SPEED);
                    drSCV["VSize1"] = fpSpread3.ActiveSheet.GetText(GEN_GAD_CALC, 8);
                    drSCV["VSize2"] = fpSpread3.ActiveSheet.GetText(GEN_GAD_CALC, PRICE);
                    drSCV["PipeSizeDown"] = fpSpread3.ActiveSheet.GetText(FORGE, DS_ACT_SIZE);
                    drSCV["PipeSchDown"] = fpSpread3.ActiveSheet.GetText(FORGE, DS_VALVE_DESIGN);
                    drSCV["LineItemDesc"] = fpSpread3.ActiveSheet.GetText(2, FLOW_CONDITION);
                    dtSCVTable.Rows.Add(drSCV);
                }
        
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalculateNoise()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
		}

        /// <summary>
        /// Checks the stroke (46,8) against four actuator size entries at (31,26), with stroke
        /// limits 3, 4, 6 and 6. When the limit is exceeded and (30,24) is the spring-return piston
        /// type, it switches to the plain piston type and sets (68,24) to 'Required'; for example,
        /// the 13-inch entry with stroke 5. Unlisted sizes never change the type.
        /// </summary>
        private void CheckActuator()
        {
            try
            {
                double dStroke = 0;
                int iChange = 0;
                double.TryParse(fpSpread3.Sheets[0].Cells[46, 8].Text, out dStroke);
                string sActType = fpSpread3.Sheets[0].Cells[ANSI_F11, FLOW_CONDITION].Text;
                string sActSize = fpSpread3.Sheets[0].Cells[ANSI_F22, TABLES].Text;
                if (sActSize == "Magnum 10\"" && dStroke > 3)
                {
                    if (sActType == "Pneumatic Piston DASR")
                        iChange = 1;
                    else
                        iChange = 0;
                }
                if (sActSize == "Magnum 13\"" && dStroke > 4)
                {
                    if (sActType == "Pneumatic Piston DASR")
                        iChange = 1;
                    else
                        iChange = 0;
                }
                if (sActSize == "Magnum 16\"" && dStroke > 6)
                {
                    if (sActType == "Pneumatic Piston DASR")
                        iChange = 1;
                    else
                        iChange = 0;
                }
                if (sActSize == "Magnum 20\"" && dStroke > 6)
                {
                    if (sActType == "Pneumatic Piston DASR")
                        iChange = 1;
                    else
                        iChange = 0;
                }
                if (iChange == 1)
                {
                    fpSpread3.Sheets[0].Cells[ANSI_F11, FLOW_CONDITION].Text = "Pneumatic Piston DA";
                    fpSpread3.Sheets[0].Cells[68, FLOW_CONDITION].Text = "Required";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CheckActuator()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Marks the drawing status at (4,32): green with the pass image while nodraw is false, red
        /// with the fail image otherwise. It reuses cell_image_spec_warn, so Specification_Warnings
        /// must have run first.
        /// </summary>
        private void GAD_Warnings()
        {
            cell_image_gad_warn = new FarPoint.Win.Spread.CellType.ImageCellType();
            if (!nodraw)
            {
                fpSpread3.Sheets[0].Cells[4, ANSI_F91].BackColor = System.Drawing.Color.Green;
                System.Drawing.Image imgPass = System.Drawing.Image.FromFile(filename_warn_pass);
                fpSpread3.Sheets[0].Cells[4, ANSI_F91].CellType = cell_image_spec_warn;
                cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                fpSpread3.Sheets[0].Cells[4, ANSI_F91].Value = imgPass;
                return;
            }
            fpSpread3.Sheets[0].Cells[4, ANSI_F91].BackColor = System.Drawing.Color.Red;
            System.Drawing.Image imgFail = System.Drawing.Image.FromFile(filename_warn_fail);
            fpSpread3.Sheets[0].Cells[4, ANSI_F91].CellType = cell_image_spec_warn;
            cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
            fpSpread3.Sheets[0].Cells[4, ANSI_F91].Value = imgFail;
        }

        /// <summary>
        /// Checks conditions in columns 11, 14 … 29 whose row 18 is filled. It flags a row-22 value
        /// above the row-18 value, and noise (row 29) above the limit at (29,9), which also turns
        /// that noise cell red. Either sets RED on the status cell (2,32); YELLOW is never set
        /// here. It creates cell_image_spec_warn, which the later warning methods use.
        /// </summary>
        private void Specification_Warnings()
        {
            try
            {
                string tmp = "";
                double dInlet = 0;
                double dOutlet = 0;
                double dMaxNoise = 0;
                double dNoise = 0;
                bool bNoiseWarn = false;
                bool bEnthalpyWarn = false;
                int iStatus = GREEN;
                tmp = fpSpread3.Sheets[0].Cells[ANSI_A105, 9].Text;
                double.TryParse(tmp, out dMaxNoise);
                cell_image_spec_warn = new FarPoint.Win.Spread.CellType.ImageCellType();
                for (int i = 0; i < 7; i++)
                {
                    tmp = fpSpread3.Sheets[0].Cells[DS_STEM, PRICE + i * 3].Text;
                    if (tmp.Length >= 1)
                    {
                        double.TryParse(tmp, out dInlet);
                        tmp = fpSpread3.Sheets[0].Cells[DS_DELAVAL, PRICE + i * 3].Text;
                        double.TryParse(tmp, out dOutlet);
                        tmp = fpSpread3.Sheets[0].Cells[ANSI_A105, PRICE + i * 3].Text;
                        // '<70.0' does not parse and counts as 0, so conditions shown that way
                        // never raise the noise flag.
                        double.TryParse(tmp, out dNoise);
                        if (dInlet < dOutlet)
                        {
                            bEnthalpyWarn = true;
                        }
                        if (dNoise > dMaxNoise)
                        {
                            fpSpread3.Sheets[0].Cells[ANSI_A105, PRICE + i * 3].BackColor = System.Drawing.Color.Red;
                            bNoiseWarn = true;
                        }
                        else
                        {
                            fpSpread3.Sheets[0].Cells[ANSI_A105, PRICE + i * 3].BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
                if (bEnthalpyWarn || bNoiseWarn)
                {
                    SpecWarning = "Specification Warnings: \n\n";
                    if (bEnthalpyWarn)
                    {
                        iStatus = RED;
                        SpecWarning += "\tAt least one condition has the Inlet Enthalpy greater than the Outlet Enthalpy\n";
                    }
                    if (bNoiseWarn)
                    {
                        iStatus = RED;
                        SpecWarning += "\tAt least one condition is viloating the minimum noise requirement \n";
                    }
                }
                switch (iStatus)
                {
                    case YELLOW:
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].BackColor = System.Drawing.Color.Yellow;
                        break;
                    case RED:
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].BackColor = System.Drawing.Color.Red;
                        System.Drawing.Image imgFail = System.Drawing.Image.FromFile(filename_warn_fail);
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].Value = imgFail;
                        break;
                    default:
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].BackColor = System.Drawing.Color.Green;
                        System.Drawing.Image imgPass = System.Drawing.Image.FromFile(filename_warn_pass);
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[2, ANSI_F91].Value = imgPass;
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Specification_Warnings()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Checks sheet-1 columns 5–11 whose row 31 is filled. A velocity status in row 34 other
        /// than 'Normal' gives YELLOW; a '#VALUE!' in row 28 or 'Saturated' in row 36 gives RED,
        /// which wins. The status goes to (3,32). The method then rewrites the straight-run
        /// distances, as the Load handler does, from the pipe size passed in.
        /// </summary>
        private void Desuperheater_Warnings(string PipeUOM, string PipeSize)
        {
            try
            {
                string tmp = "";
                string sTempStatus = "";
                int iStatus = GREEN;
                bool bSaturated = false;
                bool bVelocity = false;
                bool bPressureDrop = false;
                for (int i = 0; i < 7; i++)
                {
                    tmp = fpSpread3.Sheets[1].Cells[ANSI_F22, 5 + i].Text;
                    if (tmp.Length >= 1)
                    {
                        string sVelocityStatus = fpSpread3.Sheets[1].Cells[GEN_ARANGE_ARCHIVE, 5 + i].Text;
                        string sSteamState = fpSpread3.Sheets[1].Cells[TOTALPAGE, 5 + i].Text;
                        sTempStatus = fpSpread3.Sheets[1].Cells[ANSI_A1, 5 + i].Text;
                        if (sSteamState == "Saturated")
                        {
                            bSaturated = true;
                        }
                        if (sVelocityStatus != "Normal")
                        {
                            bVelocity = true;
                        }
                        if (sTempStatus == "#VALUE!")
                        {
                            bPressureDrop = true;
                        }
                    }
                }
                iStatus = GREEN;
                if (bSaturated || bVelocity || bPressureDrop)
                {
                    SuperHeatWarning = "";
                    if (bVelocity)
                    {
                        iStatus = YELLOW;
                        SuperHeatWarning += "Steam Outlet Velocity is outside the normal range of 8m/sec to 75m/sec. \n";
                    }
                    if (bPressureDrop)
                    {
                        iStatus = RED;
                        SuperHeatWarning += "There is not enough pressure drop accross the Nozzle. Verify the spray water pressure or try using the spray ring desuperheater.\n";
                    }
                    if (bSaturated)
                    {
                        iStatus = RED;
                        SuperHeatWarning += "One or more conditions lacks the minimum degrees of superheat or is saturated";
                    }
                    SuperHeatWarning += "\n\n Do you wish to go to Desuperheating Details?";
                }
                switch (iStatus)
                {
                    case YELLOW:
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].BackColor = System.Drawing.Color.Yellow;
                        break;
                    case RED:
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].BackColor = System.Drawing.Color.Red;
                        System.Drawing.Image imgFail = System.Drawing.Image.FromFile(filename_warn_fail);
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].Value = imgFail;
                        break;
                    default:
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].BackColor = System.Drawing.Color.Green;
                        System.Drawing.Image imgPass = System.Drawing.Image.FromFile(filename_warn_pass);
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[3, ANSI_F91].Value = imgPass;
                        break;
                }

                tmp = fpSpread3.Sheets[1].Cells[62, 3].Text;
                dpipeout = 0;
                double.TryParse(PipeSize, out dpipeout);
                if (tmp == "Steam Assist deLaval Nozzle")
                {
                    // For example, a 300 mm pipe gives 1500 mm, written as '1.5 meters (4.9
                    // feet)'; ×1.25 gives '1.9 meters (6.2 feet)'.
                    double dl = dpipeout * 5.0;
                    double dl1 = 0;
                    double dl2 = 0;
                    string stmp = "";
                    if (PipeUOM.ToUpper().Equals("(INCHES)")) // inches
                    {
                        dl1 = dl / 12;
                        dl2 = dl / 39.3701;
                    }
                    else
                    {
                        dl1 = dl / 304.8;
                        dl2 = dl / 1000;
                    }
                    stmp = string.Format("{0:F1} meters ({1:F1} feet)", dl2, dl1);
                    fpSpread3.Sheets[1].Cells[43, 7].Text = stmp;
                    stmp = string.Format("{0:F1} meters ({1:F1} feet)", dl2 * 1.25, dl1 * 1.25);
                    fpSpread3.Sheets[1].Cells[44, 7].Text = stmp;
                }
                else
                {
                    fpSpread3.Sheets[1].Cells[43, 7].Text = "9 meters (27 feet)";
                    fpSpread3.Sheets[1].Cells[44, 7].Text = "12 meters (36 feet)";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Desuperheater_Warnings()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Compares each velocity and velocity head on sheet 4 (columns 4–10, where row 36 is
        /// filled) with the limits in column 11 of the same rows. Trim inlet and outlet heads also
        /// color row 20+i, columns 33 and 36 of the first sheet. Any violation makes the status
        /// (5,32) RED, with one line per kind of violation.
        /// </summary>
        private void Velocity_Warnings()
        {
            try
            {
                int iStatus = GREEN;
                string tmp = "";
                double dPipeInHead = 0;
                double dPipeOutHead = 0;
                double dValveInHead = 0;
                double dValveOutHead = 0;
                double dTrimBoreHead = 0;
                double dValveOutVel = 0;
                double dPipeOutVel = 0;
                bool bPipeInHead = false;
                bool bPipeOutHead = false;
                bool bValveInHead = false;
                bool bValveOutHead = false;
                bool bTrimBoreHead = false;
                bool bValveOutVel = false;
                bool bPipeOutVel = false;
                bool bTrimInHead = false;
                bool bTrimOutHead = false;
                double dMaxValveOutVel = 0;
                double dMaxPipeOutVel = 0;
                double dMaxPipeInHead = 0;
                double dMaxPipeOutHead = 0;
                double dMaxValveInHead = 0;
                double dMaxValveOutHead = 0;
                double dMaxTrimBoreHead = 0;
                double dTrimOutHead = 0;
                double dTrimInHead = 0;
                // TryParse replaces these 70 start values as well, giving 0 for a limit cell that
                // does not parse.
                double dMaxTrimOutHead = 70;
                double dMaxTrimInHead = 70;
                tmp = fpSpread3.Sheets[4].Cells[43, PRICE].Text;
                double.TryParse(tmp, out dMaxValveOutVel);
                tmp = fpSpread3.Sheets[4].Cells[44, PRICE].Text;
                double.TryParse(tmp, out dMaxPipeOutVel);
                tmp = fpSpread3.Sheets[4].Cells[TOTALPAGE, PRICE].Text;
                double.TryParse(tmp, out dMaxPipeInHead);
                tmp = fpSpread3.Sheets[4].Cells[37, PRICE].Text;
                double.TryParse(tmp, out dMaxValveInHead);
                tmp = fpSpread3.Sheets[4].Cells[38, PRICE].Text;
                double.TryParse(tmp, out dMaxTrimBoreHead);
                tmp = fpSpread3.Sheets[4].Cells[39, PRICE].Text;
                double.TryParse(tmp, out dMaxValveOutHead);
                tmp = fpSpread3.Sheets[4].Cells[40, PRICE].Text;
                double.TryParse(tmp, out dMaxPipeOutHead);
                tmp = fpSpread3.Sheets[4].Cells[67, PRICE].Text;
                double.TryParse(tmp, out dMaxTrimOutHead);
                tmp = fpSpread3.Sheets[4].Cells[66, PRICE].Text;
                double.TryParse(tmp, out dMaxTrimInHead);
                for (int i = 0; i < 7; i++)
                {
                    tmp = fpSpread3.Sheets[4].Cells[TOTALPAGE, 4 + i].Text;
                    if (tmp.Length >= 1)
                    {
                        double.TryParse(tmp, out dPipeInHead);
                        tmp = fpSpread3.Sheets[4].Cells[37, 4 + i].Text;
                        double.TryParse(tmp, out dValveInHead);
                        tmp = fpSpread3.Sheets[4].Cells[38, 4 + i].Text;
                        double.TryParse(tmp, out dTrimBoreHead);
                        tmp = fpSpread3.Sheets[4].Cells[39, 4 + i].Text;
                        double.TryParse(tmp, out dValveOutHead);
                        tmp = fpSpread3.Sheets[4].Cells[40, 4 + i].Text;
                        double.TryParse(tmp, out dPipeOutHead);
                        tmp = fpSpread3.Sheets[4].Cells[43, 4 + i].Text;
                        double.TryParse(tmp, out dValveOutVel);
                        tmp = fpSpread3.Sheets[4].Cells[44, 4 + i].Text;
                        double.TryParse(tmp, out dPipeOutVel);
                        tmp = fpSpread3.Sheets[4].Cells[67, 4 + i].Text;
                        double.TryParse(tmp, out dTrimOutHead);
                        tmp = fpSpread3.Sheets[4].Cells[66, 4 + i].Text;
                        double.TryParse(tmp, out dTrimInHead);
                        if (dPipeInHead > dMaxPipeInHead)
                        {
                            bPipeInHead = true;
                        }
                        if (dPipeOutHead > dMaxPipeOutHead)
                        {
                            bPipeOutHead = true;
                        }
                        if (dValveInHead > dMaxValveInHead)
                        {
                            bValveInHead = true;
                        }
                        if (dValveOutHead > dMaxValveOutHead)
                        {
                            bValveOutHead = true;
                        }
                        if (dTrimBoreHead > dMaxTrimBoreHead)
                        {
                            bTrimBoreHead = true;
                        }
                        if (dValveOutVel > dMaxValveOutVel)
                        {
                            bValveOutVel = true;
                        }
                        if (dPipeOutVel > dMaxPipeOutVel)
                        {
                            bPipeOutVel = true;
                        }
                        if (dTrimInHead > dMaxTrimInHead)
                        {
                            bTrimInHead = true;
                            fpSpread3.Sheets[0].Cells[DS_SEAT_GASKET + i, ANSI_B3].BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            fpSpread3.Sheets[0].Cells[DS_SEAT_GASKET + i, ANSI_B3].BackColor = System.Drawing.Color.LightGray;
                        }
                        if (dTrimOutHead > dMaxTrimOutHead)
                        {
                            bTrimOutHead = true;
                            fpSpread3.Sheets[0].Cells[DS_SEAT_GASKET + i, TOTALPAGE].BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            fpSpread3.Sheets[0].Cells[DS_SEAT_GASKET + i, TOTALPAGE].BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
                if (bPipeInHead || bPipeOutHead || bValveInHead || bValveOutHead || bTrimBoreHead || bValveOutVel || bPipeOutVel || bTrimInHead || bTrimOutHead)
                {
                    VelocityWarning = "A velocity is outside of factory recomendations: \n\n";
                    if (bPipeInHead)
                    {
                        VelocityWarning += "\tPipe inlet velocity head contraint is being violated\n";
                    }
                    if (bValveInHead)
                    {
                        VelocityWarning += "\tValve inlet velocity head contraint is being violated\n";
                    }
                    if (bTrimBoreHead)
                    {
                        VelocityWarning += "\tTrim Bore velocity head contraint is being violated\n";
                    }
                    if (bValveOutHead)
                    {
                        VelocityWarning += "\tValve Outlet velocity head contraint is being violated\n";
                    }
                    if (bPipeOutHead)
                    {
                        VelocityWarning += "\tPipe Outlet velocity head contraint is being violated\n";
                    }
                    if (bValveOutVel)
                    {
                        VelocityWarning += "\tValve Outlet velocity contraint is being violated\n";
                    }
                    if (bPipeOutVel)
                    {
                        VelocityWarning += "\tPipe Outlet velocity contraint is being violated\n";
                    }
                    if (bTrimInHead)
                    {
                        VelocityWarning += "\tTrim Inlet velocity head contraint is being violated\n";
                    }
                    if (bTrimOutHead)
                    {
                        VelocityWarning += "\tTrim Outlet velocity head contraint is being violated\n";
                    }
                    iStatus = RED;
                    VelocityWarning += "\n\n Do you wish to go to Velocity Details?";
                }
                switch (iStatus)
                {
                    case YELLOW:
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].BackColor = System.Drawing.Color.Yellow;
                        break;
                    case RED:
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].BackColor = System.Drawing.Color.Red;
                        System.Drawing.Image imgFail = System.Drawing.Image.FromFile(filename_warn_fail);
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].Value = imgFail;
                        break;
                    default:
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].BackColor = System.Drawing.Color.Green;
                        System.Drawing.Image imgPass = System.Drawing.Image.FromFile(filename_warn_pass);
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].CellType = cell_image_spec_warn;
                        cell_image_spec_warn.Style = FarPoint.Win.RenderStyle.Stretch;
                        fpSpread3.Sheets[0].Cells[5, ANSI_F91].Value = imgPass;
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Velocity_Warnings()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Clears the dtSCVTable field and adds 92 string columns to the table passed in. It is
        /// called with dtSCVTable itself, so both refer to one table. The names must match the ones
        /// CalculateNoise writes.
        /// </summary>
        private void CreateTableStructure(ref DataTable dtTmpSCVTable)
        {
            dtSCVTable.Rows.Clear();
            dtSCVTable.Columns.Clear();
            string[] columnNames =
            {
                "QuoteRev", "ItemRevDate", "Customer", "EndUser", "PlantName", "ProjectName", "UnitNumber",
                "Application", "Quantity", "Tag", "RFQRev", "LineNo", "PIDNo",
                "PipeUOM", "PipeSize", "PipeSch", "PipeInsul",
                "FlowRateUOM", "FlowRateCond1", "FlowRateCond2", "FlowRateCond3", "FlowRateCond4", "FlowRateCond5", "FlowRateCond6", "FlowRateCond7",
                "P1UOM", "P1Cond1", "P1Cond2", "P1Cond3", "P1Cond4", "P1Cond5", "P1Cond6", "P1Cond7",
                "TempUOM", "TempCond1", "TempCond2", "TempCond3", "TempCond4", "TempCond5", "TempCond6", "TempCond7",
                "P2UOM", "P2Cond1", "P2Cond2", "P2Cond3", "P2Cond4", "P2Cond5", "P2Cond6", "P2Cond7",
                "CVCond1", "CVCond2", "CVCond3", "CVCond4", "CVCond5", "CVCond6", "CVCond7",
                "VType", "PClass1", "PClass2", "VSize1", "VSize2",
                "FluidCond1", "FluidCond2", "FluidCond3", "FluidCond4", "FluidCond5", "FluidCond6", "FluidCond7",
                "TravCond1", "TravCond2", "TravCond3", "TravCond4", "TravCond5", "TravCond6", "TravCond7",
                "PipeSizeDown", "PipeSchDown",
                "MWCond1", "MWCond2", "MWCond3", "MWCond4", "MWCond5", "MWCond6", "MWCond7",
                "Case1", "Case2", "Case3", "Case4", "Case5", "Case6", "Case7",
                "LineItemDesc"
            };
            foreach (string columnName in columnNames)
            {
                dtTmpSCVTable.Columns.Add(columnName);
            }
        }

        /// <summary>
        /// Returns the live table, not a copy. Every CalculateNoise run rebuilds it.
        /// </summary>
        internal DataTable GetSCVData()
        {
            return dtSCVTable;
        }

        private void fpSpread3_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
        }

        /// <summary>
        /// Straight-line interpolation of y at x between (x0,y0) and (x1,y1); for example, x = 15
        /// between (10,30) and (20,60) gives 45. Equal x0 and x1 return the average of y0 and y1,
        /// which is the shared travel when the table's padded end repeats a point.
        /// </summary>
        public static double percentopen_linear(double x, double x0, double x1, double y0, double y1)
        {
            if (x1 - x0 == 0)
            {
                return (y0 + y1) / 2;
            }
            return y0 + (x - x0) * (y1 - y0) / (x1 - x0);
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates fpSpread3 with one sheet, docked to fill the form. It wires the spread's
        /// tab-click, change, leave-cell, cell-click and combo close-up handlers, and the form's
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.fpSpread3 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread3_Sheet1 = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // fpSpread3
            // 
            this.fpSpread3.AccessibleDescription = "";
            this.fpSpread3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpSpread3.Location = new System.Drawing.Point(0, 0);
            this.fpSpread3.Name = "fpSpread3";
            this.fpSpread3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpSpread3_Sheet1 });
            this.fpSpread3.Size = new System.Drawing.Size(1020, 730);
            this.fpSpread3.TabIndex = 0;
            this.fpSpread3.SheetTabClick += new FarPoint.Win.Spread.SheetTabClickEventHandler(this.fpSpread3_SheetTabClick);
            this.fpSpread3.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpSpread3_Change);
            this.fpSpread3.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpSpread3_LeaveCell);
            this.fpSpread3.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSpread3_CellClick);
            this.fpSpread3.ComboCloseUp += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpSpread3_ComboCloseUp);
            // 
            // fpSpread3_Sheet1
            // 
            this.fpSpread3_Sheet1.Reset();
            this.fpSpread3_Sheet1.SheetName = "Sheet1";
            // 
            // frmSteamConditioningValve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1020, 730);
            this.Controls.Add(this.fpSpread3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSteamConditioningValve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Steam Conditioning Valve";
            this.Load += new System.EventHandler(this.frmSteamConditioningValve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread3_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }
	}
}

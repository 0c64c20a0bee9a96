/*
 * Lets the user pick line items and reports for spec-sheet output, and prepares the form for that
 * choice. On Load it fills the line-item grid and applies the shared visual styles. It then builds
 * the language and watermark combos in code, copies the global print flags into check boxes, and
 * shows or hides the pricing and quote options based on local privileges, user type and a
 * ProjectInfo query. Most settings come from the shared clsGlobalVariables.objclsGlobalVariables
 * object rather than form state. SetTableName picks the selection, accessories and actuator table
 * names from objclsSpecSheet.iProductType, so that value must be set before it runs.
 * SendErrorToText appends exception details to a text log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using SmartSelect.Classes;
using MelvoLin;
using SPLPDFMerger;
using QuaroDor;


namespace SmartSelect
{   
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Class Variables Declaration
        /// <summary>
        /// Captured once when the form is constructed, so a later change of the process's current
        /// directory does not update it.
        /// </summary>
        private string sDBPath = Environment.CurrentDirectory;
        /// <summary>
        /// One helper instance per form; being readonly, the reference cannot be swapped after
        /// construction.
        /// </summary>
        private readonly SmartSelect.Classes.clsTDB objTDB = new SmartSelect.Classes.clsTDB();
        private readonly QuaroDor.clsUnitsConversion objUnitconv = new clsUnitsConversion();
        /// <summary>
        /// Holds iProductType, the value SetTableName switches on.
        /// </summary>
        private readonly clsSpecSheet objclsSpecSheet = new clsSpecSheet();
        private readonly Sizing_GetDataFromDatabase objGetDataFromDatabase = new Sizing_GetDataFromDatabase();
        private DataRow dr;
        /// <summary>
        /// Set true in Load after the grid is filled and styled, and cleared in FormClosing; public
        /// so other code can ask whether the form is active.
        /// </summary>
        public bool IsFormLoaded = false;
        private string sProjectConnString = "", SelectedFilePath, SelectedFileName;
        private string sQuery = "";
        private bool flag = true, flagParent = true, flagChild = true;
        private bool IsSelectAllPrintChecked = true;
        private bool IsSelectAllReportChecked = true;
        private string sValue = "";
        private double Cv_Curve_ID = 0.0;
        /// <summary>
        /// Built with an empty string at field initialisation, before the constructor body runs.
        /// </summary>
        private SPLPDFMerger.Project objProject = new SPLPDFMerger.Project("");
        private FileInfo fileInfo;
        /// <summary>
        /// Static, so these counts are shared by every instance of this form, not kept per window.
        /// </summary>
        private static int iParentCnt, iChildCnt;
        private String deviceInfo = string.Empty;
        private String culture = String.Empty;
        private String sCultureSymbol = String.Empty;
        private String sDwgCF = string.Empty;
        private ReportDataSource rdFactoryNote, rdPriceSheetHydroSeal, rdPriceSummarySheet, rdCoveringLetter, rdLastCoveringLetter;
        /// <summary>
        /// Filled by SetTableName; all three stay empty until it runs, and the accessories and
        /// actuator names are empty again for product type 106.
        /// </summary>
        string sSelectionTableName = "", sAccessoriesTableName = "", sActuatorTableName = "";
        private DataTable dtServiceCond, dtProjectInfo, dtSelection, dtActuator, dtAccessories, dtCFFlags, dtPricingData, dtOrifice, dtLeakageCalculator, dtSelectionAdditional;
        private DataRow[] drServiceCond, drSelection, drActuator, drAccessories, drPricingData, drOrifice, drLeakageCalculator, drSelectionAdditional;
        int iCheckedReportCount, iLineItemCount;
        double dDelayCount;
        int iDelayCountExcel;
        double iProgressValue;
        string LeakageStatus = "";
        string sLineItem = "0";
        int iLanguageId;
        private bool bIsPriceSheet_Hydroseal = true;
        private StringBuilder sSelectedLineItems;

        private ListView listView1;
        int iSelectedLineIndexId;

        string sUserType = "";
        /// <summary>
        /// Static, so the count persists across form instances.
        /// </summary>
        static int iPageNumberCount;
        System.Globalization.CultureInfo myCultureInfo;

        DateTime dtDateTime;
        private int iProduct;
        private bool isLeakageCalculated = false;

        private bool bIsReportGenerated = false;
        private bool bIsDrawingGenerated = false;
        private bool bIsThirdDrawing = false;
        String[] array;
        int iImgCnt, iDrawingCount;

        private DataTable dtNCPrice, dtNCSelection;

        private bool bIsAllHydrosealLineItem = false;
        /// <summary>
        /// Five header captions in fixed order; code indexing into this array depends on that
        /// order.
        /// </summary>
        private string[] arrColHeaders = new string[] { "Max", "Norm", "Min", "Other", "ShutOff" };

        private bool bIsQuoteToRep = false;
        private int FileCount;
        /// <summary>
        /// Static fields written by SendErrorToText; each call overwrites them, so they hold only
        /// the most recent error from any instance.
        /// </summary>
        private static string ErrorlineNo, Errormsg, extype, InnerExceptionsg;
        private bool bIsExcelReportGenerated;
        private string lblAeroflowNote = "";
        private string sClauseName = "Clause";
        private string sReportNameToOpen = "";
        private string sNoiseReportLocation = "";
        #endregion

        #region Controls
        private Microsoft.Reporting.WinForms.ReportViewer rptSpecSheetViewer;
        private System.Windows.Forms.CheckBox chkSelectAllParent;
        private C1.Win.C1TrueDBGrid.C1TrueDBGrid grdLineItem;
        private C1.Win.C1Input.C1Button btnGenSpecSheet;
        private C1.Win.C1Input.C1Button btnExit;
        private C1.Win.C1Input.C1TextBox c1TextBox2;
        private C1.Win.C1Input.C1TextBox c1TextBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grpReports;
        private System.Windows.Forms.CheckBox chkFactoryNotes;
        private System.Windows.Forms.CheckBox chkDrawing;
        private System.Windows.Forms.CheckBox chkAnalysisSheet;
        private System.Windows.Forms.CheckBox chkSpecSheet;
        private System.Windows.Forms.GroupBox grpLanguage;
        private C1.Win.C1List.C1Combo cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private C1.Win.C1Command.C1DockingTab docTabReports;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private System.Windows.Forms.CheckBox chkSelectAllReports;
        private System.Windows.Forms.GroupBox grpPrintOptions;
        private System.Windows.Forms.CheckBox chkSelectAllPrint;
        private System.Windows.Forms.CheckBox chkAdvisories;
        private System.Windows.Forms.CheckBox chkActualCavitationNo;
        private System.Windows.Forms.CheckBox chkActualVelocityNo;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblReportProgress;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkPriceSummarySheet;
        private System.Windows.Forms.Label lblNoteVal;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.CheckBox chkOrifice;
        private System.Windows.Forms.GroupBox grpProjLevelReports;
        private System.Windows.Forms.CheckBox chkCNMultiplier;
        private System.Windows.Forms.CheckBox chkDiscount;
        private System.Windows.Forms.CheckBox chkCvCurve;
        private System.Windows.Forms.CheckBox chkPriceSheet;
        private System.Windows.Forms.ImageList imgValInval;
        private System.Windows.Forms.CheckBox chkSelectAllChildren;
        private System.Windows.Forms.GroupBox grpWatermark;
        private System.Windows.Forms.Label lblProposal;
        private C1.Win.C1List.C1Combo cboWatermark;
        private System.Windows.Forms.GroupBox grpQuoteToRep;
        private System.Windows.Forms.CheckBox chkQuoteToRep;
        private System.Windows.Forms.CheckBox chkLeakageCalculator;
        private System.Windows.Forms.CheckBox chkSRVSizingEquations;
        private System.Windows.Forms.RadioButton rdbExcel;
        private System.Windows.Forms.RadioButton rdbPDF;
        private System.Windows.Forms.RadioButton rdbWord;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkActReport;
        private System.Windows.Forms.CheckBox chkSummarySheet;
        #endregion

        #region mdlDeclaration 
        /// <summary>
        /// Only creates the designer controls; data binding and option setup wait for the Load
        /// event.
        /// </summary>
        public frmSpecSheet()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Events

        #region FormLoad
        private void frmSpecSheet_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Delays are in milliseconds: a tip appears after 1 s, stays 5 s, and moving
                // between controls reshows after 0.5 s; ShowAlways shows tips even when the form
                // is not active.
                ToolTip tt = new ToolTip();
                tt.AutoPopDelay = 5000;
                tt.InitialDelay = 1000;
                tt.ReshowDelay = 500;
                tt.ShowAlways = true;

                // Each resource string is formatted with the global culture and gets the global
                // culture symbol as its single format argument.
                tt.SetToolTip(btnGenSpecSheet, String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resGeneSpecSheet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                tt.SetToolTip(btnExit, String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resClosesform, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                // The local report will not load images referenced by path or URL unless this is
                // enabled.
                rptSpecSheetViewer.LocalReport.EnableExternalImages = true;

                // The grid is filled before IsFormLoaded becomes true.
                FillLineItemGrid();
                SetStyle();

                IsFormLoaded = true;


                #region Language Combo

                // The language list is built in code. Row order sets display order, and
                // LanguageValue holds the IDs 1, 6, 4 and 3 that the combo returns as its value.
                System.Data.DataTable dtLanguage = new System.Data.DataTable();
                dtLanguage.Columns.Add("LanguageName");
                dtLanguage.Columns.Add("LanguageValue");
                DataRow drLanguage = null;



                drLanguage = dtLanguage.NewRow();
                drLanguage["LanguageName"] = "English";
                drLanguage["LanguageValue"] = "1";
                dtLanguage.Rows.Add(drLanguage);

                drLanguage = dtLanguage.NewRow();
                drLanguage["LanguageName"] = "Portuguese";
                drLanguage["LanguageValue"] = "6";
                dtLanguage.Rows.Add(drLanguage);

                drLanguage = dtLanguage.NewRow();
                drLanguage["LanguageName"] = "Spanish";
                drLanguage["LanguageValue"] = "4";
                dtLanguage.Rows.Add(drLanguage);

                drLanguage = dtLanguage.NewRow();
                drLanguage["LanguageName"] = "German";
                drLanguage["LanguageValue"] = "3";
                dtLanguage.Rows.Add(drLanguage);


                cboLanguage.DataSource = null;
                // The combo binds to a copy, so the local table can be disposed once binding is
                // set up.
                cboLanguage.DataSource = dtLanguage.Copy();
                cboLanguage.DataMember = "LanguageName";
                cboLanguage.ValueMember = "LanguageValue";
                cboLanguage.ColumnHeaders = false;
                // Index 0 is the first row added, English, which becomes the default.
                cboLanguage.SelectedIndex = 0;
                // Matching the column width to the control width lets the single visible column
                // fill the drop-down.
                cboLanguage.ColumnWidth = cboLanguage.Width;
                dtLanguage.Dispose(); dtLanguage = null;

                #endregion

                #region Actual Labels

                // The next three blocks copy global print flags onto the check boxes, so the form
                // opens with the settings last held in the global object.
                if (clsGlobalVariables.objclsGlobalVariables.G_bActualVelocityNo == true)
                {
                    chkActualVelocityNo.Checked = true;
                }
                else
                {
                    chkActualVelocityNo.Checked = false;
                }

                if (clsGlobalVariables.objclsGlobalVariables.g_bActualCavitationNo == true)
                {
                    chkActualCavitationNo.Checked = true;
                }
                else
                {
                    chkActualCavitationNo.Checked = false;
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_bAdvisories == true)
                {
                    chkAdvisories.Checked = true;
                }
                else
                {
                    chkAdvisories.Checked = false;
                }
                #endregion

                // This runs only once, at load. With PDF selected, the actuator report and summary
                // sheet options cannot be chosen.
                if (rdbPDF.Checked)
                {
                    chkActReport.Enabled = false;
                    chkSummarySheet.Enabled = false;
                }

                // Select-all is set only when all three print options are on; otherwise it keeps
                // its designer value.
                if (chkActualCavitationNo.Checked && chkActualVelocityNo.Checked && chkAdvisories.Checked)
                {
                    chkSelectAllPrint.Checked = true;
                }

                chkSelectAllReports.Checked = false;

                chkSpecSheet.Checked = true;
                chkPriceSheet.Checked = false;

                System.Data.DataTable dtWatermark = new System.Data.DataTable();
                dtWatermark.Columns.Add("WatermarkName");
                dtWatermark.Columns.Add("WatermarkValue");
                DataRow drWatermark = null;

                // Creates the shared user-preferences object on first use, so the read on the next
                // line has an instance.
                if (clsObjectClass.objclsUserPreferences == null)
                {
                    clsObjectClass.clsUserPreferences_Instance();
                }

                // The result is compared with "Internal" and "Customer" below. Any other value
                // takes the else branches: the CN multiplier is hidden and quote-to-rep stays
                // visible.
                sUserType = clsObjectClass.objclsUserPreferences.GetDefaultValueFromAppCtrl("UP_UserType");

                // Draft maps to 0 and Final to 1; index 0 makes Draft the default.
                drWatermark = dtWatermark.NewRow();
                drWatermark["WatermarkName"] = "Draft";
                drWatermark["WatermarkValue"] = "0";
                dtWatermark.Rows.Add(drWatermark);

                drWatermark = dtWatermark.NewRow();
                drWatermark["WatermarkName"] = "Final";
                drWatermark["WatermarkValue"] = "1";
                dtWatermark.Rows.Add(drWatermark);


                cboWatermark.DataSource = null;
                cboWatermark.DataSource = dtWatermark.Copy();
                cboWatermark.DataMember = "WatermarkName";
                cboWatermark.ValueMember = "WatermarkValue";
                cboWatermark.ColumnHeaders = false;
                cboWatermark.SelectedIndex = 0;
                cboWatermark.ColumnWidth = cboWatermark.Width;
                // A data width of zero hides the value column, so only the watermark name shows in
                // the list.
                cboWatermark.Columns[1].DataWidth = 0;
                dtWatermark.Dispose(); dtWatermark = null;

                // Runs after both combos are set up and replaces the designer captions with
                // localised text.
                SetUILanguage();

                // Any '1' character in the status string enables the pricing options. For example,
                // "0100" contains a '1' and enables them, while "0000" hides them.
                if (MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    // An internal user gets the CN multiplier checked with its designer visibility
                    // kept; every other user type has it hidden and unchecked.
                    if (sUserType == "Internal")
                    {
                        chkCNMultiplier.Checked = true;
                    }
                    else
                    {
                        chkCNMultiplier.Visible = false;
                        chkCNMultiplier.Checked = false;
                    }

                    chkDiscount.Visible = true;
                    chkDiscount.Checked = true;

                    chkPriceSheet.Visible = true;
                    chkPriceSheet.Checked = false;

                    chkPriceSummarySheet.Visible = true;
                    chkPriceSummarySheet.Checked = false;

                    grpProjLevelReports.Visible = true;

                }
                else
                {
                    // The options are unchecked as well as hidden, so code that reads Checked
                    // later sees false for them.
                    chkCNMultiplier.Visible = false;
                    chkCNMultiplier.Checked = false;
                    chkDiscount.Visible = false;
                    chkDiscount.Checked = false;
                    chkPriceSheet.Visible = false;
                    chkPriceSheet.Checked = false;
                    chkPriceSummarySheet.Visible = false;
                    chkPriceSummarySheet.Checked = false;
                    grpProjLevelReports.Visible = false;
                }

                // The combo is disabled, so the English default chosen above cannot be changed
                // from this form.
                cboLanguage.Enabled = false;

                #region Quote To Rep
                // The box only displays the stored project value; the user cannot toggle it here.
                chkQuoteToRep.Enabled = false;
                // Reads the flag from ProjectInfo through the global project connection string. If
                // the query or the boolean conversion throws, control jumps to the catch and the
                // user-type and Excel visibility steps below are skipped.
                bIsQuoteToRep = Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue("SELECT QuoteToRep FROM ProjectInfo", clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                chkQuoteToRep.Checked = bIsQuoteToRep;

                if (sUserType == "Customer")
                {
                    grpQuoteToRep.Visible = false;
                }
                else
                {
                    grpQuoteToRep.Visible = true;
                }
                #endregion

                // The Excel output choice is offered only when the editable-output privilege is
                // set.
                if (clsGlobalVariables.G_IsEditableOPPrivileges == true)
                {
                    rdbExcel.Visible = true;
                }
                else
                {
                    rdbExcel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure during load is shown as a message naming this method, and the form
                // stays open in a partly initialised state.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : frmSpecSheet_Load", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void frmSpecSheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores the preference culture first, then clears IsFormLoaded so code reading the
            // flag treats the form as inactive.
            SetUserPreferencesCulture();
            IsFormLoaded = false;
        }

        private void frmSpecSheet_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            #region Open HTML Help.
            // Help opens only if a Help folder exists under the global database path; the help
            // file path itself comes from a separate global setting.
            if (System.IO.Directory.Exists(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Help"))
            {
                // Opens the configured help file at topic ID 34, passed as a string as ShowHelp
                // expects.
                Help.ShowHelp(this, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, (34).ToString());
            }
            else
            {
                // A period is appended to the resource text before it is formatted.
                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpnotavailable + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
            }
            #endregion
        }

        /// <summary>
        /// Records an exception in a text log and returns nothing; the static error fields are
        /// filled before any file work starts.
        /// </summary>
        public static void SendErrorToText(System.Exception ex)
        {
            string line = Environment.NewLine + Environment.NewLine;
            ErrorlineNo = ex.StackTrace.Substring(ex.StackTrace.Length - 9, 9);
            extype = ex.GetType().ToString();
            Errormsg = ex.Message.ToString();
            // Uses an empty string when there is no inner exception, so the log line is still
            // written.
            InnerExceptionsg = ex.InnerException != null ? ex.InnerException.Message.ToString() : string.Empty;
            try
            {
                // The log lives in the user's Personal (Documents) folder.
                String path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\QUAMEVANReportLog.txt";
                FileStream oFile;

                // A missing file is created; an existing one is opened in append mode, so earlier
                // entries are kept.
                if (!File.Exists(path))
                {
                    oFile = File.Create(path);
                }
                else
                {
                    oFile = File.Open(path, FileMode.Append);
                }
                // The writer takes over the file stream, so leaving the using block closes the
                // underlying file.
                using (StreamWriter sw = new StreamWriter(oFile))
                {
                    // One block per error: timestamp, line fragment, exception type, message and
                    // inner message, each separated by a blank line.
                    string constr = "Log Written Date: " + DateTime.Now.ToString() + line + "Error Line No : " + ErrorlineNo + line + "Exception Type: " + extype + line + "Error Message: " + Errormsg + line + "InnerException Message : " + InnerExceptionsg + line;
                    sw.WriteLine("-----------Exception Details on  " + DateTime.Now.ToString() + "-----------------");
                    sw.WriteLine("-------------------------------------------------------------------------------------");
                    sw.WriteLine(line);
                    sw.WriteLine(constr);
                    sw.WriteLine("--------------------------------*End*------------------------------------------");
                    sw.WriteLine(line);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception eex)
            {
                // Any failure while writing the log is swallowed, so logging never raises a second
                // error to the caller.
                eex.ToString();
            }
        }

        /// <summary>
        /// Replaces each caption with its resource string, formatted with the global culture and
        /// given the culture symbol as a format argument. If one lookup throws, the captions after
        /// it keep their old text and a message names this method.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                lblLanguage.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLanguage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblReportProgress.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resReportProgress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblProposal.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProposal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkActualCavitationNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActualCavitationIndexNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkActualVelocityNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActualVelocityNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkAdvisories.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAdvisories, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkAnalysisSheet.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAnalysisSheet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkCvCurve.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFlowCurve, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkDrawing.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOutlineDrawing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkFactoryNotes.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNoteQAPlan, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAllParent.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAllParent, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAllChildren.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAllChildren, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAllPrint.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAll, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSelectAllReports.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAll, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkSpecSheet.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSpecificationSheet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grpPrintOptions.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPrintOptions, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grpReports.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLineLevelReports, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // The generate button shows the PDF caption whatever output format is chosen
                // later.
                btnGenSpecSheet.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resGeneratePDF, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnExit.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resExit, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkPriceSummarySheet.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCoverLetterSheet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkCNMultiplier.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCNMultiplier, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkDiscount.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDiscount, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblNote.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkQuoteToRep.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQuoteToRep, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkPriceSheet.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPriceSheet, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkOrifice.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOrifice, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                chkLeakageCalculator.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLeakageCalculator, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblNoteVal.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoteVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                label4.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resLiquidBodyVelocityLimitation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSpecSheet : SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Set Style
        /// <summary>
        /// Copies the global style settings onto the form, the grid, both buttons and the docking
        /// tab; the settings must already be in place when Load calls this.
        /// </summary>
        public void SetStyle()
        {
            this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            grdLineItem.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
            this.btnExit.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            this.btnGenSpecSheet.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            this.docTabReports.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
        }
        #endregion
        #endregion
        /// <summary>
        /// Maps objclsSpecSheet.iProductType to table names, so that value must be set first. Types
        /// 101 and 108 share the base names, 102 uses the DSH-prefixed names, and 106 uses
        /// NCSELECTION with empty accessories and actuator names. Any other value leaves the
        /// previous names unchanged, which are empty strings if the method has not run before.
        /// </summary>
        private void SetTableName()
        {
            if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
            {
                sSelectionTableName = "SELECTION";
                sAccessoriesTableName = "ACCESSORIES";
                sActuatorTableName = "ACTUATOR";
                
            }
            else if (objclsSpecSheet.iProductType == 102)
            {
                sSelectionTableName = "DSHSELECTION";
                sAccessoriesTableName = "DSHACCESSORIES";
                sActuatorTableName = "DSHACTUATOR";
                
            }
            else if (objclsSpecSheet.iProductType == 106)
            {
                sSelectionTableName = "NCSELECTION";
                // Empty names here tell callers that product type 106 has no accessories or
                // actuator table.
                sAccessoriesTableName = "";
                sActuatorTableName = ""; 
            }
        }
    }
}

/*
 * Refreshes local pricing tables in a Jet database from a web service, doing all the work on the
 * UI thread once the form is shown or its link is clicked. UpdatePricing sets the order: back up
 * the live database file, fetch a per-brand flag string, download tab-separated files to
 * Documents, check their row counts against a server checksum, reload each brand table, then copy
 * the remaining tables from the installed database. The public IsDataLoadedSuccess flag is shared
 * by every step: failures set it false, later steps stop on false, and UpdatePricing then restores
 * the backup. Application.DoEvents calls let the status label repaint between blocking steps.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Configuration;
using System.Linq;
using SmartSelect.com.rendafenservice;
using SmartSelect.com.rendafenTestService;
using SmartSelect.Classes;
using C1.Win.C1Ribbon;
using JRO;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmUpdatePricing : C1RibbonForm
    {
        #region Globel Variables
       
        /// <summary>
        /// directory path where application is installed.
        /// </summary>
        public string sDBPath = Application.StartupPath;

        /// <summary>
        /// System path where executing executable is located
        /// </summary>
        private string sExePath = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// System path user document folder
        /// </summary>
        private string sMyDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        /// Mallard FileName
        /// </summary>
        private static string sMallrdFileName = "Pricing_Mallard_L.txt";

        /// <summary>
        /// Leslie FileName
        /// </summary>
        private static string sLeslieFileName = "Pricing_Leslie_L.txt";

        /// <summary>
        /// RTK FileName
        /// </summary>
        private static string sRTKFileName = "Pricing_RTK_L.txt";

        /// <summary>
        /// Hydroseal FileName
        /// </summary>
        private static string sHydrosealFileName = "Pricing_Hydroseal_L.txt";

        /// <summary>
        /// QUAMEVAN FileName
        /// </summary>
        private static string sQUAMEVANFileName = "Pricing_QUAMEVAN_L.txt";

        /// <summary>
        /// Resource file message
        /// </summary>
        private string sMsg = "";

        /// <summary>
        /// Starts false. DownLoad and DownLoadTest set it true before their loops, and any failed
        /// download, insert or row-count check sets it false. UpdatePricing reads it afterwards to
        /// choose between the success message and restoring the backup. Being public, it can also
        /// be read from outside the form.
        /// </summary>
        public bool IsDataLoadedSuccess=false;

        /// <summary>
        /// Registration helper taken from clsObjectClass when the form is constructed; the
        /// pricing-version and delete calls below go through clsObjectClass.objclsRegistration
        /// instead.
        /// </summary>
        private clsRegistration objclsRegistration = clsObjectClass.getclsRegistration_Instance();

        #endregion

        #region Window Events

        public frmUpdatePricing()
        {
            // Creates the controls from the designer part and attaches the Load, Shown, Activated,
            // FormClosing, link and button handlers, so UpdatePricing starts on its own through
            // the Shown event.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the all the global properties when the form is loaded
        /// </summary>
        /// <param name="sender">object which raised this event</param>
        /// <param name="e">Event arguments</param>
        private void frmUpdatePricing_Load(object sender, EventArgs e)
        {
            try
            {
                // The download picture is shown only while DownloadPricingFile runs, so it starts
                // hidden.
                picDownload.Visible = false;
                // Pumps pending messages so the form can paint before the status text is set.
                Application.DoEvents();
                // Builds the first status line from the resource text, formatted with the
                // application's culture and given sCultureSymbol as its argument.
                sMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resStartingPricingUpdation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblStatus.Text = sMsg;
                tmr_UpdatePricing.Enabled = false;
                this.BackColor = Color.White;
                // The title comes from the shared application title and replaces the text set in
                // the designer.
                this.Dock = DockStyle.Fill;
                this.Text = clsGlobalVariables.G_sAppTitle;
                // Refresh plus DoEvents forces a paint now, because Load finishes before the form
                // is first displayed and the Shown handler then blocks the UI thread for the whole
                // update.
                this.Refresh();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Like most catch blocks here, the error is shown with the method name appended
                // and the form keeps running.
                frmMsgBox.Show(ex.Message + " frmUpdatePricing_Load", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Raised when the form is closing
        /// </summary>
        /// <param name="sender">onject which raised this event</param>
        /// <param name="e">Event Argument</param>
        private void frmUpdatePricing_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// when clicked calls a function to update the pricing
        /// </summary>
        /// <param name="sender">object which raised this event</param>
        /// <param name="e">Event arguments</param>
        private void lblUpdatePricing_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           // Runs the same full backup, download and reload sequence as the Shown handler,
           // synchronously on the UI thread.
           UpdatePricing();
        }

        /// <summary>
        /// Performs refresh anytime the form is activated
        /// </summary>
        /// <param name="sender">object which raised this event</param>
        /// <param name="e">Event arguments</param>
        private void frmUpdatePricing_Activated(object sender, EventArgs e)
        {
            // Repaints on each activation so the status label and images are redrawn after another
            // window has covered the form.
            this.Refresh();
        }

        /// <summary>
        /// Starts the pricing update when the form is shown
        /// </summary>
        /// <param name="sender">object which raised this event</param>
        /// <param name="e">Event arguments</param>
        private void frmUpdatePricing_Shown(object sender, EventArgs e)
        {
            try
            {
                // Shown fires after the form is first displayed, so DoEvents here lets it finish
                // drawing before UpdatePricing blocks the UI thread for the rest of the job.
                Application.DoEvents();
                UpdatePricing();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmUpdatePricing_Shown", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #region "Update Process"

        private void CreateTable()
        {
        }

        /// <summary>
        /// Wraps a table name in square brackets for Jet SQL after rejecting null or empty names,
        /// names containing any of [ ] . ! ` and names with control characters. For example
        /// "Pricing_RTK_L" becomes "[Pricing_RTK_L]", while "a.b" throws ArgumentException, which
        /// callers let reach their own catch.
        /// </summary>
        private static string QuoteTableName(string sTableName)
        {
            if (string.IsNullOrEmpty(sTableName) || sTableName.IndexOfAny(new char[] { '[', ']', '.', '!', '`' }) >= 0 || sTableName.Any(char.IsControl))
            {
                throw new ArgumentException("Invalid table name: " + sTableName);
            }
            return "[" + sTableName + "]";
        }

        /// <summary>
        /// Creates an empty table in the live pricing database with the same column names and
        /// mapped types as the same-named table in the installed copy under the executable's
        /// Database folder. It reads every row of that source table only to learn its columns, then
        /// builds a CREATE TABLE statement and runs it through objCommon.ExecuteQuery on
        /// sPricingConnString. Callers drop or check for the target first, because the statement
        /// fails if the table is already there.
        /// </summary>
        private void UpdatePriceBook(string sTableName)
        {
            string sSql = "";

            System.Data.DataTable dt = null;
            string ConnString = "";
            int i;

            try
            {
                OleDbConnection objOleDBConnection = new OleDbConnection();
                // Points at the copy shipped with the application, not at the live database in
                // sPricingConnString; the schema is read from here and the new table is made
                // there.
                ConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\CIRCORPRBK.lib;" + "JET OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
                objOleDBConnection.ConnectionString = ConnString;
                objOleDBConnection.Open();
                DataTable schemaTable = objOleDBConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                // SELECT * returns the columns in table order, which fixes the column order of the
                // new table and so the positional order every INSERT ... VALUES must follow.
                sSql = "SELECT * FROM " + QuoteTableName(sTableName);
                dt = clsObjectClass.objCommon.FillDataTable(sSql, ConnString);

                sSql = "CREATE TABLE " + QuoteTableName(sTableName) + "( ";
                // Adds every column but the last with a trailing comma, then the last without one.
                // With columns Id (Int32) and Name (String) the result is CREATE TABLE [T]( [Id]
                // Integer , [Name] String ).
                for (i = 0; i < (dt.Columns.Count - 1); i++)
                {
                    // GetDataType gets 0 as the length here, so string columns map to String,
                    // never Memo.
                    sSql = sSql + "[" + dt.Columns[i].Caption + "] " + GetDataType(dt.Columns[i].DataType.ToString(), 0) + " , ";
                }
                sSql = sSql + "[" + dt.Columns[i].Caption + "] " + GetDataType(dt.Columns[i].DataType.ToString(), 0);
                sSql += " )";

                // The CREATE runs against the live database through objCommon, not on the
                // installed-copy connection opened above.
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString);

                objOleDBConnection.Close();
            }
            catch (System.Exception ex)
            {
                // Failures are shown but not rethrown, so InsertPricingData goes on to insert into
                // a table that may not exist, and its ExecuteQuery call then returns -1, which
                // makes it report false.
                frmMsgBox.Show(ex.Message + " frmUpdatePricing:UpdatePriceBook", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Replaces the contents of one live pricing table with dtPricingData: drops the table if
        /// present, recreates its schema from the installed copy via UpdatePriceBook, then inserts
        /// every row inside one transaction. It returns true only when no INSERT returns -1; on the
        /// first -1 or any exception the transaction is rolled back, leaving the new table empty.
        /// The column order of dtPricingData must match the new table, because values are inserted
        /// by position.
        /// </summary>
        private bool InsertPricingData(System.Data.DataTable dtPricingData, string sTableName)
        {
            bool bReturn = true;

            string sSql = "";
            // Quoted before anything runs, so an invalid name throws here, outside the try below,
            // and the exception reaches the caller's catch.
            string sQuotedTableName = QuoteTableName(sTableName);

            // Dropping first is required because UpdatePriceBook issues a plain CREATE TABLE,
            // which fails while the old table still exists.
            if (clsObjectClass.objCommon.IsTableExist(sTableName, clsGlobalVariables.objclsGlobalVariables.sPricingConnString))
            {
                sSql = "Drop Table " + sQuotedTableName;
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString);
            }

            this.UpdatePriceBook(sTableName);

            // A dedicated connection is opened so one transaction can span every INSERT;
            // ExecuteQuery below takes this connection and transaction explicitly.
            OleDbConnection objOleDBConnection = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sPricingConnString);

            objOleDBConnection.Open();
            OleDbTransaction objOleDBTrans = objOleDBConnection.BeginTransaction();

            try
            {
                // Each row becomes one literal INSERT ... VALUES statement. Columns made by
                // GetData or GetMultipleTableData are string typed, so every value is quoted; an
                // empty value becomes -1 and single quotes are doubled. A row ("A'B", "") gives
                // INSERT INTO [T] VALUES ('A''B','-1').
                foreach (DataRow myRow in dtPricingData.Rows)
                {
                    // Lets the UI repaint between rows, since the whole loop runs on the UI
                    // thread.
                    Application.DoEvents();
                    sSql = "INSERT INTO " + sQuotedTableName + " VALUES (";

                    // Handles all columns but the last, each followed by a comma; the last one is
                    // appended after the loop without a comma.
                    for (int i = 0; i < dtPricingData.Columns.Count - 1; i++)
                    {
                        if (dtPricingData.Columns[i].DataType.ToString() == "System.String")
                        {
                            sSql += "'";
                        }
                        sSql += (string.IsNullOrEmpty(myRow[i].ToString()) ? "-1" : myRow[i].ToString().Replace("'", "''"));

                        if (dtPricingData.Columns[i].DataType.ToString() == "System.String")
                        {
                            sSql += "'";
                        }
                        sSql += ",";
                    }

                    if (dtPricingData.Columns[dtPricingData.Columns.Count - 1].DataType.ToString() == "System.String")
                    {
                        sSql += "'";
                    }
                    sSql += (string.IsNullOrEmpty(myRow[dtPricingData.Columns.Count - 1].ToString())? "-1": myRow[dtPricingData.Columns.Count - 1].ToString().Replace("'", "''"));
                    if (dtPricingData.Columns[dtPricingData.Columns.Count - 1].DataType.ToString() == "System.String")
                    {
                        sSql += "'";
                    }
                    sSql += ")";

                    // ExecuteQuery reports its own errors and returns -1, so a failed row stops
                    // the loop rather than throwing.
                    if (this.ExecuteQuery(sSql, objOleDBConnection, objOleDBTrans) == -1)
                    {
                        bReturn = false;
                        break;
                    }
                }
                // Commits only when every row went in; otherwise the rollback discards all rows of
                // this table.
                if (bReturn)
                {
                    objOleDBTrans.Commit();
                }
                else
                {
                    objOleDBTrans.Rollback();
                }
                Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                // Clears the shared flag directly, so DownLoad stops at its next check as well as
                // seeing the false return value.
                IsDataLoadedSuccess = false;
                bReturn = false;
                objOleDBTrans.Rollback();
                frmMsgBox.Show(ex.Message + " InsertData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Closing in finally releases the live database file even when the insert loop
                // throws.
                objOleDBConnection.Close();
            }

            return bReturn;
        }

        /// <summary>
        /// Reads a tab-separated file from the Documents folder into a DataTable of string columns
        /// named Col0, Col1 and so on. The first line only fixes the column count: the loop starts
        /// with that same line, so it is also stored as row 0 and counts in Rows.Count, which
        /// DownLoad compares with the server checksum. Fields are trimmed. On any error the message
        /// is shown and the table is returned as filled so far.
        /// </summary>
        private System.Data.DataTable GetData(string sFileName)
        {
            string sLine;
            string[] stringArray;
            char[] cArray = new char[] { '\t' };
            System.Data.DataTable dt = new DataTable();

            try
            {
                // If the file is missing, FileMode.Open throws and the catch returns an empty
                // table, which then fails the row-count check unless the checksum is 0.
                StreamReader sReader = new StreamReader(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sFileName, FileMode.Open));

                sLine = sReader.ReadLine(); //read header and columns

                // Splits on tab only; the line "a\tb\tc" gives three columns.
                stringArray = sLine.Split(cArray);

                // GetUpperBound(0) is the last index, so this runs once per field.
                for (int i = 0; i <= stringArray.GetUpperBound(0); i++)
                {
                    dt.Columns.Add("Col" + i.ToString());
                }

                // ReadLine returns null at end of file, which ends the loop; blank lines are not
                // skipped and become rows whose first field is empty.
                while (sLine != null)
                {
                    stringArray = sLine.Split(cArray);

                    var dr = dt.NewRow();

                    for (int j = 0; j <= stringArray.GetUpperBound(0); j++)
                    {
                        dr[j] = stringArray.GetValue(j).ToString().Trim();
                    }

                    dt.Rows.Add(dr);

                    sLine = sReader.ReadLine();
                }

                sReader.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dt;
        }

        /// <summary>
        /// Downloads one brand's pricing file into the Documents folder as sFileName. The
        /// PricingDownload setting picks the service: any value other than "beta" after
        /// lower-casing uses RendaFenWebService_New, "beta" uses RendaFenWebServiceTest; either
        /// turns sPriceVersion and iBrandid into a location that WebClient then fetches. An empty
        /// sPriceVersion skips the download but still reports completion. Any failure clears
        /// IsDataLoadedSuccess, removes the partial file and asks the UI thread's message loop to
        /// end.
        /// </summary>
        private void DownloadPricingFile(string sPriceVersion, int iBrandid, string sFileName, string sBuildVersion)
        {
            try
            {
                // The download picture and status are set before the blocking download, and
                // DoEvents gives them a chance to paint.
                picDownload.Visible = true;
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resWaitDownloadingPricingFiles, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                Application.DoEvents();

                if (!string.IsNullOrEmpty(sPriceVersion) && sPriceVersion != "")
                {
                    if (File.Exists(sMyDocumentPath + "\\" + sFileName))
                    {
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sFileName);
                    }

                    // A missing PricingDownload key gives null, and ToLower then throws, which
                    // takes the failure path in the catch below.
                    if (ConfigurationManager.AppSettings["PricingDownload"].ToLower() != "beta")
                    {
                        // ServicePointManager settings are process-wide, so TLS 1.2 is forced for
                        // every later web request, not only this one.
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                        RendaFenWebService_New objRendaFenWebService = new RendaFenWebService_New();
                        // The service returns the download location for this version and brand;
                        // WebClient then saves it directly to the Documents path.
                        string myStringWebResource = objRendaFenWebService.GetPriceFilePath(sPriceVersion, iBrandid);
                        Application.DoEvents();
                        string myStringWebResource1 = sMyDocumentPath + "\\" + sFileName;

                        System.Net.WebClient myWebClient = new System.Net.WebClient();
                        myWebClient.DownloadFile(myStringWebResource, myStringWebResource1);
                    }
                    else
                    {
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                        RendaFenWebServiceTest objRendaFenWebService = new RendaFenWebServiceTest();
                        string myStringWebResource = objRendaFenWebService.GetPriceFilePath(sPriceVersion, iBrandid);
                        string myStringWebResource1 = sMyDocumentPath + "\\" + sFileName;

                        System.Net.WebClient myWebClient = new System.Net.WebClient();
                        myWebClient.DownloadFile(myStringWebResource, myStringWebResource1);
                    }
                    Application.DoEvents();
                }
                GC.Collect();
                Application.DoEvents();
                // Reported even when sPriceVersion was empty and nothing was fetched.
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDownloadComplete, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                picDownload.Visible = false;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Clearing the flag makes DownLoad return at its next check, and deleting the
                // partial file keeps it from being parsed later.
                IsDataLoadedSuccess = false;
                picDownload.Visible = false;
                if (File.Exists(sMyDocumentPath + "\\" + sFileName))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sFileName);
                }
                frmMsgBox.Show(ex.Message + " DownloadPricingFile", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // ExitThread asks the UI thread's message loop to end, which also closes this
                // thread's windows.
                Application.ExitThread();
            }
        }

        /// <summary>
        /// Variant of DownloadPricingFile that asks RendaFenWebServiceTest for the file contents as
        /// a byte array and writes them to the Documents folder itself. A null array writes no
        /// file. On failure it only clears IsDataLoadedSuccess and shows the error; it neither
        /// removes a partial file nor ends the message loop.
        /// </summary>
        private void DownloadPricingFileTest(string sPriceVersion, int iBrandid, string sFileName)
        {
            try
            {
                picDownload.Visible = true;
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resWaitDownloadingPricingFiles, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                Application.DoEvents();

                RendaFenWebServiceTest objRendaFenWebService = new RendaFenWebServiceTest();

                byte[] data = null;

                if (!string.IsNullOrEmpty(sPriceVersion) && sPriceVersion != "")
                {
                    Application.DoEvents();
                    // The whole file arrives in memory as one array before anything is written to
                    // disk.
                    data = objRendaFenWebService.DownloadFile(sPriceVersion, iBrandid);

                    if (data != null)
                    {
                        Application.DoEvents();
                        // FileMode.Create truncates any existing file, so an older copy is
                        // replaced only when new data has arrived.
                        FileStream Fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sFileName, FileMode.Create);
                        Fs.Write(data, 0, data.Length);
                        Fs.Close();
                    }
                }

                objRendaFenWebService.Dispose();
                objRendaFenWebService = null;
                if (data != null)
                {
                    Array.Clear(data, 0, data.Length);
                    data = null;
                }
                GC.Collect();
                Application.DoEvents();
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDownloadComplete, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                picDownload.Visible = false;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                IsDataLoadedSuccess = false;
                frmMsgBox.Show(ex.Message + " DownloadPricingFile", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs one non-query statement on a caller-owned connection inside the caller's
        /// transaction and returns the affected row count. On error it shows the message and
        /// returns -1 instead of throwing, which InsertPricingData uses as its failure signal. The
        /// command is disposed here; the connection and transaction stay with the caller.
        /// </summary>
        public int ExecuteQuery(string sSql, OleDbConnection objConnection, OleDbTransaction objOleDBTrans)
        {
            int iReturn = -1;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd = new OleDbCommand();
                cmd.Connection = objConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;

                // A command on a connection with an open local transaction must be given that
                // transaction, or OleDb refuses to run it.
                cmd.Transaction = objOleDBTrans;
                iReturn = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ExecuteQuery", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                cmd.Dispose();
            }

            return iReturn;
        }

        /// <summary>
        /// Chooses the live or test service by the WebServiceRef setting ("main" after lower-casing
        /// means live), asks it for the flag string tied to the registered e-mail address, passes
        /// that through setCharStatusForBetaRelease and hands the result to DownLoad or
        /// DownLoadTest. Errors, including a missing WebServiceRef key, are shown and leave
        /// IsDataLoadedSuccess as it was; on a first run that is false, so UpdatePricing treats the
        /// update as failed.
        /// </summary>
        private void StartPricingProcess()
        {
            try
            {
                if (ConfigurationManager.AppSettings["WebServiceRef"].ToLower() == "main")
                {
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    RendaFenWebService_New objRendaFenWebService = new RendaFenWebService_New();
                   
                    string sPriceVersions = objRendaFenWebService.getPrivilegesStatus(clsGlobalVariables.G_sRegisteredEmailID);


                    // Passed by reference, so whatever this call leaves in the string is what
                    // DownLoad reads, not the raw service reply.
                    clsObjectClass.objCommon.setCharStatusForBetaRelease(ref sPriceVersions);

                  
                    // DownLoad creates its own service instance for checksums; this one is
                    // disposed only after DownLoad returns.
                    DownLoad(sPriceVersions);

                    objRendaFenWebService.Dispose();
                    sPriceVersions = string.Empty;
                }
                else
                {
                    RendaFenWebServiceTest objRendaFenWebService = new RendaFenWebServiceTest();
                    string sPriceVersions = objRendaFenWebService.getPrivilegesStatus(clsGlobalVariables.G_sRegisteredEmailID);

                    clsObjectClass.objCommon.setCharStatusForBetaRelease(ref sPriceVersions);

                    DownLoadTest(sPriceVersions);

                    objRendaFenWebService.Dispose();
                    sPriceVersions = string.Empty;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " StartPricingProcess", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Decompression Method
        /// </summary>
        /// <param name="strPath">Input Path</param>
        /// <param name="sDestFileName">Output Path</param>
        /// <remarks></remarks>
        private void DecompressFile(System.String strPath, string sDestFileName)
        {
            // Decompresses the GZip file at strPath into the Documents folder under sDestFileName
            // in 4096-byte chunks, then deletes the compressed input.
            FileStream objInpFs = null;
            FileStream objOufFs = null;
            GZipStream objSqDFs = null;
            byte[] btarr = new byte[4096];
            int iRead = 0;
            try
            {
                string strOutFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sDestFileName;
                objInpFs = new FileStream(strPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                objOufFs = new FileStream(strOutFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                // leaveOpen is true, so closing the GZip stream does not close objInpFs; the
                // finally block closes all three streams itself.
                objSqDFs = new GZipStream(objInpFs, CompressionMode.Decompress, true);
                do
                {
                    // Read returns 0 at the end of the compressed data, which ends the loop; a
                    // short read is written with its actual length.
                    iRead = objSqDFs.Read(btarr, 0, 4096);
                    if (iRead != 0)
                    {
                        objOufFs.Write(btarr, 0, iRead);
                    }
                } while (iRead > 0);
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }

                return;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Streams are closed in reverse order of creation: decompressor, output, then
                // input.
                if (objSqDFs != null)
                {
                    objSqDFs.Close();
                    objSqDFs = null;
                }
                if (objOufFs != null)
                {
                    objOufFs.Close();
                    objOufFs = null;
                }
                if (objInpFs != null)
                {
                    objInpFs.Close();
                    objInpFs = null;
                }
            }
        }

        /// <summary>
        /// Works through the flag string in two passes with the live service. Positions 0, 1 and 2
        /// map to brand ids 3, 4 and 6 with files sRTKFileName, sHydrosealFileName and
        /// sQUAMEVANFileName; '1' means reload the brand, '0' means delete its pricing, and other
        /// characters or positions past 2 are ignored. The first pass downloads every flagged file,
        /// the second parses, checks and loads them. For "101", brands 3 and 6 are downloaded and
        /// reloaded, and brand 4's pricing is deleted in the second pass.
        /// </summary>
        private void DownLoad(string sPrivilageStatus)
        {
            //0                RTK 
            //1                Hydroseal
            //2                QUAMEVAN

            RendaFenWebService_New objRendaFenWebService = null;

            try
            {
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                objRendaFenWebService = new RendaFenWebService_New();
                picCopy.Refresh();
                // Each character is one brand flag, indexed by position.
                char[] arr = sPrivilageStatus.ToCharArray();

                System.Data.DataTable dt = new DataTable();
                System.Data.DataSet dset = new DataSet();

                bool bReturnVal = false;
                string sPriceVersion = "";
                // Set true up front; only failures below clear it, so an empty or all-'0' flag
                // string counts as success.
                IsDataLoadedSuccess = true;
                string sBuildVersion = Convert.ToString(clsObjectClass.objCommon.GetBuildVersion());

                int iIndex;
                for (iIndex = 0; iIndex < arr.Count(); iIndex++)
                {
                    if (arr[iIndex].ToString() == "1")
                    {
                        // Stops at once when an earlier brand has already failed.
                        if (!IsDataLoadedSuccess)
                        {
                            return;
                        }

                        // Repaints around each flagged brand so the status stays current during
                        // the blocking calls.
                        this.Refresh();

                        switch (iIndex)
                        {
                            case 0:
                                //Download RTK
                                Application.DoEvents();
                                sPriceVersion = "";
                                // The registration helper supplies the version to fetch; an empty
                                // result means this brand is skipped in both passes.
                                sPriceVersion=clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(3, 0);
                                if (sPriceVersion != "")
                                {
                                    // A failed download clears the flag, so the return below runs
                                    // before any later brand is fetched.
                                    DownloadPricingFile(sPriceVersion, 3, sRTKFileName, sBuildVersion);

                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                            case 1:
                                Application.DoEvents();
                                //Download Hydroseal
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(4, 1);
                                if (sPriceVersion != "")
                                {
                                    DownloadPricingFile(sPriceVersion, 4, sHydrosealFileName, sBuildVersion);
                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                            case 2:
                                Application.DoEvents();
                                //Download QUAMEVAN
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(6, 2);
                                  
                                if (sPriceVersion != "")
                                {
                                    DownloadPricingFile(sPriceVersion, 6, sQUAMEVANFileName, sBuildVersion);
                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                        }
                        this.Refresh();
                    }
                }
                // From here the form no longer stays above other windows, and picCopy replaces the
                // download picture for the loading pass.
                this.TopMost = false;
                picDownload.Visible = false;
                // picCopy stays visible until UpdatePricing hides the form.
                picCopy.Visible = true;

                for (iIndex = 0; iIndex < arr.Count(); iIndex++)
                {
                    if (arr[iIndex].ToString() == "1")
                    {
                        if (!IsDataLoadedSuccess)
                        {
                            return;
                        }

                        int iCheckSum = 0;

                        switch (iIndex)
                        {
                            case 0:
                                //Load RTK
                                Application.DoEvents();
                                sPriceVersion = "";
                                // The version is fetched again rather than reused, so this pass
                                // depends on the helper returning the same value as in the
                                // download pass.
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(3, 0);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadRTKPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    // dt is reassigned by GetData, so Clear here only empties the
                                    // previous brand's table.
                                    dt.Clear();
                                    dt = GetData(sRTKFileName);
                                    // The server checksum is the expected row count; it is
                                    // compared with GetData's count, which includes the file's
                                    // first line.
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 3);

                                    Application.DoEvents();
                                    // A mismatch ends the whole update before this brand's table
                                    // is dropped, so its live data stays as it was.
                                    if (iCheckSum != dt.Rows.Count)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch,clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }
                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    // The table name is the file name without .txt;
                                    // InsertPricingData drops it and rebuilds it from the
                                    // installed schema.
                                    bReturnVal = InsertPricingData(dt, "Pricing_RTK_L");
                                    Application.DoEvents();
                                    if (bReturnVal)
                                    {
                                        // The stored version advances only when every row was
                                        // inserted.
                                        UpdatePricingVersion(sPriceVersion, 3);
                                        IsDataLoadedSuccess = true;
                                    }
                                    // Counts the live table again: a rolled-back insert leaves it
                                    // empty, so the count differs and the flag is cleared even
                                    // though the version was not updated.
                                    if (iCheckSum != GetRowCnt("Pricing_RTK_L"))
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    // The downloaded file is deleted whether or not the load
                                    // succeeded.
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sRTKFileName);
                                }
                                break;
                            case 1:
                                Application.DoEvents();
                                //Load Hydroseal
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(4, 1);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadHydrosealPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    dt.Clear();
                                    dset.Clear();
                                    
                                    // This file holds several tables in bracketed sections; each
                                    // section is loaded into the live table named by its header.
                                    dset =GetMultipleTableData(sHydrosealFileName);
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 4);

                                    Application.DoEvents();
                                    int iTotRow = 0;
                                    // The checksum for this brand is the total row count over
                                    // every section, each section's first line included.
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        iTotRow += dset.Tables[i].Rows.Count;
                                    }
                                    if (iCheckSum != iTotRow)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }

                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    bool bInsertDataReturnVal = true;
                                    bReturnVal = true;
                                    // Sections load one at a time, each in its own transaction, so
                                    // a failure leaves earlier sections committed and later ones
                                    // untouched.
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        System.Data.DataTable tbl = dset.Tables[i].Copy();
                                        string strTableName = dset.Tables[i].TableName;
                                        // An invalid section name makes QuoteTableName throw, and
                                        // the catch at the end of DownLoad reports it after
                                        // clearing the flag.
                                        bInsertDataReturnVal = InsertPricingData(tbl, strTableName);
                                        if (!bInsertDataReturnVal)
                                        {
                                            bReturnVal = bInsertDataReturnVal;
                                            break;
                                        }
                                    }
                                    Application.DoEvents();
                                    if (bReturnVal)
                                    {
                                        UpdatePricingVersion(sPriceVersion, 4);
                                        IsDataLoadedSuccess = true;
                                    }

                                    // Recounts every section's live table; the sum must equal a
                                    // fresh checksum from the service, so a partial load clears
                                    // the flag.
                                    int iCntRows = 0;
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        iCntRows += GetRowCnt(dset.Tables[i].TableName);
                                    }

                                    if (objRendaFenWebService.GetCheckSum(sPriceVersion, 4) != iCntRows)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sHydrosealFileName);
                                }
                                break;
                            case 2:
                                Application.DoEvents();
                                //Load QUAMEVAN
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(6, 2);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadQUAMEVANPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    dt.Clear();
                                    dt = GetData(sQUAMEVANFileName);
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 6);
                                    Application.DoEvents();
                                    if (iCheckSum != dt.Rows.Count)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }
                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    bReturnVal = InsertPricingData(dt, "Pricing_QUAMEVAN_L");
                                    Application.DoEvents();

                                    if (bReturnVal)
                                    {
                                        //Update PricingVersion
                                        UpdatePricingVersion(sPriceVersion, 6);
                                        IsDataLoadedSuccess = true;
                                    }
                                    if (iCheckSum != GetRowCnt("Pricing_QUAMEVAN_L"))
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sQUAMEVANFileName);
                                }
                                break;
                        }
                    }
                    else if (arr[iIndex].ToString() == "0")
                    {
                        // A '0' flag removes that brand's pricing through the registration helper,
                        // using the same brand ids 3, 4 and 6 as above.
                        switch (iIndex)
                        {
                            case 0:
                                //Clear
                                 clsObjectClass.objclsRegistration.DeletePricingBrandWise(3);
                                break;
                            case 1:
                                //Clear
                                clsObjectClass.objclsRegistration.DeletePricingBrandWise(4);
                                break;
                            case 2:
                                //Clear
                                clsObjectClass.objclsRegistration.DeletePricingBrandWise(6);
                                break;
                        }
                    }
                }
                // This cleanup runs only when both passes finish; the early returns above skip it.
                System.Array.Clear(arr, 0, arr.Length);
                arr = null;
                objRendaFenWebService.Dispose();
                objRendaFenWebService = null;

                dt.Dispose();
                dt = null;
            }
            catch (Exception ex)
            {
                // Any exception in either pass fails the whole update.
                IsDataLoadedSuccess = false;
                frmMsgBox.Show(ex.Message + " DownLoad", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same two-pass process as DownLoad, except that checksums come from
        /// RendaFenWebServiceTest and the TLS settings are not changed here. Downloads still go
        /// through DownloadPricingFile, which picks its own service from the PricingDownload
        /// setting, so files and checksums come from different services whenever the two settings
        /// disagree.
        /// </summary>
        private void DownLoadTest(string sPrivilageStatus)
        {
            //0                RTK 
            //1                Hydroseal
            //2                QUAMEVAN

            RendaFenWebServiceTest objRendaFenWebService = null;

            try
            {
                objRendaFenWebService = new RendaFenWebServiceTest();
                picCopy.Refresh();
                char[] arr = sPrivilageStatus.ToCharArray();

                System.Data.DataTable dt = new DataTable();
                System.Data.DataSet dset = new DataSet();

                bool bReturnVal = false;
                string sPriceVersion = "";

                string sBuildVersion = Convert.ToString(clsObjectClass.objCommon.GetBuildVersion());
                // As in DownLoad, an empty or all-'0' flag string ends as success.
                IsDataLoadedSuccess = true;

                int iIndex;
                for (iIndex = 0; iIndex < arr.Count(); iIndex++)
                {
                    if (arr[iIndex].ToString() == "1")
                    {
                        if (!IsDataLoadedSuccess)
                        {
                            return;
                        }

                        this.Refresh();

                        switch (iIndex)
                        {
                            case 0:
                                //Download RTK
                                Application.DoEvents();
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(3, 0);
                                if (sPriceVersion != "")
                                {
                                    DownloadPricingFile(sPriceVersion, 3, sRTKFileName,sBuildVersion);
                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                            case 1:
                                Application.DoEvents();
                                //Download Hydroseal
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(4, 1);
                                if (sPriceVersion != "")
                                {
                                    DownloadPricingFile(sPriceVersion, 4, sHydrosealFileName, sBuildVersion);
                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                            case 2:
                                Application.DoEvents();
                                //Download QUAMEVAN
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(6, 2);
                                if (sPriceVersion != "")
                                {
                                    DownloadPricingFile(sPriceVersion, 6, sQUAMEVANFileName, sBuildVersion);
                                    if (!IsDataLoadedSuccess)
                                    {
                                        return;
                                    }
                                }
                                break;
                        }
                        this.Refresh();
                    }
                }
                this.TopMost = false;
                picDownload.Visible = false;
                picCopy.Visible = true;
               
                for (iIndex = 0; iIndex < arr.Count(); iIndex++)
                {
                    if (arr[iIndex].ToString() == "1")
                    {
                        if (!IsDataLoadedSuccess)
                        {
                            return;
                        }

                        int iCheckSum = 0;

                        switch (iIndex)
                        {
                            case 0:
                                //Load RTK
                                Application.DoEvents();
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(3, 0);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadRTKPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    dt.Clear();
                                    dt = GetData(sRTKFileName);
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 3);

                                    Application.DoEvents();
                                    if (iCheckSum != dt.Rows.Count)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }
                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    bReturnVal = InsertPricingData(dt, "Pricing_RTK_L");
                                    Application.DoEvents();
                                    if (bReturnVal)
                                    {
                                        UpdatePricingVersion(sPriceVersion, 3);
                                        IsDataLoadedSuccess = true;
                                    }
                                    // Unlike the matching step in DownLoad, which reuses
                                    // iCheckSum, this asks the service for the checksum a second
                                    // time.
                                    if (objRendaFenWebService.GetCheckSum(sPriceVersion, 3) != GetRowCnt("Pricing_RTK_L"))
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sRTKFileName);
                                }
                                break;
                            case 1:
                                Application.DoEvents();
                                //Load Hydroseal
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(4, 1);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadHydrosealPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    dt.Clear();
                                    dset.Clear();

                                    dset = GetMultipleTableData(sHydrosealFileName);
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 4);

                                    Application.DoEvents();
                                    int iTotRow = 0;
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        iTotRow += dset.Tables[i].Rows.Count;
                                    }
                                    if (iCheckSum != iTotRow)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }
                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    bool bInsertDataReturnVal = true;
                                    bReturnVal = true;
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        System.Data.DataTable tbl = dset.Tables[i].Copy();
                                        string strTableName = dset.Tables[i].TableName;
                                        bInsertDataReturnVal = InsertPricingData(tbl, strTableName);
                                        // Also pumps messages after each section's insert.
                                        Application.DoEvents();
                                        if (!bInsertDataReturnVal)
                                        {
                                            bReturnVal = bInsertDataReturnVal;
                                            break;
                                        }
                                    }
                                    Application.DoEvents();
                                    if (bReturnVal)
                                    {
                                        UpdatePricingVersion(sPriceVersion, 4);
                                        IsDataLoadedSuccess = true;
                                    }

                                    int iCntRows = 0;
                                    for (int i = 0; i < dset.Tables.Count; i++)
                                    {
                                        iCntRows += GetRowCnt(dset.Tables[i].TableName);
                                    }


                                    if (objRendaFenWebService.GetCheckSum(sPriceVersion, 4) != iCntRows)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sHydrosealFileName);
                                }
                                break;
                            case 2:
                                Application.DoEvents();
                                //Load QUAMEVAN
                                sPriceVersion = "";
                                sPriceVersion = clsObjectClass.objclsRegistration.GetBrandUpdatedPricingVersion(6, 2);
                                if (sPriceVersion != "")
                                {
                                    //Read File
                                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLoadQUAMEVANPricingData, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    Application.DoEvents();
                                    dt.Clear();
                                    dt = GetData(sQUAMEVANFileName);
                                    iCheckSum = objRendaFenWebService.GetCheckSum(sPriceVersion, 6);
                                    Application.DoEvents();
                                    if (iCheckSum != dt.Rows.Count)
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        return;
                                    }
                                    //Insert Pricing Data
                                    Application.DoEvents();
                                    bReturnVal = InsertPricingData(dt, "Pricing_QUAMEVAN_L");
                                    Application.DoEvents();

                                    if (bReturnVal)
                                    {
                                        //Update PricingVersion
                                        UpdatePricingVersion(sPriceVersion, 6);
                                        IsDataLoadedSuccess = true;
                                    }
                                    if (objRendaFenWebService.GetCheckSum(sPriceVersion, 6) != GetRowCnt("Pricing_QUAMEVAN_L"))
                                    {
                                        IsDataLoadedSuccess = false;
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDataCntDoesNotMatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sQUAMEVANFileName);
                                }
                                break;
                        }
                    }
                    else if (arr[iIndex].ToString() == "0")
                    {
                        switch (iIndex)
                        {
                            case 0:
                                //Clear
                                clsObjectClass.objclsRegistration.DeletePricingBrandWise(3);
                                break;
                            case 1:
                                //Clear
                                clsObjectClass.objclsRegistration.DeletePricingBrandWise(4);
                                break;
                            case 2:
                                //Clear
                                clsObjectClass.objclsRegistration.DeletePricingBrandWise(6);
                                break;
                        }
                    }
                }
                System.Array.Clear(arr, 0, arr.Length);
                arr = null;
                objRendaFenWebService.Dispose();
                objRendaFenWebService = null;

                dt.Dispose();
                dt = null;
            }
            catch (Exception ex)
            {
                IsDataLoadedSuccess = false;
                frmMsgBox.Show(ex.Message + " DownLoadTest", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Counts the rows of a live pricing table. An empty name gives 0 without a query; a failed
        /// query shows the error and also gives 0, which then differs from any nonzero checksum in
        /// DownLoad.
        /// </summary>
        private int GetRowCnt(string sTableName)
        {
            int iret = 0;
            try
            {
                if (sTableName != "")
                {
                    iret = Convert.ToInt32(Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(1) FROM " + QuoteTableName(sTableName), clsGlobalVariables.objclsGlobalVariables.sPricingConnString)));
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetRowCnt", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return iret;
        }

        /// <summary>
        /// Records the newly loaded version for one brand in the Version table of the live
        /// database, doubling single quotes and treating null as empty. For version 7.2 and brand 3
        /// the statement is UPDATE Version SET Version = '7.2' WHERE ProductBrandid = 3. Errors are
        /// shown but not returned, so DownLoad sets the flag true either way.
        /// </summary>
        private void UpdatePricingVersion(string sVersion, int iBrandid)
        {
            try
            {
                string sql = "UPDATE Version SET Version = '" + (sVersion ?? "").Replace("'", "''") + "' WHERE ProductBrandid = " + iBrandid.ToString();
                clsObjectClass.objCommon.ExecuteQuery(sql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdatePricingVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Acts only when no live database file exists in sDBPath, and then copies the installed
        /// one from the Database subfolder into place. File.Delete on a missing file does not
        /// throw, so the delete before the copy passes through.
        /// </summary>
        private void CopyPricingDB()
        {
            try
            {
                if (!File.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib"))
                {
                    File.Delete(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
                    File.Copy(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Database\\CIRCORPRBK.lib", clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CopyPricingDB", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Copies the live database into the PricingBackup folder, creating the folder when
        /// missing. File.Copy here does not overwrite, so an existing backup would make it throw;
        /// UpdatePricing therefore calls DeleteBackupPricingDB first. With no live file, no backup
        /// is made and RestorePricingDB later has nothing to restore.
        /// </summary>
        private void BackupPricingDB()
        {
            //CIRCORPRBK.lib
            try
            {
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resBackingUpPricing, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                Application.DoEvents();
                if (File.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib"))
                {
                    // File.Copy needs the target folder to exist, so it is created on first use.
                    if (!Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup"))
                    {
                        Directory.CreateDirectory(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup");
                    }
                    File.Copy(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib", clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib");
                }
                lblStatus.Text = "Backup Complete...";
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " BackupPricingDB", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Removes the backup copy if present; UpdatePricing calls it before backing up and again
        /// at the end, after success or restore alike.
        /// </summary>
        private void DeleteBackupPricingDB()
        {
            try
            {
                if (File.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib"))
                {
                    File.Delete(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib");
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " DeleteBackupPricingDB", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs only when the live file and its backup exist. The live file is replaced by the backup and the
        /// backup is then removed, so a second restore finds nothing to copy.
        /// </summary>
        private void RestorePricingDB()
        {
            try
            {
                Application.DoEvents();
                if (File.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib") && File.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib"))
                {
                    // The live file is deleted first because File.Copy without overwrite fails
                    // when the target exists.
                    File.Delete(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
                    File.Copy(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib", clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
                    File.Delete(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\PricingBackup\\CIRCORPRBK.lib");
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " RestorePricingDB", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Compacts the live pricing database through the JRO Jet engine into a temporary file in
        /// Documents, then replaces the live file in sDBPath with the result. The temporary file is
        /// removed beforehand so the compact writes to a fresh destination, and again afterwards if
        /// a failure left it behind.
        /// </summary>
        public void CompactDataBase()
        {
            //Compact DataBase
            String sSourceDB = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CIRCORPRBKCompact.csp";
            String sCnn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\CIRCORPRBKCompact.csp;JET OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
            try
            {
                JetEngine objDBEngine = new JetEngineClass();

                if (File.Exists(sSourceDB))
                {
                    File.Delete(sSourceDB);
                }

                // The source is the live connection string; Jet can compact only a database that
                // is not open elsewhere.
                objDBEngine.CompactDatabase(clsGlobalVariables.objclsGlobalVariables.sPricingConnString, sCnn);

                // Delete then Move, because File.Move does not overwrite an existing target.
                File.Delete(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
                File.Move(sSourceDB, clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\CIRCORPRBK.lib");
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:CompactDataBase", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // Runs after the catch, so a temporary file left by a failed compact or move is
            // removed on either path.
            if (File.Exists(sSourceDB))
            {
                File.Delete(sSourceDB);
            }
        }

        /// <summary>
        /// Maps a .NET type name, as given by Type.ToString, to a Jet column type for CREATE TABLE.
        /// Strings become Memo only when iMaxLength is exactly 536870910, otherwise String;
        /// unlisted types such as System.Decimal or System.Int64 fall back to String. For example
        /// "System.Int16" gives SMALLINT and "System.Byte[]" gives oleObject.
        /// </summary>
        public string GetDataType(string sXsdDataType, int iMaxLength)
        {
            // Remarks: Returns Access data type based on .NET data type name

            string sSqlType = "";

            switch (sXsdDataType)
            {
                case "System.String":
                    if (iMaxLength == 536870910)
                    {
                        sSqlType = "Memo";
                    }
                    else
                    {
                        sSqlType = "String";
                    }
                    break;
                case "System.Int32":
                    sSqlType = "Integer";
                    break;
                case "System.Boolean":
                    sSqlType = "Bit";
                    break;
                case "System.Double":
                    sSqlType = "Double";
                    break;
                case "System.Int16":
                    sSqlType = "SMALLINT";
                    break;
                case "System.DateTime":
                    sSqlType = "Date";
                    break;
                case "System.Byte":
                    sSqlType = "Byte";
                    break;
                case "System.Byte[]":
                    sSqlType = "oleObject";
                    break;
                default:
                    sSqlType = "String";
                    break;
            }

            return sSqlType;
        }

        /// <summary>
        /// Brings the other tables of the installed database into the live one. It lists the user
        /// tables of both files, skips the brand pricing tables, Version and the listed Hydroseal_
        /// tables filled from downloads, and for each remaining table creates it in the live file
        /// if missing or empties it if present. It then inserts the installed rows one statement at
        /// a time, without a transaction.
        /// </summary>
        private bool UpgradePricingTable()
        {

            // Stays false unless at least one row is copied; a row that fails to insert returns
            // false at once. UpdatePricing treats false as a failed update and restores the backup.
            bool bUpdated = false;

            string sSql = "";

            System.Data.DataTable dt = null;
            string ConnString = "";

            try
            {
                OleDbConnection objOleDBConnection = new OleDbConnection();
                System.Data.DataTable dtInstall = null;
                System.Data.DataTable dtUpdate = null;
                // Same installed-copy connection string as UpdatePriceBook; rows are read from
                // here and written through sPricingConnString.
                ConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\CIRCORPRBK.lib;" + "JET OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;";
                objOleDBConnection.ConnectionString = ConnString;
                objOleDBConnection.Open();
                // The "TABLE" restriction returns user tables only, so system tables and views are
                // not copied.
                dtInstall = objOleDBConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });


                objOleDBConnection.Close();

                objOleDBConnection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sPricingConnString;
                objOleDBConnection.Open();
                dtUpdate = objOleDBConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });


                objOleDBConnection.Close();

                foreach (DataRow dr in dtInstall.Rows)
                {
                    // These comparisons are exact and case-sensitive.
                    if (dr["TABLE_NAME"].ToString() != "Pricing_Leslie_L" && dr["TABLE_NAME"].ToString() != "Pricing_Mallard_L"
                        && dr["TABLE_NAME"].ToString() != "Pricing_RTK_L"
                        && dr["TABLE_NAME"].ToString() != "Pricing_QUAMEVAN_L"
                        && dr["TABLE_NAME"].ToString() != "Version"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_BaseCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_1500_OpenLiftCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_1500_PackedLiftCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_1500_GagAdderCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_2500_GagAdderCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_2500_LiftCharge"
                        && dr["TABLE_NAME"].ToString() != "Hydroseal_AccessaryAdderCharge"
                        )
                    {
                        sSql = "SELECT * FROM [" + dr["TABLE_NAME"].ToString() + "]";
                        dt = clsObjectClass.objCommon.FillDataTable(sSql, ConnString);


                        // Select matches TABLE_NAME exactly; no match means the live file lacks
                        // the table, so it is created empty from the installed schema.
                        if (dtUpdate.Select("TABLE_NAME= '" + dr["TABLE_NAME"].ToString() + "'").Count() <= 0)
                        {
                            UpdatePriceBook(dr["TABLE_NAME"].ToString());
                        }
                        else
                        {
                            // An existing table is emptied rather than dropped and keeps its live
                            // schema; rows are then inserted by position, so its column order must
                            // match the installed table.
                            sSql = "DELETE * FROM [" + dr["TABLE_NAME"].ToString() + "]";
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString);
                        }

                        sSql = "";

                        // Values are built as in InsertPricingData, but these columns keep their
                        // real types, so only string columns are quoted and other values are
                        // written as their ToString text; a database null prints as empty and
                        // becomes -1.
                        foreach (DataRow myRow in dt.Rows)
                        {
                            sSql = "INSERT INTO [" + dr["TABLE_NAME"].ToString() + "] VALUES (";

                            for (int i = 0; i < dt.Columns.Count - 1; i++)
                            {
                                if (dt.Columns[i].DataType.ToString() == "System.String")
                                {
                                    sSql += "'";
                                }
                                sSql += (string.IsNullOrEmpty(myRow[i].ToString()) ? "-1" : myRow[i].ToString().Replace("'", "''"));

                                if (dt.Columns[i].DataType.ToString() == "System.String")
                                {
                                    sSql += "'";
                                }
                                sSql += ",";
                            }

                            if (dt.Columns[dt.Columns.Count - 1].DataType.ToString() == "System.String")
                            {
                                sSql += "'";
                            }
                            sSql += (string.IsNullOrEmpty(myRow[dt.Columns.Count - 1].ToString()) ? "-1" : myRow[dt.Columns.Count - 1].ToString().Replace("'", "''"));
                            if (dt.Columns[dt.Columns.Count - 1].DataType.ToString() == "System.String")
                            {
                                sSql += "'";
                            }
                            sSql += ")";
                            // Each row runs through objCommon.ExecuteQuery on its own; a -1 return
                            // ends the method with false and leaves the rows already inserted in
                            // place.
                            if (clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString) == -1)
                            {
                                return false;
                            }
                            bUpdated = true;
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpgradePricingTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return bUpdated;
        }
        #endregion

        #region Other Region
        /// <summary>
        /// Runs the full job: delete any old backup, back up the live file, make sure a live file
        /// exists, download and load through StartPricingProcess, then copy the remaining installed
        /// tables only when everything so far succeeded. Any failure ends in the failure message
        /// and RestorePricingDB; success only updates the status. The backup is deleted in both
        /// cases and the form is hidden, with IsDataLoadedSuccess left holding the outcome.
        /// </summary>
        private void UpdatePricing()
        {
            try
            {
                // The wait cursor is reset on both the normal and the exception path.
                this.Cursor = Cursors.WaitCursor;

                Application.DoEvents();
                //Delete Backup
                DeleteBackupPricingDB();
                //Backup - CIRCORPRBK.lib
                BackupPricingDB();

                //Copy Pricing Database
                CopyPricingDB();

                // Resets the status text, which BackupPricingDB left showing its completion
                // message.
                lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resStartingPricingUpdation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                Application.DoEvents();

                //Start Pricing Process
                StartPricingProcess();
                Application.DoEvents();

                //Upgrade Pricing Tables
                if (IsDataLoadedSuccess)
                {
                    // UpgradePricingTable also returns false when it copies no row at all, and
                    // that counts as a failure here.
                    if (!UpgradePricingTable())
                    {
                        IsDataLoadedSuccess = false;
                    }
                }
                //Success or Fail
                if (IsDataLoadedSuccess)
                {
                    lblStatus.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPricingDataUpdated, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    Application.DoEvents();
                }
                else
                {
                    // Shown for every failure path, whichever step cleared the flag, before the
                    // backup is put back.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPricingUpdationFailed, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    //Restore - CIRCORPRBK.lib
                    RestorePricingDB();
                }

                this.Cursor = Cursors.Default;

                //Delete Backup
                DeleteBackupPricingDB();

                this.Hide();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                frmMsgBox.Show(ex.Message + " UpdatePricing", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        /// <summary>
        /// Repaints picCopy and the whole form every 200 ms while the timer is enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            picCopy.Refresh();
            this.Refresh();
        }

        /// <summary>
        /// On the application's first run it marks the welcome screen as not visited and opens the
        /// user preferences dialog modally, leaving this form visible; otherwise it marks the
        /// screen as visited, hides this form and shows the main form kept in clsObjectClass.
        /// </summary>
        private void btnLater_Click(object sender, EventArgs e)
        {
            if (clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = false;

                frmUserPreferences objUserPreferenes = new frmUserPreferences();
                objUserPreferenes.ShowDialog();
            }
            else
            {
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;

                Application.DoEvents();
                this.Hide();

                clsObjectClass.objfrmSmartSelectMain.Show();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Method to Get a Dataset from a tab separated file
        /// </summary>
        /// <param name="sFileName">filename to open </param>
        /// <returns>instance of Dataset containing the tab separated value</returns>
        DataSet GetMultipleTableData(string sFileName)
        {
            string sLine;
            string[] stringArray;
            char[] cArray = new char[] { '\t' };
            DataSet ds = new DataSet();
            string tableName = "";
            // Sections start with a line that, trimmed, begins with [ and ends with ]; the text
            // between is the table name. The next non-blank line sets the column count and is also
            // stored as the section's first row, and later non-blank lines become rows until the
            // next header. Lines "[T1]", "a\tb", "1\t2", "[T2]", "x" give table T1 with rows (a,b)
            // and (1,2) and table T2 with row (x).
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                // Opened from the Documents folder, where DownloadPricingFile saved it.
                StreamReader sReader = new StreamReader(new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + sFileName, FileMode.Open));
                sLine = sReader.ReadLine(); //read header and columns
                while (sLine != null)
                {
                    // A quick test on the raw line; the exact header test on the trimmed line
                    // follows.
                    if (sLine.Contains('[') && sLine.Contains(']'))
                    {
                        string trimmedStr = sLine.Trim();
                        // A header must start with [ and have its first ] as its last character,
                        // so "[A]x" and "[A]]" are treated as data lines.
                        if (trimmedStr.IndexOf('[', 0) == 0 && trimmedStr.IndexOf(']', 0) == trimmedStr.Length - 1)
                        {
                            // The table that exists before the first header is empty when the file
                            // starts with a header, so this test keeps it out of the set.
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                dt.TableName = tableName;
                                ds.Tables.Add(dt);
                            }
                            // Removes only the first [ and the first ], so "[T1]" gives "T1".
                            tableName = trimmedStr.Remove(trimmedStr.IndexOf('['), 1);
                            tableName = tableName.Remove(tableName.IndexOf(']'), 1);
                            tableName.Trim();
                            dt = new DataTable();

                            sLine = sReader.ReadLine(); //read header and columns
                            // Blank lines between a header and its first data line are skipped.
                            while (sLine == string.Empty)
                            {
                                sLine = sReader.ReadLine();
                            }

                            stringArray = sLine.Split(cArray);

                            for (int i = 0; i <= stringArray.GetUpperBound(0); i++)
                            {
                                dt.Columns.Add("Col" + i.ToString());
                            }
                        }
                    }
                    // Every non-blank line, the section's first line included, becomes a row of
                    // the current table.
                    stringArray = sLine.Split(cArray);

                    var dr = dt.NewRow();

                    for (int j = 0; j <= stringArray.GetUpperBound(0); j++)
                    {
                        dr[j] = stringArray.GetValue(j).ToString().Trim();
                    }

                    dt.Rows.Add(dr);

                    sLine = sReader.ReadLine();
                    // Blank lines between rows are skipped; at end of file sLine is null, which
                    // ends the outer loop.
                    while (sLine == string.Empty)
                    {
                        sLine = sReader.ReadLine();
                    }

                }
                // The last section is added without the row test applied to earlier ones, so it is
                // kept even when empty.
                if (dt != null)
                {
                    dt.TableName = tableName;
                    ds.Tables.Add(dt);
                }

                sReader.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetMultipleTableData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // Clear empties the rows of every table but keeps the tables, so the caller's row
                // total comes to 0.
                ds.Clear();
            }
            // A DataSet is returned even after an error, possibly with its tables emptied.
            return ds;
        }
     }
}

/*
 * Imports project information from an XML file into the PROJECTINFO table of the project database
 * over OLE DB. The Load handler opens the form-wide connection that every later command uses. The
 * browse button shows the chosen file in the text box only if it parses as XML and holds an
 * Inquiry table. The Import button parses the file again and passes the DataSet to LoadToAccess.
 * That method first adds any columns the schema file defines but the XML lacks, then has
 * LoadProjectInfo insert or update the record from the first Inquiry row. On success the form
 * closes and the main form shows the project info again.
 */
#region  Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using System.Xml;
using SmartSelect.Classes;
using System.Data.OleDb;

using MelvoLin;

using SmartSelect.LanguageResources;






#endregion

namespace SmartSelect
{
    public partial class frmImportPrjInfo : C1RibbonForm
    {
        #region - variable declaration
        OleDbTransaction objTrans;
        /// <summary>
        /// Holds the last SQL text built by LoadProjectInfo, copied from sInsert just before the
        /// command is created.
        /// </summary>
        string sQuery = "";
        string sInsert = "";

        /// <summary>
        /// Result of the last LoadProjectInfo call; LoadToAccess shows the success message and
        /// closes the form only when it is true.
        /// </summary>
        bool bLPrjRes;

        /// <summary>
        /// Used only for its IsData call, which decides between INSERT and UPDATE in
        /// LoadProjectInfo.
        /// </summary>
        clsProjectInfo objclsprjInfo = new clsProjectInfo();
        /// <summary>
        /// Shared connection, opened once in the Load handler and used by the command in
        /// LoadProjectInfo.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();

        #endregion

        #region - init
        public frmImportPrjInfo()
        {
            InitializeComponent();
        }
        #endregion

        #region - event handling

        private void frmImportPrjInfo_Load(object sender, EventArgs e)
        {
            SetFormStyle();
            // The value returned here is used as the whole OLE DB connection string. Opening in
            // Load keeps the connection open for the life of the form; an exception here is not
            // caught in this handler.
            conn.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            conn.Open();
        }

        private void btnImportPrjInfoFile_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = clsGlobalVariables.G_sAppTitle + " " + String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resImport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                ofd.Filter = clsGlobalVariables.G_sAppTitle + " (.xml)|*.xml";
                // The dialog result is ignored. On cancel FileName stays empty, so the check below
                // skips everything.
                ofd.ShowDialog();
                if (ofd.FileName != "")
                {
                    
                   // A file that is not well-formed XML is never read, so ds stays empty and the
                   // Inquiry check below shows the invalid-file message.
                   if(IsValidXml(ofd.FileName.ToString()))
                    {
                        using (XmlTextReader xmlReader = new XmlTextReader(ofd.FileName.ToString()))
                        {
                            // With no resolver, external DTDs and entities are not fetched while
                            // the DataSet reads the file.
                            xmlReader.XmlResolver = null;
                            ds.ReadXml(xmlReader);
                        }
                        
                        
                    }
                    // The file path goes into the text box only when the Inquiry table exists, so
                    // the Import button can assume a previously checked file.
                    if (!ds.Tables.Contains("Inquiry") || ds.Tables["Inquiry"] == null)
                    {
                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsSelValXmlfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                    else
                    {
                        txtImportPrjInfoFile.Text = ofd.FileName;
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {

            DataSet dsIPli = new DataSet();
            DataSet dsXML = new DataSet();
            // Disabled for the duration of the import; the finally block turns it back on even
            // when an exception is shown.
            btnImport.Enabled = false;

            try
            {
                if (txtImportPrjInfoFile.Text.Trim().ToString() != "")

                {
                    // The file is checked again because it may have changed since it was picked.
                    // If it is no longer valid XML, nothing is imported and no message appears.
                    if (IsValidXml(txtImportPrjInfoFile.Text.Trim().ToString()))
                    {
                        using (XmlTextReader xmlReader = new XmlTextReader(txtImportPrjInfoFile.Text.Trim().ToString()))
                        {
                            xmlReader.XmlResolver = null;
                            dsXML.ReadXml(xmlReader);
                        }

                        // Exceptions that escape LoadToAccess, such as a missing schema file in
                        // IsValidTableVersion, are caught below and shown as an error.
                        LoadToAccess(dsXML);
                    }

                }
                else
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsselfileImport + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }

                dsIPli.Dispose();
                dsIPli = null;

                dsXML.Dispose();
                dsXML = null;
            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                btnImport.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the file node by node to its end without building anything. Any exception during
        /// reading means the XML is not well-formed and returns false.
        /// </summary>
        public Boolean IsValidXml(string xmlFile)
        {
            using (XmlTextReader reader = new XmlTextReader(xmlFile))
            {
                reader.XmlResolver = null;

                try
                {
                  
                    while (reader.Read());

                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        #region - Operations/Loading to access

        private void LoadToAccess(DataSet ds)
        {

           
            DataTable dt;
            DataTable dtPrj=new DataTable ();


            if (ds.Tables["Inquiry"] != null)
            {
                dt = new DataTable();
                dt = ds.Tables["Inquiry"];

                // dt and ds.Tables["Inquiry"] are the same table object, so the columns added here
                // are visible through dtPrj. This must run before LoadProjectInfo, whose column
                // lookups would otherwise throw and make the load return false.
                IsValidTableVersion(ref dt);
                dtPrj = ds.Tables["Inquiry"];
                bLPrjRes = LoadProjectInfo(dtPrj, "PROJECTINFO");
            }
            else
            {
                //null for whole operation --- dt.rows.count=0 wont come in this case
                bLPrjRes = true;
                
               
            }
            if (bLPrjRes)
            {
                // Success is reported only when LoadProjectInfo returned true; on failure that
                // method has already shown its own message.
                if (frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resConfigImptedSuccessfully + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success) == DialogResult.OK)
                {
                    this.Close();
                    // The counter on the main form is set to 0 before ShowProjectInfo is called
                    // there to display the imported data.
                    clsObjectClass.objfrmSmartSelectMain.iProjectIntializedcCnt = 0;
                    clsObjectClass.objfrmSmartSelectMain.ShowProjectInfo();
                }
            }
        }

        #region - Project Info


        /// <summary>
        /// Uses only the first row of dtPrj. Returns false after showing a message when any step
        /// throws, including an empty table, a missing column or an unparsable date.
        /// </summary>
        private bool LoadProjectInfo(DataTable dtPrj, string sTableName)
        {
            Boolean myExists;

            // When IsData returns false a new row is inserted; otherwise an UPDATE with no WHERE
            // clause sets the columns on every row of PROJECTINFO.
            myExists = objclsprjInfo.IsData();
            string sBidDate = string.Empty;
            string sInquiryDate = string.Empty;
            string sScheduleDate = string.Empty;
                       

            try
            {

                // Convert.ToString turns DBNull into "", so columns added by IsValidTableVersion
                // count as empty. The literal text NULL is also treated as empty. Either way the
                // value becomes the "null" marker, which later maps to DBNull.
                if (Convert.ToString(dtPrj.Rows[0]["BidClosingDate"]) != "NULL" && Convert.ToString(dtPrj.Rows[0]["BidClosingDate"]) != "")


                {
                    // DateTime.Parse uses the current culture; the result is stored as a
                    // yyyy-MM-dd string. Text that does not parse throws a FormatException, which
                    // is caught below.
                    sBidDate = System.DateTime.Parse(dtPrj.Rows[0]["BidClosingDate"].ToString()).ToString("yyyy-MM-dd");
                }

                else
                {
                    sBidDate = "null";
                }

                if (Convert.ToString(dtPrj.Rows[0]["InquiryDate"]) != "NULL" && Convert.ToString(dtPrj.Rows[0]["InquiryDate"]) != "")


                {
                    sInquiryDate = System.DateTime.Parse(dtPrj.Rows[0]["InquiryDate"].ToString()).ToString("yyyy-MM-dd");
                }

                else
                {
                    sInquiryDate = "null";
                }

                if (Convert.ToString(dtPrj.Rows[0]["ScheduleDate"]) != "NULL" && Convert.ToString(dtPrj.Rows[0]["ScheduleDate"]) != "")


                {
                    sScheduleDate = System.DateTime.Parse(dtPrj.Rows[0]["ScheduleDate"].ToString()).ToString("yyyy-MM-dd");
                }

                else
                {
                    sScheduleDate = "null";
                }

                // The file's values go in as parameters, in the order of the "?" marks (DBNull where
                // the file leaves a value empty).
                DataRow drPrj = dtPrj.Rows[0];
                // Passes the cell text as is. DBNull becomes "", so an empty string is written
                // rather than a database null.
                object Text(string sCol) => drPrj[sCol].ToString();
                // Same as Text, except that an empty string becomes DBNull so the column is stored
                // as null.
                object OrNull(string sCol) => drPrj[sCol].ToString() != "" ? drPrj[sCol].ToString() : (object)DBNull.Value;
                object[] arrValues;
                if (!myExists)
                {
                    sInsert = "INSERT INTO PROJECTINFO (InquiryNo,InquiryDate,Category,ScheduleDate,Name,BidClosingDate,MarketSegment,IndustryCode," +
                              "ProbOfWinning,ReqDilivery,RFQNo,CustomerName,CustomerContactName,CustomerPhone,CustomerFaxNo,CustomerEmail,CustomerAddress," +
                              "CustomerCountry,RepName,SalesRepContactName,SalesRepPhone,SalesRepFaxNo,SalesRepEmail,SalesRepAddress,SalesRepRegion,SalesRepCountry,SalesRepID," +
                              "EngCompName,EnggCompContactName,EngCompPhone,EngCompFaxNumber,EngCompEmail,EngCompAddress,EngCompCountry,EndUser,EndCustomerContactName," +
                              "EndCustomerPhone,EndCustomerFaxNo,EndCustomerEmail,EndCustomerAddress,CustomCategory, CustomMarketSegment, CustomProbOfWin,EndCustomerCountry,ProjectCurrency)" +
                              " values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    // The order of these values must match the column list above, since OLE DB
                    // binds "?" parameters by position and ignores their names.
                    arrValues = new object[] { OrNull("InquiryNo"), sInquiryDate == "null" ? (object)DBNull.Value : sInquiryDate, OrNull("Category"), sScheduleDate == "null" ? (object)DBNull.Value : sScheduleDate, Text("ProjectName"), sBidDate == "null" ? (object)DBNull.Value : sBidDate,
                              OrNull("MarketSegment"), OrNull("CompSIC"), OrNull("ProbOfWinning"), OrNull("ReqDelWeeks"), Text("RFQReferenceNo"), Text("CustName"), Text("CustContact"), Text("CustPhone"), Text("CustFax"), Text("CustEmail"), Text("CustAddress"),
                              OrNull("CustCountry"), Text("RepName"), Text("RepContact"), Text("RepPhone"), Text("RepFax"), Text("RepEmail"), Text("RepAddress"), OrNull("RepRegion"), OrNull("RepCountry"), Text("AgentID"),
                              Text("EngCompName"), Text("EngCompContact"), Text("EngCompPhone"), Text("EngCompFax"), Text("EngCompEmail"), Text("EngCompAddress"), OrNull("EngComCountry"), Text("EndCustName"), Text("EndCustContact"),
                              Text("EndCustPhone"), Text("EndCustFax"), Text("EndCustEmail"), Text("EndCustAddress"), Text("CustomCategory"), Text("CustomMarketSeg"), Text("CustomProbOfWinning"), OrNull("EndCustCountry"), OrNull("CustCountry") };
                }
                else
                {
                    // Unlike the INSERT, this list has no ProjectCurrency, and SalesRepEmail comes
                    // before SalesRepFaxNo.
                    sInsert = "UPDATE PROJECTINFO SET InquiryNo=?,InquiryDate=?,Category=?,ScheduleDate=?"
                              + ",Name=?,BidClosingDate=?,MarketSegment=?,IndustryCode=?,ProbOfWinning=?,ReqDilivery=?,RFQNo=?,CustomerName=?,"
                              + "CustomerContactName=?,CustomerPhone=?,CustomerFaxNo=?,CustomerEmail=?,"
                              + "CustomerAddress=?,CustomerCountry=?,RepName=?,SalesRepContactName=?,"
                              + "SalesRepPhone=?,SalesRepEmail=?,SalesRepFaxNo=?,SalesRepAddress=?,"
                              + "SalesRepRegion=?,SalesRepCountry=?,SalesRepID=?,EngCompName=?,EnggCompContactName=?,"
                              + "EngCompPhone=?,EngCompFaxNumber=?,EngCompEmail=?,EngCompAddress=?,"
                              + "EngCompCountry=?,EndUser=?,EndCustomerContactName=?,EndCustomerPhone=?,EndCustomerFaxNo=?,EndCustomerEmail=?,EndCustomerAddress=?,CustomCategory=?,CustomMarketSegment=?,CustomProbOfWin=?,EndCustomerCountry=?";
                    // This array follows the UPDATE's order, so RepEmail is placed before RepFax
                    // to match SalesRepEmail=?,SalesRepFaxNo=?.
                    arrValues = new object[] { OrNull("InquiryNo"), sInquiryDate == "null" ? (object)DBNull.Value : sInquiryDate, OrNull("Category"), sScheduleDate == "null" ? (object)DBNull.Value : sScheduleDate,
                              Text("ProjectName"), sBidDate == "null" ? (object)DBNull.Value : sBidDate, OrNull("MarketSegment"), OrNull("CompSIC"), OrNull("ProbOfWinning"), OrNull("ReqDelWeeks"), Text("RFQReferenceNo"), Text("CustName"),
                              Text("CustContact"), Text("CustPhone"), Text("CustFax"), Text("CustEmail"),
                              Text("CustAddress"), OrNull("CustCountry"), Text("RepName"), Text("RepContact"),
                              Text("RepPhone"), Text("RepEmail"), Text("RepFax"), Text("RepAddress"),
                              OrNull("RepRegion"), OrNull("RepCountry"), Text("AgentID"), Text("EngCompName"), Text("EngCompContact"),
                              Text("EngCompPhone"), Text("EngCompFax"), Text("EngCompEmail"), Text("EngCompAddress"),
                              OrNull("EngComCountry"), Text("EndCustName"), Text("EndCustContact"), Text("EndCustPhone"), Text("EndCustFax"), Text("EndCustEmail"), Text("EndCustAddress"), Text("CustomCategory"), Text("CustomMarketSeg"), Text("CustomProbOfWinning"), OrNull("EndCustCountry") };
                }

                sQuery = sInsert;
                OleDbCommand cmdPrj = new OleDbCommand(sQuery, conn, objTrans);
                // Parameters are added in array order; OLE DB matches each one to the next "?" in
                // the SQL.
                foreach (object objValue in arrValues)
                    cmdPrj.Parameters.AddWithValue("?", objValue);
                cmdPrj.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // The message starts with the form name so the error's source is clear. Returning
                // false stops LoadToAccess from reporting success.
                frmMsgBox.Show("frmImportPrjInfo " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                return false;
            }
            return true;
        }
#endregion


        // Check for tableversion(for completeness of xml for old files- if att is not defined value added as null)
        private void IsValidTableVersion(ref DataTable tbXml)
        {
            DataSet ds = new DataSet();
            DataTable dtTab = new DataTable();
            DataColumn dc;
            int k = 0;

            // Loads the expected Inquiry table layout from the schema file under the database
            // folder. A missing file, or a missing Inquiry table in it, throws out of this method.
            ds.ReadXml(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\QMTRPRJSchema\\ProjectInfoSchema.xsd");

            foreach (DataColumn dcTmp in ds.Tables["Inquiry"].Columns)
            {
                // Columns are matched by Caption. Each missing one is added as a string column
                // whose existing rows hold DBNull, which LoadProjectInfo then treats as empty.
                if (!tbXml.Columns.Contains(dcTmp.Caption))
                {
                    dc = new DataColumn();
                    dc = dcTmp;
                    tbXml.Columns.Add(dc.Caption.ToString());
                    k--;
                }
                // above added to tbXml table in case will always be last one i.e tbXml.columns.count-1 this value will be recognised.
                if (k < (tbXml.Columns.Count)) { k++; }
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        #endregion

        #region - Operations/Function
        /// <summary>
        /// Applies the application-wide visual style and the shared form background color; called
        /// once from the Load handler.
        /// </summary>
        private void SetFormStyle()
        {
            VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            BackColor = clsObjectClass.objCommon.SetFormStyleColor();
        }
        #endregion
    }
}

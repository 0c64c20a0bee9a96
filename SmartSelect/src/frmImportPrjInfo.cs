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
        string sQuery = "";
        string sInsert = "";

        bool bLPrjRes;

        clsProjectInfo objclsprjInfo = new clsProjectInfo();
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
                ofd.ShowDialog();
                if (ofd.FileName != "")
                {
                    
                   if(IsValidXml(ofd.FileName.ToString()))
                    {
                        using (XmlTextReader xmlReader = new XmlTextReader(ofd.FileName.ToString()))
                        {
                            xmlReader.XmlResolver = null;
                            ds.ReadXml(xmlReader);
                        }
                        
                        
                    }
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
            btnImport.Enabled = false;

            try
            {
                if (txtImportPrjInfoFile.Text.Trim().ToString() != "")

                {
                    if (IsValidXml(txtImportPrjInfoFile.Text.Trim().ToString()))
                    {
                        using (XmlTextReader xmlReader = new XmlTextReader(txtImportPrjInfoFile.Text.Trim().ToString()))
                        {
                            xmlReader.XmlResolver = null;
                            dsXML.ReadXml(xmlReader);
                        }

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
                if (frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resConfigImptedSuccessfully + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success) == DialogResult.OK)
                {
                    this.Close();
                    clsObjectClass.objfrmSmartSelectMain.iProjectIntializedcCnt = 0;
                    clsObjectClass.objfrmSmartSelectMain.ShowProjectInfo();
                }
            }
        }

        #region - Project Info


        private bool LoadProjectInfo(DataTable dtPrj, string sTableName)
        {
            Boolean myExists;

            myExists = objclsprjInfo.IsData();
            string sBidDate = string.Empty;
            string sInquiryDate = string.Empty;
            string sScheduleDate = string.Empty;
                       

            try
            {

                if (Convert.ToString(dtPrj.Rows[0]["BidClosingDate"]) != "NULL" && Convert.ToString(dtPrj.Rows[0]["BidClosingDate"]) != "")


                {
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

                if (!myExists)
                {
                    sInsert = "INSERT INTO PROJECTINFO (InquiryNo,InquiryDate,Category,ScheduleDate,Name,BidClosingDate,MarketSegment,IndustryCode," +
                              "ProbOfWinning,ReqDilivery,RFQNo,CustomerName,CustomerContactName,CustomerPhone,CustomerFaxNo,CustomerEmail,CustomerAddress," +
                              "CustomerCountry,RepName,SalesRepContactName,SalesRepPhone,SalesRepFaxNo,SalesRepEmail,SalesRepAddress,SalesRepRegion,SalesRepCountry,SalesRepID," +
                              "EngCompName,EnggCompContactName,EngCompPhone,EngCompFaxNumber,EngCompEmail,EngCompAddress,EngCompCountry,EndUser,EndCustomerContactName," +
                              "EndCustomerPhone,EndCustomerFaxNo,EndCustomerEmail,EndCustomerAddress,CustomCategory, CustomMarketSegment, CustomProbOfWin,EndCustomerCountry,ProjectCurrency)" +
                              " values (" + (dtPrj.Rows[0]["InquiryNo"].ToString() != "" ? dtPrj.Rows[0]["InquiryNo"].ToString() : "null") + "," + (sInquiryDate == "null" ? "null" : "'" + sInquiryDate + "'") + "," + (dtPrj.Rows[0]["Category"].ToString() != "" ? dtPrj.Rows[0]["Category"].ToString() : "null") + "," + (sScheduleDate == "null" ? "null" : "'" + sScheduleDate + "'") + ",'" + (dtPrj.Rows[0]["ProjectName"].ToString() != "" ? dtPrj.Rows[0]["ProjectName"].ToString().Replace("'", "''") : "") + "'," + (sBidDate == "null" ? "null" : "'" + sBidDate + "'") + "," + (dtPrj.Rows[0]["MarketSegment"].ToString() != "" ? dtPrj.Rows[0]["MarketSegment"].ToString() : "null") + "," + (dtPrj.Rows[0]["CompSIC"].ToString() != "" ? dtPrj.Rows[0]["CompSIC"].ToString() : "null") + "," + (dtPrj.Rows[0]["ProbOfWinning"].ToString() != "" ? dtPrj.Rows[0]["ProbOfWinning"].ToString() : "null") + ",'" + (dtPrj.Rows[0]["ReqDelWeeks"].ToString() != "" ? dtPrj.Rows[0]["ReqDelWeeks"].ToString() : "null") + "','" + (dtPrj.Rows[0]["RFQReferenceNo"].ToString() != "" ? dtPrj.Rows[0]["RFQReferenceNo"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustName"].ToString() != "" ? dtPrj.Rows[0]["CustName"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustContact"].ToString() != "" ? dtPrj.Rows[0]["CustContact"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustPhone"].ToString() != "" ? dtPrj.Rows[0]["CustPhone"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustFax"].ToString() != "" ? dtPrj.Rows[0]["CustFax"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustEmail"].ToString() != "" ? dtPrj.Rows[0]["CustEmail"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustAddress"].ToString() != "" ? dtPrj.Rows[0]["CustAddress"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustCountry"].ToString() != "" ? dtPrj.Rows[0]["CustCountry"].ToString() : "null") + "','" + (dtPrj.Rows[0]["RepName"].ToString() != "" ? dtPrj.Rows[0]["RepName"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["RepContact"].ToString() != "" ? dtPrj.Rows[0]["RepContact"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["RepPhone"].ToString() != "" ? dtPrj.Rows[0]["RepPhone"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["RepFax"].ToString() != "" ? dtPrj.Rows[0]["RepFax"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["RepEmail"].ToString() != "" ? dtPrj.Rows[0]["RepEmail"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["RepAddress"].ToString() != "" ? dtPrj.Rows[0]["RepAddress"].ToString().Replace("'", "''") : "") + "'," + (dtPrj.Rows[0]["RepRegion"].ToString() != "" ? dtPrj.Rows[0]["RepRegion"].ToString() : "null") + "," + (dtPrj.Rows[0]["RepCountry"].ToString() != "" ? dtPrj.Rows[0]["RepCountry"].ToString() : "null") + ",'" + (dtPrj.Rows[0]["AgentID"].ToString() != "" ? dtPrj.Rows[0]["AgentID"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompName"].ToString() != "" ? dtPrj.Rows[0]["EngCompName"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompContact"].ToString() != "" ? dtPrj.Rows[0]["EngCompContact"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompPhone"].ToString() != "" ? dtPrj.Rows[0]["EngCompPhone"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompFax"].ToString() != "" ? dtPrj.Rows[0]["EngCompFax"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompEmail"].ToString() != "" ? dtPrj.Rows[0]["EngCompEmail"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EngCompAddress"].ToString() != "" ? dtPrj.Rows[0]["EngCompAddress"].ToString().Replace("'", "''") : "") + "'," + (dtPrj.Rows[0]["EngComCountry"].ToString() != "" ? dtPrj.Rows[0]["EngComCountry"].ToString() : "null") + ",'" + (dtPrj.Rows[0]["EndCustName"].ToString() != "" ? dtPrj.Rows[0]["EndCustName"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EndCustContact"].ToString() != "" ? dtPrj.Rows[0]["EndCustContact"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EndCustPhone"].ToString() != "" ? dtPrj.Rows[0]["EndCustPhone"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EndCustFax"].ToString() != "" ? dtPrj.Rows[0]["EndCustFax"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EndCustEmail"].ToString() != "" ? dtPrj.Rows[0]["EndCustEmail"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["EndCustAddress"].ToString() != "" ? dtPrj.Rows[0]["EndCustAddress"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustomCategory"].ToString() != "" ? dtPrj.Rows[0]["CustomCategory"].ToString().Replace("'", "''") : "") + "','"
                          + (dtPrj.Rows[0]["CustomMarketSeg"].ToString() != "" ? dtPrj.Rows[0]["CustomMarketSeg"].ToString().Replace("'", "''") : "") + "','" + (dtPrj.Rows[0]["CustomProbOfWinning"].ToString() != "" ? dtPrj.Rows[0]["CustomProbOfWinning"].ToString().Replace("'", "''") : "") + "'," + (dtPrj.Rows[0]["EndCustCountry"].ToString() != "" ? dtPrj.Rows[0]["EndCustCountry"].ToString() : "null")
                          + "," + (dtPrj.Rows[0]["CustCountry"].ToString() != "" ? dtPrj.Rows[0]["CustCountry"].ToString() : "null") + ")";
                }
                else
                {
                    sInsert = "UPDATE PROJECTINFO SET InquiryNo='" + (dtPrj.Rows[0]["InquiryNo"].ToString() != "" ? dtPrj.Rows[0]["InquiryNo"].ToString() : "null") + "',InquiryDate=" + (sInquiryDate == "null" ? "null" : "'" + sInquiryDate + "'") + ",Category=" + (dtPrj.Rows[0]["Category"].ToString() != "" ? dtPrj.Rows[0]["Category"].ToString() : "null") + ",ScheduleDate=" + (sScheduleDate == "null" ? "null" : "'" + sScheduleDate + "'")
                              + ",Name='" + (dtPrj.Rows[0]["ProjectName"].ToString() != "" ? dtPrj.Rows[0]["ProjectName"].ToString().Replace("'", "''") : "") + "',BidClosingDate=" + (sBidDate == "null" ? "null" : "'" + sBidDate + "'") + ",MarketSegment=" + (dtPrj.Rows[0]["MarketSegment"].ToString() != "" ? dtPrj.Rows[0]["MarketSegment"].ToString() : "null") + ",IndustryCode=" + (dtPrj.Rows[0]["CompSIC"].ToString() != "" ? dtPrj.Rows[0]["CompSIC"].ToString() : "null") + ",ProbOfWinning=" + (dtPrj.Rows[0]["ProbOfWinning"].ToString() != "" ? dtPrj.Rows[0]["ProbOfWinning"].ToString() : "null") + ",ReqDilivery=" + (dtPrj.Rows[0]["ReqDelWeeks"].ToString() != "" ? dtPrj.Rows[0]["ReqDelWeeks"].ToString() : "null") + ",RFQNo='" + (dtPrj.Rows[0]["RFQReferenceNo"].ToString() != "" ? dtPrj.Rows[0]["RFQReferenceNo"].ToString().Replace("'", "''") : "") + "',CustomerName='" + (dtPrj.Rows[0]["CustName"].ToString() != "" ? dtPrj.Rows[0]["CustName"].ToString().Replace("'", "''") : "") + "',"
                              + "CustomerContactName='" + (dtPrj.Rows[0]["CustContact"].ToString() != "" ? dtPrj.Rows[0]["CustContact"].ToString().Replace("'", "''") : "") + "',CustomerPhone='" + (dtPrj.Rows[0]["CustPhone"].ToString() != "" ? dtPrj.Rows[0]["CustPhone"].ToString().Replace("'", "''") : "") + "',CustomerFaxNo='" + (dtPrj.Rows[0]["CustFax"].ToString() != "" ? dtPrj.Rows[0]["CustFax"].ToString().Replace("'", "''") : "") + "',CustomerEmail='" + (dtPrj.Rows[0]["CustEmail"].ToString() != "" ? dtPrj.Rows[0]["CustEmail"].ToString().Replace("'", "''") : "") + "',"
                              + "CustomerAddress='" + (dtPrj.Rows[0]["CustAddress"].ToString() != "" ? dtPrj.Rows[0]["CustAddress"].ToString().Replace("'", "''") : "") + "',CustomerCountry=" + (dtPrj.Rows[0]["CustCountry"].ToString() != "" ? dtPrj.Rows[0]["CustCountry"].ToString() : "null") + ",RepName='" + (dtPrj.Rows[0]["RepName"].ToString() != "" ? dtPrj.Rows[0]["RepName"].ToString().Replace("'", "''") : "") + "',SalesRepContactName='" + (dtPrj.Rows[0]["RepContact"].ToString() != "" ? dtPrj.Rows[0]["RepContact"].ToString().Replace("'", "''") : "") + "',"
                              + "SalesRepPhone='" + (dtPrj.Rows[0]["RepPhone"].ToString() != "" ? dtPrj.Rows[0]["RepPhone"].ToString().Replace("'", "''") : "") + "',SalesRepEmail='" + (dtPrj.Rows[0]["RepEmail"].ToString() != "" ? dtPrj.Rows[0]["RepEmail"].ToString().Replace("'", "''") : "") + "',SalesRepFaxNo='" + (dtPrj.Rows[0]["RepFax"].ToString() != "" ? dtPrj.Rows[0]["RepFax"].ToString().Replace("'", "''") : "") + "',SalesRepAddress='" + (dtPrj.Rows[0]["RepAddress"].ToString() != "" ? dtPrj.Rows[0]["RepAddress"].ToString().Replace("'", "''") : "") + "',"
                              + "SalesRepRegion=" + (dtPrj.Rows[0]["RepRegion"].ToString() != "" ? dtPrj.Rows[0]["RepRegion"].ToString() : "null") + ",SalesRepCountry=" + (dtPrj.Rows[0]["RepCountry"].ToString() != "" ? dtPrj.Rows[0]["RepCountry"].ToString() : "null") + ",SalesRepID='" + (dtPrj.Rows[0]["AgentID"].ToString() != "" ? dtPrj.Rows[0]["AgentID"].ToString().Replace("'", "''") : "") + "',EngCompName='" + (dtPrj.Rows[0]["EngCompName"].ToString() != "" ? dtPrj.Rows[0]["EngCompName"].ToString().Replace("'", "''") : "") + "',EnggCompContactName='" + (dtPrj.Rows[0]["EngCompContact"].ToString() != "" ? dtPrj.Rows[0]["EngCompContact"].ToString().Replace("'", "''") : "") + "',"
                              + "EngCompPhone='" + (dtPrj.Rows[0]["EngCompPhone"].ToString() != "" ? dtPrj.Rows[0]["EngCompPhone"].ToString().Replace("'", "''") : "") + "',EngCompFaxNumber='" + (dtPrj.Rows[0]["EngCompFax"].ToString() != "" ? dtPrj.Rows[0]["EngCompFax"].ToString().Replace("'", "''") : "") + "',EngCompEmail='" + (dtPrj.Rows[0]["EngCompEmail"].ToString() != "" ? dtPrj.Rows[0]["EngCompEmail"].ToString().Replace("'", "''") : "") + "',EngCompAddress='" + (dtPrj.Rows[0]["EngCompAddress"].ToString() != "" ? dtPrj.Rows[0]["EngCompAddress"].ToString().Replace("'", "''") : "") + "',"
                              + "EngCompCountry=" + (dtPrj.Rows[0]["EngComCountry"].ToString() != "" ? dtPrj.Rows[0]["EngComCountry"].ToString() : "null") + ",EndUser='" + (dtPrj.Rows[0]["EndCustName"].ToString() != "" ? dtPrj.Rows[0]["EndCustName"].ToString().Replace("'", "''") : "") + "',EndCustomerContactName='" + (dtPrj.Rows[0]["EndCustContact"].ToString() != "" ? dtPrj.Rows[0]["EndCustContact"].ToString().Replace("'", "''") : "") + "',EndCustomerPhone='" + (dtPrj.Rows[0]["EndCustPhone"].ToString() != "" ? dtPrj.Rows[0]["EndCustPhone"].ToString().Replace("'", "''") : "") + "',EndCustomerFaxNo='" + (dtPrj.Rows[0]["EndCustFax"].ToString() != "" ? dtPrj.Rows[0]["EndCustFax"].ToString().Replace("'", "''") : "") + "',EndCustomerEmail='" + (dtPrj.Rows[0]["EndCustEmail"].ToString() != "" ? dtPrj.Rows[0]["EndCustEmail"].ToString().Replace("'", "''") : "") + "',EndCustomerAddress='" + (dtPrj.Rows[0]["EndCustAddress"].ToString() != "" ? dtPrj.Rows[0]["EndCustAddress"].ToString().Replace("'", "''") : "") + "',CustomCategory='" + (dtPrj.Rows[0]["CustomCategory"].ToString() != "" ? dtPrj.Rows[0]["CustomCategory"].ToString().Replace("'", "''") : "") + "',CustomMarketSegment='" + (dtPrj.Rows[0]["CustomMarketSeg"].ToString() != "" ? dtPrj.Rows[0]["CustomMarketSeg"].ToString().Replace("'", "''") : "") + "',CustomProbOfWin='" + (dtPrj.Rows[0]["CustomProbOfWinning"].ToString() != "" ? dtPrj.Rows[0]["CustomProbOfWinning"].ToString().Replace("'", "''") : "") + "',EndCustomerCountry=" + (dtPrj.Rows[0]["EndCustCountry"].ToString() != "" ? dtPrj.Rows[0]["EndCustCountry"].ToString() : "null");
                }

                sQuery = sInsert;
                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1) { return false; }


            }
            catch (Exception ex)
            {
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

            ds.ReadXml(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\QMTRPRJSchema\\ProjectInfoSchema.xsd");

            foreach (DataColumn dcTmp in ds.Tables["Inquiry"].Columns)
            {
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
        private void SetFormStyle()
        {
            VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            BackColor = clsObjectClass.objCommon.SetFormStyleColor();
        }
        #endregion
    }
}

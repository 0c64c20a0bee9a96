/*
 * Shows the project's line items in a checkbox grid next to a Draft/Final choice and, for Final,
 * stamps the project with a new quotation reference. On load the form applies the global styles,
 * fills the proposal-type combo and then builds the grid. The grid is built from the LINEINDEX
 * table of the project file: parent and child rows are read separately and then merged so that
 * each parent is followed by its children. The Generate button acts only when the combo text is
 * "Final". It then calls GenerateQuotationNumber, which builds the reference from the user's
 * initials and the current time, advances a stored counter, writes the reference to PROJECTINFO
 * and copies it into the shared project-info form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmProposal : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Enum

        /// <summary>
        /// Positions of the twelve grid columns, in the same order as the columns selected by both
        /// LINEINDEX queries in FillLineItemGrid; the two unnamed '' columns sit at positions 4 and
        /// 5.
        /// </summary>
        enum e_LineItem
        {
            Lineid = 0,
            ValveModel = 1,
            Selection = 2,
            ConfigStatus = 3,
            ConfigStatusImage = 4,
            PricingStatusImage = 5,
            Desc = 6,
            ParentLineid = 7,
            StatusChar = 8,
            LineIndexId = 9,
            ProductId = 10,
            LineItemCounter = 11
        }

        #endregion

        #region public variables

        /// <summary>
        /// Grid helper that applies the comma-separated caption, width and visibility lists at the
        /// end of FillLineItemGrid.
        /// </summary>
        private SmartSelect.Classes.clsTDB objTDB = new SmartSelect.Classes.clsTDB();

        #endregion

        #region "Constructor"

        public frmProposal()
        {
            InitializeComponent();
        }

        #endregion

        #region "Close button"

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region "Custom methods set form style"

        private void SetFormStyle()
        {
            // Form and grid styles come from the shared global settings object rather than the
            // designer values; the grid needs its own assignment because it has a separate
            // VisualStyle.
            this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
            this.grdLineItem.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.gridvs;
            this.BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor();
        }

        #endregion

        #region "Load Event form"

        private void frmProposal_Load(object sender, EventArgs e)
        {

            // Runs once when the form opens; a failure while filling the grid is reported by
            // FillLineItemGrid's own message box, so the form still opens.
            SetFormStyle();
            PopProposalType();
            FillLineItemGrid();
        }

        #endregion

        #region " Methods"

        /// <summary>
        /// Name: FillLineItemGrid
        /// Input: 
        /// Output: 
        /// Purpose: Fills the linetem grid
        /// </summary>
        private void FillLineItemGrid()
        {
            DataTable dtLineItem = new DataTable();
            DataTable dtLineItemTemp = new DataTable();
            string sSQLstring = "";
            string sSelectedFields = "";
            string sFieldWidth = "";
            string sVisible = "";
            string sProjectFilePath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                string sTemp = string.Empty;
                // Rows with ConfigStatus 3 are left out of both queries, for parents and children
                // alike.
                int iExcludedConfigStatus = 3;
                // Every row starts with Selection 'true', so all lines are checked; ValveModel and
                // StatusChar are empty placeholders filled per row below. Only top-level lines
                // (ParentLineId = 0) are read here.
                sSQLstring = " SELECT Lineid, '' AS ValveModel, 'true' as Selection , ConfigStatus , '' , '' , Description, ParentLineId, '' as StatusChar, LineIndexId, ProductId , LineItemCounter "
                               + " FROM LINEINDEX "
                               + " WHERE ConfigStatus <> " + iExcludedConfigStatus.ToString() + " AND "
                               + "ParentLineId = 0 " + " ORDER BY LINEINDEX.LineIndexid";
                DataTable dtLineParent = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSQLstring, sProjectFilePath);

                iExcludedConfigStatus = 3;
                // Child lines are read in one query and matched to their parent in memory; a child
                // whose parent was excluded or is absent is never added to the grid.
                sSQLstring = " SELECT Lineid, '' AS ValveModel, 'true' as Selection , ConfigStatus , '' , '' , Description, ParentLineId, '' as StatusChar, LineIndexId, ProductId, LineItemCounter "
                               + " FROM LINEINDEX "
                               + " WHERE ConfigStatus <> " + iExcludedConfigStatus.ToString() + " AND "
                               + "ParentLineId <> 0 " + " ORDER BY LINEINDEX.LineIndexid";
                dtLineItemTemp = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSQLstring, sProjectFilePath);

                sTemp = string.Empty;
                // Copy followed by Rows.Clear gives an empty table with the parent query's schema,
                // so imported parent and child rows share the same twelve columns.
                dtLineItem = dtLineParent.Copy();
                dtLineItem.Rows.Clear();

                foreach (DataRow dr in dtLineParent.Rows)
                {
                    // Parent line descriptions are stored html encoded
                    dr["Description"] = HttpUtility.HtmlDecode(dr["Description"].ToString());

                    // Only the ninth character (index 8) of the status string is kept; a string
                    // shorter than nine characters throws here and the whole fill ends in the
                    // catch block.
                    sTemp = SmartSelect.Classes.clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(dr["LineIndexId"].ToString()), Convert.ToInt32(dr["ProductId"].ToString()));
                    dr["StatusChar"] = sTemp[8].ToString();

                    dr["ValveModel"] = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModelForProduct(Convert.ToInt32(dr["LineIndexId"].ToString()), Convert.ToInt32(dr["ProductId"].ToString()));
                    // ImportRow copies the row with the values just set, and each parent is
                    // imported before its children, so the grid shows every parent followed by its
                    // own block of children.
                    dtLineItem.ImportRow(dr);

                    if (dtLineItemTemp != null)
                    {
                        // Children are linked by ParentLineid matching the parent's LineIndexId
                        // (not its Lineid). They are taken in LineItemCounter order rather than
                        // the query's LineIndexid order, and five leading spaces indent each child
                        // description under its parent.
                        if (dtLineItemTemp.Select("ParentLineid = " + dr["LineIndexId"].ToString()).Count() > 0)
                        {
                            foreach (DataRow drChild in dtLineItemTemp.Select("ParentLineid = " + dr["LineIndexId"].ToString(), " LineItemCounter ASC "))
                            {
                                // Child line descriptions are stored html encoded
                                drChild["Description"] = "     " + HttpUtility.HtmlDecode(drChild["Description"].ToString());


                                sTemp = SmartSelect.Classes.clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(drChild["LineIndexId"].ToString()), Convert.ToInt32(drChild["ProductId"].ToString()));
                                drChild["StatusChar"] = sTemp[8].ToString();
                                drChild["ValveModel"] = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModelForProduct(
                                    Convert.ToInt32(drChild["LineIndexId"].ToString()), Convert.ToInt32(drChild["ProductId"].ToString()));

                                dtLineItem.ImportRow(drChild);
                            }
                        }
                    }
                }

                sTemp = null;
                // AcceptChanges marks the imported rows unchanged. The grid binds to a copy, so
                // disposing dtLineItem in the finally block leaves the grid's data intact.
                dtLineItem.AcceptChanges();

                grdLineItem.DataSource = dtLineItem.Copy();
                grdLineItem.Refresh();
                // With zero rows AllowAddNew stays false; after setXArrayTdb it is set back to
                // false in every case.
                if (dtLineItem.Rows.Count > 0)
                {
                    grdLineItem.AllowAddNew = true;
                }
                // The three lists are positional, with twelve entries each, one per column in
                // e_LineItem order; positions 4 and 5 give the captions Config Status and Pricing
                // Status to the two unnamed columns.
                sSelectedFields = "LineID, ValveModel, Selection ,ConfigStatus ,Config Status,Pricing Status, Description, ParentLineid,  StatusChar, LineIndexId, ProductId, LineItemCounter";
                sFieldWidth = "0,0,6,0,10,10,15,0,0,0,0,0";
                sVisible = "10,10,10,10,10,10,255,3,10,10,10,10";

                // Display column indexes follow e_LineItem: 2 is the Selection checkbox, 4 and 5
                // are the status columns and 6 is Description.
                grdLineItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[4].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[5].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grdLineItem.Columns["Selection"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                // Description and both status columns are locked against editing.
                grdLineItem.Splits[0].DisplayColumns[6].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[4].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[5].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[0].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[1].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[3].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[8].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[2].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[4].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[5].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[9].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[10].AllowSizing = false;
                // A zero width hides ParentLineid.
                grdLineItem.Splits[0].DisplayColumns[7].Width = 0;
                // FetchStyle makes the grid raise its FetchCellStyle event for the two status
                // columns, so their cells can be styled per row.
                grdLineItem.Splits[0].DisplayColumns[4].FetchStyle = true;
                grdLineItem.Splits[0].DisplayColumns[5].FetchStyle = true;
                objTDB.setXArrayTdb(grdLineItem, sSelectedFields, sFieldWidth, sVisible);
                grdLineItem.AllowAddNew = false;

            }
            catch (Exception Ex)
            {
                // The message is the exception text directly followed by the method name, with no
                // separator.
                frmMsgBox.Show((Ex.Message + "Function: FillLineItemGrid()"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                sSelectedFields = null;
                sVisible = null;
                sFieldWidth = null;
                sProjectFilePath = null;
                if (dtLineItem != null)
                {
                    dtLineItem.Dispose();
                }
                dtLineItem = null;
                dtLineItemTemp = null;
            }
        }

        #endregion

        /// <summary>
        /// Builds an in-memory two-row list, Draft (101) and Final (102), and binds a copy of it to
        /// the combo. btnGenProposal_Click compares the displayed text, not the value, so changing
        /// the "Final" caption here changes what Generate does.
        /// </summary>
        private void PopProposalType()
        {
            DataTable dtProposalType = new DataTable();
            DataColumn PropoType = new DataColumn("ProductType", System.Type.GetType("System.String"));
            dtProposalType.Columns.Add(PropoType);

            PropoType = new DataColumn("ProductTypeId", System.Type.GetType("System.Int32"));
            dtProposalType.Columns.Add(PropoType);            
            
            DataRow drProposal = dtProposalType.NewRow();
            drProposal["ProductType"] = "Draft";
            // The string "101" is converted to Int32 by the column's type when it is assigned.
            drProposal["ProductTypeId"] = "101";
            dtProposalType.Rows.Add(drProposal);

            drProposal = dtProposalType.NewRow();
            drProposal["ProductType"] = "Final";
            drProposal["ProductTypeId"] = "102";
            dtProposalType.Rows.Add(drProposal);
           
            cboProposalType.Enabled = true;
            // Items, text and data source are cleared before rebinding, so a repeated call does
            // not keep old entries.
            cboProposalType.ClearItems();
            cboProposalType.Text = "";
            cboProposalType.DataSource = null;
            
            cboProposalType.EditorBackColor = Color.White;
            cboProposalType.DataSource = dtProposalType.Copy();
            cboProposalType.DisplayMember = "ProductType";
            cboProposalType.DataMember = "ProductType";
            cboProposalType.ValueMember = "ProductTypeId";
            cboProposalType.ColumnHeaders = false;

            // Draft, the first row, becomes the default whenever the list has items.
            if (cboProposalType.ListCount >0 && cboProposalType.SelectedIndex != 0)
            {
                cboProposalType.SelectedIndex = 0;
            }
           
            // The column is as wide as the combo, so the single column fills the dropdown.
            cboProposalType.ColumnWidth = this.cboProposalType.Width;
            cboProposalType.ExtendRightColumn = true;
        }

        private void btnGenProposal_Click(object sender, EventArgs e)
        {
            // Only the exact text "Final" generates a number; choosing Draft leaves the project
            // unchanged.
            if (cboProposalType.Text == "Final")
            {
               GenerateQuotationNumber();
            }  
        }

        #region "Generate Quotation Number"

        /// <summary>
        /// Builds a reference of the form initials/yyMMdd/HHmmss, stores it in PROJECTINFO and the
        /// project-info form, and returns it. On failure it shows the error, unlocks the project
        /// fields and returns whatever had been built, which is empty if the failure came before
        /// the reference was formed.
        /// </summary>
        public string GenerateQuotationNumber()
        {
            string strQuotatioNum = string.Empty;

            try
            {
                
                string sUserFirstname = string.Empty;
                string sSeqId = string.Empty;
                string sSQLQuery = "";
                int iSeq = 0;

                sUserFirstname =
                  SmartSelect.Classes.clsObjectClass.objCommon.GetUserName(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId);
                // If the applied profile has no user name, the registration's UP_UserName
                // attribute is used instead.
                if (sUserFirstname == string.Empty)
                { sUserFirstname = SmartSelect.Classes.clsObjectClass.objclsRegistration.GetAttributeValue("UP_UserName"); }

                // Insert(1, ",").Remove(1) keeps only the first character of a word. For "Alpha
                // Beta" this gives "A" + "B" = "AB"; for "Alpha Beta Gamma" the first and last
                // words give "AG". An empty first or last word, as from an empty name or a
                // trailing space, makes Insert throw, and control goes to the catch block.
                int icountSpace = sUserFirstname.Split(' ').Length;
                sUserFirstname = sUserFirstname.Split(' ')[0].Insert(1, ",").Remove(1) +
                    sUserFirstname.Split(' ')[icountSpace - 1].Insert(1, ",").Remove(1);
                // A single word yields its first letter twice ("Alpha" gives "AA"), so the second
                // copy is dropped.
                if (icountSpace == 1)
                { sUserFirstname = sUserFirstname.Remove(1); }

                // The time is taken to the second, so two calls by the same user within one second
                // produce the same reference.
                strQuotatioNum = sUserFirstname + "/" + DateTime.Now.ToString("yyMMdd/HHmmss");

                // The QuotationNumber app setting is a running counter. It is created as 1 on
                // first use; otherwise it is read and incremented by one. A non-numeric stored
                // value makes Convert.ToInt32 throw.
                if (SmartSelect.Classes.clsObjectClass.objclsRegistration.GetParamName("QuotationNumber") == string.Empty)
                {
                    sSeqId = "1";
                    iSeq = 1;
                    SmartSelect.Classes.clsObjectClass.objclsRegistration.InsertAppSettings("QuotationNumber", sSeqId);
                }
                else
                {
                    sSeqId = SmartSelect.Classes.clsObjectClass.objclsRegistration.GetParamValue("QuotationNumber");
                    iSeq = Convert.ToInt32(sSeqId) + 1;
                    SmartSelect.Classes.clsObjectClass.objclsRegistration.UpdateAppSettings("QuotationNumber", iSeq.ToString());
                }

                // Single quotes are doubled so the SQL literal stays intact; with no WHERE clause,
                // every row in PROJECTINFO receives this reference.
                sSQLQuery = "UPDATE PROJECTINFO SET QuoteRefNo = '" + strQuotatioNum.Replace("'", "''") + "' ";
                SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sSQLQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // The shared project-info form is created on demand so that its QuoteRefNo box can
                // show the new reference.
                if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                }
                SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtQuoteRefNo.Text = strQuotatioNum;


                // The project-changed flag is cleared after the text box has been updated.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show((Ex.Message + "Function: GenerateQuotationNumber()"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // On failure the customer and project name boxes are re-enabled and the project is
                // unlocked through SetProjLocked(false). The shared form and the project-info
                // object are created first if they do not exist.
                if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                }

                SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = true;
                SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = true;
                bool _SetProjreadOnly = false;
                if (SmartSelect.Classes.clsObjectClass.objclsProjectInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.clsProjectInfo_Instance();
                }
                SmartSelect.Classes.clsObjectClass.objclsProjectInfo.SetProjLocked(_SetProjreadOnly);

            }
            return strQuotatioNum;
        }

        #endregion
    }
}

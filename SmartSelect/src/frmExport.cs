/*
 * Shows the project's line items in a tick-box grid and writes the ticked ones, with their related
 * table rows, to one XML file. fillDataGridLineItem must run before the form is used: it reads
 * top-level LineIndex rows and their children from the project database, flattens them into one
 * table with each child indented under its parent, and binds that table to grdItem. The Select All
 * box and the grid's mouse click share bUntickAllOnUncheck, so each keeps the other in step
 * without wiping the user's choice. export_Click walks the ticked rows, queries the project and
 * input databases for each line item and streams hand-built XML to the path that browse_Click
 * sets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using MelvoLin;
using SmartSelect.LanguageResources;
using System.Web;
using SmartSelect.Classes;
using System.Linq;
namespace SmartSelect
{
    /// <summary>
    /// Summary description for frmExport.
    /// </summary>
    /// 
    public partial class frmExport : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Positional column indexes of grdItem used by this form. Check is column 0, the Boolean
        /// tick column. SrNo is column 1, the blank column whose cells get the status image in
        /// dbgrdItem_FetchCellStyle.
        /// </summary>
        private enum GrdColName { Check, SrNo, ConfigStatusImage, ConfigStatus, PricingStatusImage, PricingStatus, Description, OrderCode };
        /// <summary>
        /// Ordinals of the bound grid columns once the tick column sits at position 0: 0 tick, 1
        /// image, 2 ConfigStatus, 3 LineIndexId, 4 Description, then ParentLineId, LineItemCounter
        /// and ProductId at 5 to 7, ProductType at 8, MultiValveID at 9 and IsMultiValve at 10.
        /// Changing the column order of the SELECT in fillDataGridLineItem shifts every one of
        /// these.
        /// </summary>
        private enum e_LineItem { ChkBox, Image, ConfigStatus, Lineid, Desc, ProductType = 8, IsMultiValve = 10 }
        private enum e_Model { AeroFlow = 1, KMAX, DLO, DBOY }
        /// <summary>
        /// Number of ticked rows counted in export_Click. The XML is only written when this is
        /// nonzero.
        /// </summary>
        private int cnt;
        /// <summary>
        /// Scratch values for the parent row being flattened in fillDataGridLineItem. The product
        /// type name is also copied onto each of that parent's child rows.
        /// </summary>
        private int iProductid;
        /// <summary>
        /// Set by the first scan in export_Click when any row is ticked; see the note there.
        /// </summary>
        private bool bAnyRowTicked = false;
        /// <summary>
        /// Holds the top-level LineIndex rows as table 0. That table gains the tick column before
        /// it is flattened into the grid table.
        /// </summary>
        private DataSet dsLineItem = new DataSet();
        private DataTable dtLineItem = new DataTable();
        /// <summary>
        /// Gate for the export branch in export_Click, checked together with a non-empty file name.
        /// </summary>
        private bool flagLineItem = true;
        /// <summary>
        /// When true, unchecking Select All unticks every row. dbgrdItem_MouseClick sets it false
        /// just before it unchecks the box itself, so a partial selection survives.
        /// </summary>
        private bool bUntickAllOnUncheck = true;
        private string sProductName = string.Empty;
        public double dTotal;
        public double dTotalPrice;
        public int rownumber;
        public frmExport()
        {
            InitializeComponent();
            // The default target is the project file path with every ".csp" replaced by ".xml", so
            // Job.csp becomes Job.xml in the same folder.
            txtFileName.Text = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Replace(".csp", ".xml");
            // The box stays disabled, so the path only changes through browse_Click.
            txtFileName.Enabled = false;
            grdItem.FetchRowStyles = true;
        }

        //fill Project and Product Grid
        public void fillDataGrid()
        {
            // Only delegates, because the grid shows line items alone.
            fillDataGridLineItem();
        }

        //Function to Enable/Disable the import form
        private void EnableDisableImportForm()
        {
            // Makes the file name box, browse button and label visible. The catch only rethrows,
            // so any failure reaches the caller, frmExport_Load.
            try
            {
                txtFileName.Visible = true;
                btnBwose.Visible = true;
                lblFileName.Visible = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        //fill grid for LineItem
        public void fillDataGridLineItem()
        {
            // Shows the project name. The Access IIF/ISNULL expression turns a null Name into an
            // empty string, which browse_Click later tests to choose the default file name.
            txtProject.Text = clsObjectClass.objCommon.GetQueryValue("SELECT IIF(ISNULL(Name),'',Name) FROM ProjectInfo", clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
            // Project is the only export type. The template option is disabled, and its group box
            // is hidden in the designer.
            rBtnProject.Checked = true;
            rBtnTemplate.Enabled = false;
            // Selects top-level line items only (ParentLineId = 0) that are not hidden from the
            // tree and not of product id 109, in Rank order. The first '' expression becomes the
            // image column. ProductType and MultiValve start empty and are filled below.
            string sQuery = "SELECT '',ConfigStatus, LineIndexId,Description, ParentLineId, LineItemCounter,ProductId,'' as ProductType,MultiValveID,IsMultiValve,IsHiddenForTree,'' as MultiValve FROM LineIndex WHERE ParentLineId = 0 AND IsHiddenForTree=False AND ProductID <> 109 ORDER BY Rank ";
            // Clearing first means a repeated call replaces table 0 instead of adding a second
            // table.
            dsLineItem.Tables.Clear();
            dsLineItem.Tables.Add(clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

            // Builds a table of three string columns, Status, LineId and Description, into
            // dtLineItem. The grid is bound to the table assembled below, not to this one.
            dtLineItem = createGridDatatable();
            // Adds the Boolean tick column, whose name is a single space, and moves it to ordinal
            // 0. This shifts every query column one place to the right, and e_LineItem and
            // GrdColName rely on that layout.
            DataColumn colCheckBoxId = new DataColumn(" ", System.Type.GetType("System.Boolean"));
            dsLineItem.Tables[0].Columns.Add(colCheckBoxId);
            dsLineItem.Tables[0].Columns[" "].SetOrdinal(0);

            // Fetches child rows of any parent, including ones flagged hidden, ordered by
            // LineItemCounter. This query has no MultiValve column or tick column, so imported
            // child rows get null in both until the loops below set them.
            sQuery = "SELECT '',ConfigStatus, LineIndexId ,Description, ParentLineId, LineItemCounter, ProductId,'' as ProductType,MultiValveID,IsMultiValve,IsHiddenForTree  FROM LineIndex WHERE ParentLineId <> 0 AND ProductID <> 109 ORDER BY LineItemCounter";
            DataTable _dtChild = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            DataTable _dtLineIndex1 = dsLineItem.Tables[0].Clone();
            // Copy replaces the clone and carries the rows as well. Edits to Description and
            // ProductType in the loop therefore do not touch dsLineItem.
            _dtLineIndex1 = dsLineItem.Tables[0].Copy();
            DataTable _dtLineIndex2 = new DataTable();
            // Schema only. Rows are imported into it in display order, each parent followed
            // straight away by its children.
            _dtLineIndex2 = dsLineItem.Tables[0].Clone();
            foreach (DataRow _rw in _dtLineIndex1.Rows)
            {
                // Looks up the product type name once per parent and reuses it for that parent's
                // children.
                iProductid = Convert.ToInt32(_rw["ProductId"]);
                sProductName = clsObjectClass.objCommon.GetProductTypeDescriptionFromId(iProductid);
                // Descriptions are stored HTML-encoded and are decoded for display, so A&amp;B
                // shows as A&B.
                _rw["Description"] = HttpUtility.HtmlDecode(_rw["Description"].ToString());
                _rw["ProductType"] = sProductName;
                // ImportRow copies values by column name into the schema of _dtLineIndex2. Columns
                // missing from the source row stay null.
                _dtLineIndex2.ImportRow(_rw);
                if (_dtChild != null)
                {
                    // The filter is built from the parent's LineIndexId, e.g. ParentLineid = 12.
                    // The matching child rows are then taken in ascending LineItemCounter order.
                    if (_dtChild.Select("ParentLineid = " + _rw["LineIndexId"]).Any())
                    {
                        foreach (DataRow _rw1 in _dtChild.Select("ParentLineid = " + _rw["LineIndexId"], " LineItemCounter ASC "))
                        {
                            // Five leading spaces indent a child under its parent in the
                            // Description column.
                            _rw1["Description"] = "     " + HttpUtility.HtmlDecode(_rw1["Description"].ToString());
                            _rw1["ProductType"] = sProductName;
                            _dtLineIndex2.ImportRow(_rw1);
                        }
                    }
                }
            }
            // Fills the MultiValve text. Any ProductId other than 107 gets '-'. For 107, the text
            // is 'Yes' when IsMultiValve reads true in any letter case, and otherwise 'No', which
            // includes a null value.
            foreach (DataRow _dr in _dtLineIndex2.Rows)
            {
                if (Convert.ToString(_dr["ProductId"]) != "107")
                    _dr["MultiValve"] = "-";
                else
                {
                    if (Convert.ToString(_dr["IsMultiValve"]).ToLower() == "true")
                        _dr["MultiValve"] = "Yes";
                    else
                        _dr["MultiValve"] = "No";
                }

            }
            // The grid gets its own copy, so releasing _dtLineIndex2 at the end does not affect
            // what it shows.
            grdItem.DataSource = _dtLineIndex2.Copy();
            grdItem.Columns[(int)e_LineItem.Image].Caption = "";
            // ConfigStatus is hidden and zero-width but still bound. dbgrdItem_FetchCellStyle
            // reads its value by ordinal to pick the row's image.
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.ConfigStatus].AllowSizing = false;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.ConfigStatus].Locked = true;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.ConfigStatus].Visible = false;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.ConfigStatus].Width = 0;
            // These helper columns stay in the data, only hidden. export_Click reads MultiValveID
            // and IsMultiValve from the current grid row.
            grdItem.Splits[0].DisplayColumns["ParentLineId"].Visible = false;
            grdItem.Splits[0].DisplayColumns["LineItemCounter"].Visible = false;
            grdItem.Splits[0].DisplayColumns["ProductId"].Visible = false;
            grdItem.Splits[0].DisplayColumns["MultiValveID"].Visible = false;
            grdItem.Splits[0].DisplayColumns["IsHiddenForTree"].Visible = false;
            grdItem.Splits[0].DisplayColumns["ProductType"].Visible = false;
            grdItem.Splits[0].DisplayColumns["IsMultiValve"].Visible = false;
            // Column widths in pixels. The narrow first two columns hold only the tick box and the
            // status image.
            grdItem.Splits[0].DisplayColumns[(int)GrdColName.Check].Width = 15;
            grdItem.Splits[0].DisplayColumns[(int)GrdColName.SrNo].Width = 17;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.Lineid].Width = 80;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.Desc].Width = 190;
            // Locking the id and description cells stops edits to them, leaving the tick column as
            // the editable one.
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.Lineid].Locked = true;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.Desc].Locked = true;
            // Turns on FetchCellStyle for column 1, which is how the status image is drawn for
            // each row.
            grdItem.Splits[0].DisplayColumns[(int)GrdColName.SrNo].FetchStyle = true;
            grdItem.Splits[0].DisplayColumns[(int)e_LineItem.ProductType].Width = 120;
            grdItem.Splits[0].DisplayColumns["IsMultiValve"].Width = 60;
            grdItem.Splits[0].DisplayColumns["IsMultiValve"].Locked = true;
            // Uses Columns.Count as the bound for the DisplayColumns of split 0. Every column is
            // justified, every heading is centred and no column can be resized.
            for (int iCount = 0; iCount < grdItem.Columns.Count; iCount++)
            {
                grdItem.Splits[0].DisplayColumns[iCount].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Justify;
                grdItem.Splits[0].DisplayColumns[iCount].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                grdItem.Splits[0].DisplayColumns[iCount].AllowSizing = false;
            }
            // Ticks every row through the row cursor. This matches chkSelectAll, which the
            // designer sets checked.
            for (int iRow = 0; iRow < grdItem.RowCount; iRow++)
            {
                grdItem.Row = iRow;
                grdItem.Columns[(int)GrdColName.Check].Value = true;
            }

            // Leaves the cursor on the first cell.
            grdItem.Row = 0;
            grdItem.Col = 0;
            grdItem.Focus();

            // Releases the working tables. The grid keeps the copy it was given as its DataSource.
            _dtChild.Dispose();
            _dtLineIndex1.Dispose();
            _dtLineIndex1 = null;
            _dtChild = null;
            _dtLineIndex2 = null;
        }

        /// <summary>
        ///  To select all the row in grid
        /// </summary>
        /// 
        private void checkBox_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box ticks every row and re-arms bUntickAllOnUncheck. Unchecking clears
            // every tick only while that flag is true, which is the case when the user clears the
            // box directly. When dbgrdItem_MouseClick clears the box after the user unticked a
            // single row, the flag is false and the other ticks remain.
            if (chkSelectAll.Checked)
            {
                for (int iCount = 0; iCount < grdItem.RowCount; iCount++)
                {
                    grdItem[iCount, (int)GrdColName.Check] = true;
                    bUntickAllOnUncheck = true;
                }
            }
            else if (bUntickAllOnUncheck == true && (chkSelectAll.Checked == false))
            {
                for (int iCount = 0; iCount < grdItem.RowCount; iCount++)
                    grdItem[iCount, (int)GrdColName.Check] = false;
            }
        }

        /// <summary>
        /// To export the selected row from the grid to Xml format
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///
        private void export_Click(object sender, EventArgs e)
        {
            // Asks before overwriting an existing file. Answering No leaves the form unchanged and
            // skips every check below.
            if (File.Exists(txtFileName.Text))
            {
                if (frmMsgBox.Show("File Already Exists. Do You Want to overwrite it ?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // bAnyRowTicked becomes true if at least one row is ticked. It is cleared again on
            // every path out of this method so the next click scans afresh.
            for (int iCount = 0; iCount < grdItem.RowCount; iCount++)
            {
                grdItem.Row = iCount;
                if (Convert.ToBoolean(grdItem.Columns[(int)GrdColName.Check].Value) == true)
                {
                    bAnyRowTicked = true;
                    break;
                }
            }
            // After a successful export, the file name box is set to this localized prompt text. A
            // second export therefore needs a new Browse first, and this branch catches the case
            // where it was skipped.
            if (txtFileName.Text == string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resClkbtngetloc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resGivespecificpathexpFile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.FilePath);
            }
            else if (bAnyRowTicked == false)
            {
                // No row is ticked, so the user is asked to select a line item.
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLineItemexport + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.SelectRec);
            }
            else if ((flagLineItem == true) && (txtFileName.Text != string.Empty))
            {
                // The file name is empty after a cancelled Browse or after browse_Click rejects a
                // name. In this branch every ticked row is counted into cnt.
                for (int iCount = 0; iCount < grdItem.RowCount; iCount++)
                {
                    grdItem.Row = iCount;
                    if (Convert.ToBoolean(grdItem.Columns[(int)GrdColName.Check].Value) == true)
                    {
                        cnt++;
                    }
                }
                if (cnt != 0)
                {
                    // Names of the project-database tables written for each line item, in output
                    // order, one array per product kind: arrFront for 101, arrFront1 or arrRear
                    // for 102, arrNon for 106 and arrHSRV for 107. Each name becomes an element
                    // that wraps the rows of that table whose LineIndexid matches the item.
                    string[] arrFront = { "SELECTION", "SELECTION_ADDITIONAL", "ACCESSORIES", "ACTUATOR", "SERVICECONDITION", "PRICINGHDR", "ITEM_FNotes", "PRICING", "ITEM_TAGS_DTL", "LeakageCalculator" };
                    //to fetch frontdm table
                    string[] arrFront1 = { "DSHSELECTION", "DSHACCESSORIES", "DSHACTUATOR", "DSHSERVICECONDITION", "DSHPRICINGHDR", "DSHPRICING", "DSHITEM_FNotes", "DSHITEM_TAGS_DTL" };
                    //to fetch rearDM table
                    string[] arrRear = { "DSHSELECTION", "SELECTION", "DSHACCESSORIES", "ACCESSORIES", "DSHACTUATOR", "ACTUATOR", "DSHSERVICECONDITION", "SERVICECONDITION", "DSHPRICINGHDR", "PRICINGHDR", "DSHPRICING", "PRICING", "DSHITEM_FNotes", "ITEM_FNotes", "ITEM_TAGS_DTL", "DSHITEM_TAGS_DTL", "LeakageCalculator" };
                    //to fetch noncatalog
                    string[] arrNon = { "NCSELECTION", "NCPRICINGHDR", "NCITEM_FNotes", "NCPRICING", "NCITEM_TAGS_DTL" };
                    string[] arrHSRV = { "HSPRVSELECTION", "HSRVPRICING", "HSRVPRICINGHDR", "HSRVSERVICECONDITION", "HSRVITEM_FNotes", "HSRVITEM_TAGS_DTL" };
                    // Set to one of the arrays above according to the product id of each line
                    // item.
                    string[] _Block = new string[14];
                    string strQuery = "";
                    string strBrandQuery = "";
                    string strBrand = "";
                    string strData;
                    string _DATA;

                    // Two connections stay open for the whole export. The project database
                    // supplies line items and their tables, and the input database supplies
                    // lookups such as valve models and brands. objProjectCommand is reused for
                    // every project query, and each of its readers is closed before it runs the
                    // next one.
                    OleDbConnection objProjectConn = new OleDbConnection();
                    OleDbConnection objInputConn = new OleDbConnection();
                    OleDbCommand objProjectCommand = new OleDbCommand();
                    OleDbCommand objInputCommand = new OleDbCommand();
                    OleDbDataReader objProjectDataReader, objPrirceRead;


                    StreamWriter _obj;
                    // StreamWriter creates the file or overwrites it. All output is written with
                    // no line breaks, and the closing PROJECT tag is written only after the last
                    // line item.
                    _obj = new StreamWriter(txtFileName.Text);
                    strData = "<?xml version=\"1.0\" standalone=\"yes\" ?> <PROJECT>";
                    _obj.Write(strData);

                    //Connnection for projectDb
                    objProjectConn.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;

                    //Connection for inputDb
                    objInputConn.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sInputConnString;



                    // Both connections open here and close only after the root element has been
                    // written.
                    objProjectConn.Open();
                    objInputConn.Open();

                    //Project information
                    strQuery = "SELECT * FROM PROJECTINFO";
                    objProjectCommand.CommandText = strQuery;
                    objProjectCommand.Connection = objProjectConn;

                    objProjectDataReader = objProjectCommand.ExecuteReader();

                    // Every PROJECTINFO row is flattened into one PROJECT_INFORMATION element, and
                    // each column becomes a child element named after that column.
                    strData = "<PROJECT_INFORMATION>";
                    _obj.Write(strData);

                    string strTableName;
                    int iProductVal;


                    while (objProjectDataReader.Read())
                    {
                        for (int i = 0; i < objProjectDataReader.FieldCount; ++i)
                        {
                            string strValue = objProjectDataReader[i].ToString();
                            _DATA = "<" + objProjectDataReader.GetName(i) + ">";
                            // Date columns, which the OLE DB provider names DBTYPE_DATE, are
                            // written as a short date in the current culture, and empty values
                            // skip the conversion. Every value is HTML-encoded, so a Name of A<B
                            // becomes <Name>A&lt;B</Name>.
                            if (objProjectDataReader.GetDataTypeName(i) == "DBTYPE_DATE" && objProjectDataReader[i].ToString() != "")
                            {
                                strValue = Convert.ToDateTime(objProjectDataReader[i]).ToShortDateString();
                            }
                            strData = _DATA + HttpUtility.HtmlEncode(strValue) + "</" + objProjectDataReader.GetName(i) + ">";
                            _obj.Write(strData);
                        }
                    }

                    strData = "</PROJECT_INFORMATION>";
                    _obj.Write(strData);
                    objProjectDataReader.Close();
                    // Second pass over the grid. Moving grdItem.Row makes Columns[...].Value read
                    // that row, so only ticked rows are exported.
                    for (int iRow = 0; iRow < grdItem.RowCount; iRow++)
                    {
                        grdItem.Row = iRow;
                        if (Convert.ToBoolean(grdItem.Columns[(int)GrdColName.Check].Value) == true)
                        {
                            // The whole LineIndex table is read again for each ticked row and then
                            // filtered in memory.
                            DataTable _dtLineIndex = clsObjectClass.objCommon.FillDataTable("SELECT * FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            DataRow[] drLineIndex;
                            // A multi-valve row pulls in every LineIndex row that shares its
                            // MultiValveID, so one tick exports the whole group. Any other row
                            // exports just its own LineIndexId.
                            if (((object)grdItem.Columns["IsMultiValve"].Value).ToString().ToLower() == "true")
                                drLineIndex = _dtLineIndex.Select("MultiValveID=" + ((object)grdItem.Columns["MultiValveID"].Value)?.ToString());
                            else
                                drLineIndex = _dtLineIndex.Select("LineIndexId=" + ((object)grdItem.Columns["LineIndexId"].Value)?.ToString());

                            for (int i = 0; i < drLineIndex.Length; i++)
                            {
                                //Select Product Type from LineIndex

                                strQuery = "SELECT ProductId From  LineIndex WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                // The product id comes from LineIndex in the project database.
                                // ProductType_Ref in the input database then maps it to the
                                // selection table that is read next.
                                iProductVal = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                                //Query to find out the table name from the inputdb for the selected productid in the grid

                                strQuery = "SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductVal;
                                strTableName = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                // For NCSELECTION only description, id and GUID are read.
                                // Multi-valve rows also read MultiValveID, IsMultiValve and
                                // IsHiddenForTree for their tag.
                                if (strTableName == "NCSELECTION")
                                {
                                    strQuery = "SELECT Description,LineIndexId,LineItemGUID FROM " + strTableName + " WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                }
                                else if (Convert.ToBoolean(drLineIndex[i]["IsMultiValve"]))
                                {
                                    strQuery = "SELECT Description,LineIndexId,LineItemGUID,ValveModel, ProductBrand,ParentLineId,MultiValveID,IsMultiValve,IsHiddenForTree FROM " + strTableName + " WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                }
                                else
                                {
                                    strQuery = "SELECT Description,LineIndexId,LineItemGUID,ValveModel, ProductBrand,ParentLineId FROM " + strTableName + " WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                }


                                // The selection table is queried through the project connection.
                                objProjectCommand.CommandText = strQuery;
                                objProjectCommand.Connection = objProjectConn;
                                objPrirceRead = objProjectCommand.ExecuteReader();

                                //Select parentLineid from LineIndex
                                strQuery = "SELECT ParentLineId FROM LineIndex WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                // The parent id is written as an attribute, so the nesting can be
                                // rebuilt from the file.
                                string strParentLineID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                strQuery = "";
                                string strProdValue = "";
                                // Fallback opening tag, used when the selection table has no row
                                // for this id. LineNo carries a space after the id, e.g.
                                // LineNo="12 " for id 12, and the tags built below keep that form.
                                strData = "<LineItem LineNo=\"" + drLineIndex[i]["LineIndexId"]?.ToString() + " \" ParentLineId=\"" + strParentLineID + "\" ProductType=\"" + iProductVal + "\">";

                                // Each row rebuilds strData, and only the tag from the last row is
                                // written once the loop ends.
                                while (objPrirceRead.Read())
                                {
                                    if (strTableName != "NCSELECTION")
                                    {
                                        // strProdValue keeps the raw ValveModel id, which later
                                        // chooses between arrFront1 and arrRear. strQuery is
                                        // reused to hold the model name, or "None" when
                                        // ValveModel_Ref returns no value.
                                        strQuery = objPrirceRead["ValveModel"].ToString();
                                        strProdValue = objPrirceRead["ValveModel"].ToString();
                                        strQuery = "SELECT ValveModel FROM ValveModel_Ref WHERE ValveModelID=" + objPrirceRead["ValveModel"]?.ToString();
                                        objInputCommand.CommandText = strQuery;
                                        objInputCommand.Connection = objInputConn;

                                        strQuery = objInputCommand.ExecuteScalar() == null ? "None" : objInputCommand.ExecuteScalar().ToString();

                                        // Brand ids 1 and 2 map to fixed names. Any other id is
                                        // looked up in Brands_Ref in the input database.
                                        if (Convert.ToInt32(objPrirceRead["ProductBrand"]) == 1)
                                            strBrand = "Valorin";
                                        else if (Convert.ToInt32(objPrirceRead["ProductBrand"]) == 2)
                                            strBrand = "Drayfen";
                                        else
                                        {
                                            strBrandQuery = "SELECT BrandName FROM Brands_Ref WHERE Brandid = " + objPrirceRead["ProductBrand"]?.ToString();
                                            strBrand = clsObjectClass.objCommon.GetQueryValue(strBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                                        }

                                        // Multi-valve items also carry MultiValveID, IsMultiValve
                                        // and IsHiddenForTree attributes. Only Description is
                                        // HTML-encoded, and the other attribute values are written
                                        // as read.
                                        if (Convert.ToBoolean(drLineIndex[i]["IsMultiValve"]))
                                            strData = "<LineItem LineNo=\"" + objPrirceRead["LineIndexid"]?.ToString() + " \" Description=\"" + HttpUtility.HtmlEncode(Convert.ToString(objPrirceRead["Description"])) + " \" Model=\"" + strQuery + "\" Brand=\"" + strBrand + "\" GUID=\"" + objPrirceRead["LineItemGUID"]?.ToString() + "\" ParentLineId=\"" + strParentLineID + "\" ProductType=\"" + iProductVal + "\" MultiValveID=\"" + objPrirceRead["MultiValveID"]?.ToString() + "\" IsMultiValve=\"" + objPrirceRead["IsMultiValve"]?.ToString() + "\" IsHiddenForTree=\"" + objPrirceRead["IsHiddenForTree"]?.ToString() + "\">";
                                        else
                                            strData = "<LineItem LineNo=\"" + objPrirceRead["LineIndexid"]?.ToString() + " \" Description=\"" + HttpUtility.HtmlEncode(Convert.ToString(objPrirceRead["Description"])) + " \" Model=\"" + strQuery + "\" Brand=\"" + strBrand + "\" GUID=\"" + objPrirceRead["LineItemGUID"]?.ToString() + "\" ParentLineId=\"" + strParentLineID + "\" ProductType=\"" + iProductVal + "\">";
                                    }
                                    else
                                        strData = "<LineItem LineNo=\"" + objPrirceRead["LineIndexid"]?.ToString() + " \" Description=\"" + HttpUtility.HtmlEncode(Convert.ToString(objPrirceRead["Description"])) + "\" GUID=\"" + objPrirceRead["LineItemGUID"]?.ToString() + "\" ParentLineId=\"" + strParentLineID + "\" ProductType=\"" + iProductVal + "\">";

                                }

                                // Opens the LineItem element. Every section below is nested inside
                                // it until the closing tag.
                                _obj.Write(strData);
                                objPrirceRead.Close();

                                //Loads the Array Dm
                                if (iProductVal == 101)
                                {
                                    _Block = arrFront;
                                }
                                else if (iProductVal == 102 || (iProductVal == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                                {
                                    if (strProdValue == "10")
                                    {
                                        _Block = arrFront1;
                                    }
                                    else
                                    {
                                        _Block = arrRear;
                                    }
                                }
                                else if (iProductVal == 106)
                                {
                                    _Block = arrNon;
                                }
                                else if (iProductVal == 107)
                                {
                                    _Block = arrHSRV;
                                }

                                // For each table name, writes the opening element, then every
                                // matching row with its columns as child elements, then the
                                // closing element. A table without rows still yields an empty
                                // pair, such as <ACCESSORIES></ACCESSORIES>.
                                int _Max = _Block.Count();
                                for (int x = 0; x < _Max; x++)
                                {
                                    strQuery = "SELECT * FROM " + _Block[x] + " WHERE LineIndexid=" + drLineIndex[i]["LineIndexId"]?.ToString() + " ";
                                    strData = "<" + _Block[x] + ">";
                                    _obj.Write(strData);
                                    objProjectCommand.CommandText = strQuery;
                                    objProjectCommand.Connection = objProjectConn;
                                    objProjectDataReader = objProjectCommand.ExecuteReader();
                                    while (objProjectDataReader.Read())
                                    {
                                        // Each row of a pricing, factory note, tag, leakage or
                                        // HSRV pricing/note/tag table gets its own wrapper with a
                                        // renamed tag. Two PRICING rows, for example, give
                                        // <PRICING><Item_Pricing>…</Item_Pricing><Item_Pricing>…</Item_Pricing></PRICING>.
                                        // Rows of other tables have their columns written straight
                                        // inside the table element.
                                        if (_Block[x] == "PRICING" || _Block[x] == "DSHPRICING" || _Block[x] == "NCPRICING")
                                        {
                                            if (_Block[x] == "PRICING")
                                                strData = "<Item_Pricing>";
                                            else if (_Block[x] == "DSHPRICING")
                                                strData = "<DSHItem_Pricing>";
                                            else if (_Block[x] == "NCPRICING")
                                                strData = "<NCItem_Pricing>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "ITEM_FNotes" || _Block[x] == "DSHITEM_FNotes" || _Block[x] == "NCITEM_FNotes")
                                        {
                                            if (_Block[x] == "ITEM_FNotes")
                                                strData = "<Factory_Notes>";
                                            else if (_Block[x] == "DSHITEM_FNotes")
                                                strData = "<DSHFactory_Notes>";
                                            else if (_Block[x] == "NCITEM_FNotes")
                                                strData = "<NCFactory_Notes>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "ITEM_TAGS_DTL" || _Block[x] == "DSHITEM_TAGS_DTL" || _Block[x] == "NCITEM_TAGS_DTL")
                                        {
                                            if (_Block[x] == "ITEM_TAGS_DTL")
                                                strData = "<ITEM_SUBTAGS_DTL>";
                                            else if (_Block[x] == "DSHITEM_TAGS_DTL")
                                                strData = "<DSHITEM_SUBTAGS_DTL>";
                                            else if (_Block[x] == "NCITEM_TAGS_DTL")
                                                strData = "<NCITEM_SUBTAGS_DTL>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "LeakageCalculator")
                                        {
                                            strData = "<LeakageCalculator>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "HSRVPRICING" || _Block[x] == "HSRVITEM_FNotes" || _Block[x] == "HSRVITEM_TAGS_DTL")
                                        {
                                            if (_Block[x] == "HSRVPRICING")
                                                strData = "<Item_HSPricing>";
                                            else if (_Block[x] == "HSRVITEM_FNotes")
                                                strData = "<HSItem_FNotes>";
                                            else if (_Block[x] == "HSRVITEM_TAGS_DTL")
                                                strData = "<HSRVITEM_SUBTAGS_DTL>";
                                            _obj.Write(strData);
                                        }

                                        int iCounter;
                                        // Same column rule as the project information, except that
                                        // formatted dates are written without HTML encoding.
                                        for (iCounter = 0; iCounter < objProjectDataReader.FieldCount; iCounter++)
                                        {
                                            _DATA = "<" + objProjectDataReader.GetName(iCounter) + ">";
                                            if (objProjectDataReader.GetDataTypeName(iCounter) == "DBTYPE_DATE" && objProjectDataReader[iCounter].ToString() != "")
                                                strData = _DATA + Convert.ToDateTime(objProjectDataReader[iCounter]).ToShortDateString() + "</" + objProjectDataReader.GetName(iCounter) + ">";
                                            else
                                                strData = _DATA + HttpUtility.HtmlEncode(objProjectDataReader[iCounter].ToString()) + "</" + objProjectDataReader.GetName(iCounter) + ">";
                                            _obj.Write(strData);
                                        }

                                        // The closing wrapper is chosen by the same tests as the
                                        // opening one above, so the two stay paired.
                                        if (_Block[x] == "PRICING" || _Block[x] == "DSHPRICING" || _Block[x] == "NCPRICING")
                                        {
                                            if (_Block[x] == "PRICING")
                                                strData = "</Item_Pricing>";
                                            else if (_Block[x] == "DSHPRICING")
                                                strData = "</DSHItem_Pricing>";
                                            else if (_Block[x] == "NCPRICING")
                                                strData = "</NCItem_Pricing>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "ITEM_FNotes" || _Block[x] == "DSHITEM_FNotes" || _Block[x] == "NCITEM_FNotes")
                                        {
                                            if (_Block[x] == "ITEM_FNotes")
                                                strData = "</Factory_Notes>";
                                            else if (_Block[x] == "DSHITEM_FNotes")
                                                strData = "</DSHFactory_Notes>";
                                            else if (_Block[x] == "NCITEM_FNotes")
                                                strData = "</NCFactory_Notes>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "ITEM_TAGS_DTL" || _Block[x] == "DSHITEM_TAGS_DTL" || _Block[x] == "NCITEM_TAGS_DTL")
                                        {
                                            if (_Block[x] == "ITEM_TAGS_DTL")
                                                strData = "</ITEM_SUBTAGS_DTL>";
                                            else if (_Block[x] == "DSHITEM_TAGS_DTL")
                                                strData = "</DSHITEM_SUBTAGS_DTL>";
                                            else if (_Block[x] == "NCITEM_TAGS_DTL")
                                                strData = "</NCITEM_SUBTAGS_DTL>";
                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "LeakageCalculator")
                                        {
                                            strData = "</LeakageCalculator>";

                                            _obj.Write(strData);
                                        }
                                        else if (_Block[x] == "HSRVPRICING" || _Block[x] == "HSRVITEM_FNotes" || _Block[x] == "HSRVITEM_TAGS_DTL")
                                        {
                                            if (_Block[x] == "HSRVPRICING")
                                                strData = "</Item_HSPricing>";
                                            else if (_Block[x] == "HSRVITEM_FNotes")
                                                strData = "</HSItem_FNotes>";
                                            else if (_Block[x] == "HSRVITEM_TAGS_DTL")
                                                strData = "</HSRVITEM_SUBTAGS_DTL>";
                                            _obj.Write(strData);
                                        }


                                    }
                                    // Closes the table element, and closes the reader before the
                                    // command runs the next table's query.
                                    strData = "</" + _Block[x] + ">";
                                    _obj.Write(strData);
                                    objProjectDataReader.Close();
                                }



                                //orifice plate service
                                strData = "<SERVICECONDITION_ORIFICEVALVE>";
                                // The key is the LineIndexId of the line item being written.
                                strQuery = "SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString();
                                // Orifice valve and orifice plate sections are written for every
                                // line item, whatever its product. They are empty when the item
                                // has no rows there, and their values are all HTML-encoded with no
                                // date formatting.
                                objProjectCommand.CommandText = strQuery;
                                objProjectCommand.Connection = objProjectConn;
                                objProjectDataReader = objProjectCommand.ExecuteReader();
                                _obj.Write(strData);
                                while (objProjectDataReader.Read())
                                {
                                    int iCounter;
                                    for (iCounter = 0; iCounter < objProjectDataReader.FieldCount; iCounter++)
                                    {
                                        _DATA = "<" + objProjectDataReader.GetName(iCounter) + ">";
                                        strData = _DATA + HttpUtility.HtmlEncode(objProjectDataReader[iCounter].ToString()) + "</" + objProjectDataReader.GetName(iCounter) + ">";
                                        _obj.Write(strData);
                                    }
                                }
                                strData = "</SERVICECONDITION_ORIFICEVALVE>";
                                _obj.Write(strData);
                                objProjectDataReader.Close();


                                //orifice
                                strData = "<SERVICECONDITION_ORIFICEPLATE>";
                                // Same layout for the orifice plate table.
                                strQuery = "SELECT * FROM SERVICECONDITION_ORIFICEPLATE WHERE LineIndexId=" + drLineIndex[i]["LineIndexId"]?.ToString();
                                objProjectCommand.CommandText = strQuery;
                                objProjectCommand.Connection = objProjectConn;
                                objProjectDataReader = objProjectCommand.ExecuteReader();
                                _obj.Write(strData);
                                while (objProjectDataReader.Read())
                                {
                                    int iCounter;
                                    for (iCounter = 0; iCounter < objProjectDataReader.FieldCount; iCounter++)
                                    {
                                        _DATA = "<" + objProjectDataReader.GetName(iCounter) + ">";
                                        strData = _DATA + HttpUtility.HtmlEncode(objProjectDataReader[iCounter].ToString()) + "</" + objProjectDataReader.GetName(iCounter) + ">";
                                        _obj.Write(strData);
                                    }
                                }
                                strData = "</SERVICECONDITION_ORIFICEPLATE>";
                                _obj.Write(strData);
                                objProjectDataReader.Close();

                                // Closes the line item opened after its selection row was read.
                                strData = "</LineItem>";
                                _obj.Write(strData);
                            }
                        }
                    }
                    // Closes the root element. Closing the writer flushes the buffered XML to disk
                    // before the connections are closed.
                    strData = "</PROJECT>";
                    _obj.Write(strData);
                    _obj.Close();
                    objProjectConn.Close();
                    objInputConn.Close();

                    // Progress display shown after the file is written. Maximum is the length of
                    // the path text, PerformStep adds 1 per pass without going past Maximum, and
                    // the label counts from 1% to 100% with the prompt text appended.
                    pBar.Visible = true;
                    pBar.Minimum = 1;
                    pBar.Maximum = txtFileName.Text.ToString().Length;
                    pBar.Value = 1;
                    pBar.Step = 1;
                    lblStatus.Visible = true;
                    for (int i = 1; i <= 100; ++i)
                    {
                        pBar.PerformStep();
                        lblStatus.Text = i.ToString() + "%" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resClkbtngetloc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    // Reports success with the full path of the written file.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFileExportdSucful, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + txtFileName.Text + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);
                    // Resets the box to the prompt text that the check at the top of this method
                    // rejects, so the next export is refused until Browse sets a new path.
                    txtFileName.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resClkbtngetloc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    pBar.Value = 1;
                    pBar.Visible = false;
                    lblStatus.Text = "";
                    lblStatus.Visible = false;
                    bAnyRowTicked = false;
                }
                else
                {

                    // cnt stayed zero, so the user is asked to select a line item.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLineItemexport + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.SelectRec);
                }
            }
            else
            {
                // The file name is empty, for example after a cancelled Browse.
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resGivespecificpathexpFile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.FilePath);
            }
            bAnyRowTicked = false;
        }

        /// <summary>
        /// To close the export screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///
        private void close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void browse_Click(object sender, System.EventArgs e)
        {
            // The box is enabled only while the dialog runs and is disabled again at the end.
            txtFileName.Enabled = true;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = ".xml";
            saveFileDialog1.Filter = "XML Files(*.xml)|*.xml";
            // With a project name, the default name is G_sProjectFileName plus .xml. Without one,
            // it is G_sProjectFileName with .csp removed.
            if (txtProject.Text.Trim() != "")
                saveFileDialog1.FileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName + ".xml";
            else
                saveFileDialog1.FileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Replace(".csp", "");

            // Cancel becomes an empty name, which export_Click rejects with the file path message.
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                saveFileDialog1.FileName = "";

            if (saveFileDialog1.FileName != "")
            {
                // Substring test on the uppercased full path, so report.xml and REPORT.XML both
                // pass. A name that fails is cleared after the message.
                if (!saveFileDialog1.FileName.ToUpper().ToString().Contains("XML"))
                {
                    frmMsgBox.Show("File extension should be .xml .", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    saveFileDialog1.FileName = "";
                }
            }

            // The chosen path, or an empty string, replaces the box text. ReadOnly plus Disabled
            // keeps typing out of the box.
            txtFileName.Text = saveFileDialog1.FileName;
            txtFileName.ReadOnly = true;
            txtFileName.Enabled = false;
        }

        /// <summary>
        /// To create the data table for the grid
        /// </summary>
        /// <returns></returns>
        private DataTable createGridDatatable()
        {
            // Returns an empty table of three string columns, Status, LineId and Description.
            // dcSerialNo is reused as the variable for each new column.
            DataTable _DT = new DataTable();
            DataColumn dcSerialNo = new DataColumn();
            dcSerialNo.DataType = System.Type.GetType("System.String");
            dcSerialNo.ColumnName = "Status";
            _DT.Columns.Add(dcSerialNo);

            dcSerialNo = new DataColumn();
            dcSerialNo.DataType = System.Type.GetType("System.String");
            dcSerialNo.ColumnName = "LineId";
            _DT.Columns.Add(dcSerialNo);

            dcSerialNo = new DataColumn();
            dcSerialNo.DataType = System.Type.GetType("System.String");
            dcSerialNo.ColumnName = "Description";
            _DT.Columns.Add(dcSerialNo);

            return _DT;
        }

        /// <summary>
        /// Keeps Select All in step with the ticks after any click on the grid by counting the
        /// ticked cells in column 0. With every row ticked it checks the box; because CheckBox
        /// raises CheckedChanged only when its value changes, a box that is already checked stays
        /// quiet. An empty grid counts as all ticked, since 0 equals 0.
        /// </summary>
        private void dbgrdItem_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            int iTotalSelectedRow = 0;
            // Re-armed at each click, so only the unchecking done just below leaves it false.
            bUntickAllOnUncheck = true;
            for (int iCount = 0; iCount < grdItem.RowCount; iCount++)
            {
                if ((Convert.ToBoolean(grdItem[iCount, 0])) == true)
                {
                    iTotalSelectedRow++;
                }
            }
            if (iTotalSelectedRow == grdItem.RowCount)
                chkSelectAll.Checked = true;
            else
            {
                // bUntickAllOnUncheck must be false before Checked is cleared. Otherwise the CheckedChanged
                // handler would untick every row the user left ticked.
                bUntickAllOnUncheck = false;
                chkSelectAll.Checked = false;
            }

        }
        /// <summary>
        /// To set the image in the grid
        /// </summary>
        /// 
        private void dbgrdItem_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            // Runs for cells of column 1, the only column with FetchStyle on, and picks the image
            // from the row's ConfigStatus at ordinal 2. "1" gives valid, "2" gives other, "3"
            // gives incomplete, and anything else, including empty, gives invalid. Any exception
            // is swallowed, leaving that cell's style unchanged.
            try
            {
                int iRow;
                iRow = e.Row;

                // Guards against an empty grid.
                if (grdItem.RowCount > 0)
                {
                    if (grdItem[iRow, Convert.ToInt32(e_LineItem.ConfigStatus)].ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];

                    }
                    else if (grdItem[iRow, Convert.ToInt32(e_LineItem.ConfigStatus)].ToString() == "2")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                    }
                    else if (grdItem[iRow, Convert.ToInt32(e_LineItem.ConfigStatus)].ToString() == "3")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["Incomplete.png"];
                    }
                    else
                    {
                        // ImageList keys are matched case-insensitively, so icoInValid.ico finds
                        // the icoInvalid.ico entry.
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To load the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void frmExport_Load(object sender, System.EventArgs e)
        {
            // SetUILanguage runs last, so its localized texts replace the designer captions.
            EnableDisableImportForm();
            SetFormStyle();
            clsObjectClass.frmProjectInfo_Instance();
            grdItem.Row = 0;
            grdItem.Col = 0;
            grdItem.Focus();
            SetUILanguage();
        }

        /// <summary>
        /// To set the form style when new project is created or opened or closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void frmExport_Activated(object sender, System.EventArgs e)
        {
            // Re-reads the global style each time the form is activated. A style changed elsewhere
            // while the form was in the background is applied when it comes back.
            SetFormStyle();
        }
        /// <summary>
        /// To show the help notes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        /// 
        private void frmExport_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // Help opens only when a Help folder exists under sDBPath. It shows topic id 20,
            // passed as a string, from the file at sHelpFilePath.
            if (Directory.Exists(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Help"))
                Help.ShowHelp(this, clsGlobalVariables.objclsGlobalVariables.sHelpFilePath, HelpNavigator.TopicId, 20.ToString());
            else
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resHelpnotavailable + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
        }
        #region Function SetFormStyle
        private void SetFormStyle()
        {
            // Applies the shared form style, grid style and background color held in the global
            // settings.
            VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            grdItem.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
            BackColor = clsObjectClass.objCommon.SetFormStyleColor();
        }
        #endregion Function SetFormStyle
        #region Function SetUILanguage
        /// <summary>
        /// To Set UI Language
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                // Each caption is a resource string formatted with the global culture and culture
                // symbol, and the group box reuses the Export text. A failure shows the message
                // with the method name added and leaves the later captions as they were.
                this.lblProject.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProject, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.lblItemDescription.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resItemDescription, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.chkSelectAll.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSelectAll, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.lblFileName.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFileName, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.btnExport.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.btnClose.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExit, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.grpExport.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExport, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmExport :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion Function SetUILanguage
        #region Event btnProcess_Click
        /// <summary>
        /// Closes this form first, then creates a new frmMargins and closes it at once. If
        /// SavePreferences returns false the method stops there, with this form already closed.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            //Close Export Screen
            Close();

            frmMargins fMargin = new frmMargins();
            fMargin.Close();

            if (!clsObjectClass.objfrmSmartSelectMain.SavePreferences())
                return;


            // Creates the shared margins form when none exists yet.
            if (clsObjectClass.objfrmMargins == null)
            {
                clsObjectClass.frmMargins_Instance();
            }
            try
            {
                // Records 22 as the current active form, then shows the shared margins form as a
                // child of the main window filling its client area. Any exception while doing so
                // is swallowed.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 22;
                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.Dock = DockStyle.Fill;
                clsObjectClass.objfrmMargins.Show();
                clsObjectClass.objfrmMargins.VerticalScroll.Visible = false;
                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.BringToFront();

                // When its height is zero, the form gets its sizes from this form, 20 pixels
                // shorter than it.
                if (clsObjectClass.objfrmMargins.Height == 0)
                {
                    clsObjectClass.objfrmMargins.ResumeLayout();
                    clsObjectClass.objfrmMargins.Visible = true;
                    clsObjectClass.objfrmMargins.Height = this.Height - 20;
                    clsObjectClass.objfrmMargins.Width = this.Width;
                }

                // Switches the window state through Minimized to Maximized, then sets the parent
                // again and brings the form to the front.
                clsObjectClass.objfrmMargins.WindowState = FormWindowState.Minimized;
                clsObjectClass.objfrmMargins.WindowState = FormWindowState.Maximized;

                clsObjectClass.objfrmMargins.MdiParent = clsObjectClass.objfrmSmartSelectMain;
                clsObjectClass.objfrmMargins.BringToFront();
            }
            catch (Exception)
            { }
        }
        #endregion Event btnProcess_Click
        #region Event btnCancel_Click
        /// <summary>
        /// To close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion Event btnCancel_Click
    }
}

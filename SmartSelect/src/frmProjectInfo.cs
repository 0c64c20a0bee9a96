/*
 * Builds the project's list of top-level line items with a quote total, and adds up one price
 * field per line from two pricing header tables. LoadLineItemGrid runs one query per product
 * family, each joined to that family's pricing header table. It merges the results and orders them
 * by the Rank stored in LINEINDEX. It then fills brand, model, price and status for each row
 * through shared helpers, binds a separate copy to each of two grids and styles both before
 * LoadChildItemGrid runs. GetDiscountedUnitPrice sums one named field from PRICINGHDR and
 * DSHPRICINGHDR for a single line.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1SuperTooltip;
using System.Data.OleDb;
using System.Web;
using System.Management;

namespace SmartSelect
{
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor for frmProjectInfo
        /// </summary>
        public frmProjectInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, LoadLineItemGrid does not move focus to grdLineItem, though grdLineItem2 is
        /// still focused afterwards.
        /// </summary>
        public bool IsflxExchangeRate_LeaveEdit = false;
        /// <summary>
        /// Holds the price of the row being summed in LoadLineItemGrid, so after a load it keeps
        /// the value of the last row that was read.
        /// </summary>
        public double dTotal;
        /// <summary>
        /// Reset to 0 at the start of each LoadLineItemGrid price pass and returned as its result,
        /// also after an exception.
        /// </summary>
        public double dTotalPrice;
        private C1TrueDBGrid grdLineItem;
        private C1TrueDBGrid grdLineItem2;
        /// <summary>
        /// Set from the project file path at the start of LoadLineItemGrid and passed to every
        /// FillDataTable call; GetQueryValue calls use the project connection string instead.
        /// </summary>
        string sProjectPath;
        // Used in report generation
        private string sQuery;
        /// <summary>
        /// Overwritten for each row in LoadLineItemGrid, so after a load it holds the product type
        /// description of the last row in rank order.
        /// </summary>
        public string sProductName;

        /// <summary>
        /// Returns dTotalPrice as text. If any step throws, the message box is shown and whatever
        /// total was reached so far is returned.
        /// </summary>
        public string LoadLineItemGrid()
        {
            // StatusChar, iProductId and strCONDITIONEXCHANGERATE start out here; only iProductId
            // is used later in this method.
            string StatusChar = string.Empty;
            string sHeadCaption = "";
            string sHeadWidth = "";
            string sHeadAlign = "";
            int iProductId = 0;
            string strCONDITIONEXCHANGERATE = string.Empty;

            sProjectPath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            SmartSelect.Classes.clsTDB objTDB = new SmartSelect.Classes.clsTDB();

            try
            {
                // Both grids allow new rows while they are rebound, and are set back to false near
                // the end of the try block.
                grdLineItem.AllowAddNew = true;
                grdLineItem2.AllowAddNew = true;
                // Each family query returns the same 16 columns in the same order, so that Merge
                // lines them up. Index 4 is LineIndexId, 11 is StatusChar and 12 is ProductId,
                // which later code reads by position. Only top-level lines (ParentLineId=0) are
                // taken.
                sQuery = " SELECT '' As SrNo," +
                              "ConfigStatus ," +
                              "'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ," +
                              " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty, CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote," +
                              "'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice, '-' As Multivalve " +
                              " FROM LINEINDEX LEFT JOIN PRICINGHDR ON  LINEINDEX.LineIndexId=PRICINGHDR.LineIndexId " +
                              "WHERE ProductID=101 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";
                // A LEFT JOIN keeps lines with no pricing header row; their ConversionFactor and
                // CurrencyForQuote come back as "0" through IIF/ISNULL.
                DataTable dtrValve = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjectPath);

                sQuery = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel , " +
                              " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty, " +
                              " CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote," +
                              "'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice ,  '-' As Multivalve " +
                              " FROM LINEINDEX LEFT JOIN DSHPRICINGHDR ON  LINEINDEX.LineIndexId=DSHPRICINGHDR.LineIndexId " +
                              "WHERE ProductID=102 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";
                DataTable dtrDsh = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjectPath);

                sQuery = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel , " +
                              " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty," +
                              "CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote," +
                              "'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice ,  '-' As Multivalve " +
                              " FROM LINEINDEX LEFT JOIN NCPRICINGHDR ON  LINEINDEX.LineIndexId=NCPRICINGHDR.LineIndexId " +
                              "WHERE ProductID=106 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";                
                DataTable dtrNC = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjectPath);

                sQuery = " SELECT '' As SrNo,ConfigStatus ," +
                              "'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel , " +
                              " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty," +
                              " CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote," +
                              "'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice ," +
                              "SWITCH ( LINEINDEX.IsMultiValve= true, 'Yes' , " +
                              "  LINEINDEX.IsMultiValve = false, 'No', LINEINDEX.IsMultiValve =null,'No') As Multivalve" +
                              " FROM LINEINDEX LEFT JOIN HSRVPRICINGHDR ON  LINEINDEX.LineIndexId=HSRVPRICINGHDR.LineIndexId " +
                              "WHERE ProductID=" + (int)MelvoLin.clsGlobalVariables.toProduct.HSRV + " AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId ";
                // Unlike the other families, HSRV lines get a real Multivalve value: SWITCH gives
                // 'Yes' for true and 'No' for false or null.
                DataTable dtrHSRV = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjectPath);

                // Accessory lines are read from LINEINDEX alone, with fixed values: factor '1.00',
                // quantity 1, quote '0.00' and LPrice '0.000'.
                sQuery = " SELECT '' As SrNo,ConfigStatus ,'','',LineIndexId , Description, '' As ProductBrand , '' As ValveModel , '1.00' AS ConversionFactor,1 AS ItemQty," +
                                      "'0.00' AS CurrencyForQuote,'' as StatusChar , ProductId, '' as ProductType ,'0.000' As LPrice ,  '-' As Multivalve  FROM LINEINDEX WHERE ProductId =" +
                                    (int)MelvoLin.clsGlobalVariables.toProduct.Accessory + " AND ParentLineId=0 ORDER BY LINEINDEXID";

                DataTable dtrACC = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, sProjectPath);
                DataTable dtrColumns = new DataTable();

                // Merging into the empty dtrColumns takes its schema from dtrValve, and the later
                // tables add their rows to it.
                dtrColumns.Merge(dtrValve);
                dtrColumns.Merge(dtrDsh);
                dtrColumns.Merge(dtrNC);

                // For HSRV
                dtrColumns.Merge(dtrHSRV);

                // For Accessories  
                dtrColumns.Merge(dtrACC);
                // A temporary Rank column carries each line's display order. It is removed again
                // once the rows are sorted.
                dtrColumns.Columns.Add("Rank", typeof(int));

                //change for getting the rank of LineIndex.
                DataTable dtRank = new DataTable();
                string strSql = "select LineIndexId, Rank from Lineindex where ParentLineId=0";
                // The rank lookup uses the same ParentLineId=0 filter as the family queries, so
                // each merged row should find its own rank row.
                dtRank = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strSql, sProjectPath);

                // Sorting by LineIndexId first puts the merged rows in line order.
                DataView dv = dtrColumns.DefaultView;
                dv.Sort = "LineIndexId";
                // ToTable makes a new table in the view's sort order, so dtrColumns now refers to
                // the sorted copy.
                dtrColumns = dv.ToTable();
                // Ranks are matched to each merged row by its LineIndexId.
                for (int i = 0; i < dtrColumns.Rows.Count; i++)
                {
                    // If no rank row matches a LineIndexId, rankRows is empty and indexing [0]
                    // throws, which ends the load through the catch block.
                    DataRow[] rankRows = dtRank.Select("LineIndexId = " + Convert.ToInt32(dtrColumns.Rows[i]["LineIndexId"]).ToString());
                    dtrColumns.Rows[i]["Rank"] = rankRows[0]["Rank"];
                }

                DataView dv1 = dtrColumns.DefaultView;
                dv1.Sort = "Rank";
                dtrColumns = dv1.ToTable();
                dtrColumns.AcceptChanges();

                dtrValve = null;
                dtrDsh = null;
                dtrNC = null;
                // Rank is dropped only after the final sort, so it never reaches the grids.
                dtrColumns.Columns.Remove("Rank");
                dtrHSRV = null;
                dtrACC = null;

                dTotalPrice = 0;
                sQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                string ProjectCurrency = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // This pass runs in rank order, so the SrNo it writes numbers rows 1, 2, 3... as
                // they will be displayed.
                for (int i = 0; i < dtrColumns.Rows.Count; i++)
                {
                    dtrColumns.Rows[i]["ValveModel"] = SmartSelect.Classes.clsObjectClass.objCommon.GetValveModelForProduct(Convert.ToInt32(dtrColumns.Rows[i]["LineIndexId"].ToString()), Convert.ToInt32(dtrColumns.Rows[i]["ProductId"].ToString()));
                    dtrColumns.Rows[i]["ProductBrand"] = SmartSelect.Classes.clsObjectClass.objCommon.GetBrandForProduct(Convert.ToInt32(dtrColumns.Rows[i]["LineIndexId"].ToString()), Convert.ToInt32(dtrColumns.Rows[i]["ProductId"].ToString()));

                    // Rows with ProductId 109 keep the price and conversion factor from their
                    // query; every other row gets them from GetPrice.
                    if (Convert.ToInt32(dtrColumns.Rows[i]["ProductId"]) != 109)
                    {
                        dtrColumns.Rows[i]["CurrencyForQuote"] = GetPrice(Convert.ToInt32((dtrColumns.Rows[i]["LineIndexId"].ToString())), Convert.ToInt32((dtrColumns.Rows[i]["ProductId"].ToString())), "ConvertedTotalNetPrice");
                        double ConversionFactor = Convert.ToDouble(GetPrice(Convert.ToInt32((dtrColumns.Rows[i]["LineIndexId"].ToString())), Convert.ToInt32((dtrColumns.Rows[i]["ProductId"].ToString())), "ConversionFactor"));
                        // The factor is stored as text with two decimals, e.g. 1.5 becomes "1.50".
                        string strConversionFactor = ConversionFactor.ToString("0.00");
                        dtrColumns.Rows[i]["ConversionFactor"] = strConversionFactor;
                    }

                    if (Convert.ToInt32(dtrColumns.Rows[i]["ProductId"]) != 109)
                    {
                        char[] cStatusChar;
                        cStatusChar = SmartSelect.Classes.clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32((dtrColumns.Rows[i]["LineIndexId"].ToString())), Convert.ToInt32((dtrColumns.Rows[i]["ProductId"].ToString()))).ToCharArray();
                        // Only the ninth character (index 8) of the status string is kept. A
                        // string shorter than nine characters throws here and ends the load.
                        dtrColumns.Rows[i]["StatusChar"] = cStatusChar[8].ToString();

                        double.TryParse(Convert.ToString(Convert.ToDouble(dtrColumns.Rows[i]["CurrencyForQuote"])), out dTotal);
                        // Only rows whose status character is "1" count toward the total. For
                        // example, rows priced 100.5 with "1" and 50 with "0" give a total of
                        // 100.5.
                        if (dtrColumns.Rows[i]["StatusChar"].ToString() == "1")
                        {
                            dTotalPrice += dTotal;
                        }
                    }
                    dtrColumns.Rows[i]["SrNo"] = (i + 1).ToString();
                }
               
                foreach (DataRow drLine in dtrColumns.Rows)
                {
                    iProductId = Convert.ToInt32(drLine["ProductId"]);
                    sProductName = SmartSelect.Classes.clsObjectClass.objCommon.GetProductTypeDescriptionFromId(iProductId);
                    drLine["ProductType"] = sProductName;
                    // ItemArray[12] is ProductId because of the fixed column order in the queries.
                    if (Convert.ToInt32(drLine.ItemArray[12]) != 109)
                    {
                        // CurrencyForQuote is set again from GetPrice after the total has been
                        // summed, so the total uses the values from the first pass.
                        drLine["CurrencyForQuote"] = GetPrice(Convert.ToInt32(drLine["LineIndexId"].ToString()), Convert.ToInt32(drLine["ProductId"].ToString()), "ConvertedTotalNetPrice");
                    }
                    // Descriptions are stored HTML-encoded, so "&amp;" is shown as "&".
                    drLine["Description"] = HttpUtility.HtmlDecode(drLine["Description"].ToString());
                }

                // Accepting changes leaves every row Unchanged before binding.
                dtrColumns.AcceptChanges();

                // Each grid gets its own Copy, so edits in one grid do not change the rows shown
                // in the other.
                grdLineItem.DataSource = dtrColumns.Copy();
                grdLineItem.Refresh();
                grdLineItem2.DataSource = dtrColumns.Copy();
                grdLineItem2.Refresh();

                // The caption, width and alignment lists are parallel comma-separated strings read
                // by position, e.g. "Sr No." pairs with width 6 and alignment 10. Width 0 is given
                // to ConfigStatus and Qty.
                sHeadCaption = "Sr No.,ConfigStatus,Config Status,Pricing Status,Line No., Description,Product Brand, Valve Model,Conversion Factor,Qty,Quote For Currency";
                sHeadWidth = "6,0,9,9,6,10,10,10,12,0,12,2";
                sHeadAlign = "10,1,9,9,10,50,50,255,10,0,10,2";
                grdLineItem.HeadingStyle.WrapText = true;
                // Display columns are addressed by position from the query order: 0 is SrNo, 1
                // ConfigStatus, 2 and 3 the blank columns captioned Config Status and Pricing
                // Status, 4 LineIndexId and 5 Description.
                grdLineItem.Splits[0].DisplayColumns[3].HeadingStyle.WrapText = true;
                grdLineItem.Splits[0].DisplayColumns[4].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[4].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[4].AllowSizing = false;
                // LineIndexId, ConfigStatus, StatusChar, ProductId and LPrice are hidden in both
                // grids; they stay in the data for later lookups.
                grdLineItem.Splits[0].DisplayColumns[4].Visible = false;
                grdLineItem.Splits[0].DisplayColumns[5].Style.HorizontalAlignment = AlignHorzEnum.General;
                grdLineItem.Splits[0].DisplayColumns[5].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[5].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[0].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[0].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[2].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[2].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[1].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[1].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[1].Visible = false;
                grdLineItem.Splits[0].DisplayColumns["LPrice"].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns["LPrice"].Locked = true;
                //change for HSRV
                grdLineItem.Splits[0].DisplayColumns["LPrice"].Visible = false;
                grdLineItem.Splits[0].DisplayColumns["ItemQty"].Style.HorizontalAlignment = AlignHorzEnum.Center;
                //change for HSRV
                grdLineItem.Splits[0].DisplayColumns["ItemQty"].Visible = false;
                grdLineItem.Splits[0].DisplayColumns["ItemQty"].AllowSizing = false;

                grdLineItem.Splits[0].DisplayColumns[3].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[3].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[3].Style.HorizontalAlignment = AlignHorzEnum.Center;
                // With FetchStyle set, the grid raises its FetchCellStyle event for every cell in
                // this column, so the look of the two status columns comes from that event handler
                // rather than from the cell text.
                grdLineItem.Splits[0].DisplayColumns[3].FetchStyle = true;
                grdLineItem.Splits[0].DisplayColumns["ConversionFactor"].Style.HorizontalAlignment = AlignHorzEnum.Justify;
                grdLineItem.Splits[0].DisplayColumns["CurrencyForQuote"].Style.HorizontalAlignment = AlignHorzEnum.Justify;
                grdLineItem.Splits[0].DisplayColumns[11].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[11].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[11].Visible = false;
                grdLineItem.Splits[0].DisplayColumns["ProductId"].Visible = false;
                grdLineItem.Splits[0].DisplayColumns[2].FetchStyle = true;


                // grdLineItem2 gets almost the same setup as grdLineItem, but without the header
                // wrap settings and the ItemQty changes.
                grdLineItem2.Splits[0].DisplayColumns[4].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem2.Splits[0].DisplayColumns[5].Style.HorizontalAlignment = AlignHorzEnum.General;
                grdLineItem2.Splits[0].DisplayColumns[4].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[4].Visible = false;
                grdLineItem2.Splits[0].DisplayColumns[5].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[4].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[5].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[2].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[2].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem2.Splits[0].DisplayColumns[1].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[1].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[1].Visible = false;
                grdLineItem2.Splits[0].DisplayColumns[2].FetchStyle = true;
                grdLineItem2.Splits[0].DisplayColumns["ProductId"].Visible = false;


                grdLineItem2.Splits[0].DisplayColumns[0].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem2.Splits[0].DisplayColumns[0].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[3].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[3].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[3].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem2.Splits[0].DisplayColumns[3].FetchStyle = true;
                grdLineItem2.Splits[0].DisplayColumns["ConversionFactor"].Style.HorizontalAlignment = AlignHorzEnum.Justify;
                grdLineItem2.Splits[0].DisplayColumns["CurrencyForQuote"].Style.HorizontalAlignment = AlignHorzEnum.Justify;
                grdLineItem2.Splits[0].DisplayColumns[11].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns[11].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns[11].Visible = false;
                grdLineItem2.Splits[0].DisplayColumns["LPrice"].AllowSizing = false;
                grdLineItem2.Splits[0].DisplayColumns["LPrice"].Locked = true;
                grdLineItem2.Splits[0].DisplayColumns["LPrice"].Visible = false;
                // Pending window messages are handled so that the grids finish binding before the
                // header layout is applied.
                Application.DoEvents();
                
                //set the width of the selected headings.
                objTDB.setXArrayTdb(grdLineItem, sHeadCaption, sHeadWidth, sHeadAlign);
                objTDB.setXArrayTdb(grdLineItem2, sHeadCaption, sHeadWidth, sHeadAlign);
                Application.DoEvents();
                objTDB = null;
                // Row and Col 0 select the first cell of each grid after loading.
                grdLineItem.Row = 0;
                grdLineItem.Col = 0;
                if (!IsflxExchangeRate_LeaveEdit)
                {
                    grdLineItem.Focus();
                }
                grdLineItem.AllowAddNew = false;
                grdLineItem2.Row = 0;
                grdLineItem2.Col = 0;
                grdLineItem2.Focus();
                grdLineItem2.AllowAddNew = false;                
                // LoadChildItemGrid runs only after both grids are bound and styled, and is
                // skipped if anything above throws.
                LoadChildItemGrid();
                return dTotalPrice.ToString();
            }
            catch (Exception ex)
            {
                // The error is shown to the user rather than rethrown, so callers always get a
                // string back.
                frmMsgBox.Show("ProjectInfo:LoadLineItemGrid " + ex.Message, SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Exclamation);
            }
            return dTotalPrice.ToString();
        }

        /// <summary>
        /// Returns the sum of sField for one line from PRICINGHDR and DSHPRICINGHDR, formatted with
        /// two decimals. If a query or conversion throws, it returns the empty string.
        /// </summary>
        public string GetDiscountedUnitPrice(int iLineIndexId, string sField)
        {
            string strQuery = "";
            string strValue = "";
            string strPricingHdrValue = "";
            string strDSHPricingHdrValue = "";
            try
            {
                // sField is inserted into the SQL as a column name, so it must name a column that
                // exists in both header tables.
                strQuery = "SELECT " + sField + " FROM PRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                strPricingHdrValue = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // An empty result counts as 0, and each value is rounded to two decimals before
                // the two are added.
                strPricingHdrValue = Convert.ToDouble(strPricingHdrValue == "" ? "0" : strPricingHdrValue).ToString("0.00");
                strQuery = "SELECT " + sField + " FROM DSHPRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                strDSHPricingHdrValue = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                strDSHPricingHdrValue = Convert.ToDouble(strDSHPricingHdrValue == "" ? "0" : strDSHPricingHdrValue).ToString("0.00");
                // For example, a PRICINGHDR value of 10.5 with no DSHPRICINGHDR value gives 10.50
                // + 0.00 = "10.50".
                strValue = Convert.ToString(Convert.ToDouble(strDSHPricingHdrValue) + Convert.ToDouble(strPricingHdrValue));
                strValue = Convert.ToDouble(strValue == "" ? "0" : strValue).ToString("0.00");
            }
            catch (Exception)
            {
            }



            return strValue;
        }
    }
}

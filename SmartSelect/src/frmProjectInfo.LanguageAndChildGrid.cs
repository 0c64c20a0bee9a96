/*
 * Localizes the captions of the project-information form and loads the child rows of the selected
 * parent line into a second grid. SetUILanguage formats each resource string with the global
 * culture object and passes the global culture symbol as the only format argument.
 * LoadChildItemGrid reads the parent line id from the selected row of grdLineItem2 and runs one
 * query per product id (101, 102, 106) against the project file. It merges the results, fills
 * per-row values through objCommon lookups and GetPrice, then binds and styles grdChildLineItem.
 * It writes the shared fields sProjectPath and iLineIndex, and reads dTotalPrice for the grid
 * footer and its return value; both methods show any exception in frmMsgBox instead of rethrowing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using SmartSelect.Classes;


namespace SmartSelect
{
    /// <summary>
    /// Class used to show project information and discount values
    /// </summary>
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set User interface language
        /// </summary>
        private void SetUILanguage()
        {
            // All assignments share one handler, so if any format call throws, that label and
            // every label after it keep their previous text.
            try
            {
                // A resource string containing {0} shows sCultureSymbol in that place; a string
                // without a placeholder ignores the extra argument and is shown unchanged.
                grbProject.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProject, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grbUser.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserInformation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                grbItems.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resItems, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblProjectName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblPlantName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblPlantCapacity.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantCapacity, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEndUserName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEndUser, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);                
                lblTotalItems.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTotalItems, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblReqDelivery.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resReqDelivery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblWeeksAro.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resweeksARO, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblNotes.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblQuoteDate.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resQuoteDate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
               
                // The user-information labels get their own resources here, but several of them
                // are assigned again further down, and the text set last is what stays on screen.
                lblUserName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCompanyName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCompanyName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUserLocation.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCountry.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lbUserlPhoneNo.Text = string.Format (MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserPhone, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUserEmail.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                
                // lblUserLocation already received resUserLocation above; this resLocation text
                // replaces it, so changing only the earlier assignment has no visible effect.
                lblUserLocation.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblDiscount.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscount, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblPlantSite.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // The Cust, EndUser, Rep and Engr label sets draw on the same resources for
                // contact name, email, phone and address, so matching captions read the same in
                // every group.
                lblCustContactName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resContactName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEndUserContactName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resContactName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRepContactName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resContactName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEngrContactName.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resContactName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCustEmail.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // This resEmail text replaces the resUserEmail text set on lblUserEmail earlier in
                // the method.
                lblUserEmail.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRepEmail.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEngrEmail.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblPhNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPhoneNumber, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // This resPhoneNumber text replaces the resUserPhone text set on lbUserlPhoneNo
                // earlier in the method.
                lbUserlPhoneNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPhoneNumber, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRepPhoneNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPhoneNumber, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEngrPhoneNo.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPhoneNumber, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lbladdress.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAddress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUserAddress.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAddress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRepAddress.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAddress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEngrAddress.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAddress, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCountry.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUserCountry.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRepLocation.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEngrLocation.Text = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception exc)
            {
                // The method name is appended straight after the exception message, with no
                // separator, to show where the failure came from.
                frmMsgBox.Show(exc.Message + "frmProjectInfo:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Shows the child lines of the selected parent row in grdChildLineItem, or hides that grid
        /// when there are none, and returns dTotalPrice as text.
        /// </summary>
        public string LoadChildItemGrid()
        {
            string sValvechildSQL    = string.Empty;
            string sValvechildSQL1   = string.Empty;
            string sValvechildSQL2   = string.Empty;
            string sColoumn          = "";
            string sWidth            = "";
            string sVisible          = "";
            int    productType       = 0;
            string productTypeString = string.Empty;
            // The table starts with no columns, so the first Merge below copies the schema of the
            // 101 result and the column order follows the SELECT list.
            DataTable dtValveChildItems = new DataTable();
            try
            {

            // The path is stored in the form-level sProjectPath, which every FillDataTable call
            // below uses to open the project file.
            sProjectPath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            SmartSelect.Classes.clsTDB clsTDB = new Classes.clsTDB();
           
                // Column 4 of the selected parent row holds the parent line id. A blank or
                // non-numeric value goes to the final else, which hides the child grid.
                string strParentLineIndx = ((grdLineItem2[grdLineItem2.Row, 4])).ToString();
                long parentLineId;
                if (strParentLineIndx != string.Empty && long.TryParse(strParentLineIndx, out parentLineId))
                {
                    // The SELECT list fixes the positions used later by index: 0 SrNo, 1
                    // ConfigStatus, 2 and 3 two unnamed blank columns, 4 LineIndexId, 5
                    // Description, 6 ProductBrand, 7 ValveModel, 8 ConversionFactor, 9 ItemQty, 10
                    // CurrencyForQuote, 11 StatusChar, 12 ProductId, 13 ProductType. Because of
                    // the LEFT JOIN, a line without a PRICINGHDR row still appears, and
                    // IIF/ISNULL/CSTR turn its missing price values into the text 0. parentLineId
                    // is a parsed long, so only its digits and sign reach the query text.
                    sValvechildSQL = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,"
                                       + " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,"
                                       + " CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,"
                                       + "'' as StatusChar , LINEINDEX.ProductId,'' as ProductType FROM LINEINDEX LEFT JOIN PRICINGHDR "
                                        + " ON  LINEINDEX.LineIndexId=PRICINGHDR.LineIndexId WHERE ProductID=101 AND LINEINDEX.ParentLineId= " + parentLineId.ToString() + " ";
                    DataTable dt101ValveChildItems = clsObjectClass.objCommon.FillDataTable(sValvechildSQL, sProjectPath);

                    // This query matches the one above except for product id 102. The identical
                    // column list keeps the merged schema aligned.
                    sValvechildSQL1 = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,"
                                       + " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,"
                                       + " CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,"
                                       + "'' as StatusChar , LINEINDEX.ProductId,'' as ProductType FROM LINEINDEX LEFT JOIN PRICINGHDR "
                                        + " ON  LINEINDEX.LineIndexId=PRICINGHDR.LineIndexId WHERE ProductID=102 AND LINEINDEX.ParentLineId= " + parentLineId.ToString() + " ";
                    DataTable dt102ValveChildItems = clsObjectClass.objCommon.FillDataTable(sValvechildSQL1, sProjectPath);

                    // This is the same query for product id 106.
                    sValvechildSQL2 = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,"
                                       + " CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,"
                                       + " CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,"
                                       + "'' as StatusChar , LINEINDEX.ProductId,'' as ProductType FROM LINEINDEX LEFT JOIN PRICINGHDR "
                                        + " ON  LINEINDEX.LineIndexId=PRICINGHDR.LineIndexId WHERE ProductID=106 AND LINEINDEX.ParentLineId= " + parentLineId.ToString() + " ";
                    DataTable dt106ValveChildItems = clsObjectClass.objCommon.FillDataTable(sValvechildSQL2, sProjectPath);

                    // Merge appends the rows in call order, so the grid lists all 101 children,
                    // then 102, then 106. SrNo below numbers the rows across that combined order.
                    dtValveChildItems.Merge(dt101ValveChildItems);
                    dtValveChildItems.Merge(dt102ValveChildItems);
                    dtValveChildItems.Merge(dt106ValveChildItems);
                        // Brand, model and both price columns are replaced row by row through
                        // lookups keyed on LineIndexId and ProductId. The price text produced by
                        // the SQL is therefore overwritten with GetPrice results.
                        for (int j = 0; j < dtValveChildItems.Rows.Count; j++)
                        {
                            dtValveChildItems.Rows[j]["ValveModel"] = clsObjectClass.objCommon.GetValveModelForProduct(Convert.ToInt32(dtValveChildItems.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(dtValveChildItems.Rows[j]["ProductId"].ToString()));
                            dtValveChildItems.Rows[j]["ProductBrand"] = clsObjectClass.objCommon.GetBrandForProduct(Convert.ToInt32(dtValveChildItems.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(dtValveChildItems.Rows[j]["ProductId"].ToString()));
                            dtValveChildItems.Rows[j]["ConversionFactor"] = GetPrice(Convert.ToInt32(dtValveChildItems.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(dtValveChildItems.Rows[j]["ProductId"].ToString()), "ConversionFactor");
                            dtValveChildItems.Rows[j]["CurrencyForQuote"] = GetPrice(Convert.ToInt32(dtValveChildItems.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(dtValveChildItems.Rows[j]["ProductId"].ToString()), "ConvertedTotalNetPrice");
                            // The status string for the line is turned into characters, and only
                            // the one at index 8 (the ninth) is kept.
                            char[] statusChar = (clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(dtValveChildItems.Rows[j]["LineIndexId"].ToString()), Convert.ToInt32(dtValveChildItems.Rows[j]["ProductId"].ToString()))).ToCharArray();
                            // A status string shorter than nine characters throws
                            // IndexOutOfRangeException here. The catch then reports it, and the
                            // grid keeps its previous binding and visibility.
                            dtValveChildItems.Rows[j]["StatusChar"] = statusChar[8].ToString();
                            // Numbering starts at 1; for example, the third merged row gets SrNo
                            // 3.
                            dtValveChildItems.Rows[j]["SrNo"] = (j + 1).ToString();
                        }
                        // In a second pass, each ProductId is mapped to its type description and
                        // both price columns are normalized to fixed decimals.
                        foreach (DataRow rowitem in dtValveChildItems.Rows)
                        {
                            productType = Convert.ToInt32(rowitem["ProductId"]);
                            productTypeString = clsObjectClass.objCommon.GetProductTypeDescriptionFromId(productType);
                            rowitem["ProductType"] = productTypeString;
                            // An empty price becomes 0.00. Any other value is parsed with the
                            // current culture and reformatted to two decimals, so 12.5 becomes
                            // 12.50.
                            rowitem["CurrencyForQuote"] = Convert.ToDouble(Convert.ToString(rowitem["CurrencyForQuote"]) != "" ? Convert.ToDouble(rowitem["CurrencyForQuote"].ToString()).ToString() : "0.00").ToString("0.00");
                            // The conversion factor gets the same treatment with three decimals:
                            // 1.2 becomes 1.200, and an empty value becomes 0.000.
                            rowitem["ConversionFactor"] = Convert.ToDouble(Convert.ToString(rowitem["ConversionFactor"]) != "" ? Convert.ToDouble(rowitem["ConversionFactor"].ToString()).ToString() : "0.000").ToString("0.000");
                        }
                        // The edits are committed so every row is in the Unchanged state before
                        // the table is bound.
                        dtValveChildItems.AcceptChanges();
                        for (int i = 0; i < dtValveChildItems.Rows.Count; i++)
                        {
                            // Column 5 is Description, which is stored HTML-encoded. It is decoded
                            // for display, so "&amp;" shows as "&".
                            dtValveChildItems.Rows[i][5] = HttpUtility.HtmlDecode(dtValveChildItems.Rows[i][5].ToString()).ToString();
                        }
                        // With at least one child row, the grid and grpAlterSol are shown and
                        // configured; otherwise both are hidden in the else below.
                        if (dtValveChildItems.Rows.Count > 0)
                        {
                            grdChildLineItem.Visible = true;
                            grpAlterSol.Visible = true;
                        grdChildLineItem.DataSource = dtValveChildItems;
                        grdChildLineItem.Refresh();

                        // dTotalPrice is a form-level value that this method does not change. Zero
                        // leaves the footer blank; any other value is shown with its default
                        // ToString text.
                        if (dTotalPrice == 0)
                        {
                            grdChildLineItem.Columns["CurrencyForQuote"].FooterText = "";
                        }
                        else
                        {
                            grdChildLineItem.Columns["CurrencyForQuote"].FooterText = (dTotalPrice).ToString();
                        }

                        // Each of the three comma-separated lists holds 11 entries and is passed
                        // to setXArrayTdb below. The captions follow the data columns 0 through
                        // 10, from SrNo to CurrencyForQuote.
                        sColoumn = "Sr No.,ConfigStatus,Config Status,Pricing Status,Line No., Description,Product Brand, Valve Model,Conversion Factor,Qty,Quote For Currency";
                        sWidth = "6,0,9,9,6,10,10,10,12,0,12";
                        sVisible = "10,1,9,9,10,50,50,255,10,0,10";
                        // Display column 4 is LineIndexId and column 5 is Description. The id is
                        // hidden, and both are read-only with fixed width.
                        grdChildLineItem.Splits[0].DisplayColumns[4].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        grdChildLineItem.Splits[0].DisplayColumns[5].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Left;
                        grdChildLineItem.Splits[0].DisplayColumns[4].Locked = true;
                        grdChildLineItem.Splits[0].DisplayColumns[4].Visible = false;
                        grdChildLineItem.Splits[0].DisplayColumns[5].Locked = true;

                        grdChildLineItem.Splits[0].DisplayColumns[4].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[5].AllowSizing = false;

                        // Column 2 is the first unnamed blank column, captioned Config Status in
                        // the list above. It is fixed, read-only and centered.
                        grdChildLineItem.Splits[0].DisplayColumns[2].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[2].Locked = true;
                        grdChildLineItem.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;

                        // Column 1 holds the raw ConfigStatus value and is hidden.
                        grdChildLineItem.Splits[0].DisplayColumns[1].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[1].Locked = true;
                        grdChildLineItem.Splits[0].DisplayColumns[1].Visible = false;

                        // These settings change the parent grid grdLineItem, not the child grid.
                        // Its first column and its ItemQty column become fixed-width, centered and
                        // read-only.
                        grdLineItem.Splits[0].DisplayColumns[0].AllowSizing = false;
                        grdLineItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        grdLineItem.Splits[0].DisplayColumns[0].Locked = true;

                        grdLineItem.Splits[0].DisplayColumns["ItemQty"].AllowSizing = false;
                        grdLineItem.Splits[0].DisplayColumns["ItemQty"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        grdLineItem.Splits[0].DisplayColumns["ItemQty"].Locked = true;


                        // With FetchStyle on, C1TrueDBGrid raises its FetchCellStyle event for
                        // each cell of column 2, so the cell style can be set per row.
                        grdChildLineItem.Splits[0].DisplayColumns[2].FetchStyle = true;

                        // Column 3, the second unnamed blank column, captioned Pricing Status,
                        // gets the same fixed, centered, per-cell-styled setup as column 2.
                        grdChildLineItem.Splits[0].DisplayColumns[3].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[3].Locked = true;
                        grdChildLineItem.Splits[0].DisplayColumns[3].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        grdChildLineItem.Splits[0].DisplayColumns[3].FetchStyle = true;

                        // Both price columns hold the formatted number text from the second pass
                        // and are right-aligned so their decimals line up.
                        grdChildLineItem.Splits[0].DisplayColumns["ConversionFactor"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Right;
                        grdChildLineItem.Splits[0].DisplayColumns["CurrencyForQuote"].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Right;
                        // Column 11 is StatusChar; it stays in the data but is hidden. The
                        // ProductId column is hidden by name.
                        grdChildLineItem.Splits[0].DisplayColumns[11].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[11].Locked = true;
                        grdChildLineItem.Splits[0].DisplayColumns[11].Visible = false;
                        grdChildLineItem.Splits[0].DisplayColumns["ProductId"].Visible = false;
                        // Column 0 is SrNo, the running row number, and it is fixed, centered and
                        // read-only.
                        grdChildLineItem.Splits[0].DisplayColumns[0].AllowSizing = false;
                        grdChildLineItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                        grdChildLineItem.Splits[0].DisplayColumns[0].Locked = true;

                        dtValveChildItems.AcceptChanges();
                        // DoEvents lets pending window messages, such as repaints from the binding
                        // and styling above, run before and after setXArrayTdb applies the
                        // caption, width and visibility lists.
                        Application.DoEvents();
                        clsTDB.setXArrayTdb(grdChildLineItem, sColoumn, sWidth, sVisible);
                        Application.DoEvents();
                        clsTDB = null;
                        // Selection is moved to the first cell, and the child grid takes focus.
                        grdChildLineItem.Row = 0;
                        grdChildLineItem.Col = 0;
                        grdChildLineItem.Focus();
                        // iLineIndex records which parent row was last processed. Each branch that
                        // finishes without an exception sets it, including the ones that hide the
                        // grid.
                        iLineIndex = grdLineItem2.Row;
                        // Only the local reference is cleared; the grid still holds the table
                        // through its DataSource.
                        dtValveChildItems = null;
                        // Users cannot add rows to the child grid; its rows come only from the
                        // queries above.
                        grdChildLineItem.AllowAddNew = false;
                        }
                        else
                        {
                            // No child lines were found for this parent, so the grid and its group
                            // are hidden.
                            grdChildLineItem.Visible = false;
                            grpAlterSol.Visible = false;
                            iLineIndex = grdLineItem2.Row;
                        }
                }
                else 
                {
                    // This branch runs when the parent line id cell is blank or is not a number.
                    grdChildLineItem.Visible = false;
                    grpAlterSol.Visible = false;
                    iLineIndex = grdLineItem2.Row;
            }

            }
            catch (Exception exc)
            {
                // Any failure while loading, such as a lookup or conversion exception, is shown
                // here, and the grid keeps whatever state it reached.
                frmMsgBox.Show("ProjectInfo:LoadChildItemGrid " + exc.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // dTotalPrice is returned as text on every path, including after a caught exception.
            return dTotalPrice.ToString();
        }


    }
}

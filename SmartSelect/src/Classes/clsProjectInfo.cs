/*
 * Reads and writes project data in PROJECTINFO and related tables of the project database, fills
 * C1Combo lists from reference tables in the input database, and reads user preference values from
 * the library database, all through helpers on clsObjectClass.objCommon. PROJECTINFO is written
 * with UPDATE statements that have no WHERE clause, so every row changes, and the INSERT path runs
 * only when IsData finds the table empty. SaveData is the main write path: it escapes its text
 * inputs, inserts or updates, stores the logo, flags the initial quote, then calls
 * SaveCnMultiplier and SaveExchangeRate in that order. Nearly every method catches its own
 * exceptions and shows them through frmMsgBox, so callers get a default value (0, false, -1 or
 * empty text) instead of an exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;

using OleDb = JetOleDb;
using System.Data.OleDb;
namespace SmartSelect.Classes
{
    /// <summary>
    /// Holds two scratch fields (strQuery, dtProjectInfo) that several methods overwrite, plus the
    /// public sConversionFactor result of SaveExchangeRate, so one instance should not be shared by
    /// calls running at the same time.
    /// </summary>
    public class clsProjectInfo
    {
        /// <summary>
        /// Scratch table used only by GetIndex; it is disposed and set back to null after each
        /// lookup, so it holds nothing between calls.
        /// </summary>
        DataTable dtProjectInfo;
        /// <summary>
        /// Last count query built by IsData, GetTotalItems or getTotalTemplates; each call
        /// overwrites it, so its value says nothing about any other method.
        /// </summary>
        string strQuery = "";
        /// <summary>
        /// Filled by SaveExchangeRate with the EXCHANGERATE text of the last row it processed; it
        /// stays empty until that method runs with a non-empty table.
        /// </summary>
        public string sConversionFactor = "";
        /// <summary>
        /// Returns true when PROJECTINFO holds at least one row; SaveData uses this to choose
        /// between INSERT and UPDATE. If the count query fails, cnt stays 0 and the method returns
        /// false after showing the message, so SaveData then takes the insert path.
        /// </summary>
        public bool IsData()
        {
            int cnt = 0;

            try
            {
                strQuery = "SELECT COUNT(1) FROM PROJECTINFO";
                // The scalar from GetQueryValue is converted to int; a value that cannot be
                // converted throws into the catch below and leaves cnt at 0.
                cnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:IsData " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            if (cnt > 0)
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Binds Industry_Ref in Ranking order. The Jet CInt function returns IndustryID as an
        /// integer under the alias IndustryIDs, so the ValueMember is numeric and can match the
        /// integer values assigned to SelectedValue below.
        /// </summary>
        public void PopIndustry(ref C1.Win.C1List.C1Combo cmbBox)
        {
            string sQry = "SELECT Industry,CInt(IndustryID) AS IndustryIDs,Ranking FROM Industry_Ref ORDER By Ranking";
            try
            {

                // The old items and data source are cleared before rebinding so that the new table
                // replaces the previous list entirely.
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                cmbBox.DisplayMember = "Industry";
                cmbBox.ValueMember = "IndustryIDs";
                cmbBox.ColumnHeaders = false;
                // The single visible column is stretched to the control width, with headers
                // hidden, so the dropdown shows only the Industry text.
                cmbBox.ColumnWidth = cmbBox.Width;
                // A default is picked only when the list has rows and the first row is not already
                // selected; the value depends on G_iBrandID, and brand IDs other than 1, 2 or 3
                // leave the selection unchanged. Example: G_iBrandID 2 sets SelectedValue to 500,
                // the row whose IndustryIDs is 500.
                if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
                    {
                        cmbBox.SelectedValue = 400;
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                    {
                        cmbBox.SelectedValue = 500;
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                    {
                        cmbBox.SelectedValue = 100;
                    }
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:PopIndustry " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// Looks up the Ranking of one reference row; sFieldName picks the table and sValId the
        /// row. The result is 0 for an unknown field name, no matching row, an empty or "0"
        /// Ranking, or any error. Example: "PlantSite" with "12" queries RepLocation_Ref WHERE
        /// RepLocationID = 12, and a Ranking of "3" returns 3.
        /// </summary>
        public int GetIndex(string sValId, string sFieldName)
        {
            string sIndex = "";
            int iIndex = 0;
            string sQry = "";
            int iValId;
            try
            {
                if (sFieldName == "IndustryCode") // Get the Industry Id and Name from tables.
                {
                    // IndustryID is compared as quoted text, with single quotes doubled so the
                    // value stays inside the literal; a null sValId becomes an empty string.
                    sQry = "SELECT Ranking FROM Industry_Ref WHERE IndustryID = '" + (sValId ?? "").Replace("'", "''") + "'";
                }
                else if (sFieldName == "RepLocation" || sFieldName == "PlantSite")// Get the Locations Id and Name from tables.
                {
                    // RepLocation and PlantSite share RepLocation_Ref. Text that does not parse as
                    // an integer is replaced by 0, so "abc" produces WHERE RepLocationID = 0.
                    sQry = "SELECT Ranking FROM RepLocation_Ref WHERE RepLocationID = " + (int.TryParse(sValId, out iValId) ? iValId.ToString() : "0");
                }
                else if (sFieldName == "MarketSegment")// Get the Market Segment Id and Name from tables.
                {
                    // Market segments are looked up by numeric ID in CommonMast_Ref, with the same
                    // non-numeric-to-0 rule as the location branch.
                    sQry = "SELECT Ranking FROM CommonMast_Ref WHERE ID = " + (int.TryParse(sValId, out iValId) ? iValId.ToString() : "0");
                }
                // An unrecognised sFieldName leaves sQry empty, so no query runs and 0 is
                // returned.
                if (!string.IsNullOrEmpty(sQry))
                {
                    dtProjectInfo = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dtProjectInfo != null)
                    {
                        if (dtProjectInfo.Rows.Count > 0)
                        {
                            // Only the first row is read; if several rows share the ID, later ones
                            // are ignored.
                            sIndex = dtProjectInfo.Rows[0]["Ranking"].ToString();
                        }
                    }
                    // Both an empty Ranking and "0" leave iIndex at 0; text such as "2.5" makes
                    // Convert.ToInt32 throw into the catch, which also returns 0.
                    if ((!string.IsNullOrEmpty(sIndex)) && sIndex != "0")
                    {
                        iIndex = Convert.ToInt32(sIndex);
                    }
                    // The table is released and the field cleared so no lookup data is kept on the
                    // instance after the call.
                    dtProjectInfo.Dispose();
                    dtProjectInfo = null;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetIndex " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return iIndex;
        }

        // Fill the Intended Rep Name Combo
        public void PopRepName(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // No ORDER BY is given, so names appear in whatever order the input database returns
            // them.
            string sQry = "SELECT RepName,RepNameID FROM RepName_Ref";

            try
            {
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                cmbBox.DisplayMember = "RepName";
                cmbBox.ValueMember = "RepNameID";
                cmbBox.ColumnHeaders = false;
                cmbBox.ColumnWidth = cmbBox.Width;
                // When the list has rows and the first one is not selected, the selection is
                // cleared to -1 so no rep name is preset; if row 0 is already selected it stays
                // selected.
                if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                {
                    cmbBox.SelectedIndex = -1;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:PopRepName " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// Binds the brand list to the Logo Combo
        /// </summary>
        /// <param name="cmbBox"></param>
        public void FillLogoCombo(ref C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                // Brands are ordered by BrandId, so the first row, selected at the end, is the one
                // with the lowest BrandId.
                string strQry = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref ORDER BY Brands_Ref.BrandId;";


                // This overload takes the shared input connection object rather than a connection
                // string, so the connection is created through GetConnectionForInput when it does
                // not exist yet.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput == null)
                    clsObjectClass.objCommon.GetConnectionForInput();
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                cmbBox.DisplayMember = "BrandName";
                cmbBox.ValueMember = "BrandId";
                // The layout relies on the SELECT column order: column 0 (BrandId) and column 2
                // (BrandDesc) are hidden and column 1 (BrandName) takes the full width; reordering
                // the SELECT changes which columns are shown.
                cmbBox.Splits[0].DisplayColumns[0].Visible = false;
                cmbBox.Splits[0].DisplayColumns[1].Width = cmbBox.Width;
                cmbBox.Splits[0].DisplayColumns[2].Visible = false;
                // Unlike the other fill methods, this one always selects the first row, with no
                // check of ListCount or the current selection.
                cmbBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:FillLogoCombo " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                // This method also writes the exception to the error log through clsException, in
                // addition to showing it.
                clsException.WriteErrorLog(ex, "ClsProjectInfo", "FillLogoCombo");
            }
        }

        // Fill the Rep Location Combo
        public void PopRepLocation(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Combos whose Name contains "Country" exclude RepLocationID 1 and every other combo
            // excludes RepLocationID 2, so the same method serves both kinds of control depending
            // only on its name.
            string sQry = "";
            if (cmbBox.Name.Contains("Country"))
            {
                sQry = "SELECT RepLocation,RepLocationID,OnMouseOver FROM RepLocation_Ref WHERE RepLocationID<>1";
            }
            else
            {
                sQry = "SELECT RepLocation,RepLocationID,OnMouseOver FROM RepLocation_Ref WHERE RepLocationID<>2";
            }
            try
            {
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // Column index 1 is RepLocationID in the SELECT, so the list is shown with the
                // highest ID first.
                cmbBox.Sort(1, C1.Win.C1List.SortDirEnum.Desc);
                cmbBox.DisplayMember = "RepLocation";
                cmbBox.ValueMember = "RepLocationID";
                cmbBox.ColumnHeaders = false;
                cmbBox.ColumnWidth = cmbBox.Width;
                // After the sort, index 0 is the row with the highest RepLocationID; it is
                // selected when the list has rows and it is not already selected.
                if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                {
                    cmbBox.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:PopRepLocation " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// Counts LINEINDEX rows whose ParentLineId is 0; any failure leaves the result at 0.
        /// </summary>
        public int GetTotalItems()
        {
            int cnt = 0;
            try
            {
                strQuery = "SELECT COUNT (1) FROM LINEINDEX WHERE ParentLineId = 0";
                cnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:PopRepLocation " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return (cnt);
        }

        /// <summary>
        /// Counts every row in TEMPLATE_LIBRARY; any failure leaves the result at 0.
        /// </summary>
        public int getTotalTemplates()
        {
            int cnt = 0;
            try
            {
                strQuery = "SELECT COUNT (1) FROM TEMPLATE_LIBRARY";
                cnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:PopRepLocation " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return (cnt);
        }
        /// <summary>
        /// Overwrites TotalItem in every PROJECTINFO row with the given count.
        /// </summary>
        public void SaveData(string sTotalItem)
        {
            try
            {
                string strUpdateQry = "";
                // The text is converted to an integer before it is placed in the SQL, so only a
                // number reaches the statement; "15" gives TotalItem = 15, while "" or "abc"
                // throws into the catch and nothing is written.
                strUpdateQry = "UPDATE PROJECTINFO SET TotalItem = " + Convert.ToInt32(sTotalItem).ToString();
                clsObjectClass.objCommon.ExecuteQuery(strUpdateQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:SaveData " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        // Saving the ProjectInfo
        public int SaveData(string sProjectName, string sEndUser, string sPlantSite, string sTotalItem, string sTotalTemplets, string sNotes,
            string sRFQNo, string sRFQNoRev, string dtDate, string sQuoteRefNo, string sQutRefDt, string sCustName, string sPlantName, string sIndustry,
            string sEnggContractor, string sPlantCapacity, string sPlantDesc, string sRepName, string sRepLocation, string sPrjCreDate, string sCustContName,
            string sCustPhone, string sCustEmail, string sUserName, string sUserCompName, string sUserPhone, string sUserEmail, string sUserLocation,
            string sReqDelivery, string sCustomIndustry, string sCustomRepLocation, string sCustomPlantSite, string sQuoteRev, string sBuildVersion,
            double sDiscount, double dCnMul, ref DataTable dtBrandCN, double dTotalProjectPrice, int iMarketSeg, int ivalidity, int iFOB, int iPacking,
            int iPaymentTerms, int iCategory, string sCustFaxNo, string sCustAddress, string sUserContactName, string sUserFaxNo, string sUserAddress, string sRepAgentID,
            string sRepAddress, string sRepContactName, string sRepFaxNo, string sRepPhNo, string sEngCompContactName, string sEngCompEmail, string sEngCompPhone,
            string EngCompFaxNumber, string sEngCompAddress, string EngCompAddress, string sSalesOffice, string sSalesPersonName, string sDestEmail, string sPreparedBy,
            string sUserPhNo, string sUserEmailId, string sRepEmail, string sQuoteStatus, int iProbOfWin, string sCompetitorName1, string sCompetitorName2, string sCompetitorName3,
            int iCompetitorLocation1, int iCompetitorLocation2, int iCompetitorLocation3, string sCustomCompetitorLocation1, string sCustomCompetitorLocation2, 
            string sCustomCompetitorLocation3, int iEngCompCountry, string sEngCustomCompCountry, string sCustomRepCountry, int iRepCountry, string sCustomUserLocation,
            int iEndCustomerLocation, string sCustomCustCountry, int iCustCountry, string sCoveringLetter, string sCustomMarketSeg, string sInqDt, string sEstAwdDt,
            string sBidClsingDt, int iInquiryRev, string sInquiryNo, int iQuotedDeliveryWeeks, int iRepRegion, string sLogoName, string sCategory, string sProbOfWin,
            string sInitialQuoteNo, string sRevisionDate, string sScheduleDate, byte[] logoBuffer, ref DataTable dtUserCurrency, int iUserCurrency)
        {
            // Stays -1 if the try block throws before the main statement runs; otherwise it holds
            // what ExecuteQuery returned, replaced by the InitialQuoteStatus update's result for
            // Internal users. The escaping below runs before the try block, so an exception there,
            // such as a null in a parameter without a ?? guard, goes to the caller instead of the
            // message box.
            int intChk = -1;
            // IsData runs first because the whole statement shape (INSERT or UPDATE) depends on
            // whether PROJECTINFO already has a row.
            bool blDataExist = IsData();
            string strQry = "";
            // Empty counts default to "0" so the Convert.ToInt32 calls in the statements get a
            // number; an empty sTotalItem stores TotalItem 0.
            sTotalItem = (sTotalItem == "") ? "0" : sTotalItem;
            sTotalTemplets = (sTotalTemplets == "") ? "0" : sTotalTemplets;
            sRFQNoRev = (sRFQNoRev == "") ? "0" : sRFQNoRev;
            // Every text value goes into a '...' literal, so single quotes are doubled first;
            // Plant 'A' becomes Plant ''A''. Values without a ?? guard must not be null.
            sProjectName = sProjectName.Replace("'", "''");
            sEndUser = sEndUser.Replace("'", "''");
            sNotes = sNotes.Replace("'", "''");
            sRFQNo = sRFQNo.Replace("'", "''");
            sQuoteRefNo = sQuoteRefNo.Replace("'", "''");
            sQuoteRev = sQuoteRev.Replace("'", "''");
            sCustName = sCustName.Replace("'", "''");
            sPlantName = sPlantName.Replace("'", "''");
            sEnggContractor = sEnggContractor.Replace("'", "''");
            sPlantCapacity = sPlantCapacity.Replace("'", "''");
            sPlantDesc = sPlantDesc.Replace("'", "''");
            sCustomIndustry = sCustomIndustry.Replace("'", "''");
            sCustomRepLocation = sCustomRepLocation.Replace("'", "''");
            sCustomPlantSite = sCustomPlantSite.Replace("'", "''");
            sCustContName = sCustContName.Replace("'", "''");
            // Parameters with ?? "" accept null and are stored as empty text.
            sCustEmail = (sCustEmail ?? "").Replace("'", "''");
            sUserName = sUserName.Replace("'", "''");
            sUserCompName = sUserCompName.Replace("'", "''");
            sUserPhone = sUserPhone.Replace("'", "''");
            sUserEmail = (sUserEmail ?? "").Replace("'", "''");
            sRepLocation = sRepLocation.Replace("'", "''");
            sCustPhone = sCustPhone.Replace("'", "''");
            sCustFaxNo = sCustFaxNo.Replace("'", "''");
            sCustAddress = sCustAddress.Replace("'", "''");
            sUserContactName = sUserContactName.Replace("'", "''");
            sUserFaxNo = sUserFaxNo.Replace("'", "''");
            sUserAddress = sUserAddress.Replace("'", "''");
            sUserPhNo = sUserPhNo.Replace("'", "''");
            sUserEmailId = sUserEmailId.Replace("'", "''");
            sRepAgentID = sRepAgentID.Replace("'", "''");
            sRepAddress = sRepAddress.Replace("'", "''");
            sRepContactName = sRepContactName.Replace("'", "''");
            sRepFaxNo = sRepFaxNo.Replace("'", "''");
            sRepPhNo = sRepPhNo.Replace("'", "''");
            sRepEmail = sRepEmail.Replace("'", "''");
            sEngCompContactName = sEngCompContactName.Replace("'", "''");
            sEngCompEmail = sEngCompEmail.Replace("'", "''");
            sEngCompPhone = sEngCompPhone.Replace("'", "''");
            EngCompFaxNumber = EngCompFaxNumber.Replace("'", "''");
            sEngCompAddress = sEngCompAddress.Replace("'", "''");
            sSalesOffice = sSalesOffice.Replace("'", "''");
            sSalesPersonName = sSalesPersonName.Replace("'", "''");
            sDestEmail = sDestEmail.Replace("'", "''");
            sPreparedBy = sPreparedBy.Replace("'", "''");
            sQuoteStatus = sQuoteStatus.Replace("'", "''");
            sCompetitorName1 = sCompetitorName1.Replace("'", "''");
            sCompetitorName2 = sCompetitorName2.Replace("'", "''");
            sCompetitorName3 = sCompetitorName3.Replace("'", "''");
            sCustomCompetitorLocation1 = (sCustomCompetitorLocation1 ?? "").Replace("'", "''");
            sCustomCompetitorLocation2 = (sCustomCompetitorLocation2 ?? "").Replace("'", "''");
            sCustomCompetitorLocation3 = (sCustomCompetitorLocation3 ?? "").Replace("'", "''");
            sEngCustomCompCountry = sEngCustomCompCountry.Replace("'", "''");
            sCustomRepCountry = sCustomRepCountry.Replace("'", "''");
            sCustomUserLocation = sCustomUserLocation.Replace("'", "''");
            sCustomCustCountry = sCustomCustCountry.Replace("'", "''");
            sCoveringLetter = sCoveringLetter.Replace("'", "''");
            sCustomMarketSeg = sCustomMarketSeg.Replace("'", "''");
            sInqDt = sInqDt.Replace("'", "''");
            sIndustry = sIndustry.Replace("'", "''");
            sInquiryNo = sInquiryNo.Replace("'", "''");
            sLogoName = sLogoName.Replace("'", "''");
            sCategory = sCategory.Replace("'", "''");
            sProbOfWin = sProbOfWin.Replace("'", "''");
            sInitialQuoteNo = sInitialQuoteNo.Replace("'", "''");
            sRevisionDate = sRevisionDate.Replace("'", "''");
            sRepName=sRepName.Replace("'","''");
            sPlantSite = (sPlantSite ?? "").Replace("'", "''");
            sUserLocation = (sUserLocation ?? "").Replace("'", "''");
            sBuildVersion = (sBuildVersion ?? "").Replace("'", "''");
            // Date strings are escaped like other text. Below, dtDate and sQutRefDt are always
            // written as quoted literals, while the other date values are compared with the
            // literal text "null" and written as SQL NULL when they match.
            dtDate = (dtDate ?? "").Replace("'", "''");
            sQutRefDt = (sQutRefDt ?? "").Replace("'", "''");
            sPrjCreDate = (sPrjCreDate ?? "").Replace("'", "''");
            sEstAwdDt = (sEstAwdDt ?? "").Replace("'", "''");
            sBidClsingDt = (sBidClsingDt ?? "").Replace("'", "''");
            sScheduleDate = (sScheduleDate ?? "").Replace("'", "''");
            try
            {
                // Storing the Record/Updating the Record into table
                if (!blDataExist)
                {
                    // A new GUID is made only on the insert path; the update never touches
                    // ProjectGUID, so a project keeps the GUID it got when it was created.
                    Guid g;
                    g = Guid.NewGuid();
                    string str;
                    str = Convert.ToString(g);
                    // Column list and VALUES list must stay in the same order, so adding a column
                    // means editing both. sReqDelivery goes in unquoted and unescaped, so it must
                    // already be a valid number. A blank sQuoteRev is stored as '0'. The sUser*
                    // contact parameters fill the EndCustomer* columns, and sCustomUserLocation
                    // fills CustomEndCustomerCountry.
                    strQry = "INSERT INTO PROJECTINFO (ProjectGUID,Name,EndUser,PlantSite, TotalItem,TotalTemplets,Notes,RFQNo,RFQNoRev,ProjectDate,QuoteRefNo,QuoteRefDate,CustomerName,PlantName,IndustryCode, EngCompName,PlantCapacity,PlantDescription,RepName,RepLocation,PrjCreationDate,CustomerContactName, CustomerPhone,CustomerEmail,UserName,UserCompanyName,UserPhone,UserEmail,UserLocation,ReqDilivery,CustomIndustryCode, CustomRepLocation,CustomPlantSite,QuoteRev,BuildVersion,Discount,CNMultiplier,TotalProjectCost, MarketSegment,Validity,FOB,Packing,PaymentTerms,Category, CustomerFaxNo, CustomerAddress, EndCustomerContactName, EndCustomerAddress,EndCustomerFaxNo, SalesRepID, SalesRepAddress,  SalesRepContactName, SalesRepFaxNo, SalesRepPhone, EnggCompContactName, EngCompEmail, EngCompPhone, EngCompFaxNumber, EngCompAddress, SalesOfficeName, SalesPersonName,  DestinationEmail, PreparedBy, EndCustomerPhone, EndCustomerEmail, SalesRepEmail,QuoteStatus, ProbofWinning,CompetitrName1,CompetitrName2,CompetitrName3,CompetitorLocation1,CompetitorLocation2,CompetitorLocation3,  CustomCompetitorLocation1,CustomCompetitorLocation2,CustomCompetitorLocation3, EngCompCountry,CustomEngCompCountry,CustomSalesRepCountry,SalesRepCountry,CustomEndCustomerCountry,EndCustomerCountry,   CustomCustomerCountry,CustomerCountry,CoveringLetterContaint,CustomMarketSegment, InquiryDate,EstimatedAwardDate,BidClosingDate,InquiryRev,InquiryNo,  QuotedDeliveryWeeks,SalesRepRegion,LogoName,CustomCategory,CustomProbOfWin,  InitialQuoteNo,RevisionDate,ScheduleDate,PROJECTCURRENCY ) values ('" + str + "','" + sProjectName + "','" + sEndUser + "','" + sPlantSite + "'," + Convert.ToInt32(sTotalItem).ToString() + "," + Convert.ToInt32(sTotalTemplets).ToString() + ",'" + sNotes + "','" + sRFQNo + "'," + Convert.ToInt32((sRFQNoRev == "") ? "0" : sRFQNoRev).ToString() + "," + ((dtDate == "") ? "''" : "'" + dtDate + "'") + ",'" + sQuoteRefNo + "'," + ((sQutRefDt == "") ? "''" : "'" + sQutRefDt + "'") + ",'" + sCustName + "','" + sPlantName + "','" + sIndustry + "','" + sEnggContractor + "','" + sPlantCapacity + "','" + sPlantDesc + "','" + sRepName + "','" + sRepLocation + "','" + sPrjCreDate + "','" + sCustContName + "','" + sCustPhone + "','" + sCustEmail + "','" + sUserName + "','" + sUserCompName + "','" + sUserPhone + "','" + sUserEmail + "','" + sUserLocation + "'," + sReqDelivery + ",'" + sCustomIndustry + "','" + sCustomRepLocation + "','" + sCustomPlantSite + "','" + ((sQuoteRev.Trim() == "") ? "0" : sQuoteRev) + "','" + sBuildVersion + "'," + Convert.ToDouble(sDiscount).ToString() + "," + Convert.ToDouble(dCnMul).ToString() + "," + dTotalProjectPrice.ToString() + "," + iMarketSeg.ToString() + "," + ivalidity.ToString() + "," + iFOB.ToString() + "," + iPacking.ToString() + "," + iPaymentTerms.ToString() + "," + iCategory.ToString() + ",'" + sCustFaxNo + "','" + sCustAddress + "','" + sUserContactName + "','" + sUserAddress + "','" + sUserFaxNo + "','" + sRepAgentID + "','" + sRepAddress + "','" + sRepContactName + "','" + sRepFaxNo + "','" + sRepPhNo + "','" + sEngCompContactName + "','" + sEngCompEmail + "','" + sEngCompPhone + "','" + EngCompFaxNumber + "','" + sEngCompAddress + "','" + sSalesOffice + "','" + sSalesPersonName + "','" + sDestEmail + "','" + sPreparedBy + "','" + sUserPhNo + "','" + sUserEmailId + "','" + sRepEmail + "','" + sQuoteStatus + "'," + iProbOfWin.ToString() + ",'" + sCompetitorName1 + "','" + sCompetitorName2 + "','" + sCompetitorName3 + "'," + iCompetitorLocation1.ToString() + "," + iCompetitorLocation2.ToString() + "," + iCompetitorLocation3.ToString() + ",'" + sCustomCompetitorLocation1 + "','" + sCustomCompetitorLocation2 + "','" + sCustomCompetitorLocation3 + "'," + iEngCompCountry.ToString() + ",'" + sEngCustomCompCountry + "','" + sCustomRepCountry + "'," + iRepCountry.ToString() + ",'" + sCustomUserLocation + "'," + iEndCustomerLocation.ToString() + ",'" + sCustomCustCountry + "'," + iCustCountry.ToString() + ",'" + sCoveringLetter + "','" + sCustomMarketSeg + "'," + ((sInqDt == "null") ? ("null") : ("'" + sInqDt + "'")) + "," + ((sEstAwdDt == "null") ? ("null") : ("'" + sEstAwdDt + "'")) + "," + ((sBidClsingDt == "null") ? ("null") : ("'" + sBidClsingDt + "'")) + "," + iInquiryRev.ToString() + ",'" + sInquiryNo + "'," + iQuotedDeliveryWeeks.ToString() + "," + iRepRegion.ToString() + ",'" + sLogoName + "','" + sCategory + "','" + sProbOfWin + "','" + sInitialQuoteNo + "'," + ((sRevisionDate == "null") ? ("null") : ("'" + sRevisionDate + "'")) + "," + ((sScheduleDate == "null") ? ("null") : ("'" + sScheduleDate + "'")) + "," + iUserCurrency.ToString() + ")";
                }
                else
                {
                    // Unlike the insert, this statement leaves ProjectGUID, PrjCreationDate and
                    // BuildVersion unchanged, so those keep their insert-time values. It has no
                    // WHERE clause, so every PROJECTINFO row receives the same values.
                    strQry = "UPDATE PROJECTINFO SET Name = '" + sProjectName + "',EndUser = '" + sEndUser + "',PlantSite = '" + sPlantSite + "',TotalItem = " + Convert.ToInt32(sTotalItem).ToString() + ",TotalTemplets = " + Convert.ToInt32(sTotalTemplets.ToString()).ToString() + ",Notes = '" + sNotes + "',RFQNo = '" + sRFQNo + "',RFQNoRev = " + Convert.ToInt32((sRFQNoRev == "") ? "0" : sRFQNoRev).ToString() + ",ProjectDate = '" + dtDate + "',QuoteRefNo = '" + sQuoteRefNo + "',QuoteRefDate = '" + sQutRefDt + "',CustomerName = '" + sCustName + "',PlantName = '" + sPlantName + "',IndustryCode = '" + sIndustry + "',EngCompName = '" + sEnggContractor + "',PlantCapacity ='" + sPlantCapacity + "',PlantDescription ='" + sPlantDesc + "',RepName ='" + sRepName + "',RepLocation ='" + sRepLocation + "',CustomerContactName='" + sCustContName + "',CustomerPhone='" + sCustPhone + "',CustomerEmail='" + sCustEmail + "',UserName='" + sUserName + "',UserCompanyName='" + sUserCompName + "',UserPhone='" + sUserPhone + "',UserEmail='" + sUserEmail + "',UserLocation='" + sUserLocation + "',ReqDilivery=" + sReqDelivery + ",CustomIndustryCode= '" + sCustomIndustry + "',CustomRepLocation= '" + sCustomRepLocation + "', CustomPlantSite= '" + sCustomPlantSite + "', QuoteRev= '" + ((sQuoteRev.Trim() == "") ? "0" : sQuoteRev) + "',Discount=" + Convert.ToDouble(sDiscount).ToString() + ",CNMultiplier=" + Convert.ToDouble(dCnMul).ToString() + ",TotalProjectCost=" + dTotalProjectPrice.ToString() + ",MarketSegment=" + iMarketSeg.ToString() + ",Validity= " + ivalidity.ToString() + ",FOB= " + iFOB.ToString() + ",Packing= " + iPacking.ToString() + ",PaymentTerms= " + iPaymentTerms.ToString() + ",Category= " + iCategory.ToString() + ",CustomerFaxNo= '" + sCustFaxNo + "',CustomerAddress= '" + sCustAddress + "',EndCustomerContactName= '" + sUserContactName + "',EndCustomerAddress= '" + sUserAddress + "',EndCustomerFaxNo= '" + sUserFaxNo + "',SalesRepID= '" + sRepAgentID + "',SalesRepAddress= '" + sRepAddress + "',SalesRepContactName= '" + sRepContactName + "',SalesRepFaxNo= '" + sRepFaxNo + "',SalesRepPhone= '" + sRepPhNo + "',EnggCompContactName= '" + sEngCompContactName + "',EngCompEmail= '" + sEngCompEmail + "',EngCompPhone= '" + sEngCompPhone + "',EngCompFaxNumber= '" + EngCompFaxNumber + "',EngCompAddress= '" + sEngCompAddress + "',SalesOfficeName= '" + sSalesOffice + "',SalesPersonName= '" + sSalesPersonName + "',DestinationEmail= '" + sDestEmail + "',PreparedBy= '" + sPreparedBy + "',EndCustomerPhone= '" + sUserPhNo + "',EndCustomerEmail= '" + sUserEmailId + "',SalesRepEmail= '" + sRepEmail + "', QuoteStatus= '" + sQuoteStatus + "',ProbofWinning=" + iProbOfWin.ToString() + ",CompetitrName1= '" + sCompetitorName1 + "',CompetitrName2= '" + sCompetitorName2 + "',CompetitrName3='" + sCompetitorName3 + "',CompetitorLocation1= " + iCompetitorLocation1.ToString() + ",CompetitorLocation2= " + iCompetitorLocation2.ToString() + ",CompetitorLocation3= " + iCompetitorLocation3.ToString() + ",CustomCompetitorLocation1='" + sCustomCompetitorLocation1 + "',CustomCompetitorLocation2= '" + sCustomCompetitorLocation2 + "',CustomCompetitorLocation3= '" + sCustomCompetitorLocation3 + "',EngCompCountry= '" + iEngCompCountry.ToString() + "',CustomEngCompCountry= '" + sEngCustomCompCountry + "',CustomSalesRepCountry= '" + sCustomRepCountry + "',SalesRepCountry= '" + iRepCountry.ToString() + "',CustomEndCustomerCountry= '" + sCustomUserLocation + "',EndCustomerCountry= " + iEndCustomerLocation.ToString() + ",CustomCustomerCountry= '" + sCustomCustCountry + "',CustomerCountry =" + iCustCountry.ToString() + ",CoveringLetterContaint= '" + sCoveringLetter + "',CustomMarketSegment='" + sCustomMarketSeg + "',InquiryDate= " + ((sInqDt == "null") ? ("null") : ("'" + sInqDt + "'")) + ",EstimatedAwardDate= " + ((sEstAwdDt == "null") ? ("null") : ("'" + sEstAwdDt + "'")) + ",BidClosingDate= " + ((sBidClsingDt == "null") ? ("null") : ("'" + sBidClsingDt + "'")) + ",InquiryRev= " + iInquiryRev.ToString() + ",InquiryNo='" + sInquiryNo + "',QuotedDeliveryWeeks= " + iQuotedDeliveryWeeks.ToString() + ",SalesRepRegion =" + iRepRegion.ToString() + ",LogoName='" + sLogoName + "',CustomCategory='" + sCategory + "',CustomProbOfWin='" + sProbOfWin + "',InitialQuoteNo= '" + sInitialQuoteNo + "',RevisionDate= " + ((sRevisionDate == "null") ? ("null") : ("'" + sRevisionDate + "'")) + ",ScheduleDate= " + ((sScheduleDate == "null") ? ("null") : ("'" + sScheduleDate + "'")) + ",PROJECTCURRENCY = " + iUserCurrency.ToString();
                }
                // The main statement's result becomes the method's return value unless the
                // Internal-user update below replaces it.
                intChk = clsObjectClass.objCommon.ExecuteQuery(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                
                // The logo is written separately with a parameter because binary data cannot be
                // joined into the SQL text. The connection opens only when logoBuffer is non-null,
                // so a null buffer leaves the stored Logo as it was; the using block disposes the
                // connection.
                using (OleDb.OleDbConnection objConn = new OleDb.OleDbConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString))
                {
                    //Saving the Logo image
                    OleDb.OleDbCommand cmd = new OleDb.OleDbCommand();
                    byte[] arrImageFile = null;
                    if (logoBuffer != null)
                    {
                        arrImageFile = logoBuffer;
                        cmd.CommandText = "UPDATE PROJECTINFO SET Logo =  @Photo ";
                        // OleDb binds parameters by position, so the single placeholder takes this
                        // VarBinary value, sized to the buffer length.
                        cmd.Parameters.Add("@Photo", OleDb.OleDbType.VarBinary, arrImageFile.Length).Value = arrImageFile;
                        cmd.Connection = objConn;
                        objConn.Open();
                        cmd.ExecuteNonQuery();
                        objConn.Close();
                    }
                }

                // Saving the record as Initial Quote if the logged in User type is Internal
                if (clsObjectClass.objclsUserPreferences.GetDefaultValueFromAppCtrl("UP_UserType") == "Internal")
                {
                    strQry = "UPDATE PROJECTINFO SET InitialQuoteStatus = 1";
                    intChk = clsObjectClass.objCommon.ExecuteQuery(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // Multipliers and exchange rates are saved after the project row and run even if
                // the main statement reported a failure count; an exception earlier in the try
                // block skips both.
                SaveCnMultiplier(ref dtBrandCN);// Updating the CN Multiplier
                SaveExchangeRate(ref dtUserCurrency);//Saving the Exchange Rate
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo: SaveData " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

            }
            return intChk;
        }

        // Saving the CN Multiplier
        public void SaveCnMultiplier(ref DataTable dtBrandCN)
        {
            // A null or empty table does nothing, so the existing BRAND_CNMULTIPLIER rows are
            // kept.
            if (dtBrandCN != null && dtBrandCN.Rows.Count > 0)
            {
                try
                {
                    // Existing multipliers are deleted and the table's rows are inserted again.
                    // The inserts run whenever the delete did not report a negative count, so an
                    // already empty BRAND_CNMULTIPLIER is filled as well.
                    string strUpdateQry = "DELETE FROM BRAND_CNMULTIPLIER";
                    Int32 intChk;
                    intChk = clsObjectClass.objCommon.ExecuteQuery(strUpdateQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    strUpdateQry = "";
                    if (intChk >= 0)
                    {
                        for (int i = 0; i < dtBrandCN.Rows.Count; i++)
                        {
                            // Each row must hold convertible CompanyID and CNMultiplier values. A
                            // row that fails to convert throws into the catch after the delete, so
                            // rows inserted before it remain and later rows are lost. Example:
                            // rows (3, 1.25) and (7, 0.9) give a DELETE followed by two INSERTs.
                            strUpdateQry = "INSERT INTO BRAND_CNMULTIPLIER (CompanyID,CNMultiplier) VALUES (" + Convert.ToInt32(dtBrandCN.Rows[i]["CompanyID"].ToString()) + "," + Convert.ToDouble(dtBrandCN.Rows[i]["CNMultiplier"].ToString()) + ")";
                            clsObjectClass.objCommon.ExecuteQuery(strUpdateQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                }

                catch (Exception ex)
                {
                    frmMsgBox.Show("ClsProjectInfo:SaveCnMultiplier " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                }
            }


        }

        //Saving the Exchange Rate
        public void SaveExchangeRate(ref DataTable dtUserCurrency)
        {
            try
            {
                string strUpdateQry = "";
                // A null or empty table leaves PROJECTCURRENCY and sConversionFactor unchanged.
                if (dtUserCurrency != null && dtUserCurrency.Rows.Count > 0)
                {
                    for (int i = 0; i < dtUserCurrency.Rows.Count; i++)
                    {
                        // Each row updates the PROJECTCURRENCY row with the same CURRENCYID; a
                        // CURRENCYID with no matching row changes nothing.
                        strUpdateQry = "UPDATE PROJECTCURRENCY SET EXCHANGERATE = " + Convert.ToDouble(dtUserCurrency.Rows[i]["EXCHANGERATE"].ToString()) + " WHERE CURRENCYID =" + Convert.ToInt32(dtUserCurrency.Rows[i]["CURRENCYID"].ToString());
                        clsObjectClass.objCommon.ExecuteQuery(strUpdateQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        // Overwritten on each pass, so it ends as the raw EXCHANGERATE text of the
                        // last row; rows with 1.0 and then 1.5 leave "1.5".
                        sConversionFactor = dtUserCurrency.Rows[i]["EXCHANGERATE"].ToString();
                    }


                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:SaveExchangeRate " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }


        }


        // Returns the User Name
        public string GetUserName()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // Reads the UP_UserName value of the applied profile from the library database;
                // Convert.ToString turns a null or DBNull result into an empty string.
                strQry = "SELECT AttributeValue  FROM UserPreferences WHERE AttributeName='UP_UserName' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetUserName " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        // Returns the User Email
        public string GetUserEmail()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // Same lookup as GetUserName but for the UP_UserEmail attribute.
                strQry = "SELECT AttributeValue  FROM UserPreferences WHERE AttributeName='UP_UserEmail' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetUserEmail " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }


        // Returns the User Phone
        public string GetUserPhone()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // Same lookup for the UP_UserPhone attribute; errors leave the result empty.
                strQry = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UserPhone' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetUserPhone " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        // Returns the User Location
        public string GetUserLocation()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // The user location is read from the attribute named UP_UserCountry.
                strQry = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UserCountry' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetUserLocation " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        // Returns the Custom User Location
        public string GetCustomUserLocation()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // Reads UP_CustomUserCountry, the free-text counterpart of the value
                // GetUserLocation returns.
                strQry = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_CustomUserCountry' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetCustomUserLocation " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        // Returns the Company Name
        public string GetCompanyName()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // The company name is read from the attribute named UP_UserLocation.
                strQry = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_UserLocation' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetCompanyName " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        // Returns the Brand Name
        public string GetBrandName()
        {
            string strQry = "";
            string str = string.Empty;
            try
            {
                // Reads UP_Brand for the applied profile; errors or no value give an empty string.
                strQry = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_Brand' AND ProfileID=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                str = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:GetBrandName " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return str;
        }

        /// <summary>
        /// Returns true when iASCII is the character code of one of the eleven characters in the
        /// table below, otherwise false. Example: 63 ('?') returns true and 65 ('A') returns false.
        /// </summary>
        public bool ValidateForSpecialCharactersProj(int iASCII)
        {
            bool flag = false;
            string[,] str = {{"!", 
			"33"}, {"\"", 
			"34"}, {"*", 
			"42"}, {"<", 
			"60"}, {">", 
			"62"}, {"?", 
			"63"}, {"^", 
			"94"}, {"\\", 
			"92"}, {"/", 
			"47"}, {":", 
			"58"}, {"|", 
			"124"}};
            try
            {
                // GetUpperBound(0) is 10 for the eleven rows, so k runs from 0 to 10.
                int upperBound = Convert.ToInt32(str.GetUpperBound(0));
                for (byte k = 0; k <= upperBound; k = (byte)(k + 1))
                {
                    // This loop reads only column 1, the code written as text; column 0, the
                    // character itself, is never compared.
                    for (byte j = 1; j <= 1; j = (byte) (j + 1)) 
                    {
                        string str1 = str[k, j];
                        if (iASCII == Convert.ToInt32(str1))
                        {
                            flag = true;
                            str =null;
                            return true;
                        }
                    }
                }
                str = null;
            }
            catch (Exception x)
            {
                frmMsgBox.Show("ClsProjectInfo:ValidateForSpecialCharactersProj " + x.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return flag;
        }

        public void SetProjLocked(bool bIsProjLocked)
        {
            try
            {
                string sQry = "";
                int ib;

                // The flag is stored as 1 or 0 in IsProjectLocked on every PROJECTINFO row.
                if (bIsProjLocked == true)
                {
                    ib = 1;
                }
                else
                {
                    ib = 0;
                }
                sQry = " UPDATE PROJECTINFO  SET  IsProjectLocked =" + ib.ToString() + " ";
                clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ClsProjectInfo:SetProjLocked " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        // Populate the currency type (USD/ CNY)
        public void PopCurrency(ref C1.Win.C1List.C1Combo cmbBox)
        {
            string strQry=string.Empty;
            try
            {
                // Both form instances are created when missing because the selection step below
                // sets IsDataChanged on them.
                if (clsObjectClass.objfrmProjectInfo == null)
                    clsObjectClass.frmProjectInfo_Instance();
                if (clsObjectClass.objfrmUserPreferences == null)
                    clsObjectClass.frmUserPreferences_Instance();

                // The list is limited to the two currency IDs 156 and 47.
                strQry = "SELECT CURRENCYCODE , CURRENCYID FROM [Currency_Ref] WHERE CURRENCYID IN(156,47)";
                DataTable dt;
                dt = clsObjectClass.objCommon.FillDataTable(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                cmbBox.ClearItems();
                cmbBox.DataSource = null;
                cmbBox.EditorBackColor = Color.White;
                // The combo is bound to a copy, so disposing dt at the end does not affect the
                // bound list.
                cmbBox.DataSource = dt.Copy();
                cmbBox.DisplayMember = "CURRENCYCODE";
                cmbBox.ValueMember = "CURRENCYID";
                cmbBox.ColumnHeaders = false;
                cmbBox.ColumnWidth = cmbBox.Width;
                // When the list has rows and index 0 is not selected, both the project info and
                // user preference forms are marked as changed before index 0 is selected, so
                // setting the default counts as an unsaved change on both forms.
                if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                {
                    clsObjectClass.objfrmProjectInfo.IsDataChanged = true;
                    clsObjectClass.objfrmUserPreferences.IsDataChanged = true;
                    cmbBox.SelectedIndex = 0;
                }
                if (dt != null)
                    dt.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopCurrency", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

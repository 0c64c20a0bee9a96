#region Application/custom specific comments
/*
 * PURPOSE      :SPECIFICATION SELECTION OF SECONDARY CIRCUIT SYSTEM , 
 *               CONTROL/SHUT OFF VALVE , CONTROL VALVE AND SAMPLE COOLER.
 * ASSEMBLY     :SmartSelect
 * MODULE       :SPEC SHEET SCREEN.  
 * DATE         :14-JAN-2013
 * LANGUAGE     :VERSION 6.1 
 */
#endregion

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using Microsoft.Reporting.WinForms;
using System.Linq;
using System.Transactions;
using C1.Win.C1Command;
using System.Web;
using System.Globalization;

namespace SmartSelect
{
    /// <summary>
    /// This is the specification sheet screen.
    /// </summary>
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region PRIVATE METHODS
        /// <summary>
        /// Builds the price summary report for the line items ticked in the grid. It fills
        /// dtPriceSummarySheet with one row per selected top-level line and passes 36 parameters to
        /// rptSpecSheetViewer's local report. The selected line ids are used to query DSHPRICINGHDR
        /// and PRICINGHDR, excluding any line found in DSHPRICINGHDR from the PRICINGHDR result so
        /// each line is listed once. DSH rows are built from objclsSpecSheet.dtDSHSelection, and
        /// the remaining rows from the form's dtSelection and dtActuator. The rows are then sorted
        /// by ItemNo and the sorted copy is handed back through the ref parameter. The method works
        /// through form fields such as sQuery, drSelection, drActuator, dr, dtProjectInfo and
        /// dtPricingData, and any exception ends in a message box instead of reaching the caller.
        /// </summary>
        private void UpdatePriceSummarySheetDataTable(ref DataTable dtPriceSummarySheet, ref CultureInfo myCultureInfo, ref String sCultureSymbol)
        {
            // Running report total, built across both row passes. Each line's net price is rounded
            // to two decimals before it is added, so the total matches the sum of the displayed
            // line prices.
            Double dCalcNetPrice = 0;
            String sItemDesc = " ";
            // Collects the third line of each item description: the brand, the model, the word
            // "Valve", the size, and any actuator text appended in the second pass.
            String sItemValveSize = "0"; //Item Information.
            // These three strings hold a price with its minus sign removed while it is formatted.
            // They are cleared after each use so nothing carries over between rows.
            string sNetPrice = null, sUnitPrice = null, sGetCurrencyValue = null;
            Int32 Index = 0;
            DataRow[] drsPriceSummary = null;
            // Slots 0 to 35 are filled below. Slots 18 and 19 are set inside the row loops or by
            // the fallback after sorting. Slot 35 is set only when the watermark box has index 0
            // or 1. The whole array goes to SetParameters in a single call.
            ReportParameter[] rptParameters = new ReportParameter[36];
            string spricePlantSite = string.Empty;
            string sCustomerRef = "";
            string sSellerRef = "";
            DataTable dtHDR = null;
            DataTable dtDSHHDR = null;
            // Starts empty and is replaced by the PRICINGHDR query result. It is disposed once the
            // parameters are set.
            DataTable dtCVHDR = new DataTable();
            // Starts empty and is replaced by the DSHPRICINGHDR query result.
            DataTable dtDSHCVHDR = new DataTable();
            DataTable dtDisplay = null;
            // Sum of unit prices for a single DSH row. It is reset to 0 after each row so the next
            // row starts clean.
            double dblTempUP = 0;
            
            try
            {
                // The grid's data source is the line item table that holds the Selection,
                // ParentLineId and LineIndexId columns used below.
                if (grdLineItem.DataSource != null)
                    dtDisplay = (DataTable)grdLineItem.DataSource;
                // Keeps only the ticked rows that are top-level lines, meaning ParentLineId is 0.
                // Child lines never get their own summary row.
                drsPriceSummary = dtDisplay.Select("Selection = True AND ParentLineId = 0");

                // With nothing selected, the method returns before any query or parameter work is
                // done. The caller's table and the report parameters stay as they were, and the
                // finally block still runs.
                if (drsPriceSummary.Length == 0)
                    return;
                
                    //-|Take selected Line ids for fetching the data from pricing table
                    sQuery = "SELECT * FROM PRICINGHDR WHERE (";
                    for (Index = 0; Index < drsPriceSummary.Count() - 1; Index++)
                    {
                        // Each id goes through Convert.ToInt32 first, so only its integer text
                        // goes into the query.
                        sQuery += " LineIndexId = " + Convert.ToInt32(drsPriceSummary[Index]["LineIndexId"]).ToString() + " OR ";
                    }
                    // The parentheses keep the OR chain together before the AND applies. The NOT
                    // IN subquery drops every line that has a DSHPRICINGHDR row, because the DSH
                    // pass prices those lines.
                    sQuery += " LineIndexId = " + Convert.ToInt32(drsPriceSummary[Index]["LineIndexId"]).ToString() + ") AND LineIndexId  NOT IN  (SELECT LineIndexId FROM DSHPRICINGHDR)";

                    // Runs the query against the current project file. The result decides which
                    // lines the second pass prices.
                    dtCVHDR = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    // Builds the same id list again, this time with no parentheses and no
                    // exclusion, because the condition holds only the OR chain.
                    sQuery = "SELECT * FROM DSHPRICINGHDR WHERE ";
                    for (Index = 0; Index < drsPriceSummary.Count() - 1; Index++)
                    {
                        sQuery += " LineIndexId = " + Convert.ToInt32(drsPriceSummary[Index]["LineIndexId"]).ToString() + " OR ";
                    }
                    sQuery += " LineIndexId = " + Convert.ToInt32(drsPriceSummary[Index]["LineIndexId"]).ToString();

                    // Any selected line with a DSHPRICINGHDR row ends up here, and the first pass
                    // prices it.
                    dtDSHCVHDR = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // Slots 0 to 7 hold the header labels. Each one is a localized resource string
                // formatted with the culture and symbol, with a colon added for the report layout.
                rptParameters[0] = new ReportParameter("param_lblPlantName", string.Format(myCultureInfo, LanguageResources.Resource.resPlantName, sCultureSymbol) + ":");
                rptParameters[1] = new ReportParameter("param_lblPlantSite", string.Format(myCultureInfo, LanguageResources.Resource.resPlantSite, sCultureSymbol) + ":");
                rptParameters[2] = new ReportParameter("param_lblProjectName", string.Format(myCultureInfo, LanguageResources.Resource.resProjectName, sCultureSymbol) + ":");
                rptParameters[3] = new ReportParameter("param_lblQuoteRevNo", string.Format(myCultureInfo, LanguageResources.Resource.resQuoteNoRev, sCultureSymbol) + ":");
                rptParameters[4] = new ReportParameter("param_lblCustomer", string.Format(myCultureInfo, LanguageResources.Resource.resCustomer, sCultureSymbol) + ":");
                rptParameters[5] = new ReportParameter("param_lblCustRFQRev", string.Format(myCultureInfo, LanguageResources.Resource.resCustRFQRev, sCultureSymbol) + ":");
                rptParameters[6] = new ReportParameter("param_lblEndUser", string.Format(myCultureInfo, LanguageResources.Resource.resEndUser, sCultureSymbol) + ":");
                rptParameters[7] = new ReportParameter("param_lblUnitNo", string.Format(myCultureInfo, LanguageResources.Resource.resUnitNo, sCultureSymbol) + ":");
                // Uses an empty string when dtProjectInfo has no rows. The same guard is repeated
                // for each project field below.
                rptParameters[8] = new ReportParameter("param_PlantName", (dtProjectInfo.Rows.Count != 0) ? dtProjectInfo.Rows[0]["PlantName"].ToString() : "");
                //--| Get all the items of plantsite
                if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                {
                    // A stored PlantSite of "1" is shown as a dash. Any other value is resolved
                    // through the custom plant site attribute.
                    spricePlantSite = "-";
                }
                else
                {
                    // Makes three identical lookups. A result longer than 19 characters is cut to
                    // its first 18. A 19-character value is kept whole, and a 25-character value
                    // becomes 18 characters.
                    spricePlantSite = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? 
                                objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : 
                                objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                }
                // Slot 9 gets the plant site text resolved above.
                rptParameters[9] = new ReportParameter("param_PlantSite", spricePlantSite);
                // Slot 10 is the project name taken from the first project row.
                rptParameters[10] = new ReportParameter("param_ProjectName", (dtProjectInfo.Rows.Count != 0) ? dtProjectInfo.Rows[0]["Name"].ToString() : "");
                //---|Format Quote Ref with rev No
                if (dtProjectInfo.Rows[0]["QuoteRefNo"] != DBNull.Value)
                {
                    // HtmlDecode turns stored entities back into characters, so "&amp;" is shown
                    // as "&".
                    sCustomerRef = HttpUtility.HtmlDecode( dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                }
                // The quote ref and its revision are joined with " / ". For example, "Q100" with
                // rev "B" gives "Q100 / B". When the ref is empty, only the revision is shown.
                // When the revision is DBNull, only the ref is shown.
                if (dtProjectInfo.Rows[0]["QuoteRev"] != DBNull.Value)
                {
                    // An empty ref string means no separator is added, so the result never starts
                    // with " / ".
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        sCustomerRef = sCustomerRef + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    else
                    {
                        // Only the revision is shown here, because the quote ref text is empty.
                        sCustomerRef = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                }
                //Customer Refecence
                sCustomerRef = (sCustomerRef.Length > 22) ? sCustomerRef.Substring(0, 21) : sCustomerRef;

                //---| Format RFQ ref with rev no
                if (dtProjectInfo.Rows[0]["RFQNo"] != DBNull.Value)
                {
                    // RFQNo is used as stored. Only RFQNoRev goes through HtmlDecode.
                    sSellerRef = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                }
                // Joins the RFQ number and its revision with the same rules as the quote ref, then
                // limits the result to 21 characters when it is longer than 22.
                if (dtProjectInfo.Rows[0]["RFQNoRev"] != DBNull.Value)
                {
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sSellerRef = sSellerRef + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    else
                    {
                        // Only the RFQ revision is used here, because RFQNo is empty.
                        sSellerRef = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                }
                //Seller Refecence
                sSellerRef = (sSellerRef.Length > 22) ? sSellerRef.Substring(0, 21) : sSellerRef;
                // Slot 11 gets the quote ref and revision, shortened to 21 characters when longer
                // than 22. A 22-character value is kept, and a 23-character value drops to 21.
                rptParameters[11] = new ReportParameter("param_QuoteRevNo", sCustomerRef);
                // Customer name is passed without HTML decoding, unlike the submitter fields
                // below.
                rptParameters[12] = new ReportParameter("param_Customer", (dtProjectInfo.Rows.Count != 0) ?  dtProjectInfo.Rows[0]["CustomerName"].ToString() : "");
                // Slot 13 gets the joined RFQ reference, built and shortened the same way as the
                // quote ref.
                rptParameters[13] = new ReportParameter("param_CustRFQRev", sSellerRef);
                rptParameters[14] = new ReportParameter("param_EndUser", (dtProjectInfo.Rows.Count != 0) ? dtProjectInfo.Rows[0]["EndUser"].ToString() : "");
                rptParameters[15] = new ReportParameter("param_UnitNo", (dtProjectInfo.Rows.Count != 0) ? dtProjectInfo.Rows[0]["UnitNo"].ToString() : "");
                // Slots 16, 17, 20 and 21 are column headings and have no colon. Slots 18 and 19
                // are left for the discount and multiplier headings, which depend on the
                // checkboxes.
                rptParameters[16] = new ReportParameter("param_lblItemNo", string.Format(myCultureInfo,  LanguageResources.Resource.resItemNo, sCultureSymbol));
                rptParameters[17] = new ReportParameter("param_lblItemDesc", string.Format(myCultureInfo, LanguageResources.Resource.resItemDescription, sCultureSymbol));
                rptParameters[20] = new ReportParameter("param_lblQuantity", string.Format(myCultureInfo, LanguageResources.Resource.resQuantity, sCultureSymbol));
                rptParameters[21] = new ReportParameter("param_lblUnitPrice", string.Format(myCultureInfo, LanguageResources.Resource.resUnitPrice, sCultureSymbol));
                // Fetched once and placed in square brackets on a new line under the net price
                // heading.
                sGetCurrencyValue = objclsSpecSheet.GetCurrencyValue();
                // The net price heading takes the currency text on a second line, so the column
                // heading shows which currency the prices are in.
                rptParameters[22] = new ReportParameter("param_lblNetPrice", string.Format(myCultureInfo, LanguageResources.Resource.resNetPrice, sCultureSymbol) + " \n  [" + sGetCurrencyValue + "]");
                rptParameters[23] = new ReportParameter("param_lblSubmittedBy", string.Format(myCultureInfo, LanguageResources.Resource.resSubmitBy, sCultureSymbol) + ":");
                rptParameters[24] = new ReportParameter("param_lblCompany", string.Format(myCultureInfo, LanguageResources.Resource.resCompany, sCultureSymbol) + ":");
                rptParameters[25] = new ReportParameter("param_lblContactInfo", string.Format(myCultureInfo, LanguageResources.Resource.resContactInfo, sCultureSymbol) + ":");
                // The submitter name, company and phone pass through HtmlDecode, just like the
                // quote references.
                rptParameters[26] = new ReportParameter("param_SubmittedBy", (dtProjectInfo.Rows.Count != 0) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString()): "");
                rptParameters[27] = new ReportParameter("param_Company", (dtProjectInfo.Rows.Count != 0) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString()) : "");
                rptParameters[28] = new ReportParameter("param_ContactInfo", (dtProjectInfo.Rows.Count != 0) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString()) : "");
                rptParameters[29] = new ReportParameter("param_lblPricingSummary", string.Format(myCultureInfo, LanguageResources.Resource.resProjPricSummarySheet, sCultureSymbol));
                // The version label joins the global application title with the project's
                // BuildVersion, separated by a space.
                rptParameters[30] = new ReportParameter("param_lblVersion", (dtProjectInfo.Rows.Count != 0) ? MelvoLin.clsGlobalVariables.G_sAppTitle + " " + dtProjectInfo.Rows[0]["BuildVersion"].ToString() : "");
                dtHDR = objclsSpecSheet.dtDSHSelection;
                // The first pass runs only when the DSH query returned rows.
                if (dtDSHCVHDR.Rows.Count > 0 && dtDSHCVHDR != null)
                {
                    // Each DSHPRICINGHDR row becomes one summary row, keyed by its LineIndexId.
                    foreach (DataRow drPricingVal in dtDSHCVHDR.Rows)
                    {
                        // sSelectionTableName is a form field. GetAttributeValue receives it so
                        // the brand, model and size lookups resolve against DSHSELECTION.
                        sSelectionTableName = "DSHSELECTION";
                        // The code reads drSelection[0] below, so the DSH selection table must
                        // hold a row for every priced DSH line.
                        drSelection = dtHDR.Select("LineIndexId = " + drPricingVal["LineIndexId"]);
                        drActuator = null;
                        // dr is a form field. NewRow gives it the summary table's columns, and the
                        // row is added to the table at the end of the iteration.
                        dr = dtPriceSummarySheet.NewRow();
                        //|-Item No from line id
                        dr["ItemNo"] = drPricingVal["LineIndexId"];
                        //Tag
                        sItemDesc = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                        //Valve Desc
                        sItemValveSize = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " Valve ";
                        

                        string sAttributeName = "";
                        // In this pass the size comes from the StubSize column. The second pass
                        // uses ValveSize instead.
                        sAttributeName = "StubSize";

                        //-|Get Valve Size for English and Metric
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            sItemValveSize += objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), sAttributeName, drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sAttributeName]));
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            sItemValveSize = sItemValveSize + "DN" + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), sAttributeName, drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sAttributeName]));
                        }
                        //--|Get Actuator Model                
                        if (drActuator != null && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none")
                        {
                            if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 3 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 4 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 2)
                            {
                                if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    //-|If HODReq yes then add HOD key word
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drSelection[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() == "yes")
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + "ACTUATOR";
                                    }
                                    else
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 1)
                            {
                                if (drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.Handwheel).ToString() || drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.Handlever).ToString() || drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.SingleActingRackAndPinion).ToString())
                                {
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                    {
                                        sItemValveSize = sItemValveSize + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != ""  ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                                else
                                {
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none")
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else
                            {
                                if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    sItemValveSize = sItemValveSize + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? "Model " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "")  + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                }
                            }
                        }
                        //Line Item Description
                        dr["ItemDescription"] = (HttpUtility.HtmlDecode(dtHDR.Select("LineIndexId = " + drPricingVal["LineIndexId"])[0]["Description"].ToString()) + "\n" + sItemDesc + "\n" + sItemValveSize).ToString();                        
                        // Both boxes ticked means both values keep their own columns and headings.
                        // Slots 18 and 19 are rewritten on every row. The checkboxes don't change
                        // inside the loop, so every row writes the same headings.
                        if (chkDiscount.Checked && chkCNMultiplier.Checked)
                        {
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", string.Format(myCultureInfo, LanguageResources.Resource.resCNMultiplier, sCultureSymbol));
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resDiscount, sCultureSymbol));
                            // Both columns carry the priced values straight from the DSH pricing
                            // row.
                            dr["CNMultiplier"] = drPricingVal["CNMultiplier"];
                            dr["Discount"] = drPricingVal["Discount"];
                            // These flags are stored as the strings "true" and "false", not as
                            // booleans.
                            dr["IsCNMultiplierChecked"] = "true";
                            dr["IsDiscountChecked"] = "true";
                        }
                        else if (chkCNMultiplier.Checked)
                        {
                            // With only the multiplier ticked, the multiplier value goes in the
                            // Discount column and that column takes the multiplier heading. The
                            // CNMultiplier column and its heading are left blank.
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resCNMultiplier, sCultureSymbol));
                            dr["CNMultiplier"] = "";
                            // The multiplier value is placed in the Discount column. This matches
                            // the heading put in slot 19 above.
                            dr["Discount"] = drPricingVal["CNMultiplier"];
                            dr["IsCNMultiplierChecked"] = "true";
                            dr["IsDiscountChecked"] = "false";
                        }
                        else if (chkDiscount.Checked)
                        {
                            // With only discount ticked, the discount heading and value go in the
                            // Discount column, and the multiplier column is blanked.
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resDiscount, sCultureSymbol));
                            dr["CNMultiplier"] = "";
                            dr["Discount"] = drPricingVal["Discount"];
                            dr["IsCNMultiplierChecked"] = "false";
                            dr["IsDiscountChecked"] = "true";
                        }
                        else
                        {
                            // With neither box ticked, both headings and both value columns are
                            // blank, and both flags are "false".
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", "");
                            dr["CNMultiplier"] = "";
                            dr["Discount"] = "";
                            dr["IsCNMultiplierChecked"] = "false";
                            dr["IsDiscountChecked"] = "false";
                        }
                        //|--Quantity                    
                        dr["Quantity"] = drPricingVal["ItemQty"];
                        //|--Unit Price
                        //Valve Unit Price Summation
                        if (drPricingVal["DiscountedUnitPrice"] != DBNull.Value)
                        {
                            // The DSH line's discounted unit price starts the sum. A DBNull leaves
                            // dblTempUP at the 0 set by the previous row's reset.
                            dblTempUP = Convert.ToDouble(drPricingVal["DiscountedUnitPrice"]);
                        }                        
                        drsPriceSummary = null;
                        // drsPriceSummary is reused here to hold the dtPricingData rows for this
                        // line. The check below reads element [0].
                        drsPriceSummary = dtPricingData.Select("LineIndexId = " + drPricingVal["LineIndexId"].ToString());
                        //-|Check for charge cooled yes
                        if (Convert.ToBoolean(drSelection[0]["IsDSHWithCV"]) && drsPriceSummary[0]["DiscountedUnitPrice"] != DBNull.Value)
                        {
                            // When IsDSHWithCV is true, the same line's discounted unit price from
                            // dtPricingData is added on. For example, 1200.00 plus 350.50 shows as
                            // 1550.50.
                            dblTempUP += Convert.ToDouble(drsPriceSummary[0]["DiscountedUnitPrice"]);
                        }
                            
                        // The double is stored as current-culture text, such as "1550.5", before
                        // it is reformatted as currency below.
                        dr["UnitPrice"] = dblTempUP.ToString();
                        // The sign is removed before formatting and added back by hand. The result
                        // is "-1,234.50" for -1234.5. The "{0:c}" format uses the current culture,
                        // and its currency symbol is stripped from it.
                        sUnitPrice = dr["UnitPrice"].ToString().Replace("-", "").Trim();
                        //|---check for Minus - Sign after format
                        if (Convert.ToString(dr["UnitPrice"]).Contains("-"))
                        {
                            dr["UnitPrice"] = "-" + String.Format("{0:c}", Convert.ToDecimal(sUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            dr["UnitPrice"] = String.Format("{0:c}", Convert.ToDecimal(sUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        // Clearing these keeps one row's values out of the next.
                        sUnitPrice = null;
                        dblTempUP = 0;
                        // Net Price
                        double dTotalNetPrice = 0;
                        // In this pass the net price comes from LineTotalPrice. A DBNull counts as
                        // 0.
                        if (drPricingVal["LineTotalPrice"] != DBNull.Value)
                        {
                            dTotalNetPrice = Convert.ToDouble(drPricingVal["LineTotalPrice"]);
                        }
                        dr["NetPrice"] = dTotalNetPrice;
                        // Gets the same sign handling as the unit price. For example, -980.25
                        // becomes "-980.25" with the culture's grouping and no currency symbol.
                        sNetPrice = dr["NetPrice"].ToString().Replace("-", "").Trim();
                        //|---check for Minus - Sign after format
                        if (Convert.ToString(dr["NetPrice"]).Contains("-"))
                        {
                            dr["NetPrice"] = "-" + String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            dr["NetPrice"] = String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        sNetPrice = null;
                        //|Calculate Total Net Price
                        
                          dCalcNetPrice = dCalcNetPrice + Convert.ToDouble(dTotalNetPrice.ToString("0.00"));  
                        
                        //|-Add line id to the first column as hidden Line Id
                        dr["LineId"] = drPricingVal["LineIndexId"];
                        // Convert.ToString gives an empty string for a DBNull Version.
                        dr["PricingVersion"] = Convert.ToString(drPricingVal["Version"]);
                        // Rows are added in query order, and the sort after both passes puts them
                        // in item order.
                        dtPriceSummarySheet.Rows.Add(dr);
                    }
                }
                // For the second pass, lines come from the form's selection table and actuator
                // data comes from dtActuator, which dtDSHHDR now points to.
                dtHDR = this.dtSelection;
                dtDSHHDR = dtActuator;
                // Prices the PRICINGHDR lines that have no DSHPRICINGHDR row.
                if (dtCVHDR != null && dtCVHDR.Rows.Count > 0)
                {
                    foreach (DataRow drPricingVal in dtCVHDR.Rows)
                    {
                        // Lookups in this pass resolve against the SELECTION table.
                        sSelectionTableName = "SELECTION";
                        drSelection = dtHDR.Select("LineIndexId = " + drPricingVal["LineIndexId"]);
                        // The code reads drActuator[0] below, so each priced line needs a matching
                        // actuator row.
                        drActuator = dtDSHHDR.Select("LineIndexId = " + drPricingVal["LineIndexId"]);
                        dr = dtPriceSummarySheet.NewRow();
                        //|-Item No from line id
                        dr["ItemNo"] = drPricingVal["LineIndexId"];
                        //Tag
                        sItemDesc = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                        //Valve Desc
                        sItemValveSize = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " Valve ";                        

                        //-|Get Valve Size for English and Metric
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            // This pass takes the size from ValveSize and uses the same English
                            // and Metric rules, including the DN prefix for metric.
                            sItemValveSize += objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])).ToString();
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            sItemValveSize = sItemValveSize + "DN" + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])).ToString();
                        }
                       
                        //--|Get Actuator Model                
                        if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none")
                        {
                            // For model codes 2, 3 and 4, the text is " With <model> <type>
                            // Actuator". When ActHODReq resolves to "yes", HOD is inserted between
                            // the model and the type.
                            if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 3 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 4 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 2)
                            {
                                // No actuator text is appended when the actuator type resolves to
                                // an empty string.
                                if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    //-|If HODReq yes then add HOD key word
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() == "yes")
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + "ACTUATOR";
                                    }
                                    else
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 1)
                            {
                                // ActType is stored as a numeric code, so it is compared with the
                                // integer text of each enum value. Handwheel, Handlever and
                                // single-acting rack and pinion types show the size, not the
                                // model.
                                if (drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.Handwheel).ToString() || drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.Handlever).ToString() || drActuator[0]["ActType"].ToString() == Convert.ToInt32(SMEmuHCVActType.SingleActingRackAndPinion).ToString())
                                {
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                    {
                                        // For these types the text reads " With <size> <type>
                                        // Actuator". When the size is empty, only the extra space
                                        // remains before the type.
                                        sItemValveSize = sItemValveSize + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                                else
                                {
                                    // For other types, HOD is inserted whenever ActModel is not
                                    // empty and ActHODReq resolves to anything other than "none".
                                    // This differs from the "yes" test used for codes 2 to 4.
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none")
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        sItemValveSize = sItemValveSize + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else
                            {
                                // For any other model code, the size is shown with a "Model "
                                // prefix, giving " With Model <size> <type> Actuator".
                                if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    sItemValveSize = sItemValveSize + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? "Model " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPricingVal["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                }
                            }
                        }

                        //Line Item Description
                        dr["ItemDescription"] = (HttpUtility.HtmlDecode(dtHDR.Select("LineIndexId = " + drPricingVal["LineIndexId"])[0]["Description"].ToString()) + "\n" + sItemDesc +"\n" + sItemValveSize).ToString();                       
                        // The checkbox rules for headings and columns are the same as in the first
                        // pass, and slots 18 and 19 again end up with the same values.
                        if (chkDiscount.Checked && chkCNMultiplier.Checked)
                        {
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", string.Format(myCultureInfo, LanguageResources.Resource.resCNMultiplier, sCultureSymbol));
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resDiscount, sCultureSymbol));
                            dr["CNMultiplier"] = drPricingVal["CNMultiplier"];
                            dr["Discount"] = drPricingVal["Discount"];
                            dr["IsCNMultiplierChecked"] = "true";
                            dr["IsDiscountChecked"] = "true";
                        }
                        else if (chkCNMultiplier.Checked)
                        {
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resCNMultiplier, sCultureSymbol));
                            dr["CNMultiplier"] = "";
                            // The multiplier value goes in the Discount column, which matches the
                            // multiplier heading placed in slot 19.
                            dr["Discount"] = drPricingVal["CNMultiplier"];
                            dr["IsCNMultiplierChecked"] = "true";
                            dr["IsDiscountChecked"] = "false";
                        }
                        else if (chkDiscount.Checked)
                        {
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", string.Format(myCultureInfo, LanguageResources.Resource.resDiscount, sCultureSymbol));
                            dr["CNMultiplier"] = "";
                            dr["Discount"] = drPricingVal["Discount"];
                            dr["IsCNMultiplierChecked"] = "false";
                            dr["IsDiscountChecked"] = "true";
                        }
                        else
                        {
                            rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                            rptParameters[19] = new ReportParameter("param_lblDiscount", "");
                            dr["CNMultiplier"] = "";
                            dr["Discount"] = "";
                            dr["IsCNMultiplierChecked"] = "false";
                            dr["IsDiscountChecked"] = "false";
                        }

                        //|--Quantity                  
                        dr["Quantity"] = drPricingVal["ItemQty"];
                        //|--Unit Price   
                        dr["UnitPrice"] = (drPricingVal["DiscountedUnitPrice"] == DBNull.Value) ? "0.00" : Convert.ToDouble(drPricingVal["DiscountedUnitPrice"]).ToString("0.00");
                        // The same sign handling as in the first pass: strip the minus, format as
                        // currency, drop the currency symbol, and put the minus back in front.
                        sUnitPrice = dr["UnitPrice"].ToString().Replace("-", "").Trim();
                        //|---check for Minus - Sign after format
                        if (Convert.ToString(dr["UnitPrice"]).Contains("-"))
                        {
                            // The unit price was already formatted as "0.00" text, so a DBNull
                            // price shows as "0.00" and -25.5 becomes "-25.50".
                            dr["UnitPrice"] = "-" + String.Format("{0:c}", Convert.ToDecimal(sUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            dr["UnitPrice"] = String.Format("{0:c}", Convert.ToDecimal(sUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }

                        //|--Net price    
                        dr["NetPrice"] = (drPricingVal["TotalNetPrice"] == DBNull.Value) ? "0.00" : Convert.ToDouble(drPricingVal["TotalNetPrice"]).ToString("0.00");
                        // This pass takes the net price from TotalNetPrice. A DBNull becomes
                        // "0.00" before the currency format is applied.
                        sNetPrice = dr["NetPrice"].ToString().Replace("-", "").Trim();
                        //|---check for Minus - Sign after format
                        if (Convert.ToString(dr["NetPrice"]).Contains("-"))
                        {
                            dr["NetPrice"] = "-" + String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            dr["NetPrice"] = String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }

                        //|Calculate Total Net Price
                        dCalcNetPrice = dCalcNetPrice + Convert.ToDouble(drPricingVal["TotalNetPrice"] == DBNull.Value ? "0.00" : Convert.ToDouble(drPricingVal["TotalNetPrice"]).ToString("0.00"));

                        //|-Add line id to the first column as hidden Line Id
                        dr["LineId"] = drPricingVal["LineIndexId"];
                        // PricingVersion comes from the PRICINGHDR row's Version, and a DBNull
                        // becomes an empty string.
                        dr["PricingVersion"] = Convert.ToString(drPricingVal["Version"]);
                        dtPriceSummarySheet.Rows.Add(dr);
                    }
                }

                //|Sorting datable to sort by item no
                DataView dvViewPriceSummery = dtPriceSummarySheet.DefaultView;
                // Sorting by ItemNo merges the DSH and non-DSH rows into one item order. The
                // ItemNo column's data type decides whether the order is numeric or textual.
                dvViewPriceSummery.Sort = "ItemNo";
                // ToTable builds a new table in sorted order and assigns it to the ref parameter.
                // From here on, the caller's variable refers to the sorted copy, not the table
                // that took the rows.
                dtPriceSummarySheet = dvViewPriceSummery.ToTable();
                // Marks every row of the sorted table as unchanged.
                dtPriceSummarySheet.AcceptChanges();
                dvViewPriceSummery = null;
                // Clears the two column headings when no row loop has set them.
                if (rptParameters[18] == null)
                {
                    // Slots 18 and 19 are always set together, so testing slot 18 alone is enough
                    // to tell whether a row loop ran.
                    rptParameters[18] = new ReportParameter("param_lblCNMulti", "");
                    rptParameters[19] = new ReportParameter("param_lblDiscount", "");
                }

                // Slot 33 is the heading for the pricing version column.
                rptParameters[33] = new ReportParameter("param_lblPricingVersion", string.Format(myCultureInfo, LanguageResources.Resource.resPricingVersion, sCultureSymbol));
                
                // The total gets the same sign handling as the line prices. For example, -12.3
                // becomes "-12.30", so the sign sits in front of the culture's grouped digits.
                sNetPrice = dCalcNetPrice.ToString("0.00");
                //|---check for Minus - Sign after format
                if (sNetPrice.Contains("-"))
                {
                    sNetPrice = sNetPrice.ToString().Replace("-", "").Trim();
                    sNetPrice = "-" + String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                }
                else
                {
                    sNetPrice = String.Format("{0:c}", Convert.ToDecimal(sNetPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                }

                // Slot 31 gets the formatted total, and slot 32 gets its localized label.
                rptParameters[31] = new ReportParameter("param_Total", sNetPrice);
                rptParameters[32] = new ReportParameter("param_lblTotal", string.Format(myCultureInfo, LanguageResources.Resource.resTotal, sCultureSymbol));
                // The footer shows the current date as day, abbreviated month and four-digit year,
                // followed by the short time in the current culture.
                rptParameters[34] = new ReportParameter("param_PageNumber", "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString());
                // Index 0 passes "0" and index 1 passes "1". The third argument, false, hides the
                // parameter from the viewer's prompt area. Any other index leaves slot 35 unset.
                if (cboWatermark.SelectedIndex == 0)
                {
                    // Slot 35 is "0" when the first watermark entry is selected.
                    rptParameters[35] = new ReportParameter("param_Watermark", "0", false); // Draft
                }
                else if (cboWatermark.SelectedIndex == 1)
                {
                    // Slot 35 is "1" when the second watermark entry is selected.
                    rptParameters[35] = new ReportParameter("param_Watermark", "1", false); // Official Specification
                }
                //-| Set Parameters
                rptSpecSheetViewer.LocalReport.SetParameters(rptParameters);
                // The parameter array is not needed once SetParameters has run.
                rptParameters = null;
                // Both query tables are disposed here, after the last row has read from them.
                dtCVHDR.Dispose(); dtCVHDR = null;
                dtDSHCVHDR.Dispose();
            }
            catch (Exception ex)
            {
                // The message adds the form and method names. If the error occurs before
                // SetParameters, no parameters reach the report, but rows already added may remain
                // in the caller's table.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : UpdatePriceSummarySheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Resets every local reference, whether the method succeeded or failed. The ref
                // parameter keeps whatever table it held when the method left.
                dCalcNetPrice = 0;
                sItemDesc = null;
                sItemValveSize = null;
                sUnitPrice = null;
                sNetPrice = null;
                Index = 0;
                drsPriceSummary = null;
                rptParameters = null;
                spricePlantSite = null;
                sCustomerRef = null;
                sSellerRef = null;
                sGetCurrencyValue = null;
                dtHDR = null;
                dtDSHHDR = null;
                dtCVHDR = null;
                dtDSHCVHDR = null;
                dtDisplay = null;
            }

        }
        #endregion
    }
}

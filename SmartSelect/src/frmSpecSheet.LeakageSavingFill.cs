/*
 * Builds one row of the leakage-savings report table for a single line item and holds three
 * report-option handlers of the same form. UpdateLeakageSavingDataTable loads project, selection,
 * service-condition and leakage-calculator data through objclsSpecSheet.GetData. It fills the row
 * in order: truncated header fields, then existing-versus-proposed valve values when a calculator
 * row exists, then localized labels, and finally the brand logo and watermark bytes. The row is
 * appended only after every step succeeds. The handlers change which report checkboxes can be
 * chosen: one locks the options down to the spec sheet, one passes clicks to
 * ToggleSelectAllReport, and one reacts to choosing Excel output.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Globalization;
using C1.Win.C1Ribbon;
using SmartSelect.LanguageResources;
using MelvoLin;
using FarPoint.Win.Spread;
using System.Web;
using SmartSelect.Classes;
using System.Security.Cryptography;
using SmartSelect.Properties;


namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Fills a new row of dtLeakage for iLineItemID and returns that same table. Columns ending
        /// in _e hold the existing valve and columns ending in _p hold the proposed valve. Labels
        /// are formatted with myCultureInfo and sCultureSymbol. Any exception, including a missing
        /// selection row, a missing image file or a non-numeric cost, goes to the catch block, so
        /// no row is added but the table is still returned.
        /// </summary>
        public DataTable UpdateLeakageSavingDataTable(ref DataTable dtLeakage, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // Plain literal used as the report title label; unlike most other labels it is not
            // taken from the resource file.
            string strReportName = "Leakage Calculator Sheet";

            try
            {
                // dr, dtLeakageCalculator and drLeakageCalculator are not declared in this method,
                // so they are members shared with the rest of the form, and each call overwrites
                // them.
                dr = dtLeakage.NewRow();
                dtLeakageCalculator = objclsSpecSheet.GetData(0, "LeakageCalculator", iLineItemID.ToString());
                // The filter is built from the integer ID, so it is always a plain numeric
                // comparison. An empty result leaves drLeakageCalculator with length zero, which
                // the later guards check before touching index 0.
                drLeakageCalculator = dtLeakageCalculator.Select("LineIndexId= " + iLineItemID.ToString());

                DataTable dtProjectInfo = objclsSpecSheet.GetData(0, "PROJECTINFO", Convert.ToString(iLineItemID));
                DataTable dtSelection = objclsSpecSheet.GetData(0, "SELECTION", Convert.ToString(iLineItemID));
                DataTable dtServiceCondition = objclsSpecSheet.GetData(0, "SERVICECONDITION", Convert.ToString(iLineItemID));
                // Later code reads drSelection[0] without checking, so a line item with no
                // SELECTION row throws here or below and falls through to the catch block.
                DataRow[] drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                DataRow[] drServiceCondition = dtServiceCondition.Select("LineIndexId = " + iLineItemID.ToString());
                // The project connection string is stored before the tag-count query below, which
                // passes it to GetQueryValue.
                sProjectConnString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();


                // Header fields are only filled when project info exists; otherwise they stay
                // unset while the item fields below are still filled.
                if (dtProjectInfo.Rows.Count > 0)
                {

                    // Fields longer than 22 characters are cut to their first 21. For example, a
                    // 30-character end user becomes 21 characters, while one of exactly 22 is kept
                    // whole. Plant and similar narrow fields use 19 and 18 the same way.
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());

                    // Joins quote number and revision with " / ": "Q1" and "R2" give "Q1 / R2", a
                    // revision alone gives "R2", and two empty values give an empty string. The
                    // result is then truncated like the other header fields.
                    string strQuote = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        strQuote = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            strQuote = strQuote + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                        else
                        {
                            strQuote = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }
                    dr["QuoteNo"] = strQuote.Length > 22 ? strQuote.Substring(0, 21) : strQuote;

                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());

                    // Built the same way as the quote text, but RFQNo is used as stored, and
                    // RFQNoRev is HTML-decoded only when it is appended after an RFQ number.
                    string strCustomerRFQ = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        strCustomerRFQ = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            strCustomerRFQ = strCustomerRFQ + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                        {
                            strCustomerRFQ = dtProjectInfo.Rows[0]["RFQNoRev"].ToString();
                        }
                    }
                    dr["CustomerRFQ"] = strCustomerRFQ.Length > 22 ? strCustomerRFQ.Substring(0, 21) : strCustomerRFQ;

                    dr["ProjName"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());

                    // A PlantSite code of "1" shows as "-". Any other code takes the custom site
                    // text from GetAttributeValue, truncated at 19 characters to 18.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                    }
                    // Submitter, company and phone are decoded but never truncated, unlike the
                    // other header fields.
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }
                // When the line has more than one row in ITEM_TAGS_DTL, the first tag is marked
                // with "**" and a factory-note message is set. That message is formatted with the
                // global culture rather than the myCultureInfo argument.
                if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString)) > 1)
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    dr["MsgFactoryNote"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);

                }
                else
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }


                dr["ItemRev"] = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());

                // The check is against the literal text "null", not DBNull. When the stored text
                // is "null", LinePIDNo is left unset.
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    dr["LinePIDNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                }

                // An application code of "1" prints "-"; otherwise the text comes from
                // GetAttributeValue for this line item.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    dr["Application"] = "-";
                }
                else
                {
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", Convert.ToString(iLineItemID));
                }

                if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                {
                    dr["UnitNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString());
                }

                //ItemRevDate

                string dtItemRevDate = string.Empty;
                // Writes "0" back into the in-memory selection row, so the revision-date text
                // below shows "0 / ..." instead of the word null.
                if (drSelection[0]["ID_CustRevision"].ToString() == "null")
                {
                    drSelection[0]["ID_CustRevision"] = "0";
                }

                dtDateTime = new DateTime();
                // An unparseable revision date is replaced in the selection row by today's date in
                // dd-MMM-yyyy form, so the conversion below always has a parseable value unless
                // the check that follows rejects it.
                if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                {
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                }

                if (Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // The result is "revision / date", for example "B / dd-MMM-yyyy". A stored
                    // date of four characters or fewer is shown as today's date. An empty revision
                    // drops the prefix and the slash. The text is cut to 21 characters if longer
                    // than 22.
                    dtItemRevDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "") + (((drSelection[0]["ID_RevisionDate"].ToString()).Length <= 4) ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy"));

                }
                dr["ItemRevDate"] = dtItemRevDate.Length > 22 ? dtItemRevDate.Substring(0, 21) : dtItemRevDate;
                // An empty primary description prints "-". The description is fetched a second
                // time when it is not empty.
                dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();

                // Without a leakage calculator row, every comparison field stays unset and only
                // the header and labels are filled. The annual cost label further down then uses
                // the user-defined text.
                if (drLeakageCalculator.Length > 0)
                {
                    //FuelType
                    dr["FuelType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PlantFuelType", "", "", "LeakageCalculator", "PlantFuelType", drLeakageCalculator[0]["PlantFuelType"].ToString());

                    //ValveModel
                    dr["ValveModel_e"] = drLeakageCalculator[0]["ExistingValvemodel"].ToString();
                    // The proposed side reads from the current selection, while the existing side
                    // reads from the leakage-calculator row. The same pattern applies to most
                    // pairs below.
                    dr["ValveModel_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "", "ValveModel_Ref", drSelection[0]["ValveModel"].ToString());


                    //ValveSize
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english")
                    {
                        // English units give a size like NPS 2" (with an inch mark), and metric
                        // units give DN50 with no space. The existing and proposed sizes are
                        // formatted by the same rule.
                        dr["ValveSize_e"] = "NPS " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", drLeakageCalculator[0]["ExistingValveSize"].ToString()) + "\"";
                    }
                    else
                    {
                        dr["ValveSize_e"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", drLeakageCalculator[0]["ExistingValveSize"].ToString());
                    }

                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english")
                    {
                        dr["ValveSize_p"] = "NPS " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString()) + "\"";
                    }
                    else
                    {
                        dr["ValveSize_p"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString());
                    }


                    //ValveSizeUnit
                    dr["ValveSizeUnit_e"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "in" : "mm";
                    // Both sides always share the unit chosen by the Selection UOM attribute, so
                    // existing and proposed values are never shown in mixed units.
                    dr["ValveSizeUnit_p"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "in" : "mm";

                    //RatingStandard
                    dr["RatingStandard_e"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "", "LeakageCalculator", "RatingStd_Ref", drLeakageCalculator[0]["ExistingRatingStd"].ToString());
                    dr["RatingStandard_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "", "LeakageCalculator", "RatingStd_Ref", drSelection[0]["RatingStd"].ToString());
                    // The proposed rating standard is assigned first, then replaced here. Code 103
                    // takes the free text from the SELECTION table's CustomRatingStd column; any
                    // other code is resolved through GetAttributeValue again.
                    if (Convert.ToString(drSelection[0]["RatingStd"]) == "103")
                    {
                        dr["RatingStandard_p"] = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT CustomRatingStd FROM SELECTION WHERE LineIndexId=" + iLineItemID.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    }
                    else
                    {
                        dr["RatingStandard_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "", "LeakageCalculator", "RatingStd_Ref", drSelection[0]["RatingStd"].ToString());
                    }

                    //PressureClass
                    dr["PressureClass_e"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "", "LeakageCalculator", "Rating_Ref", drLeakageCalculator[0]["ExistingPressureRating"].ToString());
                    // Code 113 on the proposed side takes the free text from CustomRating in
                    // SELECTION instead of resolving the code.
                    if (Convert.ToString(drSelection[0]["Rating"]) == "113")
                    {
                        dr["PressureClass_p"] = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT CustomRating FROM SELECTION WHERE LineIndexId=" + iLineItemID.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    }
                    else
                    {
                        dr["PressureClass_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "", "LeakageCalculator", "Rating_Ref", drSelection[0]["Rating"].ToString());
                    }

                    //FlowCoefficient
                    dr["FlowCoefficient_e"] = drLeakageCalculator[0]["ExistingCv"].ToString();
                    // Code 583 uses the CustomRatedCV value from the selection row as entered;
                    // other codes go through the RatedCV lookup.
                    if (Convert.ToString(drSelection[0]["RatedCV"]) == "583")
                    {
                        dr["FlowCoefficient_p"] = Convert.ToString(drSelection[0]["CustomRatedCV"]);
                    }
                    else
                    {
                        dr["FlowCoefficient_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "", "LeakageCalculator", "RatedCV_Ref", drSelection[0]["RatedCV"].ToString());
                    }
                    // An empty flow coefficient type defaults to "Cv". This unit is also appended
                    // to the flow coefficient label further down.
                    if (Convert.ToString(drLeakageCalculator[0]["ExistingFlowCvType"]) == "")
                    {
                        dr["FlowCoefficientUnit"] = "Cv";
                    }
                    else
                    {
                        dr["FlowCoefficientUnit"] = drLeakageCalculator[0]["ExistingFlowCvType"].ToString();
                    }
                    //LeakageClass
                    dr["LeakageClass_e"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LeakageClass", "", "", "LeakageCalculator", "LeakageClass_Ref", drLeakageCalculator[0]["ExistingLeakageClass"].ToString());
                    dr["LeakageClass_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ShutOff", "", "", "LeakageCalculator", "ShutOff_Ref", drSelection[0]["ShutOff"].ToString());

                    //SeatRingDiameter
                    dr["SeatRingDiameter_e"] = drLeakageCalculator[0]["ExistingSeatRingDiameter"].ToString();
                    // Both seat ring diameters come from the leakage-calculator row; the column
                    // name is used as spelled in the data.
                    dr["SeatRingDiameter_p"] = drLeakageCalculator[0]["PraposedSeatRingDiameter"].ToString();

                    dr["SeatRingDiameterUnit_e"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "in" : "mm";
                    dr["SeatRingDiameterUnit_p"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "in" : "mm";
                 
                    //PressureDrop
                    dr["PressureDrop_e"] = drLeakageCalculator[0]["ExistingShutoffPressure"].ToString();
                    // The existing shut-off pressure comes from the calculator row, and the
                    // proposed one comes from the selection's ShutOffPressure.
                    dr["PressureDrop_p"] = drSelection[0]["ShutOffPressure"].ToString();
                    dr["PressureDropUnit_e"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "PSI" : "bar";
                    dr["PressureDropUnit_p"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "PSI" : "bar";

                    //InletPressure
                    dr["InletPressure_e"] = drLeakageCalculator[0]["ExistingInletPressure"].ToString();
                    dr["InletPressure_p"] = drLeakageCalculator[0]["PraposedInletPressure"].ToString();
                    dr["InletPressureUnit_e"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "PSI" : "kgf/cm2 a";
                    dr["InletPressureUnit_p"] = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "PSI" : "kgf/cm2 a";


                    //LeakageFlowRate
                    dr["LeakageFlowRate_e"] = drLeakageCalculator[0]["ExistingLeakageFlowRate"].ToString();
                    // A proposed leakage rate stored as exactly "0" prints as "ZERO". Other
                    // values, including "0.0", are printed as stored. Both units are fixed to
                    // lb/year, while the lblLeakageFlowRate label follows the UOM setting.
                    dr["LeakageFlowRate_p"] = drLeakageCalculator[0]["PraposedLeakageFlowRate"].ToString() == "0" ? "ZERO" : drLeakageCalculator[0]["PraposedLeakageFlowRate"].ToString();
                    dr["LeakageFlowRateUnit_e"] = "lb/year";
                    dr["LeakageFlowRateUnit_p"] = "lb/year";
                    //ValveType
                    dr["ValveType_e"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveType", "", "", "LeakageCalculator", "ValveTypeLeakage_Ref", drLeakageCalculator[0]["ExistingValveType"].ToString());
                    dr["ValveType_p"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveType", "", "", "LeakageCalculator", "ValveType_Ref", drSelection[0]["ValveType"].ToString());

                    //AnnualCost
                    dr["AnnualCost_e"] = Convert.ToString(System.Math.Round(Convert.ToDouble(drLeakageCalculator[0]["ExistingAnnualCostofPlant"]), 5));
                    // Rounded to five decimals before the zero test. For example, 0.000001 rounds
                    // to 0 and prints "ZERO", while 0.00001 stays as is. A DBNull or non-numeric
                    // cost throws and the row is dropped.
                    double dbAnnualCost= System.Math.Round(Convert.ToDouble(drLeakageCalculator[0]["PraposedAnnualCostofPlant"]), 5);
                    dr["AnnualCost_p"] = Convert.ToString(dbAnnualCost)=="0"?"ZERO" : Convert.ToString(dbAnnualCost);
                    
                    dr["AnnualCostUnit_e"] = "$/lb";
                    dr["AnnualCostUnit_p"] = "$/lb";

                    // IsCostOfPlantAuto selects Auto or Custom here. It also decides the
                    // disclaimer below and the [Auto] or [User Defined] suffix of the annual cost
                    // label.
                    dr["AnnualCostType"] = Convert.ToBoolean(drLeakageCalculator[0]["IsCostOfPlantAuto"]) ? "Auto" : "Custom";

                    //AnnualPotentialSavings
                    dr["AnnualPotentialSavings"] = drLeakageCalculator[0]["AnnualSavings"].ToString();

                    //AnnualLeakageCost
                    dr["AnnualLeakageCost_e"] = Convert.ToString( drLeakageCalculator[0]["ExistingInletPressure"]);
                    // The proposed annual leakage cost is always the text "0".
                    dr["AnnualLeakageCost_p"] = Convert.ToString("0");

                    // The disclaimer text is the footnote that the ¹ marker in the auto-cost label
                    // refers to. Custom costs get an empty disclaimer.
                    if (Convert.ToBoolean(drLeakageCalculator[0]["IsCostofPlantAuto"]))
                    {
                        dr["Disclaimer"] = "¹The Annual Plant Cost value is partially based on 2010 data from the U.S. Energy Information Administration, an agency of the U.S. Department of Energy.  It assumes water at 0.4 psig and 70°F taken to 3000 psig and 1000°F; it also assumes the valve is operated 100% of the time over the period.  The potential savings is for reference purposes only.  Actual realized plant savings may vary.";

                    }
                    else
                    {
                        dr["Disclaimer"] = "";
                    }

                }

                // Each resource string is formatted with the caller's culture and currency symbol,
                // then given a trailing colon. These labels are filled even when no calculator row
                // exists.
                dr["lblPlant"] = string.Format(myCultureInfo, Resource.resPlantName, sCultureSymbol) + ":";
                dr["lblUnitNo"] = string.Format(myCultureInfo, Resource.resUnitNo, sCultureSymbol) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, Resource.resLinePIDNo, sCultureSymbol) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, Resource.resPlantSite, sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, Resource.resApplication, sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, Resource.resQuantity, sCultureSymbol) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, Resource.resTagNo, sCultureSymbol) + ":";
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, Resource.resQuoteNoRev, sCultureSymbol) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, Resource.resItemRevDate, sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, Resource.resCustomer, sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, Resource.resCustRFQRev, sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, Resource.resProjectName, sCultureSymbol) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, Resource.resEndUser, sCultureSymbol) + ":";
                dr["lblReportName"] = strReportName;
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol) + ":";
                dr["lblCompany"] = string.Format(myCultureInfo, Resource.resCompany, sCultureSymbol) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, Resource.resContactInfo, sCultureSymbol) + ":";
                // PageNumber receives the generation date and short time, not a page number.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();

                dr["lblFuelType"] = "Plant Fuel Type : ";
                dr["lblExistingValue"] = "Existing Valve";
                dr["lblProposedValue"] = "Proposed Valve";
                dr["lblValveModel"] = "Valve Model";
                dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resValveSize, sCultureSymbol);
                dr["lblRatingStandard"] = "Rating Standard";
                dr["lblPressureClass"] = "Pressure Class";
                // When no calculator row exists, FlowCoefficientUnit and SeatRingDiameterUnit_e
                // are unset. If they hold DBNull, ToString yields an empty string, leaving "Flow
                // Coefficient " and "Seat Ring Diameter ()".
                dr["lblFlowCoefficient"] = "Flow Coefficient " + dr["FlowCoefficientUnit"]?.ToString();
                dr["lblLeakageClass"] = "Leakage Class";
                dr["lblSeatRingDiameter"] = "Seat Ring Diameter (" + dr["SeatRingDiameterUnit_e"]?.ToString() + ")";
                string sPriceCheck = "";
                // The pressure unit label comes from the service condition's inlet-pressure unit
                // and the selection UOM, then passes through PressureUOM. A missing
                // service-condition row throws here.
                sPriceCheck = objclsSpecSheet.GetDisplayUnitValue(drServiceCondition[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");
                sPriceCheck = objclsSpecSheet.PressureUOM(sPriceCheck);
                dr["lblPressureDrop"] = "ShutOff Pressure (" + sPriceCheck + ")";
                dr["lblLeakageFlowRate"] = "Leakage Flow Rate (" + (clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "lb/yr" : "kg/yr") + ")";
                dr["lblValveType"] = string.Format(myCultureInfo, Resource.resType, sCultureSymbol);


                // Pounds or kilograms, matching the Selection UOM attribute; this is used only
                // inside the annual cost label.
                string sCostCheck = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english" ? "lb" : "kg";

                // The length test must come first. Without a calculator row, index 0 would throw,
                // so that case falls to the user-defined label.
                if (drLeakageCalculator.Length > 0 && Convert.ToBoolean(drLeakageCalculator[0]["IsCostofPlantAuto"]))
                {
                    dr["lblAnnualCost"] = "Annual Plant Cost¹($/" + sCostCheck + ") [Auto]";
                }
                else
                {
                    dr["lblAnnualCost"] = "Annual Plant Cost($/" + sCostCheck + ") [User Defined]";
                }
                dr["lblAnnualPotentialSavings"] = "Annual Potential Savings($)";
                dr["lblAnnualLeakageCost"] = "Annual Leakage Cost($)";

                FileStream fsImg = null;
                // Each Brands_Ref brand code maps to a logo file under sDBPath\SpecSheet_Images.
                // Any other code leaves fsImg null, so the BinaryReader constructor throws and the
                // row is not added. A missing logo file also throws.
                if ((int)drSelection[0]["ProductBrand"] == 1)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\LeslieLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 6)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 2)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MallardLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 3)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewRTKLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 5)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\PibiviesseLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 4)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\HydrosealLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 7)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 100)
                {
                    fsImg = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Other_Logo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                // Reads the whole logo file into ImageVal as a byte array. The cast to Int32
                // limits the image to int.MaxValue bytes.
                System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(fsImg);
                dr["ImageVal"] = binaryReader.ReadBytes((Int32)binaryReader.BaseStream.Length);
                fsImg = null;
                binaryReader = null;
                // The Draft.png watermark is loaded for every row whatever the selected brand, and
                // it must exist under sDBPath.
                System.IO.FileStream fs = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Draft.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                binaryReader = new System.IO.BinaryReader(fs);
                dr["Watermark"] = binaryReader.ReadBytes((Int32)binaryReader.BaseStream.Length);

                binaryReader.Close();
                fs.Close();

                // The row is added only here, so a failure anywhere above leaves dtLeakage without
                // a partial row.
                dtLeakage.Rows.Add(dr);

            }
            catch (Exception ex)
            {
                // The message names the method and the line ID so the failing item can be
                // identified. Execution then continues to the return.
                frmMsgBox.Show(ex.Message + "Function: UpdateLeakageSavingDataTable, LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Returns the same table object that came in by reference, with or without the new
            // row.
            return dtLeakage;
        }

        /// <summary>
        /// Forces the spec sheet on and disables the select-all box along with the spec, price,
        /// analysis, orifice, Cv curve, drawing, factory-notes and leakage checkboxes, so the user
        /// cannot change them.
        /// </summary>
        private void SetUserInterfaceForOnlyHydroseal()
        {
            chkSpecSheet.Checked = true;
            chkSelectAllReports.Checked = false;
            chkSelectAllReports.Enabled = false;
            chkSpecSheet.Checked = true;
            chkSpecSheet.Enabled = false;
            chkPriceSheet.Enabled = false;
            chkAnalysisSheet.Enabled = false;
            chkOrifice.Enabled = false;
            chkCvCurve.Enabled = false;
            chkDrawing.Enabled = false;
            chkFactoryNotes.Enabled = false;
            chkLeakageCalculator.Enabled = false;
        }
        /// <summary>
        /// Each click on the sizing-equations checkbox is passed to ToggleSelectAllReport.
        /// </summary>
        private void chkSRVSizingEquations_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }
        /// <summary>
        /// Only the checked state is handled; unchecking Excel changes nothing in this method.
        /// </summary>
        private void rdbExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbExcel.Checked == true)
            {
                // Summary and activity reports stay available for Excel output.
                chkSummarySheet.Enabled = true;
                chkActReport.Enabled = true;
                // The other reports are unchecked before being disabled, so none stay selected
                // while greyed out. The watermark choice is disabled as well.
                chkDrawing.Checked = false;
                chkCvCurve.Checked = false;
                chkFactoryNotes.Checked = false;
                chkPriceSheet.Checked = false;
                chkOrifice.Checked = false;
                chkSRVSizingEquations.Checked = false;
                chkLeakageCalculator.Checked = false;
                chkPriceSummarySheet.Checked = false;
                chkDrawing.Enabled = false;
                chkCvCurve.Enabled = false;
                chkFactoryNotes.Enabled = false;
                chkPriceSheet.Enabled = false;
                chkOrifice.Enabled = false;
                chkSRVSizingEquations.Enabled = false;
                chkLeakageCalculator.Enabled = false;
                chkPriceSummarySheet.Enabled = false;
                cboWatermark.Enabled = false;
            }
        }


    }
}

/*
 * Builds the rows and report parameters for the factory notes and QA plan page of one quoted line
 * item, then hands the parameters to the form's report viewer. It first picks that item's
 * selection, service condition, actuator and accessory rows by product type. It then fills the
 * header parameters from the selection row and the project information table. Next it appends rows
 * to the caller's table in a fixed order: the valve description, tag numbers, numbered actuator
 * and accessory line items, standard tests with remarks, extra item factory notes, then project
 * and item notes. The drSelection, drActuator, drServiceCond, drAccessories, dr and sValue members
 * are shared form fields that this method overwrites on every call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Globalization;

using C1.Win.C1Ribbon;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Empties dtFactoryNote and refills it with Label and Value rows for line item
        /// iLineItemID, and sets all report parameters on rptSpecSheetViewer. myCultureInfo and
        /// sCultureSymbol are only read, as the format provider and argument for every localized
        /// resource string. The same table object is returned. If anything throws, the error is
        /// shown in a message box and whatever rows were added before the failure stay in the
        /// returned table.
        /// </summary>
        private DataTable UpdateFactoryNoteDataTable(ref DataTable dtFactoryNote, int iLineItemID, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // Line item 1 is the valve description row, so the numbered rows added later start at
            // "Line Item 2:". Every actuator, accessory and factory note row raises this counter
            // by one before it is written.
            int iLine = 1;

            // These three tables come from objclsSpecSheet lookups and are disposed in the finally
            // block, so they must not be used after the method returns.
            DataTable dtFNotes = null;
            DataTable dtIFNotes = null;
            DataTable dtIFN = null;
            string sData = string.Empty;
            string sData1 = string.Empty;
            string sCustRfq = string.Empty;
            string sShutOff = string.Empty;
            string sValue1 = string.Empty;
            // Collects a DataTable filter expression, one clause per standard test title joined by
            // AND, that later excludes those titles from the item's own factory notes.
            string sNotesWhere = string.Empty;
            // Default title for the two configured valve types; the other product type branches
            // below replace it before it reaches param_lblReportName.
            string sReportName = "FACTORY NOTES / QA PLAN\nON-OFF / CONTROL VALVE";

            try
            {
                // Each product type reads its rows from a different set of tables, all filtered to
                // the one line item. A product type that matches none of the branches leaves the
                // shared row fields as a previous call set them.
                if (objclsSpecSheet.iProductType == (int)enumProductType.ON_OFF_VALVE_CONF || objclsSpecSheet.iProductType == (int)enumProductType.CONTROL_VALVE_CONF)
                {
                    // The filter is a DataTable expression on the numeric LineIndexId column, for
                    // example "LineIndexId = 7". It returns every matching row, but only index 0
                    // is read later on.
                    drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                    drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID.ToString());
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.DE_SUPERHEATER_CONF)
                {
                    drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                    drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    drAccessories = objclsSpecSheet.dtDSHAccessories.Select("LineIndexId = " + iLineItemID.ToString());
                    sReportName = "FACTORY NOTES / QA PLAN \nDE-SUPERHEATER";
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS)
                {
                    // Non-configurator items have only a selection row, so the service condition,
                    // actuator and accessory arrays are set to null. Every later block that reads
                    // them excludes this product type first.
                    drServiceCond = null;
                    drSelection = dtNCSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = null;
                    drAccessories = null;
                    sReportName = "FACTORY NOTES / QA PLAN \nNon-Configurator";
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.SAFETY_RELIEF_VALVE)
                {
                    drServiceCond = objclsSpecSheet.dtHSPRVServiceCondition.Select("LineIndexId = " + iLineItemID.ToString());
                    drSelection = objclsSpecSheet.dtHSPRVSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = null;
                    drAccessories = null;
                    sReportName = "FACTORY NOTES / QA PLAN \nSafety Relief Valve";
                }

                sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                // Clearing the caller's table first means each call rebuilds the page from
                // nothing, so rows left over from an earlier line item never show up.
                dtFactoryNote.Clear();
                // This first row carries the product order heading and the valve description. It
                // is only added to the table for configured valve types and safety relief valves;
                // for non-configurator items it is replaced at the tag number step without being
                // added.
                dr = dtFactoryNote.NewRow();
                // Slots 0 to 41 match the parameters the report expects. Every slot is filled
                // below, though some are filled in several branches that depend on the data. The
                // third ReportParameter argument is the visible flag.
                ReportParameter[] param = new ReportParameter[42];

                // The factory review banner depends on brand and configuration status. For the
                // BettisTrim brand, only an Invalid status shows the trim form message. For other
                // brands, NotValidated shows the factory review message and Invalid shows the
                // invalid or incomplete message. Any other status, or an empty ConfigStatus,
                // leaves the banner blank.
                if (drSelection[0]["ConfigStatus"].ToString() != "")
                {
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)Brand.BettisTrim)
                    {
                        if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == (int)ConfigStatus.Invalid)
                        {
                            param[3] = new ReportParameter("param_FactoryRvw", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInvalidIncompleteTrimForms, sCultureSymbol), true);
                        }
                        else
                        {
                            param[3] = new ReportParameter("param_FactoryRvw", "", true);
                        }
                    }
                    else if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == (int)ConfigStatus.NotValidated)
                    {
                        param[3] = new ReportParameter("param_FactoryRvw", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resFactoryReviewReq, sCultureSymbol), true);
                    }
                    else if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == (int)ConfigStatus.Invalid)
                    {
                        param[3] = new ReportParameter("param_FactoryRvw", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInvalidIncomplete, sCultureSymbol), true);
                    }
                    else
                    {
                        param[3] = new ReportParameter("param_FactoryRvw", "", true);
                    }
                }
                else
                {
                    param[3] = new ReportParameter("param_FactoryRvw", "", true);
                    param[3] = new ReportParameter("param_FactoryRvw", "", true);
                }
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    param[5] = new ReportParameter("param_UnitNo", HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()), true);
                }
                else
                {
                    param[5] = new ReportParameter("param_UnitNo", "", true);
                }
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    // Decoded HTML text longer than 19 characters is cut to its first 18. For
                    // example, a 25-character line number prints as 18 characters, while one of
                    // exactly 19 prints in full. The other header fields below follow the same
                    // pattern with their own limits.
                    param[6] = new ReportParameter("param_LinePIDNo", HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()), true);
                }
                else
                {
                    param[6] = new ReportParameter("param_LinePIDNo", "", true);
                }
                // A stored application value of "1" prints as a dash. Any other value is resolved
                // through GetAttributeValue, which can also return custom application text from
                // the CustomApplication column.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    param[8] = new ReportParameter("param_Application", "-", true);
                }
                else
                {
                    param[8] = new ReportParameter("param_Application", objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", sSelectionTableName), true);
                }

                param[9] = new ReportParameter("param_Qty", HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString()), true);
                param[10] = new ReportParameter("param_TagNo", HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()), true);

                // The item description goes into the param_ItemRev slot. Text over 22 characters
                // is cut to 21, so a 40-character description prints as its first 21 characters.
                param[12] = new ReportParameter("param_ItemRev", HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()), true);

                // A missing revision is written back into the selection row as "0", so the
                // revision and date text below always begins with a revision number, such as "0 /
                // ".
                if (drSelection[0]["ID_CustRevision"].ToString() == "null" || drSelection[0]["ID_CustRevision"].ToString() == "")
                {
                    drSelection[0]["ID_CustRevision"] = "0";
                }

                dtDateTime = new DateTime();
                // A revision date that DateTime.TryParse rejects is replaced in the selection row
                // itself with today's date in dd-MMM-yyyy form. That change stays in the shared
                // selection table after this method returns.
                if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                {
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                }
                if ((Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0"))
                {
                    // Builds "revision / date". A stored date of four characters or fewer is
                    // replaced by today's date, and any longer date is reparsed and reformatted as
                    // dd-MMM-yyyy. If the date check fails, sData stays empty and the parameter
                    // prints blank.
                    string sRevDate = drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "";

                    sRevDate += (drSelection[0]["ID_RevisionDate"].ToString().Length) <= 4 ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");
                    sData = sRevDate;
                }

                param[13] = new ReportParameter("param_ItemRevDate", sData.Length > 22 ? sData.Substring(0, 21) : sData, true);

                // The project header fields come from the first project info row. When the table
                // has no rows, the else branch fills the same slots with empty strings so that no
                // slot stays null.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    param[0] = new ReportParameter("param_SubmittedBy", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString()), true);
                    param[1] = new ReportParameter("param_Company", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString()), true);
                    param[2] = new ReportParameter("param_ContactInfo", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString()), true);

                    param[4] = new ReportParameter("param_Plant", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()), true);

                    // A plant site value of "1" prints as a dash. Otherwise the looked-up site
                    // text is cut to 18 characters when it is longer than 19.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        param[7] = new ReportParameter("param_Site", "-", true);
                    }
                    else
                    {
                        param[7] = new ReportParameter("param_Site", objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO"), true);
                    }

                    // Joins the quote reference and its revision as "reference / revision", or
                    // uses whichever one is present. For example, "Q100" with revision "B" gives
                    // "Q100 / B", and a revision alone gives just "B". The result is cut to 21
                    // characters when it is over 22.
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        sData1 = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sData1 = sData1 + " / " + dtProjectInfo.Rows[0]["QuoteRev"].ToString();
                        }
                        else
                        {
                            sData1 = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }
                    param[11] = new ReportParameter("param_QuoteNo", sData1.Length > 22 ? sData1.Substring(0, 21) : sData1, true);

                    // The customer RFQ number and revision are combined by the same rule as the
                    // quote: both present gives "RFQ / rev", and otherwise the one that exists is
                    // used.
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustRfq = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sCustRfq = sCustRfq + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                        {
                            sCustRfq = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                    }
                    param[15] = new ReportParameter("param_CustRfq", sCustRfq.Length > 22 ? sCustRfq.Substring(0, 21) : sCustRfq, true);

                    // Customer, project name and end user are each cut to 21 characters when they
                    // are longer than 22.
                    param[14] = new ReportParameter("param_Cust", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()), true);
                    param[16] = new ReportParameter("param_ProjName", HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : dtProjectInfo.Rows[0]["Name"].ToString(), true);
                    param[17] = new ReportParameter("param_EndUser", dtProjectInfo.Rows[0]["EndUser"].ToString().Length > 22 ? dtProjectInfo.Rows[0]["EndUser"].ToString().Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()), true);
                }
                else
                {
                    param[0] = new ReportParameter("param_SubmittedBy", "", true);
                    param[1] = new ReportParameter("param_Company", "", true);
                    param[2] = new ReportParameter("param_ContactInfo", "", true);

                    param[4] = new ReportParameter("param_Plant", "", true);

                    param[7] = new ReportParameter("param_Site", "", true);

                    param[11] = new ReportParameter("param_QuoteNo", "", true);

                    param[14] = new ReportParameter("param_Cust", "", true);
                    param[15] = new ReportParameter("param_CustRfq", "", true);
                    param[16] = new ReportParameter("param_ProjName", "", true);
                    param[17] = new ReportParameter("param_EndUser", "", true);
                }

                // The brand stored in the selection row is decoded and passed to the report as it
                // is, without an attribute lookup.
                param[18] = new ReportParameter("param_Brand", HttpUtility.HtmlDecode(drSelection[0]["ProductBrand"].ToString()), true);
                // Shows the application title followed by the build version recorded on the
                // selection row.
                param[19] = new ReportParameter("param_BuildVersion", MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString(), true);
                // Set primary line label & description
                param[39] = new ReportParameter("param_PrimaryLineItemDesc", objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection), true);

                // Combo index 0 sends "0" and index 1 sends "1" as the hidden watermark parameter.
                if (cboWatermark.SelectedIndex == 0)
                {
                    param[41] = new ReportParameter("param_Watermark", "0", false);
                }
                else if (cboWatermark.SelectedIndex == 1)
                {
                    param[41] = new ReportParameter("param_Watermark", "1", false);
                }

                // Turned on so that the local report can load images from outside the report
                // definition.
                rptSpecSheetViewer.LocalReport.EnableExternalImages = true;

                // Puts the localized heading in the first row's label column, beside the valve
                // description that is built below.
                dr["lblPRODUCTORDERREQUIREMENTS"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPRODUCTORDERREQUIREMENTS, sCultureSymbol);
                // Only configured valves and de-superheaters get the built valve description;
                // safety relief valves are handled in the else-if below, and non-configurator
                // items get no description row.
                if (objclsSpecSheet.iProductType != (int)enumProductType.NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS && objclsSpecSheet.iProductType != (int)enumProductType.SAFETY_RELIEF_VALVE)
                {
                    string sValveModel = "";
                    // For brand code 3 with valve model code 9, this fixed model text replaces the
                    // attribute lookup; every other combination uses the ValveModel_Ref lookup.
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 3 && Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString(9))
                    {
                        sValveModel = "2-Way (Heavy Duty)";
                    }
                    else
                    {
                        sValveModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])).ToString();
                    }
                    // The description starts as the order code on its own line, then the brand
                    // name, the model text and "Valve", for example "X1 \n<brand> <model> Valve".
                    // The branches below can append actuator text and a factory approval note to
                    // it.
                    dr["ValveModel"] = drSelection[0]["OrderCode"].ToString() + " \n" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + sValveModel + " Valve";

                    // Valve model codes 11 and 12, and items with no actuator row, keep the
                    // description without actuator text.
                    if (Convert.ToInt16(drSelection[0]["ValveModel"]) != 12 && Convert.ToInt16(drSelection[0]["ValveModel"]) != 11 && drActuator.Length != 0)
                    {
                        // If the actuator type resolves to "none" in any letter case, no actuator
                        // text is added.
                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", "", "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none")
                        {
                            // For these models, the actuator model and brand-specific actuator
                            // type are appended. "HOD" is inserted when the HOD requirement
                            // resolves to something other than none, no or empty, for example "
                            // With <model> HOD <type> Actuator". Nothing is appended if the
                            // brand-specific type lookup is empty.
                            if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.GlobFetLow_DP || Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.GlobFetLow_NDP || Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.GlobFetFull)
                            {
                                // Display Actuator HOD Requirement only if HOD options are available for Actuator Type
                                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        dr["ValveModel"] = dr["ValveModel"] + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", drActuator[0]["ActModel"].ToString()) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        dr["ValveModel"] = dr["ValveModel"] + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", drActuator[0]["ActModel"].ToString()) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.Betamate_Globe)
                            {
                                // On Betamate_Globe, the stock inch, stock metric and type "4"
                                // actuators are described by their actuator size, not their model,
                                // and use the same HOD rule as above.
                                if (drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_INCH).ToString() || drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_MET).ToString() || drActuator[0]["ActType"].ToString() == "4")
                                {

                                    // Display Actuator HOD Requirement only if HOD options are available for Actuator Type
                                     if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                     {
                                         dr["ValveModel"] = dr["ValveModel"] + " With " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                     }
                                     else
                                     {
                                        dr["ValveModel"] = dr["ValveModel"] + " With " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                     }
                                }
                                else
                                {
                                    // Other Betamate_Globe actuator types use a model name
                                    // instead. Type "1" reads it through the ActModelAeroFlow
                                    // attribute, and every other type reads it through ActModel.
                                    string sModel = "";
                                    if (drActuator[0]["ActType"].ToString() == "1")
                                    {
                                        sModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModelAeroFlow", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    else
                                    {
                                        sModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        dr["ValveModel"] = dr["ValveModel"] + " With " + sModel + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        dr["ValveModel"] = dr["ValveModel"] + " With " + sModel + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.Duplex)
                            {
                                // For Duplex valves, the stub size, resolved in the selection
                                // row's unit of measure, is placed before the actuator text.
                                if (drActuator.Count() > 0)
                                {
                                    if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                    {

                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            dr["ValveModel"] = dr["ValveModel"] + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomStubSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0]["StubSize"])) + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            dr["ValveModel"] = dr["ValveModel"] + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomStubSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0]["StubSize"])) + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Display Actuator HOD Requirement only if HOD options are available for Actuator Type
                                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    // In this catch-all branch, stock inch or metric actuators,
                                    // type "4", or brand "2" are described as "With Model <size>".
                                    // The HOD word is added under the same none, no or empty rule.
                                    if (drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_INCH).ToString() || drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_MET).ToString() || drActuator[0]["ActType"].ToString() == "4" || Convert.ToString(drSelection[0]["ProductBrand"]) == "2")
                                    {
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            dr["ValveModel"] = dr["ValveModel"] + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            dr["ValveModel"] = dr["ValveModel"] + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                    else
                                    {
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            // Actuator types 12, 14, 15 and 16 are described by
                                            // model name; the remaining types are described by
                                            // actuator size, with HOD added when required.
                                            if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                            {
                                                dr["ValveModel"] = dr["ValveModel"] + " With Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                            else
                                            {
                                                dr["ValveModel"] = dr["ValveModel"] + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                            {
                                                dr["ValveModel"] = dr["ValveModel"] + " With Model  " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                            else
                                            {
                                                dr["ValveModel"] = dr["ValveModel"] + " With Model  " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", Convert.ToString(drSelection[0]["ProductBrand"]), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Outside de-superheaters, cage type 108 or trim characteristic 105 adds
                        // the localized "not valid until factory approved" line under the
                        // description.
                        if (objclsSpecSheet.iProductType != (int)enumProductType.DE_SUPERHEATER_CONF)
                        {
                            if (Convert.ToString(drSelection[0]["CageType"]) == "108" || Convert.ToString(drSelection[0]["TrimChar"]) == "105")
                            {
                                dr["ValveModel"] = dr["ValveModel"] + "\n" + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resNOTVALIDUNTILFACTORYAPPROVED, sCultureSymbol);
                            }
                        }
                    }

                    // The description row is added only now, after all the appended text, so it
                    // stays the first row of the table.
                    dtFactoryNote.Rows.Add(dr);
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.SAFETY_RELIEF_VALVE)
                {

                    // Safety relief valves show the description, then a blank line, then brand,
                    // model and orifice area. The orifice area is resolved in the unit chosen on
                    // the service condition row.
                    dr["ValveModel"] = Convert.ToString(drSelection[0]["Description"]) + "\n\n" + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " +
                        objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " " +
                        objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "OrificeArea", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", sSelectionTableName, "OrificeArea_Ref", Convert.ToString(drSelection[0]["OrificeArea"]));
                    dtFactoryNote.Rows.Add(dr);
                }

                //Add Row for Tag Numbers
                int iUnitTag = 40;
                // Tag numbers are fetched for every product type. A null result skips the tag rows
                // entirely.
                dtIFN = objclsSpecSheet.GetTagNumbers(iLineItemID, ref dtIFN);
                if (dtIFN != null)
                {
                    int i = 0;
                    // Packs two tags into each table row. The inner loop stops early when the tags
                    // run out, so for example 3 tags give two rows: "1. A" and "2. B" on the first
                    // and "3. C" on the second. Only the first row carries the localized Tag
                    // Numbers label.
                    while (i < dtIFN.Rows.Count)
                    {
                        dr = dtFactoryNote.NewRow();
                        dr["Value"] = "";
                        for (int M = 0; M < 2; M++)
                        {
                            if (i < dtIFN.Rows.Count)
                            {
                                if (i == 0)
                                {
                                    dr["Label"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTagNumbers, sCultureSymbol);
                                }
                                // Each tag entry is numbered from 1, its HTML-decoded description
                                // is added, and then the result of Space(iUnitTag) is appended
                                // after it.
                                dr["Value"] = dr["Value"] + (i + 1).ToString() + ". " + HttpUtility.HtmlDecode(dtIFN.Rows[i]["Description"].ToString());

                                if (dr["Value"].ToString().Length > 4)
                                {
                                    dr["Value"] = dr["Value"] + Space(iUnitTag);
                                }
                                else
                                {
                                    Space(iUnitTag);
                                    dr["Value"] = dr["Value"] + Space(iUnitTag);
                                }
                                i++;
                            }
                        }
                        dtFactoryNote.Rows.Add(dr);
                    }
                }


                if (objclsSpecSheet.iProductType != (int)enumProductType.NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS && objclsSpecSheet.iProductType != (int)enumProductType.SAFETY_RELIEF_VALVE)
                {
                    #region "Line Item 2"
                    // Line item 2 is written only for GlobFetLow_DP, GlobFetLow_NDP and
                    // Betamate_Globe valves that have an actuator row of type "1", stock inch,
                    // stock metric or "4".
                    if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.GlobFetLow_DP || Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.GlobFetLow_NDP || Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.Betamate_Globe)
                    {
                        // Display Item rows
                        if (drActuator.Length != 0)
                        {
                            // The value has the form "((span)-(shut off)-(bench set))". For
                            // example, span 15, shut off 50 and bench set 20 give
                            // "((15)-(50)-(20))". A missing shut off or bench set drops that part.
                            if (drActuator[0]["ActType"].ToString() == "1" || drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_INCH).ToString() || drActuator[0]["ActType"].ToString() == ((int)enumActType.Stock_MET).ToString() || drActuator[0]["ActType"].ToString() == "4")
                            {
                                dr = dtFactoryNote.NewRow();
                                iLine = iLine + 1;
                                dr["Label"] = "Line Item " + iLine.ToString() + ":";

                                try
                                {
                                    // With metric units, the shut off pressure goes through
                                    // ConvertPressureToPSIG using the display unit of the inlet
                                    // pressure and is rounded to a whole number. Otherwise it is
                                    // converted only when the inlet unit contains "atm", and any
                                    // other unit is copied as stored.
                                    if (drActuator[0]["ShuttOffDeltaP"] != DBNull.Value)
                                    {
                                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                        {
                                            sShutOff = (Math.Round(objUnitconv.ConvertPressureToPSIG(Convert.ToDouble(drActuator[0]["ShuttOffDeltaP"].ToString()), SmartSelect.Classes.clsObjectClass.objCommon.GetGuageNewDispUnit(Convert.ToString(drServiceCond[0]["InletPressUOM"]))), 0)).ToString();
                                        }
                                        // Check for atm UOM's
                                        else if (Convert.ToString(drServiceCond[0]["InletPressUOM"]).ToLower().Contains("atm"))
                                        {
                                            // An atm inlet unit is converted to bar A first and
                                            // then from bar A to "psi g". Math.Round without
                                            // digits gives a whole number, with halves rounded to
                                            // even.
                                            sShutOff = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(drActuator[0]["ShuttOffDeltaP"].ToString()), Convert.ToString(drServiceCond[0]["InletPressUOM"])), "psi g")).ToString();
                                        }
                                        else
                                        {
                                            sShutOff = drActuator[0]["ShuttOffDeltaP"].ToString();
                                        }
                                    }
                                    if (drActuator[0]["FinalBenchSet"] != DBNull.Value)
                                    {
                                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                        {
                                            sValue1 = Math.Round(objUnitconv.ConvertPressureToPSIG(Convert.ToDouble(drActuator[0]["FinalBenchSet"].ToString()), SmartSelect.Classes.clsObjectClass.objCommon.GetGuageNewDispUnit(Convert.ToString(drServiceCond[0]["InletPressUOM"]))), 0).ToString();
                                        }
                                        else
                                        {
                                            sValue1 = drActuator[0]["FinalBenchSet"].ToString();
                                        }
                                        // A bench set of exactly "0" prints as "CF".
                                        sValue1 = sValue1 == "0" ? "CF" : sValue1;
                                    }

                                    // sValue is a form-level field, and the Globe_GP block below
                                    // reuses sShutOff and sValue1 in the same way. Any exception
                                    // while building these parts is caught so that the row is
                                    // still added.
                                    sValue = "((" + (drActuator[0]["Span"] == DBNull.Value ? "" : drActuator[0]["Span"].ToString()) + ")";
                                    if (sShutOff != "")
                                    {
                                        sValue = sValue + "-(" + sShutOff + ")";
                                    }

                                    if (sValue1 != "")
                                    {
                                        sValue = sValue + "-(" + sValue1 + ")";
                                    }
                                    if (sValue != "")
                                    {
                                        sValue = sValue + ")";
                                    }
                                }
                                catch
                                {
                                }
                                // The row value is the spring number label, a comma, then the
                                // pressure text, for example "<spring>, ((15)-(50)-(20))".
                                dr["Value"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSpringNo", "", "", sActuatorTableName, "ActSpringNo_Ref", drActuator[0]["ActSpringNo"].ToString()) + ", " + sValue + "\n";
                                // For a Betamate_Globe valve with actuator type "4", the spring
                                // number is left out and only the pressure text is kept.
                                if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.Betamate_Globe)
                                {
                                    if (drActuator[0]["ActType"].ToString() == "4")
                                    {
                                        dr["Value"] = sValue + "\n";
                                    }
                                }
                                dtFactoryNote.Rows.Add(dr);

                            }
                        }
                    }
                    #endregion
                }
                #region "Line Item 5"
                if (objclsSpecSheet.iProductType != (int)enumProductType.NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS && objclsSpecSheet.iProductType != (int)enumProductType.SAFETY_RELIEF_VALVE)
                {
                    if (Convert.ToInt16(drSelection[0]["ValveModel"]) == (Int16)ValveModel.Globe_GP)
                    {
                        // On Globe_GP valves, only actuator types 8 and 9 get a settings row. This
                        // block reads drActuator[0] only after checking its length.
                        if (drActuator.Length != 0 && (drActuator[0]["ActType"].ToString() == "8" || drActuator[0]["ActType"].ToString() == "9"))
                        {
                            // On Globe_GP valves, the row gets the next line item number, so it
                            // becomes line item 2 unless an earlier row was already numbered in
                            // this call.
                            dr = dtFactoryNote.NewRow();
                            iLine = iLine + 1;
                            dr["Label"] = "Line Item " + iLine.ToString() + ":";

                            try
                            {
                                if (drActuator[0]["ShuttOffDeltaP"] != DBNull.Value)
                                {
                                    if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                    {
                                        sShutOff = (Math.Round(objUnitconv.ConvertPressureToPSIG(Convert.ToDouble(drActuator[0]["ShuttOffDeltaP"].ToString()), SmartSelect.Classes.clsObjectClass.objCommon.GetGuageNewDispUnit(Convert.ToString(drServiceCond[0]["InletPressUOM"]))), 0)).ToString();
                                    }
                                    // Check for atm UOM's
                                    else if (Convert.ToString(drServiceCond[0]["InletPressUOM"]).ToLower().Contains("atm"))
                                    {
                                        sShutOff = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(drActuator[0]["ShuttOffDeltaP"].ToString()), Convert.ToString(drServiceCond[0]["InletPressUOM"])), "psi g")).ToString();
                                    }
                                    else
                                    {
                                        sShutOff = drActuator[0]["ShuttOffDeltaP"].ToString();
                                    }
                                }
                                if (drActuator[0]["FinalBenchSet"] != DBNull.Value)
                                {
                                    if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                    {
                                        sValue1 = Math.Round(objUnitconv.ConvertPressureToPSIG(Convert.ToDouble(drActuator[0]["FinalBenchSet"].ToString()), SmartSelect.Classes.clsObjectClass.objCommon.GetGuageNewDispUnit(Convert.ToString(drServiceCond[0]["InletPressUOM"]))), 0).ToString();
                                    }
                                    else
                                    {
                                        sValue1 = drActuator[0]["FinalBenchSet"].ToString();
                                    }
                                }
                                sValue = "((" + (drActuator[0]["Span"] == DBNull.Value ? "" : drActuator[0]["Span"].ToString()) + ")";
                                if (sShutOff != "")
                                {
                                    sValue = sValue + "-(" + sShutOff + ")";
                                }

                                if (sValue1 != "")
                                {
                                    sValue = sValue + "-(" + sValue1 + ")";
                                }

                                if (sValue != "")
                                {
                                    sValue = sValue + ")";
                                }
                            }
                            catch
                            {
                            }
                            // Only actuator type 8 puts its spring number in front, and only when
                            // the lookup is not empty. Type 9 rows show just the pressure text,
                            // which always ends in a newline.
                            if (drActuator[0]["ActType"].ToString() == "8")
                            {
                                string sSpringValue = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSpringNo", "", "", sActuatorTableName, "ActSpringNo_Ref", drActuator[0]["ActSpringNo"].ToString());
                                if (sSpringValue != string.Empty)
                                {
                                    sValue = sSpringValue + ", " + sValue + "\n";
                                }
                            }
                            dr["Value"] = sValue + "\n";
                            dtFactoryNote.Rows.Add(dr);
                        }
                    }
                    #endregion

                    #region Line Items for Accessories
                    // GetAccessoriesValue returns text entries that this loop reads two at a time:
                    // the first of each pair becomes an accessory line item, and the next becomes
                    // its "Mounting Kit for" line item.
                    ArrayList moAccessories = objclsSpecSheet.GetAccessoriesValue(iLineItemID, ref drAccessories, sAccessoriesTableName);
                    int i = 0;
                    // Both i and iLine move by two per pass. For example, four entries with iLine
                    // at 1 give line items 2 and 3, then 4 and 5.
                    for (; i < moAccessories.Count; i++)
                    {
                        iLine = iLine + 1;
                        dr = dtFactoryNote.NewRow();
                        dr["Label"] = "Line Item " + iLine.ToString() + ":";
                        dr["Value"] = moAccessories[i].ToString();
                        dtFactoryNote.Rows.Add(dr);
                        iLine = iLine + 1;
                        i = i + 1;
                        dr = dtFactoryNote.NewRow();
                        dr["Label"] = "Line Item " + iLine.ToString() + ":";
                        dr["Value"] = "Mounting Kit for " + moAccessories[i].ToString();
                        dtFactoryNote.Rows.Add(dr);
                    }
                    i = 0;
                    moAccessories = null;
                    #endregion
                }

                #region "Factory Notes / QA Requirements"
                // Get Standard Tests
                if (objclsSpecSheet.iProductType != (int)enumProductType.NON_CONFIGURATOR_PNEUMATIC_ACTUAOTRS && objclsSpecSheet.iProductType != (int)enumProductType.SAFETY_RELIEF_VALVE)
                {
                    // The default factory notes depend on the valve model and shut off code of the
                    // selection row. Non-configurator and safety relief items pass "0" for both.
                    dtFNotes = objclsSpecSheet.GetDefaultFactoryNotes(drSelection[0]["ValveModel"].ToString(), drSelection[0]["ShutOff"].ToString());
                }
                else
                {
                    dtFNotes = objclsSpecSheet.GetDefaultFactoryNotes("0", "0");
                }

                // Item notes are the factory notes stored against this line item. They are used
                // both for remarks under the standard tests and for the extra numbered notes
                // below.
                dtIFNotes = objclsSpecSheet.GetItemFactoryNotes(iLineItemID);

                // Standard Tests
                dr = dtFactoryNote.NewRow();
                // The leading newline puts a blank line above the localized factory notes heading.
                // The heading row has an empty value.
                dr["Label"] = "\n" + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resFACTORYNOTESQAREQUIREMENTS, sCultureSymbol);
                dr["Value"] = "";
                dtFactoryNote.Rows.Add(dr);

                for (int m = 0; m < dtFNotes.Rows.Count; m++)
                {
                    // Titles are trimmed and single quotes are doubled for the DataTable
                    // expression. For example, titles A and B give "FNoteTitle <> 'A' AND
                    // FNoteTitle <> 'B'", because " AND " is appended after every title except the
                    // last.
                    sNotesWhere += "FNoteTitle <> '" + dtFNotes.Rows[m]["TITLE"].ToString().Trim().Replace("'", "''") + "'";

                    dr = dtFactoryNote.NewRow();
                    if (m == 0)
                    {
                        dr["Label"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardTests, sCultureSymbol);
                    }
                    else
                    {
                        dr["Label"] = "";
                    }
                    // Each standard test adds a title row, labeled "Standard Tests" only for the
                    // first test, and a description row with an empty label.
                    dr["Value"] = HttpUtility.HtmlDecode(dtFNotes.Rows[m]["TITLE"].ToString().Trim());
                    dtFactoryNote.Rows.Add(dr);
                    dr = dtFactoryNote.NewRow();
                    dr["Value"] = HttpUtility.HtmlDecode(dtFNotes.Rows[m]["DESCRIPTION"].ToString().Trim());
                    dtFactoryNote.Rows.Add(dr);

                    // Remarks if any
                    if (dtIFNotes.Rows.Count > 0)
                    {
                        // When the item has any notes, each standard test also gets one remarks
                        // row. It holds the remarks of the item note with the same title, the last
                        // one if several match, and stays empty if none match.
                        dr = dtFactoryNote.NewRow();
                        DataRow[] drIFN = dtIFNotes.Select("FNoteTitle = '" + dtFNotes.Rows[m]["TITLE"].ToString().Trim().Replace("'", "''") + "'");
                        for (int p = 0; p < drIFN.Length; p++)
                        {
                            DataRow drcurIFN = drIFN[p];
                            dr["Value"] = HttpUtility.HtmlDecode(drcurIFN["Remarks"].ToString());
                        }
                        dtFactoryNote.Rows.Add(dr);
                    }

                    if (m != dtFNotes.Rows.Count - 1)
                    {
                        sNotesWhere = sNotesWhere.Trim() + " AND ";
                    }
                }

                DataRow[] drSNotes = null;

                foreach (DataRow drFN in dtIFNotes.Rows)
                {
                    // Trims the stored titles so that they compare equal to the trimmed titles in
                    // sNotesWhere. Without this, a note with padded spaces would pass the filter
                    // as a separate note.
                    drFN["FNoteTitle"] = drFN["FNoteTitle"].ToString().Trim();
                }
                if (dtIFNotes.Rows.Count > 0)
                {
                    // With no standard tests, sNotesWhere is empty, and DataTable.Select with an
                    // empty filter returns every item note.
                    drSNotes = dtIFNotes.Select(sNotesWhere);
                }

                DataRow[] drCheckNote = null;
                if (dtIFNotes.Rows.Count > 0)
                {
                    // Looks for item notes with IDs 53, 54, 33 or 34. The list stays null when the
                    // item has no notes at all.
                    drCheckNote = dtIFNotes.Select("FNoteID in(53,54,33,34)");
                }
                // When none of those notes is on the item, a default note is read from the library
                // database, and if it returns rows it is added as a numbered title row and a
                // description row.
                if (drCheckNote == null || drCheckNote.Count() == 0)
                {
                    string sSql = " SELECT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION " +
                            " FROM   FactoryNotes, FactoryNotes_L,Groups " +
                            " WHERE  FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID " +
                            " AND    IS_DEFAULT = TRUE " +
                            " AND    FactoryNotes.LIBRARY_FNID = 53, 54, 33, 34 ";

                    DataTable dtnotes = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    if (dtnotes.Rows.Count > 0)
                    {
                        dr = null;
                        iLine = iLine + 1;
                        dr = dtFactoryNote.NewRow();
                        dr["Label"] = "Line Item " + iLine.ToString() + ":";
                        dr["Value"] = HttpUtility.HtmlDecode(dtnotes.Rows[0]["TITLE"].ToString());
                        dtFactoryNote.Rows.Add(dr);
                        dr = null;
                        dr = dtFactoryNote.NewRow();
                        dr["Value"] = HttpUtility.HtmlDecode(dtFNotes.Rows[0]["DESCRIPTION"].ToString().Trim()) + "\n";
                        dtFactoryNote.Rows.Add(dr);
                    }
                }

                // Item Factory Notes
                if (drSNotes != null)
                {
                    for (int m = 0; m < drSNotes.Count(); m++)
                    {
                        // Don't list Standard Factory Test
                        if (!drSNotes[m]["FNoteTitle"].ToString().Contains("Standard Factory Test"))
                        {
                            // Every item note that is not a standard test, and whose title does
                            // not contain "Standard Factory Test", becomes three rows: a numbered
                            // title, its description, and its remarks.
                            iLine = iLine + 1;
                            dr = dtFactoryNote.NewRow();
                            dr["Label"] = "Line Item " + iLine.ToString() + ":";
                            dr["Value"] = HttpUtility.HtmlDecode(drSNotes[m]["FNoteTitle"].ToString());
                            dtFactoryNote.Rows.Add(dr);
                            dr = dtFactoryNote.NewRow();
                            dr["Value"] = HttpUtility.HtmlDecode(drSNotes[m]["FNoteDesc"].ToString());
                            dtFactoryNote.Rows.Add(dr);
                            dr = dtFactoryNote.NewRow();
                            dr["Value"] = HttpUtility.HtmlDecode(drSNotes[m]["Remarks"].ToString());
                            dtFactoryNote.Rows.Add(dr);
                        }
                    }
                }
                #endregion

                #region "Notes & Special Instructions"
                // The "other notes and special instructions" heading is written only when the
                // project or the item has notes. The project notes row comes before the item notes
                // row.
                if (drSelection[0]["ID_Notes"].ToString() != "" || (dtProjectInfo.Rows.Count > 0 && dtProjectInfo.Rows[0]["Notes"].ToString() != ""))
                {
                    dr = dtFactoryNote.NewRow();
                    dr["Label"] = "\n" + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOTHERNOTESSPECIALINSTRUCTIONS, sCultureSymbol);
                    dr["Value"] = "";
                    dtFactoryNote.Rows.Add(dr);
                }
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // The project info row count is checked again here because the heading test
                    // above also accepted item notes alone.
                    if (dtProjectInfo.Rows[0]["Notes"].ToString() != "")
                    {
                        dr = dtFactoryNote.NewRow();
                        dr["Label"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectNotes, sCultureSymbol);
                        dr["Value"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());
                        dtFactoryNote.Rows.Add(dr);
                    }
                }

                // Item notes print under their own localized label after any project notes.
                if (drSelection[0]["ID_Notes"].ToString() != "")
                {
                    dr = dtFactoryNote.NewRow();
                    dr["Label"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemNotes, sCultureSymbol);
                    dr["Value"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Notes"].ToString());
                    dtFactoryNote.Rows.Add(dr);
                }
                #endregion

                // Releases the shared row field so that it no longer points at the last row added.
                dr = null;

                // Field labels are localized resource strings with a colon appended. The
                // application and primary line labels have no colon added.
                param[20] = new ReportParameter("param_lblPlant", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantName, sCultureSymbol) + ":", true);
                param[21] = new ReportParameter("param_lblUnitNo", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnitNo, sCultureSymbol) + ":", true);
                param[22] = new ReportParameter("param_lblLinePIDNo", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLinePIDNo, sCultureSymbol) + ":", true);
                param[23] = new ReportParameter("param_lblSite", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, sCultureSymbol) + ":", true);
                param[24] = new ReportParameter("param_lblApplication", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resApplication, sCultureSymbol), true);
                param[25] = new ReportParameter("param_lblQty", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity, sCultureSymbol) + ":", true);
                param[26] = new ReportParameter("param_lblTagNo", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTagNo, sCultureSymbol) + ":", true);
                param[27] = new ReportParameter("param_lblQuoteNoRev", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuoteNoRev, sCultureSymbol) + ":", true);

                param[28] = new ReportParameter("param_blItemDesc", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemDesc, sCultureSymbol) + ":", true);
                param[29] = new ReportParameter("param_lblItemRevDate", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemRevDate, sCultureSymbol) + ":", true);
                param[30] = new ReportParameter("param_lblCustomer", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, sCultureSymbol) + ":", true);
                param[31] = new ReportParameter("param_lblCustRFQRev", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustRFQRev, sCultureSymbol) + ":", true);
                param[32] = new ReportParameter("param_lblProjName", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, sCultureSymbol) + ":", true);
                param[33] = new ReportParameter("param_lblEndUser", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndUser, sCultureSymbol) + ":", true);
                param[34] = new ReportParameter("param_lblCompany", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCompany, sCultureSymbol) + ":", true);
                param[35] = new ReportParameter("param_lblContactInfo", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContactInfo, sCultureSymbol) + ":", true);
                // Takes the title chosen by product type at the top of the method.
                param[36] = new ReportParameter("param_lblReportName", sReportName, true);
                param[37] = new ReportParameter("param_lblSubmittalBy", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSubmittalby, sCultureSymbol) + ":", true);

                param[38] = new ReportParameter("param_lblPrimaryLineItem", string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.reslblPrimaryLine, sCultureSymbol), true);

                // Despite the parameter name, this slot carries the print timestamp, "Date: " plus
                // today's date in dd-MMM-yyyy form and the short time.
                param[40] = new ReportParameter("param_PageNumber", "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString(), true);

                // The parameters are sent in a single call after every slot has been assigned in
                // the branches above.
                rptSpecSheetViewer.LocalReport.SetParameters(param);
            }
            catch (Exception err)
            {
                // Any exception is reported with the method name added to the message, and is not
                // rethrown. The caller still gets the table back, which may hold only some of the
                // rows.
                frmMsgBox.Show(err.Message + " Function : UpdateFactoryNoteDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Disposes the lookup tables whether or not the method failed. The caller's
                // dtFactoryNote table is returned, not disposed.
                if (dtFNotes != null)
                {
                    dtFNotes.Dispose();
                }
                if (dtIFNotes != null)
                {
                    dtIFNotes.Dispose();
                }
                if (dtIFN != null)
                {
                    dtIFN.Dispose();
                }

                dtFNotes = null;
                dtIFNotes = null;
                dtIFN = null;
                sData = null;
                sData1 = null;
                sCustRfq = null;
                sShutOff = null;
                sValue1 = null;
                sNotesWhere = null;
            }

            // The same object that was passed in by reference, now holding the rebuilt rows.
            return dtFactoryNote;
        }
    }
}

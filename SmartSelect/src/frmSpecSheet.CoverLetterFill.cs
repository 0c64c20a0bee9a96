/*
 * Builds the cover-letter report for the spec-sheet form. It takes the selected top-level grid
 * lines and reads their pricing rows from four header tables (DSH, standard, NC and HSPRV). For
 * each priced line it adds one row to the caller's cover-letter table, with part numbers, lead
 * time, a composed description and culture-formatted prices, and it keeps a running grand total.
 * The rows are then sorted by line id and renumbered as item numbers. Finally it fills an array of
 * report parameters from the PROJECTINFO record, the brand chosen by LogoName, translated resource
 * labels and the total, and passes them to the viewer's local report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Windows.Forms;

using C1.Win.C1Command;
using C1.Win.C1Input;

using Microsoft.Reporting.WinForms;

using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using MelvoLin;



namespace SmartSelect
{
    partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {

        //---------------------data report---------------------

        #region " Covering Letter"

        public void Update_CoverLetter_DataTable(ref DataTable dtCoverLetter, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // Grand total across all four product groups. Each group adds its line totals here as
            // two-decimal values, and the sum is printed as lblTotalAmt near the end.
            double dblTotBudgetPrice = 0;
            string strPriceValue = "0";
            // strTotNetExtend is only used as a column-name holder in the DSH group, where it
            // holds "StubSize". strTempValUnitPrice and strValue are scratch strings for the price
            // formatting.
            string strTempValUnitPrice = null, strTotNetExtend = null, strValue = null;
            int i = 0;

            DataTable dtMSelection = null;
            DataTable dtMActuator = null;
            // Holds 41 slots, indices 0 to 40, and the whole array goes to SetParameters in one
            // call. Indices 19, 30 and 31 are filled only inside the LogoName branches further
            // down. Every other index is set on each successful pass.
            ReportParameter[] MyParam = new ReportParameter[41];
            DataRow[] drActuator;
            // Source-table label passed to GetAttributeValue. It is set to DSHSELECTION,
            // SELECTION, NCSELECTION or HSPRVSELECTION at the top of each group's loop.
            string replbl = "";

            // The project record is read through sProjectConnString, while the four pricing
            // queries below use GetProjectFilePath(). Only the first row of this table is used.
            DataTable dtProject = clsObjectClass.objCommon.FillDataTable("SELECT * FROM PROJECTINFO ", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            DataRow dt;
            DataRow[] drSelection;

            DataTable dtDSHPricingHdr = new DataTable();
            DataTable dtNCProjectPricingHDR = new DataTable();
            DataTable dtHSPRV = new DataTable();

            //Get all project gird items
            DataTable dtGrid = new DataTable();
            // Scratch number reused for the unit price, the line total and finally the grand total
            // before each one is formatted.
            double dblDataRepo = 0;
            string strManufacturerDetails = "";
            // Branding selector taken from PROJECTINFO.LogoName. Its value picks the header text,
            // the manufacturer name, the notes and the logo parameters below.
            string strLogoName = " ";
            // Header lines shown on the letter: name, address, phone, fax and email, in that
            // order. They come from either the brand reference data or the sales-rep fields.
            string strValue1 = "", strValue2 = "", strValue3 = "", strValue4 = "", strValue5 = "";

            try
            {
                // The project record. If PROJECTINFO has no rows this throws, and the outer catch
                // shows the message, so no rows or parameters are produced.
                dt = dtProject.Rows[0];
                // When the grid has no data source, dtGrid stays an empty table, so the selection
                // below finds no lines.
                if (grdLineItem.DataSource != null)
                {
                    dtGrid = (DataTable)grdLineItem.DataSource;
                }

                // Only ticked lines with ParentLineId 0 count, so child lines never reach the
                // letter. The LineIndexId values of these rows drive all four pricing queries.
                drSelection = dtGrid.Select("Selection = True AND ParentLineId = 0");


                // The loop appends every id except the last followed by " OR ", and leaves i on
                // the last index, which is then appended alone. Example: ids 4, 7 and 9 give "...
                // WHERE LineIndexId = 4 OR LineIndexId = 7 OR LineIndexId = 9". Each id passes
                // through Convert.ToInt32, so only integers enter the text.
                sQuery = "SELECT * FROM DSHPRICINGHDR WHERE ";
                for (i = 0; i < drSelection.Count() - 1; i++)
                {
                    sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]) + " OR ";
                }
                sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]);
                // A line appears in whichever header tables hold a row for its id. The same id
                // list is sent to all four tables, and each table returns only the lines it
                // prices.
                dtDSHPricingHdr = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());



                // Same id list, but wrapped in parentheses. The result is stored on
                // objclsSpecSheet.dtPriceData rather than in a local, so the spec-sheet object
                // keeps the standard pricing rows after this method ends.
                sQuery = "SELECT * FROM PRICINGHDR WHERE ( ";
                for (i = 0; i < drSelection.Count() - 1; i++)
                {
                    sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]) + " OR ";
                }
                sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]) + ")";
                objclsSpecSheet.dtPriceData = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sQuery = "SELECT * FROM NCPRICINGHDR WHERE ";
                for (i = 0; i < drSelection.Count() - 1; i++)
                {
                    sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]) + " OR ";
                }
                sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]);
                // NC pricing rows for the same selected ids. This group later reads
                // ConvertedTotalNetPrice.
                dtNCProjectPricingHDR = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sQuery = "SELECT * FROM HSRVPRICINGHDR WHERE ";
                for (i = 0; i < drSelection.Count() - 1; i++)
                {
                    sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]) + " OR ";
                }
                sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drSelection[i]["LineIndexId"]);
                // HSPRV pricing rows for the same selected ids. They are matched later against
                // dtHSPRVSelection and the service-condition table.
                dtHSPRV = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // DSH group. Each pricing row becomes one letter row, built from the DSH selection
                // and actuator tables held on objclsSpecSheet.
                if (dtDSHPricingHdr.Rows.Count > 0 && dtDSHPricingHdr != null)
                {
                    foreach (DataRow drPriceItem in dtDSHPricingHdr.Rows)
                    {
                        replbl = "DSHSELECTION";
                        // sActuatorTableName is a form field, not a local. It keeps the last
                        // group's value ("ACTUATOR") after this method returns.
                        sActuatorTableName = "DSHACTUATOR";
                        dtMSelection = objclsSpecSheet.dtDSHSelection;
                        dr = dtCoverLetter.NewRow();
                        drActuator = null;

                        // drSelection is reused here for the selection rows of this one line, and
                        // only element [0] is read from now on.
                        drSelection = dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());
                        // drActuator stays null when the line has no DSH actuator row. The
                        // actuator text below tests for null, so such lines get a valve-only
                        // description.
                        if (objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString()).Count() > 0)
                            drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());


                        dr = dtCoverLetter.NewRow();
                        dr["valItemInfo"] = drPriceItem["LineIndexId"];
                        // In this group a blank value and the literal text "null" are both shown
                        // as a single space, so the report cell is never empty. The other groups
                        // test only for a blank string.
                        dr["ValPartNo"] = (drSelection[0]["OrderCode"].ToString() != "" && drSelection[0]["OrderCode"].ToString() != "null" ? drSelection[0]["OrderCode"].ToString() : " ");

                        dr["valCustPartNo"] = (drSelection[0]["ID_CustPartNo"].ToString() != "" && drSelection[0]["ID_CustPartNo"].ToString() != "null" ? drSelection[0]["ID_CustPartNo"].ToString() : " ");

                        // When the lead time is blank or "null", valLeadTime is not assigned and
                        // keeps the column's default.
                        if (drSelection[0]["ID_LeadTime"].ToString() != "" && drSelection[0]["ID_LeadTime"].ToString() != "null")
                        {
                            dr["valLeadTime"] = drSelection[0]["ID_LeadTime"].ToString();
                        }

                        // Each GetAttributeValue call gets the line id, an attribute name, an
                        // optional qualifier, an optional custom attribute name, the source-table
                        // label, a *_Ref table name and the row's stored value. Its string result
                        // is joined into the text. Here the text starts as brand, a space, the
                        // model and " Valve ".
                        strPriceValue = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ProductBrand", "", "", replbl, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " "
                                        + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ValveModel", "", "", replbl, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " Valve ";

                        strTotNetExtend = "";

                        // DSH lines take their size from the StubSize column and its
                        // CustomStubSize attribute, where the other valve groups use ValveSize.
                        strTotNetExtend = "StubSize";

                        // The unit of measure is compared to G_strEnglish and G_strMetric without
                        // regard to case. English puts an inch mark after the size and metric puts
                        // "DN" before it. Any other unit adds no size.
                        if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            strPriceValue = strPriceValue + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]),
                                strTotNetExtend, drSelection[0]["UOM"].ToString().ToLower(),
                                "CustomStubSize",
                                replbl,
                                "ValveSize_Ref",
                                Convert.ToString(drSelection[0][strTotNetExtend])) + "\"";
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            strPriceValue = strPriceValue + "DN" + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]),
                                strTotNetExtend,
                                drSelection[0]["UOM"].ToString().ToLower(),
                                "CustomStubSize",
                                replbl,
                                "ValveSize_Ref",
                                Convert.ToString(drSelection[0][strTotNetExtend]));
                        }

                        // Actuator text is added only when an actuator row exists and its ActType
                        // text is neither empty nor "none", in any case.
                        if (drActuator != null && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none"
                            && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                        {

                            // The HOD wording is used when the ActModel text is non-empty and the
                            // ActHODReq text is neither "none" nor "no". This gives " With <model>
                            // HOD <type> Actuator". Otherwise the text is " With <model> <type>
                            // Actuator".
                            if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no")
                            {
                                strPriceValue = strPriceValue + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                            }
                            else
                            {
                                strPriceValue = strPriceValue + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                            }
                        }

                        // The final description is the HTML-decoded Description of the selection
                        // row, then "\n \n", then the composed valve and actuator text. So the
                        // report shows the free description above the generated summary line.
                        dr["valItemDesc"] = (HttpUtility.HtmlDecode(dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString())[0]["Description"].ToString()) + "\n \n" + strPriceValue).ToString();
                        dr["ValItemQty"] = drPriceItem["ItemQty"];
                        // A missing discounted unit price is treated as zero.
                        if (drPriceItem["DiscountedUnitPrice"] != DBNull.Value)
                        {
                            dblDataRepo = Convert.ToDouble(drPriceItem["DiscountedUnitPrice"]);
                        }

                        else
                        {
                            dblDataRepo = 0;
                        }

                        dr["valUnitPrice"] = dblDataRepo.ToString();
                        // The unit price is scaled by the row's ConversionFactor before it is
                        // formatted. For example 100 × 1.25 gives 125.
                        dr["valUnitPrice"] = (Convert.ToDouble(dr["valUnitPrice"]) * Convert.ToDouble(Convert.ToString(drPriceItem["ConversionFactor"])));

                        // Prices are formatted with {0:c} in the current culture and then its
                        // currency symbol is removed, leaving only the grouped number. The minus sign is taken off
                        // before formatting and put back after, so negatives always show a leading
                        // "-" and not the culture's negative-currency pattern. Example: -1234.5
                        // becomes "1234.5", then "$1,234.50" under en-US, then "-1,234.50".
                        strTempValUnitPrice = dr["valUnitPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valUnitPrice"]).Contains("-"))
                            strTempValUnitPrice = "-" + string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            strTempValUnitPrice = string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();

                        dr["valUnitPrice"] = strTempValUnitPrice;
                        strTempValUnitPrice = null;

                        dblDataRepo = 0;


                        // Line total = TotalNetPrice × ConversionFactor, with either value read as
                        // 0 when DBNull. So a missing factor makes the total zero. Example: 250 ×
                        // 1.1 = 275.
                        dblDataRepo = (drPriceItem["TotalNetPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["TotalNetPrice"]) : 0) * (drPriceItem["ConversionFactor"] != DBNull.Value ? Convert.ToDouble(drPriceItem["ConversionFactor"]) : 0);

                        // Same sign-stripping and currency-symbol removal as the unit price above,
                        // applied to the total.
                        strValue = dblDataRepo.ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dblDataRepo).Contains("-"))
                            strValue = "-" + string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            strValue = string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();

                        dr["valTotNetPrice"] = strValue;

                        // The total, rounded to two decimals, is added to the running sum.
                        dblTotBudgetPrice = dblTotBudgetPrice + Convert.ToDouble(dblDataRepo.ToString("0.00"));

                        // The total has already been added to dblTotBudgetPrice (see the comment
                        // above that line), so strValue is only cleared here.
                        strValue = null;

                        dtCoverLetter.Rows.Add(dr);
                    }
                }

                // The standard group reads the form's own dtSelection and dtActuator tables, not
                // the tables on objclsSpecSheet that the DSH group uses.
                dtMSelection = dtSelection;
                dtMActuator = dtActuator;
                // Standard pricing rows come from objclsSpecSheet.dtPriceData, which was filled by
                // the PRICINGHDR query above.
                if (objclsSpecSheet.dtPriceData != null && objclsSpecSheet.dtPriceData.Rows.Count > 0)
                {
                    foreach (DataRow drPriceItem in objclsSpecSheet.dtPriceData.Rows)
                    {
                        replbl = "SELECTION";
                        sActuatorTableName = "ACTUATOR";
                        dr = dtCoverLetter.NewRow();

                        drSelection = dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());
                        drActuator = null;

                        // drActuator is reset to null for each line and set only when actuator
                        // rows exist for that id.
                        if (dtMActuator.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString()).Count() > 0)
                            drActuator = dtMActuator.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());


                        dr = dtCoverLetter.NewRow();
                        dr["valItemInfo"] = drPriceItem["LineIndexId"];
                        // In this group only a blank string becomes a single space, and the text
                        // "null" is kept as it is.
                        dr["ValPartNo"] = (drSelection[0]["OrderCode"].ToString() != "" ? drSelection[0]["OrderCode"].ToString() : " ");

                        dr["valCustPartNo"] = (drSelection[0]["ID_CustPartNo"].ToString() != "" ? drSelection[0]["ID_CustPartNo"].ToString() : " ");

                        if (drSelection[0]["ID_LeadTime"].ToString() != "")
                        {
                            dr["valLeadTime"] = drSelection[0]["ID_LeadTime"].ToString();
                        }

                        // The description starts with the brand text. The model part depends on
                        // the next test.
                        strPriceValue = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ProductBrand", "", "", replbl, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " ";

                        // The (int) cast needs ProductBrand to hold a boxed int. Brand 3 with
                        // ValveModel "9" gets the fixed text " / 2-Way (Heavy Duty) " in place of
                        // the model lookup and the word " Valve ".
                        if ((int)drSelection[0]["ProductBrand"] == 3 && Convert.ToString(drSelection[0]["ValveModel"]) == "9")
                        {
                            strPriceValue = strPriceValue + " / 2-Way (Heavy Duty) ";
                        }
                        else
                        {
                            strPriceValue = strPriceValue + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ValveModel", "", "", replbl, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " Valve ";
                        }
                        if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            // Standard valves take their size from ValveSize and CustomValveSize.
                            // English and metric units are treated as in the DSH group: an inch
                            // mark after, or "DN" before.
                            strPriceValue = strPriceValue + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", replbl, "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])).ToString() + "\"";
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            strPriceValue = strPriceValue + "DN" + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", replbl, "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])).ToString();
                        }
                        // Actuator text is added only when the ActType text is not "none". The
                        // wording then depends on ValveModel: models 2, 3 and 4, model 1, or any
                        // other model.
                        if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none")
                        {
                            // Valve models 2, 3 and 4 name the actuator by its ActModel text, and
                            // only when the ActType text is non-empty.
                            if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 3 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 4 || Convert.ToInt16(drSelection[0]["ValveModel"]) == 2)
                            {
                                if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                {
                                    // Besides "none" and "no", an empty ActHODReq text also counts
                                    // as no HOD, so the plain wording is used.
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        strPriceValue = strPriceValue + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        strPriceValue = strPriceValue + " With " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 1)
                            {
                                // ActType codes 2, 3 and 4 name the actuator by its ActSize text.
                                // When that text is empty, the wording reads " With  HOD <type>
                                // Actuator" with nothing between the words.
                                if (drActuator[0]["ActType"].ToString() == "2" || drActuator[0]["ActType"].ToString() == "3" || drActuator[0]["ActType"].ToString() == "4")
                                {
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        strPriceValue = strPriceValue + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        strPriceValue = strPriceValue + " With " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                                else
                                {
                                    // Other ActType codes use the actuator model. Code "1" reads
                                    // the ActModelAeroFlow attribute, and every other code reads
                                    // ActModel. Both calls pass the table label "ACTUATOR"
                                    // directly.
                                    var ACTModleL = "";
                                    if (drActuator[0]["ActType"].ToString() == "1")
                                    {
                                        ACTModleL = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModelAeroFlow", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    else
                                    {
                                        ACTModleL = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    // This HOD test has no check on the ActType text. It decides
                                    // only between the " HOD " and the plain wording.
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        strPriceValue = strPriceValue + " With " + ACTModleL + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        strPriceValue = strPriceValue + " With " + ACTModleL + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                            else
                            {
                                // All other valve models use " With Model ". ActType codes 2, 3
                                // and 4, or ProductBrand "2", take the ActSize text.
                                if (drActuator[0]["ActType"].ToString() == "2" || drActuator[0]["ActType"].ToString() == "3" || drActuator[0]["ActType"].ToString() == "4" || drSelection[0]["ProductBrand"].ToString() == "2")
                                {
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        strPriceValue = strPriceValue + " With Model " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        strPriceValue = strPriceValue + " With Model " + (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                                else
                                {
                                    // The remaining cases test HOD first. ActType codes 12, 14, 15
                                    // and 16 name the ActModel text, and other codes name ActSize.
                                    // These calls pass 0 as the line id, and the ActModel call
                                    // also passes an empty table label.
                                    if (objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                    {
                                        if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                        {
                                            strPriceValue = strPriceValue + " With Model " + objclsSpecSheet.GetAttributeValue(0, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(0, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            strPriceValue = strPriceValue + " With Model " + (objclsSpecSheet.GetAttributeValue(0, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(0, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(0, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                    else if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                    {
                                        strPriceValue = strPriceValue + " With Model " + objclsSpecSheet.GetAttributeValue(0, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(0, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                    else
                                    {
                                        strPriceValue = strPriceValue + " With Model " + (objclsSpecSheet.GetAttributeValue(0, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(0, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(0, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                    }
                                }
                            }
                        }

                        // Built the same way as in the DSH group: the decoded Description, a blank
                        // line, then the composed summary.
                        dr["valItemDesc"] = (HttpUtility.HtmlDecode(dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString())[0]["Description"].ToString()) + "\n \n" + strPriceValue).ToString();
                        dr["ValItemQty"] = drPriceItem["ItemQty"];

                        // The standard total is written as a "0.00" string, added to the grand
                        // total, and only then replaced by its formatted form. This order keeps
                        // the sum on the plain two-decimal number. Example: 275.456 becomes
                        // "275.46", which adds 275.46.
                        dr["valTotNetPrice"] = ((drPriceItem["TotalNetPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["TotalNetPrice"]) : 0) * (drPriceItem["ConversionFactor"] != DBNull.Value ? Convert.ToDouble(drPriceItem["ConversionFactor"]) : 0)).ToString("0.00");
                        dblTotBudgetPrice = dblTotBudgetPrice + Convert.ToDouble(dr["valTotNetPrice"]);

                        // Sign handling works as in the DSH group: the minus sign is removed, the
                        // number is formatted, and the sign is put back in front.
                        strValue = dr["valTotNetPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valTotNetPrice"]).Contains("-"))
                            dr["valTotNetPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valTotNetPrice"] = string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();


                        // Here the unit price is rounded to two decimals before the conversion
                        // factor is applied, while the DSH group scales the raw value. Example:
                        // 10.5 × 1.2 gives 12.6, shown as "12.60" in en-US.
                        dr["valUnitPrice"] = (drPriceItem["DiscountedUnitPrice"] == DBNull.Value ? "0.00" : Convert.ToDouble(drPriceItem["DiscountedUnitPrice"]).ToString("0.00"));

                        dr["valUnitPrice"] = (Convert.ToDouble(dr["valUnitPrice"]) * Convert.ToDouble(Convert.ToString(drPriceItem["ConversionFactor"])));

                        strTempValUnitPrice = dr["valUnitPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valUnitPrice"]).Contains("-"))
                            dr["valUnitPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valUnitPrice"] = string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();


                        // Rows are added in pricing-row order, and the sort below sets the final
                        // order.
                        dtCoverLetter.Rows.Add(dr);
                    }
                }

                // NC group: the selection rows come from the form's dtNCSelection table, and no
                // actuator text is built.
                dtMSelection = dtNCSelection;
                dtMActuator = null;
                if (dtNCProjectPricingHDR != null && dtNCProjectPricingHDR.Rows.Count > 0)
                {
                    foreach (DataRow drPriceItem in dtNCProjectPricingHDR.Rows)
                    {
                        replbl = "NCSELECTION";
                        dr = dtCoverLetter.NewRow();
                        drSelection = dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());

                        dr = dtCoverLetter.NewRow();
                        dr["valItemInfo"] = drPriceItem["LineIndexId"];
                        dr["ValPartNo"] = (drSelection[0]["OrderCode"].ToString() != "" ? drSelection[0]["OrderCode"].ToString() : " ");

                        dr["valCustPartNo"] = (drSelection[0]["ID_CustPartNo"].ToString() != "" ? drSelection[0]["ID_CustPartNo"].ToString() : " ");

                        if (drSelection[0]["ID_LeadTime"].ToString() != "")
                        {
                            dr["valLeadTime"] = drSelection[0]["ID_LeadTime"].ToString();
                        }

                        HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());

                        strPriceValue = "";

                        // The NC description is the brand text followed by the raw ValveModel
                        // value, with no reference lookup for the model.
                        strPriceValue = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ProductBrand", "", "", replbl, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + drSelection[0]["ValveModel"].ToString();

                        dr["valItemDesc"] = (HttpUtility.HtmlDecode(dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString())[0]["Description"].ToString()) + "\n \n" + strPriceValue);
                        dr["ValItemQty"] = drPriceItem["ItemQty"];

                        // NC totals use ConvertedTotalNetPrice as stored, without the
                        // ConversionFactor multiplication used in the DSH and standard groups. A
                        // DBNull value counts as "0.00".
                        dr["valTotNetPrice"] = (drPriceItem["ConvertedTotalNetPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["ConvertedTotalNetPrice"]).ToString("0.00") : "0.00");
                        dblTotBudgetPrice = dblTotBudgetPrice + Convert.ToDouble(dr["valTotNetPrice"]);

                        // The NC total has already been added to the grand total, so this step
                        // only reformats the cell for display.
                        strValue = dr["valTotNetPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valTotNetPrice"]).Contains("-"))
                            dr["valTotNetPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valTotNetPrice"] = string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();





                        // The unit price is still rounded and then multiplied by ConversionFactor,
                        // unlike the NC total above.
                        dr["valUnitPrice"] = (drPriceItem["DiscountedUnitPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["DiscountedUnitPrice"]).ToString("0.00") : "0.00");
                        dr["valUnitPrice"] = (Convert.ToDouble(dr["valUnitPrice"]) * Convert.ToDouble(Convert.ToString(drPriceItem["ConversionFactor"])));

                        strTempValUnitPrice = dr["valUnitPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valUnitPrice"]).Contains("-"))
                            dr["valUnitPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valUnitPrice"] = string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();




                        dtCoverLetter.Rows.Add(dr);
                    }
                }

                //hs pressure relief valve
                dtMSelection = objclsSpecSheet.dtHSPRVSelection;
                // HSPRV lines have no actuator table. Their extra data comes from the
                // service-condition rows read next.
                dtMActuator = null;
                // The service-condition rows supply the UOMSelected value used for the
                // orifice-area lookup.
                DataTable dtServices = objclsSpecSheet.dtHSPRVServiceCondition;

                if (dtHSPRV != null && dtHSPRV.Rows.Count > 0)
                {
                    foreach (DataRow drPriceItem in dtHSPRV.Rows)
                    {
                        replbl = "HSPRVSELECTION";
                        dr = dtCoverLetter.NewRow();

                        drSelection = dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());
                        // Only the first matching service row is read, for its UOMSelected value.
                        var drService = dtServices.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString());


                        dr = dtCoverLetter.NewRow();
                        dr["valItemInfo"] = drPriceItem["LineIndexId"];
                        // For HSPRV lines every '#' is removed from the order code before it is
                        // shown.
                        dr["ValPartNo"] = (drSelection[0]["OrderCode"].ToString() != "" ? drSelection[0]["OrderCode"].ToString() : " ").Replace("#", "");

                        dr["valCustPartNo"] = (drSelection[0]["ID_CustPartNo"].ToString() != "" ? drSelection[0]["ID_CustPartNo"].ToString() : " ");


                        if (drSelection[0]["ID_LeadTime"].ToString() != "")
                        {
                            dr["valLeadTime"] = drSelection[0]["ID_LeadTime"].ToString();
                        }

                        HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());

                        strPriceValue = "";

                        // The HSPRV description is brand, model and orifice-area text, separated
                        // by spaces. The orifice area is looked up with the service row's unit of
                        // measure.
                        strPriceValue = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ProductBrand", "", "", replbl, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "ValveModel", "", "", replbl, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drPriceItem["LineIndexId"]), "OrificeArea", Convert.ToString(drService[0]["UOMSelected"]), "", replbl, "OrificeArea_Ref", Convert.ToString(drSelection[0]["OrificeArea"]));

                        dr["valItemDesc"] = (HttpUtility.HtmlDecode(dtMSelection.Select("LineIndexId = " + drPriceItem["LineIndexId"]?.ToString())[0]["Description"].ToString()) + "\n \n" + strPriceValue);
                        dr["ValItemQty"] = drPriceItem["ItemQty"];

                        // As in the NC group, the total is ConvertedTotalNetPrice with no
                        // conversion factor applied.
                        dr["valTotNetPrice"] = (drPriceItem["ConvertedTotalNetPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["ConvertedTotalNetPrice"]).ToString("0.00") : "0.00");
                        dblTotBudgetPrice = dblTotBudgetPrice + Convert.ToDouble(dr["valTotNetPrice"]);

                        strValue = dr["valTotNetPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valTotNetPrice"]).Contains("-"))
                            dr["valTotNetPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valTotNetPrice"] = string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();





                        dr["valUnitPrice"] = (drPriceItem["DiscountedUnitPrice"] != DBNull.Value ? Convert.ToDouble(drPriceItem["DiscountedUnitPrice"]).ToString("0.00") : "0.00");
                        // A DBNull ConversionFactor becomes an empty string here and is replaced
                        // by "0", so the unit price comes out as 0 rather than raising a
                        // conversion error.
                        dr["valUnitPrice"] = (Convert.ToDouble(dr["valUnitPrice"]) * Convert.ToDouble(Convert.ToString(drPriceItem["ConversionFactor"]) == "" ? "0" : Convert.ToString(drPriceItem["ConversionFactor"])));

                        strTempValUnitPrice = dr["valUnitPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["valUnitPrice"]).Contains("-"))
                            dr["valUnitPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        else
                            dr["valUnitPrice"] = string.Format("{0:c}", Convert.ToDecimal(strTempValUnitPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();




                        // At this point every priced line from the four groups is in the table,
                        // still keyed by its LineIndexId in valItemInfo.
                        dtCoverLetter.Rows.Add(dr);

                    }
                }

                //sort by lineindex id
                DataView dv = dtCoverLetter.DefaultView;
                // The sort runs on valItemInfo while it still holds the LineIndexId, so lines from
                // all groups are mixed into id order.
                dv.Sort = "valItemInfo";
                // ToTable creates a new sorted table. Because the parameter is passed by ref, the
                // caller's variable now points to this copy and not to the table it passed in.
                dtCoverLetter = dv.ToTable();
                dtCoverLetter.AcceptChanges();
                dv = null;
                //end sort

                for (i = 0; i <= dtCoverLetter.Rows.Count - 1; i++)
                {
                    // After sorting, valItemInfo changes from a line id to a 1-based item number.
                    // Example: ids 5, 12 and 30 become items 1, 2 and 3.
                    dtCoverLetter.Rows[i]["valItemInfo"] = i + 1;
                }

                dtCoverLetter.AcceptChanges();

                //update covering letter details
                strLogoName = dt["LogoName"].ToString();

                // LogoName "1" to "5" takes the header text from Brands_Ref for that brand. Any
                // other value uses the sales-rep fields, adding " P" to the phone and " F" to the
                // fax. Blank fields become a single space.
                switch (strLogoName)
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                        strValue1 = objclsSpecSheet.GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", strLogoName);
                        strValue2 = objclsSpecSheet.GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", strLogoName);
                        strValue3 = objclsSpecSheet.GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", strLogoName);
                        strValue4 = objclsSpecSheet.GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", strLogoName);
                        strValue5 = objclsSpecSheet.GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", strLogoName);
                        break;
                    default:
                        strValue1 = (dt["RepName"].ToString() != "" ? dt["RepName"].ToString() : " ");
                        strValue2 = (dt["SalesRepAddress"].ToString() != "" ? dt["SalesRepAddress"].ToString() : " ");
                        strValue3 = (dt["SalesRepPhone"].ToString() != "" ? dt["SalesRepPhone"].ToString() + " P" : " ");
                        strValue4 = (dt["SalesRepFaxNo"].ToString() != "" ? dt["SalesRepFaxNo"].ToString() + " F" : " ");
                        strValue5 = (dt["SalesRepEmail"].ToString() != "" ? dt["SalesRepEmail"].ToString() : " ");
                        break;
                }

                // These entries read the rep and customer fields directly. So RepPhone has no " P"
                // suffix, even when the header phone line has one.
                MyParam[0] = new ReportParameter("RepID", (dt["RepName"].ToString() != "" ? dt["RepName"].ToString() : " "));
                // Each resource label is formatted with myCultureInfo, with sCultureSymbol as the
                // format argument.
                MyParam[1] = new ReportParameter("RepInfo", string.Format(myCultureInfo, LanguageResources.Resource.resRepInfo, sCultureSymbol) + ":");
                MyParam[2] = new ReportParameter("lblHeaderAddress", strValue2);
                MyParam[3] = new ReportParameter("RepPhone", (dt["SalesRepPhone"].ToString() != "" ? dt["SalesRepPhone"].ToString() : " "));

                MyParam[4] = new ReportParameter("lblHeaderFaxNo", strValue4);
                MyParam[5] = new ReportParameter("RepEmail", (dt["SalesRepEmail"].ToString() != "" ? dt["SalesRepEmail"].ToString() : " "));

                MyParam[6] = new ReportParameter("QuoteNo", (dt["QuoteRefNo"].ToString() != "" ? dt["QuoteRefNo"].ToString() : " "));
                MyParam[7] = new ReportParameter("CustomerName", (dt["CustomerName"].ToString() != "" ? dt["CustomerName"].ToString() : "  "));
                MyParam[8] = new ReportParameter("lblQuotationNo", string.Format(myCultureInfo, LanguageResources.Resource.resQuotation, sCultureSymbol) + ":");
                // A non-empty customer phone gets a trailing space. Blank customer fields become
                // two spaces rather than one.
                MyParam[9] = new ReportParameter("CustomerPhone", (dt["CustomerPhone"].ToString() != "" ? dt["CustomerPhone"].ToString() + " " : "  "));
                MyParam[10] = new ReportParameter("CustomerEmail", (dt["CustomerEmail"].ToString() != "" ? dt["CustomerEmail"].ToString() : "  "));
                MyParam[11] = new ReportParameter("lblAttention", string.Format(myCultureInfo, LanguageResources.Resource.resCustomer.ToUpper(), sCultureSymbol) + ": ");
                MyParam[12] = new ReportParameter("CustomerContactName", (dt["CustomerContactName"].ToString() != "" ? dt["CustomerContactName"].ToString() : " "));
                MyParam[13] = new ReportParameter("lblRef", "REF : ");
                MyParam[14] = new ReportParameter("txtProjectName", (dt["Name"].ToString() != "" ? dt["Name"].ToString() : " "));

                // The manufacturer name is picked by LogoName, and "100" uses the rep name. Any
                // other value leaves it empty, so the Replace calls below delete the fixed name
                // from the note text.
                switch (strLogoName)
                {
                    case "2":
                        strManufacturerDetails = " Kestrel Flow Systems ";
                        break;

                    case "100":
                        strManufacturerDetails = " " + dt["RepName"].ToString() + " ";
                        break;

                    case "1":
                        strManufacturerDetails = " Vellatra Controls ";
                        break;

                    case "3":
                        strManufacturerDetails = " PRIVEVIO Controls ";
                        break;

                    case "4":
                        strManufacturerDetails = " Quamevan Energy ";
                        break;

                    case "5":
                        strManufacturerDetails = " Zenmelia ";
                        break;
                }

                // Note 1 is resource note 33, then the RFQ number when there is one, then note 34.
                // In note 34 the fixed company name, including its leading space, is replaced by
                // strManufacturerDetails, which brings its own surrounding spaces.
                strValue = string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote33, sCultureSymbol);
                if (dt["RFQNo"].ToString() != "")
                {
                    strValue = strValue + " " + dt["RFQNo"].ToString();
                }

                strValue = strValue + string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote34, sCultureSymbol).Replace(" Vellatra Controls", strManufacturerDetails);

                MyParam[15] = new ReportParameter("lblNote1", strValue);
                // The project's currency code is looked up from Currency_Ref and shown in
                // parentheses after the total-price label, followed by a colon.
                string strItemNo = objclsSpecSheet.GetAttributeValue(0, "CURRENCYCODE", "", "", "", "Currency_Ref", Convert.ToString(dt["ProjectCurrency"]));
                MyParam[16] = new ReportParameter("lblTotalBudgetPrice", string.Format(myCultureInfo, LanguageResources.Resource.resTotalPrice, sCultureSymbol) + " (" + strItemNo + "):");

                // The grand total is written with two decimals and then formatted with the same
                // sign and currency-symbol handling as the line prices.
                dblDataRepo = dblTotBudgetPrice;
                strValue = dblDataRepo.ToString("0.00");
                if (strValue.Contains("-"))
                {
                    strValue = strValue.ToString().Replace("-", "").Trim();
                    strValue = "-" + string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                }
                else
                {
                    strValue = string.Format("{0:c}", Convert.ToDecimal(strValue)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                }

                MyParam[17] = new ReportParameter("lblTotalAmt", strValue);

                // LogoName "4" uses a different opening-note resource. Both versions swap in the
                // manufacturer name and add the quote reference and note 32.
                switch (strLogoName)
                {
                    case "4":
                        strValue = string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote31_MIVAZO, sCultureSymbol).Replace("Vellatra Controls", strManufacturerDetails) + " " + dt["QuoteRefNo"].ToString() + " " + string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote32, sCultureSymbol);
                        break;

                    default:
                        strValue = string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote31, sCultureSymbol).Replace("Vellatra Controls", strManufacturerDetails) + " " + dt["QuoteRefNo"].ToString() + " " + string.Format(myCultureInfo, LanguageResources.Resource.resCoverLetterNote32, sCultureSymbol);
                        break;
                }

                MyParam[18] = new ReportParameter("lblNote2", strValue);
                MyParam[20] = new ReportParameter("lblSincerely", string.Format(myCultureInfo, LanguageResources.Resource.resSincerely, sCultureSymbol) + ", ");
                MyParam[21] = new ReportParameter("lblPreparedBy", (dt["PreparedBy"].ToString() != "" ? dt["PreparedBy"].ToString() : " "));
                MyParam[22] = new ReportParameter("lblItemNo", string.Format(myCultureInfo, LanguageResources.Resource.resItems, sCultureSymbol));
                MyParam[23] = new ReportParameter("lblItemQty", string.Format(myCultureInfo, LanguageResources.Resource.resQty, sCultureSymbol) + ".");
                MyParam[24] = new ReportParameter("lblPartNo", string.Format(myCultureInfo, LanguageResources.Resource.resPartNo, sCultureSymbol));
                MyParam[25] = new ReportParameter("lblCustPartNo", string.Format(myCultureInfo, LanguageResources.Resource.resCustPartNo, sCultureSymbol) + ".");
                MyParam[26] = new ReportParameter("lblItemDesc", string.Format(myCultureInfo, LanguageResources.Resource.resDesc, sCultureSymbol));
                MyParam[27] = new ReportParameter("lblLeadTime", string.Format(myCultureInfo, LanguageResources.Resource.resLeadTime, sCultureSymbol) + "(Wks)");
                MyParam[28] = new ReportParameter("lblUnitPrice", string.Format(myCultureInfo, LanguageResources.Resource.resUnitPrice, sCultureSymbol));
                MyParam[29] = new ReportParameter("lblTotNetPrice", string.Format(myCultureInfo, LanguageResources.Resource.resTotalPrice, sCultureSymbol));
                // The header name, phone and email fill slots 38 to 40. The address and fax were
                // already placed in slots 2 and 4.
                MyParam[38] = new ReportParameter("lblHeaderName", strValue1);
                MyParam[39] = new ReportParameter("lblHeaderPhone", strValue3);
                MyParam[40] = new ReportParameter("lblHeaderEmail", strValue5);

                // Convert.ToInt32 needs LogoName to be numeric. Text that is not a number throws
                // here, and the outer catch reports it after the rows have already been built.
                if (Convert.ToInt32(strLogoName) == 2)
                {
                    // Built-in logos are chosen through logo_Embedded by their number, with
                    // logo_Other set to "0". Note 3 carries the brand's terms link from
                    // Brands_Ref.
                    MyParam[30] = new ReportParameter("logo_Embedded", "2");
                    MyParam[31] = new ReportParameter("logo_Other", "0");
                    MyParam[19] = new ReportParameter("lblNote3", objclsSpecSheet.GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", strLogoName));
                }
                else if (Convert.ToInt32(strLogoName) == 100)
                {
                    // Logo "100" is a custom image stored in the project's Logo column. It is
                    // written to a temp folder under the startup path and passed to the report as
                    // a file URI.
                    MyParam[30] = new ReportParameter("logo_Embedded", "100");
                    if (dt["Logo"] != DBNull.Value)
                    {
                        try
                        {
                            // The temp folder is emptied and recreated on each run, so the report
                            // only ever points at the current logo file.
                            if (Directory.Exists(Application.StartupPath + "\\" + "temp"))
                            {
                                foreach (string tempFile in Directory.GetFiles(Application.StartupPath + "\\" + "temp"))
                                    File.Delete(tempFile);

                                Directory.Delete(Application.StartupPath + "\\" + "temp");
                            }

                            Directory.CreateDirectory(Application.StartupPath + "\\" + "temp");

                        }
                        catch (Exception Ex)
                        {
                            //Ignore if any error occure while deleting files from temporary folder
                        }

                        //Create new Logo file in Temporary folder
                        Bitmap _Image = new Bitmap(Image.FromStream(new MemoryStream((byte[])dt["Logo"])));
                        // The image bytes are decoded and saved again as a BMP with a fixed name,
                        // which replaces any earlier file of that name.
                        _Image.Save(Application.StartupPath + "\\" + "temp" + "\\" + "logoImage.bmp", ImageFormat.Bmp);

                        MyParam[31] = new ReportParameter("logo_Other", "file:///" + Application.StartupPath + "\\" + "temp" + "\\" + "logoImage.bmp");
                    }
                    else
                    {
                        // Without a stored logo, logo_Other is empty, so the report gets no image
                        // path.
                        MyParam[31] = new ReportParameter("logo_Other", "");
                    }

                    // The custom-logo branch has no brand terms link, so note 3 is fixed text.
                    MyParam[19] = new ReportParameter("lblNote3", "Contact us for terms and conditions.");

                }
                else if (Convert.ToInt32(strLogoName) == 1)
                {
                    MyParam[30] = new ReportParameter("logo_Embedded", "1");
                    MyParam[31] = new ReportParameter("logo_Other", "0");
                    MyParam[19] = new ReportParameter("lblNote3", objclsSpecSheet.GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", strLogoName));
                }
                else if (Convert.ToInt32(strLogoName) == 3)
                {
                    MyParam[30] = new ReportParameter("logo_Embedded", "3");
                    MyParam[31] = new ReportParameter("logo_Other", "0");
                    MyParam[19] = new ReportParameter("lblNote3", objclsSpecSheet.GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", strLogoName));
                }
                else if (Convert.ToInt32(strLogoName) == 4)
                {
                    MyParam[30] = new ReportParameter("logo_Embedded", "4");
                    MyParam[31] = new ReportParameter("logo_Other", "0");
                    MyParam[19] = new ReportParameter("lblNote3", objclsSpecSheet.GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", strLogoName));
                }
                else if (Convert.ToInt32(strLogoName) == 5)
                {
                    MyParam[30] = new ReportParameter("logo_Embedded", "5");
                    MyParam[31] = new ReportParameter("logo_Other", "0");
                    MyParam[19] = new ReportParameter("lblNote3", objclsSpecSheet.GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", strLogoName));
                }

                // The first watermark choice sends "1", and every other choice sends "2".
                if (cboWatermark.SelectedIndex == 0)
                {
                    MyParam[32] = new ReportParameter("watermark", "1");
                }
                else
                {
                    MyParam[32] = new ReportParameter("watermark", "2");
                }

                MyParam[33] = new ReportParameter("lblCustomer", string.Format(myCultureInfo, LanguageResources.Resource.resCustomer, sCultureSymbol) + ":");
                // A blank quote date or the value "-1" prints as a single space. Other dates
                // always use dd/MM/yyyy, whatever the culture. sValue is a form field.
                if (dt["QuoteRefDate"].ToString() != "" && dt["QuoteRefDate"].ToString() != "-1")
                {
                    sValue = " Date: " + Convert.ToDateTime(dt["QuoteRefDate"]).ToString("dd/MM/yyyy");
                }
                else
                {
                    sValue = " ";
                }

                MyParam[34] = new ReportParameter("lblDate", sValue);

                MyParam[35] = new ReportParameter("lblRepContactName", (dt["SalesRepContactName"].ToString() != "" ? dt["SalesRepContactName"].ToString() : " "));

                // Free text for the letter body comes from the CoveringLetterContaint column. When
                // it is blank, a single space is sent.
                string strAdditionalText = (dt["CoveringLetterContaint"].ToString() != "" ? dt["CoveringLetterContaint"].ToString() : " ");

                MyParam[36] = new ReportParameter("lblAdditionalText", strAdditionalText);
                // The PageNumber parameter carries the print time stamp. The month abbreviation
                // and the short time follow the current culture.
                MyParam[37] = new ReportParameter("PageNumber", "Date: " + (DateTime.Now.Date).ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString());

                // All parameters go to the local report in one call, so every name in the array
                // must exist in the report definition.
                rptSpecSheetViewer.LocalReport.SetParameters(MyParam);
                MyParam = null;
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box with the method name, and the method
                // returns normally. dtCoverLetter may then be partly filled or still unsorted, and
                // no parameters have been set.
                frmMsgBox.Show("clsSpecSheet :Update_CoverLetter_DataTable " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Only local references are cleared here. The caller's dtCoverLetter and the
                // shared objclsSpecSheet tables are left untouched.
                dtProject = null;
                dtMSelection = null;
                dtMActuator = null;
                dt = null;
                drSelection = null;
                dtGrid = null;
                strManufacturerDetails = null;
                strLogoName = null;
                strValue1 = null;
                strValue2 = null;
                strValue3 = null;
                strValue4 = null;
                strValue5 = null;
            }
        }
        #endregion

    }
}

/*
 * Builds the Hydroseal safety relief valve price sheet. It takes the selected top-level line items
 * from the grid and queries their pricing header rows. For each header it joins the selection,
 * service-condition and pricing rows that share its LineIndexId, and appends one formatted row to
 * the caller's table. It then builds eighteen report parameters from the project info and from the
 * last line item processed, and sets them on the report viewer's local report. The objclsSpecSheet
 * selection, service-condition and pricing tables must already be filled before this runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Globalization;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using MelvoLin;
using Microsoft.Reporting;
using Microsoft.Reporting.WinForms;
using SPLPDFMerger;
using System.Web;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Appends rows to dtPriceSheet_Hydroseal, which must already have the columns written
        /// below. If no line item is selected or no pricing header is found, it returns before
        /// touching the report parameters. Any exception is reported in a message box instead of
        /// being passed to the caller.
        /// </summary>
        public void UpdatePriceSheet_Hydroseal(ref DataTable dtPriceSheet_Hydroseal, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            string sProjectCurrency = null;
            string netPrice = null;
            string sSectionText = string.Empty;
            int j = 0;
            DataRow[] drLineItem = null;
            // Holds one slot per report parameter. Indices 0 to 17 are all filled below before the
            // array goes to SetParameters.
            ReportParameter[] reportSpecSheetParameters = new Microsoft.Reporting.WinForms.ReportParameter[18];
            string siteName = string.Empty;
            string quoteInfo = "";
            string customerInfo = "";
            // Passed as the Title parameter, where the newline splits it into two lines.
            string SummaryReport = "ITEM PRICE SHEET\n Safety Relief Valve";
            DataTable dtRFPITEMINFO_HSRV = null;
            DataTable dtRFPSERVICECONDITION_HSRV = null;
            DataTable dtRFPPRICING_HSRV = null;

            DataTable oTable = new DataTable();
            DataTable dtPriceSheet = null;

            // Declared outside the loop and reset to 0 after each row. Without the reset, a row
            // whose discounted price is DBNull would show the previous row's price.
            double UnitPrice = 0;

            try
            {
                // The grid's data source is the line item table that the selection filter below is
                // run against.
                if (grdLineItem.DataSource != null)
                {
                    dtPriceSheet = (DataTable)grdLineItem.DataSource;
                }

                // Only lines that are ticked and have no parent line are priced.
                drLineItem = dtPriceSheet.Select("Selection = True AND ParentLineId = 0");
                if (drLineItem.Length == 0)
                {
                    return;
                }

                // Builds an OR chain of ids. The loop adds every id except the last with a
                // trailing " OR ", and the statement after it adds the last id, since j ends at
                // Count - 1. For ids 3 and 7 this gives "... WHERE  LineIndexId = 3 OR
                // LineIndexId = 7". Each id goes through Convert.ToInt32, so only numbers reach
                // the text.
                sQuery = "SELECT * FROM HSRVPRICINGHDR WHERE ";
                for (j = 0; j < drLineItem.Count() - 1; j++)
                {
                    sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drLineItem[j]["LineIndexId"]).ToString() + " OR ";
                }
                sQuery = sQuery + " LineIndexId = " + Convert.ToInt32(drLineItem[j]["LineIndexId"]).ToString();

                // Runs the query against the current project file.
                oTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                if (oTable == null || oTable.Rows.Count == 0)
                {
                    return;
                }

                dtRFPITEMINFO_HSRV = objclsSpecSheet.dtHSPRVSelection;
                dtRFPSERVICECONDITION_HSRV = objclsSpecSheet.dtHSPRVServiceCondition;
                dtRFPPRICING_HSRV = objclsSpecSheet.dtHSPRVPricing;

                if (oTable != null && oTable.Rows.Count > 0)
                {
                    foreach (DataRow drPricingHeader in oTable.Rows)
                    {
                        // drSelection, drServiceCond and drPricingData are form fields, not
                        // locals, so after the loop they still hold the last header's rows. Each
                        // lookup takes its first match, so each header needs at least one matching
                        // row in all three tables.
                        drSelection = dtRFPITEMINFO_HSRV.Select("LineIndexId = " + drPricingHeader["LineIndexId"]?.ToString());
                        drServiceCond = dtRFPSERVICECONDITION_HSRV.Select("LineIndexId = " + drPricingHeader["LineIndexId"]?.ToString());
                        drPricingData = dtRFPPRICING_HSRV.Select("LineIndexId = " + drPricingHeader["LineIndexId"]?.ToString());

                        dr = dtPriceSheet_Hydroseal.NewRow();

                        // Stored values may be HTML-encoded and are decoded before display.
                        dr["LineID"] = HttpUtility.HtmlDecode(drSelection[0]["LineIndexId"].ToString());

                        dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());

                        dr["ItemDesc"] = Convert.ToString(drSelection[0]["Description"]);
                        dr["Tag"] = Convert.ToString(drSelection[0]["Tag"]);
                        dr["ModelNo"] = Convert.ToString(drSelection[0]["OrderCode"]);
                        // Removes every '#' from the order code shown as the model number.
                        dr["ModelNo"] = Convert.ToString(dr["ModelNo"]).Replace("#", "");

                        // Turns the stored end-connection value into its display text through the
                        // EndConnection_Ref lookup.
                        dr["InletRating"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "EndConnection", "", "", "HSPRVSELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]));

                        // The rating text is upper-cased so that a lowercase 'x' separator also
                        // splits below. The facing style is not upper-cased.
                        string sInletRating = Convert.ToString(dr["InletRating"]).Trim().ToUpper();
                        string sEndConnStyle = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "EndConnectionFacingStyle", "", "", "HSPRVSELECTION", "EndConnectionFacingStyle_Ref", Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]));

                        if (Convert.ToString(dr["InletRating"]).Length != 0)
                        {
                            // Index 0 is the inlet part and index 1 the outlet part. With rating
                            // "150X300" and style "RFXRF", the non-NPT branch gives inlet "150#RF"
                            // and outlet "300#RF". With style "NPT", the same rating gives
                            // "150NPT" and "300NPT".
                            string[] arrInletRating = sInletRating.Split('X');
                            string[] arrEndConnStyle = sEndConnStyle.Split('X');

                            if (sEndConnStyle == "NPT")
                            {
                                dr["InletRating"] = Convert.ToString(arrInletRating[0]).Trim() + "NPT";
                                dr["OutletRating"] = arrInletRating[1].ToString().Trim() + "NPT";
                            }
                            else
                            {
                                dr["InletRating"] = Convert.ToString(arrInletRating[0]).Trim() + "#" + arrEndConnStyle[0];
                                dr["OutletRating"] = arrInletRating[1].ToString().Trim() + "#" + arrEndConnStyle[1].Trim();
                            }
                        }

                        // Sizes are filled only when an inlet/outlet size is stored. They are
                        // looked up in the unit system chosen in the service conditions, and a
                        // trailing space is appended to each.
                        if (Convert.ToString(drSelection[0]["InletxOutletSizes"]).Length > 0)
                        {
                            dr["InletSize"] = objclsSpecSheet.GetAttributeValueHSPRV(Convert.ToInt32(drSelection[0]["LineIndexID"]), "InletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " ";
                            dr["OutletSize"] = objclsSpecSheet.GetAttributeValueHSPRV(Convert.ToInt32(drSelection[0]["LineIndexID"]), "OutletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " ";
                        }

                        dr["Orifice"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "OrificeArea", "", "", "HSPRVSELECTION", "OrificeArea_Ref", Convert.ToString(drSelection[0]["OrificeArea"]));

                        // ValveModel codes 19 and 20 map to Conventional and 21 to Pilot Operated.
                        // Any other code leaves Type unset.
                        if (Convert.ToString(drSelection[0]["ValveModel"]) == "19" || Convert.ToString(drSelection[0]["ValveModel"]) == "20")
                        {
                            dr["Type"] = "Conventional";
                        }
                        else if (Convert.ToString(drSelection[0]["ValveModel"]) == "21")
                        {
                            dr["Type"] = "Pilot Operated";
                        }
                        dr["MatOfConst"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "MaterialsOfConstruction", "", "", "HSPRVSELECTION", "MaterialsOfConstruction_Ref", Convert.ToString(drSelection[0]["MaterialsOfConstruction"]));
                        // A non-empty set pressure is rounded to four decimals and followed by its
                        // display unit, so 150.123456 becomes "150.1235   " plus the unit. An
                        // empty value leaves blanks in place of the number.
                        dr["SetPressure"] = (drServiceCond[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["SetPress"]), 4).ToString() : "   ") + "   " + objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["SetPressUOM"].ToString(), drServiceCond[0]["UOMSelected"].ToString(), "Pressure");

                        // A DBNull discounted price keeps UnitPrice at 0, so the sheet shows a
                        // zero price.
                        if (drPricingData[0]["DiscountedUnitPrice"] != System.DBNull.Value)
                        {
                            UnitPrice = Convert.ToDouble(drPricingData[0]["DiscountedUnitPrice"]);
                        }
                        dr["UnitPrice"] = UnitPrice.ToString();
                        // Holds the price text without its minus sign, ready for currency
                        // formatting.
                        sProjectCurrency = dr["UnitPrice"].ToString().Replace("-", "").Trim();

                        if (Convert.ToString(dr["UnitPrice"]).Contains("-"))
                        {
                            // The sign is taken off before currency formatting and added back by
                            // hand, and the culture's currency symbol is then removed. For example,
                            // -1234.5 is formatted from "1234.5" and comes out as "-1,234.50" under
                            // an en-US culture.
                            dr["UnitPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(sProjectCurrency)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            // Positive prices get the same currency formatting, with the culture's
                            // currency symbol stripped and no sign added.
                            dr["UnitPrice"] = string.Format("{0:c}", Convert.ToDecimal(sProjectCurrency)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        sProjectCurrency = null;
                        UnitPrice = 0;
                        // An empty converted total gives "0.00"; otherwise the value is fixed to
                        // two decimals. The sign is then handled like the unit price, so -250.5
                        // ends up as "-250.50" under an en-US culture.
                        dr["NetPrice"] = Convert.ToString(drPricingData[0]["ConvertedTotalNetPrice"]) != "" ? Convert.ToDouble(drPricingData[0]["ConvertedTotalNetPrice"]).ToString("0.00") : "0.00";
                        netPrice = dr["NetPrice"].ToString().Replace("-", "").Trim();
                        if (Convert.ToString(dr["NetPrice"]).Contains("-"))
                        {
                            dr["NetPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(netPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        else
                        {
                            dr["NetPrice"] = string.Format("{0:c}", Convert.ToDecimal(netPrice)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                        }
                        // Each header adds exactly one row, in the order the query returned the
                        // headers.
                        dtPriceSheet_Hydroseal.Rows.Add(dr);
                    }
                }

                // Falls back to "-" when there are no project rows. The lines after it read
                // Rows[0] directly.
                reportSpecSheetParameters[0] = new Microsoft.Reporting.WinForms.ReportParameter("Plant", dtProjectInfo.Rows.Count != 0 ? dtProjectInfo.Rows[0]["PlantName"].ToString() : "-");

                // A PlantSite value of "1" is shown as "-". Any other value is resolved to text,
                // with CustomPlantSite as the custom-entry column.
                if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                {
                    siteName = "-";
                }
                else
                {
                    siteName = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                }

                reportSpecSheetParameters[1] = new Microsoft.Reporting.WinForms.ReportParameter("Site", siteName);
                reportSpecSheetParameters[2] = new Microsoft.Reporting.WinForms.ReportParameter("ProjName", dtProjectInfo.Rows.Count != 0 ? dtProjectInfo.Rows[0]["Name"].ToString() : "-");

                // Quote reference and revision are joined with " / ". If the reference is empty,
                // the revision stands alone.
                if (dtProjectInfo.Rows[0]["QuoteRefNo"] != System.DBNull.Value)
                {
                    quoteInfo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                }
                if (dtProjectInfo.Rows[0]["QuoteRev"] != System.DBNull.Value)
                {
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        quoteInfo = quoteInfo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    else
                    {
                        quoteInfo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                }

                // Text longer than 22 characters is cut to its first 21, so a 25-character value
                // keeps 21 and a 22-character value is kept whole.
                quoteInfo = quoteInfo.Length > 22 ? quoteInfo.Substring(0, 21) : quoteInfo;

                // RFQ number and revision follow the same join and truncation rules as the quote
                // text.
                if (dtProjectInfo.Rows[0]["RFQNo"] != System.DBNull.Value)
                {
                    customerInfo = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                }
                if (dtProjectInfo.Rows[0]["RFQNoRev"] != System.DBNull.Value)
                {
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        customerInfo = customerInfo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    else
                    {
                        customerInfo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                }

                customerInfo = customerInfo.Length > 22 ? customerInfo.Substring(0, 21) : customerInfo;

                reportSpecSheetParameters[3] = new Microsoft.Reporting.WinForms.ReportParameter("QuoteNo", quoteInfo);
                reportSpecSheetParameters[4] = new Microsoft.Reporting.WinForms.ReportParameter("Customer", dtProjectInfo.Rows.Count != 0 ? dtProjectInfo.Rows[0]["CustomerName"].ToString() : "-");
                reportSpecSheetParameters[5] = new Microsoft.Reporting.WinForms.ReportParameter("CustomerRFQ", customerInfo);
                reportSpecSheetParameters[6] = new Microsoft.Reporting.WinForms.ReportParameter("EndUser", dtProjectInfo.Rows.Count != 0 ? dtProjectInfo.Rows[0]["EndUser"].ToString() : "-");
                reportSpecSheetParameters[7] = new Microsoft.Reporting.WinForms.ReportParameter("UnitNo", dtProjectInfo.Rows.Count != 0 ? dtProjectInfo.Rows[0]["UnitNo"].ToString() : "-");

                // drSelection here is the last line item processed in the loop. The two checks are
                // complementary: only the literal text "null" gives "-", and every other value
                // fills LinePID.
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) == "null")
                {
                    reportSpecSheetParameters[8] = new Microsoft.Reporting.WinForms.ReportParameter("LinePID", "-");
                }
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    reportSpecSheetParameters[8] = new Microsoft.Reporting.WinForms.ReportParameter("LinePID", HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));
                }

                // siteName is reused to hold the application text. An ID_Application of "1" shows
                // "-", and any other value is resolved with CustomApplication as the custom-entry
                // column.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    siteName = "-";
                }
                else
                {
                    siteName = objclsSpecSheet.GetAttributeValue(0, "ID_Application", "", "CustomApplication", sSelectionTableName);
                }

                reportSpecSheetParameters[9] = new Microsoft.Reporting.WinForms.ReportParameter("Application", siteName);

                reportSpecSheetParameters[10] = new Microsoft.Reporting.WinForms.ReportParameter("SubmittedBy", dtProjectInfo.Rows.Count != 0 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString()) : "");
                reportSpecSheetParameters[11] = new Microsoft.Reporting.WinForms.ReportParameter("Company", dtProjectInfo.Rows.Count != 0 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString()) : "");
                reportSpecSheetParameters[12] = new Microsoft.Reporting.WinForms.ReportParameter("ContactInfo", dtProjectInfo.Rows.Count != 0 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString()) : "");

                // Taken from the last line item's pricing row.
                reportSpecSheetParameters[13] = new Microsoft.Reporting.WinForms.ReportParameter("PricingVersion", Convert.ToString(drPricingData[0]["Version"]));

                // Resolves the project's stored currency to its code through the Currency_Ref
                // lookup.
                siteName = objclsSpecSheet.GetAttributeValue(0, "CURRENCYCODE", "", "", "", "Currency_Ref", Convert.ToString(dtProjectInfo.Rows[0]["ProjectCurrency"]));
                reportSpecSheetParameters[14] = new Microsoft.Reporting.WinForms.ReportParameter("Currency", siteName);

                // Combines the application title with the project's build version. It is empty
                // when there are no project rows.
                reportSpecSheetParameters[15] = new Microsoft.Reporting.WinForms.ReportParameter("BuildVersion", dtProjectInfo.Rows.Count != 0 ? clsGlobalVariables.G_sAppTitle + " " + dtProjectInfo.Rows[0]["BuildVersion"].ToString() : "");
                reportSpecSheetParameters[16] = new Microsoft.Reporting.WinForms.ReportParameter("Title", SummaryReport);

                // customerInfo is reused for the timestamp: today's date as two-digit day,
                // abbreviated month and four-digit year, then the short time.
                customerInfo = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                reportSpecSheetParameters[17] = new Microsoft.Reporting.WinForms.ReportParameter("Date", customerInfo);

                // Every parameter name must be defined in the loaded report for this call to
                // succeed.
                this.rptSpecSheetViewer.LocalReport.SetParameters(reportSpecSheetParameters);

            }
            catch (Exception ex)
            {
                // The method name is added to the message so the failing step can be located.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : UpdatePriceSheet_Hydroseal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

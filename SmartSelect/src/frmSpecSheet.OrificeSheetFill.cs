/*
 * Builds the data row for the orifice plate / noise reduction plate spec sheet of one line item
 * and appends it to the table the caller passes in. UpdateOrificeSheetDataTable finds the item's
 * rows in the form's shared tables by LineIndexId and keeps them in form-level fields such as
 * drServiceCond, drSelection, drOrifice and dr. It then fills the new row with project header
 * text, valve data, five operating cases, orifice plate details and localized labels. Lookups and
 * display formatting go through objclsSpecSheet, and any exception is shown in a message box
 * rather than passed to the caller.
 */
#region using directives
using C1.Win.C1Input;
using SmartSelect.LanguageResources;
using MelvoLin;
using SmartSelect.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics; // For Debug
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Mail;
using System.Windows.Forms;
#endregion
namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Update Orifice Data

        /// <summary>
        /// Adds at most one row to dtOrificeSheet for iLineItemID and returns the same table, which
        /// is also passed by ref. No row is added when the item is not flagged as an orifice plate,
        /// or when any step throws before the final Rows.Add. The culture and symbol are used only
        /// to format the label resources. The method overwrites the form fields dr, drSelection,
        /// drOrifice and dtDateTime, so other methods that read those fields see this item's values
        /// afterwards.
        /// </summary>
        private DataTable UpdateOrificeSheetDataTable(ref DataTable dtOrificeSheet, int iLineItemID, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // Everything that can fail is inside this block, so a failed lookup or conversion ends
            // the method early with no partial row added. The table is then returned unchanged.
            try
            {
                //For submittal wise Orifice/NRP
                drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);

                // The code expects at least one service condition row for the item, because it
                // indexes [0] without a check. Comparing the lower-cased text to "true" works
                // whether the column holds a bool, which prints as "True", or a string.
                if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                {

                    // The new row is built on the form-level field dr. It only becomes part of the
                    // table at the Rows.Add at the end, after every column has been filled.
                    dr = dtOrificeSheet.NewRow();

                    // DataTable.Select returns the table's own rows, not copies. Writes made later
                    // to drSelection[0] therefore change dtSelection itself.
                    drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
                    drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
                    drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
                    drPricingData = dtPricingData.Select("LineIndexId = " + iLineItemID);
                    // drOrifice can be empty. Every orifice value read below first checks
                    // drOrifice.Length and uses an empty string when no orifice row exists.
                    drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID);

                    // This connection string is needed further down for the tag count query
                    // against the project file.
                    sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                    // Header fields come only from the first project info row. When the table is
                    // empty, these columns stay unset.
                    if (dtProjectInfo.Rows.Count > 0)
                    {
                        //If quote number and rev number  contains null values then need to empty.
                        dr["EndUser"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()));
                        // Plant is cut more tightly than the 22-character fields. For example, a
                        // decoded 20-character name is longer than 19, so it becomes its first 18
                        // characters.
                        dr["Plant"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()));
                        // The quote and its revision are combined into one field. With both
                        // present the result is "Q / R", with only one present it is that value
                        // alone, and with neither it is empty.
                        string sQuoteNo = "";
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                        }
                        // A revision with no quote number is used on its own, without the " / "
                        // separator.
                        if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                        {
                            if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                            {
                                sQuoteNo = sQuoteNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                            }
                            else
                            {
                                sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                            }
                        }

                        // The same truncation rule as the other 22-character fields applies. A
                        // 23-character value keeps its first 21 characters, while a value of
                        // exactly 22 is kept whole.
                        dr["QuoteNo"] = (sQuoteNo.Length > 22 ? sQuoteNo.Substring(0, 21) : sQuoteNo);
                        dr["Customer"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()));
                        // RFQ number and RFQ revision are combined by the same rule as the quote
                        // number: "N / R", or whichever of the two is present.
                        string sRFQNo = "";
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sRFQNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                        }
                        if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                        {
                            if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                            {
                                sRFQNo = sRFQNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                            }
                            else
                            {
                                sRFQNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                            }
                        }

                        dr["CustomerRFQ"] = (sRFQNo.Length > 22 ? sRFQNo.Substring(0, 21) : sRFQNo);
                        dr["ProjName"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));

                        // A stored PlantSite of "1" is shown as "-". Any other value is resolved
                        // through GetAttributeValue, with the project-level key 0, and then cut to
                        // 18 characters when it is longer than 19.
                        if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                        {
                            dr["Site"] = "-";
                        }
                        else
                        {
                            dr["Site"] = (objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO"));
                        }

                        // Submitter, company and contact are HTML-decoded but not truncated.
                        dr["SubmittedBy"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString()));
                        dr["Company"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString()));
                        dr["ContactInfo"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString()));
                    }

                    // The query counts the tag rows stored for this line. The result is unboxed
                    // straight to int.
                    if ((int)SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString) > 1)
                    {
                        // When more than one tag row exists, "**" is appended to the first tag
                        // from the selection row. A line with a single tag shows that tag
                        // unmarked.
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";// 10-Dec-2013,Added "**" for Multitags.
                    }
                    else
                    {
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    }
                    // ItemRev is filled from the selection's Description column and cut to 21
                    // characters when it is longer than 22.
                    dr["ItemRev"] = (HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()));

                    //ID_RevisionDate is getting an error while going to Specsheet Review, so we kept it as otpional

                    string sItemRevDate = string.Empty;

                    // The text "null" in the revision column is replaced with "0" in the selection
                    // row itself, so the change stays in dtSelection after this method.
                    if (drSelection[0]["ID_CustRevision"].ToString() == "null")
                    {
                        drSelection[0]["ID_CustRevision"] = "0";
                    }

                    // dtDateTime is a form-level field, and TryParse overwrites it on the next
                    // line. Here it only serves as the out target for the parse.
                    dtDateTime = default(DateTime);

                    // An unparseable revision date is replaced with today's date as dd-MMM-yyyy
                    // text. Like the line above, this write goes back into the selection row.
                    if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                        drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");


                    // Blank, "null" and "0" values are excluded from the revision date text, which
                    // then stays empty.
                    if (Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                    {
                        // The result is built as "revision / date". For example, revision "2" with
                        // a parseable date gives "2 / " followed by that date in dd-MMM-yyyy form.
                        // A stored date text of four or fewer characters is shown as today's date
                        // instead.
                        sItemRevDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "") +
                                        (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4 ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy"));
                    }

                    // Truncation here uses the same greater-than-22, keep-21 rule as the header
                    // fields.
                    dr["ItemRevDate"] = (sItemRevDate.Length > 22 ? sItemRevDate.Substring(0, 21) : sItemRevDate);

                    // Unit number, quantity and line/PID number come from the selection row. Only
                    // quantity is left untruncated.
                    dr["UnitNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()));
                    dr["Quantity"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString()));
                    // The line/PID number is cut to 18 characters when it is longer than 19.
                    dr["LinePIDNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));
                    // An application code of "1" is shown as "-". Any other code is resolved to
                    // its display text for this line item.
                    if (drSelection[0]["ID_Application"].ToString() == "1")
                    {
                        dr["Application"] = "-";
                    }
                    else
                    {
                        dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION");
                    }

                    //For getting primary line description
                    dr["PrimaryLineItemDesc"] = (objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection));

                    // fs is assigned by the brand checks below and is then read in full into
                    // ImageVal.
                    FileStream fs = null;

                    //Based on the Brand we need to get show the Logo Image
                    if ((int)drSelection[0]["ProductBrand"] == (int)eLPGBrand.Vellatra)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == (int)eLPGBrand.QUAMEVAN)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == (int)eLPGBrand.Mivazo)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == (int)eLPGBrand.PRIVEVIO)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == (int)eLPGBrand.Zenmelia)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == 2)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MallardLogo.png", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == 7)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                    }
                    if ((int)drSelection[0]["ProductBrand"] == 100)
                    {
                        fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Other_Logo.png", FileMode.Open, FileAccess.Read);
                    }
                    // The stream's full length is read, so ImageVal receives the whole logo file
                    // as bytes. Both reader and stream are closed right after the read.
                    BinaryReader binaryreader = new BinaryReader(fs);
                    dr["ImageVal"] = binaryreader.ReadBytes((Int32)binaryreader.BaseStream.Length);
                    binaryreader.Close();
                    fs.Close();

                    // Three sizes are joined by " / ": the inlet pipe size, the valve size
                    // attribute and the orifice pipe size. The orifice part is formatted from an
                    // empty string when there is no orifice row. Numeric sizes are rounded to 4
                    // places before formatting, for example 2.999999 becomes 3.
                    dr["ValveSize"] = objclsSpecSheet.getSizeValue(drSelection[0]["PipeInSize"] != DBNull.Value ? Math.Round(Convert.ToDouble(drSelection[0]["PipeInSize"]), 4).ToString() : "", drSelection[0]["UOM"].ToString().ToLower()) + " / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString()) + " / " + objclsSpecSheet.getSizeValue(drOrifice.Length != 0 && drOrifice[0]["OrificePipeSizeId"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OrificePipeSizeId"]), 4).ToString() : "", drSelection[0]["UOM"].ToString().ToLower());

                    // Model number, rated Cv and trim type are resolved through GetAttributeValue,
                    // which receives the selection row's stored value as its reference argument.
                    dr["ModelNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", drSelection[0]["ValveModel"].ToString());
                    dr["RatedCv"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", "SELECTION", "RatedCV_Ref", drSelection[0]["RatedCV"].ToString());
                    dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", "SELECTION", "TrimType_Ref", drSelection[0]["TrimType"].ToString());


                    //Get the flow rate Max / Nom / Min / ShutOff / Other
                    string[,] FlowRateValues = new string[5, 7];

                    // Each number is rounded to 4 places and turned into text, and a DBNull
                    // becomes "". For example, 125.123456 is stored as "125.1235".
                    FlowRateValues[0, 0] = drServiceCond[0]["MaxFlowRate"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "";
                    FlowRateValues[1, 0] = drServiceCond[0]["NormFlowRate"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "";
                    FlowRateValues[2, 0] = drServiceCond[0]["MinFlowRate"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "";
                    FlowRateValues[3, 0] = drServiceCond[0]["OtherFlowRate"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "";
                    FlowRateValues[4, 0] = drServiceCond[0]["ShutOffFlowRate"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "";

                    // Inlet pressures come from the service conditions.
                    FlowRateValues[0, 1] = drServiceCond[0]["MaxInletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletPress"]), 4).ToString() : "";
                    FlowRateValues[1, 1] = drServiceCond[0]["NormInletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletPress"]), 4).ToString() : "";
                    FlowRateValues[2, 1] = drServiceCond[0]["MinInletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletPress"]), 4).ToString() : "";
                    FlowRateValues[3, 1] = drServiceCond[0]["OtherInletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletPress"]), 4).ToString() : "";
                    FlowRateValues[4, 1] = drServiceCond[0]["ShutOffInletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletPress"]), 4).ToString() : "";

                    // The intermediate pressure is the outlet pressure stored on the orifice row.
                    // The nested conditional yields "" both when there is no orifice row and when
                    // the value is DBNull.
                    FlowRateValues[0, 2] = drOrifice.Length != 0 ? drOrifice[0]["MaxOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxOutletPress"]), 4).ToString() : "" : "";
                    FlowRateValues[1, 2] = drOrifice.Length != 0 ? drOrifice[0]["NormOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["NormOutletPress"]), 4).ToString() : "" : "";
                    FlowRateValues[2, 2] = drOrifice.Length != 0 ? drOrifice[0]["MinOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["MinOutletPress"]), 4).ToString() : "" : "";
                    FlowRateValues[3, 2] = drOrifice.Length != 0 ? drOrifice[0]["OtherOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherOutletPress"]), 4).ToString() : "" : "";
                    FlowRateValues[4, 2] = drOrifice.Length != 0 ? drOrifice[0]["ShutOffOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffOutletPress"]), 4).ToString() : "" : "";

                    // The final outlet pressure comes from the service conditions, not from the
                    // orifice row.
                    FlowRateValues[0, 3] = drServiceCond[0]["MaxOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletPress"]), 4).ToString() : "";
                    FlowRateValues[1, 3] = drServiceCond[0]["NormOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletPress"]), 4).ToString() : "";
                    FlowRateValues[2, 3] = drServiceCond[0]["MinOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletPress"]), 4).ToString() : "";
                    FlowRateValues[3, 3] = drServiceCond[0]["OtherOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletPress"]), 4).ToString() : "";
                    FlowRateValues[4, 3] = drServiceCond[0]["ShutOffOutletPress"] != DBNull.Value ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletPress"]), 4).ToString() : "";

                    // Required Cv values are read from the orifice row, so they are all empty when
                    // drOrifice has no rows.
                    FlowRateValues[0, 4] = drOrifice.Length != 0 ? drOrifice[0]["MaxRequiredCV"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxRequiredCV"]), 4).ToString() : "" : "";
                    FlowRateValues[1, 4] = drOrifice.Length != 0 ? drOrifice[0]["NormRequiredCV"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["NormRequiredCV"]), 4).ToString() : "" : "";
                    FlowRateValues[2, 4] = drOrifice.Length != 0 ? drOrifice[0]["MinRequiredCV"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["MinRequiredCV"]), 4).ToString() : "" : "";
                    FlowRateValues[3, 4] = drOrifice.Length != 0 ? drOrifice[0]["OtherRequiredCV"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherRequiredCV"]), 4).ToString() : "" : "";
                    FlowRateValues[4, 4] = drOrifice.Length != 0 ? drOrifice[0]["ShutOffRequiredCV"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffRequiredCV"]), 4).ToString() : "" : "";

                    // Mach values are stored as ';'-separated text (inlet;body;outlet), and only
                    // the third field is shown. A value with fewer than three fields, such as the
                    // "0" kept for a liquid, shows nothing.
                    FlowRateValues[0, 5] = drOrifice.Length != 0 ? drOrifice[0]["MaxMachNo"].ToString().Split(';').Length >= 3 ? (drOrifice[0]["MaxMachNo"].ToString().Split(';')[2]) : "" : "";
                    // These use the same third-field rule for the other four cases.
                    FlowRateValues[1, 5] = drOrifice.Length != 0 ? drOrifice[0]["NormMachNo"].ToString().Split(';').Length >= 3 ? (drOrifice[0]["NormMachNo"].ToString().Split(';')[2]) : "" : "";
                    FlowRateValues[2, 5] = drOrifice.Length != 0 ? drOrifice[0]["MinMachNo"].ToString().Split(';').Length >= 3 ? (drOrifice[0]["MinMachNo"].ToString().Split(';')[2]) : "" : "";
                    FlowRateValues[3, 5] = drOrifice.Length != 0 ? drOrifice[0]["OtherMachNo"].ToString().Split(';').Length >= 3 ? (drOrifice[0]["OtherMachNo"].ToString().Split(';')[2]) : "" : "";
                    FlowRateValues[4, 5] = drOrifice.Length != 0 ? drOrifice[0]["ShutOffMachNo"].ToString().Split(';').Length >= 3 ? (drOrifice[0]["ShutOffMachNo"].ToString().Split(';')[2]) : "" : "";

                    // Sound levels are tested against empty text, not DBNull. DBNull's text is
                    // empty, so a null value also gives "".
                    FlowRateValues[0, 6] = drOrifice.Length != 0 ? drOrifice[0]["MaxSoundLVL"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxSoundLVL"]), 4).ToString() : "" : "";
                    FlowRateValues[1, 6] = drOrifice.Length != 0 ? drOrifice[0]["NormSoundLVL"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormSoundLVL"]), 4).ToString() : "" : "";
                    FlowRateValues[2, 6] = drOrifice.Length != 0 ? drOrifice[0]["MinSoundLVL"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinSoundLVL"]), 4).ToString() : "" : "";
                    FlowRateValues[3, 6] = drOrifice.Length != 0 ? drOrifice[0]["OtherSoundLVL"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherSoundLVL"]), 4).ToString() : "" : "";
                    FlowRateValues[4, 6] = drOrifice.Length != 0 ? drOrifice[0]["ShutOffSoundLVL"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffSoundLVL"]), 4).ToString() : "" : "";
                    // Case i on the sheet uses grid row i-1. A case whose flow rate is empty is
                    // skipped entirely, which leaves all its columns unset even when other values
                    // for it exist.
                    for (int i = 1; i <= 5; i++)
                    {
                        if (FlowRateValues[i - 1, 0] != string.Empty)
                        {
                            dr["Flowrate" + i.ToString()] = FlowRateValues[i - 1, 0];
                            dr["InletPress" + i.ToString()] = FlowRateValues[i - 1, 1];
                            dr["IntermediatePress" + i.ToString()] = FlowRateValues[i - 1, 2];
                            dr["OutletPress" + i.ToString()] = FlowRateValues[i - 1, 3];
                            // The required Cv text is parsed back and rounded to 4 places again.
                            // An empty value stays empty.
                            dr["ReqCv" + i.ToString()] = FlowRateValues[i - 1, 4] != "" ? Convert.ToString(Math.Round(Convert.ToDouble(FlowRateValues[i - 1, 4]), 4)) : "";
                            dr["DBA" + i.ToString()] = FlowRateValues[i - 1, 6] != "" ? FlowRateValues[i - 1, 6] : "";
                            // The Mach field extracted above is parsed as a double with the
                            // current culture and rounded to 4 places.
                            dr["Mach" + i.ToString()] = FlowRateValues[i - 1, 5] != "" ? Convert.ToString(Math.Round(Convert.ToDouble(FlowRateValues[i - 1, 5]), 4)) : "";
                        }
                    }

                    // Orifice plate details are filled only when an orifice row exists. Otherwise
                    // these columns stay unset.
                    if (drOrifice.Length != 0)
                    {
                        dr["OrderingCode1"] = drOrifice[0]["OrificeOrderingCode"].ToString();
                        dr["PipeSize1"] = objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OrificePipeSizeId"]), 4).ToString() : "", drSelection[0]["UOM"].ToString().ToLower());
                        dr["PipeSch1"] = objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OrificePipeSchId"]), 4).ToString() : "");
                        dr["Cv1"] = drOrifice[0]["OrificeMaxCv"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OrificeMaxCv"]), 4).ToString() : "";
                        // The plate type lookup receives "0" when the value is DBNull. The pipe
                        // size and schedule lookups receive "" in that case instead.
                        dr["PlateType1"] = objclsSpecSheet.getPlateType(drOrifice[0]["OrificePlateTypeId"] != DBNull.Value ? Math.Round(Convert.ToDouble(drOrifice[0]["OrificePlateTypeId"]), 4).ToString() : "0");
                    }

                    // The inlet schedule and size are formatted the same way as the orifice pipe
                    // values, using the selection's UOM for the size.
                    dr["PipeInSch"] = objclsSpecSheet.getSchValue(drSelection[0]["PipeInSch"] != DBNull.Value ? Math.Round(Convert.ToDouble(drSelection[0]["PipeInSch"]), 4).ToString() : "");
                    dr["PipeInSize"] = objclsSpecSheet.getSizeValue(drSelection[0]["PipeInSize"] != DBNull.Value ? Math.Round(Convert.ToDouble(drSelection[0]["PipeInSize"]), 4).ToString() : "", drSelection[0]["UOM"].ToString().ToLower());

                    // The pressure unit is copied as stored, with no display lookup.
                    dr["PressureUnit"] = drSelection[0]["PressureUOM"].ToString();

                    // Only fluid types 2 and 3 set a flow unit, resolved through the "GasFlow" and
                    // "SteamFlow" groups respectively. Any other type leaves FlowRateUnit unset.
                    switch ((int)drSelection[0]["FLUID_TYPE"])
                    {
                        case 2:
                            dr["FlowRateUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "GasFlow");
                            break;
                        case 3:
                            dr["FlowRateUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                            break;
                    }
                    // The build version combines the application title with the build stored on
                    // the selection row.
                    dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();

                    // Each label uses its resource string as a format pattern, with sCultureSymbol
                    // as the only argument and formatting under myCultureInfo.
                    dr["lblPlant"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantName, sCultureSymbol);
                    dr["lblUnitNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnitNo, sCultureSymbol);
                    dr["lblLinePIDNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLinePIDNo, sCultureSymbol);
                    dr["lblSite"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, sCultureSymbol);
                    dr["lblApplication"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resApplication, sCultureSymbol);
                    dr["lblQty"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity, sCultureSymbol);
                    dr["lblTagNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTagNo, sCultureSymbol);
                    dr["lblQuoteNoRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuoteNoRev, sCultureSymbol);
                    dr["lblItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemDesc, sCultureSymbol);
                    dr["lblItemRevDate"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemRevDate, sCultureSymbol);
                    dr["lblCustomer"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, sCultureSymbol);
                    dr["lblCustRfqRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustRFQRev, sCultureSymbol);
                    dr["lblProjName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, sCultureSymbol);
                    dr["lblEndUser"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndUser, sCultureSymbol);
                    dr["lblCompany"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCompany, sCultureSymbol);
                    dr["lblContactInfo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContactInfo, sCultureSymbol);
                    // The report title is fixed text, so it does not change with the chosen
                    // language.
                    dr["lblReportName"] = "NRP (Noise Reduction Plate)\nON-OFF / CONTROL VALVE";
                    dr["lblSubmittalBy"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSubmittalby, sCultureSymbol);

                    // LineId stores the item's key as text.
                    dr["LineId"] = iLineItemID.ToString();

                    //Label details
                    dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                    // Section labels such as this one get a trailing ":" added after formatting.
                    dr["lblValveData"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveData, sCultureSymbol) + ":";
                    dr["lblSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSize, sCultureSymbol);
                    dr["lblModelNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resModelNo, sCultureSymbol);
                    dr["lblTrimRatedCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resRatedCvDesc, sCultureSymbol);
                    dr["lblTrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTrimType, sCultureSymbol);
                    dr["lblFlowRate"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resFlowRate, sCultureSymbol);
                    dr["lblP1System"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resP1System, sCultureSymbol);
                    dr["lblPi1System"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPi1System, sCultureSymbol);
                    dr["lblP2System"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resP2System, sCultureSymbol);
                    dr["lblValvReqCV"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValvReqCV, sCultureSymbol);
                    dr["lblDBA"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resdBA, sCultureSymbol);
                    dr["lblMach"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMach, sCultureSymbol);
                    dr["lblOrificePlate1"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOrificePlate1, sCultureSymbol);
                    dr["lblOrderingCode"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOrderCode, sCultureSymbol);
                    dr["lblOrifSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSize, sCultureSymbol);
                    // The schedule label is fixed text and is not taken from the resources.
                    dr["lblPipeSch"] = "Pipe Sch";
                    dr["lblCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCV, sCultureSymbol);
                    dr["lblPlateType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOrificePlateType, sCultureSymbol);
                    // Despite its name, PageNumber holds the print date as dd-MMM-yyyy followed by
                    // the current short time.
                    dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                    dr["FooterDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOrificeFooter, sCultureSymbol);
                    dr["FooterDescLbl"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resDesclaimer, sCultureSymbol);

                    // Only the first watermark choice maps to "0". Every other selection index
                    // maps to "1".
                    if (cboWatermark.SelectedIndex == 0)
                    {
                        dr["Watermark"] = "0";
                    }
                    else
                    {
                        dr["Watermark"] = "1";
                    }

                    // The row joins the table only here, once every field is filled. Any earlier
                    // exception means the table receives nothing for this item.
                    dtOrificeSheet.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the method name appended and is not rethrown, so the
                // caller always gets the table back.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : UpdateOrificeSheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The same table object is returned whether or not a row was added.
            return dtOrificeSheet;
        }
    }
    #endregion
}

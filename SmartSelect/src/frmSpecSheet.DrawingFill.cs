/*
 * Builds one row of an outline-drawing report table for a single line item and adds it to the
 * table passed in. UpdateDrawingDataTable first picks the selection, actuator and
 * service-condition rows for the line by product type. It then fills the project header, the
 * localized labels and the valve, pipe, material, end-connection and actuator text. Last, it loads
 * the drawing image from the temp folder and a brand logo as bytes. It relies on form fields
 * shared across calls: dr, the row arrays, dtSelection, array, iImgCnt, iDrawingCount and sDwgCF.
 * iImgCnt advances between calls, and iDrawingCount decides what a desuperheater row shows, so the
 * order of calls changes the output.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SmartSelect.LanguageResources;
using MelvoLin;
using SmartSelect.Classes;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Web;
using System.Linq;
using System.IO;
using System.Globalization;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region UpdateDrawingDataTable
        /// <summary>
        /// Adds one outline-drawing row for the given line to dtDrawing and returns the same table.
        /// Field state such as the image index and the table rows is read and changed along the
        /// way.
        /// </summary>
        private DataTable UpdateDrawingDataTable(ref DataTable dtDrawing, int iLineItemID, string sCFDimension,
                                             ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // Working strings for unit, pipe size and actuator text. sly holds the looked-up
            // actuator type text that ends each actuator line. In the desuperheater path it
            // briefly holds a table name first. All of them are set to null in the finally block.
            string sUnitOfMeasurement = string.Empty, sPipeInSizeEng = string.Empty, sActType = string.Empty, sly = string.Empty, sActModel = string.Empty, sActHODReq = string.Empty;
            // Filled only in the relief-valve branch, from the dimension lookup for the chosen
            // model.
            DataTable dtValDim = null;
            // Declared outside the try so the finally block can close whatever stream or reader is
            // still open when an exception interrupts a read.
            FileStream fileStream = null;
            BinaryReader binaryReader = null;
            // This default header is used for the two control-valve product types. It is kept for
            // any product type that none of the branches below changes.
            string sReportHeader = "OUTLINE DRAWING\nON-OFF / CONTROL VALVE";

            try
            {
                // dr is a form field, created from dtDrawing's schema, so every column name
                // written below must exist in that table. Writing to a name that matches no column
                // throws an ArgumentException, which goes to the catch, and the row is not added.
                dr = dtDrawing.NewRow();
                // dtSelection is reloaded on every call for all selected line items and then
                // filtered per line. The desuperheater path later reuses it to find the attached
                // control-valve row for the same line.
                dtSelection = objclsSpecSheet.GetData(0, "SELECTION", sSelectedLineItems.ToString());


                // Each product type reads its selection, actuator and service rows from its own
                // tables and sets its own report header. Relief valves have no actuator rows. An
                // unknown type keeps the rows left from the previous call.
                if (objclsSpecSheet.iProductType == (int)enumProductType.ESTPRODUCT || objclsSpecSheet.iProductType == (int)enumProductType.BSVPRODUCT)
                {
                    // The filter is built from the integer id, so no quoting is needed. Every
                    // later use of index 0 assumes at least one matching row exists, otherwise an
                    // IndexOutOfRangeException goes to the catch.
                    drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    // dtActuator is a form field that this method does not reload, so it must
                    // already hold the actuator rows for the selected lines.
                    drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    // Service-condition rows for the control-valve types are read below only for
                    // the orifice-plate flag.
                    drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.DSH)
                {
                    // Desuperheater rows come from tables held on objclsSpecSheet rather than from
                    // the form's own tables.
                    drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    // These actuator rows may be replaced later in the desuperheater branch,
                    // depending on whether a control valve is attached.
                    drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    // Desuperheater service rows are selected here but not read again in this
                    // method.
                    drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                    // The leading space after the line break is part of the printed header text.
                    sReportHeader = "OUTLINE DRAWING\n DE-SUPERHEATER";
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.HSPRV_IOM)
                {
                    // Relief-valve selection rows also come from objclsSpecSheet and are later
                    // passed to the weight and dimension lookups.
                    drSelection = objclsSpecSheet.dtHSPRVSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    // Setting this to null is enough, because the relief-valve branch never reads
                    // the actuator rows, and the other branches set their own.
                    drActuator = null;
                    // The relief-valve branch reads the application name and the selected unit of
                    // measurement from these rows.
                    drServiceCond = objclsSpecSheet.dtHSPRVServiceCondition.Select("LineIndexId = " + iLineItemID.ToString());
                    // A relief-valve row keeps this header. The desuperheater header above applies
                    // only to that type.
                    sReportHeader = "OUTLINE DRAWING\n Safety Relief Valve";
                }

                // Orifice rows are selected for every product type, but index 0 is read only when
                // a control-valve line has the orifice-plate flag set.
                drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString());

                // The project file path is used as the connection string for the tag-count query
                // below.
                sProjectConnString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                // With no project row, every header field below keeps its column default, and the
                // line fields still get filled.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Text fields are HTML-decoded before display. Values longer than 22
                    // characters are cut to their first 21, for example 30 characters become 21.
                    // Plant and site fields use 19 and 18.
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());
                    // Example: a decoded plant name of 25 characters prints as its first 18.
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());
                    // Both joined values below are tested for blank on their raw stored text,
                    // before HTML decoding.
                    string sQuoteNoRev = "";
                    // Quote number and revision are joined as "number / rev". When either is blank
                    // only the other is shown.
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        // Example: number "Q-100" with revision "2" gives "Q-100 / 2". A revision
                        // alone gives just "2".
                        sQuoteNoRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sQuoteNoRev = sQuoteNoRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                        else
                        {
                            sQuoteNoRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }
                    // The 22-character cut applies to the joined text, so a long quote number can
                    // push the revision partly or wholly off the sheet.
                    dr["QuoteNo"] = sQuoteNoRev.Length > 22 ? sQuoteNoRev.Substring(0, 21) : sQuoteNoRev;

                    // The customer name follows the same decode-then-cut rule as the end user.
                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());
                    // The RFQ number is used as stored, without HTML decoding. Only the revision
                    // is decoded, and only when both parts are present.
                    string sCustomerRFQRev = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustomerRFQRev = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sCustomerRFQRev = sCustomerRFQRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                            sCustomerRFQRev = dtProjectInfo.Rows[0]["RFQNoRev"].ToString();
                    }
                    // Same cut as the quote text: more than 22 characters keeps the first 21.
                    dr["CustomerRFQ"] = sCustomerRFQRev.Length > 22 ? sCustomerRFQRev.Substring(0, 21) : sCustomerRFQRev;

                    // The project name is decoded and cut to 21 characters when longer than 22.
                    dr["ProjName"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());
                    // A plant site value of "1" is shown as a dash, otherwise the custom site text
                    // is looked up.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        // The custom plant-site text is read with line id 0 from the project-info
                        // table. It is looked up once for the length test and again for the value
                        // or substring, and cut to 18 characters when longer than 19.
                        dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                    }
                    // The submitter, company and contact fields are decoded but not cut to any
                    // length.
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }

                // Item Tag
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString)) > 1)
                {
                    // Reached when the tag table holds more than one row for this line. The first
                    // tag from the selection row is marked with two asterisks, and the note sends
                    // readers to the full list. A count of 0 or 1 takes the else branch.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    // This note uses the global culture-info object instead of the myCultureInfo
                    // parameter used for the labels further down.
                    dr["MsgFactoryNote"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);
                }
                else
                {
                    // A single tag, or none in the tag table, prints the selection row's tag as it
                    // is, and the factory note is cleared.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }
                // Item Description
                dr["ItemRev"] = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());
                // Item Quantity
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                // Item Line Item Number
                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    // The test is against the literal text "null", not a database null. A DBNull
                    // converts to an empty string and is written as empty. A stored "null" leaves
                    // the field at its column default.
                    dr["LinePIDNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                }
                //// Item Application
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    // Application value "1" is shown as a dash. Any other value goes to the
                    // attribute lookup.
                    dr["Application"] = "-";
                }
                else
                {
                    // sSelectionTableName is a form field. It names the table the custom
                    // application text is looked up in.
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", sSelectionTableName);
                }

                // Item Unit Number
                if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                {
                    // The unit number uses the same "null" text test as the line number and is cut
                    // to 21 characters when longer than 22.
                    dr["UnitNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString());
                }

                //// Item Revision Date
                string sRevisionDate = string.Empty;
                // A blank or "null" customer revision is written back into the shared selection
                // row as "0", so it always prints.
                if (drSelection[0]["ID_CustRevision"].ToString() == "null" || drSelection[0]["ID_CustRevision"].ToString() == "")
                {
                    // The write goes into whichever table the row came from. For the control-valve
                    // types that is dtSelection, which is reloaded on the next call. For the other
                    // types it is a table held on objclsSpecSheet, so the "0" stays there.
                    drSelection[0]["ID_CustRevision"] = "0";
                }

                // dtDateTime is a form field. Only the success flag of TryParse is used here, and
                // the parsed value itself is not read.
                dtDateTime = new DateTime();
                // An unparseable revision date is replaced in the source row by today's date. Any
                // value of four characters or fewer also prints today's date, so a date never
                // comes out blank.
                if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                {
                    // Both TryParse and the later Convert.ToDateTime use the current culture. The
                    // date text written here in that culture can therefore be parsed back by the
                    // formatting step below.
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                }
                if (Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // The revision is never blank here because the step above replaced blank with
                    // "0", so the "revision / " prefix is always present. Example: revision "B"
                    // with a parseable date gives "B / " followed by that date as dd-MMM-yyyy.
                    sRevisionDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "") + ((drSelection[0]["ID_RevisionDate"].ToString().Length <= 4) ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy"));
                }
                // Example: a 24-character revision-and-date text prints as its first 21
                // characters.
                dr["ItemRevDate"] = sRevisionDate.Length > 22 ? sRevisionDate.Substring(0, 21) : sRevisionDate;

                // A blank primary line description is shown as a dash.
                dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);


                // The application title and the row's build version are joined with a single
                // space.
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();

                // Each label is a resource format string filled with the culture symbol, followed
                // by a colon. myCultureInfo is passed by ref but not changed in this method.
                dr["lblPlant"] = string.Format(myCultureInfo, Resource.resPlantName, sCultureSymbol) + ":";
                dr["lblUnitNo"] = string.Format(myCultureInfo, Resource.resUnitNo, sCultureSymbol) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, Resource.resLinePIDNo, sCultureSymbol) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, Resource.resPlantSite, sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, Resource.resApplication, sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, Resource.resQuantity, sCultureSymbol) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, Resource.resTagNo, sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, Resource.resQuoteNoRev, sCultureSymbol) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, Resource.resItemRevDate, sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, Resource.resCustomer, sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, Resource.resCustRFQRev, sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, Resource.resProjectName, sCultureSymbol) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, Resource.resEndUser, sCultureSymbol) + ":";
                dr["lblCompany"] = string.Format(myCultureInfo, Resource.resCompany, sCultureSymbol) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, Resource.resContactInfo, sCultureSymbol) + ":";
                // The header text was chosen per product type at the start of the method.
                dr["lblReportName"] = sReportHeader;
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol) + ":";
                dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resValveSize, sCultureSymbol) + ":";
                dr["lblValveSeries"] = string.Format(myCultureInfo, Resource.resValveSeries, sCultureSymbol) + ":";
                dr["lblPressClass"] = string.Format(myCultureInfo, Resource.resPressureClass, sCultureSymbol) + ":";
                dr["lblExpRedMatl"] = string.Format(myCultureInfo, Resource.resExpRedMatl, sCultureSymbol) + ":";
                dr["lblInletPipeSizeSch"] = string.Format(myCultureInfo, Resource.resInletPipeSizeSch, sCultureSymbol) + ":";
                dr["lblOutletPipeSizeSch"] = string.Format(myCultureInfo, Resource.resOutletPipeSizeSch, sCultureSymbol) + ":";
                dr["lblActuator"] = string.Format(myCultureInfo, Resource.resActuator, sCultureSymbol) + ":";

                // The line id is stored as text, not as a number.
                dr["LineId"] = iLineItemID.ToString();

                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // Despite the column name, this holds the current date and short time, not a page
                // number.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                dr["lblNotes"] = string.Format(myCultureInfo, Resource.resNotes, sCultureSymbol) + ":";
                // This note ends with a period, while the dimension notes below get no closing
                // mark.
                dr["lblWeightsAreInPoundsAndKgs"] = string.Format(myCultureInfo, Resource.resWeightAreInPoundsAndKgs, sCultureSymbol) + ".";
                // Desuperheater and relief-valve rows later replace this dimension note with their
                // own text.
                dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, Resource.resDimensionsAreInInches, sCultureSymbol);
                dr["lblAllDimensionsAreForReferenceOnly"] = string.Format(myCultureInfo, Resource.resAllDimensionsAreForReferenceOnly, sCultureSymbol);

                // Convert.ToInt16 throws for a blank or non-numeric model, and that error goes to
                // the catch.
                int iValveModel = Convert.ToInt16(drSelection[0]["ValveModel"].ToString());
                // array is a form field. It is re-read on every call, so a file added to or
                // removed from the temp folder between calls changes which file each index points
                // at. A missing temp folder throws into the catch.
                array = Directory.GetFiles(Application.StartupPath + "\\temp");
                // iImgCnt is a field, so it carries over between calls. Each row with an existing
                // file takes the next file in the temp folder and moves the index on. The order of
                // the rows therefore decides which drawing each row gets. When the index is past
                // the end of the list, no drawing is set and CFDrawing stays unset.
                if (iImgCnt < array.Length)
                {
                    // When the indexed path no longer exists, the row gets the fixed
                    // consult-factory image and message instead. The index is not moved on in that
                    // case, so the next row tries the same slot again.
                    if (File.Exists(array[iImgCnt]))
                    {
                        // An empty consult-factory marker means a real drawing was found for this
                        // row.
                        dr["CFDrawing"] = string.Empty;
                        fileStream = null;
                        // The file is opened read-only. It can still fail if the file disappears
                        // after the Exists check, and that error goes to the catch.
                        fileStream = new FileStream(array[iImgCnt], FileMode.Open, FileAccess.Read);
                        binaryReader = new BinaryReader(fileStream);
                        // The whole file is read into the row as bytes. The cast to int limits
                        // this to files under 2 GB.
                        dr["DrawingVal"] = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
                        // Closing the reader also closes its underlying file stream. The finally
                        // block closes both again, which has no further effect.
                        binaryReader.Close();
                        // The index advances only after a successful read, so a read that throws
                        // leaves the same file for the next call.
                        iImgCnt += 1;
                    }
                    else
                    {
                        // The localized consult-factory text marks the row as having no real
                        // drawing.
                        dr["CFDrawing"] = string.Format(myCultureInfo, Resource.resConsultFactoryForDrawing, sCultureSymbol);
                        fileStream = null;
                        // The placeholder image is read from the Drawings folder under the
                        // application's startup path. If it is missing, the open throws into the
                        // catch.
                        fileStream = new FileStream(Application.StartupPath + "\\Drawings\\CF.jpg", FileMode.Open, FileAccess.Read);
                        binaryReader = new BinaryReader(fileStream);
                        dr["DrawingVal"] = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
                        binaryReader.Close();
                    }
                }
                // The dimension text passed in is stored first. Later desuperheater drawings and
                // relief valves overwrite it.
                dr["CFDimension"] = sCFDimension;
                if (objclsSpecSheet.iProductType == (int)enumProductType.ESTPRODUCT || objclsSpecSheet.iProductType == (int)enumProductType.BSVPRODUCT)
                {
                    // A drawing dimension value containing "CF" is shown as the weight text
                    // instead of a calculated weight. That keeps the consult-factory marker on the
                    // sheet.
                    if (sDwgCF.Contains("CF"))
                    {
                        // sDwgCF is a form field. Any value containing "CF" prints as it is in
                        // place of a weight.
                        dr["lblWeightValue"] = sDwgCF;
                    }
                    else
                    {
                        // Otherwise the weight is computed from the selection and actuator rows
                        // for this line.
                        dr["lblWeightValue"] = objclsSpecSheet.GetDrawingWeight(ref drSelection, ref drActuator, iLineItemID);
                    }
                    // The weight label gets no colon here. The relief-valve branch adds " -"
                    // instead.
                    dr["lblWeightName"] = string.Format(myCultureInfo, Resource.resWeight, sCultureSymbol);
                    // Item Valve Series
                    if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NEWRTK && Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString((int)enumStoppingValveModel.ED))
                    {
                        // This brand and model pair gets a fixed series text. The model is
                        // compared as text against the enum's number.
                        dr["ValveSeries"] = "2-Way (Heavy Duty)";
                    }
                    else
                    {
                        // Every other model's series comes from the valve-model reference lookup.
                        dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"]));
                    }

                    // Item Valve Data
                    string sValveSize = "";
                    // This test is an exact, case-sensitive match on "English", while the pipe
                    // section below compares case-insensitively with the global English setting. A
                    // lower-case "english" therefore takes the metric size format but the English
                    // pipe format.
                    if (Convert.ToString(drSelection[0]["UOM"]) == "English")
                    {
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"]));
                        if (sValveSize != string.Empty)
                        {
                            // Example: looked-up size "2" prints as NPS 2 followed by an inch
                            // mark. An empty lookup leaves the field at its column default.
                            dr["ValveSize"] = "NPS " + sValveSize + "\"";
                        }
                    }
                    else
                    {
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"]));
                        if (sValveSize != string.Empty)
                        {
                            // Example: looked-up size "50" prints as "DN50".
                            dr["ValveSize"] = "DN" + sValveSize;
                        }
                    }

                    // Item Valve Data
                    dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelection[0]["Rating"])) + " " +
                                                objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));
                    // Item Valve Data
                    dr["ExpRedMaterial"] = string.Empty;
                    // The unit read here also decides the end-connection format further down.
                    sUnitOfMeasurement = drSelection[0]["UOM"].ToString();
                    if (sUnitOfMeasurement.ToUpper() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        // Example: inlet size "4" and schedule "40" print as 4, an inch mark, then
                        // " NPS Sch. 40".
                        sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"]));
                        dr["InletPipeData"] = sPipeInSizeEng + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        // With an orifice plate the outlet pipe comes from the orifice row and not
                        // from the selection outlet pipe.
                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            // Each ternary passes the id text unchanged, so an empty id is passed
                            // on as empty. The size unit argument is the English setting.
                            dr["OutletPipeData"] = objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString() != "" ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower()) + "\" NPS Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString() != "" ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                        }
                        else
                        {
                            // Without an orifice plate, the outlet size and schedule come from the
                            // selection row's own outlet columns.
                            dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeOutSch"]));
                        }
                    }
                    else
                    {
                        // Example: metric inlet size "100" and schedule "40" print as "DN100 Sch.
                        // 40".
                        sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"]));
                        dr["InletPipeData"] = "DN" + sPipeInSizeEng + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            // The metric orifice outlet gets the same "DN" prefix and " Sch. "
                            // join as the selection outlet below.
                            dr["OutletPipeData"] = "DN" + objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString() != "" ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower()) + " Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString() != "" ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                        }
                        else
                        {
                            dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeOutSch"]));
                        }
                    }

                    // Listed models, and any model of one brand, show body/bonnet material. All
                    // other models show construction material from a separate column.
                    switch (iValveModel)
                    {
                        case (int)enumStoppingValveModel.A1T:
                        case (int)enumStoppingValveModel.GMCC2WA:
                        case (int)enumStoppingValveModel.GMCC3WA:
                        case (int)enumStoppingValveModel.GML:
                        case (int)enumStoppingValveModel.GMCD:
                        case (int)enumStoppingValveModel.ED:
                            {
                                dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resBodyBonnMatl, sCultureSymbol) + ":";
                                // The body material lookup names a custom column, so a custom
                                // entry on the row can supply the text.
                                dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", Convert.ToString(drSelection[0]["BodyMaterial"]));
                                break;
                            }
                        default:
                            {
                                // Convert.ToInt32 accepts any numeric column type here, while the
                                // (int) casts elsewhere in this method need the column to hold an
                                // Int32 exactly, or they throw into the catch.
                                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)enumProductModel.NEWRTK)
                                {
                                    dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resBodyBonnMatl, sCultureSymbol) + ":";
                                    dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", Convert.ToString(drSelection[0]["BodyMaterial"]));
                                }
                                else
                                {
                                    dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resContructionMaterial, sCultureSymbol) + ":";
                                    // Construction material uses its own column and reference
                                    // table and has no custom-column fallback.
                                    dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "MatlConstn", "", "", "SELECTION", "MatlConstn_Ref", Convert.ToString(drSelection[0]["MatlConstn"]));
                                }
                                break;
                            }
                    }

                    // Only this model has separate inlet and outlet end connections. All others
                    // use a single end-connection title and clear the outlet pair.
                    if (iValveModel == (int)enumStoppingValveModel.GML)
                    {
                        // Only the titles are set here. The inlet and outlet connection values for
                        // this model are filled in the unit-specific block below.
                        dr["InletEndConnectionTitle"] = string.Format(myCultureInfo, Resource.resInletEndConn, sCultureSymbol) + ":";
                        dr["OutletEndConnectionTitle"] = string.Format(myCultureInfo, Resource.resOutletEndConn, sCultureSymbol) + ":";
                    }
                    else
                    {
                        // This key differs in case from "InletEndConnectionTitle" above. DataRow
                        // column lookup falls back to a case-insensitive match when no exact match
                        // exists, so it writes the same column only while that column name stays
                        // unique ignoring case.
                        dr["InletEndCOnnectionTitle"] = string.Format(myCultureInfo, Resource.resEndConn, sCultureSymbol) + ":";
                        // Clearing the outlet title and value hides the second connection line for
                        // single-connection models.
                        dr["OutletEndConnectionTitle"] = string.Empty;
                        dr["OutletEndConnection"] = string.Empty;
                    }

                    // Only the end-connection text differs by unit. The model test then picks
                    // single or paired connections.
                    if (sUnitOfMeasurement.ToUpper() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        if (iValveModel != (int)enumStoppingValveModel.GML)
                        {
                            // The butt-weld end with an "Others" schedule prints the custom
                            // schedule text when it has one. When it has none and the valve and
                            // pipe sizes match, the inlet pipe schedule is used instead.
                            if (Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && Convert.ToInt32(drSelection[0]["EndConnection"]) == (int)enumEndConnectionModel.BEE && Convert.ToInt32(drSelection[0]["BWESchedule"]) == (int)enumBWEScheduleModel.Others && drSelection[0]["CustomBWESchedule"].ToString() != "")
                            {
                                // Convert.ToInt32 on the schedule runs only after the
                                // end-connection test passes, because && stops early. A blank or
                                // non-numeric schedule on a butt-weld row still throws into the
                                // catch. Example: size "6", custom schedule "80S" prints 6, an
                                // inch mark, the end-connection text, then "  SCH 80S" with two
                                // spaces.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + drSelection[0]["CustomBWESchedule"].ToString();
                            }
                            else if (Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && Convert.ToInt32(drSelection[0]["EndConnection"]) == (int)enumEndConnectionModel.BEE && Convert.ToInt32(drSelection[0]["BWESchedule"]) == (int)enumBWEScheduleModel.Others && drSelection[0]["CustomBWESchedule"].ToString() == "" && Convert.ToString(drSelection[0]["ValveSize"]) == Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // Here the schedule text comes from the inlet pipe schedule
                                // lookup, which is called with an empty table name.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SCHEDULE", "", "", "", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                            }
                            else if (Convert.ToString(drSelection[0]["EndConnection"]) == "135" && Convert.ToString(drSelection[0]["ValveSize"]) != Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // The end-connection value 135 is compared as raw text. With valve
                                // and inlet pipe sizes differing, the schedule comes from the
                                // butt-weld schedule lookup, joined with a single space before
                                // SCH.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + " SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "BWESchedule", "", "", "", "BWESchedule_Ref", drSelection[0]["BWESchedule"].ToString());
                            }
                            else
                            {
                                // The fallback joins size, an inch mark and the end connection.
                                // Its size lookup uses the English setting and has no custom
                                // column, unlike the branches above, which pass the row's UOM.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]));
                            }
                            // When both lookups return empty, only the inch mark and a space
                            // remain. The field is cleared instead of printing that fragment.
                            if (dr["InletEndConnection"].ToString() == "\" ")
                            {
                                // Unlike the English path, the metric path below never clears a
                                // bare fragment. It skips the assignment instead.
                                dr["InletEndConnection"] = "";
                            }
                        }
                        else
                        {
                            // For the paired-connection model, size and type are joined with a
                            // space, with no inch mark added. Outlet text is built the same way.
                            dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", "", "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", Convert.ToString(drSelection[0]["InletConnectionSize"])) + " " +
                                                       objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", Convert.ToString(drSelection[0]["InletConnectionType"]));
                            dr["OutletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", "", "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", Convert.ToString(drSelection[0]["OutletConnectionSize"])) + " " +
                                                        objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", Convert.ToString(drSelection[0]["OutletConnectionType"]));
                        }
                    }
                    else
                    {
                        if (iValveModel != (int)enumStoppingValveModel.GML)
                        {
                            if (Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && Convert.ToInt32(drSelection[0]["EndConnection"]) == (int)enumEndConnectionModel.BEE && Convert.ToInt32(drSelection[0]["BWESchedule"]) == (int)enumBWEScheduleModel.Others && drSelection[0]["CustomBWESchedule"].ToString() != "")
                            {
                                // The metric branches mirror the English ones, with a "DN" prefix
                                // and a space in place of the inch mark.
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + drSelection[0]["CustomBWESchedule"].ToString();
                            }
                            else if (Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && Convert.ToInt32(drSelection[0]["EndConnection"]) == (int)enumEndConnectionModel.BEE && Convert.ToInt32(drSelection[0]["BWESchedule"]) == (int)enumBWEScheduleModel.Others && drSelection[0]["CustomBWESchedule"].ToString() == "" && Convert.ToString(drSelection[0]["ValveSize"]) == Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SCHEDULE", "", "", "", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                            }
                            else if (Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && Convert.ToInt32(drSelection[0]["EndConnection"]) == (int)enumEndConnectionModel.BEE && Convert.ToString(drSelection[0]["ValveSize"]) != Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // Unlike the English path, this branch tests the butt-weld enum
                                // value for any schedule whenever valve and inlet pipe sizes
                                // differ, rather than the raw value 135.
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])) + " SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "BWESchedule", "", "", "", "BWESchedule_Ref", drSelection[0]["BWESchedule"].ToString());
                            }
                            else if (Convert.ToString(objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]))).Trim() != "")
                            {
                                // This assignment runs only when the combined lookups are not
                                // blank. Otherwise the inlet end connection keeps its column
                                // default.
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]));
                            }
                        }
                        else
                        {
                            // Both paired connections get a "DN" prefix. Their size lookups use
                            // the metric setting and pass the custom column names.
                            dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", Convert.ToString(drSelection[0]["InletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", Convert.ToString(drSelection[0]["InletConnectionType"]));
                            dr["OutletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", Convert.ToString(drSelection[0]["OutletConnectionSize"])) + " " +
                                                         objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", Convert.ToString(drSelection[0]["OutletConnectionType"]));
                        }
                    }
                    // An actuator text is built only when there is an actuator row and its type is
                    // not 0. A "NULL" type string counts as 0. Either case ends as "None".
                    if (drActuator.Length != 0)
                    {
                        // sActType holds the raw type value as text. It is compared below with
                        // enum numbers turned into text.
                        sActType = drActuator[0]["ActType"].ToString();
                        if (sActType.ToUpper() == "NULL")
                            sActType = "0";
                        // The type text is looked up with the brand passed as the third argument,
                        // using the raw ActType value, not the "NULL"-to-"0" mapped one.
                        sly = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"]));
                        if (sActType != "0")
                        {
                            // These three models build the actuator text from the model lookup, or
                            // from the custom text for manual and other types.
                            if (iValveModel == (int)enumStoppingValveModel.GMCC3WA || iValveModel == (int)enumStoppingValveModel.GMCD || iValveModel == (int)enumStoppingValveModel.GMCC2WA)
                            {
                                // Manual and other actuator types have no catalogue model, so the
                                // free-text custom model is shown.
                                if (sActType == Convert.ToString((int)enumActuatorType.Manual) || sActType == Convert.ToString((int)enumActuatorType.Others))
                                {
                                    sActModel = drActuator[0]["CustomOtherModel"].ToString();
                                }
                                else
                                {
                                    // Catalogue actuator types use the model reference lookup.
                                    sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                }
                                // The HOD value is looked up from the actuator row. It only
                                // changes the text for one brand in this branch.
                                sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                // For these models the HOD suffix is added only for one brand. Any
                                // value other than empty, "none" or "no", in any case, counts as
                                // HOD requested.
                                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.GMKP && sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                {
                                    // The trailing space here plus the space added next gives two
                                    // spaces. Example: model "M1", HOD requested, type text "T"
                                    // gives "M1 HOD  T".
                                    sActModel += " HOD ";
                                }
                                dr["Actuator"] = sActModel + " " + sly;
                            }
                            else if (iValveModel == (int)enumStoppingValveModel.GML)
                            {
                                // For the paired-connection model, these three types show the
                                // actuator size as their model text.
                                if (sActType == Convert.ToString((int)enumActuatorType.Pneumatic) || sActType == Convert.ToString((int)enumActuatorType.NoActuator) || sActType == Convert.ToString((int)enumActuatorType.Electric))
                                {
                                    // For these types, the size reference lookup stands in for a
                                    // model.
                                    sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"]));
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                                else if (sActType == Convert.ToString((int)enumActuatorType.Manual) || sActType == Convert.ToString((int)enumActuatorType.Others))
                                {
                                    // Manual and other types fall back to the free-text custom
                                    // model, as in the branch above.
                                    sActModel = drActuator[0]["CustomOtherModel"].ToString();
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                                else
                                {
                                    // The AeroFlow type uses its own attribute name over the same
                                    // model reference table.
                                    if (Convert.ToString(drActuator[0]["ActType"]) == Convert.ToString((int)enumActuatorType.AeroFlow))
                                    {
                                        sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModelAeroFlow", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    else
                                    {
                                        sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        // With HOD, the trailing space gives two spaces before the
                                        // type text, as in the first branch.
                                        sActModel += " HOD ";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                            }
                            else
                            {
                                // The brand test puts every actuator type of that brand into this
                                // branch. Inside it, manual and other types still use the custom
                                // model text. This text has no space before the type text, unlike
                                // the other branches.
                                if (sActType == Convert.ToString((int)enumActuatorType.Pneumatic) || sActType == Convert.ToString((int)enumActuatorType.NoActuator) || sActType == Convert.ToString((int)enumActuatorType.Electric) || Convert.ToString(drSelection[0]["ProductBrand"]) == Convert.ToString((int)enumProductModel.NMIVAZO))
                                {
                                    // This test only matters for the one brand that the outer test
                                    // lets in with manual or other types.
                                    if (sActType == Convert.ToString((int)enumActuatorType.Manual) || sActType == Convert.ToString((int)enumActuatorType.Others))
                                    {
                                        sActModel = drActuator[0]["CustomOtherModel"].ToString();
                                    }
                                    else
                                    {
                                        // The actuator size lookup supplies the model text for the
                                        // remaining types in this branch.
                                        sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"]));
                                    }
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD";
                                    }
                                    // Example: size "S2", HOD requested, type text "T" gives "
                                    // Model S2 HODT". The text starts with a space.
                                    dr["Actuator"] = " Model " + sActModel + sly;
                                }
                                else if (sActType == Convert.ToString((int)enumActuatorType.Manual) || sActType == Convert.ToString((int)enumActuatorType.Others))
                                {
                                    // Manual and other types for every other brand land here and
                                    // use the custom model text.
                                    sActModel = drActuator[0]["CustomOtherModel"].ToString();
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                                else
                                {
                                    // These four actuator types use the model lookup. Every other
                                    // type falls back to the actuator size.
                                    if (Convert.ToString(drActuator[0]["ActType"]) == Convert.ToString((int)enumActuatorType.DoubleActing) || Convert.ToString(drActuator[0]["ActType"]) == Convert.ToString((int)enumActuatorType.ElectroPneumatic) || Convert.ToString(drActuator[0]["ActType"]) == Convert.ToString((int)enumActuatorType.SpringDiaphragm) || Convert.ToString(drActuator[0]["ActType"]) == Convert.ToString((int)enumActuatorType.SpringPiston))
                                    {
                                        // The model reference lookup gives the model text for
                                        // these four types.
                                        sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    }
                                    else
                                    {
                                        // Any other type falls back to the actuator size lookup.
                                        sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"]));
                                    }
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD ";
                                    }
                                    // Example: model "M1" without HOD and type text "T" gives "
                                    // Model M1 T". The leading space is part of the stored text.
                                    dr["Actuator"] = " Model " + sActModel + " " + sly;
                                }
                            }
                            // Every built actuator text ends with the localized "actuator" word.
                            dr["Actuator"] = dr["Actuator"].ToString() + " " + string.Format(myCultureInfo, Resource.resActuator, sCultureSymbol);
                        }
                        else
                        {
                            // Type 0, including a stored "NULL" mapped to 0, is shown as "None"
                            // even when the type lookup returned text.
                            dr["Actuator"] = "None";
                        }
                    }
                    else
                    {
                        // No actuator row for this line also prints "None".
                        dr["Actuator"] = "None";
                    }
                    // Any text containing "None", for example a type lookup that returns None,
                    // collapses to just "None".
                    if (dr["Actuator"] == null || dr["Actuator"].ToString().Contains("None"))
                    {
                        dr["Actuator"] = "None";
                    }
                    // A database null in the note column is shown as an empty string.
                    dr["lblAeroflowNote"] = drSelection[0]["AeroflowNoteDrawingReport"] == System.DBNull.Value ? "" : drSelection[0]["AeroflowNoteDrawingReport"];
                }
                else if (objclsSpecSheet.iProductType == (int)enumProductType.DSH)
                {

                    // For desuperheaters the size line shows the stub size under a stub-size
                    // label.
                    dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resStubSize, sCultureSymbol) + ":";
                    // As in the control-valve branch, this is an exact, case-sensitive match on
                    // "English".
                    if (Convert.ToString(drSelection[0]["UOM"]) == "English")
                    {
                        // The stub size gets an inch mark but no "NPS" prefix, unlike the
                        // control-valve valve size.
                        dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["StubSize"])) + "\"";
                    }
                    else
                    {
                        // Example: metric stub size "80" prints as "DN80".
                        dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["StubSize"]));
                    }

                    // Item Valve Data
                    dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "DSHSELECTION", "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"]));

                    // Rating and rating standard are joined with one space. An empty standard
                    // leaves a trailing space.
                    dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "DSHSELECTION", "Rating_Ref", Convert.ToString(drSelection[0]["Rating"])) + " " +
                                                objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "DSHSELECTION", "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));
                    // Item Valve Data
                    dr["ExpRedMaterial"] = string.Empty;

                    // This model list differs from the control-valve branch by one member, and
                    // there is no brand-based fallback in the default case.
                    switch (iValveModel)
                    {
                        case (int)enumStoppingValveModel.A1T:
                        case (int)enumStoppingValveModel.GMCC2WA:
                        case (int)enumStoppingValveModel.GMCC3WA:
                        case (int)enumStoppingValveModel.GML:
                        case (int)enumStoppingValveModel.GMCD:
                        case (int)enumStoppingValveModel.GME:
                            {
                                dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resBodyBonnMatl, sCultureSymbol) + ":";
                                dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "DSHSELECTION", "BodyMaterial_Ref", Convert.ToString(drSelection[0]["BodyMaterial"]));
                                break;
                            }
                        default:
                            {
                                dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resContructionMaterial, sCultureSymbol) + ":";
                                // This construction-material lookup passes only five arguments,
                                // with no reference table or row value, unlike the other calls in
                                // this method.
                                dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "MatlConstn", "", "", "DSHSELECTION");
                                break;
                            }
                    }

                    // This holds the steam inlet pipe material and is read only on the first
                    // drawing.
                    string sSteamInMatl = string.Empty;
                    sUnitOfMeasurement = drSelection[0]["UOM"].ToString();
                    if (sUnitOfMeasurement.ToUpper() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        // The English steam pipe text follows the same pattern as the
                        // control-valve pipe text, for example 4, an inch mark, then " NPS Sch.
                        // 40".
                        sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomSteamInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["SteamInSize"]));
                        dr["InletPipeData"] = sPipeInSizeEng + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["SteamInSch"]));
                        dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomSteamOutSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["SteamOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["SteamOutSch"]));
                    }
                    else
                    {
                        // The metric lookups pass the control-valve custom column names rather
                        // than the steam-specific ones used in the English branch.
                        sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["SteamInSize"]));
                        dr["InletPipeData"] = "DN" + sPipeInSizeEng + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["SteamInSch"]));
                        dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["SteamOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["SteamOutSch"]));
                    }
                    // A value of 0 matches none of the valve-model tests below, so without a
                    // control valve only the desuperheater model check and the generic text
                    // remain.
                    int iValveModelSelID = 0;
                    if (objclsSpecSheet.bDSH_with_CV)
                    {
                        // With a control valve attached, the actuator rows come from the
                        // control-valve actuator table. sly first holds the table name used for
                        // attribute lookups and is then replaced by the looked-up actuator type
                        // text. From then on that text is used as the display suffix, while the
                        // table name is kept for the lookups.
                        drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                        // This table name is passed to the type, model and size lookups further
                        // down as sActTable.
                        sly = "ACTUATOR";
                        // A desuperheater built with a control valve produces more than one
                        // drawing. On the second drawing the valve model comes from the
                        // control-valve selection table, not from the desuperheater row. On the
                        // first or any other drawing it stays 0, so none of the valve-model
                        // actuator branches below match and the generic "Model ... " text is used.
                        if (iDrawingCount == 2)
                        {
                            // If the control-valve table has no row for this line, the [0] index
                            // throws into the catch, and the row is not added.
                            iValveModelSelID = Convert.ToInt16(dtSelection.Select("LineIndexId = " + iLineItemID.ToString())[0]["ValveModel"].ToString());
                        }
                        else
                        {
                            iValveModelSelID = 0;
                        }
                    }
                    else
                    {
                        // Without a control valve, the actuator rows are re-read from the
                        // desuperheater actuator table, which gives the same rows as at the start
                        // of the method.
                        drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                        sly = "DSHACTUATOR";
                    }
                    if (drActuator.Length != 0)
                    {
                        // As in the control-valve branch, a stored "NULL" type is treated as 0.
                        sActType = drActuator[0]["ActType"].ToString();
                        if (sActType.ToUpper() == "NULL")
                            sActType = "0";
                        // From here on sly holds the actuator-type display text. The table name
                        // ("ACTUATOR" or "DSHACTUATOR") is kept in sActTable for the lookups below.
                        string sActTable = sly;
                        // Unlike the control-valve branch, the type lookup here gets the mapped
                        // sActType, so a "NULL" type is looked up as "0".
                        sly = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActTable, "ActType_Ref", sActType);
                        if (sActType != "0")
                        {
                            // iValveModelSelID is non-zero only on the second drawing with a
                            // control valve, so these model branches apply only then.
                            if (iValveModelSelID == (int)enumStoppingValveModel.GMCC3WA || iValveModelSelID == (int)enumStoppingValveModel.GMCD || iValveModelSelID == (int)enumStoppingValveModel.GMCC2WA)
                            {
                                sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActTable, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                // Comparing the lower-cased text with string.Empty gives the same
                                // result as comparing the original text with it.
                                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.GMKP && sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq.ToLower() != string.Empty)
                                {
                                    sActModel += " HOD ";
                                }
                                dr["Actuator"] = sActModel + " " + sly;
                            }
                            else if (iValveModelSelID == (int)enumStoppingValveModel.GML)
                            {
                                // The literal "ACTUATOR" matches sActTable on this path, because a
                                // non-zero iValveModelSelID needs a control valve, and that sets
                                // the table name to "ACTUATOR".
                                if (sActType != Convert.ToString((int)enumActuatorType.AeroFlow))
                                {
                                    sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"]));
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD ";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                                else
                                {
                                    // The AeroFlow type uses the model lookup from the chosen
                                    // actuator table.
                                    sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                    sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActTable, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                    if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                    {
                                        sActModel += " HOD ";
                                    }
                                    dr["Actuator"] = sActModel + " " + sly;
                                }
                            }
                            else if (iValveModel == (int)enumStoppingValveModel.GME)
                            {
                                // This test uses the desuperheater's own model, not the
                                // control-valve model. Its HOD lookup names "ACTUATOR" whatever
                                // the value of sActTable.
                                sActModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                sActHODReq = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                                if (sActHODReq.ToLower() != "none" && sActHODReq.ToLower() != "no" && sActHODReq != string.Empty)
                                {
                                    sActModel += " HOD ";
                                }
                                dr["Actuator"] = sActModel + " " + sly;
                            }
                            else
                            {
                                // Example: size "S2" and type text "T" give "Model S2 T". No HOD
                                // check is made on this path.
                                dr["Actuator"] = "Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", sActTable, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) + " " + sly;
                            }
                            // The localized actuator word is appended after a space, as in the
                            // control-valve branch.
                            dr["Actuator"] = dr["Actuator"].ToString() + " " + string.Format(myCultureInfo, Resource.resActuator, sCultureSymbol);
                        }
                        else
                        {
                            // Type 0 ends as "None" whatever the type lookup returned.
                            dr["Actuator"] = "None";
                        }
                    }
                    else
                    {
                        // No actuator rows for this line give "None".
                        dr["Actuator"] = "None";
                    }
                    // Any built text containing "None" collapses to just "None". The match is
                    // case-sensitive.
                    if (dr["Actuator"] == null || dr["Actuator"].ToString().Contains("None"))
                    {
                        dr["Actuator"] = "None";
                    }

                    // The first desuperheater drawing shows pipe material in place of body
                    // material. It hides the actuator line unless the model is the one listed
                    // next.
                    if (iDrawingCount == 1)
                    {
                        // The body-material title and value are reused to show the steam inlet
                        // pipe material.
                        dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resPipeMatl, sCultureSymbol) + ":";
                        // The pipe material is looked up from the SteamInMatl column through the
                        // pipe material reference table.
                        sSteamInMatl = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeMaterial", "", "", "DSHSELECTION", "PipeMaterial_Ref", Convert.ToString(drSelection[0]["SteamInMatl"]));
                        dr["BodyMaterial"] = sSteamInMatl;
                        if (iValveModel != (int)enumStoppingValveModel.GME)
                        {
                            // Blanking both the label and the value removes the actuator line from
                            // the first drawing.
                            dr["lblActuator"] = "";
                            dr["Actuator"] = "";
                        }
                    }
                    else if (iDrawingCount == 2)
                    {
                        // The second drawing shows the attached control valve. Size, series,
                        // pipes, materials, rating and end connections are all re-read from the
                        // control-valve selection row for the same line. They overwrite what the
                        // desuperheater section set above. The size unit still follows the
                        // desuperheater row's UOM, but the pipe and end-connection units follow
                        // the control-valve row.
                        if (iValveModel != (int)enumStoppingValveModel.GME)
                        {
                            DataRow[] drSelectionTmp = null;
                            // Both the control-valve row and the desuperheater row are selected by
                            // the same line id.
                            drSelectionTmp = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                            // The stub-size label set earlier in the desuperheater branch is
                            // replaced by the valve-size label.
                            dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resValveSize, sCultureSymbol) + ":";
                            dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", Convert.ToString(drSelectionTmp[0]["ValveModel"]));
                            if (Convert.ToString(drSelection[0]["UOM"]) == "English")
                            {
                                // The size gets an inch mark but no "NPS" prefix here, unlike the
                                // plain control-valve size.
                                dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["ValveSize"])) + "\"";
                            }
                            else
                            {
                                dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["ValveSize"]));
                            }
                            // From here on, the unit comes from the control-valve row, so pipe and
                            // end-connection formats can differ from the size format above.
                            sUnitOfMeasurement = drSelectionTmp[0]["UOM"].ToString();
                            if (sUnitOfMeasurement.ToUpper() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                            {
                                sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["PipeInSize"]));
                                dr["InletPipeData"] = sPipeInSizeEng + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelectionTmp[0]["PipeInSch"]));
                                dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["PipeOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelectionTmp[0]["PipeOutSch"]));
                            }
                            else
                            {
                                sPipeInSizeEng = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["PipeInSize"]));
                                dr["InletPipeData"] = "DN" + sPipeInSizeEng + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelectionTmp[0]["PipeInSch"]));
                                dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["PipeOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelectionTmp[0]["PipeOutSch"]));
                            }
                            // Item Valve Data
                            dr["BodyMaterialTitle"] = string.Format(myCultureInfo, Resource.resBodyBonnetMaterial, sCultureSymbol) + ":";
                            // Both materials start empty so the joins below can tell which lookups
                            // returned text.
                            string sBodyMatl, sBonnetMatl;
                            sBodyMatl = "";
                            sBonnetMatl = "";
                            // The (int) cast needs ProductBrand to hold an Int32 exactly,
                            // otherwise it throws into the catch.
                            if ((int)drSelectionTmp[0]["ProductBrand"] == (int)enumProductModel.GMKP)
                            {
                                sBodyMatl = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", Convert.ToString(drSelectionTmp[0]["BodyMaterial"]));
                                sBonnetMatl = objclsSpecSheet.GetAttributeValue(iLineItemID, "BonnetMaterial", "", "", "SELECTION", "BonnetMaterial_Ref", Convert.ToString(drSelectionTmp[0]["BonnetMaterial"]));
                            }
                            // Body and bonnet material are looked up only for one brand. For any
                            // other brand both stay empty, and BodyMaterial keeps the value set
                            // earlier in this method.
                            if (sBodyMatl != "" && sBonnetMatl != "")
                            {
                                // Example: body "A" and bonnet "B" print as "A / B". One empty
                                // side prints only the other.
                                dr["BodyMaterial"] = sBodyMatl + " / " + sBonnetMatl;
                            }
                            else if (sBonnetMatl != "")
                            {
                                dr["BodyMaterial"] = sBonnetMatl;
                            }
                            else if (sBodyMatl != "")
                            {
                                dr["BodyMaterial"] = sBodyMatl;
                            }

                            // Item Valve Data
                            dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelectionTmp[0]["Rating"])) + " " +
                                                        objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", Convert.ToString(drSelectionTmp[0]["RatingStd"]));

                            // The ValveModel cast has the same Int32 requirement as the brand cast
                            // above.
                            if ((int)drSelectionTmp[0]["ValveModel"] == (int)enumStoppingValveModel.GML)
                            {
                                dr["InletEndConnectionTitle"] = string.Format(myCultureInfo, Resource.resInletEndConn, sCultureSymbol) + ":";
                                dr["OutletEndConnectionTitle"] = string.Format(myCultureInfo, Resource.resOutletEndConn, sCultureSymbol) + ":";
                            }
                            else
                            {
                                dr["InletEndCOnnectionTitle"] = string.Format(myCultureInfo, Resource.resEndConn, sCultureSymbol) + ":";
                                dr["OutletEndConnectionTitle"] = string.Empty;
                                dr["OutletEndConnection"] = string.Empty;
                            }

                            if ((int)drSelectionTmp[0]["ValveModel"] == (int)enumStoppingValveModel.GML)
                            {
                                // The row's raw UOM text is passed as the unit argument to the
                                // size lookups here, not the global English setting.
                                if (drSelectionTmp[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    // Size and type are joined with a space, with no inch mark,
                                    // for both inlet and outlet.
                                    dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", Convert.ToString(drSelectionTmp[0]["UOM"]), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", Convert.ToString(drSelectionTmp[0]["InletConnectionSize"])) + " " +
                                                               objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", Convert.ToString(drSelectionTmp[0]["InletConnectionType"]));
                                    dr["OutletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", Convert.ToString(drSelectionTmp[0]["UOM"]), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", Convert.ToString(drSelectionTmp[0]["OutletConnectionSize"])) + " " +
                                                                objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", Convert.ToString(drSelectionTmp[0]["OutletConnectionType"]));
                                }
                                else if (drSelectionTmp[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    // The metric text adds a "DN" prefix to both sizes. A UOM that
                                    // matches neither setting leaves both fields as they were.
                                    dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", Convert.ToString(drSelectionTmp[0]["UOM"]), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", Convert.ToString(drSelectionTmp[0]["InletConnectionSize"])) + " " +
                                                               objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", Convert.ToString(drSelectionTmp[0]["InletConnectionType"]));
                                    dr["OutletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", Convert.ToString(drSelectionTmp[0]["UOM"]), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", Convert.ToString(drSelectionTmp[0]["OutletConnectionSize"])) + " " +
                                                                objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", Convert.ToString(drSelectionTmp[0]["OutletConnectionType"]));
                                }
                            }
                            else
                            {
                                // This end-connection text has no inch mark after the size, unlike
                                // the plain control-valve section. A UOM that is neither English
                                // nor Metric leaves the field unset.
                                if (drSelectionTmp[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    // Example: size "3" and end-connection text "E" give "3 E",
                                    // with no inch mark.
                                    dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelectionTmp[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelectionTmp[0]["EndConnection"]));
                                }
                                else if (drSelectionTmp[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    // The metric form adds "DN" before the size, for example "DN80
                                    // E".
                                    dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelectionTmp[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelectionTmp[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelectionTmp[0]["EndConnection"]));
                                }
                            }

                            // This re-selects the same control-valve row so the note comes from it
                            // and not from the desuperheater row.
                            DataRow[] drSel = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                            // A database null prints as an empty string, as in the control-valve
                            // branch.
                            dr["lblAeroflowNote"] = drSel[0]["AeroflowNoteDrawingReport"] == System.DBNull.Value ? "" : drSel[0]["AeroflowNoteDrawingReport"];
                            drSelectionTmp = null;

                        }
                        // For this model the second drawing carries no valve data. Every valve
                        // field and label is blanked, and the dimension note is switched to pipe
                        // length.
                        if (iValveModel == (int)enumStoppingValveModel.GME)
                        {
                            // The block above is skipped for this model, so the blanking here
                            // clears the desuperheater values set earlier for the second drawing.
                            dr["ValveSeries"] = string.Empty;
                            dr["ValveSize"] = string.Empty;
                            dr["PressureClass"] = string.Empty;
                            dr["BodyMaterial"] = string.Empty;
                            dr["ExpRedMaterial"] = string.Empty;
                            dr["InletPipeData"] = string.Empty;
                            dr["OutletPipeData"] = string.Empty;
                            dr["Actuator"] = string.Empty;
                            dr["BodyMaterialTitle"] = string.Empty;
                            dr["lblValveSize"] = string.Empty;
                            dr["lblValveSeries"] = string.Empty;
                            dr["lblPressClass"] = string.Empty;
                            dr["lblExpRedMatl"] = string.Empty;
                            dr["lblInletPipeSizeSch"] = string.Empty;
                            dr["lblOutletPipeSizeSch"] = string.Empty;
                            dr["lblActuator"] = string.Empty;

                            // The dimension note is switched to the pipe-length text, and the two
                            // notes that follow are cleared.
                            dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, Resource.resPipeLengthInMtrs, sCultureSymbol);
                            dr["lblAllDimensionsAreForReferenceOnly"] = "";
                            dr["lblWeightsAreInPoundsAndKgs"] = "";
                            // The dimension text passed in is cleared for this drawing.
                            dr["CFDimension"] = "";
                        }
                    }
                    else if (iDrawingCount == 3)
                    {
                        // The third drawing is blanked the same way for every desuperheater model.
                        // Only the header, labels and images remain.
                        dr["ValveSeries"] = string.Empty;
                        dr["ValveSize"] = string.Empty;
                        dr["PressureClass"] = string.Empty;
                        dr["BodyMaterial"] = string.Empty;
                        dr["ExpRedMaterial"] = string.Empty;
                        dr["InletPipeData"] = string.Empty;
                        dr["OutletPipeData"] = string.Empty;
                        dr["Actuator"] = string.Empty;
                        dr["BodyMaterialTitle"] = string.Empty;
                        dr["lblValveSize"] = string.Empty;
                        dr["lblValveSeries"] = string.Empty;
                        dr["lblPressClass"] = string.Empty;
                        dr["lblExpRedMatl"] = string.Empty;
                        dr["lblInletPipeSizeSch"] = string.Empty;
                        dr["lblOutletPipeSizeSch"] = string.Empty;
                        dr["lblActuator"] = string.Empty;

                        // The third drawing also shows the pipe-length note in place of the
                        // inch/mm note.
                        dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, Resource.resPipeLengthInMtrs, sCultureSymbol);
                        dr["lblAllDimensionsAreForReferenceOnly"] = "";
                        dr["lblWeightsAreInPoundsAndKgs"] = "";
                        dr["CFDimension"] = "";
                    }
                }

                // Relief valves use their own application text, weight, labels, pipe sizes and
                // dimension notes, overwriting the shared fields set above.
                if (objclsSpecSheet.iProductType == (int)enumProductType.HSPRV_IOM)
                {
                    // The application text comes from service conditions and replaces the
                    // selection-based value written earlier.
                    dr["Application"] = Convert.ToString(drServiceCond[0]["OtherApplicationName"]);
                    // The series lookup reads the relief-valve selection table.
                    dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "HSPRVSELECTION", "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"]));
                    // The weight is computed from the model number, the multi-valve flag and the
                    // relief-valve selection table. Convert.ToInt32 throws into the catch for a
                    // non-numeric model.
                    dr["lblWeightValue"] = objclsSpecSheet.GetDwgWtHSPRV(Convert.ToInt32(drSelection[0]["ValveModel"]), Convert.ToString(drSelection[0]["IsMultiValve"]), iLineItemID, objclsSpecSheet.dtHSPRVSelection);
                    // The relief-valve weight label ends with " -" instead of a colon.
                    dr["lblWeightName"] = string.Format(myCultureInfo, Resource.resWeight, sCultureSymbol) + " -";
                    // The valve-size label and value are reused to show materials of construction.
                    dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resHSPRVMaterialOfConstruction, sCultureSymbol) + ":";
                    dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "MaterialsOfConstruction", "", "", "HSPRVSELECTION", "MaterialsOfConstruction_Ref",
                                                                        Convert.ToString(drSelection[0]["MaterialsOfConstruction"]));
                    // Clearing these labels hides the pressure-class and reducer-material lines
                    // for relief valves.
                    dr["lblPressClass"] = string.Empty;
                    dr["lblExpRedMatl"] = string.Empty;
                    // For relief valves the actuator label and field are reused to show the end
                    // connection, and the valve-size field shows materials of construction.
                    dr["lblActuator"] = string.Format(myCultureInfo, Resource.resEndConn, sCultureSymbol) + ":";
                    // The end-connection text is read raw from the lookup and reshaped below by
                    // facing style.
                    dr["Actuator"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "", "HSPRVSELECTION",
                                     "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]));
                    // The relief-valve end-connection value is expected as two ratings joined by
                    // an uppercase X, for example "150X300". The facing style then expands that to
                    // "ANSI 150# RF X ANSI 300# RF". A value with no X leaves only one element. A
                    // style not listed keeps the raw text.
                    if (Convert.ToString(dr["Actuator"]).Length != 0)
                    {
                        // Split is case-sensitive, so a lower-case x does not split. With a single
                        // element, any listed style reads index 1 and throws into the catch, and
                        // the row is not added.
                        string[] arrActuator = Convert.ToString(dr["Actuator"]).Split('X');
                        if (Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == ((int)enumEndConnectionFacingStyle.NPT).ToString())
                        {
                            // Example: "150X300" with NPT facing gives "150NPT X 300NPT", with no
                            // space before NPT.
                            dr["Actuator"] = Convert.ToString(arrActuator[0]).Trim() + "NPT X " + arrActuator[1].ToString().Trim() + "NPT";
                        }
                        else if (Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == ((int)enumEndConnectionFacingStyle.RF).ToString())
                        {
                            // Example: "150X300" with RF facing gives "ANSI 150# RF X ANSI 300#
                            // RF".
                            dr["Actuator"] = "ANSI " + Convert.ToString(arrActuator[0]).Trim() + "# RF X ANSI " + arrActuator[1].ToString().Trim() + "# RF";
                        }
                        else if (Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == ((int)enumEndConnectionFacingStyle.RTJ).ToString())
                        {
                            // Example: "150X300" with this style gives "ANSI 150# RTJ  X ANSI 300#
                            // RF", with two spaces before the X and RF on the second side.
                            dr["Actuator"] = "ANSI " + Convert.ToString(arrActuator[0]).Trim() + "# RTJ  X ANSI " + arrActuator[1].ToString().Trim() + "# RF";
                        }
                        else if (Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == ((int)enumEndConnectionFacingStyle.FNPT).ToString())
                        {
                            // Example: "150X300" with this style gives "ANSI 150# RF X ANSI 300#
                            // FNPT".
                            dr["Actuator"] = "ANSI " + Convert.ToString(arrActuator[0]).Trim() + "# RF X ANSI " + arrActuator[1].ToString().Trim() + "# FNPT";
                        }
                        else if (Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == ((int)enumEndConnectionFacingStyle.RTJ_RTJ).ToString())
                        {
                            // Example: "150X300" with this style gives "ANSI 150# RTJ X ANSI 300#
                            // RTJ".
                            dr["Actuator"] = "ANSI " + Convert.ToString(arrActuator[0]).Trim() + "# RTJ X ANSI " + arrActuator[1].ToString().Trim() + "# RTJ";
                        }
                    }
                    // Body material and end-connection fields are cleared for relief valves. The
                    // end connection is shown on the actuator line instead.
                    dr["BodyMaterialTitle"] = string.Empty;
                    dr["BodyMaterial"] = string.Empty;
                    // This uses the same differently cased key as the control-valve branch.
                    dr["InletEndCOnnectionTitle"] = string.Empty;
                    dr["InletEndConnection"] = string.Empty;

                    // Inlet and outlet sizes both come from one combined size id. They are shown
                    // only when that id is present, using the unit chosen in service conditions.
                    if (Convert.ToString(drSelection[0]["InletxOutletSizes"]).Length > 0)
                    {
                        // Inlet and outlet are read as separate attributes of the same combined
                        // size id. Both get " NPS" whatever unit is chosen.
                        dr["InletPipeData"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "InletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION",
                                                    "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " NPS";
                        dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "OutletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION",
                                                    "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " NPS";
                    }

                    // The pipe labels are replaced with the relief-valve size labels.
                    dr["lblInletPipeSizeSch"] = string.Format(myCultureInfo, Resource.resHSPRVInletPipeSize, sCultureSymbol) + ":";
                    dr["lblOutletPipeSizeSch"] = string.Format(myCultureInfo, Resource.resHSPRVOutletPipeSize, sCultureSymbol) + ":";

                    // The weight and dimension notes use relief-valve resource text.
                    dr["lblWeightsAreInPoundsAndKgs"] = string.Format(myCultureInfo, Resource.resWeightAreInPoundsAndKgs1HSPRV, sCultureSymbol) + ".";
                    dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, Resource.resDimensionsAreInInches1HSPRV, sCultureSymbol);
                    // The dimension text passed in is replaced by a relief-valve consult-factory
                    // note.
                    dr["CFDimension"] = string.Format(myCultureInfo, Resource.resCFConsultFactory1HSPRV, sCultureSymbol);
                    // Convert.ToInt32 on the model throws into the catch for a non-numeric value,
                    // before any dimension is set.
                    dtValDim = objclsSpecSheet.GetDimensionsHSPRV(Convert.ToInt32(drSelection[0]["ValveModel"]), iLineItemID, objclsSpecSheet.dtHSPRVSelection);
                    // Only three or four dimension rows are mapped, taken from the sixth column in
                    // row order as A to D. Any other row count leaves the dimensions unset.
                    if (dtValDim.Rows.Count > 0)
                    {
                        switch (dtValDim.Rows.Count)
                        {
                            case 3:
                                // Example: three rows map their sixth-column values to A, B and C.
                                // A fourth row adds D.
                                dr["DimensionA"] = Convert.ToString(dtValDim.Rows[0][5]);
                                dr["DimensionB"] = Convert.ToString(dtValDim.Rows[1][5]);
                                dr["DimensionC"] = Convert.ToString(dtValDim.Rows[2][5]);
                                break;
                            case 4:
                                dr["DimensionA"] = Convert.ToString(dtValDim.Rows[0][5]);
                                dr["DimensionB"] = Convert.ToString(dtValDim.Rows[1][5]);
                                dr["DimensionC"] = Convert.ToString(dtValDim.Rows[2][5]);
                                dr["DimensionD"] = Convert.ToString(dtValDim.Rows[3][5]);
                                break;
                        }
                    }
                }

                // The drawing streams were already closed through their readers, so the variable
                // is just cleared before the logo stream is chosen.
                fileStream = null;

                // The logo is chosen by brand, and two brands share one image. For a brand not
                // listed the stream stays null, so the BinaryReader constructor throws. The error
                // is then shown and the row is not added.
                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.GMKP)
                {
                    // Logo files are read from the SpecSheet_Images folder under the database
                    // path. A missing file makes FileStream throw into the catch.
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                }

                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NEWCIRCOR)
                {
                    // Each brand test is separate rather than an else-if chain, so the last
                    // matching test decides the stream.
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NMIVAZO)
                {
                    // This image file is shared with the raw brand value 7.
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }

                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NEWRTK)
                {
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewRTKLogo.jpg", FileMode.Open, FileAccess.Read);
                }

                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NEWMIVAZO)
                {
                    // This brand uses the same image file as the two other brand values that point
                    // to it.
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }

                if ((int)drSelection[0]["ProductBrand"] == (int)enumProductModel.NPIBIVALVULE)
                {
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                }

                // This brand is compared as a raw number rather than an enum member.
                if ((int)drSelection[0]["ProductBrand"] == 7)
                {
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }

                // Another raw brand number, 100, has its own logo file.
                if ((int)drSelection[0]["ProductBrand"] == 100)
                {
                    fileStream = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Other_Logo.png", FileMode.Open, FileAccess.Read);
                }

                // The chosen logo stream is wrapped in a reader. Closing it in the finally block
                // also closes the stream.
                binaryReader = new BinaryReader(fileStream);
                // The whole logo is read into the row as bytes, with the same under-2-GB limit
                // from the int cast as the drawing.
                dr["ImageVal"] = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);

                // The row is added only after every step succeeds. Any exception skips the add, so
                // the returned table then has no row for this line.
                dtDrawing.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // Errors are only shown in a message box and never rethrown, so the caller still
                // gets the table back.
                frmMsgBox.Show(ex.Message + "Function: UpdateDrawingDataTable, LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The shared row arrays are fields and are cleared after each call, so later code
                // cannot reuse them by mistake.
                sUnitOfMeasurement = null;
                // The working strings are cleared. They are locals, so the following field clears
                // are what keep state from carrying into the next call.
                sPipeInSizeEng = null;
                sActType = null;
                sly = null;
                sActModel = null;
                sActHODReq = null;

                // These row arrays are form fields shared with other methods. They are null after
                // every call, whether it succeeded or failed.
                drServiceCond = null;
                drSelection = null;
                drActuator = null;
                drOrifice = null;
                // Closing again after an earlier Close has no further effect. This covers the case
                // where an exception stops a read before its own Close.
                if (binaryReader != null)
                    binaryReader.Close();
                // This closes a stream whose reader was never created, or one left open when an
                // exception hit between opening and reading.
                if (fileStream != null)
                    fileStream.Close();
                fileStream = null;
                binaryReader = null;
            }
            // dtDrawing is never reassigned here, so the returned table is the same object the
            // caller passed in, with or without the new row.
            return dtDrawing;
        }
        #endregion
    }
}

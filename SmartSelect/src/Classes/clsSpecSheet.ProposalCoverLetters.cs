/*
 * Builds the report data for proposal cover letters from the project database. ValidateProposal
 * checks each PROJECTINFO row for mandatory fields and sends the user to the project form when one
 * is missing. The Create_ methods add named columns to caller-supplied DataTables. The Update_
 * methods then read the first PROJECTINFO row and add one filled row to the first or second letter
 * table, writing to those same column names. The two Update_ methods work the same way: they load
 * the shared dtProjectInfo field, choose the logo and contact details from LogoName, read
 * WatermarkType, and clear dtProjectInfo in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using OVT.CustomControls;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using C1.Win.C1Chart;
using System.ComponentModel;
using System.Management;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        #region Local Functions

        /// <summary>
        /// Checks every PROJECTINFO row and sets result for each one, so the return value comes
        /// from the last row checked. With no rows the loop never runs and false is returned. An
        /// exception, for example from a non-numeric value passed to Convert.ToInt32, is shown in a
        /// message box, and the method returns whatever result held at that point.
        /// </summary>
        public bool ValidateProposal()
        {
            Boolean result = false;
            try
            {
                sQuery = "SELECT * from PROJECTINFO";
                DataTable dtSpecsheet = (clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                foreach (DataRow Row in dtSpecsheet.Rows)
                {                    
                    // The || chain short-circuits, and each field's empty-string test comes before
                    // its Convert call, so an empty value never reaches ToInt32 or ToDateTime. For
                    // the numeric fields, -1 counts as missing. For the date fields, the literal
                    // text "null" counts as missing. A QuoteRefDate later than today fails.
                    // CustomCategory is required only when Category is "83", so an empty
                    // CustomCategory with Category "12" passes this check.
                    if ((Row["QuoteRefDate"].ToString() == "") ||
                        (Convert.ToDateTime(Row["QuoteRefDate"]) > DateTime.Today) ||
                        (Row["QuoteStatus"].ToString() == "") ||
                        (Row["QuoteStatus"].ToString().Trim() == "--Select--") ||
                        (Row["ProbofWinning"].ToString() == "") ||
                        (Convert.ToInt32(Row["ProbofWinning"]) == -1) ||
                        (Row["Validity"].ToString() == "") ||
                        (Convert.ToInt32(Row["Validity"]) == -1) ||
                        (Row["FOB"].ToString() == "") ||
                        (Convert.ToInt32(Row["FOB"]) == -1) ||
                        (Row["PaymentTerms"].ToString() == "") ||
                        (Convert.ToInt32(Row["PaymentTerms"]) == -1) ||
                        (Row["SalesRepID"].ToString() == "") ||
                        (Row["RepName"].ToString() == "") ||
                        (Row["CustomerName"].ToString() == "") ||
                        (Row["InquiryDate"].ToString() == "") ||
                        (Row["InquiryDate"].ToString() == "null") ||
                        (Row["Category"].ToString() == "") ||
                        (Convert.ToInt32(Row["Category"]) == -1) ||
                        (Row["ScheduleDate"].ToString() == "") ||
                        (Row["ScheduleDate"].ToString() == "null") ||
                        (Row["MarketSegment"].ToString() == "") ||
                        (Convert.ToInt32(Row["MarketSegment"]) == -1) ||
                        (Row["IndustryCode"].ToString() == "") ||
                        (Row["PreparedBy"].ToString() == "") ||
                        (Row["QuoteRev"].ToString() == "") ||
                        (Row["RevisionDate"].ToString() == "") ||
                        (Row["CustomCategory"].ToString() == "" && Row["Category"].ToString() == "83"))

                    {
                        // The prompt comes first, then the project form's own mandatory-field
                        // check runs. The loop continues to the next row afterwards, so with
                        // several failing rows the user sees this sequence once per row.
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Mandatory data for Project is incomplete. Please click OK to continue.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

                        result = false;

                        // The project info form is created on demand so that
                        // ValidateManditoryFields always has an instance to run on.
                        if (clsObjectClass.objfrmProjectInfo == null)
                        {
                            clsObjectClass.frmProjectInfo_Instance();
                        }
                        clsObjectClass.objfrmProjectInfo.ValidateManditoryFields();
                    }
                    else
                    {
                        // result is set to true only in this branch, which means no mandatory
                        // field in the current row failed.
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("clsSpecSheet :ValidateProposal " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return result;
        }


        /// <summary>
        /// Defines the item-line table for the cover letter. lblItemNo is typed as a byte array and
        /// valItemInfo as Int32; the other seven columns use Columns.Add's default string type.
        /// There is no try block, so a null table, or a second call on a table that already has
        /// these names, throws to the caller.
        /// </summary>
        public void Create_CoverLetter_DataTable(ref DataTable dtCoveringLetter)
        {
            dtCoveringLetter.Columns.Add("lblItemNo", System.Type.GetType("System.Byte[]"));
            dtCoveringLetter.Columns.Add("valItemInfo", System.Type.GetType("System.Int32"));
            dtCoveringLetter.Columns.Add("valItemQty");
            dtCoveringLetter.Columns.Add("valPartNo");
            dtCoveringLetter.Columns.Add("valCustPartNo");
            dtCoveringLetter.Columns.Add("valItemDesc");
            dtCoveringLetter.Columns.Add("valLeadTime");
            dtCoveringLetter.Columns.Add("valUnitPrice");
            dtCoveringLetter.Columns.Add("valTotNetPrice");
        }

        /// <summary>
        /// Defines the 22-column first-letter table. Only Logo has an explicit type, a byte array;
        /// the rest are strings. The column names must match the ones
        /// Update_FirstCoverLetter_DataTable writes, because assigning to a DataRow by an unknown
        /// column name throws. That throw would be caught there and would leave the table without a
        /// row.
        /// </summary>
        public void Create_FirstCoverLetter_Datatable(ref DataTable dtFirstCoverLetter)
        {
            dtFirstCoverLetter.Columns.Add("Logo_Embedded");
            dtFirstCoverLetter.Columns.Add("Logo", System.Type.GetType("System.Byte[]"));
            dtFirstCoverLetter.Columns.Add("txtRepName");
            dtFirstCoverLetter.Columns.Add("txtRepAddr");
            dtFirstCoverLetter.Columns.Add("txtRepPhone");
            dtFirstCoverLetter.Columns.Add("txtRepEmail");
            dtFirstCoverLetter.Columns.Add("txtRepFaxNo");
            dtFirstCoverLetter.Columns.Add("txtDate");
            dtFirstCoverLetter.Columns.Add("lblQuotationNo");
            dtFirstCoverLetter.Columns.Add("txtQuotationNo");
            dtFirstCoverLetter.Columns.Add("txtRev");
            dtFirstCoverLetter.Columns.Add("lblCustName");
            dtFirstCoverLetter.Columns.Add("txtCustName");
            dtFirstCoverLetter.Columns.Add("lblProjectName");
            dtFirstCoverLetter.Columns.Add("txtProjectName");
            dtFirstCoverLetter.Columns.Add("lblContactName");
            dtFirstCoverLetter.Columns.Add("txtContactName");
            dtFirstCoverLetter.Columns.Add("lblPreparedBy");
            dtFirstCoverLetter.Columns.Add("txtPreparedBy");
            dtFirstCoverLetter.Columns.Add("watermark");
            dtFirstCoverLetter.Columns.Add("lblRevDate");
            dtFirstCoverLetter.Columns.Add("lblDate");
        }

        /// <summary>
        /// Fills one first-letter row from the first PROJECTINFO row only. The culture and symbol
        /// are used only to format resource labels. If PROJECTINFO is empty, Rows[0] throws and the
        /// error is shown. The same happens with a malformed LogoName. In either case no row is
        /// added, because Rows.Add runs last.
        /// </summary>
        public void Update_FirstCoverLetter_DataTable(ref DataTable dtFirstCL, ref CultureInfo myCultureInfo, ref String sCultureSymbol)
        {
            DataRow dr;
            try
            {
                dtProjectInfo = clsObjectClass.objCommon.FillDataTable("SELECT * FROM PROJECTINFO ", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                dr = dtProjectInfo.Rows[0];
                DataRow Row1 = dtFirstCL.NewRow();
                DateTime dQuoteDate;
                dQuoteDate = new DateTime();
                // fetch quote date
                if ((dr["QuoteRefDate"].ToString() != "") && (dr["QuoteRefDate"].ToString() != "-1"))
                {
                    dQuoteDate = Convert.ToDateTime(dr["QuoteRefDate"]);
                    sValue = dQuoteDate.ToString("MMMM dd, yyyy");
                }
                else
                {
                    sValue = " ";
                }
                Row1["txtDate"] = sValue;
                // Each label is a resource string formatted with the caller's culture and symbol.
                // Some labels also get a colon appended.
                Row1["lblQuotationNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuotationNo, sCultureSymbol);
                Row1["txtQuotationNo"] = dr["QuoteRefNo"].ToString();
                // txtRev prefixes the stored revision with "Rev. ". The MM/dd/yyyy pattern in
                // lblRevDate applies only when RevisionDate holds a DateTime; a string value is
                // inserted as it is, inside the parentheses.
                Row1["txtRev"] = "Rev. " + dr["QuoteRev"].ToString();
                string date = " (" + string.Format("{0:MM/dd/yyyy}", dr["RevisionDate"]) + ")";
                Row1["lblRevDate"] = date;

                Row1["lblCustName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, sCultureSymbol) + ":";
                // Empty customer and project names fall back to two spaces, and empty contact and
                // preparer names fall back to one space. The report fields therefore always
                // receive a non-empty string.
                Row1["txtCustName"] = dr["CustomerName"].ToString() != "" ? dr["CustomerName"].ToString() : "  ";
                Row1["lblProjectName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, sCultureSymbol) + ":";
                Row1["txtProjectName"] = dr["Name"].ToString() != "" ? dr["Name"].ToString() : "  ";
                Row1["lblContactName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContactName, sCultureSymbol) + ":";
                Row1["txtContactName"] = dr["CustomerContactName"].ToString() != "" ? dr["CustomerContactName"].ToString() : " ";
                Row1["lblPreparedBy"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPreparedby, sCultureSymbol) + " : ";
                Row1["txtPreparedBy"] = dr["PreparedBy"].ToString() != "" ? dr["PreparedBy"].ToString() : " ";
                // WatermarkType 0 maps to "0". Any other value, negative or positive, maps to "1".
                if (WatermarkType == 0)
                {
                    Row1["watermark"] = "0";
                }
                else
                {
                    Row1["watermark"] = "1";
                }
                //Brand Name 
                String sLogoName = dr["LogoName"].ToString();
                // LogoName is parsed once per branch test. Values 1 to 5 store their own number as
                // text in Logo_Embedded and put 0 in Logo. Value 100 is the only case that copies
                // the project's stored image bytes. Any other number leaves both columns DBNull.
                if (Convert.ToInt32(sLogoName) == 2)
                {
                    Row1["Logo_Embedded"] = 2.ToString();
                    Row1["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 100)
                {
                    Row1["Logo_Embedded"] = 100.ToString();
                    if (dr["Logo"] != DBNull.Value)
                    {
                        // The stored bytes are wrapped in a MemoryStream and read back for the
                        // stream's full length. ReadBytes returns a new array, so Logo gets its
                        // own copy of the image data.
                        BinaryReader ReadImg = new BinaryReader(new System.IO.MemoryStream((byte[])dr["Logo"]));
                        Row1["Logo"] = ReadImg.ReadBytes((int)ReadImg.BaseStream.Length);
                        ReadImg = null;
                    }
                    else
                    {
                        Row1["Logo"] = 0;
                    }
                }
                else if (Convert.ToInt32(sLogoName) == 1)
                {
                    Row1["Logo_Embedded"] = 1.ToString();
                    Row1["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 3)
                {
                    Row1["Logo_Embedded"] = 3.ToString();
                    Row1["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 4)
                {
                    Row1["Logo_Embedded"] = 4.ToString();
                    Row1["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 5)
                {
                    Row1["Logo_Embedded"] = 5.ToString();
                    Row1["Logo"] = 0;

                }
                // This test compares text, so only the exact strings "1" to "5" select brand
                // contact details from Brands_Ref through GetAttributeValue. Every other value,
                // including 100, uses the sales rep fields from PROJECTINFO.
                if (sLogoName == 1.ToString() || sLogoName == 2.ToString() || sLogoName == 3.ToString() || sLogoName == 4.ToString() || sLogoName == 5.ToString())
                {
                    Row1["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row1["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row1["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row1["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row1["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                }
                else
                {
                    Row1["txtRepName"] = dr["RepName"].ToString() != "" ? dr["RepName"].ToString() : " ";
                    Row1["txtRepAddr"] = dr["SalesRepAddress"].ToString() != "" ? dr["SalesRepAddress"].ToString() : " ";
                    // A non-empty phone gets " P" appended and a non-empty fax gets " F", so "555
                    // 0100" prints as "555 0100 P". Empty values become a single space without a
                    // suffix.
                    Row1["txtRepPhone"] = dr["SalesRepPhone"].ToString() != "" ? dr["SalesRepPhone"].ToString() + " P" : " ";
                    Row1["txtRepFaxNo"] = dr["SalesRepFaxNo"].ToString() != "" ? dr["SalesRepFaxNo"].ToString() + " F" : " ";
                    Row1["txtRepEmail"] = dr["SalesRepEmail"].ToString() != "" ? dr["SalesRepEmail"].ToString() : " ";
                }
                // lblDate is the time the letter is generated, not the quote date. It combines
                // today's date in dd-MMM-yyyy form with the short time of the current culture.
                Row1["lblDate"] = "Date: " + (System.DateTime.Now).Date.ToString("dd-MMM-yyyy") + ", " + System.DateTime.Now.ToShortTimeString();
                dtFirstCL.Rows.Add(Row1);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("clsSpecSheet :Update_FirstCoverLetter_DataTable " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Runs on success and on failure, so the shared dtProjectInfo field does not keep
                // the loaded table after the call.
                dtProjectInfo = null;
                dr = null;
            }
        }

        /// <summary>
        /// Defines the 31-column second-letter table, with Logo as the only byte-array column.
        /// Update_SecondCoverLetter_DataTable does not write the lead time, warranty, note2 and
        /// obligation columns, so those stay DBNull in the row it adds.
        /// </summary>
        public void Create_SecondCoverLetter_Datatable(ref DataTable dtSecondCoverLetter)
        {
            dtSecondCoverLetter.Columns.Add("Logo_Embedded");
            dtSecondCoverLetter.Columns.Add("Logo", System.Type.GetType("System.Byte[]"));
            dtSecondCoverLetter.Columns.Add("txtRepName");
            dtSecondCoverLetter.Columns.Add("txtRepAddr");
            dtSecondCoverLetter.Columns.Add("txtRepPhone");
            dtSecondCoverLetter.Columns.Add("txtRepEmail");
            dtSecondCoverLetter.Columns.Add("txtRepFaxNo");
            dtSecondCoverLetter.Columns.Add("lblQuoteNo");
            dtSecondCoverLetter.Columns.Add("txtQuoteNo");
            dtSecondCoverLetter.Columns.Add("lblCustName");
            dtSecondCoverLetter.Columns.Add("txtCustName");
            dtSecondCoverLetter.Columns.Add("lblCommercialNote");
            dtSecondCoverLetter.Columns.Add("lblPayment");
            dtSecondCoverLetter.Columns.Add("txtPayment");
            dtSecondCoverLetter.Columns.Add("lblDelivery");
            dtSecondCoverLetter.Columns.Add("txtDelivery");
            dtSecondCoverLetter.Columns.Add("lblValidity");
            dtSecondCoverLetter.Columns.Add("txtValidity");
            dtSecondCoverLetter.Columns.Add("lblLeadTime");
            dtSecondCoverLetter.Columns.Add("txtLeadTime");
            dtSecondCoverLetter.Columns.Add("lblPacking");
            dtSecondCoverLetter.Columns.Add("txtPacking");
            dtSecondCoverLetter.Columns.Add("lblNote1");
            dtSecondCoverLetter.Columns.Add("lblPrices");
            dtSecondCoverLetter.Columns.Add("txtPrices");
            dtSecondCoverLetter.Columns.Add("lblWarranty");
            dtSecondCoverLetter.Columns.Add("lblNote2");
            dtSecondCoverLetter.Columns.Add("lblWarrantyObligationNote");
            dtSecondCoverLetter.Columns.Add("watermark");
            dtSecondCoverLetter.Columns.Add("lblObligationNote1");
            dtSecondCoverLetter.Columns.Add("lblDate");
        }

        /// <summary>
        /// Fills one second-letter row from the first PROJECTINFO row, using the same single-row,
        /// catch-and-show and finally-clear pattern as the first letter. The commercial terms
        /// (payment, delivery, validity and packing) each hold an id. An id of "-1" becomes a
        /// single space; any other id is looked up as DESCRIPTION in CommonMaster_Ref.
        /// </summary>
        public void Update_SecondCoverLetter_DataTable(ref DataTable dtSecondCL, ref CultureInfo myCultureInfo, ref String sCultureSymbol)
        {
            DataRow dr;
            String sLogoName, sParagraph1, sBrandName = "";
            try
            {
                dtProjectInfo = clsObjectClass.objCommon.FillDataTable("SELECT * FROM PROJECTINFO ", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                dr = dtProjectInfo.Rows[0];
                DataRow Row2 = dtSecondCL.NewRow();
                Row2["lblQuoteNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuotation, sCultureSymbol) + ": ";
                Row2["txtQuoteNo"] = dr["QuoteRefNo"].ToString() != "" ? dr["QuoteRefNo"].ToString() : " ";
                Row2["lblCustName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, sCultureSymbol) + ": ";
                // Unlike the first letter, txtCustName has no blank fallback, so an empty customer
                // name stays empty.
                Row2["txtCustName"] = dr["CustomerName"].ToString();
                Row2["lblCommercialNote"] = "COMMERCIAL NOTES ";
                Row2["lblPayment"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPayment, sCultureSymbol) + ":";
                if (dr["PaymentTerms"].ToString() != "-1")
                {
                    Row2["txtPayment"] = GetAttributeValue(0, "DESCRIPTION", "", "", "ProjectInfo", "CommonMaster_Ref", dr["PaymentTerms"].ToString());
                }
                else
                {
                    Row2["txtPayment"] = " ";
                }
                Row2["lblDelivery"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resDelivery, sCultureSymbol) + ":";
                if (dr["FOB"].ToString() != "-1")
                {
                    Row2["txtDelivery"] = GetAttributeValue(0, "DESCRIPTION", "", "", "ProjectInfo", "CommonMaster_Ref", dr["FOB"].ToString());
                }
                else
                {
                    Row2["txtDelivery"] = " ";
                }
                Row2["lblValidity"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValidity, sCultureSymbol) + ":";
                if (dr["Validity"].ToString() != "-1")
                {
                    // The looked-up description is followed by fixed wording. A description of
                    // "30" gives "30 days from date of offer." plus a second line about prior
                    // sales.
                    Row2["txtValidity"] = GetAttributeValue(0, "DESCRIPTION", "", "", "ProjectInfo", "CommonMaster_Ref", dr["Validity"].ToString()) + " days from date of offer.\nAll orders are subject to prior sales.";
                }
                else
                {
                    Row2["txtValidity"] = " ";
                }

                Row2["lblPacking"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPacking, sCultureSymbol) + ":";
                if (dr["Packing"].ToString() != "-1")
                {
                    Row2["txtPacking"] = GetAttributeValue(0, "DESCRIPTION", "", "", "ProjectInfo", "CommonMaster_Ref", dr["Packing"].ToString());
                }
                else
                {
                    Row2["txtPacking"] = " ";
                }

                sLogoName = dr["LogoName"].ToString();
                // sBrandName starts as "" and is set only for LogoName "1" to "5". Each brand
                // value carries a leading and a trailing space.
                if (sLogoName == 1.ToString())
                {
                    sBrandName = " Alderbrook Valves ";
                }
                else if (sLogoName == 2.ToString())
                {
                    sBrandName = " Birchmoor Valves ";
                }
                else if (sLogoName == 3.ToString())
                {
                    sBrandName = " Cedarline Valves ";
                }
                else if (sLogoName == 4.ToString())
                {
                    sBrandName = " Dunmore Seal ";
                }
                else if (sLogoName == 5.ToString())
                {
                    sBrandName = " Elmstead ";
                }

                sParagraph1 = "All goods are carefully packed for shipment. Alderbrook Valves, Inc. shall not be liable for any  loss, delay or damage after having received “in good order” receipts from the transportation company. All claims by the Purchaser for loss, delay or damage shall be made directly to the  carriers involved in the shipment. Alderbrook Valves, Inc. will render all reasonable assistance to  the Purchaser in securing satisfactory adjustment of such claims. Goods will be shipped by the  method and via the carrier that Alderbrook Valves, Inc. believes dependable, unless a method or   carrier is specifically designated by the Purchaser in writing.";
                // Replace swaps every occurrence of the paragraph's built-in brand name, including
                // its leading space, for sBrandName. One fixed paragraph can therefore serve each
                // of the five brands.
                Row2["lblNote1"] = sParagraph1.Replace(" Alderbrook Valves", sBrandName);

                Row2["lblPrices"] = "Prices:";
                clsObjectClass.frmSpecSheet_Instance();
                // The currency id in ProjectCurrency is looked up as CURRENCYCODE in Currency_Ref
                // and shown after "Quoted in ". Convert.ToString is used so that a DBNull value
                // does not throw at this step.
                Row2["txtPrices"] = "Quoted in " + GetAttributeValue(0, "CURRENCYCODE", "", "", "", "Currency_Ref", Convert.ToString(dr["ProjectCurrency"]));
                // Uses the same mapping as the first letter: 0 gives "0" and anything else gives
                // "1".
                if (WatermarkType == 0)
                {
                    Row2["watermark"] = "0";
                }
                else
                {
                    Row2["watermark"] = "1";
                }

                //Brand Name

                if (Convert.ToInt32(sLogoName) == 2)
                {
                    Row2["Logo_Embedded"] = 2.ToString();
                    Row2["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 100)
                {
                    Row2["Logo_Embedded"] = 100.ToString();
                    if (dr["Logo"] != DBNull.Value)
                    {
                        BinaryReader ReadImg = new BinaryReader(new System.IO.MemoryStream((byte[])dr["Logo"]));
                        Row2["Logo"] = ReadImg.ReadBytes((int)ReadImg.BaseStream.Length);
                        ReadImg = null;
                    }
                    else
                    {
                        Row2["Logo"] = 0;
                    }
                }
                else if (Convert.ToInt32(sLogoName) == 1)
                {
                    Row2["Logo_Embedded"] = 1.ToString();
                    Row2["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 3)
                {
                    Row2["Logo_Embedded"] = 3.ToString();
                    Row2["Logo"] = 0;

                }
                else if (Convert.ToInt32(sLogoName) == 4)
                {
                    Row2["Logo_Embedded"] = 4.ToString();
                    Row2["Logo"] = 0;
                }
                else if (Convert.ToInt32(sLogoName) == 5)
                {
                    Row2["Logo_Embedded"] = 5.ToString();
                    Row2["Logo"] = 0;
                }

                // Exact text "1" to "5" takes contact details from Brands_Ref; every other
                // LogoName uses the PROJECTINFO sales rep fields, with the same " P" and " F"
                // suffixes.
                if (sLogoName == 1.ToString() || sLogoName == 2.ToString() || sLogoName == 3.ToString() || sLogoName == 4.ToString() || sLogoName == 5.ToString())
                {
                    Row2["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row2["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row2["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row2["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                    Row2["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoName);
                }
                else
                {
                    Row2["txtRepName"] = dr["RepName"].ToString() != "" ? dr["RepName"].ToString() : " ";
                    Row2["txtRepAddr"] = dr["SalesRepAddress"].ToString() != "" ? dr["SalesRepAddress"].ToString() : " ";
                    Row2["txtRepPhone"] = dr["SalesRepPhone"].ToString() != "" ? dr["SalesRepPhone"].ToString() + " P" : " ";
                    Row2["txtRepFaxNo"] = dr["SalesRepFaxNo"].ToString() != "" ? dr["SalesRepFaxNo"].ToString() + " F" : " ";
                    Row2["txtRepEmail"] = dr["SalesRepEmail"].ToString() != "" ? dr["SalesRepEmail"].ToString() : " ";
                }
                // This is the generation timestamp, in the same format as on the first letter.
                Row2["lblDate"] = "Date: " + (System.DateTime.Now).Date.ToString("dd-MMM-yyyy") + ", " + System.DateTime.Now.ToShortTimeString();
                // The row is added only after every assignment above has succeeded, so a failure
                // part-way leaves dtSecondCL without a row.
                dtSecondCL.Rows.Add(Row2);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("clsSpecSheet : Update_SecondCoverLetter_DataTable " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Clears the shared project table on every exit path, as the first-letter update
                // does.
                dtProjectInfo = null;
                dr = null;
            }
        }

        /// <summary>
        /// Defines the 15-column last-letter table, with Logo as the only byte-array column. It
        /// shares the logo, rep contact, watermark and lblDate names with the other letter tables
        /// and adds warranty, obligation, link and title columns. As with the other Create methods,
        /// a null table or a repeated name throws to the caller.
        /// </summary>
        public void Create_Last_CoverLetter_DataTable(ref DataTable dtLastCL)
        {
            dtLastCL.Columns.Add("lblWarranty");
            dtLastCL.Columns.Add("warranty");
            dtLastCL.Columns.Add("link");
            dtLastCL.Columns.Add("Logo_Embedded");
            dtLastCL.Columns.Add("Logo", System.Type.GetType("System.Byte[]"));
            dtLastCL.Columns.Add("txtRepName");
            dtLastCL.Columns.Add("txtRepAddr");
            dtLastCL.Columns.Add("txtRepPhone");
            dtLastCL.Columns.Add("txtRepFaxNo");
            dtLastCL.Columns.Add("txtRepEmail");
            dtLastCL.Columns.Add("watermark");
            dtLastCL.Columns.Add("lblWarrantyObligation");
            dtLastCL.Columns.Add("WarrantyObligation");
            dtLastCL.Columns.Add("lblTitle");
            dtLastCL.Columns.Add("lblDate");
        }

        #endregion
    }
}

/*
 * Turns one spec-sheet line item into one row of a drawing report table.
 * UpdateMaterialDrawingDataTable looks up the item's selection, actuator, service-condition and
 * orifice rows by LineIndexId. It fills header text, localized labels, valve and actuator
 * descriptions, part lists and image bytes into a detached row, and appends that row only at the
 * end. It shares form fields such as dr, drSelection, iDrawingCount and sDwgCF with the rest of
 * the form, writes defaults back into the selection row, and clears the row-array fields when it
 * finishes. Product type drives the valve fields, while ValveModel, CapType and ProductBrand pick
 * the drawing, the part list and the logo for every type.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.LanguageResources;
using System.IO;
using C1.Win.C1Ribbon;
using System.Globalization;
using System.Data.OleDb;


using System.Reflection;
using System.Management;
using System.Drawing.Printing;
using SmartSelect.Classes;
using System.Linq;

#endregion

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Builds one report row for line item iLineItemID and appends it to dtDrawing. Which
        /// selection, actuator and service-condition tables feed the row depends on
        /// objclsSpecSheet.iProductType: 101 and 108 share one path, 102 has its own, and 107 has a
        /// third. Any exception is caught and reported in a message box and is never rethrown. When
        /// that happens the row is not added, but dtDrawing is still returned, so the caller gets
        /// the table without this item and no error value.
        /// </summary>
        private System.Data.DataTable UpdateMaterialDrawingDataTable(ref System.Data.DataTable dtDrawing, int iLineItemID, string sCFDimension, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // These scratch strings are shared by all product branches. sValveSize is reused: the
            // 101/108 path first stores the looked-up valve size in it and then overwrites it with
            // the inlet pipe size. Its value at any point therefore depends on which step wrote it
            // last, so read it only right after the assignment you need.
            string sUOMType = string.Empty;
            string sValveSize = string.Empty;
            string sActTyp = string.Empty;
            string sActDesc = string.Empty;
            string sSize = string.Empty;
            string sHod = string.Empty;
            // dwgCnt starts at 0 and rises to 1 only when the first temp-folder file exists and is
            // read. The drawing step after the model switch relies on this: a value of 0 there
            // means no temp drawing was loaded, and that is the case in which CF.jpg becomes the
            // fallback image.
            int dwgCnt = 0;
            // This is filled only on the type 107 path, by GetDimensionsHSPRV. Other product types
            // leave it null and never read it.
            System.Data.DataTable dtGetDimensions = null;
            // Both references are reused for every image this method reads: the temp or model
            // drawing, the CF.jpg placeholder and the brand logo. Each new FileStream simply
            // replaces the previous reference in fsImage.
            FileStream fsImage = null;
            BinaryReader binImgData = null;
            // This title is used for product types 101 and 108. It is replaced below for types 102
            // and 107. Any other type keeps this title.
            string sReportName = "OUTLINE DRAWING\nON-OFF / CONTROL VALVE";
            // The try covers everything from building the row to adding it, including file reads,
            // casts and array indexing. One failed lookup, conversion, file open or missing array
            // element ends work on this item at that point and jumps to the catch.
            try
            {
                // The row is created here but stays detached until the end of the try block. A
                // failure anywhere before the final Rows.Add leaves dtDrawing unchanged.
                dr = dtDrawing.NewRow();

                // If iProductType is none of 101, 102, 107 or 108, none of these branches runs. In
                // that case drSelection keeps whatever value the field already held, and the first
                // drSelection[0] access depends on it.
                if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
                {
                    // DataTable.Select returns the matching rows as an array. For item 42 the
                    // filter text is "LineIndexId = 42". An item with no selection row gives an
                    // empty array, and the first drSelection[0] read, at the tag step, then throws
                    // and drops the row through the catch.
                    drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                }
                else if (objclsSpecSheet.iProductType == 102)
                {
                    // Type 102 reads its three arrays from tables held on objclsSpecSheet instead
                    // of the form's own tables. drActuator selected here is replaced again later
                    // in the type 102 branch, whichever way bDSH_with_CV is set.
                    drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                    drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                    sReportName = "OUTLINE DRAWING\n DE-SUPERHEATER";
                }
                else if (objclsSpecSheet.iProductType == 107)
                {
                    // Type 107 also takes its selection and service-condition rows from
                    // objclsSpecSheet tables. The type 107 branch further down reads
                    // drServiceCond[0] for the application name and for UOMSelected, so an item
                    // without a service-condition row is dropped there.
                    drSelection = objclsSpecSheet.dtHSPRVSelection.Select("LineIndexId = " + iLineItemID.ToString());
                    // Type 107 has no actuator rows. The actuator block further down only runs for
                    // types 101 and 108, so this null is never indexed on this path.
                    drActuator = null;
                    drServiceCond = objclsSpecSheet.dtHSPRVServiceCondition.Select("LineIndexId = " + iLineItemID.ToString());
                    sReportName = "MATERIAL DRAWING\n Safety Relief Valve";
                }
                // The orifice rows are looked up for every product type. They are only read later
                // when IsOrificePlate is "true".
                drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString());
                // The path fetched here is passed as the connection string to the tag count query
                // a few lines below. That query is the only use of sProjectConnString in this
                // method.
                sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                // iValveModel is set from ValveModel after the labels are written and drives the
                // body-material, end-connection and actuator switches. sItemRev is reset to empty
                // before the revision step, so its value here is never read.
                string sItemRev;
                int iValveModel;
                string sQuoteNo, sCustomerRFQ;
                // Only the first project-info row is read. If the table is empty, every header
                // value in this block is skipped and left unset in the row, and no error is
                // raised.
                if (this.dtProjectInfo.Rows.Count > 0)
                {
                    // Header fields are cut to fit the sheet. A 22-column field that exceeds 22
                    // characters keeps only the first 21. A 19-column field that exceeds 19 keeps
                    // only the first 18. For example, a 30-character end-user name becomes its
                    // first 21 characters, while a name of exactly 22 characters is kept whole.
                    dr["EndUser"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["EndUser"].ToString());
                    // Plant uses the 19-column rule: a 25-character plant name keeps its first 18
                    // characters, and a 19-character one is kept whole. Each of these fields
                    // decodes the same cell twice, once for the length test and once for the
                    // stored value.
                    dr["Plant"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["PlantName"].ToString());
                    // sQuoteNo starts empty, so a project with neither part writes an empty
                    // QuoteNo rather than leaving the column unset.
                    sQuoteNo = string.Empty;
                    // If both parts are present the result is "QuoteRefNo / QuoteRev". If only one
                    // part is present, that part is used without a separator. If neither is
                    // present the result is an empty string.
                    if (this.dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        // HtmlDecode turns stored entities back into characters, for example
                        // "A&amp;B" into "A&B". This happens before the length rule at the end, so
                        // the 22/21 limit counts decoded characters.
                        sQuoteNo = System.Web.HttpUtility.
                         HtmlDecode(this.dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    if (this.dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (this.dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            // Example: QuoteRefNo "Q-100" and QuoteRev "2" give "Q-100 / 2". The
                            // presence test uses the raw cell text, so a reference holding only
                            // entities still counts as present.
                            sQuoteNo = (sQuoteNo + " / " + System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["QuoteRev"].ToString()));
                        }
                        else
                        {
                            sQuoteNo = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }
                    // Truncation runs after the parts are joined, so a long reference can push the
                    // revision off the end. A 20-character reference plus " / 3" makes 24
                    // characters, which are cut to 21, keeping the reference and only a trailing
                    // space.
                    dr["QuoteNo"] = (sQuoteNo.Length > 22 ? sQuoteNo.Substring(0, 21) : sQuoteNo);
                    dr["Customer"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["CustomerName"].ToString());
                    sCustomerRFQ = string.Empty;
                    // This is built the same way as the quote number, except that RFQNo on its own
                    // is not HTML-decoded. RFQNoRev is decoded only when it is joined to RFQNo.
                    if (this.dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustomerRFQ = this.dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    }
                    if (this.dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (this.dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            // Example: RFQNo "R-7" and RFQNoRev "B" give "R-7 / B". If only
                            // RFQNoRev is present, it is copied raw on the next branch.
                            sCustomerRFQ = (sCustomerRFQ + " / " + System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["RFQNoRev"].ToString()));
                        }
                        else
                        {
                            sCustomerRFQ = this.dtProjectInfo.Rows[0]["RFQNoRev"].ToString();
                        }
                    }
                    // The combined RFQ text gets the same 22/21 cut as the quote number, applied
                    // after the join.
                    dr["CustomerRFQ"] = (sCustomerRFQ.Length > 22 ? sCustomerRFQ.Substring(0, 21) : sCustomerRFQ);
                    dr["ProjName"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["Name"].ToString());
                    // A PlantSite value of "1" is shown as "-". Any other value is looked up as an
                    // attribute text, with a custom-site fallback named CustomPlantSite.
                    if (this.dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        // Unlike the item lookups below, this lookup passes 0 as the line item and
                        // PROJECTINFO as the table. The call is repeated: once for the length test
                        // and again for the stored text, which is cut to 18 characters when longer
                        // than 19.
                        dr["Site"] = (objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO"));
                    }
                    // Submitter, company and phone are decoded but not shortened, unlike the
                    // header fields above, so these three can be of any length.
                    dr["SubmittedBy"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = System.Web.HttpUtility.HtmlDecode(this.dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }

                // When the item has more than one tag row, the first tag is shown with "**"
                // appended, and a note points the reader to the factory notes for the full tag
                // list. The cast to int assumes the count query returns a boxed Int32.
                if ((int)SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString) > 1)
                {
                    // Example: a stored tag "TV-101" on an item with two tag rows prints as
                    // "TV-101**". Only the first selection row's tag is shown; the other tags are
                    // not read here.
                    dr["TagNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    // This note is formatted with the global culture object, not with the
                    // myCultureInfo argument that the labels below use. Items with one tag get an
                    // empty note instead.
                    dr["MsgFactoryNote"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, new object[]
					{
						sCultureSymbol
					});
                }
                else
                {
                    dr["TagNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }

                // ItemRev receives the item's Description text, decoded and cut to 21 characters
                // when longer than 22. The revision number and date go to ItemRevDate further
                // down, not here.
                dr["ItemRev"] = (System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()));
                // Quantity is copied as decoded text with no length limit and no numeric check.
                dr["Quantity"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                // A null cell and the literal text "null" are not treated the same way here.
                // Convert.ToString of DBNull returns "", which passes this check and writes an
                // empty value. Only the stored text "null" causes the field to be left unset.
                if (System.Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    // Line/PID uses the 19-column rule: a 20-character line number keeps its first
                    // 18 characters.
                    dr["LinePIDNo"] = (System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));
                }
                // ID_Application "1" prints as "-". Any other value is resolved through the table
                // named by the form field sSelectionTableName, with CustomApplication passed as
                // the custom column. Type 107 later overwrites Application with the service
                // condition's OtherApplicationName.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    dr["Application"] = "-";
                }
                else
                {
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", sSelectionTableName);
                }

                // UnitNo follows the same "null" text test as LinePIDNo but uses the 22/21 cut, so
                // a 24-character unit number keeps its first 21 characters.
                if (System.Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                {
                    dr["UnitNo"] = (System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()));
                }
                // sItemRev stays empty unless the revision-date test below passes; ItemRevDate
                // then receives whatever this holds.
                sItemRev = string.Empty;

                // These two defaults are written back into the shared selection row, not just into
                // this report row. Anything that reads drSelection later sees "0" and today's
                // date.
                if ((drSelection[0]["ID_CustRevision"].ToString() == "null") || (drSelection[0]["ID_CustRevision"].ToString() == ""))
                {
                    // An empty cell and DBNull, which reads as "", both end up as "0" here. As a
                    // result the revision prefix built below is never empty once this point is
                    // passed.
                    drSelection[0]["ID_CustRevision"] = "0";
                }
                // new DateTime() gives DateTime.MinValue. TryParse sets dtDateTime whatever the
                // outcome, so this starting value is not used.
                dtDateTime = new DateTime();
                // If the stored revision date does not parse, it is replaced with today's date
                // formatted as dd-MMM-yyyy. That makes the conversion below always succeed, except
                // for the "null"/"0" texts that the next test filters out.
                if (!DateTime.TryParse(System.Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                {
                    // TryParse follows the current culture, so a date stored in another culture's
                    // order can fail here and be replaced with today's date. DBNull reads as ""
                    // and is replaced in the same way.
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                }

                if (System.Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && System.Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && System.Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // After the "0" default above, ID_CustRevision is not empty here, so custrev
                    // is the revision followed by " / ", for example "B / ".
                    string custrev = (drSelection[0]["ID_CustRevision"].ToString() != "") ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                    // A revision date of four characters or fewer is replaced with today's date.
                    // For example, a stored "2019" prints as today's date rather than being
                    // parsed.
                    string custrevdate = (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4) ? DateTime.Now.ToString("dd-MMM-yyyy") : System.Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");

                    // Example result: "0 / 05-Mar-2024". This value is then cut to 21 characters
                    // if it is longer than 22.
                    sItemRev = custrev + custrevdate;
                }

                // A normal value such as "B / 05-Mar-2024" is 15 characters and stays whole. Only
                // a revision longer than about eight characters reaches the 21-character cut.
                dr["ItemRevDate"] = sItemRev.Length > 22 ? sItemRev.Substring(0, 21) : sItemRev;
                // GetPrimaryLineItemDesc is called twice, once to test and once to assign. An
                // empty result shows as "-".
                dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);
                // BuildVersion joins the application title and the selection row's BuildVersion
                // with one space. For example, title "App" and version "3.2" give "App 3.2".
                dr["BuildVersion"] = string.Concat(new object[]
				{
					MelvoLin.clsGlobalVariables.G_sAppTitle,
					" ",
					drSelection[0]["BuildVersion"].ToString()
				});

                // Each label is the localized resource formatted with sCultureSymbol, with ":"
                // appended. The product-specific branches below overwrite several of these labels
                // or blank them.
                dr["lblPlant"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantName, new object[]
				{
					sCultureSymbol
				}) + ":";
                // Every label in this run follows one pattern; only the resource key changes.
                // sCultureSymbol is passed as format argument {0}, so a resource without that
                // placeholder simply ignores it.
                dr["lblUnitNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnitNo, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLinePIDNo, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resApplication, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTagNo, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuoteNoRev, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemDesc, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemRevDate, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustRFQRev, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndUser, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblCompany"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCompany, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContactInfo, new object[]
				{
					sCultureSymbol
				}) + ":";
                // The report title is the fixed text chosen at the top by product type. It is not
                // a resource, so it is not localized like the other labels.
                dr["lblReportName"] = sReportName;
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSubmittalby, new object[]
				{
					sCultureSymbol
				}) + ":";

                // The valve-section labels from here to lblActuator are the defaults for types 101
                // and 108. Type 102 renames lblValveSize and may blank the whole group, and type
                // 107 renames or blanks several of them.
                dr["lblValveSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSize, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblValveSeries"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSeries, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblPressClass"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPressureClass, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblExpRedMatl"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resExpRedMatl, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblInletPipeSizeSch"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInletPipeSizeSch, new object[]
				{
					sCultureSymbol
				}) + ":";
                dr["lblOutletPipeSizeSch"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletPipeSizeSch, new object[]
				{
					sCultureSymbol
				}) + ":";
                // lblActuator is blanked on type 102 page 1 for models other than 10, and
                // relabelled as end connection for type 107.
                dr["lblActuator"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator, new object[]
				{
					sCultureSymbol
				}) + ":";
                // LineId is assigned the item id as a string, for example "42".
                dr["LineId"] = iLineItemID.ToString();
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.reslblPrimaryLine, new object[]
				{
					sCultureSymbol
				}) + ":";
                // The column is named PageNumber, but it holds the generation timestamp. The date
                // uses a fixed dd-MMM-yyyy pattern, while the time follows the current culture's
                // short time format.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                dr["lblNotes"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resNotes, new object[]
				{
					sCultureSymbol
				}) + ":";
                // These three notes differ from the labels above: the weight note ends with "."
                // and the two dimension notes get no suffix. Type 107 and some type 102 pages
                // replace them.
                dr["lblWeightsAreInPoundsAndKgs"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resWeightAreInPoundsAndKgs, new object[]
				{
					sCultureSymbol
				}) + ".";
                // Type 102 replaces this note with the pipe-length note on pages where it blanks
                // the valve fields.
                dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resDimensionsAreInInches, new object[]
				{
					sCultureSymbol
				});
                dr["lblAllDimensionsAreForReferenceOnly"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resAllDimensionsAreForReferenceOnly, new object[]
				{
					sCultureSymbol
				});
                // Convert.ToInt16 throws if ValveModel is not numeric. That sends the whole row to
                // the catch block, so no row is added.
                iValveModel = System.Convert.ToInt16(drSelection[0]["ValveModel"].ToString());

                // dwgCnt is a local that starts at 0 and is incremented only once, so only the
                // first file in the temp folder is ever used. The file order comes from
                // Directory.GetFiles. An empty folder skips this block entirely.
                string[] strFiles = Directory.GetFiles(Application.StartupPath + "\\temp\\");
                // Directory.GetFiles throws if the temp folder does not exist, and that drops the
                // row through the catch. The length check here only guards against an empty
                // folder.
                if (dwgCnt < strFiles.Length)
                {
                    // GetFiles has just listed this path, so the else branch below runs only if
                    // the file disappears between the listing and this check.
                    if (File.Exists(strFiles[dwgCnt]))
                    {
                        // CFDrawing, the consult-factory message, is blanked when a real drawing
                        // is found and filled in the else branch when it is not.
                        dr["CFDrawing"] = string.Empty;
                        fsImage = null;
                        // FileMode.Open throws if the file is missing or cannot be opened for
                        // reading. That exception also lands in the catch and drops the row.
                        fsImage = new FileStream(strFiles[dwgCnt], FileMode.Open, FileAccess.Read);
                        binImgData = new BinaryReader(fsImage);
                        // The whole image is read in one call. The cast to int limits a file to 2
                        // GB.
                        dr["DrawingVal"] = binImgData.ReadBytes((int)binImgData.BaseStream.Length);
                        // Only this success path raises dwgCnt to 1. The later fallback to CF.jpg
                        // depends on dwgCnt still being 0.
                        dwgCnt++;
                    }
                    else
                    {
                        // When the listed file has disappeared, the consult-factory message and
                        // the CF.jpg placeholder stand in for it. dwgCnt stays 0 here, so CF.jpg
                        // can be read a second time below when no model drawing is chosen.
                        dr["CFDrawing"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resConsultFactoryForDrawing, new object[]
					{
						sCultureSymbol
					});
                        fsImage = null;
                        // The placeholder is read from the Drawings folder under
                        // Application.StartupPath, the folder of the running executable.
                        fsImage = new FileStream(Application.StartupPath + "\\Drawings\\CF.jpg", FileMode.Open, FileAccess.Read);
                        binImgData = new BinaryReader(fsImage);
                        dr["DrawingVal"] = binImgData.ReadBytes((int)binImgData.BaseStream.Length);
                    }
                }
                // CFDimension comes straight from the caller's sCFDimension. Type 107 overwrites
                // it with its own message, and type 102 clears it on pages where the valve fields
                // are blanked.
                dr["CFDimension"] = sCFDimension;

                // Drawings chosen by model and cap type replace the DrawingVal set above. When no
                // file name gets picked, the CF.jpg placeholder is loaded only if the temp folder
                // provided no drawing.
                string cfDwgFilePath = string.Empty;
                if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "19")
                {
                    // On model 19, facing style "101" selects the threaded drawings. Every other
                    // facing style falls through to the flanged drawings.
                    if (System.Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == "101")
                    {
                        //1500 Threaded
                        if (System.Convert.ToString(drSelection[0]["CapType"]) == "102" || System.Convert.ToString(drSelection[0]["CapType"]) == "105")
                        {
                            //open level lifting
                            cfDwgFilePath = "1500 threaded OLL 500x650.jpg";
                        }
                        else if (System.Convert.ToString(drSelection[0]["CapType"]) == "103" || System.Convert.ToString(drSelection[0]["CapType"]) == "106")
                        {
                            //Manual Lift-Lever
                            cfDwgFilePath = "1500 threaded PLL 500x700.jpg";
                        }
                        else if (System.Convert.ToString(drSelection[0]["CapType"]) == "107" || System.Convert.ToString(drSelection[0]["CapType"]) == "104" || System.Convert.ToString(drSelection[0]["CapType"]) == "101")
                        {
                            //Closed Cap
                            cfDwgFilePath = "1500 threaded CLOSED CAP 500x600.jpg";
                        }
                    }
                    else
                    {
                        //1500 Flanged

                        if (System.Convert.ToString(drSelection[0]["CapType"]) == "102" || System.Convert.ToString(drSelection[0]["CapType"]) == "105")
                        {
                            //open level lifting
                            cfDwgFilePath = "15 FLANGED OLL 500x650.jpg";
                        }
                        else if (System.Convert.ToString(drSelection[0]["CapType"]) == "103" || System.Convert.ToString(drSelection[0]["CapType"]) == "106")
                        {
                            //Manual Lift-Lever
                            cfDwgFilePath = "15 FLANGED PLL 500x650.jpg";
                        }
                        else if (System.Convert.ToString(drSelection[0]["CapType"]) == "107" || System.Convert.ToString(drSelection[0]["CapType"]) == "104" || System.Convert.ToString(drSelection[0]["CapType"]) == "101")
                        {
                            //Closed Cap
                            cfDwgFilePath = "15 FLANGED CLOSED CAP 500x650.jpg";
                        }
                    }
                }
                else if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "20")
                {
                    // Cap types are handled in pairs, and the grouping matches the part lists
                    // further down: 102/105 and 103/106 are lever variants, while 101/104/107 are
                    // closed caps. A cap type outside these sets leaves the path empty, which
                    // brings up CF.jpg.
                    if (System.Convert.ToString(drSelection[0]["CapType"]) == "102" || System.Convert.ToString(drSelection[0]["CapType"]) == "105")
                    {
                        //open level lifting
                        cfDwgFilePath = "2500 OLL cropped 500x800.jpg";
                    }
                    else if (System.Convert.ToString(drSelection[0]["CapType"]) == "103" || System.Convert.ToString(drSelection[0]["CapType"]) == "106")
                    {
                        //Manual Lift-Lever
                        cfDwgFilePath = "2500 PLL cropped 500x760.jpg";
                    }
                    else if (System.Convert.ToString(drSelection[0]["CapType"]) == "107" || System.Convert.ToString(drSelection[0]["CapType"]) == "104" || System.Convert.ToString(drSelection[0]["CapType"]) == "101")
                    {
                        //Closed Cap
                        cfDwgFilePath = "2500 CLOSED CAP 500x750.jpg";
                    }
                }
                else if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "21")
                {
                    // Model 21 uses one drawing whatever its cap type or facing style.
                    cfDwgFilePath = "3500 2 500x550.jpg";
                }
                // A FileStream is opened for every image but never disposed. In the finally block
                // only the reference is set to null, so each file handle stays open until the
                // stream is finalized.
                if (cfDwgFilePath.Length > 0)
                {
                    // The chosen name is opened under the Drawings folder, for example
                    // Drawings\2500 CLOSED CAP 500x750.jpg. A missing file throws and drops the
                    // row. When it succeeds, this drawing replaces any temp drawing loaded above.
                    fsImage = new FileStream(Application.StartupPath + "\\Drawings\\" + cfDwgFilePath, FileMode.Open, FileAccess.Read);
                    binImgData = new BinaryReader(fsImage);
                    dr["DrawingVal"] = binImgData.ReadBytes((int)binImgData.BaseStream.Length);
                }
                else if (dwgCnt == 0)
                {
                    // Example: a model 5 item with one file in temp keeps that temp image, and the
                    // same item with an empty temp folder gets CF.jpg here. A model 19 item whose
                    // cap type is not listed also lands here when temp held nothing.
                    fsImage = new FileStream(Application.StartupPath + "\\Drawings\\CF.jpg", FileMode.Open, FileAccess.Read);
                    binImgData = new BinaryReader(fsImage);
                    dr["DrawingVal"] = binImgData.ReadBytes((int)binImgData.BaseStream.Length);
                }

                // Types 101 and 108 fill weight, series, size, pressure class, pipe data, body
                // material, end connections and actuator. All of these come from SELECTION and
                // ACTUATOR lookups against drSelection[0] and drActuator.
                if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
                {
                    // sDwgCF is a form field set outside this method. Any value that contains "CF"
                    // is shown as the weight in place of a computed weight.
                    if (sDwgCF.Contains("CF"))
                    {
                        dr["lblWeightValue"] = sDwgCF;
                    }
                    else
                    {
                        // GetDrawingWeight receives both row arrays by ref, so it can replace
                        // them. drActuator is read again after this call, in the actuator block.
                        dr["lblWeightValue"] = objclsSpecSheet.GetDrawingWeight(ref drSelection, ref drActuator, iLineItemID);
                    }
                    // lblWeightName gets no ":" suffix on this path, while type 107 appends " -".
                    dr["lblWeightName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resWeight, new object[]
				{
					sCultureSymbol
				});
                    // For brand 3, model 9 the series text is fixed here instead of being looked
                    // up.
                    if ((int)drSelection[0]["ProductBrand"] == 3 && System.Convert.ToString(drSelection[0]["ValveModel"]) == System.Convert.ToString(9))
                    {
                        // The (int) cast on ProductBrand requires the cell to hold a boxed Int32,
                        // and the same holds for every (int) cast in this method. Any other
                        // numeric type throws InvalidCastException and drops the row.
                        dr["ValveSeries"] = "2-Way (Heavy Duty)";
                    }
                    else
                    {
                        // For every other brand and model, the series text is ValveModel resolved
                        // through ValveModel_Ref in the SELECTION table.
                        dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", System.Convert.ToString(drSelection[0]["ValveModel"]));
                    }

                    sValveSize = "";
                    // This branch compares UOM to the literal "English". The pipe-data branch
                    // below compares it to G_strEnglish without regard to case, so the two tests
                    // can disagree if those values differ. When the size lookup is empty,
                    // ValveSize is left unset.
                    if (System.Convert.ToString(drSelection[0]["UOM"]) == "English")
                    {
                        // The unit name is lowercased before it is passed to the lookup. A
                        // non-empty result is wrapped as NPS, so a lookup of "4" prints as NPS 4
                        // followed by an inch mark.
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"]));
                        if (sValveSize != string.Empty)
                        {
                            dr["ValveSize"] = "NPS " + sValveSize + "\"";
                        }
                    }
                    else
                    {
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"]));
                        if (sValveSize != string.Empty)
                        {
                            // Metric sizes get a "DN" prefix with no space, so "100" becomes
                            // "DN100".
                            dr["ValveSize"] = "DN" + sValveSize;
                        }
                    }
                    // Pressure class joins rating and standard with a space, so "600" and "STD"
                    // give "600 STD". If both lookups are empty, the field holds a single space.
                    dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", System.Convert.ToString(drSelection[0]["Rating"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", System.Convert.ToString(drSelection[0]["RatingStd"]));
                    // Expansion/reduction material is blanked on this path and on type 102; type
                    // 107 blanks only its label.
                    dr["ExpRedMaterial"] = string.Empty;

                    // sUOMType is compared case-insensitively against G_strEnglish. Anything that
                    // is not English, including an empty UOM, takes the metric format.
                    sUOMType = drSelection[0]["UOM"].ToString();
                    if (sUOMType.ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        // Example English output: inlet size "4" and schedule "40" give the text
                        // 4, an inch mark, then " NPS Sch. 40".
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["PipeInSize"]));
                        dr["InletPipeData"] = sValveSize + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeInSch"]));

                        // With an orifice plate, the outlet pipe shown is the orifice pipe size
                        // and schedule, not the valve outlet. This requires at least one orifice
                        // row for the line item; otherwise drOrifice[0] throws.
                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            // The conditional yields the cell text in both cases, so getSizeValue
                            // and getSchValue receive OrificePipeSizeId and OrificePipeSchId as
                            // stored. The size is converted with the lowercased English unit name.
                            dr["OutletPipeData"] = objclsSpecSheet.getSizeValue((drOrifice[0]["OrificePipeSizeId"].ToString() != "") ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower()) + "\" NPS Sch. " + objclsSpecSheet.getSchValue((drOrifice[0]["OrificePipeSchId"].ToString() != "") ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                        }
                        else
                        {
                            // Without an orifice plate, the outlet uses PipeOutSize and
                            // PipeOutSch, with CustomPipeOutSize as the custom column, and is
                            // formatted like the inlet.
                            dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["PipeOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeOutSch"]));
                        }
                    }
                    else
                    {
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["PipeInSize"]));
                        // Metric output puts DN before the size and drops the inch mark, so "100"
                        // and "40" give "DN100 Sch. 40".
                        dr["InletPipeData"] = "DN" + sValveSize + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeInSch"]));

                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            dr["OutletPipeData"] = "DN" + objclsSpecSheet.getSizeValue((drOrifice[0]["OrificePipeSizeId"].ToString() != "") ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower()) + " Sch. " + objclsSpecSheet.getSchValue((drOrifice[0]["OrificePipeSchId"].ToString() != "") ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                        }
                        else
                        {
                            dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["PipeOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeOutSch"]));
                        }
                    }
                    // Models 1, 2, 3, 4, 9 and 13 show body and bonnet material. Other models show
                    // it only for brand 3, and otherwise show the material of construction.
                    switch (iValveModel)
                    {
                        case 1:
                        case 4:
                        case 3:
                        case 2:
                        case 13:
                        case 9:
                            dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnMatl, new object[]
					{
						sCultureSymbol
					}) + ":";
                            // Body material is resolved with CustomBodyMaterial passed as the
                            // custom column, alongside the BodyMaterial_Ref reference.
                            dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", System.Convert.ToString(drSelection[0]["BodyMaterial"]));
                            break;
                        default:
                            // Convert.ToInt32 accepts any numeric cell or numeric string, unlike
                            // the (int) casts on ProductBrand elsewhere in this method.
                            if (System.Convert.ToInt32(drSelection[0]["ProductBrand"]) == 3)
                            {
                                dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnMatl, new object[]
					{
						sCultureSymbol
					}) + ":";
                                dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", System.Convert.ToString(drSelection[0]["BodyMaterial"]));
                            }
                            else
                            {
                                dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContructionMaterial, new object[]
					{
						sCultureSymbol
					}) + ":";
                                // Material of construction passes no custom column in this lookup,
                                // unlike body material.
                                dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "MatlConstn", "", "", "SELECTION", "MatlConstn_Ref", System.Convert.ToString(drSelection[0]["MatlConstn"]));
                            }
                            break;
                    }

                    // Only model 1 has separate inlet and outlet end connections. Other models use
                    // one end-connection line and blank the outlet fields.
                    if (iValveModel == 1)
                    {
                        // Only the titles are set here; the connection values are filled by the
                        // UOM block below. Model 1 fills both inlet and outlet values, while other
                        // models fill only the inlet.
                        dr["InletEndConnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInletEndConn, new object[]
					{
						sCultureSymbol
					}) + ":";
                        dr["OutletEndConnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletEndConn, new object[]
					{
						sCultureSymbol
					}) + ":";
                    }
                    else
                    {
                        // The column name here is spelled "InletEndCOnnectionTitle", with a
                        // capital O, while model 1 writes "InletEndConnectionTitle". DataRow
                        // column lookup ignores case, so both resolve to the same column when only
                        // one spelling exists.
                        dr["InletEndCOnnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndConn, new object[]
					{
						sCultureSymbol
					}) + ":";
                        // The outlet value is cleared here, and the UOM block below writes no
                        // outlet value for these models.
                        dr["OutletEndConnectionTitle"] = string.Empty;
                        dr["OutletEndConnection"] = string.Empty;
                    }
                    // This test matches the one used for pipe data, so an item gets English or
                    // metric formatting consistently across pipe data and end connections.
                    if (sUOMType.ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        if (iValveModel == 1)
                        {
                            // Model 1 English connections join size and type with a space and add
                            // no inch mark or DN, so "2" and "RF" give "2 RF".
                            dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", "", "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", System.Convert.ToString(drSelection[0]["InletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", System.Convert.ToString(drSelection[0]["InletConnectionType"]));
                            dr["OutletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", "", "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", System.Convert.ToString(drSelection[0]["OutletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", System.Convert.ToString(drSelection[0]["OutletConnectionType"]));
                        }
                        else
                        {
                            // End connection 135 with BWESchedule 101 shows the schedule in one of
                            // two ways. A custom schedule text wins. Without one, the pipe-inlet
                            // schedule is used, but only when the valve size equals the inlet pipe
                            // size.
                            if (System.Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && System.Convert.ToInt32(drSelection[0]["EndConnection"]) == 135 && System.Convert.ToInt32(drSelection[0]["BWESchedule"]) == 101 && drSelection[0]["CustomBWESchedule"].ToString() != "")
                            {
                                // The first matching branch wins. Example: EndConnection 135,
                                // BWESchedule 101 and CustomBWESchedule "XS" give the size, an
                                // inch mark, the end-connection text and then "  SCH XS", with two
                                // spaces before SCH.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + drSelection[0]["CustomBWESchedule"].ToString();
                            }
                            else if (System.Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && System.Convert.ToInt32(drSelection[0]["EndConnection"]) == 135 && System.Convert.ToInt32(drSelection[0]["BWESchedule"]) == 101 && drSelection[0]["CustomBWESchedule"].ToString() == "" && System.Convert.ToString(drSelection[0]["ValveSize"]) == System.Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // With no custom schedule and ValveSize equal to PipeInSize, the
                                // inlet pipe schedule is shown. It is resolved through
                                // PipeSchedule_Ref with an empty table name.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SCHEDULE", "", "", "", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeInSch"]));
                            }
                            else if (System.Convert.ToString(drSelection[0]["EndConnection"]) == "135" && System.Convert.ToString(drSelection[0]["ValveSize"]) != System.Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // Here EndConnection is compared as the text "135" and BWESchedule
                                // is not tested, so any schedule code reaches this branch when the
                                // sizes differ. It prints the BWESchedule lookup with a single
                                // space before SCH. EndConnection 135 with equal sizes and a
                                // schedule other than 101 falls through to the else.
                                dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + " SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "BWESchedule", "", "", "", "BWESchedule_Ref", drSelection[0]["BWESchedule"].ToString());
                            }
                            else
                            {
                                // The default line is size, inch mark and end-connection text. It
                                // uses the lowercased English unit name rather than the row's UOM
                                // text, and passes no custom size column.
                                dr["InletEndConnection"] = (objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])));
                            }
                        }
                    }
                    else
                    {
                        if (iValveModel == 1)
                        {
                            // Metric model 1 connections put DN before each size, so "50" and "RF"
                            // give "DN50 RF".
                            dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", System.Convert.ToString(drSelection[0]["InletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", System.Convert.ToString(drSelection[0]["InletConnectionType"]));
                            dr["OutletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", System.Convert.ToString(drSelection[0]["OutletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", System.Convert.ToString(drSelection[0]["OutletConnectionType"]));
                        }
                        else
                        {
                            // The metric branches follow the English ones in order and conditions,
                            // but put DN before the size and drop the inch mark.
                            if (System.Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && System.Convert.ToInt32(drSelection[0]["EndConnection"]) == 135 && System.Convert.ToInt32(drSelection[0]["BWESchedule"]) == 101 && drSelection[0]["CustomBWESchedule"].ToString() != "")
                            {
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + drSelection[0]["CustomBWESchedule"].ToString();
                            }
                            else if (System.Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && System.Convert.ToInt32(drSelection[0]["EndConnection"]) == 135 && System.Convert.ToInt32(drSelection[0]["BWESchedule"]) == 101 && drSelection[0]["CustomBWESchedule"].ToString() == "" && System.Convert.ToString(drSelection[0]["ValveSize"]) == System.Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + "  SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SCHEDULE", "", "", "", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["PipeInSch"]));
                            }
                            else if (System.Convert.ToString(drSelection[0]["EndConnection"]) != string.Empty && System.Convert.ToInt32(drSelection[0]["EndConnection"]) == 135 && System.Convert.ToString(drSelection[0]["ValveSize"]) != System.Convert.ToString(drSelection[0]["PipeInSize"]))
                            {
                                // Like the English branch in the same position, this one does not
                                // test BWESchedule and prints the BWESchedule lookup after a
                                // single space.
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"])) + " SCH " + objclsSpecSheet.GetAttributeValue(iLineItemID, "BWESchedule", "", "", "", "BWESchedule_Ref", drSelection[0]["BWESchedule"].ToString());
                            }
                            else if ((System.Convert.ToString(objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"]))).Trim() != ""))
                            {
                                dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drSelection[0]["EndConnection"]));
                            }
                        }
                    }
                    // drActuator is the array selected at the top for this line item, or whatever
                    // GetDrawingWeight returned through ref. An empty array means there is no
                    // actuator row, and the sheet prints "None".
                    if (drActuator.Length != 0)
                    {
                        sActTyp = drActuator[0]["ActType"].ToString();
                        // A stored "NULL" actuator type is treated as type "0", which means no
                        // actuator.
                        if (sActTyp.ToUpper() == "NULL")
                        { sActTyp = "0"; }
                        // This lookup passes ProductBrand as the third argument, where other calls
                        // pass a unit name. It also uses the raw ActType cell, so a stored "NULL"
                        // reaches the lookup unchanged even though sActTyp was turned into "0".
                        sActDesc = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", System.Convert.ToString(drActuator[0]["ActType"]));


                        if (sActTyp != "0")
                        {
                            // Within the 101/108 path, the actuator wording depends first on the
                            // valve model and then on the actuator type.
                            switch (iValveModel)
                            {
                                case 4:
                                case 3:
                                case 2:
                                    // Models 2, 3 and 4 describe the actuator by its model lookup,
                                    // whatever the actuator type.
                                    sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", System.Convert.ToString(drActuator[0]["ActModel"]));
                                    sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                    // On models 2 to 4 the HOD suffix is added only for brand 1.
                                    // Other models add it for any brand whenever the HOD text is
                                    // not empty, "none" or "no".
                                    if ((int)drSelection[0]["ProductBrand"] == 1 && sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                    {
                                        // The trailing space plus the space added next gives two
                                        // spaces. For example, model "S25" and description "DA"
                                        // print "S25 HOD  DA".
                                        sSize = sSize + " HOD ";
                                    }
                                    dr["Actuator"] = sSize + " " + sActDesc;
                                    break;

                                // Model 1 splits by actuator type: types 2, 3 and 4 use ActSize,
                                // type 1 uses the ActModelAeroFlow attribute against ActModel_Ref,
                                // and every other non-zero type uses ActModel.
                                case 1:
                                    if (sActTyp == "2" || sActTyp == "3" || sActTyp == "4")
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", System.Convert.ToString(drActuator[0]["ActSize"]));
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            // Here " HOD" has no trailing space, so the result has
                                            // a single space, for example "10 HOD DA".
                                            sSize = sSize + " HOD";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    else if (drActuator[0]["ActType"].ToString() == "1")
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModelAeroFlow", "", "", "ACTUATOR", "ActModel_Ref", System.Convert.ToString(drActuator[0]["ActModel"]));
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] =sSize + " " + sActDesc;
                                    }
                                    else
                                    {
                                        // Any other non-zero type on model 1, such as 5, takes
                                        // this ActModel lookup with the same HOD rule.
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", System.Convert.ToString(drActuator[0]["ActModel"]));
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    break;

                                default:
                                    // Actuator types 2, 3 and 4, and every brand 2 actuator, use
                                    // the size lookup with a " Model " prefix. Note that sSize and
                                    // sActDesc are joined without a space between them.
                                    if (sActTyp == "2" || sActTyp == "3" || sActTyp == "4" || System.Convert.ToString(drSelection[0]["ProductBrand"]) == "2")
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", System.Convert.ToString(drActuator[0]["ActSize"]));
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD";
                                        }
                                        // Example: size "25", an HOD value and description "DA"
                                        // give " Model 25 HODDA", with a leading space and no gap
                                        // before the description.
                                        dr["Actuator"] = " Model " + sSize + sActDesc;
                                    }
                                    else
                                    {
                                        // Actuator types 12, 14, 15 and 16 are identified by model
                                        // rather than by size. Brand 5 reads its HOD text from
                                        // ManualOverRide.
                                        if (System.Convert.ToString(drActuator[0]["ActType"]) == "12" || System.Convert.ToString(drActuator[0]["ActType"]) == "14" || System.Convert.ToString(drActuator[0]["ActType"]) == "15" || System.Convert.ToString(drActuator[0]["ActType"]) == "16")
                                        {
                                            sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", System.Convert.ToString(drActuator[0]["ActModel"]));
                                        }
                                        else
                                        {
                                            // Every other type on this path is described by
                                            // ActSize.
                                            sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", System.Convert.ToString(drActuator[0]["ActSize"]));
                                        }
                                        if ((int)drSelection[0]["ProductBrand"] == 5)
                                        {
                                            sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ManualOverRide", "", "", "ACTUATOR", "ActManualOverRide_Ref", System.Convert.ToString(drActuator[0]["ManualOverRide"]));
                                        }
                                        else
                                        {
                                            sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        }
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    break;
                            }
                            // Each path that did not print "None" ends by appending the localized
                            // actuator word. For example, "S25 HOD  DA" becomes "S25 HOD  DA
                            // Actuator" when the resource reads Actuator.
                            dr["Actuator"] = dr["Actuator"] + " " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator, new object[] { sCultureSymbol });
                        }
                        else
                        {
                            // Type "0", including a stored "NULL", prints "None" without the
                            // suffix.
                            dr["Actuator"] = "None";
                        }
                    }
                    else
                    {
                        dr["Actuator"] = "None";
                    }
                    // Any actuator text that contains "None" collapses to just "None". This also
                    // covers lookups that return "None" in the middle of a longer string.
                    if (dr["Actuator"] == null || dr["Actuator"].ToString().Contains("None"))
                    {
                        // This final pass also turns text such as "None Actuator", produced when a
                        // lookup returns "None", into plain "None".
                        dr["Actuator"] = "None";
                    }
                }
                else if (objclsSpecSheet.iProductType == 102)
                {
                    // Type 102 relabels the size slot as stub size and fills it from StubSize,
                    // resolved in the DSHSELECTION table.
                    dr["lblValveSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStubSize, new object[]
				{
					sCultureSymbol
				}) + ":";

                    if (System.Convert.ToString(drSelection[0]["UOM"]) == "English")
                    {
                        // English stub sizes get only an inch mark and no NPS prefix, unlike the
                        // 101/108 valve size.
                        dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["StubSize"])) + "\"";
                    }
                    else
                    {
                        dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "StubSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["StubSize"]));
                    }
                    // Series and pressure class use the same lookups as types 101 and 108, but
                    // against DSHSELECTION, with no brand exception for the series.
                    dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "DSHSELECTION", "ValveModel_Ref", System.Convert.ToString(drSelection[0]["ValveModel"]));
                    dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "DSHSELECTION", "Rating_Ref", System.Convert.ToString(drSelection[0]["Rating"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "DSHSELECTION", "RatingStd_Ref", System.Convert.ToString(drSelection[0]["RatingStd"]));
                    dr["ExpRedMaterial"] = string.Empty;
                    // Type 102 lists model 10 among the body-and-bonnet models and leaves out
                    // model 9. It also has no brand-3 case in the default branch.
                    switch (iValveModel)
                    {
                        case 1:
                        case 4:
                        case 3:
                        case 2:
                        case 10:
                        case 13:
                            dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnMatl, new object[]
					{
						sCultureSymbol
					}) + ":";
                            dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "DSHSELECTION", "BodyMaterial_Ref", drSelection[0]["BodyMaterial"].ToString());
                            break;

                        default:
                            dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContructionMaterial, new object[]
					{
						sCultureSymbol
					}) + ":";
                            // This lookup passes only five arguments, with no reference name or
                            // value, unlike the other DSHSELECTION calls.
                            dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "MatlConstn", "", "", "DSHSELECTION");
                            break;
                    }
                    sUOMType = drSelection[0]["UOM"].ToString();
                    if (sUOMType.ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                    {
                        // Steam inlet and outlet data use the same "NPS Sch." and "DN ... Sch."
                        // formats as valve pipe data, read from the SteamIn and SteamOut columns.
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomSteamInSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["SteamInSize"]));
                        dr["InletPipeData"] = sValveSize + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["SteamInSch"]));
                        dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomSteamOutSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["SteamOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["SteamOutSch"]));
                    }
                    else
                    {
                        sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["SteamInSize"]));
                        dr["InletPipeData"] = "DN" + sValveSize + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["SteamInSch"]));
                        dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "DSHSELECTION", "ValveSize_Ref", System.Convert.ToString(drSelection[0]["SteamOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "SteamOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", System.Convert.ToString(drSelection[0]["SteamOutSch"]));
                    }
                    int model = 0;

                    // When a control valve accompanies the desuperheater, actuator data comes from
                    // the control-valve tables, and drawing page 2 switches on that valve's model.
                    // On any other page, model stays 0, so the switch below takes its default
                    // branch. Without a control valve, model is always 0.
                    if (objclsSpecSheet.bDSH_with_CV)
                    {
                        // This replaces the type 102 actuator array chosen at the top with the
                        // control-valve actuator rows. sActDesc briefly holds a table name,
                        // ACTUATOR or DSHACTUATOR, which the lookups below read through sActTable.
                        drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                        sActDesc = "ACTUATOR";
                        if (iDrawingCount == 2)
                        {
                            // The control valve's model comes from the first dtSelection row for
                            // this item. Convert.ToInt16 throws if there is no such row or if the
                            // text is not numeric.
                            model = System.Convert.ToInt16(dtSelection.Select("LineIndexId = " + iLineItemID.ToString())[0]["ValveModel"].ToString());
                        }
                        else
                        {
                            model = 0;
                        }
                    }
                    else
                    {
                        // Without a control valve, the actuator rows come from the desuperheater
                        // actuator table, and lookups use DSHACTUATOR.
                        drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                        sActDesc = "DSHACTUATOR";
                    }

                    // As on the 101/108 path, an empty actuator array prints "None".
                    if (drActuator.Length != 0)
                    {
                        sActTyp = drActuator[0]["ActType"].ToString();
                        if (sActTyp.ToUpper() == "NULL")
                        { sActTyp = "0"; }
                        // The table name held in sActDesc is kept in sActTable for the later
                        // lookups, and then sActDesc is overwritten with the result text.
                        string sActTable = sActDesc;
                        // This lookup uses sActTyp rather than the raw cell, so a stored "NULL" is
                        // sent as "0" here, unlike the 101/108 path.
                        sActDesc = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActTable, "ActType_Ref", sActTyp);

                        if (sActTyp != "0")
                        {
                            // model is non-zero only on the control-valve page, so cases 1 to 4
                            // run only when sActTable is ACTUATOR.
                            switch (model)
                            {
                                case 4:
                                case 3:
                                case 2:
                                    sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", drActuator[0]["ActModel"].ToString());
                                    sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActTable, "ActHODReq_Ref", drActuator[0]["ActHODReq"].ToString());
                                    // sHod.ToLower() != string.Empty is the same test as sHod !=
                                    // string.Empty. Brand 1 is still required for the HOD suffix,
                                    // as on the 101/108 path.
                                    if ((int)drSelection[0]["ProductBrand"] == 1 && sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod.ToLower() != string.Empty)
                                    {
                                        sSize = sSize + " HOD ";
                                    }
                                    dr["Actuator"] = sSize + " " + sActDesc;
                                    break;

                                case 1:
                                    // In this path every type except "1" uses the size lookup
                                    // against the ACTUATOR table.
                                    if (sActTyp != "1")
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR", "ActSize_Ref", System.Convert.ToString(drActuator[0]["ActSize"]));
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    else
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", drActuator[0]["ActModel"].ToString());
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActTable, "ActHODReq_Ref", drActuator[0]["ActHODReq"].ToString());
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    break;

                                default:
                                    // The default case covers every desuperheater without a
                                    // control valve, plus control-valve pages whose model is not 1
                                    // to 4. Model 10 is described by its actuator model.
                                    if (iValveModel == 10)
                                    {
                                        sSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActTable, "ActModel_Ref", drActuator[0]["ActModel"].ToString());
                                        sHod = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", System.Convert.ToString(drActuator[0]["ActHODReq"]));
                                        if (sHod.ToLower() != "none" && sHod.ToLower() != "no" && sHod != string.Empty)
                                        {
                                            sSize = sSize + " HOD ";
                                        }
                                        dr["Actuator"] = sSize + " " + sActDesc;
                                    }
                                    else
                                    {
                                        // Other models print "Model", the size lookup and the
                                        // description, for example "Model 25 DA", with no HOD
                                        // suffix.
                                        dr["Actuator"] = "Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", sActTable, "ActSize_Ref", drActuator[0]["ActSize"].ToString()) + " " + sActDesc;
                                    }
                                    break;
                            }
                            dr["Actuator"] = dr["Actuator"] + " " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resActuator, new object[] { sCultureSymbol });
                        }
                        else
                        {
                            dr["Actuator"] = "None";
                        }
                    }
                    else
                    {
                        dr["Actuator"] = "None";
                    }
                    if (dr["Actuator"] == null || dr["Actuator"].ToString().Contains("None"))
                    {
                        dr["Actuator"] = "None";
                    }
                    // Page 1 shows the desuperheater pipe material. For models other than 10 it
                    // also hides the actuator.
                    if (iDrawingCount == 1)
                    {
                        // Page 1 replaces the body material set by the model switch above with the
                        // steam inlet pipe material, read from SteamInMatl through
                        // PipeMaterial_Ref.
                        dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeMatl, new object[]
					{
						sCultureSymbol
					}) + ":";
                        dr["BodyMaterial"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeMaterial", "", "", "DSHSELECTION", "PipeMaterial_Ref", System.Convert.ToString(drSelection[0]["SteamInMatl"]));

                        if (iValveModel != 10)
                        {
                            // Blanking both the label and the value removes the actuator line from
                            // page 1 for models other than 10; model 10 keeps it.
                            dr["lblActuator"] = "";
                            dr["Actuator"] = "";
                        }
                    }
                    else if (iDrawingCount == 2)
                    {
                        // For models other than 10, page 2 describes the companion control valve
                        // and replaces the stub-based fields with that valve's data. This requires
                        // a control-valve selection row for the line item.
                        if (iValveModel != 10)
                        {
                            // drDSH holds the companion control valve's rows, while drSelection
                            // still holds the desuperheater rows, so the fields below mix the two
                            // sources.
                            DataRow[] drDSH = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                            dr["lblValveSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSize, new object[]
						{
							sCultureSymbol
						}) + ":";
                            dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", System.Convert.ToString(drDSH[0]["ValveModel"]));

                            // The size format follows the desuperheater row's UOM, while the pipe
                            // data below follows the control valve row's UOM.
                            if (System.Convert.ToString(drSelection[0]["UOM"]) == "English")
                            {
                                dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["ValveSize"])) + "\"";
                            }
                            else
                            {
                                dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["ValveSize"]));
                            }
                            // From here the pipe data and end connections use the control valve's
                            // own UOM text.
                            sUOMType = drDSH[0]["UOM"].ToString();
                            if (sUOMType.ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                            {
                                sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["PipeInSize"]));
                                dr["InletPipeData"] = sValveSize + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drDSH[0]["PipeInSch"]));
                                dr["OutletPipeData"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["PipeOutSize"])) + "\" NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drDSH[0]["PipeOutSch"]));
                            }
                            else
                            {
                                sValveSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["PipeInSize"]));
                                dr["InletPipeData"] = "DN" + sValveSize + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drDSH[0]["PipeInSch"]));
                                dr["OutletPipeData"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["PipeOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", System.Convert.ToString(drDSH[0]["PipeOutSch"]));
                            }

                            // This page uses resBodyBonnetMaterial, a different resource from the
                            // resBodyBonnMatl title used in the model switches.
                            dr["BodyMaterialTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBodyBonnetMaterial, new object[]
						{
							sCultureSymbol
						})
							+ ":";
                            string sBodyMaterial = "";
                            string sBonnetMaterial = "";
                            // Body and bonnet materials are looked up only for brand 1. For other
                            // brands both stay empty, and BodyMaterial keeps whatever the
                            // desuperheater section set.
                            if ((int)drDSH[0]["ProductBrand"] == 1)
                            {
                                sBodyMaterial = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", System.Convert.ToString(drDSH[0]["BodyMaterial"]));
                                sBonnetMaterial = objclsSpecSheet.GetAttributeValue(iLineItemID, "BonnetMaterial", "", "", "SELECTION", "BonnetMaterial_Ref", System.Convert.ToString(drDSH[0]["BonnetMaterial"]));
                            }
                            // Examples: body "A" and bonnet "B" give "A / B", only a bonnet gives
                            // "B", and neither leaves BodyMaterial at the value set earlier.
                            if (sBodyMaterial != "" && sBonnetMaterial != "")
                            {
                                dr["BodyMaterial"] = sBodyMaterial + " / " + sBonnetMaterial;
                            }
                            else if (sBonnetMaterial != "")
                            {
                                dr["BodyMaterial"] = sBonnetMaterial;
                            }
                            else if (sBodyMaterial != "")
                            {
                                dr["BodyMaterial"] = sBodyMaterial;
                            }

                            dr["PressureClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", System.Convert.ToString(drDSH[0]["Rating"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", System.Convert.ToString(drDSH[0]["RatingStd"]));
                            // The control valve's ValveModel is cast with (int), so the cell must
                            // hold a boxed Int32.
                            if ((int)drDSH[0]["ValveModel"] == 1)
                            {
                                dr["InletEndConnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInletEndConn, new object[]
						{
							sCultureSymbol
						}) + ":";
                                dr["OutletEndConnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resOutletEndConn, new object[]
						{
							sCultureSymbol
						}) + ":";
                            }
                            else
                            {
                                dr["InletEndCOnnectionTitle"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndConn, new object[]
						{
							sCultureSymbol
						}) + ":";
                                dr["OutletEndConnectionTitle"] = string.Empty;
                                dr["OutletEndConnection"] = string.Empty;
                            }

                            if ((int)drDSH[0]["ValveModel"] == 1)
                            {
                                // These UOM tests lowercase both sides and pass the row's own UOM
                                // text to the lookups, instead of the global unit names.
                                if (drDSH[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    // English model 1 output joins size and type with a space and
                                    // adds no inch mark.
                                    dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", System.Convert.ToString(drDSH[0]["UOM"]), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", System.Convert.ToString(drDSH[0]["InletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", System.Convert.ToString(drDSH[0]["InletConnectionType"]));
                                    dr["OutletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", System.Convert.ToString(drDSH[0]["UOM"]), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", System.Convert.ToString(drDSH[0]["OutletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", System.Convert.ToString(drDSH[0]["OutletConnectionType"]));
                                }
                                else
                                {
                                    // Units other than English and metric leave both end
                                    // connections unset.
                                    if (drDSH[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                    {
                                        dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", System.Convert.ToString(drDSH[0]["UOM"]), "CustomInletConnectionSize", "SELECTION", "InletConnectionSize_Ref", System.Convert.ToString(drDSH[0]["InletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION", "InletConnectionType_Ref", System.Convert.ToString(drDSH[0]["InletConnectionType"]));
                                        dr["OutletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", System.Convert.ToString(drDSH[0]["UOM"]), "CustomOutletConnectionSize", "SELECTION", "OutletConnectionSize_Ref", System.Convert.ToString(drDSH[0]["OutletConnectionSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION", "OutletConnectionType_Ref", System.Convert.ToString(drDSH[0]["OutletConnectionType"]));
                                    }
                                }
                            }
                            else
                            {
                                if (drDSH[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    // Other models show size and end connection separated by a
                                    // space, without the inch mark used on the 101/108 path.
                                    dr["InletEndConnection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drDSH[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drDSH[0]["EndConnection"]));
                                }
                                else
                                {
                                    if (drDSH[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                    {
                                        dr["InletEndConnection"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drDSH[0]["UOM"].ToString(), "CustomValveSize", "SELECTION", "ValveSize_Ref", System.Convert.ToString(drDSH[0]["ValveSize"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", System.Convert.ToString(drDSH[0]["EndConnection"]));
                                    }
                                }
                            }
                            // Clearing the local only drops the array reference; the rows stay in
                            // dtSelection.
                            drDSH = null;
                        }

                        // Model 10 on page 2 and every page 3 blank all valve fields. The
                        // dimension note is swapped for the pipe-length note.
                        if (iValveModel == 10)
                        {
                            // Blanking both values and labels empties the valve block on the
                            // sheet. CFDimension is cleared too, whatever the caller passed.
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
                            // The dimension note switches to the pipe-length resource, and the
                            // reference-only and weight notes are emptied.
                            dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeLengthInMtrs, new object[]
						{
							sCultureSymbol
						});
                            dr["lblAllDimensionsAreForReferenceOnly"] = "";
                            dr["lblWeightsAreInPoundsAndKgs"] = "";
                            dr["CFDimension"] = "";
                        }
                    }
                    else if (iDrawingCount == 3)
                    {
                        // Page 3 blanks the same fields as model 10 on page 2, but for every valve
                        // model. Any iDrawingCount other than 1, 2 or 3 keeps the fields as set
                        // above.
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
                        dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeLengthInMtrs, new object[]
					{
						sCultureSymbol
					});
                        dr["lblAllDimensionsAreForReferenceOnly"] = "";
                        dr["lblWeightsAreInPoundsAndKgs"] = "";
                        dr["CFDimension"] = "";
                    }
                }
                else if (objclsSpecSheet.iProductType == 107)
                {
                    // For safety relief valves, the generic labels are reused with other meanings.
                    // The valve-size slot shows the material of construction, and the actuator
                    // slot shows the end connection.
                    dr["Application"] = System.Convert.ToString(drServiceCond[0]["OtherApplicationName"]);
                    // Series comes from HSPRVSELECTION. The weight comes from GetDwgWtHSPRV, which
                    // receives the model, the IsMultiValve text, the item id and the whole type
                    // 107 selection table.
                    dr["ValveSeries"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "HSPRVSELECTION", "ValveModel_Ref", System.Convert.ToString(drSelection[0]["ValveModel"]));
                    dr["lblWeightValue"] = this.objclsSpecSheet.GetDwgWtHSPRV(System.Convert.ToInt32(drSelection[0]["ValveModel"]), System.Convert.ToString(drSelection[0]["IsMultiValve"]), iLineItemID, this.objclsSpecSheet.dtHSPRVSelection);
                    // The weight label ends with " -" rather than ":".
                    dr["lblWeightName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resWeight, new object[]
				{
					sCultureSymbol
				}) + " -";

                    dr["lblValveSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resHSPRVMaterialOfConstruction, new object[]
				{
					sCultureSymbol
				}) + ":";
                    // The material of construction goes into ValveSize and is resolved through
                    // MaterialsOfConstruction_Ref.
                    dr["ValveSize"] = this.objclsSpecSheet.GetAttributeValue(iLineItemID, "MaterialsOfConstruction", "", "", "HSPRVSELECTION", "MaterialsOfConstruction_Ref", Convert.ToString(this.drSelection[0]["MaterialsOfConstruction"]));
                    // The pressure class and expansion labels are blanked, and their value columns
                    // are not written on this path.
                    dr["lblPressClass"] = string.Empty;
                    dr["lblExpRedMatl"] = string.Empty;
                    dr["lblActuator"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndConn, new object[]
				{
					sCultureSymbol
				}) + ":";
                    // The end-connection text goes into Actuator and is reshaped just below when
                    // it is not empty.
                    dr["Actuator"] = this.objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "", "HSPRVSELECTION", "EndConnection_Ref", Convert.ToString(this.drSelection[0]["EndConnection"]));

                    if (Convert.ToString(dr["Actuator"]).Length != 0)
                    {
                        // The end-connection text is expected to look like "<inlet> X <outlet>".
                        // If there is no "X", sResult[1] throws, and the row is dropped through
                        // the catch block. An unlisted facing style keeps the raw text.
                        string[] sResult = Convert.ToString(dr["Actuator"]).Split('X');
                        // Example: "150 X 300" with facing style "102" becomes "ANSI 150# RF X
                        // ANSI 300# RF", and with style "101" it becomes "150NPT X 300NPT". The
                        // split uses a capital X only, and any parts after the second X are
                        // ignored.
                        if (Convert.ToString(this.drSelection[0]["EndConnectionFacingStyle"]) == "101")//THREADED
                            dr["Actuator"] = Convert.ToString(sResult[0]).Trim() + "NPT X " + sResult[1].ToString().Trim() + "NPT";
                        else if (Convert.ToString(this.drSelection[0]["EndConnectionFacingStyle"]) == "102")//RF
                            dr["Actuator"] = "ANSI " + Convert.ToString(sResult[0]).Trim() + "# RF X ANSI " + sResult[1].ToString().Trim() + "# RF";
                        else if (Convert.ToString(this.drSelection[0]["EndConnectionFacingStyle"]) == "103")//RTJ
                            dr["Actuator"] = "ANSI " + Convert.ToString(sResult[0]).Trim() + "# RTJ  X ANSI " + sResult[1].ToString().Trim() + "# RF";
                        else if (Convert.ToString(this.drSelection[0]["EndConnectionFacingStyle"]) == "104")//NPT at the outlet
                            dr["Actuator"] = "ANSI " + Convert.ToString(sResult[0]).Trim() + "# RF X ANSI " + sResult[1].ToString().Trim() + "# FNPT";
                        else if (Convert.ToString(this.drSelection[0]["EndConnectionFacingStyle"]) == "105")//RTJ
                            dr["Actuator"] = "ANSI " + Convert.ToString(sResult[0]).Trim() + "# RTJ X ANSI " + sResult[1].ToString().Trim() + "# RTJ";
                    }

                    // Body material and the inlet end-connection title and value are blanked, so
                    // those lines show nothing for type 107.
                    dr["BodyMaterialTitle"] = string.Empty;
                    dr["BodyMaterial"] = string.Empty;
                    dr["InletEndCOnnectionTitle"] = string.Empty;
                    dr["InletEndConnection"] = string.Empty;

                    // Inlet and outlet sizes come from the same combined InletxOutletSizes
                    // reference, with each one picked by its own size ID.
                    if (Convert.ToString(this.drSelection[0]["InletxOutletSizes"]).Length > 0)
                    {
                        // Both sizes pass UOMSelected from the service-condition row and get "
                        // NPS" appended, so "2" gives "2 NPS".
                        dr["InletPipeData"] = this.objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "InletSizeID", Convert.ToString(this.drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(this.drSelection[0]["InletxOutletSizes"])) + " NPS";
                        dr["OutletPipeData"] = this.objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "OutletSizeID", Convert.ToString(this.drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(this.drSelection[0]["InletxOutletSizes"])) + " NPS";
                    }

                    dr["lblInletPipeSizeSch"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resHSPRVInletPipeSize, new object[]
				{
					sCultureSymbol
				}) + ":";
                    dr["lblOutletPipeSizeSch"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resHSPRVOutletPipeSize, new object[]
				{
					sCultureSymbol
				}) + ":";

                    // The type 107 notes use their own HSPRV resources; the weight note ends with
                    // "." as on the other types.
                    dr["lblWeightsAreInPoundsAndKgs"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resWeightAreInPoundsAndKgs1HSPRV, new object[] { sCultureSymbol }) + ".";
                    dr["lblDimensionsAreInInchesmm"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resDimensionsAreInInches1HSPRV, new object[] { sCultureSymbol });

                    // CFDimension is replaced with the type 107 consult-factory message, whatever
                    // the caller passed.
                    dr["CFDimension"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCFConsultFactory1HSPRV, new object[] { sCultureSymbol });

                    // Rows map by position: row 0 goes to DimensionA, and so on up to row 3 for
                    // DimensionD.
                    dtGetDimensions = this.objclsSpecSheet.GetDimensionsHSPRV(System.Convert.ToInt32(drSelection[0]["ValveModel"]), iLineItemID, this.objclsSpecSheet.dtHSPRVSelection);

                    // Only result tables with 3 or 4 rows fill dimensions, and only from column
                    // index 5. Any other row count leaves DimensionA to DimensionD unset.
                    if (dtGetDimensions.Rows.Count > 0)
                    {
                        switch (dtGetDimensions.Rows.Count)
                        {
                            case 3:
                                dr["DimensionA"] = System.Convert.ToString(dtGetDimensions.Rows[0][5]);
                                dr["DimensionB"] = System.Convert.ToString(dtGetDimensions.Rows[1][5]);
                                dr["DimensionC"] = System.Convert.ToString(dtGetDimensions.Rows[2][5]);
                                break;

                            case 4:
                                dr["DimensionA"] = System.Convert.ToString(dtGetDimensions.Rows[0][5]);
                                dr["DimensionB"] = System.Convert.ToString(dtGetDimensions.Rows[1][5]);
                                dr["DimensionC"] = System.Convert.ToString(dtGetDimensions.Rows[2][5]);
                                dr["DimensionD"] = System.Convert.ToString(dtGetDimensions.Rows[3][5]);
                                break;
                        }
                    }
                }


                // These part lists run for every product type, not only type 107. The row must
                // hold CapType and EndConnectionFacingStyle whenever ValveModel is 19, 20 or 21.
                // Each bFlag column tells the report which part-list layout to show.
                if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "19")
                {
                    if (System.Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]) == "101")
                    {
                        // Only the flag of the matching layout is set. The other bFlag columns
                        // keep the new row's defaults, so the report sees exactly one flag or
                        // none.
                        dr["bFlag1500Threaded"] = true;
                        dr["Caption1"] = "Nozzle";
                        dr["Caption2"] = "Body";
                        dr["Caption3"] = "Disk Retainer";
                        dr["Caption4"] = "Disk";
                        dr["Caption5"] = "Guide";
                        dr["Caption6"] = "Disk Holder";
                        dr["Caption7"] = "Stem Head";
                        dr["Caption8"] = "Spring";
                        dr["Caption9"] = "Spring Adaptor";
                        dr["Caption10"] = "Locknut";
                        dr["Caption11"] = "Adjusting Skrew";
                        dr["Caption12"] = "Guide Stem";
                        dr["Caption13"] = "Left Lever Assembly";

                        // Values are resolved with GetAttributeValueHSPRV against HSPRVSELECTION,
                        // each from the selection column of the same name, such as Nozzle through
                        // Nozzle_Ref.
                        dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                        dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                        dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscRetainer", "", "", "HSPRVSELECTION", "DiscRetainer_Ref", System.Convert.ToString(drSelection[0]["DiscRetainer"]));
                        dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", System.Convert.ToString(drSelection[0]["Disc"]));
                        dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                        dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscHolder", "", "", "HSPRVSELECTION", "DiscHolder_Ref", System.Convert.ToString(drSelection[0]["DiscHolder"]));
                        dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "StemHead", "", "", "HSPRVSELECTION", "StemHead_Ref", System.Convert.ToString(drSelection[0]["StemHead"]));
                        dr["Value8"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", System.Convert.ToString(drSelection[0]["SpringHSPRV"]));
                        // The spring adaptor prints fixed text and is not looked up.
                        dr["Value9"] = "316SS";
                        // Caption10 reads Locknut, and its value comes from AdjustingNut. Value12,
                        // for the guide stem, comes from Stem, and Value13, for the lever, comes
                        // from Cap.
                        dr["Value10"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingNut", "", "", "HSPRVSELECTION", "AdjustingNut_Ref", System.Convert.ToString(drSelection[0]["AdjustingNut"]));
                        dr["Value11"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingScrew", "", "", "HSPRVSELECTION", "AdjustingScrew_Ref", System.Convert.ToString(drSelection[0]["AdjustingScrew"]));
                        dr["Value12"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Stem", "", "", "HSPRVSELECTION", "Stem_Ref", System.Convert.ToString(drSelection[0]["Stem"]));
                        dr["Value13"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Cap", "", "", "HSPRVSELECTION", "Cap_Ref", System.Convert.ToString(drSelection[0]["Cap"]));
                    }
                    else if ((System.Convert.ToString(drSelection[0]["CapType"]) == "102") || (System.Convert.ToString(drSelection[0]["CapType"]) == "103") || (System.Convert.ToString(drSelection[0]["CapType"]) == "105") || (System.Convert.ToString(drSelection[0]["CapType"]) == "106"))
                    {
                        dr["bFlag1500FlangLever"] = true;
                        dr["Caption1"] = "Inlet Flange";
                        dr["Caption2"] = "Inlet Stub End";
                        dr["Caption3"] = "Nozzle";
                        dr["Caption4"] = "Body";
                        dr["Caption5"] = "Disk Retainer";
                        dr["Caption6"] = "Disk";
                        dr["Caption7"] = "Guide";
                        dr["Caption8"] = "Disk Holder";
                        dr["Caption9"] = "Stem Head";
                        dr["Caption10"] = "Spring";
                        dr["Caption11"] = "Spring Adaptor";
                        dr["Caption12"] = "Locknut";
                        dr["Caption13"] = "Adjusting Skerw";
                        dr["Caption14"] = "Guide Stem";
                        dr["Caption15"] = "Left Lever Assembly";
                        // Caption numbers 16 and 17 are assigned out of order. Value16 and Value17
                        // must stay matched to the same parts as their captions.
                        dr["Caption17"] = "Outlet Stub End";
                        dr["Caption16"] = "Outlet Flange";

                        // The lever list adds inlet and outlet lap-joint flange and stub-end parts
                        // around the threaded list. This shifts the shared parts two positions, so
                        // Nozzle moves from Value1 to Value3.
                        dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointFlangeInlet", "", "", "HSPRVSELECTION", "LapJointFlangeInlet_Ref", System.Convert.ToString(drSelection[0]["LapJointFlangeInlet"]));
                        dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointStubEndInlet", "", "", "HSPRVSELECTION", "LapJointStubEndInlet_Ref", System.Convert.ToString(drSelection[0]["LapJointStubEndInlet"]));
                        dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                        dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                        dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscRetainer", "", "", "HSPRVSELECTION", "DiscRetainer_Ref", System.Convert.ToString(drSelection[0]["DiscRetainer"]));
                        dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", System.Convert.ToString(drSelection[0]["Disc"]));
                        dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                        dr["Value8"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscHolder", "", "", "HSPRVSELECTION", "DiscHolder_Ref", System.Convert.ToString(drSelection[0]["DiscHolder"]));
                        dr["Value9"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "StemHead", "", "", "HSPRVSELECTION", "StemHead_Ref", System.Convert.ToString(drSelection[0]["StemHead"]));
                        dr["Value10"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", System.Convert.ToString(drSelection[0]["SpringHSPRV"])); 
                        dr["Value11"] = "316SS";
                        dr["Value12"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingNut", "", "", "HSPRVSELECTION", "AdjustingNut_Ref", System.Convert.ToString(drSelection[0]["AdjustingNut"]));
                        dr["Value13"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingScrew", "", "", "HSPRVSELECTION", "AdjustingScrew_Ref", System.Convert.ToString(drSelection[0]["AdjustingScrew"]));
                        // In this list both the spring adaptor and the guide stem print fixed
                        // text.
                        dr["Value14"] = "316SS";
                        dr["Value15"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Cap", "", "", "HSPRVSELECTION", "Cap_Ref", System.Convert.ToString(drSelection[0]["Cap"]));
                        dr["Value16"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointFlangeOutlet", "", "", "HSPRVSELECTION", "LapJointFlangeOutlet_Ref", System.Convert.ToString(drSelection[0]["LapJointFlangeOutlet"]));
                        dr["Value17"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointStubEndOutLet", "", "", "HSPRVSELECTION", "LapJointStubEndOutLet_Ref", System.Convert.ToString(drSelection[0]["LapJointStubEndOutLet"]));
                    }
                    else if (System.Convert.ToString(drSelection[0]["CapType"]) == "107" || System.Convert.ToString(drSelection[0]["CapType"]) == "104" || System.Convert.ToString(drSelection[0]["CapType"]) == "101")
                    {
                        // The closed-cap list has 16 entries and no spring adaptor or lever. Its
                        // guide stem prints fixed text at Value13.
                        dr["bFlag1500FlangCap"] = true;
                        dr["Caption1"] = "Inlet Flange";
                        dr["Caption2"] = "Inlet Stub End";
                        dr["Caption3"] = "Nozzle";
                        dr["Caption4"] = "Body";
                        dr["Caption5"] = "Disk Retainer";
                        dr["Caption6"] = "Disk";
                        dr["Caption7"] = "Guide";
                        dr["Caption8"] = "Disk Holder";
                        dr["Caption9"] = "Stem Head";
                        dr["Caption10"] = "Spring";
                        dr["Caption11"] = "Locknut";
                        dr["Caption12"] = "Adjusting Skerw";
                        dr["Caption13"] = "Guide Stem";
                        dr["Caption14"] = "Cap";
                        dr["Caption15"] = "Outlet Stub End";
                        dr["Caption16"] = "Outlet Flange";

                        dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointFlangeInlet", "", "", "HSPRVSELECTION", "LapJointFlangeInlet_Ref", System.Convert.ToString(drSelection[0]["LapJointFlangeInlet"]));
                        dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointStubEndInlet", "", "", "HSPRVSELECTION", "LapJointStubEndInlet_Ref", System.Convert.ToString(drSelection[0]["LapJointStubEndInlet"]));
                        dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                        dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                        dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscRetainer", "", "", "HSPRVSELECTION", "DiscRetainer_Ref", System.Convert.ToString(drSelection[0]["DiscRetainer"]));
                        dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", System.Convert.ToString(drSelection[0]["Disc"]));
                        dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                        dr["Value8"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscHolder", "", "", "HSPRVSELECTION", "DiscHolder_Ref", System.Convert.ToString(drSelection[0]["DiscHolder"]));
                        dr["Value9"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "StemHead", "", "", "HSPRVSELECTION", "StemHead_Ref", System.Convert.ToString(drSelection[0]["StemHead"]));
                        dr["Value10"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", System.Convert.ToString(drSelection[0]["SpringHSPRV"])); ;
                        dr["Value11"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingNut", "", "", "HSPRVSELECTION", "AdjustingNut_Ref", System.Convert.ToString(drSelection[0]["AdjustingNut"]));
                        dr["Value12"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingScrew", "", "", "HSPRVSELECTION", "AdjustingScrew_Ref", System.Convert.ToString(drSelection[0]["AdjustingScrew"]));
                        dr["Value13"] = "316SS";
                        dr["Value14"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Cap", "", "", "HSPRVSELECTION", "Cap_Ref", System.Convert.ToString(drSelection[0]["Cap"]));
                        // Value15 is the outlet stub end and Value16 is the outlet flange,
                        // matching Caption15 and Caption16.
                        dr["Value16"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointFlangeOutlet", "", "", "HSPRVSELECTION", "LapJointFlangeOutlet_Ref", System.Convert.ToString(drSelection[0]["LapJointFlangeOutlet"]));
                        dr["Value15"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LapJointStubEndOutLet", "", "", "HSPRVSELECTION", "LapJointStubEndOutLet_Ref", System.Convert.ToString(drSelection[0]["LapJointStubEndOutLet"]));
                    }
                }
                else if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "20")
                {
                    if (System.Convert.ToString(drSelection[0]["CapType"]) == "101" || System.Convert.ToString(drSelection[0]["CapType"]) == "104" || System.Convert.ToString(drSelection[0]["CapType"]) == "107")
                    {
                        // Closed-cap model 20 lists 18 parts, ending with Cap at position 18.
                        dr["bFlag2500Closed"] = true;
                        dr["Caption1"] = "Nozzle";
                        dr["Caption2"] = "Body";
                        dr["Caption3"] = "Warn Ring";
                        dr["Caption4"] = "Warn Ring Screw";
                        dr["Caption5"] = "Disk";
                        dr["Caption6"] = "Disk Holder";
                        dr["Caption7"] = "Guide";
                        dr["Caption8"] = "Ball";
                        dr["Caption9"] = "Bonnet Nut";
                        dr["Caption10"] = "Bonnet Stud";
                        dr["Caption11"] = "Stem Adapter";
                        dr["Caption12"] = "Guide Stem";
                        dr["Caption13"] = "Spring";
                        dr["Caption14"] = "Bonnet";
                        dr["Caption15"] = "Spring Plate";
                        dr["Caption16"] = "Adjusting Locknut";
                        dr["Caption17"] = "Adjusting Screw";
                        dr["Caption18"] = "Cap";

                        dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                        dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                        dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "WarnRing", "", "", "HSPRVSELECTION", "WarnRing_Ref", System.Convert.ToString(drSelection[0]["WarnRing"]));
                        // The Warn Ring Screw value comes from the LockPin column.
                        dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LockPin", "", "", "HSPRVSELECTION", "LockPin_Ref", System.Convert.ToString(drSelection[0]["LockPin"]));
                        dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", System.Convert.ToString(drSelection[0]["Disc"]));
                        // Value6 and Value7 are written out of order, but each still matches its
                        // caption: disk holder and guide.
                        dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                        dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscHolder", "", "", "HSPRVSELECTION", "DiscHolder_Ref", System.Convert.ToString(drSelection[0]["DiscHolder"]));
                        // The ball prints fixed text.
                        dr["Value8"] = "SS";
                        dr["Value9"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStudNuts", "", "", "HSPRVSELECTION", "BonnetStudNuts_Ref", System.Convert.ToString(drSelection[0]["BonnetStudNuts"]));
                        dr["Value10"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStud", "", "", "HSPRVSELECTION", "BonnetStud_Ref", System.Convert.ToString(drSelection[0]["BonnetStud"]));
                        dr["Value11"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "StemJoint", "", "", "HSPRVSELECTION", "StemJoint_Ref", System.Convert.ToString(drSelection[0]["StemJoint"]));
                        dr["Value12"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Stem", "", "", "HSPRVSELECTION", "Stem_Ref", System.Convert.ToString(drSelection[0]["Stem"]));
                        dr["Value13"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", System.Convert.ToString(drSelection[0]["SpringHSPRV"])); 
                        dr["Value14"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Bonnet", "", "", "HSPRVSELECTION", "Bonnet_Ref", System.Convert.ToString(drSelection[0]["Bonnet"]));
                        dr["Value15"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringPlate", "", "", "HSPRVSELECTION", "SpringPlate_Ref", System.Convert.ToString(drSelection[0]["SpringPlate"]));
                        dr["Value16"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingLockNut", "", "", "HSPRVSELECTION", "AdjustingLockNut_Ref", System.Convert.ToString(drSelection[0]["AdjustingLockNut"]));
                        dr["Value17"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingScrew", "", "", "HSPRVSELECTION", "AdjustingScrew_Ref", System.Convert.ToString(drSelection[0]["AdjustingScrew"]));
                        dr["Value18"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Cap", "", "", "HSPRVSELECTION", "Cap_Ref", System.Convert.ToString(drSelection[0]["Cap"]));
                    }
                    else if (System.Convert.ToString(drSelection[0]["CapType"]) == "102" || System.Convert.ToString(drSelection[0]["CapType"]) == "103" || System.Convert.ToString(drSelection[0]["CapType"]) == "105" || System.Convert.ToString(drSelection[0]["CapType"]) == "106")
                    {
                        // The lift-lever list extends the closed list to 20 parts. Positions 1 to
                        // 15 use the same sources as the closed list.
                        dr["bFlag2500LiftLever"] = true;
                        dr["Caption1"] = "Nozzle";
                        dr["Caption2"] = "Body";
                        dr["Caption3"] = "Warn Ring";
                        dr["Caption4"] = "Warn Ring Screw";
                        dr["Caption5"] = "Disk";
                        dr["Caption6"] = "Disk Holder";
                        dr["Caption7"] = "Guide";
                        dr["Caption8"] = "Ball";
                        dr["Caption9"] = "Bonnet Nut";
                        dr["Caption10"] = "Bonnet Stud";
                        dr["Caption11"] = "Stem Adapter";
                        dr["Caption12"] = "Guide Stem";
                        dr["Caption13"] = "Spring";
                        dr["Caption14"] = "Bonnet";
                        dr["Caption15"] = "Spring Plate";
                        dr["Caption16"] = "Cap Nut";
                        dr["Caption17"] = "Cap Stud";
                        dr["Caption18"] = "Adjusting Screw Locknut";
                        dr["Caption19"] = "Adjusting Screw";
                        dr["Caption20"] = "Lift Lever Assembly";

                        dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                        dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                        dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "WarnRing", "", "", "HSPRVSELECTION", "WarnRing_Ref", System.Convert.ToString(drSelection[0]["WarnRing"]));
                        dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "LockPin", "", "", "HSPRVSELECTION", "LockPin_Ref", System.Convert.ToString(drSelection[0]["LockPin"]));
                        dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", System.Convert.ToString(drSelection[0]["Disc"]));
                        dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                        dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "DiscHolder", "", "", "HSPRVSELECTION", "DiscHolder_Ref", System.Convert.ToString(drSelection[0]["DiscHolder"]));
                        dr["Value8"] = "SS";
                        dr["Value9"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStudNuts", "", "", "HSPRVSELECTION", "BonnetStudNuts_Ref", System.Convert.ToString(drSelection[0]["BonnetStudNuts"]));
                        dr["Value10"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStud", "", "", "HSPRVSELECTION", "BonnetStud_Ref", System.Convert.ToString(drSelection[0]["BonnetStud"]));
                        dr["Value11"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "StemJoint", "", "", "HSPRVSELECTION", "StemJoint_Ref", System.Convert.ToString(drSelection[0]["StemJoint"]));
                        dr["Value12"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Stem", "", "", "HSPRVSELECTION", "Stem_Ref", System.Convert.ToString(drSelection[0]["Stem"]));
                        dr["Value13"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", System.Convert.ToString(drSelection[0]["SpringHSPRV"])); 
                        dr["Value14"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Bonnet", "", "", "HSPRVSELECTION", "Bonnet_Ref", System.Convert.ToString(drSelection[0]["Bonnet"]));
                        dr["Value15"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "SpringPlate", "", "", "HSPRVSELECTION", "SpringPlate_Ref", System.Convert.ToString(drSelection[0]["SpringPlate"]));
                        // Cap Nut and Cap Stud read the same BonnetStudNuts and BonnetStud columns
                        // as Value9 and Value10, so they print the same text.
                        dr["Value16"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStudNuts", "", "", "HSPRVSELECTION", "BonnetStudNuts_Ref", System.Convert.ToString(drSelection[0]["BonnetStudNuts"]));
                        dr["Value17"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "BonnetStud", "", "", "HSPRVSELECTION", "BonnetStud_Ref", System.Convert.ToString(drSelection[0]["BonnetStud"]));
                        dr["Value18"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingLockNut", "", "", "HSPRVSELECTION", "AdjustingLockNut_Ref", System.Convert.ToString(drSelection[0]["AdjustingLockNut"]));
                        dr["Value19"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "AdjustingScrew", "", "", "HSPRVSELECTION", "AdjustingScrew_Ref", System.Convert.ToString(drSelection[0]["AdjustingScrew"]));
                        // The lift lever assembly prints fixed text.
                        dr["Value20"] = "CS";
                    }
                }
                else if (System.Convert.ToString(drSelection[0]["ValveModel"]) == "21")
                {
                    // Model 21 has a single 12-part list whatever its cap type or facing style;
                    // parts 8 to 12 print fixed text.
                    dr["bFlag3500"] = true;
                    dr["Caption1"] = "Nozzle";
                    dr["Caption2"] = "Nozzle O-Ring Retainer";
                    dr["Caption3"] = "Piston";
                    dr["Caption4"] = "Guide";
                    dr["Caption5"] = "Return Spring";
                    dr["Caption6"] = "Body";
                    dr["Caption7"] = "Bonnet";
                    dr["Caption8"] = "Bonnet Bolts";
                    dr["Caption9"] = "3/8\" Piping and 1/4\" Pipe Connections";
                    dr["Caption10"] = "U-Bolt";
                    dr["Caption11"] = "Mounting Bracket";
                    dr["Caption12"] = "Pilot Assembly";

                    dr["Value1"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", System.Convert.ToString(drSelection[0]["Nozzle"]));
                    dr["Value2"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "ORingRetainer", "", "", "HSPRVSELECTION", "ORingRetainer_Ref", System.Convert.ToString(drSelection[0]["ORingRetainer"]));
                    dr["Value3"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Piston", "", "", "HSPRVSELECTION", "Piston_Ref", System.Convert.ToString(drSelection[0]["Piston"]));
                    dr["Value4"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", System.Convert.ToString(drSelection[0]["Guide"]));
                    dr["Value5"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "ReturnSpring", "", "", "HSPRVSELECTION", "ReturnSpring_Ref", System.Convert.ToString(drSelection[0]["ReturnSpring"]));
                    dr["Value6"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", System.Convert.ToString(drSelection[0]["Body"]));
                    dr["Value7"] = objclsSpecSheet.GetAttributeValueHSPRV(iLineItemID, "Bonnet", "", "", "HSPRVSELECTION", "Bonnet_Ref", System.Convert.ToString(drSelection[0]["Bonnet"]));
                    dr["Value8"] = "SA193 Gr B7";
                    dr["Value9"] = "SS";
                    dr["Value10"] = "CS";
                    dr["Value11"] = "CS";
                    dr["Value12"] = "SS";
                }
                // Each brand number picks its own logo file, and brands 2 and 4 share one. For any
                // other brand, fsImage stays null and the BinaryReader constructor throws, so the
                // row is not added.
                fsImage = null;
                // The brand tests are separate if statements, not an else-if chain, so each one is
                // evaluated and each casts ProductBrand with (int).
                if ((int)drSelection[0]["ProductBrand"] == 1)
                {
                    // Logo files are read from SpecSheet_Images under sDBPath, not from the
                    // executable's folder that the drawings use.
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                }

                if ((int)drSelection[0]["ProductBrand"] == 6)
                {
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 2)
                {
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 3)
                {
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewRTKLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 4)
                {
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 5)
                {
                    fsImage = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                }
                binImgData = new BinaryReader(fsImage);
                // ImageVal receives the whole logo file as a byte array, read in one call like the
                // drawings.
                dr["ImageVal"] = binImgData.ReadBytes((int)binImgData.BaseStream.Length);

                // Adding the row is the last step of the try. Only a failure in an earlier step
                // can keep it out of dtDrawing.
                dtDrawing.Rows.Add(dr);

            }
            catch (System.Exception _exx)
            {
                // The message is the exception text followed directly by "Function:
                // UpdateDrawingDataTable" and the line id, with no separator between them. The
                // label names UpdateDrawingDataTable rather than this method's name.
                frmMsgBox.Show(_exx.Message + "Function: UpdateDrawingDataTable, LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Clearing the shared row-array fields here means the next call has to select them
                // again. Streams are only dereferenced and are not closed.
                sUOMType = null;
                sValveSize = null;
                sActTyp = null;
                sActDesc = null;
                sSize = null;
                sHod = null;
                drServiceCond = null;
                // drSelection is cleared here, but the "0" revision and the date written into its
                // rows earlier remain in the underlying table.
                drSelection = null;
                drActuator = null;
                drOrifice = null;
                fsImage = null;
                binImgData = null;
            }
            // The same table object that was passed by ref is returned, so a caller can use either
            // the ref argument or the return value.
            return dtDrawing;
        }
    }
}

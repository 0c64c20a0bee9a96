/*
 * Builds one row of a noise report for a single valve line item and appends it to the table the
 * caller passes in. The line's project, service-condition and selection data are loaded into form
 * fields first. The row then gets a brand logo, localized captions, header texts cut to fixed
 * widths, rounded service values, model and trim texts, and per-condition noise results and chart
 * points. A condition gets results only when its label names a column of dtNoiseData. The form's
 * sClauseName and, for orifice-plate lines, drOrifice are read but not set here, so callers must
 * fill them beforehand.
 */
#region "Directives"
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Resources;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using SpreadExcel = FarPoint.Excel;
using SmartSelect.Classes;
using MelvoLin;
using System.Xml.Serialization;
using System.Management;
using C1.Win.C1Ribbon;
#endregion
#region "Methods"
namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        #region "Method UpdatedtNoiseSheetDataTable"
        /// <summary>
        /// Returns the same dtNoiseSheet object it receives, holding at most one new row, because
        /// Rows.Add is called once at the very end. iLineItemID drives every lookup below, and its
        /// number is also spliced into the DataTable.Select filters and the tag-count query.
        /// myCultureInfo and sCultureSymbol are only handed to string.Format for the localized
        /// captions. dtNoiseData supplies the per-condition results, through its column names and
        /// through GetValueForNoise.
        /// </summary>
        public DataTable UpdatedtNoiseSheetDataTable(ref DataTable dtNoiseSheet, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol, DataTable dtNoiseData)
        {
            // Every step sits in one try block and Rows.Add is its last statement. So a failure
            // anywhere, such as an unknown column name, an empty row array or text that will not
            // convert to a number, skips the whole row instead of adding a half-filled one.
            try
            {
                // NewRow only creates a detached row with dtNoiseSheet's schema. It is not part of
                // the table until Rows.Add at the end. Every column name written below must exist
                // in that schema, or the indexer throws and the catch reports it.
                dr = dtNoiseSheet.NewRow();
                // These tables and row arrays are form fields, not locals, so after the call they
                // still hold this line item's data for any other method of the form that reads
                // them. Each GetData call gets 0 as its first argument and the line id as text.
                dtProjectInfo = objclsSpecSheet.GetData(0, "PROJECTINFO", iLineItemID.ToString());
                dtServiceCond = objclsSpecSheet.GetData(0, "SERVICECONDITION", iLineItemID.ToString());
                dtSelection = objclsSpecSheet.GetData(0, "SELECTION", iLineItemID.ToString());
                dtActuator = objclsSpecSheet.GetData(0, "ACTUATOR", iLineItemID.ToString());
                dtAccessories = objclsSpecSheet.GetData(0, "ACCESSORIES", iLineItemID.ToString());
                dtPricingData = objclsSpecSheet.GetData(0, "PRICINGHDR", iLineItemID.ToString());
                // Select builds its filter by appending the numeric id, e.g. "LineIndexId = 12".
                // The code below reads element [0] of drServiceCond and drSelection, so each of
                // those tables needs a row for this line. An empty result array throws
                // IndexOutOfRangeException, which the catch below reports.
                drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
                drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
                drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
                drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
                // The project file path from the global settings serves as the connection string
                // for the tag-count query further down.
                sProjectConnString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                // BuildVersion joins the application title and the selection's stored build
                // version with a single space.
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();
                // fs receives a logo file from the SpecSheet_Images folder under sDBPath, picked
                // by the selection's ProductBrand. Each brand test is a separate if, not else-if,
                // so all of them are evaluated. Files open read-only with FileMode.Open, so a
                // missing logo file throws FileNotFoundException. If no test matches, fs stays
                // null and the BinaryReader constructor throws ArgumentNullException. In both
                // cases no row is added.
                System.IO.FileStream fs = null;

                //Import Image
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Vellatra)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Seldatra)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Mivazo)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Elretro)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Zenmelia)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                }
                // The codes 4, 7 and 100 are compared as plain numbers rather than through the
                // ProductBrands enum. Code 7 loads the same logo file as ProductBrands.Mivazo.
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 4)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 7)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 100)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Other_Logo.png", FileMode.Open, FileAccess.Read);
                }
                // The whole logo file is read into one byte array and stored in ImageVal. The
                // (int) cast on the stream length means the file must fit within Int32.MaxValue
                // bytes. The reader and the stream are closed right after the read.
                BinaryReader br = new BinaryReader(fs);
                dr["ImageVal"] = br.ReadBytes((int)br.BaseStream.Length);
                br.Close();
                fs.Close();
                // The embedded newline splits the report title over two lines.
                dr["lblReportName"] = "Noise Report\nIEC 60534-8-3";
                // Each caption is formatted with myCultureInfo, with sCultureSymbol as argument
                // {0} of the resource text, and then gets a colon appended. A resource text
                // without a placeholder simply ignores the extra argument.
                dr["lblUnitNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnitNo, sCultureSymbol) + ":";
                // Header values follow a 22/21 rule. Text of 22 characters or fewer is kept whole,
                // and text of 23 or more keeps only its first 21. For example, a 25-character unit
                // number prints as its first 21 characters, while one of exactly 22 prints in
                // full.
                dr["UnitNo"] = drSelection[0]["ID_UnitNumber"].ToString().Length > 22 ? drSelection[0]["ID_UnitNumber"].ToString().Substring(0, 21) : drSelection[0]["ID_UnitNumber"].ToString();
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLinePIDNo, sCultureSymbol) + ":";
                // The P&ID line uses a 19-character threshold. At 19 characters or fewer the text
                // is kept whole; at 20 or more only the first 18 characters are kept. The text is
                // HTML-decoded first, so the limit counts decoded characters. For example "&amp;"
                // counts as one.
                dr["LinePIDNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                dr["lblEndUser"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resEndUser, sCultureSymbol) + ":";
                dr["lblPlant"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantName, sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuoteNoRev, sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustomer, sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCustRFQRev, sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resProjectName, sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resApplication, sCultureSymbol) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTagNo, sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resQuantity, sCultureSymbol) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resItemRevDate, sCultureSymbol) + ":";
                dr["lblPipeInSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeSizeSchIn, sCultureSymbol) + ":";
                dr["lblPipeOutSize"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeSizeSchOut, sCultureSymbol) + ":";
                dr["lblPipeLineSpec"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPipeInsulation, sCultureSymbol) + ":";
                dr["lblBodySizeNPressure"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveSize, sCultureSymbol) + " / " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPress, sCultureSymbol) + ":";
                dr["lblValveType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resValveType, sCultureSymbol) + ":";
                dr["lblTrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTrimType, sCultureSymbol) + ":";
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // GetPrimaryLineItemDesc is called twice, once for the test and once for the
                // value. An empty result prints "-".
                dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);

                dr["lblCompany"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCompany, sCultureSymbol) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resContactInfo, sCultureSymbol) + ":";
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resSubmittalby, sCultureSymbol) + ":";

                // The end-user, plant, quote, customer, RFQ, project and site fields are filled
                // only when the project info table has a row. Values are HTML-decoded before their
                // length is checked, so entity text such as "&amp;" counts as a single character.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());
                    // Plant uses the narrower 19/18 limit. A decoded name of 19 characters or
                    // fewer stays whole, and one of 20 or more is cut to its first 18.
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());
                    string sQuoteNoRev = "";
                    // Quote number and revision combine as follows: both present gives "number /
                    // revision", only one present gives that one alone, and neither gives an empty
                    // string. The emptiness tests look at the raw stored text, while the decoded
                    // text is what gets printed.
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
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
                    // The 22/21 limit applies to the combined text, so the revision can be lost.
                    // For example, an 18-character quote number with revision "3" makes 22
                    // characters and stays whole. With revision "10" it makes 23 and is cut to 21,
                    // which leaves only the quote number and the " / " separator.
                    dr["QuoteNo"] = sQuoteNoRev.Length > 22 ? sQuoteNoRev.Substring(0, 21) : sQuoteNoRev;
                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());
                    string sCustRFQRev = "";
                    // The RFQ number and its revision combine by the same rules as the quote
                    // above. Here the RFQ number itself is printed as stored, without HTML
                    // decoding, while its revision is decoded.
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustRFQRev = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sCustRFQRev = sCustRFQRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                        {
                            sCustRFQRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                    }
                    dr["CustomerRFQ"] = sCustRFQRev.Length > 22 ? sCustRFQRev.Substring(0, 21) : sCustRFQRev;

                    dr["ProjName"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());
                    dr["lblSite"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, sCultureSymbol) + ":";
                    // A stored PlantSite of "1" prints a dash. Any other value is looked up
                    // through GetAttributeValue with line id 0 and cut by the 19/18 rule. The
                    // lookup runs up to three times within the one expression.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                    }
                }
                // A line item with more than one row in ITEM_TAGS_DTL gets "**" appended to its
                // decoded tag, e.g. "TV-101**". With one tag row or none, the tag prints alone.
                // The tag is not length-limited. The (int) cast unboxes the query result, so it
                // must come back as a boxed Int32.
                if ((int)clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString) > 1)
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                }
                else
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                }
                dr["ItemRev"] = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());
                // The item revision text is "customer revision / date", or just the date when no
                // customer revision is stored.
                string sItemRevDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "");
                string sItemRevStr;
                // A stored revision date of four characters or fewer, including an empty one, is
                // replaced by the current date. A longer value goes through Convert.ToDateTime.
                // Both are formatted "dd-MMM-yyyy", whose month abbreviation follows the current
                // thread culture, not myCultureInfo.
                if (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4)
                {
                    sItemRevStr = DateTime.Now.ToString("dd-MMM-yyyy");
                }
                else
                {
                    sItemRevStr = Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");
                }
                sItemRevDate += sItemRevStr;
                // With a three-letter month the date part is 11 characters. So revision "B" gives
                // "B / " plus 11, which is 15 characters and stays whole. Only a customer revision
                // longer than 8 characters pushes the total past 22, and the text is then cut to
                // 21.
                dr["ItemRevDate"] = sItemRevDate.Length > 22 ? sItemRevDate.Substring(0, 21) : sItemRevDate;
                dr["UnitNo"] = drSelection[0]["ID_UnitNumber"].ToString().Length > 22 ? drSelection[0]["ID_UnitNumber"].ToString().Substring(0, 21) : drSelection[0]["ID_UnitNumber"].ToString();
                // An ID_Application value of "1" prints a dash. Anything else is looked up for
                // this line through GetAttributeValue and printed without a length limit.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    dr["Application"] = "-";
                }
                else
                {
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION");
                }
                // Quantity is printed HTML-decoded and with no length limit.
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                dr["LinePIDNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());

                #region "Common Fields for Cover Page"

                // The cover-page captions in this block are fixed English texts, not resource
                // strings. Company, contact and submitter come from the first project info row,
                // HTML-decoded. CompletedBy and Date are written as empty strings.
                dr["lblCompany"] = "Company :";
                dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                dr["lblContactInfo"] = "Contact Info.:";
                dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                dr["lblSubmittalBy"] = "Submittal By :";
                dr["SubmittalBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                dr["lblCompletedBy"] = "Completed By :";
                dr["CompletedBy"] = "";
                dr["Date"] = "";
                // PageNumber holds a print-time stamp: "Date: ", the current date in dd-MMM-yyyy,
                // a comma, then the short time. Both parts use the current thread culture.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();

                #endregion

                // The fluid name comes from GetAttributeValue, with FluidOtherName passed
                // alongside FluidName, and the result is HTML-decoded.
                dr["lblFluid"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resFluidDesc, sCultureSymbol) + " :";
                dr["FluidName"] = HttpUtility.HtmlDecode(objclsSpecSheet.GetAttributeValue(iLineItemID, "FluidName", "", "FluidOtherName", "SELECTION"));
                dr["lblCriticalPress"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resCriticalPress, sCultureSymbol) + " :";
                dr["lblSizingProperties"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.requaroDorPropertiesRpt, sCultureSymbol);
                dr["lblUnits"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnits, sCultureSymbol);
                // The shut-off and outlet-pressure captions are fixed English texts, while the
                // neighbouring captions come from resources.
                dr["lblShutoffName"] = "Shut-off";
                dr["lblInletPress"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInletPressureSel, sCultureSymbol);
                dr["lblOutletPress"] = "Outlet Pressure";
                dr["lblInletTemp"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resInletTemperature, sCultureSymbol);
                // Only the Elretro brand can show the Kv label, and only when RatingStd is set
                // and equals Rating_kV. An empty RatingStd, and every other brand, gets the Cv
                // label.
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Elretro)
                {
                    if (drSelection[0]["RatingStd"].ToString() != "")
                    {
                        if (Convert.ToInt32(drSelection[0]["RatingStd"]) == (int)ASME_Dimensions.Rating_kV)
                        {
                            dr["lblRequiredCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resRequiredKv, sCultureSymbol);
                        }
                        else
                        {
                            // resRequiredCv receives two arguments, so "Cv" fills {0} and the
                            // culture symbol fills {1}. resRequiredKv above gets only the symbol,
                            // as {0}.
                            dr["lblRequiredCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resRequiredCv, "Cv", sCultureSymbol);
                        }
                    }
                    else
                    {
                        dr["lblRequiredCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resRequiredCv, "Cv", sCultureSymbol);
                    }
                }
                else
                {
                    dr["lblRequiredCv"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resRequiredCv, "Cv", sCultureSymbol);
                }
                dr["lblTravel"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resTravel, sCultureSymbol);
                dr["lblAllowSPL"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resAllowPredSPLIEC, sCultureSymbol);
                // A null FLUID_TYPE skips the flow-unit choice and leaves FlowUnit unset. Fluid
                // types other than the five handled here reach the default case and also leave it
                // unset.
                if (drSelection[0]["FLUID_TYPE"] != System.DBNull.Value)
                {

                    switch (Convert.ToInt32(drSelection[0]["FLUID_TYPE"]))
                    {
                        case (int)FluidCategoryType.Water:
                        case (int)FluidCategoryType.SubCooledWater:
                            // Water and subcooled water share one case label, and the inner tests
                            // split them again. Subcooled water asks for the "WaterFlow" unit
                            // kind, and plain water asks for "LiquidFlow".
                            if (Convert.ToInt32(drSelection[0]["FLUID_TYPE"]) == (int)FluidCategoryType.SubCooledWater)
                            {
                                dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "WaterFlow");
                            }
                            if (Convert.ToInt32(drSelection[0]["FLUID_TYPE"]) == (int)FluidCategoryType.Water)
                            {
                                dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "LiquidFlow");
                            }
                            break;

                        case (int)FluidCategoryType.Steam:
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                            break;

                        case (int)FluidCategoryType.Gas:
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "GasFlow");
                            break;

                        // Saturated steam takes its unit from FlowRateTotalUOM instead of
                        // FlowRateUOM, in line with the "Total Flow Rate" caption chosen below.
                        case (int)FluidCategoryType.SaturSteam:
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateTotalUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                            break;
                        default:
                            break;
                    }
                }
                // Each numeric service-condition value is rounded to four decimals and printed,
                // and an empty stored value prints empty. E.g. 12.3456789 becomes "12.3457".
                // ToString uses the current thread culture, so the decimal separator follows that
                // culture rather than myCultureInfo.
                dr["MaxFlowRate"] = drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "";
                dr["NormFlowRate"] = drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "";
                dr["MinFlowRate"] = drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "";
                dr["OtherFlowRate"] = drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "";
                dr["ShuttOffFlowRate"] = drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "";
                // Unlike the Convert calls around it, this is a direct (int) unboxing. FLUID_TYPE
                // must therefore hold a boxed Int32 here, and a null value throws
                // InvalidCastException.
                dr["FlowRate"] = (int)drSelection[0]["FLUID_TYPE"] == (int)FluidCategoryType.SaturSteam ? "Total Flow Rate" : "Flow Rate";
                dr["MaxInletPress"] = drServiceCond[0]["MaxInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletPress"]), 4).ToString() : "";
                dr["NormInletPress"] = drServiceCond[0]["NormInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletPress"]), 4).ToString() : "";
                dr["MinInletPress"] = drServiceCond[0]["MinInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletPress"]), 4).ToString() : "";
                dr["OtherInletPress"] = drServiceCond[0]["OtherInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletPress"]), 4).ToString() : "";
                dr["ShuttOffInletPress"] = drServiceCond[0]["ShutOffInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletPress"]), 4).ToString() : "";
                // Inlet pressure gets its display unit from GetDisplayUnitValue. The outlet
                // pressure unit below is printed as the raw stored OutletPressUOM text.
                dr["InletPressUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");
                dr["MaxOutletPress"] = drServiceCond[0]["MaxOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletPress"]), 4).ToString() : "";
                dr["NormOutletPress"] = drServiceCond[0]["NormOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletPress"]), 4).ToString() : "";
                dr["MinOutletPress"] = drServiceCond[0]["MinOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletPress"]), 4).ToString() : "";
                dr["OtherOutletPress"] = drServiceCond[0]["OtherOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletPress"]), 4).ToString() : "";
                dr["ShuttOffOutletPress"] = drServiceCond[0]["ShutOffOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletPress"]), 4).ToString() : "";
                dr["OutletPressUnit"] = drServiceCond[0]["OutletPressUOM"].ToString();
                // IsOrificePlate is compared case-insensitively to "true". When it is set, the
                // required Cv, outlet pipe size, sound levels and travel come from the first
                // drOrifice row instead of the service-condition row. The inlet pipe size and
                // insulation still come from the selection.
                if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                {
                    // Orifice Cv values use the same four-decimal rounding, and empty text prints
                    // empty.
                    dr["MaxCV"] = drOrifice[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxRequiredCV"]), 4).ToString() : "";
                    dr["NormCV"] = drOrifice[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormRequiredCV"]), 4).ToString() : "";
                    dr["MinCV"] = drOrifice[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinRequiredCV"]), 4).ToString() : "";
                    dr["OtherCV"] = drOrifice[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherRequiredCV"]), 4).ToString() : "";
                    dr["ShuttOffCV"] = drOrifice[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffRequiredCV"]), 4).ToString() : "";
                    // Pipe sizes depend on the selection's UOM, compared case-insensitively with
                    // the global English and Metric names. Any other UOM leaves both pipe size
                    // columns unset. English gives "size NPS Sch. schedule", and metric gives
                    // "DNsize Sch. schedule" with no space after DN in this branch.
                    if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                    {
                        dr["PipeInSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", (drSelection[0]["UOM"].ToString()), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"])) + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        // The outlet size and schedule come from the orifice pipe ids, through
                        // getSizeValue and getSchValue. An empty id is passed on as an empty
                        // string.
                        dr["PipeOutSize"] = objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString() != "" ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", drSelection[0]["UOM"].ToString()) + " NPS Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString() != "" ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                    }
                    else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                    {
                        dr["PipeInSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", (drSelection[0]["UOM"].ToString()), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        dr["PipeOutSize"] = "DN" + objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString() != "" ? drOrifice[0]["OrificePipeSizeId"].ToString() : "", drSelection[0]["UOM"].ToString()) + " Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString() != "" ? drOrifice[0]["OrificePipeSchId"].ToString() : "");
                    }

                    // PipeLineSpec is the insulation text, a space, then the thickness text plus "
                    // Thck." when a thickness is found. E.g. insulation "A" with thickness "50"
                    // gives "A 50 Thck.". With no thickness the result is "A " with a trailing
                    // space. The thickness lookup runs twice within the expression.
                    dr["PipeLineSpec"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeLineInsulation", "", "", "SELECTION", "PipeInsulation_Ref", Convert.ToString(drSelection[0]["PipeLineInsulation"])) + " " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION", "Thickness_Ref", Convert.ToString(drSelection[0]["Thickness"])).ToString() != "" ? (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION", "Thickness_Ref", Convert.ToString(drSelection[0]["Thickness"])).ToString() + " Thck.") : "");

                    // dSoundLVL is shared scratch space for the TryParse calls below. Each test
                    // writes it before reading it.
                    double dSoundLVL;
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        // In the orifice branch a predicted level below 70 prints as "< 70"
                        // instead of the number. Text that is not a number, such as "XX", is
                        // printed as stored.
                        if (Convert.ToString(drOrifice[0]["MaxSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["MaxSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                        {
                            dr["MaxSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / < 70";
                        }
                        else
                        {
                            // Sound levels may be stored HTML-encoded, so "&lt;" is turned back
                            // into "<" before printing, e.g. "&lt;70" becomes "<70".
                            dr["MaxSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drOrifice[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<");
                        }
                    }
                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        // With AllowableSPL 85 and an orifice level of "65.2", NormSPL reads "85 /
                        // < 70", while a level of "72.4" reads "85 / 72.4". The outer test looks
                        // at the service-condition level, but the printed value comes from the
                        // orifice row.
                        if (Convert.ToString(drOrifice[0]["NormSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["NormSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                        {
                            dr["NormSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / < 70";
                        }
                        else
                        {
                            dr["NormSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drOrifice[0]["NormSoundLVL"].ToString().Replace("&lt;", "<");
                        }
                    }
                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        if (Convert.ToString(drOrifice[0]["MinSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["MinSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                        {
                            dr["MinSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / < 70";
                        }
                        else
                        {
                            dr["MinSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drOrifice[0]["MinSoundLVL"].ToString().Replace("&lt;", "<");
                        }
                    }
                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        if (Convert.ToString(drOrifice[0]["OtherSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["OtherSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                        {
                            dr["OtherSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / < 70";
                        }
                        else
                        {
                            dr["OtherSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drOrifice[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<");
                        }
                    }
                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        if (Convert.ToString(drOrifice[0]["ShutOffSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["ShutOffSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                        {
                            dr["ShuttOffSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / < 70";
                        }
                        else
                        {
                            dr["ShuttOffSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drOrifice[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<");
                        }
                    }
                    #region Orifice travel is like "0.1"
                    System.Text.RegularExpressions.Regex myRegex = new System.Text.RegularExpressions.Regex("[0-9|.]+");

                    if (myRegex.Match(drOrifice[0]["MaxTravel"].ToString()).Success == true)
                    {
                        // Travel is rounded to one decimal with Math.Round's default
                        // round-half-to-even rule. For example, 12.34 gives 12.3 and 0.25 gives
                        // 0.2.
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString();
                    }

                    if (myRegex.Match(drOrifice[0]["NormTravel"].ToString()).Success == true)
                    {
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString();
                    }

                    if (myRegex.Match(drOrifice[0]["MinTravel"].ToString()).Success == true)
                    {
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString();
                    }

                    if (myRegex.Match(drOrifice[0]["OtherTravel"].ToString()).Success == true)
                    {
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString();
                    }

                    if (myRegex.Match(drOrifice[0]["ShutOffTravel"].ToString()).Success == true)
                    {
                        dr["ShuttOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["ShuttOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString();
                    }
                    #endregion
                }
                else
                {
                    // Required Cv is filled only when bNoServiceData reads exactly "False". A
                    // "True" or null flag leaves all five Cv columns unset.
                    if (Convert.ToString(drServiceCond[0]["bNoServiceData"]) == "False")
                    {
                        // When IsKV is "True", the Kv values are written into the same five Cv
                        // columns in place of the required Cv values.
                        if (drServiceCond[0]["IsKV"].ToString() == "True")
                        {
                            dr["MaxCV"] = drServiceCond[0]["MaxKV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxKV"]), 4).ToString() : "";
                            dr["NormCV"] = drServiceCond[0]["NormKV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormKV"]), 4).ToString() : "";
                            dr["MinCV"] = drServiceCond[0]["MinKV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinKV"]), 4).ToString() : "";
                            dr["OtherCV"] = drServiceCond[0]["OtherKV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherKV"]), 4).ToString() : "";
                            dr["ShuttOffCV"] = drServiceCond[0]["ShutOffKV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffKV"]), 4).ToString() : "";
                        }
                        else
                        {
                            dr["MaxCV"] = drServiceCond[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxRequiredCV"]), 4).ToString() : "";
                            dr["NormCV"] = drServiceCond[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormRequiredCV"]), 4).ToString() : "";
                            dr["MinCV"] = drServiceCond[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinRequiredCV"]), 4).ToString() : "";
                            dr["OtherCV"] = drServiceCond[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherRequiredCV"]), 4).ToString() : "";
                            dr["ShuttOffCV"] = drServiceCond[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffRequiredCV"]), 4).ToString() : "";
                        }
                    }
                    // These are the same size texts as in the orifice branch, but the outlet comes
                    // from the selection's own PipeOutSize and PipeOutSch. In this branch the
                    // metric form has a space after DN.
                    if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                    {
                        dr["PipeInSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", (drSelection[0]["UOM"].ToString()), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"])) + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        dr["PipeOutSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", (drSelection[0]["UOM"].ToString()), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeOutSize"])) + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeOutSch"]));
                    }
                    else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                    {
                        dr["PipeInSize"] = "DN " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", (drSelection[0]["UOM"].ToString()), "CustomPipeInSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeInSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeInSch"]));
                        dr["PipeOutSize"] = "DN " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", (drSelection[0]["UOM"].ToString()), "CustomPipeOutSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["PipeOutSize"])) + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION", "PipeSchedule_Ref", Convert.ToString(drSelection[0]["PipeOutSch"]));
                    }
                    dr["PipeLineSpec"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeLineInsulation", "", "", "SELECTION", "PipeInsulation_Ref", Convert.ToString(drSelection[0]["PipeLineInsulation"])) + " " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION", "Thickness_Ref", Convert.ToString(drSelection[0]["Thickness"])).ToString() != "" ? (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION", "Thickness_Ref", Convert.ToString(drSelection[0]["Thickness"])).ToString() + " Thck.") : "");
                    // Without an orifice, the predicted level is printed as stored after "&lt;"
                    // decoding. There is no "< 70" substitution here.
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["NormSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["MinSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        dr["ShuttOffSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<");
                    }

                    // The same unanchored pattern as in the orifice branch is applied here to the
                    // service-condition travel values.
                    System.Text.RegularExpressions.Regex myRegex = new System.Text.RegularExpressions.Regex("[0-9|.]+");

                    if (myRegex.Match(drServiceCond[0]["MaxTravel"].ToString()).Success == true)
                    {
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString();
                    }

                    if (myRegex.Match(drServiceCond[0]["NormTravel"].ToString()).Success == true)
                    {
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString();
                    }

                    if (myRegex.Match(drServiceCond[0]["MinTravel"].ToString()).Success == true)
                    {
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString();
                    }

                    if (myRegex.Match(drServiceCond[0]["OtherTravel"].ToString()).Success == true)
                    {
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString();
                    }

                    if (myRegex.Match(drServiceCond[0]["ShutOffTravel"].ToString()).Success == true)
                    {
                        dr["ShuttOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["ShuttOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString();
                    }
                }
                // Inlet temperatures come from the ServiceTemp columns and use the same
                // four-decimal rounding. The shut-off target column is spelled with a lower-case
                // "s", so the report schema must use that spelling.
                dr["MaxInletTemp"] = drServiceCond[0]["MaxServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxServiceTemp"]), 4).ToString() : "";
                dr["NormInletTemp"] = drServiceCond[0]["NormServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormServiceTemp"]), 4).ToString() : "";
                dr["MinInletTemp"] = drServiceCond[0]["MinServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinServiceTemp"]), 4).ToString() : "";
                dr["OtherInletTemp"] = drServiceCond[0]["OtherServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherServiceTemp"]), 4).ToString() : "";
                dr["shuttOffInletTemp"] = drServiceCond[0]["ShutOffServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffServiceTemp"]), 4).ToString() : "";
                dr["InletTempUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");

                // CritPress takes the first non-empty critical pressure in the order Max, Norm,
                // Min, Other, ShutOff. It is rounded to four decimals and followed by a space and
                // the raw CriticalPressUOM text. E.g. with Max empty and Norm "3.456789", it
                // prints "3.4568" plus the unit. With all five empty, CritPress is not written.
                if (drServiceCond[0]["MaxCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["NormCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["NormCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["MinCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["MinCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["OtherCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["ShutOffCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }

                string sInPressUOM = "";

                // The inlet display unit is shortened to its leading unit name. The tests run in
                // this order, and Contains is case-sensitive. A match keeps the first 3 characters
                // of the text, or 6 for "kg/cm²". E.g. "psig" becomes "psi" and "kg/cm²g" becomes
                // "kg/cm²". Text matching none of the five keeps its full form.
                sInPressUOM = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");
                if (sInPressUOM.Contains("psi"))
                {
                    sInPressUOM = sInPressUOM.Substring(0, 3);
                }
                else if (sInPressUOM.Contains("kg/cm²"))
                {
                    sInPressUOM = sInPressUOM.Substring(0, 6);
                }
                else if (sInPressUOM.Contains("kPa"))
                {
                    sInPressUOM = sInPressUOM.Substring(0, 3);
                }
                else if (sInPressUOM.Contains("Mpa"))
                {
                    sInPressUOM = sInPressUOM.Substring(0, 3);
                }
                else if (sInPressUOM.Contains("bar"))
                {
                    sInPressUOM = sInPressUOM.Substring(0, 3);
                }

                // Shut-off pressure is the stored value, a space and the shortened unit above. An
                // empty value still prints the space and the unit.
                dr["ShutoffPress"] = drSelection[0]["ShutOffPressure"].ToString() + " " + sInPressUOM;
                // Shut-off temperature is printed as stored, with no rounding and no unit.
                dr["ShutoffTemp"] = drSelection[0]["ShutOffTemp"].ToString();

                dr["lblMfrModel"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMfrModel, sCultureSymbol) + ":";
                // MfrModel reads "Brand / Model". For the Elretro 2-way model a fixed "2-Way
                // (Heavy Duty)" text replaces the looked-up model name. With no model, only the
                // brand prints.
                string sValveModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"]));
                if (sValveModel != "")
                {
                    // The 2-way test compares ValveModel as text with the number of
                    // Elretro_ValveModel.TwoWay, and it applies only together with
                    // ProductBrands.Elretro. The same model number under another brand is printed
                    // with its looked-up name.
                    if ((int)drSelection[0]["ProductBrand"] == (int)ProductBrands.Elretro && Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString((int)Elretro_ValveModel.TwoWay))
                    {
                        dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " / " + "2-Way (Heavy Duty)";
                    }
                    else
                    {
                        dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " / " + sValveModel;
                    }
                }
                else
                {
                    dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"]));
                }
                // ValveType, ValveSize and the trim fields are written only when ValveModel is
                // non-zero. With 0 they stay unset. Convert.ToInt32 throws on a null ValveModel.
                if (Convert.ToInt32(drSelection[0]["ValveModel"]) != 0)
                {
                    dr["ValveType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveType", "", "", "SELECTION", "ValveType_Ref", Convert.ToString(drSelection[0]["ValveType"]));
                    // This UOM test is an exact, case-sensitive comparison with "English", and any
                    // other text takes the metric form. E.g. English size "4" prints as NPS 4
                    // followed by an inch mark, and metric size "100" prints as "DN100".
                    if (Convert.ToString(drSelection[0]["UOM"]) == "English")
                    {
                        dr["ValveSize"] = "NPS " + Convert.ToString(objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"]))) + "\"";
                    }
                    else
                    {
                        dr["ValveSize"] = "DN" + Convert.ToString(objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomValveSize", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"])));
                    }
                }
                // BodySizeNPressure starts empty and is overwritten after the trim section only
                // when a model name and a rating or rating standard exist.
                dr["BodySizeNPressure"] = "";
                if (Convert.ToInt32(drSelection[0]["ValveModel"]) != 0)
                {
                    // The looked-up TrimType text is the fallback. It stays in the row for any
                    // case below that does not rewrite it, such as a Micro_Form whose TrimChar is
                    // not S1, S2 or S3. sTrimSize and sCageType are looked up once here for use in
                    // the cases below.
                    dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", "SELECTION", "TrimType_Ref", Convert.ToString(drSelection[0]["TrimType"]));
                    string sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "", "CustomTrimSize", "SELECTION", "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"]));
                    string sCageType = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", "SELECTION", "CageType_Ref", Convert.ToString(drSelection[0]["CageType"]));

                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == (int)ProductBrands.Elretro)
                    {
                        // Elretro uses its own model numbering. The 2-way model gets a fixed
                        // balanced cage text, and every other Elretro model is described by seat
                        // size and plug type.
                        if (Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString((int)Elretro_ValveModel.TwoWay))
                        {
                            dr["TrimType"] = "Balanced Cage Throttling";
                        }
                        else
                        {
                            // Other Elretro models show the seat size with a unit chosen from the
                            // lower-cased UOM text: an inch mark for "english" and "mm" for
                            // anything else.
                            string TrimSizeLbl = "";
                            if (drSelection[0]["UOM"].ToString().ToLower() == "english")
                            {
                                TrimSizeLbl = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "english", "CustomTrimSize", "SELECTION", "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"])) + "\"";
                            }
                            else
                            {
                                TrimSizeLbl = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "metric", "CustomTrimSize", "SELECTION", "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"])) + "mm";
                            }

                            // E.g. an English seat size "1.5" with plug text "P" gives 1.5" Seat,P
                            // Unbalanced Plug, with no space after the comma. The plug lookup
                            // passes line id 0 and no table name.
                            dr["TrimType"] = TrimSizeLbl + " Seat," + objclsSpecSheet.GetAttributeValue(0, "PlugType", "", "", "", "PlugType_Ref", drSelection[0]["PlugType"].ToString()) + " Unbalanced Plug";

                        }
                    }
                    else
                    {
                        // The switch rewrites TrimType, and for some models TrimCageType and
                        // TrimTravel, according to the valve model. A ValveModel value with no
                        // case here keeps the fallback trim text from above.
                        switch (Convert.ToInt32(drSelection[0]["ValveModel"]))
                        {
                            case (int)ValveModel.Micro_Form:
                                dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandard, sCultureSymbol);
                                // S1 and S2 share the plain unbalanced-plug text, and S3 uses the
                                // MT variant. Both are prefixed with the trim size and a space.
                                if (Convert.ToInt32(drSelection[0]["TrimChar"]) == (int)Trim_Char.S1 || Convert.ToInt32(drSelection[0]["TrimChar"]) == (int)Trim_Char.S2)
                                {
                                    dr["TrimType"] = sTrimSize + " " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUnbalancedPlugThrottling, sCultureSymbol);
                                }
                                else if (Convert.ToInt32(drSelection[0]["TrimChar"]) == (int)Trim_Char.S3)
                                {
                                    dr["TrimType"] = sTrimSize + " " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMTUnbalancedPlugThrottling, sCultureSymbol);
                                }
                                // TrimTravel is the stroke lookup with a unit appended: the
                                // localized mm text for metric, or an inch mark otherwise.
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION", "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"]));
                                if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    dr["TrimTravel"] = dr["TrimTravel"]?.ToString() + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMM, sCultureSymbol);
                                }
                                else
                                {
                                    dr["TrimTravel"] = dr["TrimTravel"]?.ToString() + "\"";
                                }
                                break;

                            case (int)ValveModel.Nova_Form:
                                // Nova_Form starts from the balanced-cage text. Full, LES and Hush
                                // forms replace it with the valve size plus " Full Port Balanced
                                // Cage Throttling", and a Ported form replaces it with the
                                // reduced-trim resource text. The cage type follows the form: Full
                                // and Ported print standard ported, LES the LesCav text and Hush
                                // the LesSonic text. Other forms leave TrimCageType unset.
                                dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBalancedCageThrottling, sCultureSymbol);
                                if (Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.Full || Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.LES || Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.Hush)
                                {
                                    // dr["ValveSize"] was set above under the same non-zero model
                                    // test, so this reads the already printed size. E.g. NPS 4"
                                    // becomes NPS 4" Full Port Balanced Cage Throttling.
                                    dr["TrimType"] = dr["ValveSize"]?.ToString() + " Full Port Balanced Cage Throttling";
                                }
                                if (Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.Ported)
                                {
                                    dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                    dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.res40RedBalancedCageThrottling, sCultureSymbol);
                                }
                                if (Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.Full)
                                {
                                    dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                }
                                else if (Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.LES)
                                {
                                    dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLesCav, sCultureSymbol);
                                }
                                else if (Convert.ToInt32(drSelection[0]["TrimForm"]) == (int)Trim_Form.Hush)
                                {
                                    dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resLesSonic, sCultureSymbol);
                                }
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION", "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"]));
                                if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    dr["TrimTravel"] = dr["TrimTravel"]?.ToString() + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMM, sCultureSymbol);
                                }
                                else
                                {
                                    dr["TrimTravel"] = dr["TrimTravel"]?.ToString() + "\"";
                                }
                                break;

                            case (int)ValveModel.Seldatra_Form:
                                dr["TrimCageType"] = "N/A";
                                // Only the part before the first "(" is kept, so "0.5 (12.7)"
                                // becomes "0.5 " with its trailing space. Text without a
                                // parenthesis is kept whole.
                                if (sTrimSize.Contains("("))
                                {
                                    sTrimSize = sTrimSize.Substring(0, sTrimSize.IndexOf("("));
                                }
                                dr["TrimType"] = sTrimSize;
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION", "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"]));
                                if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    // Metric travel gets the mm suffix unless its lower-cased text
                                    // contains "degre", so text such as "90 Degrees" is left
                                    // without it. English travel is printed as looked up, with no
                                    // inch mark added.
                                    dr["TrimTravel"] = dr["TrimTravel"].ToString().ToLower().Contains("degre") ? dr["TrimTravel"] : dr["TrimTravel"]?.ToString() + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMM, sCultureSymbol);
                                }
                                break;

                            case (int)ValveModel.Slip_Stream:
                                // Slip_Stream starts with the looked-up cage type. For the UBC,
                                // BL, BH and PB trim types, a cage type equal to the localized
                                // "Standard" text is shown as the standard-ported text instead.
                                // The comparison is against the formatted resource string, so it
                                // depends on the active language resources.
                                dr["TrimCageType"] = sCageType;
                                switch (Convert.ToInt32(drSelection[0]["TrimType"]))
                                {
                                    case (int)e_TrimType.UBP:
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUBPUnbalancedPlugThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.MT:
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMicroTaperUnbalancedPlugThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.MP:
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resMiniPUnbalancedPlugThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.UBC:
                                        if (sCageType == string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandard, sCultureSymbol))
                                        {
                                            dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                        }
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resUBCUnbalancedCageThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.BL:
                                        if (sCageType == string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandard, sCultureSymbol))
                                        {
                                            dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                        }
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBLBalancedLowTempCageThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.BH:
                                        if (sCageType == string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandard, sCultureSymbol))
                                        {
                                            dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                        }
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resBHBalancedHighTempCageThrottling, sCultureSymbol);
                                        break;
                                    case (int)e_TrimType.PB:
                                        if (sCageType == string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandard, sCultureSymbol))
                                        {
                                            dr["TrimCageType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resStandardPorted, sCultureSymbol);
                                        }
                                        dr["TrimType"] = string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPBPilotBalancedCageThrottling, sCultureSymbol);
                                        break;
                                }
                                dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", "SELECTION", "TrimType_Ref", Convert.ToString(drSelection[0]["TrimType"]));
                                // GetVlvTravel's text loses its last character when it contains a
                                // double quote, on the expectation that the quote is at the end.
                                // E.g. 1.5" becomes 1.5, and the unit is then appended exactly
                                // once. The result reads "travel text - value" plus "mm" or an
                                // inch mark.
                                string sTravel = objclsSpecSheet.GetVlvTravel(ref drSelection);
                                if (sTravel.Contains('"'))
                                {
                                    sTravel = sTravel.Substring(0, sTravel.Length - 1);
                                }
                                if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                {
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Travel", "", "CustomTravel", "SELECTION", "Travel_Ref", Convert.ToString(drSelection[0]["Travel"])) + " - " + sTravel + "mm";
                                }
                                else
                                {
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Travel", "", "CustomTravel", "SELECTION", "Travel_Ref", Convert.ToString(drSelection[0]["Travel"])) + " - " + sTravel + "\"";
                                }
                                 // TrimRatedCV is written only for Slip_Stream, from
                                 // GetAeroFlowRatedCv given the selection rows and the line id.
                                 dr["TrimRatedCV"] = objclsSpecSheet.GetAeroFlowRatedCv(ref drSelection, iLineItemID);
                                
                                break;
                            case (int)ValveModel.Dyna_Plus_Form:
                            case (int)ValveModel.Dyna_Plus_Mini_Form:
                                // Both Dyna models build the trim text from GetActualTrimSize plus
                                // the control lookup. The (int) casts need ValveSize and TrimSize
                                // stored as boxed Int32, while the model number goes through
                                // Convert.ToInt32.
                                string sTrimsz = objclsSpecSheet.GetActualTrimSize((int)drSelection[0]["ValveSize"], (int)drSelection[0]["TrimSize"], (Convert.ToInt32(drSelection[0]["ValveModel"])), "");
                                dr["TrimType"] = sTrimsz + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Control", "", "CustomControl", "SELECTION", "Control_Ref", Convert.ToString(drSelection[0]["Control"]));
                                break;
                            case (int)ValveModel.Cryogenic_Form:
                            case (int)ValveModel.Cryo_Micro_Form:
                                // Both cryogenic models print the trim size followed by the
                                // localized plug-control text.
                                dr["TrimType"] = sTrimSize + " " + string.Format(myCultureInfo, SmartSelect.LanguageResources.Resource.resPlugControl, sCultureSymbol);
                                break;

                            // TwoWay and DBSSCage get fixed English trim texts, and their
                            // TrimCageType and TrimTravel are not written.
                            case (int)ValveModel.TwoWay:
                                dr["TrimType"] = "Balanced Cage Throttling";
                                break;
                            case (int)ValveModel.DBSSCage:
                                dr["TrimType"] = "Unbalanced Plug Throttling";
                                break;
                        }
                    }
                }

                // Rating details are added only when a model name was found. Otherwise MfrModel
                // falls back to the brand alone, and BodySizeNPressure keeps its empty value.
                if (sValveModel != "")
                {
                    if ((int)drSelection[0]["ProductBrand"] == (int)ProductBrands.Elretro && Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString((int)Elretro_ValveModel.TwoWay))
                    {
                        dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " / " + "2-Way (Heavy Duty)";
                    }
                    else
                    {
                        dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " / " + sValveModel;
                    }
                    string sRating = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelection[0]["Rating"]));
                    string sRatingStd = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));
                    // BodySizeNPressure joins the printed valve size with the rating and the
                    // standard. E.g. size NPS 4", rating "R" and standard "S" give NPS 4" / R S.
                    // With only one of the two, that one follows the slash, and with neither the
                    // field stays empty. With ValveModel 0 the valve size is unset and prints as
                    // empty text before the slash.
                    if (sRating != "" && sRatingStd != "")
                    {
                        dr["BodySizeNPressure"] = dr["ValveSize"].ToString() + " / " + sRating + " " + sRatingStd;
                    }
                    else if (sRating != "")
                    {
                        dr["BodySizeNPressure"] = dr["ValveSize"].ToString() + " / " + sRating;
                    }
                    else if (sRatingStd != "")
                    {
                        dr["BodySizeNPressure"] = dr["ValveSize"].ToString() + " / " + sRatingStd;
                    }
                }
                else
                {
                    dr["MfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION", "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"]));
                }
                // The five flags record which service conditions have results in dtNoiseData. They
                // gate both the noise values and the chart points below.
                System.Boolean b_S_Chkbox1 = false, b_S_Chkbox2 = false, b_S_Chkbox3 = false, b_S_Chkbox4 = false, b_S_Chkbox5 = false;
                // The selection's five service-condition labels act both as column captions on the
                // report and as the column names looked up in dtNoiseData and in the chart table.
                string sServiceLabel1 = drSelection[0]["ServiceConditionLabel1"].ToString();
                string sServiceLabel2 = drSelection[0]["ServiceConditionLabel2"].ToString();
                string sServiceLabel3 = drSelection[0]["ServiceConditionLabel3"].ToString();
                string sServiceLabel4 = drSelection[0]["ServiceConditionLabel4"].ToString();
                string sServiceLabel5 = drSelection[0]["ServiceConditionLabel5"].ToString();

                dr["lblMax"] = sServiceLabel1;
                dr["lblNorm"] = sServiceLabel2;
                dr["lblMin"] = sServiceLabel3;
                dr["lblOther"] = sServiceLabel4;
                dr["lblShutoff"] = sServiceLabel5;

                // A label with no matching column in dtNoiseData leaves its flag false. Every
                // noise and chart column for that condition then stays unset.
                if (dtNoiseData.Columns.Contains(sServiceLabel1))
                {
                    b_S_Chkbox1 = true;
                }
                if (dtNoiseData.Columns.Contains(sServiceLabel2))
                {
                    b_S_Chkbox2 = true;
                }
                if (dtNoiseData.Columns.Contains(sServiceLabel3))
                {
                    b_S_Chkbox3 = true;
                }
                if (dtNoiseData.Columns.Contains(sServiceLabel4))
                {
                    b_S_Chkbox4 = true;
                }
                if (dtNoiseData.Columns.Contains(sServiceLabel5))
                {
                    b_S_Chkbox5 = true;
                }

                // The noise-calculation captions are fixed English texts, not resource strings.
                dr["lblSpHeatRatio"] = "Specific Heat Ratio";
                dr["lblMW"] = "Molecular Weight";
                dr["lblCF"] = "Comp. Factor, Z";
                dr["lblSTP"] = "Stp";
                dr["lblAn"] = "An";
                dr["lblFd"] = "Fd";
                dr["lblCn"] = "Cn (Cv for last stage)";
                dr["lblPn"] = "Pn";
                dr["lblIdfyRegime"] = "Identify Regime";
                dr["lblPeakFreq"] = "Peak Frequency";
                dr["lblMo"] = "Mo";
                dr["lblClause7"] = "Clause 7";
                dr["lblPredSPL"] = "Delta TL";
                dr["lblReduction"] = "Reduction";
                dr["lblPredNoise"] = "Predicted Noise (dBA)";

                // The UOM column of dtNoiseData supplies the units row, read through
                // GetValueForNoise with the same parameter keys used for each condition below.
                dr["SpHeatRatioUOM"] = GetValueForNoise("K", "UOM", dtNoiseData);
                // Molecular weight and compressibility factor have no unit entry in dtNoiseData
                // and print "---".
                dr["MWUOM"] = "---";
                dr["CFUOM"] = "---";
                dr["STPUOM"] = GetValueForNoise("Stp", "UOM", dtNoiseData);
                dr["AnUOM"] = GetValueForNoise("An", "UOM", dtNoiseData);
                dr["FdUOM"] = GetValueForNoise("Fd", "UOM", dtNoiseData);
                dr["CnUOM"] = GetValueForNoise("Cn", "UOM", dtNoiseData);
                dr["PnUOM"] = GetValueForNoise("Pn(pa)", "UOM", dtNoiseData);
                dr["IdfyRegimeUOM"] = GetValueForNoise("Regime", "UOM", dtNoiseData);
                dr["PeakFreqUOM"] = GetValueForNoise("PeakFrequency", "UOM", dtNoiseData);
                dr["MoUOM"] = GetValueForNoise("Mo", "UOM", dtNoiseData);
                dr["Clause7UOM"] = GetValueForNoise("CLAUSE", "UOM", dtNoiseData);
                dr["PredSPLUOM"] = GetValueForNoise("DeltaTL", "UOM", dtNoiseData);
                dr["ReductionUOM"] = GetValueForNoise("Reduction", "UOM", dtNoiseData);
                dr["PredNoiseUOM"] = GetValueForNoise("Predicted Noise Level", "UOM", dtNoiseData);

                // lblClause7 is written from the form's sClauseName field, which this method reads
                // but does not assign.
                dr["lblClause7"] = sClauseName;

                #region Variable Label
                // For each flagged condition, the noise values are read by parameter key from the
                // column named by that condition's label. The keys are "K", "Stp", "An", "Fd",
                // "Cn", "Pn(pa)", "Regime", "PeakFrequency", "Mo", "CLAUSE", "DeltaTL",
                // "Reduction" and "Predicted Noise Level". They are literal texts, so they must
                // match what dtNoiseData holds.
                if (b_S_Chkbox1)
                {
                    dr["SpHeatRatioMax"] = GetValueForNoise("K", sServiceLabel1, dtNoiseData);
                    // Molecular weight and compressibility come from the service-condition row,
                    // not from dtNoiseData. They are rounded to four decimals, and an empty value
                    // prints empty.
                    dr["MWMax"] = drServiceCond[0]["MaxMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxMolecularWt"]), 4).ToString() : "";
                    dr["CFMax"] = drServiceCond[0]["MaxCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCompressFactor"]), 4).ToString() : "";
                    dr["STPMax"] = GetValueForNoise("Stp", sServiceLabel1, dtNoiseData);
                    dr["AnMax"] = GetValueForNoise("An", sServiceLabel1, dtNoiseData);
                    dr["FdMax"] = GetValueForNoise("Fd", sServiceLabel1, dtNoiseData);
                    dr["CnMax"] = GetValueForNoise("Cn", sServiceLabel1, dtNoiseData);
                    // Pn is stored under PnCase1 to PnCase5 instead of the Max/Norm/Min naming
                    // used by the other columns.
                    dr["PnCase1"] = GetValueForNoise("Pn(pa)", sServiceLabel1, dtNoiseData);
                    dr["IdfyRegimeMax"] = GetValueForNoise("Regime", sServiceLabel1, dtNoiseData);
                    dr["PeakFreqMax"] = GetValueForNoise("PeakFrequency", sServiceLabel1, dtNoiseData);
                    dr["MoMax"] = GetValueForNoise("Mo", sServiceLabel1, dtNoiseData);
                    dr["Clause7Max"] = GetValueForNoise("CLAUSE", sServiceLabel1, dtNoiseData);
                    dr["PredSPLMax"] = GetValueForNoise("DeltaTL", sServiceLabel1, dtNoiseData);
                    dr["ReductionMax"] = GetValueForNoise("Reduction", sServiceLabel1, dtNoiseData);
                    dr["PredNoiseMax"] = GetValueForNoise("Predicted Noise Level", sServiceLabel1, dtNoiseData);
                }
                // The second label fills the Norm columns, and its molecular weight and
                // compressibility come from the Norm service-condition columns.
                if (b_S_Chkbox2)
                {
                    dr["SpHeatRatioNorm"] = GetValueForNoise("K", sServiceLabel2, dtNoiseData);
                    dr["MWNorm"] = drServiceCond[0]["NormMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormMolecularWt"]), 4).ToString() : "";
                    dr["CFNorm"] = drServiceCond[0]["NormCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormCompressFactor"]), 4).ToString() : "";
                    dr["STPNorm"] = GetValueForNoise("Stp", sServiceLabel2, dtNoiseData);
                    dr["AnNorm"] = GetValueForNoise("An", sServiceLabel2, dtNoiseData);
                    dr["FdNorm"] = GetValueForNoise("Fd", sServiceLabel2, dtNoiseData);
                    dr["CnNorm"] = GetValueForNoise("Cn", sServiceLabel2, dtNoiseData);
                    dr["PnCase2"] = GetValueForNoise("Pn(pa)", sServiceLabel2, dtNoiseData);
                    dr["IdfyRegimeNorm"] = GetValueForNoise("Regime", sServiceLabel2, dtNoiseData);
                    dr["PeakFreqNorm"] = GetValueForNoise("PeakFrequency", sServiceLabel2, dtNoiseData);
                    dr["MoNorm"] = GetValueForNoise("Mo", sServiceLabel2, dtNoiseData);
                    dr["Clause7Norm"] = GetValueForNoise("CLAUSE", sServiceLabel2, dtNoiseData);
                    dr["PredSPLNorm"] = GetValueForNoise("DeltaTL", sServiceLabel2, dtNoiseData);
                    dr["ReductionNorm"] = GetValueForNoise("Reduction", sServiceLabel2, dtNoiseData);
                    dr["PredNoiseNorm"] = GetValueForNoise("Predicted Noise Level", sServiceLabel2, dtNoiseData);
                }
                // The third label fills the Min columns, paired with the Min service-condition
                // values.
                if (b_S_Chkbox3)
                {
                    dr["SpHeatRatioMin"] = GetValueForNoise("K", sServiceLabel3, dtNoiseData);
                    dr["MWMin"] = drServiceCond[0]["MinMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinMolecularWt"]), 4).ToString() : "";
                    dr["CFMin"] = drServiceCond[0]["MinCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinCompressFactor"]), 4).ToString() : "";
                    dr["STPMin"] = GetValueForNoise("Stp", sServiceLabel3, dtNoiseData);
                    dr["AnMin"] = GetValueForNoise("An", sServiceLabel3, dtNoiseData);
                    dr["FdMin"] = GetValueForNoise("Fd", sServiceLabel3, dtNoiseData);
                    dr["CnMin"] = GetValueForNoise("Cn", sServiceLabel3, dtNoiseData);
                    dr["PnCase3"] = GetValueForNoise("Pn(pa)", sServiceLabel3, dtNoiseData);
                    dr["IdfyRegimeMin"] = GetValueForNoise("Regime", sServiceLabel3, dtNoiseData);
                    dr["PeakFreqMin"] = GetValueForNoise("PeakFrequency", sServiceLabel3, dtNoiseData);
                    dr["MoMin"] = GetValueForNoise("Mo", sServiceLabel3, dtNoiseData);
                    dr["Clause7Min"] = GetValueForNoise("CLAUSE", sServiceLabel3, dtNoiseData);
                    dr["PredSPLMin"] = GetValueForNoise("DeltaTL", sServiceLabel3, dtNoiseData);
                    dr["ReductionMin"] = GetValueForNoise("Reduction", sServiceLabel3, dtNoiseData);
                    dr["PredNoiseMin"] = GetValueForNoise("Predicted Noise Level", sServiceLabel3, dtNoiseData);
                }
                // The fourth label fills the Cond4 columns, paired with the Other
                // service-condition values.
                if (b_S_Chkbox4)
                {
                    dr["SpHeatRatioCond4"] = GetValueForNoise("K", sServiceLabel4, dtNoiseData);
                    dr["MWCond4"] = drServiceCond[0]["OtherMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherMolecularWt"]), 4).ToString() : "";
                    dr["CFCond4"] = drServiceCond[0]["OtherCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCompressFactor"]), 4).ToString() : "";
                    dr["STPCond4"] = GetValueForNoise("Stp", sServiceLabel4, dtNoiseData);
                    dr["AnCond4"] = GetValueForNoise("An", sServiceLabel4, dtNoiseData);
                    dr["FdCond4"] = GetValueForNoise("Fd", sServiceLabel4, dtNoiseData);
                    dr["CnCond4"] = GetValueForNoise("Cn", sServiceLabel4, dtNoiseData);
                    dr["IdfyRegimeCond4"] = GetValueForNoise("Regime", sServiceLabel4, dtNoiseData);
                    dr["PnCase4"] = GetValueForNoise("Pn(pa)", sServiceLabel4, dtNoiseData);
                    dr["PeakFreqCond4"] = GetValueForNoise("PeakFrequency", sServiceLabel4, dtNoiseData);
                    dr["MoCond4"] = GetValueForNoise("Mo", sServiceLabel4, dtNoiseData);
                    dr["Clause7Cond4"] = GetValueForNoise("CLAUSE", sServiceLabel4, dtNoiseData);
                    dr["PredSPLCond4"] = GetValueForNoise("DeltaTL", sServiceLabel4, dtNoiseData);
                    dr["ReductionCond4"] = GetValueForNoise("Reduction", sServiceLabel4, dtNoiseData);
                    dr["PredNoiseCond4"] = GetValueForNoise("Predicted Noise Level", sServiceLabel4, dtNoiseData);
                }
                // The fifth label fills the Cond5 columns, paired with the ShutOff
                // service-condition values.
                if (b_S_Chkbox5)
                {
                    dr["SpHeatRatioCond5"] = GetValueForNoise("K", sServiceLabel5, dtNoiseData);
                    dr["MWCond5"] = drServiceCond[0]["ShutOffMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffMolecularWt"]), 4).ToString() : "";
                    dr["CFCond5"] = drServiceCond[0]["ShutOffCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCompressFactor"]), 4).ToString() : "";
                    dr["STPCond5"] = GetValueForNoise("Stp", sServiceLabel5, dtNoiseData);
                    dr["AnCond5"] = GetValueForNoise("An", sServiceLabel5, dtNoiseData);
                    dr["FdCond5"] = GetValueForNoise("Fd", sServiceLabel5, dtNoiseData);
                    dr["CnCond5"] = GetValueForNoise("Cn", sServiceLabel5, dtNoiseData);
                    dr["PnCase5"] = GetValueForNoise("Pn(pa)", sServiceLabel5, dtNoiseData);
                    dr["IdfyRegimeCond5"] = GetValueForNoise("Regime", sServiceLabel5, dtNoiseData);
                    dr["PeakFreqCond5"] = GetValueForNoise("PeakFrequency", sServiceLabel5, dtNoiseData);
                    dr["MoCond5"] = GetValueForNoise("Mo", sServiceLabel5, dtNoiseData);
                    dr["Clause7Cond5"] = GetValueForNoise("CLAUSE", sServiceLabel5, dtNoiseData);
                    dr["PredSPLCond5"] = GetValueForNoise("DeltaTL", sServiceLabel5, dtNoiseData);
                    dr["ReductionCond5"] = GetValueForNoise("Reduction", sServiceLabel5, dtNoiseData);
                    dr["PredNoiseCond5"] = GetValueForNoise("Predicted Noise Level", sServiceLabel5, dtNoiseData);
                }
                #endregion

                #region "Chart"

                // Chart points are filled only when the global chart data set exists and holds at
                // least one table.
                if (clsGlobalVariables.objclsGlobalVariables.dsCharts != null && clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Count > 0)
                {
                    // Table index 5 of that set is used, so it must contain at least six tables
                    // for this read to succeed.
                    DataTable dtChart = clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[5];
                    if (b_S_Chkbox1)
                    {
                        // GetValueForChart gets an index from 0 to 8 and the condition label. The
                        // index maps to the column suffix in order: 0 to 40, 1 to 100, 2 to 500, 3
                        // to 1000, 4 to 2000, 5 to 4000, 6 to 8000, 7 to 12500 and 8 to 20000. The
                        // other four conditions repeat this mapping.
                        dr["Max_40"] = GetValueForChart(0, sServiceLabel1, dtChart);
                        dr["Max_100"] = GetValueForChart(1, sServiceLabel1, dtChart);
                        dr["Max_500"] = GetValueForChart(2, sServiceLabel1, dtChart);
                        dr["Max_1000"] = GetValueForChart(3, sServiceLabel1, dtChart);
                        dr["Max_2000"] = GetValueForChart(4, sServiceLabel1, dtChart);
                        dr["Max_4000"] = GetValueForChart(5, sServiceLabel1, dtChart);
                        dr["Max_8000"] = GetValueForChart(6, sServiceLabel1, dtChart);
                        dr["Max_12500"] = GetValueForChart(7, sServiceLabel1, dtChart);
                        dr["Max_20000"] = GetValueForChart(8, sServiceLabel1, dtChart);
                    }
                    if (b_S_Chkbox2)
                    {
                        dr["Norm_40"] = GetValueForChart(0, sServiceLabel2, dtChart);
                        dr["Norm_100"] = GetValueForChart(1, sServiceLabel2, dtChart);
                        dr["Norm_500"] = GetValueForChart(2, sServiceLabel2, dtChart);
                        dr["Norm_1000"] = GetValueForChart(3, sServiceLabel2, dtChart);
                        dr["Norm_2000"] = GetValueForChart(4, sServiceLabel2, dtChart);
                        dr["Norm_4000"] = GetValueForChart(5, sServiceLabel2, dtChart);
                        dr["Norm_8000"] = GetValueForChart(6, sServiceLabel2, dtChart);
                        dr["Norm_12500"] = GetValueForChart(7, sServiceLabel2, dtChart);
                        dr["Norm_20000"] = GetValueForChart(8, sServiceLabel2, dtChart);
                    }
                    if (b_S_Chkbox3)
                    {
                        dr["Min_40"] = GetValueForChart(0, sServiceLabel3, dtChart);
                        dr["Min_100"] = GetValueForChart(1, sServiceLabel3, dtChart);
                        dr["Min_500"] = GetValueForChart(2, sServiceLabel3, dtChart);
                        dr["Min_1000"] = GetValueForChart(3, sServiceLabel3, dtChart);
                        dr["Min_2000"] = GetValueForChart(4, sServiceLabel3, dtChart);
                        dr["Min_4000"] = GetValueForChart(5, sServiceLabel3, dtChart);
                        dr["Min_8000"] = GetValueForChart(6, sServiceLabel3, dtChart);
                        dr["Min_12500"] = GetValueForChart(7, sServiceLabel3, dtChart);
                        dr["Min_20000"] = GetValueForChart(8, sServiceLabel3, dtChart);
                    }
                    if (b_S_Chkbox4)
                    {
                        dr["Cond4_40"] = GetValueForChart(0, sServiceLabel4, dtChart);
                        dr["Cond4_100"] = GetValueForChart(1, sServiceLabel4, dtChart);
                        dr["Cond4_500"] = GetValueForChart(2, sServiceLabel4, dtChart);
                        dr["Cond4_1000"] = GetValueForChart(3, sServiceLabel4, dtChart);
                        dr["Cond4_2000"] = GetValueForChart(4, sServiceLabel4, dtChart);
                        dr["Cond4_4000"] = GetValueForChart(5, sServiceLabel4, dtChart);
                        dr["Cond4_8000"] = GetValueForChart(6, sServiceLabel4, dtChart);
                        dr["Cond4_12500"] = GetValueForChart(7, sServiceLabel4, dtChart);
                        dr["Cond4_20000"] = GetValueForChart(8, sServiceLabel4, dtChart);
                    }
                    if (b_S_Chkbox5)
                    {
                        dr["Cond5_40"] = GetValueForChart(0, sServiceLabel5, dtChart);
                        dr["Cond5_100"] = GetValueForChart(1, sServiceLabel5, dtChart);
                        dr["Cond5_500"] = GetValueForChart(2, sServiceLabel5, dtChart);
                        dr["Cond5_1000"] = GetValueForChart(3, sServiceLabel5, dtChart);
                        dr["Cond5_2000"] = GetValueForChart(4, sServiceLabel5, dtChart);
                        dr["Cond5_4000"] = GetValueForChart(5, sServiceLabel5, dtChart);
                        dr["Cond5_8000"] = GetValueForChart(6, sServiceLabel5, dtChart);
                        dr["Cond5_12500"] = GetValueForChart(7, sServiceLabel5, dtChart);
                        dr["Cond5_20000"] = GetValueForChart(8, sServiceLabel5, dtChart);
                    }
                }
                #endregion
                // The row joins the table only here, after every field is set. dtNoiseSheet is
                // changed in place, so the caller's table shows the new row whether or not the
                // return value is used.
                dtNoiseSheet.Rows.Add(dr);
            }
            catch (Exception exc)
            {
                // Any exception is shown in a message box with the method name appended, and is
                // then swallowed. The caller gets no exception, so comparing row counts is the way
                // to tell whether a row was added.
                frmMsgBox.Show(exc.Message + " UpdatedtNoiseSheetDataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The same table object is returned after success and after failure.
            return dtNoiseSheet;
        }

        #endregion

    }
}
#endregion

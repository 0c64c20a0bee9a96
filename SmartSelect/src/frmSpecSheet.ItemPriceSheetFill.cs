/*
 * Builds one row of an item price sheet for a single line item and appends it to the caller's
 * table. UpdatePriceSheetDataTable first picks source tables by product type and filters each one
 * by LineIndexId into form-level row arrays. It then fills the row from project info, the first
 * selection row, a composed product description, formatted prices, a brand logo, localized labels
 * and an optional watermark image. Display text for stored codes comes from
 * objclsSpecSheet.GetAttributeValue, and the tag count comes from a query on the project database.
 * Any exception is shown in a message box, and the table is returned without the new row.
 */
using System;
using System.Data;
using System.Linq;
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
namespace SmartSelect
{
	public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
	{
        /// <summary>
        /// Returns the same table instance it receives, after adding at most one row. The row is
        /// built in the form-level dr and attached only at the end, so an exception anywhere leaves
        /// dtPriceSheet without a new row. iLineItemID is the LineIndexId used to filter every
        /// source table. myCultureInfo and sCultureSymbol are only read here, to format the
        /// localized labels.
        /// </summary>
        private System.Data.DataTable UpdatePriceSheetDataTable(ref DataTable dtPriceSheet, int iLineItemID, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // The whole body is guarded, so a missing row, a failed conversion or a missing image
            // file ends in the message box in the catch block instead of reaching the caller.
            try
            {
                // The discounted unit price as a double. It stays 0 when the pricing row holds
                // DBNull, so the sheet then prints a formatted zero.
                double G_cDiscountedUnitPrice = 0;

                // Default two-line report title. It is kept for product types 101 and 108 and for
                // any type that matches no branch below; the branches for 102, 106 and 107 replace
                // it.
                string sReportProductName = "ITEM PRICE SHEET\nON-OFF / CONTROL VALVE";
                // NewRow gives a detached row with dtPriceSheet's schema. Every column assignment
                // below targets this row, and it joins the table only through Rows.Add at the end.
                dr = dtPriceSheet.NewRow();
                // Product types 101 and 108 read from the form's own tables. The drServiceCond,
                // drSelection, drActuator, drAccessories and drPricingData members are assigned
                // only inside these branches, so for a type that matches none of them they keep
                // whatever an earlier call left.
                if (objclsSpecSheet.iProductType == 101 | objclsSpecSheet.iProductType == 108)
                {
                    // The filter text is built from the integer: iLineItemID 42 gives "LineIndexId
                    // = 42", and DataTable.Select returns every matching row or an empty array.
                    // Later code reads drSelection[0] directly, so a selection row must exist for
                    // this ID.
                    drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
                    drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
                    drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
                    drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
                    // drPricingData may come back empty. The pricing section below checks its
                    // Length before reading element [0].
                    drPricingData = dtPricingData.Select("LineIndexId = " + iLineItemID);
                }
                else if (objclsSpecSheet.iProductType == 102)
                {
                    // If the DSH Service Condition UOM is different from the CV Service Condition UOM, choose the correct tables
                    if (objclsSpecSheet.bDSH_with_CV && objclsSpecSheet.iPriceSheet == 1)
                    {
                        // With bDSH_with_CV set and iPriceSheet 1, the rows come from the DSH
                        // tables held by objclsSpecSheet rather than from the form's tables.
                        drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID);
                        drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID);
                        drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID);
                        drAccessories = objclsSpecSheet.dtDSHAccessories.Select("LineIndexId = " + iLineItemID);
                        drPricingData = objclsSpecSheet.dtDSHPricing.Select("LineIndexId = " + iLineItemID);
                        sReportProductName = "ITEM PRICE SHEET\n DE-SUPERHEATER";
                    }
                    else if (objclsSpecSheet.bDSH_with_CV && objclsSpecSheet.iPriceSheet == 2)
                    {
                        // With bDSH_with_CV set and iPriceSheet 2, the form's own tables are used
                        // even for type 102. The title below is still set to the de-superheater
                        // text.
                        drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
                        drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
                        drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
                        drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
                        drPricingData = dtPricingData.Select("LineIndexId = " + iLineItemID);
                    }
                    else if (!objclsSpecSheet.bDSH_with_CV && objclsSpecSheet.iPriceSheet == 1)
                    {
                        // This case and the final else read the same DSH tables as the first
                        // branch. For type 102, only bDSH_with_CV true with iPriceSheet 2 switches
                        // to the form's tables.
                        drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID);
                        drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID);
                        drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID);
                        drAccessories = objclsSpecSheet.dtDSHAccessories.Select("LineIndexId = " + iLineItemID);
                        drPricingData = objclsSpecSheet.dtDSHPricing.Select("LineIndexId = " + iLineItemID);
                    }
                    else
                    {
                        drServiceCond = objclsSpecSheet.dtDSHServiceCond.Select("LineIndexId = " + iLineItemID);
                        drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iLineItemID);
                        drActuator = objclsSpecSheet.dtDSHActuator.Select("LineIndexId = " + iLineItemID);
                        drAccessories = objclsSpecSheet.dtDSHAccessories.Select("LineIndexId = " + iLineItemID);
                        drPricingData = objclsSpecSheet.dtDSHPricing.Select("LineIndexId = " + iLineItemID);
                    }

                    // Set after the inner choice, so every type 102 sheet gets this title
                    // whichever tables were read.
                    sReportProductName = "ITEM PRICE SHEET\n DE-SUPERHEATER";
                }
                //Non-Configurator
                else if (objclsSpecSheet.iProductType == 106)
                {
                    // Type 106 has no service-condition, actuator or accessory rows. Nulling these
                    // members stops rows from an earlier call being reused. On this path the code
                    // below reads only drSelection and drPricingData, so the nulls are never
                    // indexed.
                    drServiceCond = null;
                    // Selection and pricing for this type come from dtNCSelection and dtNCPrice.
                    drSelection = dtNCSelection.Select("LineIndexId = " + iLineItemID);
                    drActuator = null;
                    drAccessories = null;

                    drPricingData = dtNCPrice.Select("LineIndexId = " + iLineItemID);
                    sReportProductName = "ITEM PRICE SHEET\n Non-Configurator";
                }
                    //Safety Relief Valve
                else if (objclsSpecSheet.iProductType == 107)
                {
                    // Type 107 reads the HSPRV tables held by objclsSpecSheet. Its
                    // service-condition row supplies UOMSelected for the orifice and size lookups
                    // further down, so that row must exist for the line.
                    drServiceCond = objclsSpecSheet.dtHSPRVServiceCondition.Select("LineIndexId = " + iLineItemID);
                    drSelection = objclsSpecSheet.dtHSPRVSelection.Select("LineIndexId = " + iLineItemID);
                    drActuator = null;
                    drAccessories = null;
                    sReportProductName = "ITEM PRICE SHEET\n Safety Relief Valve";
                    drPricingData = objclsSpecSheet.dtHSPRVPricing.Select("LineIndexId = " + iLineItemID);
                }

                // Path of the current project file, kept in a form-level member. It is passed as
                // the connection for the tag-count query below.
                sProjectConnString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                // Project header fields are filled only when project info has a row; otherwise
                // those columns stay unset. The currency lookup and the logo check further down
                // still read Rows[0] without this check.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Text is HTML-decoded before it is measured, so an entity such as &amp;
                    // counts as one character. Values longer than 22 characters are cut to their
                    // first 21: a 22-character name is kept whole, and a 23-character one becomes
                    // 21 characters. The same 22/21 rule is used for quote, customer, RFQ, project
                    // name, item description, revision date and unit number.
                    if (System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22)
                        dr["EndUser"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21);
                    else
                        dr["EndUser"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());

                    // Plant uses a tighter 19/18 rule. Up to 19 characters are kept, and 20 or
                    // more are cut to the first 18.
                    if (System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19)
                        dr["Plant"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18);
                    else
                        dr["Plant"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());

                    // Builds "number / revision" from two optional columns. QuoteRefNo "Q-100"
                    // with QuoteRev "B" gives "Q-100 / B"; only a number gives "Q-100"; only a
                    // revision gives "B"; neither leaves an empty string. The emptiness tests use
                    // the raw text, while the stored parts are HTML-decoded.
                    string sQuoteNoRev = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        sQuoteNoRev = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                            sQuoteNoRev = sQuoteNoRev + " / " + System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        else
                            sQuoteNoRev = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    // The limit is applied to the combined text, so a long quote number can push
                    // the revision past the 21 characters that are kept.
                    if (sQuoteNoRev.Length > 22)
                        dr["QuoteNo"] = sQuoteNoRev.Substring(0, 21);
                    else
                        dr["QuoteNo"] = sQuoteNoRev;

                    if (System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22)
                        dr["Customer"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21);
                    else
                        dr["Customer"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());

                    // Same composition and 22/21 truncation as the quote field, using RFQNo and
                    // RFQNoRev.
                    string sCustomerRFQNoRev = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustomerRFQNoRev = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                            sCustomerRFQNoRev = sCustomerRFQNoRev + " / " + System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        else
                            sCustomerRFQNoRev = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }

                    if (sCustomerRFQNoRev.Length > 22)
                        dr["CustomerRFQ"] = sCustomerRFQNoRev.Substring(0, 21);
                    else
                        dr["CustomerRFQ"] = sCustomerRFQNoRev;

                    if (System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22)
                        dr["ProjName"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21);
                    else
                        dr["ProjName"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());

                    // A stored PlantSite of "1" prints a dash. Any other value is resolved to
                    // display text through GetAttributeValue on PROJECTINFO, with CustomPlantSite
                    // as the custom column, and then cut by the 19/18 rule. Line index 0 is passed
                    // because project info belongs to no line item.
                    if  (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                        dr["Site"] = "-";
                    else
                    {                        
                        if (objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19)
                            dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18);
                        else
                            dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                    }

                    // These three user fields are copied without any length limit.
                    dr["SubmittedBy"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = System.Web.HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }
                // From here on drSelection[0] is read unguarded. An empty selection array throws
                // here, and the catch block reports it with no row added.
                if (System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22)
                    dr["ItemRev"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21);
                else
                    dr["ItemRev"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());

                string sItemRevDate = string.Empty;
                // A revision that is empty (DBNull also gives "" through ToString) or the literal
                // text "null" is replaced by "0" in the selection row itself. The change stays in
                // that shared row after this method returns.
                if (drSelection[0]["ID_CustRevision"].ToString() == "null" || drSelection[0]["ID_CustRevision"].ToString() == "")
                    drSelection[0]["ID_CustRevision"] = "0";

                // dtDateTime is a form-level member, used here only as the out target of TryParse.
                dtDateTime = new System.DateTime();
                // A revision date that does not parse in the current culture is overwritten in the
                // selection row with today's date in dd-MMM-yyyy form. The row is altered for
                // later readers as well.
                if (DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime) == false)
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                // If any of these checks fails, sItemRevDate stays empty and ItemRevDate prints
                // blank.
                if (Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // Revision and date are joined as "rev / date". For example, revision 2 gives
                    // "2 / " followed by the date formatted dd-MMM-yyyy. A stored date text of
                    // four characters or fewer is not converted, and today's date is printed
                    // instead.
                    String sRev = drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                    String sDate = drSelection[0]["ID_RevisionDate"].ToString().Length <= 4 ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");

                    sItemRevDate = sRev + sDate;
                }
                // Same 22/21 cut as the header fields.
                if (sItemRevDate.Length > 22)
                    dr["ItemRevDate"] = sItemRevDate.Substring(0, 21);
                else
                    dr["ItemRevDate"] = sItemRevDate;

                // A unit number stored as the text "null" leaves UnitNo unassigned, so the report
                // shows the column default. ID_LineNo below follows the same rule, with the 19/18
                // cut.
                if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                {
                    if (System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22)
                        dr["UnitNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21);
                    else
                        dr["UnitNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString());
                }

                // Quantity is copied as decoded text and not parsed, so any stored form passes
                // through.
                dr["Quantity"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());

                if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                {
                    if (System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19)
                        dr["LinePIDNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18);
                    else
                        dr["LinePIDNo"] = System.Web.HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                }

                // An ID_Application of "1" prints a dash. Otherwise the text is looked up for this
                // line item in the table named by sSelectionTableName, with CustomApplication as
                // the custom column.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                    dr["Application"] = "-";
                else
                    dr["Application"] = objclsSpecSheet.GetAttributeValue( iLineItemID, "ID_Application", "", "CustomApplication", sSelectionTableName);

                // GetPrimaryLineItemDesc is called twice, once to test for empty and once for the
                // value. An empty result prints as a dash, and the chosen text is HTML-decoded.
                dr["PrimaryLineItemDesc"] = System.Web.HttpUtility.HtmlDecode( objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection));

                // Tags, description, prices, discount and currency are filled only when a pricing
                // row exists. Without one those columns stay unset, while the logo, labels and
                // watermark below are still written.
                if (drPricingData.Length > 0)
                {
                    // Both strings are reassigned before they are read on every path that uses
                    // them.
                    string sItemTags = " ";
                    string sDescription = "0";

                    // Counts the tag rows for this line in ITEM_TAGS_DTL of the project database.
                    // The COUNT query returns a single number, which is converted to int.
                    int I_Tagcount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString));

                    // With more than one tag, only the first tag from the selection row is shown,
                    // followed by "**", and the localized factory-note message refers the reader
                    // to the full list. With one or zero tags, the tag prints plainly and the note
                    // is blank.
                    if (I_Tagcount > 1)
                    {
                        sItemTags = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                        dr["TagNo"] = sItemTags;
                        dr["MsgFactoryNote"] = string.Format(myCultureInfo, LanguageResources.Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers,sCultureSymbol);
                    }
                    else
                    {
                        sItemTags = System.Web.HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                        dr["TagNo"] = sItemTags;
                        dr["MsgFactoryNote"] = "";
                    }

                    // Types 101, 108 and 102 get a composed product text. It is made of brand,
                    // then model, then size, and then, for 101 and 108, an actuator phrase; the
                    // 102 path adds its actuator phrase only when an actuator row exists.
                    if (objclsSpecSheet.iProductType == 101 | objclsSpecSheet.iProductType == 108 | objclsSpecSheet.iProductType == 102)
                    {
                        // Brand text is resolved from the ProductBrand code through Brands_Ref.
                        sDescription = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"]));
                        // Brand code 3 with valve model 9 gets a fixed heavy-duty suffix instead
                        // of the model name. Every other pair appends the model text from
                        // ValveModel_Ref followed by " Valve ". Convert.ToInt32 needs ProductBrand
                        // to be numeric.
                        if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 3 && Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString(9))
                        {
                            sDescription= sDescription + " / 2-Way (Heavy Duty) ";
                        }
                        else
                        {
                            sDescription = sDescription + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " Valve ";
                        }

                        // The size code is read from ValveSize for 101 and 108 and from StubSize
                        // for 102. Both are resolved through the same ValveSize attribute and
                        // ValveSize_Ref reference.
                        string sFieldName = "";
                        if (objclsSpecSheet.iProductType == 101 | objclsSpecSheet.iProductType == 108)
                        {
                            sFieldName = "ValveSize";
                        }
                        else if (objclsSpecSheet.iProductType == 102)
                        {
                            sFieldName = "StubSize";
                        }

                        if (objclsSpecSheet.iProductType != 107)
                        {
                            // UOM is compared case-insensitively with the global English and
                            // metric names, and it is passed to the lookup so the size text
                            // matches that unit system. English appends the size and a
                            // double-quote character, so "2" gives 2". Metric prefixes DN, so "50"
                            // gives DN50. Any other UOM, or an empty lookup, adds no size.
                            if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            {
                                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sFieldName])) != "")
                                    sDescription = sDescription + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sFieldName])) + "\"";
                            }
                            else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                            {
                                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sFieldName])) != "")
                                    sDescription = sDescription + "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", drSelection[0]["UOM"].ToString().ToLower(), "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sFieldName]));
                            }
                        }

                        sFieldName = null;
                        // Only types 101 and 108 reach this actuator phrase: 102 takes the else
                        // branch, and 107 never enters this block. drActuator[0] is read without a
                        // length check, so these types need an actuator row. Nothing is appended
                        // when the actuator type text is "none", in any letter case.
                        if (objclsSpecSheet.iProductType != 102 & objclsSpecSheet.iProductType != 107)
                        {
                            if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])).ToLower() != "none")
                            {
                                // Valve models 2, 3 and 4 name the actuator by its ActModel text.
                                // Model 1 and all other models are handled further down.
                                // Convert.ToInt16 needs a numeric ValveModel.
                                if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 3 | Convert.ToInt16(drSelection[0]["ValveModel"]) == 4 | Convert.ToInt16(drSelection[0]["ValveModel"]) == 2)
                                {
                                    // The phrase is " With <model> HOD <type> Actuator" when
                                    // ActHODReq resolves to something other than "none", "no" or
                                    // empty. Otherwise it is " With <model> <type> Actuator".
                                    if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                                    {
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" & objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" & objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            sDescription = sDescription + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            sDescription = sDescription + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                }
                                else if (Convert.ToInt16(drSelection[0]["ValveModel"]) == 1)
                                {
                                    // For valve model 1, actuator types 2, 3 and 4 are named by
                                    // their ActSize text, and the lookups pass the ACTUATOR table
                                    // name directly. A blank size lookup yields an empty slot in
                                    // the phrase, because the ternary falls back to "".
                                    if (drActuator[0]["ActType"].ToString() == "2" || drActuator[0]["ActType"].ToString() == "3" || drActuator[0]["ActType"].ToString() == "4")
                                    {
                                        // HOD is added only when the actuator type text is
                                        // non-empty and ActHODReq is not "none", "no" or empty.
                                        // Otherwise the plain form is used.
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            sDescription = sDescription + " With " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            sDescription = sDescription + " With " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR", "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                    else
                                    {
                                        // Other actuator types under valve model 1 are named by
                                        // model. Type "1" reads it through the ActModelAeroFlow
                                        // attribute and every other type through ActModel, both
                                        // against ActModel_Ref.
                                        string sActModel14_16 = "";
                                        if (drActuator[0]["ActType"].ToString() == "1")
                                           {
                                               sActModel14_16 = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModelAeroFlow", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                           }
                                           else
                                           {
                                               sActModel14_16 = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                                           }


                                        // Same HOD rule as above, using the model text chosen just
                                        // before.
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            sDescription = sDescription + " With " + sActModel14_16 + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            sDescription = sDescription + " With " + sActModel14_16 + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                }
                                else
                                {
                                    // For the remaining valve models, types 2, 3 and 4, and brand
                                    // code 2 with any type, use the " With Model <size>" form.
                                    // Here only "none" and "no" are excluded from the HOD form, so
                                    // an empty ActHODReq text still selects it.
                                    if (drActuator[0]["ActType"].ToString() == "2" || drActuator[0]["ActType"].ToString() == "3" || drActuator[0]["ActType"].ToString() == "4" || drSelection[0]["ProductBrand"].ToString() == "2")
                                    {
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no")
                                        {
                                            sDescription = sDescription + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                        else
                                        {
                                            sDescription = sDescription + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                        }
                                    }
                                    else
                                    {
                                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != string.Empty)
                                        {
                                            // Actuator types 12, 14, 15 and 16 print their model
                                            // text, looked up with an empty table name. Every
                                            // other type prints its size text.
                                            if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                            {
                                                sDescription = sDescription + " With Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                            else
                                            {
                                                sDescription = sDescription + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                        }
                                        else
                                        {
                                            // Same type split as just above, in the form without
                                            // HOD.
                                            if (Convert.ToString(drActuator[0]["ActType"]) == "12" || Convert.ToString(drActuator[0]["ActType"]) == "14" || Convert.ToString(drActuator[0]["ActType"]) == "15" || Convert.ToString(drActuator[0]["ActType"]) == "16")
                                            {
                                                sDescription = sDescription + " With Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                            else
                                            {
                                                sDescription = sDescription + " With Model " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", sActuatorTableName, "ActSize_Ref", Convert.ToString(drActuator[0]["ActSize"])) : "") + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For type 102 the actuator rows may be absent, so the null and count
                            // checks come first; && stops before drActuator[0] is read. With no
                            // actuator row, or an empty type text, nothing is appended.
                            if (drActuator != null && drActuator.Count() > 0 && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) != "")
                            {
                                // HOD is added only when the model text is non-empty and ActHODReq
                                // is neither "none" nor "no". An empty model still gets the plain
                                // form, with an empty slot where the model would be.
                                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "none" && objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", sActuatorTableName, "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"])).ToLower() != "no")
                                {
                                    sDescription = sDescription + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " HOD " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                }
                                else
                                {
                                    sDescription = sDescription + " With " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", sActuatorTableName, "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"])) + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", sActuatorTableName, "ActType_Ref", Convert.ToString(drActuator[0]["ActType"])) + " Actuator";
                                }
                            }
                        }

                        // Three lines are written: the item description, the tag text (with "**"
                        // when there are several tags), and the composed product text. All three
                        // are HTML-decoded together.
                        dr["ItemDesc"] = System.Web.HttpUtility.HtmlDecode((Convert.ToString(drSelection[0]["Description"]) + "\n" + sItemTags + "\n" + sDescription).ToString());
                    }
                    else if (objclsSpecSheet.iProductType == 107)
                    {
                        // For type 107, the description is followed by a blank line and "brand
                        // model orifice". The orifice text is looked up with the service-condition
                        // UOMSelected. The 107 block below then sets ItemDesc back to the bare
                        // description, so that is the final value.
                        dr["ItemDesc"] = Convert.ToString(drSelection[0]["Description"]) + "\n\n" +
                                        objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"])) + " " + objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexId"]), "OrificeArea", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", sSelectionTableName, "OrificeArea_Ref", Convert.ToString(drSelection[0]["OrificeArea"]));
                    }
                    else
                    {
                        // Other types, such as 106, print only the description and the tag text,
                        // without decoding.
                        dr["ItemDesc"] = Convert.ToString(drSelection[0]["Description"]) + "\n" + sItemTags;
                    }

                    // Type 107 fills its own columns from the HSPRVSELECTION reference data: order
                    // code, inlet and outlet ratings and sizes, orifice, type and material of
                    // construction.
                    if (objclsSpecSheet.iProductType == 107)
                    {
                        // Header
                        dr["ItemDesc"] = Convert.ToString(drSelection[0]["Description"]);

                        //Order No.
                        dr["ModelNo"] = Convert.ToString(drSelection[0]["OrderCode"]);
                        // The order code is printed with every "#" removed.
                        dr["ModelNo"] = Convert.ToString(dr["ModelNo"]).Replace("#", "");

                        //Inlet End Connection & Facing Style 
                        dr["InletRating"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "EndConnection", "", "", "HSPRVSELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"]));

                        // The end-connection text is trimmed, upper-cased and read as inlet and
                        // outlet parts joined by X, for example "300X150". Facing is split on X as
                        // well, but it is not upper-cased.
                        string End = Convert.ToString(dr["InletRating"]).Trim().ToUpper();

                        string Facing = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "EndConnectionFacingStyle", "", "", "HSPRVSELECTION", "EndConnectionFacingStyle_Ref", Convert.ToString(drSelection[0]["EndConnectionFacingStyle"]));

                        // With an empty end connection, InletRating keeps the empty lookup and
                        // OutletRating stays unassigned. Otherwise the text needs an X, and a
                        // non-NPT facing needs one too, or the [1] index throws and the catch
                        // block ends the call with no row added.
                        if (Convert.ToString(dr["InletRating"]).Length != 0)
                        {
                           string[] iEnd = End.Split('X');
                           string[] iFaciing = Facing.Split('X');
                           // With NPT facing, "300X150" gives 300NPT and 150NPT. Any other facing
                           // pairs each side with its facing part: facing "AXB" gives 300#A and
                           // 150#B. Only the outlet facing part is trimmed.
                           if( Facing == "NPT")
                           {
                               dr["InletRating"] = Convert.ToString(iEnd[0]).Trim() + "NPT";
                               dr["OutletRating"] = iEnd[1].ToString().Trim() + "NPT";
                           }
                           else
                           {
                               dr["InletRating"] = Convert.ToString(iEnd[0]).Trim() + "#" + iFaciing[0];
                               dr["OutletRating"] = iEnd[1].ToString().Trim() + "#" + iFaciing[1].Trim();
                           }

                        }

                        //Inlet & Outlet Size
                        if (Convert.ToString(drSelection[0]["InletxOutletSizes"]).Length > 0)
                        {
                            // Sizes are filled only when an inlet-by-outlet code exists. Both come
                            // from the same InletxOutletSizes code through GetAttributeValueHSPRV,
                            // one as InletSizeID and one as OutletSizeID, in the service-condition
                            // UOM. Each is followed by a space.
                            dr["InletSize"] = objclsSpecSheet.GetAttributeValueHSPRV(Convert.ToInt32(drSelection[0]["LineIndexID"]), 
                                "InletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " ";
                            dr["OutletSize"] = objclsSpecSheet.GetAttributeValueHSPRV(Convert.ToInt32(drSelection[0]["LineIndexID"]), 
                                "OutletSizeID", Convert.ToString(drServiceCond[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drSelection[0]["InletxOutletSizes"])) + " ";
                        }
                        
                        //Orifice Size
                        dr["Orifice"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "OrificeArea", "", "", "HSPRVSELECTION", "OrificeArea_Ref", Convert.ToString(drSelection[0]["OrificeArea"]));

                        //Type 
                        if (Convert.ToString(drSelection[0]["ValveModel"]) == "19" || Convert.ToString(drSelection[0]["ValveModel"]) == "20")
                        {
                            // ValveModel codes 19 and 20 print "Conventional" and 21 prints "Pilot
                            // Operated". Other codes leave Type unassigned.
                            dr["Type"] = "Conventional";
                        }
                        else if(Convert.ToString(drSelection[0]["ValveModel"]) == "21")
                        {
                            dr["Type"] = "Pilot Operated";
                        }

                        //Materoal Of Construction 
                        dr["MatOfConst"] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(drSelection[0]["LineIndexID"]), "MaterialsOfConstruction", "", "", "HSPRVSELECTION", "MaterialsOfConstruction_Ref", Convert.ToString(drSelection[0]["MaterialsOfConstruction"]));
                    }
                          
                    // A DBNull price keeps the 0 set at the top.
                    if (drPricingData[0]["DiscountedUnitPrice"] != DBNull.Value)
                        G_cDiscountedUnitPrice = Convert.ToDouble(drPricingData[0]["DiscountedUnitPrice"]);
                    // The price becomes text, its minus sign is removed, and the absolute value is
                    // formatted as currency in the current culture. The culture's currency symbol
                    // is then stripped and the minus restored in front. In en-US, -1234.5 becomes
                    // "1234.5", then "$1,234.50", then "1,234.50", then "-1,234.50". Handling the
                    // sign separately keeps the result free of the culture's negative currency
                    // pattern. This uses the current culture, not myCultureInfo.
                    dr["UnitPrice"] = G_cDiscountedUnitPrice.ToString();
                    string dblPriceVal = dr["UnitPrice"].ToString().Replace("-", "").Trim();
                    if ( Convert.ToString( dr["UnitPrice"]).Contains("-") )
                    {
                        dr["UnitPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(dblPriceVal)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                    }
                    else
                    {
                        dr["UnitPrice"] = string.Format("{0:c}", Convert.ToDecimal(dblPriceVal)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                    }

                    dblPriceVal = null;

                    G_cDiscountedUnitPrice = 0;
                    // An empty converted total prints 0.00. Otherwise the total is first rounded
                    // to two decimals, so 99.999 gives "100.00", and is then formatted the same
                    // way as the unit price.
                    dr["NetPrice"] = Convert.ToString(drPricingData[0]["ConvertedTotalNetPrice"]) != "" ? Convert.ToDouble(drPricingData[0]["ConvertedTotalNetPrice"]).ToString("0.00") : "0.00";

                    string dblNetPriceVal = dr["NetPrice"].ToString().Replace("-", "").Trim();
                    if (Convert.ToString(dr["NetPrice"]).Contains("-"))
                    {
                        dr["NetPrice"] = "-" + string.Format("{0:c}", Convert.ToDecimal(dblNetPriceVal)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                    }
                    else
                    {
                        dr["NetPrice"] = string.Format("{0:c}", Convert.ToDecimal(dblNetPriceVal)).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Trim();
                    }

                    if (chkDiscount.Checked && Convert.ToDouble(Convert.ToString(drPricingData[0]["Discount"])) > 0)
                    {
                        dr["Discount"] = Convert.ToString(drPricingData[0]["Discount"]);
                        dr["DiscountType"] = objclsSpecSheet.GetPricingData(ref drPricingData, "DiscountType", "DiscountType");
                        dr["DiscountApplicableOn"] = objclsSpecSheet.GetPricingData(ref drPricingData, "DiscountApplicableOn", "DiscountApplicableOn");
                    }
                    else
                    {
                        dr["Discount"] = "";
                        dr["DiscountType"] = "";
                        dr["DiscountApplicableOn"] = "";
                    }
                    // Currency and CurForQuote receive the same text, resolved from the project's
                    // ProjectCurrency code through Currency_Ref with line index 0.
                    dr["Currency"] = objclsSpecSheet.GetAttributeValue(0, "CURRENCYCODE", "", "", "", "Currency_Ref", Convert.ToString(dtProjectInfo.Rows[0]["ProjectCurrency"]));

                    // The conversion factor is copied as stored text, without formatting.
                    dr["ConversionFactor"] = Convert.ToString(drPricingData[0]["ConversionFactor"]); 

                    dr["CurForQuote"] = objclsSpecSheet.GetAttributeValue(0, "CURRENCYCODE", "", "", "", "Currency_Ref", Convert.ToString(dtProjectInfo.Rows[0]["ProjectCurrency"]));

                }

                // A logo file is opened only for the ProductBrand codes listed below. The row is
                // added only when the brand is one of them, because the reader after the list
                // needs a stream.
                System.IO.FileStream stream = null;

                #region Add Images
                // The (int) cast unboxes the column value, so ProductBrand must hold an Int32.
                // Each logo is read from the SpecSheet_Images folder under sDBPath, and codes 2
                // and 4 open the same image file.
                if ((int)drSelection[0]["ProductBrand"] == 1) //Leslie
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "LeslieLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 6) //QUAMEVAN
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "QUAMEVANLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);

                }
                else if ((int)drSelection[0]["ProductBrand"] == 2)//Hydroseal
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "HydrosealLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 100)//Others
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "Other_Logo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 3)//RTK
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "NewRTKLogo.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 4)//Hydroseal
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "HydrosealLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 5)//Pibiviesse
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "PibiviesseLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                else if ((int)drSelection[0]["ProductBrand"] == 7)//Mivazo
                {
                    stream = new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "MivazoLogo.png", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                }
                // The whole image file is read into a byte array for the report's image column.
                // R.Close below also closes the file stream it wraps.
                System.IO.BinaryReader R = new System.IO.BinaryReader(stream);
                dr["ImageVal"] = R.ReadBytes((int)R.BaseStream.Length);
                //If Hydroseal selected and Order added from OrderEntry then print Company logo from Project Info 
                if ((int)drSelection[0]["ProductBrand"] == 4 && Convert.ToString(dtProjectInfo.Rows[0]["LogoName"]) == "100")
                {
                    // For brand code 4, when the project's LogoName is "100", the bytes of the
                    // project's stored Logo replace the file image. The Logo column must hold a
                    // byte[] for the cast to succeed.
                    System.IO.BinaryReader R1 = new System.IO.BinaryReader(new System.IO.MemoryStream((byte[])dtProjectInfo.Rows[0]["Logo"]));
                    dr["ImageVal"] = R1.ReadBytes((int)R1.BaseStream.Length);
                }
                R.Close();
                #endregion

              
                // Build text is the application title, a space, and the build version stored on
                // the selection row.
                dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();

                // The label is always set, but the pricing version itself is printed only when a
                // pricing row exists.
                dr["lblPricingVersion"] = string.Format(myCultureInfo, LanguageResources.Resource.resPricingVersion,sCultureSymbol) + ":";
                if (drPricingData.Length > 0)
                {
                    dr["PricingVersion"] = Convert.ToString(drPricingData[0]["Version"]);
                    
                }
                // Each label is a localized resource passed through string.Format with
                // myCultureInfo, which puts sCultureSymbol in place of a {0} placeholder if the
                // resource has one, and then gets a trailing colon.
                dr["lblPlant"] = string.Format(myCultureInfo, LanguageResources.Resource.resPlantName,sCultureSymbol) + ":";
                dr["lblUnitNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resUnitNo,sCultureSymbol) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resLinePIDNo,sCultureSymbol) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, LanguageResources.Resource.resPlantSite,sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, LanguageResources.Resource.resApplication,sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, LanguageResources.Resource.resQuantity,sCultureSymbol)+":";
                dr["lblTagNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resTagNo,sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, LanguageResources.Resource.resQuoteNoRev,sCultureSymbol)  + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemRevDate,sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, LanguageResources.Resource.resCustomer,sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, LanguageResources.Resource.resCustRFQRev,sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, LanguageResources.Resource.resProjectName,sCultureSymbol) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, LanguageResources.Resource.resEndUser,sCultureSymbol) + ":";
                dr["lblCompany"] = string.Format(myCultureInfo, LanguageResources.Resource.resCompany,sCultureSymbol)  + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, LanguageResources.Resource.resContactInfo, sCultureSymbol) + ":";
                // The title chosen by product type at the top of the method.
                dr["lblReportName"] = sReportProductName;
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, LanguageResources.Resource.resSubmittalby, sCultureSymbol) + ":";
                dr["LineId"] = iLineItemID.ToString();
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, LanguageResources.Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // These four column headings are formatted the same way, but without a trailing
                // colon.
                dr["lblItemDescription"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemDescription,sCultureSymbol);
                dr["lblItemQty"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemQty,sCultureSymbol);
                dr["lblNetPrice"] = string.Format(myCultureInfo, LanguageResources.Resource.resTotalNetPrice,sCultureSymbol);
                dr["lblUnitPrice"] = string.Format(myCultureInfo, LanguageResources.Resource.resUnitPrice,sCultureSymbol);
                // Despite the column name, this holds the generation date in dd-MMM-yyyy form and
                // the local short time.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                // Same test as for the discount values, plus a Length check, because this code
                // also runs when there is no pricing row. && stops before [0] is read on an empty
                // array.
                if (chkDiscount.Checked && drPricingData.Length > 0 && Convert.ToDouble(Convert.ToString(drPricingData[0]["Discount"])) > 0)
                {
                    dr["lblDiscount"] = string.Format(myCultureInfo, LanguageResources.Resource.resDiscount,sCultureSymbol ) + ":";
                    dr["lblDiscountType"] = string.Format(myCultureInfo, LanguageResources.Resource.resDiscountTyp,sCultureSymbol) + ":";
                    dr["lblDiscountApplicableOn"] = string.Format(myCultureInfo, LanguageResources.Resource.resDiscountApp,sCultureSymbol)+":";
                }
                else
                {
                    dr["lblDiscount"] = "";
                    dr["lblDiscountType"] = "";
                    dr["lblDiscountApplicableOn"] = "";
                }

                // These two labels are fixed English text and do not come from the resources.
                dr["lblCurrency"] = "Currency for Quote: ";
                dr["lblConversionFactor"] = "Currency Conversion Factor:";

                // Only the first watermark choice loads the draft image, reading the whole file
                // into the Watermark column. Other choices leave Watermark unset.
                if (cboWatermark.SelectedIndex == 0)
                {
                    System.IO.BinaryReader R1 = new System.IO.BinaryReader(new System.IO.FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\" + "Draft_FN.png", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    dr["Watermark"] = R1.ReadBytes((int)R1.BaseStream.Length);
                    R1.Close();
                    stream.Close();
                }

                // Add a Row in PriceSheet DataTable and pass data
                dtPriceSheet.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // Shows the exception text with the form and method name. Execution then reaches
                // the return, so this call adds nothing to the table, though any revision rewrites
                // made to the selection row above remain.
                frmMsgBox.Show( ex.Message + " frmSpecSheet : UpdatePriceSheetDataTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally { }

            // Returns the reference held in dtPriceSheet, so the caller sees the added row through
            // either the ref argument or the return value.
            return dtPriceSheet;
        }
    }
}

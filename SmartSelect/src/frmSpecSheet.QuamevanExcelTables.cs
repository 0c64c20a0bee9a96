/*
 * Builds single-row DataTables for QUAMEVAN spreadsheet output for one line item. One table
 * carries project header, valve, actuator and accessory details, and the other carries actuator
 * sizing data for an actuator report. Both methods first filter the form's dtServiceCond,
 * dtSelection, dtActuator and dtAccessories tables by LineIndexId into the shared drServiceCond,
 * drSelection, drActuator and drAccessories fields, and store the project connection string in
 * sProjectConnString, so those fields hold this item's rows once either method returns. Display
 * text mostly comes from objclsSpecSheet.GetAttributeValue, and a count query flags items with
 * several tags. Any exception is shown in a message box and the partly filled table is still
 * returned, so in the first method later columns may be absent.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Web;
using C1.Win.C1Ribbon;
#endregion

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        #region QUAMEVAN enhancements

        /// <summary>
        /// Returns a table with exactly one row whose columns are added section by section: project
        /// header, valve selection, actuator, then accessories. dtProjectInfo must have at least
        /// one row, and the filtered selection, actuator and accessory arrays must each hold a row,
        /// because index 0 is read without checks. A missing row throws, is caught, and the table
        /// comes back holding only the columns added before the failure.
        /// </summary>
        private DataTable UpdateExcelForQUAMEVAN(int iLineItemID, DataTable dtProjectInfo)
        {
            DataTable dt = new DataTable();

            // The row is created and added before any column exists. DataTable allows columns to
            // be added afterwards, and each new column gets an empty value in this row, so the
            // later assignments through dr work. dr is a form field, so this also replaces
            // whatever row an earlier call left there.
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            // Filter strings are built by concatenating the integer id, so 7 gives "LineIndexId =
            // 7". Each Select returns an array that is empty when no row matches.
            drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
            drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
            drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
            drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
            // Kept in a field because the tag-count query below passes it as the connection
            // string.
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                dt.Columns.Add("Project");
                dt.Columns.Add("Customer");
                dt.Columns.Add("End User");
                dt.Columns.Add("Destination");
                dt.Columns.Add("Our Quote Ref");
                dt.Columns.Add("Date");
                dt.Columns.Add("Rev");

                // Values are HTML-decoded before measuring, so "A &amp; B" counts as five
                // characters. Decoded text longer than 22 characters is cut to its first 21, and
                // text of 22 characters or fewer is kept whole. Customer and End User below follow
                // the same rule.
                dr["Project"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));

                string Customer = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()));
                dr["Customer"] = Customer;

                string EndUser = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()));
                dr["End User"] = EndUser;

                // Combines quote reference and revision: "Q-100" and "2" give "Q-100 / 2". If only
                // one is present it stands alone, and if both are empty the result is an empty
                // string. Emptiness is tested on the raw, undecoded values.
                string QuoteRev = "";
                if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    QuoteRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                {
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        QuoteRev = QuoteRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    else
                        QuoteRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                }

                // Only the Our Quote Ref cell gets the 22/21 truncation; the Rev cell below
                // receives the full combined string. The Destination column is not assigned in
                // this method.
                string Destination = ((QuoteRev.Length > 22) ? QuoteRev.Substring(0, 21) : QuoteRev);
                dr["Our Quote Ref"] = Destination;
                
                // Convert.ToString turns a DBNull creation date into an empty string rather than
                // throwing.
                string Date = Convert.ToString(dtProjectInfo.Rows[0]["PrjCreationDate"]);
                dr["Date"] = Date;

                dr["Rev"] = QuoteRev;

                dt.Columns.Add("S.No");
                dt.Columns.Add("Tag Number");
                dt.Columns.Add("Valve/Item Type");
                dt.Columns.Add("Model Name");
                dt.Columns.Add("Body Size");
                dt.Columns.Add("Body Rating");
                dt.Columns.Add("End Conn");
                dt.Columns.Add("Body Mat");
                dt.Columns.Add("Trim Type");
                dt.Columns.Add("Trim Char");

                dt.Columns.Add("Thrust(N)");
                dt.Columns.Add("Travel(mm)");

                // The unit system is read here for Body Size and read again before the stroke
                // lookup.
                string sUOM = Convert.ToString(drSelection[0]["UOM"]);

                dr["S.No"] = drSelection[0]["LineIndexId"];

                // Counts rows in ITEM_TAGS_DTL for this line. When more than one tag belongs to
                // the line, "**" is appended to the tag shown, so "FV-101" becomes "FV-101**".
                if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString)) > 1)
                    dr["Tag Number"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                else
                    dr["Tag Number"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());

                // The seven-argument GetAttributeValue calls all pass, in this order, the line id,
                // the attribute name, a qualifier (unit or brand), a custom-value column name, the
                // section, a reference name and the raw stored value from the filtered row.
                dr["Valve/Item Type"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveType", "", "", "SELECTION", "ValveType_Ref", Convert.ToString(drSelection[0]["ValveType"]));
                dr["Model Name"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION", "ValveModel_Ref", Convert.ToString(drSelection[0]["ValveModel"]));
                dr["Body Size"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sUOM, "", "SELECTION", "ValveSize_Ref", Convert.ToString(drSelection[0]["ValveSize"]));

                string BodyRating;
                BodyRating = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelection[0]["Rating"]));
                dr["Body Rating"] = BodyRating;
                objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));

                // The phrase "(125-250 rms Std. Finish)" is removed wherever it appears in the
                // returned text, so "RF (125-250 rms Std. Finish)" becomes "RF " with its trailing
                // space kept.
                dr["End Conn"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION", "EndConnection_Ref", Convert.ToString(drSelection[0]["EndConnection"])).Replace("(125-250 rms Std. Finish)", "");
                dr["Body Mat"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION", "BodyMaterial_Ref", Convert.ToString(drSelection[0]["BodyMaterial"]));
                dr["Trim Type"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "", "SELECTION", "TrimType_Ref", Convert.ToString(drSelection[0]["TrimType"]));
                dr["Trim Char"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "", "SELECTION", "TrimChar_Ref", Convert.ToString(drSelection[0]["TrimChar"]));

                // Stored as a double. A DBNull or non-numeric StemThrust throws here, and filling
                // stops at the catch block.
                dr["Thrust(N)"] = Convert.ToDouble(drActuator[0]["StemThrust"]);

                sUOM = Convert.ToString(drSelection[0]["UOM"]);
                // For "English" and "Metric" the stroke is always looked up in Metric and " mm" is
                // appended, so an English item still shows millimetres; a returned "38.1" becomes
                // "38.1 mm". Any other UOM value is passed through unchanged and no suffix is
                // added.
                if (sUOM == "English" || sUOM == "Metric")
                {
                    sUOM = "Metric";
                    dr["Travel(mm)"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sUOM, "CustomStroke", "SELECTION", "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"])) + " mm";
                }
                else
                {
                    dr["Travel(mm)"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION", "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"]));
                }

                dt.Columns.Add("Actuator Type");
                dt.Columns.Add("Actuator Model");
                dt.Columns.Add("Fail Action");
                dt.Columns.Add("Handwheel");

                // Unlike the other lookups, Actuator Type passes the item's ProductBrand in the
                // qualifier position instead of a unit.
                dr["Actuator Type"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR", "ActType_Ref", Convert.ToString(drActuator[0]["ActType"]));
                string sActModel=objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR", "ActModel_Ref", Convert.ToString(drActuator[0]["ActModel"]));
                dr["Actuator Model"] = sActModel;
                string sFailAction = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActFailPosition", "", "", "ACTUATOR", "ActFailPosition_Ref", Convert.ToString(drActuator[0]["ActFailPosition"]));
                dr["Fail Action"] = sFailAction;
                string sHWW = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                dr["Handwheel"] = sHWW;

                dt.Columns.Add("AFR");
                dt.Columns.Add("Positioner");
                dt.Columns.Add("LockUp_Valve");
                dt.Columns.Add("Solenoid_Valve");
                dt.Columns.Add("Volume_Booster");
                dt.Columns.Add("Limit_Switch");
                dt.Columns.Add("Volume_Tank");
                dt.Columns.Add("Trip_Valve");
                dt.Columns.Add("Others");
                dt.Columns.Add("Accessories");
                dt.Columns.Add("Qty");

                // A stored model code of "100" makes the cell take the free text from the matching
                // Custom column as it is. Any other code is resolved through GetAttributeValue
                // under the Accessories_Ref section. The same pattern repeats for each accessory
                // below, with the column names used exactly as spelled.
                if (drAccessories[0]["Airset_MfrModel"].ToString() == "100")
                    dr["AFR"] = drAccessories[0]["CustomAirset_MfrModel"].ToString();
                else
                    dr["AFR"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_MfrModel", "", "", "Accessories_Ref", "Airset_MfrModel_Ref", Convert.ToString(drAccessories[0]["Airset_MfrModel"]));

                if (drAccessories[0]["Positioner_MfrModel"].ToString() == "100")
                    dr["Positioner"] = drAccessories[0]["CustomPositioner_MfrModel"].ToString();
                else
                    dr["Positioner"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Positioner_MfrModel", "", "", "Accessories_Ref", "Positioner_MfrModel_Ref", Convert.ToString(drAccessories[0]["Positioner_MfrModel"]));
                
                if (drAccessories[0]["LockUpValve_MfrModel"].ToString() == "100")
                    dr["LockUp_Valve"] = drAccessories[0]["CustomLockupValve_MfrModel"].ToString();
                else
                    dr["LockUp_Valve"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LockUpValve_MfrModel", "", "", "Accessories_Ref", "LockUpValve_MfrModel_Ref", Convert.ToString(drAccessories[0]["LockUpValve_MfrModel"]));

                if (drAccessories[0]["Solenoid_MfrModel"].ToString() == "100")
                    dr["Solenoid_Valve"] = drAccessories[0]["CustomSolenoid_MfrModel"].ToString();
                else
                    dr["Solenoid_Valve"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Solenoid_MfrModel", "", "", "Accessories_Ref", "Solenoid_MfrModel_Ref", Convert.ToString(drAccessories[0]["Solenoid_MfrModel"]));

                if (drAccessories[0]["VolumeBooster_MfrModel"].ToString() == "100")
                    dr["Volume_Booster"] = drAccessories[0]["CustomVolumeBooster_MfrModel"].ToString();
                else
                    dr["Volume_Booster"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "VolumeBooster_MfrModel", "", "", "Accessories_Ref", "VolumeBooster_MfrModel_Ref", Convert.ToString(drAccessories[0]["VolumeBooster_MfrModel"]));

                if (drAccessories[0]["LImitSwitch_MfrModel"].ToString() == "100")
                    dr["Limit_Switch"] = drAccessories[0]["CustomLimitSwitch_MfrModel"].ToString();
                else
                    dr["Limit_Switch"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LimitSwitch_MfrModel", "", "", "Accessories_Ref", "LimitSwitch_MfrModel_Ref", Convert.ToString(drAccessories[0]["LimitSwitch_MfrModel"]));

                if (drAccessories[0]["VolumeTank_MfrModel"].ToString() == "100")
                    dr["Volume_Tank"] = drAccessories[0]["CustomVolumeTank_MfrModel"].ToString();
                else
                    dr["Volume_Tank"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "VolumeTank_MfrModel", "", "", "Accessories_Ref", "VolumeTank_MfrModel_Ref", Convert.ToString(drAccessories[0]["VolumeTank_MfrModel"]));

                // These three cells are always set to empty strings.
                dr["Trip_Valve"] = "";
                dr["Others"] = "";
                dr["Accessories"] = "";

                // Quantity is HTML-decoded but not truncated.
                dr["Qty"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception message so the dialog shows which
                // builder failed. Execution then falls through, and the partial table is returned.
                frmMsgBox.Show(ex.Message + " UpdateExcelForQUAMEVAN", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dt;
        }

        /// <summary>
        /// Returns a one-row table of 39 columns for the actuator report, all added before any
        /// value is set. Project values are read from the form's dtProjectInfo member, not from the
        /// dtActReport argument. When dtProjectInfo has no rows, every cell stays empty. Item
        /// values come from the first rows of drSelection and drActuator, so an item without those
        /// rows throws and is reported through the catch block.
        /// </summary>
        private DataTable UpdateActuatorReportForQUAMEVAN(int iLineItemID, DataTable dtActReport)
        {
            DataTable dt = new DataTable();

            dr = dt.NewRow();
            dt.Rows.Add(dr);
            drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
            drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
            drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
            drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                dt.Columns.Add("PlantName");
                dt.Columns.Add("UnitNo");
                dt.Columns.Add("Line/PIDNo");
                dt.Columns.Add("PlantSite");      //Plant Location
                dt.Columns.Add("Application");
                dt.Columns.Add("Quantity");
                dt.Columns.Add("Primary");
                dt.Columns.Add("TagNo");      //TagNo
                dt.Columns.Add("QuoteNo/Rev");
                dt.Columns.Add("ItemDesc");
                dt.Columns.Add("ItemRevDate");
                dt.Columns.Add("Customer");
                dt.Columns.Add("CustRFQRev");
                dt.Columns.Add("ProjectName");
                dt.Columns.Add("EndUser");
                dt.Columns.Add("ShutoffPressure");
                dt.Columns.Add("UnbalanceArea");
                dt.Columns.Add("PackingFriction");
                dt.Columns.Add("SeatLeakageClass");
                dt.Columns.Add("FactorOfSafety");
                dt.Columns.Add("ShutoffThrust");
                dt.Columns.Add("OpeningThrust_Open");
                dt.Columns.Add("OpeningThrust_Close");
                dt.Columns.Add("SupplyPressure");
                dt.Columns.Add("Stroke");
                dt.Columns.Add("FailAction");
                dt.Columns.Add("ActuatorType");
                dt.Columns.Add("ActuatorModel/Size");
                dt.Columns.Add("SpringRange");
                dt.Columns.Add("Initial");
                dt.Columns.Add("Final");
                dt.Columns.Add("ActOpeningThrust");
                dt.Columns.Add("ActClosingThrust");
                dt.Columns.Add("Handwheel");
                dt.Columns.Add("SubmittedBy");
                dt.Columns.Add("Company");
                dt.Columns.Add("ContactInfo");
                dt.Columns.Add("Date");
                dt.Columns.Add("UOM");//Unit of measurement

                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Plant name, unit and site use a shorter limit: text longer than 19
                    // characters is cut to its first 18, so 20 characters become 18 while 19 stay
                    // whole. Line/PID number below uses the same limit, while the other header
                    // fields use 22/21.
                    dr["PlantName"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()));
                    dr["UnitNo"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UnitNo"].ToString()).Length > 19) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UnitNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UnitNo"].ToString()));
                    // A stored PlantSite of "1" is shown as "-". Otherwise the project-level
                    // lookup (line id 0, section PROJECTINFO) is called up to three times: once
                    // for the length test and again for the value.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                        dr["PlantSite"] = "-";
                    else
                        dr["PlantSite"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                    
                    dr["EndUser"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()));
                    // Built by the same rule as Our Quote Ref in UpdateExcelForQUAMEVAN, then
                    // truncated at 22/21.
                    string QuoteRefNoRev = "";                   
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        QuoteRefNoRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                            QuoteRefNoRev = QuoteRefNoRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        else
                            QuoteRefNoRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    dr["QuoteNo/Rev"] = ((QuoteRefNoRev.Length > 22) ? QuoteRefNoRev.Substring(0, 21) : QuoteRefNoRev);
                    dr["Customer"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()));
                    // The RFQ number and revision combine the same way. However, RFQNo is not
                    // HTML-decoded in either branch, and RFQNoRev is decoded only when both parts
                    // are present.
                    string RFQNoRev = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        RFQNoRev = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                            RFQNoRev = RFQNoRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        else
                            RFQNoRev = dtProjectInfo.Rows[0]["RFQNoRev"].ToString();
                    }
                    dr["CustRFQRev"] = ((RFQNoRev.Length > 22) ? RFQNoRev.Substring(0, 21) : RFQNoRev);
                    dr["ProjectName"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));
                    // Submitter, company and phone are decoded but not truncated.
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                    
                    // An empty description from GetPrimaryLineItemDesc is shown as "-". When it is
                    // not empty, the method is called a second time to get the value.
                    dr["ItemDesc"] = ((objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "") ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection));
                    // Same multi-tag rule as in UpdateExcelForQUAMEVAN: more than one row in
                    // ITEM_TAGS_DTL adds "**" to the tag.
                    if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString)) > 1)
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    else
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());

                    string ItemRevDate = string.Empty;
                    // Uses the current local time, not the project creation date. The format is
                    // day, abbreviated month and year, then a comma, then 24-hour time followed by
                    // the AM/PM designator.
                    ItemRevDate = System.DateTime.Now.ToString("dd-MMM-yyyy") + " , " + System.DateTime.Now.ToString("HH:mm tt"); ;
                   dr["Date"] = ItemRevDate;

                    // The item's own unit number replaces the project-level UnitNo set above
                    // unless its text is "null". It is truncated at 22/21, not the 19/18 used for
                    // the project value.
                    if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                        dr["UnitNo"] = ((drSelection[0]["ID_UnitNumber"].ToString().Length > 22) ?drSelection[0]["ID_UnitNumber"].ToString().Substring(0, 21) : drSelection[0]["ID_UnitNumber"].ToString());

                    // An Application code of "1" is shown as "-", as with PlantSite.
                    if (drSelection[0]["ID_Application"].ToString() == "1")
                        dr["Application"] = "-"; 
                    else
                        dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION", "ApplicationData", Convert.ToString(drSelection[0]["ID_Application"]));
                    
                    dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                    if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")//For Item with no tag is giving errors
                        dr["Line/PIDNo"] = ((HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19) ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));

                    dr["ShutoffPressure"] = Convert.ToString(drSelection[0]["ShutoffPressure"]);

                    
                    // Trim type and flow direction are compared as stored code strings. Only the
                    // codes tested below set UnbalanceArea, and any other trim type leaves the
                    // cell empty.
                    string TrimType = Convert.ToString(drSelection[0]["TrimType"]);
                    
                    string FlowDirect = Convert.ToString(drSelection[0]["FlowDirect"]);

                    // Codes 117 and 118 always use ActAu, whatever the flow direction.
                    if (TrimType == "117" || TrimType == "118")
                    {
                        dr["UnbalanceArea"] = drActuator[0]["ActAu"];
                    }
                    else if (TrimType == "119")
                    {
                        // For code 119 the cell is "N/A" when FlowDirect is "111", and ActAu for
                        // any other direction.
                        if (FlowDirect == "111")
                        {
                            dr["UnbalanceArea"] = "N/A";
                        }
                        else
                        {
                            dr["UnbalanceArea"] = drActuator[0]["ActAu"];
                        }
                    }
                    else if (TrimType == "115" || TrimType == "116")
                    {
                        // For codes 115 and 116, flow direction "110" copies ActAs directly, and
                        // any other direction uses the net area below. Convert.ToDecimal throws on
                        // a DBNull ActAs or AStem.
                        if (FlowDirect == "110")
                        {
                            dr["UnbalanceArea"] = drActuator[0]["ActAs"];
                        }
                        else
                        {
                            // The net area is ActAs minus AStem. Fractional values are kept, so
                            // 12.6 − 3.4 gives 9.2.
                            dr["UnbalanceArea"] = Convert.ToDecimal(drActuator[0]["ActAs"]) - Convert.ToDecimal(drActuator[0]["AStem"]);
                        }
                    }
                    // Packing, stroke, fail action, actuator type and actuator size use the
                    // five-argument GetAttributeValue form, with no reference name or raw value
                    // passed.
                    dr["PackingFriction"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Packing", "", "", "SELECTION");
                    dr["SeatLeakageClass"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ShutOff", "", "CustomShutOff", "SELECTION", "ShutOff_Ref", Convert.ToString(drSelection[0]["ShutOff"]));
                    if (drActuator[0]["SafetyFactor"].ToString() != "0")
                        dr["FactorOfSafety"] = (Convert.ToDouble(drActuator[0]["SafetyFactor"]) - 1) * 100;
                    else
                        dr["FactorOfSafety"] = drActuator[0]["SafetyFactor"].ToString();

                    //Actuator Selection
                    dr["ShutoffThrust"] = drActuator[0]["StemThrust"];
                    // Thrust values are copied from the actuator row without formatting or unit
                    // conversion, and SupplyPressure is copied as text.
                    dr["OpeningThrust_Open"] = drActuator[0]["FOpen"];
                    dr["OpeningThrust_Close"] = drActuator[0]["FClose"];
                    dr["SupplyPressure"] = drActuator[0]["MaxAir"].ToString();
                    dr["Stroke"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "STROKE", "", "", "SELECTION");
                    dr["FailAction"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActFailPosition", "", "", "ACTUATOR");
                    dr["ActuatorType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Acttype", "", "", "ACTUATOR");
                    dr["ActuatorModel/Size"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "", "ACTUATOR");
                    // Spring range and bench-set values are copied raw from the actuator row.
                    dr["SpringRange"] = drActuator[0]["ActSpringRange"];
                    dr["Initial"] = drActuator[0]["InitialBenchSet3100"];
                    dr["Final"] = drActuator[0]["FinalBenchSet3100"];
                    dr["ActOpeningThrust"] = drActuator[0]["FactUp"];
                    dr["ActClosingThrust"] = drActuator[0]["FactDown"];
                    dr["Handwheel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR", "ActHODReq_Ref", Convert.ToString(drActuator[0]["ActHODReq"]));
                    // The raw UOM value from the selection row is copied as is, not resolved
                    // through a lookup.
                    dr["UOM"] = drSelection[0]["UOM"];
                }
            }
            catch (Exception ex)
            {
                // As in the other builder, the message names the method, and the table built so
                // far is still returned.
                frmMsgBox.Show(ex.Message + " UpdateActuatorReportForQUAMEVAN", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dt;
        }
        
        #endregion
    }
}

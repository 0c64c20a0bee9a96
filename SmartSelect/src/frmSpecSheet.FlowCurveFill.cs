/*
 * Builds, for one line item, the table behind the flow curve spec sheet and its chart. The method
 * filters the form's shared selection, service condition, actuator, accessory and orifice tables
 * by line ID. It loads the curve points named by the selection's curve ID from the input database
 * and copies them into a fresh table whose report columns CreateFlowCurveDataTable adds. With
 * points present, the first row also gets the header fields, trim texts chosen by valve model, and
 * eleven travel and Cv values scaled from percent to real units; without points, a single
 * details-only row is built instead. When a curve exists, up to five service condition travels
 * become points through InterPolateCV, and their coordinates and label texts go into the first
 * five rows. The filtered row arrays are form fields that are set at the start and nulled in
 * finally, and dtGraph is replaced through its ref parameter.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web;
using C1.Win.C1Chart;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Fills dtGraph with one row per flow curve point for line item iLineItemID and returns
        /// it. The first row also carries every header, trim and label field of the sheet. If there
        /// are no curve points, a single row with the item details only is added instead. Rows 0 to
        /// 4 then receive the service condition points. Any exception is shown in a message box,
        /// and the table is returned as far as it was filled.
        /// </summary>
        private DataTable UpdateFlowCurveDataTable(ref DataTable dtGraph, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // sTravel collects the travel text that the valve model switch produces. After unit
            // marks are stripped it is parsed into dTravel, so a case that leaves it empty keeps
            // dTravel at its default value.
            string sTravel = string.Empty;
            string sQuoteNo = string.Empty;
            string sRfqNo = string.Empty;
            string sPlantSite = string.Empty;
            string sRevision = string.Empty;
            string sValveModel = string.Empty;
            string sRating = string.Empty;
            string sRatingStd = string.Empty;
            // sTrimSize is built once from the unit system before the model switch. The cases that
            // show a trim size then either reuse it as it is or replace it with their own text.
            string sTrimSize = string.Empty;
            string sCageType = string.Empty;
            string sValveTravel = string.Empty;
            string sActualTrimSize = string.Empty;
            // sRatedCv receives the looked-up rated Cv or Kvs text used for scaling. It is parsed
            // with the current culture, so it has to be a plain number such as 120 for the parse
            // to succeed.
            string sRatedCv = string.Empty;
            string sValveType = string.Empty;
            // The logo stream and reader are locals opened by brand in either branch. Each is set
            // back to null right after the bytes are read and the reader is closed.
            FileStream fsLogo = null;
            BinaryReader brLogo = null;
            // Travel and rated Cv default to 1. If neither is found, the scaled points are the
            // curve percentages divided by 100.
            double dRatedCv = 1;
            double dTravel = 1;
            // iDecimals stays 0 until the first point's row picks it from the brand. Every
            // Math.Round of the scaled Travel, CV and Kv columns in that row uses it.
            int iDecimals = 0;
            int iStep = 10;
            // dtCurve holds the raw curve in percent. Its row count later decides which branch
            // builds the graph rows and whether the service condition points and labels are
            // written at all.
            DataTable dtCurve = new DataTable();

            try
            {
                // objGlobal is the shared settings object. Its English and Metric names are
                // lower-cased here so that sUomLower comparisons below ignore case, while the
                // checks against the literals "English" and "Metric" elsewhere stay
                // case-sensitive.
                var objGlobal = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                string sEnglish = objGlobal.G_strEnglish.ToLower();
                string sMetric = objGlobal.G_strMetric.ToLower();

                // Each filter builds its expression by concatenating the integer line ID, for
                // example "LineIndexId = 12". Later code indexes drSelection at [0] throughout,
                // and drServiceCond at [0] when a curve exists, so an empty result raises
                // IndexOutOfRangeException and the catch reports it.
                drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID);
                drSelection = dtSelection.Select("LineIndexId = " + iLineItemID);
                drActuator = dtActuator.Select("LineIndexId = " + iLineItemID);
                drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID);
                drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID);

                // Cv_Curve_ID is a form field set from the filtered selection, so drSelection must
                // be filtered before this call. Its ToString is tested against the empty string
                // before the value goes into the query text.
                Cv_Curve_ID = objclsSpecSheet.GetCurveID(ref drSelection);
                // Cv is rounded to one decimal and points are sorted by rising travel. An empty
                // curve ID queries ID 0.
                sQuery = "SELECT ROUND(Cv,1) AS Cv , Travel FROM TravelPercentForGraph_C WHERE CVCurveID = " + (Cv_Curve_ID.ToString() != "" ? Cv_Curve_ID.ToString() : "0") + " ORDER BY Travel ASC";
                // The fill runs on the input database connection, not the project file. The result
                // holds only the rounded Cv and Travel columns; for example, a stored Cv of 37.46
                // arrives as 37.5 because of ROUND(Cv,1).
                dtCurve = clsObjectClass.objCommon.FillDataTable(sQuery, objGlobal.sInputConnString);
                // Kv and Travel1 are added after the fill. They are derived from the loaded
                // columns below.
                dtCurve.Columns.Add("Kv", typeof(double));
                dtCurve.Columns.Add("Travel1", typeof(double));
                // The first AcceptChanges commits the rows before the derived values are written.
                // The second one, after the reversal loop, commits the Kv and Travel1 values so
                // the rows carry no pending edits into the clone.
                dtCurve.AcceptChanges();

                // Kv is a plain copy of Cv for every curve row. It reaches the graph only through
                // the per-point copy that model 18 makes further down.
                foreach (DataRow drCurve in dtCurve.Rows)
                {
                    drCurve["Kv"] = drCurve["Cv"];
                }
                // iRow walks forward while iReverse walks back, with one write per step and Count
                // steps in all. An empty curve skips the loop, and a curve with a single row gets
                // its own travel in Travel1.
                int iRow = 0;
                // Travel1 holds the travel column in reverse order: row i gets the travel of row
                // (count − 1 − i). With 11 rows, row 0 gets row 10's travel and row 10 gets row
                // 0's. Only model 18 copies it into the graph, as the second port's axis.
                for (int iReverse = dtCurve.Rows.Count - 1; iReverse >= 0; iReverse--)
                {
                    dtCurve.Rows[iRow]["Travel1"] = Convert.ToDouble(dtCurve.Rows[iReverse]["Travel"]);
                    iRow++;
                }
                dtCurve.AcceptChanges();

                // Because dtGraph is passed by ref, the assignment below also changes the caller's
                // variable. From then on the caller refers to the new table, which is the same one
                // returned at the end.
                dtGraph.Clear();
                // dtGraph is replaced by an empty copy of dtCurve's columns.
                // CreateFlowCurveDataTable then adds the sheet columns. The caller's original
                // table is only cleared.
                dtGraph = dtCurve.Clone();
                // Every column written below other than Cv, Travel, Kv and Travel1 has to exist
                // after this call. A missing name makes the DataRow indexer throw
                // ArgumentException, which the catch then reports with the line ID.
                CreateFlowCurveDataTable(ref dtGraph);
                // The project path returned here serves as the connection for the tag count
                // queries in both the curve branch and the no-data branch.
                sProjectConnString = objGlobal.GetProjectFilePath();

                // Valve model "0" has no curve, so the points are dropped and the no-data row is
                // built instead.
                if (drSelection[0]["ValveModel"].ToString() == "0")
                {
                    // With the rows cleared, Rows.Count is 0. The point loop then does nothing,
                    // the no-data row is built instead, and the service condition label block at
                    // the end is skipped.
                    dtCurve.Clear();
                }
                // ValveType and ValveModel are kept as strings and compared with text such as "18"
                // or "112". The switches below unbox ValveModel with (int), which needs the column
                // to hold Int32 values rather than another numeric type.
                sValveType = Convert.ToString(drSelection[0]["ValveType"]);
                string sModelId = Convert.ToString(drSelection[0]["ValveModel"]);
                // sUom keeps its case for the exact "English" and "Metric" checks. sUomLower is
                // used for comparisons with the lowered global names and with the literal
                // "english".
                string sUom = drSelection[0]["UOM"].ToString();
                string sUomLower = sUom.ToLower();

                // Graph rows are added in curve order, so graph row i holds curve row i, sorted by
                // rising travel. The first pass of this loop is the only one that builds the
                // header, trim and scaled columns.
                for (int iPoint = 0; iPoint < dtCurve.Rows.Count; iPoint++)
                {
                    dr = dtGraph.NewRow();
                    dr["Cv"] = dtCurve.Rows[iPoint]["Cv"];
                    dr["Travel"] = dtCurve.Rows[iPoint]["Travel"];
                    // LineId is stored as text on every point row. The no-data row sets it as
                    // well, but near its end.
                    dr["LineId"] = iLineItemID.ToString();
                    // Trim characteristic 105 shows the consult-factory message on every row, and
                    // the curve is still drawn.
                    if (drSelection[0]["TrimChar"].ToString() == "105")
                        dr["lblNoData"] = string.Format(myCultureInfo, Resource.resConsultFacotry, sCultureSymbol);
                    else
                        dr["lblNoData"] = "";

                    // Header and description fields are filled only on the first point's row. The
                    // other rows carry only the curve point.
                    if (iPoint == 0)
                    {
                        // These selection IDs are read as strings and passed as keys to the
                        // reference lookups in the model switch and in the trim characteristic
                        // step.
                        string sValveSizeId = Convert.ToString(drSelection[0]["ValveSize"]);
                        string sTrimSizeId = Convert.ToString(drSelection[0]["TrimSize"]);
                        string sStrokeId = Convert.ToString(drSelection[0]["Stroke"]);
                        string sTrimCharId = Convert.ToString(drSelection[0]["TrimChar"]);

                        // With no project info row, the project header fields of this row stay
                        // unset. Only the fields that come from the selection row are filled.
                        if (dtProjectInfo.Rows.Count > 0)
                        {
                            DataRow drProject = dtProjectInfo.Rows[0];
                            // HtmlDecode runs before the length check, so the cut counts decoded
                            // characters; for example, "&amp;" counts as one character.
                            string sEndUser = HttpUtility.HtmlDecode(drProject["EndUser"].ToString());
                            // Text longer than 22 characters is cut to 21. For example, a 30
                            // character name keeps its first 21, while exactly 22 characters are
                            // kept whole. Fields limited to 19 keep 18 in the same way.
                            dr["EndUser"] = sEndUser.Length > 22 ? sEndUser.Substring(0, 21) : sEndUser;
                            string sPlant = HttpUtility.HtmlDecode(drProject["PlantName"].ToString());
                            dr["Plant"] = sPlant.Length > 19 ? sPlant.Substring(0, 18) : sPlant;
                            // The quote number joins reference and revision with " / ". Reference
                            // "Q1" and revision "B" give "Q1 / B", a revision alone gives "B", and
                            // neither leaves the empty start value.
                            if (drProject["QuoteRefNo"].ToString() != "")
                            {
                                sQuoteNo = HttpUtility.HtmlDecode(drProject["QuoteRefNo"].ToString());
                            }
                            if (drProject["QuoteRev"].ToString() != "")
                            {
                                if (drProject["QuoteRefNo"].ToString() != "")
                                    sQuoteNo = sQuoteNo + " / " + HttpUtility.HtmlDecode(drProject["QuoteRev"].ToString());
                                else
                                    sQuoteNo = HttpUtility.HtmlDecode(drProject["QuoteRev"].ToString());
                            }
                            dr["QuoteNo"] = sQuoteNo.Length > 22 ? sQuoteNo.Substring(0, 21) : sQuoteNo;
                            string sCustomer = HttpUtility.HtmlDecode(drProject["CustomerName"].ToString());
                            dr["Customer"] = sCustomer.Length > 22 ? sCustomer.Substring(0, 21) : sCustomer;
                            // The RFQ number follows the same joining rule as the quote number. It
                            // is then cut like the other 22-character fields.
                            if (drProject["RFQNo"].ToString() != "")
                            {
                                sRfqNo = HttpUtility.HtmlDecode(drProject["RFQNo"].ToString());
                            }
                            if (drProject["RFQNoRev"].ToString() != "")
                            {
                                if (drProject["RFQNo"].ToString() != "")
                                    sRfqNo = sRfqNo + " / " + HttpUtility.HtmlDecode(drProject["RFQNoRev"].ToString());
                                else
                                    sRfqNo = HttpUtility.HtmlDecode(drProject["RFQNoRev"].ToString());
                            }
                            dr["CustomerRFQ"] = sRfqNo.Length > 22 ? sRfqNo.Substring(0, 21) : sRfqNo;
                            string sProjName = HttpUtility.HtmlDecode(drProject["Name"].ToString());
                            dr["ProjName"] = sProjName.Length > 22 ? sProjName.Substring(0, 21) : sProjName;
                            // The plant site lookup passes line ID 0 with the PROJECTINFO table
                            // and the RepLocation_Ref reference table, keyed by the stored site
                            // ID. The resulting text is cut at 19 characters like the plant name.
                            sPlantSite = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO", "RepLocation_Ref", Convert.ToString(drProject["PlantSite"]));
                            // Plant site 1 is shown as "-" instead of its looked up text.
                            if (drProject["PlantSite"].ToString() == "1")
                                dr["Site"] = "-";
                            else
                                dr["Site"] = sPlantSite.Length > 19 ? sPlantSite.Substring(0, 18) : sPlantSite;
                            // Notes, submitter, company and phone are decoded but not shortened,
                            // unlike the header fields above them.
                            dr["Notes"] = HttpUtility.HtmlDecode(drProject["Notes"].ToString());
                            dr["SubmittedBy"] = HttpUtility.HtmlDecode(drProject["UserName"].ToString());
                            dr["Company"] = HttpUtility.HtmlDecode(drProject["UserCompanyName"].ToString());
                            dr["ContactInfo"] = HttpUtility.HtmlDecode(drProject["UserPhone"].ToString());
                        }

                        // More than one tag on the line marks the shown tag with "**" and adds the
                        // note pointing to the full tag list.
                        if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString)) > 1)
                        {
                            dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                            dr["MsgFactoryNote"] = string.Format(myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);
                        }
                        else
                        {
                            dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                            dr["MsgFactoryNote"] = "";
                        }
                        // The item description is shown in the ItemRev column. It is cut at 22
                        // characters like the other header fields.
                        string sItemDesc = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());
                        dr["ItemRev"] = sItemDesc.Length > 22 ? sItemDesc.Substring(0, 21) : sItemDesc;

                        // The literal text "null" is stored back into the selection row as "0".
                        if (drSelection[0]["ID_CustRevision"].ToString() == "null")
                        {
                            drSelection[0]["ID_CustRevision"] = "0";
                        }
                        // dtDateTime is a form field that serves here only as the TryParse target.
                        // The parse uses the current culture.
                        dtDateTime = default(DateTime);
                        // A revision date that cannot be parsed is replaced in the selection row
                        // with today's date.
                        if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                        {
                            drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                        }
                        string sRevisionDate = Convert.ToString(drSelection[0]["ID_RevisionDate"]);
                        // sRevision becomes the customer revision, " / ", then the date in
                        // dd-MMM-yyyy form. Revision "2" gives "2 / " followed by the date, and an
                        // empty revision gives the date alone.
                        if (sRevisionDate != "" && sRevisionDate.ToLower() != "null" && sRevisionDate != "0")
                        {
                            string sCustRevision = drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                            string sDate;
                            // A date value of 4 characters or fewer is shown as today's date.
                            if (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4)
                                sDate = DateTime.Now.ToString("dd-MMM-yyyy");
                            else
                                sDate = Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");
                            sRevision = sCustRevision + sDate;
                        }
                        dr["ItemRevDate"] = sRevision.Length > 22 ? sRevision.Substring(0, 21) : sRevision;

                        // Unit and line numbers that hold the literal "null" leave their columns
                        // unset. The no-data row further down makes no such check.
                        if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                        {
                            string sUnitNo = HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString());
                            dr["UnitNo"] = sUnitNo.Length > 22 ? sUnitNo.Substring(0, 21) : sUnitNo;
                        }
                        // Quantity is decoded and copied as text with no length limit.
                        dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                        if (Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                        {
                            string sLineNo = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                            dr["LinePIDNo"] = sLineNo.Length > 19 ? sLineNo.Substring(0, 18) : sLineNo;
                        }
                        // Application ID "1" is shown as "-". Any other ID is looked up in
                        // ApplicationData through the SELECTION table names.
                        if (drSelection[0]["ID_Application"].ToString() == "1")
                            dr["Application"] = "-";
                        else
                            dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION", "ApplicationData", Convert.ToString(drSelection[0]["ID_Application"]));
                        // An empty primary line item description is shown as "-".
                        dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);

                        // ProductBrand is unboxed as int, so the column must hold Int32 values.
                        // iBrand picks the logo here and later sets the rounding precision and the
                        // caption rules for brand 3.
                        int iBrand = (int)drSelection[0]["ProductBrand"];
                        // Logos are read from SpecSheet_Images under sDBPath. FileMode.Open throws
                        // FileNotFoundException when the file is absent, which ends the build in
                        // the catch before this row is added.
                        string sImagePath = objGlobal.sDBPath + "\\SpecSheet_Images\\";
                        if (iBrand == 1)
                            fsLogo = new FileStream(sImagePath + "VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                        if (iBrand == 6)
                            fsLogo = new FileStream(sImagePath + "QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                        if (iBrand == 2)
                            fsLogo = new FileStream(sImagePath + "MallardLogo.png", FileMode.Open, FileAccess.Read);
                        if (iBrand == 3)
                            fsLogo = new FileStream(sImagePath + "NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                        if (iBrand == 5)
                            fsLogo = new FileStream(sImagePath + "ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                        if (iBrand == 4)
                            fsLogo = new FileStream(sImagePath + "HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                        if (iBrand == 7)
                            fsLogo = new FileStream(sImagePath + "MivazoLogo.png", FileMode.Open, FileAccess.Read);
                        if (iBrand == 100)
                            fsLogo = new FileStream(sImagePath + "Other_Logo.png", FileMode.Open, FileAccess.Read);
                        // The logo bytes are read whole into ImageVal. Brands missing from
                        // Brands_Ref open no file.
                        brLogo = new BinaryReader(fsLogo);
                        // ReadBytes with the stream length reads the whole file into one byte
                        // array. The length is cast to int, so the file size must fit in Int32.
                        dr["ImageVal"] = brLogo.ReadBytes((int)brLogo.BaseStream.Length);
                        // Closing the reader also closes the file stream beneath it, since the
                        // reader was created without leaveOpen.
                        brLogo.Close();
                        fsLogo = null;
                        brLogo = null;

                        // BuildVersion joins the application title and the selection's stored
                        // build version with a single space.
                        dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();
                        // The model name is looked up even for the brand 3, model 9 pair, where
                        // the fixed name below takes its place in the column.
                        sValveModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", sModelId);
                        // This brand and model pair has a fixed model name.
                        if (iBrand == 3 && sModelId == "9")
                            dr["ValveModel"] = "2-Way (Heavy Duty)";
                        else
                            dr["ValveModel"] = sValveModel;

                        // sSizeColumn names the selection column that holds the valve size ID. It
                        // is used for the size lookup here and again in the model 9 rated Cv
                        // query.
                        string sSizeColumn = "";
                        // The valve size column is chosen by product type. Other product types
                        // leave it empty.
                        if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108 || (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV))
                        {
                            sSizeColumn = "ValveSize";
                        }
                        // English sizes read like NPS 2" and metric ones like DN50 when the lookup
                        // returns "2" or "50". sUom is compared exactly here, so any other
                        // spelling takes the metric path.
                        if (sUom == "English")
                            dr["ValveSize"] = "NPS " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sSizeColumn])) + "\"";
                        else
                            dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sMetric, "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sSizeColumn]));

                        // PressureClass joins rating and standard with a space; for example, "600"
                        // and "STD" give "600 STD". When both lookups are empty, the column stays
                        // unset.
                        sRating = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", sSelectionTableName, "Rating_Ref", Convert.ToString(drSelection[0]["Rating"]));
                        sRatingStd = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", sSelectionTableName, "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));
                        if (sRating != "" && sRatingStd != "")
                            dr["PressureClass"] = sRating + " " + sRatingStd;
                        else if (sRating != "")
                            dr["PressureClass"] = sRating;
                        else if (sRatingStd != "")
                            dr["PressureClass"] = sRatingStd;

                        // FlowDirection passes the SELECTION table name directly. TrimStyle is a
                        // default that several model cases overwrite with their own text.
                        dr["FlowDirection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "FlowDirect", "", "CustomFlowDirect", "SELECTION", "FlowDirect_Ref", Convert.ToString(drSelection[0]["FlowDirect"]));
                        dr["TrimStyle"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", sSelectionTableName, "TrimType_Ref", Convert.ToString(drSelection[0]["TrimType"]));

                        // The rated Cv text shown on the sheet is chosen here by model, separately
                        // from the number used for scaling further down. Model 14 shows rated Cv
                        // and recirculation Kvs joined by " / ", and models 26 and 27 in metric
                        // show the KVS value.
                        if ((int)drSelection[0]["ValveModel"] == 14)
                        {
                            dr["RatedCV"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", "SELECTION", "RatedCv_Ref", Convert.ToString(drSelection[0]["RatedCV"]))
                                + " / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "RecirculationFlowKvs", "", "", "SELECTION", "RecirculationFlowKvs_Ref", Convert.ToString(drSelection[0]["RecirculationFlowKvs"]));
                        }
                        else if ((sModelId == "26" || sModelId == "27") && sUom == "Metric")
                        {
                            dr["RatedCV"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "KVS", "", "CustomRatedCV", "SELECTION", "RatedCV_Ref", Convert.ToString(drSelection[0]["RatedCV"]));
                        }
                        else
                        {
                            dr["RatedCV"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", sSelectionTableName, "RatedCV_Ref", Convert.ToString(drSelection[0]["RatedCV"]));
                        }

                        // Trim sizes get a unit only in the two known unit systems: "25" becomes
                        // "25 mm" and "1.5" becomes 1.5". The Port check is case-sensitive, and a
                        // UOM matching neither system leaves sTrimSize empty.
                        if (sUomLower == sMetric)
                        {
                            sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", sMetric, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId);
                            // Trim sizes that already name a port get no unit suffix.
                            if (!sTrimSize.Contains("Port"))
                                sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", sMetric, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId) + " mm";
                        }
                        else if (sUomLower == sEnglish)
                        {
                            sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "", "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId);
                            if (!sTrimSize.Contains("Port"))
                                sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "", "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId) + "\"";
                        }
                        // The cage type text is looked up once here. The model 1 and model 9 cases
                        // both use it.
                        sCageType = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", sSelectionTableName, "CageType_Ref", Convert.ToString(drSelection[0]["CageType"]));

                        // Each case fills the trim display columns and sets sTravel, the length
                        // that scales the travel axis. A ValveModel value with no case of its own
                        // takes the default, which shows trim size and stroke with units.
                        switch ((int)drSelection[0]["ValveModel"])
                        {
                            case 3:
                                // Model 3 always shows the standard cage. Trim characteristics 101
                                // and 102 get the unbalanced plug style and 103 the micro-taper
                                // style; other values keep the looked-up trim type.
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                                if ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102)
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resUnbalancedPlugThrottling, sCultureSymbol);
                                else if ((int)drSelection[0]["TrimChar"] == 103)
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resMicroTaperUnbalancedPlugThrottling, sCultureSymbol);
                                // A UOM that matches neither system leaves TrimTravel unset.
                                // sTravel then becomes the empty string, and dTravel keeps its
                                // default.
                                if (sUomLower == sMetric)
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                else if (sUomLower == sEnglish)
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "\"";
                                dr["TrimSize"] = sTrimSize;
                                // The metric travel ends in "mm" with no space, so the " mm"
                                // replace leaves it as it is, and the "mm" is removed later before
                                // parsing. An English travel like 1.5" becomes "1.5 " here.
                                sTravel = dr["TrimTravel"].ToString();
                                sTravel = sTravel.Replace("\"", " ");
                                sTravel = sTravel.Replace(" mm", "");
                                sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                // A travel given in degrees is reduced to the bare angle, so the
                                // scaling uses 60.
                                if (sTravel.Contains("60 Degr"))
                                    sTravel = "60";
                                break;

                            case 4:
                                {
                                    // Model 4 builds TrimSize from the English valve size,
                                    // whatever the UOM. Forms 101, 103 and 104 give the full-port
                                    // text, 102 adds the looked-up trim form, and other forms
                                    // leave TrimSize unset.
                                    int iTrimForm = (int)drSelection[0]["TrimForm"];
                                    if (iTrimForm == 104 || iTrimForm == 103 || iTrimForm == 101)
                                    {
                                        dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", sSelectionTableName, "ValveSize_Ref", sValveSizeId) + "\"  Full Port ";
                                    }
                                    if (iTrimForm == 102)
                                    {
                                        // Form 102 gets the standard-ported cage here. Forms 101,
                                        // 104 and 103 get theirs just below, and other forms leave
                                        // the cage unset.
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                        dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", sSelectionTableName, "ValveSize_Ref", sValveSizeId)
                                            + "\" " + objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimForm", "", "", sSelectionTableName, "TrimForm_Ref", Convert.ToString(drSelection[0]["TrimForm"]));
                                    }
                                    if (iTrimForm == 101)
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    else if (iTrimForm == 104)
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resLesCav, sCultureSymbol);
                                    else if (iTrimForm == 103)
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resLesSonic, sCultureSymbol);
                                    if (sUomLower == sMetric)
                                        dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                    else if (sUomLower == sEnglish)
                                        dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "\"";
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBalancedCageThrottling, sCultureSymbol);
                                    sTravel = dr["TrimTravel"].ToString();
                                    // This case replaces "in" with a space, where the other cases
                                    // replace the inch mark. The parse step further down then
                                    // removes whichever unit mark is still left.
                                    sTravel = sTravel.Replace("in", " ");
                                    sTravel = sTravel.Replace(" mm", "");
                                    sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                    if (sTravel.Contains("60 Degr"))
                                        sTravel = "60";
                                    break;
                                }

                            // Model 2 shows no cage and reads the stroke with the English unit
                            // names, whatever the UOM. The ?? operator turns a null lookup result
                            // into the empty string.
                            case 2:
                                dr["TrimCageType"] = "N/A";
                                dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resEccentricRotaryPlugThrottling, sCultureSymbol);
                                dr["TrimSize"] = sTrimSize;
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) ?? "";
                                sTravel = dr["TrimTravel"].ToString();
                                sTravel = sTravel.Replace("\"", " ");
                                sTravel = sTravel.Replace(" mm", "");
                                sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                if (sTravel.Contains("60 Degr"))
                                    sTravel = "60";
                                break;

                            // Model 1 overrides the RatedCV column set above with the text from
                            // GetAeroFlowRatedCv. Trim types not listed keep the looked-up style,
                            // and for 107 to 110 a cage equal to the formatted standard text is
                            // shown as standard ported.
                            case 1:
                                dr["TrimCageType"] = sCageType;
                                dr["RatedCV"] = objclsSpecSheet.GetAeroFlowRatedCv(ref drSelection, iLineItemID);
                                switch ((int)drSelection[0]["TrimType"])
                                {
                                    case 104:
                                        dr["TrimStyle"] = "UBP (" + string.Format(myCultureInfo, Resource.resUnbalancedPlugThrottling, sCultureSymbol) + ")";
                                        break;
                                    case 105:
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resMicroTaperUnbalancedPlugThrottling, sCultureSymbol);
                                        break;
                                    case 106:
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resMiniPUnbalancedPlugThrottling, sCultureSymbol);
                                        break;
                                    case 110:
                                        if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resUBCUnbalancedCageThrottling, sCultureSymbol);
                                        break;
                                    case 108:
                                        if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBLBalancedLowTempCageThrottling, sCultureSymbol);
                                        break;
                                    case 109:
                                        if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBHBalancedHighTempCageThrottling, sCultureSymbol);
                                        break;
                                    case 107:
                                        if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                        dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resPBPilotBalancedCageThrottling, sCultureSymbol);
                                        break;
                                }
                                // For example, travel text 1.5" loses its last character and then
                                // gets the unit back. The result is 1.5" in English or 1.5mm in
                                // metric, followed by a space and the looked-up Travel attribute.
                                sValveTravel = objclsSpecSheet.GetVlvTravel(ref drSelection);
                                if (sValveTravel.Contains("\""))
                                {
                                    // A trailing inch mark is removed so the unit is added only
                                    // once below.
                                    sValveTravel = sValveTravel.Substring(0, sValveTravel.Length - 1);
                                }
                                if (sUomLower == sMetric)
                                {
                                    if (sValveTravel != "")
                                        sValveTravel += "mm";
                                }
                                else if (sUomLower == sEnglish && sValveTravel != "")
                                {
                                    sValveTravel += "\"";
                                }
                                dr["TrimTravel"] = sValveTravel + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Travel", "", "CustomTravel", "SELECTION", "Travel_Ref", drSelection[0]["Travel"].ToString());
                                // The travel used for scaling is taken again without unit text,
                                // not from the displayed value.
                                sTravel = objclsSpecSheet.GetVlvTravel(ref drSelection);
                                // For model 1, the TrimSize column shows the valve size lookup
                                // from the SELECTION table, with an inch mark or "mm" added.
                                if (sUomLower == "english")
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", "SELECTION", "ValveSize_Ref", sValveSizeId) + "\"";
                                else
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sMetric, "", "SELECTION", "ValveSize_Ref", sValveSizeId) + "mm";
                                break;

                            case 5:
                            case 6:
                                // For models 5 and 6, the cage text depends on Control. Control
                                // 102 is standard; with 101, trim characteristics 101, 102 and 106
                                // give ported, 109 anti-cavitation and 107 noise abatement, and
                                // other pairs leave the cage unset.
                                if ((int)drSelection[0]["Control"] == 102)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                                else if ((int)drSelection[0]["Control"] == 101 && ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102 || (int)drSelection[0]["TrimChar"] == 106))
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 109)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resAntiCavitation, sCultureSymbol);
                                else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 107)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resNoiseAbatement, sCultureSymbol);

                                // GetActualTrimSize takes the valve size, trim size and model IDs
                                // together with the lowered UOM. The unit is appended first, then
                                // a reduced or full port phrase taken from the looked-up trim size
                                // text.
                                if (sUomLower == "english")
                                    sActualTrimSize = objclsSpecSheet.GetActualTrimSize((int)drSelection[0]["ValveSize"], (int)drSelection[0]["TrimSize"], (int)drSelection[0]["ValveModel"], sUomLower) + "\"";
                                else
                                    sActualTrimSize = objclsSpecSheet.GetActualTrimSize((int)drSelection[0]["ValveSize"], (int)drSelection[0]["TrimSize"], (int)drSelection[0]["ValveModel"], sUomLower) + " mm";
                                if (sTrimSize.Contains("Reduced"))
                                    sActualTrimSize = sActualTrimSize + " " + string.Format(myCultureInfo, Resource.resReducedPort, sCultureSymbol);
                                else if (sTrimSize.Contains("Full"))
                                    sActualTrimSize = sActualTrimSize + " " + string.Format(myCultureInfo, Resource.resFullPort, sCultureSymbol);
                                dr["TrimStyle"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Control", "", "CustomControl", sSelectionTableName, "Control_Ref", Convert.ToString(drSelection[0]["Control"]));
                                dr["TrimSize"] = sActualTrimSize;
                                // The travel text has " in" turned into an inch mark. That display
                                // text then becomes sTravel directly, without the replacements the
                                // other cases apply.
                                dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection).Replace(" in", "\"");
                                sTravel = dr["TrimTravel"].ToString();
                                break;

                            // Models 7 and 8 share the standard cage and plug-control style. They
                            // reuse sTrimSize and take their travel the same way as models 5 and
                            // 6.
                            case 7:
                            case 8:
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                                dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resPlugControl, sCultureSymbol);
                                dr["TrimSize"] = sTrimSize;
                                dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection).Replace(" in", "\"");
                                sTravel = dr["TrimTravel"].ToString();
                                break;

                            case 9:
                                {
                                    dr["TrimStyle"] = "Balanced Cage Throttling";
                                    // Cage type ID "101" gets " Ported" added to its text. Other
                                    // IDs show the cage text as looked up.
                                    if (Convert.ToString(drSelection[0]["CageType"]) == "101")
                                        dr["TrimCageType"] = sCageType + " Ported";
                                    else
                                        dr["TrimCageType"] = sCageType;
                                    if (sUomLower == "english")
                                        dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", "SELECTION", "ValveSize_Ref", sValveSizeId) + "\"";
                                    else
                                        dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sMetric, "", "SELECTION", "ValveSize_Ref", sValveSizeId) + "mm";
                                    // Model 9 passes sUom itself as the unit argument of the
                                    // stroke lookup. It then adds an inch mark or "mm" according
                                    // to the lowered UOM.
                                    if (sUomLower == "english")
                                        dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sUom, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "\"";
                                    else
                                        dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sUom, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                    // The query text joins strings with & and uses IIF and UCASE
                                    // to pick the percent form. A RatedCV of "50" with CV_Perc
                                    // "100" and CVType "A" yields "50 (100%A)", while CV_Perc
                                    // "Other" yields "50 (OtherA)".
                                    string sCvSuffix = "\" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%')  &  CVType & \")\"  as [RatedCV]";
                                    // Reference rows with -1 in the size, rating or trim
                                    // characteristic column match any selection value. The model
                                    // is fixed at 9 and languageid at 1, and the selection's rated
                                    // Cv ID picks the row.
                                    string sRatedCvQuery = "SELECT  rf.RatedCV & " + sCvSuffix + "   FROM RatedCV_Ref rf, RatedCV_L rl  WHERE rf.RatedCVID=rl.RatedCVID AND (ValveSizeID = " + drSelection[0][sSizeColumn].ToString()
                                        + " OR ValveSizeID = -1)  AND (RatingID = " + drSelection[0]["Rating"].ToString()
                                        + " OR RatingID = -1)  AND (TrimCharID = " + drSelection[0]["TrimChar"].ToString()
                                        + " OR TrimCharID = -1)  AND  ValveModelID = 9 AND languageid= 1 AND  rf.RatedCVID= " + drSelection[0]["RatedCV"].ToString();
                                    dr["RatedCV"] = clsObjectClass.objCommon.GetQueryValue(sRatedCvQuery, objGlobal.sInputConnString);
                                    sTravel = dr["TrimTravel"].ToString();
                                    sTravel = sTravel.Replace("\"", " ");
                                    sTravel = sTravel.Replace(" mm", "");
                                    // In this case the 60-degree check runs before
                                    // ChangeSizeFormate, while the earlier cases run it after that
                                    // call.
                                    if (sTravel.Contains("60 Degr"))
                                        sTravel = "60";
                                    sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                    break;
                                }

                            case 13:
                                // Model 13 shows a fixed style, no trim size and the standard
                                // cage. Its travel gets a unit according to the lowered UOM.
                                dr["TrimStyle"] = "Unbalanced Plug Throttling";
                                dr["TrimSize"] = "";
                                if (sUomLower == "english")
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sUom, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "\"";
                                else
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", sUom, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                                sTravel = dr["TrimTravel"].ToString();
                                sTravel = sTravel.Replace("\"", " ");
                                sTravel = sTravel.Replace(" mm", "");
                                if (sTravel.Contains("60 Degr"))
                                    sTravel = "60";
                                sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                break;

                            case 22:
                            case 23:
                            case 24:
                                // Models 22 to 24 clear trim size, style and cage. They show the
                                // stroke as looked up, with no unit added.
                                dr["TrimSize"] = "";
                                dr["TrimStyle"] = "";
                                dr["TrimCageType"] = "";
                                if (sUom == "English")
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId);
                                else
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId);
                                sTravel = dr["TrimTravel"].ToString();
                                sTravel = sTravel.Replace("\"", " ");
                                sTravel = sTravel.Replace(" mm", "");
                                // These models use a 90 degree angle in place of a length.
                                if (sTravel.Contains("90 Degr"))
                                    sTravel = "90";
                                sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                break;

                            case 25:
                                {
                                    // Model 25 converts six selection IDs with Convert.ToInt32 and
                                    // passes them to a dedicated trim size lookup. Its stroke is
                                    // always read with the metric names and given "mm".
                                    int iRatedCvId = Convert.ToInt32(drSelection[0]["RatedCv"]);
                                    int iValveSizeId = Convert.ToInt32(drSelection[0]["ValveSize"]);
                                    int iTrimCharId = Convert.ToInt32(drSelection[0]["TrimChar"]);
                                    int iCageTypeId = Convert.ToInt32(drSelection[0]["CageType"]);
                                    int iTrimTypeId = Convert.ToInt32(drSelection[0]["TrimType"]);
                                    int iValveModelId = Convert.ToInt32(drSelection[0]["ValveModel"]);
                                    sTrimSize = objclsSpecSheet.GetTrimSizeForQUAMEVAN3100(iRatedCvId, iValveSizeId, iTrimCharId, iCageTypeId, iTrimTypeId, iValveModelId);
                                    dr["TrimSize"] = sTrimSize;
                                    dr["TrimCageType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", sSelectionTableName, "CageType_Ref", Convert.ToString(drSelection[0]["CageType"]));
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                    sTravel = dr["TrimTravel"].ToString();
                                    sTravel = sTravel.Replace("\"", " ");
                                    sTravel = sTravel.Replace(" mm", "");
                                    if (sTravel.Contains("60 Degr"))
                                        sTravel = "60";
                                    sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                    break;
                                }

                            default:
                                // The default case shows trim size and stroke with units chosen by
                                // the exact UOM, and no cage. Trim types 120 and 121 change the
                                // style to balanced cage guided.
                                if (sUom == "English")
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", objGlobal.G_strEnglish, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId) + "\"";
                                else
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", objGlobal.G_strMetric, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", sTrimSizeId) + "mm";
                                dr["TrimStyle"] = "Unbalanced Plug Throttling";
                                // The empty-text check keeps Convert.ToInt32 from being given
                                // DBNull, which would throw InvalidCastException.
                                if (drSelection[0]["TrimType"].ToString() != "")
                                {
                                    if (Convert.ToInt32(drSelection[0]["TrimType"]) == 120 || Convert.ToInt32(drSelection[0]["TrimType"]) == 121)
                                        dr["TrimStyle"] = "Balanced Cage Guided ";
                                }
                                if (sUom == "English")
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "\"";
                                else
                                    dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", sStrokeId) + "mm";
                                sTravel = dr["TrimTravel"].ToString();
                                sTravel = sTravel.Replace("\"", " ");
                                sTravel = sTravel.Replace(" mm", "");
                                if (sTravel.Contains("60 Degr"))
                                    sTravel = "60";
                                sTravel = objclsSpecSheet.ChangeSizeFormate(sTravel, sUom);
                                dr["TrimCageType"] = "N/A";
                                break;
                        }

                        // Trim characteristic 103 shows modified linear, and 107 or 109 shows
                        // linear. Every other value, including an empty one, is looked up in
                        // TrimChar_Ref.
                        if (drSelection[0]["TrimChar"].ToString() != "")
                        {
                            if ((int)drSelection[0]["TrimChar"] == 103)
                                dr["TrimChar"] = string.Format(myCultureInfo, Resource.resModifiedLinear, sCultureSymbol);
                            else if ((int)drSelection[0]["TrimChar"] == 107 || (int)drSelection[0]["TrimChar"] == 109)
                                dr["TrimChar"] = string.Format(myCultureInfo, Resource.resLinear, sCultureSymbol);
                            else
                                dr["TrimChar"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", sSelectionTableName, "TrimChar_Ref", sTrimCharId);
                        }
                        else
                        {
                            dr["TrimChar"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", sSelectionTableName, "TrimChar_Ref", sTrimCharId);
                        }

                        // dPortBRatedCv stays 0 outside model 18 with type 112. Only the type 112
                        // Kv loop below reads it.
                        double dPortBRatedCv = 0;
                        if (sModelId == "18" && sValveType == "112")
                        {
                            // The helper's table needs at least two rows. For example, rated Cv
                            // 120 in row 0 and 80 in row 1 give dRatedCv 120 and dPortBRatedCv 80.
                            DataTable dtRatedCv = objclsSpecSheet.GetRatedCvValFor3Way(drSelection[0]);
                            // For the three-way type 112, row 0 of the result holds port A's rated
                            // Cv and row 1 holds port B's. sRatedCv stays empty in this branch, so
                            // the check below leaves dRatedCv as read here.
                            dRatedCv = Convert.ToDouble(dtRatedCv.Rows[0]["RatedCV"] == null ? "0" : dtRatedCv.Rows[0]["RatedCV"]);
                            dPortBRatedCv = Convert.ToDouble(dtRatedCv.Rows[1]["RatedCV"] == null ? "0" : dtRatedCv.Rows[1]["RatedCV"]);
                        }
                        else if ((sModelId == "26" || sModelId == "27") && sUom == "Metric")
                        {
                            sRatedCv = objclsSpecSheet.GetAttributeValue(iLineItemID, "KVS", "", "CustomRatedCV", "SELECTION", "RatedCV_Ref", Convert.ToString(drSelection[0]["RatedCV"]));
                        }
                        else
                        {
                            sRatedCv = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", "SELECTION", "RatedCV_Ref", Convert.ToString(drSelection[0]["RatedCV"]));
                        }
                        if (sRatedCv != "")
                        {
                            dRatedCv = Convert.ToDouble(sRatedCv);
                        }

                        if (sTravel != "")
                        {
                            // Strips unit marks so that only the number is left to parse. For
                            // example, 1.5" gives 1.5 and 38mm gives 38.
                            sTravel = sTravel.Contains("in") ? sTravel.Replace("in", "") : sTravel.Replace("\"", "");
                            sTravel = sTravel.Replace("mm", "");
                            if (sTravel.Contains("/"))
                            {
                                string[] arrTravel = sTravel.Split('/');
                                // A fractional travel such as "3/4" is turned into 0.75.
                                dTravel = Convert.ToDouble(arrTravel[0]) / Convert.ToDouble(arrTravel[1]);
                            }
                            else
                            {
                                dTravel = Convert.ToDouble(sTravel.Trim());
                            }
                        }

                        // The travel axis caption gets " (in.)" or " (mm.)" from the lowered UOM.
                        // Another UOM leaves the caption unset unless the model is 25.
                        if (sUomLower == sEnglish)
                            dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (in.)";
                        else if (sUomLower == sMetric)
                            dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (mm.)";
                        // Model 25 always labels travel in millimetres, whatever the unit setting.
                        if (sModelId == "25")
                            dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (mm.)";

                        // Rating standard 102 uses the Kvs caption.
                        if (drSelection[0]["RatingStd"].ToString() == "102")
                            dr["lblCV"] = "Kvs";
                        else
                            dr["lblCV"] = "Rated Cv";

                        // Brand 1 shows 1 decimal, brand 5 whole numbers, and every other brand 2
                        // decimals.
                        if (iBrand == 1)
                            iDecimals = 1;
                        else if (iBrand == 5)
                            iDecimals = 0;
                        else
                            iDecimals = 2;

                        // Columns are named by step: Travel0, Travel10 … Travel100, and likewise
                        // CV0 … CV100. iStep × iTravelPoint gives the suffix.
                        for (int iTravelPoint = 0; iTravelPoint <= 10; iTravelPoint++)
                        {
                            // Each point is scaled from percent to real units: travel percent ×
                            // travel ÷ 100, and Cv percent × rated Cv ÷ 100, rounded to iDecimals.
                            // For example, curve point (50, 40) with travel 1.5 and rated Cv 120
                            // gives Travel50 = 0.75 and CV50 = 48. This reads rows 0 to 10 of
                            // dtCurve, so it assumes the curve has at least 11 points. Fewer rows
                            // raise an exception, which the catch below reports.
                            dr["Travel" + (iStep * iTravelPoint)] = Math.Round(Convert.ToInt16(dtCurve.Rows[iTravelPoint]["Travel"]) * dTravel / 100, iDecimals).ToString();
                            dr["CV" + (iStep * iTravelPoint)] = Math.Round(Convert.ToDouble(dtCurve.Rows[iTravelPoint]["Cv"]) * dRatedCv / 100, iDecimals).ToString();
                        }

                        // 3-way valves also carry the curve of port B
                        if (sModelId == "18")
                        {
                            int iKvPoint = 0;
                            if (sValveType == "112")
                            {
                                // Port B values run the curve backwards: Kv0 comes from curve row
                                // 10 and Kv100 from row 0, scaled by port B's rated Cv.
                                for (int iCurveRow = 10; iCurveRow >= 0; iCurveRow--)
                                {
                                    // For example, curve row 10 at 100 percent with a port B rated
                                    // Cv of 80 gives Kv0 = 80, and row 0 at 0 percent gives Kv100
                                    // = 0.
                                    dr["Kv" + (iStep * iKvPoint)] = Math.Round(Convert.ToDouble(dtCurve.Rows[iCurveRow]["Cv"]) * dPortBRatedCv / 100, iDecimals).ToString();
                                    iKvPoint++;
                                }
                            }
                            else if (sValveType == "111" || sValveType == "113")
                            {
                                // Types 111 and 113 overwrite the CV columns written above with
                                // the reversed curve, and fill Kv with the forward curve. Both use
                                // the same rated Cv.
                                for (int iCurveRow = 10; iCurveRow >= 0; iCurveRow--)
                                {
                                    // For example, with rated Cv 120, curve rows at 100 and 0
                                    // percent give CV0 = 120 and CV100 = 0, replacing the forward
                                    // values the main loop wrote.
                                    dr["CV" + (iStep * iKvPoint)] = Math.Round(Convert.ToDouble(dtCurve.Rows[iCurveRow]["Cv"]) * dRatedCv / 100, iDecimals).ToString();
                                    iKvPoint++;
                                }
                                // iKvPoint is reset so that the forward Kv loop starts writing at
                                // Kv0.
                                iKvPoint = 0;
                                for (int iCurveRow = 0; iCurveRow <= 10; iCurveRow++)
                                {
                                    dr["Kv" + (iStep * iKvPoint)] = Math.Round(Convert.ToDouble(dtCurve.Rows[iCurveRow]["Cv"]) * dRatedCv / 100, iDecimals).ToString();
                                    iKvPoint++;
                                }
                            }
                        }

                        // Each caption is the culture-formatted resource text with a colon
                        // appended. sCultureSymbol is passed as the format argument.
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
                        // The report title is fixed text with a line break between its two lines.
                        dr["lblReportName"] = "FLOW CURVE\nON-OFF / CONTROL VALVE";
                        dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol) + ":";
                        dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resValveSize, sCultureSymbol) + ":";
                        dr["lblValveSeries"] = string.Format(myCultureInfo, Resource.resValveSeries, sCultureSymbol) + ":";
                        dr["lblPressClass"] = string.Format(myCultureInfo, Resource.resPressureClass, sCultureSymbol) + ":";
                        dr["lblFlowDirection"] = string.Format(myCultureInfo, Resource.resFlowDirection, sCultureSymbol) + ":";
                        // ratingStd keeps the raw standard ID, not the looked-up standard text.
                        dr["ratingStd"] = Convert.ToString(drSelection[0]["RatingStd"]);

                        string sRatingStdId = Convert.ToString(drSelection[0]["RatingStd"]);
                        // Brand 3 with a rating standard set picks its captions by standard: 102
                        // gives the Kvs captions and 101 the Cv ones. A standard with neither
                        // value falls back to the Cv caption.
                        if (iBrand == 3 && sRatingStdId != "")
                        {
                            if (Convert.ToInt32(drSelection[0]["RatingStd"]) == 102)
                                dr["lblTrimRatedCv"] = string.Format(myCultureInfo, Resource.resKvs1, sCultureSymbol) + ":";
                            else
                                dr["lblTrimRatedCv"] = string.Format(myCultureInfo, Resource.resRatedCvDesc, sCultureSymbol) + ":";

                            // Three-way valve types take their condition labels from the selection
                            // row.
                            if (sModelId == "18" && (sValveType == "111" || sValveType == "113" || sValveType == "112"))
                            {
                                if (sRatingStdId == "102")
                                    dr["lblCV"] = "Port A Kvs";
                                if (sRatingStdId == "101")
                                    dr["lblCV"] = "Port A CV";
                                // The five condition captions are copied from
                                // ServiceConditionLabel1 to 5. They are assigned in order to the
                                // max, normal, min, fourth and fifth condition labels.
                                dr["lblMax"] = drSelection[0]["ServiceConditionLabel1"];
                                dr["lblNorm"] = drSelection[0]["ServiceConditionLabel2"];
                                dr["lblMin"] = drSelection[0]["ServiceConditionLabel3"];
                                dr["lblCond4"] = drSelection[0]["ServiceConditionLabel4"];
                                dr["lblCond5"] = drSelection[0]["ServiceConditionLabel5"];
                            }
                            else if (sRatingStdId == "101")
                                dr["lblCV"] = "Cv";
                            else if (sRatingStdId == "102")
                                dr["lblCV"] = "Kv";
                            else
                                dr["lblCV"] = "Cv";

                            // For model 18, lblPortB is set only for standards 101 and 102 with
                            // types 111, 112 or 113; any other pair leaves it unset. Every other
                            // model gets an empty caption.
                            if (sModelId == "18")
                            {
                                if (sRatingStdId == "101")
                                {
                                    if (sValveType == "111" || sValveType == "113" || sValveType == "112")
                                        dr["lblPortB"] = "Port B CV";
                                }
                                else if (sRatingStdId == "102")
                                {
                                    if (sValveType == "111" || sValveType == "113" || sValveType == "112")
                                        dr["lblPortB"] = "Port B Kvs";
                                }
                            }
                            else
                            {
                                dr["lblPortB"] = "";
                            }
                        }
                        else
                        {
                            dr["lblTrimRatedCv"] = string.Format(myCultureInfo, Resource.resRatedCvDesc, sCultureSymbol) + ":";
                            dr["lblPortB"] = "";
                        }

                        dr["lblTrimSize"] = string.Format(myCultureInfo, Resource.resTrimSize, sCultureSymbol) + ":";
                        dr["lblTrimStyle"] = string.Format(myCultureInfo, Resource.resTrimStyle, sCultureSymbol) + ":";
                        dr["lblCageType"] = string.Format(myCultureInfo, Resource.resCageType, sCultureSymbol) + ":";
                        dr["lblTrimChar"] = string.Format(myCultureInfo, Resource.resTrimChar, sCultureSymbol) + ":";
                        dr["lblTravelName"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + ":";
                        dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                        // PageNumber carries the print date in dd-MMM-yyyy form and the current
                        // culture's short time, not a page count.
                        dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                        // IsCurveExists is the text "true" here and "false" in the no-data row.
                        dr["IsCurveExists"] = "true";
                    }

                    // Only model 18 copies the reversed travel and Kv per point. valvetype is set
                    // on every row with a value.
                    if (!string.IsNullOrEmpty(Convert.ToString(drSelection[0]["ValveType"])))
                    {
                        if (sModelId == "18")
                        {
                            dr["Kv"] = dtCurve.Rows[iPoint]["Kv"];
                            dr["Travel1"] = dtCurve.Rows[iPoint]["Travel1"];
                        }
                        dr["valvetype"] = Convert.ToString(drSelection[0]["ValveType"]);
                    }
                    // Each row is added only after its fields are set. A throw inside the loop
                    // body leaves that row out, while earlier rows stay in dtGraph.
                    dtGraph.Rows.Add(dr);
                }

                // No curve data: one row with the item details only
                if (dtCurve.Rows.Count == 0)
                {
                    // The no-data row repeats the header build of the first curve row, with some
                    // differences. Unit and line numbers skip the "null" check, the model is
                    // prefixed with the brand name, the size column differs, and several captions
                    // get no colon.
                    dr = dtGraph.NewRow();
                    if (drSelection[0]["TrimChar"].ToString() == "105")
                        dr["lblNoData"] = string.Format(myCultureInfo, Resource.resConsultFacotry, sCultureSymbol);
                    else
                        dr["lblNoData"] = string.Format(myCultureInfo, Resource.resMsgNoDataAvailable, sCultureSymbol);

                    // The project header fields are built the same way as in the curve branch.
                    // sQuoteNo and sRfqNo still start empty here, since only one of the two
                    // branches runs.
                    if (dtProjectInfo.Rows.Count > 0)
                    {
                        DataRow drProject = dtProjectInfo.Rows[0];
                        string sEndUser = HttpUtility.HtmlDecode(drProject["EndUser"].ToString());
                        dr["EndUser"] = sEndUser.Length > 22 ? sEndUser.Substring(0, 21) : sEndUser;
                        string sPlant = HttpUtility.HtmlDecode(drProject["PlantName"].ToString());
                        dr["Plant"] = sPlant.Length > 19 ? sPlant.Substring(0, 18) : sPlant;
                        if (drProject["QuoteRefNo"].ToString() != "")
                        {
                            sQuoteNo = HttpUtility.HtmlDecode(drProject["QuoteRefNo"].ToString());
                        }
                        if (drProject["QuoteRev"].ToString() != "")
                        {
                            if (drProject["QuoteRefNo"].ToString() != "")
                                sQuoteNo = sQuoteNo + " / " + HttpUtility.HtmlDecode(drProject["QuoteRev"].ToString());
                            else
                                sQuoteNo = HttpUtility.HtmlDecode(drProject["QuoteRev"].ToString());
                        }
                        dr["QuoteNo"] = sQuoteNo.Length > 22 ? sQuoteNo.Substring(0, 21) : sQuoteNo;
                        string sCustomer = HttpUtility.HtmlDecode(drProject["CustomerName"].ToString());
                        dr["Customer"] = sCustomer.Length > 22 ? sCustomer.Substring(0, 21) : sCustomer;
                        if (drProject["RFQNo"].ToString() != "")
                        {
                            sRfqNo = HttpUtility.HtmlDecode(drProject["RFQNo"].ToString());
                        }
                        if (drProject["RFQNoRev"].ToString() != "")
                        {
                            if (drProject["RFQNo"].ToString() != "")
                                sRfqNo = sRfqNo + " / " + HttpUtility.HtmlDecode(drProject["RFQNoRev"].ToString());
                            else
                                sRfqNo = HttpUtility.HtmlDecode(drProject["RFQNoRev"].ToString());
                        }
                        dr["CustomerRFQ"] = sRfqNo.Length > 22 ? sRfqNo.Substring(0, 21) : sRfqNo;
                        string sProjName = HttpUtility.HtmlDecode(drProject["Name"].ToString());
                        dr["ProjName"] = sProjName.Length > 22 ? sProjName.Substring(0, 21) : sProjName;
                        sPlantSite = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO", "RepLocation_Ref", Convert.ToString(drProject["PlantSite"]));
                        if (drProject["PlantSite"].ToString() == "1")
                            dr["Site"] = "-";
                        else
                            dr["Site"] = sPlantSite.Length > 19 ? sPlantSite.Substring(0, 18) : sPlantSite;
                        dr["Notes"] = HttpUtility.HtmlDecode(drProject["Notes"].ToString());
                        dr["SubmittedBy"] = HttpUtility.HtmlDecode(drProject["UserName"].ToString());
                        dr["Company"] = HttpUtility.HtmlDecode(drProject["UserCompanyName"].ToString());
                        dr["ContactInfo"] = HttpUtility.HtmlDecode(drProject["UserPhone"].ToString());
                    }

                    // The tag marker and the factory note follow the same rule as on the first
                    // curve row.
                    if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString)) > 1)
                    {
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                        dr["MsgFactoryNote"] = string.Format(myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);
                    }
                    else
                    {
                        dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                        dr["MsgFactoryNote"] = "";
                    }
                    string sItemDesc = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString());
                    dr["ItemRev"] = sItemDesc.Length > 22 ? sItemDesc.Substring(0, 21) : sItemDesc;

                    // These lines write the same normalized revision and date into the shared
                    // selection row as the curve branch does.
                    if (drSelection[0]["ID_CustRevision"].ToString() == "null")
                    {
                        drSelection[0]["ID_CustRevision"] = "0";
                    }
                    dtDateTime = default(DateTime);
                    if (!DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime))
                    {
                        drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                    }
                    string sRevisionDate = Convert.ToString(drSelection[0]["ID_RevisionDate"]);
                    if (sRevisionDate != "" && sRevisionDate.ToLower() != "null" && sRevisionDate != "0")
                    {
                        string sCustRevision = drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                        string sDate;
                        if (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4)
                            sDate = DateTime.Now.ToString("dd-MMM-yyyy");
                        else
                            sDate = Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");
                        sRevision = sCustRevision + sDate;
                    }
                    dr["ItemRevDate"] = sRevision.Length > 22 ? sRevision.Substring(0, 21) : sRevision;

                    // Unit and line numbers are copied without the "null" test of the curve
                    // branch. The unit number is cut at 22 characters and the line number at 19.
                    string sUnitNo = HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString());
                    dr["UnitNo"] = sUnitNo.Length > 22 ? sUnitNo.Substring(0, 21) : sUnitNo;
                    dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                    string sLineNo = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString());
                    dr["LinePIDNo"] = sLineNo.Length > 19 ? sLineNo.Substring(0, 18) : sLineNo;
                    if (drSelection[0]["ID_Application"].ToString() == "1")
                        dr["Application"] = "-";
                    else
                        dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", sSelectionTableName, "ApplicationData", Convert.ToString(drSelection[0]["ID_Application"]));
                    dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);

                    // Logo loading repeats the curve branch, with the same exception when the file
                    // is absent.
                    int iBrand = (int)drSelection[0]["ProductBrand"];
                    string sImagePath = objGlobal.sDBPath + "\\SpecSheet_Images\\";
                    if (iBrand == 1)
                        fsLogo = new FileStream(sImagePath + "VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                    if (iBrand == 6)
                        fsLogo = new FileStream(sImagePath + "QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                    if (iBrand == 2)
                        fsLogo = new FileStream(sImagePath + "MallardLogo.png", FileMode.Open, FileAccess.Read);
                    if (iBrand == 3)
                        fsLogo = new FileStream(sImagePath + "NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                    if (iBrand == 5)
                        fsLogo = new FileStream(sImagePath + "ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                    if (iBrand == 4)
                        fsLogo = new FileStream(sImagePath + "HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                    if (iBrand == 7)
                        fsLogo = new FileStream(sImagePath + "MivazoLogo.png", FileMode.Open, FileAccess.Read);
                    if (iBrand == 100)
                        fsLogo = new FileStream(sImagePath + "Other_Logo.png", FileMode.Open, FileAccess.Read);
                    brLogo = new BinaryReader(fsLogo);
                    dr["ImageVal"] = brLogo.ReadBytes((int)brLogo.BaseStream.Length);
                    brLogo.Close();
                    fsLogo = null;
                    brLogo = null;

                    dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();
                    // Here the model cell is prefixed by the brand name from Brands_Ref. Brand "X"
                    // and model "Y" give "X / Y", and an empty model leaves only the brand.
                    sValveModel = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", sSelectionTableName, "ValveModel_Ref", sModelId);
                    if (sValveModel != "")
                        dr["ValveModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"])) + " / " + sValveModel;
                    else
                        dr["ValveModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", sSelectionTableName, "Brands_Ref", Convert.ToString(drSelection[0]["ProductBrand"]));

                    // Unlike the curve branch, product type 102 without bDSH_with_CV reads the
                    // size from StubSize here. English sizes also get no NPS prefix in this
                    // branch.
                    string sSizeColumn = "";
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108 || (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV))
                        sSizeColumn = "ValveSize";
                    else if (objclsSpecSheet.iProductType == 102)
                        sSizeColumn = "StubSize";
                    if (sUom == "English")
                        dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sSizeColumn])) + "\"";
                    else
                        dr["ValveSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sMetric, "CustomValveSize", sSelectionTableName, "ValveSize_Ref", Convert.ToString(drSelection[0][sSizeColumn]));
                    // An empty lookup leaves only the unit mark, so the field is cleared.
                    if (dr["ValveSize"].ToString() == "\"" || dr["ValveSize"].ToString() == "DN")
                    {
                        dr["ValveSize"] = "";
                    }

                    // The rating and standard lookups pass "SELECTION" directly. PressureClass
                    // follows the same joining rule as in the curve branch.
                    sRating = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelection[0]["Rating"]));
                    sRatingStd = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"]));
                    if (sRating != "" && sRatingStd != "")
                        dr["PressureClass"] = sRating + " " + sRatingStd;
                    else if (sRating != "")
                        dr["PressureClass"] = sRating;
                    else if (sRatingStd != "")
                        dr["PressureClass"] = sRatingStd;

                    dr["FlowDirection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "FlowDirect", "", "CustomFlowDirect", sSelectionTableName, "FlowDirect_Ref", Convert.ToString(drSelection[0]["FlowDirect"]));
                    // RatedCV is the plain lookup for every model here. Model 9 later replaces it
                    // with its query result.
                    dr["RatedCV"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", sSelectionTableName, "RatedCv_Ref", Convert.ToString(drSelection[0]["RatedCV"]));
                    dr["TrimStyle"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", sSelectionTableName, "TrimType_Ref", Convert.ToString(drSelection[0]["TrimType"]));
                    // sTrimSize is looked up with an empty unit argument in this branch, and no
                    // unit text is appended to it.
                    sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "", "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"]));
                    sCageType = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", sSelectionTableName, "CageType_Ref", Convert.ToString(drSelection[0]["CageType"]));

                    // This switch sets only display text. No travel is parsed and no scaling
                    // follows in this branch.
                    switch ((int)drSelection[0]["ValveModel"])
                    {
                        case 3:
                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                            // For model 3 in this branch, characteristic 103 takes the plain
                            // unbalanced style, not the micro-taper style of the curve branch.
                            if ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102 || (int)drSelection[0]["TrimChar"] == 103)
                                dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resUnbalancedPlugThrottling, sCultureSymbol);
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", "", "CustomStroke", "SELECTION", "Stroke_Ref", drSelection[0]["Stroke"].ToString());
                            dr["TrimSize"] = sTrimSize;
                            break;

                        case 4:
                            {
                                dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBalancedCageThrottling, sCultureSymbol);
                                int iTrimForm = (int)drSelection[0]["TrimForm"];
                                if (iTrimForm == 104 || iTrimForm == 103 || iTrimForm == 101)
                                {
                                    // TrimSize has no inch mark here, only the " Full Port " text
                                    // after the English valve size.
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString()) + " Full Port ";
                                }
                                if (iTrimForm == 102)
                                {
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    // The trim form text comes from the five-argument
                                    // GetAttributeValue overload, unlike the seven-argument call
                                    // in the curve branch.
                                    dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString())
                                        + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimForm", "", "", "SELECTION");
                                }
                                if (iTrimForm == 101)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                else if (iTrimForm == 104)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resLesCav, sCultureSymbol);
                                else if (iTrimForm == 103)
                                    dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resLesSonic, sCultureSymbol);
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", "", "CustomStroke", "SELECTION", "Stroke_Ref", drSelection[0]["Stroke"].ToString());
                                dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBalancedCageThrottling, sCultureSymbol);
                                break;
                            }

                        case 2:
                            dr["TrimCageType"] = "N/A";
                            if (sTrimSize.Contains("("))
                            {
                                // Anything from the first "(" onward is dropped from the trim
                                // size.
                                sTrimSize = sTrimSize.Substring(0, sTrimSize.IndexOf("("));
                            }
                            dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resEccentricRotaryPlugThrottling, sCultureSymbol);
                            dr["TrimSize"] = sTrimSize;
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", "", "CustomStroke", "SELECTION", "Stroke_Ref", drSelection[0]["Stroke"].ToString());
                            break;

                        case 1:
                            dr["TrimCageType"] = sCageType;
                            switch ((int)drSelection[0]["TrimType"])
                            {
                                case 104:
                                    // Type 104 uses its own resource here rather than the "UBP
                                    // (...)" wrapping of the curve branch.
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resUBPUnbalancedPlugThrottling, sCultureSymbol);
                                    break;
                                case 105:
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resMicroTaperUnbalancedPlugThrottling, sCultureSymbol);
                                    break;
                                case 106:
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resMiniPUnbalancedPlugThrottling, sCultureSymbol);
                                    break;
                                case 110:
                                    if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resUBCUnbalancedCageThrottling, sCultureSymbol);
                                    break;
                                case 108:
                                    if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBLBalancedLowTempCageThrottling, sCultureSymbol);
                                    break;
                                case 109:
                                    if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resBHBalancedHighTempCageThrottling, sCultureSymbol);
                                    break;
                                case 107:
                                    if (sCageType == string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol))
                                        dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                                    dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resPBPilotBalancedCageThrottling, sCultureSymbol);
                                    break;
                            }
                            // The travel text is treated here as a bare number. Metric converts it
                            // from inches, English appends an inch mark, and an empty value stays
                            // empty.
                            sValveTravel = objclsSpecSheet.GetVlvTravel(ref drSelection);
                            if (sUomLower == sMetric)
                            {
                                if (sValveTravel != "")
                                {
                                    // Metric travel is converted from inches: 1.5 × 25.4 = 38.1,
                                    // which rounds to 38 mm.
                                    sValveTravel = Math.Round(Convert.ToDouble(sValveTravel) * 25.4, 0).ToString();
                                    sValveTravel += "mm";
                                }
                            }
                            else if (sUomLower == sEnglish && sValveTravel != "")
                            {
                                sValveTravel += "\"";
                            }
                            dr["TrimTravel"] = sValveTravel + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Travel", "", "CustomTravel", "SELECTION", "Travel_Ref", drSelection[0]["Travel"].ToString());
                            // TrimSize is the English valve size lookup with no unit mark,
                            // whatever the UOM.
                            dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", sEnglish, "", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString());
                            break;

                        case 5:
                        case 6:
                            if ((int)drSelection[0]["Control"] == 102)
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                            else if ((int)drSelection[0]["Control"] == 101 && ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102 || (int)drSelection[0]["TrimChar"] == 106))
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandardPorted, sCultureSymbol);
                            else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 109)
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resAntiCavitation, sCultureSymbol);
                            else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 107)
                                dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resNoiseAbatement, sCultureSymbol);

                            // An empty UOM is passed and no unit text is appended here, but the
                            // reduced or full port phrase is still added.
                            sActualTrimSize = objclsSpecSheet.GetActualTrimSize((int)drSelection[0]["ValveSize"], (int)drSelection[0]["TrimSize"], (int)drSelection[0]["ValveModel"], "");
                            if (sTrimSize.Contains("Reduced"))
                                sActualTrimSize = sActualTrimSize + " " + string.Format(myCultureInfo, Resource.resReducedPort, sCultureSymbol);
                            else if (sTrimSize.Contains("Full"))
                                sActualTrimSize = sActualTrimSize + " " + string.Format(myCultureInfo, Resource.resFullPort, sCultureSymbol);
                            dr["TrimStyle"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Control", "", "CustomControl", "SELECTION");
                            dr["TrimSize"] = sActualTrimSize;
                            // The travel text is shown as returned, without the " in" replacement
                            // that the curve branch applies.
                            dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection);
                            break;

                        case 7:
                        case 8:
                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                            dr["TrimStyle"] = string.Format(myCultureInfo, Resource.resPlugControl, sCultureSymbol);
                            dr["TrimSize"] = sTrimSize;
                            dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection);
                            break;

                        case 9:
                            {
                                dr["TrimStyle"] = "Balanced Cage Throttling";
                                // In this branch, model 9 shows the cage text without the "
                                // Ported" addition and the plain looked-up trim size.
                                dr["TrimCageType"] = sCageType;
                                dr["TrimSize"] = sTrimSize;
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", "", "CustomStroke", "SELECTION", "Stroke_Ref", drSelection[0]["Stroke"].ToString());
                                string sCvSuffix = "\" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%')  &  CVType & \")\"  as [RatedCV]";
                                string sRatedCvQuery = "SELECT  rf.RatedCV & " + sCvSuffix + "   FROM RatedCV_Ref rf, RatedCV_L rl  WHERE rf.RatedCVID=rl.RatedCVID AND (ValveSizeID = " + drSelection[0][sSizeColumn].ToString()
                                    + " OR ValveSizeID = -1)  AND (RatingID = " + drSelection[0]["Rating"].ToString()
                                    + " OR RatingID = -1)  AND (TrimCharID = " + drSelection[0]["TrimChar"].ToString()
                                    + " OR TrimCharID = -1)  AND  ValveModelID = 9 AND languageid= 1 AND  rf.RatedCVID= " + drSelection[0]["RatedCV"].ToString();
                                dr["RatedCV"] = clsObjectClass.objCommon.GetQueryValue(sRatedCvQuery, objGlobal.sInputConnString);
                                break;
                            }

                        case 13:
                            dr["TrimStyle"] = "Unbalanced Plug Throttling";
                            // Model 13 copies the ValveSize cell built above, so its trim size is
                            // the same as the valve size shown.
                            dr["TrimSize"] = dr["ValveSize"];
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", "", "CustomStroke", sSelectionTableName, "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"]));
                            dr["TrimCageType"] = string.Format(myCultureInfo, Resource.resStandard, sCultureSymbol);
                            break;

                        default:
                            if (sUom == "English")
                                dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", objGlobal.G_strEnglish, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"])) + "\"";
                            else
                                dr["TrimSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", objGlobal.G_strMetric, "CustomTrimSize", sSelectionTableName, "TrimSize_Ref", Convert.ToString(drSelection[0]["TrimSize"])) + "mm";
                            // An empty lookup leaves only the unit, so the field is cleared.
                            if (dr["TrimSize"].ToString() == "\"" || dr["TrimSize"].ToString() == "mm")
                            {
                                dr["TrimSize"] = "";
                            }
                            if (sUom == "English")
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strEnglish, "CustomStroke", sSelectionTableName, "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"])) + "\"";
                            else
                                dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", objGlobal.G_strMetric, "CustomStroke", sSelectionTableName, "Stroke_Ref", Convert.ToString(drSelection[0]["Stroke"])) + "mm";
                            if (dr["TrimTravel"].ToString() == "\"" || dr["TrimTravel"].ToString() == "mm")
                            {
                                dr["TrimTravel"] = "";
                            }
                            // The default case clears style and cage here, where the curve branch
                            // writes fixed texts.
                            dr["TrimStyle"] = "";
                            dr["TrimCageType"] = "";
                            break;
                    }

                    // The trim characteristic uses the same mapping as the curve branch: 103
                    // modified linear, 107 or 109 linear, and a lookup otherwise.
                    if (drSelection[0]["TrimChar"].ToString() != "")
                    {
                        if ((int)drSelection[0]["TrimChar"] == 103)
                            dr["TrimChar"] = string.Format(myCultureInfo, Resource.resModifiedLinear, sCultureSymbol);
                        else if ((int)drSelection[0]["TrimChar"] == 107 || (int)drSelection[0]["TrimChar"] == 109)
                            dr["TrimChar"] = string.Format(myCultureInfo, Resource.resLinear, sCultureSymbol);
                        else
                            dr["TrimChar"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "SELECTION", "TrimChar_Ref", drSelection[0]["TrimChar"].ToString());
                    }
                    else
                    {
                        dr["TrimChar"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "SELECTION", "TrimChar_Ref", drSelection[0]["TrimChar"].ToString());
                    }

                    if (sUomLower == sEnglish)
                        dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (in.)";
                    else if (sUomLower == sMetric)
                        dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (mm.)";
                    if (sModelId == "25")
                        dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + " (mm.)";

                    // lblCV comes from resCV here instead of "Rated Cv" or "Kvs". The captions
                    // from lblPlant through lblSubmittalBy get no trailing colon, unlike the curve
                    // branch.
                    dr["lblCV"] = string.Format(myCultureInfo, Resource.resCV, sCultureSymbol);
                    dr["lblPlant"] = string.Format(myCultureInfo, Resource.resPlantName, sCultureSymbol);
                    dr["lblUnitNo"] = string.Format(myCultureInfo, Resource.resUnitNo, sCultureSymbol);
                    dr["lblLinePIDNo"] = string.Format(myCultureInfo, Resource.resLinePIDNo, sCultureSymbol);
                    dr["lblSite"] = string.Format(myCultureInfo, Resource.resPlantSite, sCultureSymbol);
                    dr["lblApplication"] = string.Format(myCultureInfo, Resource.resApplication, sCultureSymbol);
                    dr["lblQty"] = string.Format(myCultureInfo, Resource.resQuantity, sCultureSymbol);
                    dr["lblTagNo"] = string.Format(myCultureInfo, Resource.resTagNo, sCultureSymbol);
                    dr["lblQuoteNoRev"] = string.Format(myCultureInfo, Resource.resQuoteNoRev, sCultureSymbol);
                    dr["lblItemDesc"] = string.Format(myCultureInfo, Resource.resItemDesc, sCultureSymbol);
                    dr["lblItemRevDate"] = string.Format(myCultureInfo, Resource.resItemRevDate, sCultureSymbol);
                    dr["lblCustomer"] = string.Format(myCultureInfo, Resource.resCustomer, sCultureSymbol);
                    dr["lblCustRfqRev"] = string.Format(myCultureInfo, Resource.resCustRFQRev, sCultureSymbol);
                    dr["lblProjName"] = string.Format(myCultureInfo, Resource.resProjectName, sCultureSymbol);
                    dr["lblEndUser"] = string.Format(myCultureInfo, Resource.resEndUser, sCultureSymbol);
                    dr["lblCompany"] = string.Format(myCultureInfo, Resource.resCompany, sCultureSymbol);
                    dr["lblContactInfo"] = string.Format(myCultureInfo, Resource.resContactInfo, sCultureSymbol);
                    dr["lblReportName"] = "FLOW CURVE\nON-OFF / CONTROL VALVE";
                    dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol);
                    dr["lblValveSize"] = string.Format(myCultureInfo, Resource.resValveSize, sCultureSymbol) + ":";
                    dr["lblValveSeries"] = string.Format(myCultureInfo, Resource.resValveSeries, sCultureSymbol) + ":";
                    dr["lblPressClass"] = string.Format(myCultureInfo, Resource.resPressureClass, sCultureSymbol) + ":";
                    dr["lblFlowDirection"] = string.Format(myCultureInfo, Resource.resFlowDirection, sCultureSymbol) + ":";
                    dr["lblTrimRatedCv"] = string.Format(myCultureInfo, Resource.resRatedCvDesc, sCultureSymbol) + ":";
                    dr["lblTrimSize"] = string.Format(myCultureInfo, Resource.resTrimSize, sCultureSymbol) + ":";
                    dr["lblTrimStyle"] = string.Format(myCultureInfo, Resource.resTrimStyle, sCultureSymbol) + ":";
                    dr["lblCageType"] = string.Format(myCultureInfo, Resource.resCageType, sCultureSymbol) + ":";
                    dr["lblTrimChar"] = string.Format(myCultureInfo, Resource.resTrimChar, sCultureSymbol) + ":";
                    dr["lblTravelName"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol) + ":";
                    // LineId is set near the end here, while the curve rows set it first.
                    dr["LineId"] = iLineItemID.ToString();
                    dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                    dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                    // Tells the report that only item details exist and no curve is drawn.
                    dr["IsCurveExists"] = "false";
                    // The port B caption is always empty in this branch.
                    dr["lblPortB"] = "";
                    // The single row is added last, so dtGraph ends with exactly one row.
                    dtGraph.Rows.Add(dr);
                }

                // The label block runs only when curve rows exist, so the no-data row never
                // receives point columns.
                if (dtCurve.Rows.Count > 0)
                {
                    // Both arrays are indexed by condition 0 to 4, matching arrTravelColumns and
                    // the first five graph rows.
                    double[] travelPoints = new double[5];
                    double[] cvPoints = new double[5];
                    double dCvValue = 0.0;
                    double dTravelValue = 0.0;
                    // The order of these columns fixes the label index: 0 is max, 1 normal, 2 min,
                    // 3 other and 4 shut-off. The same index is passed to servlbl and used as the
                    // dtGraph row.
                    string[] arrTravelColumns = { "MaxTravel", "NormTravel", "MinTravel", "OtherTravel", "ShutOffTravel" };

                    DataRow[] drTravels;
                    // Orifice plate items take their condition travels from the orifice rows
                    // instead of the service condition rows.
                    if (Convert.ToBoolean(drServiceCond[0]["IsOrificePlate"]))
                        drTravels = drOrifice;
                    else
                        drTravels = drServiceCond;

                    for (int iCondition = 0; iCondition < 5; iCondition++)
                    {
                        // For example, "45" parses to 45, and any value containing "CF" counts as
                        // 0.
                        string sConditionTravel = drTravels[0][arrTravelColumns[iCondition]].ToString();
                        if (sConditionTravel != "")
                        {
                            dTravelValue = Convert.ToDouble(sConditionTravel.Contains("CF") ? "0" : sConditionTravel);
                            // The condition's Cv comes from the plotted curve at that travel and
                            // is rounded to 2 decimals below.
                            dCvValue = InterPolateCV(dTravelValue.ToString());
                        }
                        else
                        {
                            // 101 marks an empty service condition. The label loop below skips any
                            // point at (101, 101). It also skips points at (0, 0).
                            dTravelValue = 101;
                            dCvValue = 101;
                        }
                        travelPoints[iCondition] = dTravelValue;
                        // Only the Cv is rounded: 37.456 is stored as 37.46, while the travel
                        // keeps its parsed value.
                        cvPoints[iCondition] = Math.Round(dCvValue, 2);
                    }

                    double[] portBTravel = new double[5];
                    double[] portBCv = new double[5];
                    if (sModelId == "18")
                    {
                        // Port B uses the same condition travels as port A. Only its Cv differs.
                        for (int iCondition = 0; iCondition < 5; iCondition++)
                        {
                            string sConditionTravel = drTravels[0][arrTravelColumns[iCondition]].ToString();
                            if (sConditionTravel != "")
                            {
                                dTravelValue = Convert.ToDouble(sConditionTravel.Contains("CF") ? "0" : sConditionTravel);
                                // The second port's Cv percent is the complement of the travel:
                                // travel 30 gives 70. A travel value containing "CF" is taken as
                                // 0, which gives Cv 100.
                                dCvValue = 100 - dTravelValue;
                            }
                            else
                            {
                                dTravelValue = 101;
                                dCvValue = 101;
                            }
                            portBTravel[iCondition] = dTravelValue;
                            portBCv[iCondition] = Math.Round(dCvValue, 2);
                        }
                    }
                    else
                    {
                        for (int iCondition = 0; iCondition < 5; iCondition++)
                        {
                            // Non-three-way valves get only empty (101) second-port points, so no
                            // B labels are drawn.
                            portBTravel[iCondition] = 101;
                            portBCv[iCondition] = 101;
                        }
                    }

                    // Each pass creates one chart label for the single port or port A, and one for
                    // port B. It then copies their coordinates and texts into the graph rows.
                    for (int iLabel = 0; iLabel < 5; iLabel++)
                    {
                        C1.Win.C1Chart.Label LabelPort = new C1.Win.C1Chart.Label();
                        // A skipped condition leaves row n's point columns unset, while the other
                        // conditions still fill their own rows.
                        if (!(travelPoints[iLabel] == 0 && cvPoints[iLabel] == 0))
                        {
                            if (!(travelPoints[iLabel] == 101 && cvPoints[iLabel] == 101))
                            {
                                LabelPort.Visible = true;
                                string sCurveLabel = "";
                                // For model 18 the label text starts with A and the condition
                                // number, so index 2 gives "A3". A model 18 type other than 111,
                                // 112 or 113 leaves the text and position unset.
                                if (sModelId == "18")
                                {
                                    sCurveLabel = "A" + (iLabel + 1);
                                    if (sValveType == "111" || sValveType == "113")
                                    {
                                        // Valve types 111 and 113 plot port A at the complement
                                        // point and port B at the curve point. Type 112 does the
                                        // reverse.
                                        LabelPort.AttachMethodData.Y = portBCv[iLabel];
                                        LabelPort.AttachMethodData.X = portBTravel[iLabel];
                                        LabelPort.Text = sCurveLabel + "(" + portBTravel[iLabel] + ", " + portBCv[iLabel] + ")";
                                    }
                                    else if (sValveType == "112")
                                    {
                                        LabelPort.AttachMethodData.Y = cvPoints[iLabel];
                                        LabelPort.AttachMethodData.X = travelPoints[iLabel];
                                        LabelPort.Text = sCurveLabel + "(" + travelPoints[iLabel] + ", " + cvPoints[iLabel] + ")";
                                    }
                                }
                                else
                                {
                                    // Other models prefix the text with servlbl's string for the
                                    // index. For example, travel 45 and Cv 37.46 give that prefix
                                    // followed by "(45, 37.46)".
                                    sCurveLabel = servlbl(iLabel);
                                    LabelPort.AttachMethodData.Y = cvPoints[iLabel];
                                    LabelPort.AttachMethodData.X = travelPoints[iLabel];
                                    LabelPort.Text = sCurveLabel + "(" + travelPoints[iLabel] + ", " + cvPoints[iLabel] + ")";
                                }
                                // DataCoordinate places the label at X travel and Y Cv, in the
                                // data units of chart group 0.
                                LabelPort.AttachMethod = AttachMethodEnum.DataCoordinate;
                                LabelPort.AttachMethodData.GroupIndex = 0;

                                // The point for condition n is written into dtGraph row n. This
                                // needs at least 5 rows, which the curve branch provides.
                                dtGraph.Rows[iLabel]["newTravel"] = travelPoints[iLabel];
                                dtGraph.Rows[iLabel]["newCv"] = cvPoints[iLabel];
                                dtGraph.Rows[iLabel]["points"] = LabelPort.Text;
                                // NewPoints1 is emptied here. Only the model 18 path below writes
                                // a B name into it.
                                dtGraph.Rows[iLabel]["NewPoints1"] = "";
                            }
                        }

                        #region "Set Label for Curve"

                        // Connected is set on every port A label, including the labels of skipped
                        // conditions.
                        LabelPort.Connected = true;

                        // Port B label for 3-way valves
                        C1.Win.C1Chart.Label LabelPort2 = new C1.Win.C1Chart.Label();
                        // For models other than 18, the port B arrays hold only 101, so this block
                        // never runs for them.
                        if (!(portBTravel[iLabel] == 0 && portBCv[iLabel] == 0))
                        {
                            if (!(portBTravel[iLabel] == 101 && portBCv[iLabel] == 101))
                            {
                                if (sModelId == "18")
                                {
                                    LabelPort2.Visible = true;
                                    string CurvelabelPort2 = "B" + (iLabel + 1);
                                    if (sValveType == "111" || sValveType == "113")
                                    {
                                        // For types 111 and 113, port B sits on the curve point;
                                        // for example, condition 0 gives "B1(45, 37.46)".
                                        LabelPort2.AttachMethodData.Y = cvPoints[iLabel];
                                        LabelPort2.AttachMethodData.X = travelPoints[iLabel];
                                        LabelPort2.Text = CurvelabelPort2 + "(" + travelPoints[iLabel] + ", " + cvPoints[iLabel] + ")";
                                    }
                                    else if (sValveType == "112")
                                    {
                                        // For type 112, port B sits at the complement point;
                                        // travel 30 gives "B1(30, 70)" for condition 0.
                                        LabelPort2.AttachMethodData.Y = portBCv[iLabel];
                                        LabelPort2.AttachMethodData.X = portBTravel[iLabel];
                                        LabelPort2.Text = CurvelabelPort2 + "(" + portBTravel[iLabel] + ", " + portBCv[iLabel] + ")";
                                    }
                                    LabelPort2.AttachMethod = AttachMethodEnum.DataCoordinate;
                                    LabelPort2.AttachMethodData.GroupIndex = 0;
                                }
                                LabelPort2.Connected = true;
                                servlbl(iLabel);
                                if (sModelId == "18")
                                {
                                    // For model 18, the "points" value written above is replaced
                                    // by the short name. The second port's point goes into
                                    // NewTravel1 and NewCV1.
                                    dtGraph.Rows[iLabel]["points"] = "A" + (iLabel + 1);
                                    dtGraph.Rows[iLabel]["NewTravel1"] = portBTravel[iLabel];
                                    dtGraph.Rows[iLabel]["NewCV1"] = portBCv[iLabel];
                                    dtGraph.Rows[iLabel]["NewPoints1"] = "B" + (iLabel + 1);
                                    // Row 0 collects all A and B label texts. For model 18, the
                                    // per-row "points" column holds just the short A1…A5 name.
                                    dtGraph.Rows[0]["A" + (iLabel + 1)] = LabelPort.Text;
                                    dtGraph.Rows[0]["B" + (iLabel + 1)] = LabelPort2.Text;
                                }
                            }
                        }
                        #endregion "Set Label for Curve"
                    }

                    // ProductBrand is compared here as the text "3", while the switch above
                    // unboxes it as int.
                    if (sModelId == "18" && Convert.ToString(drSelection[0]["ProductBrand"]) == "3")
                    {
                        // Brand 3 three-way valves keep all eleven points unshifted, so their
                        // captions run from 0% to 100%.
                        dtGraph.Rows[0]["Travel0Per"] = "0%";
                        dtGraph.Rows[0]["Travel10Per"] = "10%";
                        dtGraph.Rows[0]["Travel20Per"] = "20%";
                        dtGraph.Rows[0]["Travel30Per"] = "30%";
                        dtGraph.Rows[0]["Travel40Per"] = "40%";
                        dtGraph.Rows[0]["Travel50Per"] = "50%";
                        dtGraph.Rows[0]["Travel60Per"] = "60%";
                        dtGraph.Rows[0]["Travel70Per"] = "70%";
                        dtGraph.Rows[0]["Travel80Per"] = "80%";
                        dtGraph.Rows[0]["Travel90Per"] = "90%";
                        dtGraph.Rows[0]["Travel100Per"] = "100%";
                    }
                    else
                    {
                        // Shifts every Travel/CV column one step left, so Travel0 takes Travel10's
                        // value and so on up to Travel90 taking Travel100's. Travel100 and CV100
                        // are then emptied. The percent captions below start at 10% to match the
                        // shifted columns.
                        for (int travel = 0; travel < 100; travel += 10)
                        {
                            // With travel 1.5 and curve rows at 0, 10 … 100 percent, Travel0
                            // changes from 0 to 0.15 and Travel90 becomes 1.5.
                            dtGraph.Rows[0]["Travel" + travel] = dtGraph.Rows[0]["Travel" + (travel + 10)];
                            dtGraph.Rows[0]["CV" + travel] = dtGraph.Rows[0]["CV" + (travel + 10)];
                        }
                        dtGraph.Rows[0]["Travel100"] = "";
                        dtGraph.Rows[0]["CV100"] = "";

                        dtGraph.Rows[0]["Travel0Per"] = "10%";
                        dtGraph.Rows[0]["Travel10Per"] = "20%";
                        dtGraph.Rows[0]["Travel20Per"] = "30%";
                        dtGraph.Rows[0]["Travel30Per"] = "40%";
                        dtGraph.Rows[0]["Travel40Per"] = "50%";
                        dtGraph.Rows[0]["Travel50Per"] = "60%";
                        dtGraph.Rows[0]["Travel60Per"] = "70%";
                        dtGraph.Rows[0]["Travel70Per"] = "80%";
                        dtGraph.Rows[0]["Travel80Per"] = "90%";
                        dtGraph.Rows[0]["Travel90Per"] = "100%";
                        dtGraph.Rows[0]["Travel100Per"] = "";
                    }
                    // AcceptChanges commits all added rows and later edits, so dtGraph holds no
                    // pending changes when it is returned.
                    dtGraph.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the line ID, and the partly filled table is still
                // returned.
                frmMsgBox.Show(ex.Message + "Function: UpdateFlowCurveDataTable(), LineID: " + iLineItemID,
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The filtered selection rows are released whether or not the build succeeded.
                // They are null after this method returns.
                drServiceCond = null;
                drSelection = null;
                drActuator = null;
                drAccessories = null;
                drOrifice = null;
            }

            // The returned table is the same one the caller's ref variable now refers to.
            return dtGraph;
        }
    }
}

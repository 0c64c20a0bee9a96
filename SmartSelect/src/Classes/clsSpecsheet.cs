/*
 * Builds the display strings and data tables a spec sheet prints for valve line items, mostly by
 * turning stored IDs into readable text. Line data is read from the project database, whose path
 * comes from GetProjectFilePath. Each stored ID is then resolved against reference tables in the
 * input database, choosing a print-description or millimetre column according to the unit system.
 * Most lookups write their SQL into the class's shared sQuery member before running it, so calls
 * on one instance must not overlap. Numeric IDs and ID lists go through ToNumberLiteral and
 * ToNumberList before entering SQL, and text values have their single quotes doubled.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using QuaroDor;
using MelvoLin;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        #region Variable Dec.
        OleDbCommand objCmd;
        DataRow dr;

        DataRow[] drDSHServiceCond;
        public DataRow[] drDSHSelection;
        DataRow[] drDSHAccessories;
        DataRow[] drDSHActuator;

        DataRow[] drHSPRVSelection;
        DataRow[] drHSPRVServiceCondition;

        public DataTable dtProjectInfo;
        public DataTable dtDSHServiceCond;
        public DataTable dtDSHSelection;
        public DataTable dtDSHAccessories;
        public DataTable dtDSHActuator;
        public DataTable dtDSHPricing;
        public DataTable dtPriceData;

        //HSPRV
        public DataTable dtHSPRVSelection;
        public DataTable dtHSPRVServiceCondition;
        public DataTable dtHSPRVPricing;

        public int iProductType = 0;
        private int iSrcFileID;
        public int WatermarkType = 0;
        public bool bDSH_with_CV = false;

        public bool chkActualVelocity = false;
        DataTable dTblDimensions;
        DataTable dTblDependantAttrs;
        #endregion

        #region Functions

        /// <summary>
        /// Returns the real trim size text for a valve model, valve size and equivalent trim size.
        /// It finds the matching TrimSizeIDs in ActualTrimSize and reads their text from
        /// TrimSize_Ref. The three IDs are ints, so they go into the SQL without ToNumberLiteral.
        /// </summary>
        public string GetActualTrimSize(int iValveSizeID, int iEqTrimSizeID, int iValveModelID, string SUOM)
        {
            try
            {
                // The English form reads TrimSize. It is built first and is replaced below only
                // when SUOM matches the metric name, so any other unit name yields the TrimSize
                // text.
                sQuery = " SELECT TrimSize " +
                                " FROM TrimSize_Ref " +
                                " WHERE TrimSizeID IN ( " +
                                    " SELECT TrimSizeID " +
                                    " FROM ActualTrimSize" +
                                   " WHERE ValveModelID = " + iValveModelID.ToString() +
                                    " AND ValveSizeID = " + iValveSizeID.ToString() +
                                    " AND EquivalentID = " + iEqTrimSizeID.ToString() + ")";
                // Unit names are compared case-insensitively, so "METRIC" and "metric" both select
                // the TrimSizeMM column.
                if (SUOM.ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                {
                    sQuery = " SELECT TrimSizeMM FROM TrimSize_Ref " +
                                " WHERE TrimSizeID IN ( " +
                                    " SELECT TrimSizeID " +
                                    " FROM ActualTrimSize" +
                                   " WHERE ValveModelID = " + iValveModelID.ToString() +
                                    " AND ValveSizeID = " + iValveSizeID.ToString() +
                                    " AND EquivalentID = " + iEqTrimSizeID.ToString() + ")";
                }
                // A row that is not found gives an empty string.
                sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception message so the dialog shows which
                // lookup failed.
                frmMsgBox.Show(ex.Message + "clsSpecsheet- GetActualTrimSize()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // sQuery is a member shared with the other lookups and is cleared here whether or
                // not the query ran.
                sQuery = null;
            }
            return sValue;
        }

        /// <summary>
        /// Turns a stored unit value into its display label by matching both UnitsValue and
        /// UnitsFor in Units_S. No match gives an empty string, and sUnitType takes no part in the
        /// query.
        /// </summary>
        public string GetDisplayUnitValue(string sUnitValue, string sUnitType, string sUnitsFor)
        {
            string strUnitConvValue = "";
            try
            {
                // Both text inputs are read as empty when null and have their single quotes
                // doubled, so a value such as ft'lb stays inside its SQL string literal as ft''lb.
                sQuery = " SELECT UnitsDisplay " +
                              " FROM Units_S " +
                              " WHERE UnitsValue = '" + (sUnitValue ?? "").Replace("'", "''") + "' " +
                                  "  AND UnitsFor = '" + (sUnitsFor ?? "").Replace("'", "''") + "'";
                // The query runs once to test for null and again to read the value, so a null
                // result becomes an empty string instead of failing on ToString.
                strUnitConvValue = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet- GetDisplayUnitValue()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strUnitConvValue;
        }

        /// <summary>
        /// Resolves one attribute of a line item into printable text. The stored value, usually a
        /// reference ID, is read from sTableName in the project database. The Attributes table in
        /// the input database names the reference table and ID column for that attribute, and the
        /// matching print text is then read and HTML-decoded. A non-empty custom text column takes
        /// precedence over the lookup, and a RatedCv value gets its converted figure attached.
        /// </summary>
        public string GetAttributeValue(int iLineItemID, string sAttriColName, string sUOM, string sCustomText, string sTableName)
        {
            string sAttributeValue = "";
            DataTable dt = new DataTable();
            DataTable dtTable = new DataTable();

            // Refreshed on every call from GetProjectFilePath; the project queries below use this
            // value rather than any earlier one.
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            try
            {
                // sCustomText is a column name. When it is given, both the ID column and the
                // custom column are read, so the ID is still available in column 0 if the custom
                // value turns out blank.
                if (sCustomText != "")
                {

                    //If Custom text exit then fetch value from selection table with custom text                    
                    sQuery = " SELECT " + sAttriColName + "," + sCustomText + " FROM " + sTableName + " WHERE Lineid = "
                        + iLineItemID.ToString();

                    // PlantSite is read without a Lineid filter, so the first row of the table
                    // supplies it for every line item.
                    if (sAttriColName == "PlantSite")
                    {
                        sQuery = " SELECT " + sAttriColName + "," + sCustomText + " FROM " + sTableName;
                    }

                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                    // A custom value counts only if it is neither empty nor "-". Either of those
                    // falls through to the normal reference lookup, which uses column 0 of the
                    // same result.
                    if (dt.Rows.Count > 0 && dt.Rows[0][1].ToString() != "" && dt.Rows[0][1].ToString() != "-")
                    {
                        // This returns early, so custom text skips both the reference lookup and
                        // the RatedCv conversion.
                        return HttpUtility.HtmlDecode(dt.Rows[0][1].ToString());
                    }

                }
                else
                {
                    // PROJECTINFO is read without a Lineid filter, so its first row applies to
                    // every line; other tables are filtered to the one line.
                    if (sTableName == "PROJECTINFO")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sTableName;
                    }          
                    else
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sTableName + " WHERE Lineid = " + iLineItemID.ToString();
                    }
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                }
                // Column 0 of this result is the reference table name and column 1 is its ID
                // column. The size, schedule and generic branches build their WHERE clause from
                // these, so an attribute missing from Attributes makes Rows[0] throw there, and
                // the catch below reports the line and column.
                sQuery = " SELECT AttributeTableName, AttributeIDColName, AttributeColName FROM Attributes " +
                            " WHERE AttributeColName = '" + (sAttriColName ?? "").Replace("'", "''") + "'";

                dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // When sUOM carries the Steam value of WhichUOM instead of a unit name, the
                // attribute column name becomes ActTypeMallard. The stored value in dt was already
                // read by then, so only the reference lookup below is affected.
                if (sUOM == ((int)clsGlobalVariables.WhichUOM.Steam).ToString())
                {
                    sAttriColName = "ActTypeMallard";
                }


                // If no row exists for the line, the reference lookup is skipped and the result
                // stays empty.
                if (dt.Rows.Count > 0)
                {
                    // All three size attributes are resolved through ValveSize_Ref with the
                    // ValveSize column prefix, whatever the attribute column is called. The ID
                    // column name still comes from Attributes.
                    if (sAttriColName == objAttributes.PipeInSize || sAttriColName == objAttributes.PipeOutSize || sAttriColName == objAttributes.ValveSize)
                    {
                        // English picks ValveSizePrintDesc and metric picks ValveSizeMM. As in
                        // every branch below, an empty stored ID is replaced with 0 before
                        // ToNumberLiteral.
                        if (sUOM.ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            sQuery = " SELECT " + objAttributes.ValveSize + "PrintDesc FROM ValveSize_Ref WHERE " + dtTable.Rows[0][1].ToString() + " = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                        else if (sUOM.ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                            sQuery = " SELECT " + objAttributes.ValveSize + "MM FROM ValveSize_Ref WHERE " + dtTable.Rows[0][1].ToString() + " = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == objAttributes.ProductBrand)
                    {
                        // Brand, gas properties type, insulation, application, thickness, plant
                        // site, spring range and stroke use fixed tables and ID columns, so these
                        // branches do not read the Attributes row.
                        sQuery = " SELECT BrandName FROM Brands_Ref WHERE BrandId = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == objAttributes.PipeInSch || sAttriColName == objAttributes.PipeOutSch)
                    {
                        // Schedules read SCHEDULEPrintDesc from PipeSchedule_Ref, with no metric
                        // column, matched on the ID column named in Attributes.
                        sQuery = " SELECT SCHEDULEPrintDesc FROM PipeSchedule_Ref WHERE " + dtTable.Rows[0][1].ToString() + " = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == "GasPropertiesType")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM GasPropertiesType_Ref WHERE GasPropertiesTypeID = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == objAttributes.PipeLineInsulation)
                    {
                        sQuery = " SELECT PipeInsulationPrintDesc FROM PipeInsulation_Ref WHERE PipeInsulationId = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == objAttributes.ID_Application)
                    {
                        // From here the empty check trims the stored ID, so a value made only of
                        // spaces becomes 0. The earlier branches would pass such a value to
                        // ToNumberLiteral, which trims it to empty and then throws.
                        sQuery = " SELECT Application FROM ApplicationData WHERE AppID = " + ToNumberLiteral((dt.Rows[0][0].ToString().Trim() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == objAttributes.Thickness)
                    {
                        sQuery = " SELECT ThicknessPrintDesc FROM Thickness_Ref WHERE ThicknessId = " + ToNumberLiteral((dt.Rows[0][0].ToString().Trim() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == "PlantSite")
                    {
                        sQuery = " SELECT RepLocationPrintDesc FROM RepLocation_Ref WHERE RepLocationID = " + ToNumberLiteral((dt.Rows[0][0].ToString().Trim() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == "ActSpringRange")
                    {
                        sQuery = " SELECT SpringRangePrintDesc FROM ActSpringRange_Ref WHERE SpringRangeID = " + ToNumberLiteral((dt.Rows[0][0].ToString().Trim() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else if (sAttriColName == "STROKE")
                    {
                        // STROKE always reads the millimetre column, whatever sUOM is.
                        sQuery = " SELECT STROKEMM FROM Stroke_Ref WHERE StrokeID = " + ToNumberLiteral((dt.Rows[0][0].ToString().Trim() != "") ? dt.Rows[0][0].ToString() : "0");
                    }
                    else
                    {
                        // Generic case: the column is the attribute name plus PrintDesc, read from
                        // the table and ID column given by Attributes. For example, an attribute
                        // column Foo reads FooPrintDesc.
                        sQuery = " SELECT " + sAttriColName + "PrintDesc FROM " + dtTable.Rows[0][0].ToString() + " WHERE " + dtTable.Rows[0][1].ToString() + " = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                        // A metric sUOM swaps the column to the attribute name plus MM, for
                        // example FooMM.
                        if (sUOM.ToLower() == sMetric.ToLower())
                        {
                            sQuery = " SELECT " + sAttriColName + "MM FROM " + dtTable.Rows[0][0].ToString() + " WHERE " + dtTable.Rows[0][1].ToString() + " = " + ToNumberLiteral((dt.Rows[0][0].ToString() != "") ? dt.Rows[0][0].ToString() : "0");
                        }
                    }

                    // A null result from the input database gives an empty string rather than an
                    // exception.
                    sAttributeValue = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                    // Reference texts are stored HTML-encoded, so entities such as &quot; become
                    // plain characters before printing.
                    sAttributeValue = HttpUtility.HtmlDecode(sAttributeValue);

                    if (sAttributeValue != "")
                    {
                        // This runs for every non-empty value, not only RatedCv. It reads Lineid
                        // and RatingStd pairs from Selection in the project database, and the
                        // RatedCv branch below picks this line's row from that result.
                        DataTable dtRatingStd = clsObjectClass.objCommon.FillDataTable("SELECT S2.Lineid, s2.RatingStd FROM   Selection S1,Selection S2 WHERE S1.Lineid=" + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (sAttriColName == "RatedCv")
                        {

                            clsUnitsConversion unitsConversion = new clsUnitsConversion();
                            // If there is no RatingStd row for this line, the RatedCv text is left
                            // unconverted.
                            if (dtRatingStd.Select("Lineid = " + iLineItemID.ToString()).Count() > 0)
                            {
                                // RatingStd "101" keeps the stored figure first and puts the
                                // convertCvToKv result in brackets. Any other RatingStd puts the
                                // convertKvToCv result first and the stored figure in brackets.
                                // For example, a stored 25 gives 25[k] when k is
                                // convertCvToKv(25), and c[25] when c is convertKvToCv(25).
                                if (dtRatingStd.Select("Lineid = " + iLineItemID.ToString())[0][1].ToString() == "101")
                                {
                                    sAttributeValue = sAttributeValue + "[" + unitsConversion.convertCvToKv(Convert.ToDouble(sAttributeValue), "KV") + "]";
                                }
                                else
                                {
                                    sAttributeValue = unitsConversion.convertKvToCv(Convert.ToDouble(sAttributeValue), "CV") + "[" + sAttributeValue + "]";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The dialog names the line ID and the attribute column; after the Steam remap,
                // the column shown is ActTypeMallard. The method then returns whatever
                // sAttributeValue held when the exception occurred.
                frmMsgBox.Show(ex.Message + "clsSpecsheet -Function: GetAttributeValue(), LineID: " + iLineItemID.ToString() + ", \nAttributeColName:"+
                              sAttriColName, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return sAttributeValue;
        }

        /// <summary>
        /// Resolves an HSPRV attribute into printable text with one nested query on the input
        /// database. The inner SELECT reads the attribute's ID column from sRefTableName for the
        /// row keyed by sAttributeId, and the outer SELECT turns that ID into text. There is no
        /// catch here, so a non-numeric sAttributeId or a failed query throws to the caller.
        /// </summary>
        public string GetAttributeValueHSPRV(int iLineItemID, string sAttriColName, string sUOM, string sCustomText, string sTableName, string sRefTableName, string sAttributeId)
        {
            string sAttributeValue = "";
            string sUnits = "";
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            string strQuery = string.Empty;
            // Inlet and outlet sizes are found in ValveSize_Ref through InletxOutletSizesID; every
            // other attribute is treated as a MaterialsMasterID.
            if (sAttriColName == "InletSizeID" || sAttriColName == "OutletSizeID")
            {
                // Any unit name other than metric, including an empty one, picks PrintDesc and
                // later receives an inch mark.
                if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                {
                    sUnits = "MM";
                }
                else
                {
                    sUnits = "PrintDesc";
                }
                // The outer query compares with = against the inner SELECT, which therefore has to
                // yield a single value. With sUnits "MM" the column read is ValveSizeMM.
                strQuery = " SELECT ValveSize" + sUnits + " FROM "
                            + "   ValveSize_Ref "
                            + "  WHERE  ValveSizeID = "
                            + "  ( "
                            + "  SELECT " + sAttriColName + " FROM " + sRefTableName
                            + " WHERE InletxOutletSizesID = " + ToNumberLiteral((sAttributeId.Trim() != "") ? sAttributeId.Trim() : "0") + "" + ")";
            }
            else
            {
                // The key column is the attribute name plus ID. For example, attribute column Foo
                // is matched on FooID in sRefTableName, and Foo itself holds the
                // MaterialsMasterID.
                strQuery = " SELECT MaterialsMasterPrintDisc "
                            + "  FROM   MaterialsMaster_Ref  "
                            + "  WHERE  MaterialsMasterID = "
                            + "  ( "
                            + "  SELECT " + sAttriColName + " FROM " + sRefTableName
                            + " WHERE " + sAttriColName + "ID = " + ToNumberLiteral((sAttributeId.Trim() != "") ? sAttributeId.Trim() : "0") + ")";

            }

            sAttributeValue = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
            sAttributeValue = HttpUtility.HtmlDecode(sAttributeValue);
            // Only the PrintDesc path appends a double quote, so a print text of 2 becomes 2". An
            // empty lookup result still becomes a lone quote mark.
            if (sUnits == "PrintDesc")
            {
                sAttributeValue += "\"";
            }
            return sAttributeValue;
        }

        /// <summary>
        /// Reads every column of sTableName from the project database. iLineItemID only chooses
        /// between the whole table (when it is 0) and the rows whose LineId is in
        /// sSelectedLineItems; the ID itself does not appear in the filter. On failure, the empty
        /// DataTable created above is returned.
        /// </summary>
        public DataTable GetData(int iLineItemID, string sTableName, string sSelectedLineItems)
        {
            DataTable dt = new DataTable();
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                if (iLineItemID == 0)
                {
                    sQuery = "SELECT * FROM " + sTableName;
                }
                else
                {
                    // sSelectedLineItems is a comma-separated ID list such as "3, 7", which
                    // ToNumberList rewrites as 3,7. An empty list or an empty entry makes it
                    // throw, and the catch below handles that.
                    sQuery = "SELECT * FROM " + sTableName + " WHERE LineId IN ( " + ToNumberList(sSelectedLineItems) + ")";
                } 

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet-Function: GetData(), LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }

            return dt;
        }

        /// <summary>
        /// Reads one joined row per line for orifice service conditions. SERVICECONDITION,
        /// SERVICECONDITION_ORIFICEPLATE and SERVICECONDITION_ORIFICEVALVE are inner-joined on
        /// LineIndexid, so a line missing from any of the three tables produces no row. Unlike
        /// GetData, this method returns null on failure.
        /// </summary>
        public DataTable GetOrificeData(string sSelectedLineItems)
        {
            DataTable dtOrifice = null;
            try
            {
                // The valve's Mach number columns are aliased with a Valve prefix because the
                // plate table has columns with the same names, and the plate values keep the plain
                // names. The filter is on LineIndexid, so sSelectedLineItems must hold LineIndexid
                // values.
                String strOrificeQuery = " SELECT " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinOutletPress, SERVICECONDITION_ORIFICEVALVE.NormOutletPress, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MaxOutletPress, SERVICECONDITION_ORIFICEVALVE.OtherOutletPress, SERVICECONDITION_ORIFICEVALVE.ShutOffOutletPress, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinRequiredCV, SERVICECONDITION_ORIFICEVALVE.NormRequiredCV, SERVICECONDITION_ORIFICEVALVE.MaxRequiredCV, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherRequiredCV, SERVICECONDITION_ORIFICEVALVE.ShutOffRequiredCV, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinFlowCondition, SERVICECONDITION_ORIFICEVALVE.NormFlowCondition, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MaxFlowCondition, SERVICECONDITION_ORIFICEVALVE.OtherFlowCondition, " 
                        + " SERVICECONDITION_ORIFICEVALVE.ShutOffFlowCondition, " 
                        + " SERVICECONDITION_ORIFICEPLATE.OrificePipeSizeId, SERVICECONDITION_ORIFICEPLATE.OrificePipeSchId, SERVICECONDITION_ORIFICEPLATE.OrificeMaxCv, " 
                        + " SERVICECONDITION_ORIFICEPLATE.OrificePlateTypeId, SERVICECONDITION_ORIFICEPLATE.Lineid, SERVICECONDITION_ORIFICEPLATE.LineIndexid, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinSoundLVL, SERVICECONDITION_ORIFICEVALVE.NormSoundLVL, SERVICECONDITION_ORIFICEVALVE.MaxSoundLVL, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherSoundLVL, SERVICECONDITION_ORIFICEVALVE.ShutOffSoundLVL, " 
                        + " SERVICECONDITION_ORIFICEPLATE.MinMachNo, SERVICECONDITION_ORIFICEPLATE.NormMachNo, SERVICECONDITION_ORIFICEPLATE.MaxMachNo, " 
                        + " SERVICECONDITION_ORIFICEPLATE.OtherMachNo, SERVICECONDITION_ORIFICEVALVE.MinMachNo as ValveMinMachNo, SERVICECONDITION_ORIFICEVALVE.NormMachNo as ValveNormMachNo, SERVICECONDITION_ORIFICEVALVE.MaxMachNo as ValveMaxMachNo, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherMachNo as ValveOtherMachNo, SERVICECONDITION_ORIFICEVALVE.ShutOffMachNo as ValveShutOffMachNo, " 
                        + " SERVICECONDITION_ORIFICEPLATE.ShutOffMachNo, " 
                        + " SERVICECONDITION_ORIFICEPLATE.OrificeOrderingCode, SERVICECONDITION_ORIFICEVALVE.Warning1, SERVICECONDITION_ORIFICEVALVE.Warning2, " 
                        + " SERVICECONDITION_ORIFICEVALVE.Warning3, SERVICECONDITION_ORIFICEVALVE.Warning4, SERVICECONDITION_ORIFICEVALVE.Warning5 " 
                        + " , SERVICECONDITION_ORIFICEVALVE.MinCalcVelocity, SERVICECONDITION_ORIFICEVALVE.NormCalcVelocity, SERVICECONDITION_ORIFICEVALVE.MaxCalcVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherCalcVelocity, SERVICECONDITION_ORIFICEVALVE.ShutOffCalcVelocity, " 
                        + " SERVICECONDITION.MinVelocityLimit, SERVICECONDITION.NormVelocityLimit, SERVICECONDITION.MaxVelocityLimit, " 
                        + " SERVICECONDITION.OtherVelocityLimit, SERVICECONDITION.ShutOffVelocityLimit, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MaxInletVelocity, SERVICECONDITION_ORIFICEVALVE.NormInletVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinInletVelocity, SERVICECONDITION_ORIFICEVALVE.OtherInletVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.ShutOffInletVelocity, SERVICECONDITION_ORIFICEVALVE.MaxBodyVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.NormBodyVelocity, SERVICECONDITION_ORIFICEVALVE.MinBodyVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherBodyVelocity, SERVICECONDITION_ORIFICEVALVE.ShutOffBodyVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MaxOutletVelocity, SERVICECONDITION_ORIFICEVALVE.NormOutletVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinOutletVelocity, SERVICECONDITION_ORIFICEVALVE.OtherOutletVelocity, " 
                        + " SERVICECONDITION_ORIFICEVALVE.ShutOffOutletVelocity, SERVICECONDITION_ORIFICEVALVE.MinTravel, " 
                        + " SERVICECONDITION_ORIFICEVALVE.NormTravel, SERVICECONDITION_ORIFICEVALVE.MaxTravel, " 
                        + " SERVICECONDITION_ORIFICEVALVE.OtherTravel, SERVICECONDITION_ORIFICEVALVE.ShutOffTravel, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MaxXT, SERVICECONDITION_ORIFICEVALVE.NormXT, " 
                        + " SERVICECONDITION_ORIFICEVALVE.MinXT, SERVICECONDITION_ORIFICEVALVE.OtherXT, " 
                        + " SERVICECONDITION_ORIFICEVALVE.ShutOffXT "
                        + " FROM SERVICECONDITION " 
                        + " INNER JOIN " 
                        + " (SERVICECONDITION_ORIFICEPLATE " 
                        + " INNER JOIN SERVICECONDITION_ORIFICEVALVE ON SERVICECONDITION_ORIFICEPLATE.LineIndexid = SERVICECONDITION_ORIFICEVALVE.LineIndexid) ON " 
                        + " SERVICECONDITION.LineIndexid = SERVICECONDITION_ORIFICEVALVE.LineIndexid " 
                        + " WHERE SERVICECONDITION.LineIndexid IN (" + ToNumberList(sSelectedLineItems) + ")";



                // The project database path is fetched directly here rather than through
                // sProjectConnString.
                dtOrifice = clsObjectClass.objCommon.FillDataTable(strOrificeQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet-Function: GetOrificeData() ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtOrifice;
        }

        /// <summary>
        /// Returns a valve size's text: ValveSize for English and ValveSizeMM for metric. Any other
        /// unit name returns an empty string without running a query. A non-numeric sSizeId throws
        /// from ToNumberLiteral, and nothing here catches it.
        /// </summary>
        public string getSizeValue( string sSizeId, string sUomType)
        {
            string sSize = string.Empty;

            if (sUomType.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
            {
                sQuery = "Select ValveSize from valvesize_ref where ValveSizeID=" + ToNumberLiteral(sSizeId);
                sSize = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            else if (sUomType.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
            {
                sQuery = "Select ValveSizeMM from valvesize_ref where ValveSizeID=" + ToNumberLiteral(sSizeId);
                sSize = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }

            return sSize;
        }

        /// <summary>
        /// Returns the schedule print text for a SCHEDULEID. Convert.ToString turns a null or
        /// DBNull result into an empty string, and a non-numeric ID throws to the caller.
        /// </summary>
        public string getSchValue( string sSchId)
        {
            string strSch = string.Empty;
 
            sQuery = "Select SCHEDULEPrintDesc from PipeSchedule_Ref where SCHEDULEID=" + ToNumberLiteral(sSchId);
            strSch = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            return strSch;
        }

        /// <summary>
        /// Returns the orifice plate type name for an OrificePlateTypeId, with the same
        /// empty-result and exception behaviour as getSchValue.
        /// </summary>
        public string getPlateType(string sPlateTypeId)
        {
            string sPlateType = string.Empty;

            sQuery = "Select OrificePlateType from OrificePlateType where OrificePlateTypeId=" + ToNumberLiteral(sPlateTypeId);
            sPlateType = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

            return sPlateType;
        }

        /// <summary>
        /// Builds a numbered two-column table of advisory texts from a list such as "12:1,7:-1",
        /// where each entry is an AdvisoryID and a service column separated by ':'. Each
        /// description comes from the Advisory table in the default language. A null list, or an
        /// entry without ':', ends in the catch, and the rows already added are kept.
        /// </summary>
        public DataTable GetAdvisory(string sAdvValue)
        {
            #region Variable Dec.
            DataTable dtAdvisory = new DataTable();
            DataRow dr;
            int ctr = 0;
            dtAdvisory.Columns.Add("AdvNo");
            dtAdvisory.Columns.Add("AdvDesc");
            #endregion

            try
            {
                string sTempLast = "";
                // Empty entries, such as the one after a trailing comma, are skipped and do not
                // take a number. For example, "12:1,,7:-1," gives rows numbered 1 and 2.
                foreach (string sTemp in sAdvValue.Split(','))
                {
                    if (sTemp != "")
                    {
                        ctr++;
                        dr = dtAdvisory.NewRow();

                        // sTemp1[0] must be numeric for ToNumberLiteral, and sTemp1[1] must exist
                        // for the switch; any further ':' parts are ignored.
                        string[] sTemp1 = sTemp.Split(':');
                        string sQuery1 = " SELECT AdvisoryDesc FROM Advisory  WHERE AdvisoryID = " + ToNumberLiteral(sTemp1[0]) + " AND LanguageId="+ clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID.ToString();
                        sTempLast = clsObjectClass.objCommon.GetQueryValue(sQuery1, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery1, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";

                        //Check for which service column the advisory is selected to replace the data E.g :, "<Service Column>" with "Service Column 1"
                        switch (sTemp1[1])
                        {
                            // A column value that is not listed, such as 6, falls through like -1
                            // and leaves the placeholder text unchanged.
                            case "1":
                                sTempLast = sTempLast.Replace("<Service Column Name>", "Service Column 1");
                                break;
                            case "2":
                                sTempLast = sTempLast.Replace("<Service Column Name>", "Service Column 2");
                                break;
                            case "3":
                                sTempLast = sTempLast.Replace("<Service Column Name>", "Service Column 3");
                                break;
                            case "4":
                                sTempLast = sTempLast.Replace("<Service Column Name>", "Service Column 4");
                                break;
                            case "5":
                                sTempLast = sTempLast.Replace("<Service Column Name>", "Service Column 5");
                                break;
                            case "-1": //advisory value is not selected for any service column DO NOT DO ANY THING
                                break;
                        }

                        // AdvNo is the running count of non-empty entries. It is stored as text
                        // because the columns were added without a type, which makes them string
                        // columns.
                        dr["AdvNo"] = ctr.ToString();
                        dr["AdvDesc"] = sTempLast;
                        dtAdvisory.Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet-Function: GetAdvisory()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dtAdvisory;
        }

        /// <summary>
        /// Returns the valve travel for the first selected row. RatedCV_L is searched with that
        /// row's trim characteristic, travel, rated Cv, valve size, cage type and trim type IDs,
        /// and the Travel found is reformatted by ChangeSizeFormate for the row's UOM. For metric
        /// rows, that text is then looked up in Travel_L to get TravelMM.
        /// </summary>
        public string GetVlvTravel(ref DataRow[] drSelection)
        {
            #region Variable Dec.

            string sTrimChar = "";
            string sTravel = "";
            string sRatedCv = "";            
            string sVlvSize = "";
            string sCageType = "";
            string sTrimType = "";
            string sValue = "0";
            string sTVLTravel = "0";

            #endregion

            try
            {
                // drSelection must hold at least one row with these columns. An empty array throws
                // IndexOutOfRangeException, which is caught, and the method returns "0".
                sTrimChar = drSelection[0]["TrimChar"].ToString();
                sTravel = drSelection[0]["Travel"].ToString();
                sRatedCv = drSelection[0]["RatedCV"].ToString();
                sVlvSize = drSelection[0]["ValveSize"].ToString();
                sCageType = drSelection[0]["CageType"].ToString();
                sTrimType = drSelection[0]["TrimType"].ToString();

                sQuery = "";

                // Empty IDs become 0 before ToNumberLiteral, and ValveModelID is fixed at 1 in
                // this lookup.
                sQuery = "SELECT Travel FROM RatedCV_L WHERE TrimCharID = " + ToNumberLiteral((sTrimChar == "") ? "0" : sTrimChar) +
                    " AND TravelID = " + ToNumberLiteral((sTravel == "") ? "0" : sTravel) + " AND RatedCVID = " + ToNumberLiteral((sRatedCv == "") ? "0" : sRatedCv) +
                    " AND ValveSizeID = " + ToNumberLiteral((sVlvSize == "") ? "0" : sVlvSize) +
                    " AND CageTypeID = " + ToNumberLiteral((sCageType == "") ? "0" : sCageType) + " AND TrimTypeID = " +
                    ToNumberLiteral((sTrimType == "") ? "0" : sTrimType) + " AND ValveModelID = 1";


                DataTable dtValue = null;

                dtValue = new DataTable();
                dtValue = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // With no match, sValue stays "0", and that value is still passed to
                // ChangeSizeFormate.
                if (dtValue != null && dtValue.Rows.Count > 0)
                {
                    sValue = dtValue.Rows[0]["Travel"].ToString();
                }

                sTVLTravel = ChangeSizeFormate(sValue, Convert.ToString(drSelection[0]["UOM"]));

                // Travel_L is matched on the TravelIn text, so the string from ChangeSizeFormate
                // has to equal the stored TravelIn text for a TravelMM to be found.
                if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
            {
                sQuery = "";

                sQuery = "Select TravelMM from Travel_L where TravelIn='" + (sTVLTravel ?? "").Replace("'", "''") + "'";
                sTVLTravel = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }

                // An empty result becomes "0"; this covers both a metric lookup with no match and
                // an empty formatted value. If an exception occurs before this line, the method
                // returns either the raw Travel from RatedCV_L or "0".
                sValue = sTVLTravel == "" ? "0" : sTVLTravel;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet-Function : GetVlvTravel()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValue;
        }

        /// <summary>
        /// Returns the actuator stroke for the first selected row through two lookups on the input
        /// connection object. ActMallardTravel_L gives TravelInches for the trim size, valve size
        /// and model. That value is then used as a StrokeID in Stroke_Ref to read the inch or
        /// millimetre stroke text according to UOM.
        /// </summary>
        public string GetMallardTravel(ref DataRow[] drSelection)
        {
            string sValue = "0";
            string sTrimSize = "0";
            string sVlvModel = "0";
            string sVlvSize = "0";
            DataTable dt;

            try
            {
                #region Variable Dec.

                // These IDs have no default, so an empty one makes ToNumberLiteral throw, and the
                // catch leaves the result at "0".
                sTrimSize = drSelection[0][objAttributes.TrimSize].ToString();
                sVlvModel = drSelection[0][objAttributes.ValveModel].ToString();
                sVlvSize = drSelection[0][objAttributes.ValveSize].ToString();
                sQuery = "";
                sQuery = "SELECT TravelInches from ActMallardTravel_L WHERE TrimSizeID = " + ToNumberLiteral(sTrimSize) + " AND ValveSizeID = " + ToNumberLiteral(sVlvSize) + " AND ValveModelID = " + ToNumberLiteral(sVlvModel);
                dt = new DataTable();
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (dt != null && dt.Rows.Count > 0)
                {                    
                    // A DBNull TravelInches becomes an empty string here, which skips the stroke
                    // lookup and is returned as it is.
                    sValue = dt.Rows[0][0].ToString();
                }
                // If no travel row was found, sValue is still "0" and is used as StrokeID 0.
                if (!string.IsNullOrEmpty(sValue))
                {
                    // UOM is compared in upper case against ENGLISH and METRIC. When it is DBNull
                    // or any other text, sQuery still holds the travel query, so that query runs
                    // again below and sValue receives the TravelInches value once more.
                    if (drSelection[0]["UOM"] != DBNull.Value)
                    {

                        if (drSelection[0]["UOM"].ToString().ToUpper().Equals("ENGLISH"))
                        {
                            sQuery = " SELECT StrokeActIn, StrokeID "
                                + " FROM Stroke_Ref WHERE StrokeID = " + ToNumberLiteral(sValue) ;
                        }
                        else if (drSelection[0]["UOM"].ToString().ToUpper().Equals("METRIC"))
                        {
                            sQuery = " SELECT StrokeActMM, StrokeID "
                                + " FROM Stroke_Ref WHERE StrokeID = " + ToNumberLiteral(sValue);
                        }
                    }

                    dt = new DataTable();

                    if (!string.IsNullOrEmpty(sQuery))
                    {
                        dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sValue = dt.Rows[0][0].ToString();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet : PopMallardTravel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                sQuery = null;
                sTrimSize = null;
                sVlvModel = null;
                sVlvSize = null;
                dt = null;
            }
            return sValue;
        }

        /// <summary>
        /// Turns a text ID into an invariant-culture number literal for SQL, so the text placed in
        /// a query is always a formatted number. Leading and trailing spaces are trimmed. Null,
        /// empty or non-numeric text throws FormatException from double.Parse.
        /// </summary>
        private static string ToNumberLiteral(string sValue)
        {
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator, so "1,000" fails while "1e3" parses as 1000. The invariant culture fixes
            // the decimal point as '.', regardless of the machine's locale.
            double dValue = double.Parse((sValue ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            // The invariant culture parses the words NaN and Infinity into these values, so they
            // are rejected here with the original text in the message.
            if (double.IsNaN(dValue) || double.IsInfinity(dValue))
            {
                throw new FormatException("Invalid numeric value: " + sValue);
            }
            // The "R" format gives a round-trippable shortest form, so " 12 " becomes "12", "3.50"
            // becomes "3.5", and 1e20 becomes "1E+20".
            return dValue.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Applies ToNumberLiteral to each comma-separated entry and joins the results with commas,
        /// so "4, 9" becomes "4,9". An empty list, or an empty entry as in "4,,9", throws
        /// FormatException.
        /// </summary>
        private static string ToNumberList(string sValues)
        {
            return string.Join(",", (sValues ?? "").Split(',').Select(s => ToNumberLiteral(s)));
        }
        #endregion
    }
}

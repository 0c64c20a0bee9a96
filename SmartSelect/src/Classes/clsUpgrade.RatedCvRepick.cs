/*
 * Brings saved line items in a project database up to the current build by rewriting SELECTION and
 * ACTUATOR rows. The one method reads every SELECTION row, or a single line. For valve model 1 it
 * re-picks the rated CV from reference lists reached through the input connection, then patches
 * fixed character positions of the order code and the status characters to match. It then runs
 * per-model actuator and end-connection checks that mark lines for reconfiguration, and stamps
 * each line with the input database's build version. Each change is written at once by its own
 * UPDATE, so later steps re-read values that earlier steps stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using QuaroDor;
using SmartSelect.Classes;
namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        /// <summary>
        /// Processes every line when sLineId is "0", otherwise only the line with that id.
        /// bIsAeroRatedCvChange is only ever set to true, when a model-1 line had a CV percentage
        /// to re-pick from; it is never set to false, so the caller's initial value survives when
        /// no line qualifies. Any exception stops the loop and is shown through frmMsgBox rather
        /// than thrown, and UPDATEs already run for earlier lines are not undone here.
        /// </summary>
        public void UpdateForVersionV112(string sLineId, ref bool bIsAeroRatedCvChange)
        {
            try
            {

                string sQry = string.Empty;
                string sProjQry = string.Empty;
                string sOrderingCode = string.Empty;
                // ObjAttributes supplies the column names used to read SELECTION rows and to build
                // table and column names in the queries below.
                MelvoLin.clsGlobalVariables.Attributes ObjAttributes = new MelvoLin.clsGlobalVariables.Attributes();
                clsSpecSheet objclsSpecSheet = new clsSpecSheet();
                // strWhere collects the same candidate filter as sQry but without table aliases or
                // the language condition, so it can be run on its own against RatedCV_L in the
                // fallback lookup further down.
                string strWhere = "";
                string strChars = "";
                string sOrder = string.Empty;
                int iAttrId;
                DataTable objDataTblAttr = null;
                sQry = "";
                sQry = "SELECT BuildVersion FROM Version";
                // Read once from the input database and written to every processed line at the end
                // of the loop.
                string strBuildVersion = clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();

                if (sLineId == "0")
                {
                    sQry = "SELECT * FROM SELECTION";
                    sProjQry = "SELECT * FROM ACTUATOR";
                }
                else
                {
                    sQry = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sProjQry = "SELECT * FROM ACTUATOR WHERE Lineid = " + sLineId;
                }

                // Lines are read from the project file, while attribute metadata and reference
                // lists come through the input connection string.
                DataTable objDtSel = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                for (int iCnt = 0; iCnt < objDtSel.Rows.Count; iCnt++)
                {
                    string strValveModel = objDtSel.Rows[iCnt][ObjAttributes.ValveModel].ToString();
                    // iCount is 1 here, so only rows whose ValveModel text is exactly "1" take the
                    // rated CV re-pick and order code patch path.
                    int iCount = 1;

                    if (strValveModel == iCount.ToString())
                    {
                        strWhere = "";
                        // A row with rated CV 583 skips the re-pick but still gets the packing and
                        // trim order code adjustment after this block.
                        if (objDtSel.Rows[iCnt][ObjAttributes.RatedCV].ToString() != "583")
                        {
                            sQry = " SELECT a.AttributeID FROM Attributes a  WHERE a.AttributeColName = '" + ObjAttributes.RatedCV + "'";
                            iAttrId = Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            // Lists the attributes the rated CV depends on for valve model 1, with
                            // their column names; each becomes one filter term on the candidate
                            // list below.
                            sQry = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName," +
                                    "  AttributeIDColName, AttributeTableName " +
                                    "FROM Attributes, ModelConfig " +
                                    " WHERE Attributes.AttributeID = ModelConfig.AttributeID " +
                                    " AND ModelConfig.ValveModelID = ";
                            iCount = 1;
                            sQry = sQry + iCount.ToString() + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = ";
                            iCount = 1;
                            sQry = sQry + iCount.ToString() + " AND attributeid = " + iAttrId + ")";
                            objDataTblAttr = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            string sCVVal;
                            // Builds the display text with Access-style concatenation. For trim
                            // types 105 and 106 the percentage is left out, e.g. "12 (Linear)".
                            // Otherwise CV 12 at 30 percent gives "12 (30%-Linear)", and a
                            // percentage of 'Other' in any letter case gives "12 (Other-Linear)".
                            if (objDtSel.Rows[iCnt][ObjAttributes.TrimType].ToString() == "105" || objDtSel.Rows[iCnt][ObjAttributes.TrimType].ToString() == "106")
                            {
                                sCVVal = "rf.RatedCV & \" (\" & CVType & \")\"";
                            }
                            else
                            {
                                sCVVal = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                            }
                            // Candidates come from the reference table joined to the upgrade list
                            // table, with both the plain and the aliased ordering code selected.
                            sQry = " SELECT  Cv_Perc, OrderingCode, " + sCVVal + "  as [" + ObjAttributes.RatedCV + "], rf." + ObjAttributes.RatedCV + "ID,rf." + ObjAttributes.RatedCV + " AS [" + ObjAttributes.RatedCV + "Value], rl.OrderingCode FROM " + ObjAttributes.RatedCV + "_Ref rf, " + ObjAttributes.RatedCV + "_L_For_Upgrade rl";
                            sQry = sQry + " WHERE rf." + ObjAttributes.RatedCV + "ID=rl." + ObjAttributes.RatedCV + "ID AND ";
                            // Each dependent attribute adds "(XID = value OR XID = -1) AND", where
                            // -1 rows match any value. For Size 5 and Rating 110 that gives
                            // "(SizeID = 5 OR SizeID = -1) AND (RatingID = 110 OR RatingID = -1)
                            // AND ". The Rating term is left out when the rating standard is 103
                            // or the rating is 113; the 113 case gets its own rating filter below.
                            for (int j = 0; j < objDataTblAttr.Rows.Count; j++)
                            {
                                if ((objDtSel.Rows[iCnt][ObjAttributes.RatingStd].ToString() != "103" && objDtSel.Rows[iCnt][ObjAttributes.Rating].ToString() != "113")
                                    || objDataTblAttr.Rows[j]["AttributeColName"].ToString() != ObjAttributes.Rating)
                                {
                                    strWhere = strWhere + "(" + objDataTblAttr.Rows[j]["AttributeColName"].ToString() + "ID = " + objDtSel.Rows[iCnt][objDataTblAttr.Rows[j]["AttributeColName"].ToString()].ToString();
                                    sQry = sQry + "(" + objDataTblAttr.Rows[j]["AttributeColName"].ToString() + "ID = " + objDtSel.Rows[iCnt][objDataTblAttr.Rows[j]["AttributeColName"].ToString()].ToString();

                                    strWhere = strWhere + " OR " + objDataTblAttr.Rows[j]["AttributeColName"].ToString() + "ID = -1) AND ";
                                    sQry = sQry + " OR " + objDataTblAttr.Rows[j]["AttributeColName"].ToString() + "ID = -1) AND ";
                                }
                            }
                            // Closes the trailing AND left by the loop; with no dependent
                            // attributes the filter is just the valve model condition.
                            strWhere = strWhere + " ValveModelID =1 ";
                            sQry = sQry + " ValveModelID =1 AND languageid= 1";
                            string sPress = objDtSel.Rows[iCnt][ObjAttributes.MaxDeltapByP1].ToString();
                            // An empty pressure is treated as 0, so the pressure filter below is
                            // added for every row.
                            if (sPress.Trim() == "")
                                sPress = "0";
                            if (sPress.Trim() != "")
                            {
                                // Rounds to two decimals before embedding, e.g. 12.3456 becomes
                                // 12.35. A -1 in MinPress or MaxPress marks a list row that
                                // applies at any pressure.
                                sPress = Math.Round(Convert.ToDouble(sPress), 2).ToString();
                                sQry = sQry + " AND ((rl.MinPress<=" + sPress + " AND  rl.MaxPress>=" + sPress + ") OR  rl.MinPress=-1 OR rl.MaxPress=-1)";
                                strWhere = strWhere + " AND ((MinPress<=" + sPress + " AND  MaxPress>=" + sPress + ") OR  MinPress=-1 OR MaxPress=-1)";
                            }
                            // For rating 113 the rating is derived from the design conditions
                            // instead. Temperature converted to degrees F and pressure converted
                            // to psi g through bar absolute are passed with the body material to
                            // RatedCvForOtherRating. It chooses among the ratings listed for body
                            // material 102 and rating standard 101.
                            if (objDtSel.Rows[iCnt][ObjAttributes.Rating].ToString() == "113")
                            {
                                // Empty body material, temperature or pressure values default to 0
                                // instead of failing conversion.
                                int iBodyMatVal = objDtSel.Rows[iCnt][ObjAttributes.BodyMaterial].ToString() != "" ? Convert.ToInt32(objDtSel.Rows[iCnt][ObjAttributes.BodyMaterial]) : 0;
                                double dTemp = objDtSel.Rows[iCnt]["MaxDesignTemp"].ToString() != "" ? Convert.ToDouble(objDtSel.Rows[iCnt]["MaxDesignTemp"]) : 0.0;
                                double dPress = objDtSel.Rows[iCnt]["DesignPressure"].ToString() != "" ? Convert.ToDouble(objDtSel.Rows[iCnt]["DesignPressure"]) : 0.0;

                                QuaroDor.clsUnitsConversion objUnitConv = new QuaroDor.clsUnitsConversion();
                                dTemp = objUnitConv.ConvertTemperatureToDegF(dTemp, objDtSel.Rows[iCnt]["MaxTempUOM"].ToString());
                                dPress = objUnitConv.convertPressureToBarA(dPress, objDtSel.Rows[iCnt]["PressureUOM"].ToString());
                                dPress = objUnitConv.convertPressureFromBarA(dPress, "psi g");
                                string strRatingChkQry = " SELECT Rating , RatingID " +
                                                                " FROM Rating_Ref " +
                                                                " WHERE RatingID IN (SELECT RatingID " +
                                                                "                   FROM Rating_L " +
                                                                "                   WHERE  (BodyMaterialID = 102 OR BodyMaterialID = -1) AND " +
                                                                "                           (RatingStdID = 101 OR RatingStdID = -1) AND " +
                                                                "                          ValveModelID =1)  AND languageid= 1";
                                DataTable dtRating = clsObjectClass.objCommon.FillDataTable(strRatingChkQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                // The returned id limits candidates to that rating or to rows
                                // marked -1 for any rating.
                                int iChkRatRefId=objclsSpecSheet.RatedCvForOtherRating(dtRating, iBodyMatVal, dTemp, dPress);
                                sQry = sQry + " And (RatingID = " + iChkRatRefId + " OR RatingID = -1)";
                                // The rating table is only needed to compute iChkRatRefId, so it
                                // is released straight away.
                                dtRating.Clear();
                                dtRating.Dispose();
                                dtRating = null;
                                strWhere = strWhere + " And (RatingID = " + iChkRatRefId + " OR RatingID = -1)";
                            }
                            // The sort puts the preferred candidate first; the first row is what
                            // gets picked when no candidate has the matching percentage.
                            sQry = sQry + " ORDER BY SortBy DESC ,Rank ASC";
                            objDataTblAttr = clsObjectClass.objCommon.FillDataTable(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            string strCVPer = string.Empty;
                            string strQuery = sQry;
                            string RatedCV = objDtSel.Rows[iCnt][ObjAttributes.RatedCV].ToString();
                            sOrder = objDtSel.Rows[iCnt][ObjAttributes.OrderCode].ToString();

                            // Finds the line's current rated CV among the upgrade candidates and
                            // takes its Cv_Perc. When several rows match, the last one wins; when
                            // none match, strCVPer stays empty and no re-pick happens.
                            DataRow[] drCvperc = objDataTblAttr.Select("RatedCvID = '" + objDtSel.Rows[iCnt][ObjAttributes.RatedCV].ToString() + "'");
                            for (int iCntR = 0; iCntR < drCvperc.Length; iCntR++)
                            {
                                strCVPer = drCvperc[iCntR]["Cv_Perc"].ToString();
                            }
                            // Percentages 25 and 75 are mapped to 30 and 80 before matching
                            // against the current list; other values are kept as they are.
                            if (strCVPer == "25")
                            {
                                strCVPer = "30";
                            }
                            if (strCVPer == "75")
                            {
                                strCVPer = "80";
                            }
                            // Points the saved query at RatedCV_L, so the same filters and
                            // ordering select from the current list instead of the upgrade list.
                            strQuery = strQuery.Replace("RatedCV_L_For_Upgrade", "RatedCV_L");

                            strChars = objDtSel.Rows[iCnt]["StatusChars"].ToString();
                            // Runs only when a percentage was found; otherwise RatedCV, the order
                            // code and the status characters keep the values read from the row.
                            if (strCVPer.Trim() != "")
                            {
                                objDataTblAttr = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                                // Choice order is the first current candidate with the same
                                // percentage, then the top-sorted candidate, then, only if the
                                // line has no rated CV at all, a direct lookup in RatedCV_L using
                                // strWhere. Each branch replaces character 12 of the order code
                                // with the chosen ordering code; Remove(12, 1) throws if the order
                                // code is shorter than 13 characters.
                                DataRow[] drCv = objDataTblAttr.Select("Cv_Perc = '" + strCVPer + "'");
                                if (drCv.Length != 0)
                                {
                                    RatedCV = drCv[0][ObjAttributes.RatedCV + "ID"].ToString();
                                    sOrder = sOrder.Remove(12, 1);
                                    sOrder = sOrder.Insert(12, drCv[0]["rl.OrderingCode"].ToString());
                                }
                                else if (objDataTblAttr.Rows.Count > 0)
                                {
                                    RatedCV = objDataTblAttr.Rows[0][ObjAttributes.RatedCV + "ID"].ToString();
                                    sOrder = sOrder.Remove(12, 1);
                                    sOrder = sOrder.Insert(12, objDataTblAttr.Rows[0]["rl.OrderingCode"].ToString());
                                }
                                else if (RatedCV == "")
                                {
                                    // Counts first, so the two single-value lookups only run when
                                    // some list row matches the unaliased filter.
                                    strQuery = "SELECT COUNT(1) FROM RatedCV_L WHERE " + strWhere;
                                    if (clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() != "0")
                                    {
                                        strQuery = "SELECT " + ObjAttributes.RatedCV + "ID FROM RatedCV_L WHERE " + strWhere;
                                        RatedCV = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                                        strQuery = "SELECT OrderingCode FROM RatedCV_L WHERE " + strWhere;
                                        sOrder = sOrder.Remove(12, 1);
                                        sOrder = sOrder.Insert(12, clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString());
                                    }
                                }


                                // The first status character is set to "3" and the change flag
                                // raised whenever a percentage was found, even if no candidate
                                // replaced the rated CV.
                                strChars = strChars.Remove(0, 1);
                                strChars = strChars.Insert(0, "3");
                                // An empty rated CV is written as 0, so the numeric UPDATE below
                                // still has a value.
                                if (RatedCV == "")
                                {
                                    RatedCV = "0";
                                }
                                bIsAeroRatedCvChange = true;
                            }

                            objDataTblAttr.Clear();
                            objDataTblAttr.Dispose();
                            objDataTblAttr = null;
                            // For trim type 105 the order code is re-read through the project
                            // connection, so any character 12 chosen above for this line is
                            // replaced by the stored value. Character 12 is then set to E or F for
                            // rated CV 585 or 584, judged on the row's original rated CV.
                            if (objDtSel.Rows[iCnt][ObjAttributes.TrimType].ToString() == "105")
                            {
                                sOrder = clsObjectClass.objCommon.GetQueryValue("SELECT OrderCode FROM SELECTION WHERE lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                                if (objDtSel.Rows[iCnt][ObjAttributes.RatedCV].ToString() == "585")
                                {
                                    sOrder = sOrder.Remove(12, 1);
                                    sOrder = sOrder.Insert(12, "E");
                                }
                                else if (objDtSel.Rows[iCnt][ObjAttributes.RatedCV].ToString() == "584")
                                {
                                    sOrder = sOrder.Remove(12, 1);
                                    sOrder = sOrder.Insert(12, "F");
                                }
                            }

                            // ConfigStatus becomes 3 when a re-pick ran; otherwise the row's
                            // existing status is written back.
                            string iStatus = objDtSel.Rows[iCnt][ObjAttributes.ConfigStatus].ToString();
                            if (strCVPer.Trim() != "")
                            {
                                iStatus = "3";
                            }
                            //Update 
                            sQry = "";
                            sQry = " UPDATE SELECTION " +
                                    " SET ConfigStatus = " + iStatus +
                                    ", RatedCv = " + RatedCV +
                                    ", StatusChars = '" + strChars + "', " +
                                    "    OrderCode = '" + sOrder + "' WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        }


                        sOrder = "";
                        // Re-reads the order code so this step works on what the UPDATE above
                        // stored; for rated CV 583 rows that is the unchanged stored code.
                        sOrder = clsObjectClass.objCommon.GetQueryValue("SELECT OrderCode FROM SELECTION WHERE lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                        // Character 9 of the order code is set to A or E for packing 105 or 102
                        // combined with trim material 103; any other combination writes the code
                        // back unchanged.
                        if (objDtSel.Rows[iCnt][ObjAttributes.Packing].ToString() == "105" && objDtSel.Rows[iCnt][ObjAttributes.TrimMatl].ToString() == "103")
                        {
                            sOrder = sOrder.Remove(9, 1);
                            sOrder = sOrder.Insert(9, "A");
                        }
                        else if (objDtSel.Rows[iCnt][ObjAttributes.Packing].ToString() == "102" && objDtSel.Rows[iCnt][ObjAttributes.TrimMatl].ToString() == "103")
                        {
                            sOrder = sOrder.Remove(9, 1);
                            sOrder = sOrder.Insert(9, "E");
                        }
                        //Update 

                        sQry = "";
                        sQry = " UPDATE SELECTION  SET OrderCode = '" + sOrder + "' WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                    
                    // ValveModel is parsed as a 16-bit integer here, so an empty or non-numeric
                    // value throws and stops the remaining lines. Model 4 lines with an actuator
                    // of type 1 get status character 1 cleared to "0" and ConfigStatus 0.
                    if (Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 4)
                    {
                        // The whole actuator query runs again for each line and is filtered in
                        // memory by LineID; an empty Lineid becomes 0 to keep the filter
                        // expression valid.
                        DataRow[] drAct = clsObjectClass.objCommon.FillDataTable(sProjQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).Select("LineID = "
                                        + (objDtSel.Rows[iCnt]["Lineid"].ToString() == "" ? "0" : objDtSel.Rows[iCnt]["Lineid"].ToString()));
                        for (int i = 0; i < drAct.Length; i++)
                        {
                            DataRow dr = drAct[i];
                            if (dr["ActType"].ToString() != "" && dr["ActType"].ToString() == "1")
                            {
                                sQry = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                strChars = clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                                // Character 1 of the stored status string is reset; the string is
                                // re-read first, so status changes written earlier in this loop
                                // are kept.
                                strChars = strChars.Remove(1, 1);
                                strChars = strChars.Insert(1, "0");
                                //Update 
                                sQry = "";
                                sQry = "UPDATE SELECTION SET ConfigStatus = 0, StatusChars = '" + strChars + "' WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                        }
                    }
                    else if (Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 1)
                    {
                        DataRow[] drAct = clsObjectClass.objCommon.FillDataTable(sProjQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).Select("LineID = "
                                        + (objDtSel.Rows[iCnt]["Lineid"].ToString() == "" ? "0" : objDtSel.Rows[iCnt]["Lineid"].ToString()));
                        for (int i = 0; i < drAct.Length; i++)
                        {
                            DataRow dr = drAct[i];
                            if (Convert.ToInt32(dr["ActType"].ToString() == "" ? "0" : dr["ActType"].ToString()) != 0)
                            {
                                if (Convert.ToInt32(dr["ActType"].ToString() == "" ? "0" : dr["ActType"].ToString()) != 7 && Convert.ToInt32(dr["ActType"].ToString() == "" ? "0" : dr["ActType"].ToString()) != 6
                                    && Convert.ToInt32(dr["ActType"].ToString() == "" ? "0" : dr["ActType"].ToString()) != 5)
                                {
                                    if (Convert.ToDouble(dr["MaxAllowAirPress"].ToString() == "" ? "0" : dr["MaxAllowAirPress"].ToString()) < Convert.ToDouble(dr["MinReqAirPress"].ToString() == "" ? "0" : dr["MinReqAirPress"].ToString()))
                                    {
                                        sQry = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                        strChars = clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                                        strChars = strChars.Remove(1, 1);
                                        strChars = strChars.Insert(1, "0");
                                        //Update 
                                        sQry = "";
                                        sQry = "UPDATE SELECTION SET ConfigStatus = 0, StatusChars = '" + strChars + "' WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }
                        }
                    }
                    // For models 5 to 8, a type 1 actuator with spring range 0 but a nonzero
                    // MinAir has its type, size and air values zeroed and its fail position and
                    // action set to 3. The UPDATE targets every ACTUATOR row of the line, not only
                    // the row that triggered it.
                    if (Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 7 || Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 8 ||
                        Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 5 || Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 6)
                    {
                        DataTable dtActuator = clsObjectClass.objCommon.FillDataTable(sProjQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        DataRow[] drAct = dtActuator.Select("LineID = " + (objDtSel.Rows[iCnt]["Lineid"].ToString() == "" ? "0" : objDtSel.Rows[iCnt]["Lineid"].ToString()));
                        for (int i = 0; i < drAct.Length; i++)
                        {
                            DataRow dr = drAct[i];
                            if (Convert.ToInt32(dr["ActType"].ToString() == "" ? "0" : dr["ActType"].ToString()) == 1)
                            {
                                if (Convert.ToInt32(dr["ActSpringRange"].ToString() == "" ? "0" : dr["ActSpringRange"].ToString()) == 0)
                                {
                                    if (Convert.ToInt32(dr["MinAir"].ToString() == "" ? "0" : dr["MinAir"].ToString()) != 0)
                                    {

                                        //Update 
                                        sQry = "";
                                        sQry = "UPDATE ACTUATOR SET ActType = 0, ActFailPosition = 3 , ActAction = 3 , ActHODReq = 0 , ActSize = 0 , MinAir = 0 , MaxAir = 0 WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                        clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }
                        }
                        dtActuator.Dispose();
                        dtActuator = null;
                    }

                    // Model 6 lines with end connection 105, 121 or 124 and any rating other than
                    // 119 have the first two status characters cleared and ConfigStatus set to 0.
                    if (Convert.ToInt16(objDtSel.Rows[iCnt]["ValveModel"].ToString()) == 6)
                    {
                        if (objDtSel.Rows[iCnt]["EndConnection"].ToString() == "105" || objDtSel.Rows[iCnt]["EndConnection"].ToString() == "121" || objDtSel.Rows[iCnt]["EndConnection"].ToString() == "124")
                        {
                            if (objDtSel.Rows[iCnt]["Rating"].ToString() != "119")
                            {
                                sQry = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                strChars = clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();

                                strChars = strChars.Remove(0, 1);
                                strChars = strChars.Insert(0, "0");
                                strChars = strChars.Remove(1, 1);
                                strChars = strChars.Insert(1, "0");

                                //Update 
                                sQry = " UPDATE SELECTION " +
                                        " SET " +
                                        " ConfigStatus = 0, StatusChars = '" + strChars + "'" +
                                        " WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }

                        }
                    }
                    //Version Check
                    sQry = "";
                    // Every line read, whatever its model, is stamped with the build version.
                    sQry = "UPDATE SELECTION SET BuildVersion = '" + strBuildVersion + "' WHERE Lineid = " + objDtSel.Rows[iCnt]["Lineid"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());



                }//for cnt

            }// try
            catch (Exception ex)
            {
                // The method name is appended so the message shows where the failure came from;
                // the exception is not rethrown.
                frmMsgBox.Show(ex.Message + " UpdateForVersionV112", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

    }
}

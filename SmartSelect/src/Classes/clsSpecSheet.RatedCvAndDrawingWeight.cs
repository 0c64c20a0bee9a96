/*
 * Looks up spec-sheet values for a selected valve line, taking the first row of the selection
 * array (and of the actuator array where used) as input. GetAeroFlowRatedCv builds an Access-style
 * SQL filter from the model's dependent attributes, pressure and, for one rating code, a rating
 * derived through RatedCvForOtherRating. It then picks the label whose ID matches the stored rated
 * Cv. GetDrawingWeight combines valve and positioner weights from GetDwgWt and, for one brand,
 * accessory weights from GetAccessoryValueForDrawing, all as strings of the form "pounds\r\n[kg]".
 * Most methods share the class-level sQuery field, so each call overwrites it. Most methods show
 * any exception in a message box and return an empty string or zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using System.Reflection;
using System.Resources;

using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using C1.Win.C1List;

using C1.Win.C1TrueDBGrid;

using MelvoLin;
using QuaroDor;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        #region "ClassFileFunctions"

        // to calculate rated Cv value 
        public string GetAeroFlowRatedCv(ref DataRow[] drSelection, int iLineItemID)
        {
            // Stays empty when no label row matches or when any step throws, because the catch
            // only shows a message box.
            string sRatedCv = string.Empty;

            try
            {
                int iAttributeID;
                System.Data.DataTable objDataTable = null;

                // The attribute ID of the rated Cv column is used below to find, in Dependency,
                // the attributes the rated Cv depends on for this valve model.
                sQuery = " SELECT a.AttributeID FROM Attributes a " +
                                             " WHERE a.AttributeColName = '" + objAttributes.RatedCV + "'";
                iAttributeID = Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                // Each returned row names one dependent attribute column; the loop below turns
                // each into a filter on its "ID" column in the _L table.
                sQuery = "SELECT ModelConfig.sequence, Attributes.AttributeId," +
                        "AttributeColName,  AttributeIDColName, AttributeTableName " +
                        " FROM Attributes, ModelConfig " +
                        " WHERE Attributes.AttributeID = ModelConfig.AttributeID " +
                        " AND ModelConfig.ValveModelID = " + drSelection[0]["ValveModel"].ToString();
                sQuery = sQuery + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + drSelection[0]["ValveModel"].ToString() + " AND attributeid = " + iAttributeID.ToString() + ")";
                objDataTable = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                string addCV_Perc_Value = "IIF(rf.Cv_Perc=\"113\",\"Other\",rf.Cv_Perc)";

                // Trim types "105" and "106" label the row as "RatedCV (CVType)". Other trims also
                // show the percentage, with "%" appended unless it reads OTHER, e.g. "RatedCV
                // (CV_Perc%-CVType)".
                if (drSelection[0][objAttributes.TrimType].ToString() == "105" || drSelection[0][objAttributes.TrimType].ToString() == "106")
                {
                    addCV_Perc_Value = "rf.RatedCV & \" (\" & CVType & \")\"";
                }
                else
                {
                    addCV_Perc_Value = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                }
                // Four columns come back: the display label under the attribute's own name, the
                // ID, the raw value as "<name>Value", and the ordering code from the _L table.
                sQuery = " SELECT  " + addCV_Perc_Value + "  as [" + objAttributes.RatedCV + "], rf." + objAttributes.RatedCV + "ID,rf." + objAttributes.RatedCV +
                          " AS [" + objAttributes.RatedCV + "Value], rl.OrderingCode" +
                         " FROM " + objAttributes.RatedCV + "_Ref rf, " + objAttributes.RatedCV + "_L rl";
                // The trailing " AND " is left open on purpose; every loop pass and the
                // model/language clause on the next statement close it.
                sQuery = sQuery + " WHERE rf." + objAttributes.RatedCV + "ID=rl." + objAttributes.RatedCV + "ID AND ";

                // Each dependent attribute adds "(XID = value OR XID = -1) AND ", where -1 in the
                // table matches any value and a null selection value is sent as -1.
                for (int i = 0; i < objDataTable.Rows.Count; i++)
                {
                    //360915 To resolve rated cv issue when rating = pressure barometric and ratingstd = iec
                    if (!(drSelection[0][objAttributes.RatingStd].ToString() == "103") && !(drSelection[0][objAttributes.Rating].ToString() == "113") || !(objDataTable.Rows[i]["AttributeColName"].ToString() == objAttributes.Rating))
                    {
                        sQuery = sQuery + "(" + objDataTable.Rows[i]["AttributeColName"].ToString() + "ID = " + (drSelection[0][objDataTable.Rows[i]["AttributeColName"].ToString()] != System.DBNull.Value ? drSelection[0][objDataTable.Rows[i]["AttributeColName"].ToString()] : "-1") + " OR " + objDataTable.Rows[i]["AttributeColName"].ToString() + "ID = -1) AND ";
                    }
                }
                // Closes the open AND chain with the valve model and the default language, so the
                // query stays valid even when there are no dependent attributes.
                sQuery = sQuery + " ValveModelID = " + drSelection[0]["ValveModel"].ToString() + " AND languageid= " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID.ToString();
                
				string presssure = drSelection[0][objAttributes.MaxDeltapByP1].ToString();
                // A blank maximum pressure drop is treated as 0, so the check that follows always
                // holds and the pressure range clause is always added.
                if (presssure.Trim() == "")
                {
                    presssure = "0";
                }
                if (presssure.Trim() != "" )
                {
                    // Rounds to two places before putting the number into the SQL text, e.g.
                    // "7.456" becomes 7.46. Rows match when MinPress ≤ p ≤ MaxPress, or when
                    // either bound is -1, meaning open.
                    presssure = Math.Round(Convert.ToDouble(presssure), 2).ToString();
                    sQuery = sQuery + " AND ((rl.MinPress<=" + presssure + " AND  rl.MaxPress>=" + presssure + ") OR  rl.MinPress=-1 OR rl.MaxPress=-1)";
                }
                // For rating "113" the rating is not taken from the selection. It is worked out
                // from body material, design temperature and design pressure, and each blank input
                // is treated as 0.
                if (drSelection[0][objAttributes.Rating].ToString() == "113")
                {
                        int iBodyMaterialID = (drSelection[0][objAttributes.BodyMaterial].ToString() != "" ? Convert.ToInt32(drSelection[0][objAttributes.BodyMaterial]) : 0);
                        double dTemperatureInF = (drSelection[0]["MaxDesignTemp"].ToString() != "" ? Convert.ToDouble(drSelection[0]["MaxDesignTemp"]) : 0);
                        double dPressureInPSI = (drSelection[0]["DesignPressure"].ToString() != "" ? Convert.ToDouble(drSelection[0]["DesignPressure"]) : 0);
                        QuaroDor.clsUnitsConversion objUnitConverion = new QuaroDor.clsUnitsConversion();
                        dTemperatureInF = objUnitConverion.ConvertTemperatureToDegF(dTemperatureInF, drSelection[0]["MaxTempUOM"].ToString());
                        // Pressure goes through bar a as a common unit, then to "psi a", so any
                        // PressureUOM the converter knows ends in psi.
                        dPressureInPSI = objUnitConverion.convertPressureToBarA(dPressureInPSI, drSelection[0]["PressureUOM"].ToString());
                        dPressureInPSI = objUnitConverion.convertPressureFromBarA(dPressureInPSI, "psi a");

                        // Candidate ratings are those allowed for this model with body material
                        // 102 or any (-1), rating standard 101 or any (-1), in language 1.
                        string sSQLQuery = " SELECT Rating , RatingID " +
                        " FROM Rating_Ref " +
                        " WHERE RatingID IN (SELECT RatingID " +
                                   " FROM Rating_L " +
                                   " WHERE  (BodyMaterialID = 102 OR BodyMaterialID = -1) AND " +
                                           " (RatingStdID = 101 OR RatingStdID = -1) AND " +
                                          " ValveModelID = " + drSelection[0]["ValveModel"] + " ) " +
                        " AND languageid= 1";

                        System.Data.DataTable dtDataTable = clsObjectClass.objCommon.FillDataTable(sSQLQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                        // The returned value is a rating ID, not a Cv. It narrows the result to
                        // that rating or to rows valid for any rating (-1).
                        int iRatedCV = RatedCvForOtherRating(dtDataTable, iBodyMaterialID, dTemperatureInF, dPressureInPSI);

                        sQuery = sQuery + " And (RatingID = " + iRatedCV.ToString()+" OR RatingID = -1)";
                        
                        dtDataTable.Clear();
                        dtDataTable.Dispose();
                        dtDataTable = null;
                }
                // SortBy descending, then Rank ascending. When several rows share the selected ID,
                // the loop below keeps the last one in this order.
                sQuery += " ORDER BY SortBy DESC ,Rank ASC";
                objDataTable = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // Filters the fetched rows to the ID stored in the selection; if none matches,
                // sRatedCv stays empty.
                foreach (DataRow dr in objDataTable.Select("RatedCvID = '" + drSelection[0][objAttributes.RatedCV].ToString() + "'"))
                {
                    sRatedCv = dr[objAttributes.RatedCV].ToString();
                }
                // Selection value "583" takes its text from the CustomRatedCV column instead of
                // any looked-up label.
                if (drSelection[0][objAttributes.RatedCV].ToString() == "583")
                {
                    sRatedCv = drSelection[0][objAttributes.CustomRatedCV].ToString();
                }
                objDataTable.Clear();
                objDataTable.Dispose();
                objDataTable = null;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " clsSpecSheet : GetAeroFlowRatedCv ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sRatedCv;
        }

        //to get the ratedcv of aero flo
        public int RatedCvForOtherRating(System.Data.DataTable dtDataTable, int iBodyMaterialID, double dTemperatureInF, double dPressureInPSI)
        {
            System.Data.DataTable dtTemp = null;

            dtTemp = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtDataTable, 1, 101, iBodyMaterialID, dTemperatureInF, dPressureInPSI);

            int iRatedCV = Convert.ToInt32(dtTemp.Rows[0][1].ToString());

            if (dtTemp != null)
            {
                dtTemp.Dispose();
                dtTemp = null;
            }

            return iRatedCV;
        }

        // Calculates the Greatest of maching number while passed as the arrays
        public double GetGreaterMachNo(string[] sMachNo)
        {

            try
            {

                if (sMachNo.Length == 3)
                {
                    if (Convert.ToDouble(sMachNo[0]) > Convert.ToDouble(sMachNo[1]))
                    {
                        if (Convert.ToDouble(sMachNo[0]) > Convert.ToDouble(sMachNo[2]))
                        {
                            return Convert.ToDouble(sMachNo[0]);
                        }
                    }
                    if (Convert.ToDouble(sMachNo[1]) > Convert.ToDouble(sMachNo[2]))
                    {

                        return Convert.ToDouble(sMachNo[1]);
                    }
                    return Convert.ToDouble(sMachNo[2]);
                }


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet : GetGreaterMachNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return 0;
        }

        /// <summary>
        /// Returns the Unit value with the Unit Display
        /// <param name="sUnitDisplayValue">Unit Display</param>
        /// <param name="sUnitType">Units Type</param>
        /// <param name="sUnitsFor">Unit For</param>
        /// <returns>String</returns>
        /// </summary>
        public string GetUnitValue(string sUnitDisplayValue, string sUnitType, string sUnitsFor)
        {
            // Each argument is treated as empty when null and has single quotes doubled, so a
            // display text such as "ft'" still forms a valid string literal.
            sQuery = " SELECT UnitsValue " +
                     " FROM Units_S " +
                     " WHERE UnitsDisplay = '" + (sUnitDisplayValue ?? "").Replace("'", "''") + "' " +
                     "   AND UnitsType = '" + (sUnitType ?? "").Replace("'", "''") + "' " +
                     "   AND UnitsFor = '" + (sUnitsFor ?? "").Replace("'", "''") + "'";
            // The same query runs twice, once for the null check and once to read the value; a
            // null result gives "".
            if (clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) == null)
            {
                return "";
            }

            return clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
        }

        /// <summary>
        /// Returns the Primary lineitem 
        /// <param name="drSelection">Seletion datarow </param>       
        /// <returns>String</returns>
        /// </summary>
        public string GetPrimaryLineItemDesc(ref DataRow[] drSelection)
        {
            string sPrimarySystemCode = string.Empty;
            try
            {
                // Reads the description of the parent line; a blank ParentLineId becomes LineId =
                // 0, which is expected to find no row and so return "".
                sQuery = " SELECT  Description " +
                        " FROM SELECTION " +
                        " WHERE LineId = " + (drSelection[0]["ParentLineId"].ToString() == "" ? "0" : drSelection[0]["ParentLineId"].ToString());
                // Queries the project database, not the input database, and runs the query twice;
                // a null result gives "".
                sPrimarySystemCode = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString() : "";

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " clsSpecSheet : GetPrimaryLineItemDesc", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sPrimarySystemCode;
        }


        /// <summary>
        /// Returns the CurveID 
        /// <param name="drSelection">Seletion datarow </param>                
        /// <returns>String</returns>
        /// </summary>
        public double GetCurveID(ref DataRow[] drSelection)
        {
           
            // Each attribute defaults to 0 when the selection cell is DBNull; a non-null value
            // must parse as a number or the catch returns 0.
            double iFlowDirection = 0;
            double iValveSize = 0;
            double iTrimChar = 0;
            double iTrimForm = 0;
            double iTrimSize = 0;
            double iCageType = 0;
            double iValveType = 0;
            double iAppModelId = 0;
            double iRating = 0;
            double iPlugType = 0;
            double iRatingStdId = 0;
            double iStrokeLen = 0;
            double iTrimType = 0;
           
            try
            {
                if (drSelection[0][objAttributes.TrimType] != DBNull.Value)
                {
                    iTrimType = Convert.ToDouble(drSelection[0][objAttributes.TrimType].ToString());
                }
                else
                {
                    iTrimType = 0;
                }
                if (drSelection[0][objAttributes.FlowDirect] != DBNull.Value)
                {
                    iFlowDirection = Convert.ToDouble(drSelection[0][objAttributes.FlowDirect].ToString());
                }
                else
                {
                    iFlowDirection = 0;
                }
                if (drSelection[0][objAttributes.ValveSize] != DBNull.Value)
                {
                    iValveSize = Convert.ToDouble(drSelection[0][objAttributes.ValveSize].ToString());
                }
                else
                {
                    iValveSize = 0;
                }
                if (drSelection[0][objAttributes.TrimChar] != DBNull.Value)
                {
                    iTrimChar = Convert.ToDouble(drSelection[0][objAttributes.TrimChar].ToString());
                }
                else
                {
                    iTrimChar = 0;
                }
                if (drSelection[0][objAttributes.TrimForm] != DBNull.Value)
                {
                    iTrimForm = Convert.ToDouble(drSelection[0][objAttributes.TrimForm].ToString());
                }
                else
                {
                    iTrimForm = 0;
                }
                if (drSelection[0][objAttributes.TrimSize] != DBNull.Value)
                {
                    iTrimSize = Convert.ToDouble(drSelection[0][objAttributes.TrimSize].ToString());
                }
                else
                {
                    iTrimSize = 0;
                }
                if (drSelection[0][objAttributes.CageType] != DBNull.Value)
                {
                    iCageType = Convert.ToDouble(drSelection[0][objAttributes.CageType].ToString());
                }
                else
                {
                    iCageType = 0;
                }
                if (drSelection[0][objAttributes.ValveType] != DBNull.Value)
                {
                    iValveType = Convert.ToDouble(drSelection[0][objAttributes.ValveType].ToString());
                }
                else
                {
                    iValveType = 0;
                }
                if (drSelection[0][objAttributes.ValveModel] != DBNull.Value)
                {
                    iAppModelId = Convert.ToDouble(drSelection[0][objAttributes.ValveModel].ToString());
                }
                else
                {
                    iAppModelId = 0;
                }
               
                if (drSelection[0][objAttributes.Rating] != DBNull.Value)
                {
                    iRating = Convert.ToDouble(drSelection[0][objAttributes.Rating].ToString());
                }
                else
                {
                    iRating = 0;
                }
                if (drSelection[0][objAttributes.PlugType] != DBNull.Value)
                {
                    iPlugType = Convert.ToDouble(drSelection[0][objAttributes.PlugType].ToString());
                }
                else
                {
                    iPlugType = 0;
                }
                if (drSelection[0][objAttributes.RatingStd] != DBNull.Value)
                {
                    iRatingStdId = Convert.ToDouble(drSelection[0][objAttributes.RatingStd].ToString());
                }
                else
                {
                    iRatingStdId = 0;
                }
                if (drSelection[0][objAttributes.Stroke] != DBNull.Value)
                {
                    iStrokeLen = Convert.ToDouble(drSelection[0][objAttributes.Stroke].ToString());
                }
                else
                {
                    iStrokeLen = 0;
                }
                
                // Generate the trim size from the backend procedure
                if (iAppModelId == 25)
                {
                    // For model 25 the trim size is not read from the selection. It is looked up
                    // from the rated Cv value together with size, cage, characteristic, trim type
                    // and rating, and stays 0 when the rated Cv cell is empty.
                    double trimSize = 0;

                    if (!string.IsNullOrEmpty(drSelection[0][objAttributes.RatedCV].ToString()))
                    {
                        trimSize = Convert.ToDouble(drSelection[0][objAttributes.RatedCV]);

                    }
                    System.Data.DataTable dt = new QuaroDor.Sizing_GetDataFromDatabase().GetTrimSizeForQuamevan(iAppModelId, iValveSize, iCageType, iTrimChar, trimSize, iTrimType, iRating);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The first returned row wins. With no rows, the TrimSize attribute of the
                        // global selection is used instead of the row passed in.
                        iTrimSize = Convert.ToInt32(dt.Rows[0]["trimsizeid"]);
                    }
                    else
                    {
                        iTrimSize = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize"));
                    }
    
                }

                // Every attribute is sent as a double; 0 stands for a missing value. The code ID
                // found is then turned into the curve ID that is returned.
                double dCurveId = objGetDataFromDatabase.GetSizingDataCodeID_FromDatabase(iAppModelId, iTrimType, iFlowDirection, iValveSize,
                                                                      iTrimChar, iTrimForm, iTrimSize, iCageType, iValveType,
                                                                      iRating, iPlugType, iRatingStdId, iStrokeLen);

                return GetSizingDataCodes_FromDatabase(dCurveId);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetCurveID", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                iFlowDirection = 0;
                iValveSize = 0;
                iTrimChar = 0;
                iTrimForm = 0;
                iTrimSize = 0;
                iCageType = 0;
                iValveType = 0;
                iAppModelId = 0;
                iRating = 0;
            }
            return 0;
        }

        /// <summary>
        /// To Get Pricing From fomattedspecsheet Function
        /// <param name="drPricing"></param>       
        /// <param name="sTableName">Tablename</param>       
        /// <param name="sColName">Tablename</param>       
        /// <returns>String</returns>
        /// </summary>
        public string GetPricingData(ref DataRow[] drPricing, string sTableName, string sColName)
        {
            string sType = string.Empty;
            try
            {

                // Currency is special: it reads the CurrencyId cell and returns CurrencyCode. Any
                // other name reads the cell named exactly sColName and matches it against the
                // "<name>Id" column. A blank cell becomes 0.
                if (sColName == "Currency")
                {
                    sQuery = " SELECT CurrencyCode " +
                                " FROM [" + sTableName + "]" +
                                " WHERE " + sColName + "Id = " + (Convert.ToString(drPricing[0][sColName + "Id"]) == "" ? "0" : Convert.ToString(drPricing[0][sColName + "Id"]));
                }
                else
                {
                    sQuery = " SELECT " + sColName +
                           " FROM " + sTableName +
                           " WHERE " + sColName + "Id = " + (Convert.ToString(drPricing[0][sColName]) == "" ? "0" : Convert.ToString(drPricing[0][sColName]));
                }

                // Runs against the pricing database; Convert.ToString turns a null result into "".
                sType = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricingConnString));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetPricingData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sType;
        }


        /// <summary>
        /// To Get Currency From fomattedspecsheet Function
        /// <param name="drPricing"></param>               
        /// <returns>String</returns>
        /// </summary>
        public string GetCurrencyValue()
        {
            string sCurrency = string.Empty;
            try
            {
                sQuery = "";
                // The currency ID is fixed, so the result does not depend on any pricing row. A
                // null result makes ToString throw, and the catch then returns "".
                sQuery = "SELECT CURRENCYCODE FROM [Currency] WHERE CURRENCYID = 156";
                sCurrency = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetPricingData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sCurrency;
        }

        /// <summary>
        /// To Get dimension drawing weight From fomattedspecsheet Function
        /// <param name="drSelection"></param>   
        /// <param name="drActuator"></param>   
        /// <returns>String</returns>
        /// </summary>
        public string GetDrawingWeight(ref DataRow[] drSelection, ref DataRow[] drActuator, int iLineIndex)
        {
            string sValveWeight = string.Empty;
            string sActuatorType = string.Empty;
            string sPositionerWeight = string.Empty;
            string sAccessoryWeight = string.Empty;
            try
            {
                // Assembly type 1 asks GetDwgWt for the valve weight. Every weight string here has
                // the form "pounds\r\n[kg]", and all the parsing below relies on it.
                sValveWeight = GetDwgWt(Convert.ToInt32(drSelection[0]["ValveModel"].ToString()), 1, ref drSelection, ref drActuator);

                // An empty actuator array leaves the actuator type blank, which leads to a zero
                // positioner weight instead of an index error.
                if (drActuator.Length != 0)
                {
                    sActuatorType = drActuator[0]["ActType"].ToString();
                }

                // A positioner weight (assembly type 2) is fetched only when an actuator type is
                // set and is not "0".
                if (sActuatorType != "0" && sActuatorType != "")
                {
                    sPositionerWeight = GetDwgWt(Convert.ToInt32(drSelection[0]["ValveModel"].ToString()), 2, ref drSelection, ref drActuator);
                }
                else
                {
                    sPositionerWeight = "0" + "\r\n" + "[0]";
                }
                // Blank results are replaced by "0\r\n[0]"; without this, IndexOf returns -1 and
                // Substring throws.
                if (sValveWeight == "")
                {
                    sValveWeight = "0" + "\r\n" + "[0]";
                }
                if (sPositionerWeight == "")
                {
                    sPositionerWeight = "0" + "\r\n" + "[0]";
                }
                // Adds pounds to pounds and kg to kg. Example: valve "120\r\n[54]" plus positioner
                // "10\r\n[5]" gives "130\r\n[59]".
                sValveWeight = Convert.ToString(Convert.ToDouble(sPositionerWeight.Substring(0, sPositionerWeight.IndexOf("\r\n"))) + Convert.ToDouble(sValveWeight.Substring(0, sValveWeight.IndexOf("\r\n"))))
                + "\r\n" + "[" + Convert.ToString(Convert.ToDouble(sPositionerWeight.Substring(sPositionerWeight.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sValveWeight.Substring(sValveWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";

                // The cast needs the ProductBrand cell to hold a boxed int; anything else throws,
                // and the catch returns whatever sValveWeight holds at that point.
                if ((int)drSelection[0][objAttributes.ProductBrand] == (int)clsGlobalVariables.ProductBrand.Quamevan_Aero_Space)
                {
                    sAccessoryWeight = GetAccessoryValueForDrawing(iLineIndex);
                    if (sAccessoryWeight == "")
                    {
                        sAccessoryWeight = "0" + "\r\n" + "[0]";
                    }
                    // Accessory pounds are parsed as Int32; the kg parts are added as doubles in
                    // the same way as above.
                    sValveWeight = Convert.ToString(Convert.ToInt32(sAccessoryWeight.Substring(0, sAccessoryWeight.IndexOf("\r\n"))) + Convert.ToDouble(sValveWeight.Substring(0, sValveWeight.IndexOf("\r\n"))))
                                + "\r\n" + "[" + Convert.ToString(Convert.ToDouble(sAccessoryWeight.Substring(sAccessoryWeight.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sValveWeight.Substring(sValveWeight.IndexOf("[") + 1).Replace("]", ""))) + "]";
                }
                // When every part adds up to zero, the text "CF*" is shown instead of a zero
                // weight.
                if (sValveWeight == "0" + "\r\n" + "[0]")
                {
                    sValveWeight = "CF*";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetDrawingWeight", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValveWeight;
        }

        /// <summary>
        /// Adds fixed weights for the accessories recorded against the line index. Positioner
        /// models "2", "3" or "4" add 10 lb / 4.53 kg, airset models "5", "6" or "7" add 2 lb / 0.9
        /// kg, and pressure controller models "2", "3" or "4" add 12 lb / 5.44 kg. Returns "" when
        /// nothing matches. Example: one row with positioner "3" and airset "6" gives 10 + 2 = 12
        /// pounds.
        /// </summary>
        public string GetAccessoryValueForDrawing(int iLineIndex)
        {
            const string sALairset = "2" + "\r\n" + "[0.9]";
            const string sPRcontroller = "12" + "\r\n" + "[5.44]";
            int index = 0;
            string sTotal = string.Empty;
            try
            {
                // Reads the project database; every row for the line index is added, so two
                // matching rows count twice.
                string sSQLQuery = "SELECT Positioner_MfrModel,Airset_MfrModel,PressController_MfrModel FROM ACCESSORIES WHERE LineIndexId=" + (iLineIndex.ToString());


                System.Data.DataTable dtAccessory = clsObjectClass.objCommon.FillDataTable(sSQLQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                if (dtAccessory.Rows.Count != 0)
                {
                    for (index = 0; index < dtAccessory.Rows.Count; index++)
                    {
                        // A matching positioner adds its weight to the running total, like the
                        // airset and the controller below.
                        if (dtAccessory.Rows[index]["Positioner_MfrModel"].ToString() == "2" || dtAccessory.Rows[index]["Positioner_MfrModel"].ToString() == "3" || dtAccessory.Rows[index]["Positioner_MfrModel"].ToString() == "4")
                        {
                            // The total starts as "" so that "no accessory" can be told apart from
                            // a zero weight; it is seeded with "0\r\n[0]" only on the first match.
                            if (sTotal == "")
                            {
                                sTotal = "0" + "\r\n" + "[0]";
                            }
                            sTotal = Convert.ToString(10 + Convert.ToInt32(sTotal.Substring(0, sTotal.IndexOf("\r\n")))) + "\r\n" + "[" + Convert.ToString(4.53 + Convert.ToDouble(sTotal.Substring(sTotal.IndexOf("[") + 1).Replace("]", ""))) + "]";
                        }
                        // The airset and pressure controller checks read the current row.
                        if (dtAccessory.Rows[index]["Airset_MfrModel"].ToString() == "5" || dtAccessory.Rows[index]["Airset_MfrModel"].ToString() == "6" || dtAccessory.Rows[index]["Airset_MfrModel"].ToString() == "7")
                        {
                            if (sTotal == "")
                            {
                                sTotal = "0" + "\r\n" + "[0]";
                            }
                            sTotal = Convert.ToString(Convert.ToInt32(sALairset.Substring(0, sALairset.IndexOf("\r\n"))) + Convert.ToInt32(sTotal.Substring(0, sTotal.IndexOf("\r\n")))) + "\r\n" + "[" + Convert.ToString(Convert.ToDouble(sALairset.Substring(sALairset.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sTotal.Substring(sTotal.IndexOf("[") + 1).Replace("]", ""))) + "]";
                        }
                        if (dtAccessory.Rows[index]["PressController_MfrModel"].ToString() == "2" || dtAccessory.Rows[index]["PressController_MfrModel"].ToString() == "3" || dtAccessory.Rows[index]["PressController_MfrModel"].ToString() == "4")
                        {
                            if (sTotal == "")
                            {
                                sTotal = "0" + "\r\n" + "[0]";
                            }
                            sTotal = Convert.ToString(Convert.ToInt32(sPRcontroller.Substring(0, sPRcontroller.IndexOf("\r\n"))) + Convert.ToInt32(sTotal.Substring(0, sTotal.IndexOf("\r\n")))) + "\r\n" + "[" + Convert.ToString(Convert.ToDouble(sPRcontroller.Substring(sPRcontroller.IndexOf("[") + 1).Replace("]", "")) + Convert.ToDouble(sTotal.Substring(sTotal.IndexOf("[") + 1).Replace("]", ""))) + "]";

                        }
                    }
                }
                // Reached only when the query and loop succeed; on an exception the table is left
                // for the garbage collector.
                dtAccessory.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetAccessoryValueForDrawing", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sTotal;
        }

        /// <summary>
        /// To Get dimension drawing weight for positioner & valve From fomattedspecsheet Function
        /// <param name="Modelid"></param>   
        /// <param name="iAssembyType">1 for valve and 2 for positioner</param>   
        /// <param name="drSelection"></param>   
        /// <param name="drActuator"></param>   
        /// <returns>String</returns>
        /// </summary>
        public string GetDwgWt(int Modelid, int iAssembyType, ref DataRow[] drSelection, ref DataRow[] drActuator)
        {
            string sSQLQuery = "SELECT WeightPound,WeightKg FROM DwgWeight WHERE ";
            DataTable dtValveWeight;
            int index = 0;
            int iRes;
            string sValue = string.Empty;
            string sAttribute = string.Empty;
            string strValveSize = "";
            string strRatingID = "";
            string strEndConnection = "";
            try
            {
                string strColName = string.Empty;
                string strColValue = string.Empty;
                // These three values come from the global attribute store for SELECTION, not from
                // the drSelection row passed in. They are used only for the split-body actuator
                // special case below.
                strRatingID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "RatingStd").ToString();
                strEndConnection = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "EndConnection").ToString();
                strValveSize = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "string", "ValveSize");
                dtValveWeight = clsObjectClass.objfrmDrawing.GetDwgWtDependency(Modelid, iAssembyType);

                // With no dependency rows no query runs, and "" is returned.
                if (dtValveWeight.Rows.Count != 0)
                {
                    for (index = 0; index < dtValveWeight.Rows.Count; index++)
                    {
                        bool strCheckGroup = Convert.ToBoolean(dtValveWeight.Rows[index]["CheckGroup"].ToString());

                        int iLineID = Convert.ToInt32(drSelection[0]["Lineid"]);
                        // Plain rows use the raw attribute value. Actuator columns
                        // (case-insensitive names such as ACTSIZE) are read from the actuator row
                        // and all others from the selection row.
                        if (!strCheckGroup)//This condition is applicable for a Assembly Id like Valve and its Attribute
                        {
                            strColName = dtValveWeight.Rows[index]["AttributeColName"].ToString();

                            if (strColName.ToUpper() == "ACTSIZE" || strColName.ToUpper() == "ACTACTION" || strColName.ToUpper() == "ACTMODEL" || strColName.ToUpper() == "ACTTYPE" || strColName.ToUpper() == "ACTHODREQ" || strColName.ToUpper() == "ACTFAILPOSITION")
                            {
                                strColValue = drActuator[0][strColName].ToString();
                            }
                            else
                            {
                                strColValue = drSelection[0][strColName].ToString();
                            }
                        }
                        else
                        {
                            strColName = dtValveWeight.Rows[index]["AttributeColName"].ToString();
                            if (strColName.ToUpper() == "ACTSIZE" || strColName.ToUpper() == "ACTACTION" || strColName.ToUpper() == "ACTMODEL" || strColName.ToUpper() == "ACTTYPE" || strColName.ToUpper() == "ACTHODREQ" || strColName.ToUpper() == "ACTFAILPOSITION")
                            {
                                strColValue = drActuator[0][strColName].ToString();
                            }
                            else
                            {
                                strColValue = drSelection[0][strColName].ToString();
                            }
                            int iDependentID = Convert.ToInt16(dtValveWeight.Rows[index]["DepAttributeID"].ToString());
                            // Grouped rows map the raw value to a group ID; a result of 0 keeps
                            // the raw value.
                            iRes = clsObjectClass.objfrmDrawing.CheckGroupId(iDependentID, Modelid, strColValue);


                            if (iRes != 0)
                            {
                                // For the split-body model with rating standard "102", valve size
                                // "112" and end connection "133", "134" or "136", the ActModel
                                // group ID is not used when the stored actuator model is "113" or
                                // "114"; that model ID is kept instead.
                                if (Modelid == (int)clsGlobalVariables.QUAMEVANModelLine.RC_Split_Body && strRatingID == "102" && strColName == "ActModel" && strValveSize == "112"
                                    && (strEndConnection == "134" || strEndConnection == "133" || strEndConnection == "136"))
                                {
                                    strColValue = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("ACTUATOR", "int", strColName);
                                    if (strColValue != "113" && strColValue != "114")
                                    {
                                        strColValue = Convert.ToString(iRes);
                                    }
                                }
                                else
                                {
                                    strColValue = Convert.ToString(iRes);
                                }
                                // sAttribute is declared outside the loop and only set here. A
                                // group ID of "21" or "23" therefore keeps applying the rule below
                                // to later rows until another grouped row changes it.
                                sAttribute = strColValue;
                            }
                        }

                        // With group "21" or "23" in force, values "115", "112", "116" and "117"
                        // become -1, which matches the table's any-value rows.
                        if (sAttribute == "21")
                        {
                            if (strColValue == "115" || strColValue == "112" || strColValue == "116" || strColValue == "117")
                                strColValue = "-1";
                        }
                        if (sAttribute == "23")
                        {
                            if (strColValue == "115" || strColValue == "112" || strColValue == "116" || strColValue == "117")
                                strColValue = "-1";
                        }
                        // Stroke values "126", "118" and "117" are likewise widened to -1.
                        if (strColName == "Stroke")
                        {
                            if (strColValue == "126" || strColValue == "118" || strColValue == "117")
                                strColValue = "-1";
                        }



                        if (Modelid == (int)clsGlobalVariables.QUAMEVANModelLine.RC_Split_Body || Modelid == (int)clsGlobalVariables.QUAMEVANModelLine.RC_Segmented_Ball)
                        {
                            if (strColName == "ActHODReq")
                            {
                                string sActModel = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("ACTUATOR", "int", "ActModel").ToString();
                                // Substring(0, 7) takes the "PV nnnn" prefix; an order code
                                // shorter than seven characters throws, and the empty catch then
                                // returns "".
                                string strOrdCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "string", "OrderCode").ToString().Substring(0, 7);
                                // For these order codes ActHODReq is forced to "16" whatever the
                                // actuator model; for the 6411/6421/6431 codes only actuator
                                // models "127" to "130" force it.
                                if (strOrdCode == "PV 6214" || strOrdCode == "PV 6314" || strOrdCode == "PV 6414" ||
                                    strOrdCode == "PV 6224" || strOrdCode == "PV 6234" || strOrdCode == "PV 6324" ||
                                    strOrdCode == "PV 6334" || strOrdCode == "PV 6424" || strOrdCode == "PV 6434")
                                {
                                    strColValue = "16";
                                }
                                if (strOrdCode == "PV 6411" || strOrdCode == "PV 6421" || strOrdCode == "PV 6431")
                                {
                                    if (sActModel == "127" || sActModel == "128" || sActModel == "129" || sActModel == "130")
                                    {
                                        strColValue = "16";
                                    }
                                }
                            }
                        }
                        // Empty and "0" values are sent as -1, so an unset attribute matches only
                        // rows stored as any-value.
                        sSQLQuery = sSQLQuery + dtValveWeight.Rows[index]["AttributeIDColName"].ToString() + "=" + (strColValue == "" || strColValue == "0" ? "-1" : strColValue) + " AND ";
                        strColName = null;
                        strColValue = null;
                    }
                    sSQLQuery = sSQLQuery + "  ValveModelId=" + Modelid.ToString();
                    // Only the first matching row is used; column 0 is pounds and column 1 is kg.
                    System.Data.DataTable dtPressValue = clsObjectClass.objCommon.FillDataTable(sSQLQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    if (dtPressValue.Rows.Count != 0)
                    {
                        // When the kg column is empty, the kilogram part is written as [0] so
                        // that the parsing in GetDrawingWeight still finds "\r\n" and brackets.
                        if (Convert.ToString(dtPressValue.Rows[0][1]) != string.Empty)
                        {
                            sValue = Convert.ToString(dtPressValue.Rows[0][0]) + "\r\n" + "[" + Convert.ToString(dtPressValue.Rows[0][1]) + "]";
                        }
                        else
                        {
                            sValue = Convert.ToString(dtPressValue.Rows[0][0]) + "\r\n" + "[0]";
                        }
                    }
                    dtPressValue.Dispose();
                }
            }
            catch { }
            return sValue;
        }
        #endregion
    }
}

/*
 * Reads line, service-condition and attribute data so that alternative solutions of a parent line
 * and its child lines can be compared. GetLineIdList returns comma-separated ids, which
 * GetAllViewData and GetSelectionData splice into their IN clauses. GetLineDescriptionList and
 * GetLineValveModelList build parallel comma lists from the same parent/child query. Line data
 * comes from the project database and lookup tables come from the input database.
 * GetAttributeValue turns an id into display text through the Attributes table, and every query is
 * built in the shared sSql field and run through clsObjectClass.objCommon.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.OleDb;


namespace SmartSelect.Classes
{
    internal class clsCompareAltSolution
    {
        /// <summary>
        /// Copy of the global input connection string, taken when the instance is created.
        /// </summary>
        public string sInputConString;
        /// <summary>
        /// Holds the latest query text and is overwritten by every method. GetAttributeValue also
        /// overwrites it when called from inside GetLineValveModelList, so a method must run its
        /// own query before calling another.
        /// </summary>
        private string sSql=string.Empty;

        /// <summary>
        /// Set once, from the working directory at the time the type is first used.
        /// </summary>
        public static string sdbPath = System.Environment.CurrentDirectory;

        public clsCompareAltSolution()
        {
            try
            {
                // The catch rethrows unchanged, so a failure reading the global connection string
                // reaches the caller.
                sInputConString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// To Get Service Data of a line
        /// </summary>
        /// <param name="iLineId"></param>
        /// <returns></returns>
        public DataTable GetServiceData(int iLineId)
        {
            // Joins Selection to ServiceCondition on LineId, so a line with no ServiceCondition
            // row yields an empty table.
            sSql = "SELECT S.UOM, S.FLUID_TYPE, S.FluidName, S.Description, S.Tag, S.ShutOffPressure, S.DesignPressure, S.ShutOffTemp, S.MaxDesignTemp, S.AllowableSPL, S.PipeInSize, S.PipeOutSize, S.PipeInSch, S.PipeOutSch, S.PipeInOD, S.PipeOutOD, S.PipeInWall, S.PipeOutWall, S.MaxTempUOM, S.PressureUOM, SC.FlowRateTotalUOM, SC.FlowRateUOM, SC.TempUOM, SC.GasDensityUOM,SC.ViscosityUOM, SC.MolecularWtUOM, S.ServiceConditionLabel1, S.ServiceConditionLabel2, S.ServiceConditionLabel3, S.ServiceConditionLabel4, S.ServiceConditionLabel5,  S.PipeLineInsulation, S.Service, S.FluidOtherName, S.Thickness FROM Selection AS S, ServiceCondition SC WHERE S.Lineid=" + iLineId.ToString() + " AND  S.LineId=SC.LineId";
            return clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
        }

        /// <summary>
        /// Gets Attribute Value of given Attribut
        /// </summary>
        /// <param name="sAttriColName"></param>
        /// <param name="sId"></param>
        /// <returns></returns>
        public string GetAttributeValue(string sAttriColName, string sId, string sUOM)
        {
            string sAttrValue=string.Empty;
             // The Attributes table maps a column name to the table that holds it and to that
             // table's id column, so the second query can be built for any attribute.
             sSql = "SELECT AttributeTableName, AttributeIDColName  FROM Attributes  WHERE AttributeColName = '" + (sAttriColName ?? "").Replace("'", "''") + "'";
             DataTable dt = clsObjectClass.objCommon.FillDataTable(sSql,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

             if (dt.Rows.Count > 0)
             {
                 // A blank id is replaced by 0. For example, ValveSize with id 3 becomes SELECT
                 // ValveSize FROM the mapped table WHERE the mapped id column = 3.
                 sSql = " SELECT " + sAttriColName + " FROM " + dt.Rows[0]["AttributeTableName"].ToString() + " WHERE " + dt.Rows[0]["AttributeIDColName"].ToString() + " = " + (sId.Trim() == "" ? "0" : sId);
                 // For the metric unit the column name gets an MM suffix, so ValveSize is read
                 // from ValveSizeMM; the unit comparison ignores case.
                 if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                 {
                    sSql = " SELECT " + sAttriColName + "MM FROM " + dt.Rows[0]["AttributeTableName"].ToString() + " WHERE " + dt.Rows[0]["AttributeIDColName"].ToString() + " = " + (sId.Trim() == "" ? "0" : sId);
                 }

                 // Convert.ToString turns a null or DBNull result into an empty string, which then
                 // gets no unit suffix.
                 sAttrValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
             }

            // A suffix is added only to a non-empty value: 50 becomes 50mm for metric, and 2
            // becomes 2'' for English. Any other unit returns the bare value.
            if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower() && sAttrValue!="")
             {
                 sAttrValue = sAttrValue + "mm";
             }
            else if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower() && sAttrValue!="")
             {
                 sAttrValue = sAttrValue + "''";
             }
                             
             return sAttrValue;

        }

        /// <summary>
        /// To Get data from ServiceCondition Table
        /// </summary>
        /// <param name="sLineIdList"></param>
        /// <returns></returns>
        public DataTable GetAllViewData(string sLineIdList)
        {
            // sLineIdList must be a non-empty comma list such as 5,7,9, as returned by
            // GetLineIdList. Rows are ordered by parent, then by item counter.
            sSql = "SELECT SC.*,S.LineItemCounter,S.ParentLineId,S.ProductBrand,S.ValveModel FROM ServiceCondition SC,Selection S WHERE SC.Lineid IN(" + sLineIdList + ") AND S.Lineid= SC.Lineid  ORDER BY S.ParentLineId,S.LineItemCounter";
            return clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
        }

        public DataTable GetSelectionData(string sLineIdList)
        {
            // BodyMatl falls back to MatlConstn when BodyMaterial is null; this query has no ORDER
            // BY.
            sSql = "SELECT IIF(ISNULL(BodyMaterial),MatlConstn,BodyMaterial) AS BodyMatl ,TrimType,TrimChar FROM Selection WHERE Lineid IN(" + sLineIdList + ")";
            return clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
        }

        /// <summary>
        /// To Get LineId list separated by commas
        /// </summary>
        /// <returns></returns>
        public string GetLineIdList(int iParentLineId)
        {
            string lineid = string.Empty;
            // AND binds tighter than OR. The result is every child of the parent where both parent
            // and child have a ConfigStatus other than 0 and 3, plus the parent row itself
            // whatever its status.
            sSql = "SELECT S2.Lineid,S2.LineItemCounter,S2.ParentLineId, S1.configstatus, S2.Configstatus FROM   Selection S1,Selection S2 WHERE (S1.Lineid= S2.ParentLineid AND S1.Lineid=" + iParentLineId.ToString() + ") AND  (S1.ConfigStatus <> 0 AND S1.ConfigStatus <> 3) AND ( S2.ConfigStatus <> 0 AND S2.ConfigStatus <> 3) OR  (S1.Lineid=" + iParentLineId.ToString() + " AND S2.Lineid=" + iParentLineId.ToString() + ") ORDER BY S2.ParentLineId,S2.LineItemCounter";
            DataTable dtLineIdList = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
            if (dtLineIdList.Rows.Count != 0)
            {
                for (int iRowCnt = 0; iRowCnt < dtLineIdList.Rows.Count; iRowCnt++)
                {
                    // The first id starts the list and later ids follow a comma. For ids 5, 7 and
                    // 9 the result is 5,7,9; no rows give an empty string.
                    if (lineid.Length == 0)
                    {
                        lineid = dtLineIdList.Rows[0][0].ToString();
                    }
                    else
                    {
                        lineid = lineid + "," + dtLineIdList.Rows[iRowCnt][0].ToString();
                    }
                }
            }
            return lineid;
        }

        public string GetLineDescriptionList(int iParentLineId)
        {
            string sLineDescriptions = string.Empty;
            // Uses the same filter and ordering as GetLineIdList, so the descriptions follow the
            // same sequence of lines as the id list.
            sSql = "SELECT S2.Description,S2.LineItemCounter, S2.ParentLineId FROM   Selection S1,Selection S2 WHERE (S1.Lineid= S2.ParentLineid AND S1.Lineid=" + iParentLineId.ToString() + ") AND  (S1.ConfigStatus <> 0 AND S1.ConfigStatus <> 3) AND ( S2.ConfigStatus <> 0 AND S2.ConfigStatus <> 3) OR  (S1.Lineid=" + iParentLineId.ToString() + " AND S2.Lineid=" + iParentLineId.ToString() + ") ORDER BY S2.ParentLineId, S2.LineItemCounter";
            DataTable dtLineIdList = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
            if (dtLineIdList.Rows.Count != 0)
            {
                for (int iRowCnt = 0; iRowCnt < dtLineIdList.Rows.Count; iRowCnt++)
                {
                    if (iRowCnt == 0)
                    {
                        sLineDescriptions = dtLineIdList.Rows[0][0].ToString();
                    }
                    else
                    {
                        sLineDescriptions = sLineDescriptions + "," + dtLineIdList.Rows[iRowCnt][0].ToString();
                    }
                }
            }
            return sLineDescriptions;
        }


        /// <summary>
        /// To Get all ValveModel
        /// </summary>
        /// <returns></returns>
        public string GetLineValveModelList(int iParentLineId,string sUOM)
        {
            string sLineValveModels = string.Empty;
            
            sSql = "SELECT  S2.ValveModel,S2.LineItemCounter, S2.ParentLineId , S2.ValveSize as ValveSize FROM   Selection S1,Selection S2 WHERE (S1.Lineid= S2.ParentLineid AND S1.Lineid=" + iParentLineId.ToString() + ") AND  (S1.ConfigStatus <> 0 AND S1.ConfigStatus <> 3) AND ( S2.ConfigStatus <> 0 AND S2.ConfigStatus <> 3) OR  (S1.Lineid=" + iParentLineId.ToString() + " AND S2.Lineid=" + iParentLineId.ToString() + ") ORDER BY S2.ParentLineId, S2.LineItemCounter";
            DataTable dtLineIdList = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
            // Two display columns are added to the filled table to hold the resolved model name
            // and size text before the list is joined.
            dtLineIdList.Columns.Add("ValveModelName");
            dtLineIdList.Columns.Add("ValveSizeName");
            if (dtLineIdList.Rows.Count != 0)
            {
                for (int iRowCnt = 0; iRowCnt < dtLineIdList.Rows.Count; iRowCnt++)
                {

                    // Column 0 is the ValveModel id and is resolved with an empty unit. The size
                    // is resolved with sUOM, so it can get the unit-specific column and suffix; a
                    // blank size is sent as 0.
                    dtLineIdList.Rows[iRowCnt]["ValveModelName"] = GetAttributeValue("ValveModel", dtLineIdList.Rows[iRowCnt][0].ToString(), "");
                    dtLineIdList.Rows[iRowCnt]["ValveSizeName"] = GetAttributeValue("ValveSize", Convert.ToString(dtLineIdList.Rows[iRowCnt]["ValveSize"]) == "" ? "0" : Convert.ToString(dtLineIdList.Rows[iRowCnt]["ValveSize"]), sUOM);
                }

                // Each entry is the model and size separated by a space, with entries joined by
                // commas, for example M1 50mm,M2 80mm.
                for (int iRowCnt = 0; iRowCnt < dtLineIdList.Rows.Count; iRowCnt++)
                {
                    if (iRowCnt != 0)
                    {
                        sLineValveModels = sLineValveModels + "," + dtLineIdList.Rows[iRowCnt]["ValveModelName"].ToString() + " " + Convert.ToString(dtLineIdList.Rows[iRowCnt]["ValveSizeName"]);
                    }
                    else
                    {
                        sLineValveModels = dtLineIdList.Rows[iRowCnt]["ValveModelName"].ToString() + " " + Convert.ToString(dtLineIdList.Rows[iRowCnt]["ValveSizeName"]);
                    }
                }
            }
            return sLineValveModels;
        }

        /// <summary>
        /// To Get GasPropertyType
        /// </summary>
        /// <param name="sGasPropertiesTypeID"></param>
        /// <returns></returns>
        public string GetGasPropertyType(string sGasPropertiesTypeID)
        {
            // The id is inserted unquoted, so it must be numeric text.
            sSql = "SELECT GasPropertiesType FROM GasPropertiesType_Ref WHERE GasPropertiesTypeID=" + sGasPropertiesTypeID;
            return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
        }

        /// <summary>
        /// To Get the Unit type for ex: Imperial,USCustomary,etc
        /// </summary>
        /// <param name="sUnitsValue"></param>
        /// <param name="sUnitsFor"></param>
        /// <returns></returns>
        public string GetUnitFromValue(string sUnitsValue, string sUnitsFor)
        {
            // Quotes in both values are doubled so they stay inside the string literals.
            sSql = "SELECT UnitsDisplay FROM Units_S WHERE UnitsValue='" + (sUnitsValue ?? "").Replace("'", "''") + "' AND UnitsFor='" + (sUnitsFor ?? "").Replace("'", "''") + "'";
            return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
        }

        /// <summary>
        /// Get Attrribute to be compared 
        /// </summary>
        /// <returns></returns>
        public DataTable GetAttributetoCompare()
        {
            DataTable dtExistData=null;
            // Any failure in the query is swallowed, so callers receive null instead of an
            // exception.
            try
            {
                sSql = "SELECT * FROM CompareAttributes ORDER BY AttributeSeqNo ASC";
                dtExistData = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                
            }
            catch
            {
                
            }
            return dtExistData;
            
        }       

    }
}

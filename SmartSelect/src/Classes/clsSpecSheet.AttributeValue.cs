/*
 * Turns a stored attribute id for one line item into the text printed on a spec sheet. A custom
 * free-text column in the project database is tried first, and it wins when it holds a real value.
 * Otherwise the attribute column name picks a SELECT against a reference table. That query runs
 * against the input database, and its single result is HTML-decoded. Two id values lead to other
 * project tables instead: the notes of the selection row, and the custom service-condition
 * columns. The query text lives in the class field sQuery, which is cleared when the method ends;
 * on any error a message box is shown and the text built so far is returned.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;

using MelvoLin;


namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        #region Get PrintDesc from (SelectionAttributes) table as string
        /// <summary>
        /// sAttriColName picks the lookup and also forms column names, sRefTableName names the
        /// reference table for most branches, and sAttributeId is the id to match. sUOM selects
        /// English or metric columns for sizes. sCustomText names a custom column that is read from
        /// sTableName for this line.
        /// </summary>
        public string GetAttributeValue(int iLineItemID, string sAttriColName, string sUOM, string sCustomText, string sTableName, string sRefTableName, string sAttributeId)
        {
            // The result starts empty and stays empty when no lookup yields a value.
            string Function_rtn = "";
            DataTable dtSelection = new DataTable();
            // The project connection is resolved on every call and kept in the class field. Custom
            // values, notes and service conditions are read from it, while reference lookups use
            // sInputConnString.
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();


            try
            {
                // An empty sCustomText skips the custom query, so dtSelection stays an empty table
                // for the rest of the call.
                if (sCustomText != "")
                {
                    sQuery = " SELECT " + sAttriColName + "," + sCustomText + " FROM " + sTableName + " WHERE Lineid = " + iLineItemID;
                    if (sAttriColName == "PlantSite")
                    {
                        // Plant site is read without a line filter, and only the first returned
                        // row is used.
                        sQuery = " SELECT " + sAttriColName + "," + sCustomText + " FROM " + sTableName;
                    }
                    if (sTableName == "HSRVSERVICECONDITION")
                    {
                        // This table stores the attribute under a column with an "Id" suffix, so
                        // attribute X is read from column XId.
                        sQuery = " SELECT " + sAttriColName + "Id," + sCustomText + " FROM " + sTableName + " WHERE Lineid = " + iLineItemID;
                    }
                    dtSelection = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                    if (dtSelection.Rows.Count > 0)
                    {
                        // A custom value counts only when it has a non-space character and is not
                        // "-". For example, "  " and "-" fall through to the reference lookup,
                        // while "Special" is returned decoded. A DBNull prints as "" and also
                        // falls through.
                        if (dtSelection.Rows[0][1].ToString().Replace(" ", "").Length > 0 && dtSelection.Rows[0][1].ToString() != "" && dtSelection.Rows[0][1].ToString() != "-")
                        {
                            return HttpUtility.HtmlDecode(dtSelection.Rows[0][1].ToString());
                        }
                    }
                }

                // A UOM argument of "2" switches to the ActTypeMallard lookup. The actuator-type
                // caller passes the product brand id here, not a unit system.
                if (sUOM == 2.ToString())
                    sAttriColName = "ActTypeMallard";


                

                    // From here the column name selects exactly one query. In each branch an empty
                    // id is replaced by 0 before it is placed in the WHERE clause.
                    if (sAttriColName == objAttributes.PipeInSize ||
                        sAttriColName == objAttributes.PipeOutSize ||
                        sAttriColName == objAttributes.ValveSize ||
                        sAttriColName == "SteamInSize" ||
                        sAttriColName == "SteamOutSize" ||
                        sAttriColName == "SWInSize" ||
                        sAttriColName == "SWOutSize" ||
                        sAttriColName == "LinerSize")
                    {
                        // Every size attribute reads the ValveSize columns of sRefTableName:
                        // PrintDesc for English and MM for metric, with both compared without
                        // regard to case.
                        if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                        sQuery = " SELECT " + objAttributes.ValveSize + "PrintDesc " +
                                    " FROM " + sRefTableName + " WHERE " + objAttributes.ValveSize + "ID = " + (sAttributeId != "" ? sAttributeId : "0");

                        }
                        else if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            sQuery = " SELECT " + objAttributes.ValveSize + "MM " +
                                        " FROM " + sRefTableName + " WHERE " + objAttributes.ValveSize + "ID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                        }
                    }
                    else if (sAttriColName == objAttributes.ProductBrand)
                    {
                        sQuery = " SELECT BrandName " +
                                    " FROM " + sRefTableName + " WHERE BrandId = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == objAttributes.PipeInSch ||
                        sAttriColName == objAttributes.PipeOutSch ||
                        sAttriColName == "SteamInSch" ||
                        sAttriColName == "SteamOutSch" ||
                        sAttriColName == "SWInSch" ||
                        sAttriColName == "SWOutSch" ||
                        sAttriColName == "LinerSch")
                    {
                        // Schedules always read PipeSchedule_Ref, whatever sRefTableName holds.
                        sQuery = " SELECT SCHEDULEPrintDesc " +
                                    " FROM " + "PipeSchedule_Ref" + " WHERE SCHEDULEID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                    }
                    else if (sAttriColName == "GasPropertiesType")
                    {
                        // Here the id comes from column 0 of the custom query when that query
                        // returned a row, that is, the value stored for this line. sAttributeId is
                        // used only when no row came back, and an empty stored value becomes 0.
                        sQuery = " SELECT " + sAttriColName + 
                                    " FROM " + "GasPropertiesType_Ref" + " WHERE GasPropertiesTypeID = " + (dtSelection.Rows.Count > 0 ? (dtSelection.Rows[0][0].ToString() != "" ? dtSelection.Rows[0][0].ToString() : "0") : (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0")) + "";
                    }
                    else if (sAttriColName == objAttributes.PipeLineInsulation)
                    {
                        sQuery = " SELECT PipeInsulationPrintDesc " +
                                    " FROM " + "PipeInsulation_Ref" + " WHERE PipeInsulationId = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == objAttributes.ID_Application)
                    {
                        sQuery = " SELECT " + "Application" + " FROM " + sRefTableName + " WHERE " + "AppID" + " = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                    }
                    else if (sAttriColName == objAttributes.FluidName)
                    {
                        sQuery = " SELECT FluidNamePrintDesc " +
                                    " FROM " + "FluidName_Ref" + " WHERE " + "FluidID" + " = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == "PlantSite")
                    {
                        sQuery = " SELECT RepLocationPrintDesc FROM " + sRefTableName + " WHERE RepLocationID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "ActSpringRange")
                    {

                        // Spring range takes its id by the same rule as GasPropertiesType and
                        // reads ActSpringRange_Ref.
                        sQuery = " SELECT SpringRangePrintDesc " +
                                    " FROM " + "ActSpringRange_Ref" + " WHERE SpringRangeID = " + (dtSelection.Rows.Count > 0 ? (dtSelection.Rows[0][0].ToString().Trim() != "" ? dtSelection.Rows[0][0].ToString() : "0") : (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0")) + "";

                    }

                    else if (sAttriColName == "ActTypeMallard")
                    {
                        // With attribute ActTypeMallard, this selects ActTypeMallardPrintDesc from
                        // sRefTableName, matched on ActTypeID.
                        sQuery = " SELECT " + sAttriColName + "PrintDesc " +
                                    " FROM " + sRefTableName + " WHERE ActTypeID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == "SteamInMatl" || sAttriColName == "SteamOutMatl" || sAttriColName == "SWInMatl" || sAttriColName == "SWOutMatl")
                    {
                        sQuery = "SELECT PipeMaterialPrintDesc FROM PipeMaterial_Ref  WHERE PipeMaterialID =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "StubSize")
                    {
                        sQuery = " SELECT ValveSizePrintDesc " +
                                    " FROM " + "ValveSize_Ref" + " WHERE ValveSizeID =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == "FluidType")
                    {
                        // The fluid type is also filtered on the class field iLanguageId, so the
                        // text returned matches the current language id.
                        sQuery = " SELECT FLUID_TYPE " +
                                    " FROM " + "FluidType_Ref" + " WHERE LANGUAGE_ID = " + iLanguageId.ToString() + " AND FLUID_TYPE_ID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == "DESCRIPTION")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE ID =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                    }
                    else if (sAttriColName== "ActManufacturer")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE ActManufacturerID =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }
                    else if (sAttriColName == "ManualOverRide")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE ManualOverRideID =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }

                    else if (sAttriColName == "warranty" ||
                            sAttriColName == "CLBrandName" ||
                            sAttriColName == "CLAddress" ||
                            sAttriColName == "CLPhoneNo" ||
                            sAttriColName == "CLFaxNo" ||
                            sAttriColName == "CLEmail" ||
                            sAttriColName == "TermsConditionLink")
                    {
                        // These brand contact fields all come from sRefTableName, keyed by
                        // BrandId.
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE BrandId =" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }

                    else if (sAttriColName == "PlantFuelType")
                    {
                        sQuery = "SELECT FuelType FROM PlantFuelType WHERE PlantFuelId=" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "RatedCV")
                    {
                        sQuery = "SELECT RatedCV FROM RatedCV_Ref WHERE RatedCVID=" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "EmergencyClosingUnit")
                    {
                        sQuery = "SELECT ActEcuPrintdesc  FROM  " + sRefTableName + " WHERE ActEcuID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "CURRENCYCODE")
                    {
                        sQuery = "SELECT CURRENCYCODE FROM Currency_Ref WHERE CURRENCYID=" + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "ActModelAeroFlow")
                    {
                        sQuery = " SELECT " + sAttriColName + "PrintDesc " +
                                    " FROM " + sRefTableName + " WHERE ActModelID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                    }

                    else if (sAttriColName == "OrificeArea")
                    {
                        sQuery = " SELECT " + sAttriColName + "PrintDesc FROM   " + sRefTableName + " WHERE  OrificeAreaID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }

                    else if (sAttriColName == "ActOrientation")
                    {
                        sQuery = " SELECT ActOrientationPrintDesc  FROM   " + sRefTableName + " WHERE  ActOrientationID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "ShutOff")
                    {
                        sQuery = " SELECT ShutOff  FROM   " + sRefTableName + " WHERE  ShutOffID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "Services")
                    {
                        sQuery = "SELECT Description FROM  " + sRefTableName + " WHERE ServiceID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "InputSignal")
                    {
                        sQuery = "SELECT ActInputSignal FROM  " + sRefTableName + " WHERE  ActInputSignalID= " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "OnIncreasingSignal")
                    {
                        sQuery = "SELECT ActOnIncreasingSignal FROM  " + sRefTableName + " WHERE  ActOnIncreasingSignalID= " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "PositionFeedback")
                    {
                        sQuery = "SELECT ActPositionFeedback FROM  " + sRefTableName + " WHERE  ActPositionFeedbackID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");

                    }
                    else if (sAttriColName == "LimitSwitches")
                    {
                        sQuery = "SELECT LimitSwitches FROM  " + sRefTableName + " WHERE  LimitSwitchesID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "AntiCondHeater")
                    {
                        sQuery = "SELECT ActAntiCondHeater FROM  " + sRefTableName + " WHERE  ActAntiCondHeaterID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }

                    else if (sAttriColName == "KVS")
                    {
                        sQuery = "SELECT KVS FROM  " + sRefTableName + " WHERE RatedCVID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "End_Ext_Special")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE " + sAttriColName + "ID = " +
                                    (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                        // Id 102 replaces the lookup. The line's ID_Notes from the SELECTION table
                        // is returned as it is, without HTML decoding, and the finally block still
                        // runs.
                        if (sAttributeId == "102")
                        {
                            sTableName = "SELECTION";
                            sQuery = "SELECT ID_Notes from " + sTableName + " where LineIndexId = " + iLineItemID;
                            Function_rtn = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, sProjectConnString));
                            return Function_rtn;
                        }
                    }
                    else if (sAttriColName == "ECUElectric")
                    {
                        sQuery = " SELECT  ActEcuPrintdesc FROM " + sRefTableName + " WHERE ActEcuID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else if (sAttriColName == "Compliance")
                    {
                        sQuery = " SELECT " + sAttriColName + " FROM " + sRefTableName + " WHERE " + sAttriColName + "ID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0");
                    }
                    else
                    {
                        // Any other attribute uses the naming pattern "<name>PrintDesc" and
                        // "<name>ID". For example, "TrimMatl" with id 5 and TrimMatl_Ref gives
                        // SELECT TrimMatlPrintDesc FROM TrimMatl_Ref WHERE TrimMatlID = 5.
                        sQuery = " SELECT " + sAttriColName + "PrintDesc " +
                            " FROM " + sRefTableName + " WHERE " + sAttriColName + "ID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";

                        // A metric UOM reads the "<name>MM" column of the same row instead.
                        if (sUOM.ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            sQuery = " SELECT " + sAttriColName + "MM " +
                                " FROM " + sRefTableName + " WHERE " + sAttriColName + "ID = " + (sAttributeId.Trim() != "" ? sAttributeId.Trim() : "0") + "";
                        }
                    }
                    

                    // The query runs against the input database, and a null result becomes an
                    // empty string.
                    Function_rtn = (clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "");
                    // Decode encoded symbols like &amp;
                    Function_rtn = HttpUtility.HtmlDecode(Function_rtn);
                    // An "Other" result for id 30 means the text comes from the line's
                    // SERVICECONDITION row instead, in the column named "Custom" plus the
                    // attribute name.
                    if (Function_rtn == "Other" && sAttributeId == "30")
                    {
                        string strval = "";
                        strval = "select * from SERVICECONDITION where LineIndexId=" + iLineItemID;
                        DataTable dtCustomService = clsObjectClass.objCommon.FillDataTable(strval, sProjectConnString);
                        // The spray-water inlet size and schedule are stored under SWPipeInSize
                        // and SWPipeInSch, so the column read becomes CustomSWPipeInSize or
                        // CustomSWPipeInSch.
                        if (sAttriColName == "SWInSize")
                        {
                            sAttriColName = "SWPipeInSize";
                        }
                        else if (sAttriColName == "SWInSch")
                        {
                            sAttriColName = "SWPipeInSch";
                        }
                        // Without a service-condition row this index throws, the catch shows the
                        // error, and the method returns "Other".
                        Function_rtn = dtCustomService.Rows[0]["Custom" + sAttriColName].ToString();
                    }
                }
            
            catch (Exception ex)
            {
                // The message adds the line id and the attribute column name. The value returned
                // is whatever Function_rtn held when the error occurred.
                frmMsgBox.Show(ex.Message + "clsSpecSheet : GetAttributeValue(), LineID: " + iLineItemID + ", \nAttributeColName:" + sAttriColName, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The finally block also runs on the early returns, so sQuery is null after every
                // call.
                dtSelection = null;
                sQuery = null;
            } 
            
            return Function_rtn;
        }
        #endregion
    }
}

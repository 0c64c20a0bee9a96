using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Command;
using SmartSelect;
using C1.Win.C1FlexGrid;
using SmartSelect.Classes;
using C1.Win.C1Input;
using clsObjects = SmartSelect.Classes.clsObjectClass;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Web;
using System.Management;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Methods
        #region Methods to Import Old Selection

        #region Method to Load DSH Selection
        /// <summary>
        /// Method To Load DSH Old Selection
        /// </summary>
        private bool LoadDSHSELECTION(DataTable dtDshSelection, string sSelLineItem, Int32 iResGuid, Int32 iNewLid, string sTableName, string sNewDescription, Int32 iNewLineIndexId, string sLineItemGUID)
        {
            DataRow[] drow;
            int iDimA = 0;
            int iLineItemCounter = 0;            
            string sDSHFilter = "LineIndexid" + " in(" + sSelLineItem + ")";
            string sDescription = "";
            drow = dtDshSelection.Select(sDSHFilter);            

            try
            {
                foreach (DataRow dRow in drow)
                {
                    if (iResGuid == 0)
                    {
                        if (sNewDescription.Trim() != "")
                        {
                            sDescription = sNewDescription;
                        }
                        else
                        {
                            sDescription = dRow["Description"].ToString() != "" ? dRow["Description"].ToString() : "";
                        }
                        iNewLineId = iNewLid;
                    }
                    string sConfigStatus = dRow["ConfigStatus"].ToString();
                    string sStatusChars = dRow["StatusChars"].ToString();
                    string sBuildVersion = dRow["BuildVersion"].ToString();
                    if (!objUpgrade.IsVersionMatch(sBuildVersion))
                        sConfigStatus = "0";
                    string sParentLineId = "0";
                    if (dRow["ParentLineId"].ToString() == "0")
                    {
                        sParentLineId = "0";
                    }
                    else
                    {
                        sParentLineId = GetChildParentId(dRow);
                    }
                    iLineItemCounter = GetNewLineIdCounter("LineItemCounter", sParentLineId, dRow);                    
                    sDescription = HttpUtility.HtmlEncode(sDescription);
                    sDescription = sDescription.Replace("'", "''");

                    sInsert = @"INSERT INTO " + sTableName + "(" + 
                        dtDshSelection.Columns["LineIndexId"].ColumnName + "," +
                        dtDshSelection.Columns["LineItemGUID"].ColumnName + "," +
                        dtDshSelection.Columns["ConfigStatus"].ColumnName + "," +
                        dtDshSelection.Columns["StatusChars"].ColumnName + "," +
                        dtDshSelection.Columns["Description"].ColumnName + "," +
                        dtDshSelection.Columns["LineId"].ColumnName + "," +
                        dtDshSelection.Columns["ParentLineId"].ColumnName + "," +
                        dtDshSelection.Columns["LineItemCounter"].ColumnName + "," +
                        dtDshSelection.Columns["Tag"].ColumnName + "," +
                        dtDshSelection.Columns["OrderCode"].ColumnName + "," +
                        dtDshSelection.Columns["Revision"].ColumnName + "," +
                        dtDshSelection.Columns["Application"].ColumnName + "," +
                        dtDshSelection.Columns["ProductBrand"].ColumnName + "," +
                        dtDshSelection.Columns["ValveModel"].ColumnName + "," +
                        dtDshSelection.Columns["Rating"].ColumnName + "," +
                        dtDshSelection.Columns["StubSize"].ColumnName + "," +
                        dtDshSelection.Columns["StubMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["StubSchedule"].ColumnName + "," +
                        dtDshSelection.Columns["StubRating"].ColumnName + "," +
                        dtDshSelection.Columns["TrimChar"].ColumnName + "," +
                        dtDshSelection.Columns["TrimMatl"].ColumnName + "," +
                        dtDshSelection.Columns["NozzleMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["BodyMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlate"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlateSize"].ColumnName + "," +
                        dtDshSelection.Columns["PadPlateMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["RatingStd"].ColumnName + "," +
                        dtDshSelection.Columns["RatedCV"].ColumnName + "," +
                        dtDshSelection.Columns["Actuator"].ColumnName + "," +
                        dtDshSelection.Columns["Accessory"].ColumnName + "," +
                        dtDshSelection.Columns["UOM"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInSize"].ColumnName + "," +
                        dtDshSelection.Columns["SWInSize"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SWInMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInMatl"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInSch"].ColumnName + "," +
                        dtDshSelection.Columns["SWInSch"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutSch"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutSch"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInOD"].ColumnName + "," +
                        dtDshSelection.Columns["SWInOD"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutOD"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutOD"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInWall"].ColumnName + "," +
                        dtDshSelection.Columns["SWInWall"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutWall"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutWall"].ColumnName + "," +
                        dtDshSelection.Columns["FLUID_TYPE"].ColumnName + "," +
                        dtDshSelection.Columns["SteamOutDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SWInDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SWOutDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["SteamInDesignTemp"].ColumnName + "," +
                        dtDshSelection.Columns["ShutOff"].ColumnName + "," +
                        dtDshSelection.Columns["ShutOffPressure"].ColumnName + "," +
                        dtDshSelection.Columns["Travel"].ColumnName + "," +
                        dtDshSelection.Columns["SWFlangeRating"].ColumnName + "," +
                        dtDshSelection.Columns["SWFlangeSize"].ColumnName + "," +
                        dtDshSelection.Columns["Advisories"].ColumnName + "," +
                        dtDshSelection.Columns["CvCurveID"].ColumnName + "," +
                        dtDshSelection.Columns["BuildVersion"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubSchedule"].ColumnName + "," +
                        dtDshSelection.Columns["CustomStubRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlate"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlateSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPadPlateMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRatingStd"].ColumnName + "," +
                        dtDshSelection.Columns["CustomTrimChar"].ColumnName + "," +
                        dtDshSelection.Columns["CustomNozzleMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomTrimMatl"].ColumnName + "," +
                        dtDshSelection.Columns["CustomShutOff"].ColumnName + "," +
                        dtDshSelection.Columns["CustomBodyMaterial"].ColumnName + "," +
                        dtDshSelection.Columns["CustomActuator"].ColumnName + "," +
                        dtDshSelection.Columns["CustomAccessory"].ColumnName + "," +
                        dtDshSelection.Columns["CustomSWFlangeRating"].ColumnName + "," +
                        dtDshSelection.Columns["CustomSWFlangeSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPipeInSize"].ColumnName + "," +
                        dtDshSelection.Columns["CustomPipeOutSize"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Revision"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProductInfo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Qty"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Notes"].ColumnName + "," +
                        dtDshSelection.Columns["Service"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CustRevision"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RevisionDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RequiredDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CreationDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProjectDate"].ColumnName + "," +
                        dtDshSelection.Columns["ID_PlateLanguageID"].ColumnName + "," +
                        dtDshSelection.Columns["ID_PlateLanguage"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LineNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_SerialNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserName"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserLocation"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UserPhone"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Plant"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Area"].ColumnName + "," +
                        dtDshSelection.Columns["ID_UnitNumber"].ColumnName + "," +
                        dtDshSelection.Columns["ID_RevisionComments"].ColumnName + "," +
                        dtDshSelection.Columns["ID_Application"].ColumnName + "," +
                        dtDshSelection.Columns["ID_AreaClassification"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LocationType"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LocationDesc"].ColumnName + "," +
                        dtDshSelection.Columns["ID_ProtectionData"].ColumnName + "," +
                        dtDshSelection.Columns["ID_IsCERequired"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel1"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel2"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel3"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel4"].ColumnName + "," +
                        dtDshSelection.Columns["ServiceConditionLabel5"].ColumnName + "," +
                        dtDshSelection.Columns["CustomApplication"].ColumnName + "," +
                        dtDshSelection.Columns["IsCustomApplication"].ColumnName + "," +
                        dtDshSelection.Columns["Warnings"].ColumnName + "," +
                        dtDshSelection.Columns["IsLocked"].ColumnName + "," +
                        dtDshSelection.Columns["TempInF"].ColumnName + "," +
                        dtDshSelection.Columns["CreatedBy"].ColumnName + "," +
                        dtDshSelection.Columns["EmailID"].ColumnName + "," +
                        dtDshSelection.Columns["Pin"].ColumnName + "," +
                        dtDshSelection.Columns["ModifiedBy"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimA"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimB"].ColumnName + "," +
                        dtDshSelection.Columns["DwgDimC"].ColumnName + "," +
                        dtDshSelection.Columns["PressureUOM"].ColumnName + "," +
                        dtDshSelection.Columns["MinAmbTemp"].ColumnName + "," +
                        dtDshSelection.Columns["MaxAmbTemp"].ColumnName + "," +
                        dtDshSelection.Columns["IsDSHWithCV"].ColumnName + "," +
                        dtDshSelection.Columns["MinAmbientTemp"].ColumnName + "," +
                        dtDshSelection.Columns["MaxAmbientTemp"].ColumnName + "," +
                        dtDshSelection.Columns["DesignPressure"].ColumnName + "," +
                        dtDshSelection.Columns["EndConnection"].ColumnName + "," +
                        dtDshSelection.Columns["CustomEndConnection"].ColumnName + "," +
                        dtDshSelection.Columns["ItemStatus"].ColumnName + "," +
                        dtDshSelection.Columns["ID_CustPartNo"].ColumnName + "," +
                        dtDshSelection.Columns["ID_LeadTime"].ColumnName + "," +
                        dtDshSelection.Columns["LinerSize"].ColumnName + "," +
                        dtDshSelection.Columns["LinerSch"].ColumnName + "," +
                        dtDshSelection.Columns["IsLinerApplied"].ColumnName + "," +
                        dtDshSelection.Columns["LinerOD"].ColumnName + "," +
                        dtDshSelection.Columns["LinerWallThickness"].ColumnName + "," +
                        dtDshSelection.Columns["TrimType"].ColumnName + "," +
                        dtDshSelection.Columns["CustomRatedCV"].ColumnName + "," +
                        dtDshSelection.Columns["Certification"].ColumnName + "," +
                        dtDshSelection.Columns["Model"].ColumnName + "," +
                        dtDshSelection.Columns["SWDesignPress"].ColumnName +
                        ") values (" +
                        iNewLineIndexId + ",'" +
                        sLineItemGUID + "', " +
                        sConfigStatus + ",'" +
                        (dRow["StatusChars"].ToString() != "" ? dRow["StatusChars"].ToString().Replace("'", "''") : "") + "','" +
                        sDescription + "'," +
                        iNewLineId + "," +
                        sParentLineId + "," +
                        iLineItemCounter + ",'" +
                        (dRow["Tag"].ToString() != "" ? dRow["Tag"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["OrderCode"].ToString() != "" ? dRow["OrderCode"].ToString().Replace("'", "''") : "") + "'," +
                        iDimA + "," +
                        (dRow["Application"].ToString() != "" ? dRow["Application"].ToString() : "null") + "," +
                        (dRow["ProductBrand"].ToString() != "" ? dRow["ProductBrand"].ToString() : "null") + "," +
                        (dRow["ValveModel"].ToString() != "" ? dRow["ValveModel"].ToString() : "null") + "," +
                        (dRow["Rating"].ToString() != "" ? dRow["Rating"].ToString() : "null") + "," +
                        (dRow["StubSize"].ToString() != "" ? dRow["StubSize"].ToString() : "null") + "," +
                        (dRow["StubMaterial"].ToString() != "" ? dRow["StubMaterial"].ToString() : "null") + "," +
                        (dRow["StubSchedule"].ToString() != "" ? dRow["StubSchedule"].ToString() : "null") + "," +
                        (dRow["StubRating"].ToString() != "" ? dRow["StubRating"].ToString() : "null") + "," +
                        (dRow["TrimChar"].ToString() != "" ? dRow["TrimChar"].ToString() : "null") + "," +
                        (dRow["TrimMatl"].ToString() != "" ? dRow["TrimMatl"].ToString() : "null") + "," +
                        (dRow["NozzleMaterial"].ToString() != "" ? dRow["NozzleMaterial"].ToString() : "null") + "," +
                        (dRow["BodyMaterial"].ToString() != "" ? dRow["BodyMaterial"].ToString() : "null") + "," +
                        (dRow["PadPlate"].ToString() != "" ? dRow["PadPlate"].ToString() : "null") + "," +
                        (dRow["PadPlateSize"].ToString() != "" ? dRow["PadPlateSize"].ToString() : "null") + "," +
                        (dRow["PadPlateMaterial"].ToString() != "" ? dRow["PadPlateMaterial"].ToString() : "null") + "," +
                        (dRow["RatingStd"].ToString() != "" ? dRow["RatingStd"].ToString() : "null") + "," +
                        (dRow["RatedCV"].ToString() != "" ? dRow["RatedCV"].ToString() : "null") + "," +
                        (dRow["Actuator"].ToString() != "" ? dRow["Actuator"].ToString() : "null") + "," +
                        (dRow["Accessory"].ToString() != "" ? dRow["Accessory"].ToString() : "null") + ",'" +
                        (dRow["UOM"].ToString() != "" ? dRow["UOM"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["SteamInSize"].ToString() != "" ? dRow["SteamInSize"].ToString() : "null") + "," +
                        (dRow["SWInSize"].ToString() != "" ? dRow["SWInSize"].ToString() : "null") + "," +
                        (dRow["SWOutSize"].ToString() != "" ? dRow["SWOutSize"].ToString() : "null") + "," +
                        (dRow["SteamOutSize"].ToString() != "" ? dRow["SteamOutSize"].ToString() : "null") + "," +
                        (dRow["SteamOutMatl"].ToString() != "" ? dRow["SteamOutMatl"].ToString() : "null") + "," +
                        (dRow["SWOutMatl"].ToString() != "" ? dRow["SWOutMatl"].ToString() : "null") + "," +
                        (dRow["SWInMatl"].ToString() != "" ? dRow["SWInMatl"].ToString() : "null") + "," +
                        (dRow["SteamInMatl"].ToString() != "" ? dRow["SteamInMatl"].ToString() : "null") + "," +
                        (dRow["SteamInSch"].ToString() != "" ? dRow["SteamInSch"].ToString() : "null") + "," +
                        (dRow["SWInSch"].ToString() != "" ? dRow["SWInSch"].ToString() : "null") + "," +
                        (dRow["SWOutSch"].ToString() != "" ? dRow["SWOutSch"].ToString() : "null") + "," +
                        (dRow["SteamOutSch"].ToString() != "" ? dRow["SteamOutSch"].ToString() : "null") + "," +
                        (dRow["SteamInOD"].ToString() != "" ? dRow["SteamInOD"].ToString() : "null") + "," +
                        (dRow["SWInOD"].ToString() != "" ? dRow["SWInOD"].ToString() : "null") + "," +
                        (dRow["SWOutOD"].ToString() != "" ? dRow["SWOutOD"].ToString() : "null") + "," +
                        (dRow["SteamOutOD"].ToString() != "" ? dRow["SteamOutOD"].ToString() : "null") + "," +
                        (dRow["SteamInWall"].ToString() != "" ? dRow["SteamInWall"].ToString() : "null") + "," +
                        (dRow["SWInWall"].ToString() != "" ? dRow["SWInWall"].ToString() : "null") + "," +
                        (dRow["SWOutWall"].ToString() != "" ? dRow["SWOutWall"].ToString() : "null") + "," +
                        (dRow["SteamOutWall"].ToString() != "" ? dRow["SteamOutWall"].ToString() : "null") + "," +
                        (dRow["FLUID_TYPE"].ToString() != "" ? dRow["FLUID_TYPE"].ToString() : "null") + "," +
                        (dRow["SteamOutDesignTemp"].ToString() != "" ? dRow["SteamOutDesignTemp"].ToString() : "null") + "," +
                        (dRow["SWInDesignTemp"].ToString() != "" ? dRow["SWInDesignTemp"].ToString() : "null") + "," +
                        (dRow["SWOutDesignTemp"].ToString() != "" ? dRow["SWOutDesignTemp"].ToString() : "null") + "," +
                        (dRow["SteamInDesignTemp"].ToString() != "" ? dRow["SteamInDesignTemp"].ToString() : "null") + "," +
                        (dRow["ShutOff"].ToString() != "" ? dRow["ShutOff"].ToString() : "null") + "," +
                        (dRow["ShutOffPressure"].ToString() != "" ? dRow["ShutOffPressure"].ToString() : "null") + "," +
                        (dRow["Travel"].ToString() != "" ? dRow["Travel"].ToString() : "null") + "," +
                        (dRow["SWFlangeRating"].ToString() != "" ? dRow["SWFlangeRating"].ToString() : "null") + "," +
                        (dRow["SWFlangeSize"].ToString() != "" ? dRow["SWFlangeSize"].ToString() : "null") + ",'" +
                        (dRow["Advisories"].ToString() != "" ? dRow["Advisories"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["CvCurveID"].ToString() != "" ? dRow["CvCurveID"].ToString() : "null") + ",'" +
                        (dRow["BuildVersion"].ToString() != "" ? dRow["BuildVersion"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomRating"].ToString() != "" ? dRow["CustomRating"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomStubSize"].ToString() != "" ? dRow["CustomStubSize"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomStubMaterial"].ToString() != "" ? dRow["CustomStubMaterial"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomStubSchedule"].ToString() != "" ? dRow["CustomStubSchedule"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomStubRating"].ToString() != "" ? dRow["CustomStubRating"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomPadPlate"].ToString() != "" ? dRow["CustomPadPlate"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomPadPlateSize"].ToString() != "" ? dRow["CustomPadPlateSize"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomPadPlateMaterial"].ToString() != "" ? dRow["CustomPadPlateMaterial"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomRatingStd"].ToString() != "" ? dRow["CustomRatingStd"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomTrimChar"].ToString() != "" ? dRow["CustomTrimChar"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomNozzleMaterial"].ToString() != "" ? dRow["CustomNozzleMaterial"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomTrimMatl"].ToString() != "" ? dRow["CustomTrimMatl"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomShutOff"].ToString() != "" ? dRow["CustomShutOff"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomBodyMaterial"].ToString() != "" ? dRow["CustomBodyMaterial"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomActuator"].ToString() != "" ? dRow["CustomActuator"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomAccessory"].ToString() != "" ? dRow["CustomAccessory"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomSWFlangeRating"].ToString() != "" ? dRow["CustomSWFlangeRating"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomSWFlangeSize"].ToString() != "" ? dRow["CustomSWFlangeSize"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomPipeInSize"].ToString() != "" ? dRow["CustomPipeInSize"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomPipeOutSize"].ToString() != "" ? dRow["CustomPipeOutSize"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["ID_Revision"].ToString() != "" ? dRow["ID_Revision"].ToString() : "null") + ",'" +
                        (dRow["ID_ProductInfo"].ToString() != "" ? dRow["ID_ProductInfo"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["ID_Qty"].ToString() != "" ? dRow["ID_Qty"].ToString() : "null") + ",'" +
                        (dRow["ID_Notes"].ToString() != "" ? dRow["ID_Notes"].ToString().Replace("'", "''") : "").Replace("'", "''") + "'," +
                        (dRow["Service"].ToString() != "" ? dRow["Service"].ToString() : "null") + ",'" +
                        (dRow["ID_CustRevision"].ToString() != "" ? dRow["ID_CustRevision"].ToString().Replace("'", "''") : "").Replace("'", "''") + "','" +
                        (dRow["ID_RevisionDate"].ToString() != "" ? dRow["ID_RevisionDate"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_RequiredDate"].ToString() != "" ? dRow["ID_RequiredDate"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_CreationDate"].ToString() != "" ? dRow["ID_CreationDate"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_ProjectDate"].ToString() != "" ? dRow["ID_ProjectDate"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["ID_PlateLanguageID"].ToString() != "" ? dRow["ID_PlateLanguageID"].ToString() : "null") + ",'" +
                        (dRow["ID_PlateLanguage"].ToString() != "" ? dRow["ID_PlateLanguage"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_LineNo"].ToString() != "" ? dRow["ID_LineNo"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_SerialNo"].ToString() != "" ? dRow["ID_SerialNo"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_UserName"].ToString() != "" ? dRow["ID_UserName"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_UserLocation"].ToString() != "" ? dRow["ID_UserLocation"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_UserPhone"].ToString() != "" ? dRow["ID_UserPhone"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_Plant"].ToString() != "" ? dRow["ID_Plant"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_Area"].ToString() != "" ? dRow["ID_Area"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_UnitNumber"].ToString() != "" ? dRow["ID_UnitNumber"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_RevisionComments"].ToString() != "" ? dRow["ID_RevisionComments"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_Application"].ToString() != "" ? dRow["ID_Application"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_AreaClassification"].ToString() != "" ? dRow["ID_AreaClassification"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_LocationType"].ToString() != "" ? dRow["ID_LocationType"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_LocationDesc"].ToString() != "" ? dRow["ID_LocationDesc"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_ProtectionData"].ToString() != "" ? dRow["ID_ProtectionData"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["ID_IsCERequired"].ToString()) + ",'" +
                        (dRow["ServiceConditionLabel1"].ToString() != "" ? dRow["ServiceConditionLabel1"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ServiceConditionLabel2"].ToString() != "" ? dRow["ServiceConditionLabel2"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ServiceConditionLabel3"].ToString() != "" ? dRow["ServiceConditionLabel3"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ServiceConditionLabel4"].ToString() != "" ? dRow["ServiceConditionLabel4"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ServiceConditionLabel5"].ToString() != "" ? dRow["ServiceConditionLabel5"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["CustomApplication"].ToString() != "" ? dRow["CustomApplication"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["IsCustomApplication"].ToString()) + ",'" +
                        (dRow["Warnings"].ToString() != "" ? dRow["Warnings"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["IsLocked"].ToString()) + "," +
                        (dRow["TempInF"].ToString() != "" ? dRow["TempInF"].ToString() : "null") + ",'" + //CreatedBy,EmailID, Pin,ModifiedBy
                        (dRow["CreatedBy"].ToString() != "" ? dRow["CreatedBy"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["EmailID"].ToString() != "" ? dRow["EmailID"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["Pin"].ToString() != "" ? dRow["Pin"].ToString() : "null") + ",'" +
                        (dRow["ModifiedBy"].ToString() != "" ? dRow["ModifiedBy"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["DwgDimA"].ToString() != "" ? dRow["DwgDimA"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["DwgDimB"].ToString() != "" ? dRow["DwgDimB"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["DwgDimC"].ToString() != "" ? dRow["DwgDimC"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["PressureUOM"].ToString() != "" ? dRow["PressureUOM"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["MinAmbTemp"].ToString() != "" ? dRow["MinAmbTemp"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["MaxAmbTemp"].ToString() != "" ? dRow["MaxAmbTemp"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["IsDSHWithCV"].ToString()) + "," +//IsDSHWithCV
                        (dRow["MinAmbientTemp"].ToString() != "" ? dRow["MinAmbientTemp"].ToString() : "null") + "," +
                        (dRow["MaxAmbientTemp"].ToString() != "" ? dRow["MaxAmbientTemp"].ToString() : "null") + "," +
                        (dRow["DesignPressure"].ToString() != "" ? dRow["DesignPressure"].ToString() : "null") + "," +
                        (dRow["EndConnection"].ToString() != "" ? dRow["EndConnection"].ToString() : "null") + ",'" +
                        (dRow["CustomEndConnection"].ToString() != "" ? dRow["CustomEndConnection"].ToString().Replace("'", "''") : "") + "'," +//CustomEndConnection
                        (dRow["ItemStatus"].ToString() != "" ? dRow["ItemStatus"].ToString() : "null") + ",'" +
                        (dRow["ID_CustPartNo"].ToString() != "" ? dRow["ID_CustPartNo"].ToString().Replace("'", "''") : "") + "','" +
                        (dRow["ID_LeadTime"].ToString() != "" ? dRow["ID_LeadTime"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["LinerSize"].ToString() != "" ? dRow["LinerSize"].ToString() : "null") + "," +
                        (dRow["LinerSch"].ToString() != "" ? dRow["LinerSch"].ToString() : "null") + "," +
                        (dRow["IsLinerApplied"].ToString() != "" ? dRow["IsLinerApplied"].ToString() : "false") + "," +
                        (dRow["LinerOD"].ToString() != "" ? dRow["LinerOD"].ToString() : "null") + "," +
                        (dRow["LinerWallThickness"].ToString() != "" ? dRow["LinerWallThickness"].ToString() : "null") + "," +
                        (dRow["TrimType"].ToString() != "" ? dRow["TrimType"].ToString() : "null") + ",'" +
                        (dRow["CustomRatedCV"].ToString() != "" ? dRow["CustomRatedCV"].ToString().Replace("'", "''") : "") + "'," +
                        (dRow["Certification"].ToString() != "" ? dRow["Certification"].ToString() : "null") + "," +
                        (dRow["Model"].ToString() != "" ? dRow["Model"].ToString() : "null") + "," +
                        (dRow["SWDesignPress"].ToString() != "" ? dRow["SWDesignPress"].ToString() : "null") +
                        ")";
                    sQuery = sInsert;
                    if (clsObjects.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                    {
                        return false;
                    }
                }
            }
            catch (Exception exLoadDshSelection)
            {
                frmMsgBox.Show(exLoadDshSelection.Message + " LoadDshSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
            return true;
        }
        #endregion

        #endregion
        #endregion
    }
}

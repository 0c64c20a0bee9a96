using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Service Condition - Orifice Plate

        private bool LoadServiceCond_OrifiPlate(DataTable dtServCond_Orip, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {

            string sFilter = " LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtServCond_Orip.Select(sFilter))
            {
                iNewLineId = iNewLid;

                sInsert = "INSERT INTO SERVICECONDITION_ORIFICEPLATE " +
                    "(" + dtServCond_Orip.Columns["LineIndexid"].ColumnName + "," +
                    dtServCond_Orip.Columns["Lineid"].ColumnName + "," +
                    dtServCond_Orip.Columns["Revision"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinInletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormInletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxInletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherInletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffInletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinOutletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormOutletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxOutletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherOutletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffOutletPress"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinPressDrop"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormPressDrop"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxPressDrop"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherPressDrop"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffPressDrop"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinRequiredCV"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormRequiredCV"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxRequiredCV"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherRequiredCV"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffRequiredCV"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinTravel"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormTravel"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxTravel"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherTravel"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffTravel"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinSoundLVL"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormSoundLVL"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxSoundLVL"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherSoundLVL"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffSoundLVL"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinCalcVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormCalcVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxCalcVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherCalcVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffCalcVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["Warning1"].ColumnName + "," +
                    dtServCond_Orip.Columns["Warning2"].ColumnName + "," +
                    dtServCond_Orip.Columns["Warning3"].ColumnName + "," +
                    dtServCond_Orip.Columns["Warning4"].ColumnName + "," +
                    dtServCond_Orip.Columns["Warning5"].ColumnName + "," +
                    dtServCond_Orip.Columns["Recommendation1"].ColumnName + "," +
                    dtServCond_Orip.Columns["Recommendation2"].ColumnName + "," +
                    dtServCond_Orip.Columns["Recommendation3"].ColumnName + "," +
                    dtServCond_Orip.Columns["Recommendation4"].ColumnName + "," +
                    dtServCond_Orip.Columns["Recommendation5"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinInletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormInletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxInletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherInletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffInletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinBodyVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormBodyVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxBodyVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherBodyVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffBodyVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinOutletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormOutletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxOutletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherOutletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffOutletVelocity"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinMachNo"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormMachNo"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxMachNo"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherMachNo"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffMachNo"].ColumnName + "," +
                    dtServCond_Orip.Columns["MinCompressFactor"].ColumnName + "," +
                    dtServCond_Orip.Columns["NormCompressFactor"].ColumnName + "," +
                    dtServCond_Orip.Columns["MaxCompressFactor"].ColumnName + "," +
                    dtServCond_Orip.Columns["OtherCompressFactor"].ColumnName + "," +
                    dtServCond_Orip.Columns["ShutOffCompressFactor"].ColumnName + "," +
                    dtServCond_Orip.Columns["CalculationMode"].ColumnName + "," +
                    dtServCond_Orip.Columns["NoOfPlates"].ColumnName + "," +
                    dtServCond_Orip.Columns["OrificePipeSizeId"].ColumnName + "," +
                    dtServCond_Orip.Columns["OrificePipeSchId"].ColumnName + "," +
                    dtServCond_Orip.Columns["OrificeMaxCv"].ColumnName + "," +
                    dtServCond_Orip.Columns["OrificePlateTypeId"].ColumnName + "," +
                    dtServCond_Orip.Columns["OrificeOrderingCode"].ColumnName + "," +
                    dtServCond_Orip.Columns["SelectedServCondition"].ColumnName + ") VALUES (" +
                    iNewLineIndexId + "," +
                    iNewLineId + "," +
                    0 + "," +
                    (dr["MinInletPress"].ToString() != "" ? dr["MinInletPress"] : "null") + "," +
                    (dr["NormInletPress"].ToString() != "" ? dr["NormInletPress"] : "null") + "," +
                    (dr["MaxInletPress"].ToString() != "" ? dr["MaxInletPress"] : "null") + "," +
                    (dr["OtherInletPress"].ToString() != "" ? dr["OtherInletPress"] : "null") + "," +
                    (dr["ShutOffInletPress"].ToString() != "" ? dr["ShutOffInletPress"] : "null") + "," +
                    (dr["MinOutletPress"].ToString() != "" ? dr["MinOutletPress"] : "null") + "," +
                    (dr["NormOutletPress"].ToString() != "" ? dr["NormOutletPress"] : "null") + "," +
                    (dr["MaxOutletPress"].ToString() != "" ? dr["MaxOutletPress"] : "null") + "," +
                    (dr["OtherOutletPress"].ToString() != "" ? dr["OtherOutletPress"] : "null") + "," +
                    (dr["ShutOffOutletPress"].ToString() != "" ? dr["ShutOffOutletPress"] : "null") + "," +
                    (dr["MinPressDrop"].ToString() != "" ? dr["MinPressDrop"] : "null") + "," +
                    (dr["NormPressDrop"].ToString() != "" ? dr["NormPressDrop"] : "null") + "," +
                    (dr["MaxPressDrop"].ToString() != "" ? dr["MaxPressDrop"] : "null") + "," +
                    (dr["OtherPressDrop"].ToString() != "" ? dr["OtherPressDrop"] : "null") + "," +
                    (dr["ShutOffPressDrop"].ToString() != "" ? dr["ShutOffPressDrop"] : "null") + "," +
                    (dr["MinRequiredCV"].ToString() != "" ? dr["MinRequiredCV"] : "null") + "," +
                    (dr["NormRequiredCV"].ToString() != "" ? dr["NormRequiredCV"] : "null") + "," +
                    (dr["MaxRequiredCV"].ToString() != "" ? dr["MaxRequiredCV"] : "null") + "," +
                    (dr["OtherRequiredCV"].ToString() != "" ? dr["OtherRequiredCV"] : "null") + "," +
                    (dr["ShutOffRequiredCV"].ToString() != "" ? dr["ShutOffRequiredCV"] : "null") + ",'" +
                    (dr["MinTravel"].ToString() != "" ? dr["MinTravel"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["NormTravel"].ToString() != "" ? dr["NormTravel"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MaxTravel"].ToString() != "" ? dr["MaxTravel"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["OtherTravel"].ToString() != "" ? dr["OtherTravel"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["ShutOffTravel"].ToString() != "" ? dr["ShutOffTravel"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MinSoundLVL"].ToString() != "" ? dr["MinSoundLVL"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["NormSoundLVL"].ToString() != "" ? dr["NormSoundLVL"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MaxSoundLVL"].ToString() != "" ? dr["MaxSoundLVL"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["OtherSoundLVL"].ToString() != "" ? dr["OtherSoundLVL"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["ShutOffSoundLVL"].ToString() != "" ? dr["ShutOffSoundLVL"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MinCalcVelocity"].ToString() != "" ? dr["MinCalcVelocity"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["NormCalcVelocity"].ToString() != "" ? dr["NormCalcVelocity"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MaxCalcVelocity"].ToString() != "" ? dr["MaxCalcVelocity"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["OtherCalcVelocity"].ToString() != "" ? dr["OtherCalcVelocity"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["ShutOffCalcVelocity"].ToString() != "" ? dr["ShutOffCalcVelocity"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Warning1"].ToString() != "" ? dr["Warning1"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Warning2"].ToString() != "" ? dr["Warning2"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Warning3"].ToString() != "" ? dr["Warning3"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Warning4"].ToString() != "" ? dr["Warning4"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Warning5"].ToString() != "" ? dr["Warning5"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Recommendation1"].ToString() != "" ? dr["Recommendation1"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Recommendation2"].ToString() != "" ? dr["Recommendation2"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Recommendation3"].ToString() != "" ? dr["Recommendation3"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Recommendation4"].ToString() != "" ? dr["Recommendation4"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["Recommendation5"].ToString() != "" ? dr["Recommendation5"].ToString().Replace("'", "''") : "") + "'," +
                    (dr["MinInletVelocity"].ToString() != "" ? dr["MinInletVelocity"] : "null") + "," +
                    (dr["NormInletVelocity"].ToString() != "" ? dr["NormInletVelocity"] : "null") + "," +
                    (dr["MaxInletVelocity"].ToString() != "" ? dr["MaxInletVelocity"] : "null") + "," +
                    (dr["OtherInletVelocity"].ToString() != "" ? dr["OtherInletVelocity"] : "null") + "," +
                    (dr["ShutOffInletVelocity"].ToString() != "" ? dr["ShutOffInletVelocity"] : "null") + "," +
                    (dr["MinBodyVelocity"].ToString() != "" ? dr["MinBodyVelocity"] : "null") + "," +
                    (dr["NormBodyVelocity"].ToString() != "" ? dr["NormBodyVelocity"] : "null") + "," +
                    (dr["MaxBodyVelocity"].ToString() != "" ? dr["MaxBodyVelocity"] : "null") + "," +
                    (dr["OtherBodyVelocity"].ToString() != "" ? dr["OtherBodyVelocity"] : "null") + "," +
                    (dr["ShutOffBodyVelocity"].ToString() != "" ? dr["ShutOffBodyVelocity"] : "null") + "," +
                    (dr["MinOutletVelocity"].ToString() != "" ? dr["MinOutletVelocity"] : "null") + "," +
                    (dr["NormOutletVelocity"].ToString() != "" ? dr["NormOutletVelocity"] : "null") + "," +
                    (dr["MaxOutletVelocity"].ToString() != "" ? dr["MaxOutletVelocity"] : "null") + "," +
                    (dr["OtherOutletVelocity"].ToString() != "" ? dr["OtherOutletVelocity"] : "null") + "," +
                    (dr["ShutOffOutletVelocity"].ToString() != "" ? dr["ShutOffOutletVelocity"] : "null") + ",'" +
                    (dr["MinMachNo"].ToString() != "" ? dr["MinMachNo"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["NormMachNo"].ToString() != "" ? dr["NormMachNo"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["MaxMachNo"].ToString() != "" ? dr["MaxMachNo"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["OtherMachNo"].ToString() != "" ? dr["OtherMachNo"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["ShutOffMachNo"].ToString() != "" ? dr["ShutOffMachNo"].ToString().Replace("'", "''") : "") + "'," +
                    (dr["MinCompressFactor"].ToString() != "" ? dr["MinCompressFactor"] : "null") + "," +
                    (dr["NormCompressFactor"].ToString() != "" ? dr["NormCompressFactor"] : "null") + "," +
                    (dr["MaxCompressFactor"].ToString() != "" ? dr["MaxCompressFactor"] : "null") + "," +
                    (dr["OtherCompressFactor"].ToString() != "" ? dr["OtherCompressFactor"] : "null") + "," +
                    (dr["ShutOffCompressFactor"].ToString() != "" ? dr["ShutOffCompressFactor"] : "null") + ",'" +
                    (dr["CalculationMode"].ToString() != "" ? dr["CalculationMode"].ToString().Replace("'", "''") : "") + "'," +
                    (dr["NoOfPlates"].ToString() != "" ? dr["NoOfPlates"] : "null") + "," +
                    (dr["OrificePipeSizeId"].ToString() != "" ? dr["OrificePipeSizeId"] : "null") + "," +
                    (dr["OrificePipeSchId"].ToString() != "" ? dr["OrificePipeSchId"] : "null") + "," +
                    (dr["OrificeMaxCv"].ToString() != "" ? dr["OrificeMaxCv"] : "null") + "," +
                    (dr["OrificePlateTypeId"].ToString() != "" ? dr["OrificePlateTypeId"] : "null") + ",'" +
                    (dr["OrificeOrderingCode"].ToString() != "" ? dr["OrificeOrderingCode"].ToString().Replace("'", "''") : "") + "','" +
                    (dr["SelectedServCondition"].ToString() != "" ? dr["SelectedServCondition"].ToString().Replace("'", "''") : "") + "')";

                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    //Execute Insert Query
                    if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) != 1)
                        return false;
                }
            }
            return true;
        }
        #endregion
    }

}

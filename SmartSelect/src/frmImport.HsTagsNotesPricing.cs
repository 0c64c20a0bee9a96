using System;
using System.Data;
using FarPoint.Win.Spread;
using C1.Win.C1FlexGrid;
using System.Web;
using SmartSelect.Classes;


namespace SmartSelect
{
    public partial class frmImport:C1.Win.C1Ribbon.C1RibbonForm
	{
        private bool LoadHSITD(DataTable dtHSITD, string sSelLItem, int iNewLineIndexId, DataTable dataTable, int iNewLid)
        {

            foreach (DataRow dr in dtHSITD.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                sQuery = "INSERT  INTO "  + "HSRVITEM_TAGS_DTL" + "(" + dtHSITD.Columns["LineIndexId"].ColumnName + "," + dtHSITD.Columns["LineID"].ColumnName + "," +
                    dtHSITD.Columns["Revision"].ColumnName + "," +
                    dtHSITD.Columns["SerialNo"].ColumnName + "," +
                    dtHSITD.Columns["Description"].ColumnName + ")" +
                    " VALUES(" + iNewLineIndexId.ToString() + "," + iNewLid.ToString() + "," + 0.ToString() +
                    "," + (dr["SerialNo"].ToString() != "" ? dr["SerialNo"].ToString() : "null") +
                    ",'" + (dr["Description"].ToString() != "" ? dr["Description"].ToString().Replace("'", "''") : "") + "'" + ")";

                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
               
            }
            return true;
        }

        private bool LoadHSFNotes(DataTable dtHSFNotes, string sSelLItem, int iNewLineIndexId, DataTable dataTable ,string sLineItemGUID, int iNewLid)
        {
            foreach (DataRow dr in dtHSFNotes.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                sQuery = "INSERT INTO " + "HSRVITEM_FNotes" + "(" + dtHSFNotes.Columns["LineIndexId"].ColumnName + "," + dtHSFNotes.Columns["LineID"].ColumnName + "," +
                    dtHSFNotes.Columns["FNoteID"].ColumnName + "," + dtHSFNotes.Columns["FNoteTitle"].ColumnName + "," +
                    dtHSFNotes.Columns["FNoteDesc"].ColumnName + "," + dtHSFNotes.Columns["Revision"].ColumnName + "," +
                    dtHSFNotes.Columns["GroupDesc"].ColumnName + "," + dtHSFNotes.Columns["Remarks"].ColumnName + "," +
                    dtHSFNotes.Columns["IS_DEFAULT"].ColumnName + "," + dtHSFNotes.Columns["Is_From_Library"].ColumnName + "," +
                    dtHSFNotes.Columns["Is_Factory_Review"].ColumnName + "," + dtHSFNotes.Columns["GroupID"].ColumnName + "," +
                    dtHSFNotes.Columns["Is_Factory_Review_For_Mallard"].ColumnName + "," + dtHSFNotes.Columns["Status"].ColumnName + "," +
                    dtHSFNotes.Columns["Is_Factory_Review_For_RTK"].ColumnName + "," + dtHSFNotes.Columns["Is_Factory_Review_For_Hydroseal"].ColumnName + ")" +
                    " VALUES(" + iNewLineIndexId.ToString() + "," + iNewLid.ToString() + 
                    "," + (dr["FNoteID"].ToString() != "" ? dr["FNoteID"].ToString() : "null") +
                    ",'" + (dr["FNoteTitle"].ToString() != "" ? dr["FNoteTitle"].ToString().Replace("'", "''") : "") + "'" +
                    ",'" + (dr["FNoteDesc"].ToString() != "" ? dr["FNoteDesc"].ToString().Replace("'", "''") : "") + "'" +
                    "," + 0.ToString() +
                    ",'" + (dr["GroupDesc"].ToString() != "" ? dr["GroupDesc"].ToString().Replace("'", "''") : "") + "'" +
                    ",'" + (dr["Remarks"].ToString() != "" ? dr["Remarks"].ToString().Replace("'", "''") : "") + "'" +
                    "," + dr["IS_DEFAULT"].ToString() + "," + dr["Is_From_Library"].ToString() +
                    "," + dr["Is_Factory_Review"].ToString() + "," + (dr["GroupID"].ToString() != "" ? dr["GroupID"].ToString() : "null") +
                    "," + dr["Is_Factory_Review_For_Mallard"].ToString() + "," + (dr["Status"].ToString() != "" ? dr["Status"].ToString() : "null") +
                    "," + dr["Is_Factory_Review_For_RTK"].ToString() + "," + dr["Is_Factory_Review_For_Hydroseal"].ToString() + ")";

                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
               
            }

            return true;
        }

        private bool LoadHSPricing(DataTable dtHSPricing, string sSelLItem, int iNewLineIndexId, DataTable dataTable,string sLineItemGUID, int iNewLid)
        {
            foreach (DataRow dr in dtHSPricing.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                sQuery = "INSERT INTO " + "HSRVPRICING" + "(" + dtHSPricing.Columns["LineIndexId"].ColumnName + "," + dtHSPricing.Columns["LineId"].ColumnName + "," +
                    dtHSPricing.Columns["Revision"].ColumnName + "," + dtHSPricing.Columns["ValveModelId"].ColumnName + "," +
                    dtHSPricing.Columns["ChargeId"].ColumnName + "," + dtHSPricing.Columns["ListPrice"].ColumnName + "," +
                    dtHSPricing.Columns["CNPrice"].ColumnName + "," + dtHSPricing.Columns["Discount"].ColumnName + "," +
                    dtHSPricing.Columns["NetPrice"].ColumnName + "," + dtHSPricing.Columns["CustomAdders"].ColumnName + "," + dtHSPricing.Columns["Rank"].ColumnName + ")" +
                    " VALUES(" + iNewLineIndexId.ToString() + "," + iNewLid.ToString() + 
                    "," + 0.ToString() + 
                    "," + (dr["ValveModelId"].ToString() != "" ? dr["ValveModelId"].ToString() : "null") +
                    "," + (dr["ChargeId"].ToString() != "" ? dr["ChargeId"].ToString() : "null") +
                    "," + (dr["ListPrice"].ToString() != "" ? dr["ListPrice"].ToString() : "null") +
                    "," + (dr["CNPrice"].ToString() != "" ? dr["CNPrice"].ToString() : "null") +
                    "," + (dr["Discount"].ToString() != "" ? dr["Discount"].ToString() : "null") +
                    "," + (dr["NetPrice"].ToString() != "" ? dr["NetPrice"].ToString() : "null") +
                    ",'" + (dr["CustomAdders"].ToString() != "" ? dr["CustomAdders"].ToString().Replace("'", "''") : "") + "'" +
                    "," + (dr["Rank"].ToString() != "" ? dr["Rank"].ToString() : "null") + ")";


                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
               
            }

            return true;
        }




    }
}

/*
 * Copies the HS child rows of one exported line item into three project tables: tag details go
 * into HSRVITEM_TAGS_DTL, factory notes into HSRVITEM_FNotes and pricing rows into HSRVPRICING.
 * Each loader filters the exported table it is given by LineIndexID and builds an INSERT. The
 * column list is read from that table, and the values are bound as "?" parameters passed to
 * ExecuteImportInsert. The exported LineIndexId and LineID are replaced by the new ids from the
 * caller, and Revision is written as 0. A loader stops at the first insert that returns -1 and
 * reports false, and LoadToAccess then rolls back the whole item.
 */
using System;
using System.Data;
using System.Linq;
using FarPoint.Win.Spread;
using C1.Win.C1FlexGrid;
using System.Web;
using SmartSelect.Classes;


namespace SmartSelect
{
    public partial class frmImport:C1.Win.C1Ribbon.C1RibbonForm
	{
        /// <summary>
        /// Reads its rows from the first table passed in, which LoadToAccess fills with
        /// HSRVITEM_SUBTAGS_DTL, and writes one HSRVITEM_TAGS_DTL row per match. sSelLItem is
        /// pasted into an In(...) filter, so it must be a comma-separated id list such as "12" or
        /// "12,15". Anything else makes Select throw an EvaluateException.
        /// </summary>
        private bool LoadHSITD(DataTable dtHSITD, string sSelLItem, int iNewLineIndexId, DataTable dataTable, int iNewLid)
        {

            foreach (DataRow dr in dtHSITD.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                // Column names are fetched through the exported table, so each named column must
                // exist there. A missing one returns null from Columns[...], and the ColumnName
                // read then throws NullReferenceException. The lookup ignores case, and the name
                // written is the one stored in the export.
                sQuery = "INSERT  INTO "  + "HSRVITEM_TAGS_DTL" + "(" + dtHSITD.Columns["LineIndexId"].ColumnName + "," + dtHSITD.Columns["LineID"].ColumnName + "," +
                    dtHSITD.Columns["Revision"].ColumnName + "," +
                    dtHSITD.Columns["SerialNo"].ColumnName + "," +
                    dtHSITD.Columns["Description"].ColumnName + ")" +
                    " VALUES(";
                // Values must stay in the same order as the column list above: new line index id,
                // new line id, Revision 0, then the exported serial number and description.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLid,
                    0,
                    ImportedNumber(dr, "SerialNo"),
                    dr["Description"].ToString()
                };
                // One placeholder is added per value, so these five values give "?,?,?,?,?)".
                // Adding a column means adding both its name and its value, or the two counts no
                // longer match.
                sQuery += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // A return of -1 from ExecuteImportInsert is the failure signal, and the remaining
                // rows are not inserted.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
               
            }
            // Also true when the filter matches no rows, so an item without tags counts as loaded.
            return true;
        }

        /// <summary>
        /// Loads factory notes. Rows come from the table LoadToAccess passes first, HSItem_FNotes,
        /// and go into HSRVITEM_FNotes. The same rule on sSelLItem applies as in the tag loader.
        /// </summary>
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
                    " VALUES(";
                // Sixteen values in column order. Revision, the sixth value, is reset to 0. The
                // text fields go in as strings, and a DBNull cell gives an empty string through
                // ToString.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLid,
                    ImportedNumber(dr, "FNoteID"),
                    dr["FNoteTitle"].ToString(),
                    dr["FNoteDesc"].ToString(),
                    0,
                    dr["GroupDesc"].ToString(),
                    dr["Remarks"].ToString(),
                    ImportedNumber(dr, "IS_DEFAULT"),
                    ImportedNumber(dr, "Is_From_Library"),
                    ImportedNumber(dr, "Is_Factory_Review"),
                    ImportedNumber(dr, "GroupID"),
                    ImportedNumber(dr, "Is_Factory_Review_For_Mallard"),
                    ImportedNumber(dr, "Status"),
                    ImportedNumber(dr, "Is_Factory_Review_For_RTK"),
                    ImportedNumber(dr, "Is_Factory_Review_For_Hydroseal")
                };
                // Sixteen values give sixteen "?" placeholders.
                sQuery += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
               
            }

            return true;
        }

        /// <summary>
        /// Loads pricing rows from Item_HSPricing, as passed by LoadToAccess, into HSRVPRICING,
        /// with one insert per row matching sSelLItem.
        /// </summary>
        private bool LoadHSPricing(DataTable dtHSPricing, string sSelLItem, int iNewLineIndexId, DataTable dataTable,string sLineItemGUID, int iNewLid)
        {
            foreach (DataRow dr in dtHSPricing.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                sQuery = "INSERT INTO " + "HSRVPRICING" + "(" + dtHSPricing.Columns["LineIndexId"].ColumnName + "," + dtHSPricing.Columns["LineId"].ColumnName + "," +
                    dtHSPricing.Columns["Revision"].ColumnName + "," + dtHSPricing.Columns["ValveModelId"].ColumnName + "," +
                    dtHSPricing.Columns["ChargeId"].ColumnName + "," + dtHSPricing.Columns["ListPrice"].ColumnName + "," +
                    dtHSPricing.Columns["CNPrice"].ColumnName + "," + dtHSPricing.Columns["Discount"].ColumnName + "," +
                    dtHSPricing.Columns["NetPrice"].ColumnName + "," + dtHSPricing.Columns["CustomAdders"].ColumnName + "," + dtHSPricing.Columns["Rank"].ColumnName + ")" +
                    " VALUES(";
                // Eleven values match the eleven columns. Revision is reset to 0, and CustomAdders
                // is the only value passed as text.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLid,
                    0,
                    ImportedNumber(dr, "ValveModelId"),
                    ImportedNumber(dr, "ChargeId"),
                    ImportedNumber(dr, "ListPrice"),
                    ImportedNumber(dr, "CNPrice"),
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "NetPrice"),
                    dr["CustomAdders"].ToString(),
                    ImportedNumber(dr, "Rank")
                };
                // Eleven placeholders, one per value.
                sQuery += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";


                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
               
            }

            return true;
        }




    }
}

/*
 * Copies the orifice-plate service-condition rows of the chosen line items from an imported
 * DataTable into the SERVICECONDITION_ORIFICEPLATE table, with one parameterized INSERT per row.
 * Rows are picked by a DataTable.Select filter on LineIndexId. Each insert takes the caller's new
 * line index id and line id, revision 0, and every other value from the source row: numeric
 * columns go through ImportedNumber and the rest are passed as strings. The statement text passes
 * through the shared fields sInsert and sQuery, and ExecuteImportInsert runs it only when iResGuid
 * is 0 or -1.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Service Condition - Orifice Plate

        /// <summary>
        /// Returns true in three cases: no row matches the filter, iResGuid keeps every insert from
        /// running, or each executed insert reported exactly 1. It stops at the first other result
        /// and returns false, leaving later rows unprocessed. The source table must hold all 81
        /// columns named below, because both the column list and the values are read by name.
        /// </summary>
        private bool LoadServiceCond_OrifiPlate(DataTable dtServCond_Orip, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {

            // sSelLineItem is spliced into a DataTable expression IN list, so it must be a
            // comma-separated list of LineIndexId values. For example, "4,9" gives " LineIndexId
            // in(4,9)" and selects the rows of both line items.
            string sFilter = " LineIndexId in(" + sSelLineItem + ")";
            // Select returns the matching rows as an array, so the loop runs over a fixed set of
            // rows. An empty match skips straight to returning true.
            foreach (DataRow dr in dtServCond_Orip.Select(sFilter))
            {
                // Every copied row gets the same line id. The shared field iNewLineId is set to
                // iNewLid on each pass and then written into the second value slot.
                iNewLineId = iNewLid;

                // Column names come from the source table's own DataColumn objects, so the text
                // uses the table's real spelling even where the lookup key differs in case, as
                // with "LineIndexid". This works because the name indexer falls back to a
                // case-insensitive match. A column absent from the table yields null, and the
                // ColumnName access then throws. The order of these names must match arrValues one
                // for one, because OleDb binds the ? placeholders by position.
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
                    dtServCond_Orip.Columns["SelectedServCondition"].ColumnName + ") VALUES (";
                // Values follow the same order as the column list above. The first three replace
                // the source LineIndexId, Lineid and Revision with the new ids and 0. Numeric
                // columns go through ImportedNumber, and text-like columns are passed as strings,
                // where a DBNull field becomes an empty string through ToString. The array holds
                // 81 entries, one per named column.
                object[] arrValues = {
                    iNewLineIndexId, iNewLineId, 0,
                    ImportedNumber(dr, "MinInletPress"),
                    ImportedNumber(dr, "NormInletPress"),
                    ImportedNumber(dr, "MaxInletPress"),
                    ImportedNumber(dr, "OtherInletPress"),
                    ImportedNumber(dr, "ShutOffInletPress"),
                    ImportedNumber(dr, "MinOutletPress"),
                    ImportedNumber(dr, "NormOutletPress"),
                    ImportedNumber(dr, "MaxOutletPress"),
                    ImportedNumber(dr, "OtherOutletPress"),
                    ImportedNumber(dr, "ShutOffOutletPress"),
                    ImportedNumber(dr, "MinPressDrop"),
                    ImportedNumber(dr, "NormPressDrop"),
                    ImportedNumber(dr, "MaxPressDrop"),
                    ImportedNumber(dr, "OtherPressDrop"),
                    ImportedNumber(dr, "ShutOffPressDrop"),
                    ImportedNumber(dr, "MinRequiredCV"),
                    ImportedNumber(dr, "NormRequiredCV"),
                    ImportedNumber(dr, "MaxRequiredCV"),
                    ImportedNumber(dr, "OtherRequiredCV"),
                    ImportedNumber(dr, "ShutOffRequiredCV"),
                    dr["MinTravel"].ToString(),
                    dr["NormTravel"].ToString(),
                    dr["MaxTravel"].ToString(),
                    dr["OtherTravel"].ToString(),
                    dr["ShutOffTravel"].ToString(),
                    dr["MinSoundLVL"].ToString(),
                    dr["NormSoundLVL"].ToString(),
                    dr["MaxSoundLVL"].ToString(),
                    dr["OtherSoundLVL"].ToString(),
                    dr["ShutOffSoundLVL"].ToString(),
                    dr["MinCalcVelocity"].ToString(),
                    dr["NormCalcVelocity"].ToString(),
                    dr["MaxCalcVelocity"].ToString(),
                    dr["OtherCalcVelocity"].ToString(),
                    dr["ShutOffCalcVelocity"].ToString(),
                    dr["Warning1"].ToString(),
                    dr["Warning2"].ToString(),
                    dr["Warning3"].ToString(),
                    dr["Warning4"].ToString(),
                    dr["Warning5"].ToString(),
                    dr["Recommendation1"].ToString(),
                    dr["Recommendation2"].ToString(),
                    dr["Recommendation3"].ToString(),
                    dr["Recommendation4"].ToString(),
                    dr["Recommendation5"].ToString(),
                    ImportedNumber(dr, "MinInletVelocity"),
                    ImportedNumber(dr, "NormInletVelocity"),
                    ImportedNumber(dr, "MaxInletVelocity"),
                    ImportedNumber(dr, "OtherInletVelocity"),
                    ImportedNumber(dr, "ShutOffInletVelocity"),
                    ImportedNumber(dr, "MinBodyVelocity"),
                    ImportedNumber(dr, "NormBodyVelocity"),
                    ImportedNumber(dr, "MaxBodyVelocity"),
                    ImportedNumber(dr, "OtherBodyVelocity"),
                    ImportedNumber(dr, "ShutOffBodyVelocity"),
                    ImportedNumber(dr, "MinOutletVelocity"),
                    ImportedNumber(dr, "NormOutletVelocity"),
                    ImportedNumber(dr, "MaxOutletVelocity"),
                    ImportedNumber(dr, "OtherOutletVelocity"),
                    ImportedNumber(dr, "ShutOffOutletVelocity"),
                    dr["MinMachNo"].ToString(),
                    dr["NormMachNo"].ToString(),
                    dr["MaxMachNo"].ToString(),
                    dr["OtherMachNo"].ToString(),
                    dr["ShutOffMachNo"].ToString(),
                    ImportedNumber(dr, "MinCompressFactor"),
                    ImportedNumber(dr, "NormCompressFactor"),
                    ImportedNumber(dr, "MaxCompressFactor"),
                    ImportedNumber(dr, "OtherCompressFactor"),
                    ImportedNumber(dr, "ShutOffCompressFactor"),
                    dr["CalculationMode"].ToString(),
                    ImportedNumber(dr, "NoOfPlates"),
                    ImportedNumber(dr, "OrificePipeSizeId"),
                    ImportedNumber(dr, "OrificePipeSchId"),
                    ImportedNumber(dr, "OrificeMaxCv"),
                    ImportedNumber(dr, "OrificePlateTypeId"),
                    dr["OrificeOrderingCode"].ToString(),
                    dr["SelectedServCondition"].ToString()
                };
                // Placeholders are generated from the value count rather than written out, so 81
                // values give 81 comma-separated ? marks. Adding a column still needs a matching
                // change to both the name list and arrValues, or the statement's column and value
                // counts differ.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // Only a result id of 0 or -1 lets the row be written. For any other value the
                // statement is still built, but nothing is executed and the loop goes on to the
                // next row.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    // The finished text is copied into the shared sQuery field before execution,
                    // so sQuery holds the last statement attempted.
                    sQuery = sInsert;
                    //Execute Insert Query
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                        return false;
                }
            }
            // Reached after every matching row has been processed without a failed insert.
            return true;
        }
        #endregion
    }

}

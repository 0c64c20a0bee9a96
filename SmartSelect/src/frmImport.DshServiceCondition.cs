/*
 * Copies the service-condition rows of selected line items from an imported DataTable into
 * DSHSERVICECONDITION, one parameterized INSERT per matching source row. The source table is
 * filtered by a LineIndexId list. For each row the column text is built from the source table's
 * own column names, and a positional value array is built in the same order, with the new line
 * index and line ids in place of the source ids and the revision set to 0. The values are built
 * under the invariant culture, which is restored before the insert runs. iResGuid decides both
 * whether the form's iNewLineId field is refreshed and whether the insert runs at all.
 */
#region Classes
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;
#endregion
namespace SmartSelect
{
    #region Classes
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region LoadDSHSERVICECONDITION

        /// <summary>
        /// Returns false as soon as one insert reports a result other than 1; otherwise it returns
        /// true, including when no row matches. sSelLineItem is pasted into a DataTable filter as
        /// the contents of an IN list, so it has to be a comma-separated list of LineIndexId values
        /// such as "3,7", which selects the source rows whose LineIndexId is 3 or 7.
        /// iNewLineIndexId becomes the LineIndexId of every inserted row.
        /// </summary>
        private bool LoadDSHSERVICECONDITION(DataTable dtSerCond, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, string sNewDescription, int iNewLineIndexId, string sLineItemGUID)
        {
                // The filter is built by concatenation, so the entries of sSelLineItem are read as
                // DataTable expression literals; the list "3,7" produces the filter text
                // "LineIndexid in(3,7)".
                string sWhere = "LineIndexid" + " in(" + sSelLineItem + ")";
                // Select returns an array of the matching rows taken at this moment. If none
                // match, the loop body never runs and the method returns true without touching the
                // database.
                DataRow[] oRowSerLoad = dtSerCond.Select(sWhere);
                // Each matching row leads to at most one insert, in the order Select returned the
                // rows. A failed insert ends the loop early, so later rows are never inserted.
                foreach (DataRow row in oRowSerLoad)
                {
                    // With iResGuid 0, the form-level iNewLineId is overwritten with iNewLid
                    // before the values are built, so the inserted Lineid is the caller's new id.
                    // With -1 the insert still runs, but it uses whatever iNewLineId already holds
                    // from earlier code, so that field has to be set before such a call.
                    if (iResGuid == 0)
                    {
                        // iNewLineId is a field of the form rather than a local, so this
                        // assignment stays in effect after the method returns and is seen by any
                        // later code that reads it.
                        iNewLineId = iNewLid;
                    }
                    // The current culture is saved first so the finally block below can put back
                    // exactly the culture the thread had on entry.
                    CultureInfo oPrevCulture = Thread.CurrentThread.CurrentCulture;
                    // Under the invariant culture, any culture-sensitive number parsing or
                    // formatting done while the values are built uses a dot as decimal separator.
                    // This includes ToString on a numeric cell, so 1.25 is not turned into 1,25 on
                    // a machine whose locale uses a comma.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                    // Declared outside the try so that the array built inside it is still in scope
                    // for the insert, which runs after the culture has been restored.
                    object[] arrValues;
                    // The try covers only building the statement text and the values. The database
                    // call itself comes after the finally, so it runs under the user's original
                    // culture again.
                    try
                    {
                    // sInsert is a shared field of the form and is rebuilt from scratch for each
                    // row. Each name comes from dtSerCond.Columns[...].ColumnName, so the SQL uses
                    // the source table's own spelling. A name the source table lacks makes the
                    // indexer return null, and the ColumnName access then throws
                    // NullReferenceException. The order of names here must match arrValues one for
                    // one, because the positional ? markers are paired with the values by
                    // position.
                    sInsert = "INSERT INTO DSHSERVICECONDITION (" + dtSerCond.Columns["LineIndexId"].ColumnName + "," + dtSerCond.Columns["Lineid"].ColumnName + "," + dtSerCond.Columns["Revision"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamInletFlowRate"].ColumnName + "," + dtSerCond.Columns["NormSteamInletFlowRate"].ColumnName + "," + dtSerCond.Columns["MaxSteamInletFlowRate"].ColumnName + "," + dtSerCond.Columns["OtherSteamInletFlowRate"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInletFlowRate"].ColumnName + "," + dtSerCond.Columns["SteamFlowRateUOM"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamInletPress"].ColumnName + "," + dtSerCond.Columns["NormSteamInletPress"].ColumnName + "," + dtSerCond.Columns["MaxSteamInletPress"].ColumnName + "," + dtSerCond.Columns["OtherSteamInletPress"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInletPress"].ColumnName + "," + dtSerCond.Columns["SteamInletPressUOM"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamInletTemp"].ColumnName + "," + dtSerCond.Columns["NormSteamInletTemp"].ColumnName + "," + dtSerCond.Columns["MaxSteamInletTemp"].ColumnName + "," + dtSerCond.Columns["OtherSteamInletTemp"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInletTemp"].ColumnName + "," + dtSerCond.Columns["TempUOM"].ColumnName + "," +
                       dtSerCond.Columns["MinSaturatedTemp"].ColumnName + "," + dtSerCond.Columns["NormSaturatedTemp"].ColumnName + "," + dtSerCond.Columns["MaxSaturatedTemp"].ColumnName + "," + dtSerCond.Columns["OtherSaturatedTemp"].ColumnName + "," + dtSerCond.Columns["ShutOffSaturatedTemp"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamInletSpecVolume"].ColumnName + "," + dtSerCond.Columns["NormSteamInletSpecVolume"].ColumnName + "," + dtSerCond.Columns["MaxSteamInletSpecVolume"].ColumnName + "," + dtSerCond.Columns["OtherSteamInletSpecVolume"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInletSpecVolume"].ColumnName + "," + dtSerCond.Columns["SteamInletSpecVolumeUOM"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutletFlowRate"].ColumnName + "," + dtSerCond.Columns["NormSteamOutletFlowRate"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutletFlowRate"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutletFlowRate"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutletFlowRate"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutletTemp"].ColumnName + "," + dtSerCond.Columns["NormSteamOutletTemp"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutletTemp"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutletTemp"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutletTemp"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutletTempDiff"].ColumnName + "," + dtSerCond.Columns["NormSteamOutletTempDiff"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutletTempDiff"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutletTempDiff"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutletTempDiff"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutletSpecVolume"].ColumnName + "," + dtSerCond.Columns["NormSteamOutletSpecVolume"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutletSpecVolume"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutletSpecVolume"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutletSpecVolume"].ColumnName + "," +
                       dtSerCond.Columns["MinSprayWaterFlowRate"].ColumnName + "," + dtSerCond.Columns["NormSprayWaterFlowRate"].ColumnName + "," + dtSerCond.Columns["MaxSprayWaterFlowRate"].ColumnName + "," + dtSerCond.Columns["OtherSprayWaterFlowRate"].ColumnName + "," + dtSerCond.Columns["ShutOffSprayWaterFlowRate"].ColumnName + "," +
                       dtSerCond.Columns["MinSprayWaterPressure"].ColumnName + "," + dtSerCond.Columns["NormSprayWaterPressure"].ColumnName + "," + dtSerCond.Columns["MaxSprayWaterPressure"].ColumnName + "," + dtSerCond.Columns["OtherSprayWaterPressure"].ColumnName + "," + dtSerCond.Columns["ShutOffSprayWaterPressure"].ColumnName + "," +
                       dtSerCond.Columns["MinWaterInletTemp"].ColumnName + "," + dtSerCond.Columns["NormWaterInletTemp"].ColumnName + "," + dtSerCond.Columns["MaxWaterInletTemp"].ColumnName + "," + dtSerCond.Columns["OtherWaterInletTemp"].ColumnName + "," + dtSerCond.Columns["ShutOffWaterInletTemp"].ColumnName + "," +
                       dtSerCond.Columns["MinWaterSpecificGravity"].ColumnName + "," + dtSerCond.Columns["NormWaterSpecificGravity"].ColumnName + "," + dtSerCond.Columns["MaxWaterSpecificGravity"].ColumnName + "," + dtSerCond.Columns["OtherWaterSpecificGravity"].ColumnName + "," + dtSerCond.Columns["ShutOffWaterSpecificGravity"].ColumnName + "," + dtSerCond.Columns["WaterSpecificGravityUOM"].ColumnName + "," +
                       dtSerCond.Columns["MinWaterRequiredCv"].ColumnName + "," + dtSerCond.Columns["NormWaterRequiredCV"].ColumnName + "," + dtSerCond.Columns["MaxWaterRequiredCV"].ColumnName + "," + dtSerCond.Columns["OtherWaterRequiredCV"].ColumnName + "," + dtSerCond.Columns["ShutOffWaterRequiredCV"].ColumnName + "," +
                       dtSerCond.Columns["WaterRatedCv"].ColumnName + "," +
                       dtSerCond.Columns["MinWaterVelocity"].ColumnName + "," + dtSerCond.Columns["NormWaterVelocity"].ColumnName + "," + dtSerCond.Columns["MaxWaterVelocity"].ColumnName + "," + dtSerCond.Columns["OtherWaterVelocity"].ColumnName + "," + dtSerCond.Columns["ShutOffWaterVelocity"].ColumnName + "," +
                       dtSerCond.Columns["MinFlowCondition"].ColumnName + "," + dtSerCond.Columns["NormFlowCondition"].ColumnName + "," + dtSerCond.Columns["MaxFlowCondition"].ColumnName + "," + dtSerCond.Columns["OtherFlowCondition"].ColumnName + "," + dtSerCond.Columns["ShutOffFlowCondition"].ColumnName + "," +
                       dtSerCond.Columns["Warning1"].ColumnName + "," + dtSerCond.Columns["Warning2"].ColumnName + "," + dtSerCond.Columns["Warning3"].ColumnName + "," + dtSerCond.Columns["Warning4"].ColumnName + "," + dtSerCond.Columns["Warning5"].ColumnName + "," +
                       dtSerCond.Columns["Recommendation1"].ColumnName + "," + dtSerCond.Columns["Recommendation2"].ColumnName + "," + dtSerCond.Columns["Recommendation3"].ColumnName + "," + dtSerCond.Columns["Recommendation4"].ColumnName + "," + dtSerCond.Columns["Recommendation5"].ColumnName + "," +
                       dtSerCond.Columns["SprayWaterContingency"].ColumnName + "," +
                        dtSerCond.Columns["MinSteamInEnthalpy"].ColumnName + "," + dtSerCond.Columns["NormSteamInEnthalpy"].ColumnName + "," + dtSerCond.Columns["MaxSteamInEnthalpy"].ColumnName + "," + dtSerCond.Columns["OtherSteamInEnthalpy"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInEnthalpy"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutEnthalpy"].ColumnName + "," + dtSerCond.Columns["NormSteamOutEnthalpy"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutEnthalpy"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutEnthalpy"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutEnthalpy"].ColumnName + "," +
                       dtSerCond.Columns["MinSwEnthalpy"].ColumnName + "," + dtSerCond.Columns["NormSwEnthalpy"].ColumnName + "," + dtSerCond.Columns["MaxSwEnthalpy"].ColumnName + "," + dtSerCond.Columns["OtherSwEnthalpy"].ColumnName + "," + dtSerCond.Columns["ShutOffSwEnthalpy"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamInletVelocity"].ColumnName + "," + dtSerCond.Columns["NormSteamInletVelocity"].ColumnName + "," + dtSerCond.Columns["MaxSteamInletVelocity"].ColumnName + "," + dtSerCond.Columns["OtherSteamInletVelocity"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamInletVelocity"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamOutletVelocity"].ColumnName + "," + dtSerCond.Columns["NormSteamOutletVelocity"].ColumnName + "," + dtSerCond.Columns["MaxSteamOutletVelocity"].ColumnName + "," + dtSerCond.Columns["OtherSteamOutletVelocity"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamOutletVelocity"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamBodyVelocity"].ColumnName + "," + dtSerCond.Columns["NormSteamBodyVelocity"].ColumnName + "," + dtSerCond.Columns["MaxSteamBodyVelocity"].ColumnName + "," + dtSerCond.Columns["OtherSteamBodyVelocity"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamBodyVelocity"].ColumnName + "," +
                       dtSerCond.Columns["MinMachNumber"].ColumnName + "," + dtSerCond.Columns["NormMachNumber"].ColumnName + "," + dtSerCond.Columns["MaxMachNumber"].ColumnName + "," + dtSerCond.Columns["OtherMachNumber"].ColumnName + "," + dtSerCond.Columns["ShutOffMachNumber"].ColumnName + "," +
                       dtSerCond.Columns["MinSteamVelocitywithLiner"].ColumnName + "," + dtSerCond.Columns["NormSteamVelocitywithLiner"].ColumnName + "," + dtSerCond.Columns["MaxSteamVelocitywithLiner"].ColumnName + "," + dtSerCond.Columns["OtherSteamVelocitywithLiner"].ColumnName + "," + dtSerCond.Columns["ShutOffSteamVelocitywithLiner"].ColumnName +
                       ") VALUES (";
                    // Values line up with the column list above. The first three replace the
                    // source LineIndexId, Lineid and Revision with the new line index id, the
                    // current iNewLineId and a revision of 0, whatever the source row held. The
                    // unit, flow-condition, warning, recommendation and Mach number columns are
                    // copied as text through ToString, so a DBNull cell becomes an empty string
                    // rather than a database null. Every other column goes through ImportedNumber.
                    arrValues = new object[] {
                        iNewLineIndexId,
                        iNewLineId,
                        0,
                        ImportedNumber(row, "MinSteamInletFlowRate"),
                        ImportedNumber(row, "NormSteamInletFlowRate"),
                        ImportedNumber(row, "MaxSteamInletFlowRate"),
                        ImportedNumber(row, "OtherSteamInletFlowRate"),
                        ImportedNumber(row, "ShutOffSteamInletFlowRate"),
                        row["SteamFlowRateUOM"].ToString(),
                        ImportedNumber(row, "MinSteamInletPress"),
                        ImportedNumber(row, "NormSteamInletPress"),
                        ImportedNumber(row, "MaxSteamInletPress"),
                        ImportedNumber(row, "OtherSteamInletPress"),
                        ImportedNumber(row, "ShutOffSteamInletPress"),
                        row["SteamInletPressUOM"].ToString(),
                        ImportedNumber(row, "MinSteamInletTemp"),
                        ImportedNumber(row, "NormSteamInletTemp"),
                        ImportedNumber(row, "MaxSteamInletTemp"),
                        ImportedNumber(row, "OtherSteamInletTemp"),
                        ImportedNumber(row, "ShutOffSteamInletTemp"),
                        row["TempUOM"].ToString(),
                        ImportedNumber(row, "MinSaturatedTemp"),
                        ImportedNumber(row, "NormSaturatedTemp"),
                        ImportedNumber(row, "MaxSaturatedTemp"),
                        ImportedNumber(row, "OtherSaturatedTemp"),
                        ImportedNumber(row, "ShutOffSaturatedTemp"),
                        ImportedNumber(row, "MinSteamInletSpecVolume"),
                        ImportedNumber(row, "NormSteamInletSpecVolume"),
                        ImportedNumber(row, "MaxSteamInletSpecVolume"),
                        ImportedNumber(row, "OtherSteamInletSpecVolume"),
                        ImportedNumber(row, "ShutOffSteamInletSpecVolume"),
                        row["SteamInletSpecVolumeUOM"].ToString(),
                        ImportedNumber(row, "MinSteamOutletFlowRate"),
                        ImportedNumber(row, "NormSteamOutletFlowRate"),
                        ImportedNumber(row, "MaxSteamOutletFlowRate"),
                        ImportedNumber(row, "OtherSteamOutletFlowRate"),
                        ImportedNumber(row, "ShutOffSteamOutletFlowRate"),
                        ImportedNumber(row, "MinSteamOutletTemp"),
                        ImportedNumber(row, "NormSteamOutletTemp"),
                        ImportedNumber(row, "MaxSteamOutletTemp"),
                        ImportedNumber(row, "OtherSteamOutletTemp"),
                        ImportedNumber(row, "ShutOffSteamOutletTemp"),
                        ImportedNumber(row, "MinSteamOutletTempDiff"),
                        ImportedNumber(row, "NormSteamOutletTempDiff"),
                        ImportedNumber(row, "MaxSteamOutletTempDiff"),
                        ImportedNumber(row, "OtherSteamOutletTempDiff"),
                        ImportedNumber(row, "ShutOffSteamOutletTempDiff"),
                        ImportedNumber(row, "MinSteamOutletSpecVolume"),
                        ImportedNumber(row, "NormSteamOutletSpecVolume"),
                        ImportedNumber(row, "MaxSteamOutletSpecVolume"),
                        ImportedNumber(row, "OtherSteamOutletSpecVolume"),
                        ImportedNumber(row, "ShutOffSteamOutletSpecVolume"),
                        ImportedNumber(row, "MinSprayWaterFlowRate"),
                        ImportedNumber(row, "NormSprayWaterFlowRate"),
                        ImportedNumber(row, "MaxSprayWaterFlowRate"),
                        ImportedNumber(row, "OtherSprayWaterFlowRate"),
                        ImportedNumber(row, "ShutOffSprayWaterFlowRate"),
                        ImportedNumber(row, "MinSprayWaterPressure"),
                        ImportedNumber(row, "NormSprayWaterPressure"),
                        ImportedNumber(row, "MaxSprayWaterPressure"),
                        ImportedNumber(row, "OtherSprayWaterPressure"),
                        ImportedNumber(row, "ShutOffSprayWaterPressure"),
                        ImportedNumber(row, "MinWaterInletTemp"),
                        ImportedNumber(row, "NormWaterInletTemp"),
                        ImportedNumber(row, "MaxWaterInletTemp"),
                        ImportedNumber(row, "OtherWaterInletTemp"),
                        ImportedNumber(row, "ShutOffWaterInletTemp"),
                        ImportedNumber(row, "MinWaterSpecificGravity"),
                        ImportedNumber(row, "NormWaterSpecificGravity"),
                        ImportedNumber(row, "MaxWaterSpecificGravity"),
                        ImportedNumber(row, "OtherWaterSpecificGravity"),
                        ImportedNumber(row, "ShutOffWaterSpecificGravity"),
                        row["WaterSpecificGravityUOM"].ToString(),
                        ImportedNumber(row, "MinWaterRequiredCv"),
                        ImportedNumber(row, "NormWaterRequiredCV"),
                        ImportedNumber(row, "MaxWaterRequiredCV"),
                        ImportedNumber(row, "OtherWaterRequiredCV"),
                        ImportedNumber(row, "ShutOffWaterRequiredCV"),
                        ImportedNumber(row, "WaterRatedCv"),
                        ImportedNumber(row, "MinWaterVelocity"),
                        ImportedNumber(row, "NormWaterVelocity"),
                        ImportedNumber(row, "MaxWaterVelocity"),
                        ImportedNumber(row, "OtherWaterVelocity"),
                        ImportedNumber(row, "ShutOffWaterVelocity"),
                        row["MinFlowCondition"].ToString(),
                        row["NormFlowCondition"].ToString(),
                        row["MaxFlowCondition"].ToString(),
                        row["OtherFlowCondition"].ToString(),
                        row["ShutOffFlowCondition"].ToString(),
                        row["Warning1"].ToString(),
                        row["Warning2"].ToString(),
                        row["Warning3"].ToString(),
                        row["Warning4"].ToString(),
                        row["Warning5"].ToString(),
                        row["Recommendation1"].ToString(),
                        row["Recommendation2"].ToString(),
                        row["Recommendation3"].ToString(),
                        row["Recommendation4"].ToString(),
                        row["Recommendation5"].ToString(),
                        ImportedNumber(row, "SprayWaterContingency"),
                        ImportedNumber(row, "MinSteamInEnthalpy"),
                        ImportedNumber(row, "NormSteamInEnthalpy"),
                        ImportedNumber(row, "MaxSteamInEnthalpy"),
                        ImportedNumber(row, "OtherSteamInEnthalpy"),
                        ImportedNumber(row, "ShutOffSteamInEnthalpy"),
                        ImportedNumber(row, "MinSteamOutEnthalpy"),
                        ImportedNumber(row, "NormSteamOutEnthalpy"),
                        ImportedNumber(row, "MaxSteamOutEnthalpy"),
                        ImportedNumber(row, "OtherSteamOutEnthalpy"),
                        ImportedNumber(row, "ShutOffSteamOutEnthalpy"),
                        ImportedNumber(row, "MinSwEnthalpy"),
                        ImportedNumber(row, "NormSwEnthalpy"),
                        ImportedNumber(row, "MaxSwEnthalpy"),
                        ImportedNumber(row, "OtherSwEnthalpy"),
                        ImportedNumber(row, "ShutOffSwEnthalpy"),
                        ImportedNumber(row, "MinSteamInletVelocity"),
                        ImportedNumber(row, "NormSteamInletVelocity"),
                        ImportedNumber(row, "MaxSteamInletVelocity"),
                        ImportedNumber(row, "OtherSteamInletVelocity"),
                        ImportedNumber(row, "ShutOffSteamInletVelocity"),
                        ImportedNumber(row, "MinSteamOutletVelocity"),
                        ImportedNumber(row, "NormSteamOutletVelocity"),
                        ImportedNumber(row, "MaxSteamOutletVelocity"),
                        ImportedNumber(row, "OtherSteamOutletVelocity"),
                        ImportedNumber(row, "ShutOffSteamOutletVelocity"),
                        ImportedNumber(row, "MinSteamBodyVelocity"),
                        ImportedNumber(row, "NormSteamBodyVelocity"),
                        ImportedNumber(row, "MaxSteamBodyVelocity"),
                        ImportedNumber(row, "OtherSteamBodyVelocity"),
                        ImportedNumber(row, "ShutOffSteamBodyVelocity"),
                        row["MinMachNumber"].ToString(),
                        row["NormMachNumber"].ToString(),
                        row["MaxMachNumber"].ToString(),
                        row["OtherMachNumber"].ToString(),
                        row["ShutOffMachNumber"].ToString(),
                        ImportedNumber(row, "MinSteamVelocitywithLiner"),
                        ImportedNumber(row, "NormSteamVelocitywithLiner"),
                        ImportedNumber(row, "MaxSteamVelocitywithLiner"),
                        ImportedNumber(row, "OtherSteamVelocitywithLiner"),
                        ImportedNumber(row, "ShutOffSteamVelocitywithLiner")
                    };
                    // The number of ? markers is taken from the array length, so it always equals
                    // the value count. For a three-value array, Repeat and Join give "?,?,?", and
                    // the trailing ")" closes the VALUES list opened at the end of the column
                    // text. Adding a column therefore means adding its name above and its value at
                    // the same position in arrValues.
                    sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";
                    }
                    finally
                    {
                        // Runs whether or not building the statement threw, so a failed column
                        // lookup cannot leave the thread on the invariant culture for the rest of
                        // the form's work.
                        Thread.CurrentThread.CurrentCulture = oPrevCulture;
                    }

                    // Only iResGuid values 0 and -1 write to the database. For any other value the
                    // loop still builds each statement but inserts nothing, and the method returns
                    // true.
                    if (iResGuid == 0 || iResGuid == -1)
                    {
                        // sQuery is another shared field of the form; after the loop it holds the
                        // last statement text this method sent.
                        sQuery=sInsert;
                        // Any result other than 1 makes the method return false at once, so later
                        // matching rows are not inserted. Whatever earlier rows of this call wrote
                        // is not undone by this method.
                        if (ExecuteImportInsert(sQuery, arrValues) != 1)
                            return false;
                    }
                }

            // Reached when every matching row was handled, when no row matched the filter, or when
            // iResGuid skipped every insert.
            return true;
        }
        #endregion
    }
    #endregion
}

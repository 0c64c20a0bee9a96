/*
 * Copies the service-condition rows of selected line items from an in-memory DataTable into the
 * HSRVSERVICECONDITION database table, one INSERT per source row. For each matching row, the
 * method builds a column list from the DataTable's own column names and a matching object array of
 * values. It then appends one positional "?" placeholder per value and passes the statement and
 * array to ExecuteImportInsert. Each inserted row gets the caller's new line ids and a reset
 * revision. The statement text is held in the member sQuery, which is rebuilt on every pass. The
 * loop stops at the first insert that reports failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using C1.Win.C1Input;
using System.Data.OleDb;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Data.Odbc;
using FarPoint.Win.Spread;
using System.Linq;
using SPLPDFMerger;
using System.Resources;

namespace SmartSelect
{
    public partial class frmImport : C1RibbonForm
    {
        /// <summary>
        /// Returns true when every matching row has been inserted, and also when no row matches the
        /// selection. It returns false as soon as ExecuteImportInsert returns -1; later rows are
        /// then never attempted. No transaction is opened here, so rows inserted before a failure
        /// are not undone by this method. sSelLItem is placed verbatim inside an IN(...) filter, so
        /// it must already be a comma-separated list that DataTable expression syntax accepts, for
        /// example "3,7". iNewLineIndexId and iNewLid replace the source ids on every inserted row.
        /// </summary>
        private bool LoadHSServiceCond(DataTable dtHSServiceCond, string sSelLItem, int iNewLineIndexId, int iNewLid)
        {
            // DataTable.Select evaluates the filter against the in-memory table only, and it
            // returns a snapshot array of matching rows. With sSelLItem "3,7", the filter is
            // LineIndexID In(3,7), so only rows whose LineIndexID is 3 or 7 are copied. Every
            // selected row is inserted under the same iNewLineIndexId and iNewLid. Several matches
            // therefore produce several database rows that share those ids.
            foreach (DataRow row in dtHSServiceCond.Select("LineIndexID In(" + sSelLItem + ")"))
            {
                // The current culture is captured separately for each row, so the finally block
                // always restores the exact culture that was in effect before that row's values
                // were built.
                System.Globalization.CultureInfo ciPrev = System.Threading.Thread.CurrentThread.CurrentCulture;
                // While the statement and values are built, culture-sensitive formatting runs
                // under the invariant culture. This covers ToString on numeric or date cells and
                // any such work done inside ImportedNumber. As a result, the text values do not
                // depend on the user's regional settings, for example a comma as the decimal
                // separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                // The array is declared outside the try block because it is still needed after the
                // finally block, when the insert is executed.
                object[] arrValues;
                // If a column lookup or value conversion throws, the finally block still restores
                // the culture. The exception then leaves the method, and no insert runs for that
                // row.
                try
                {
                // Column names are read back through the DataTable's Columns collection rather
                // than typed directly into the SQL, so the statement uses the table's own spelling
                // of each name. If a name is missing from the table, the indexer yields null and
                // reading ColumnName throws a NullReferenceException. The database table must have
                // a column with each of these names. The order of this list is the contract with
                // arrValues below. Each column name pairs with the value at the same position,
                // because the placeholders are positional and carry no names.
                sQuery = (@"INSERT INTO HSRVSERVICECONDITION(" + dtHSServiceCond.Columns["LineIndexId"].ColumnName + "," + dtHSServiceCond.Columns["Lineid"].ColumnName + "," + dtHSServiceCond.Columns["Revision"].ColumnName + "," + dtHSServiceCond.Columns["UOMSelected"].ColumnName + "," +
                          dtHSServiceCond.Columns["SizingStandard"].ColumnName + "," + dtHSServiceCond.Columns["SizingBasis"].ColumnName + "," + dtHSServiceCond.Columns["FlowRate"].ColumnName + "," + dtHSServiceCond.Columns["FlowRateUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["InletPress"].ColumnName + "," + dtHSServiceCond.Columns["AtmPress"].ColumnName + "," + dtHSServiceCond.Columns["SystemMAWP"].ColumnName + "," + dtHSServiceCond.Columns["OperatingPress"].ColumnName + "," +
                          dtHSServiceCond.Columns["SetPress"].ColumnName + "," + dtHSServiceCond.Columns["OverPressurePercent"].ColumnName + "," + dtHSServiceCond.Columns["OverPress"].ColumnName + "," + dtHSServiceCond.Columns["InletPressUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["AtmPressUOM"].ColumnName + "," + dtHSServiceCond.Columns["SystemMAWPUOM"].ColumnName + "," + dtHSServiceCond.Columns["OperatingPressUOM"].ColumnName + "," + dtHSServiceCond.Columns["SetPressUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["OverPressUOM"].ColumnName + "," + dtHSServiceCond.Columns["SatTemp"].ColumnName + "," + dtHSServiceCond.Columns["RelievingTemp"].ColumnName + "," + dtHSServiceCond.Columns["OperatingTemp"].ColumnName + "," +
                          dtHSServiceCond.Columns["MinDesignTemp"].ColumnName + "," + dtHSServiceCond.Columns["MaxDesignTemp"].ColumnName + "," + dtHSServiceCond.Columns["PressDropUOM"].ColumnName + "," + dtHSServiceCond.Columns["SatTempUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["RelievingTempUOM"].ColumnName + "," + dtHSServiceCond.Columns["OperatingTempUOM"].ColumnName + "," + dtHSServiceCond.Columns["MinDesignTempUOM"].ColumnName + "," + dtHSServiceCond.Columns["MaxDesignTempUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["BuiltUpBackPressure"].ColumnName + "," + dtHSServiceCond.Columns["BuiltUpBackPressureUOM"].ColumnName + "," + dtHSServiceCond.Columns["ConstSuperimposedPress"].ColumnName + "," +
                          dtHSServiceCond.Columns["ConstSuperimposedPressUOM"].ColumnName + "," + dtHSServiceCond.Columns["VarSuperimposedPress"].ColumnName + "," + dtHSServiceCond.Columns["VarSuperimposedPressUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["TotalBackPress"].ColumnName + "," + dtHSServiceCond.Columns["TotalBackPressUOM"].ColumnName + "," + dtHSServiceCond.Columns["InletLossPercent"].ColumnName + "," + dtHSServiceCond.Columns["InletLoss"].ColumnName + "," +
                          dtHSServiceCond.Columns["InletLossUOM"].ColumnName + "," + dtHSServiceCond.Columns["RequiredArea"].ColumnName + "," + dtHSServiceCond.Columns["RequiredAreaUOM"].ColumnName + "," + dtHSServiceCond.Columns["FluidTypeId"].ColumnName + "," +
                          dtHSServiceCond.Columns["FluidNameId"].ColumnName + "," + dtHSServiceCond.Columns["SpecificGravity"].ColumnName + "," + dtHSServiceCond.Columns["Viscosity"].ColumnName + "," + dtHSServiceCond.Columns["ViscosityUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["MolecularWt"].ColumnName + "," + dtHSServiceCond.Columns["K"].ColumnName + "," + dtHSServiceCond.Columns["Compressibility"].ColumnName + "," + dtHSServiceCond.Columns["IsSaturatedSteam"].ColumnName + "," +
                          dtHSServiceCond.Columns["TwoPhaseTypeId"].ColumnName + "," + dtHSServiceCond.Columns["IsLiquidOnlyAtInlet"].ColumnName + "," + dtHSServiceCond.Columns["GasDensity"].ColumnName + "," + dtHSServiceCond.Columns["LiquidDensity"].ColumnName + "," +
                          dtHSServiceCond.Columns["DensityUOM"].ColumnName + "," + dtHSServiceCond.Columns["GasSpecificVolume"].ColumnName + "," + dtHSServiceCond.Columns["LiquidSpecificVolume"].ColumnName + "," + dtHSServiceCond.Columns["SpecificVolumeUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["MassFlux"].ColumnName + "," + dtHSServiceCond.Columns["MassFluxUOM"].ColumnName + "," + dtHSServiceCond.Columns["LiquidFlowRate"].ColumnName + "," + dtHSServiceCond.Columns["VaporFlowRate"].ColumnName + "," +
                          dtHSServiceCond.Columns["HasRuptureDisk"].ColumnName + "," + dtHSServiceCond.Columns["MolecularWtUOM"].ColumnName + "," + dtHSServiceCond.Columns["IsPRVInstalled"].ColumnName + "," + dtHSServiceCond.Columns["Kc"].ColumnName + "," +
                          dtHSServiceCond.Columns["Kd"].ColumnName + "," + dtHSServiceCond.Columns["Kb"].ColumnName + "," + dtHSServiceCond.Columns["Kv"].ColumnName + "," + dtHSServiceCond.Columns["Kw"].ColumnName + "," + dtHSServiceCond.Columns["PreliminaryArea"].ColumnName + "," + dtHSServiceCond.Columns["PreliminaryFlow"].ColumnName + "," +
                          dtHSServiceCond.Columns["MultiValveID"].ColumnName + "," + dtHSServiceCond.Columns["IsMultiValve"].ColumnName + "," + dtHSServiceCond.Columns["IsHiddenForTree"].ColumnName + "," + dtHSServiceCond.Columns["IsLiqOnlyAtInlet_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["K_CpByCv_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["CombinedSpecVolAt90PerP1_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["CombinedSpecVolAt90PerP1UOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["CombinedSpecVolAtInlet_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["CombinedSpecVolAtInletUOM_Tphase"].ColumnName + "," +
                          dtHSServiceCond.Columns["VaporPressure_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqDensityAtInlet_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqSpecVolume_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsDensity_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqDensityAt90PerSat_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["SpecVolAt90PerSat_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsResetSelection"].ColumnName + "," +
                          dtHSServiceCond.Columns["IsDensityAt90Per_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsSpecVolAt90Per_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsSpecVolume_Tphase"].ColumnName + "," +
                          dtHSServiceCond.Columns["VaporPressureUOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqDensityAt90PerSatUOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["SpecVolAt90PerSatUOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqDensityAtInletUOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["LiqSpecVolumeUOM_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsLiqDensityAtInlet_Tphase"].ColumnName + "," + dtHSServiceCond.Columns["IsLiqSpecVolume_Tphase"].ColumnName + "," +
                          dtHSServiceCond.Columns["bNoServiceData"].ColumnName + "," + dtHSServiceCond.Columns["ISFireSizing"].ColumnName + "," + dtHSServiceCond.Columns["FireSizingMethod"].ColumnName + "," +
                          dtHSServiceCond.Columns["W_LatentHeatOfVaporization"].ColumnName + "," + dtHSServiceCond.Columns["W_EnvironmentFactor"].ColumnName + "," + dtHSServiceCond.Columns["W_WettedArea"].ColumnName + "," + dtHSServiceCond.Columns["W_AdditionalCapacity"].ColumnName + "," +
                          dtHSServiceCond.Columns["W_ReqPressureFlow"].ColumnName + "," + dtHSServiceCond.Columns["W_LatentHeatOfVaporizationUOM"].ColumnName + "," + dtHSServiceCond.Columns["W_WeetedAreaUOM"].ColumnName + "," + dtHSServiceCond.Columns["W_AdditionalCapacityUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["W_ReqPressureFlowUOM"].ColumnName + "," + dtHSServiceCond.Columns["ISTankData"].ColumnName + "," + dtHSServiceCond.Columns["UW_EnvironmentFactor"].ColumnName + "," + dtHSServiceCond.Columns["IsCalculateFireSizingFactor"].ColumnName + "," +
                          dtHSServiceCond.Columns["UW_FireSizingFactor"].ColumnName + "," + dtHSServiceCond.Columns["UW_OperatingTemp"].ColumnName + "," + dtHSServiceCond.Columns["UW_OperatingPressure"].ColumnName + "," + dtHSServiceCond.Columns["UW_SurfaceArea"].ColumnName + "," +
                          dtHSServiceCond.Columns["UW_AdditionalCapacity"].ColumnName + "," + dtHSServiceCond.Columns["UW_OperatingTempUOM"].ColumnName + "," + dtHSServiceCond.Columns["UW_OperatingPressureUOM"].ColumnName + "," + dtHSServiceCond.Columns["UW_SurfaceAreaUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["UW_AdditionalCapacityUOM"].ColumnName + "," + dtHSServiceCond.Columns["TankShape"].ColumnName + "," + dtHSServiceCond.Columns["ISOrientationHorizontal"].ColumnName + "," + dtHSServiceCond.Columns["ISOrientationVertical"].ColumnName + "," +
                          dtHSServiceCond.Columns["ISFlatEnds"].ColumnName + "," + dtHSServiceCond.Columns["ISHemispericalEnds"].ColumnName + "," + dtHSServiceCond.Columns["Diameter"].ColumnName + "," + dtHSServiceCond.Columns["Height"].ColumnName + "," + dtHSServiceCond.Columns["Elevation"].ColumnName + "," +
                          dtHSServiceCond.Columns["LiquidDepth"].ColumnName + "," + dtHSServiceCond.Columns["EndtoendLength"].ColumnName + "," + dtHSServiceCond.Columns["SeamtoseamLength"].ColumnName + "," + dtHSServiceCond.Columns["DiameterUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["HeightUOM"].ColumnName + "," + dtHSServiceCond.Columns["ElevationUOM"].ColumnName + "," + dtHSServiceCond.Columns["LiquidDepthUOM"].ColumnName + "," + dtHSServiceCond.Columns["EndtoendLengthUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["SeamtoseamLengthUOM"].ColumnName + "," + dtHSServiceCond.Columns["UW_WallTemperature"].ColumnName + "," + dtHSServiceCond.Columns["UW_WallTemperatureUOM"].ColumnName + "," +
                          dtHSServiceCond.Columns["Application"].ColumnName + "," + dtHSServiceCond.Columns["OtherApplicationName"].ColumnName + "," + dtHSServiceCond.Columns["FluidOtherName"].ColumnName + "," + dtHSServiceCond.Columns["ReactionForce"].ColumnName + "," +
                          dtHSServiceCond.Columns["ReactionForceUOM"].ColumnName + "," + dtHSServiceCond.Columns["Noise"].ColumnName + "," + dtHSServiceCond.Columns["NoiseUOM"].ColumnName + "," + dtHSServiceCond.Columns["Noise100ft"].ColumnName + "," + dtHSServiceCond.Columns["Warnings"].ColumnName + ") VALUES(");
                // Values are listed in exactly the same order as the column list above; inserting,
                // removing or reordering an entry in one list without the other shifts every later
                // value into the wrong column. The first two entries are the caller's new ids
                // rather than the source row's, and Revision is always written as 0. Most numeric
                // and flag columns go through ImportedNumber, while unit and text columns are
                // written as the cell's ToString(). For those text columns, a DBNull cell becomes
                // an empty string rather than a database null.
                arrValues = new object[] {
                    iNewLineIndexId,
                    iNewLid,
                    0,
                    row["UOMSelected"].ToString(),
                    row["SizingStandard"].ToString(),
                    row["SizingBasis"].ToString(),
                    ImportedNumber(row, "FlowRate"),
                    row["FlowRateUOM"].ToString(),
                    ImportedNumber(row, "InletPress"),
                    ImportedNumber(row, "AtmPress"),
                    ImportedNumber(row, "SystemMAWP"),
                    ImportedNumber(row, "OperatingPress"),
                    ImportedNumber(row, "SetPress"),
                    ImportedNumber(row, "OverPressurePercent"),
                    ImportedNumber(row, "OverPress"),
                    row["InletPressUOM"].ToString(),
                    row["AtmPressUOM"].ToString(),
                    row["SystemMAWPUOM"].ToString(),
                    row["OperatingPressUOM"].ToString(),
                    row["SetPressUOM"].ToString(),
                    row["OverPressUOM"].ToString(),
                    ImportedNumber(row, "SatTemp"),
                    ImportedNumber(row, "RelievingTemp"),
                    ImportedNumber(row, "OperatingTemp"),
                    ImportedNumber(row, "MinDesignTemp"),
                    ImportedNumber(row, "MaxDesignTemp"),
                    row["PressDropUOM"].ToString(),
                    row["SatTempUOM"].ToString(),
                    row["RelievingTempUOM"].ToString(),
                    row["OperatingTempUOM"].ToString(),
                    row["MinDesignTempUOM"].ToString(),
                    row["MaxDesignTempUOM"].ToString(),
                    ImportedNumber(row, "BuiltUpBackPressure"),
                    row["BuiltUpBackPressureUOM"].ToString(),
                    ImportedNumber(row, "ConstSuperimposedPress"),
                    row["ConstSuperimposedPressUOM"].ToString(),
                    ImportedNumber(row, "VarSuperimposedPress"),
                    row["VarSuperimposedPressUOM"].ToString(),
                    ImportedNumber(row, "TotalBackPress"),
                    row["TotalBackPressUOM"].ToString(),
                    ImportedNumber(row, "InletLossPercent"),
                    ImportedNumber(row, "InletLoss"),
                    row["InletLossUOM"].ToString(),
                    ImportedNumber(row, "RequiredArea"),
                    row["RequiredAreaUOM"].ToString(),
                    ImportedNumber(row, "FluidTypeId"),
                    ImportedNumber(row, "FluidNameId"),
                    ImportedNumber(row, "SpecificGravity"),
                    ImportedNumber(row, "Viscosity"),
                    row["ViscosityUOM"].ToString(),
                    ImportedNumber(row, "MolecularWt"),
                    ImportedNumber(row, "K"),
                    ImportedNumber(row, "Compressibility"),
                    ImportedNumber(row, "IsSaturatedSteam"),
                    ImportedNumber(row, "TwoPhaseTypeId"),
                    ImportedNumber(row, "IsLiquidOnlyAtInlet"),
                    ImportedNumber(row, "GasDensity"),
                    ImportedNumber(row, "LiquidDensity"),
                    row["DensityUOM"].ToString(),
                    ImportedNumber(row, "GasSpecificVolume"),
                    ImportedNumber(row, "LiquidSpecificVolume"),
                    row["SpecificVolumeUOM"].ToString(),
                    ImportedNumber(row, "MassFlux"),
                    row["MassFluxUOM"].ToString(),
                    ImportedNumber(row, "LiquidFlowRate"),
                    ImportedNumber(row, "VaporFlowRate"),
                    ImportedNumber(row, "HasRuptureDisk"),
                    row["MolecularWtUOM"].ToString(),
                    ImportedNumber(row, "IsPRVInstalled"),
                    ImportedNumber(row, "Kc"),
                    ImportedNumber(row, "Kd"),
                    ImportedNumber(row, "Kb"),
                    ImportedNumber(row, "Kv"),
                    ImportedNumber(row, "Kw"),
                    ImportedNumber(row, "PreliminaryArea"),
                    ImportedNumber(row, "PreliminaryFlow"),
                    (row["IsMultiValve"].ToString().ToLower() == "true") ? MultiValveId : 0,
                    ImportedNumber(row, "IsMultiValve"),
                    ImportedNumber(row, "IsHiddenForTree"),
                    ImportedNumber(row, "IsLiqOnlyAtInlet_Tphase"),
                    ImportedNumber(row, "K_CpByCv_Tphase"),
                    ImportedNumber(row, "CombinedSpecVolAt90PerP1_Tphase"),
                    row["CombinedSpecVolAt90PerP1UOM_Tphase"].ToString(),
                    ImportedNumber(row, "CombinedSpecVolAtInlet_Tphase"),
                    row["CombinedSpecVolAtInletUOM_Tphase"].ToString(),
                    ImportedNumber(row, "VaporPressure_Tphase"),
                    ImportedNumber(row, "LiqDensityAtInlet_Tphase"),
                    ImportedNumber(row, "LiqSpecVolume_Tphase"),
                    ImportedNumber(row, "IsDensity_Tphase"),
                    ImportedNumber(row, "LiqDensityAt90PerSat_Tphase"),
                    ImportedNumber(row, "SpecVolAt90PerSat_Tphase"),
                    ImportedNumber(row, "IsResetSelection"),
                    ImportedNumber(row, "IsDensityAt90Per_Tphase"),
                    ImportedNumber(row, "IsSpecVolAt90Per_Tphase"),
                    ImportedNumber(row, "IsSpecVolume_Tphase"),
                    row["VaporPressureUOM_Tphase"].ToString(),
                    row["LiqDensityAt90PerSatUOM_Tphase"].ToString(),
                    row["SpecVolAt90PerSatUOM_Tphase"].ToString(),
                    row["LiqDensityAtInletUOM_Tphase"].ToString(),
                    row["LiqSpecVolumeUOM_Tphase"].ToString(),
                    ImportedNumber(row, "IsLiqDensityAtInlet_Tphase"),
                    ImportedNumber(row, "IsLiqSpecVolume_Tphase"),
                    ImportedNumber(row, "bNoServiceData"),
                    ImportedNumber(row, "ISFireSizing"),
                    ImportedNumber(row, "FireSizingMethod"),
                    ImportedNumber(row, "W_LatentHeatOfVaporization"),
                    ImportedNumber(row, "W_EnvironmentFactor"),
                    ImportedNumber(row, "W_WettedArea"),
                    ImportedNumber(row, "W_AdditionalCapacity"),
                    ImportedNumber(row, "W_ReqPressureFlow"),
                    row["W_LatentHeatOfVaporizationUOM"].ToString(),
                    row["W_WeetedAreaUOM"].ToString(),
                    row["W_AdditionalCapacityUOM"].ToString(),
                    row["W_ReqPressureFlowUOM"].ToString(),
                    ImportedNumber(row, "ISTankData"),
                    ImportedNumber(row, "UW_EnvironmentFactor"),
                    ImportedNumber(row, "IsCalculateFireSizingFactor"),
                    ImportedNumber(row, "UW_FireSizingFactor"),
                    ImportedNumber(row, "UW_OperatingTemp"),
                    ImportedNumber(row, "UW_OperatingPressure"),
                    ImportedNumber(row, "UW_SurfaceArea"),
                    ImportedNumber(row, "UW_AdditionalCapacity"),
                    row["UW_OperatingTempUOM"].ToString(),
                    row["UW_OperatingPressureUOM"].ToString(),
                    row["UW_SurfaceAreaUOM"].ToString(),
                    row["UW_AdditionalCapacityUOM"].ToString(),
                    ImportedNumber(row, "TankShape"),
                    ImportedNumber(row, "ISOrientationHorizontal"),
                    ImportedNumber(row, "ISOrientationVertical"),
                    ImportedNumber(row, "ISFlatEnds"),
                    ImportedNumber(row, "ISHemispericalEnds"),
                    ImportedNumber(row, "Diameter"),
                    ImportedNumber(row, "Height"),
                    ImportedNumber(row, "Elevation"),
                    ImportedNumber(row, "LiquidDepth"),
                    ImportedNumber(row, "EndtoendLength"),
                    ImportedNumber(row, "SeamtoseamLength"),
                    row["DiameterUOM"].ToString(),
                    row["HeightUOM"].ToString(),
                    row["ElevationUOM"].ToString(),
                    row["LiquidDepthUOM"].ToString(),
                    row["EndtoendLengthUOM"].ToString(),
                    row["SeamtoseamLengthUOM"].ToString(),
                    ImportedNumber(row, "UW_WallTemperature"),
                    row["UW_WallTemperatureUOM"].ToString(),
                    row["Application"].ToString(),
                    row["OtherApplicationName"].ToString(),
                    row["FluidOtherName"].ToString(),
                    ImportedNumber(row, "ReactionForce"),
                    row["ReactionForceUOM"].ToString(),
                    ImportedNumber(row, "Noise"),
                    row["NoiseUOM"].ToString(),
                    ImportedNumber(row, "Noise100ft"),
                    row["Warnings"].ToString()
                };
                // One "?" is generated per value, so the placeholder count always equals
                // arrValues.Length, and the statement stays valid as long as the column list has
                // the same length. For example, a three-value array would yield "?,?,?" followed
                // by the closing parenthesis. Values travel as parameters, not as text in the SQL,
                // so quotes or commas inside imported strings do not alter the statement.
                sQuery += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                }
                finally
                {
                    // The culture is restored before the insert executes. ExecuteImportInsert
                    // therefore runs under the caller's original culture, and only the
                    // value-building step above used the invariant culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = ciPrev;
                }
                // ExecuteImportInsert receives the finished statement and the positional values
                // for this row. A return of -1 is treated as failure, and any other return value
                // lets the loop continue with the next selected row.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                  // This early return leaves the remaining selected rows uninserted. The caller
                  // sees only false, so it cannot tell from this result how many rows were written
                  // before the failure.
                  return false;
                }
            }
            // This point is reached when every selected row was inserted without a -1 result. It
            // is also reached when the filter matched nothing, so true does not by itself mean
            // that any row was written.
            return true;
        }
    }
}

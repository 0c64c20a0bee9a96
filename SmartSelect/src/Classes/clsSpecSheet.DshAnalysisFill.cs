/*
 * Builds one desuperheater analysis-sheet row for a single line item and appends it to the
 * caller's table. The method finds the item's selection row and service-condition row by
 * LineIndexId, then copies five flow cases (Max, Norm, Min, Other and ShutOff) of steam,
 * spray-water and Cv data into the row as text rounded to four places. Depending on
 * chkActualVelocity, it either writes velocities with Mach tags or writes a rating for each
 * velocity. It then fills flow-condition text, a turndown ratio, project header fields from a
 * PROJECTINFO table cached in dtProjectInfo, tag and revision text, a brand logo read from disk as
 * bytes, the spray-water quantity formula with its terms, and localized labels. Beyond its
 * parameters it reads members such as dtDSHSelection, dtDSHServiceCond, arrColHeaders,
 * bDSH_with_CV and sProjectConnString, and it writes dr, drDSHSelection, drDSHServiceCond and
 * dtProjectInfo.
 */
using System;
using System.Data;
using System.Windows;
using System.Linq;
using System.Management;
using System.Globalization;
using System.IO;
using System.Web;
using MelvoLin;
using SmartSelect.LanguageResources;
using C1.Win.C1FlexGrid;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Builds one analysis-sheet row for line item iLineItemID from dtDSHSelection and
        /// dtDSHServiceCond, appends it to dtDSHAnalysisSheet and returns that same table. Any
        /// exception is shown in a message box and swallowed, so the row is added only if every
        /// step succeeds; on failure the table comes back unchanged.
        /// </summary>
        public DataTable UpdateDSHAnalysisSheetDataTable(ref DataTable dtDSHAnalysisSheet, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // All the work runs inside one try block, so a failure at any step skips the Rows.Add
            // at the end. Values already written back into the shared selection row, such as a
            // defaulted revision number or revision date, stay changed even when a later step
            // throws.
            try
            {
                #region "New Row Value Assignment for Desuperheater "

                // These are the terms of the spray-water quantity formula near the end. Each keeps
                // 0 when none of the five flow cases supplies it, and that 0 still goes into both
                // the formula and its printed terms.
                double a = 0;
                double e = 0;
                double i = 0;
                double k = 0;
                // These are scratch values for the velocity rating bands. In the rating-only
                // branch they are cleared before each rating, and each result is written only
                // inside its own presence test.
                string sStndVelocity = "";
                double dVelocity = 0;

                // dr is a class member, not a local. NewRow gives it the sheet table's columns but
                // leaves it detached until Rows.Add at the end. Every column name written below
                // must therefore exist in dtDSHAnalysisSheet, or the indexer throws and the row is
                // dropped.
                dr = dtDSHAnalysisSheet.NewRow();

                // Only the first matching row of each table is used, even if several match. If
                // either Select finds nothing, the first [0] access throws
                // IndexOutOfRangeException and no row is added.
                drDSHSelection = dtDSHSelection.Select("LineIndexId = " + iLineItemID.ToString());
                drDSHServiceCond = dtDSHServiceCond.Select("LineIndexId = " + iLineItemID.ToString());

                // Display units come from GetDisplayUnitValue, given the stored unit of the
                // service-condition row, the line's unit system from the selection row and a
                // quantity name. sTempUOM is used again for the design-temperature text and
                // sPressUOM for the shutoff pressure text.
                string sTempUOM = GetDisplayUnitValue(drDSHServiceCond[0]["TempUOM"].ToString(), drDSHSelection[0]["UOM"].ToString(), "Temperature");
                string sPressUOM = GetDisplayUnitValue(drDSHServiceCond[0]["SteamInletPressUOM"].ToString(), drDSHSelection[0]["UOM"].ToString(), "Pressure");
                // Each resource is used as a format string with sCultureSymbol as its first
                // argument. sNormVelocity serves both as the normal velocity rating and as the
                // text for flow cases whose condition is normal. sExcessVelocity is replaced in
                // the rating-only branch.
                string sNormVelocity = string.Format(myCultureInfo, Resource.resVelocityNormal, sCultureSymbol);//"Normal";
                string sExcessVelocity = string.Format(myCultureInfo, Resource.resHigh, sCultureSymbol);//"High";

                // The fluid code from the selection row is resolved through GetAttributeValue in
                // the DSHSELECTION context. The result is then HTML-decoded, so entity-encoded
                // characters print as plain text on the sheet.
                dr["FluidName"] = HttpUtility.HtmlDecode(GetAttributeValue(iLineItemID, "FluidType", "", "", "DSHSELECTION", "FluidType_Ref", Convert.ToString(drDSHSelection[0]["FLUID_TYPE"])));

                // The Max, Norm and Min inlet flows test for DBNull and store DBNull when a value
                // is absent. The Other and ShutOff flows below test the text instead and store an
                // empty string. A missing flow can therefore reach the sheet as either null or "",
                // depending on the case.
                if (drDSHServiceCond[0]["MaxSteamInletFlowRate"] != System.DBNull.Value)
                {
                    // Math.Round to four places rounds midpoints to even, and ToString formats
                    // with the thread's current culture, not myCultureInfo. For example,
                    // 1234.56789 becomes "1234.5679".
                    dr["MaxSteamInFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletFlowRate"]), 4).ToString();
                }
                else
                {
                    dr["MaxSteamInFlowRate"] = System.DBNull.Value;
                }

                if (drDSHServiceCond[0]["NormSteamInletFlowRate"] != System.DBNull.Value)
                {
                    dr["NormSteamInFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletFlowRate"]), 4).ToString();
                }
                else
                {
                    dr["NormSteamInFlowRate"] = System.DBNull.Value;
                }

                if (drDSHServiceCond[0]["MinSteamInletFlowRate"] != System.DBNull.Value)
                {
                    dr["MinSteamInFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletFlowRate"]), 4).ToString();
                }
                else
                {
                    dr["MinSteamInFlowRate"] = System.DBNull.Value;
                }


                dr["OtherSteamInFlowRate"] = drDSHServiceCond[0]["OtherSteamInletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletFlowRate"]), 4).ToString() : "";
                dr["ShutOffSteamInFlowRate"] = drDSHServiceCond[0]["ShutOffSteamInletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletFlowRate"]), 4).ToString() : "";

                // FlowUnit is resolved from the stored steam flow unit in the same way as the
                // temperature and pressure units above.
                dr["FlowUnit"] = GetDisplayUnitValue(drDSHServiceCond[0]["SteamFlowRateUOM"].ToString(), drDSHSelection[0]["UOM"].ToString(), "SteamFlow");

                // Inlet pressures follow the same empty-text rule. The values are copied in their
                // stored units and only rounded, with no unit conversion in this method.
                dr["MaxSteamPress"] = drDSHServiceCond[0]["MaxSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletPress"]), 4).ToString() : "";
                dr["NormSteamPress"] = drDSHServiceCond[0]["NormSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletPress"]), 4).ToString() : "";
                dr["MinSteamPress"] = drDSHServiceCond[0]["MinSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletPress"]), 4).ToString() : "";
                dr["OtherSteamPress"] = drDSHServiceCond[0]["OtherSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletPress"]), 4).ToString() : "";
                dr["ShutOffSteamPress"] = drDSHServiceCond[0]["ShutOffSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletPress"]), 4).ToString() : "";

                dr["PressUnit"] = sPressUOM;

                dr["MaxSteamInletTemp"] = drDSHServiceCond[0]["MaxSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletTemp"]), 4).ToString() : "";
                dr["NormSteamInletTemp"] = drDSHServiceCond[0]["NormSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletTemp"]), 4).ToString() : "";
                dr["MinSteamInletTemp"] = drDSHServiceCond[0]["MinSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletTemp"]), 4).ToString() : "";
                dr["OtherSteamInletTemp"] = drDSHServiceCond[0]["OtherSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletTemp"]), 4).ToString() : "";
                dr["ShutOffSteamInletTemp"] = drDSHServiceCond[0]["ShutOffSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletTemp"]), 4).ToString() : "";

                dr["MaxSaturatedTemp"] = drDSHServiceCond[0]["MaxSaturatedTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSaturatedTemp"]), 4).ToString() : "";
                dr["NormSaturatedTemp"] = drDSHServiceCond[0]["NormSaturatedTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSaturatedTemp"]), 4).ToString() : "";
                dr["MinSaturatedTemp"] = drDSHServiceCond[0]["MinSaturatedTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSaturatedTemp"]), 4).ToString() : "";
                dr["OtherSaturatedTemp"] = drDSHServiceCond[0]["OtherSaturatedTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSaturatedTemp"]), 4).ToString() : "";
                // This target name starts with a lowercase letter, as do the other shutOff targets
                // below. DataRow lookup by name ignores case when no other column differs only by
                // case, so the name still resolves.
                dr["shutOffSaturatedTemp"] = drDSHServiceCond[0]["ShutOffSaturatedTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSaturatedTemp"]), 4).ToString() : "";

                dr["TempUnit"] = sTempUOM;

                // Inlet enthalpies are shown here and are read again, separately, when the formula
                // term a is chosen near the end.
                dr["MaxSteamInEnthalpy"] = drDSHServiceCond[0]["MaxSteamInEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInEnthalpy"]), 4).ToString() : "";
                dr["NormSteamInEnthalpy"] = drDSHServiceCond[0]["NormSteamInEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInEnthalpy"]), 4).ToString() : "";
                dr["MinSteamInEnthalpy"] = drDSHServiceCond[0]["MinSteamInEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInEnthalpy"]), 4).ToString() : "";
                dr["OtherSteamInEnthalpy"] = drDSHServiceCond[0]["OtherSteamInEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInEnthalpy"]), 4).ToString() : "";
                dr["shutOffSteamInEnthalpy"] = drDSHServiceCond[0]["ShutOffSteamInEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInEnthalpy"]), 4).ToString() : "";

                dr["MaxSteamInletSpecVolume"] = drDSHServiceCond[0]["MaxSteamInletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletSpecVolume"]), 4).ToString() : "";
                dr["NormSteamInletSpecVolume"] = drDSHServiceCond[0]["NormSteamInletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletSpecVolume"]), 4).ToString() : "";
                dr["MinSteamInletSpecVolume"] = drDSHServiceCond[0]["MinSteamInletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletSpecVolume"]), 4).ToString() : "";
                dr["OtherSteamInletSpecVolume"] = drDSHServiceCond[0]["OtherSteamInletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletSpecVolume"]), 4).ToString() : "";
                dr["shutOffSteamInletSpecVolume"] = drDSHServiceCond[0]["ShutOffSteamInletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletSpecVolume"]), 4).ToString() : "";
                // Unlike the temperature and pressure units, the specific-volume unit is copied as
                // stored, without going through GetDisplayUnitValue.
                dr["SteamInletSpecVolumeUOM"] = drDSHServiceCond[0]["SteamInletSpecVolumeUOM"].ToString();

                // Outlet flow, temperature, enthalpy and specific volume follow the inlet pattern.
                // Each value gets the text test, is rounded to four places, and becomes an empty
                // string when absent.
                dr["MaxSteamOutletFlowRate"] = drDSHServiceCond[0]["MaxSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletFlowRate"]), 4).ToString() : "";
                dr["NormSteamOutletFlowRate"] = drDSHServiceCond[0]["NormSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletFlowRate"]), 4).ToString() : "";
                dr["MinSteamOutletFlowRate"] = drDSHServiceCond[0]["MinSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletFlowRate"]), 4).ToString() : "";
                dr["OtherSteamOutletFlowRate"] = drDSHServiceCond[0]["OtherSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletFlowRate"]), 4).ToString() : "";
                dr["ShutOffSteamOutletFlowRate"] = drDSHServiceCond[0]["ShutOffSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletFlowRate"]), 4).ToString() : "";

                dr["MaxSteamOutletTemp"] = drDSHServiceCond[0]["MaxSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletTemp"]), 4).ToString() : "";
                dr["NormSteamOutletTemp"] = drDSHServiceCond[0]["NormSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletTemp"]), 4).ToString() : "";
                dr["MinSteamOutletTemp"] = drDSHServiceCond[0]["MinSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletTemp"]), 4).ToString() : "";
                dr["OtherSteamOutletTemp"] = drDSHServiceCond[0]["OtherSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletTemp"]), 4).ToString() : "";
                dr["ShutOffSteamOutletTemp"] = drDSHServiceCond[0]["ShutOffSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletTemp"]), 4).ToString() : "";


                // Outlet enthalpies are read again near the end as the formula term e, always from
                // the same case that supplies a.
                dr["MaxSteamOutEnthalpy"] = drDSHServiceCond[0]["MaxSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutEnthalpy"]), 4).ToString() : "";
                dr["NormSteamOutEnthalpy"] = drDSHServiceCond[0]["NormSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutEnthalpy"]), 4).ToString() : "";
                dr["MinSteamOutEnthalpy"] = drDSHServiceCond[0]["MinSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutEnthalpy"]), 4).ToString() : "";
                dr["OtherSteamOutEnthalpy"] = drDSHServiceCond[0]["OtherSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutEnthalpy"]), 4).ToString() : "";
                dr["ShutOffSteamOutEnthalpy"] = drDSHServiceCond[0]["ShutOffSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutEnthalpy"]), 4).ToString() : "";

                dr["MaxSteamOutletSpecVolume"] = drDSHServiceCond[0]["MaxSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["NormSteamOutletSpecVolume"] = drDSHServiceCond[0]["NormSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["MinSteamOutletSpecVolume"] = drDSHServiceCond[0]["MinSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["OtherSteamOutletSpecVolume"] = drDSHServiceCond[0]["OtherSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["ShutOffSteamOutletSpecVolume"] = drDSHServiceCond[0]["ShutOffSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletSpecVolume"]), 4).ToString() : "";

                // Spray-water flow rates for the five cases come from service-condition columns of
                // the same names.
                dr["MaxSprayWaterFlowRate"] = drDSHServiceCond[0]["MaxSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSprayWaterFlowRate"]), 4).ToString() : "";
                dr["NormSprayWaterFlowRate"] = drDSHServiceCond[0]["NormSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSprayWaterFlowRate"]), 4).ToString() : "";
                dr["MinSprayWaterFlowRate"] = drDSHServiceCond[0]["MinSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSprayWaterFlowRate"]), 4).ToString() : "";
                dr["OtherSprayWaterFlowRate"] = drDSHServiceCond[0]["OtherSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSprayWaterFlowRate"]), 4).ToString() : "";
                dr["ShutOffSprayWaterFlowRate"] = drDSHServiceCond[0]["ShutOffSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSprayWaterFlowRate"]), 4).ToString() : "";

                // The sheet's SW columns take their values from the SprayWater and WaterInlet
                // columns of the service-condition row. Source and target names differ here, so
                // the pairs must be kept matched when either table changes.
                dr["MaxSWPress"] = drDSHServiceCond[0]["MaxSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSprayWaterPressure"]), 4).ToString() : "";
                dr["NormSWPress"] = drDSHServiceCond[0]["NormSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSprayWaterPressure"]), 4).ToString() : "";
                dr["MinSWPress"] = drDSHServiceCond[0]["MinSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSprayWaterPressure"]), 4).ToString() : "";
                dr["OtherSWPress"] = drDSHServiceCond[0]["OtherSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSprayWaterPressure"]), 4).ToString() : "";
                dr["ShutOffSWPress"] = drDSHServiceCond[0]["ShutOffSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSprayWaterPressure"]), 4).ToString() : "";

                dr["MaxSWTemp"] = drDSHServiceCond[0]["MaxWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxWaterInletTemp"]), 4).ToString() : "";
                dr["NormSWTemp"] = drDSHServiceCond[0]["NormWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormWaterInletTemp"]), 4).ToString() : "";
                dr["MinSWTemp"] = drDSHServiceCond[0]["MinWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinWaterInletTemp"]), 4).ToString() : "";
                dr["OtherSWTemp"] = drDSHServiceCond[0]["OtherWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherWaterInletTemp"]), 4).ToString() : "";
                dr["ShutOffSWTemp"] = drDSHServiceCond[0]["ShutOffWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffWaterInletTemp"]), 4).ToString() : "";

                dr["MaxSWEnthalpy"] = drDSHServiceCond[0]["MaxSWEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSWEnthalpy"]), 4).ToString() : "";
                dr["NormSWEnthalpy"] = drDSHServiceCond[0]["NormSWEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSWEnthalpy"]), 4).ToString() : "";
                dr["MinSWEnthalpy"] = drDSHServiceCond[0]["MinSWEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSWEnthalpy"]), 4).ToString() : "";
                dr["OtherSWEnthalpy"] = drDSHServiceCond[0]["OtherSWEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSWEnthalpy"]), 4).ToString() : "";
                dr["shutOffSWEnthalpy"] = drDSHServiceCond[0]["ShutOffSWEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSWEnthalpy"]), 4).ToString() : "";
                // The enthalpy unit is fixed text whatever the line's unit system. The enthalpy
                // values above are only rounded, not converted.
                dr["EnthalpyUnit"] = "KJ/Kg";

                // Specific gravities are copied as raw objects, with no rounding and no text test.
                // DBNull, or any stored type, passes straight through to the sheet.
                dr["MaxSpecificGravity"] = drDSHServiceCond[0]["MaxWaterSpecificGravity"];
                dr["NormSpecificGravity"] = drDSHServiceCond[0]["NormWaterSpecificGravity"];
                dr["MinSpecificGravity"] = drDSHServiceCond[0]["MinWaterSpecificGravity"];
                dr["OtherSpecificGravity"] = drDSHServiceCond[0]["OtherWaterSpecificGravity"];
                dr["ShutOffSpecificGravity"] = drDSHServiceCond[0]["ShutOffWaterSpecificGravity"];
                // The specific-gravity unit is fixed text, whatever the line's unit system.
                dr["SpecificGravityUOM"] = "Kg/m3";

                // Required Cv values are tested against DBNull rather than empty text. A missing
                // value becomes an empty string, like the other rounded columns.
                dr["MaxRequiredCv"] = drDSHServiceCond[0]["MaxWaterRequiredCv"] != System.DBNull.Value ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxWaterRequiredCv"]), 4).ToString() : "";
                dr["NormRequiredCV"] = drDSHServiceCond[0]["NormWaterRequiredCv"] != System.DBNull.Value ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormWaterRequiredCv"]), 4).ToString() : "";
                dr["MinRequiredCV"] = drDSHServiceCond[0]["MinWaterRequiredCv"] != System.DBNull.Value ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinWaterRequiredCv"]), 4).ToString() : "";
                dr["OtherRequiredCV"] = drDSHServiceCond[0]["OtherWaterRequiredCv"] != System.DBNull.Value ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherWaterRequiredCv"]), 4).ToString() : "";
                dr["ShutOffRequiredCV"] = drDSHServiceCond[0]["ShutOffWaterRequiredCv"] != System.DBNull.Value ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffWaterRequiredCv"]), 4).ToString() : "";
                

                // sColValue is built per case as a velocity followed by bracketed Mach tags.
                // dMachNo holds the three Mach numbers of the current case and is overwritten, not
                // cleared, whenever a case has a MachNumber value.
                string sColValue = "";
                double[] dMachNo = new double[3];

                // With actual velocities requested, the sheet shows numbers with Mach tags; the
                // else branch shows only a rating per velocity. The velocity unit labels and the
                // per-case Velocity rating columns are written only in this branch.
                if (chkActualVelocity == true)
                {
                    // arrColHeaders is indexed from 0 to 4, one entry per flow case. Column names
                    // here are built as the case prefix plus a suffix, so every prefixed column
                    // read or written must exist in both tables.
                    for (int i1 = 0; i1 < 5; i1++)
                    {
                        // The liner velocity is preferred when its text is neither "NA" nor empty;
                        // otherwise the plain inlet velocity is tried. When neither exists,
                        // sColValue is not touched at this point.
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "NA" && drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "")
                        {

                            // A liner velocity that rounds to "0" counts as absent, and the plain
                            // inlet velocity is shown instead.
                            if (Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"]), 4).ToString() != "0")
                            {
                                // For example, a liner velocity of 45.123456 gives "45.1235".
                                sColValue = Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"]), 4).ToString();
                            }
                            else
                            {
                                // A liner value such as 0.00004 rounds to "0", so the inlet
                                // velocity is shown instead. Here the inlet text is converted
                                // without an emptiness test.
                                sColValue = Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"]), 4).ToString();
                            }
                        }
                        else if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "")
                        {
                            // This branch is reached only when the liner velocity is "NA" or empty
                            // and the inlet velocity has text.
                            sColValue = Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"]), 4).ToString();
                        }

                        // MachNumber holds three ';'-separated values: inlet, with liner, and
                        // outlet, in that order. Fewer than three parts throw and abandon the
                        // whole row.
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "MachNumber"] != System.DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "MachNumber"].ToString() != "")
                        {
                            // Only inside this branch are the case's SteamInVel, SteamOutVel and
                            // SteamVelWithLiner columns written; a case with no Mach number leaves
                            // them at the new row's defaults. For example, "0.12;0.34;0.95" gives
                            // dMachNo values 0.12, 0.34 and 0.95, and an inlet velocity of 45.1235
                            // becomes "45.1235 [0.12]".
                            dMachNo[0] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "MachNumber"].ToString().Split(';')[0]);
                            dMachNo[1] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "MachNumber"].ToString().Split(';')[1]);
                            dMachNo[2] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "MachNumber"].ToString().Split(';')[2]);

                            // Each Mach number is shown clamped to the range 0.1 to 0.9, so values
                            // outside it print as "<0.1" or ">0.9" instead of the number.
                            if (dMachNo[0] < 0.1)
                                sColValue += " [<0.1]";
                            else if (dMachNo[0] > 0.9)
                                sColValue += " [>0.9]";
                            else
                                sColValue += " [" + Math.Round(dMachNo[0], 2).ToString() + "]";

                            // sColValue carries over between cases. If a case has no velocity and
                            // no Mach number, the next case that does have a Mach number starts
                            // from whatever text is left over here, so it is cleared right after
                            // being written.
                            dr[arrColHeaders[i1] + "SteamInVel"] = sColValue;
                            sColValue = "";

                            // The outlet text is built from scratch for each case. An empty outlet
                            // velocity still gets a Mach tag, so with a third Mach number of 0.95
                            // the cell holds only "[>0.9]".
                            sColValue = drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"]), 4).ToString() : "";

                            // Unlike the inlet and liner tags, the clamped outlet tags have no
                            // leading space.
                            if (dMachNo[2] < 0.1)
                                sColValue += "[<0.1]";
                            else if (dMachNo[2] > 0.9)
                                sColValue += "[>0.9]";
                            else
                                sColValue += " [" + Math.Round(dMachNo[2], 2).ToString() + "]";

                            // The outlet column is written here, while the liner column below
                            // depends on the line's liner flag.
                            dr[arrColHeaders[i1] + "SteamOutVel"] = sColValue;

                            // IsLinerApplied goes through Convert.ToBoolean, which accepts a bool
                            // or text such as "True". A DBNull value throws, and the row is
                            // dropped.
                            if (Convert.ToBoolean(drDSHSelection[0]["IsLinerApplied"]) == true)
                            {
                                // With a liner, the liner velocity is shown with the middle Mach
                                // number. Only empty text is skipped before the conversion in this
                                // spot.
                                sColValue = drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"]), 4).ToString() : "";

                                if (dMachNo[1] < 0.1)
                                    sColValue += " [<0.1]";
                                else if (dMachNo[1] > 0.9)
                                    sColValue += " [>0.9]";
                                else
                                    sColValue += " [" + Math.Round(dMachNo[1], 2).ToString() + "]";

                                dr[arrColHeaders[i1] + "SteamVelWithLiner"] = sColValue;
                            }
                            else
                            {
                                // "NA" marks a line without a liner. It is written only for cases
                                // that have a Mach number.
                                dr[arrColHeaders[i1] + "SteamVelWithLiner"] = "NA";
                            }
                        }

                        // The spray-water velocity is written for every case, outside the Mach
                        // test, as a rounded number or an empty string.
                        dr[arrColHeaders[i1] + "SWVel"] = drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"]), 4).ToString() : "";

                    }

                    // UOM is compared case-insensitively with the global English and Metric names.
                    // A value that matches neither leaves VelocityUnit and lblUnitVelInOut unset.
                    if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                    {
                        dr["VelocityUnit"] = "ft/s";
                        dr["lblUnitVelInOut"] = "ft/s[Mach No.]";
                    }
                    else if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                    {
                        dr["VelocityUnit"] = "m/s";
                        dr["lblUnitVelInOut"] = "m/s[Mach No.]";
                    }

                    // lblVelocity gets its localized text only in this branch; the rating-only
                    // branch blanks it.
                    dr["lblVelocity"] = string.Format(myCultureInfo, Resource.resVelocities, sCultureSymbol);

                    // dVelocities is never reset between cases. A case missing a velocity keeps
                    // the previous case's value, so the maximum can include stale numbers.
                    double?[] dVelocities = new double?[3];
                    // dMaxVelocity holds the largest of the inlet, outlet and water velocities of
                    // the case being rated, in m/s once converted.
                    double dMaxVelocity = 0;
                    for (int i1 = 0; i1 < 5; i1++)
                    {
                        // A case is rated only when its inlet velocity is not DBNull. Inside, each
                        // velocity also skips the text "NA", so a case whose inlet is "NA" can
                        // still be rated from its outlet or water velocity.
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"] != DBNull.Value)
                        {
                            if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"] != DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "NA")
                            {
                                dVelocities[0] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"]);
                            }
                            if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"] != DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"].ToString() != "NA")
                            {
                                dVelocities[1] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"]);
                            }
                            if (drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"] != DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"].ToString() != "NA")
                            {
                                dVelocities[2] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"]);
                            }
                            // Max over nullable values ignores nulls. The result is converted to
                            // metric for English units, so the limits below are always in m/s.
                            dMaxVelocity = Convert.ToDouble(dVelocities.Max());

                            // The conversion to m/s is applied to the maximum only, after it is
                            // taken, so the three velocities are compared in their stored unit.
                            if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            {
                                dMaxVelocity = objClsUnitsConversion.convertVelocityToMetric(dMaxVelocity, "ft/s");
                            }

                            // Velocity rating bands, in m/s: above 150 is excessive, below 10.668
                            // is "CF", and anything else is normal. The same bands repeat in every
                            // branch below.
                            if (dMaxVelocity > 150)
                            {
                                // For example, maxima of 160, 50 and 8 m/s rate as
                                // sExcessVelocity, sNormVelocity and "CF". A value of exactly 150
                                // or exactly 10.668 falls in the normal band.
                                sStndVelocity = sExcessVelocity;
                            }
                            else if (dMaxVelocity < 10.668)
                            {
                                sStndVelocity = "CF";
                            }
                            else
                            {
                                sStndVelocity = sNormVelocity;
                            }

                            // The rating goes to the case's Velocity column. Cases with a DBNull
                            // inlet velocity leave that column unset.
                            dr[arrColHeaders[i1] + "Velocity"] = sStndVelocity;
                        }
                    }
                }
                else
                {
                    // In this mode the excessive label is the fixed English word, not the
                    // translated resHigh used in the other mode.
                    sNormVelocity = string.Format(myCultureInfo, Resource.resVelocityNormal, sCultureSymbol);//"Normal";
                    sExcessVelocity = "Excessive";
                    // Each case rates up to four velocities independently: the inlet (liner value
                    // preferred), the outlet, the body velocity when a liner is applied, and the
                    // spray water.
                    for (int i1 = 0; i1 < 5; i1++)
                    {
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"] != DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "" && drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "NA")
                        {
                            // The raw text is compared with "0" here, without rounding. A stored
                            // "0.0" is therefore not treated as zero; it converts to 0 and rates
                            // as "CF".
                            if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"].ToString() != "0")
                            {
                                // With a nonzero liner velocity, the inlet column shows the rating
                                // of the liner velocity, not that of the plain inlet velocity.
                                dVelocity = 0;
                                sStndVelocity = "";
                                dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamVelocitywithLiner"]);

                                if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                                }

                                if (dVelocity > 150)
                                {
                                    sStndVelocity = sExcessVelocity;
                                }
                                else if (dVelocity < 10.668)
                                {
                                    sStndVelocity = "CF";
                                }
                                else
                                {
                                    sStndVelocity = sNormVelocity;
                                }

                                dr[arrColHeaders[i1] + "SteamInVel"] = sStndVelocity;
                            }
                            else if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "")
                            {
                                dVelocity = 0;
                                sStndVelocity = "";
                                dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"]);

                                if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                                }

                                if (dVelocity > 150)
                                {
                                    sStndVelocity = sExcessVelocity;
                                }
                                else if (dVelocity < 10.668)
                                {
                                    sStndVelocity = "CF";
                                }
                                else
                                {
                                    sStndVelocity = sNormVelocity;
                                }

                                dr[arrColHeaders[i1] + "SteamInVel"] = sStndVelocity;
                            }
                        }
                        else if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"] != DBNull.Value && drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "" && drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "NA")
                        {
                            // Without a usable liner velocity, the plain inlet velocity is rated
                            // after the same three-way test for DBNull, empty text and "NA".
                            dVelocity = 0;
                            sStndVelocity = "";
                            dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"]);

                            if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            {
                                dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                            }

                            if (dVelocity > 150)
                            {
                                sStndVelocity = sExcessVelocity;
                            }
                            else if (dVelocity < 10.668)
                            {
                                sStndVelocity = "CF";
                            }
                            else
                            {
                                sStndVelocity = sNormVelocity;
                            }

                            dr[arrColHeaders[i1] + "SteamInVel"] = sStndVelocity;
                        }

                        // The scratch values are cleared between ratings. Each column is written
                        // only inside its own presence test, so an absent velocity leaves its
                        // column unset.
                        dVelocity = 0;
                        sStndVelocity = "";
                        // Like the liner test above, this || condition passes for any non-DBNull
                        // value. Unlike the inlet tests, it does not look for "NA" text.
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"].ToString() != "")
                        {
                            dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamOutletVelocity"]);

                            if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            {
                                dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                            }

                            if (dVelocity > 150)
                            {
                                sStndVelocity = sExcessVelocity;
                            }
                            else if (dVelocity < 10.668)
                            {
                                sStndVelocity = "CF";
                            }
                            else
                            {
                                sStndVelocity = sNormVelocity;
                            }

                            dr[arrColHeaders[i1] + "SteamOutVel"] = sStndVelocity;
                        }
                        // With a liner, SteamVelWithLiner rates the SteamBodyVelocity column, not
                        // the liner velocity used for the inlet column above.
                        if (Convert.ToBoolean(drDSHSelection[0]["IsLinerApplied"]) == true)
                        {
                            if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamBodyVelocity"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "SteamBodyVelocity"].ToString() != "")
                            {
                                dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamBodyVelocity"]);

                                if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                {
                                    dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                                }

                                if (dVelocity > 150)
                                {
                                    sStndVelocity = sExcessVelocity;
                                }
                                else if (dVelocity < 10.668)
                                {
                                    sStndVelocity = "CF";
                                }
                                else
                                {
                                    sStndVelocity = sNormVelocity;
                                }

                                dr[arrColHeaders[i1] + "SteamVelWithLiner"] = sStndVelocity;
                            }
                        }
                        else if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletVelocity"].ToString() != "")
                        {
                            // "NA" is written only when the line has no liner and the case has a
                            // non-DBNull inlet velocity, so cases with no data stay unset.
                            dr[arrColHeaders[i1] + "SteamVelWithLiner"] = "NA";
                        }

                        dVelocity = 0;
                        sStndVelocity = "";
                        // The spray-water velocity uses the same bands as the steam velocities, in
                        // m/s after conversion for English units.
                        if (drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"].ToString() != "")
                        {
                            dVelocity = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "WaterVelocity"]);

                            if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            {
                                dVelocity = objClsUnitsConversion.convertVelocityToMetric(dVelocity, "ft/s");
                            }

                            if (dVelocity > 150)
                            {
                                sStndVelocity = sExcessVelocity;
                            }
                            else if (dVelocity < 10.668)
                            {
                                sStndVelocity = "CF";
                            }
                            else
                            {
                                sStndVelocity = sNormVelocity;
                            }

                            dr[arrColHeaders[i1] + "SWVel"] = sStndVelocity;
                        }

                        // Clearing the scratch values at the end of the loop body starts the next
                        // case from blank values.
                        dVelocity = 0;
                        sStndVelocity = "";
                    }

                    // The summary velocity columns are blanked, since this mode writes ratings
                    // into the per-velocity columns instead.
                    dr["lblVelocity"] = "";
                    dr["MaxVelocity"] = "";
                    dr["NormVelocity"] = "";
                    dr["MinVelocity"] = "";
                    dr["OtherVelocity"] = "";
                    dr["ShutOffVelocity"] = "";
                }

                // A case that is not "normal" is shown by its warning code. Max and Norm treat
                // "00" as blank while Min, Other and ShutOff treat "0" as blank. Any other code
                // leaves the column unset.
                if (drDSHServiceCond[0]["MaxFlowCondition"].ToString().ToLower() == "normal")
                {
                    // The condition text is compared case-insensitively, so "Normal" and "NORMAL"
                    // both select the localized normal label.
                    dr["MaxFlowCondition"] = sNormVelocity;
                }
                else
                {
                    // Warning1 to Warning5 pair with Max, Norm, Min, Other and ShutOff, in that
                    // order. Codes match as exact strings, so "012" sets the warning text while,
                    // for example, "12" leaves the column unset.
                    string sWarningCode = drDSHServiceCond[0]["Warning1"].ToString();
                    if (sWarningCode == "00")
                    {
                        dr["MaxFlowCondition"] = "";
                    }
                    if (sWarningCode == "012")
                    {
                        // The warning text is fixed English with a trailing newline, not a
                        // resource string.
                        dr["MaxFlowCondition"] = "Excessive Velocity\n";
                    }
                }

                if (drDSHServiceCond[0]["NormFlowCondition"].ToString().ToLower() == "normal")
                {
                    dr["NormFlowCondition"] = sNormVelocity;
                }
                else
                {
                    string sWarningCode = drDSHServiceCond[0]["Warning2"].ToString();
                    if (sWarningCode == "00")
                    {
                        dr["NormFlowCondition"] = "";
                    }
                    if (sWarningCode == "012")
                    {
                        dr["NormFlowCondition"] = "Excessive Velocity\n";
                    }
                }

                if (drDSHServiceCond[0]["MinFlowCondition"].ToString().ToLower() == "normal")
                {
                    dr["MinFlowCondition"] = sNormVelocity;
                }
                else
                {
                    string sWarningCode = drDSHServiceCond[0]["Warning3"].ToString();
                    // For Min, Other and ShutOff, a code of "00" matches neither test and leaves
                    // the column unset.
                    if (sWarningCode == "0")
                    {
                        dr["MinFlowCondition"] = "";
                    }
                    if (sWarningCode == "012")
                    {
                        dr["MinFlowCondition"] = "Excessive Velocity\n";
                    }
                }

                if (drDSHServiceCond[0]["OtherFlowCondition"].ToString().ToLower() == "normal")
                {
                    dr["OtherFlowCondition"] = sNormVelocity;
                }
                else
                {
                    string sWarningCode = drDSHServiceCond[0]["Warning4"].ToString();
                    if (sWarningCode == "0")
                    {
                        dr["OtherFlowCondition"] = "";
                    }
                    if (sWarningCode == "012")
                    {
                        dr["OtherFlowCondition"] = "Excessive Velocity\n";
                    }
                }

                if (drDSHServiceCond[0]["ShutOffFlowCondition"].ToString().ToLower() == "normal")
                {
                    dr["ShutOffFlowCondition"] = sNormVelocity;
                }
                else
                {
                    string sWarningCode = drDSHServiceCond[0]["Warning5"].ToString();
                    if (sWarningCode == "0")
                    {
                        dr["ShutOffFlowCondition"] = "";
                    }
                    if (sWarningCode == "012")
                    {
                        dr["ShutOffFlowCondition"] = "Excessive Velocity\n";
                    }
                }

                // The shutoff pressure is copied as stored, without rounding, and joined with the
                // display unit. A DBNull value gives only a space and the unit.
                dr["ShutoffPressTemp"] = Convert.ToString(drDSHSelection[0]["ShutOffPressure"]) + " " + sPressUOM;

                // The design temperature shows as "in/out", with a missing side printed as 0. If
                // both sides are missing, only the unit is written.
                if ((drDSHSelection[0]["SteamInDesignTemp"] != DBNull.Value) && (drDSHSelection[0]["SteamOutDesignTemp"] != DBNull.Value))
                    dr["DsgnPressTemp"] = drDSHSelection[0]["SteamInDesignTemp"].ToString() + "/" + drDSHSelection[0]["SteamOutDesignTemp"].ToString();
                else if (drDSHSelection[0]["SteamInDesignTemp"] != DBNull.Value && (drDSHSelection[0]["SteamOutDesignTemp"] == DBNull.Value))
                    dr["DsgnPressTemp"] = drDSHSelection[0]["SteamInDesignTemp"].ToString() + "/0";
                else if (drDSHSelection[0]["SteamInDesignTemp"] == DBNull.Value && (drDSHSelection[0]["SteamOutDesignTemp"] != DBNull.Value))
                    dr["DsgnPressTemp"] = "0/" + drDSHSelection[0]["SteamOutDesignTemp"].ToString();

                // The unit is appended in every case. For example, an inlet of 400 with no outlet
                // gives "400/0", then a space and the temperature unit.
                dr["DsgnPressTemp"] = dr["DsgnPressTemp"].ToString() + " " + sTempUOM;

                // Contingency is copied as stored with a percent sign, so 10 prints as "10 %" and
                // a DBNull value as " %".
                dr["Contingency"] = drDSHServiceCond[0]["SprayWaterContingency"].ToString() + " %";

                double?[] dFlowRates = new double?[5];
                double dMaxMinFlowRate = 0;
                byte dFlowCount = 0;
                // Counts the flow cases that have an inlet flow. The turndown ratio needs at least
                // two. A zero minimum makes the ratio infinity, and a ratio of 0 is shown as "NA".
                for (byte i1 = 0; i1 < 5; i1++)
                {
                    // As with the velocity tests, the || condition accepts any non-DBNull value.
                    // Slots for absent cases stay null, and Max and Min over nullable doubles skip
                    // those nulls.
                    if (drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletFlowRate"] != DBNull.Value || drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletFlowRate"].ToString() != string.Empty)
                    {
                        dFlowRates[i1] = Convert.ToDouble(drDSHServiceCond[0][arrColHeaders[i1] + "SteamInletFlowRate"]);
                        dFlowCount++;
                    }
                }

                if (dFlowCount > 1)
                {
                    // For example, inlet flows of 10000, 8000 and 2000 give 10000 / 2000 = 5,
                    // stored as the number 5. With only one case present, the ratio stays 0 and
                    // the column receives the text "NA" instead of a number.
                    dMaxMinFlowRate = Convert.ToDouble(dFlowRates.Max()) / Convert.ToDouble(dFlowRates.Min());
                }

                if (dMaxMinFlowRate != 0)
                    dr["TurnDownRatio"] = Math.Round(dMaxMinFlowRate, 4);
                else
                    dr["TurnDownRatio"] = "NA";


                // Project info is loaded once and cached in the field for later rows.
                if (dtProjectInfo == null)
                {
                    // GetData runs only while dtProjectInfo is null. Later rows built on the same
                    // instance reuse that first load.
                    dtProjectInfo = GetData(0, "PROJECTINFO", "");
                }
                // With no project row, every header field from EndUser to ContactInfo stays unset.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Header fields are cut to fit the sheet. When text is longer than 22
                    // characters, 21 are kept; for Plant, Site and Line/P&ID, text longer than 19
                    // is cut to 18.
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());
                    // For example, a 22-character end-user name prints whole and a 23-character
                    // one prints its first 21 characters. A 20-character plant name prints its
                    // first 18.
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());

                    // The quote number and revision are joined with " / ". For example, "Q-100"
                    // and "B" give "Q-100 / B", a revision alone gives "B", and a number alone
                    // gives just the number.
                    string sQuoteNoRefRev = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"] != DBNull.Value)
                    {
                        sQuoteNoRefRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }

                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sQuoteNoRefRev = sQuoteNoRefRev + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                        else
                        {
                            sQuoteNoRefRev = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }

                    // Truncation happens after the join, so a long quote number can cut off part
                    // or all of the revision.
                    dr["QuoteNo"] = sQuoteNoRefRev.Length > 22 ? sQuoteNoRefRev.Substring(0, 21) : sQuoteNoRefRev;
                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());

                    // The customer RFQ text is built exactly like the quote text, from RFQNo and
                    // RFQNoRev, with the same join and truncation.
                    string sCustomerRFQ = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"] != DBNull.Value)
                    {
                        sCustomerRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                    }


                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sCustomerRFQ = sCustomerRFQ + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                        {
                            sCustomerRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                    }

                    dr["CustomerRFQ"] = sCustomerRFQ.Length > 22 ? sCustomerRFQ.Substring(0, 21) : sCustomerRFQ;

                    dr["ProjName"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());
                    // The site lookup runs before the check below, and its result is used only for
                    // other site codes. Unlike the other header fields, it is not HTML-decoded.
                    string sSiteLoc = GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO", "RepLocation_Ref", Convert.ToString(dtProjectInfo.Rows[0]["PlantSite"]));

                    // A plant site of "1" or empty prints as "-", and the same rule applies to
                    // Application "1" below.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1" || dtProjectInfo.Rows[0]["PlantSite"].ToString() == "")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        dr["Site"] = sSiteLoc.Length > 19 ? sSiteLoc.Substring(0, 18) : sSiteLoc;
                    }
                    sSiteLoc = null;

                    // Notes and the submitter's name, company and phone are HTML-decoded but not
                    // truncated.
                    dr["Notes"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }

                // A line carrying more than one tag is marked "**" and points to the factory notes
                // for the full list.
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM DSHITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString)) > 1)
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drDSHSelection[0]["Tag"].ToString()) + "**";
                    dr["MsgFactoryNote"] = string.Format(myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);

                }
                else
                {
                    // Zero or one tag row keeps the plain decoded tag and clears the factory-note
                    // message.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drDSHSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }


                // ItemRev holds the line's description, not a revision. It is cut to 21 characters
                // when longer than 22.
                dr["ItemRev"] = HttpUtility.HtmlDecode(drDSHSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drDSHSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drDSHSelection[0]["Description"].ToString());

                // sRevision stays empty when the revision-date checks below fail, which leaves
                // ItemRevDate blank.
                string sRevision = string.Empty;

                // Missing revision values are written back into the shared selection row, not only
                // into the sheet.
                if (drDSHSelection[0]["ID_CustRevision"] == DBNull.Value)
                    drDSHSelection[0]["ID_CustRevision"] = "0";

                // The stored date is parsed with the thread's current culture. Any text that does
                // not parse, including the empty text of DBNull, is replaced in the selection row
                // by today's date in dd-MMM-yyyy form, so the checks below see that value.
                DateTime objDateTime = new DateTime();
                if (!DateTime.TryParse(Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]), out objDateTime))
                {
                    drDSHSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                }

                if ((drDSHSelection[0]["ID_RevisionDate"]) != DBNull.Value && (Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]).ToLower()) != "null" && (Convert.ToString(drDSHSelection[0]["ID_RevisionDate"])) != "0")
                {

                    // ID_CustRevision was defaulted to "0" above when it was DBNull, so the " / "
                    // separator is present. For example, revision 2 gives "2 / " followed by the
                    // date.
                    string sCustRev = (drDSHSelection[0]["ID_CustRevision"]) != DBNull.Value ? drDSHSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                    string sRevDate;

                    // A stored revision date of 4 characters or fewer is replaced by today's date.
                    if (drDSHSelection[0]["ID_RevisionDate"].ToString().Length <= 4)
                        sRevDate = DateTime.Now.ToString("dd-MMM-yyyy");
                    else
                        sRevDate = Convert.ToDateTime(drDSHSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");

                    sRevision = sCustRev + sRevDate;
                }

                // The joined revision text uses the same rule as the header fields: longer than 22
                // characters is cut to 21.
                dr["ItemRevDate"] = sRevision.Length > 22 ? sRevision.Substring(0, 21) : sRevision;


                // The check is against the literal text "null". A DBNull value converts to an
                // empty string, passes the check, and writes an empty unit number.
                if (Convert.ToString(drDSHSelection[0]["ID_UnitNumber"]) != "null")
                {
                    dr["UnitNo"] = HttpUtility.HtmlDecode(drDSHSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drDSHSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drDSHSelection[0]["ID_UnitNumber"].ToString());
                }

                if (drDSHSelection[0]["ID_Application"].ToString() == "1")
                {
                    dr["Application"] = "-";
                }
                else
                {
                    // Other application codes are resolved through GetAttributeValue in the
                    // SELECTION context. The result is neither HTML-decoded nor truncated.
                    dr["Application"] = GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION", "ApplicationData", Convert.ToString(drDSHSelection[0]["ID_Application"]));
                }

                // The quantity is HTML-decoded but not truncated.
                dr["Quantity"] = HttpUtility.HtmlDecode(drDSHSelection[0]["ID_Qty"].ToString());

                // The line number follows the same literal "null" rule as the unit number, with
                // the 19/18 truncation.
                if (Convert.ToString(drDSHSelection[0]["ID_LineNo"]) != "null")
                {
                    dr["LinePIDNo"] = HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString());
                }

                // ConfigStatus is unboxed with an (int) cast, which needs the stored value to be
                // an Int32. Codes 2 and 0 select a localized message, and any other code leaves
                // the column unset.
                if (drDSHSelection[0]["ConfigStatus"] != DBNull.Value)
                {
                    if ((int)drDSHSelection[0]["ConfigStatus"] == 2)
                    {
                        dr["FactoryReviewReq"] = string.Format(myCultureInfo, Resource.resFactoryReviewReq, sCultureSymbol);
                    }
                    if ((int)drDSHSelection[0]["ConfigStatus"] == 0)
                    {
                        dr["FactoryReviewReq"] = string.Format(myCultureInfo, Resource.resInvalidIncomplete, sCultureSymbol);
                    }
                }
                else
                {
                    // A DBNull status writes an empty factory-review message.
                    dr["FactoryReviewReq"] = "";
                    dr["FactoryReviewReq"] = "";
                }

                FileStream fs = null;

                // The logo depends on the brand. Any ProductBrand other than 1 or 2 leaves fs
                // null, so the reader below throws and the row is dropped.
                if ((int)drDSHSelection[0]["ProductBrand"] == 1)
                {
                    // ProductBrand is also unboxed with (int). The image path is built from the
                    // folder held in sDBPath, and FileMode.Open throws if the file is absent,
                    // which drops the row.
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drDSHSelection[0]["ProductBrand"] == 2)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MallardLogo.png", FileMode.Open, FileAccess.Read);

                }

                BinaryReader br = new BinaryReader(fs);
                // The whole image file is read into the row as bytes before the streams are
                // closed.
                dr["ImageVal"] = br.ReadBytes((int)br.BaseStream.Length);
                br.Close();
                // Closing the reader already closes fs, so this second Close has no further
                // effect.
                fs.Close();

                // BuildVersion joins the application title and the build version stored on the
                // selection row, separated by a space.
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drDSHSelection[0]["BuildVersion"].ToString();
                // The four formula labels come from resources only. The numbers that go with them
                // are set in lblCalc1 to lblCalcQw below.
                dr["lblH1"] = string.Format(myCultureInfo, Resource.resFormulaH1, sCultureSymbol);
                dr["lblH2"] = string.Format(myCultureInfo, Resource.resFormulaH2, sCultureSymbol);
                dr["lblHw"] = string.Format(myCultureInfo, Resource.resFormulaHw, sCultureSymbol);
                dr["lblQs"] = string.Format(myCultureInfo, Resource.resFormulaQs, sCultureSymbol);

                //Fetch the values from the various flow cases that are added for a unit
                if (drDSHServiceCond[0]["MaxSteamInEnthalpy"].ToString() != "")
                {
                    // a and e come from the first case, in Max-to-ShutOff order, whose inlet
                    // enthalpy text is not empty. e is taken from that same case with no test of
                    // its own, so the pair always belongs to one case.
                    a = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInEnthalpy"]), 4);
                    e = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutEnthalpy"]), 4);
                }
                else if (drDSHServiceCond[0]["NormSteamInEnthalpy"].ToString() != "")
                {
                    a = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInEnthalpy"]), 4);
                    e = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutEnthalpy"]), 4);
                }
                else if (drDSHServiceCond[0]["MinSteamInEnthalpy"].ToString() != "")
                {
                    a = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInEnthalpy"]), 4);
                    e = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutEnthalpy"]), 4);
                }
                else if (drDSHServiceCond[0]["OtherSteamInEnthalpy"].ToString() != "")
                {
                    a = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInEnthalpy"]), 4);
                    e = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutEnthalpy"]), 4);
                }
                else if (drDSHServiceCond[0]["ShutOffSteamInEnthalpy"].ToString() != "")
                {
                    a = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInEnthalpy"]), 4);
                    e = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutEnthalpy"]), 4);
                }

                // i is picked by the same Max-to-ShutOff order as a and e, but on its own. It can
                // therefore come from a different flow case than the steam enthalpies. If no case
                // has a value, i stays 0.
                if (drDSHServiceCond[0]["MaxSWEnthalpy"].ToString() != "")
                {
                    // i prints in lblCalc2 and is subtracted from e in the divisor of the formula.
                    i = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSWEnthalpy"]), 4);

                }
                else if (drDSHServiceCond[0]["NormSWEnthalpy"].ToString() != "")
                {
                    i = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSWEnthalpy"]), 4);

                }
                else if (drDSHServiceCond[0]["MinSWEnthalpy"].ToString() != "")
                {
                    i = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSWEnthalpy"]), 4);

                }
                else if (drDSHServiceCond[0]["OtherSWEnthalpy"].ToString() != "")
                {
                    i = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSWEnthalpy"]), 4);

                }
                else if (drDSHServiceCond[0]["ShutOffSWEnthalpy"].ToString() != "")
                {
                    i = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSWEnthalpy"]), 4);

                }

                // k is chosen by DBNull checks rather than empty-string checks, unlike a, e and i.
                // If no case has a steam inlet flow, k stays 0 and the computed quantity is 0.
                if (drDSHServiceCond[0]["MaxSteamInletFlowRate"] != DBNull.Value)
                {
                    // For example, if the Max inlet flow is DBNull and Norm holds 8000, k becomes
                    // 8000 even when a and e came from the Max case.
                    k = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletFlowRate"]), 4);

                }
                else if (drDSHServiceCond[0]["NormSteamInletFlowRate"] != DBNull.Value)
                {
                    k = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletFlowRate"]), 4);

                }
                else if (drDSHServiceCond[0]["MinSteamInletFlowRate"] != DBNull.Value)
                {
                    k = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletFlowRate"]), 4);

                }
                else if (drDSHServiceCond[0]["OtherSteamInletFlowRate"] != DBNull.Value)
                {
                    k = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletFlowRate"]), 4);

                }
                else if (drDSHServiceCond[0]["ShutOffSteamInletFlowRate"] != DBNull.Value)
                {
                    k = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletFlowRate"]), 4);

                }

                // The formula label is fixed to Kg/Hr, so k is converted only when the line is in
                // English units and its flow unit is exactly "lb/h". Any other English flow unit
                // goes into the formula unconverted.
                if (drDSHSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower() && Convert.ToString(drDSHServiceCond[0]["SteamFlowRateUOM"]) == "lb/h")
                {
                    // The converted flow is rounded to four places again before it is printed and
                    // used in the formula.
                    k = Math.Round(objClsUnitsConversion.convertFlowRateToKgh(k, "lb/hr", 0), 4);
                }

                // These three labels print the formula terms with the values actually used in
                // lblCalcQw, so they must stay in step with the a, e, i and k chosen above.
                dr["lblCalc1"] = a.ToString() + " - " + e.ToString();
                // The terms print with the thread's current culture, so the decimal separator
                // follows that culture.
                dr["lblCalc2"] = e.ToString() + " - " + i.ToString();
                // The leading " x  " text places the multiplication sign before k on the sheet.
                dr["lblCalc3"] = " x  " + k.ToString();

                // Spray-water quantity is (a - e) / (e - i) * k, with a and e the inlet and outlet
                // steam enthalpy, i the spray-water enthalpy and k the steam inlet flow in kg/h.
                // For example, a = 3200, e = 2900, i = 500 and k = 10000 give 300 / 2400 * 10000 =
                // 1250 Kg/Hr. If e equals i the division gives infinity or NaN rather than
                // throwing.
                dr["lblCalcQw"] = Math.Round((a - e) / (e - i) * k, 4).ToString() + " Kg/Hr";
                // The minimum degree of superheat is fixed text, the same for every line and unit
                // system.
                dr["MinDegofSuperheat"] = "5 ºC (41 °F)";
                // The colon is added to the resource text before formatting, so it becomes part of
                // the format string rather than being appended afterwards.
                dr["lblMinRequiredStraightLength"] = string.Format(myCultureInfo, Resource.resMinReqStraightLen + ":", sCultureSymbol);

                // Straight-length and sensor-distance minimums depend on whether the desuperheater
                // includes a control valve: 6m and 8m with one, 7m and 15m without.
                if (!bDSH_with_CV)
                    dr["MinRequiredStraightLength"] = "7m";
                else if (bDSH_with_CV)
                    dr["MinRequiredStraightLength"] = "6m";
                dr["lblMinReqTempSensorsDist"] = string.Format(myCultureInfo, Resource.resMinReqTempSensorsDist + ":", sCultureSymbol);
                if (!bDSH_with_CV)
                    dr["MinReqTempSensorsDist"] = "15m";
                else if (bDSH_with_CV)
                    dr["MinReqTempSensorsDist"] = "8m";

                // The five case labels are copied raw from the selection row, so the sheet shows
                // whatever names the line uses for its cases.
                dr["lblMax"] = drDSHSelection[0]["ServiceConditionLabel1"];
                dr["lblNorm"] = drDSHSelection[0]["ServiceConditionLabel2"];
                dr["lblMin"] = drDSHSelection[0]["ServiceConditionLabel3"];
                dr["lblOther"] = drDSHSelection[0]["ServiceConditionLabel4"];
                dr["lblShutoff"] = drDSHSelection[0]["ServiceConditionLabel5"];
                // Each of these header labels gets its colon after formatting, so the colon
                // follows the localized text.
                dr["lblPlant"] = string.Format(myCultureInfo, Resource.resPlantName, sCultureSymbol) + ":"; //"Plant No.";
                dr["lblUnitNo"] = string.Format(myCultureInfo, Resource.resUnitNo, sCultureSymbol) + ":"; //"Unit No:";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, Resource.resLinePIDNo, sCultureSymbol) + ":"; //"Line/P&ID No:";
                dr["lblSite"] = string.Format(myCultureInfo, Resource.resPlantSite, sCultureSymbol) + ":"; //"Plant Site:";
                dr["lblApplication"] = string.Format(myCultureInfo, Resource.resApplication, sCultureSymbol) + ":"; //"Application:";
                dr["lblQty"] = string.Format(myCultureInfo, Resource.resQuantity, sCultureSymbol) + ":"; //"Quantity Req.:";
                dr["lblTagNo"] = string.Format(myCultureInfo, Resource.resTagNo, sCultureSymbol) + ":"; //"Tag No:";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, Resource.resQuoteNoRev, sCultureSymbol) + ":"; //"Quote No./Rev:";
                dr["lblItemDesc"] = string.Format(myCultureInfo, Resource.resItemDesc, sCultureSymbol) + ":"; //"Line Item ID / Desc:";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, Resource.resItemRevDate, sCultureSymbol) + ":"; //"Line Item Rev / Date:";
                dr["lblCustomer"] = string.Format(myCultureInfo, Resource.resCustomer, sCultureSymbol) + ":"; //"Customer:";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, Resource.resCustRFQRev, sCultureSymbol) + ":"; //"Customer RFQ No./Rev:";
                dr["lblProjName"] = string.Format(myCultureInfo, Resource.resProjectName, sCultureSymbol) + ":"; //"Project Name:";
                dr["lblEndUser"] = string.Format(myCultureInfo, Resource.resEndUser, sCultureSymbol) + ":"; //"End User:";
                dr["lblFluid"] = string.Format(myCultureInfo, Resource.resFluidDesc, sCultureSymbol) + ":"; //"Fluid Desc:";
                dr["lblUnits"] = string.Format(myCultureInfo, Resource.resUnits, sCultureSymbol); //"Units:";
                dr["lblInletPress"] = string.Format(myCultureInfo, Resource.resInletPressureSel, sCultureSymbol); //"Inlet Pressure:";
                dr["lblInletTemp"] = string.Format(myCultureInfo, Resource.resInletTemperature, sCultureSymbol); //"Inlet Temperature:";
                // This resource takes "Cv" as its first format argument and sCultureSymbol as its
                // second, unlike the other labels, where sCultureSymbol is the first.
                dr["lblRequiredCv"] = string.Format(myCultureInfo, Resource.resRequiredCv, "Cv", sCultureSymbol); //Required Cv:";
                dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol); //Travel:";
                dr["lblAllowSPL"] = string.Format(myCultureInfo, Resource.resAllowPredSPLIEC, sCultureSymbol);
                dr["lblInVel"] = string.Format(myCultureInfo, Resource.resInVel, sCultureSymbol); //"Inlet/V <sub>i</sub>:";
                dr["lblOutVel"] = string.Format(myCultureInfo, Resource.resOutVel, sCultureSymbol); //"Outlet/V <sub>o</sub>:";
                dr["lblFlowCond"] = string.Format(myCultureInfo, Resource.resFlowCondition, sCultureSymbol); //"Flow Condition:";
                // The shutoff label joins two resources with a space: the shutoff caption and the
                // pressure word.
                dr["lblShutoffPressTemp"] = string.Format(myCultureInfo, Resource.resShutOffCaption, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resPressure, sCultureSymbol); // "Shutoff Pressure:";
                dr["lblDsgnPressTemp"] = string.Format(myCultureInfo, Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resDsgnTempInOut, sCultureSymbol) + " :";
                dr["lblCompany"] = string.Format(myCultureInfo, Resource.resCompany, sCultureSymbol) + ":"; // "Company:";
                dr["lblContactInfo"] = string.Format(myCultureInfo, Resource.resContactInfo, sCultureSymbol) + ":"; //"Contact Info:";
                // The report title is fixed English text with a line break between its two words.
                dr["lblReportName"] = "DESUPERHEATER \n ANALYSIS SHEET";
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol) + ":"; //"Submitted By:";
                // lblLineID carries the raw line id as digits, not a localized label.
                dr["lblLineID"] = iLineItemID.ToString();
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // PageNumber receives the localized date label, then today's date in dd-MMM-yyyy
                // form and the short time, both formatted with the current culture.
                dr["PageNumber"] = string.Format(myCultureInfo, Resource.resDate, sCultureSymbol) + ":" + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                dr["lblSaturatedTemp"] = string.Format(myCultureInfo, Resource.resSaturatedTemp, sCultureSymbol); //"Max Saturated Temp:";
                dr["lblSpecificGravity"] = string.Format(myCultureInfo, Resource.resSpecificGravity, sCultureSymbol); //"Max Specific Gravity:";
                dr["lblFlowCondition"] = string.Format(myCultureInfo, Resource.resFlowCondition, sCultureSymbol); //"Flow Condition:";
                dr["lblMinDegofSuperheat"] = string.Format(myCultureInfo, Resource.resMinDegOfSuperHeat, sCultureSymbol) + ": "; //"Min Degree of Superheat:";
                dr["lblContingency"] = string.Format(myCultureInfo, Resource.resContingency, sCultureSymbol) + ":"; //"Contingency:";
                dr["lblTurnDownRatio"] = string.Format(myCultureInfo, Resource.resTurnDownRatio, sCultureSymbol) + ":"; //"Turn Down Ratio:";

                // lblFluid and lblUnits are written again with the same text as before, so their
                // values do not change.
                dr["lblFluid"] = string.Format(myCultureInfo, Resource.resFluidDesc, sCultureSymbol) + ":";
                dr["lblSizingProperties"] = string.Format(myCultureInfo, Resource.requaroDorPropertiesRpt, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resSteam, sCultureSymbol) + ":";//"Steam Sizing Properties:";
                dr["lblUnits"] = string.Format(myCultureInfo, Resource.resUnits, sCultureSymbol); //"Units:";
                // FlowRate receives label text built from the Inlet and Flow Rate resources, not a
                // numeric flow.
                dr["FlowRate"] = string.Format(myCultureInfo, Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resFlowRate, sCultureSymbol); //"Inlet Flow Rate:";
                dr["lblSteamPress"] = string.Format(myCultureInfo, Resource.resPressure, sCultureSymbol) + ", P1"; //"Pressure, P1:";
                // lblInletTemp is assigned a second time, so this "Inlet Temp, T1" text replaces
                // the Inlet Temperature text set earlier.
                dr["lblInletTemp"] = string.Format(myCultureInfo, Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resTemp, sCultureSymbol) + ", T1"; //"Inlet Temp, T1:";
                dr["lblSteamInEnthalpy"] = string.Format(myCultureInfo, Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resEnthalpy, sCultureSymbol); //"Inlet Enthalpy:";
                dr["lblInletSpecVolume"] = string.Format(myCultureInfo, Resource.resInletSpecificVolume, sCultureSymbol); //"Inlet Specific Volume:";
                dr["lblOutletFlowRate"] = string.Format(myCultureInfo, Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resFlowRate, sCultureSymbol); //"Outlet Flow Rate:";
                dr["lblOutletTemp"] = string.Format(myCultureInfo, Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resTemp, sCultureSymbol) + ", T2"; //"Outlet Temp, T2:";
                dr["lblSteamOutEnthalpy"] = string.Format(myCultureInfo, Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resEnthalpy, sCultureSymbol); //"Outlet Enthalpy:";
                dr["lblOutletSpecVol"] = string.Format(myCultureInfo, Resource.resOutletSpecificVolume, sCultureSymbol); //"Outlet Specific Volume:";

                // The spray-water heading appends fixed English text to the localized
                // sizing-properties text.
                dr["lblSprayWater"] = string.Format(myCultureInfo, Resource.requaroDorPropertiesRpt, sCultureSymbol) + " Spray Water (SW):";//"Spray Water Sizing Properties (SW):";
                dr["lblSWFlowRate"] = string.Format(myCultureInfo, Resource.resFlowRate, sCultureSymbol); //"Flow Rate:";
                dr["lblSWPressure"] = string.Format(myCultureInfo, Resource.resPressure, sCultureSymbol); //"Pressure:";
                dr["lblSWTemp"] = string.Format(myCultureInfo, Resource.resTemperature, sCultureSymbol); //"Temperature:";
                dr["lblSWEnthalpy"] = string.Format(myCultureInfo, Resource.resEnthalpy, sCultureSymbol); //"Enthalpy:";

                // The Velocity column also receives label text, built from the Velocity resource.
                dr["Velocity"] = string.Format(myCultureInfo, Resource.resVelocity, sCultureSymbol); //"Velocity:";
                dr["lblSteamInVel"] = string.Format(myCultureInfo, Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resVelocity, sCultureSymbol); //"Steam Inlet Velocity:";
                dr["lblSteamOutVel"] = string.Format(myCultureInfo, Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resVelocity, sCultureSymbol); //"Steam Outlet Velocity:";
                dr["lblSWVel"] = string.Format(myCultureInfo, Resource.resSprayWater, sCultureSymbol) + " " + string.Format(myCultureInfo, Resource.resVelocity, sCultureSymbol); //"Spray Water Velocity:";
                dr["lblSteamVelWithLiner"] = string.Format(myCultureInfo, Resource.resSteamBodyWithLiner, sCultureSymbol); //"Steam Velocity with Liner:";

                dr["lblSWQtyReq"] = string.Format(myCultureInfo, Resource.resSWQtyReq, sCultureSymbol) + ":"; //"SW. Qty Req:";

                // Any nonzero WatermarkType is stored as "1".
                if (WatermarkType == 0)
                {
                    dr["Watermark"] = "0";
                }
                else
                {
                    dr["Watermark"] = "1";
                }

                // The row joins the caller's table only here. Nothing checks for an existing row
                // with the same line id, so calling the method twice for one line adds two rows.
                dtDSHAnalysisSheet.Rows.Add(dr);
                #endregion
            }
            catch (Exception ex)
            {
                // The message box puts the class and method name before the exception text. The
                // exception is not rethrown, so the caller sees only the returned table.
                frmMsgBox.Show("clsSpecSheet :UpdateDSHAnalysisSheetDataTable " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // The returned table is the same object that was passed by ref, so the caller's
            // variable and the return value both show any added row.
            return dtDSHAnalysisSheet;
        }
    }
}

/*
 * Fills one desuperheater spec-sheet row and turns stored data into print text in three ways.
 * Numeric service conditions are rounded to 4 decimals and copied as strings. Coded attributes are
 * resolved through GetAttributeValue, which tries the line's custom column first and then a
 * reference table. Project header data is loaded once into the dtProjectInfo field and reused for
 * later lines. Labels are built from localized resources with myCultureInfo and sCultureSymbol,
 * and each Custom* column marks with "*" the field numbers that hold custom entries. Before the
 * call, the class fields holding the selection, service-condition, actuator and accessory tables
 * must be loaded, and WatermarkType must be set.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using C1.Win.C1FlexGrid;
using System.Globalization;
using SmartSelect.LanguageResources;

using System.Windows.Forms;

using static System.Net.Mime.MediaTypeNames;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Builds one spec-sheet row for line item iLineItemID and appends it to dtDSH. The source
        /// rows come from class-level tables that are filtered by LineIndexId. A selection row and
        /// a service-condition row must exist for this id, because every [0] index below throws
        /// without them. Any exception is caught and shown in a message box, and dtDSH is returned
        /// without the new row.
        /// </summary>
        public DataTable Update_DeSuperHeater_DataTable(ref DataTable dtDSH, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // These locals are declared up front and assigned later. dtRevisionDate serves only as
            // the out target of the date parse near the end.
            DateTime dtRevisionDate;
            string sAmbTemp;
            DataRow drPage;
            string sItemRevDate;
            string sCustRevision;
            string sPrintDate;
            try
            {
                // dr is a class field. NewRow gives it the schema of dtDSH, but it belongs to the
                // table only once Rows.Add runs at the end. Any column not assigned on a given
                // path keeps its default value.
                dr = dtDSH.NewRow();
                drDSHSelection = dtDSHSelection.Select("LineIndexId = " + iLineItemID.ToString());
                drDSHServiceCond = dtDSHServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                // The actuator array may be empty. The actuator block further down checks its
                // Length before indexing.
                drDSHActuator = dtDSHActuator.Select("LineIndexId = " + iLineItemID.ToString());
                // Accessories are filtered only when bDSH_with_CV is false. Otherwise
                // drDSHAccessories keeps whatever it already held.
                if (!bDSH_with_CV) { drDSHAccessories = dtDSHAccessories.Select("LineIndexId = " + iLineItemID.ToString()); }
                // _displayUnit holds the temperature unit label. _tempDisplayUnit holds the
                // pressure unit label. Both are resolved against the selection's UOM system and
                // used in the strings below.
                string _displayUnit = GetDisplayUnitValue(Convert.ToString(drDSHServiceCond[0]["TempUOM"]), Convert.ToString(drDSHSelection[0]["UOM"]), "Temperature");
                // The shutoff value, the design pressures and a lone max or min air pressure all
                // use this pressure label.
                string _tempDisplayUnit = GetDisplayUnitValue(Convert.ToString(drDSHServiceCond[0]["SteamInletPressUOM"]), Convert.ToString(drDSHSelection[0]["UOM"]), "Pressure");
                // The fluid type is looked up in FluidType_Ref and filtered by the class-level
                // language id, so the fluid name follows that language. No custom column is
                // passed.
                dr["FluidName"] = HttpUtility.HtmlDecode(GetAttributeValue(iLineItemID, "FluidType", "", "", "DSHSELECTION", "FluidType_Ref", Convert.ToString(drDSHSelection[0]["FLUID_TYPE"])));
                // Valve models 11 and 12 print no shutoff value. The same pair also blanks the
                // shutoff and service labels further down.
                if ((int)drDSHSelection[0]["ValveModel"] == 12 || (int)drDSHSelection[0]["ValveModel"] == 11)
                {
                    dr["ShutOff"] = "";
                }
                else
                {
                    // For example, a shutoff pressure of 150 with the label psig prints as "150
                    // psig". A null pressure leaves only a leading space and the label.
                    dr["ShutOff"] = Convert.ToString(drDSHSelection[0]["ShutOffPressure"]) + " " + _tempDisplayUnit;
                }
                // A null flow rate stays DBNull in the report. Otherwise the value is rounded to 4
                // decimals and formatted with the current culture, so 123.456789 becomes
                // "123.4568".
                if (drDSHServiceCond[0]["MaxSteamInletFlowRate"] != DBNull.Value)
                    dr["MaxSteamInletFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletFlowRate"]), 4).ToString();
                else
                    dr["MaxSteamInletFlowRate"] = DBNull.Value;
                // The normal and minimum flow rates follow the same null rule as the maximum.
                if (drDSHServiceCond[0]["NormSteamInletFlowRate"] != DBNull.Value)
                    dr["NormSteamInletFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletFlowRate"]), 4).ToString();
                else
                    dr["NormSteamInletFlowRate"] = DBNull.Value;
                if (drDSHServiceCond[0]["MinSteamInletFlowRate"] != DBNull.Value)
                    dr["MinSteamInletFlowRate"] = Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletFlowRate"]), 4).ToString();
                else
                    dr["MinSteamInletFlowRate"] = DBNull.Value;
                dr["OtherSteamInletFlowRate"] = drDSHServiceCond[0]["OtherSteamInletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletFlowRate"]), 4).ToString() : "";
                dr["ShutOffSteamInletFlowRate"] = drDSHServiceCond[0]["ShutOffSteamInletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletFlowRate"]), 4).ToString() : "";
                // The flow-rate unit is resolved from the service condition's own unit and the
                // selection's UOM system.
                dr["SteamFlowRateUOM"] = GetDisplayUnitValue(Convert.ToString(drDSHServiceCond[0]["SteamFlowRateUOM"]), Convert.ToString(drDSHSelection[0]["UOM"]), "SteamFlow");
                dr["MaxSteamInletPress"] = drDSHServiceCond[0]["MaxSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletPress"]), 4).ToString() : "";
                dr["NormSteamInletPress"] = drDSHServiceCond[0]["NormSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletPress"]), 4).ToString() : "";
                dr["MinSteamInletPress"] = drDSHServiceCond[0]["MinSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletPress"]), 4).ToString() : "";
                dr["OtherSteamInletPress"] = drDSHServiceCond[0]["OtherSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletPress"]), 4).ToString() : "";
                dr["ShutOffSteamInletPress"] = drDSHServiceCond[0]["ShutOffSteamInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletPress"]), 4).ToString() : "";
                // The inlet pressures share the pressure label that is also used for ShutOff.
                dr["SteamInletPressUOM"] = _tempDisplayUnit;
                // The saturated temperature columns are filled from the inlet temperature fields,
                // one for each of the five service cases: max, norm, min, other and shutoff.
                dr["MaxSaturatedTemp"] = drDSHServiceCond[0]["MaxSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamInletTemp"]), 4).ToString() : "";
                dr["NormSaturatedTemp"] = drDSHServiceCond[0]["NormSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamInletTemp"]), 4).ToString() : "";
                dr["MinSaturatedTemp"] = drDSHServiceCond[0]["MinSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamInletTemp"]), 4).ToString() : "";
                dr["OtherSaturatedTemp"] = drDSHServiceCond[0]["OtherSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamInletTemp"]), 4).ToString() : "";
                dr["shutOffSaturatedTemp"] = drDSHServiceCond[0]["ShutOffSteamInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamInletTemp"]), 4).ToString() : "";
                dr["SteamInletTempUOM"] = _displayUnit;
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
                // The specific volume unit is copied as stored and is not passed through
                // GetDisplayUnitValue.
                dr["SteamInletSpecVolumeUOM"] = drDSHServiceCond[0]["SteamInletSpecVolumeUOM"].ToString();
                // Outlet flow, temperature, enthalpy and specific volume repeat the same five-case
                // pattern.
                dr["MaxSteamOutletFlowRate"] = drDSHServiceCond[0]["MaxSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletFlowRate"]), 4).ToString() : "";
                dr["NormSteamOutletFlowRate"] = drDSHServiceCond[0]["NormSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletFlowRate"]), 4).ToString() : "";
                dr["MinSteamOutletFlowRate"] = drDSHServiceCond[0]["MinSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletFlowRate"]), 4).ToString() : "";
                dr["OtherSteamOutletFlowRate"] = drDSHServiceCond[0]["OtherSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletFlowRate"]), 4).ToString() : "";
                dr["ShutOffSteamOutletFlowRate"] = drDSHServiceCond[0]["ShutOffSteamOutletFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletFlowRate"]), 4).ToString() : "";
                dr["MaxSteamOutletTemp"] = drDSHServiceCond[0]["MaxSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletTemp"]), 4).ToString() : "";
                dr["NormSteamOutletTemp"] = drDSHServiceCond[0]["NormSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletTemp"]), 4).ToString() : "";
                dr["MinSteamOutletTemp"] = drDSHServiceCond[0]["MinSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletTemp"]), 4).ToString() : "";
                dr["OtherSteamOutletTemp"] = drDSHServiceCond[0]["OtherSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletTemp"]), 4).ToString() : "";
                dr["shutOffSteamOutletTemp"] = drDSHServiceCond[0]["ShutOffSteamOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletTemp"]), 4).ToString() : "";
                dr["MaxSteamOutEnthalpy"] = drDSHServiceCond[0]["MaxSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutEnthalpy"]), 4).ToString() : "";
                dr["NormSteamOutEnthalpy"] = drDSHServiceCond[0]["NormSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutEnthalpy"]), 4).ToString() : "";
                dr["MinSteamOutEnthalpy"] = drDSHServiceCond[0]["MinSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutEnthalpy"]), 4).ToString() : "";
                dr["OtherSteamOutEnthalpy"] = drDSHServiceCond[0]["OtherSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutEnthalpy"]), 4).ToString() : "";
                dr["shutOffSteamOutEnthalpy"] = drDSHServiceCond[0]["ShutOffSteamOutEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutEnthalpy"]), 4).ToString() : "";
                dr["MaxSteamOutletSpecVolume"] = drDSHServiceCond[0]["MaxSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["NormSteamOutletSpecVolume"] = drDSHServiceCond[0]["NormSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["MinSteamOutletSpecVolume"] = drDSHServiceCond[0]["MinSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["OtherSteamOutletSpecVolume"] = drDSHServiceCond[0]["OtherSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSteamOutletSpecVolume"]), 4).ToString() : "";
                dr["shutOffSteamOutletSpecVolume"] = drDSHServiceCond[0]["ShutOffSteamOutletSpecVolume"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSteamOutletSpecVolume"]), 4).ToString() : "";
                // Spray-water flow and pressure use the same pattern. No unit column is set for
                // them in this method.
                dr["MaxSprayWaterFlowRate"] = drDSHServiceCond[0]["MaxSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSprayWaterFlowRate"]), 4).ToString() : "";
                dr["NormSprayWaterFlowRate"] = drDSHServiceCond[0]["NormSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSprayWaterFlowRate"]), 4).ToString() : "";
                dr["MinSprayWaterFlowRate"] = drDSHServiceCond[0]["MinSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSprayWaterFlowRate"]), 4).ToString() : "";
                dr["OtherSprayWaterFlowRate"] = drDSHServiceCond[0]["OtherSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSprayWaterFlowRate"]), 4).ToString() : "";
                dr["ShutOffSprayWaterFlowRate"] = drDSHServiceCond[0]["ShutOffSprayWaterFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSprayWaterFlowRate"]), 4).ToString() : "";
                dr["MaxSprayWaterPressure"] = drDSHServiceCond[0]["MaxSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSprayWaterPressure"]), 4).ToString() : "";
                dr["NormSprayWaterPressure"] = drDSHServiceCond[0]["NormSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSprayWaterPressure"]), 4).ToString() : "";
                dr["MinSprayWaterPressure"] = drDSHServiceCond[0]["MinSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSprayWaterPressure"]), 4).ToString() : "";
                dr["OtherSprayWaterPressure"] = drDSHServiceCond[0]["OtherSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSprayWaterPressure"]), 4).ToString() : "";
                dr["ShutOffSprayWaterPressure"] = drDSHServiceCond[0]["ShutOffSprayWaterPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSprayWaterPressure"]), 4).ToString() : "";
                // Spray-water temperatures come from the WaterInletTemp fields of the service
                // condition.
                dr["MaxSWTemp"] = drDSHServiceCond[0]["MaxWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxWaterInletTemp"]), 4).ToString() : "";
                dr["NormSWTemp"] = drDSHServiceCond[0]["NormWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormWaterInletTemp"]), 4).ToString() : "";
                dr["MinSWTemp"] = drDSHServiceCond[0]["MinWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinWaterInletTemp"]), 4).ToString() : "";
                dr["OtherSWTemp"] = drDSHServiceCond[0]["OtherWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherWaterInletTemp"]), 4).ToString() : "";
                dr["ShutOffSWTemp"] = drDSHServiceCond[0]["ShutOffWaterInletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffWaterInletTemp"]), 4).ToString() : "";
                // This computes the same temperature label already held in _displayUnit.
                dr["SWTempUOM"] = GetDisplayUnitValue(Convert.ToString(drDSHServiceCond[0]["TempUOM"]), Convert.ToString(drDSHSelection[0]["UOM"]), "Temperature");
                // Spray-water enthalpy is taken from the SwEnthalpy fields.
                dr["MaxEnthalpy"] = drDSHServiceCond[0]["MaxSwEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MaxSwEnthalpy"]), 4).ToString() : "";
                dr["NormEnthalpy"] = drDSHServiceCond[0]["NormSwEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["NormSwEnthalpy"]), 4).ToString() : "";
                dr["MinEnthalpy"] = drDSHServiceCond[0]["MinSwEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["MinSwEnthalpy"]), 4).ToString() : "";
                dr["OtherEnthalpy"] = drDSHServiceCond[0]["OtherSwEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["OtherSwEnthalpy"]), 4).ToString() : "";
                dr["shutOffEnthalpy"] = drDSHServiceCond[0]["ShutOffSwEnthalpy"].ToString() != "" ? Math.Round(Convert.ToDouble(drDSHServiceCond[0]["ShutOffSwEnthalpy"]), 4).ToString() : "";
                // The enthalpy unit is a fixed label and does not follow the selected UOM system.
                dr["EnthalpyUnit"] = "KJ/Kg";
                // The English system formats sizes as "<size> NPS Sch. <schedule>", for example "4
                // NPS Sch. 40". The metric branch below writes "DN<size> Sch. <schedule>". If UOM
                // matches neither system, the size and schedule columns stay unset. The
                // spray-water outlet size is filled only in the metric branch.
                if (drDSHSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                {
                    // Sizes pass the UOM, so GetAttributeValue reads the ValveSize print
                    // description, while schedules pass an empty UOM and read PipeSchedule_Ref.
                    // Either part comes from the custom column named in the fourth argument when
                    // that column holds non-blank text for this line.
                    dr["SteamInSizeSch"] = GetAttributeValue(iLineItemID, "SteamInSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SteamInSize"])) + " NPS Sch. "
                        + GetAttributeValue(iLineItemID, "SteamInSch", "", "CustomPipeInSch", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SteamInSch"]));
                    dr["SteamOutSizeSch"] = GetAttributeValue(iLineItemID, "SteamOutSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeOutSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SteamOutSize"])) + " NPS Sch. "
                        + GetAttributeValue(iLineItemID, "SteamOutSch", "", "CustomPipeOutSch", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SteamOutSch"]));
                    // The spray-water inlet uses its own custom columns, CustomSWPipeInSize and
                    // CustomSWPipeInSch.
                    dr["SWInSizeSch"] = GetAttributeValue(iLineItemID, "SWInSize", drDSHSelection[0]["UOM"].ToString(), "CustomSWPipeInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SWInSize"])) + " NPS Sch. "
                        + GetAttributeValue(iLineItemID, "SWInSch", "", "CustomSWPipeInSch", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SWInSch"]));
                    // Without a liner, the liner cell reads "NA".
                    if (Convert.ToBoolean(drDSHSelection[0]["IsLinerApplied"]))
                        dr["LinerSizeSch"] = GetAttributeValue(iLineItemID, "LinerSize", drDSHSelection[0]["UOM"].ToString(), "", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["LinerSize"])) + " NPS Sch. "
                            + GetAttributeValue(iLineItemID, "LinerSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["LinerSch"]));
                    else
                        dr["LinerSizeSch"] = "NA";
                }
                else if (drDSHSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                {
                    // In the metric branch, the size lookup reads the MM column. The schedule
                    // lookups pass no custom column, so custom schedule text is not used here.
                    dr["SteamInSizeSch"] = "DN" + GetAttributeValue(iLineItemID, "SteamInSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SteamInSize"])) + " Sch. "
                        + GetAttributeValue(iLineItemID, "SteamInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SteamInSch"]));
                    dr["SteamOutSizeSch"] = "DN" + GetAttributeValue(iLineItemID, "SteamOutSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeOutSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SteamOutSize"])) + " Sch. "
                        + GetAttributeValue(iLineItemID, "SteamOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SteamOutSch"]));
                    dr["SWInSizeSch"] = "DN" + GetAttributeValue(iLineItemID, "SWInSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeInSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SWInSize"])) + " Sch. "
                        + GetAttributeValue(iLineItemID, "SWInSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SWInSch"]));
                    dr["SWOutSizeSch"] = "DN" + GetAttributeValue(iLineItemID, "SWOutSize", drDSHSelection[0]["UOM"].ToString(), "CustomPipeOutSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SWOutSize"])) + " Sch. "
                        + GetAttributeValue(iLineItemID, "SWOutSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["SWOutSch"]));

                    if (Convert.ToBoolean(drDSHSelection[0]["IsLinerApplied"]))
                        dr["LinerSizeSch"] = "DN" + GetAttributeValue(iLineItemID, "LinerSize", drDSHSelection[0]["UOM"].ToString(), "", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["LinerSize"])) + " Sch. "
                            + GetAttributeValue(iLineItemID, "LinerSch", "", "", "DSHSELECTION", "PipeSchedule_Ref", Convert.ToString(drDSHSelection[0]["LinerSch"]));
                    else
                        dr["LinerSizeSch"] = "NA";
                }
                // Pipe materials are looked up by id with no custom column. GetAttributeValue
                // names PipeMaterial_Ref itself for these attributes.
                dr["SteamInMatl"] = GetAttributeValue(iLineItemID, "SteamInMatl", "", "", "DSHSELECTION", "PipeMaterial_Ref", drDSHSelection[0]["SteamInMatl"].ToString());
                dr["SteamOutMatl"] = GetAttributeValue(iLineItemID, "SteamOutMatl", "", "", "DSHSELECTION", "PipeMaterial_Ref", drDSHSelection[0]["SteamOutMatl"].ToString());
                dr["SWInMatl"] = GetAttributeValue(iLineItemID, "SWInMatl", "", "", "DSHSELECTION", "PipeMaterial_Ref", drDSHSelection[0]["SWInMatl"].ToString());
                dr["SWOutMatl"] = GetAttributeValue(iLineItemID, "SWOutMatl", "", "", "DSHSELECTION", "PipeMaterial_Ref", drDSHSelection[0]["SWOutMatl"].ToString());
                // ValveModel is unboxed with (int), so the column must hold an int. A value of 0
                // skips valve type and stub size.
                if ((int)drDSHSelection[0]["ValveModel"] != 0)
                {
                    // The valve model id goes through the default lookup, which selects
                    // ValveModelPrintDesc from ValveModel_Ref where ValveModelID matches.
                    dr["ValveType"] = GetAttributeValue(iLineItemID, "ValveModel", "", "", "DSHSELECTION", "ValveModel_Ref", Convert.ToString(drDSHSelection[0]["ValveModel"]));
                    // Stub size codes 134 and 135 are printed without the trailing inch mark.
                    // Every other code gets a trailing '"' appended.
                    if (drDSHSelection[0]["StubSize"].ToString() == "134" || drDSHSelection[0]["StubSize"].ToString() == "135")
                        dr["StubSize"] = GetAttributeValue(iLineItemID, "StubSize", drDSHSelection[0]["UOM"].ToString(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["StubSize"]));
                    else
                        dr["StubSize"] = GetAttributeValue(iLineItemID, "StubSize", drDSHSelection[0]["UOM"].ToString(), "CustomStubSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["StubSize"])) + "\"";
                }
                // sRatingStd is kept in scope because the spray-water flange rating further down
                // appends it.
                string sRating = GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "DSHSELECTION", "Rating_Ref", Convert.ToString(drDSHSelection[0]["Rating"]));
                string sRatingStd = GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "DSHSELECTION", "RatingStd_Ref", Convert.ToString(drDSHSelection[0]["RatingStd"]));
                
                // The rating and the standard are joined with a space when both are present.
                // Either one is used alone when only it exists. When both are empty, the column is
                // left unset.
                if (sRating != "" && sRatingStd != "")
                    dr["RatingStd_Class"] = sRating + " " + sRatingStd;
                else if (sRating != "")
                    dr["RatingStd_Class"] = sRating;
                else if (sRatingStd != "")
                    dr["RatingStd_Class"] = sRatingStd;
                sRating = null;
                // The result has the form "<pressure> <pressure unit> /<temp>", and the line after
                // this block appends the temperature unit. For example, "600 psig /750" becomes
                // "600 psig /750 °F". A missing pressure or temperature prints as 0.
                if (drDSHSelection[0]["DesignPressure"] != DBNull.Value && drDSHSelection[0]["SteamInDesignTemp"] != DBNull.Value)
                    dr["SteamDsgnTemp"] = drDSHSelection[0]["DesignPressure"].ToString() + " " + _tempDisplayUnit + " /"
                        + drDSHSelection[0]["SteamInDesignTemp"].ToString();
                else if (drDSHSelection[0]["DesignPressure"] != DBNull.Value && drDSHSelection[0]["SteamInDesignTemp"] == DBNull.Value)
                    dr["SteamDsgnTemp"] = drDSHSelection[0]["DesignPressure"].ToString() + " " + _tempDisplayUnit + " /0";
                else if (drDSHSelection[0]["DesignPressure"] == DBNull.Value && drDSHSelection[0]["SteamInDesignTemp"] != DBNull.Value)
                    dr["SteamDsgnTemp"] = "0/" + drDSHSelection[0]["SteamInDesignTemp"].ToString();
                // This runs on every path. When both values are null, the cell holds only a
                // leading space and the unit.
                dr["SteamDsgnTemp"] = dr["SteamDsgnTemp"].ToString() + " " + _displayUnit;
                // The spray-water design text takes SWDesignPress and the pressure label whenever
                // the temperature is present, and " 0/" when the temperature is missing, whatever
                // the pressure holds. For example, 300 and 250 give "300 psig /250" before the
                // unit is appended.
                if (drDSHSelection[0]["SWInDesignTemp"] != DBNull.Value)
                    dr["SWDsgnTemp"] = drDSHSelection[0]["SWDesignPress"].ToString() + " " + _tempDisplayUnit + " /" + drDSHSelection[0]["SWInDesignTemp"].ToString();
                else if (drDSHSelection[0]["SWInDesignTemp"] != DBNull.Value)
                    dr["SWDsgnTemp"] = " " + drDSHSelection[0]["SWInDesignTemp"].ToString();
                else if (drDSHSelection[0]["SWInDesignTemp"] == DBNull.Value)
                    dr["SWDsgnTemp"] = " 0/";
                // The temperature unit is appended on every path, the same way as for the steam
                // design value.
                dr["SWDsgnTemp"] = dr["SWDsgnTemp"].ToString() + " " + _displayUnit;
                // The model text is looked up again here, and it decides whether the brand is
                // followed by " / model".
                string sValveModel = GetAttributeValue(iLineItemID, "ValveModel", "", "", "DSHSELECTION", "ValveModel_Ref", Convert.ToString(drDSHSelection[0]["ValveModel"]));
                // Brand names come from BrandName in Brands_Ref, keyed by BrandId. A brand "A"
                // with model "B" prints as "A / B".
                if (sValveModel != "")
                    dr["ProdBrand_Type"] = (GetAttributeValue(iLineItemID, "ProductBrand", "", "", "DSHSELECTION", "Brands_Ref", Convert.ToString(drDSHSelection[0]["ProductBrand"]))) + " / " + sValveModel;
                else
                    dr["ProdBrand_Type"] = (GetAttributeValue(iLineItemID, "ProductBrand", "", "", "DSHSELECTION", "Brands_Ref", Convert.ToString(drDSHSelection[0]["ProductBrand"])));
                sValveModel = null;
                // The ordering code is copied as stored, without a lookup or decoding.
                dr["OrderingCode"] = drDSHSelection[0]["OrderCode"].ToString();
                dr["BodyMaterial"] = GetAttributeValue(iLineItemID, "BodyMaterial", "", "", "DSHSELECTION", "BodyMaterial_Ref", Convert.ToString(drDSHSelection[0]["BodyMaterial"]));
                // The body material lookup always runs, but any model other than 10 overwrites the
                // result with "NA".
                if ((int)drDSHSelection[0]["ValveModel"] != 10)
                {
                    dr["BodyMaterial"] = "NA";
                }
                // Stub material and end connection come from their custom columns when those hold
                // non-blank text.
                dr["StubMaterial"] = GetAttributeValue(iLineItemID, "StubMaterial", "", "CustomStubMaterial", "DSHSELECTION", "StubMaterial_Ref", Convert.ToString(drDSHSelection[0]["StubMaterial"]));
                dr["EndConnection"] = GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "DSHSELECTION", "EndConnection_Ref", Convert.ToString(drDSHSelection[0]["EndConnection"]));
                // Accessory columns are filled only for a standalone desuperheater that has an
                // accessory row. In each group below, a stored value of "1" skips the group and
                // leaves its columns unset.
                if (!bDSH_with_CV && drDSHAccessories.Length > 0)
                {
                    if (drDSHAccessories[0]["Positioner_MfrModel"].ToString() != "1")
                    {
                        // Each accessory lookup first reads the custom column from DSHACCESSORIES
                        // for this line. It then reads the named _Ref table through the default
                        // "<column>PrintDesc" query.
                        dr["Positioner_MfrModel"] = GetAttributeValue(iLineItemID, "Positioner_MfrModel", "", "CustomPositioner_MfrModel", "DSHACCESSORIES", "Positioner_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["Positioner_MfrModel"]));
                        dr["Positioner_InputSignal"] = GetAttributeValue(iLineItemID, "Positioner_InputSignal", "", "CustomPositioner_InputSignal", "DSHACCESSORIES", "Positioner_InputSignal_Ref", Convert.ToString(drDSHAccessories[0]["Positioner_InputSignal"]));
                        dr["Pos_OnIncSignal"] = GetAttributeValue(iLineItemID, "Pos_OnIncSignal", "", "", "DSHACCESSORIES", "Positioner_OnIncSignal_Ref", Convert.ToString(drDSHAccessories[0]["Pos_OnIncSignal"]));
                        dr["Positioner_Type"] = GetAttributeValue(iLineItemID, "Positioner_Type", "", "", "DSHACCESSORIES", "Positioner_Type_Ref", Convert.ToString(drDSHAccessories[0]["Positioner_Type"]));
                        // Gauges and bypass are printed together as "gauges / bypass" only when
                        // both lookups are non-empty. Otherwise the cell is blank.
                        if (GetAttributeValue(iLineItemID, "Pos_Gauges", "", "", "DSHACCESSORIES", "Positioner_Gauges_Ref", Convert.ToString(drDSHAccessories[0]["Pos_Gauges"])) != "" && GetAttributeValue(iLineItemID, "Pos_Bypass", "", "", "DSHACCESSORIES", "Positioner_Bypass_Ref", Convert.ToString(drDSHAccessories[0]["Pos_Bypass"])) != "")
                            dr["Pos_Gauges_Bypass"] = GetAttributeValue(iLineItemID, "Pos_Gauges", "", "", "DSHACCESSORIES", "Positioner_Gauges_Ref", Convert.ToString(drDSHAccessories[0]["Pos_Gauges"])) + " / " + GetAttributeValue(iLineItemID, "Pos_Bypass", "", "", "DSHACCESSORIES", "Positioner_Bypass_Ref", Convert.ToString(drDSHAccessories[0]["Pos_Bypass"]));
                        else
                            dr["Pos_Gauges_Bypass"] = "";
                        dr["Pos_CamChar"] = GetAttributeValue(iLineItemID, "Pos_CamChar", "", "", "DSHACCESSORIES", "Positioner_CamCharacteristics_Ref", Convert.ToString(drDSHAccessories[0]["Pos_CamChar"]));
                        dr["Pos_PositionFeedback"] = GetAttributeValue(iLineItemID, "Pos_PositionFeedback", "", "", "DSHACCESSORIES", "Positioner_PositionFeedback_Ref", Convert.ToString(drDSHAccessories[0]["Pos_PositionFeedback"]));
                    }
                    if (drDSHAccessories[0]["Airset_MfrModel"].ToString() != "1")
                    {
                        // Filter and gauge are read once into locals. The positioner gauges above
                        // are instead looked up again to build the output.
                        string sAirsetFilter = GetAttributeValue(iLineItemID, "Airset_Filter", "", "", "DSHACCESSORIES", "Airset_Filter_Ref", Convert.ToString(drDSHAccessories[0]["Airset_Filter"]));
                        string sAirsetGauge = GetAttributeValue(iLineItemID, "Airset_Gauge", "", "", "DSHACCESSORIES", "Airset_Gauge_Ref", Convert.ToString(drDSHAccessories[0]["Airset_Gauge"]));
                        // Filter and gauge are shown together only when both resolve. Otherwise
                        // the cell is blank.
                        if (sAirsetFilter != "" && sAirsetGauge != "")
                            dr["Airset_Filter_Guage"] = sAirsetFilter + " / " + sAirsetGauge;
                        else
                            dr["Airset_Filter_Guage"] = "";
                        sAirsetGauge = null;
                        sAirsetFilter = null;
                        dr["Airset_Range"] = GetAttributeValue(iLineItemID, "Airset_Range", "", "CustomAirset_Range", "DSHACCESSORIES", "Airset_Range_Ref", Convert.ToString(drDSHAccessories[0]["Airset_Range"]));
                        // The airset set pressure is always written empty.
                        dr["SetPressure"] = "";
                        dr["Airset_MfrModel"] = GetAttributeValue(iLineItemID, "Airset_MfrModel", "", "CustomAirset_MfrModel", "DSHACCESSORIES", "Airset_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["Airset_MfrModel"]));
                    }
                    if (drDSHAccessories[0]["Solenoid_MfrModel"].ToString() != "1")
                    {
                        dr["Solenoid_MfrModel"] = GetAttributeValue(iLineItemID, "Solenoid_MfrModel", "", "CustomSolenoid_MfrModel", "DSHACCESSORIES", "Solenoid_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["Solenoid_MfrModel"]));
                        dr["Solenoid_Qty"] = drDSHAccessories.Length > 0 ? drDSHAccessories[0]["Solenoid_Qty"].ToString() : "";
                        dr["Solenoid_Voltage"] = GetAttributeValue(iLineItemID, "Solenoid_Voltage", "", "CustomSolenoid_Voltage", "DSHACCESSORIES", "Solenoid_Voltage_Ref", Convert.ToString(drDSHAccessories[0]["Solenoid_Voltage"]));
                    }
                    if (drDSHAccessories[0]["LimitSwitch_MfrModel"].ToString() != "1")
                    {
                        dr["Mfr_Model"] = GetAttributeValue(iLineItemID, "LimitSwitch_MfrModel", "", "CustomLimitSwitch_MfrModel", "DSHACCESSORIES", "LimitSwitch_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["LimitSwitch_MfrModel"]));
                        dr["Contacts_Rating"] = GetAttributeValue(iLineItemID, "LimitSwitch_ContactsRating", "", "CustomLimitSwitch_ContactsRating", "DSHACCESSORIES", "LimitSwitch_ContactsRating_Ref", Convert.ToString(drDSHAccessories[0]["LimitSwitch_ContactsRating"]));
                        dr["ActuationPoints"] = GetAttributeValue(iLineItemID, "LimitSwitch_ActuationPoints", "", "", "DSHACCESSORIES", "LimitSwitch_ActuationPoints_Ref", Convert.ToString(drDSHAccessories[0]["LimitSwitch_ActuationPoints"]));
                        dr["SwitchType"] = GetAttributeValue(iLineItemID, "LimitSwitch_Type", "", "CustomLimitSwitch_Type", "DSHACCESSORIES", "LimitSwitch_Type_Ref", Convert.ToString(drDSHAccessories[0]["LimitSwitch_Type"]));
                    }
                    // The booster and tank groups also treat an empty value as "none" and write an
                    // explicit empty string.
                    if (drDSHAccessories[0]["VolumeBooster_MfrModel"].ToString() != "1" && drDSHAccessories[0]["VolumeBooster_MfrModel"].ToString() != "")
                    {
                        dr["BoosterMfg&Model"] = GetAttributeValue(iLineItemID, "VolumeBooster_MfrModel", "", "CustomVolumeBooster_MfrModel", "DSHACCESSORIES", "VolumeBooster_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["VolumeBooster_MfrModel"]));
                    }
                    else
                    {
                        dr["BoosterMfg&Model"] = "";
                    }
                    if (drDSHAccessories[0]["VolumeTank_MfrModel"].ToString() != "1" && drDSHAccessories[0]["VolumeTank_MfrModel"].ToString() != "")
                    {
                        dr["TankMfg&Model"] = GetAttributeValue(iLineItemID, "VolumeTank_MfrModel", "", "CustomVolumeTank_MfrModel", "DSHACCESSORIES", "VolumeTank_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["VolumeTank_MfrModel"]));
                    }
                    else
                    {
                        dr["TankMfg&Model"] = "";
                    }
                }
                // The rated Cv comes from the lookup for trim type 113 and from the custom free
                // text for 114. Any other trim type leaves it unset.
                if ((int)drDSHSelection[0]["ValveModel"] != 0)
                {
                    if (drDSHSelection[0]["TrimType"].ToString() == "113")
                        dr["RatedCV"] = HttpUtility.HtmlDecode(GetAttributeValue(iLineItemID, "RatedCV", "", "", "DSHSELECTION", "RatedCV_Ref", Convert.ToString(drDSHSelection[0]["RatedCV"])));
                    else if (drDSHSelection[0]["TrimType"].ToString() == "114")
                        dr["RatedCV"] = drDSHSelection[0]["CustomRatedCV"].ToString();
                    // TrimChar 103 prints the localized "modified linear", and 107 or 109 print
                    // the localized "linear". Other codes fall back to the lookup. The value is
                    // unboxed with (int), so it must be stored as an int.
                    if (drDSHSelection[0]["TrimChar"].ToString() != "")
                    {
                        if ((int)drDSHSelection[0]["TrimChar"] == 103)
                            dr["TrimChar"] = string.Format(myCultureInfo, LanguageResources.Resource.resModifiedLinear, sCultureSymbol);
                        else if ((int)drDSHSelection[0]["TrimChar"] == 107 || (int)drDSHSelection[0]["TrimChar"] == 109)
                            dr["TrimChar"] = string.Format(myCultureInfo, LanguageResources.Resource.resLinear, sCultureSymbol);
                        else
                            dr["TrimChar"] = GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "DSHSELECTION", "TrimChar_Ref", Convert.ToString(drDSHSelection[0]["TrimChar"]));
                    }
                    else
                    {
                        dr["TrimChar"] = GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "DSHSELECTION", "TrimChar_Ref", Convert.ToString(drDSHSelection[0]["TrimChar"]));
                    }
                    dr["TrimMatl"] = GetAttributeValue(iLineItemID, "TrimMatl", "", "CustomTrimMatl", "DSHSELECTION", "TrimMatl_Ref", Convert.ToString(drDSHSelection[0]["TrimMatl"]));
                    // The nozzle lookup reads its id from NozzleMaterial but builds the default
                    // query from the name NozzleMatl, so it selects NozzleMatlPrintDesc from
                    // NozzleMatl_Ref.
                    dr["NozzelMaterial"] = GetAttributeValue(iLineItemID, "NozzleMatl", "", "CustomNozzleMaterial", "DSHSELECTION", "NozzleMatl_Ref", Convert.ToString(drDSHSelection[0]["NozzleMaterial"]));
                    // Metric flange sizes are suffixed with " mm". All others get a trailing inch
                    // mark.
                    if (drDSHSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        dr["SWFlangeSize"] = GetAttributeValue(iLineItemID, "ValveSize", drDSHSelection[0]["UOM"].ToString(), "CustomSWFlangeSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SWFlangeSize"])) + " " + "mm";
                    else
                        dr["SWFlangeSize"] = GetAttributeValue(iLineItemID, "ValveSize", drDSHSelection[0]["UOM"].ToString(), "CustomSWFlangeSize", "DSHSELECTION", "ValveSize_Ref", Convert.ToString(drDSHSelection[0]["SWFlangeSize"])) + " " + "\"";
                    // This reuses the rating standard from the body rating, so the flange rating
                    // carries the same standard text.
                    dr["SWFlangeRating"] = GetAttributeValue(iLineItemID, "Rating", "", "CustomSWFlangeRating", "DSHSELECTION", "Rating_Ref", Convert.ToString(drDSHSelection[0]["SWFlangeRating"])) + " " + sRatingStd;
                }
                // The equipment location is copied as stored text, not looked up.
                dr["EquipmentLocation"] = drDSHSelection[0]["ID_LocationType"].ToString();
                // The ambient temperatures are combined as "min / max unit", for example "-20 /
                // 120 °F". A single value is shown alone. When both are empty, the column stays
                // unset.
                sAmbTemp = "";
                if (drDSHSelection[0]["MinAmbTemp"].ToString() != "")
                    sAmbTemp = drDSHSelection[0]["MinAmbTemp"].ToString();
                if (drDSHSelection[0]["MaxAmbTemp"].ToString() != "")
                {
                    if (drDSHSelection[0]["MinAmbTemp"].ToString() != "")
                        sAmbTemp = sAmbTemp + " / " + drDSHSelection[0]["MaxAmbTemp"].ToString();
                    else
                        sAmbTemp = drDSHSelection[0]["MaxAmbTemp"].ToString();
                }
                if (sAmbTemp != "")
                    dr["AmbMin_MaxTemp"] = sAmbTemp + " " + _displayUnit;
                // An empty area classification prints as "Non-Hazardous".
                dr["AreaClassification"] = drDSHSelection[0]["ID_AreaClassification"].ToString() != "" ? drDSHSelection[0]["ID_AreaClassification"].ToString() : "Non-Hazardous";
                // The actuator block applies only to valve model 10 with an actuator row whose
                // ActType is neither "0" nor empty. Otherwise every actuator column stays unset.
                if (drDSHActuator.Length > 0 && (int)drDSHSelection[0]["ValveModel"] == 10 && drDSHActuator[0]["ActType"].ToString() != "0" && drDSHActuator[0]["ActType"].ToString() != "")
                {
                    // The product brand id goes into the UOM argument. GetAttributeValue renames
                    // the attribute to ActTypeMallard when that id is "2", so that brand reads
                    // ActTypeMallardPrintDesc by ActTypeID.
                    dr["ActType"] = GetAttributeValue(iLineItemID, "ActType", drDSHSelection[0]["ProductBrand"].ToString(), "CustomActType", "DSHACTUATOR", "ActType_Ref", Convert.ToString(drDSHActuator[0]["ActType"]));
                    // The actuator model is looked up without a custom column and is prefixed with
                    // fixed maker text when stored in ActModel.
                    string sActModel = GetAttributeValue(iLineItemID, "ActModel", "", "", "DSHACTUATOR", "ActModel_Ref", Convert.ToString(drDSHActuator[0]["ActModel"]));
                    string sActSize = GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "DSHACTUATOR", "ActSize_Ref", Convert.ToString(drDSHActuator[0]["ActSize"]));
                    dr["ActSize"] = sActSize;
                    dr["ActModel"] = "Vellatra / " + sActModel;
                    // The fail position passes table name ACTUATOR. With no custom column, that
                    // table name is not used in the query.
                    dr["ActFailPosition"] = GetAttributeValue(iLineItemID, "ActFailPosition", "", "", "ACTUATOR", "ActFailPosition_Ref", Convert.ToString(drDSHActuator[0]["ActFailPosition"]));
                    sActModel = null;
                    sActSize = null;
                    // English stroke gets an inch mark and metric gets " mm". This comparison is
                    // case-insensitive through ToUpper, matching the ToLower comparisons above.
                    if (drDSHSelection[0]["UOM"].ToString().ToUpper() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToUpper())
                        dr["Stroke"] = drDSHActuator[0]["CustomStroke"].ToString() + "\"";
                    else
                        dr["Stroke"] = drDSHActuator[0]["CustomStroke"].ToString() + " " + "mm";
                    // Lockup, tubing and data plate accessories are filled only inside this
                    // actuator block, and only when an accessory row exists.
                    if (drDSHAccessories.Length > 0)
                    {
                        if (drDSHAccessories[0]["LockupValve_MfrModel"].ToString() != "1")
                        {
                            // The lockup text grows as "model, range, connections", and each later
                            // part is added only when its lookup is non-empty. A model and range
                            // with no connections give "model, range".
                            dr["LockupValve"] = GetAttributeValue(iLineItemID, "LockupValve_MfrModel", "", "CustomLockupValve_MfrModel", "DSHACCESSORIES", "LockupValve_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["LockupValve_MfrModel"]));
                            if (GetAttributeValue(iLineItemID, "LockupValve_Range", "", "", "DSHACCESSORIES", "LockupValve_Range_Ref", Convert.ToString(drDSHAccessories[0]["LockupValve_Range"])) != "")
                            {
                                dr["LockupValve"] = dr["LockupValve"]?.ToString() + ", " + GetAttributeValue(iLineItemID, "LockupValve_Range", "", "", "DSHACCESSORIES", "LockupValve_Range_Ref", Convert.ToString(drDSHAccessories[0]["LockupValve_Range"]));
                            }
                            if (GetAttributeValue(iLineItemID, "LockupValve_Connections", "", "", "DSHACCESSORIES", "LockupValve_Connections_Ref", Convert.ToString(drDSHAccessories[0]["LockupValve_Connections"])) != "")
                            {
                                dr["LockupValve"] = dr["LockupValve"]?.ToString() + ", " + GetAttributeValue(iLineItemID, "LockupValve_Connections", "", "", "DSHACCESSORIES", "LockupValve_Connections_Ref", Convert.ToString(drDSHAccessories[0]["LockupValve_Connections"]));
                            }
                        }
                        // The lockup set pressure is always labelled psig, whatever UOM system is
                        // selected.
                        dr["SetPress"] = drDSHAccessories[0]["LockupValve_SetPressure"].ToString() != "" ? drDSHAccessories[0]["LockupValve_SetPressure"].ToString() + " psig" : "";
                        // A tubing value of "1" leaves the cell unset.
                        if (drDSHAccessories[0]["Tubing_MfrModel"].ToString() != "1")
                            dr["Tubing_Fittings"] = GetAttributeValue(iLineItemID, "Tubing_MfrModel", "", "", "DSHACCESSORIES", "Tubing_MfrModel_Ref", Convert.ToString(drDSHAccessories[0]["Tubing_MfrModel"]));
                        // The data plate material is filled whenever an accessory row exists, with
                        // no "1" test.
                        dr["DataPlateMatl"] = GetAttributeValue(iLineItemID, "DataTag_Material", "", "", "DSHACCESSORIES", "DataTag_Material_Ref", Convert.ToString(drDSHAccessories[0]["DataTag_Material"]));
                    }
                    // The actuator's own pressure unit is mapped to a gauge unit. Only the
                    // combined max/min form and the allowed/required pressures use it.
                    string gaugeNewDispUnit = clsObjectClass.objCommon.GetGuageNewDispUnit(Convert.ToString(drDSHActuator[0]["PressureUOM"]));
                    string sMaxMinPress = null;
                    // With both values present, the result reads "max unit / min unit" in the
                    // gauge unit. With only one value, it falls back to the service pressure unit.
                    // With neither, the column is set to null.
                    if (drDSHActuator[0]["MaxAir"].ToString() != "" && drDSHActuator[0]["MinAir"].ToString() != "")
                        sMaxMinPress = drDSHActuator[0]["MaxAir"].ToString() + " " + GetDisplayUnitValue(gaugeNewDispUnit, drDSHSelection[0]["UOM"].ToString(), "Pressure")
                            + " / " + drDSHActuator[0]["MinAir"].ToString() + " " + GetDisplayUnitValue(gaugeNewDispUnit, drDSHSelection[0]["UOM"].ToString(), "Pressure");
                    else if (drDSHActuator[0]["MaxAir"].ToString() != "")
                        sMaxMinPress = drDSHActuator[0]["MaxAir"].ToString() + " " + _tempDisplayUnit;
                    else if (drDSHActuator[0]["MinAir"].ToString() != "")
                        sMaxMinPress = drDSHActuator[0]["MinAir"].ToString() + " " + _tempDisplayUnit;
                    dr["Max_MinPress"] = sMaxMinPress;
                    // The service lookup uses the Services branch, which reads Description from
                    // Services_Ref by ServiceID.
                    dr["ActService"] = GetAttributeValue(iLineItemID, "Services", "", "", "DSHSELECTION", "Services_Ref", Convert.ToString(drDSHSelection[0]["Service"]));
                    // Inside this block an actuator row exists, so both pressures are written as
                    // "value unit". An empty value leaves a leading space and the unit.
                    dr["MaxAllowAirPress"] = drDSHActuator.Length > 0 ? drDSHActuator[0]["MaxAllowAirPress"]?.ToString() + " " + GetDisplayUnitValue(gaugeNewDispUnit, drDSHSelection[0]["UOM"].ToString(), "Pressure") : "";
                    dr["MinReqAirPress"] = drDSHActuator.Length > 0 ? drDSHActuator[0]["MinReqAirPress"]?.ToString() + " " + GetDisplayUnitValue(gaugeNewDispUnit, drDSHSelection[0]["UOM"].ToString(), "Pressure") : "";
                    dr["HOD"] = GetAttributeValue(iLineItemID, "ActHODReq", "", "", "DSHACTUATOR", "ActHODReq_Ref", Convert.ToString(drDSHActuator[0]["ActHODReq"]));
                    // HOD requirement code "2" appends " HOD" to the actuator model text built
                    // above.
                    if (Convert.ToString(drDSHActuator[0]["ActHODReq"]) == "2")
                    {
                        dr["ActModel"] = dr["ActModel"]?.ToString() + " HOD";
                    }
                }
                // The decimal text of the id is written here and again later to the LineId column.
                dr["LineID"] = iLineItemID.ToString();
                // Project info is loaded once and cached in the field, so later line items reuse
                // the same header data.
                if (dtProjectInfo == null)
                { dtProjectInfo = GetData(0, "PROJECTINFO", ""); }
                // With an empty PROJECTINFO result, the header columns stay unset, but the rest of
                // the row is still filled.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Header fields are shortened only when longer than 22 characters, and then
                    // cut to 21. A 25-character name prints as 21 characters, while a 22-character
                    // name prints whole. The 19/18 pair used for plant, site and line number works
                    // the same way.
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString());
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString());
                    string sRef = "";
                    // The quote reference is HTML-decoded before joining, so an encoded "&amp;"
                    // prints as "&".
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        sRef = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    // The quote reference and revision are joined as "ref / rev". Either one alone
                    // is printed by itself.
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                            sRef = sRef + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        else
                            sRef = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    dr["QuoteNo"] = sRef.Length > 22 ? sRef.Substring(0, 21) : sRef;
                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString());
                    string sCustomerRFQRefNo = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        sCustomerRFQRefNo = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    // The RFQ number and revision are joined the same way. Only the revision part
                    // is HTML-decoded.
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                            sCustomerRFQRefNo = sCustomerRFQRefNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        else
                            sCustomerRFQRefNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    dr["CustomerRFQ"] = sCustomerRFQRefNo.Length > 22 ? sCustomerRFQRefNo.Substring(0, 21) : sCustomerRFQRefNo;
                    dr["ProjName"] = HttpUtility.HtmlDecode("DeSuperHeater").Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString());
                    // The site lookup passes line id 0 and table PROJECTINFO. It tries
                    // CustomPlantSite from that table first, then RepLocationPrintDesc from
                    // RepLocation_Ref. It runs even when the result is replaced by "-" below.
                    string sSiteName = GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO",
                            "RepLocation_Ref", Convert.ToString(dtProjectInfo.Rows[0]["PlantSite"]));
                    // A plant site of "1" or empty prints as "-". The lookup result is used only
                    // otherwise.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1" || dtProjectInfo.Rows[0]["PlantSite"].ToString() == "")
                        dr["Site"] = "-";
                    else
                        dr["Site"] = sSiteName.Length > 19 ? sSiteName.Substring(0, 18) : sSiteName;
                    // Notes and the submitter fields are decoded but not shortened.
                    dr["Notes"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }
                // When more than one tag row exists for this line, the tag gets a "**" suffix and
                // the factory-notes message points to the full list. The COUNT result is unboxed
                // with (int), so the query must return an int.
                if ((int)clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM DSHITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString) > 1)
                {
                    // The tag column name comes from objAttributes.Tag, so the selection rows must
                    // contain that column, or the indexer throws.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drDSHSelection[0][objAttributes.Tag].ToString()) + "**";
                    dr["MsgFactoryNote"] = string.Format(myCultureInfo, LanguageResources.Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);
                }
                else
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drDSHSelection[0][objAttributes.Tag].ToString());
                    dr["MsgFactoryNote"] = "";
                }
                // ItemRev holds the decoded item description from the objAttributes.Description
                // column, cut to 21 characters when over 22.
                dr["ItemRev"] = HttpUtility.HtmlDecode(drDSHSelection[0][objAttributes.Description].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drDSHSelection[0][objAttributes.Description].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drDSHSelection[0][objAttributes.Description].ToString());
                sItemRevDate = string.Empty;
                // A literal "null" text is replaced with "0" in the shared selection row itself.
                // This change persists beyond this call.
                if (drDSHSelection[0]["ID_CustRevision"].ToString() == "null")
                    drDSHSelection[0]["ID_CustRevision"] = "0";
                dtRevisionDate = new DateTime();
                // An unparseable revision date is replaced in the source row with today's date in
                // "dd-MMM-yyyy" form. Every later read in this method sees the replaced value.
                if (!DateTime.TryParse(Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]), out dtRevisionDate))
                    drDSHSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy");
                // An unparseable value has already been replaced with today's date before this
                // test, so an empty revision date, for example, prints as today's date.
                if (Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drDSHSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // The customer revision is prefixed as "rev / " when present.
                    sCustRevision = drDSHSelection[0]["ID_CustRevision"].ToString() != "" ? drDSHSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                    // Values of 4 characters or fewer are not treated as dates, and today's date
                    // is printed instead.
                    var sRevDate = drDSHSelection[0]["ID_RevisionDate"].ToString().Length <= 4 ? DateTime.Now.ToString("dd-MMM-yyyy") : (Convert.ToDateTime(drDSHSelection[0]["ID_RevisionDate"])).ToString("dd-MMM-yyyy");
                    sItemRevDate = sCustRevision + sRevDate;
                }
                // A customer revision "A" gives "A / " followed by an 11-character dd-MMM-yyyy
                // date, 15 characters in all, so it prints whole.
                dr["ItemRevDate"] = sItemRevDate.Length > 22 ? sItemRevDate.Substring(0, 21) : sItemRevDate;
                // A literal "null" text leaves the unit number unset.
                if (Convert.ToString(drDSHSelection[0]["ID_UnitNumber"]) != "null")
                    dr["UnitNo"] = drDSHSelection[0]["ID_UnitNumber"].ToString().Length > 22 ? drDSHSelection[0]["ID_UnitNumber"].ToString().Substring(0, 21) : drDSHSelection[0]["ID_UnitNumber"].ToString();
                // An Application value of "1" prints as "-". Otherwise the ID_Application branch
                // is used: it tries CustomApplication, then selects Application by AppID from
                // ApplicationData.
                if (drDSHSelection[0]["Application"].ToString() == "1")
                    dr["Application"] = "-";
                else
                    dr["Application"] = GetAttributeValue(iLineItemID, "ID_Application", "",
                        "CustomApplication", "DSHSELECTION", "ApplicationData",
                        Convert.ToString(drDSHSelection[0]["ID_Application"]));
                // The quantity is decoded but not shortened.
                dr["Quantity"] = HttpUtility.HtmlDecode(drDSHSelection[0]["ID_Qty"].ToString());
                // The P&ID line number is cut to 18 characters when it is longer than 19, unless
                // the stored text is "null", which leaves the cell unset.
                if (Convert.ToString(drDSHSelection[0]["ID_LineNo"]) != "null")
                    dr["LinePIDNo"] = HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drDSHSelection[0]["ID_LineNo"].ToString());
                // ConfigStatus 2 prints "factory review required", and 0 prints
                // "invalid/incomplete". Other values leave the cell unset.
                if (drDSHSelection[0][objAttributes.ConfigStatus].ToString() != "")
                {
                    if ((int)drDSHSelection[0][objAttributes.ConfigStatus] == 2)
                        dr["FactoryReviewReq"] = string.Format(myCultureInfo, LanguageResources.Resource.resFactoryReviewReq, sCultureSymbol);
                    if ((int)drDSHSelection[0][objAttributes.ConfigStatus] == 0)
                        dr["FactoryReviewReq"] = string.Format(myCultureInfo, LanguageResources.Resource.resInvalidIncomplete, sCultureSymbol);
                }
                else
                {
                    dr["FactoryReviewReq"] = "";
                    dr["FactoryReviewReq"] = "";
                }
                // Each label is the localized resource text formatted with the culture and symbol,
                // followed by a colon.
                dr["lblPlant"] = string.Format(myCultureInfo, LanguageResources.Resource.resPlantName, sCultureSymbol) + ":";
                dr["lblUnitNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resUnitNo, sCultureSymbol) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resLinePIDNo, sCultureSymbol) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, LanguageResources.Resource.resPlantSite, sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, LanguageResources.Resource.resApplication, sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, LanguageResources.Resource.resQuantity, sCultureSymbol) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resTagNo, sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, LanguageResources.Resource.resQuoteNoRev, sCultureSymbol) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, LanguageResources.Resource.resItemRevDate, sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, LanguageResources.Resource.resCustomer, sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, LanguageResources.Resource.resCustRFQRev, sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, LanguageResources.Resource.resProjectName, sCultureSymbol) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, LanguageResources.Resource.resEndUser, sCultureSymbol) + ":";
                // The report title is fixed English text with a line break between its two parts.
                dr["lblReportName"] = "SPECIFICATION  \n DE-SUPERHEATER";
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, LanguageResources.Resource.resSubmittalby, sCultureSymbol) + ":";
                dr["LineId"] = iLineItemID.ToString();
                dr["lblCompany"] = string.Format(myCultureInfo, LanguageResources.Resource.resCompany, sCultureSymbol) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, LanguageResources.Resource.resContactInfo, sCultureSymbol) + ":";
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, LanguageResources.Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // drPage refers to the same row as dr. The PageNumber column carries the print
                // date and time string, not a page count.
                drPage = dr;
                string index = "PageNumber";
                // The print date reads "Date: ", then today's date in dd-MMM-yyyy form, a comma,
                // and the short time in the current culture's format.
                sPrintDate = string.Concat("Date: ", DateTime.Now.Date.ToString("dd-MMM-yyyy"), ", ", DateTime.Now.ToShortTimeString());
                drPage[index] = sPrintDate;
                // The build version is the application title followed by the build version stored
                // on the selection row.
                dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drDSHSelection[0]["BuildVersion"].ToString();
                // With watermark type 0, Draft.png is read into the row as raw bytes. If the file
                // is missing, the open throws, and the row is not added.
                if (WatermarkType == 0)
                {
                    // The image path is sDBPath followed by SpecSheet_Images\Draft.png. Other
                    // WatermarkType values leave the Watermark column unset.
                    FileStream fileStream = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Draft.png", FileMode.Open, FileAccess.Read);
                    BinaryReader binaryReader = new BinaryReader(fileStream);
                    // ReadBytes is given the stream length cast to int, so the whole file is read
                    // in one call.
                    dr["Watermark"] = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
                    binaryReader.Close();
                    fileStream.Close();
                }
                // The five service-case headings come straight from the selection row and head the
                // max, norm, min, other and shutoff value columns filled above.
                dr["lblMax"] = drDSHSelection[0]["ServiceConditionLabel1"];
                dr["lblNorm"] = drDSHSelection[0]["ServiceConditionLabel2"];
                dr["lblMin"] = drDSHSelection[0]["ServiceConditionLabel3"];
                dr["lblCond4"] = drDSHSelection[0]["ServiceConditionLabel4"];
                dr["lblCond5"] = drDSHSelection[0]["ServiceConditionLabel5"];
                // Each Custom* column holds the report's field number as text. A "*" is appended
                // when the item has a custom entry, so 21 becomes "21*".
                dr["CustomPressClass"] = drDSHSelection[0]["CustomRating"].ToString() != "" ? 21 + "*" : 21.ToString();
                dr["CustomPressClass"] = drDSHSelection[0]["CustomRating"].ToString() != "" || drDSHSelection[0]["CustomRatingStd"].ToString() != "" ? 21 + "*" : 21.ToString();
                // A custom inlet or outlet pipe size or a custom end connection marks field 30.
                if (drDSHSelection[0]["CustomPipeInSize"].ToString() != "" || drDSHSelection[0]["CustomPipeOutSize"].ToString() != "" || drDSHSelection[0]["CustomEndConnection"].ToString() != "")
                    dr["CustomEndConnection"] = 30 + "*";
                else
                    dr["CustomEndConnection"] = 30.ToString();
                // Size code "115" marks a custom size, which flags the matching field.
                dr["CustomSteamSizeSchIn"] = drDSHSelection[0]["SteamInSize"].ToString().Trim() == "115" ? 10 + "*" : 10.ToString();
                dr["CustomSteamSizeSchOut"] = drDSHSelection[0]["SteamOutSize"].ToString().Trim() == "115" ? 11 + "*" : 11.ToString();
                dr["CustomSWSizeSchIn"] = drDSHSelection[0]["SWInSize"].ToString().Trim() == "115" ? 15 + "*" : 15.ToString();
                dr["CustomSWSizeSchOut"] = drDSHSelection[0]["SWOutSize"].ToString().Trim() == "115" ? 16 + "*" : 16.ToString();
                // The area-classification marker is set whenever a classification is stored, so
                // any stored value gives "39*".
                dr["CustomAreaClassification"] = drDSHSelection[0]["ID_AreaClassification"].ToString() != "" ? 39 + "*" : 39.ToString();
                // Without accessories, every accessory field number is written without a "*".
                if (drDSHAccessories != null && drDSHAccessories.Length > 0)
                {
                    dr["CustomVolBooster"] = drDSHAccessories[0]["CustomVolumeBooster_MfrModel"].ToString() != "" ? 35 + "*" : 35.ToString();
                    dr["CustomVolTank"] = drDSHAccessories[0]["CustomVolumeTank_MfrModel"].ToString() != "" ? 36 + "*" : 36.ToString();
                    dr["CustomLockupValve"] = drDSHAccessories[0]["CustomLockupValve_MfrModel"].ToString() != "" ? 53 + "*" : 53.ToString();
                    dr["CustomPosMfrModel"] = drDSHAccessories[0]["CustomPositioner_MfrModel"].ToString() != "" ? 57 + "*" : 57.ToString();
                    dr["CustomPosInputSignal"] = drDSHAccessories[0]["CustomPositioner_InputSignal"].ToString() != "" ? 58 + "*" : 58.ToString();
                    dr["CustomAirSetMfrModel"] = drDSHAccessories[0]["CustomAirset_MfrModel"].ToString() != "" ? 64 + "*" : 64.ToString();
                    dr["CustomAirSetRange"] = drDSHAccessories[0]["CustomAirset_Range"].ToString() != "" ? 65 + "*" : 65.ToString();
                    dr["CustomSolMfrModel"] = drDSHAccessories[0]["CustomSolenoid_MfrModel"].ToString() != "" ? 68 + "*" : 68.ToString();
                    dr["CustomSolVoltage"] = drDSHAccessories[0]["CustomSolenoid_Voltage"].ToString() != "" ? 70 + "*" : 70.ToString();
                    dr["CustomLimitSwitchMfrModel"] = drDSHAccessories[0]["CustomLimitSwitch_MfrModel"].ToString() != "" ? 71 + "*" : 71.ToString();
                    dr["CustomLimitSwitchContactRating"] = drDSHAccessories[0]["CustomLimitSwitch_ContactsRating"].ToString() != "" ? 72 + "*" : 72.ToString();
                    dr["CustomLimitSwitchType"] = drDSHAccessories[0]["CustomLimitSwitch_Type"].ToString() != "" ? 73 + "*" : 73.ToString();
                }
                else
                {
                    dr["CustomVolBooster"] = 35.ToString();
                    dr["CustomVolTank"] = 36.ToString();
                    dr["CustomLockupValve"] = 53.ToString();
                    dr["CustomPosMfrModel"] = 57.ToString();
                    dr["CustomPosInputSignal"] = 58.ToString();
                    dr["CustomAirSetMfrModel"] = 64.ToString();
                    dr["CustomAirSetRange"] = 65.ToString();
                    dr["CustomSolMfrModel"] = 68.ToString();
                    dr["CustomSolVoltage"] = 70.ToString();
                    dr["CustomLimitSwitchMfrModel"] = 71.ToString();
                    dr["CustomLimitSwitchContactRating"] = 72.ToString();
                    dr["CustomLimitSwitchType"] = 73.ToString();
                }
                // Labels are formatted with myCultureInfo so they follow the report language,
                // independent of the data values above.
                dr["lblFluidName"] = string.Format(myCultureInfo, LanguageResources.Resource.resFluidDesc, sCultureSymbol) + "  :";
                if ((int)drDSHSelection[0]["ValveModel"] == 12 || (int)drDSHSelection[0]["ValveModel"] == 11)
                {
                    dr["lblShutoff"] = "";
                }
                else
                {
                    dr["lblShutOff"] = "ShutOff  :";
                }
                // Section titles combine two resource strings with a space, here the properties
                // text followed by the steam text and a colon.
                dr["lblSizingProperties"] = string.Format(myCultureInfo, LanguageResources.Resource.requaroDorPropertiesRpt, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + ":";
                dr["lblUnits"] = string.Format(myCultureInfo, LanguageResources.Resource.resUnits, sCultureSymbol);
                dr["lblInletFlowRate"] = string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resFlowRate, sCultureSymbol);
                // The P1, T1 and T2 suffixes are fixed text and are not localized.
                dr["lblPressure"] = string.Format(myCultureInfo, LanguageResources.Resource.resPressure, sCultureSymbol) + ", P1";
                dr["lblInletTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resTemp, sCultureSymbol) + ", T1";
                dr["lblSteamInEnthalpy"] = string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resEnthalpy, sCultureSymbol);
                dr["lblInletSpecVolume"] = string.Format(myCultureInfo, LanguageResources.Resource.resInletSpecificVolume, sCultureSymbol);
                dr["lblOutletFlowRate"] = string.Format(myCultureInfo, LanguageResources.Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resFlowRate, sCultureSymbol);
                dr["lblOutletTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resTemp, sCultureSymbol) + ", T2";
                dr["lblSteamOutEnthalpy"] = string.Format(myCultureInfo, LanguageResources.Resource.resOutlet, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resEnthalpy, sCultureSymbol);
                dr["lblOutletSpecVol"] = string.Format(myCultureInfo, LanguageResources.Resource.resOutletSpecificVolume, sCultureSymbol);
                // The spray-water title joins the localized properties text with fixed English "
                // Spray Water (SW):".
                dr["lblSprayWater"] = string.Format(myCultureInfo, LanguageResources.Resource.requaroDorPropertiesRpt, sCultureSymbol) + " Spray Water (SW):";
                dr["lblSWFlowRate"] = string.Format(myCultureInfo, LanguageResources.Resource.resFlowRate, sCultureSymbol);
                dr["lblSWPressure"] = string.Format(myCultureInfo, LanguageResources.Resource.resPressure, sCultureSymbol);
                dr["lblSWTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resTemperature, sCultureSymbol);
                dr["lblEnthalpy"] = string.Format(myCultureInfo, LanguageResources.Resource.resEnthalpy, sCultureSymbol);
                // Size and schedule labels are assembled from separate resource words: steam,
                // size, " & ", schedule and inlet.
                dr["lblSteamSize_SchIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resSize, sCultureSymbol) + " & " + string.Format(myCultureInfo, LanguageResources.Resource.resSch, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol);
                dr["lblSteamSize_SchOut"] = string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resSize, sCultureSymbol) + " & " + string.Format(myCultureInfo, LanguageResources.Resource.resSch, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resOutlet, sCultureSymbol);
                dr["lblSteamPipeMatlIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resPipeMatl, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resin, sCultureSymbol);
                dr["lblSteamPipeMatlOut"] = string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resPipeMatl, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resOut, sCultureSymbol);
                // The spray-water inlet size label ends in " & ", and its schedule part goes to
                // lblSchIn. The inlet material label is split the same way, into
                // lblSWSteamPipeMatlIn and lblMatIn.
                dr["lblSWSteamSize_SchIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resSW, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resSize, sCultureSymbol) + " & " ;
                dr["lblSchIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resSch, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol);
                dr["lblSWSteamSize_SchOut"] = string.Format(myCultureInfo, LanguageResources.Resource.resSW, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resSize, sCultureSymbol) + " & " + string.Format(myCultureInfo, LanguageResources.Resource.resSch, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resOut, sCultureSymbol);
                // The liner label starts with the fixed English word "Liner ".
                dr["lblLinerSizeSch"] = "Liner " + string.Format(myCultureInfo, LanguageResources.Resource.resSize, sCultureSymbol) + " & " + string.Format(myCultureInfo, LanguageResources.Resource.resSch, sCultureSymbol);
                dr["lblSWSteamPipeMatlIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resSW, sCultureSymbol) + " ";
                dr["lblMatIn"] = string.Format(myCultureInfo, LanguageResources.Resource.resPipeMatl, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resInlet, sCultureSymbol);
                dr["lblSWSteamPipeMatlOut"] = string.Format(myCultureInfo, LanguageResources.Resource.resSW, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resPipeMatl, sCultureSymbol) + " " + string.Format(myCultureInfo, LanguageResources.Resource.resOut, sCultureSymbol);
                dr["lblValveType"] = string.Format(myCultureInfo, LanguageResources.Resource.resType, sCultureSymbol);
                dr["lblStubSize"] = string.Format(myCultureInfo, LanguageResources.Resource.resStubSize, sCultureSymbol);
                dr["lblPressureClass"] = string.Format(myCultureInfo, LanguageResources.Resource.resPressureClass, sCultureSymbol);
                // The design labels append fixed English " Dsgn Press/Temp" to the localized steam
                // or SW word.
                dr["lblSteamDsgnTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resSteam, sCultureSymbol) + " Dsgn Press/Temp";
                dr["lblSWDsgnTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resSW, sCultureSymbol) + " Dsgn Press/Temp";
                dr["lblBodyMfrModel"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblModelNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resModelNo, sCultureSymbol);
                dr["lblBodyMatl"] = string.Format(myCultureInfo, LanguageResources.Resource.resBodyBonnetMatl, sCultureSymbol);
                // Model 10 uses a fixed "Stub Flange Mat'l" label instead of the localized stub
                // material text.
                if ((int)drDSHSelection[0]["ValveModel"] == 10)
                {
                    dr["lblStubMatl"] = "Stub Flange Mat'l";
                }
                else
                {
                    dr["lblStubMatl"] = string.Format(myCultureInfo, LanguageResources.Resource.resStubMatl, sCultureSymbol);
                }
                dr["lblCharacteristics"] = string.Format(myCultureInfo, LanguageResources.Resource.resCharacteristic, sCultureSymbol);
                dr["lblTrimMatl"] = string.Format(myCultureInfo, LanguageResources.Resource.resTrimMatl, sCultureSymbol);
                dr["lblNozzelMatl"] = string.Format(myCultureInfo, LanguageResources.Resource.resNozzelMatl, sCultureSymbol);
                // The end-connection label is fixed English text, not a resource.
                dr["lblEndConnection"] = "End Connection";
                dr["lblSWFLangeSize"] = string.Format(myCultureInfo, LanguageResources.Resource.resFlangeSize, sCultureSymbol);
                dr["lblSWFlangeRating"] = string.Format(myCultureInfo, LanguageResources.Resource.resFlangeRating, sCultureSymbol);
                dr["lblRatedCV"] = string.Format(myCultureInfo, LanguageResources.Resource.resRatedCvDesc, sCultureSymbol);
                dr["lblVolumeBooster"] = string.Format(myCultureInfo, LanguageResources.Resource.resVolBooster, sCultureSymbol);
                dr["lblTankMfg_Model"] = string.Format(myCultureInfo, LanguageResources.Resource.resVolTank, sCultureSymbol);
                dr["lblEquipLocation"] = string.Format(myCultureInfo, LanguageResources.Resource.resEquipLocation, sCultureSymbol);
                dr["lblAmbMin_MaxTemp"] = string.Format(myCultureInfo, LanguageResources.Resource.resAmbTempMinMax, sCultureSymbol);
                dr["lblAreaClassification"] = string.Format(myCultureInfo, LanguageResources.Resource.resClassification, sCultureSymbol);
                dr["lblPEDCategory"] = string.Format(myCultureInfo, LanguageResources.Resource.resPEDCategory, sCultureSymbol);
                dr["lblSwitchMfr_Model"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblContacts_Rating"] = string.Format(myCultureInfo, LanguageResources.Resource.resSwitchContact, sCultureSymbol);
                dr["lblSwitchType"] = string.Format(myCultureInfo, LanguageResources.Resource.resSwitchType, sCultureSymbol);
                dr["lblActuationPoints"] = string.Format(myCultureInfo, LanguageResources.Resource.resSwitchActuationPoint, sCultureSymbol);
                dr["lblActType"] = string.Format(myCultureInfo, LanguageResources.Resource.resType, sCultureSymbol);
                dr["lblActMfr_ModelNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblSize_EffArea"] = string.Format(myCultureInfo, LanguageResources.Resource.resSizeEffArea, sCultureSymbol);
                if ((int)drDSHSelection[0]["ValveModel"] == 12 || (int)drDSHSelection[0]["ValveModel"] == 11)
                {
                    dr["lblActService"] = "";
                }
                else
                {
                    dr["lblActService"] = string.Format(myCultureInfo, LanguageResources.Resource.resService, sCultureSymbol) + "  :";
                }
                // The actuator labels are set on every path, even when the actuator block above
                // left its values unset.
                dr["lblSprgActn_AirFail"] = string.Format(myCultureInfo, LanguageResources.Resource.resSprgActnAirFail, sCultureSymbol);
                dr["lblSpringNo"] = string.Format(myCultureInfo, LanguageResources.Resource.resSpringNo, sCultureSymbol);
                dr["lblMaxAllowPress"] = string.Format(myCultureInfo, LanguageResources.Resource.resMaxAllowPress, sCultureSymbol);
                dr["lblMinReqPress"] = string.Format(myCultureInfo, LanguageResources.Resource.resMinReqdPress, sCultureSymbol);
                dr["lblAvailAirSupply"] = string.Format(myCultureInfo, LanguageResources.Resource.resAvailAirSupply, sCultureSymbol);
                dr["lblMax_MinPress"] = string.Format(myCultureInfo, LanguageResources.Resource.resMaxMinPress, sCultureSymbol);
                dr["lblBenchRange"] = string.Format(myCultureInfo, LanguageResources.Resource.resBenchRange, sCultureSymbol);
                dr["lblOrientation"] = string.Format(myCultureInfo, LanguageResources.Resource.resOrientation, sCultureSymbol);
                dr["lblHOD_OverrideType"] = string.Format(myCultureInfo, LanguageResources.Resource.resHOD, sCultureSymbol);
                dr["lblStroke"] = string.Format(myCultureInfo, LanguageResources.Resource.resStroke, sCultureSymbol);
                dr["lblLockupValve"] = string.Format(myCultureInfo, LanguageResources.Resource.resLockupValve, sCultureSymbol);
                dr["lblSetPress"] = string.Format(myCultureInfo, LanguageResources.Resource.resSetPress, sCultureSymbol);
                dr["lblTubing_Fittings"] = string.Format(myCultureInfo, LanguageResources.Resource.resTubing, sCultureSymbol);
                dr["lblDataPlate"] = string.Format(myCultureInfo, LanguageResources.Resource.resDataPlate, sCultureSymbol);
                // The positioner, airset and solenoid manufacturer labels all use the same
                // resMfrModel text.
                dr["lblPosMfr_Model"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblPositioner_InputSignal"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosInputSignal, sCultureSymbol);
                dr["lblPos_OnIncSignal"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosOnincrSignal, sCultureSymbol);
                dr["lblPositioner_Type"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosType, sCultureSymbol);
                dr["lblPos_Gauges_Bypass"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosGuage, sCultureSymbol);
                dr["lblPos_CamChar"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosCamChar, sCultureSymbol);
                dr["lblPos_PositionFeedback"] = string.Format(myCultureInfo, LanguageResources.Resource.resPosFdbk, sCultureSymbol);
                dr["lblAirset_MfrModel"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblAirset_Range"] = string.Format(myCultureInfo, LanguageResources.Resource.resAirsetRange, sCultureSymbol);
                dr["lblAirset_Filter_Guage"] = string.Format(myCultureInfo, LanguageResources.Resource.resAirsetFilter, sCultureSymbol);
                dr["lblAirsetSetPress"] = string.Format(myCultureInfo, LanguageResources.Resource.resAirsetSetPress, sCultureSymbol);
                dr["lblSolenoid_MfrModel"] = string.Format(myCultureInfo, LanguageResources.Resource.resMfrModel, sCultureSymbol);
                dr["lblSolenoid_Qty"] = string.Format(myCultureInfo, LanguageResources.Resource.resSolQty, sCultureSymbol);
                dr["lblSolenoid_Voltage"] = string.Format(myCultureInfo, LanguageResources.Resource.resSolVoltage, sCultureSymbol);
                // The hydro-test line is printed only for valve model 10.
                if ((int)drDSHSelection[0]["ValveModel"] == 10)
                {
                    dr["lblHydroTest"] = "Hydro Test as per ASME 16.34 and Seat Leakage: FCI70.2";
                }
                else
                {
                    dr["lblHydroTest"] = "";
                }
                // The seat leakage value uses the ShutOff branch, which reads ShutOff from
                // Shutoff_Ref by ShutOffID.
                dr["lblSeatLeakage"] = "Seat Leakage";
                dr["SeatLeakageValue"] = GetAttributeValue(iLineItemID, "ShutOff", "", "", "DSHSELECTION", "Shutoff_Ref", Convert.ToString(drDSHSelection[0]["ShutOff"]));
                dr["lblTestOther"] = string.Format(myCultureInfo, LanguageResources.Resource.resTestOther, sCultureSymbol);
                // This label is fixed text and does not depend on the valve model.
                dr["lblPressTemp"] = "Press/Temp Tables: ASME B16.34-2009 (for steel valves)";
                dr["lblSeeFactoryNotes"] = string.Format(myCultureInfo, LanguageResources.Resource.resTestOtherValue, sCultureSymbol);
                dr["lblTrimType"] = "Trim Type";
                // Trim type and certification are decoded again after GetAttributeValue has
                // decoded them once, so text encoded twice, such as "&amp;amp;", prints as "&".
                dr["TrimType"] = HttpUtility.HtmlDecode(GetAttributeValue(iLineItemID, "TrimType", "", "", "DSHSELECTION", "TrimType_Ref", Convert.ToString(drDSHSelection[0]["TrimType"])));
                dr["lblCertification"] = "Certification";
                dr["Certification"] = HttpUtility.HtmlDecode(GetAttributeValue(iLineItemID, "Certification", "", "", "DSHSELECTION", "Certification_Ref", Convert.ToString(drDSHSelection[0]["Certification"])));
                // The row is appended only after every column is set, so a failure anywhere above
                // leaves dtDSH unchanged.
                dtDSH.Rows.Add(dr);
                // On success, the same table instance passed by ref is returned with one more row.
                return dtDSH;
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown. The caller cannot tell success from failure
                // except by the row count.
                frmMsgBox.Show("clsSpecSheet : Update_DeSuperHeater_DataTable " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dtDSH;
        }
    }
}

/*
 * Builds the single spec sheet row of one line item from form-level tables and appends it to the
 * DataTable it is given. The item's rows are found with Select on LineIndexId and held in
 * form-level fields (drServiceCond, drSelection, drActuator, drAccessories, drOrifice) only for
 * the length of the call. The orifice flag, fluid type, valve model and brand codes choose which
 * branch fills each column. Values pass through rounding, objclsSpecSheet's unit display and
 * attribute lookups, and are joined into display text. Project details, the tag count, logo bytes
 * and field-number markers come last. Update_SpecSheet_LanguageDataTable reuses this row by
 * calling the method on a scratch table.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using MelvoLin;
using System.Web;
using System.Web.Services.Protocols;
using C1.Win.C1Ribbon;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region " Spec Sheet Creation "

        /// <summary>
        /// Fills one spec sheet row for the given line item and appends it to dtLineItem. The row
        /// is added only at the very end, so if any step throws, the table comes back unchanged and
        /// the error is shown in a message box. The service condition and selection rows must exist
        /// for this line item, because index 0 is read without a length check.
        /// </summary>
        private DataTable UpdateSpecSheetDataTable(ref DataTable dtLineItem, int iLineItemID)
        {
            try
            {
                // dr is a form-level field. NewRow gives it the schema of dtLineItem, but the row
                // is not part of the table until Rows.Add at the end.
                dr = dtLineItem.NewRow();
                // The filter is built from an int, so no quoting is needed. Each Select returns a
                // new array, which is empty when no row has this LineIndexId.
                drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID.ToString());
                drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString());


                // Kept for the tag count query further down, and cleared again in finally.
                sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                // Numeric service values are rounded to 4 decimals and written back as text, so
                // 12.3456789 gives "12.3457". An empty source stays empty instead of becoming 0.
                // Text conversion follows the current culture.
                dr["MaxFlowRate"] = drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "";
                dr["NormFlowRate"] = drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "";
                dr["MinFlowRate"] = drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "";
                dr["OtherFlowRate"] = drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "";
                // The target columns use the "ShuttOff" spelling while the source columns use
                // "ShutOff". Each name must match its own table exactly, or the assignment throws
                // and the row is lost.
                dr["ShuttOffFlowRate"] = drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "";
                // Fluid type 4 is labelled "Total Flow Rate" because its flow columns are replaced
                // by the total flow rate further down.
                dr["FlowRate"] = Convert.ToInt32(drSelection[0]["FLUID_TYPE"]) != 4 ? "Flow Rate" : "Total Flow Rate";


                // The inlet pressures follow the same pattern as the flow rates: empty stays
                // empty, and anything else is rounded to 4 decimals.
                dr["MaxInletPress"] = drServiceCond[0]["MaxInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletPress"]), 4).ToString() : "";
                dr["NormInletPress"] = drServiceCond[0]["NormInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletPress"]), 4).ToString() : "";
                dr["MinInletPress"] = drServiceCond[0]["MinInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletPress"]), 4).ToString() : "";
                dr["OtherInletPress"] = drServiceCond[0]["OtherInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletPress"]), 4).ToString() : "";
                dr["ShuttOffInletPress"] = drServiceCond[0]["ShutOffInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletPress"]), 4).ToString() : "";
                // The pressure unit shown depends on both the stored unit and the selection's
                // English/metric setting.
                dr["InletPressUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");

                // Temperatures are read from the ServiceTemp columns but written to the InletTemp
                // columns of the sheet.
                dr["MaxInletTemp"] = drServiceCond[0]["MaxServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxServiceTemp"]), 4).ToString() : "";
                dr["NormInletTemp"] = drServiceCond[0]["NormServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormServiceTemp"]), 4).ToString() : "";
                dr["MinInletTemp"] = drServiceCond[0]["MinServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinServiceTemp"]), 4).ToString() : "";
                dr["OtherInletTemp"] = drServiceCond[0]["OtherServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherServiceTemp"]), 4).ToString() : "";
                dr["shuttOffInletTemp"] = drServiceCond[0]["ShutOffServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffServiceTemp"]), 4).ToString() : "";
                // Converted through the same display helper as the inlet pressure, with the
                // temperature unit category.
                dr["InletTempUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");

                // The outlet pressures use the same empty-or-rounded rule.
                dr["MaxOutletPress"] = drServiceCond[0]["MaxOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletPress"]), 4).ToString() : "";
                dr["NormOutletPress"] = drServiceCond[0]["NormOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletPress"]), 4).ToString() : "";
                dr["MinOutletPress"] = drServiceCond[0]["MinOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletPress"]), 4).ToString() : "";
                dr["OtherOutletPress"] = drServiceCond[0]["OtherOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletPress"]), 4).ToString() : "";
                dr["ShuttOffOutletPress"] = drServiceCond[0]["ShutOffOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletPress"]), 4).ToString() : "";
                // The outlet pressure unit is copied as stored, without the display conversion
                // used for inlet pressure.
                dr["OutletPressUnit"] = drServiceCond[0]["OutletPressUOM"].ToString();

                // The orifice plate flag is compared as lower-cased text, so "True" and "true"
                // both match. In this branch, CV, downstream pipe, sound level and travel come
                // from the orifice row, so drOrifice must hold at least one row for this line
                // item.
                if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                {
                    // For example, a stored 125.123456 becomes "125.1235". Math.Round with no mode
                    // argument rounds an exact midpoint to the even digit.
                    dr["MaxCV"] = drOrifice[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxRequiredCV"]), 4).ToString() : "";
                    dr["NormCV"] = drOrifice[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormRequiredCV"]), 4).ToString() : "";
                    dr["MinCV"] = drOrifice[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinRequiredCV"]), 4).ToString() : "";
                    dr["OtherCV"] = drOrifice[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherRequiredCV"]), 4).ToString() : "";
                    dr["ShuttOffCV"] = drOrifice[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffRequiredCV"]), 4).ToString() : "";

                    // The pipe size text follows the selection's unit system. English gives
                    // "<size> NPS Sch. <sch>" and metric gives "DN<size> Sch. <sch>". Any other
                    // UOM value leaves both pipe columns unset.
                    if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())//COMMENT// Changed spec sheet pipe size to current selection(UOM) unit instead of main pipe preference unit
                    {
                        // The inlet pipe still comes from the selection's own attributes; only the
                        // outlet side below uses the orifice row. For example, size "4" and
                        // schedule "40" give "4 NPS Sch. 40".
                        dr["PipeInSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION") + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION");
                        // The outlet pipe size and schedule come from the orifice row's IDs, not
                        // the selection's outlet pipe.
                        dr["PipeOutSize"] = objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString(), clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower()) + " NPS Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString());
                    }
                    else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                    {
                        dr["PipeInSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION") + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION");
                        // The metric form of the orifice outlet, for example "DN100 Sch. 40". The
                        // size id is resolved with the metric key.
                        dr["PipeOutSize"] = "DN" + objclsSpecSheet.getSizeValue(drOrifice[0]["OrificePipeSizeId"].ToString(), clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower()) + " Sch. " + objclsSpecSheet.getSchValue(drOrifice[0]["OrificePipeSchId"].ToString());
                    }
                    // The thickness is appended with " Thck." only when present. Otherwise the
                    // insulation is followed by a trailing space.
                    dr["PipeLineSpec"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeLineInsulation", "", "", "SELECTION") + " " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION").ToString() != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION").ToString() + " Thck." : "");

                    // One out variable serves all five TryParse calls, and each call overwrites it
                    // before it is tested.
                    double dSoundLVL;
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        // In the orifice branch, a predicted level of 70 or below prints as "<
                        // 70". For example, 65.2 gives "85 / < 70" when the allowable SPL is 85.
                        // Higher values and text that is not a number print as stored, with "&lt;"
                        // decoded to "<". The service condition column only decides whether the
                        // line is shown; the value itself comes from the orifice row.
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + ((double.TryParse(drOrifice[0]["MaxSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70) ? "< 70" : drOrifice[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<"));
                    }
                    // The remaining cases repeat the max case with their own columns; the ShutOff
                    // case writes to ShuttOffSPL.
                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        // For example, an orifice value of 72.4 with allowable SPL "85" gives "85
                        // / 72.4", because only values of 70 or below collapse to "< 70".
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + ((double.TryParse(drOrifice[0]["NormSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70) ? "< 70" : drOrifice[0]["NormSoundLVL"].ToString().Replace("&lt;", "<"));
                    }
                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + ((double.TryParse(drOrifice[0]["MinSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70) ? "< 70" : drOrifice[0]["MinSoundLVL"].ToString().Replace("&lt;", "<"));
                    }
                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + ((double.TryParse(drOrifice[0]["OtherSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70) ? "< 70" : drOrifice[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<"));
                    }
                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        dr["ShuttOffSPL"] =  drSelection[0]["AllowableSPL"]?.ToString() + " / " + ((double.TryParse(drOrifice[0]["ShutOffSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70) ? "< 70" : drOrifice[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<"));
                    }

                    // Any value containing at least one digit or "." goes through rounding to 1
                    // decimal (45.67 gives "45.7"). Text with neither prints exactly as stored.
                    System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex("[0-9|.]+");

                    if (regExp.Match(drOrifice[0]["MaxTravel"].ToString()).Success)
                    {
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString();
                    }

                    if (regExp.Match(drOrifice[0]["NormTravel"].ToString()).Success)
                    {
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drOrifice[0]["NormTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString();
                    }

                    if (regExp.Match(drOrifice[0]["MinTravel"].ToString()).Success)
                    {
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drOrifice[0]["MinTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString();
                    }

                    if (regExp.Match(drOrifice[0]["OtherTravel"].ToString()).Success)
                    {
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString();
                    }

                    if (regExp.Match(drOrifice[0]["ShutOffTravel"].ToString()).Success)
                    {
                        dr["ShuttOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["ShuttOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString();
                    }
                }
                else
                {
                    // Without an orifice plate, the required CV values come from the service
                    // condition row with the same 4-decimal rounding.
                    dr["MaxCV"] = drServiceCond[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxRequiredCV"]), 4).ToString() : "";
                    dr["NormCV"] = drServiceCond[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormRequiredCV"]), 4).ToString() : "";
                    dr["MinCV"] = drServiceCond[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinRequiredCV"]), 4).ToString() : "";
                    dr["OtherCV"] = drServiceCond[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherRequiredCV"]), 4).ToString() : "";
                    dr["ShuttOffCV"] = drServiceCond[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffRequiredCV"]), 4).ToString() : "";
                    if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                    {
                        // Both pipe sides come from the selection here: PipeInSize and PipeInSch,
                        // PipeOutSize and PipeOutSch, each with its custom column. Any UOM other
                        // than English or metric leaves both pipe columns unset.
                        dr["PipeInSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeInSize", "SELECTION") + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION");
                        dr["PipeOutSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomPipeOutSize", "SELECTION") + " NPS Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION");
                    }
                    else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                    {
                        dr["PipeInSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeInSize", "SELECTION") + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeInSch", "", "", "SELECTION");
                        dr["PipeOutSize"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomPipeOutSize", "SELECTION") + " Sch. " + objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeOutSch", "", "", "SELECTION");
                    }
                    // For example, insulation "Mineral Wool" with thickness "2" gives "Mineral
                    // Wool 2 Thck.". The thickness lookup runs twice, once to test it and once to
                    // print it.
                    dr["PipeLineSpec"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PipeLineInsulation", "", "", "SELECTION") + " " + (objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION").ToString() != "" ? objclsSpecSheet.GetAttributeValue(iLineItemID, "Thickness", "", "", "SELECTION").ToString() + " Thck." : "");
                    // For example, allowable SPL "85" and a stored "&lt; 70" give "85 / < 70".
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        // Outside the orifice branch, the sound level prints as stored, without
                        // the "< 70" floor, after the allowable SPL and a slash.
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["NormSoundLVL"].ToString().Replace("&lt;", "<");//COMMENT//Allowable SPL Replace with selction alloweable SPL for english 
                    }
                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["MinSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<");
                    }
                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        dr["ShuttOffSPL"] = drSelection[0]["AllowableSPL"]?.ToString() + " / " + drServiceCond[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<");
                    }

                    // The same digit-or-dot test as the orifice branch.
                    System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex("[0-9|.]+");

                    // Here the travel values come from the service condition row, with the same
                    // rounding to 1 decimal as the orifice branch.
                    if (regExp.Match(drServiceCond[0]["MaxTravel"].ToString()).Success)
                    {
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString();
                    }

                    if (regExp.Match(drServiceCond[0]["NormTravel"].ToString()).Success)
                    {
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString();
                    }

                    if (regExp.Match(drServiceCond[0]["MinTravel"].ToString()).Success)
                    {
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString();
                    }

                    if (regExp.Match(drServiceCond[0]["OtherTravel"].ToString()).Success)
                    {
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString();
                    }

                    if (regExp.Match(drServiceCond[0]["ShutOffTravel"].ToString()).Success)
                    {
                        dr["ShuttOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString() != ""
                            ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffTravel"]), 1).ToString() : "";
                    }
                    else
                    {
                        dr["ShuttOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString();
                    }
                }

                // The lookup falls back to the custom FluidOtherName column. HTML decoding turns
                // entities such as "&amp;" back into "&".
                dr["FluidName"] = HttpUtility.HtmlDecode(objclsSpecSheet.GetAttributeValue(iLineItemID, "FluidName", "", "FluidOtherName", "SELECTION"));
                // The fluid type code is also stored as text for the report.
                dr["fluidtype"] = drSelection[0]["FLUID_TYPE"].ToString();


                // Only one critical pressure is shown: the first non-empty case, checked in the
                // order Max, Norm, Min, Other, ShutOff. For example, if Max is empty and Norm is
                // 3206.2, the sheet shows "3206.2" plus the unit. If every case is empty,
                // CritPress is left unset.
                if (drServiceCond[0]["MaxCriticalPress"].ToString() != "")
                {
                    // For example, 3206.23456 with unit text "psia" gives "3206.2346 psia".
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["NormCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["NormCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["MinCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["MinCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["OtherCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                else if (drServiceCond[0]["ShutOffCriticalPress"].ToString() != "")
                {
                    dr["CritPress"] = Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCriticalPress"]), 4).ToString() + " " + drServiceCond[0]["CriticalPressUOM"].ToString();
                }
                // The unit is already included in CritPress above, so the separate unit column is
                // blanked to avoid printing it twice.
                dr["CriticalPressUOM"] = "";

                // Copied from the selection as stored, without display unit conversion.
                dr["PressUOM"] = drSelection[0]["PressureUOM"].ToString();

                // The five case labels are copied as raw values, so an empty label stays DBNull.
                dr["lblMax"] = drSelection[0]["ServiceConditionLabel1"];
                dr["lblNorm"] = drSelection[0]["ServiceConditionLabel2"];
                dr["lblMin"] = drSelection[0]["ServiceConditionLabel3"];
                dr["lblOther"] = drSelection[0]["ServiceConditionLabel4"];
                dr["lblShutoff"] = drSelection[0]["ServiceConditionLabel5"];

                // The fluid type is unboxed directly as int, so this column must hold an Int32
                // value. Codes 1 and 5 are liquid-like, 3 is steam, 2 is gas and 4 is two-phase.
                // Any other code leaves the data columns and the flow unit unset.
                switch ((int)drSelection[0]["FLUID_TYPE"])
                {
                    // Codes 1 and 5 put vapour pressure, liquid gravity and viscosity in the three
                    // data columns.
                    case 1:
                    case 5:
                        // The data column headings are fixed English text.
                        dr["DataColumn1"] = "Vapor Pressure";
                        dr["DataColumn2"] = "Specific Gravity";
                        dr["DataColumn3"] = "Absolute Viscosity";
                        // For example, a max vapour pressure of 0.9876543 prints as "0.9877"; an
                        // empty value stays "".
                        dr["MaxDataColumn1"] = drServiceCond[0]["MaxVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString() : "";
                        dr["NormDataColumn1"] = drServiceCond[0]["NormVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString() : "";
                        dr["MinDataColumn1"] = drServiceCond[0]["MinVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString() : "";
                        dr["OtherDataColumn1"] = drServiceCond[0]["OtherVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString() : "";
                        dr["ShutOffDataColumn1"] = drServiceCond[0]["ShutOffVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString() : "";

                        // Vapour pressure shares the inlet pressure unit, so the same display
                        // conversion is reused.
                        dr["Unit1"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");

                        // The liquid gravity values go under the "Specific Gravity" heading.
                        dr["MaxDataColumn2"] = drServiceCond[0]["MaxLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxLiquidGF"]), 4).ToString() : "";
                        dr["NormDataColumn2"] = drServiceCond[0]["NormLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormLiquidGF"]), 4).ToString() : "";
                        dr["MinDataColumn2"] = drServiceCond[0]["MinLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinLiquidGF"]), 4).ToString() : "";
                        dr["OtherDataColumn2"] = drServiceCond[0]["OtherLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherLiquidGF"]), 4).ToString() : "";
                        dr["ShutOffDataColumn2"] = drServiceCond[0]["ShutOffLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffLiquidGF"]), 4).ToString() : "";

                        dr["MaxDataColumn3"] = drServiceCond[0]["MaxViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxViscosity"]), 4).ToString() : "";
                        dr["NormDataColumn3"] = drServiceCond[0]["NormViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormViscosity"]), 4).ToString() : "";
                        dr["MinDataColumn3"] = drServiceCond[0]["MinViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinViscosity"]), 4).ToString() : "";
                        dr["OtherDataColumn3"] = drServiceCond[0]["OtherViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherViscosity"]), 4).ToString() : "";
                        dr["ShutOffDataColumn3"] = drServiceCond[0]["ShutOffViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffViscosity"]), 4).ToString() : "";
                        // Viscosity gets its own unit column. These codes leave Unit2 unset.
                        dr["Unit3"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["ViscosityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Viscosity");
                        // Liquids label the Z columns "F". The steam, gas and two-phase cases use
                        // the translated XT caption instead.
                        dr["FlorXT"] = "F";

                        // For liquids the Z columns hold FL, rounded to 2 decimals (0.8567 gives
                        // "0.86"). An empty value is copied through as empty.
                        dr["MaxZ"] = drServiceCond[0]["MaxFL"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFL"].ToString()), 2).ToString() : drServiceCond[0]["MaxFL"].ToString();
                        dr["NormZ"] = drServiceCond[0]["NormFL"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFL"].ToString()), 2).ToString() : drServiceCond[0]["NormFL"].ToString();
                        dr["MinZ"] = drServiceCond[0]["MinFL"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFL"].ToString()), 2).ToString() : drServiceCond[0]["MinFL"].ToString();
                        dr["OtherZ"] = drServiceCond[0]["OtherFL"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFL"].ToString()), 2).ToString() : drServiceCond[0]["OtherFL"].ToString();
                        dr["ShuttOffZ"] = drServiceCond[0]["ShutOffFL"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFL"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffFL"].ToString();
                        // Codes 1 and 5 share the same data columns and differ only in the flow
                        // unit category used for display.
                        if (Convert.ToInt32(drSelection[0]["FLUID_TYPE"]) == 5)
                        {
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "WaterFlow");
                        }

                        if (Convert.ToInt32(drSelection[0]["FLUID_TYPE"]) == 1)
                        {
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "LiquidFlow");
                        }
                        break;

                    case 3: //*-Steam-*//
                        // The steam headings are fixed English text.
                        dr["DataColumn1"] = "Specific Heats Ratio";
                        dr["DataColumn2"] = "Inlet Specific Volume";
                        dr["DataColumn3"] = "Outlet Temperature";
                        dr["MaxDataColumn1"] = drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "";
                        dr["NormDataColumn1"] = drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "";
                        dr["MinDataColumn1"] = drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "";
                        dr["OtherDataColumn1"] = drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "";
                        dr["ShutOffDataColumn1"] = drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "";

                        // The specific heats ratio is shown without a unit.
                        dr["Unit1"] = "";

                        // Inlet specific volume values are rounded to 4 decimals, like the other
                        // data columns.
                        dr["MaxDataColumn2"] = drServiceCond[0]["MaxInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletSpecVol"]), 4).ToString() : "";
                        dr["NormDataColumn2"] = drServiceCond[0]["NormInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletSpecVol"]), 4).ToString() : "";
                        dr["MinDataColumn2"] = drServiceCond[0]["MinInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletSpecVol"]), 4).ToString() : "";
                        dr["OtherDataColumn2"] = drServiceCond[0]["OtherInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletSpecVol"]), 4).ToString() : "";
                        dr["ShutOffDataColumn2"] = drServiceCond[0]["ShutOffInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletSpecVol"]), 4).ToString() : "";

                        // The stored specific volume unit is used first; the metric branch below
                        // replaces it.
                        dr["Unit2"] = drServiceCond[0]["InletSpecVolUOM"].ToString();

                        // For metric steam, the specific volume unit is replaced by the localized
                        // superscript m³/kg resource string instead of the stored unit.
                        if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            dr["Unit2"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSuperScriptM3KG, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        // Outlet temperatures fill the third data column.
                        dr["MaxDataColumn3"] = drServiceCond[0]["MaxOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletTemp"]), 4).ToString() : "";
                        dr["NormDataColumn3"] = drServiceCond[0]["NormOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletTemp"]), 4).ToString() : "";
                        dr["MinDataColumn3"] = drServiceCond[0]["MinOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletTemp"]), 4).ToString() : "";
                        dr["OtherDataColumn3"] = drServiceCond[0]["OtherOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletTemp"]), 4).ToString() : "";
                        dr["ShutOffDataColumn3"] = drServiceCond[0]["ShutOffOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletTemp"]), 4).ToString() : "";
                        // Outlet temperatures use the service temperature unit, as the inlet
                        // temperatures do.
                        dr["Unit3"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");
                        // The XT caption is the resource text formatted with the global culture
                        // and symbol.
                        dr["FlorXT"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resXT, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                        // drOrifice[0] is read here without a length check, so an orifice row must
                        // exist whenever the flag is set, or the row is lost in the catch.
                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            // An orifice XT value is preferred and rounded to 2 decimals. When it
                            // is empty, the service condition XT is used as stored, without
                            // rounding.
                            dr["MaxZ"] = drOrifice[0]["MaxXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxXT"].ToString()), 2).ToString() : drServiceCond[0]["MaxXT"].ToString();
                            dr["NormZ"] = drOrifice[0]["NormXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormXT"].ToString()), 2).ToString() : drServiceCond[0]["NormXT"].ToString();
                            dr["MinZ"] = drOrifice[0]["MinXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinXT"].ToString()), 2).ToString() : drServiceCond[0]["MinXT"].ToString();
                            dr["OtherZ"] = drOrifice[0]["OtherXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherXT"].ToString()), 2).ToString() : drServiceCond[0]["OtherXT"].ToString();
                            dr["ShuttOffZ"] = drOrifice[0]["ShutOffXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffXT"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffXT"].ToString();
                        }
                        else
                        {
                            dr["MaxZ"] = drServiceCond[0]["MaxXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxXT"].ToString()), 2).ToString() : drServiceCond[0]["MaxXT"].ToString();
                            dr["NormZ"] = drServiceCond[0]["NormXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormXT"].ToString()), 2).ToString() : drServiceCond[0]["NormXT"].ToString();
                            dr["MinZ"] = drServiceCond[0]["MinXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinXT"].ToString()), 2).ToString() : drServiceCond[0]["MinXT"].ToString();
                            dr["OtherZ"] = drServiceCond[0]["OtherXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherXT"].ToString()), 2).ToString() : drServiceCond[0]["OtherXT"].ToString();
                            dr["ShuttOffZ"] = drServiceCond[0]["ShutOffXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffXT"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffXT"].ToString();
                        }
                        // Steam flow units are converted with the "SteamFlow" category.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                        break;

                    case 2: //*-Gas-*//
                        // Gas shares the specific heats ratio column with steam.
                        dr["DataColumn1"] = "Specific Heats Ratio";
                        // The gas second column header is the chosen gas property type, so the
                        // same column can hold molecular weight or another property.
                        dr["DataColumn2"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "GasPropertiesType", "", "", "SERVICECONDITION");
                        dr["DataColumn3"] = "Compressibility Factor";
                        dr["MaxDataColumn1"] = drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "";
                        dr["NormDataColumn1"] = drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "";
                        dr["MinDataColumn1"] = drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "";
                        dr["OtherDataColumn1"] = drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "";
                        dr["ShutOffDataColumn1"] = drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "";

                        // The specific heats ratio again has no unit.
                        dr["Unit1"] = "";

                        // The molecular weight columns fill DataColumn2, whatever property type
                        // the heading names.
                        dr["MaxDataColumn2"] = drServiceCond[0]["MaxMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxMolecularWt"]), 4).ToString() : "";
                        dr["NormDataColumn2"] = drServiceCond[0]["NormMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormMolecularWt"]), 4).ToString() : "";
                        dr["MinDataColumn2"] = drServiceCond[0]["MinMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinMolecularWt"]), 4).ToString() : "";
                        dr["OtherDataColumn2"] = drServiceCond[0]["OtherMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherMolecularWt"]), 4).ToString() : "";
                        dr["ShutOffDataColumn2"] = drServiceCond[0]["ShutOffMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffMolecularWt"]), 4).ToString() : "";


                        dr["Unit2"] = "";
                        // Only gas property type "3" has a unit, taken from the density units.
                        // Every other type leaves Unit2 blank.
                        if (drServiceCond[0]["GasPropertiesType"].ToString() == "3")
                        {
                            dr["Unit2"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["MolecularWtUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Density");
                        }

                        // Compressibility factor values, rounded to 4 decimals. Unit3 stays blank
                        // for gas.
                        dr["MaxDataColumn3"] = drServiceCond[0]["MaxCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCompressFactor"]), 4).ToString() : "";
                        dr["NormDataColumn3"] = drServiceCond[0]["NormCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormCompressFactor"]), 4).ToString() : "";
                        dr["MinDataColumn3"] = drServiceCond[0]["MinCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinCompressFactor"]), 4).ToString() : "";
                        dr["OtherDataColumn3"] = drServiceCond[0]["OtherCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCompressFactor"]), 4).ToString() : "";
                        dr["ShutOffDataColumn3"] = drServiceCond[0]["ShutOffCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCompressFactor"]), 4).ToString() : "";
                        

                        dr["Unit3"] = "";
                        // The same translated XT caption as steam.
                        dr["FlorXT"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resXT, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        // Gas uses the same orifice-first XT rule as steam, so an orifice row must
                        // exist when the flag is set.
                        if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                        {
                            dr["MaxZ"] = drOrifice[0]["MaxXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxXT"].ToString()), 2).ToString() : drServiceCond[0]["MaxXT"].ToString();
                            dr["NormZ"] = drOrifice[0]["NormXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormXT"].ToString()), 2).ToString() : drServiceCond[0]["NormXT"].ToString();
                            dr["MinZ"] = drOrifice[0]["MinXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinXT"].ToString()), 2).ToString() : drServiceCond[0]["MinXT"].ToString();
                            dr["OtherZ"] = drOrifice[0]["OtherXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherXT"].ToString()), 2).ToString() : drServiceCond[0]["OtherXT"].ToString();
                            dr["ShuttOffZ"] = drOrifice[0]["ShutOffXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffXT"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffXT"].ToString();
                        }
                        else
                        {
                            dr["MaxZ"] = drServiceCond[0]["MaxXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxXT"].ToString()), 2).ToString() : drServiceCond[0]["MaxXT"].ToString();
                            dr["NormZ"] = drServiceCond[0]["NormXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormXT"].ToString()), 2).ToString() : drServiceCond[0]["NormXT"].ToString();
                            dr["MinZ"] = drServiceCond[0]["MinXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinXT"].ToString()), 2).ToString() : drServiceCond[0]["MinXT"].ToString();
                            dr["OtherZ"] = drServiceCond[0]["OtherXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherXT"].ToString()), 2).ToString() : drServiceCond[0]["OtherXT"].ToString();
                            dr["ShuttOffZ"] = drServiceCond[0]["ShutOffXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffXT"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffXT"].ToString();
                        }

                        // Gas flow units are converted with the "GasFlow" category.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "GasFlow");
                        break;

                    case 4: //*-Two Phase-*//
                        // The two-phase case overwrites the flow columns set at the top with the
                        // total flow values. This must stay after the generic assignment, or the
                        // per-phase flow would be printed as the total.
                        dr["MaxFlowRate"] = drServiceCond[0]["MaxFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRateTotal"]), 4).ToString() : "";
                        dr["NormFlowRate"] = drServiceCond[0]["NormFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRateTotal"]), 4).ToString() : "";
                        dr["MinFlowRate"] = drServiceCond[0]["MinFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRateTotal"]), 4).ToString() : "";
                        dr["OtherFlowRate"] = drServiceCond[0]["OtherFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRateTotal"]), 4).ToString() : "";
                        dr["ShuttOffFlowRate"] = drServiceCond[0]["ShutOffFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRateTotal"]), 4).ToString() : "";
                        // The total flow unit comes from FlowRateTotalUOM and is converted with
                        // the "SteamFlow" category.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateTotalUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");

                        // For two-phase, the per-phase flow rate moves to the first data column,
                        // headed by its flow rate type.
                        dr["DataColumn1"] = drServiceCond[0]["FlowRateType"] + " Flow Rate";
                        dr["DataColumn2"] = "Vapor Pressure";
                        dr["DataColumn3"] = "Specific Heats Ratio";
                        // These read the same MaxFlowRate to ShutOffFlowRate columns that fed the
                        // flow rows at the top, now placed under the per-phase heading.
                        dr["MaxDataColumn1"] = drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "";
                        dr["NormDataColumn1"] = drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "";
                        dr["MinDataColumn1"] = drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "";
                        dr["OtherDataColumn1"] = drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "";
                        dr["ShutOffDataColumn1"] = drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "";
                        // Converted with the "SteamFlow" category, unless the stored unit is "%"
                        // (see below).
                        dr["Unit1"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                        // A per-phase flow given as a percentage keeps "%" instead of a converted
                        // flow unit.
                        if (drServiceCond[0]["FlowRateUOM"].ToString() == "%")
                        {
                            dr["Unit1"] = "%";
                        }
                        // For two-phase, vapour pressure moves to the second column and keeps the
                        // inlet pressure unit.
                        dr["MaxDataColumn2"] = drServiceCond[0]["MaxVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString() : "";
                        dr["NormDataColumn2"] = drServiceCond[0]["NormVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString() : "";
                        dr["MinDataColumn2"] = drServiceCond[0]["MinVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString() : "";
                        dr["OtherDataColumn2"] = drServiceCond[0]["OtherVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString() : "";
                        dr["ShutOffDataColumn2"] = drServiceCond[0]["ShutOffVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString() : "";
                        dr["Unit2"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");

                        // The specific heats ratio goes in the third column, without a unit.
                        dr["MaxDataColumn3"] = drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "";
                        dr["NormDataColumn3"] = drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "";
                        dr["MinDataColumn3"] = drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "";
                        dr["OtherDataColumn3"] = drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "";
                        dr["ShutOffDataColumn3"] = drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "";
                        dr["Unit3"] = "";

                        dr["FlorXT"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resXT, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        // Two-phase always takes XT from the service condition row and ignores the
                        // orifice row, even when the orifice flag is set.
                        dr["MaxZ"] = drServiceCond[0]["MaxXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxXT"].ToString()), 2).ToString() : drServiceCond[0]["MaxXT"].ToString();
                        dr["NormZ"] = drServiceCond[0]["NormXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormXT"].ToString()), 2).ToString() : drServiceCond[0]["NormXT"].ToString();
                        dr["MinZ"] = drServiceCond[0]["MinXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinXT"].ToString()), 2).ToString() : drServiceCond[0]["MinXT"].ToString();
                        dr["OtherZ"] = drServiceCond[0]["OtherXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherXT"].ToString()), 2).ToString() : drServiceCond[0]["OtherXT"].ToString();
                        dr["ShuttOffZ"] = drServiceCond[0]["ShutOffXT"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffXT"].ToString()), 2).ToString() : drServiceCond[0]["ShutOffXT"].ToString();
                        break;
                }

                
                // Shutoff pressure and temperature are copied as text, without rounding or units.
                dr["ShutoffPress"] = drSelection[0]["ShutOffPressure"].ToString();
                dr["ShutoffTemp"] = drSelection[0]["ShutOffTemp"].ToString();
                // Both start empty so the material join below also works for brands that set
                // neither.
                string strBodyMtrl = "", strBonnetMtrl = "";

                // The design temperature comes from MaxDesignTemp and is rounded to 4 decimals.
                // The design pressure is rounded to 2 decimals.
                string strRating = drSelection[0]["MaxDesignTemp"].ToString();
                string strStdPres = drSelection[0]["DesignPressure"].ToString();
                string strTempUOM = drSelection[0]["MaxTempUOM"].ToString();
                string strPresUOM = drSelection[0]["PressureUOM"].ToString();
                // The ValveModel attribute text decides between printing the brand alone and
                // printing "brand / model" below.
                string strActMdl = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveModel", "", "", "SELECTION");

                if (strStdPres != "")
                {
                    // For example, "285.456" with unit "psig" gives "285.46 psig". An empty value
                    // leaves the column unset.
                    dr["DsgnPressTemp"] = Math.Round(Convert.ToDouble(strStdPres), 2).ToString() + " " + strPresUOM;
                }
                if (strRating != "")
                {
                    // For example, a design temperature of 650.123456 with unit "F" gives
                    // "650.1235 F".
                    dr["DesgTemp"] = Math.Round(Convert.ToDouble(strRating), 4).ToString() + " " + strTempUOM;
                }
                // The brand is printed alone when no valve model text exists, and as "brand /
                // model" otherwise.
                if (strActMdl != "")
                {
                    // For example, a brand text followed by " / " and a model text "4000" gives
                    // "<brand> / 4000".
                    dr["ValveManufacturerNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION") + " / " + strActMdl;
                }
                else
                {
                    dr["ValveManufacturerNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ProductBrand", "", "", "SELECTION");
                }

                // Valve model 1 has separate inlet and outlet end connections, so it gets two
                // labels. Every other model shows a single end connection.
                if (Convert.ToInt32(drSelection[0]["ValveModel"]) == 1)//COMMENT//For rotary 
                {
                    dr["lblEndConnIn"] = "End Conn.In";
                    dr["lblEndConnOut"] = "End Conn.Out";
                }
                else
                {
                    // For valve model 0 this is the only end connection label that is set;
                    // lblEndConnOut stays unset.
                    dr["lblEndConnIn"] = "End Conn";
                }

                // Valve model 0 means no valve is configured. All body, rating, material and
                // connection columns are then left unset.
                if (Convert.ToInt32(drSelection[0]["ValveModel"]) != 0)
                {
                    // The valve type is resolved from the selection's ValveType code and the
                    // ValveType_Ref reference.
                    dr["ValveType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveType", "", "", "SELECTION", "ValveType_Ref", drSelection[0]["ValveType"].ToString());


                    // The size is looked up with the English unit key for every selection,
                    // including metric ones.
                    dr["ValveSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomValveSize", "SELECTION", "ValveSize_Ref", drSelection[0]["ValveSize"].ToString());//COMMENT//Add UOM for english 

                    // The rating and rating standard are joined with a space when both resolve.
                    // Otherwise whichever one is non-empty is shown alone.
                    if (objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", drSelection[0]["Rating"].ToString()) != "" &&
                        objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", drSelection[0]["RatingStd"].ToString()) != "")
                    {
                        // For example, rating "300" and standard "ANSI" give "300 ANSI". Each
                        // lookup goes back to objclsSpecSheet, so the same value is requested
                        // several times.
                        dr["ValveMaxPress"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", drSelection[0]["Rating"].ToString()) +
                                        " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", drSelection[0]["RatingStd"].ToString());
                    }
                    else if (objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION") != "")
                    {
                        // The fallback checks call the lookup without the reference table
                        // arguments, then print with them.
                        dr["ValveMaxPress"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", drSelection[0]["Rating"].ToString());
                    }
                    else if (objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION") != "")
                    {
                        dr["ValveMaxPress"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", "SELECTION", "RatingStd_Ref", drSelection[0]["RatingStd"].ToString());
                    }

                    // Brands 1 and 6 report body and bonnet material separately. Brand 2 has only
                    // a construction material, which is shown as the body material.
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 1)
                    {
                        // Brand 1 reads the body material with its custom column and the bonnet
                        // material without one. Brand 6 below does the same.
                        strBodyMtrl = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION");
                        strBonnetMtrl = objclsSpecSheet.GetAttributeValue(iLineItemID, "BonnetMaterial", "", "", "SELECTION");

                    }
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 6)
                    {
                        strBodyMtrl = objclsSpecSheet.GetAttributeValue(iLineItemID, "BodyMaterial", "", "CustomBodyMaterial", "SELECTION");
                        strBonnetMtrl= objclsSpecSheet.GetAttributeValue(iLineItemID, "BonnetMaterial", "", "", "SELECTION");
                     }

                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 2)
                    {
                        // Brand 2 leaves strBonnetMtrl empty, so only the body-only branch below
                        // can apply to it.
                        strBodyMtrl = objclsSpecSheet.GetAttributeValue(iLineItemID, "MatlConstn", "", "CustomMatlConstn", "SELECTION");
                    }
                    // The materials are joined as "body / bonnet" when both exist, otherwise
                    // whichever exists is shown. When neither exists, the column stays unset.
                    if (strBodyMtrl != "" && strBonnetMtrl != "")
                    {
                        // For example, body "CF8M" and bonnet "CF8M" give "CF8M / CF8M".
                        dr["BodyBonnetMatl"] = strBodyMtrl + " / " + strBonnetMtrl;
                    }
                    else if (strBonnetMtrl != "")
                    {
                        dr["BodyBonnetMatl"] = strBonnetMtrl;
                    }
                    else if (strBodyMtrl != "")
                    {
                        dr["BodyBonnetMatl"] = strBodyMtrl;
                    }
                    if (Convert.ToInt32(drSelection[0]["ValveModel"]) == 1)//COMMENT//For rotary 
                    {
                        // English and metric use the same inlet and outlet lookups, with "DN"
                        // added in front for metric. Any other UOM leaves both connection columns
                        // unset, and then no face finish is set either.
                        if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())//COMMENT//For English conversion
                        {
                          dr["lblEndConnIn"] = "End Conn.In";
                          // For example, size "2" and type "RF Flange" give "2 RF Flange", which
                          // also sets the flange face finish below.
                          dr["EndConnectionIn"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomInletConnectionSize", "SELECTION") + " " +
                                objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION");

                          dr["lblEndConnOut"] = "End Conn.Out";
                            dr["EndConnectionOut"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomOutletConnectionSize", "SELECTION") +  " " +
                              objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION");

                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())//COMMENT//For metric conversion
                        {
                            dr["lblEndConnIn"] = "End Conn.In";
                            dr["EndConnectionIn"] = "DN" +objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomInletConnectionSize", "SELECTION") + " " +
                                objclsSpecSheet.GetAttributeValue(iLineItemID, "InletConnectionType", "", "CustomInletConnectionType", "SELECTION");

                            dr["lblEndConnOut"] = "End Conn.Out";
                            dr["EndConnectionOut"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomOutletConnectionSize", "SELECTION") + " " +
                              objclsSpecSheet.GetAttributeValue(iLineItemID, "OutletConnectionType", "", "CustomOutletConnectionType", "SELECTION");
                        }
                        // The flange face finish is filled only when the inlet connection text
                        // names a raised-face flange, in either spelling shown.
                        if (dr["EndConnectionIn"].ToString().Contains("RF Flange") || dr["EndConnectionIn"].ToString().Contains("(RF) Flange"))
                        {
                            // Fixed finish text. For any other connection text the column stays
                            // unset.
                            dr["ValveFlgFaceFinish"] = "Std. 125 - 250 rms";
                        }
                    }
                    else
                    {
                        // Models other than 1 build a single connection from the valve size and
                        // the EndConnection attribute.
                        dr["lblEndConnIn"] = "End Conn";
                        if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())//COMMENT//For English conversion
                        {
                            // For models other than 1, the end connection size is the valve size,
                            // and the outlet columns are blanked.
                            dr["EndConnectionIn"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomValveSize", "SELECTION") + " " +
                                 objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION");
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())//COMMENT//For metric conversion
                        {
                            // For example, metric size "50" with connection "RF Flange" gives
                            // "DN50 RF Flange".
                            dr["EndConnectionIn"] = "DN" + objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower(), "CustomValveSize", "SELECTION") + " " +
                                 objclsSpecSheet.GetAttributeValue(iLineItemID, "EndConnection", "", "CustomEndConnection", "SELECTION");
                        }
                        if (dr["EndConnectionIn"].ToString().Contains("RF Flange") || dr["EndConnectionIn"].ToString().Contains("(RF) Flange"))
                        {
                            dr["ValveFlgFaceFinish"] = "Std. 125 - 250 rms";
                        }
                        dr["lblEndConnOut"] = "";
                        dr["EndConnectionOut"] = "";
                    }
                    // The order code is copied as text.
                    dr["ModelOrderCode"] = drSelection[0]["OrderCode"].ToString();
                    // The end material and lube columns are always blank.
                    dr["ValveEndMatl"] = "";
                    // Flow direction, bonnet type and packing are resolved through the lookup;
                    // flow direction and packing fall back to their custom columns.
                    dr["ValveFlowDirection"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "FlowDirect", "", "CustomFlowDirect", "SELECTION");
                    dr["BonnetType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "BonnetType", "", "", "SELECTION");
                    dr["LubandISOValve"] = "";
                    dr["LubeType"] = "";
                    dr["ValvePackMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Packing", "", "CustomPacking", "SELECTION");
                }
                // Trim details are filled only for a configured valve, the same rule as above. The
                // TrimChar and TrimForm columns are unboxed as int in the cases below, so they
                // must hold Int32 values.
                if ((int)drSelection[0]["ValveModel"] != 0)
                {
                    // The default trim type text. Several models replace it in the switch below.
                    dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", "SELECTION");
                    // sTrimSize and vlvCgeType are resolved once and used only by the cases that
                    // need them.
                    string sTrimSize = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimSize", "", "CustomTrimSize", "SELECTION");
                    string vlvCgeType = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", "SELECTION");
                    // The default rated CV. Valve model 1 replaces it below.
                    dr["TrimRatedCV"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "RatedCV", "", "CustomRatedCV", "SELECTION");
                    // Models without a case keep the defaults above and leave the cage type,
                    // travel and seat ring columns unset.
                    switch (Convert.ToInt32(drSelection[0]["ValveModel"]))
                    {
                        case 3:
                            // Model 3 always prints a Standard cage.
                            dr["TrimCageType"] = "Standard";
                            // Trim characteristic codes 101 and 102 both print as plain unbalanced
                            // plug throttling. Code 103 adds "MT".
                            if ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102)
                            {
                                dr["TrimType"] = (sTrimSize + " Unbalanced Plug Throttling");
                            }
                            else if ((int)drSelection[0]["TrimChar"] == 103)
                            {
                                dr["TrimType"] = (sTrimSize + " MT Unbalanced Plug Throttling");
                            }
                            // The stroke lookup passes the selection's UOM exactly as stored, not
                            // lower-cased.
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION");
                            if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                            {
                                // "mm" is joined with no space, so "25" gives "25mm"; an empty
                                // stroke prints as "mm" alone.
                                dr["TrimTravel"] = dr["TrimTravel"] + "mm";//COMMENT//Add mm for metric conversion.
                            }
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SeatRingMaterial", "", "CustomSeatRingMaterial", "SELECTION");
                            break;

                        case 4:
                            // Trim forms other than 101 to 104 keep this text and leave the cage
                            // type unset.
                            dr["TrimType"] = "Balanced Cage Throttling";

                            // TrimForm 102 is handled after the full-port rule, so its reduced
                            // description replaces the full-port text.
                            if ((int)drSelection[0]["TrimForm"] == 104 || (int)drSelection[0]["TrimForm"] == 103 || (int)drSelection[0]["TrimForm"] == 101)
                            {
                                // For example, English valve size "4" gives "4 Full Port Balanced
                                // Cage Throttling".
                                dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ValveSize", clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower(), "CustomValveSize", "SELECTION") + " Full Port Balanced Cage Throttling";
                            }
                            if ((int)drSelection[0]["TrimForm"] == 102)
                            {
                                dr["TrimCageType"] = "Standard Ported";
                                dr["TrimType"] = "40% Red. Balanced Cage Throttling";
                            }

                            // Form 101 gives "Standard Ported", while 104 and 103 each get their
                            // own cage name. Form 102 was handled just above.
                            if ((int)drSelection[0]["TrimForm"] == 101)
                            {
                                dr["TrimCageType"] = "Standard Ported";
                            }
                            else if ((int)drSelection[0]["TrimForm"] == 104)
                            {
                                dr["TrimCageType"] = "Les-Cav";
                            }
                            else if ((int)drSelection[0]["TrimForm"] == 103)
                            {
                                dr["TrimCageType"] = "Les-Sonic";
                            }
                            // Travel follows the model 3 rule: the stroke, with "mm" added for
                            // metric.
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION");
                            if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())//COMMENT//For metric conversion Stroke
                            {
                                dr["TrimTravel"] = dr["TrimTravel"] + "mm";
                            }
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SeatRingMaterial", "", "CustomSeatRingMaterial", "SELECTION");
                            break;

                        case 2:
                            // Model 2 prints "N/A" in the cage column.
                            dr["TrimCageType"] = "N/A";
                            if (sTrimSize.Contains("("))
                            {
                                // Text from the first "(" onward is dropped. For example, "1.5
                                // (Std)" gives "1.5 ".
                                sTrimSize = sTrimSize.Substring(0, sTrimSize.IndexOf("("));
                            }
                            // For model 2, the trim type column shows the trim size text alone.
                            dr["TrimType"] = sTrimSize;
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Stroke", drSelection[0]["UOM"].ToString(), "CustomStroke", "SELECTION");
                            if (drSelection[0]["UOM"].ToString().ToLower() == clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())//COMMENT//For metric conversion Tilt Angle
                            {
                                // For metric, "mm" is appended unless the travel is an angle,
                                // which is detected by the text containing "degre".
                                dr["TrimTravel"] = dr["TrimTravel"].ToString().ToLower().Contains("degre") ? dr["TrimTravel"] : dr["TrimTravel"] + "mm";
                            }
                            // Seat ring material, with its custom fallback.
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SeatRingMaterial", "", "CustomSeatRingMaterial", "SELECTION");
                            break;

                        case 1: //*-Aero Flow-*//
                            // The cage type defaults to the resolved text and changes only for the
                            // trim type codes below.
                            dr["TrimCageType"] = vlvCgeType;
                            switch (Convert.ToInt32(drSelection[0]["TrimType"]))
                            {
                                case 104: dr["TrimType"] = "UBP (Unbalanced Plug Throttling)"; break;

                                case 105: dr["TrimType"] = "MicroTaper (Unbalanced Plug Throttling)"; break;

                                case 106: dr["TrimType"] = "Mini-P (Unbalanced Plug Throttling)"; break;

                                // For trim type codes 107 to 110, a resolved cage type of exactly
                                // "Standard" prints as "Standard Ported". Codes 104 to 106 keep
                                // the resolved cage type.
                                case 110: if (vlvCgeType == "Standard")
                                    {
                                        dr["TrimCageType"] = "Standard Ported";
                                    }
                                    dr["TrimType"] = "UBC (Unbalanced Cage Throttling)"; break;

                                case 108: if (vlvCgeType == "Standard")
                                    {
                                        dr["TrimCageType"] = "Standard Ported";
                                    }
                                    dr["TrimType"] = "BL (Balanced Low Temp Cage Throttling)"; break;

                                case 109: if (vlvCgeType == "Standard")
                                    {
                                        dr["TrimCageType"] = "Standard Ported";
                                    }
                                    dr["TrimType"] = "BH (Balanced High Temp Cage Throttling)"; break;

                                case 107: if (vlvCgeType == "Standard")
                                    {
                                        dr["TrimCageType"] = "Standard Ported";
                                    }
                                    dr["TrimType"] = "PB (Pilot Balanced Cage Throttling)"; break;
                            }
                            // For this model, the trim type column ends up holding the resolved
                            // TrimType attribute text.
                            dr["TrimType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimType", "", "CustomTrimType", "SELECTION");
                            // For this model, the travel shows the travel attribute and the
                            // computed valve travel, separated by " - ".
                            string strTravel = objclsSpecSheet.GetVlvTravel(ref drSelection);
                            // For example, attribute "1.5 in" and computed travel "38.1 mm" give
                            // "1.5 in - 38.1 mm".
                            dr["TrimTravel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Travel", "", "CustomTravel", "SELECTION") + " - " + strTravel;
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SeatRingMaterial", "", "CustomSeatRingMaterial", "SELECTION");
                            // The rated CV for this model comes from a dedicated calculation and
                            // replaces the generic rated CV set before the switch.
                            dr["TrimRatedCV"] = objclsSpecSheet.GetAeroFlowRatedCv(ref drSelection, iLineItemID);
                            break;

                        case 5://*-Mallard-*//
                        // Codes 5 and 6 share this branch.
                        case 6:
                            // Control code 102 always gives a Standard cage. For control 101, the
                            // cage name depends on the trim characteristic. Other combinations
                            // leave TrimCageType unset.
                            if ((int)drSelection[0]["Control"] == 102)
                            {
                                dr["TrimCageType"] = "Standard";
                            }
                            else
                            {
                                if ((int)drSelection[0]["Control"] == 101 && ((int)drSelection[0]["TrimChar"] == 101 || (int)drSelection[0]["TrimChar"] == 102 || (int)drSelection[0]["TrimChar"] == 106))
                                {
                                    dr["TrimCageType"] = "Standard Ported";
                                }
                                else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 109)
                                {
                                    dr["TrimCageType"] = "Anti-Cavitation";
                                }
                                else if ((int)drSelection[0]["Control"] == 101 && (int)drSelection[0]["TrimChar"] == 107)
                                {
                                    dr["TrimCageType"] = "Noise Abatement";
                                }
                            }

                            // The actual trim size text gets a port suffix only when the trim size
                            // attribute mentions "Reduced" or "Full".
                            string sActTrmSize = objclsSpecSheet.GetActualTrimSize((int)drSelection[0]["ValveSize"], (int)drSelection[0]["TrimSize"], (int)drSelection[0]["ValveModel"], "");
                            if (sTrimSize.Contains("Reduced"))
                            {
                                sActTrmSize += " Reduced Port";
                            }
                            else if (sTrimSize.Contains("Full"))
                            {
                                sActTrmSize += " Full Port";
                            }

                            // For example, actual size "1.5", a trim size that mentions "Reduced",
                            // and control text "Throttling" give "1.5 Reduced Port Throttling".
                            dr["TrimType"] = sActTrmSize + " " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Control", "", "CustomControl", "SELECTION");

                            // These models take the seat material from SeatMaterial, not
                            // SeatRingMaterial.
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "SeatMaterial", "", "CustomSeatMaterial", "SELECTION");

                            // Travel comes from an objclsSpecSheet helper that receives the
                            // selection rows by reference. Models 7 and 8 use the same helper.
                            dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection);

                            break;
                        case 7:
                        case 8:
                            // Codes 7 and 8 share this branch and always print a Standard cage.
                            dr["TrimCageType"] = "Standard";
                            dr["TrimType"] = sTrimSize + " Plug Control";
                            // For these models, the seat ring column is filled from the cage
                            // material attribute.
                            dr["TrimSeatRingMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageMaterial", "", "CustomCageMaterial", "SELECTION");

                            dr["TrimTravel"] = objclsSpecSheet.GetMallardTravel(ref drSelection);
                            break;
                    }
                    // Trim characteristic 103 prints as "Modified Linear", and 107 or 109 print as
                    // "Linear". Any other value, or an empty one, uses the attribute text.
                    if (drSelection[0]["TrimChar"].ToString() != "")
                    {
                        // TrimChar is unboxed as int only after it is known to be non-empty.
                        if ((int)drSelection[0]["TrimChar"] == 103)
                        {
                            dr["Trimcharacteristics"] = "Modified Linear";
                        }
                        else if ((int)drSelection[0]["TrimChar"] == 107 || (int)drSelection[0]["TrimChar"] == 109)
                        {
                            dr["Trimcharacteristics"] = "Linear";
                        }
                        else
                        {
                            dr["Trimcharacteristics"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "SELECTION");
                        }
                    }
                    else
                    {
                        dr["Trimcharacteristics"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "TrimChar", "", "CustomTrimChar", "SELECTION");
                    }
                    // Plug, cage and stem materials each fall back to their custom column.
                    dr["TrimPlugMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PlugMaterial", "", "CustomPlugMaterial", "SELECTION");

                    dr["TrimCage"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "CageMaterial", "", "CustomCageMaterial", "SELECTION");
                    dr["TrimStemMatl"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "StemMaterial", "", "CustomStemMaterial", "SELECTION");
                }

                // Runs for every line item, including valve model 0, because it sits outside both
                // valve blocks.
                dr["TestHydroPress"] = objclsSpecSheet.GetHydroTestValue(ref drSelection, iLineItemID);
                // The ANSI/FCI shutoff class line is filled only when the rating standard resolves
                // to "101".
                if (objclsSpecSheet.GetAttributeValue(iLineItemID, "RatingStd", "", "CustomRatingStd", sSelectionTableName, "RatingStd_Ref", Convert.ToString(drSelection[0]["RatingStd"])) == "101")
                {
                    // For example, a shutoff text of "IV" gives "ANSI/FCI 70-2 Class IV". The
                    // condition passes sSelectionTableName as the table name, while this lookup
                    // passes "SELECTION".
                    dr["TestAnsiClass"] = "ANSI/FCI 70-2 Class " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ShutOff", "", "CustomShutOff", "SELECTION", "ShutOff_Ref", Convert.ToString(drSelection[0]["ShutOff"]));
                }
                dr["TestMatlID"] = "";
                /*
                 * END
                 * Valve Items
                 * */

                /*
                 * START
                 * Actuator Items
                 * */

                if (drActuator.Length != 0 && drActuator[0]["ActType"].ToString() != "0" && drActuator[0]["ActType"].ToString() != "")
                {

                    // Actuator columns are filled only when an actuator row exists and its type is
                    // neither "0" nor empty. Otherwise they stay unset.
                    dr["ActType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActType", drSelection[0]["ProductBrand"].ToString(), "CustomActType", "ACTUATOR");

                    // Brand 1 starts from a fixed brand prefix and the actuator model text. The
                    // checks below may each replace it, so the last matching rule wins.
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 1)
                    {
                        dr["ActManufacturerNo"] = "Leslie / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                        // For brand 1 on valve model 1, the actuator row's type code is compared,
                        // as text, with the integer values of the actuator type enum in
                        // clsObjectClass.
                        if (Convert.ToInt32(drSelection[0]["ValveModel"]) == 1)
                        {
                            // For brand 1 with valve model 1, the manufacturer text depends on the
                            // actuator type. The Magnum types all print the same series name.
                            if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Cam).ToString())
                            {
                                dr["ActManufacturerNo"] = "Leslie / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                            }
                            else if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Magnum_Series).ToString() ||
                                drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Magnum_Setpt).ToString() ||
                                drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Magnum_3Way).ToString() ||
                                drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Magnum_4Way).ToString())
                            {
                                dr["ActManufacturerNo"] = "Leslie / Magnum";
                            }
                            else if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Handwheel).ToString())
                            {
                                dr["ActManufacturerNo"] = "Leslie / Handwheel";
                            }
                            else
                            {
                                dr["ActManufacturerNo"] = "Leslie / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                            }
                        }

                        // This check comes after the model-specific naming, so electric and
                        // hydraulic types always replace it with the actuator type name, followed
                        // by the model when one exists.
                        if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Elec).ToString() ||
                            drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Hydraulic).ToString())
                        {
                            // For example, type text "Electric" with model "EA-10" gives "Electric
                            // / EA-10"; with no model it is "Electric".
                            dr["ActManufacturerNo"] = dr["ActType"].ToString();
                            if (objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR") != "")
                            {
                                dr["ActManufacturerNo"] = dr["ActType"].ToString() + " / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                            }
                        }

                        // A manual actuator shows only the model text, without the brand prefix.
                        // This runs last among the brand 1 rules, so it wins over them.
                        if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.LeslieActType.Manual).ToString() || drActuator[0]["ActType"].ToString() == "")
                        {
                            dr["ActManufacturerNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                        }
                    }
                    else if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 2)
                    {
                        // Brand 2 names the actuator by its size lookup, so size "20" gives the
                        // brand prefix followed by "Model 20".
                        dr["ActManufacturerNo"] = "Mallard / Model " + objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR");
                        // For brand 2, a manual or empty actuator type blanks the manufacturer
                        // text.
                        if (drActuator[0]["ActType"].ToString() == ((int)clsObjectClass.MallardActType.Manual).ToString() || drActuator[0]["ActType"].ToString() == "")
                        {
                            dr["ActManufacturerNo"] = "";
                        }
                    }
                    else
                    {
                        // Other brands print the model text alone, with no prefix.
                        dr["ActManufacturerNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActModel", "", "", "ACTUATOR");
                    }
                    // The size falls back to its custom column; the service lookup has no custom
                    // column.
                    dr["ActSize"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSize", "", "CustomActSize", "ACTUATOR");
                    dr["ActService"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActService", "", "", "ACTUATOR");
                    // The air action and the fail position come from separate actuator attributes
                    // and are joined below.
                    string sFailAir = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActAction", "", "", "ACTUATOR");
                    string sFailSignal = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActFailPosition", "", "", "ACTUATOR");
                    // Air action and fail position are joined as "action / position" when both
                    // exist, otherwise whichever one exists is shown.
                    if (sFailAir != "" && sFailSignal != "")
                    {
                        dr["ActAirFailValve"] = sFailAir + " / " + sFailSignal;
                    }
                    else if (sFailSignal != "")
                    {
                        dr["ActAirFailValve"] = sFailSignal;
                    }
                    else if (sFailAir != "")
                    {
                        dr["ActAirFailValve"] = sFailAir;
                    }
                    // The unit is resolved in three steps: GetUnitValue, then the gauge display
                    // mapping, then GetDisplayUnitValue for each printed value below.
                    string actPresUnit = objclsSpecSheet.GetUnitValue(drActuator[0]["PressureUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");
                    // The pressure unit is mapped to its gauge display form before it is appended
                    // to the actuator pressures below.
                    actPresUnit = clsObjectClass.objCommon.GetGuageNewDispUnit(actPresUnit);
                    // The spring number has no custom fallback column.
                    dr["ActSpringNo"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActSpringNo", "", "", "ACTUATOR");
                    // The Length checks here are always true inside this block, so each value gets
                    // its unit appended.
                    dr["ActMaxAllowPress"] = drActuator.Length == 0 ? "" : (drActuator[0]["MaxAllowAirPress"]?.ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure"));
                    dr["ActMinReqPress"] = drActuator.Length == 0 ? "" : (drActuator[0]["MinReqAirPress"]?.ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure"));
                    // The available supply pressure is copied as the raw value, without a unit.
                    dr["ActAvailAirSupply"] = drActuator.Length == 0 ? "" : drActuator[0]["AvailableSupplyPress"];

                    // For example, max "60" and min "20" with a "psig" display unit give "60 psig
                    // / 20 psig".
                    if (drActuator[0]["MaxAir"].ToString() != "" && drActuator[0]["MinAir"].ToString() != "")
                    {
                        dr["ActMaxMinPress"] = drActuator[0]["MaxAir"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure") + " / " +
                            drActuator[0]["MinAir"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                    }
                    else if (drActuator[0]["MaxAir"].ToString() != "")
                    {
                        dr["ActMaxMinPress"] = drActuator[0]["MaxAir"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                    }
                    else if (drActuator[0]["MinAir"].ToString() != "")
                    {
                        dr["ActMaxMinPress"] = drActuator[0]["MinAir"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                    }
                    // The bench range is built as "initial to final", for example "3 psig to 15
                    // psig". When only one end is set, that value is shown alone.
                    if (drActuator[0]["InitialBenchSet"].ToString() != "")
                    {
                        dr["ActBenchRange"] = drActuator[0]["InitialBenchSet"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                    }
                    if (drActuator[0]["FinalBenchSet"].ToString() != "")
                    {
                        if (drActuator[0]["InitialBenchSet"].ToString() != "")
                        {
                            dr["ActBenchRange"] = dr["ActBenchRange"].ToString() + " to " + drActuator[0]["FinalBenchSet"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                        }
                        else
                        {
                            dr["ActBenchRange"] = drActuator[0]["FinalBenchSet"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(actPresUnit, drSelection[0]["UOM"].ToString(), "Pressure");
                        }
                    }

                    // Only valve model 2 takes the orientation from the actuator data. All other
                    // models print Vertical.
                    if (Convert.ToInt32(drSelection[0]["ValveModel"]) == 2)
                    {
                        // For model 2, the orientation text comes from the actuator's ActOrient
                        // attribute.
                        dr["ActOrientation"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActOrient", "", "", "ACTUATOR");
                    }
                    else
                    {
                        dr["ActOrientation"] = "Vertical";
                    }
                    // The override text is also used below to decide whether the HOD suffix is
                    // added.
                    dr["ActOverrideType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ActHODReq", "", "", "ACTUATOR");

                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 1)
                    {
                        // For brand 1, " HOD" is appended when the override is "yes", or when it
                        // is anything other than "none" on valve model 1. An actuator model must
                        // also be set.
                        if (dr["ActOverrideType"].ToString().ToLower() == "yes" || (Convert.ToInt32(drSelection[0]["ValveModel"]) == 1 && dr["ActOverrideType"].ToString().ToLower() != "none"))
                        {

                            // An actuator model of "" or "0" counts as none, so no suffix is
                            // added.
                            if (drActuator[0]["ActModel"].ToString() != "" && drActuator[0]["ActModel"].ToString() != "0")
                            {
                                // For example, "<brand> / 4000" becomes "<brand> / 4000 HOD".
                                dr["ActManufacturerNo"] = dr["ActManufacturerNo"].ToString() + " HOD";
                            }
                        }
                    }
                }
                /*
                 * END
                 * Actuator Items
                 * */

                /*
                 * START
                 * Accessories Items
                 * */
                dr["DataTag"] = "Stainless Steel";
                // Data tag defaults to stainless steel and is replaced only when an accessories
                // row exists.
                if (drAccessories.Length != 0)
                {
                    /*Lockup Valve*/
                    if (drAccessories[0]["LockupValve_MfrModel"].ToString() != "1")
                    {
                        // Model, range and connections are joined with ", ", and empty parts are
                        // skipped. For example, a model with a range but no connections gives
                        // "model, range".
                        dr["ActLockupValve"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LockupValve_MfrModel", "", "CustomLockupValve_MfrModel", "ACCESSORIES");
                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "LockupValve_Range", "", "", "ACCESSORIES") != "")
                        {
                            dr["ActLockupValve"] = dr["ActLockupValve"] + ", " + objclsSpecSheet.GetAttributeValue(iLineItemID, "LockupValve_Range", "", "", "ACCESSORIES");
                        }
                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "LockupValve_Connections", "", "", "ACCESSORIES") != "")
                        {
                            dr["ActLockupValve"] = dr["ActLockupValve"] + ", " + objclsSpecSheet.GetAttributeValue(iLineItemID, "LockupValve_Connections", "", "", "ACCESSORIES");
                        }

                    }
                    // The lockup set pressure is always labelled psig, whatever unit system the
                    // selection uses.
                    dr["ActSetPress"] = drAccessories[0]["LockupValve_SetPressure"].ToString() != "" ? drAccessories[0]["LockupValve_SetPressure"].ToString() + " psig" : "";


                    /*Tubing*/
                    if (drAccessories[0]["Tubing_MfrModel"].ToString() != "1")
                    {
                        // Tubing is resolved with no custom fallback column.
                        dr["Tubing"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Tubing_MfrModel", "", "", "ACCESSORIES");
                    }
                    // The data tag material is resolved from its code and reference table. For
                    // brand 6, an "Other" result is replaced below.
                    string sDataTag_Material = objclsSpecSheet.GetAttributeValue(iLineItemID, "DataTag_Material", "", "", "ACCESSORIES", "DataTag_Material_Ref", Convert.ToString(drAccessories[0]["DataTag_Material"]));
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 6)
                    {
                        // For brand 6, choosing "Other" prints the custom data tag text instead of
                        // the word "Other".
                        if (sDataTag_Material == "Other")
                        {
                            // Copied as the raw value of the custom column.
                            dr["DataTag"] = drAccessories[0]["CustomDataTag_Material"];
                        }
                        else
                        {
                            dr["DataTag"] = sDataTag_Material;
                        }
                    }
                    else
                    {
                        dr["DataTag"] = sDataTag_Material;
                    }
                }

                // This block repeats the accessories length check and covers the positioner
                // through the pressure controller.
                if (drAccessories.Length != 0)
                {
                    /*Positioners*/
                    if (drAccessories[0]["Positioner_MfrModel"].ToString() != "1")
                    {
                        // The positioner is printed unless its model code is "1". Each part falls
                        // back to its custom column where one is passed.
                        dr["PosMfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Positioner_MfrModel", "", "CustomPositioner_MfrModel", "ACCESSORIES");
                        dr["PosInputSignal"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Positioner_InputSignal", "", "CustomPositioner_InputSignal", "ACCESSORIES");
                        dr["PosOnIncrSignal"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_OnIncSignal", "", "", "ACCESSORIES");
                        dr["PosType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_Type", "", "", "ACCESSORIES");
                        // Gauges and bypass are shown only as a pair. If either one is missing,
                        // the cell is blank.
                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_Gauges", "", "", "ACCESSORIES") != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_Bypass", "", "", "ACCESSORIES") != "")
                        {
                            // For example, gauges "Yes" and bypass "No" give "Yes / No".
                            dr["PosGauge"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_Gauges", "", "", "ACCESSORIES") + " / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_Bypass", "", "", "ACCESSORIES");
                        }
                        else
                        {
                            dr["PosGauge"] = "";
                        }
                        dr["PosChamChar"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_CamChar", "", "", "ACCESSORIES");
                        dr["PosFeedback"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Pos_PositionFeedback", "", "", "ACCESSORIES");
                    }

                    /*Air Sets*/
                    if (drAccessories[0]["Airset_MfrModel"].ToString() != "1")
                    {
                        // Filter and gauge print only as a pair, like the positioner gauges and
                        // bypass.
                        if (objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_Filter", "", "", "ACCESSORIES") != "" && objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_Gauge", "", "", "ACCESSORIES") != "")
                        {
                            dr["AirSetFilter"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_Filter", "", "", "ACCESSORIES") + " / " + objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_Gauge", "", "", "ACCESSORIES");
                        }
                        else
                        {
                            dr["AirSetFilter"] = "";
                        }
                        dr["AirSetRange"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_Range", "", "CustomAirset_Range", "ACCESSORIES");
                        // The airset set pressure is always blank.
                        dr["AirSetPress"] = "";
                        dr["AirSetMfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Airset_MfrModel", "", "CustomAirset_MfrModel", "ACCESSORIES");
                    }

                    /*Solenoids*/
                    if (drAccessories[0]["Solenoid_MfrModel"].ToString() != "1")
                    {
                        dr["SolMfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Solenoid_MfrModel", "", "CustomSolenoid_MfrModel", "ACCESSORIES");
                        // The solenoid quantity is copied as stored text.
                        dr["SolQtyType"] = drAccessories.Length == 0 ? "" : drAccessories[0]["Solenoid_Qty"].ToString();
                        dr["SolVoltage"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "Solenoid_Voltage", "", "CustomSolenoid_Voltage", "ACCESSORIES");
                    }

                    /*Limit Switch*/
                    if (drAccessories[0]["LimitSwitch_MfrModel"].ToString() != "1")
                    {
                        // The limit switch columns are filled unless its model code is "1"; three
                        // of them fall back to custom columns.
                        dr["SwitchMfrModel"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LimitSwitch_MfrModel", "", "CustomLimitSwitch_MfrModel", "ACCESSORIES");
                        dr["SwitchContacts"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LimitSwitch_ContactsRating", "", "CustomLimitSwitch_ContactsRating", "ACCESSORIES");
                        dr["SwitchActuationPts"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LimitSwitch_ActuationPoints", "", "", "ACCESSORIES");
                        dr["SwitchType"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "LimitSwitch_Type", "", "CustomLimitSwitch_Type", "ACCESSORIES");
                    }

                    /*Volume Booster*/
                    if (drAccessories[0]["VolumeBooster_MfrModel"].ToString() != "1" && drAccessories[0]["VolumeBooster_MfrModel"].ToString() != "")
                    {
                        // The booster, and the tank below, also count as absent when their code is
                        // empty. Then both the caption and the value are blanked, so the row
                        // prints nothing.
                        dr["lblVolBooster"] = "Volume Booster";
                        dr["VolBooster"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "VolumeBooster_MfrModel", "", "CustomVolumeBooster_MfrModel", "ACCESSORIES");
                    }
                    else
                    {
                        dr["lblVolBooster"] = "";
                        dr["VolBooster"] = "";
                    }

                    /*Volume Tank*/
                    if (drAccessories[0]["VolumeTank_MfrModel"].ToString() != "1" && drAccessories[0]["VolumeTank_MfrModel"].ToString() != "")
                    {
                        dr["lblVolTank"] = "Volume Tank";
                        dr["VolTank"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "VolumeTank_MfrModel", "", "CustomVolumeTank_MfrModel", "ACCESSORIES");
                    }
                    else
                    {
                        dr["lblVolTank"] = "";
                        dr["VolTank"] = "";
                    }

                    /*Pressure Controller*/
                    if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 2)
                    {
                        // Only brand 2 reaches the pressure controller. Other brands leave all its
                        // columns unset.
                        if (drAccessories[0]["PressController_MfrModel"].ToString() != "1" && drAccessories[0]["PressController_MfrModel"].ToString() != "")
                        {
                            // The captions are fixed English text, set only when a controller is
                            // present.
                            dr["lblPressControl"] = "Pressure Ctrllr";

                            dr["lblMode"] = "Mode";
                            dr["lblInputRange"] = "Input Range";
                            dr["lblAction"] = "Action";
                            dr["lblOutput"] = "Output";
                            dr["lblOptions"] = "Options";
                            dr["lblMounting"] = "Mounting";
                            dr["lblOrderCode"] = "OrderCode";

                            dr["PressController"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_MfrModel", "", "", "ACCESSORIES");
                            dr["Mode"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_Mode", "", "", "ACCESSORIES");
                            dr["InputRange"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_InputSignal", "", "", "ACCESSORIES");
                            dr["Action"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_Action", "", "", "ACCESSORIES");
                            dr["Output"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_Output", "", "", "ACCESSORIES");
                            dr["Options"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_Options", "", "", "ACCESSORIES");
                            dr["Mounting"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "PressController_Mounting", "", "", "ACCESSORIES");
                            // The order code is copied as stored text.
                            dr["OrderCode"] = drAccessories.Length == 0 ? "" : drAccessories[0]["PressControllerOrderCode"].ToString();
                        }
                        else
                        {
                            // Every caption and value is blanked, so an empty controller block
                            // prints nothing.
                            dr["lblPressControl"] = "";

                            dr["lblPressControl"] = "";
                            dr["lblMode"] = "";
                            dr["lblInputRange"] = "";
                            dr["lblAction"] = "";
                            dr["lblOutput"] = "";
                            dr["lblOptions"] = "";
                            dr["lblMounting"] = "";
                            dr["lblOrderCode"] = "";


                            dr["PressController"] = "";
                            dr["Mode"] = "";
                            dr["InputRange"] = "";
                            dr["Action"] = "";
                            dr["Output"] = "";
                            dr["Options"] = "";
                            dr["Mounting"] = "";
                            dr["OrderCode"] = "";
                        }
                    }
                }
                /*
                 * END
                 * Accessories Items
                 * */


                /*
                * START
                * Project Information Items
                * */
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Project text is HTML-decoded and kept to the sheet's cell width. Anything
                    // over 22 characters is cut to its first 21, so a 30-character end user prints
                    // 21 characters. Plant and site names use a limit of 19 characters and keep
                    // 18.
                    dr["EndUser"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length <= 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21);
                    dr["Plant"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length <= 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18);
                    // sQuoteNo starts empty, so a project with neither a number nor a revision
                    // prints "".
                    string sQuoteNo = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    // The quote number and revision are joined as "no / rev", or either one is
                    // used alone. The combined text is then cut the same way as above.
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sQuoteNo = sQuoteNo + (" / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString()));
                        }
                        else
                        {
                            sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                    }
                    // For example, "Q-1001 / B" is 10 characters and prints whole.
                    dr["QuoteNo"] = sQuoteNo.Length <= 22 ? sQuoteNo : sQuoteNo.Substring(0, 21);
                    dr["Customer"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length <= 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21);
                    // The RFQ number follows the same join as the quote number, then the same
                    // 22/21 cut.
                    string sRFQNo = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sRFQNo = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sRFQNo = sRFQNo + (" / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString()));
                        }
                        else
                        {
                            sRFQNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                    }
                    dr["CustomerRFQ"] = sRFQNo.Length <= 22 ? sRFQNo : sRFQNo.Substring(0, 21);
                    // The project name uses the same 22/21 cut.
                    dr["ProjName"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length <= 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21);
                    // Plant site code "1" prints "-". Other sites are resolved at project level,
                    // which is why line ID 0 is passed.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                    {
                        dr["Site"] = "-";
                    }
                    else
                    {
                        // The site lookup runs up to three times. A 25-character site prints its
                        // first 18 characters.
                        dr["Site"] = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length <= 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO") : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18);
                    }
                    // Notes, submitter, company and phone are HTML-decoded but not cut to a width.
                    dr["Notes"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }
                /*
                 * END
                 * Project Information Items
                 * */



                /*
                 * START
                 * Valve Selection Items
                 * */

                /*
                 * Changed for checking the corresponding multiple tag number
                 * */

                if ((int)clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID, sProjectConnString) > 1)
                {
                    // Reached when the tag row count for this line id is above 1; the query result
                    // is unboxed as int, so it must come back as an Int32. The tag then gets "**",
                    // and the note comes from a resource formatted with the global culture.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    dr["MsgFactoryNote"] = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                else
                {
                    // With a single tag, the tag prints decoded and without a note.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }

                // The item description goes into ItemRev, with the 22/21 cut.
                dr["ItemRev"] = HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length <= 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21);
                // When a revision date is 4 characters or shorter, today's date is used instead,
                // formatted as dd-MMM-yyyy. With a customer revision, this gives for example "B /
                // 05-Mar-2024", which is then cut to the cell width.
                string sRevDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? (drSelection[0]["ID_CustRevision"].ToString() + " / ") : "") + (drSelection[0]["ID_RevisionDate"].ToString().Length <= 4 ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy"));
                // For example, "B / " plus an 11-character date is 15 characters and prints whole.
                // Convert.ToDateTime reads the stored date with the current culture.
                dr["ItemRevDate"] = sRevDate.Length <= 22 ? sRevDate : sRevDate.Substring(0, 21);

                // The unit number is cut at 22 characters but not HTML-decoded.
                dr["UnitNo"] = drSelection[0]["ID_UnitNumber"].ToString().Length <= 22 ? drSelection[0]["ID_UnitNumber"].ToString() : drSelection[0]["ID_UnitNumber"].ToString().Substring(0, 21);
                // Application code "1" prints "-". Any other code resolves to the application
                // text.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    dr["Application"] = "-";
                }
                else
                {
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION");
                }
                // The quantity is decoded but not cut.
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                // The line or P&ID number uses the 19/18 cut.
                dr["LinePIDNo"] = HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length <= 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18);

                // ConfigStatus is unboxed as int. Status 2 prints the factory review line and
                // status 0 the equivalent materials note. Other values leave the column unset.
                if (drSelection[0]["ConfigStatus"].ToString() != "")
                {
                    if ((int)drSelection[0]["ConfigStatus"] == 2)
                    {
                        // Fixed text with spaces left for a signature and date.
                        dr["FactoryReviewReq"] = "*Factory review required. Completed by:                 Date:";
                    }
                    if ((int)drSelection[0]["ConfigStatus"] == 0)
                    {
                        dr["FactoryReviewReq"] = "Equivalent material forms may be used.";
                    }
                }
                else
                {
                    dr["FactoryReviewReq"] = "";
                    dr["FactoryReviewReq"] = "";
                }

                // If any case used back pressure, the outlet pressure label gets "***" and a
                // footnote explains it.
                if (Convert.ToBoolean(drServiceCond[0]["MaxIsBackPressureUsed"]) == true || Convert.ToBoolean(drServiceCond[0]["NormIsBackPressureUsed"]) == true ||
                    Convert.ToBoolean(drServiceCond[0]["MinIsBackPressureUsed"]) == true || Convert.ToBoolean(drServiceCond[0]["OtherIsBackPressureUsed"]) == true ||
                    Convert.ToBoolean(drServiceCond[0]["ShutOffIsBackPressureUsed"]) == true)
                {
                    // True when any case's flag is true. Convert.ToBoolean throws on DBNull, so
                    // all five flags must hold values. The "***" at the start of this caption is
                    // what Update_SpecSheet_LanguageDataTable checks to keep the prefix on the
                    // translated caption.
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else
                {
                    // Without back pressure, the caption has no prefix and the footnote is blank.
                    dr["lblOutletPress"] = "Outlet Pressure";
                    dr["BackPressUsed"] = "";
                }
                /*
                 * END
                 * Valve Selection Items
                 * */

                /*
                * START
                * For Primary Line Item
                * */
                dr["PrimaryLineItemDesc"] = objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection);

                /*
                * END
                * For Primary Line Item
                * */

                FileStream fs = null;
                // The logo depends on the brand code, and each Brands_Ref code opens a file. With
                // any other code fs stays null, the BinaryReader below throws, and no row is
                // added for the line item. Each brand's image file must exist under
                // SpecSheet_Images in the database folder.
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 1)
                {
                    // Each brand code is tested by its own if. The codes differ, so at most one
                    // file is opened.
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\LeslieLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 6)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 2)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\MallardLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 3)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\NewRTKLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 5)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\PibiviesseLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 4)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 7)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 100)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\Other_Logo.png", FileMode.Open, FileAccess.Read);
                }

                // Reads from whichever logo stream was opened above.
                BinaryReader br = new BinaryReader(fs);

                // Reads the whole logo file into the ImageVal byte column. For example, a
                // 24,576-byte file gives 24,576 bytes.
                dr["ImageVal"] = br.ReadBytes((Int32)br.BaseStream.Length);


                // Each Custom* marker is the sheet field number as text, with "*" added when the
                // user typed a custom value for that field. For example, a custom body material
                // gives "22*" and none gives "22".
                dr["CustomPressClass"] = drSelection[0]["CustomRating"].ToString() != "" ? 18 + "*" : 18 + "";
                // The press class marker is flagged when either the custom rating or the custom
                // rating standard holds text.
                dr["CustomPressClass"] = drSelection[0]["CustomRating"].ToString() != "" || drSelection[0]["CustomRatingStd"].ToString() != "" ? 18 + "*" : 18 + "";
                // Each marker below tests its own custom column in the same way.
                dr["CustomBodyBntMatl"] = drSelection[0]["CustomBodyMaterial"].ToString() != "" ? 22 + "*" : 22 + "";
                // End connection code 114 is marked custom even when no custom end connection text
                // was entered.
                dr["CustomEndConn"] = (drSelection[0]["CustomInletConnectionSize"].ToString() != "" || drSelection[0]["CustomInletConnectionType"].ToString() != "" || drSelection[0]["CustomOutletConnectionSize"].ToString() != "" || drSelection[0]["CustomOutletConnectionType"].ToString() != "" || drSelection[0]["CustomEndConnection"].ToString() != "") || drSelection[0]["EndConnection"].ToString() == "114" ? 23 + "*" : 23 + "";
                dr["CustomPacking"] = drSelection[0]["CustomPacking"].ToString() != "" ? 28 + "*" : 28 + "";
                dr["CustomPlugMatl"] = drSelection[0]["CustomPlugMaterial"].ToString() != "" ? 34 + "*" : 34 + "";
                dr["CustomSeatRingMatl"] = drSelection[0]["CustomSeatRingMaterial"].ToString() != "" ? 35 + "*" : 35 + "";
                dr["CustomCageMatl"] = drSelection[0]["CustomCageMaterial"].ToString() != "" ? 36 + "*" : 36 + "";
                dr["CustomStemMatl"] = drSelection[0]["CustomStemMaterial"].ToString() != "" ? 37 + "*" : 37 + "";

                // The fluid name marker is always the plain "1".
                dr["CustomFluidName"] = 1 + "";
                // Pipe size code 115 or schedule code 30 marks the pipe field as a custom entry.
                dr["CustomPipeIn"] = (drSelection[0]["PipeInSize"].ToString() == "115" || drSelection[0]["PipeInSch"].ToString() == "30") ? 13 + "*" : 13 + "";
                dr["CustomPipeOut"] = (drSelection[0]["PipeOutSize"].ToString() == "115" || drSelection[0]["PipeOutSch"].ToString() == "30") ? 14 + "*" : 14 + "";
                // Cage type code 108 and trim characteristic code 105 count as custom entries, in
                // the same way as the pipe codes above.
                dr["CustomCageType"] = drSelection[0]["CageType"].ToString() == "108" ? 30 + "*" : 30 + "";
                dr["CustomTrimChar"] = drSelection[0]["TrimChar"].ToString() == "105" ? 31 + "*" : 31 + "";
                // The area classification marker is flagged whenever any classification text
                // exists, not only for a custom entry.
                dr["CustomAreaClassification"] = drSelection[0]["ID_AreaClassification"].ToString() != "" ? 50 + "*" : 50 + "";

                // With no actuator row, the marker stays unflagged so the column is never left
                // blank.
                if (drActuator.Length != 0)
                {
                    // For example, a custom actuator type gives "52*".
                    dr["CustomActType"] = (drActuator[0]["CustomActType"].ToString() != "" ? 52 + "*" : 52 + "");
                }
                else
                {
                    dr["CustomActType"] = (52 + "");
                }
                // The rated CV marker, set from its custom column.
                dr["CustomRatedCv"] = (drSelection[0]["CustomRatedCV"].ToString() != "" ? 33 + "*" : 33 + "");

                // With no accessories row, every accessory marker gets its plain field number so
                // the sheet still shows all field numbers.
                if (drAccessories.Length != 0)
                {
                    // For example, a custom volume booster model gives "38*", while markers
                    // without custom text stay plain.
                    dr["CustomVolBooster"] = drAccessories[0]["CustomVolumeBooster_MfrModel"].ToString() != "" ? 38 + "*" : 38 + "";
                    dr["CustomVolTank"] = drAccessories[0]["CustomVolumeTank_MfrModel"].ToString() != "" ? 39 + "*" : 39 + "";
                    dr["CustomLockupValve"] = drAccessories[0]["CustomLockupValve_MfrModel"].ToString() != "" ? 64 + "*" : 64 + "";
                    dr["CustomPosMfrModel"] = drAccessories[0]["CustomPositioner_MfrModel"].ToString() != "" ? 68 + "*" : 68 + "";
                    dr["CustomPosInputSignal"] = drAccessories[0]["CustomPositioner_InputSignal"].ToString() != "" ? 69 + "*" : 69 + "";
                    dr["CustomAirSetMfrModel"] = drAccessories[0]["CustomAirset_MfrModel"].ToString() != "" ? 75 + "*" : 75 + "";
                    dr["CustomAirSetRange"] = drAccessories[0]["CustomAirset_Range"].ToString() != "" ? 76 + "*" : 76 + "";
                    dr["CustomSolMfrModel"] = drAccessories[0]["CustomSolenoid_MfrModel"].ToString() != "" ? 79 + "*" : 79 + "";
                    dr["CustomSolVoltage"] = drAccessories[0]["CustomSolenoid_Voltage"].ToString() != "" ? 81 + "*" : 81 + "";
                    dr["CustomLimitSwitchMfrModel"] = drAccessories[0]["CustomLimitSwitch_MfrModel"].ToString() != "" ? 82 + "*" : 82 + "";
                    dr["CustomLimitSwitchContactRating"] = drAccessories[0]["CustomLimitSwitch_ContactsRating"].ToString() != "" ? 83 + "*" : 83 + "";
                    dr["CustomLimitSwitchType"] = drAccessories[0]["CustomLimitSwitch_Type"].ToString() != "" ? 84 + "*" : 84 + "";
                }
                else
                {
                    dr["CustomVolBooster"] = 38 + "";
                    dr["CustomVolTank"] = 39 + "";
                    dr["CustomLockupValve"] = 64 + "";
                    dr["CustomPosMfrModel"] = 68 + "";
                    dr["CustomPosInputSignal"] = 69 + "";
                    dr["CustomAirSetMfrModel"] = 75 + "";
                    dr["CustomAirSetRange"] = 76 + "";
                    dr["CustomSolMfrModel"] = 79 + "";
                    dr["CustomSolVoltage"] = 81 + "";
                    dr["CustomLimitSwitchMfrModel"] = 82 + "";
                    dr["CustomLimitSwitchContactRating"] = 83 + "";
                    dr["CustomLimitSwitchType"] = 84 + "";
                }
                
                // Both markers start unflagged and are flagged together below.
                dr["CustomMaxAllowPress"] = 58 + "";
                dr["CustomMinReqPress"] = 59 + "";

                // When the minimum required air pressure is greater than the maximum allowable,
                // both fields 58 and 59 are flagged. For example, min 45 and max 40 give "58*" and
                // "59*". Both values must be set before they are compared, because an empty value
                // would not convert.
                if (drActuator.Length != 0 && drActuator[0]["MaxAllowAirPress"].ToString() != "" && drActuator[0]["MinReqAirPress"].ToString() != "" && Convert.ToDouble(drActuator[0]["MinReqAirPress"].ToString()) > Convert.ToDouble(drActuator[0]["MaxAllowAirPress"].ToString()))
                {
                    dr["CustomMaxAllowPress"] = 58 + "*";
                    dr["CustomMinReqPress"] = 59 + "*";
                }


                // The application title and the build the selection was saved with both print on
                // the sheet.
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();
                // The equipment location is copied as stored text.
                dr["EquipLocn"] = drSelection[0]["ID_LocationType"].ToString();
                if (drSelection[0]["MinAmbTemp"].ToString() != "")
                {
                    // Ambient temperatures use the service temperature display unit.
                    dr["AmbTemp"] = drSelection[0]["MinAmbTemp"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");
                }
                if (drSelection[0]["MaxAmbTemp"].ToString() != "")
                {
                    if (drSelection[0]["MinAmbTemp"].ToString() != "")
                    {
                        // For example, min "-20" and max "120" with unit "F" give "-20 F / 120 F".
                        dr["AmbTemp"] = dr["AmbTemp"] + " / " + drSelection[0]["MaxAmbTemp"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");
                    }
                    else
                    {
                        dr["AmbTemp"] = drSelection[0]["MaxAmbTemp"].ToString() + " " + objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature");
                    }
                }
                // An empty area classification prints as "Non-Hazardous". An empty PED category
                // prints as "N/A".
                dr["AreaClassification"] = drSelection[0]["ID_AreaClassification"].ToString() != "" == true ? drSelection[0]["ID_AreaClassification"].ToString() : "Non-Hazardous"; ;
                dr["PEDCategory"] = drSelection[0]["Category"].ToString() != "" ? drSelection[0]["Category"].ToString() : "N/A";
                // The row is added only after every column is filled. An exception anywhere above
                // skips this line, so a line item never appears half-filled.
                dtLineItem.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // The line ID is added to the message so the user can tell which line item failed
                // when sheets are built for several items in turn.
                frmMsgBox.Show(ex.Message + "Function: UpdateSpecSheetDataTable, LineID: " + iLineItemID, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // These row arrays and the connection string are form-level fields. Clearing them
                // in finally means the next call never sees the previous line item's rows, even
                // after a failure.
                drServiceCond = null;
                drSelection = null;
                drActuator = null;
                drAccessories = null;
                drOrifice = null;
                sProjectConnString = null;
            }
            // The same table reference comes back whether or not a row was added, so callers check
            // Rows.Count, as Update_SpecSheet_LanguageDataTable does.
            return dtLineItem;
        }
        #endregion
    }
}

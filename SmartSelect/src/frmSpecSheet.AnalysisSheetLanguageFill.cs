/*
 * Builds one localized analysis spec-sheet row for a single line item and appends it to the table
 * the caller passes in. The method filters form-level DataTables by line id and stores the matches
 * in form fields. It then fills the five service cases (Max, Norm, Min, Other, ShutOff), taking
 * them from the orifice data or the service-condition data depending on IsOrificePlate. Next come
 * the fluid-type data columns, project header text, advisories, tag, logo, watermark and localized
 * labels. The checkboxes and watermark combo on the form decide which blocks show numbers, labels
 * or blanks. The source tables and dtProjectInfo must be loaded before the call, because the row
 * is added only as the very last step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Management;
using System.Security.Principal;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Web;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SmartSelect.Classes;
using C1.Win.C1Command;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using SmartSelect.LanguageResources;
namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Builds one spec-sheet row for a line item and appends it to dtAnalysisSheet, which is
        /// also the return value. Every lookup below reads row [0] of each filtered selection, so
        /// each source table needs a row for iLineItemID. Any exception is shown in a message box
        /// and the row is not added, but the table is still returned.
        /// </summary>
        private DataTable Update_AnalysisSheet_LanguageDataTable(ref DataTable dtAnalysisSheet, int iLineItemID,
            ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // A single outer try covers the whole build. The small try/catch blocks around Mach
            // parsing and noise comparison exist so that one bad value there does not abort the
            // row. Any other throw jumps straight to the message box at the end.
            try
            {
                
                // dr is a form field, not a local, so it holds the row being built and is replaced
                // on every call. NewRow gives a detached row with the table's columns. Any column
                // this method never assigns keeps its default, which is DBNull unless the column
                // defines a DefaultValue.
                dr = dtAnalysisSheet.NewRow();
                // iLineItemID is an int, so the filter text is always a plain number, as in
                // "LineIndexId = 17".
                this.drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                // drSelection is a form field that is overwritten here and later passed by ref to
                // GetPrimaryLineItemDesc. Many reads cast drSelection[0]["FLUID_TYPE"] and
                // ProductBrand with (int), which is an unboxing cast, so those columns must hold
                // Int32 values or an InvalidCastException reaches the outer catch.
                this.drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                this.drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                this.drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID.ToString());
                // drOrifice is read only inside the IsOrificePlate branch. A line item with no
                // orifice row fails only when that branch is taken.
                this.drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString()); 
                // Set here because the tag count query further down runs against this connection
                // string.
                this.sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                // Every "High"/"Normal" velocity, noise and flow-condition cell below reuses these
                // two localized strings. Change them here, not per cell.
                string sVelocityNormalLabel =
                string.Format(myCultureInfo, Resource.resVelocityNormal, sCultureSymbol);
                // The same High label also marks noise above the allowable level in both
                // sound-level blocks, so changing it changes the velocity, noise and orifice
                // CalcVelocity cells together.
                string sVelocityHighLabel = string.Format(myCultureInfo, Resource.resHigh, sCultureSymbol);

                dr["MaxFlowRate"] = (drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "" );
                dr["NormFlowRate"] = (drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "");
                dr["MinFlowRate"] =  (drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "");
                dr["OtherFlowRate"] = (drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "");
                // The TS_OC case of the fluid-type switch overwrites these five flow cells with
                // the total-flow columns. For that fluid type, the values written here only
                // survive as DataColumn1.
                dr["ShutOffFlowRate"] = (drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "");
                // The TS_OC case replaces this heading with the total-flow heading, so this text
                // is the heading only for the other fluid types.
                dr["FlowRate"] = string.Format(myCultureInfo, Resource.resFlowRate, sCultureSymbol);

                // Inlet pressures use the same DBNull-or-empty test and 4-place rounding as the
                // flow rates. For example, 10.00004 is rounded to 10.
                dr["MaxInletPress"] = (drServiceCond[0]["MaxInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletPress"]), 4).ToString() : "");
                dr["NormInletPress"] = (drServiceCond[0]["NormInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletPress"]), 4).ToString() : "");
                dr["MinInletPress"] = (drServiceCond[0]["MinInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletPress"]), 4).ToString() : "");
                dr["OtherInletPress"] = (drServiceCond[0]["OtherInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletPress"]), 4).ToString() : "");
                dr["ShutOffInletPress"] = (drServiceCond[0]["ShutOffInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletPress"]), 4).ToString() : "");
                // The inlet unit is mapped through GetDisplayUnitValue for the selected unit
                // system. The outlet unit two blocks down is copied raw from OutletPressUOM.
                dr["InletPressUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Pressure");
                
                // Outlet pressures are rounded the same way. Their unit cell is written without
                // the display-unit mapping.
                dr["MaxOutletPress"] = (drServiceCond[0]["MaxOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletPress"]), 4).ToString() : "");
                dr["NormOutletPress"] = (drServiceCond[0]["NormOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletPress"]), 4).ToString() : "");
                dr["MinOutletPress"] = (drServiceCond[0]["MinOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletPress"]), 4).ToString() : "");
                dr["OtherOutletPress"] = (drServiceCond[0]["OtherOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletPress"]), 4).ToString() : "");
                dr["ShutOffOutletPress"] = (drServiceCond[0]["ShutOffOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletPress"]), 4).ToString() : "");
                dr["OutletPressUnit"] = drServiceCond[0]["OutletPressUOM"].ToString();

                // The string compare is case-insensitive, so "True" and "true" both select the
                // orifice-plate source. In that branch, CV, velocity, flow condition, noise and
                // travel come from drOrifice; otherwise they come from drServiceCond.
                if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                {
                    // In the orifice branch the CV cells always come from the orifice row's
                    // RequiredCV columns, and IsKV and bNoServiceData are not consulted. Those two
                    // flags matter only in the service-condition branch.
                    dr["MaxRequiredCV"] = (drOrifice[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxRequiredCV"]), 4).ToString() : "");
                    dr["NormRequiredCV"] = (drOrifice[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormRequiredCV"]), 4).ToString() : "");
                    dr["MinRequiredCV"] = (drOrifice[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinRequiredCV"]), 4).ToString() : "");
                    dr["OtherRequiredCV"] = (drOrifice[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherRequiredCV"]), 4).ToString() : "");
                    // ShutOff follows the same rule as the other four cases. An empty or DBNull
                    // value gives an empty cell.
                    dr["ShutOffRequiredCV"] = (drOrifice[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffRequiredCV"]), 4).ToString() : "");

                    #region Check Actual Velocity

                    // When checked, the sheet shows numeric velocities, with Mach numbers for some
                    // fluid types. When unchecked, it shows only High/Normal per case against the
                    // velocity limits.
                    if (chkActualVelocityNo.Checked)
                    {
                        // The velocity row heading is set only in this numeric mode. The
                        // label-mode branch below writes an empty string to the same cell.
                        dr["lblVelocity"] = string.Format(myCultureInfo, Resource.resVelocities, sCultureSymbol);

                        #region Actual Velocity (If Value is Available)
                        // "NA" or an empty calc-velocity marks a case with no result. The three
                        // velocity cells for that case then stay unset, not zero.
                        if (drOrifice[0]["MaxCalcVelocity"].ToString() != "NA" &&
                            drOrifice[0]["MaxCalcVelocity"].ToString() != "")
                        {
                            // Velocities are rounded to 3 places, for example 12.34567 becomes
                            // 12.346.
                            dr["MaxInVel"] = (drOrifice[0]["MaxInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxInletVelocity"]), 3).ToString() : "");
                            // The body velocity uses the same 3-place rounding. If the inlet value
                            // is empty but the body value is present, only the body cell gets a
                            // number.
                            dr["MaxBodyVel"] = (drOrifice[0]["MaxBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxBodyVelocity"]), 3).ToString() : "");
                            dr["MaxOutVel"] = (drOrifice[0]["MaxOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxOutletVelocity"]), 3).ToString() : "");
                        }

                        // Each case is tested on its own, so one case with "NA" does not affect
                        // the others. For example, Max can show numbers while Norm stays unset.
                        if (drOrifice[0]["NormCalcVelocity"].ToString() != "NA" &&
                            drOrifice[0]["NormCalcVelocity"].ToString() != "")
                        {
                            dr["NormInVel"] = (drOrifice[0]["NormInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormInletVelocity"]), 3).ToString() : "");
                            dr["NormBodyVel"] = (drOrifice[0]["NormBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormBodyVelocity"]), 3).ToString() : "");
                            dr["NormOutVel"] = (drOrifice[0]["NormOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormOutletVelocity"]), 3).ToString() : "");
                        }


                        // The Min case follows the same NA-or-empty guard. A Min calc velocity of
                        // "NA" leaves all three Min velocity cells at their row default.
                        if (drOrifice[0]["MinCalcVelocity"].ToString() != "NA" &&
                            drOrifice[0]["MinCalcVelocity"].ToString() != "")
                        {
                            dr["MinInVel"] = (drOrifice[0]["MinInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinInletVelocity"]), 3).ToString() : "");
                            dr["MinBodyVel"] = (drOrifice[0]["MinBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinBodyVelocity"]), 3).ToString() : "");
                            dr["MinOutVel"] = (drOrifice[0]["MinOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinOutletVelocity"]), 3).ToString() : "");
                        }

                        // The Other case follows the same guard. Its three cells are set only when
                        // OtherCalcVelocity holds a real result.
                        if (drOrifice[0]["OtherCalcVelocity"].ToString() != "NA" &&
                            drOrifice[0]["OtherCalcVelocity"].ToString() != "")
                        {
                            dr["OtherInVel"] = (drOrifice[0]["OtherInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherInletVelocity"]), 3).ToString() : "");
                            dr["OtherBodyVel"] = (drOrifice[0]["OtherBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherBodyVelocity"]), 3).ToString() : "");
                            dr["OtherOutVel"] = (drOrifice[0]["OtherOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherOutletVelocity"]), 3).ToString() : "");
                        }

                        // The ShutOff case follows the same guard. Its three cells are set only
                        // when ShutOffCalcVelocity holds a real result.
                        if (drOrifice[0]["ShutOffCalcVelocity"].ToString() != "NA" &&
                            drOrifice[0]["ShutOffCalcVelocity"].ToString() != "")
                        {
                            dr["ShutOffInVel"] = (drOrifice[0]["ShutOffInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffInletVelocity"]), 3).ToString() : "");
                            dr["ShutOffBodyVel"] = (drOrifice[0]["ShutOffBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffBodyVelocity"]), 3).ToString() : "");
                            dr["ShutOffOutVel"] = (drOrifice[0]["ShutOffOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffOutletVelocity"]), 3).ToString() : "");
                        }
                        #endregion
                            // Both branches make the same call. For any other UOM value,
                            // VelocityUnit is left unset.
                            if(drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                            else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");  
                        // The inlet, body and outlet unit headers are set here without any UOM
                        // test, unlike VelocityUnit. They must be written before the Mach blocks
                        // below, because those blocks append " [Mach No.]" to whatever these cells
                        // already hold.
                        dr["InVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["BodyVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        // All three headers get the same mapped unit, because they read the same
                        // VelocityUOM column and unit system.
                        dr["OutVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");

                        #region Velocities

                        // For fluid types 3 and 2, a Mach number is appended in brackets to each
                        // velocity. The stored value holds three ';'-separated parts in the order
                        // inlet, body, outlet.
                        if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                        {
                            // A DBNull Mach column converts to empty text, so it is skipped here
                            // the same way as an empty string.
                            if (drOrifice[0]["ValveMaxMachNo"].ToString() != "")
                            {
                                // For example, "0.05;0.456;0.95" produces "12.346 [ < 0.1 ]", "… [
                                // 0.46 ]" and "… [ > 0.9 ]" on the inlet, body and outlet cells.
                                string[] saMax =
                                    drOrifice[0]["ValveMaxMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                // If there are fewer than three parts or a part is not numeric,
                                // the exception is swallowed here. Any suffixes already appended
                                // for earlier parts stay on the row.
                                try
                                {
                                    // Values below 0.1 or above 0.9 are shown only as a bound.
                                    // Values in between are rounded to 2 places.
                                    if (Convert.ToDouble(saMax[0]) < 0.1)
                                    {
                                        // The suffix is appended to whatever the velocity cell
                                        // already holds. If the cell is still DBNull because the
                                        // case had no calc velocity, the concatenation gives the
                                        // bracketed suffix alone, since DBNull converts to empty
                                        // text.
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[0]) > 0.9)
                                    {
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[0]), 2) + " ]";

                                    // Part index 1 is the body Mach number. A string with only one
                                    // part throws IndexOutOfRangeException here, after the inlet
                                    // suffix has already been appended.
                                    if (Convert.ToDouble(saMax[1]) < 0.1)
                                    {
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[1]) > 0.9)
                                    {
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[1]), 2) + " ]";

                                    // Part index 2 is the outlet Mach number. The in-between value
                                    // is rounded to 2 places and printed in the current thread
                                    // culture.
                                    if (Convert.ToDouble(saMax[2]) < 0.1)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[2]) > 0.9)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[2]), 2) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                    saMax = null;
                                }
                            }

                            // The Norm case parses its own Mach string independently. A failure in
                            // the Max block above has no effect on it.
                            if (drOrifice[0]["ValveNormMachNo"].ToString() != "")
                            {
                                string[] saNorm =
                                    drOrifice[0]["ValveNormMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                try
                                {
                                    // For example, "0.3;0.5;0.95" appends " [ 0.3 ]" to the inlet
                                    // cell, " [ 0.5 ]" to the body cell and " [ > 0.9 ]" to the
                                    // outlet cell. Exactly 0.1 and exactly 0.9 fall into the
                                    // rounded branch.
                                    if (Convert.ToDouble(saNorm[0]) < 0.1)
                                    {
                                        dr["NormInVel"] = dr["NormInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[0]) > 0.9)
                                    {
                                        dr["NormInVel"] = dr["NormInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormInVel"] = dr["NormInVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[0]), 2) + " ]";

                                    if (Convert.ToDouble(saNorm[1]) < 0.1)
                                    {
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[1]) > 0.9)
                                    {
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[1]), 2) + " ]";

                                    if (Convert.ToDouble(saNorm[2]) < 0.1)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[2]) > 0.9)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[2]), 2) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                    saNorm = null;
                                }
                            }

                            // The Min case is parsed the same way, with its own try, so a
                            // malformed Min string only loses the Min suffixes from the failing
                            // part onward.
                            if (drOrifice[0]["ValveMinMachNo"].ToString() != "")
                            {
                                string[] saMin =
                                    drOrifice[0]["ValveMinMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                try
                                {
                                    // A value of 0.0999 is shown as "< 0.1", while 0.1 itself is
                                    // shown as " [ 0.1 ]".
                                    if (Convert.ToDouble(saMin[0]) < 0.1)
                                    {
                                        dr["MinInVel"] = dr["MinInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[0]) > 0.9)
                                    {
                                        dr["MinInVel"] = dr["MinInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinInVel"] = dr["MinInVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[0]), 2) + " ]";

                                    if (Convert.ToDouble(saMin[1]) < 0.1)
                                    {
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[1]) > 0.9)
                                    {
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[1]), 2) + " ]";

                                    if (Convert.ToDouble(saMin[2]) < 0.1)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[2]) > 0.9)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[2]), 2) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                    saMin = null;
                                }
                            }
                            // The Other case follows the same three-part rule.
                            if (drOrifice[0]["ValveOtherMachNo"].ToString() != "")
                            {
                                string[] saOther =
                                    drOrifice[0]["ValveOtherMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                try
                                {
                                    if (Convert.ToDouble(saOther[0]) < 0.1)
                                    {
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[0]) > 0.9)
                                    {
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[0]), 2) + " ]";

                                    if (Convert.ToDouble(saOther[1]) < 0.1)
                                    {
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[1]) > 0.9)
                                    {
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[1]), 2) + " ]";

                                    if (Convert.ToDouble(saOther[2]) < 0.1)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[2]) > 0.9)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[2]), 2) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                    saOther = null;
                                }
                            }
                            // The ShutOff case follows the same three-part rule. It is the last
                            // case checked before the unit headers are tagged.
                            if (drOrifice[0]["ValveShutOffMachNo"].ToString() != "")
                            {
                                string[] saShutOff =
                                    drOrifice[0]["ValveShutOffMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                try
                                {
                                    if (Convert.ToDouble(saShutOff[0]) < 0.1)
                                    {
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[0]) > 0.9)
                                    {
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[0]), 2) + " ]";

                                    if (Convert.ToDouble(saShutOff[1]) < 0.1)
                                    {
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[1]) > 0.9)
                                    {
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[1]), 2) + " ]";

                                    if (Convert.ToDouble(saShutOff[2]) < 0.1)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[2]) > 0.9)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[2]), 2) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                                finally
                                {
                                    saShutOff = null;
                                }
                            }
                            // The "[Mach No.]" tag goes on all three unit headers as soon as any
                            // one case carries Mach data. It is added even if that case's parse
                            // failed above.
                            if (drOrifice[0]["ValveMaxMachNo"].ToString() != "" ||
                                drOrifice[0]["ValveNormMachNo"].ToString() != "" ||
                                drOrifice[0]["ValveMinMachNo"].ToString() != "" ||
                                drOrifice[0]["ValveOtherMachNo"].ToString() != "" ||
                                drOrifice[0]["ValveShutOffMachNo"].ToString() != "")
                            {
                                dr["InVelUnit"] = dr["InVelUnit"] + " [Mach No.]";
                                dr["BodyVelUnit"] = dr["BodyVelUnit"] + " [Mach No.]";
                                dr["OutVelUnit"] = dr["OutVelUnit"] + " [Mach No.]";
                            }
                        }

                        // For fluid type 5, a Mach suffix is shown only on the outlet cell, and
                        // only for cases whose matching WarningN text contains "Flashing,". The
                        // suffix uses 1 decimal and no inner spaces, for example "[ 0.4 ]" or "[
                        // <0.1 ]".
                        if ((int)drSelection[0]["FLUID_TYPE"] == 5)
                        {
                            // Warning1 through Warning5 pair with Max, Norm, Min, Other and
                            // ShutOff, in that order, here and in the flow-condition blocks.
                            if (drOrifice[0]["ValveMaxMachNo"].ToString() != "" && (drOrifice[0]["Warning1"].ToString().Contains("Flashing,")))
                            {
                                // The array is declared outside the try, so a failure in Split or
                                // in the index is also caught by the local catch.
                                string[] saMax = null;
                                try
                                {
                                    // Split on ';' keeps empty parts. For example, "0.2;;0.5"
                                    // gives three parts, and the empty middle part is never read
                                    // in this fluid-type block.
                                    saMax = drOrifice[0]["ValveMaxMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                    // Only part index 2 is read, so the string must still hold
                                    // three parts. A shorter string is caught and leaves the cell
                                    // without a suffix.
                                    if (Convert.ToDouble(saMax[2]) < 0.1)
                                    {
                                        // This suffix format has no space after the comparison
                                        // sign, unlike the fluid type 2 and 3 blocks above.
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[2]) > 0.9)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The Norm outlet suffix requires both a Mach string and "Flashing,"
                            // in Warning2. That check is case-sensitive and needs the trailing
                            // comma.
                            if (drOrifice[0]["ValveNormMachNo"].ToString() != "" && (drOrifice[0]["Warning2"].ToString().Contains("Flashing,")))
                            {
                                string[] saNorm = null;
                                try
                                {
                                    saNorm = drOrifice[0]["ValveNormMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                    if (Convert.ToDouble(saNorm[2]) < 0.1)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[2]) > 0.9)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The Min case pairs with Warning3.
                            if (drOrifice[0]["ValveMinMachNo"].ToString() != "" && (drOrifice[0]["Warning3"].ToString().Contains("Flashing,")))
                            {
                                string[] saMin = null;
                                try
                                {
                                    saMin = drOrifice[0]["ValveMinMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                    if (Convert.ToDouble(saMin[2]) < 0.1)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[2]) > 0.9)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The Other case pairs with Warning4.
                            if (drOrifice[0]["ValveOtherMachNo"].ToString() != "" && (drOrifice[0]["Warning4"].ToString().Contains("Flashing,")))
                            {
                                string[] saOther = null;
                                try
                                {
                                     saOther = drOrifice[0]["ValveOtherMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                    if (Convert.ToDouble(saOther[2]) < 0.1)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[2]) > 0.9)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The ShutOff case pairs with Warning5.
                            if (drOrifice[0]["ValveShutOffMachNo"].ToString() != "" && (drOrifice[0]["Warning5"].ToString().Contains("Flashing,")))
                            {
                                 
                                string[] saShutOff = null;
                                try
                                {
                                    saShutOff = drOrifice[0]["ValveShutOffMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });
                                     // For example, a third part of "0.46" appends " [ 0.5 ]",
                                     // because this block rounds to 1 place.
                                     if (Convert.ToDouble(saShutOff[2]) < 0.1)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[2]) > 0.9)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // Because of the parenthesis placement, the last term groups as
                            // (ShutOff non-empty) && Warning5 flashing. That matches the other
                            // four pairs.
                            if ((drOrifice[0]["ValveMaxMachNo"].ToString() != "" && (drOrifice[0]["Warning1"].ToString().Contains("Flashing,")))
                                || (drOrifice[0]["ValveNormMachNo"].ToString() != "" && (drOrifice[0]["Warning2"].ToString().Contains("Flashing,")))
                               || (drOrifice[0]["ValveMinMachNo"].ToString() != "" && (drOrifice[0]["Warning3"].ToString().Contains("Flashing,")))
                                || (drOrifice[0]["ValveOtherMachNo"].ToString() != "" && (drOrifice[0]["Warning4"].ToString().Contains("Flashing,")))
                                || (drOrifice[0]["ValveShutOffMachNo"].ToString() != "") && drOrifice[0]["Warning5"].ToString().Contains("Flashing,"))
                            {
                                // Only the outlet header gets the Mach tag here, since only outlet
                                // cells carry a Mach value for this fluid type.
                                dr["OutVelUnit"] = dr["OutVelUnit"] + " [Mach No.]";
                            }
                        }
                        #endregion

                        #region CalcVelocity
                        // CalcVelocity cells show the stored text. The one exception is "high
                        // velocity" in any case, which is replaced by the localized High label.
                        dr["lblActualVelocity"] = string.Format(myCultureInfo, Resource.resVelocities, sCultureSymbol);
                        // The comparison lowers the stored text first, so "High Velocity" and
                        // "HIGH VELOCITY" both become the localized label. Any other text,
                        // including "NA", is shown exactly as stored.
                        dr["MaxCalcVelocity"] = drOrifice[0]["MaxCalcVelocity"].ToString().ToLower() == "high velocity"
                                                    ? sVelocityHighLabel
                                                    : drOrifice[0]["MaxCalcVelocity"].ToString();
                        // The same replacement rule applies to the Norm case.
                        dr["NormCalcVelocity"] = drOrifice[0]["NormCalcVelocity"].ToString().ToLower() == "high velocity"
                                                     ? sVelocityHighLabel
                                                     : drOrifice[0]["NormCalcVelocity"].ToString();
                        // The same replacement rule applies to the Min case.
                        dr["MinCalcVelocity"] = drOrifice[0]["MinCalcVelocity"].ToString().ToLower() == "high velocity"
                                                    ? sVelocityHighLabel
                                                    : drOrifice[0]["MinCalcVelocity"].ToString();
                        // The same replacement rule applies to the Other case.
                        dr["OtherCalcVelocity"] = drOrifice[0]["OtherCalcVelocity"].ToString().ToLower() == "high velocity"
                                                      ? sVelocityHighLabel
                                                      : drOrifice[0]["OtherCalcVelocity"].ToString();
                        // The same replacement rule applies to the ShutOff case.
                        dr["ShutOffCalcVelocity"] = drOrifice[0]["ShutOffCalcVelocity"].ToString().ToLower() == "high velocity"
                                                        ? sVelocityHighLabel
                                                        : drOrifice[0]["ShutOffCalcVelocity"].ToString();
                        #endregion CalcVelocity
                    }
                    else
                    {
                        // Label mode starts here. Cells become High, Normal or empty, and the
                        // numeric CalcVelocity columns are blanked at the end of this branch.
                        dr["lblVelocity"] = "";
                        #region Level - Limit Velocity
                        // A case with no calc result shows three empty cells, whatever its limit.
                        if (drOrifice[0]["MaxCalcVelocity"].ToString() == "NA" ||
                            drOrifice[0]["MaxCalcVelocity"].ToString() == "")
                        {
                            // If the limit is DBNull and the calc value is present, none of the
                            // branches below run. The three cells then keep their DataRow default.
                            dr["MaxInVel"] = "";
                            // Body and outlet are cleared together with inlet, so a case without a
                            // result never shows a half-filled row.
                            dr["MaxBodyVel"] = "";
                            dr["MaxOutVel"] = "";
                        }
                        else if (drOrifice[0]["MaxVelocityLimit"] != DBNull.Value)
                        {
                            // Fluid types other than 3 and 2 compare each velocity with the case
                            // limit separately. A missing velocity counts as Normal.
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["MaxInletVelocity"] != DBNull.Value)
                                {
                                    // The test is strict. With a limit of 10, a velocity of 10 is
                                    // Normal and 10.01 is High.
                                    if ((double)drOrifice[0]["MaxInletVelocity"] >
                                        (double)drOrifice[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MaxInVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["MaxBodyVelocity"] != DBNull.Value)
                                {
                                    // Body velocity is judged against the same per-case limit as
                                    // inlet and outlet. There is no separate limit per position.
                                    if ((double)drOrifice[0]["MaxBodyVelocity"] >
                                        (double)drOrifice[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MaxBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["MaxOutletVelocity"] != DBNull.Value)
                                {
                                    if ((double)drOrifice[0]["MaxOutletVelocity"] >
                                        (double)drOrifice[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MaxOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            // For fluid types 3 and 2, the single figure GetGreaterMachNo returns
                            // for the ';'-separated Mach string is compared with the limit. All
                            // three cells then get the same label.
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                // MaxMachNo here is a different column from ValveMaxMachNo, which
                                // the numeric mode reads. Label mode splits this column into parts
                                // for GetGreaterMachNo.
                                string[] saMaxMachNo =
                                    drOrifice[0]["MaxMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // The strict greater-than applies here as well. A greatest Mach
                                // value equal to the limit yields Normal for all three cells.
                                if (objclsSpecSheet.GetGreaterMachNo(saMaxMachNo) > (double)drOrifice[0]["MaxVelocityLimit"])
                                {
                                    dr["MaxInVel"] = sVelocityHighLabel;
                                    dr["MaxBodyVel"] = sVelocityHighLabel;
                                    dr["MaxOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["MaxInVel"] = sVelocityNormalLabel;
                                    dr["MaxBodyVel"] = sVelocityNormalLabel;
                                    dr["MaxOutVel"] = sVelocityNormalLabel;
                                }
                                saMaxMachNo = null;
                            }
                        }

                        // The Norm case uses the same NA-or-empty test before looking at its own
                        // limit.
                        if (drOrifice[0]["NormCalcVelocity"].ToString() == "NA" ||
                            drOrifice[0]["NormCalcVelocity"].ToString() == "")
                        {
                            dr["NormInVel"] = "";
                            dr["NormBodyVel"] = "";
                            dr["NormOutVel"] = "";
                        }
                        else if (drOrifice[0]["NormVelocityLimit"] != DBNull.Value)
                        {
                            // Only fluid types other than 3 and 2 take this per-position path. The
                            // two ifs are mutually exclusive, so exactly one of them runs when the
                            // limit is present.
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["NormInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormInletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormInVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["NormBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormBodyVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["NormOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormOutletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            // Fluid types 3 and 2 compare one Mach figure against the limit
                            // instead of the three velocities.
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saNormMachNo =
                                    drOrifice[0]["NormMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // NormVelocityLimit is cast directly to double here even though
                                // the per-position path above converts it. The limit column must
                                // hold a double for fluid types 3 and 2.
                                if (objclsSpecSheet.GetGreaterMachNo(saNormMachNo) >
                                    (double)drOrifice[0]["NormVelocityLimit"])
                                {
                                    dr["NormInVel"] = sVelocityHighLabel;
                                    dr["NormBodyVel"] = sVelocityHighLabel;
                                    dr["NormOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["NormInVel"] = sVelocityNormalLabel;
                                    dr["NormBodyVel"] = sVelocityNormalLabel;
                                    dr["NormOutVel"] = sVelocityNormalLabel;
                                }
                            }
                        }

                        // The Min case follows the same structure: blanks for no result, then
                        // either per-position velocities or one Mach comparison.
                        if (drOrifice[0]["MinCalcVelocity"].ToString() == "NA" ||
                            drOrifice[0]["MinCalcVelocity"].ToString() == "")
                        {
                            dr["MinInVel"] = "";
                            dr["MinBodyVel"] = "";
                            dr["MinOutVel"] = "";
                        }
                        else if (drOrifice[0]["MinVelocityLimit"] != DBNull.Value)
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["MinInletVelocity"] != DBNull.Value)
                                {
                                    // For example, a Min inlet velocity of 3.2 against a Min limit
                                    // of 3 gives High.
                                    if (Convert.ToDouble(drOrifice[0]["MinInletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinInVel"] = sVelocityNormalLabel;
                                }
                                if (drOrifice[0]["MinBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["MinBodyVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["MinOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["MinOutletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saMinMachNo =
                                    drOrifice[0]["MinMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // The greatest Min Mach value is compared with MinVelocityLimit
                                // using a direct double cast.
                                if (objclsSpecSheet.GetGreaterMachNo(saMinMachNo) >
                                    (double)drOrifice[0]["MinVelocityLimit"])
                                {
                                    dr["MinInVel"] = sVelocityHighLabel;
                                    dr["MinBodyVel"] = sVelocityHighLabel;
                                    dr["MinOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["MinInVel"] = sVelocityNormalLabel;
                                    dr["MinBodyVel"] = sVelocityNormalLabel;
                                    dr["MinOutVel"] = sVelocityNormalLabel;
                                }
                                saMinMachNo = null;
                            }
                        }

                        // The Other case follows the same structure as Min.
                        if (drOrifice[0]["OtherCalcVelocity"].ToString() == "NA" ||
                            drOrifice[0]["OtherCalcVelocity"].ToString() == "")
                        {
                            dr["OtherInVel"] = "";
                            dr["OtherBodyVel"] = "";
                            dr["OtherOutVel"] = "";
                        }
                        else if (drOrifice[0]["OtherVelocityLimit"] != DBNull.Value)
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["OtherInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["OtherInletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherInVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["OtherBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["OtherBodyVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["OtherOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["OtherOutletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saOtherMachNo =
                                    drOrifice[0]["OtherMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // The greatest Other Mach value is compared with
                                // OtherVelocityLimit, which must hold a double.
                                if (objclsSpecSheet.GetGreaterMachNo(saOtherMachNo) >
                                    (double)drOrifice[0]["OtherVelocityLimit"])
                                {
                                    dr["OtherInVel"] = sVelocityHighLabel;
                                    dr["OtherBodyVel"] = sVelocityHighLabel;
                                    dr["OtherOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["OtherInVel"] = sVelocityNormalLabel;
                                    dr["OtherBodyVel"] = sVelocityNormalLabel;
                                    dr["OtherOutVel"] = sVelocityNormalLabel;
                                }
                            }
                        }

                        // The ShutOff case follows the same structure.
                        if (drOrifice[0]["ShutOffCalcVelocity"].ToString() == "NA" ||
                            drOrifice[0]["ShutOffCalcVelocity"].ToString() == "")
                        {
                            dr["ShutOffInVel"] = "";
                            dr["ShutOffBodyVel"] = "";
                            dr["ShutOffOutVel"] = "";
                        }
                        else if (drOrifice[0]["ShutOffVelocityLimit"] != DBNull.Value)
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["ShutOffInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffInletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["ShutOffBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffBodyVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drOrifice[0]["ShutOffOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffOutletVelocity"]) >
                                        Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saShutoffMachNo =
                                    drOrifice[0]["ShutOffMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // The greatest ShutOff Mach value is compared with
                                // ShutOffVelocityLimit, which must hold a double.
                                if (objclsSpecSheet.GetGreaterMachNo(saShutoffMachNo) >
                                    (double)drOrifice[0]["ShutOffVelocityLimit"])
                                {
                                    dr["ShutOffInVel"] = sVelocityHighLabel;
                                    dr["ShutOffBodyVel"] = sVelocityHighLabel;
                                    dr["ShutOffOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sVelocityNormalLabel;
                                    dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                    dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                }
                            }
                        }
                        #endregion
                        // Clears the numeric velocity columns so label mode never shows stale
                        // numbers from the actual-velocity layout.
                        dr["VelocityUnit"] = "";
                        dr["lblActualVelocity"] = "";
                        dr["MaxCalcVelocity"] = "";
                        dr["NormCalcVelocity"] = "";
                        dr["MinCalcVelocity"] = "";
                        dr["OtherCalcVelocity"] = "";
                        dr["ShutOffCalcVelocity"] = "";
                    }
                    #endregion

                    // In this branch, all five cases are matched against the literal "normal",
                    // ignoring case.
                    if (drOrifice[0]["MaxFlowCondition"].ToString().ToLower() == "normal")
                    {
                        // Only the literal "normal", in any case, maps to the localized Normal
                        // label. Any other text, including an empty string, goes to the warning
                        // parser below.
                        dr["MaxFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        // Any condition other than Normal is rebuilt from the warning text, one
                        // line per flag found.
                        string sFlowCondition = drOrifice[0]["Warning1"].ToString();

                        // A warning of "0" yields an empty cell. If no flag is found and the text
                        // is not "0", the cell keeps its DataRow default.
                        if (sFlowCondition == "0")
                        {
                            // This assignment does not end the checks. A warning of "0" contains
                            // none of the flags, so the cell stays empty.
                            dr["MaxFlowCondition"] = "";
                        }
                        // Flashing assigns rather than appends, so it must be the first check. Any
                        // later check placed before it would be wiped out.
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["MaxFlowCondition"] = "Flashing" + "\n";
                        }
                        // Each flag is matched with its trailing comma. For example,
                        // "Cavitation,High Noise," gives "Cavitation\nHigh Noise\n", while
                        // "Cavitation" with no comma matches nothing.
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            // Flags are always listed in the fixed order Flashing, Cavitation,
                            // High Vel, High Noise, Choked flow, whatever their order in the
                            // warning text. Every line ends in "\n", so a filled cell has a
                            // trailing newline.
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            // "High Velocity," in the warning text is shortened to "High Vel" on
                            // the sheet.
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            // "High Noise," is copied as "High Noise". The match is
                            // case-sensitive.
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "High Noise" + "\n";
                        }
                        // Only the choked-flow check ignores case. The other flags must match
                        // their exact casing.
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            // For example, "CHOKED FLOW," and "Choked Flow," both match and are
                            // written as "Choked flow".
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Norm flow condition uses Warning2 for its flags.
                    if (drOrifice[0]["NormFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["NormFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        // This warning text is local to the Norm block, so nothing carries over
                        // from the Max case.
                        string sFlowCondition = drOrifice[0]["Warning2"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["NormFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["NormFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Min flow condition uses Warning3 for its flags.
                    if (drOrifice[0]["MinFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["MinFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drOrifice[0]["Warning3"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["MinFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["MinFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Other flow condition uses Warning4 for its flags.
                    if (drOrifice[0]["OtherFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["OtherFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drOrifice[0]["Warning4"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["OtherFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["OtherFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The ShutOff flow condition uses Warning5 for its flags.
                    if (drOrifice[0]["ShutOffFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["ShutOffFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drOrifice[0]["Warning5"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["ShutOffFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            // Flashing is assigned, not appended. A ShutOff warning of
                            // "Flashing,Cavitation," therefore gives "Flashing\nCavitation\n".
                            dr["ShutOffFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    #region Sound Level
                    // dSoundLVL is shared by all five sound-level blocks. Each TryParse overwrites
                    // it before it is read.
                    double dSoundLVL;
                    // The orifice branch skips both DBNull and empty. The service-condition branch
                    // further down checks only for empty text.
                    if (drOrifice[0]["MaxSoundLVL"] != DBNull.Value && drOrifice[0]["MaxSoundLVL"].ToString() != string.Empty)
                    {
                        // Levels under 70 are shown as "< 70", for example "85 / < 70". Otherwise
                        // the stored text is shown with "&lt;" decoded to "<".
                        if (Convert.ToString(drOrifice[0]["MaxSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["MaxSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                            dr["MaxSPL"] = drSelection[0]["AllowableSPL"] + " / " + ("< 70");
                        else
                            dr["MaxSPL"] = drSelection[0]["AllowableSPL"] + " / " + Convert.ToString(drOrifice[0]["MaxSoundLVL"]).Replace("&lt;", "<");
                        // The High/Normal verdict is strict: a predicted level equal to
                        // AllowableSPL is Normal.
                        try
                        {
                            if (Convert.ToDouble(drOrifice[0]["MaxSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["MaxNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["MaxNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the exact text "XX" gives an empty noise verdict. Any other
                            // value that cannot be converted, such as "&lt; 70", is reported as
                            // Normal.
                            if (drOrifice[0]["MaxSoundLVL"].ToString() == "XX")
                            {
                                dr["MaxNoise"] = "";
                            }
                            else
                            {
                                dr["MaxNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    // The Norm level has the same two-part output: "allowable / predicted" in the
                    // SPL cell and High or Normal in the noise cell.
                    if (drOrifice[0]["NormSoundLVL"] != DBNull.Value && drOrifice[0]["NormSoundLVL"].ToString() != string.Empty)
                    {
                        // TryParse uses the current thread culture. For example, "65.5" gives "85
                        // / < 70" when AllowableSPL is 85.
                        if (Convert.ToString(drOrifice[0]["NormSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["NormSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                            dr["NormSPL"] = drSelection[0]["AllowableSPL"] + " / " + ("< 70");
                        else
                            dr["NormSPL"] = drSelection[0]["AllowableSPL"] + " / " + Convert.ToString(drOrifice[0]["NormSoundLVL"]).Replace("&lt;", "<");
                        
                        try
                        {
                            // For example, a predicted level of 86 against an AllowableSPL of 85
                            // gives High, and 85 gives Normal.
                            if (Convert.ToDouble(drOrifice[0]["NormSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["NormNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["NormNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drOrifice[0]["NormSoundLVL"].ToString() == "XX")
                            {
                                dr["NormNoise"] = "";
                            }
                            else
                            {
                                dr["NormNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    // The Min level follows the same rule.
                    if (drOrifice[0]["MinSoundLVL"] != DBNull.Value && drOrifice[0]["MinSoundLVL"].ToString() != string.Empty)
                    {
                        if (Convert.ToString(drOrifice[0]["MinSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["MinSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                            dr["MinSPL"] = drSelection[0]["AllowableSPL"] + " / " + ("< 70");
                        else
                            dr["MinSPL"] = drSelection[0]["AllowableSPL"] + " / " + Convert.ToString(drOrifice[0]["MinSoundLVL"]).Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drOrifice[0]["MinSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["MinNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["MinNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drOrifice[0]["MinSoundLVL"].ToString() == "XX")
                            {
                                dr["MinNoise"] = "";
                            }
                            else
                            {
                                dr["MinNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    // The Other level follows the same rule.
                    if (drOrifice[0]["OtherSoundLVL"] != DBNull.Value && drOrifice[0]["OtherSoundLVL"].ToString() != string.Empty)
                    {
                        if (Convert.ToString(drOrifice[0]["OtherSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["OtherSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                            dr["OtherSPL"] = drSelection[0]["AllowableSPL"] + " / " + ("< 70");
                        else
                            dr["OtherSPL"] = drSelection[0]["AllowableSPL"] + " / " + Convert.ToString(drOrifice[0]["OtherSoundLVL"]).Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drOrifice[0]["OtherSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["OtherNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["OtherNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drOrifice[0]["OtherSoundLVL"].ToString() == "XX")
                            {
                                dr["OtherNoise"] = "";
                            }
                            else
                            {
                                dr["OtherNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    // The ShutOff level follows the same rule.
                    if (drOrifice[0]["ShutOffSoundLVL"] != DBNull.Value && drOrifice[0]["ShutOffSoundLVL"].ToString() != string.Empty)
                    {
                        if (Convert.ToString(drOrifice[0]["ShutOffSoundLVL"]) != "" && double.TryParse(Convert.ToString(drOrifice[0]["ShutOffSoundLVL"]), out dSoundLVL) && dSoundLVL < 70)
                            dr["ShutOffSPL"] = drSelection[0]["AllowableSPL"] + " / " + ("< 70");
                        else
                            dr["ShutOffSPL"] = drSelection[0]["AllowableSPL"] + " / " + Convert.ToString(drOrifice[0]["ShutOffSoundLVL"]).Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drOrifice[0]["ShutOffSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["ShutOffNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["ShutOffNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drOrifice[0]["ShutOffSoundLVL"].ToString() == "XX")
                            {
                                dr["ShutOffNoise"] = "";
                            }
                            else
                            {
                                dr["ShutOffNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }
                    #endregion Sound Level
                    
                    // Inside the brackets, '|' and '.' are literal characters, and the pattern is
                    // not anchored. Any text containing a digit, a dot or a bar counts as a match.
                    Regex regex = new Regex("[0-9|.]+");

                    // Matched travel is rounded to 1 place, for example 45.67 becomes 45.7. Text
                    // with no digit is copied as it is.
                    if(regex.Match(drOrifice[0]["MaxTravel"].ToString()).Success)
                          dr["MaxTravel"] = (drOrifice[0]["MaxTravel"]== DBNull.Value? "": Math.Round(Convert.ToDouble(drOrifice[0]["MaxTravel"]), 1).ToString());                    
                    else
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString();                    

                    // A DBNull travel converts to empty text, fails the match and is copied as
                    // empty.
                    if (regex.Match(drOrifice[0]["NormTravel"].ToString()).Success)
                        dr["NormTravel"] = (drOrifice[0]["NormTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drOrifice[0]["NormTravel"]), 1).ToString());
                    else
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString();                   
                    
                    // For example, a Min travel of 12.04 becomes 12.
                    if (regex.Match(drOrifice[0]["MinTravel"].ToString()).Success)
                          dr["MinTravel"] = (drOrifice[0]["MinTravel"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drOrifice[0]["MinTravel"]), 1).ToString());
                    else
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString();

                    // The Other travel follows the same round-or-copy rule.
                    if (regex.Match(drOrifice[0]["OtherTravel"].ToString()).Success)
                          dr["OtherTravel"] = (drOrifice[0]["OtherTravel"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drOrifice[0]["OtherTravel"]), 1).ToString());
                    else
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString();

                    // The ShutOff travel follows the same round-or-copy rule.
                    if (regex.Match(drOrifice[0]["ShutOffTravel"].ToString()).Success)
                        dr["ShutOffTravel"] = (drOrifice[0]["ShutOffTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffTravel"]), 1).ToString());
                    else
                        dr["ShutOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString();
                }
                else
                {
                    // Required CV is filled only when service data exists. Otherwise the CV cells
                    // stay unset.
                    if(Convert.ToString(drServiceCond[0]["bNoServiceData"]) == "False")
                    { 
                        // This is an exact-case match on "True". When it holds, the Kv columns
                        // feed the same RequiredCV cells, and the matching label is set near the
                        // end from RatingStd.
                        if (drServiceCond[0]["IsKV"].ToString() == "True")
                        {
                            // Kv values are rounded to 4 places, and DBNull gives an empty cell.
                            // Only the DBNull test guards the conversion here, so an empty string
                            // in a Kv column throws FormatException.
                            dr["MaxRequiredCV"] = (drServiceCond[0]["MaxKV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxKV"]), 4).ToString());
                            dr["NormRequiredCV"] = (drServiceCond[0]["NormKV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormKV"]), 4).ToString());
                            dr["MinRequiredCV"] = (drServiceCond[0]["MinKV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinKV"]), 4).ToString());
                            dr["OtherRequiredCV"] = (drServiceCond[0]["OtherKV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherKV"]), 4).ToString());
                            dr["ShutOffRequiredCV"] = (drServiceCond[0]["ShutOffKV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffKV"]), 4).ToString());
                        }
                        else
                        { 
                            // The non-Kv path reads the same RequiredCV column names as the
                            // orifice branch, but from the service-condition row.
                            dr["MaxRequiredCV"] = (drServiceCond[0]["MaxRequiredCV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxRequiredCV"]), 4).ToString());
                            dr["NormRequiredCV"] = (drServiceCond[0]["NormRequiredCV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormRequiredCV"]), 4).ToString());
                            dr["MinRequiredCV"] = (drServiceCond[0]["MinRequiredCV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinRequiredCV"]), 4).ToString());
                            dr["OtherRequiredCV"] = (drServiceCond[0]["OtherRequiredCV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherRequiredCV"]), 4).ToString());
                            dr["ShutOffRequiredCV"] = (drServiceCond[0]["ShutOffRequiredCV"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffRequiredCV"]), 4).ToString());
                        }
                    }

                    #region Check Actual Velocity

                    // This is the same form checkbox as in the orifice branch, so both sources
                    // switch between numeric and label mode together.
                    if (chkActualVelocityNo.Checked)
                    {
                        dr["lblVelocity"] = string.Format(myCultureInfo, Resource.resVelocities, sCultureSymbol);

                        #region Actual Velocity (If Value is Available)

                        // This mirrors the orifice-branch velocity logic, but reads drServiceCond
                        // and its MaxMachNo to ShutOffMachNo columns.
                        if (drServiceCond[0]["MaxCalcVelocity"].ToString() != "NA" &&
                            drServiceCond[0]["MaxCalcVelocity"].ToString() != "")
                        {
                            // As in the orifice branch, velocities are rounded to 3 places, for
                            // example 7.0005 becomes 7 or 7.001 depending on the binary value.
                            dr["MaxInVel"] = (drServiceCond[0]["MaxInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletVelocity"]), 3).ToString() : "");
                            dr["MaxBodyVel"] = (drServiceCond[0]["MaxBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxBodyVelocity"]), 3).ToString() : "");
                            dr["MaxOutVel"] = (drServiceCond[0]["MaxOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletVelocity"]), 3).ToString() : "");
                        }

                        if (drServiceCond[0]["NormCalcVelocity"].ToString() != "NA" &&
                            drServiceCond[0]["NormCalcVelocity"].ToString() != "")
                        {
                            // The Norm case follows the same NA-or-empty guard on its calc
                            // velocity.
                            dr["NormInVel"] = (drServiceCond[0]["NormInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletVelocity"]), 3).ToString() : "");
                            dr["NormBodyVel"] = (drServiceCond[0]["NormBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormBodyVelocity"]), 3).ToString() : "");
                            dr["NormOutVel"] = (drServiceCond[0]["NormOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletVelocity"]), 3).ToString() : "");
                        }


                        if (drServiceCond[0]["MinCalcVelocity"].ToString() != "NA" &&
                            drServiceCond[0]["MinCalcVelocity"].ToString() != "")
                        {
                            // The Min case follows the same NA-or-empty guard on its calc
                            // velocity.
                            dr["MinInVel"] = (drServiceCond[0]["MinInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletVelocity"]), 3).ToString() : "");
                            dr["MinBodyVel"] = (drServiceCond[0]["MinBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinBodyVelocity"]), 3).ToString() : "");
                            dr["MinOutVel"] = (drServiceCond[0]["MinOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletVelocity"]),3).ToString() : "");
                        }

                        if (drServiceCond[0]["OtherCalcVelocity"].ToString() != "NA" &&
                            drServiceCond[0]["OtherCalcVelocity"].ToString() != "")
                        {
                            // The Other case follows the same NA-or-empty guard on its calc
                            // velocity.
                            dr["OtherInVel"] = (drServiceCond[0]["OtherInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletVelocity"]), 3).ToString() : "");
                            dr["OtherBodyVel"] = (drServiceCond[0]["OtherBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherBodyVelocity"]), 3).ToString() : "");
                            dr["OtherOutVel"] = (drServiceCond[0]["OtherOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletVelocity"]), 3).ToString() : "");
                        }

                        if (drServiceCond[0]["ShutOffCalcVelocity"].ToString() != "NA" &&
                            drServiceCond[0]["ShutOffCalcVelocity"].ToString() != "")
                        {
                            // The ShutOff case follows the same NA-or-empty guard on its calc
                            // velocity.
                            dr["ShutOffInVel"] = (drServiceCond[0]["ShutOffInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletVelocity"]), 3).ToString() : "");
                            dr["ShutOffBodyVel"] = (drServiceCond[0]["ShutOffBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffBodyVelocity"]), 3).ToString() : "");
                            dr["ShutOffOutVel"] = (drServiceCond[0]["ShutOffOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletVelocity"]), 3).ToString() : "");
                        }
                        #endregion
                            // UOM and the two global unit names are compared after lowering both
                            // sides, so the unit-system match ignores case.
                            if(drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                                dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                            else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                                dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");  
                        // These three headers are always set in numeric mode so that the Mach
                        // blocks can append to them.
                        dr["InVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["BodyVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["OutVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");

                        #region Velocities

                        // This branch reads the MaxMachNo to ShutOffMachNo columns, whereas the
                        // orifice branch reads the ValveMaxMachNo family. The part order is still
                        // inlet, body, outlet.
                        if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                        {
                            // An empty or DBNull MaxMachNo skips the whole block, so the Max cells
                            // keep their plain velocity text.
                            if (drServiceCond[0]["MaxMachNo"].ToString() != "")
                            {
                                string[] saMax =
                                    drServiceCond[0]["MaxMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                try
                                {
                                    // For example, "0.05;0.456;0.95" appends " [ < 0.1 ]", " [
                                    // 0.46 ]" and " [ > 0.9 ]".
                                    if (Convert.ToDouble(saMax[0]) < 0.1)
                                    {
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[0]) > 0.9)
                                    {
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxInVel"] = dr["MaxInVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[0]), 2) + " ]";

                                    // If the string has fewer than two parts, the body lookup
                                    // throws. The inlet suffix already appended stays on the row.
                                    if (Convert.ToDouble(saMax[1]) < 0.1)
                                    {
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[1]) > 0.9)
                                    {
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxBodyVel"] = dr["MaxBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[1]), 2) + " ]";

                                    // The outlet part uses the same < 0.1 and > 0.9 bounds with
                                    // 2-place rounding in between.
                                    if (Convert.ToDouble(saMax[2]) < 0.1)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[2]) > 0.9)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[2]), 2) + " ]";

                                    // This is reached only if all three parts parse. A swallowed
                                    // exception skips it, with no other effect.
                                    saMax = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The Norm Mach string is handled by its own try, so a failure in Max
                            // does not stop it.
                            if (drServiceCond[0]["NormMachNo"].ToString() != "")
                            {
                                string[] saNorm =
                                    drServiceCond[0]["NormMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                try
                                {
                                    if (Convert.ToDouble(saNorm[0]) < 0.1)
                                    {
                                        dr["NormInVel"] = dr["NormInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[0]) > 0.9)
                                    {
                                        dr["NormInVel"] = dr["NormInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormInVel"] = dr["NormInVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[0]), 2) + " ]";

                                    if (Convert.ToDouble(saNorm[1]) < 0.1)
                                    {
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[1]) > 0.9)
                                    {
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormBodyVel"] = dr["NormBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[1]), 2) + " ]";

                                    if (Convert.ToDouble(saNorm[2]) < 0.1)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[2]) > 0.9)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[2]), 2) + " ]";
                                    saNorm = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The Min Mach string follows the same three-part rule.
                            if (drServiceCond[0]["MinMachNo"].ToString() != "")
                            {
                                string[] saMin =
                                    drServiceCond[0]["MinMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                try
                                {
                                    if (Convert.ToDouble(saMin[0]) < 0.1)
                                    {
                                        dr["MinInVel"] = dr["MinInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[0]) > 0.9)
                                    {
                                        dr["MinInVel"] = dr["MinInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinInVel"] = dr["MinInVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[0]), 2) + " ]";

                                    if (Convert.ToDouble(saMin[1]) < 0.1)
                                    {
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[1]) > 0.9)
                                    {
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinBodyVel"] = dr["MinBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[1]), 2) + " ]";

                                    if (Convert.ToDouble(saMin[2]) < 0.1)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[2]) > 0.9)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[2]), 2) + " ]";
                                    saMin = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // The Other Mach string follows the same three-part rule.
                            if (drServiceCond[0]["OtherMachNo"].ToString() != "")
                            {
                                string[] saOther =
                                    drServiceCond[0]["OtherMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                try
                                {
                                    if (Convert.ToDouble(saOther[0]) < 0.1)
                                    {
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[0]) > 0.9)
                                    {
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherInVel"] = dr["OtherInVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[0]), 2) + " ]";

                                    if (Convert.ToDouble(saOther[1]) < 0.1)
                                    {
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[1]) > 0.9)
                                    {
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherBodyVel"] = dr["OtherBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[1]), 2) + " ]";

                                    if (Convert.ToDouble(saOther[2]) < 0.1)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[2]) > 0.9)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[2]), 2) + " ]";
                                    saOther = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // The ShutOff Mach string follows the same three-part rule.
                            if (drServiceCond[0]["ShutOffMachNo"].ToString() != "")
                            {
                                string[] saShutOff =
                                    drServiceCond[0]["ShutOffMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                try
                                {
                                    if (Convert.ToDouble(saShutOff[0]) < 0.1)
                                    {
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[0]) > 0.9)
                                    {
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffInVel"] = dr["ShutOffInVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[0]), 2) + " ]";

                                    if (Convert.ToDouble(saShutOff[1]) < 0.1)
                                    {
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[1]) > 0.9)
                                    {
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffBodyVel"] = dr["ShutOffBodyVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[1]), 2) + " ]";

                                    if (Convert.ToDouble(saShutOff[2]) < 0.1)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ < 0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[2]) > 0.9)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ > 0.9 ]";
                                    }
                                    else
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[2]), 2) + " ]";
                                    saShutOff = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // The tag is added when any of the five Mach columns is non-empty,
                            // even if every parse above failed.
                            if (drServiceCond[0]["MaxMachNo"].ToString() != "" ||
                                drServiceCond[0]["NormMachNo"].ToString() != "" ||
                                drServiceCond[0]["MinMachNo"].ToString() != "" ||
                                drServiceCond[0]["OtherMachNo"].ToString() != "" ||
                                drServiceCond[0]["ShutOffMachNo"].ToString() != "")
                            {
                                dr["InVelUnit"] = dr["InVelUnit"] + " [Mach No.]";
                                dr["BodyVelUnit"] = dr["BodyVelUnit"] + " [Mach No.]";
                                dr["OutVelUnit"] = dr["OutVelUnit"] + " [Mach No.]";
                            }
                        }

                        // For fluid type 5, the outlet-only Mach suffix applies to flashing cases,
                        // as in the orifice branch.
                        if ((int)drSelection[0]["FLUID_TYPE"] == 5)
                        {
                            // The service-condition source uses the same flashing test on Warning1
                            // as the orifice branch does.
                            if (drServiceCond[0]["MaxMachNo"].ToString() != "" && drServiceCond[0]["Warning1"].ToString().Contains("Flashing,"))
                            {
                                try {
                                // The array is declared inside the try here, so a failure in Split
                                // is caught as well.
                                string[] saMax =
                                    drServiceCond[0]["MaxMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                
                                    // Only the outlet part is used, rounded to 1 place. For
                                    // example, 0.44 gives " [ 0.4 ]".
                                    if (Convert.ToDouble(saMax[2]) < 0.1)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMax[2]) > 0.9)
                                    {
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["MaxOutVel"] = dr["MaxOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMax[2]), 1) + " ]";
                                    saMax = null;
                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            // The Norm case pairs NormMachNo with Warning2.
                            if (drServiceCond[0]["NormMachNo"].ToString() != "" && drServiceCond[0]["Warning2"].ToString().Contains("Flashing,"))
                            {
                                try {
                                string[] saNorm =
                                    drServiceCond[0]["NormMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                
                                    if (Convert.ToDouble(saNorm[2]) < 0.1)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saNorm[2]) > 0.9)
                                    {
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["NormOutVel"] = dr["NormOutVel"] + " [ " + Math.Round(Convert.ToDouble(saNorm[2]), 1) + " ]";
                                    saNorm = null;
                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            // The Min case pairs MinMachNo with Warning3.
                            if (drServiceCond[0]["MinMachNo"].ToString() != "" && drServiceCond[0]["Warning3"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] saMin =
                                        drServiceCond[0]["MinMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });

                                    if (Convert.ToDouble(saMin[2]) < 0.1)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saMin[2]) > 0.9)
                                    {
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["MinOutVel"] = dr["MinOutVel"] + " [ " + Math.Round(Convert.ToDouble(saMin[2]), 1) + " ]";
                                    saMin = null;
                                }
                                catch (Exception ex)
                                {

                                }
                            }

                            // The Other case pairs OtherMachNo with Warning4.
                            if (drServiceCond[0]["OtherMachNo"].ToString() != "" && drServiceCond[0]["Warning4"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] saOther =
                                        drServiceCond[0]["OtherMachNo"].ToString().Split(new char[] { Convert.ToChar(";") });

                                    if (Convert.ToDouble(saOther[2]) < 0.1)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saOther[2]) > 0.9)
                                    {
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["OtherOutVel"] = dr["OtherOutVel"] + " [ " + Math.Round(Convert.ToDouble(saOther[2]), 1) + " ]";
                                    saOther = null;
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                            // The ShutOff case pairs ShutOffMachNo with Warning5.
                            if (drServiceCond[0]["ShutOffMachNo"].ToString() != "" && drServiceCond[0]["Warning5"].ToString().Contains("Flashing,"))
                            {
                                try {
                                string[] saShutOff =
                                    drServiceCond[0]["ShutOffMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});
                                
                                    if (Convert.ToDouble(saShutOff[2]) < 0.1)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ <0.1 ]";
                                    }
                                    else if (Convert.ToDouble(saShutOff[2]) > 0.9)
                                    {
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ >0.9 ]";
                                    }
                                    else
                                        dr["ShutOffOutVel"] = dr["ShutOffOutVel"] + " [ " + Math.Round(Convert.ToDouble(saShutOff[2]), 1) + " ]";
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            // This repeats the five conditions above, so the outlet header is
                            // tagged exactly when at least one outlet cell was a candidate for a
                            // suffix.
                            if ((drServiceCond[0]["MaxMachNo"].ToString() != "" && drServiceCond[0]["Warning1"].ToString().Contains("Flashing,"))
                                || (drServiceCond[0]["NormMachNo"].ToString() != "" && drServiceCond[0]["Warning2"].ToString().Contains("Flashing,"))
                               || (drServiceCond[0]["MinMachNo"].ToString() != "" && drServiceCond[0]["Warning3"].ToString().Contains("Flashing,"))
                                || (drServiceCond[0]["OtherMachNo"].ToString() != "" && drServiceCond[0]["Warning4"].ToString().Contains("Flashing,"))
                                || (drServiceCond[0]["ShutOffMachNo"].ToString() != "") && drServiceCond[0]["Warning5"].ToString().Contains("Flashing,"))
                            {
                                dr["OutVelUnit"] = dr["OutVelUnit"] + " [Mach No.]";
                            }
                        }
                        #endregion

                        #region CalcVelocity
                        // The actual-velocity heading reuses the same velocity resource string as
                        // lblVelocity.
                        dr["lblActualVelocity"] = string.Format(myCultureInfo, Resource.resVelocities, sCultureSymbol);
                        // In this branch, "high velocity" becomes the literal "High", not the
                        // localized label used in the orifice branch.
                        dr["MaxCalcVelocity"] = drServiceCond[0]["MaxCalcVelocity"].ToString().ToLower() == "high velocity"
                                                    ? "High"
                                                    : drServiceCond[0]["MaxCalcVelocity"].ToString();
                        // The Norm case also uses the literal "High" for "high velocity".
                        dr["NormCalcVelocity"] = drServiceCond[0]["NormCalcVelocity"].ToString().ToLower() == "high velocity"
                                                     ? "High"
                                                     : drServiceCond[0]["NormCalcVelocity"].ToString();
                        // The Min case also uses the literal "High".
                        dr["MinCalcVelocity"] = drServiceCond[0]["MinCalcVelocity"].ToString().ToLower() == "high velocity"
                                                    ? "High"
                                                    : drServiceCond[0]["MinCalcVelocity"].ToString();
                        // The Other case also uses the literal "High".
                        dr["OtherCalcVelocity"] = drServiceCond[0]["OtherCalcVelocity"].ToString().ToLower() == "high velocity"
                                                      ? "High"
                                                      : drServiceCond[0]["OtherCalcVelocity"].ToString();
                        // The ShutOff case also uses the literal "High".
                        dr["ShutOffCalcVelocity"] = drServiceCond[0]["ShutOffCalcVelocity"].ToString().ToLower() == "high velocity"
                                                        ? "High"
                                                        : drServiceCond[0]["ShutOffCalcVelocity"].ToString();
                        #endregion CalcVelocity
                    }
                    else
                    {
                        dr["lblVelocity"] = "";
                        #region Level - Limit Velocity
                        // In label mode, a case with "NA" or no calc result gets three empty
                        // cells, whatever its limit.
                        if (drServiceCond[0]["MaxCalcVelocity"].ToString() == "NA" ||
                            drServiceCond[0]["MaxCalcVelocity"].ToString() == "")
                        {
                            dr["MaxInVel"] = "";
                            dr["MaxBodyVel"] = "";
                            dr["MaxOutVel"] = "";
                        }
                        else if (drServiceCond[0]["MaxVelocityLimit"] != DBNull.Value)
                        {
                            // Per-position comparison runs only for fluid types other than 3 and
                            // 2. Those two fluid types use the Mach path below instead.
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["MaxInletVelocity"] != DBNull.Value)
                                {
                                    // A direct (double) cast, as in the orifice branch. The column
                                    // must hold a double.
                                    if ((double)drServiceCond[0]["MaxInletVelocity"] >
                                        (double)drServiceCond[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    // A missing inlet velocity is labelled Normal rather than left
                                    // empty.
                                    dr["MaxInVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["MaxBodyVelocity"] != DBNull.Value)
                                {
                                    if ((double)drServiceCond[0]["MaxBodyVelocity"] >
                                        (double)drServiceCond[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MaxBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["MaxOutletVelocity"] != DBNull.Value)
                                {
                                    if ((double)drServiceCond[0]["MaxOutletVelocity"] >
                                        (double)drServiceCond[0]["MaxVelocityLimit"])
                                    {
                                        dr["MaxOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MaxOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MaxOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                // An empty MaxMachNo splits into a single empty part. What
                                // GetGreaterMachNo returns for that case is decided by
                                // clsSpecSheet.
                                string[] saMaxMachNo =
                                    drServiceCond[0]["MaxMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // MaxVelocityLimit is cast directly to double in this comparison.
                                if (objclsSpecSheet.GetGreaterMachNo(saMaxMachNo) >
                                    (double)drServiceCond[0]["MaxVelocityLimit"])
                                {
                                    dr["MaxInVel"] = sVelocityHighLabel;
                                    dr["MaxBodyVel"] = sVelocityHighLabel;
                                    dr["MaxOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["MaxInVel"] = sVelocityNormalLabel;
                                    dr["MaxBodyVel"] = sVelocityNormalLabel;
                                    dr["MaxOutVel"] = sVelocityNormalLabel;
                                }
                                saMaxMachNo = null;
                            }
                        }

                        // The Norm case checks its limit with ToString() != "", so a DBNull limit
                        // and an empty-text limit both skip the labels.
                        if (drServiceCond[0]["NormCalcVelocity"].ToString() == "NA" ||
                            drServiceCond[0]["NormCalcVelocity"].ToString() == "")
                        {
                            dr["NormInVel"] = "";
                            dr["NormBodyVel"] = "";
                            dr["NormOutVel"] = "";
                        }
                        else if (drServiceCond[0]["NormVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["NormInletVelocity"] != DBNull.Value)
                                {
                                    // For example, a Norm inlet of 4.5 against a limit of 4.5 is
                                    // Normal, because the test is strict.
                                    if (Convert.ToDouble(drServiceCond[0]["NormInletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormInVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["NormBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["NormBodyVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["NormOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["NormOutletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                    {
                                        dr["NormOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["NormOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["NormOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saNormMachNo =
                                    drServiceCond[0]["NormMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // The limit is cast directly here, so NormVelocityLimit must be a
                                // double for fluid types 3 and 2, even though the guard above only
                                // checks for non-empty text.
                                if (objclsSpecSheet.GetGreaterMachNo(saNormMachNo) >
                                    (double)drServiceCond[0]["NormVelocityLimit"])
                                {
                                    dr["NormInVel"] = sVelocityHighLabel;
                                    dr["NormBodyVel"] = sVelocityHighLabel;
                                    dr["NormOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["NormInVel"] = sVelocityNormalLabel;
                                    dr["NormBodyVel"] = sVelocityNormalLabel;
                                    dr["NormOutVel"] = sVelocityNormalLabel;
                                }
                                saNormMachNo = null;
                            }
                        }

                        // The Min case uses the same text-based limit guard as Norm.
                        if (drServiceCond[0]["MinCalcVelocity"].ToString() == "NA" ||
                            drServiceCond[0]["MinCalcVelocity"].ToString() == "")
                        {
                            dr["MinInVel"] = "";
                            dr["MinBodyVel"] = "";
                            dr["MinOutVel"] = "";
                        }
                        else if (drServiceCond[0]["MinVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["MinInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinInletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinInVel"] = sVelocityNormalLabel;
                                }
                                if (drServiceCond[0]["MinBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinBodyVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["MinOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinOutletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                    {
                                        dr["MinOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["MinOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["MinOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saMinMachNo =
                                    drServiceCond[0]["MinMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // MinVelocityLimit is cast directly to double for the Mach
                                // comparison.
                                if (objclsSpecSheet.GetGreaterMachNo(saMinMachNo) >
                                    (double)drServiceCond[0]["MinVelocityLimit"])
                                {
                                    dr["MinInVel"] = sVelocityHighLabel;
                                    dr["MinBodyVel"] = sVelocityHighLabel;
                                    dr["MinOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["MinInVel"] = sVelocityNormalLabel;
                                    dr["MinBodyVel"] = sVelocityNormalLabel;
                                    dr["MinOutVel"] = sVelocityNormalLabel;
                                }

                                saMinMachNo = null;
                            }
                        }

                        // The Other case uses the same text-based limit guard.
                        if (drServiceCond[0]["OtherCalcVelocity"].ToString() == "NA" ||
                            drServiceCond[0]["OtherCalcVelocity"].ToString() == "")
                        {
                            dr["OtherInVel"] = "";
                            dr["OtherBodyVel"] = "";
                            dr["OtherOutVel"] = "";
                        }
                        else if (drServiceCond[0]["OtherVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["OtherInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherInletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherInVel"] = sVelocityNormalLabel;
                                }
                                if (drServiceCond[0]["OtherBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherBodyVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["OtherOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherOutletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                    {
                                        dr["OtherOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["OtherOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["OtherOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saOtherMachNo =
                                    drServiceCond[0]["OtherMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // OtherVelocityLimit is cast directly to double for the Mach
                                // comparison.
                                if (objclsSpecSheet.GetGreaterMachNo(saOtherMachNo) >
                                    (double)drServiceCond[0]["OtherVelocityLimit"])
                                {
                                    dr["OtherInVel"] = sVelocityHighLabel;
                                    dr["OtherBodyVel"] = sVelocityHighLabel;
                                    dr["OtherOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["OtherInVel"] = sVelocityNormalLabel;
                                    dr["OtherBodyVel"] = sVelocityNormalLabel;
                                    dr["OtherOutVel"] = sVelocityNormalLabel;
                                }
                                saOtherMachNo = null;
                            }
                        }

                        // The ShutOff case uses the same text-based limit guard.
                        if (drServiceCond[0]["ShutOffCalcVelocity"].ToString() == "NA" ||
                            drServiceCond[0]["ShutOffCalcVelocity"].ToString() == "")
                        {
                            dr["ShutOffInVel"] = "";
                            dr["ShutOffBodyVel"] = "";
                            dr["ShutOffOutVel"] = "";
                        }
                        else if (drServiceCond[0]["ShutOffVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["ShutOffInletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffInletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffInVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffInVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["ShutOffBodyVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffBodyVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffBodyVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                }

                                if (drServiceCond[0]["ShutOffOutletVelocity"] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffOutletVelocity"]) >
                                        Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                    {
                                        dr["ShutOffOutVel"] = sVelocityHighLabel;
                                    }
                                    else
                                    {
                                        dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                    }
                                }
                                else
                                {
                                    dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                }
                            }

                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] saShutoffMachNo =
                                    drServiceCond[0]["ShutOffMachNo"].ToString().Split(new char[] {Convert.ToChar(";")});

                                // ShutOffVelocityLimit is cast directly to double for the Mach
                                // comparison.
                                if (objclsSpecSheet.GetGreaterMachNo(saShutoffMachNo) >
                                    (double)drServiceCond[0]["ShutOffVelocityLimit"])
                                {
                                    dr["ShutOffInVel"] = sVelocityHighLabel;
                                    dr["ShutOffBodyVel"] = sVelocityHighLabel;
                                    dr["ShutOffOutVel"] = sVelocityHighLabel;
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sVelocityNormalLabel;
                                    dr["ShutOffBodyVel"] = sVelocityNormalLabel;
                                    dr["ShutOffOutVel"] = sVelocityNormalLabel;
                                }
                                saShutoffMachNo = null;
                            }
                        }
                        #endregion

                        // This clears the numeric-mode columns, as the orifice branch does, so a
                        // label-mode sheet never carries leftover values.
                        dr["VelocityUnit"] = "";
                        dr["lblActualVelocity"] = "";
                        dr["MaxCalcVelocity"] = "";
                        dr["NormCalcVelocity"] = "";
                        dr["MinCalcVelocity"] = "";
                        dr["OtherCalcVelocity"] = "";
                        dr["ShutOffCalcVelocity"] = "";
                    }
                    #endregion

                    // From here on, all five cases are matched against the literal "normal",
                    // ignoring case.
                    if (drServiceCond[0]["MaxFlowCondition"].ToString().ToLower() == "normal")
                    {
                        // The literal "normal", in any case, maps to the localized Normal label.
                        // Anything else is parsed from Warning1.
                        dr["MaxFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drServiceCond[0]["Warning1"].ToString();

                        // A warning of "0" leaves the cell empty, and none of the flag checks
                        // below can match it.
                        if (sFlowCondition == "0")
                        {
                            dr["MaxFlowCondition"] = "";
                        }
                        // Flashing assigns rather than appends, so it has to stay the first check.
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["MaxFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            // For example, "High Noise,Cavitation," gives "Cavitation\nHigh
                            // Noise\n", because the output order is fixed.
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "High Noise" + "\n";
                        }
                        // Only the choked-flow flag is matched after lowering the text.
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["MaxFlowCondition"] = dr["MaxFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Norm condition uses Warning2.
                    if (drServiceCond[0]["NormFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["NormFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drServiceCond[0]["Warning2"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["NormFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["NormFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["NormFlowCondition"] = dr["NormFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Min condition uses Warning3.
                    if (drServiceCond[0]["MinFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["MinFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drServiceCond[0]["Warning3"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["MinFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["MinFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["MinFlowCondition"] = dr["MinFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The Other condition uses Warning4.
                    if (drServiceCond[0]["OtherFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["OtherFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drServiceCond[0]["Warning4"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["OtherFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["OtherFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["OtherFlowCondition"] = dr["OtherFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    // The ShutOff condition uses Warning5.
                    if (drServiceCond[0]["ShutOffFlowCondition"].ToString().ToLower() == "normal")
                    {
                        dr["ShutOffFlowCondition"] = sVelocityNormalLabel;
                    }
                    else
                    {
                        string sFlowCondition = drServiceCond[0]["Warning5"].ToString();

                        if (sFlowCondition == "0")
                        {
                            dr["ShutOffFlowCondition"] = "";
                        }
                        if (sFlowCondition.Contains("Flashing,"))
                        {
                            dr["ShutOffFlowCondition"] = "Flashing" + "\n";
                        }
                        if (sFlowCondition.Contains("Cavitation,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "Cavitation" + "\n";
                        }
                        if (sFlowCondition.Contains("High Velocity,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "High Vel" + "\n";
                        }
                        if (sFlowCondition.Contains("High Noise,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "High Noise" + "\n";
                        }
                        if (sFlowCondition.ToLower().Contains("choked flow,"))
                        {
                            dr["ShutOffFlowCondition"] = dr["ShutOffFlowCondition"] + "Choked flow" + "\n";
                        }
                    }

                    #region Sound Level
                    // Unlike the orifice branch, there is no "< 70" shortcut. The stored level is
                    // shown with "&lt;" decoded.
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        // A DBNull AllowableSPL prints as empty, giving text such as " / 82".
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<");
                        try
                        {
                            // For example, a level of "82" against an AllowableSPL of "85" is
                            // Normal. A level of "&lt;70" throws and falls to the catch.
                            if (Convert.ToDouble(drServiceCond[0]["MaxSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["MaxNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["MaxNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exact text "XX" gives an empty verdict. Any other text that
                            // cannot be converted is Normal.
                            if (drServiceCond[0]["MaxSoundLVL"].ToString() == "XX")
                            {
                                dr["MaxNoise"] = "";
                            }
                            else
                            {
                                dr["MaxNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        // The Norm sound level follows the same format and verdict.
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["NormSoundLVL"].ToString().Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["NormSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["NormNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["NormNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drServiceCond[0]["NormSoundLVL"].ToString() == "XX")
                            {
                                dr["NormNoise"] = "";
                            }
                            else
                            {
                                dr["NormNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        // The Min sound level follows the same format and verdict.
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["MinSoundLVL"].ToString().Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["MinSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["MinNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["MinNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drServiceCond[0]["MinSoundLVL"].ToString() == "XX")
                            {
                                dr["MinNoise"] = "";
                            }
                            else
                            {
                                dr["MinNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        // The Other sound level follows the same format and verdict.
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["OtherSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["OtherNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["OtherNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drServiceCond[0]["OtherSoundLVL"].ToString() == "XX")
                            {
                                dr["OtherNoise"] = "";
                            }
                            else
                            {
                                dr["OtherNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }

                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        // The ShutOff sound level follows the same format and verdict.
                        dr["ShutOffSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<");
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["ShutOffSoundLVL"]) >
                                Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                            {
                                dr["ShutOffNoise"] = sVelocityHighLabel;
                            }
                            else
                            {
                                dr["ShutOffNoise"] = sVelocityNormalLabel;
                            }
                        }
                        catch (Exception ex)
                        {
                            if (drServiceCond[0]["ShutOffSoundLVL"].ToString() == "XX")
                            {
                                dr["ShutOffNoise"] = "";
                            }
                            else
                            {
                                dr["ShutOffNoise"] = sVelocityNormalLabel;
                            }
                        }
                    }
                    #endregion Sound Level

                    // Same travel rule as the orifice branch: any digit means round to 1 place, no
                    // digit means copy the text.
                    Regex regex = new Regex("[0-9|.]+");

                    // For example, "45.67" becomes "45.7", while "N/A" has no digit, dot or bar
                    // and is copied as it is.
                    if(regex.Match(drServiceCond[0]["MaxTravel"].ToString()).Success)
                         dr["MaxTravel"] = (drServiceCond[0]["MaxTravel"]== DBNull.Value? "": Math.Round(Convert.ToDouble(drServiceCond[0]["MaxTravel"]), 1).ToString());
                    else
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString();

                    // The Norm travel follows the same rule.
                    if (regex.Match(drServiceCond[0]["NormTravel"].ToString()).Success)
                         dr["NormTravel"] = (drServiceCond[0]["NormTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drServiceCond[0]["NormTravel"]), 1).ToString());
                    else
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString();

                     // The Min travel follows the same rule.
                     if (regex.Match(drServiceCond[0]["MinTravel"].ToString()).Success)
                         dr["MinTravel"] = (drServiceCond[0]["MinTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drServiceCond[0]["MinTravel"]), 1).ToString());
                     else
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString();

                    // The Other travel follows the same rule.
                    if (regex.Match(drServiceCond[0]["OtherTravel"].ToString()).Success)
                         dr["OtherTravel"] = (drServiceCond[0]["OtherTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drServiceCond[0]["OtherTravel"]), 1).ToString());
                    else
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString();

                    // The ShutOff travel follows the same rule.
                    if (regex.Match(drServiceCond[0]["ShutOffTravel"].ToString()).Success)
                          dr["ShutOffTravel"] = (drServiceCond[0]["ShutOffTravel"]== DBNull.Value? "":Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffTravel"]), 1).ToString());
                    else
                        dr["ShutOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString();
                }
                // Inlet temperatures and their unit are filled for both sources and every fluid
                // type.
                dr["MaxInletTemp"] = (drServiceCond[0]["MaxServiceTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxServiceTemp"]), 4).ToString());
                // Only the DBNull test guards this conversion, so an empty string in a temperature
                // column throws and drops the row.
                dr["NormInletTemp"] = (drServiceCond[0]["NormServiceTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormServiceTemp"]), 4).ToString());
                dr["MinInletTemp"] = (drServiceCond[0]["MinServiceTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinServiceTemp"]), 4).ToString());
                dr["OtherInletTemp"] = (drServiceCond[0]["OtherServiceTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherServiceTemp"]), 4).ToString());
                dr["ShutOffInletTemp"] = (drServiceCond[0]["ShutOffServiceTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffServiceTemp"]), 4).ToString());
                // The inlet temperature unit is mapped through the selected unit system, like the
                // inlet pressure unit.
                dr["InletTempUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Temperature");              

                // Column headings for the five cases come from the selection, so a case can be
                // renamed per line item.
                dr["lblMax"] = drSelection[0]["ServiceConditionLabel1"];
                // The headings are copied as the raw column values. A DBNull label leaves the
                // heading cell DBNull.
                dr["lblNorm"] = drSelection[0]["ServiceConditionLabel2"];
                dr["lblMin"] = drSelection[0]["ServiceConditionLabel3"];
                dr["lblOther"] = drSelection[0]["ServiceConditionLabel4"];
                dr["lblShutoff"] = drSelection[0]["ServiceConditionLabel5"];

                // The fluid type decides what DataColumn1 to DataColumn3 and the
                // outlet-temperature row mean. A type with no case here leaves them unset.
                switch ((int)drSelection[0]["FLUID_TYPE"])
                {
                    // Both liquid fluid types share the vapour pressure, specific gravity and
                    // viscosity columns. The two ifs near the end of this case then set the parts
                    // that differ between them.
                    case (int)FluidType.GENRLQUID:
                    case (int)FluidType.INJWATER:
                        // These two headings are fixed resource strings. Only the third heading
                        // depends on the viscosity unit.
                        dr["DataColumn1"] = string.Format(myCultureInfo, Resource.resVaporPressure, sCultureSymbol);
                        dr["DataColumn2"] = string.Format(myCultureInfo, Resource.resSpecificGravity, sCultureSymbol);
                        // Only "centipoise", in any case, gets the absolute-viscosity heading;
                        // every other unit is labelled kinematic.
                        if (Convert.ToString(drServiceCond[0]["ViscosityUOM"]).ToLower() == "centipoise")
                            dr["DataColumn3"] = string.Format(myCultureInfo, Resource.resAbsoluteViscosity, sCultureSymbol);
                        else
                            dr["DataColumn3"] = string.Format(myCultureInfo, Resource.resKinematicViscosity, sCultureSymbol);
                        // Vapour pressures are rounded to 4 places, and a DBNull gives an empty
                        // cell.
                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString());
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString());
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString());
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString());
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString());
                        // Vapour pressure is shown in the inlet-pressure unit.
                        dr["Unit1"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Pressure");                        
                        // The specific gravity cells are read from the LiquidGF columns and
                        // rounded to 4 places.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxLiquidGF"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxLiquidGF"]), 4).ToString());
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormLiquidGF"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormLiquidGF"]), 4).ToString());
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinLiquidGF"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinLiquidGF"]), 4).ToString());
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherLiquidGF"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherLiquidGF"]), 4).ToString());
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffLiquidGF"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffLiquidGF"]), 4).ToString());
                        // Viscosity values are rounded to 4 places. The heading chosen above
                        // decides whether they read as absolute or kinematic.
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxViscosity"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxViscosity"]), 4).ToString());
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormViscosity"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormViscosity"]), 4).ToString());
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinViscosity"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinViscosity"]), 4).ToString());
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherViscosity"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherViscosity"]), 4).ToString());
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffViscosity"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffViscosity"]), 4).ToString());
                        // The viscosity unit is mapped with the "Viscosity" category for the
                        // selected unit system.
                        dr["Unit3"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["ViscosityUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Viscosity");
                        // For liquids, the outlet row really is outlet temperature. Steam and gas
                        // reuse the same cells for specific volume.
                        dr["lblOutletTemp"] = string.Format(myCultureInfo, Resource.resOutletTemperature, sCultureSymbol);
                        // The outlet temperature unit uses the same TempUOM mapping as the inlet
                        // temperature.
                        dr["OutletTempUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Temperature");                        

                        // Only this liquid type reads real outlet temperatures, and its flow unit
                        // uses the "WaterFlow" category.
                        if ((int)drSelection[0]["FLUID_TYPE"] == (int)FluidType.INJWATER)
                        {
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "WaterFlow");                           

                            // Outlet temperatures are rounded to 4 places. A DBNull gives an empty
                            // cell.
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletTemp"]), 4).ToString());
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletTemp"]), 4).ToString());
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletTemp"]), 4).ToString());
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletTemp"]), 4).ToString());
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletTemp"]), 4).ToString());
                        }

                        // The general liquid type gets the "LiquidFlow" unit category and no
                        // outlet temperature values.
                        if ((int)drSelection[0]["FLUID_TYPE"] == (int)FluidType.GENRLQUID)
                        {
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "LiquidFlow");                            
                            // For this fluid type, the outlet-temperature row shows "N/A" for each
                            // case that has a flow rate, and stays empty otherwise.
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxFlowRate"].ToString() != "" ? "N/A" : "");
                            // For example, a Norm flow rate of 50 gives "N/A", and an empty Norm
                            // flow rate gives an empty cell.
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? "N/A" : "");
                        }
                        // Both liquid paths end here, so neither reaches the steam or gas
                        // settings.
                        break;

                    // Steam uses the specific heats ratio, inlet specific volume and outlet
                    // temperature as its three data columns.
                    case (int)FluidType.STEAM:
                        dr["DataColumn1"] = string.Format(myCultureInfo, Resource.resSpecificHeatsRatio, sCultureSymbol);
                        dr["DataColumn2"] = string.Format(myCultureInfo, Resource.resInletSpecificVolume, sCultureSymbol);
                        // For this fluid type, the third data column holds outlet temperature, and
                        // the outlet-temperature row holds outlet specific volume under a fixed
                        // English label.
                        dr["DataColumn3"] = string.Format(myCultureInfo, Resource.resOutletTemperature, sCultureSymbol);

                        // Specific heat values are rounded to 4 places. A DBNull gives an empty
                        // cell.
                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString());

                        dr["NormDataColumn1"] = (drServiceCond[0]["NormSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString());

                        dr["MinDataColumn1"] = (drServiceCond[0]["MinSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString());

                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString());

                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString());
                        // The first data column has no unit for steam, so its unit cell is written
                        // as empty.
                        dr["Unit1"] = "";

                        // Inlet specific volumes are rounded to 4 places.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxInletSpecVol"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletSpecVol"]), 4).ToString());

                        dr["NormDataColumn2"] = (drServiceCond[0]["NormInletSpecVol"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletSpecVol"]), 4).ToString());

                        dr["MinDataColumn2"] = (drServiceCond[0]["MinInletSpecVol"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletSpecVol"]), 4).ToString());

                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherInletSpecVol"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletSpecVol"]), 4).ToString());

                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffInletSpecVol"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletSpecVol"]), 4).ToString());

                        dr["Unit2"] = string.Format(myCultureInfo, Resource.resSuperScriptF3TLB, sCultureSymbol);
                        // The unit starts as the English specific-volume unit and switches to the
                        // metric one only for the metric UOM.
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        { dr["Unit2"] = string.Format(myCultureInfo, Resource.resSuperScriptM3KG, sCultureSymbol); }

                        // The third data column holds outlet temperatures for steam, so its unit
                        // below is a temperature unit.
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletTemp"]), 4).ToString());

                        dr["NormDataColumn3"] = (drServiceCond[0]["NormOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletTemp"]), 4).ToString());

                        dr["MinDataColumn3"] = (drServiceCond[0]["MinOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletTemp"]), 4).ToString());

                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletTemp"]), 4).ToString());

                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffOutletTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletTemp"]), 4).ToString());
                        // The third unit is the mapped temperature unit, matching the outlet
                        // temperatures in the third column.
                        dr["Unit3"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Temperature");                       
                        // This label is a fixed English string, not a resource lookup, so it is
                        // not localized.
                        dr["lblOutletTemp"] = "Outlet Specific Volume";


                        // For a UOM that is neither metric nor English, the outlet rows and their
                        // unit stay unset.
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            // Outlet specific volumes use the non-empty text test, so DBNull and
                            // empty give an empty cell. Non-numeric text throws and drops the row.
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");

                            dr["OutletTempUnit"] = string.Format(myCultureInfo, Resource.resSuperScriptM3KG, sCultureSymbol);
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            // The English unit system fills the same cells, and only the unit
                            // resource differs.
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");
                            dr["OutletTempUnit"] = string.Format(myCultureInfo, Resource.resSuperScriptF3TLB, sCultureSymbol);
                        }
                        // The steam flow unit is mapped with the "SteamFlow" category after the
                        // outlet rows are set.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");                       
                        break;

                    // Gas uses the specific heats ratio, a gas-property column and the
                    // compressibility factor.
                    case (int)FluidType.GAS:
                        dr["DataColumn1"] = string.Format(myCultureInfo, Resource.resSpecificHeatsRatio, sCultureSymbol);
                        // The second heading is a description fetched per line item, not a
                        // resource string.
                        dr["DataColumn2"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "GasPropertiesType", "", "", "SERVICECONDITION");
                        // The compressibility factor heading comes from a resource, and its unit
                        // cell is blanked below.
                        dr["DataColumn3"] = string.Format(myCultureInfo, Resource.resCompressibilityFactor, sCultureSymbol);

                        // Gas specific heats are rounded to 4 places, as for steam.
                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString());

                        dr["NormDataColumn1"] = (drServiceCond[0]["NormSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString());

                        dr["MinDataColumn1"] = (drServiceCond[0]["MinSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString());

                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString());

                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString());

                        // The specific heats ratio has no unit for gas either.
                        dr["Unit1"] = "";

                        // The second data column holds the MolecularWt values whatever the gas
                        // property type. The heading fetched above names what they are.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxMolecularWt"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxMolecularWt"]), 4).ToString());

                        dr["NormDataColumn2"] = (drServiceCond[0]["NormMolecularWt"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormMolecularWt"]), 4).ToString());

                        dr["MinDataColumn2"] = (drServiceCond[0]["MinMolecularWt"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinMolecularWt"]), 4).ToString());

                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherMolecularWt"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherMolecularWt"]), 4).ToString());

                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffMolecularWt"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffMolecularWt"]), 4).ToString());
                        // The unit starts empty and is replaced only for the specific-gravity
                        // property type.
                        dr["Unit2"] = "";
                        
                        // A unit appears only when the gas properties are given as the SG type.
                        // For other types, the second data column is unitless.
                        if (drServiceCond[0]["GasPropertiesType"].ToString() == ((int)e_GasPropertyType.SpecificGravity).ToString())
                        {
                            // The unit is mapped with the "Density" category from MolecularWtUOM.
                            dr["Unit2"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["MolecularWtUOM"].ToString(),drSelection[0]["UOM"].ToString(), "Density");
                        }
                        // Compressibility factors are rounded to 4 places, and the third unit
                        // stays empty.
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxCompressFactor"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCompressFactor"]), 4).ToString());

                        dr["NormDataColumn3"] = (drServiceCond[0]["NormCompressFactor"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormCompressFactor"]), 4).ToString());

                        dr["MinDataColumn3"] = (drServiceCond[0]["MinCompressFactor"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinCompressFactor"]), 4).ToString());

                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherCompressFactor"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCompressFactor"]), 4).ToString());

                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffCompressFactor"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCompressFactor"]), 4).ToString());

                        dr["Unit3"] = "";
                        // For gas, the outlet row holds outlet specific volume under a localized
                        // label, unlike the fixed English label used for steam.
                        dr["lblOutletTemp"] = string.Format(myCultureInfo, Resource.resOutletSpecificVolume, sCultureSymbol);

                        // As with steam, a UOM that is neither metric nor English leaves the
                        // outlet rows and their unit unset.
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");

                            dr["OutletTempUnit"] = string.Format(myCultureInfo, Resource.resSuperScriptM3KG, sCultureSymbol);
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");
                            dr["OutletTempUnit"] = string.Format(myCultureInfo, Resource.resSuperScriptF3TLB, sCultureSymbol);
                        }

                        // The gas flow unit is mapped with the "GasFlow" category.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "GasFlow");                        
                        break;

                    // Here the headline flow rows show the total flow. The per-type flow rate
                    // moves into DataColumn1, headed by FlowRateType.
                    case (int)FluidType.TS_OC:
                        // This is the only case that replaces the flow heading set near the top.
                        dr["FlowRate"] = string.Format(myCultureInfo, Resource.resTotalFlowRate, sCultureSymbol);

                        // Total flows are rounded to 4 places, and DBNull gives an empty cell,
                        // replacing the per-type values written near the top.
                        dr["MaxFlowRate"] = (drServiceCond[0]["MaxFlowRateTotal"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRateTotal"]), 4).ToString());

                        dr["NormFlowRate"] = (drServiceCond[0]["NormFlowRateTotal"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRateTotal"]), 4).ToString());

                        dr["MinFlowRate"] = (drServiceCond[0]["MinFlowRateTotal"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRateTotal"]), 4).ToString());

                        dr["OtherFlowRate"] = (drServiceCond[0]["OtherFlowRateTotal"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRateTotal"]), 4).ToString());

                        dr["ShutOffFlowRate"] = (drServiceCond[0]["ShutOffFlowRateTotal"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRateTotal"]), 4).ToString());
                        // The total flow unit comes from FlowRateTotalUOM through the "SteamFlow"
                        // category.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateTotalUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                        
                        // A DBNull FlowRateType prints as empty, leaving a leading space before
                        // the flow-rate heading.
                        dr["DataColumn1"] = drServiceCond[0]["FlowRateType"] + " " + string.Format(myCultureInfo, Resource.resFlowRate, sCultureSymbol);
                        dr["DataColumn2"] = string.Format(myCultureInfo, Resource.resVaporPressure, sCultureSymbol);
                        dr["DataColumn3"] = string.Format(myCultureInfo, Resource.resSpecificHeatsRatio, sCultureSymbol);

                        // The per-type flow rates written into the flow rows earlier are written
                        // again here under DataColumn1. Only a DBNull value gives an empty cell.
                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxFlowRate"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString());
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormFlowRate"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString());
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinFlowRate"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString());
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherFlowRate"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString());
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffFlowRate"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString());

                        // The unit is mapped first and then replaced when the stored unit is "%".
                        dr["Unit1"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                        // A percentage flow bypasses unit mapping, so "%" is shown as it is.
                        if (drServiceCond[0]["FlowRateUOM"].ToString() == "%")
                        {
                            dr["Unit1"] = "%";
                        }
                        // Vapour pressures form the second data column for this fluid type.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString());
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString());
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString());
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString());
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffVapourPress"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString());
                        
                        // Vapour pressure is shown in the mapped inlet-pressure unit, as for
                        // liquids.
                        dr["Unit2"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure");
                        // The specific heats ratio moves to the third column for this fluid type.
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString());
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString());
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString());
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString());
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffSpecificHeat"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString());

                        // This fluid type has no outlet row, so every cell and label in it is
                        // blanked.
                        dr["Unit3"] = "";
                        dr["lblOutletTemp"] = "";
                        dr["MaxOutletTemp"] = "";
                        dr["NormOutletTemp"] = "";
                        dr["MinOutletTemp"] = "";
                        dr["OtherOutletTemp"] = "";
                        dr["ShutOffOutletTemp"] = "";
                        dr["OutletTempUnit"] = "";
                        break;

                    // Fluid types with no case here leave the data columns, their units and the
                    // outlet row at their row defaults.
                    default:
                        break;
                }

                // The fluid name is HTML-decoded because the stored attribute may carry entities
                // such as "&amp;".
                dr["FluidName"] = HttpUtility.HtmlDecode(objclsSpecSheet.GetAttributeValue(iLineItemID, "FluidName", "", "FluidOtherName", "SELECTION", "FluidName_Ref", Convert.ToString(drSelection[0]["FluidName"])));

                // When this form checkbox is ticked the cavitation row shows numbers, and when it
                // is clear every cell in the row is blanked.
                if (chkActualCavitationNo.Checked)
                {
                    dr["lblActualCavitationIndex"] = string.Format(myCultureInfo, Resource.resCavitationIndex, sCultureSymbol);

                    // Cavitation indices are rounded to 2 places, for example 1.236 becomes 1.24.
                    dr["MaxActualCavitationNo"] = (drServiceCond[0]["MaxActualCavitationNo"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MaxActualCavitationNo"]), 2).ToString());
                    dr["NormActualCavitationNo"] = (drServiceCond[0]["NormActualCavitationNo"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["NormActualCavitationNo"]), 2).ToString());
                    dr["MinActualCavitationNo"] = (drServiceCond[0]["MinActualCavitationNo"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["MinActualCavitationNo"]), 2).ToString());
                    dr["OtherActualCavitationNo"] = (drServiceCond[0]["OtherActualCavitationNo"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["OtherActualCavitationNo"]), 2).ToString());
                    dr["ShutOffActualCavitationNo"] = (drServiceCond[0]["ShutOffActualCavitationNo"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffActualCavitationNo"]), 2).ToString());
                }
                else
                {
                    // Clearing the heading along with the values keeps the row fully empty in the
                    // report.
                    dr["lblActualCavitationIndex"] = "";
                    dr["MaxActualCavitationNo"] = "";
                    dr["NormActualCavitationNo"] = "";
                    dr["MinActualCavitationNo"] = "";
                    dr["OtherActualCavitationNo"] = "";
                    dr["ShutOffActualCavitationNo"] = "";
                }

                // Design values are rounded to 4 places first. Only the DBNull test guards the
                // conversion.
                string sTemperatureValue = (drSelection[0]["MaxDesignTemp"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drSelection[0]["MaxDesignTemp"]), 4).ToString());
                string sPressureValue = (drSelection[0]["DesignPressure"] == DBNull.Value ? "" : Math.Round(Convert.ToDouble(drSelection[0]["DesignPressure"]), 4).ToString());

                // The units are taken as stored, without display-unit mapping.
                string sTemperatureUnit = drSelection[0]["MaxTempUOM"].ToString();
                string sPressureUnit = drSelection[0]["PressureUOM"].ToString();

                // Pressure comes first, and temperature is added after " / " only when both exist.
                if (sPressureValue != "")
                {
                    // Pressure is rounded to 4 places and then to 2, for example 150.12345 becomes
                    // 150.1235 and then 150.12. Temperature keeps 4 places. Either value may be
                    // missing, and with neither the cell is empty.
                    dr["DsgnPressTemp"] = Math.Round(Convert.ToDouble(sPressureValue), 2).ToString() + " " + sPressureUnit;

                    if (sTemperatureValue != "")
                    {
                        // The temperature is joined as a double, so it prints in the current
                        // thread culture. For example, 150.12 and 450 give "150.12 <pressure unit>
                        // / 450 <temperature unit>".
                        dr["DsgnPressTemp"] = dr["DsgnPressTemp"] + " / " + "" + Math.Round(Convert.ToDouble(sTemperatureValue), 4) + " " + sTemperatureUnit;
                    }
                }
                else if (sTemperatureValue != "")
                {
                    // With no pressure, the temperature alone is shown, followed by its unit.
                    dr["DsgnPressTemp"] = Math.Round(Convert.ToDouble(sTemperatureValue), 4).ToString() + " " +
                                          sTemperatureUnit;
                }
                else
                {
                    dr["DsgnPressTemp"] = "";
                }

                // ToString() turns DBNull into empty text, so a DBNull shut-off pressure counts as
                // missing.
                if (drSelection[0]["ShutOffPressure"].ToString() != "")
                {
                    // Shut-off values are printed as stored, with no rounding, in the design
                    // pressure and temperature units.
                    dr["ShutoffPressTemp"] = drSelection[0]["ShutOffPressure"].ToString() + " " + sPressureUnit;

                    if (drSelection[0]["ShutOffTemp"].ToString() != "")
                    {
                        // The shut-off temperature reuses the design temperature unit, and the
                        // pressure reuses the design pressure unit.
                        dr["ShutoffPressTemp"] = dr["ShutoffPressTemp"] + " / " + drSelection[0]["ShutOffTemp"].ToString() + " " + sTemperatureUnit;
                    }
                }
                else if (drSelection[0]["ShutOffTemp"].ToString() != "")
                {
                    // With no shut-off pressure, the shut-off temperature alone is shown.
                    dr["ShutoffPressTemp"] = drSelection[0]["ShutOffTemp"].ToString() + " " + sTemperatureUnit;
                }
                else
                {
                    dr["ShutoffPressTemp"] = "";
                }
                sTemperatureValue = null;
                sPressureValue = null;
                sTemperatureUnit = null;
                sPressureUnit = null;

                // When the checkbox is clear, neither the advisory label nor the advisory text is
                // written, so both keep their row defaults.
                if (chkAdvisories.Checked)
                {
                    // The dashed rule under the heading is part of the label text that goes to the
                    // report.
                    dr["lblAdvisories"] = string.Format(myCultureInfo, Resource.resAdvisories, sCultureSymbol) +
                                          "\n------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                    // GetAdvisory is given the stored advisory text. Column 0 of its result is
                    // printed as the number and column 1 as the text.
                    DataTable dtAdvisory =
                        objclsSpecSheet.GetAdvisory(drSelection[0]["Advisories"].ToString());
                    string strAdvisory = "";

                    // For example, two rows give "1) first\n\n2) second".
                    for (int iLoopCounter = 0; iLoopCounter < dtAdvisory.Rows.Count; iLoopCounter++)
                    {
                        // Each advisory becomes "number) text", for example "1) text". A blank
                        // line separates advisories, with none after the last.
                        strAdvisory = strAdvisory + dtAdvisory.Rows[iLoopCounter][0] + ") " +
                                      dtAdvisory.Rows[iLoopCounter][1];

                        // Separators go between entries only, so the text never ends with a blank
                        // line.
                        if (iLoopCounter != dtAdvisory.Rows.Count - 1)
                        {
                            strAdvisory = strAdvisory + "\n\n";
                        }
                    }
                    // A result with no rows stores an empty string, not DBNull.
                    dr["Advisory"] = strAdvisory;
                    dtAdvisory = null;
                    strAdvisory = null;
                }

                // Header fields are filled only when project info exists; otherwise those cells
                // stay unset.
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Text longer than 22 characters is cut to its first 21. A 22-character value
                    // is kept whole, and a 23-character one drops to 21. Plant, Site and LinePIDNo
                    // use 19 and 18 instead.
                    dr["EndUser"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22
                                         ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(
                                                                                                                         0, 21)
                                         : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()));
                    // Plant name allows at most 19 characters. A 20-character name is cut to its
                    // first 18.
                    dr["Plant"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19
                                       ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18)
                                       : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()));

                    // The quote reference is HTML-decoded before the revision is joined to it.
                    string sQuote = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"] != DBNull.Value)
                    {
                        sQuote = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    }
                    // The revision is joined as "ref / rev" when both exist; the revision alone is
                    // used when there is no reference.
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        {
                            sQuote = sQuote + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        }
                        else
                            sQuote = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    // The 22/21 trim applies to the joined "ref / rev" text. A long reference can
                    // push the revision out of the cell entirely.
                    dr["QuoteNo"] = (sQuote.Length > 22
                                         ? sQuote.Substring(0, 21)
                                         : sQuote);
                    // Customer name follows the 22/21 rule after HTML decoding.
                    dr["Customer"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22
                                          ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).
                                                Substring(0, 21)
                                          : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()));

                    // The RFQ number is built the same way as the quote number: reference, then "
                    // / " and the revision when both exist.
                    string sRFQ = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"] != DBNull.Value)
                    {
                        sRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                    }
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        {
                            sRFQ = sRFQ + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        }
                        else
                            sRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    // The joined RFQ text is trimmed by the 22/21 rule.
                    dr["CustomerRFQ"] = (sRFQ.Length > 22
                                          ? sRFQ.Substring(0, 21)
                                          : sRFQ);

                    // Project name follows the 22/21 rule after HTML decoding.
                    dr["ProjName"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22
                                          ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(
                                                                                                                       0, 21)
                                          : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));

                    // Line id 0 is passed because the plant site is a project-level attribute. The
                    // raw PlantSite value is given as the lookup key.
                    string strPlantSite = objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO", "RepLocation_Ref", Convert.ToString(dtProjectInfo.Rows[0]["PlantSite"]));
                    // A plant site of "1" or empty is shown as "-"; any other value is looked up
                    // and trimmed.
                    if(dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1" || dtProjectInfo.Rows[0]["PlantSite"].ToString() == "")
                        dr["Site"] = "-";
                    else
                        dr["Site"] = (strPlantSite.Length > 19 ? strPlantSite.Substring(0, 18) : strPlantSite);
                    

                    strPlantSite = null;

                    // Notes and the submitter, company and contact fields are decoded but not
                    // trimmed, so they keep their full length.
                    dr["Notes"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());
                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                }

                // More than one tag on the line shows the first tag with "**" plus a note pointing
                // to the factory notes. The count comes from the project database.
                if ((int)clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString) > 1)
                {
                    // The (int) cast unboxes the query result, so the count must come back as a
                    // 32-bit integer. A count of 0 or 1 takes the else branch.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    // The factory-notes message appears only together with the "**" marker.
                    dr["MsgFactoryNote"] = string.Format(myCultureInfo, Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, sCultureSymbol);
                }
                else
                {
                    // A single tag is shown decoded with no marker, and the note is cleared.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }

                // The item description is shown in the item revision cell, trimmed by the 22/21
                // rule.
                dr["ItemRev"] = (HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22
                                     ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21)
                                     : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()));

                // This stays empty when the revision date test below fails, so the cell then shows
                // an empty string.
                string sItemRevDate = string.Empty;
                // This writes a default back into the shared selection row, not only into this
                // sheet row.
                if (drSelection[0]["ID_CustRevision"] == DBNull.Value)
                {
                    drSelection[0]["ID_CustRevision"] = "0";
                }

                // dtDateTime is a form field. It serves here only as the out target of TryParse.
                dtDateTime = new DateTime();
                // An unparsable revision date is replaced in the source row with today in
                // dd-MMM-yyyy form.
                if (DateTime.TryParse(Convert.ToString(drSelection[0]["ID_RevisionDate"]), out dtDateTime) == false)
                {
                    // A DBNull date also fails TryParse, because Convert.ToString gives empty
                    // text, so it is replaced with today as well.
                    drSelection[0]["ID_RevisionDate"] = DateTime.Now.ToString("dd-MMM-yyyy"); 
                }

                // After the repair above, the date is rarely DBNull. The "null" and "0" checks
                // still catch those literal texts.
                if (drSelection[0]["ID_RevisionDate"] != DBNull.Value && 
                    Convert.ToString(drSelection[0]["ID_RevisionDate"]).ToLower() !="null" &&
                    Convert.ToString(drSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // ID_CustRevision was defaulted to "0" above, so the prefix is present. For
                    // example, it gives "0 / " when no revision was stored.
                    sItemRevDate = drSelection[0]["ID_CustRevision"] != DBNull.Value 
                        ? drSelection[0]["ID_CustRevision"].ToString() + " / " 
                        : "";
                    // A stored date of 4 characters or fewer is shown as today. Otherwise it is
                    // reformatted, for example "3 / 05-Mar-2021" before the 22/21 trim.
                    sItemRevDate += ((drSelection[0]["ID_RevisionDate"].ToString().Length <= 4) ? DateTime.Now.ToString("dd-MMM-yyyy") : Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy"));
                }
                    // For example, "12 / 05-Mar-2021" has 16 characters and is kept whole.
                    dr["ItemRevDate"] = (sItemRevDate.Length > 22 ? sItemRevDate.Substring(0, 21) : sItemRevDate);
                

                // The check is against the literal text "null", not DBNull. When it holds, the
                // cell is left unset.
                if (Convert.ToString(drSelection[0]["ID_UnitNumber"]) != "null")
                    dr["UnitNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21)
                                       : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()));                    
                // Application id "1" is shown as "-", the same way as an unset plant site.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                {
                    // Application id "1" bypasses the lookup entirely.
                    dr["Application"] = "-";
                }
                else
                {
                    // Any other application id is resolved by GetAttributeValue using the raw id
                    // as the lookup key.
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID,"ID_Application", "", "CustomApplication", "SELECTION", "ApplicationData", Convert.ToString(drSelection[0]["ID_Application"]));
                }
                // Quantity is decoded but never trimmed.
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());                
                // ID_LineNo is skipped only for the literal text "null". An empty value gives an
                // empty cell.
                if(Convert.ToString(drSelection[0]["ID_LineNo"]) != "null")
                    dr["LinePIDNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19   ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(
                                                                                                                                                                                    0, 18)  : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));

                // A DBNull status clears the review message. Otherwise only the specific status
                // values below write one.
                if (drSelection[0]["ConfigStatus"] != DBNull.Value)
                {
                    // The QUAMEVAN brand gets its own incomplete-trim message, and only for status
                    // 0. Other brands get messages for status 0 and status 2.
                    if((int)drSelection[0]["ProductBrand"] == (int)ProductBrand.QUAMEVAN)
                    {
                        // For this brand, status 2 writes nothing, so the cell keeps its row
                        // default.
                        if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == 0)
                        {
                            dr["FactoryReviewReq"] = string.Format(myCultureInfo, Resource.resInvalidIncompleteTrimForms, sCultureSymbol);
                        }
                    }
                    else
                    { 
                        // For other brands, status 0 gives the incomplete message and status 2 the
                        // factory-review message. Any other status leaves the cell unset.
                        if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == 0)
                        {
                            dr["FactoryReviewReq"] = string.Format(myCultureInfo, Resource.resInvalidIncomplete, sCultureSymbol);
                        }
                        if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == 2)
                        {
                            dr["FactoryReviewReq"] = string.Format(myCultureInfo, Resource.resFactoryReviewReq, sCultureSymbol);
                        }
                    }
                }
                else
                {
                    dr["FactoryReviewReq"] = "";
                    dr["FactoryReviewReq"] = "";
                }
                // A "*** " prefix on the outlet label, plus the note, marks that back pressure was
                // used in at least one case.
                if (Convert.ToBoolean(drServiceCond[0]["MaxIsBackPressureUsed"]) ||
                    Convert.ToBoolean(drServiceCond[0]["NormIsBackPressureUsed"]) ||
                    Convert.ToBoolean(drServiceCond[0]["MinIsBackPressureUsed"]) ||
                    Convert.ToBoolean(drServiceCond[0]["OtherIsBackPressureUsed"]) ||
                    Convert.ToBoolean(drServiceCond[0]["ShutOffIsBackPressureUsed"]))
                {
                    // Convert.ToBoolean throws on DBNull, so all five flags must hold values. The
                    // || chain stops at the first true flag, so later columns are not read once
                    // one is true.
                    dr["lblOutletPress"] = "*** " + string.Format(myCultureInfo, Resource.resOutletPress, sCultureSymbol);
                    dr["BackPressUsed"] = string.Format(myCultureInfo, Resource.resBackPressUsed, sCultureSymbol);
                }
                else
                {
                    // Without back pressure, the outlet label has no prefix and the back-pressure
                    // note is cleared.
                    dr["lblOutletPress"] = string.Format(myCultureInfo, Resource.resOutletPress, sCultureSymbol);
                    dr["BackPressUsed"] = "";
                }
                // An empty primary-item description is shown as "-".
                dr["PrimaryLineItemDesc"] = (objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection));

                // The stream is opened by whichever brand test below matches. The brand ids are
                // distinct, so at most one file is opened.
                FileStream fs = null;
                // The logo file is chosen by the ProductBrand number. The whole file is copied
                // into the row as bytes.
                if ((int)drSelection[0]["ProductBrand"] == 1)
                {
                    // Each brand id maps to one image file under the database path's
                    // SpecSheet_Images folder. Ids 2 and 7 share the same file.
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 6)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\QUAMEVANLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 2)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 3)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 5)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 4)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 7)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\MivazoLogo.png", FileMode.Open, FileAccess.Read);
                }
                if ((int)drSelection[0]["ProductBrand"] == 100)
                {
                    fs = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Other_Logo.png", FileMode.Open, FileAccess.Read);
                }

                // The whole logo file is read into memory in one call below.
                BinaryReader br = new BinaryReader(fs);

                // The stream length is cast to int, and the full file becomes a byte array in
                // ImageVal.
                dr["ImageVal"] = br.ReadBytes((int)br.BaseStream.Length);

                br.Close();
                fs.Close();

                // The build version combines the global application title and the selection's
                // BuildVersion, separated by a space.
                dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();

                // iUOM stays 0 when no rating row is found. lblRequiredCv is then left unset.
                int iUOM = 0;
                // This query uses the global project connection string, not the sProjectConnString
                // read at the top.
                string sQueryRatingFlange = "SELECT Lineid, RatingStd FROM   Selection  WHERE Lineid=" + iLineItemID.ToString();
                // The query text contains only the integer id, for example "... WHERE Lineid=17".
                DataTable dtRatingFlange = clsObjectClass.objCommon.FillDataTable(sQueryRatingFlange,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                QuaroDor.clsUnitsConversion objclsUnitsConversion = new QuaroDor.clsUnitsConversion();
                // Column index 1 of each returned row is RatingStd, following the column order in
                // the SELECT.
                DataRow[] drFlange = dtRatingFlange.Select("Lineid = " + iLineItemID.ToString());
                // Only the first matching row is read.
                if (drFlange.Count() > 0)
                {
                    // RatingStd values 101, 0, 103 and empty map to the Cv heading, and 102 maps
                    // to the Kv heading. Any other value leaves lblRequiredCv unset.
                    if (drFlange[0][1].ToString() == "101" || drFlange[0][1].ToString() == "0"
                        || drFlange[0][1].ToString() == "" || drFlange[0][1].ToString() == "103")
                        iUOM = 101;
                    else
                        if (drFlange[0][1].ToString() == "102")
                        iUOM = 102;
                }

                // Header labels have ":" appended after localization. Table headings such as
                // lblUnits below do not.
                dr["lblPlant"] = string.Format(myCultureInfo, Resource.resPlantName, sCultureSymbol) + ":";
                dr["lblUnitNo"] = string.Format(myCultureInfo, Resource.resUnitNo, sCultureSymbol) + ":";
                dr["lblLinePIDNo"] = string.Format(myCultureInfo, Resource.resLinePIDNo, sCultureSymbol) + ":";
                dr["lblSite"] = string.Format(myCultureInfo, Resource.resPlantSite, sCultureSymbol) + ":";
                dr["lblApplication"] = string.Format(myCultureInfo, Resource.resApplication, sCultureSymbol) + ":";
                dr["lblQty"] = string.Format(myCultureInfo, Resource.resQuantity, sCultureSymbol) + ":";
                dr["lblTagNo"] = string.Format(myCultureInfo, Resource.resTagNo, sCultureSymbol) + ":";
                dr["lblQuoteNoRev"] = string.Format(myCultureInfo, Resource.resQuoteNoRev, sCultureSymbol) + ":";
                dr["lblItemDesc"] = string.Format(myCultureInfo, Resource.resItemDesc, sCultureSymbol) + ":";
                dr["lblItemRevDate"] = string.Format(myCultureInfo, Resource.resItemRevDate, sCultureSymbol) + ":";
                dr["lblCustomer"] = string.Format(myCultureInfo, Resource.resCustomer, sCultureSymbol) + ":";
                dr["lblCustRfqRev"] = string.Format(myCultureInfo, Resource.resCustRFQRev, sCultureSymbol) + ":";
                dr["lblProjName"] = string.Format(myCultureInfo, Resource.resProjectName, sCultureSymbol) + ":";
                dr["lblEndUser"] = string.Format(myCultureInfo, Resource.resEndUser, sCultureSymbol) + ":";
                dr["lblFluid"] = string.Format(myCultureInfo, Resource.resFluidDesc, sCultureSymbol) + ":";
                // Table headings are localized without a trailing colon.
                dr["lblUnits"] = string.Format(myCultureInfo, Resource.resUnits, sCultureSymbol);
                dr["lblInletPress"] = string.Format(myCultureInfo, Resource.resInletPressureSel, sCultureSymbol);
                dr["lblInletTemp"] = string.Format(myCultureInfo, Resource.resInletTemperature, sCultureSymbol);

                if (iUOM == 101)
                {
                    // "Cv" is passed as format argument 0 and sCultureSymbol as argument 1 of the
                    // required-CV resource string.
                    dr["lblRequiredCv"] = string.Format(myCultureInfo, Resource.resRequiredCv, "Cv",sCultureSymbol);
                }
                else if(iUOM == 102)
                {
                    // The Kv heading matches the Kv values that the service-condition branch
                    // writes when IsKV is "True".
                    dr["lblRequiredCv"] = string.Format(myCultureInfo, Resource.resRequiredKv, sCultureSymbol);
                }
                dr["lblTravel"] = string.Format(myCultureInfo, Resource.resTravel, sCultureSymbol);
                dr["lblAllowSPL"] = string.Format(myCultureInfo, Resource.resAllowPredSPLIEC, sCultureSymbol);
                dr["lblInvel"] = string.Format(myCultureInfo, Resource.resInVel, sCultureSymbol);
                dr["lblBodyVel"] = string.Format(myCultureInfo, Resource.resBodyVel, sCultureSymbol);
                dr["lblOutVel"] = string.Format(myCultureInfo, Resource.resOutVel, sCultureSymbol);
                dr["lblNoise"] = string.Format(myCultureInfo, Resource.resNoiseDesc, sCultureSymbol);             
                dr["lblFlowCond"] = string.Format(myCultureInfo, Resource.resFlowCondition, sCultureSymbol);
                dr["lblShutoffPressTemp"] = string.Format(myCultureInfo, Resource.resShutoffPressTemp, sCultureSymbol);
                dr["lblDsgnPressTemp"] = string.Format(myCultureInfo, Resource.resDsgnPressTemp, sCultureSymbol);
                dr["lblCompany"] = string.Format(myCultureInfo, Resource.resCompany, sCultureSymbol) + ":";
                dr["lblContactInfo"] = string.Format(myCultureInfo, Resource.resContactInfo, sCultureSymbol) + ":";
                // The report title is a fixed two-line English string and is not localized.
                dr["lblReportName"] = "ANALYSIS\nON-OFF / CONTROL VALVE";
                dr["lblSubmittalBy"] = string.Format(myCultureInfo, Resource.resSubmittalby, sCultureSymbol) + ":";                
                // The line id is stored as text so the report can refer back to the line item.
                dr["lblLineID"] = iLineItemID.ToString();
                dr["lblPrimaryLineItemDesc"] = string.Format(myCultureInfo, Resource.reslblPrimaryLine, sCultureSymbol) + ":";
                // The timestamp is taken when the row is built, not when the sheet is printed.
                dr["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();

                // The watermark stream is opened only for index 0 and closed inside the same
                // block.
                FileStream fsW = null;
                // Watermark index 0 embeds the draft image; any other choice leaves the Watermark
                // cell unset.
                if (cboWatermark.SelectedIndex == 0)
                {
                    // The draft image lives in the same SpecSheet_Images folder as the logos.
                    fsW =
                        new FileStream(
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Draft.png",
                            FileMode.Open, FileAccess.Read);
                    BinaryReader brW = new BinaryReader(fsW);
                    // The full watermark file is stored as bytes, in the same way as the logo.
                    dr["Watermark"] = brW.ReadBytes((int)fsW.Length);
                    brW.Close();
                    fsW.Close();
                }

                // Choke drop has a fixed English label, unlike most headings.
                dr["lblChokeDrop"] = "Choke Drop";
                // The choke-drop unit is copied raw, without display-unit mapping.
                dr["ChokeDropUOM"] = drServiceCond[0]["ChokeDropUOM"].ToString();
                // Choke-drop values are copied as raw text, with no rounding.
                dr["MaxChokeDrop"] = drServiceCond[0]["MaxChokeDrop"].ToString();
                dr["NormChokeDrop"] = drServiceCond[0]["NormChokeDrop"].ToString();
                dr["MinChokeDrop"] = drServiceCond[0]["MinChokeDrop"].ToString();
                dr["OtherChokeDrop"] = drServiceCond[0]["OtherChokeDrop"].ToString();
                dr["ShutOffChokeDrop"] = drServiceCond[0]["ShutOffChokeDrop"].ToString();
                // The ShutOff choke-drop name is always the placeholder "---".
                dr["ShutOffChokeDropName"] = "---";


                // The row is added only if every step above succeeds. Any exception before this
                // line leaves the table unchanged.
                dtAnalysisSheet.Rows.Add(dr);
            }
            catch (Exception e)
            {
                // The exception text runs straight into "Function:", and the line id is appended
                // so the failing item can be identified.
                frmMsgBox.Show(e.Message + "Function: Update_AnalysisSheet_LanguageDataTable(), LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The same table object comes back whether or not a row was added, so callers can use
            // either the ref argument or the return value.
            return dtAnalysisSheet;
        }
    }
}

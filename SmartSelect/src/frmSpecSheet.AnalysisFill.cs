/*
 * Builds one spec-sheet report row for a line item and appends it to the table passed in. The row
 * draws on the service-condition, selection and orifice rows that share the item's LineIndexId,
 * and on project info, a tag-count query and a logo file. UpdateAnalyasisDataTable takes Cv,
 * noise, warnings, velocities and travel from the orifice row when IsOrificePlate is true, and
 * from the service-condition row otherwise. It then fills the property columns according to
 * FLUID_TYPE. Check boxes on the form decide whether velocities, cavitation indexes and advisories
 * print as values, as flags or as blanks. The source DataTables must already hold rows for the
 * item, and the row is added only if every step succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;
using SmartSelect.Classes;

using MelvoLin;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Microsoft.Reporting.WinForms;
using C1.Win.C1FlexGrid;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
	{		
        #region Function for SPEC SHEET
        /// <summary>
        /// Builds one spec-sheet row for the given line item, appends it to dtSizing and returns
        /// that same table. Any exception shows a message box, and then no row is added for that
        /// item.
        /// </summary>
        DataTable UpdateAnalyasisDataTable(ref DataTable dtSizing, int iLineItemID)
        {
            // Everything below runs inside one try. The first failing lookup or conversion
            // abandons the whole row, and the cells filled before it are lost along with the row
            // that was never added.
            try
            {
                // NewRow gives a detached row with dtSizing's columns. It joins the table only at
                // Rows.Add near the end, so an exception anywhere leaves dtSizing exactly as it
                // was passed in.
                dr = dtSizing.NewRow();

                // Each lookup is by LineIndexId. Every later read uses index [0], so an item with
                // no matching row throws IndexOutOfRangeException, which the outer catch reports.
                drServiceCond = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString());
                // The selection row supplies UOM, FLUID_TYPE, AllowableSPL, the condition labels,
                // the design data and the identification fields used throughout the method.
                drSelection = dtSelection.Select("LineIndexId = " + iLineItemID.ToString());
                drActuator = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                drAccessories = dtAccessories.Select("LineIndexId = " + iLineItemID.ToString());
                // The orifice lookup runs for every item, but the result is indexed only in the
                // orifice branch. A control valve with no orifice row therefore still succeeds.
                drOrifice = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString());
                
                // Service Condition
                dr["MaxFlowRate"] = (drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "");
                // Same pattern for every numeric field: an empty source gives an empty cell,
                // otherwise the value is rounded to 4 places, e.g. 12.345678 becomes "12.3457".
                dr["NormFlowRate"] = (drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "");
                dr["MinFlowRate"] = (drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "");
                // Every group below lists the five conditions in the same order: Max, Norm, Min,
                // Other, ShutOff.
                dr["OtherFlowRate"] = (drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "");
                // Only an empty value gives "". A stored 0 is not empty and prints as "0".
                dr["ShutOffFlowRate"] = (drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "");
                // The multiphase case later replaces this label with "Total Flow Rate", so this
                // assignment must stay before the fluid-type switch.
                dr["lblFlowRate"] = "Flow Rate";
                
                // Inlet pressures follow the same rule. For example, 101.32501 rounds to 101.325
                // and prints "101.325", because ToString drops trailing zeros.
                dr["MaxInletPress"] = (drServiceCond[0]["MaxInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletPress"]), 4).ToString() : "");
                dr["NormInletPress"] = (drServiceCond[0]["NormInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletPress"]), 4).ToString() : "");
                // ToString takes no format provider here, so the current culture's decimal
                // separator appears in the cell.
                dr["MinInletPress"] = (drServiceCond[0]["MinInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletPress"]), 4).ToString() : "");
                dr["OtherInletPress"] = (drServiceCond[0]["OtherInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletPress"]), 4).ToString() : "");
                dr["ShutOffInletPress"] = (drServiceCond[0]["ShutOffInletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletPress"]), 4).ToString() : "");
                // The inlet unit goes through GetDisplayUnitValue for the selected unit system,
                // while the outlet unit below is copied as stored.
                dr["InletPressUnit"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure"));

                // Negative outlet values round the same way, e.g. -0.123456 prints "-0.1235".
                dr["MaxOutletPress"] = (drServiceCond[0]["MaxOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletPress"]), 4).ToString() : "");
                dr["NormOutletPress"] = (drServiceCond[0]["NormOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletPress"]), 4).ToString() : "");
                dr["MinOutletPress"] = (drServiceCond[0]["MinOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletPress"]), 4).ToString() : "");
                dr["OtherOutletPress"] = (drServiceCond[0]["OtherOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletPress"]), 4).ToString() : "");
                dr["ShutOffOutletPress"] = (drServiceCond[0]["ShutOffOutletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletPress"]), 4).ToString() : "");
                dr["OutletPressUnit"] = drServiceCond[0]["OutletPressUOM"].ToString();
                
                // -------------------- ORIFICE PLATE DATA ----------------------
               
                if (drServiceCond[0]["IsOrificePlate"].ToString().ToLower() == "true")
                {
                    // Orifice plates take required Cv, noise, warnings, velocities and travel from
                    // the orifice table; control valves take them from the service-condition table
                    // in the else branch.
                    dr["MaxRequiredCV"] = (drOrifice[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxRequiredCV"]), 4).ToString() : "");
                    // From here on, drOrifice[0] must exist. An orifice item with no orifice row
                    // throws IndexOutOfRangeException at the first Cv read, and no row is added.
                    dr["NormRequiredCV"] = (drOrifice[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormRequiredCV"]), 4).ToString() : "");
                    dr["MinRequiredCV"] = (drOrifice[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinRequiredCV"]), 4).ToString() : "");
                    dr["OtherRequiredCV"] = (drOrifice[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherRequiredCV"]), 4).ToString() : "");
                    dr["ShutOffRequiredCV"] = (drOrifice[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffRequiredCV"]), 4).ToString() : "");

                    // dSoundLVL is only the out target for TryParse. It is reused by all five SPL
                    // lines, and no value carries over between them.
                    double dSoundLVL;
                    // Convert.ToString returns "" for DBNull, so a missing maximum level skips
                    // both the SPL text and the noise flag. The other four conditions get the same
                    // effect by testing ToString() != "".
                    if (Convert.ToString(drOrifice[0]["MaxSoundLVL"]) != string.Empty)
                    {
                        // The SPL cell reads "allowable / predicted". A predicted level of 70 or
                        // less prints as "< 70", e.g. allowable 85 and level 64.2 give "85 / <
                        // 70". Text that is not a number is printed as stored, with "&lt;" shown
                        // as "<".
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"] + " / " + (double.TryParse(drOrifice[0]["MaxSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70 ? "< 70" : drOrifice[0]["MaxSoundLVL"].ToString().Replace("&lt;", "<"));

                        // The noise test converts both values again, independently of the TryParse
                        // above. A level of "XX", or an AllowableSPL that is empty or not a
                        // number, lands in the catch. For example, level 90 against allowable 85
                        // gives "High".
                        try
                        {
                            // Noise is "High" only when the level is strictly above the allowable
                            // SPL. An equal level counts as "Normal".
                            if (Convert.ToDouble(drOrifice[0]["MaxSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["MaxNoise"] = "High";
                            else
                                dr["MaxNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            // Reached only when a value cannot be converted. "XX" leaves the flag
                            // blank, and any other text counts as "Normal".
                            if (drOrifice[0]["MaxSoundLVL"].ToString() == "XX")
                                dr["MaxNoise"] = "";
                            else
                                dr["MaxNoise"] = "Normal";
                        }
                    }
                    // Example: allowable 85 and a normal level of 72.5 print "85 / 72.5". The
                    // value parses but is above 70, so the stored text is shown.
                    if (drOrifice[0]["NormSoundLVL"].ToString() != "")
                    {
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"] + " / " + (double.TryParse(drOrifice[0]["NormSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70 ? "< 70" : drOrifice[0]["NormSoundLVL"].ToString().Replace("&lt;", "<"));

                        try
                        {
                            // 72.5 is not greater than 85, so NormNoise becomes "Normal".
                            if (Convert.ToDouble(drOrifice[0]["NormSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["NormNoise"] = "High";
                            else
                                dr["NormNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            // An AllowableSPL that cannot be converted also lands here. Unless the
                            // level itself is "XX", the flag then reads "Normal" whatever the
                            // level.
                            if (drOrifice[0]["NormSoundLVL"].ToString() == "XX")
                                dr["NormNoise"] = "";
                            else
                                dr["NormNoise"] = "Normal";
                        }
                    }
                    // A level of exactly 70 counts as at most 70, so allowable 85 and level 70
                    // print "85 / < 70".
                    if (drOrifice[0]["MinSoundLVL"].ToString() != "")
                    {
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"] + " / " + (double.TryParse(drOrifice[0]["MinSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70 ? "< 70" : drOrifice[0]["MinSoundLVL"].ToString().Replace("&lt;", "<"));

                        try
                        {
                            // 70 is below 85, so MinNoise is "Normal" while the SPL cell shows "<
                            // 70".
                            if (Convert.ToDouble(drOrifice[0]["MinSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["MinNoise"] = "High";
                            else
                                dr["MinNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drOrifice[0]["MinSoundLVL"].ToString() == "XX")
                                dr["MinNoise"] = "";
                            else
                                dr["MinNoise"] = "Normal";
                        }
                    }
                    // Stored text such as "&lt;60" fails TryParse and prints as "<60" once the
                    // escape is replaced.
                    if (drOrifice[0]["OtherSoundLVL"].ToString() != "")
                    {
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"] + " / " + (double.TryParse(drOrifice[0]["OtherSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70 ? "< 70" : drOrifice[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<"));

                        try
                        {
                            if (Convert.ToDouble(drOrifice[0]["OtherSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["OtherNoise"] = "High";
                            else
                                dr["OtherNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drOrifice[0]["OtherSoundLVL"].ToString() == "XX")
                                dr["OtherNoise"] = "";
                            else
                                dr["OtherNoise"] = "Normal";
                        }
                    }
                    // Example: allowable 80 and a shut-off level of 95.3 print "80 / 95.3".
                    if (drOrifice[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        dr["ShutOffSPL"] = drSelection[0]["AllowableSPL"] + " / " + (double.TryParse(drOrifice[0]["ShutOffSoundLVL"].ToString(), out dSoundLVL) && dSoundLVL <= 70 ? "< 70" : drOrifice[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<"));

                        try
                        {
                            // 95.3 is above 80, so ShutOffNoise is "High".
                            if (Convert.ToDouble(drOrifice[0]["ShutOffSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["ShutOffNoise"] = "High";
                            else
                                dr["ShutOffNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            // A level of "XX" prints "80 / XX" in the SPL cell and leaves
                            // ShutOffNoise empty.
                            if (drOrifice[0]["ShutOffSoundLVL"].ToString() == "XX")
                                dr["ShutOffNoise"] = "";
                            else
                                dr["ShutOffNoise"] = "Normal";
                        }
                    }
                    
                    // Flow-condition rule, used for all five conditions: a status of "normal" (any
                    // case) prints "Normal". Otherwise the matching WarningN text becomes a
                    // newline-separated list. Each token is matched only with its trailing comma,
                    // so "Cavitation,High Noise," gives "Cavitation\nHigh Noise\n".
                    string sWarning;

                    // The status is compared in lower case, so "NORMAL" also takes this branch and
                    // is written back as "Normal".
                    if (drOrifice[0]["MaxFlowCondition"].ToString().ToLower() == "normal")
                        dr["MaxFlowCondition"] = "Normal";
                    else
                    {
                        // Warning1 pairs with the Max column. Warning2 to Warning5 pair with Norm,
                        // Min, Other and ShutOff in that order.
                        sWarning = drOrifice[0]["Warning1"].ToString();

                        // A warning of "0" contains no tokens, so the cell ends up "". An unset
                        // cell reads as DBNull, which the += lines below join as an empty string.
                        if (sWarning == "0" || sWarning == "")
                            dr["MaxFlowCondition"] = "";

                        // Flashing assigns rather than appends, so it must be tested first to stay
                        // at the head of the list.
                        if (sWarning.Contains("Flashing,"))
                            dr["MaxFlowCondition"] = "Flashing\n";

                        // Example: "Flashing,Cavitation," first sets "Flashing\n" and then
                        // appends, giving "Flashing\nCavitation\n".
                        if (sWarning.Contains("Cavitation,"))
                            dr["MaxFlowCondition"] += "Cavitation\n";

                        // The token "High Velocity," appears in the output in the shortened form
                        // "High Vel".
                        if (sWarning.Contains("High Velocity,"))
                            dr["MaxFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["MaxFlowCondition"] += "High Noise\n";

                        // Only the choked-flow check ignores case. The other tokens must match
                        // case exactly.
                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["MaxFlowCondition"] += "Choked flow\n";
                    }

                    // The Norm cell follows the same token rules using Warning2. For example,
                    // "Choked Flow," matches only through the lower-cased test and prints "Choked
                    // flow\n".
                    if (drOrifice[0]["NormFlowCondition"].ToString().ToLower() == "normal")
                        dr["NormFlowCondition"] = "Normal";
                    else
                    {
                        sWarning = drOrifice[0]["Warning2"].ToString();

                        if (sWarning == "0" || sWarning == "")
                            dr["NormFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["NormFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["NormFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["NormFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["NormFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["NormFlowCondition"] += "Choked flow\n";
                    }

                    // A warning holding only tokens that are not listed, e.g. "Other,", appends
                    // nothing and leaves MinFlowCondition unset.
                    if (drOrifice[0]["MinFlowCondition"].ToString().ToLower() == "normal")
                        dr["MinFlowCondition"] = "Normal";
                    else
                    {
                        sWarning = drOrifice[0]["Warning3"].ToString();

                        if (sWarning == "0" || sWarning == "")
                            dr["MinFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["MinFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["MinFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["MinFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["MinFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["MinFlowCondition"] += "Choked flow\n";
                    }

                    // Case matters for every token except choked flow, so a lower-case
                    // "cavitation," adds nothing to OtherFlowCondition.
                    if (drOrifice[0]["OtherFlowCondition"].ToString().ToLower() == "normal")
                        dr["OtherFlowCondition"] = "Normal";
                    else
                    {
                        sWarning = drOrifice[0]["Warning4"].ToString();

                        if (sWarning == "0" || sWarning == "")
                            dr["OtherFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["OtherFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["OtherFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["OtherFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["OtherFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["OtherFlowCondition"] += "Choked flow\n";
                    }

                    // Example: "High Velocity,High Noise," gives "High Vel\nHigh Noise\n". Each
                    // entry keeps its trailing newline, including the last.
                    if (drOrifice[0]["ShutOffFlowCondition"].ToString().ToLower() == "normal")
                        dr["ShutOffFlowCondition"] = "Normal";
                    else
                    {
                        sWarning = drOrifice[0]["Warning5"].ToString();

                        if (sWarning == "0" || sWarning == "")
                            dr["ShutOffFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["ShutOffFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["ShutOffFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["ShutOffFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["ShutOffFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["ShutOffFlowCondition"] += "Choked flow\n";
                    }
                    
                    // Show actual vel
                    if (chkActualVelocityNo.Checked)
                    {
                        // When this box is checked, velocity cells show the numbers rounded to 3
                        // places. The else branch replaces them with "High"/"Normal" flags.
                        dr["lblVelocity"] = "Velocities:";

                        // For Max Service Condition
                        if (drOrifice[0]["MaxCalcVelocity"].ToString() != "NA" && drOrifice[0]["MaxCalcVelocity"].ToString() != string.Empty)
                        {
                            // The three Max velocities are filled only when MaxCalcVelocity is
                            // neither "NA" nor empty. Otherwise they stay unset. Example: 12.34567
                            // prints "12.346".
                            dr["MaxInVel"] = (drOrifice[0]["MaxInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxInletVelocity"]), 3).ToString() : "");
                            dr["MaxBodyVel"] = (drOrifice[0]["MaxBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxBodyVelocity"]), 3).ToString() : "");
                            dr["MaxOutVel"] = (drOrifice[0]["MaxOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Norm Service Condition
                        if (drOrifice[0]["NormCalcVelocity"].ToString() != "NA" && drOrifice[0]["NormCalcVelocity"].ToString() != string.Empty)
                        {
                            // Within the gate, each velocity is still tested on its own. An empty
                            // body velocity gives an empty cell while inlet and outlet are filled.
                            dr["NormInVel"] = (drOrifice[0]["NormInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormInletVelocity"]), 3).ToString() : "");
                            dr["NormBodyVel"] = (drOrifice[0]["NormBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormBodyVelocity"]), 3).ToString() : "");
                            dr["NormOutVel"] = (drOrifice[0]["NormOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Min Service Condition
                        if (drOrifice[0]["MinCalcVelocity"].ToString() != "NA" && drOrifice[0]["MinCalcVelocity"].ToString() != string.Empty)
                        {
                            // With MinCalcVelocity "NA", all three Min cells stay unset unless the
                            // Mach step below appends a bracket to them.
                            dr["MinInVel"] = (drOrifice[0]["MinInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinInletVelocity"]), 3).ToString() : "");
                            dr["MinBodyVel"] = (drOrifice[0]["MinBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinBodyVelocity"]), 3).ToString() : "");
                            dr["MinOutVel"] = (drOrifice[0]["MinOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Other Service Condition
                        if (drOrifice[0]["OtherCalcVelocity"].ToString() != "NA" && drOrifice[0]["OtherCalcVelocity"].ToString() != string.Empty)
                        {
                            dr["OtherInVel"] = (drOrifice[0]["OtherInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherInletVelocity"]), 3).ToString() : "");
                            dr["OtherBodyVel"] = (drOrifice[0]["OtherBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherBodyVelocity"]), 3).ToString() : "");
                            dr["OtherOutVel"] = (drOrifice[0]["OtherOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherOutletVelocity"]), 3).ToString() : "");
                        }

                        // For ShutOff Condition
                        if (drOrifice[0]["ShutOffCalcVelocity"].ToString() != "NA" && drOrifice[0]["ShutOffCalcVelocity"].ToString() != string.Empty)
                        {
                            // Small values can round to zero, e.g. 0.0004 prints "0".
                            dr["ShutOffInVel"] = (drOrifice[0]["ShutOffInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffInletVelocity"]), 3).ToString() : "");
                            dr["ShutOffBodyVel"] = (drOrifice[0]["ShutOffBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffBodyVelocity"]), 3).ToString() : "");
                            dr["ShutOffOutVel"] = (drOrifice[0]["ShutOffOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffOutletVelocity"]), 3).ToString() : "");
                        }
                        
                        // Get label
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                            dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        
                        // All three velocity units come from the same stored VelocityUOM. They are
                        // reassigned here before any Mach suffix is appended below.
                        dr["InVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        // VelocityUnit above is set only when UOM matches the English or Metric
                        // name, compared case-insensitively. These three unit cells are set
                        // whatever the UOM.
                        dr["BodyVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["OutVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");

                        // For Steam or Gas
                        if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                        {
                            // For Max Service
                            if (drOrifice[0]["MaxMachNo"].ToString() != "")
                            {
                                // MachNo holds "inlet;body;outlet". Each part prints as " [ < 0.1
                                // ]", " [ > 0.9 ]" or rounded to 2 places, e.g. 0.4567 gives " [
                                // 0.46 ]".
                                string[] fMaxMachNo = drOrifice[0]["MaxMachNo"].ToString().Split(';');

                                // One try covers all three parts. If the body part fails to parse,
                                // the inlet suffix is already appended and body and outlet get
                                // none. Example: "0.05;0.4567;0.95" appends " [ < 0.1 ]", " [ 0.46
                                // ]" and " [ > 0.9 ]".
                                try
                                {
                                    // Both bounds are exclusive: exactly 0.1 and exactly 0.9 take
                                    // the rounded branch and print " [ 0.1 ]" and " [ 0.9 ]".
                                    if (Convert.ToDouble(fMaxMachNo[0]) < 0.1)
                                        dr["MaxInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[0]) > 0.9)
                                        dr["MaxInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxInVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[0]), 2) + " ]";

                                    // Math.Round rounds a midpoint to the even digit, so a body
                                    // Mach of 0.125 prints " [ 0.12 ]".
                                    if (Convert.ToDouble(fMaxMachNo[1]) < 0.1)
                                        dr["MaxBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[1]) > 0.9)
                                        dr["MaxBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[1]), 2) + " ]";

                                    // The suffix is appended to whatever the cell holds. If the
                                    // velocity gate left the cell unset, DBNull joins as empty and
                                    // the cell holds only the bracketed Mach text.
                                    if (Convert.ToDouble(fMaxMachNo[2]) < 0.1)
                                        dr["MaxOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[2]) > 0.9)
                                        dr["MaxOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Norm Service
                            if (drOrifice[0]["NormMachNo"].ToString() != "")
                            {
                                // Example: NormMachNo "0.2;0.35;0.5" appends " [ 0.2 ]", " [ 0.35
                                // ]" and " [ 0.5 ]" to the three Norm cells.
                                string[] fNormMachNo = drOrifice[0]["NormMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fNormMachNo[0]) < 0.1)
                                        dr["NormInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[0]) > 0.9)
                                        dr["NormInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormInVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fNormMachNo[1]) < 0.1)
                                        dr["NormBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[1]) > 0.9)
                                        dr["NormBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fNormMachNo[2]) < 0.1)
                                        dr["NormOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[2]) > 0.9)
                                        dr["NormOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormOutVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Min Service
                            if (drOrifice[0]["MinMachNo"].ToString() != "")
                            {
                                // An empty part such as "0.3;;0.4" throws at the body conversion,
                                // so only the inlet suffix is added for Min.
                                string[] fMinMachNo = drOrifice[0]["MinMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fMinMachNo[0]) < 0.1)
                                        dr["MinInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[0]) > 0.9)
                                        dr["MinInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinInVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fMinMachNo[1]) < 0.1)
                                        dr["MinBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[1]) > 0.9)
                                        dr["MinBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fMinMachNo[2]) < 0.1)
                                        dr["MinOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[2]) > 0.9)
                                        dr["MinOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Other Service
                            if (drOrifice[0]["OtherMachNo"].ToString() != "")
                            {
                                // Parts after the third are never read, so "0.2;0.3;0.4;0.5" gives
                                // the same suffixes as "0.2;0.3;0.4".
                                string[] fOtherMachNo = drOrifice[0]["OtherMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fOtherMachNo[0]) < 0.1)
                                        dr["OtherInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[0]) > 0.9)
                                        dr["OtherInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherInVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fOtherMachNo[1]) < 0.1)
                                        dr["OtherBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[1]) > 0.9)
                                        dr["OtherBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fOtherMachNo[2]) < 0.1)
                                        dr["OtherOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[2]) > 0.9)
                                        dr["OtherOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherOutVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For ShutOff Service
                            if (drOrifice[0]["ShutOffMachNo"].ToString() != "")
                            {
                                string[] fShutOffMachNo = drOrifice[0]["ShutOffMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fShutOffMachNo[0]) < 0.1)
                                        dr["ShutOffInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[0]) > 0.9)
                                        dr["ShutOffInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffInVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fShutOffMachNo[1]) < 0.1)
                                        dr["ShutOffBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[1]) > 0.9)
                                        dr["ShutOffBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fShutOffMachNo[2]) < 0.1)
                                        dr["ShutOffOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[2]) > 0.9)
                                        dr["ShutOffOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffOutVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }
                            // Show label for Velocity Unit

                            if (drOrifice[0]["MaxMachNo"].ToString() != "" || drOrifice[0]["NormMachNo"].ToString() != "" || drOrifice[0]["MinMachNo"].ToString() != "" || drOrifice[0]["OtherMachNo"].ToString() != "" || drOrifice[0]["ShutOffMachNo"].ToString() != "")
                            {
                                // The marker is added when any condition has a non-empty MachNo
                                // string, whether or not its parts parsed.
                                dr["InVelUnit"] += " [Mach No.]";
                                dr["BodyVelUnit"] += " [Mach No.]";
                                dr["OutVelUnit"] += " [Mach No.]";
                            }
                        }

                        // Only for Liquid Fluid
                        if ((int)drSelection[0]["FLUID_TYPE"] == 5)
                        {
                            // For Max
                            if (drOrifice[0]["MaxMachNo"].ToString() != "" && drOrifice[0]["Warning1"].ToString().Contains("Flashing,"))
                            {
                                // Flashing liquid shows only the outlet Mach, the third part, and
                                // only for conditions whose warning contains "Flashing,". Example:
                                // MaxMachNo "0.1;0.2;0.95" with Warning1 "Flashing," appends " [
                                // >0.9 ]" to MaxOutVel.
                                try
                                {
                                    // Here the split sits inside the try. A string with fewer than
                                    // three parts throws at the index and appends nothing.
                                    string[] fMaxMachNo = drOrifice[0]["MaxMachNo"].ToString().Split(';');

                                    // These suffixes print without the inner space, "[ <0.1 ]",
                                    // unlike the gas/steam form.
                                    if (Convert.ToDouble(fMaxMachNo[2]) < 0.1)
                                        dr["MaxOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[2]) > 0.9)
                                        dr["MaxOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["MaxOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Norm
                            if (drOrifice[0]["NormMachNo"].ToString() != "" && drOrifice[0]["Warning2"].ToString().Contains("Flashing,"))
                            {
                                // The flashing test is case-sensitive, so a Warning2 holding
                                // "flashing," in lower case adds no Norm suffix.
                                try
                                {
                                    string[] fNormMachNo = drOrifice[0]["NormMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fNormMachNo[2]) < 0.1)
                                        dr["NormOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[2]) > 0.9)
                                        dr["NormOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["NormOutVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Min
                            if (drOrifice[0]["MinMachNo"].ToString() != "" && drOrifice[0]["Warning3"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fMinMachNo = drOrifice[0]["MinMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fMinMachNo[2]) < 0.1)
                                        dr["MinOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[2]) > 0.9)
                                        dr["MinOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["MinOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            //For Other
                            if (drOrifice[0]["OtherMachNo"].ToString() != "" && drOrifice[0]["Warning4"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fOtherMachNo = drOrifice[0]["OtherMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fOtherMachNo[2]) < 0.1)
                                        dr["OtherOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[2]) > 0.9)
                                        dr["OtherOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["OtherOutVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Shut Off
                            if (drOrifice[0]["ShutOffMachNo"].ToString() != "" && drOrifice[0]["Warning5"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fShutOffMachNo = drOrifice[0]["ShutOffMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fShutOffMachNo[2]) < 0.1)
                                        dr["ShutOffOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[2]) > 0.9)
                                        dr["ShutOffOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["ShutOffOutVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }
                            // Show label for Velocity Unit

                            if (((drOrifice[0]["MaxMachNo"].ToString() != "" && drOrifice[0]["Warning1"].ToString().Contains("Flashing,")) ||
                                (drOrifice[0]["NormMachNo"].ToString() != "" && drOrifice[0]["Warning2"].ToString().Contains("Flashing,")) ||
                                (drOrifice[0]["MinMachNo"].ToString() != "" && drOrifice[0]["Warning3"].ToString().Contains("Flashing,")) ||
                                (drOrifice[0]["OtherMachNo"].ToString() != "" && drOrifice[0]["Warning4"].ToString().Contains("Flashing,")) ||
                                (drOrifice[0]["ShutOffMachNo"].ToString() != "" && drOrifice[0]["Warning5"].ToString().Contains("Flashing,"))))
                            {
                                // For liquids only the outlet unit gets the marker, matching the
                                // outlet-only suffixes above. It needs at least one condition that
                                // passes both the MachNo and the flashing test.
                                dr["OutVelUnit"] += " [Mach No.]";
                            }
                        }
                        dr["lblActualVelocity"] = "Velocities:";
                        // A "high velocity" text (any case) is shortened to "High"; other values
                        // are copied unchanged.
                        dr["MaxCalcVelocity"] = (drOrifice[0]["MaxCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drOrifice[0]["MaxCalcVelocity"].ToString());
                        // Example: "High Velocity" or "HIGH VELOCITY" becomes "High", while "NA"
                        // is copied as "NA".
                        dr["NormCalcVelocity"] = (drOrifice[0]["NormCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drOrifice[0]["NormCalcVelocity"].ToString());
                        dr["MinCalcVelocity"] = (drOrifice[0]["MinCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drOrifice[0]["MinCalcVelocity"].ToString());
                        dr["OtherCalcVelocity"] = (drOrifice[0]["OtherCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drOrifice[0]["OtherCalcVelocity"].ToString());
                        dr["ShutOffCalcVelocity"] = (drOrifice[0]["ShutOffCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drOrifice[0]["ShutOffCalcVelocity"].ToString());
                    }
                    else
                    {
                        // Flag mode: each velocity cell holds "High" or "Normal" instead of a
                        // number, and the label and unit cells are cleared at the end.
                        dr["lblVelocity"] = "";

                        // Each flag cell ends up with one of these two strings, with "" for an
                        // "NA" or empty status, or unset when that condition's velocity limit is
                        // empty.
                        string sColorNormal = "Normal";
                        string sColorShowHigh = "High";

                        //For Max
                        if (drOrifice[0]["MaxCalcVelocity"].ToString() == "NA" || drOrifice[0]["MaxCalcVelocity"].ToString() == string.Empty)
                        {
                            // An "NA" or empty status blanks all three Max cells, whatever the
                            // fluid type.
                            dr["MaxInVel"] = "";
                            dr["MaxBodyVel"] = "";
                            dr["MaxOutVel"] = "";
                        }
                        else if (drOrifice[0]["MaxVelocityLimit"].ToString() != "")
                        {
                            // Liquids compare each velocity with the limit separately. An empty
                            // velocity counts as "Normal".
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                // Every fluid type other than 2 and 3, including 1, 4 and 5, takes
                                // this per-velocity test. Example: inlet 4.2 against a limit of
                                // 3.0 gives "High", and an empty body velocity gives "Normal".
                                // With a status but an empty MaxVelocityLimit, none of this runs
                                // and the Max cells stay unset.
                                if (drOrifice[0]["MaxInletVelocity"].ToString() != "")
                                {
                                    if ((double)drOrifice[0]["MaxInletVelocity"] > (double)drOrifice[0]["MaxVelocityLimit"])
                                        dr["MaxInVel"] = sColorShowHigh;
                                    else
                                        dr["MaxInVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxInVel"] = sColorNormal;

                                if (drOrifice[0]["MaxBodyVelocity"].ToString() != "")
                                {
                                    if ((double)drOrifice[0]["MaxBodyVelocity"] > (double)drOrifice[0]["MaxVelocityLimit"])
                                        dr["MaxBodyVel"] = sColorShowHigh;
                                    else
                                        dr["MaxBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxBodyVel"] = sColorNormal;

                                if (drOrifice[0]["MaxOutletVelocity"].ToString() != "")
                                {
                                    if ((double)drOrifice[0]["MaxOutletVelocity"] > (double)drOrifice[0]["MaxVelocityLimit"])
                                        dr["MaxOutVel"] = sColorShowHigh;
                                    else
                                        dr["MaxOutVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxOutVel"] = sColorNormal;
                            }
                            // The two fluid tests exclude each other, so exactly one of the two
                            // blocks runs for any fluid type.
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                // Steam and gas compare the greatest Mach value from
                                // GetGreaterMachNo with the limit, and all three cells get the
                                // same flag.
                                string[] fMaxMachNo = drOrifice[0]["MaxMachNo"].ToString().Split(';');

                                // MaxMachNo is split even when empty, which yields one empty
                                // string. Example: if GetGreaterMachNo returns 0.6 for
                                // "0.3;0.6;0.4" and the limit is 0.5, all three Max cells read
                                // "High".
                                if (objclsSpecSheet.GetGreaterMachNo(fMaxMachNo) > (double)drOrifice[0]["MaxVelocityLimit"])
                                {
                                    dr["MaxInVel"] = sColorShowHigh;
                                    dr["MaxBodyVel"] = sColorShowHigh;
                                    dr["MaxOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["MaxInVel"] = sColorNormal;
                                    dr["MaxBodyVel"] = sColorNormal;
                                    dr["MaxOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Norm
                        if (drOrifice[0]["NormCalcVelocity"].ToString() == "NA" || drOrifice[0]["NormCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["NormInVel"] = "";
                            dr["NormBodyVel"] = "";
                            dr["NormOutVel"] = "";
                        }
                        else if (drOrifice[0]["NormVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["NormInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormInletVelocity"]) > Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                        dr["NormInVel"] = sColorShowHigh;
                                    else
                                        dr["NormInVel"] = sColorNormal;
                                }
                                else
                                    dr["NormInVel"] = sColorNormal;

                                if (drOrifice[0]["NormBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormBodyVelocity"]) > Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                        dr["NormBodyVel"] = sColorShowHigh;
                                    else
                                        dr["NormBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["NormBodyVel"] = sColorNormal;

                                if (drOrifice[0]["NormOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["NormOutletVelocity"]) > Convert.ToDouble(drOrifice[0]["NormVelocityLimit"]))
                                        dr["NormOutVel"] = sColorShowHigh;
                                    else
                                        dr["NormOutVel"] = sColorNormal;
                                }
                                else
                                    dr["NormOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fNormMachNo = drOrifice[0]["NormMachNo"].ToString().Split(';');

                                // The Mach path still unboxes NormVelocityLimit with (double),
                                // unlike the liquid checks just above.
                                if (objclsSpecSheet.GetGreaterMachNo(fNormMachNo) > (double)drOrifice[0]["NormVelocityLimit"])
                                {
                                    dr["NormInVel"] = sColorShowHigh;
                                    dr["NormBodyVel"] = sColorShowHigh;
                                    dr["NormOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["NormInVel"] = sColorNormal;
                                    dr["NormBodyVel"] = sColorNormal;
                                    dr["NormOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Min
                        if (drOrifice[0]["MinCalcVelocity"].ToString() == "NA" || drOrifice[0]["MinCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["MinInVel"] = "";
                            dr["MinBodyVel"] = "";
                            dr["MinOutVel"] = "";
                        }
                        else if (drOrifice[0]["MinVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["MinInletVelocity"].ToString() != "")
                                {
                                    // Example: a minimum inlet velocity of 0.8 with a limit of 0.8
                                    // is not greater, so MinInVel is "Normal".
                                    if (Convert.ToDouble(drOrifice[0]["MinInletVelocity"]) > Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                        dr["MinInVel"] = sColorShowHigh;
                                    else
                                        dr["MinInVel"] = sColorNormal;
                                }
                                else
                                    dr["MinInVel"] = sColorNormal;

                                if (drOrifice[0]["MinBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["MinBodyVelocity"]) > Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                        dr["MinBodyVel"] = sColorShowHigh;
                                    else
                                        dr["MinBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["MinBodyVel"] = sColorNormal;

                                if (drOrifice[0]["MinOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["MinOutletVelocity"]) > Convert.ToDouble(drOrifice[0]["MinVelocityLimit"]))
                                        dr["MinOutVel"] = sColorShowHigh;
                                    else
                                        dr["MinOutVel"] = sColorNormal;
                                }
                                else
                                    dr["MinOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fMinMachNo = drOrifice[0]["MinMachNo"].ToString().Split(';');

                                // An empty MinMachNo still reaches this point and splits into a
                                // single empty string, which is passed on as it is.
                                if (objclsSpecSheet.GetGreaterMachNo(fMinMachNo) > (double)drOrifice[0]["MinVelocityLimit"])
                                {
                                    dr["MinInVel"] = sColorShowHigh;
                                    dr["MinBodyVel"] = sColorShowHigh;
                                    dr["MinOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["MinInVel"] = sColorNormal;
                                    dr["MinBodyVel"] = sColorNormal;
                                    dr["MinOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Other
                        if (drOrifice[0]["OtherCalcVelocity"].ToString() == "NA" || drOrifice[0]["OtherCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["OtherInVel"] = "";
                            dr["OtherBodyVel"] = "";
                            dr["OtherOutVel"] = "";
                        }
                        else if (drOrifice[0]["OtherVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["OtherInletVelocity"].ToString() != "")
                                {
                                    // Example: an outlet velocity of 9 against a limit of 7.5
                                    // flags only OtherOutVel as "High". Inlet and body are judged
                                    // on their own values.
                                    if (Convert.ToDouble(drOrifice[0]["OtherInletVelocity"]) > Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                        dr["OtherInVel"] = sColorShowHigh;
                                    else
                                        dr["OtherInVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherInVel"] = sColorNormal;

                                if (drOrifice[0]["OtherBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["OtherBodyVelocity"]) > Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                        dr["OtherBodyVel"] = sColorShowHigh;
                                    else
                                        dr["OtherBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherBodyVel"] = sColorNormal;

                                if (drOrifice[0]["OtherOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["OtherOutletVelocity"]) > Convert.ToDouble(drOrifice[0]["OtherVelocityLimit"]))
                                        dr["OtherOutVel"] = sColorShowHigh;
                                    else
                                        dr["OtherOutVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fOtherMachNo = drOrifice[0]["OtherMachNo"].ToString().Split(';');

                                if (objclsSpecSheet.GetGreaterMachNo(fOtherMachNo) > (double)drOrifice[0]["OtherVelocityLimit"])
                                {
                                    dr["OtherInVel"] = sColorShowHigh;
                                    dr["OtherBodyVel"] = sColorShowHigh;
                                    dr["OtherOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["OtherInVel"] = sColorNormal;
                                    dr["OtherBodyVel"] = sColorNormal;
                                    dr["OtherOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For ShutOff
                        if (drOrifice[0]["ShutOffCalcVelocity"].ToString() == "NA" || drOrifice[0]["ShutOffCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["ShutOffInVel"] = "";
                            dr["ShutOffBodyVel"] = "";
                            dr["ShutOffOutVel"] = "";
                        }
                        else if (drOrifice[0]["ShutOffVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drOrifice[0]["ShutOffInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffInletVelocity"]) > Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffInVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffInVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffInVel"] = sColorNormal;

                                if (drOrifice[0]["ShutOffBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffBodyVelocity"]) > Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffBodyVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffBodyVel"] = sColorNormal;

                                if (drOrifice[0]["ShutOffOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drOrifice[0]["ShutOffOutletVelocity"]) > Convert.ToDouble(drOrifice[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffOutVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffOutVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fShutOffMachNo = drOrifice[0]["ShutOffMachNo"].ToString().Split(';');

                                // Every Mach comparison, in every condition, unboxes the limit
                                // with (double), so gas and steam need a double column for all
                                // five limits.
                                if (objclsSpecSheet.GetGreaterMachNo(fShutOffMachNo) > (double)drOrifice[0]["ShutOffVelocityLimit"])
                                {
                                    dr["ShutOffInVel"] = sColorShowHigh;
                                    dr["ShutOffBodyVel"] = sColorShowHigh;
                                    dr["ShutOffOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sColorNormal;
                                    dr["ShutOffBodyVel"] = sColorNormal;
                                    dr["ShutOffOutVel"] = sColorNormal;
                                }
                            }
                        }
                        // Clearing these cells keeps the numeric-mode labels off the sheet when
                        // flags are shown.
                        dr["VelocityUnit"] = "";
                        dr["lblActualVelocity"] = "";
                        dr["MaxCalcVelocity"] = "";
                        dr["NormCalcVelocity"] = "";
                        dr["MinCalcVelocity"] = "";
                        dr["OtherCalcVelocity"] = "";
                        dr["ShutOffCalcVelocity"] = "";
                    }

                    // The pattern succeeds if the text contains any digit, '.' or '|' anywhere.
                    // Such text is then parsed and rounded to 1 place, e.g. "45.67" gives "45.7".
                    // Text with none of these characters is copied unchanged.
                    Regex regexTravel = new Regex("[0-9|.]+");

                    if (regexTravel.Match(drOrifice[0]["MaxTravel"].ToString()).Success == true)
                        dr["MaxTravel"] = (drOrifice[0]["MaxTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MaxTravel"]), 1).ToString() : "");
                    else
                        dr["MaxTravel"] = drOrifice[0]["MaxTravel"].ToString();

                    // One-place rounding goes to the even digit at an exact midpoint, so 2.25
                    // prints "2.2".
                    if (regexTravel.Match(drOrifice[0]["NormTravel"].ToString()).Success == true)
                        dr["NormTravel"] = (drOrifice[0]["NormTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["NormTravel"]), 1).ToString() : "");
                    else
                        dr["NormTravel"] = drOrifice[0]["NormTravel"].ToString();

                    if (regexTravel.Match(drOrifice[0]["MinTravel"].ToString()).Success == true)
                        dr["MinTravel"] = (drOrifice[0]["MinTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["MinTravel"]), 1).ToString() : "");
                    else
                        dr["MinTravel"] = drOrifice[0]["MinTravel"].ToString();

                    if (regexTravel.Match(drOrifice[0]["OtherTravel"].ToString()).Success == true)
                        dr["OtherTravel"] = (drOrifice[0]["OtherTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["OtherTravel"]), 1).ToString() : "");
                    else
                        dr["OtherTravel"] = drOrifice[0]["OtherTravel"].ToString();

                    if (regexTravel.Match(drOrifice[0]["ShutOffTravel"].ToString()).Success == true)
                        dr["ShutOffTravel"] = (drOrifice[0]["ShutOffTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drOrifice[0]["ShutOffTravel"]), 1).ToString() : "");
                    else
                        dr["ShutOffTravel"] = drOrifice[0]["ShutOffTravel"].ToString();
                }
                else
                {
                    //===================================================================================
                    //------------------ IF THE PRODUCT TYPE IS CONTROL VALVE ---------------------------
                    //===================================================================================

                    // Cv Data
                    dr["MaxRequiredCV"] = (drServiceCond[0]["MaxRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxRequiredCV"]), 4).ToString() : "");
                    // The control-valve branch reads all values from drServiceCond, so drOrifice
                    // may be empty for these items without any error.
                    dr["NormRequiredCV"] = (drServiceCond[0]["NormRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormRequiredCV"]), 4).ToString() : "");
                    dr["MinRequiredCV"] = (drServiceCond[0]["MinRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinRequiredCV"]), 4).ToString() : "");
                    dr["OtherRequiredCV"] = (drServiceCond[0]["OtherRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherRequiredCV"]), 4).ToString() : "");
                    dr["ShutOffRequiredCV"] = (drServiceCond[0]["ShutOffRequiredCV"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffRequiredCV"]), 4).ToString() : "");
                    
                    // Show Audible noise
                    // For Max
                    if (drServiceCond[0]["MaxSoundLVL"].ToString() != "")
                    {
                        // Unlike the orifice branch, the control-valve SPL shows the stored level
                        // as-is, with no "< 70" substitution. Any escaped "&lt;" is turned back
                        // into "<".
                        dr["MaxSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["MaxSoundLVL"].ToString().Replace("&lt;","<");

                        // Example: allowable 85 and a stored level of "<60" print "85 / <60". The
                        // conversion then throws, and MaxNoise becomes "Normal".
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["MaxSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["MaxNoise"] = "High";
                            else
                                dr["MaxNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drServiceCond[0]["MaxSoundLVL"].ToString() == "XX")
                                dr["MaxNoise"] = "";
                            else
                                dr["MaxNoise"] = "Normal";
                        }
                    }

                    // For Norm
                    if (drServiceCond[0]["NormSoundLVL"].ToString() != "")
                    {
                        // A level of 64.2 prints "85 / 64.2" here, where the orifice branch would
                        // print "85 / < 70".
                        dr["NormSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["NormSoundLVL"].ToString().Replace("&lt;", "<");

                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["NormSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["NormNoise"] = "High";
                            else
                                dr["NormNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drServiceCond[0]["NormSoundLVL"].ToString() == "XX")
                                dr["NormNoise"] = "";
                            else
                                dr["NormNoise"] = "Normal";
                        }
                    }

                    // For Min
                    if (drServiceCond[0]["MinSoundLVL"].ToString() != "")
                    {
                        dr["MinSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["MinSoundLVL"].ToString().Replace("&lt;", "<");

                        try
                        {
                            // Example: allowable 85 and a minimum level of 86 print "85 / 86", and
                            // MinNoise is "High".
                            if (Convert.ToDouble(drServiceCond[0]["MinSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["MinNoise"] = "High";
                            else
                                dr["MinNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drServiceCond[0]["MinSoundLVL"].ToString() == "XX")
                                dr["MinNoise"] = "";
                            else
                                dr["MinNoise"] = "Normal";
                        }
                    }

                    // for Other
                    if (drServiceCond[0]["OtherSoundLVL"].ToString() != "")
                    {
                        dr["OtherSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["OtherSoundLVL"].ToString().Replace("&lt;", "<");
                        
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["OtherSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["OtherNoise"] = "High";
                            else
                                dr["OtherNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drServiceCond[0]["OtherSoundLVL"].ToString() == "XX")
                                dr["OtherNoise"] = "";
                            else
                                dr["OtherNoise"] = "Normal";
                        }
                    }

                    // for ShutOff
                    if (drServiceCond[0]["ShutOffSoundLVL"].ToString() != "")
                    {
                        dr["ShutOffSPL"] = drSelection[0]["AllowableSPL"] + " / " + drServiceCond[0]["ShutOffSoundLVL"].ToString().Replace("&lt;", "<");
                        
                        try
                        {
                            if (Convert.ToDouble(drServiceCond[0]["ShutOffSoundLVL"]) > Convert.ToDouble(drSelection[0]["AllowableSPL"]))
                                dr["ShutOffNoise"] = "High";
                            else
                                dr["ShutOffNoise"] = "Normal";
                        }
                        catch (Exception)
                        {
                            if (drServiceCond[0]["ShutOffSoundLVL"].ToString() == "XX")
                                dr["ShutOffNoise"] = "";
                            else
                                dr["ShutOffNoise"] = "Normal";
                        }
                    }
                    
                    if (drServiceCond[0]["MaxFlowCondition"].ToString().ToLower() == "normal")
                        dr["MaxFlowCondition"] = "Normal";
                    else
                    {
                        string sWarning = drServiceCond[0]["Warning1"].ToString();

                        // Here only "0" blanks the condition. An empty warning leaves the cell
                        // unset before the token checks.
                        if (sWarning == "0")
                            dr["MaxFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["MaxFlowCondition"] = "Flashing\n";

                        // Example: "Cavitation,Choked flow," gives "Cavitation\nChoked flow\n".
                        if (sWarning.Contains("Cavitation,"))
                            dr["MaxFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["MaxFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["MaxFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["MaxFlowCondition"] += "Choked flow\n";
                    }

                    if (drServiceCond[0]["NormFlowCondition"].ToString().ToLower() == "normal")
                        dr["NormFlowCondition"] = "Normal";
                    else
                    {
                        // Warning2 feeds the Norm cell here too. A value of "0" blanks it, and no
                        // token then matches.
                        string sWarning = drServiceCond[0]["Warning2"].ToString();

                        if (sWarning == "0")
                            dr["NormFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["NormFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["NormFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["NormFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["NormFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["NormFlowCondition"] += "Choked flow\n";
                    }

                    if (drServiceCond[0]["MinFlowCondition"].ToString().ToLower() == "normal")
                        dr["MinFlowCondition"] = "Normal";
                    else
                    {
                        string sWarning = drServiceCond[0]["Warning3"].ToString();

                        if (sWarning == "0")
                            dr["MinFlowCondition"] = "";

                        // Each token is tested once with Contains, so "Flashing,Flashing," still
                        // gives a single "Flashing\n".
                        if (sWarning.Contains("Flashing,"))
                            dr["MinFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["MinFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["MinFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["MinFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["MinFlowCondition"] += "Choked flow\n";
                    }

                    if (drServiceCond[0]["OtherFlowCondition"].ToString().ToLower() == "normal")
                        dr["OtherFlowCondition"] = "Normal";
                    else
                    {
                        string sWarning = drServiceCond[0]["Warning4"].ToString();

                        if (sWarning == "0")
                            dr["OtherFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["OtherFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["OtherFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["OtherFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["OtherFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["OtherFlowCondition"] += "Choked flow\n";
                    }
                    
                    if (drServiceCond[0]["ShutOffFlowCondition"].ToString().ToLower() == "normal")
                        dr["ShutOffFlowCondition"] = "Normal";
                    else
                    {
                        string sWarning = drServiceCond[0]["Warning5"].ToString();

                        if (sWarning == "0")
                            dr["ShutOffFlowCondition"] = "";

                        if (sWarning.Contains("Flashing,"))
                            dr["ShutOffFlowCondition"] = "Flashing\n";

                        if (sWarning.Contains("Cavitation,"))
                            dr["ShutOffFlowCondition"] += "Cavitation\n";

                        if (sWarning.Contains("High Velocity,"))
                            dr["ShutOffFlowCondition"] += "High Vel\n";

                        if (sWarning.Contains("High Noise,"))
                            dr["ShutOffFlowCondition"] += "High Noise\n";

                        if (sWarning.ToLower().Contains("choked flow,"))
                            dr["ShutOffFlowCondition"] += "Choked flow\n";
                    }

                    // Show actual vel
                    if (chkActualVelocityNo.Checked)
                    {
                        // This block mirrors the orifice velocity block, but every velocity, Mach
                        // string, limit and status comes from drServiceCond.
                        dr["lblVelocity"] = "Velocities:";

                        // For Max Service Condition
                        if (drServiceCond[0]["MaxCalcVelocity"].ToString() != "NA" && drServiceCond[0]["MaxCalcVelocity"].ToString() != string.Empty)
                        {
                            // Example: a MaxInletVelocity of 15.26789 prints "15.268".
                            dr["MaxInVel"] = (drServiceCond[0]["MaxInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletVelocity"]), 3).ToString() : "");
                            dr["MaxBodyVel"] = (drServiceCond[0]["MaxBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxBodyVelocity"]), 3).ToString() : "");
                            dr["MaxOutVel"] = (drServiceCond[0]["MaxOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Norm Service Condition
                        if (drServiceCond[0]["NormCalcVelocity"].ToString() != "NA" && drServiceCond[0]["NormCalcVelocity"].ToString() != string.Empty)
                        {
                            dr["NormInVel"] = (drServiceCond[0]["NormInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletVelocity"]), 3).ToString() : "");
                            dr["NormBodyVel"] = (drServiceCond[0]["NormBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormBodyVelocity"]), 3).ToString() : "");
                            dr["NormOutVel"] = (drServiceCond[0]["NormOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Min Service Condition
                        if (drServiceCond[0]["MinCalcVelocity"].ToString() != "NA" && drServiceCond[0]["MinCalcVelocity"].ToString() != string.Empty)
                        {
                            dr["MinInVel"] = (drServiceCond[0]["MinInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletVelocity"]), 3).ToString() : "");
                            dr["MinBodyVel"] = (drServiceCond[0]["MinBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinBodyVelocity"]), 3).ToString() : "");
                            dr["MinOutVel"] = (drServiceCond[0]["MinOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletVelocity"]), 3).ToString() : "");
                        }

                        // For Other Service Condition
                        if (drServiceCond[0]["OtherCalcVelocity"].ToString() != "NA" && drServiceCond[0]["OtherCalcVelocity"].ToString() != string.Empty)
                        {
                            dr["OtherInVel"] = (drServiceCond[0]["OtherInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletVelocity"]), 3).ToString() : "");
                            dr["OtherBodyVel"] = (drServiceCond[0]["OtherBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherBodyVelocity"]), 3).ToString() : "");
                            dr["OtherOutVel"] = (drServiceCond[0]["OtherOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletVelocity"]), 3).ToString() : "");
                        }

                        // For ShutOff Condition
                        if (drServiceCond[0]["ShutOffCalcVelocity"].ToString() != "NA" && drServiceCond[0]["ShutOffCalcVelocity"].ToString() != string.Empty)
                        {
                            dr["ShutOffInVel"] = (drServiceCond[0]["ShutOffInletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletVelocity"]), 3).ToString() : "");
                            dr["ShutOffBodyVel"] = (drServiceCond[0]["ShutOffBodyVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffBodyVelocity"]), 3).ToString() : "");
                            dr["ShutOffOutVel"] = (drServiceCond[0]["ShutOffOutletVelocity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletVelocity"]), 3).ToString() : "");
                        }
                        
                        // Get label
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                            dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                            dr["VelocityUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        
                        dr["InVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["BodyVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");
                        dr["OutVelUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["VelocityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Velocity");

                        // For Steam or Gas
                        if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                        {
                            // For Max Service
                            if (drServiceCond[0]["MaxMachNo"].ToString() != "")
                            {
                                // Example: "0.05;0.5;1.2" appends " [ < 0.1 ]", " [ 0.5 ]" and " [
                                // > 0.9 ]" to the inlet, body and outlet Max cells.
                                string[] fMaxMachNo = drServiceCond[0]["MaxMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fMaxMachNo[0]) < 0.1)
                                        dr["MaxInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[0]) > 0.9)
                                        dr["MaxInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxInVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fMaxMachNo[1]) < 0.1)
                                        dr["MaxBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[1]) > 0.9)
                                        dr["MaxBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fMaxMachNo[2]) < 0.1)
                                        dr["MaxOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[2]) > 0.9)
                                        dr["MaxOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MaxOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Norm Service
                            if (drServiceCond[0]["NormMachNo"].ToString() != "")
                            {
                                string[] fNormMachNo = drServiceCond[0]["NormMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fNormMachNo[0]) < 0.1)
                                        dr["NormInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[0]) > 0.9)
                                        dr["NormInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormInVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fNormMachNo[1]) < 0.1)
                                        dr["NormBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[1]) > 0.9)
                                        dr["NormBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fNormMachNo[2]) < 0.1)
                                        dr["NormOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[2]) > 0.9)
                                        dr["NormOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["NormOutVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Min Service
                            if (drServiceCond[0]["MinMachNo"].ToString() != "")
                            {
                                // If MinMachNo holds only "0.3", the inlet suffix is added and
                                // reading the body part throws. The empty catch keeps the rest of
                                // the row going.
                                string[] fMinMachNo = drServiceCond[0]["MinMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fMinMachNo[0]) < 0.1)
                                        dr["MinInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[0]) > 0.9)
                                        dr["MinInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinInVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fMinMachNo[1]) < 0.1)
                                        dr["MinBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[1]) > 0.9)
                                        dr["MinBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fMinMachNo[2]) < 0.1)
                                        dr["MinOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[2]) > 0.9)
                                        dr["MinOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["MinOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Other Service
                            if (drServiceCond[0]["OtherMachNo"].ToString() != "")
                            {
                                string[] fOtherMachNo = drServiceCond[0]["OtherMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fOtherMachNo[0]) < 0.1)
                                        dr["OtherInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[0]) > 0.9)
                                        dr["OtherInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherInVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fOtherMachNo[1]) < 0.1)
                                        dr["OtherBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[1]) > 0.9)
                                        dr["OtherBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fOtherMachNo[2]) < 0.1)
                                        dr["OtherOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[2]) > 0.9)
                                        dr["OtherOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["OtherOutVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For ShutOff Service
                            if (drServiceCond[0]["ShutOffMachNo"].ToString() != "")
                            {
                                string[] fShutOffMachNo = drServiceCond[0]["ShutOffMachNo"].ToString().Split(';');

                                try
                                {
                                    if (Convert.ToDouble(fShutOffMachNo[0]) < 0.1)
                                        dr["ShutOffInVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[0]) > 0.9)
                                        dr["ShutOffInVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffInVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[0]), 2) + " ]";

                                    if (Convert.ToDouble(fShutOffMachNo[1]) < 0.1)
                                        dr["ShutOffBodyVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[1]) > 0.9)
                                        dr["ShutOffBodyVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffBodyVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[1]), 2) + " ]";

                                    if (Convert.ToDouble(fShutOffMachNo[2]) < 0.1)
                                        dr["ShutOffOutVel"] += " [ < 0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[2]) > 0.9)
                                        dr["ShutOffOutVel"] += " [ > 0.9 ]";
                                    else
                                        dr["ShutOffOutVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }
                            // Show label for Velocity Unit

                            if (drServiceCond[0]["MaxMachNo"].ToString() != "" || drServiceCond[0]["NormMachNo"].ToString() != "" || drServiceCond[0]["MinMachNo"].ToString() != "" || drServiceCond[0]["OtherMachNo"].ToString() != "" || drServiceCond[0]["ShutOffMachNo"].ToString() != "")
                            {
                                dr["InVelUnit"] += " [Mach No.]";
                                dr["BodyVelUnit"] += " [Mach No.]";
                                dr["OutVelUnit"] += " [Mach No.]";
                            }
                        }

                        // Only for Liquid Fluid
                        if ((int)drSelection[0]["FLUID_TYPE"] == 5)
                        {
                            // For Max
                            if (drServiceCond[0]["MaxMachNo"].ToString() != "" && drServiceCond[0]["Warning1"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    // Example: MaxMachNo "0.1;0.2;0.5" with Warning1 "Flashing,"
                                    // appends " [ 0.5 ]" to MaxOutVel. Without that token nothing
                                    // is appended.
                                    string[] fMaxMachNo = drServiceCond[0]["MaxMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fMaxMachNo[2]) < 0.1)
                                        dr["MaxOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fMaxMachNo[2]) > 0.9)
                                        dr["MaxOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["MaxOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMaxMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Norm
                            if (drServiceCond[0]["NormMachNo"].ToString() != "" && drServiceCond[0]["Warning2"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fNormMachNo = drServiceCond[0]["NormMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fNormMachNo[2]) < 0.1)
                                        dr["NormOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fNormMachNo[2]) > 0.9)
                                        dr["NormOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["NormOutVel"] += " [ " + Math.Round(Convert.ToDouble(fNormMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Min
                            if (drServiceCond[0]["MinMachNo"].ToString() != "" && drServiceCond[0]["Warning3"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fMinMachNo = drServiceCond[0]["MinMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fMinMachNo[2]) < 0.1)
                                        dr["MinOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fMinMachNo[2]) > 0.9)
                                        dr["MinOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["MinOutVel"] += " [ " + Math.Round(Convert.ToDouble(fMinMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            //For Other
                            if (drServiceCond[0]["OtherMachNo"].ToString() != "" && drServiceCond[0]["Warning4"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fOtherMachNo = drServiceCond[0]["OtherMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fOtherMachNo[2]) < 0.1)
                                        dr["OtherOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fOtherMachNo[2]) > 0.9)
                                        dr["OtherOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["OtherOutVel"] += " [ " + Math.Round(Convert.ToDouble(fOtherMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }

                            // For Shut Off
                            if (drServiceCond[0]["ShutOffMachNo"].ToString() != "" && drServiceCond[0]["Warning5"].ToString().Contains("Flashing,"))
                            {
                                try
                                {
                                    string[] fShutOffMachNo = drServiceCond[0]["ShutOffMachNo"].ToString().Split(';');

                                    if (Convert.ToDouble(fShutOffMachNo[2]) < 0.1)
                                        dr["ShutOffOutVel"] += " [ <0.1 ]";
                                    else if (Convert.ToDouble(fShutOffMachNo[2]) > 0.9)
                                        dr["ShutOffOutVel"] += " [ >0.9 ]";
                                    else
                                        dr["ShutOffOutVel"] += " [ " + Math.Round(Convert.ToDouble(fShutOffMachNo[2]), 2) + " ]";
                                }
                                catch (Exception) { }
                            }
                            // Show label for Velocity Unit

                            if (((drServiceCond[0]["MaxMachNo"].ToString() != "" && drServiceCond[0]["Warning1"].ToString().Contains("Flashing,")) ||
                                (drServiceCond[0]["NormMachNo"].ToString() != "" && drServiceCond[0]["Warning2"].ToString().Contains("Flashing,")) ||
                                (drServiceCond[0]["MinMachNo"].ToString() != "" && drServiceCond[0]["Warning3"].ToString().Contains("Flashing,")) ||
                                (drServiceCond[0]["OtherMachNo"].ToString() != "" && drServiceCond[0]["Warning4"].ToString().Contains("Flashing,")) ||
                                (drServiceCond[0]["ShutOffMachNo"].ToString() != "" && drServiceCond[0]["Warning5"].ToString().Contains("Flashing,"))))
                            {
                                dr["OutVelUnit"] += " [Mach No.]";
                            }
                        }
                        dr["lblActualVelocity"] = "Velocities:";
                        // Status text other than "high velocity" is copied unchanged, so "Normal"
                        // stays "Normal" and "NA" stays "NA".
                        dr["MaxCalcVelocity"] = (drServiceCond[0]["MaxCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drServiceCond[0]["MaxCalcVelocity"].ToString());
                        dr["NormCalcVelocity"] = (drServiceCond[0]["NormCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drServiceCond[0]["NormCalcVelocity"].ToString());
                        dr["MinCalcVelocity"] = (drServiceCond[0]["MinCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drServiceCond[0]["MinCalcVelocity"].ToString());
                        dr["OtherCalcVelocity"] = (drServiceCond[0]["OtherCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drServiceCond[0]["OtherCalcVelocity"].ToString());
                        dr["ShutOffCalcVelocity"] = (drServiceCond[0]["ShutOffCalcVelocity"].ToString().ToLower() == "high velocity" ? "High" : drServiceCond[0]["ShutOffCalcVelocity"].ToString());
                    }
                    else
                    {
                        dr["lblVelocity"] = "";

                        string sColorNormal = "Normal";
                        string sColorShowHigh = "High";

                        //For Max
                        if (drServiceCond[0]["MaxCalcVelocity"].ToString() == "NA" || drServiceCond[0]["MaxCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["MaxInVel"] = "";
                            dr["MaxBodyVel"] = "";
                            dr["MaxOutVel"] = "";
                        }
                        else if (drServiceCond[0]["MaxVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["MaxInletVelocity"].ToString() != "")
                                {
                                    // As in the orifice branch, the Max columns are unboxed and
                                    // must hold doubles. The Norm to ShutOff liquid checks convert
                                    // instead.
                                    if ((double)drServiceCond[0]["MaxInletVelocity"] > (double)drServiceCond[0]["MaxVelocityLimit"])
                                        dr["MaxInVel"] = sColorShowHigh;
                                    else
                                        dr["MaxInVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxInVel"] = sColorNormal;

                                if (drServiceCond[0]["MaxBodyVelocity"].ToString() != "")
                                {
                                    if ((double)drServiceCond[0]["MaxBodyVelocity"] > (double)drServiceCond[0]["MaxVelocityLimit"])
                                        dr["MaxBodyVel"] = sColorShowHigh;
                                    else
                                        dr["MaxBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxBodyVel"] = sColorNormal;

                                if (drServiceCond[0]["MaxOutletVelocity"].ToString() != "")
                                {
                                    if ((double)drServiceCond[0]["MaxOutletVelocity"] > (double)drServiceCond[0]["MaxVelocityLimit"])
                                        dr["MaxOutVel"] = sColorShowHigh;
                                    else
                                        dr["MaxOutVel"] = sColorNormal;
                                }
                                else
                                    dr["MaxOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fMaxMachNo = drServiceCond[0]["MaxMachNo"].ToString().Split(';');

                                // Example: with a limit of 0.3 and a returned value of 0.35, all
                                // three Max cells read "High".
                                if (objclsSpecSheet.GetGreaterMachNo(fMaxMachNo) > (double)drServiceCond[0]["MaxVelocityLimit"])
                                {
                                    dr["MaxInVel"] = sColorShowHigh;
                                    dr["MaxBodyVel"] = sColorShowHigh;
                                    dr["MaxOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["MaxInVel"] = sColorNormal;
                                    dr["MaxBodyVel"] = sColorNormal;
                                    dr["MaxOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Norm
                        if (drServiceCond[0]["NormCalcVelocity"].ToString() == "NA" || drServiceCond[0]["NormCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["NormInVel"] = "";
                            dr["NormBodyVel"] = "";
                            dr["NormOutVel"] = "";
                        }
                        else if (drServiceCond[0]["NormVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["NormInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["NormInletVelocity"]) > Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                        dr["NormInVel"] = sColorShowHigh;
                                    else
                                        dr["NormInVel"] = sColorNormal;
                                }
                                else
                                    dr["NormInVel"] = sColorNormal;

                                if (drServiceCond[0]["NormBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["NormBodyVelocity"]) > Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                        dr["NormBodyVel"] = sColorShowHigh;
                                    else
                                        dr["NormBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["NormBodyVel"] = sColorNormal;

                                if (drServiceCond[0]["NormOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["NormOutletVelocity"]) > Convert.ToDouble(drServiceCond[0]["NormVelocityLimit"]))
                                        dr["NormOutVel"] = sColorShowHigh;
                                    else
                                        dr["NormOutVel"] = sColorNormal;
                                }
                                else
                                    dr["NormOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fNormMachNo = drServiceCond[0]["NormMachNo"].ToString().Split(';');

                                if (objclsSpecSheet.GetGreaterMachNo(fNormMachNo) > (double)drServiceCond[0]["NormVelocityLimit"])
                                {
                                    dr["NormInVel"] = sColorShowHigh;
                                    dr["NormBodyVel"] = sColorShowHigh;
                                    dr["NormOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["NormInVel"] = sColorNormal;
                                    dr["NormBodyVel"] = sColorNormal;
                                    dr["NormOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Min
                        if (drServiceCond[0]["MinCalcVelocity"].ToString() == "NA" || drServiceCond[0]["MinCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["MinInVel"] = "";
                            dr["MinBodyVel"] = "";
                            dr["MinOutVel"] = "";
                        }
                        else if (drServiceCond[0]["MinVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["MinInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinInletVelocity"]) > Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                        dr["MinInVel"] = sColorShowHigh;
                                    else
                                        dr["MinInVel"] = sColorNormal;
                                }
                                else
                                    dr["MinInVel"] = sColorNormal;

                                if (drServiceCond[0]["MinBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinBodyVelocity"]) > Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                        dr["MinBodyVel"] = sColorShowHigh;
                                    else
                                        dr["MinBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["MinBodyVel"] = sColorNormal;

                                if (drServiceCond[0]["MinOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["MinOutletVelocity"]) > Convert.ToDouble(drServiceCond[0]["MinVelocityLimit"]))
                                        dr["MinOutVel"] = sColorShowHigh;
                                    else
                                        dr["MinOutVel"] = sColorNormal;
                                }
                                else
                                    dr["MinOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fMinMachNo = drServiceCond[0]["MinMachNo"].ToString().Split(';');

                                if (objclsSpecSheet.GetGreaterMachNo(fMinMachNo) > (double)drServiceCond[0]["MinVelocityLimit"])
                                {
                                    dr["MinInVel"] = sColorShowHigh;
                                    dr["MinBodyVel"] = sColorShowHigh;
                                    dr["MinOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["MinInVel"] = sColorNormal;
                                    dr["MinBodyVel"] = sColorNormal;
                                    dr["MinOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For Other
                        if (drServiceCond[0]["OtherCalcVelocity"].ToString() == "NA" || drServiceCond[0]["OtherCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["OtherInVel"] = "";
                            dr["OtherBodyVel"] = "";
                            dr["OtherOutVel"] = "";
                        }
                        else if (drServiceCond[0]["OtherVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["OtherInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherInletVelocity"]) > Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                        dr["OtherInVel"] = sColorShowHigh;
                                    else
                                        dr["OtherInVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherInVel"] = sColorNormal;

                                if (drServiceCond[0]["OtherBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherBodyVelocity"]) > Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                        dr["OtherBodyVel"] = sColorShowHigh;
                                    else
                                        dr["OtherBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherBodyVel"] = sColorNormal;

                                if (drServiceCond[0]["OtherOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["OtherOutletVelocity"]) > Convert.ToDouble(drServiceCond[0]["OtherVelocityLimit"]))
                                        dr["OtherOutVel"] = sColorShowHigh;
                                    else
                                        dr["OtherOutVel"] = sColorNormal;
                                }
                                else
                                    dr["OtherOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fOtherMachNo = drServiceCond[0]["OtherMachNo"].ToString().Split(';');

                                if (objclsSpecSheet.GetGreaterMachNo(fOtherMachNo) > (double)drServiceCond[0]["OtherVelocityLimit"])
                                {
                                    dr["OtherInVel"] = sColorShowHigh;
                                    dr["OtherBodyVel"] = sColorShowHigh;
                                    dr["OtherOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["OtherInVel"] = sColorNormal;
                                    dr["OtherBodyVel"] = sColorNormal;
                                    dr["OtherOutVel"] = sColorNormal;
                                }
                            }
                        }

                        // For ShutOff
                        if (drServiceCond[0]["ShutOffCalcVelocity"].ToString() == "NA" || drServiceCond[0]["ShutOffCalcVelocity"].ToString() == string.Empty)
                        {
                            dr["ShutOffInVel"] = "";
                            dr["ShutOffBodyVel"] = "";
                            dr["ShutOffOutVel"] = "";
                        }
                        else if (drServiceCond[0]["ShutOffVelocityLimit"].ToString() != "")
                        {
                            if ((int)drSelection[0]["FLUID_TYPE"] != 3 && (int)drSelection[0]["FLUID_TYPE"] != 2)
                            {
                                if (drServiceCond[0]["ShutOffInletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffInletVelocity"]) > Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffInVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffInVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffInVel"] = sColorNormal;

                                if (drServiceCond[0]["ShutOffBodyVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffBodyVelocity"]) > Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffBodyVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffBodyVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffBodyVel"] = sColorNormal;

                                if (drServiceCond[0]["ShutOffOutletVelocity"].ToString() != "")
                                {
                                    if (Convert.ToDouble(drServiceCond[0]["ShutOffOutletVelocity"]) > Convert.ToDouble(drServiceCond[0]["ShutOffVelocityLimit"]))
                                        dr["ShutOffOutVel"] = sColorShowHigh;
                                    else
                                        dr["ShutOffOutVel"] = sColorNormal;
                                }
                                else
                                    dr["ShutOffOutVel"] = sColorNormal;
                            }
                            if ((int)drSelection[0]["FLUID_TYPE"] == 3 || (int)drSelection[0]["FLUID_TYPE"] == 2)
                            {
                                string[] fShutOffMachNo = drServiceCond[0]["ShutOffMachNo"].ToString().Split(';');

                                if (objclsSpecSheet.GetGreaterMachNo(fShutOffMachNo) > (double)drServiceCond[0]["ShutOffVelocityLimit"])
                                {
                                    dr["ShutOffInVel"] = sColorShowHigh;
                                    dr["ShutOffBodyVel"] = sColorShowHigh;
                                    dr["ShutOffOutVel"] = sColorShowHigh;
                                }
                                else
                                {
                                    dr["ShutOffInVel"] = sColorNormal;
                                    dr["ShutOffBodyVel"] = sColorNormal;
                                    dr["ShutOffOutVel"] = sColorNormal;
                                }
                            }
                        }
                        dr["VelocityUnit"] = "";
                        dr["lblActualVelocity"] = "";
                        dr["MaxCalcVelocity"] = "";
                        dr["NormCalcVelocity"] = "";
                        dr["MinCalcVelocity"] = "";
                        dr["OtherCalcVelocity"] = "";
                        dr["ShutOffCalcVelocity"] = "";
                    }

                    // The travel rule is the same as in the orifice branch, but the travel text
                    // comes from drServiceCond.
                    Regex regexTravel = new Regex("[0-9|.]+");

                    if (regexTravel.Match(drServiceCond[0]["MaxTravel"].ToString()).Success == true)
                        dr["MaxTravel"] = (drServiceCond[0]["MaxTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxTravel"]), 1).ToString() : "");
                    else
                        dr["MaxTravel"] = drServiceCond[0]["MaxTravel"].ToString();

                    if (regexTravel.Match(drServiceCond[0]["NormTravel"].ToString()).Success == true)
                        dr["NormTravel"] = (drServiceCond[0]["NormTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormTravel"]), 1).ToString() : "");
                    else
                        dr["NormTravel"] = drServiceCond[0]["NormTravel"].ToString();

                    if (regexTravel.Match(drServiceCond[0]["MinTravel"].ToString()).Success == true)
                        dr["MinTravel"] = (drServiceCond[0]["MinTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinTravel"]), 1).ToString() : "");
                    else
                        dr["MinTravel"] = drServiceCond[0]["MinTravel"].ToString();

                    if (regexTravel.Match(drServiceCond[0]["OtherTravel"].ToString()).Success == true)
                        dr["OtherTravel"] = (drServiceCond[0]["OtherTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherTravel"]), 1).ToString() : "");
                    else
                        dr["OtherTravel"] = drServiceCond[0]["OtherTravel"].ToString();

                    if (regexTravel.Match(drServiceCond[0]["ShutOffTravel"].ToString()).Success == true)
                        dr["ShutOffTravel"] = (drServiceCond[0]["ShutOffTravel"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffTravel"]), 1).ToString() : "");
                    else
                        dr["ShutOffTravel"] = drServiceCond[0]["ShutOffTravel"].ToString();
                }

                // Service Temp General
                dr["MaxInletTemp"] = (drServiceCond[0]["MaxServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxServiceTemp"]), 4).ToString() : "");
                // Temperatures keep four places, e.g. 350.123456 prints "350.1235".
                dr["NormInletTemp"] = (drServiceCond[0]["NormServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormServiceTemp"]), 4).ToString() : "");
                dr["MinInletTemp"] = (drServiceCond[0]["MinServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinServiceTemp"]), 4).ToString() : "");
                dr["OtherInletTemp"] = (drServiceCond[0]["OtherServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherServiceTemp"]), 4).ToString() : "");
                dr["ShutOffInletTemp"] = (drServiceCond[0]["ShutOffServiceTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffServiceTemp"]), 4).ToString() : "");
                // TempUOM is converted with the "Temperature" kind. The liquid and steam cases
                // reuse the same conversion for their outlet-temperature units.
                dr["InletTempUnit"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature"));

                // Column headings for the five conditions come from the selection row, so the five
                // slots can carry custom names.
                dr["lblMax"] = drSelection[0]["ServiceConditionLabel1"];
                dr["lblNorm"] = drSelection[0]["ServiceConditionLabel2"];
                dr["lblMin"] = drSelection[0]["ServiceConditionLabel3"];
                dr["lblOther"] = drSelection[0]["ServiceConditionLabel4"];
                dr["lblShutoff"] = drSelection[0]["ServiceConditionLabel5"];

                // Service Temp Liqiud, Steam, Gas, Multiphase
                switch ((int)drSelection[0]["FLUID_TYPE"])
                {
                    // Liquid and flashing liquid share the three property columns. The flow unit
                    // and the outlet row then differ by type inside this case. A FLUID_TYPE
                    // outside 1 to 5 matches no case and leaves all these cells unset.
                    case 1: // Liquid
                    case 5: // Liquid-Flashing

                        dr["DataColumn1"] = "Vapor Pressure";
                        dr["DataColumn2"] = "Specific Gravity";
                        dr["DataColumn3"] = "Absolute Viscosity";

                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString() : "");
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString() : "");
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString() : "");
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString() : "");
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString() : "");
                        // Vapor pressure takes the converted inlet pressure unit, the same
                        // conversion used for InletPressUnit.
                        dr["Unit1"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure"));

                        // Specific gravity has no unit, and Unit2 is not set for liquid types.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxLiquidGF"]), 4).ToString() : "");
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormLiquidGF"]), 4).ToString() : "");
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinLiquidGF"]), 4).ToString() : "");
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherLiquidGF"]), 4).ToString() : "");
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffLiquidGF"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffLiquidGF"]), 4).ToString() : "");

                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxViscosity"]), 4).ToString() : "");
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormViscosity"]), 4).ToString() : "");
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinViscosity"]), 4).ToString() : "");
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherViscosity"]), 4).ToString() : "");
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffViscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffViscosity"]), 4).ToString() : "");

                        dr["Unit3"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["ViscosityUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Viscosity"));

                        dr["lblOutletTemp"] = "Outlet Temperature";
                        dr["OutletTempUnit"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature"));
                        // Type 5 shows the real outlet temperatures with a "WaterFlow" unit. Type
                        // 1 prints "N/A" wherever that condition has a flow rate.
                        if ((int)drSelection[0]["FLUID_TYPE"] == 5)
                        {
                            // Flashing liquid converts FlowRateUOM with the "WaterFlow" kind,
                            // while plain liquid below uses "LiquidFlow".
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "WaterFlow");
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletTemp"]), 4).ToString() : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletTemp"]), 4).ToString() : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletTemp"]), 4).ToString() : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletTemp"]), 4).ToString() : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletTemp"]), 4).ToString() : "");
                        }
                        if ((int)drSelection[0]["FLUID_TYPE"] == 1)
                        {
                            dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "LiquidFlow");
                            // Example: a MaxFlowRate of 100 gives "N/A" in MaxOutletTemp, and an
                            // empty flow rate gives "".
                            dr["MaxOutletTemp"] = (drServiceCond[0]["MaxFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["NormOutletTemp"] = (drServiceCond[0]["NormFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["MinOutletTemp"] = (drServiceCond[0]["MinFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["OtherOutletTemp"] = (drServiceCond[0]["OtherFlowRate"].ToString() != "" ? "N/A" : "");
                            dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? "N/A" : "");
                        }
                        break;
                    case 3: // Steam

                        // Steam puts the specific heats ratio, inlet specific volume and outlet
                        // temperature in the property columns. The outlet row, relabelled, carries
                        // outlet specific volume.
                        dr["DataColumn1"] = "Specific Heats Ratio";
                        dr["DataColumn2"] = "Inlet Specific Volume";
                        dr["DataColumn3"] = "Outlet Temperature";

                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "");
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "");
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "");
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "");
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "");
                        dr["Unit1"] = "";

                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxInletSpecVol"]), 4).ToString() : "");
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormInletSpecVol"]), 4).ToString() : "");
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinInletSpecVol"]), 4).ToString() : "");
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherInletSpecVol"]), 4).ToString() : "");
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffInletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffInletSpecVol"]), 4).ToString() : "");
                        dr["Unit2"] = drServiceCond[0]["InletSpecVolUOM"].ToString();
                        // For metric the stored specific-volume unit is replaced by the localized
                        // superscript resource.
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            dr["Unit2"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptM3KG, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletTemp"]), 4).ToString() : "");
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletTemp"]), 4).ToString() : "");
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletTemp"]), 4).ToString() : "");
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletTemp"]), 4).ToString() : "");
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffOutletTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletTemp"]), 4).ToString() : "");
                        dr["Unit3"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["TempUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Temperature"));

                        dr["lblOutletTemp"] = "Outlet Specific Volume";
                        // Outlet specific volumes go into the outlet-temperature cells under the
                        // "Outlet Specific Volume" label set above.
                        dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                        dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                        dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                        dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                        dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");
                        // The outlet unit is chosen by comparing UOM case-insensitively with the
                        // Metric and English names. Any other UOM leaves OutletTempUnit unset.
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            dr["OutletTempUnit"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptM3KG, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            dr["OutletTempUnit"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptF3TLB, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        // Steam flow converts FlowRateUOM with the "SteamFlow" kind. The
                        // multiphase case reuses it for both of its flow units.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");
                        break;
                    case 2: // Gas

                        dr["DataColumn1"] = "Specific Heats Ratio";
                        // The second property heading is the selected gas-properties type name,
                        // not a fixed label.
                        dr["DataColumn2"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "GasPropertiesType", "", string.Empty, "SERVICECONDITION");
                        dr["DataColumn3"] = "Compressibility Factor";

                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "");
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "");
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "");
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "");
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "");
                        dr["Unit1"] = "";

                        // Column 2 always holds the MolecularWt values, whatever heading
                        // GasPropertiesType produced above.
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxMolecularWt"]), 4).ToString() : "");
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormMolecularWt"]), 4).ToString() : "");
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinMolecularWt"]), 4).ToString() : "");
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherMolecularWt"]), 4).ToString() : "");
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffMolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffMolecularWt"]), 4).ToString() : "");
                        dr["Unit2"] = "";
                        // A unit is shown for the molecular-weight column only when
                        // GasPropertiesType is 3. Otherwise it stays blank.
                        if (drServiceCond[0]["GasPropertiesType"].ToString() == (3).ToString())
                        {
                            dr["Unit2"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["MolecularWtUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Density");
                        }
                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxCompressFactor"]), 4).ToString() : "");
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormCompressFactor"]), 4).ToString() : "");
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinCompressFactor"]), 4).ToString() : "");
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherCompressFactor"]), 4).ToString() : "");
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffCompressFactor"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffCompressFactor"]), 4).ToString() : "");
                        dr["Unit3"] = "";

                        dr["lblOutletTemp"] = "Outlet Specific Volume";
                        dr["MaxOutletTemp"] = (drServiceCond[0]["MaxOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxOutletSpecVol"]), 4).ToString() : "");
                        dr["NormOutletTemp"] = (drServiceCond[0]["NormOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormOutletSpecVol"]), 4).ToString() : "");
                        dr["MinOutletTemp"] = (drServiceCond[0]["MinOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinOutletSpecVol"]), 4).ToString() : "");
                        dr["OtherOutletTemp"] = (drServiceCond[0]["OtherOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherOutletSpecVol"]), 4).ToString() : "");
                        dr["ShutOffOutletTemp"] = (drServiceCond[0]["ShutOffOutletSpecVol"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffOutletSpecVol"]), 4).ToString() : "");
                        if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower())
                        {
                            dr["OutletTempUnit"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptM3KG, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        else if (drSelection[0]["UOM"].ToString().ToLower() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower())
                        {
                            dr["OutletTempUnit"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptF3TLB, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        // Gas flow converts FlowRateUOM with the "GasFlow" kind.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "GasFlow");
                        break;
                    case 4: // Multiphase

                        // Multiphase overwrites the flow-rate cells set at the top with the total
                        // flow. The single-phase flow rate moves to property column 1.
                        dr["lblFlowRate"] = "Total Flow Rate";
                        dr["MaxFlowRate"] = (drServiceCond[0]["MaxFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRateTotal"]), 4).ToString() : "");
                        dr["NormFlowRate"] = (drServiceCond[0]["NormFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRateTotal"]), 4).ToString() : "");
                        dr["MinFlowRate"] = (drServiceCond[0]["MinFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRateTotal"]), 4).ToString() : "");
                        dr["OtherFlowRate"] = (drServiceCond[0]["OtherFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRateTotal"]), 4).ToString() : "");
                        dr["ShutOffFlowRate"] = (drServiceCond[0]["ShutOffFlowRateTotal"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRateTotal"]), 4).ToString() : "");
                        // The total flow unit converts FlowRateTotalUOM, while the per-phase
                        // column below converts FlowRateUOM.
                        dr["FlowUnit"] = objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateTotalUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow");

                        // Example: a FlowRateType of "Liquid" gives the heading "Liquid Flow
                        // Rate". An empty type gives " Flow Rate" with a leading space.
                        dr["DataColumn1"] = (drServiceCond[0]["FlowRateType"].ToString() + " " + "Flow Rate");
                        dr["DataColumn2"] = "Vapor Pressure";
                        dr["DataColumn3"] = "Specific Heats Ratio";

                        // Property column 1 holds the per-phase flow rates, which are the same
                        // source values the top of the method first placed in the flow-rate cells.
                        dr["MaxDataColumn1"] = (drServiceCond[0]["MaxFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxFlowRate"]), 4).ToString() : "");
                        dr["NormDataColumn1"] = (drServiceCond[0]["NormFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormFlowRate"]), 4).ToString() : "");
                        dr["MinDataColumn1"] = (drServiceCond[0]["MinFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinFlowRate"]), 4).ToString() : "");
                        dr["OtherDataColumn1"] = (drServiceCond[0]["OtherFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherFlowRate"]), 4).ToString() : "");
                        dr["ShutOffDataColumn1"] = (drServiceCond[0]["ShutOffFlowRate"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffFlowRate"]), 4).ToString() : "");
                        dr["Unit1"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["FlowRateUOM"].ToString(), drSelection[0]["UOM"].ToString(), "SteamFlow"));
                        // A percentage flow-rate UOM is shown as "%" instead of a converted unit.
                        if (drServiceCond[0]["FlowRateUOM"].ToString() == "%")
                            dr["Unit1"] = "%";
                        dr["MaxDataColumn2"] = (drServiceCond[0]["MaxVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxVapourPress"]), 4).ToString() : "");
                        dr["NormDataColumn2"] = (drServiceCond[0]["NormVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormVapourPress"]), 4).ToString() : "");
                        dr["MinDataColumn2"] = (drServiceCond[0]["MinVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinVapourPress"]), 4).ToString() : "");
                        dr["OtherDataColumn2"] = (drServiceCond[0]["OtherVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherVapourPress"]), 4).ToString() : "");
                        dr["ShutOffDataColumn2"] = (drServiceCond[0]["ShutOffVapourPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffVapourPress"]), 4).ToString() : "");
                        // Vapor pressure again takes the converted inlet pressure unit.
                        dr["Unit2"] = (objclsSpecSheet.GetDisplayUnitValue(drServiceCond[0]["InletPressUOM"].ToString(), drSelection[0]["UOM"].ToString(), "Pressure"));

                        dr["MaxDataColumn3"] = (drServiceCond[0]["MaxSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxSpecificHeat"]), 4).ToString() : "");
                        dr["NormDataColumn3"] = (drServiceCond[0]["NormSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormSpecificHeat"]), 4).ToString() : "");
                        dr["MinDataColumn3"] = (drServiceCond[0]["MinSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinSpecificHeat"]), 4).ToString() : "");
                        dr["OtherDataColumn3"] = (drServiceCond[0]["OtherSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherSpecificHeat"]), 4).ToString() : "");
                        dr["ShutOffDataColumn3"] = (drServiceCond[0]["ShutOffSpecificHeat"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffSpecificHeat"]), 4).ToString() : "");
                        dr["Unit3"] = "";

                        // Multiphase has no outlet row, so all its cells are blanked.
                        dr["lblOutletTemp"] = "";
                        dr["MaxOutletTemp"] = "";
                        dr["NormOutletTemp"] = "";
                        dr["MinOutletTemp"] = "";
                        dr["OtherOutletTemp"] = "";
                        dr["ShutOffOutletTemp"] = "";
                        dr["OutletTempUnit"] = "";            
                        break;
                }
                
                // Other General Info
                dr["FluidName"] = HttpUtility.HtmlDecode(objclsSpecSheet.GetAttributeValue(iLineItemID, "FluidName", "", "FluidOtherName", "SELECTION"));

                // Actual Cavitate
                if (chkActualCavitationNo.Checked)
                {
                    //Label Cavitation index show
                    dr["lblActualCavitationIndex"] = "Cavitation Index:";
                    // Cavitation indexes are rounded to 2 places, e.g. 1.236 gives "1.24".
                    dr["MaxActualCavitationNo"] = (drServiceCond[0]["MaxActualCavitationNo"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MaxActualCavitationNo"]), 2).ToString() : "");
                    // Each index is blank when its source is empty. A non-numeric index ends the
                    // row.
                    dr["NormActualCavitationNo"] = (drServiceCond[0]["NormActualCavitationNo"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["NormActualCavitationNo"]), 2).ToString() : "");
                    dr["MinActualCavitationNo"] = (drServiceCond[0]["MinActualCavitationNo"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["MinActualCavitationNo"]), 2).ToString() : "");
                    dr["OtherActualCavitationNo"] = (drServiceCond[0]["OtherActualCavitationNo"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["OtherActualCavitationNo"]), 2).ToString() : "");
                    dr["ShutOffActualCavitationNo"] = (drServiceCond[0]["ShutOffActualCavitationNo"].ToString() != "" ? Math.Round(Convert.ToDouble(drServiceCond[0]["ShutOffActualCavitationNo"]), 2).ToString() : "");
                }
                else
                {
                    //Label Cavitation index not show
                    dr["lblActualCavitationIndex"] = "";
                    dr["MaxActualCavitationNo"] = "";
                    dr["NormActualCavitationNo"] = "";
                    dr["MinActualCavitationNo"] = "";
                    dr["OtherActualCavitationNo"] = "";
                    dr["ShutOffActualCavitationNo"] = "";
                }

                // Design pressure / temperature
                string designTemp = (drSelection[0]["MaxDesignTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drSelection[0]["MaxDesignTemp"]), 4).ToString() : "");
                // Both design values are rounded to four places first and kept as strings, so the
                // emptiness tests below can choose the text layout.
                string designPress = (drSelection[0]["DesignPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drSelection[0]["DesignPressure"]), 4).ToString() : "");
                string designTempUOM = drSelection[0]["MaxTempUOM"].ToString();
                string designPressUOM = drSelection[0]["PressureUOM"].ToString();

                // Example: pressure 150.4567 with unit P and temperature 400 with unit T give
                // "150.46 P / 400 T".
                if (designPress != "")
                {
                    // Design pressure, already rounded to 4 places, is rounded again to 2 here,
                    // e.g. 150.4567 gives "150.46". Temperature keeps 4 places.
                    dr["DsgnPressTemp"] = Math.Round(Convert.ToDouble(designPress), 2) + " " + designPressUOM;
                    if (designTemp != "")
                    {
                        dr["DsgnPressTemp"] = dr["DsgnPressTemp"] + " / " + Math.Round(Convert.ToDouble(designTemp), 4) + " " + designTempUOM;
                    }
                }
                else if (designTemp != "")
                {
                    // With only a temperature, e.g. 400, the cell reads "400 T" with no slash.
                    dr["DsgnPressTemp"] = Math.Round(Convert.ToDouble(designTemp), 4) + " " + designTempUOM;
                }
                else
                { 
                    dr["DsgnPressTemp"] = "";
                }

                // Example: shut-off pressure "50" and temperature "100" give "50 P / 100 T", where
                // P and T are the design units.
                if (drSelection[0]["ShutOffPressure"].ToString() != "")
                {                    
                    
                    // Shut-off pressure and temperature are printed unrounded and use the design
                    // pressure and temperature units.
                    dr["ShutoffPressTemp"] = drSelection[0]["ShutOffPressure"].ToString() + " " + designPressUOM;
                    
                    if (drSelection[0]["ShutOffTemp"].ToString() != "")
                    {
                        dr["ShutoffPressTemp"] = dr["ShutoffPressTemp"] + " / " + drSelection[0]["ShutOffTemp"].ToString() + " " + designTempUOM;
                    }
                }
                else if (drSelection[0]["ShutOffTemp"].ToString() != "")
                {
                    // With no shut-off pressure, the temperature alone prints, followed by the
                    // design temperature unit.
                    dr["ShutoffPressTemp"] = (drSelection[0]["ShutOffTemp"].ToString() != "" ? drSelection[0]["ShutOffTemp"].ToString() + " " + designTempUOM : "");                    
                }
                else
                {
                    dr["ShutoffPressTemp"] = "";
                }

                // Advisories
                if (chkAdvisories.Checked)
                {
                    // The label holds a heading, a newline and a long dashed rule that acts as a
                    // separator on the sheet. When the box is unchecked, neither the label nor
                    // Advisory is set.
                    dr["lblAdvisories"] = "Advisories\n------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";

                    // The stored Advisories text is passed as is. Column 0 of the result is read
                    // as the number and column 1 as the text.
                    DataTable dtAdvisory = objclsSpecSheet.GetAdvisory(drSelection[0]["Advisories"].ToString());

                    string sAdvisory = "";

                    // Each advisory prints as "number) text", with a blank line between entries
                    // and none after the last.
                    for (int i = 0; i < dtAdvisory.Rows.Count; i++)
                    {
                        // Example: rows (1, A) and (2, B) give "1) A\n\n2) B". An empty result
                        // leaves Advisory as "".
                        sAdvisory += dtAdvisory.Rows[i][0].ToString() + ") " + dtAdvisory.Rows[i][1].ToString();
                        if (i != dtAdvisory.Rows.Count - 1)
                            sAdvisory += "\n\n";
                    }
                    dr["Advisory"] = sAdvisory;                   
                }

                // Project Data Start
                if (dtProjectInfo.Rows.Count > 0)
                {
                    // Header fields longer than the limit are cut one character short of it. A
                    // 23-character name keeps 21 characters, while exactly 22 is kept whole.
                    // Plant, site and line number use 19/18.
                    dr["EndUser"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["EndUser"].ToString()));
                    dr["Plant"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["PlantName"].ToString()));

                    // The quote cell joins reference and revision as "ref / rev", or shows
                    // whichever one exists, before the 22-character cut. For example, "Q100" and
                    // "B" give "Q100 / B". With no project rows, none of these header cells are
                    // set.
                    string sQuoteNo = "";
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                        sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                    if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                            sQuoteNo = sQuoteNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                        else
                            sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    dr["QuoteNo"] = (sQuoteNo.Length > 22 ? sQuoteNo.Substring(0, 21) : sQuoteNo);
                    dr["Customer"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["CustomerName"].ToString()));

                    // The RFQ cell is built the same way. An empty RFQNo with revision "2" gives
                    // just "2".
                    string sCustomerRFQ = "";
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                        sCustomerRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNo"].ToString());
                    if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                    {
                        if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                            sCustomerRFQ = sCustomerRFQ + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                        else
                            sCustomerRFQ = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    dr["CustomerRFQ"] = (sCustomerRFQ.Length > 22 ? sCustomerRFQ.Substring(0, 21) : sCustomerRFQ);
                    dr["ProjName"] = (HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));
                    
                    // PlantSite "1" prints "-". Any other value is resolved through
                    // GetAttributeValue, which is called up to three times.
                    if (dtProjectInfo.Rows[0]["PlantSite"].ToString() == "1")
                        dr["Site"] = "-";
                    else
                        dr["Site"] = (objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Length > 19 ? objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO").Substring(0, 18) : objclsSpecSheet.GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO"));
                    // Notes, submitter, company and contact text are HTML-decoded but not
                    // shortened.
                    dr["Notes"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Notes"].ToString());

                    dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                    dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                    dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());                    
                }
                // Project Data End

                // Tag No
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(0) FROM ITEM_TAGS_DTL WHERE LineID=" + iLineItemID.ToString(), sProjectConnString)) > 1)
                {
                    // More than one tag row for this line adds "**" to the tag and fills the
                    // factory-note message. Zero or one row shows the tag alone. The count must be
                    // a value Convert.ToInt32 accepts.
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString()) + "**";
                    dr["MsgFactoryNote"] = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSeeFactoryNotesQAPlanForCompleteListofTagNumbers, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                else
                {
                    dr["TagNo"] = HttpUtility.HtmlDecode(drSelection[0]["Tag"].ToString());
                    dr["MsgFactoryNote"] = "";
                }

                dr["ItemRev"] = (HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["Description"].ToString()));

                // A revision date of 4 characters or fewer is replaced by today's date. Longer
                // text must parse as a date, or the row fails.
                string sItemRevDate = (drSelection[0]["ID_CustRevision"].ToString() != "" ? drSelection[0]["ID_CustRevision"].ToString() + " / " : "")
                    + (drSelection[0]["ID_RevisionDate"].ToString().Length > 4 ? Convert.ToDateTime(drSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy") : System.DateTime.Now.ToString("dd-MMM-yyyy"));

                // With a three-letter month the date part is 11 characters, so "revision / date"
                // runs over 22 only when the revision is longer than 8 characters. It is then cut
                // to 21.
                dr["ItemRevDate"] = (sItemRevDate.Length > 22 ? sItemRevDate.Substring(0, 21) : sItemRevDate);
                dr["UnitNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Length > 22 ? HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(drSelection[0]["ID_UnitNumber"].ToString()));
                // An ID_Application of "1" prints "-". Other values are resolved through
                // GetAttributeValue for this line.
                if (drSelection[0]["ID_Application"].ToString() == "1")
                    dr["Application"] = "-";
                else
                    dr["Application"] = objclsSpecSheet.GetAttributeValue(iLineItemID, "ID_Application", "", "CustomApplication", "SELECTION");
                dr["Quantity"] = HttpUtility.HtmlDecode(drSelection[0]["ID_Qty"].ToString());
                dr["LinePIDNo"] = (HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Length > 19 ? HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drSelection[0]["ID_LineNo"].ToString()));

                // If factory review
                if (drSelection[0]["ConfigStatus"].ToString() != "")
                {
                    // Only status 2 and 0 set a message. Any other non-empty status leaves the
                    // cell unset.
                    if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == 2)
                        dr["FactoryReviewReq"] = "*Factory review required. Completed by:                 Date:";
                    // A ConfigStatus of 1 leaves the cell unset. Non-numeric text makes
                    // Convert.ToInt32 throw, and the row is dropped.
                    if (Convert.ToInt32(drSelection[0]["ConfigStatus"]) == 0)
                        dr["FactoryReviewReq"] = "*Invalid/Incomplete.";
                }
                else
                {
                    dr["FactoryReviewReq"] = "";
                    dr["FactoryReviewReq"] = "";
                }

                // Back pressure used in lieu of outlet
                if (Convert.ToBoolean(drServiceCond[0]["MaxIsBackPressureUsed"]))
                {
                    // The five flags are tested in order and the first true one wins. Every branch
                    // writes the same text, so any true flag gives the starred label.
                    // Convert.ToBoolean throws on DBNull, so every flag up to the first true one
                    // must hold a value.
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else if (Convert.ToBoolean(drServiceCond[0]["NormIsBackPressureUsed"]))
                {
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else if (Convert.ToBoolean(drServiceCond[0]["MinIsBackPressureUsed"]))
                {
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else if (Convert.ToBoolean(drServiceCond[0]["OtherIsBackPressureUsed"]))
                {
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else if (Convert.ToBoolean(drServiceCond[0]["ShutOffIsBackPressureUsed"]))
                {
                    dr["lblOutletPress"] = "*** Outlet Pressure";
                    dr["BackPressUsed"] = "*** Back Pressure used in lieu of Outlet Pressure (P2).";
                }
                else
                {
                    // When all five flags are false, the label is plain and the back-pressure note
                    // is blank.
                    dr["lblOutletPress"] = "Outlet Pressure";
                    dr["BackPressUsed"] = "";
                }

                // Primary Line Item Desc
                dr["PrimaryLineItemDesc"] = (objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection) == "" ? "-" : objclsSpecSheet.GetPrimaryLineItemDesc(ref drSelection));

                // Image
                FileStream fs = null;

                // Each Brands_Ref brand ID maps to a logo file under sDBPath. The tests are
                // independent, so the last match wins.
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 1)
                {
                    // ProductBrand must be one of 1 to 7 or 100, and each opens one logo file
                    // under sDBPath in the SpecSheet_Images folder. If that file is not there,
                    // FileStream throws and the row is dropped.
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\VellatraLogo.jpg", FileMode.Open, FileAccess.Read);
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
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\NewPRIVEVIOLogo.jpg", FileMode.Open, FileAccess.Read);
                }
                if (Convert.ToInt32(drSelection[0]["ProductBrand"]) == 5)
                {
                    fs = new FileStream(clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\SpecSheet_Images\ZenmeliaLogo.png", FileMode.Open, FileAccess.Read);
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

                // If ProductBrand matched no listed ID, fs is still null here, the BinaryReader
                // constructor throws, and no row is added.
                BinaryReader br = new BinaryReader(fs);
                // The whole image file is read into the row as bytes.
                dr["ImageVal"] = br.ReadBytes((Int32)br.BaseStream.Length);
                // BuildVersion is the application title and the stored build text, separated by
                // one space.
                dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drSelection[0]["BuildVersion"].ToString();
                
                // Add new row in data table
                dtSizing.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // The error text carries the line ID so the failing item can be found.
                frmMsgBox.Show(ex.Message + "Function: UpdateAnalyasisDataTable(), LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // The table passed in is returned, with or without the new row.
            return dtSizing;
        }
        #endregion
    }
}

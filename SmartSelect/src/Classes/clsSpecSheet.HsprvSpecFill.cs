/*
 * Builds one printable specification-sheet row for a line item from shared selection and
 * service-condition tables, and provides two data lookups. Update_HSPRV_SpecSheet_DataTable reads
 * the line's first matching row from dtHSPRVSelection and dtHSPRVServiceCondition, maps numeric
 * codes and lookup values to display text, rounds numbers and appends unit labels, then adds the
 * row to the caller's table. Project details come from dtProjectInfo, which is loaded once and
 * kept in the class for later calls. GetHSRVParentPricingRow finds the pricing header of the
 * visible line that shares a multi-valve group with a given line, and GetMaxSetPressure reads one
 * maximum set pressure from the input database.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using System.Drawing.Imaging;

namespace SmartSelect.Classes
{
    internal partial class clsSpecSheet
    {
        /// <summary>
        /// Fills one new row of dtHSPRV for iLineItemID and appends it to that same table, which is
        /// also returned. Any exception inside the try shows a message box, and the partly filled
        /// row is then not added because the add is the last step of the try. Each call appends one
        /// more row, so calling it twice for one line gives two rows.
        /// </summary>
        public DataTable Update_HSPRV_SpecSheet_DataTable(ref DataTable dtHSPRV, int iLineItemID, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            try
            {
                string sLineItemQuery = string.Empty;

                string sInletRating = string.Empty;
                string sInletFacing = string.Empty;

                // The row comes from the target table, so it has that table's columns; every
                // column set below must exist there, or the assignment throws and the row is
                // dropped.
                dr = dtHSPRV.NewRow();
                // The filters are built by string concatenation, for example "LineIndexId = 12".
                // Both tables need at least one match, because later steps read index 0 of each
                // result; with no match that index fails and the catch shows the error.
                drHSPRVSelection = dtHSPRVSelection.Select("LineIndexId = " + iLineItemID);
                drHSPRVServiceCondition = dtHSPRVServiceCondition.Select("LineIndexId = " + iLineItemID);
                // The project info table is loaded once and kept in the class field, so later
                // calls reuse it instead of querying again.
                if (dtProjectInfo == null)
                {
                    dtProjectInfo = GetData(0, "PROJECTINFO", "");
                }
                if (dtProjectInfo.Rows.Count > 0)
                {
                    dr["By"] = Convert.ToString(dtProjectInfo.Rows[0]["UserName"]);
                }
                dr["SheetTotal"] = ""; //No of Sheets
                dr["Tag"] = Convert.ToString(drHSPRVSelection[0]["Tag"]);
                dr["ItemNo"] = 1;
                dr["ItemDescription"] = Convert.ToString(drHSPRVSelection[0]["Description"]);
                dr["ServiceCode"] = "";
                // DatePrinting carries the date and the short time of printing, while Date carries
                // only the date, both with a two-digit day, abbreviated month name and four-digit
                // year.
                dr["DatePrinting"] = "Date: " + System.DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + System.DateTime.Now.ToShortTimeString();
                dr["Date"] = System.DateTime.Now.Date.ToString("dd-MMM-yyyy");
                dr["BuildVersion"] = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + drHSPRVSelection[0]["BuildVersion"];
                // Convert.ToString of a true boolean gives "True", so only a true value becomes
                // "Yes"; false, null or any other text becomes "No".
                dr["HasRuptureDisk"] = Convert.ToString(drHSPRVServiceCondition[0]["HasRuptureDisk"]) == "True" ? "Yes" : "No";
                dr["ISFireSizing"] = Convert.ToString(drHSPRVServiceCondition[0]["ISFireSizing"]) == "True" ? "Yes" : "No";
                dr["Code"] = "ASME SECTION VIII";
                dr["Rating"] = ""; //Flange Rating
                dr["SizingBasis"] = GetAttributeValue(iLineItemID, "SizingBasis", "", "", "HSRVSERVICECONDITION", "HydrosealSizingBasis_Ref", Convert.ToString(drHSPRVServiceCondition[0]["SizingBasis"]));
                dr["SeatMaterial"] = GetAttributeValue(iLineItemID, "SeatMaterial", "", "", "HSPRVSELECTION", "SeatMaterial_Ref", Convert.ToString(drHSPRVSelection[0]["SeatMaterial"]));
                // Design and nozzle type depend only on the valve model code: 19 and 20 are
                // Conventional, 21 is Pilot Operated; 19 and 21 get a semi-nozzle, 20 a full
                // nozzle. Any other code leaves both columns unset.
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19" || Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "20")
                {
                    dr["DesignType"] = "Conventional";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21") 
                {
                    dr["DesignType"] = "Pilot Operated";
                }
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19" || Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21")
                {
                    dr["NozzleType"] = "Semi-Nozzle";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "20") 
                {
                    dr["NozzleType"] = "Full Nozzle";
                }
                dr["Body"] = GetAttributeValueHSPRV(iLineItemID, "Body", "", "", "HSPRVSELECTION", "Body_Ref", Convert.ToString(drHSPRVSelection[0]["Body"]));
                dr["Bonnet"] = GetAttributeValueHSPRV(iLineItemID, "Bonnet", "", "", "HSPRVSELECTION", "Bonnet_Ref", Convert.ToString(drHSPRVSelection[0]["Bonnet"]));
                dr["NozzleMatl"] = GetAttributeValueHSPRV(iLineItemID, "Nozzle", "", "", "HSPRVSELECTION", "Nozzle_Ref", Convert.ToString(drHSPRVSelection[0]["Nozzle"]));
                dr["Disc"] = GetAttributeValueHSPRV(iLineItemID, "Disc", "", "", "HSPRVSELECTION", "Disc_Ref", Convert.ToString(drHSPRVSelection[0]["Disc"]));
                // The lookup text "Not Available" is shortened to "N/A" for the sheet; any other
                // disc value is kept as returned.
                if (Convert.ToString(dr["Disc"]) == "Not Available")
                {
                    dr["Disc"] = "N/A";
                }
                dr["GuideBushing"] = GetAttributeValueHSPRV(iLineItemID, "Guide", "", "", "HSPRVSELECTION", "Guide_Ref", Convert.ToString(drHSPRVSelection[0]["Guide"]));
                dr["Spring"] = GetAttributeValueHSPRV(iLineItemID, "SpringHSPRV", "", "", "HSPRVSELECTION", "SpringHSPRV_Ref", Convert.ToString(drHSPRVSelection[0]["SpringHSPRV"]));
                // Models 20 and 21 get API526 "Yes" and a bolted bonnet, model 19 gets "No" and a
                // threaded bonnet, and all three get the same seat tightness text. Other model
                // codes leave these three columns unset.
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "20" || Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21")
                {
                    dr["API526"] = "Yes";
                    dr["BonnetType"] = "Bolted";
                    dr["SeatTightNess"] = "API 527";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19")
                {
                    dr["API526"] = "No";
                    dr["BonnetType"] = "Threaded";
                    dr["SeatTightNess"] = "API 527";
                }
                // Bellows defaults to "N/A" and becomes "Yes" only for series code 102; no branch
                // here sets "No".
                dr["Bellows"] = "N/A";
                if (Convert.ToString(drHSPRVSelection[0]["Series"]) == "102")
                {
                    dr["Bellows"] = "Yes";
                }
                dr["BalancedPeston"] = "No";
                dr["ComplyNACE"] = "No";
                // Materials codes 103, 105, 109 and 111 all give "Yes"; every other code keeps the
                // default "No".
                if (Convert.ToString(drHSPRVSelection[0]["MaterialsOfConstruction"]) == "103" || Convert.ToString(drHSPRVSelection[0]["MaterialsOfConstruction"]) == "105")
                {
                    dr["ComplyNACE"] = "Yes";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["MaterialsOfConstruction"]) == "111" || Convert.ToString(drHSPRVSelection[0]["MaterialsOfConstruction"]) == "109")
                {
                    dr["ComplyNACE"] = "Yes";
                }

                // Gasket text follows the model: 19 and 21 have none, 20 gets a fixed material;
                // other codes leave it unset.
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19" || Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21")
                {
                    dr["GasketMaterial"] = "N/A";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "20")
                {
                    dr["GasketMaterial"] = "316 Stainless Steel";
                }
                // This first inlet size value is replaced further down when the sizes id is not
                // empty, where the " NPS" suffix is added.
                dr["InletSize"] = GetAttributeValueHSPRV(iLineItemID, "InletSizeID", Convert.ToString(drHSPRVServiceCondition[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drHSPRVSelection[0]["InletxOutletSizes"]));
                dr["InletRating"] = GetAttributeValue(iLineItemID, "EndConnection", "", "", "HSPRVSELECTION", "EndConnection_Ref", Convert.ToString(drHSPRVSelection[0]["EndConnection"]));
                dr["InletFacing"] = GetAttributeValue(iLineItemID, "EndConnectionFacingStyle", "", "", "HSPRVSELECTION", "EndConnectionFacingStyle_Ref", Convert.ToString(drHSPRVSelection[0]["EndConnectionFacingStyle"]));
                // The trimmed, upper-cased copies are used for splitting, so a lowercase "x" also
                // works as the inlet/outlet separator.
                sInletRating = Convert.ToString(dr["InletRating"]).Trim().ToUpper();
                sInletFacing = Convert.ToString(dr["InletFacing"]).Trim().ToUpper();

                // The rating text is expected as inlet and outlet values joined by X. For example,
                // "150 X 300" splits into "150 " and " 300", giving InletRating "ANSI 150#",
                // OutletRating "ANSI 300#" and Rating "ANSI 150# X ANSI 300#". Text without an X
                // has no second piece, so reading index 1 throws and the catch handles it.
                if (Convert.ToString(dr["InletRating"]).Length != 0)
                {
                    var sRatingSplit = sInletRating.Split('X');
                    dr["Rating"] = dr["InletRating"] = "ANSI " + Convert.ToString(sRatingSplit[0]).Trim() + "#";
                    dr["OutletRating"] = "ANSI " + sRatingSplit[1].ToString().Trim() + "#";
                    dr["Rating"] = dr["InletRating"] + " X " +  dr["OutletRating"]; 
                }

                // Inlet and outlet sizes come from the same combined sizes id, asked for under two
                // attribute names, each with the selected unit system and an " NPS" suffix.
                if (Convert.ToString(drHSPRVSelection[0]["InletxOutletSizes"]).Length > 0)
                {
                    dr["InletSize"] = GetAttributeValueHSPRV(iLineItemID, "InletSizeID", Convert.ToString(drHSPRVServiceCondition[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drHSPRVSelection[0]["InletxOutletSizes"])) + " NPS";
                    dr["OutletSize"] = GetAttributeValueHSPRV(iLineItemID, "OutletSizeID", Convert.ToString(drHSPRVServiceCondition[0]["UOMSelected"]), "", "HSPRVSELECTION", "InletxOutletSizes_Ref", Convert.ToString(drHSPRVSelection[0]["InletxOutletSizes"])) + " NPS";
                }
                // For a non-NPT facing such as "P X Q", the pieces are not trimmed, so any spaces
                // around the X stay in front of " FLANGE". NPT facing shows a dash on both sides.
                if (Convert.ToString(dr["InletFacing"]).Length != 0)
                {
                    if (sInletFacing.ToString() != "NPT")
                    {
                        var sRatingSplit = sInletFacing.Split('X');
                        dr["InletFacing"] = sRatingSplit[0].ToString() + " FLANGE";
                        dr["OutletFacing"] = sRatingSplit[1].ToString() + " FLANGE";
                    }
                    else if (sInletFacing.ToString() == "NPT")
                    {
                        dr["InletFacing"] = "-";
                        dr["OutletFacing"] = "-";
                    }
                }
                // Facing style code 101 replaces both inlet and outlet rating with "NPT Threaded",
                // overriding the ANSI text built above.
                if (Convert.ToString(drHSPRVSelection[0]["EndConnectionFacingStyle"]) == "101")
                {
                    dr["OutletRating"] = dr["InletRating"] = "NPT Threaded";
                }

                // For model 21 each accessory shows "Yes" only when its own column holds its
                // matching code (backflow 101, filter 102 and so on up to field test 106). For
                // other models most accessories are "N/A" and the lift lever is read from the cap
                // type.
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21")
                {
                    dr["BackflowPreventer"] = Convert.ToString(drHSPRVSelection[0]["BackflowPreventer"]) == "101" ? "Yes" : "No";
                    dr["Filter"] = Convert.ToString(drHSPRVSelection[0]["Filter"]) == "102" ? "Yes" : "No";
                    dr["LiftLever"] = Convert.ToString(drHSPRVSelection[0]["LiftLever"]) == "103" ? "Yes" : "No";
                    dr["Snubber"] = Convert.ToString(drHSPRVSelection[0]["Snubber"]) == "104" ? "Yes" : "No";
                    dr["Unloader"] = Convert.ToString(drHSPRVSelection[0]["Unloader"]) == "105" ? "Yes" : "No";
                    dr["FieldTestConnection"] = Convert.ToString(drHSPRVSelection[0]["FieldTestConnection"]) == "106" ? "Yes" : "No";
                }
                else
                {
                    dr["BackflowPreventer"] = "N/A";
                    dr["Filter"] = "N/A";
                    dr["LiftLever"] = GetAttributeValue(iLineItemID, "CapType", "", "", "HSPRVSELECTION", "CapType_Ref", Convert.ToString(drHSPRVSelection[0]["CapType"]));
                    // The cap type text is kept only when it contains "Lever"; the check is
                    // case-sensitive, so "lever" in lowercase becomes "N/A".
                    if (Convert.ToString(dr["LiftLever"]).Contains("Lever"))
                    {
                        dr["LiftLever"] = dr["LiftLever"].ToString();
                    }
                    else
                    {
                        dr["LiftLever"] = "N/A";
                    }
                    dr["Snubber"] = "N/A";
                    dr["Unloader"] = "N/A";
                    dr["FieldTestConnection"] = "N/A";
                }
                // Gag cap is only judged for model 19, where cap type codes 104, 105 and 106 mean
                // "Yes"; every other model shows "N/A".
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19")
                {
                    if (Convert.ToString(drHSPRVSelection[0]["CapType"]) == "104" || Convert.ToString(drHSPRVSelection[0]["CapType"]) == "105" || Convert.ToString(drHSPRVSelection[0]["CapType"]) == "106")
                    {
                        dr["GagCap"] = "Yes";
                    }
                    else
                    {
                        dr["GagCap"] = "No";
                    }
                }
                else
                {
                    dr["GagCap"] = "N/A";
                }
                if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "1" || drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "4") // i.e Liquid and Dense Phase Gas
                {
                    // Flow rate is rounded to four decimals and followed by a unit label of the
                    // flow category for the fluid type. For example, 12.345678 becomes "12.3457"
                    // plus the unit. An empty flow gives an empty cell, and a fluid type outside 1
                    // to 4 leaves FlowRate unset.
                    dr["FlowRate"] = drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "LiquidFlow") : "";
                } 
                else if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "2")
                {
                    dr["FlowRate"] = drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "GasFlow") : "";
                }
                else if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "3")
                {
                    dr["FlowRate"] = drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "SteamFlow") : "";
                }
                // Fluid and state are two lookups joined with " / "; the fluid name lookup also
                // receives the other-name column, which the rest of the code does not use.
                dr["FluidAndState"] = GetAttributeValue(iLineItemID, "FluidName", "", "FluidOtherName", "HSRVSERVICECONDITION", "FluidName_Ref", Convert.ToString(drHSPRVServiceCondition[0]["FluidNameId"])) + " / " + GetAttributeValue(iLineItemID, "FluidType", "", "", "HSRVSERVICECONDITION", "FluidType_Ref", Convert.ToString(drHSPRVServiceCondition[0]["FluidTypeId"]));
                // Mass flux is rounded but gets no unit label, unlike the other measured values.
                dr["MassFlux"] = drHSPRVServiceCondition[0]["MassFlux"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MassFlux"]), 4).ToString() : "";
                // Viscosity, operating pressure and operating temperature are filled only when
                // present. Set pressure, latent heat, relieving temperature and the back pressures
                // are always written, so an empty value still gives a space plus the unit label.
                if (drHSPRVServiceCondition[0]["Viscosity"].ToString() != string.Empty)
                {
                    dr["Viscosity"] = (drHSPRVServiceCondition[0]["Viscosity"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Viscosity"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["ViscosityUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Viscosity");
                }
                if (drHSPRVServiceCondition[0]["OperatingPress"].ToString() != string.Empty)
                {
                    dr["OperatingPress"] = (drHSPRVServiceCondition[0]["OperatingPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["OperatingPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["OperatingPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                }
                dr["SetPress"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                dr["LatentHeatVapour"] = (drHSPRVServiceCondition[0]["W_LatentHeatOfVaporization"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["W_LatentHeatOfVaporization"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["W_LatentHeatOfVaporizationUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Enthalpy");
                if (drHSPRVServiceCondition[0]["OperatingTemp"].ToString() != string.Empty)
                {
                    dr["OperatingTemp"] = (drHSPRVServiceCondition[0]["OperatingTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["OperatingTemp"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["OperatingTempUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Temperature");
                }
                dr["RelievingTemp"] = (drHSPRVServiceCondition[0]["RelievingTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["RelievingTemp"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RelievingTempUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Temperature");
                dr["BuiltUpBackPressure"] = (drHSPRVServiceCondition[0]["BuiltUpBackPressure"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["BuiltUpBackPressure"]), 4).ToString() : "") + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["BuiltUpBackPressureUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                dr["ConstSuperimposedPress"] = (drHSPRVServiceCondition[0]["ConstSuperimposedPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["ConstSuperimposedPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["ConstSuperimposedPressUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                dr["VariableSuperimposedPress"] = (drHSPRVServiceCondition[0]["VarSuperimposedPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["VarSuperimposedPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["VarSuperimposedPressUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                dr["ColdDiffTestPressure"] = ""; // Cold Differential Test Pressure (ASME)
                // The cold differential test pressure is set pressure minus constant superimposed
                // pressure, computed only when both are present and above zero after rounding. For
                // example, set 100 and superimposed 25 give "75" plus a pressure unit; otherwise
                // the cell stays empty.
                if (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" && drHSPRVServiceCondition[0]["ConstSuperimposedPress"].ToString() != "" && Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4) > 0 && Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["ConstSuperimposedPress"]), 4) > 0)
                {
                    dr["ColdDiffTestPressure"] = (Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4) - Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["ConstSuperimposedPress"]), 4)).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["VarSuperimposedPressUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                }    
                // Allowable pressure is a copy of the finished set pressure text, unit included,
                // so it must come after SetPress is filled.
                dr["AllowablePressure"] = dr["SetPress"].ToString();
                // Fluid type 1 shows "N/A" for compressibility and K; all other fluid types show
                // the rounded stored values, or an empty cell when none is stored.
                if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "1")
                {
                    dr["Compressibility"] = "N/A";
                    dr["K"] = "N/A";
                }
                else
                {
                    dr["Compressibility"] = drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4).ToString() : "";
                    dr["K"] = drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4).ToString() : "";
                }
                // One column holds specific gravity for fluid types 1 and 4 or molecular weight
                // for types 2 and 3, and a second column holds the matching caption. For other
                // fluid types neither column is set.
                if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "1" || drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "4") // i.e Liquid and Dense Phase Gas
                {
                    dr["MolecularWt"] = drHSPRVServiceCondition[0]["SpecificGravity"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SpecificGravity"]), 4).ToString() : "";
                    dr["SpecGravityMolW"] = "Specific Gravity :";
                }
                else if (drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "2" || drHSPRVServiceCondition[0]["FluidTypeId"].ToString() == "3")
                {
                    dr["MolecularWt"] = drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4).ToString() : "";
                    dr["SpecGravityMolW"] = "Molecular Weight :";
                }
                // Overpressure is shown unrounded with its unit and the percent in brackets. For
                // example, 15 with a percent of 10 gives "15", the unit and "(10%)".
                if (drHSPRVServiceCondition[0]["OverPress"].ToString() != "")
                {
                    dr["OverPressure"] = drHSPRVServiceCondition[0]["OverPress"] + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["OverPressUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") + " (" + drHSPRVServiceCondition[0]["OverPressurePercent"] + "%)";
                }
                // Blowdown is a fixed range text per model code: 19, 20 and 21 each have their own
                // range; other codes leave it unset.
                if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "19")
                {
                    dr["Blowdown"] = "10-20 %";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "20")
                {
                    dr["Blowdown"] = "7-15 %";
                }
                else if (Convert.ToString(drHSPRVSelection[0]["ValveModel"]) == "21")
                {
                    dr["Blowdown"] = "5-10 %";
                }
                // Only the exact unit text "in2" gives square inches; any other value, including
                // an empty one, labels both areas in square millimetres.
                if (Convert.ToString(drHSPRVServiceCondition[0]["RequiredAreaUOM"]) == "in2")
                {
                    dr["PreliminaryArea"] = drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " Sq.in." : "";
                    dr["RequiredArea"] = drHSPRVServiceCondition[0]["RequiredArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["RequiredArea"]), 4).ToString() + " Sq.in." : "";
                }
                else
                {
                    dr["PreliminaryArea"] = drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " Sq.mm." : "";
                    dr["RequiredArea"] = drHSPRVServiceCondition[0]["RequiredArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["RequiredArea"]), 4).ToString() + " Sq.mm." : "";
                }
                dr["OrderCode"] = Convert.ToString(drHSPRVSelection[0]["OrderCode"]);
                // The '#' in the order code is removed by joining the trimmed first two pieces.
                // For example, "AB # CD" becomes "ABCD". Text after a second '#' is dropped.
                if (Convert.ToString(dr["OrderCode"]).Contains('#'))
                {
                    string[] sOrderCode = Convert.ToString(dr["OrderCode"]).Split('#');
                    dr["OrderCode"] = Convert.ToString(sOrderCode[0]).Trim() + (sOrderCode[1].ToString()).Trim();
                }
                dr["OrificeDesignation"] = GetAttributeValue(iLineItemID, "OrificeArea", "", "", "HSPRVSELECTION", "OrificeArea_Ref", Convert.ToString(drHSPRVSelection[0]["OrificeArea"]));

                // The draft image is read as raw bytes only when WatermarkType is 0. For any other
                // value the watermark column keeps its default value.
                if (WatermarkType == 0)
                {
                    FileStream fsDraft = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Draft.png", FileMode.Open, FileAccess.Read);
                    BinaryReader brDraft = new BinaryReader(fsDraft);
                    dr["Watermark"] = brDraft.ReadBytes((Int32)brDraft.BaseStream.Length);
                    brDraft.Close();
                    fsDraft.Close();
                }

                // Drawing weight and dimensions are both looked up from the model code, the line
                // id and the whole selection table; the model column must convert to an integer
                // here.
                dr["DrawingWeight"] = GetDwgWtHSPRV(
                   Convert.ToInt32(drHSPRVSelection[0]["ValveModel"]),
                   Convert.ToString(drHSPRVSelection[0]["IsMultiValve"]),
                   iLineItemID,
                   dtHSPRVSelection
                   );

                DataTable dtDimensions = GetDimensionsHSPRV(Convert.ToInt32(drHSPRVSelection[0]["ValveModel"]), iLineItemID, dtHSPRVSelection);

                // A, B and C start as an empty string, because sLineItemQuery is never changed
                // from its empty value. They are replaced only when the dimensions table has
                // exactly 3 or 4 rows. In both cases column index 5 of the first three rows is
                // used; any other row count leaves all three empty.
                dr["A"] = sLineItemQuery;
                dr["B"] = sLineItemQuery;
                dr["C"] = sLineItemQuery;
                if (dtDimensions.Rows.Count > 0)
                {
                    switch (dtDimensions.Rows.Count)
                    {
                        case 3:
                            dr["A"] = Convert.ToString(dtDimensions.Rows[0][5]);
                            dr["B"] = Convert.ToString(dtDimensions.Rows[1][5]);
                            dr["C"] = Convert.ToString(dtDimensions.Rows[2][5]);
                            break;
                        case 4:
                            dr["A"] = Convert.ToString(dtDimensions.Rows[0][5]);
                            dr["B"] = Convert.ToString(dtDimensions.Rows[1][5]);
                            dr["C"] = Convert.ToString(dtDimensions.Rows[2][5]);
                            break;
                    }
                }
                FileStream fsLogo = null;
                // A logo file is opened only for brand 4. For any other brand no logo is read
                // here.
                if ((int)drHSPRVSelection[0]["ProductBrand"] == 4)
                {
                    fsLogo = new FileStream(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\HydrosealLogo.png", FileMode.Open, FileAccess.Read);
                }
                // The whole logo file is read into ImageVal as one byte array.
                if (fsLogo != null)
                {
                    var brLogo = new BinaryReader(fsLogo);
                    dr["ImageVal"] = brLogo.ReadBytes((Int32)brLogo.BaseStream.Length);
                    fsLogo = null;
                    brLogo = null;
                }

                // Use the logo stored in the project when the logo is overridden
                if (Convert.ToString(dtProjectInfo.Rows[0]["LogoName"]) == "100")
                {
                    byte[] LogoImage;
                    // The project's Logo column must hold a byte array here; a null or DBNull
                    // value makes this cast fail and the catch handles it.
                    LogoImage = (byte[])dtProjectInfo.Rows[0]["Logo"];
                    var ms = new MemoryStream(LogoImage);
                    var br = new BinaryReader(ms);
                    dr["ImageVal"] = br.ReadBytes((Int32)br.BaseStream.Length);
                }
                // Adding the row is the last step, so a row reaches the table only when every
                // earlier step succeeded.
                dtHSPRV.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                // The method name is put directly in front of the exception text, with no
                // separator between them.
                frmMsgBox.Show("clsSpecSheet : Update_HSPRV_SpecSheet_DataTable()" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtHSPRV;
        }

        public DataTable GetHSRVParentPricingRow(int iLineIndexId)
        {
            DataTable dt = new DataTable();
            try
            {
                string sQuery;
                sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                // The self-join pairs every line with each line of the same multi-valve group.
                // HAVING keeps pairs whose second side is the given line, whose first side is a
                // different line and not hidden. GROUP BY folds duplicate pairs into one id. The
                // outer "=" compares with that id, so the subquery is expected to yield a single
                // line.
                sQuery = " SELECT " +
                                 " HSRVPRICINGHDR.*" +
                         " FROM " +
                                 " HSRVPRICINGHDR" +
                         " WHERE " +
                                 " HSRVPRICINGHDR.LineIndexId " +
                                 " = " +
                                 " ( SELECT" +
                                        " LINEINDEX.LineIndexId" +
                                    " FROM" +
                                       " LINEINDEX INNER JOIN LINEINDEX AS LINEINDEX_1" +
                                       " ON LINEINDEX.MultiValveID = LINEINDEX_1.MultiValveID" +
                                   " GROUP BY" +
                                       " LINEINDEX.IsHiddenForTree ," +
                                       " LINEINDEX.LineIndexId," +
                                       " LINEINDEX_1.LineIndexId" +
                                   " HAVING" +
                                       " LINEINDEX.IsHiddenForTree = 0" +
                                       " AND LINEINDEX_1.LineIndexId = " + iLineIndexId +
                                       " AND LINEINDEX_1.LineIndexId <> LINEINDEX.LineIndexId) ";
                // The query runs against the project connection string held in the global
                // variables object.
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("clsSpecSheet : GetHSRVParentPricingRow()" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dt;
        }


        /// <summary>
        /// Returns the maximum set pressure for valve model 19 matching an orifice area, sizes,
        /// facing style and end connection id. Each id must parse as a whole number: text that is
        /// not numeric throws FormatException in Convert.ToInt64, and the method then shows the
        /// error and returns an empty string.
        /// </summary>
        private string GetMaxSetPressure(string sOrificeAreaID, string sInletxOutletSizesID, string sEndConnectionFacingStyleID, string sEndConnectionID)
        {
            string sValue = string.Empty;
            string sQuery = string.Empty;
            try
            {
                // The model id is fixed at 19 in the query text; only the four id arguments vary.
                sQuery = " SELECT MaxSetPress " +
                         " FROM " +
                         " EndConnection_L " +
                         " WHERE " +
                         " (((EndConnection_L.[ValveModelID])=19) " +
                         "AND " +
                         "((EndConnection_L.[OrificeAreaID])= " + Convert.ToInt64(sOrificeAreaID) + " ) " +
                         "AND " +
                         "((EndConnection_L.[InletxOutletSizesID])=" + Convert.ToInt64(sInletxOutletSizesID) + " ) " +
                         "AND " +
                         "((EndConnection_L.[EndConnectionFacingStyleID])=" + Convert.ToInt64(sEndConnectionFacingStyleID) + " ) " +
                         "AND " +
                         "((EndConnection_L.[EndConnectionID])=" + Convert.ToInt64(sEndConnectionID) + " ))";
                // This reads from the input database, not the project file. A null or DBNull
                // result turns into an empty string through Convert.ToString.
                sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the empty starting value is returned, so
                // callers get "" both for no match and for an error.
                frmMsgBox.Show("clsSpecSheet : GetMaxSetPressure()" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValue;
        }
    }
}

/*
 * Builds one row of a sizing datasheet for a line item. Header text comes from the project-info
 * table and the item's selection row, and engineering inputs come from its service-condition row.
 * Pressures, temperature, flow, area, mass flux, specific volume and density are first brought to
 * common units through one conversion helper, and the derived figures (a gas density term, the
 * sizing coefficient C, and the two-phase D and nc values) are computed before any slot is filled.
 * A switch on the fluid type, and for two-phase on a sub-type, then picks which Description,
 * Variable, InputValue and EquationValue slots are written and which JPEG images are loaded from
 * the Images folder. The working row, the two filtered row arrays and the cached project-info
 * table are class fields shared with the rest of the partial class. Each branch can only print
 * values prepared before the switch, and the row joins the table only after all of this has
 * succeeded.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Web;
using System.Linq;
using QuaroDor;
using MelvoLin;

namespace SmartSelect.Classes
{
    internal partial class clsSpecSheet
    {
        /// <summary>
        /// Builds one datasheet row for the line item iLineItemID and appends it to
        /// dtSizingEquations. The row holds project and quote header fields, then up to twelve
        /// slots of Description, Variable, InputValue and EquationValue for the fluid type, plus
        /// formula images. The same table is returned, so callers can chain calls for several line
        /// items. myCultureInfo and sCultureSymbol are not read here.
        /// </summary>
        public DataTable Update_SizingEquations(ref DataTable dtSizingEquations, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            // One reader variable is reused for every image. Each image read replaces it with a
            // new BinaryReader over a newly opened FileStream, and the file's full contents are
            // copied into a byte array in the row.
            BinaryReader binReader = null;
            // Starts empty so that ItemRev is written as an empty string whenever the
            // revision-date test below fails. It is assigned only inside that test.
            string sRevisionDate = string.Empty;

            try
            {
                // dr and the two selection arrays are shared class fields and are overwritten on
                // each call. Both Select calls index [0], so a line item with no selection or
                // service-condition row throws here. The catch block then reports it, and no row
                // is added.
                dr = dtSizingEquations.NewRow();
                // The filter is plain text such as "LineIndexId = 42", built from the integer id,
                // so it needs no quoting. Select returns every matching row, but only index 0 is
                // ever read, so any further rows for the same line item are ignored.
                drHSPRVSelection = dtHSPRVSelection.Select("LineIndexId" + " = " + iLineItemID.ToString());
                // The service-condition rows are filtered with the same expression. Every
                // engineering input, unit text, the fluid type and the UOMSelected flag passed to
                // each display-unit lookup come from the first match.
                drHSPRVServiceCondition = dtHSPRVServiceCondition.Select("LineIndexId" + " = " + iLineItemID.ToString());

                if (dtProjectInfo == null)
                {
                    // Project info is loaded once and reused by later calls while the field stays
                    // set.
                    dtProjectInfo = GetData(0, "PROJECTINFO", "");
                }

                // Only the first project-info row is read. If GetData returns an empty table, this
                // indexing throws and no row is added. The field is reloaded only when it is null,
                // so an empty table also stays cached for later calls.
                dr["PlantName"] = Convert.ToString(dtProjectInfo.Rows[0]["PlantName"]);
                // Line/P&ID numbers longer than 19 characters are cut to their first 18. Numbers
                // of 19 characters or fewer are kept whole.
                dr["LinePID"] = ((HttpUtility.HtmlDecode(drHSPRVSelection[0]["ID_LineNo"].ToString()).Length > 19) ? HttpUtility.HtmlDecode(drHSPRVSelection[0]["ID_LineNo"].ToString()).Substring(0, 18) : HttpUtility.HtmlDecode(drHSPRVSelection[0]["ID_LineNo"].ToString()));
                // Convert.ToString turns a DBNull cell into an empty string, so a missing header
                // field prints blank and does not throw. Header fields written this way are
                // neither HTML-decoded nor length-limited.
                dr["UnitNo"] = Convert.ToString(drHSPRVSelection[0]["ID_UnitNumber"]);
                // The plant site comes from a separate GetAttributeValue call against PROJECTINFO,
                // not from the cached project row used for the other header fields.
                dr["PlantSite"] = GetAttributeValue(0, "PlantSite", "", "CustomPlantSite", "PROJECTINFO");
                // The application text comes from the service-condition row and not the selection
                // row, so it depends on the second Select having found a match.
                dr["Application"] = Convert.ToString(drHSPRVServiceCondition[0]["OtherApplicationName"]);
                // Quantity and tag are copied as text with no HTML decoding and no length cap.
                dr["Quantity"] = Convert.ToString(drHSPRVSelection[0]["ID_Qty"]);
                dr["TagNo"] = Convert.ToString(drHSPRVSelection[0]["Tag"]);
                // Starts empty, so QuoteNo is written as an empty string when both QuoteRefNo and
                // QuoteRev are blank.
                string sQuoteNo = "";
                // Quote text is built as "RefNo / Rev" when both are present, or as whichever one
                // is present alone. Both parts are HTML-decoded.
                if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                {
                    // Example: reference "Q-100" with revision "B" becomes "Q-100 / B", which is 9
                    // characters and under the cap. A blank reference with revision "B" gives just
                    // "B".
                    sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRefNo"].ToString());
                }
                if (dtProjectInfo.Rows[0]["QuoteRev"].ToString() != "")
                {
                    if (dtProjectInfo.Rows[0]["QuoteRefNo"].ToString() != "")
                    {
                        sQuoteNo = sQuoteNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                    else
                    {
                        sQuoteNo = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["QuoteRev"].ToString());
                    }
                }
                // Values longer than 22 characters are cut to 21. A value of exactly 22 characters
                // is kept. The same rule applies to ItemRev, CustRFQ and ProjectName.
                dr["QuoteNo"] = ((sQuoteNo.Length > 22) ? sQuoteNo.Substring(0, 21) : sQuoteNo);
                // The item description is copied as stored, with no HTML decoding and no length
                // cap, unlike the line number and the project name.
                dr["ItemDesc"] = Convert.ToString(drHSPRVSelection[0]["Description"]);
                // A revision is printed only when the date field is not empty, not the text "null"
                // (in any case), and not "0".
                if (Convert.ToString(drHSPRVSelection[0]["ID_RevisionDate"]) != "" && Convert.ToString(drHSPRVSelection[0]["ID_RevisionDate"]).ToLower() != "null" && Convert.ToString(drHSPRVSelection[0]["ID_RevisionDate"]) != "0")
                {
                    // The customer revision, when present, is prefixed to the date as "Rev /
                    // dd-MMM-yyyy".
                    string sCustRevision = drHSPRVSelection[0]["ID_CustRevision"].ToString() != "" ? drHSPRVSelection[0]["ID_CustRevision"].ToString() + " / " : "";
                    string sRevDate;
                    // A date value of four characters or fewer is not parsed, and today's date is
                    // printed instead. Longer values are parsed with Convert.ToDateTime, which
                    // uses the current culture.
                    if (drHSPRVSelection[0]["ID_RevisionDate"].ToString().Length <= 4)
                    {
                        sRevDate = DateTime.Now.ToString("dd-MMM-yyyy");
                    }
                    else
                    {
                        // Convert.ToDateTime throws on text it cannot read as a date in the
                        // current culture, which sends control to the catch and drops the whole
                        // row. The month abbreviation in the output also follows the current
                        // culture.
                        sRevDate = Convert.ToDateTime(drHSPRVSelection[0]["ID_RevisionDate"]).ToString("dd-MMM-yyyy");
                    }
                    // Worked example: a 10-character customer revision, plus " / ", plus an
                    // 11-character date gives 24 characters. ItemRev then keeps the first 21, so
                    // the date is cut to day, month and the first digit of the year.
                    sRevisionDate = sCustRevision + sRevDate;
                }
                dr["ItemRev"] = (sRevisionDate.Length > 22 ? sRevisionDate.Substring(0, 21) : sRevisionDate);
                // Customer, end user and plant name are copied unchanged from the cached project
                // row. Only some project fields are HTML-decoded, so encoded entities in these
                // three stay as stored.
                dr["Customer"] = Convert.ToString(dtProjectInfo.Rows[0]["CustomerName"]);
                string sCustRFQNo = "";
                // Unlike the quote number, RFQNo is not HTML-decoded, and neither is RFQNoRev when
                // it stands alone. Only the revision is decoded when both are joined.
                if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                {
                    // Example: RFQNo "R1" with RFQNoRev "2" gives "R1 / 2". A blank RFQNo with
                    // RFQNoRev "2" gives "2".
                    sCustRFQNo = dtProjectInfo.Rows[0]["RFQNo"].ToString();
                }
                if (dtProjectInfo.Rows[0]["RFQNoRev"].ToString() != "")
                {
                    if (dtProjectInfo.Rows[0]["RFQNo"].ToString() != "")
                    {
                        sCustRFQNo = sCustRFQNo + " / " + HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["RFQNoRev"].ToString());
                    }
                    else
                    {
                        sCustRFQNo = dtProjectInfo.Rows[0]["RFQNoRev"].ToString();
                    }
                }
                dr["CustRFQ"] = ((sCustRFQNo.Length > 22) ? sCustRFQNo.Substring(0, 21) : sCustRFQNo);
                // Example: a project name that decodes to 30 characters is stored as its first 21.
                // Decoding happens before the length test, so an entity such as &amp; counts as
                // one character.
                dr["ProjectName"] = ((HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Length > 22) ? HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()).Substring(0, 21) : HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["Name"].ToString()));
                dr["EndUser"] = Convert.ToString(dtProjectInfo.Rows[0]["EndUser"]);
                // Submitter, company and phone are HTML-decoded, but unlike the identifiers above
                // they have no length cap.
                dr["SubmittedBy"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserName"].ToString());
                dr["Company"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserCompanyName"].ToString());
                dr["ContactInfo"] = HttpUtility.HtmlDecode(dtProjectInfo.Rows[0]["UserPhone"].ToString());
                // This stamp records when the sheet was generated. It is not a value from the
                // project.
                dr["Date"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();
                // The application title from the global settings is joined with the BuildVersion
                // value stored on the item's selection row, separated by one space.
                dr["BuildVersion"] = clsGlobalVariables.G_sAppTitle + " " + drHSPRVSelection[0]["BuildVersion"].ToString();

                // One conversion helper serves every unit change below. Each call takes a value
                // plus its unit text, and the results feed both the derived figures and the
                // US-unit EquationValue columns.
                clsUnitsConversion objUnitsConversion = new clsGetObjectsClass().clsUnitsConversion_Instance();
                // dQuaPRV90PerRatedCapacity is set only in the liquid branch and read only by the
                // liquid layout. dMassFluxPerA stays 0 unless a mass flux is entered, and only the
                // two-phase mass-flux layout prints it.
                double dIdealGasConstant_R = 0, dQuaPRV90PerRatedCapacity = 0, dMassFluxPerA = 0;
                // dNAllowed, and dSubcooled_D on the next line, are set only in the two-phase
                // flashing and subcooled branches, and there only when both of their source
                // columns are filled. Everywhere else they stay 0.
                double dNAllowed = 0;
                double dSubcooled_D = 0;
                // Holds the mass-flux unit text only when a mass flux was entered. It is passed to
                // the conversion and not read again.
                string sMassFluxUOM = "";

                // Every numeric input follows this pattern: a blank field becomes 0, and any other
                // value is rounded to 4 decimal places before conversion.
                double InletPress = drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4) : 0;
                // The inlet pressure in bar a is kept as p1. Besides feeding the psia figure, p1
                // goes into the gas density term and into every gas flow conversion, so a wrong
                // inlet unit skews W as well as P1.
                string InletPressUOM = Convert.ToString(drHSPRVServiceCondition[0]["InletPressUOM"]);
                // Pressures are normalised to bar a first and then converted to US units. This
                // lets the psia and psig figures share one path whatever unit was entered.
                double p1 = objUnitsConversion.convertPressureToBarA(InletPress, InletPressUOM);
                // Psia_P1 is printed in slot 11 of every layout, but only when the raw inlet
                // pressure is non-blank. A blank pressure reads as 0 here, and its psia figure
                // never reaches the sheet.
                double Psia_P1 = objUnitsConversion.convertPressureFromBarA(p1, "psi a");

                double SetPress = drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4) : 0;
                string SetPressUOM = Convert.ToString(drHSPRVServiceCondition[0]["SetPressUOM"]);
                double pset = objUnitsConversion.convertPressureToBarA(SetPress, SetPressUOM);
                // The set pressure goes through the same two steps but ends in psig. The Pset
                // equation value is printed from this even when the field is blank, and then shows
                // the psig equivalent of 0 in the stored unit.
                double Psig_Set = objUnitsConversion.convertPressureFromBarA(pset, "psi g");


                double TotalBackPress = drHSPRVServiceCondition[0]["TotalBackPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["TotalBackPress"]), 4) : 0;
                string TotalBackPressUOM = Convert.ToString(drHSPRVServiceCondition[0]["TotalBackPressUOM"]);
                double pb = objUnitsConversion.convertPressureToBarA(TotalBackPress, TotalBackPressUOM);
                // Back pressure is printed only in the liquid layout, as Pz in psig. The other
                // layouts compute this value but do not print it.
                double Psig_Bs = objUnitsConversion.convertPressureFromBarA(pb, "psi g");

                // Molar mass of air in g/mol, the same number in lbm/lbmol. It appears only in the
                // ratio below and in the gas density term, where it cancels out.
                double MolecularWt_Air = 28.97;
                double dMolecularWt_Inlet = drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4) : 0;
                double Compressibility = drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4) : 0;
                double RelievingTemp = drHSPRVServiceCondition[0]["RelievingTemp"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["RelievingTemp"]), 4) : 0;
                string RelievingTempUOM = Convert.ToString(drHSPRVServiceCondition[0]["RelievingTempUOM"]);
                // Relieving temperature in kelvin. It is used only in the gas branch, both in the
                // density term and as an argument to each gas flow conversion.
                double dRelievingTempK_Inlet = objUnitsConversion.convertTemperatureToDegK(RelievingTemp, RelievingTempUOM);

                // The conversions receive this unit text untrimmed, while the gas layout trims it
                // before comparing it with "scfm". Trailing spaces therefore do not change which
                // gas layout is chosen.
                string sFlowRateUOM = (Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]));

                // The entered flow, rounded to four places, is converted once before the switch.
                // Each layout also prints this raw number again beside its display unit in the
                // input column.
                double PreliminaryFlow = drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4) : 0;
                // Specific gravity is used only by the liquid flow conversions and the liquid
                // layout. A blank value reads as 0 and becomes a density of 0 in those
                // conversions.
                double SpecificGravity = drHSPRVServiceCondition[0]["SpecificGravity"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SpecificGravity"]), 4) : 0;

                // Ratio of the gas molecular weight to air (28.97). A blank molecular weight gives
                // 0.
                double dMolecularWtRatio = dMolecularWt_Inlet / MolecularWt_Air;
                // Resetting R to 0 here means the gas branch computes it from this line item's
                // molecular weight, pressure, temperature and compressibility.
                dIdealGasConstant_R = 0;

                // dWreq means different things by branch. For liquid it holds kg/h, which no
                // layout prints. For every other fluid type it holds lb/h and is printed with an
                // "lb/hr" suffix. A blank or non-numeric FluidTypeId makes the Convert.ToInt16
                // test below throw, which drops the row.
                double dWreq = 0;
                // This holds the entered gas flow converted to kg/h, and the lb/h and scfm figures
                // are both derived from it.
                double dscfm_W_R_InAir = 0;
                double dMassFlux = 0;
                // The sizing coefficient C. It is computed only in the gas branch, so liquid rows
                // keep 0, and only the two gas layouts print it.
                double dKc = 0;

                // FluidTypeId 1 is liquid. Only liquid flow goes through the liquid conversions,
                // and every other type is treated as gas here, including steam and two-phase. So
                // dWreq for steam and two-phase also comes from the gas conversion path.
                if (Convert.ToInt16(drHSPRVServiceCondition[0]["FluidTypeId"]) == 1)
                {
                    // The liquid density passed in is specific gravity × 1000. For example, SG 0.8
                    // is passed as 800. The flow is converted to kg/h and then back out to US gpm,
                    // which is shown as Q on the liquid sheet.
                    dWreq = objUnitsConversion.convertFlowRateToKgh(PreliminaryFlow, sFlowRateUOM, (SpecificGravity * 1000));
                    dQuaPRV90PerRatedCapacity = objUnitsConversion.convertFlowRateFromKgh(dWreq, "gpm", (SpecificGravity * 1000));
                }
                else
                {
                    if (dIdealGasConstant_R == 0)
                    {
                        // This simplifies to M·(p1·100)/(8.314·T·Z), because the 28.97 terms
                        // cancel. With M = 28.97, p1 = 1.01325, T = 288.15 and Z = 1, it gives
                        // 28.97·101.325/(8.314·288.15) ≈ 1.225. It is passed as the density-like
                        // argument to the gas flow conversions below. A zero temperature or
                        // compressibility, which blank inputs produce, divides by zero.
                        dIdealGasConstant_R = (MolecularWt_Air / 8.314) * (dMolecularWtRatio * (p1 * 100) / (dRelievingTempK_Inlet * Compressibility));
                    }
                    // The entered gas flow is first brought to kg/h, and then converted out to
                    // lb/h for W and to scfm. All three conversions use the same R, T, p1 and Z,
                    // so W and scfm describe the same flow.
                    dscfm_W_R_InAir = objUnitsConversion.convertGasFlowRateToKgh(PreliminaryFlow, sFlowRateUOM, dIdealGasConstant_R, dRelievingTempK_Inlet, p1, Compressibility);
                    dWreq = objUnitsConversion.convertGasFlowRateFromKgh(dscfm_W_R_InAir, "lb/h", dIdealGasConstant_R, dRelievingTempK_Inlet, p1, Compressibility);
                    double dscfm_W = objUnitsConversion.convertGasFlowRateFromKgh(dscfm_W_R_InAir, "scfm", dIdealGasConstant_R, dRelievingTempK_Inlet, p1, Compressibility);
                    // The ratio of specific heats k, read only for non-liquid fluids. The gas
                    // layouts also print it straight from the column, rounded, in slot 2.
                    double kcon_InletValue = drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4) : 0;
                    // Gas sizing coefficient C = 520·√(k·(2/(k+1))^((k+1)/(k−1))). For k = 1.4:
                    // 2/2.4 = 0.8333, the exponent is 2.4/0.4 = 6, and 0.8333^6 = 0.3349. Then
                    // ×1.4 = 0.4689, √ = 0.6847, ×520 ≈ 356.06. A blank k reads as 0 and gives C =
                    // 0. A k of exactly 1 makes the exponent divide by zero.
                    dKc = 520 * Math.Sqrt(kcon_InletValue * Math.Pow((2) / (kcon_InletValue + 1), (kcon_InletValue + 1) / (kcon_InletValue - 1)));
                }

                // The required area is converted to square inches for the US-unit column. A blank
                // area gives 0.
                double PreliminaryArea = drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4) : 0;
                // The area's own unit text labels the input column, while the equation column
                // always shows the square-inch figure computed next.
                string sAreaUOM = Convert.ToString(drHSPRVServiceCondition[0]["RequiredAreaUOM"]);
                // sRequiredAreaInch2 is a number despite its prefix. Slot 12 of every layout
                // prints it, so a blank area appears as 0 in the equation column.
                double sRequiredAreaInch2 = objUnitsConversion.ConvertAreaToInches(PreliminaryArea, sAreaUOM);

                // Mass flux is only converted when it is entered. Otherwise it stays 0 and row 1
                // of the mass-flux sheet shows 0.
                if (drHSPRVServiceCondition[0]["MassFlux"].ToString() != "")
                {
                    dMassFlux = drHSPRVServiceCondition[0]["MassFlux"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MassFlux"]), 4) : 0;
                    sMassFluxUOM = Convert.ToString(drHSPRVServiceCondition[0]["MassFluxUOM"]);
                    // dMassFluxPerA is the mass flux in lb/s·ft2, and it is printed only by the
                    // two-phase mass-flux layout.
                    dMassFluxPerA = objUnitsConversion.convertMassFluxTolbsft2(dMassFlux, sMassFluxUOM);
                }

                // Two-phase working values. Each stays 0 unless its source column is filled, so a
                // blank specific volume or density prints as 0 in the US column of the two-phase
                // layouts.
                double dSpecVolAtInlet_Tphase = 0, dSpecVolAtInlet_Tphase_lbft3 = 0, dLiqDensityAtInlet_lbft3 = 0, dLiqDensityAt90PerSat_Tphase_lbft3 = 0;

                if (drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"].ToString() != "")
                {
                    // Rounded to four places like the other inputs. The flashing layout prints the
                    // same rounded value again in its input column, with the entered unit.
                    dSpecVolAtInlet_Tphase = drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"]), 4) : 0;

                    // Only the inlet specific volume has its unit read. The volume at 90% of P1,
                    // used later for D, is taken as a raw number.
                    string sSpecVolAtInlet_Tphase_UOM = Convert.ToString(drHSPRVServiceCondition[0]["CombinedSpecVolAtInletUOM_Tphase"]);

                    // Only the exact unit text "m3/kg" is converted. Any other unit is assumed to
                    // already be ft3/lb and is used unchanged.
                    if (sSpecVolAtInlet_Tphase_UOM == "m3/kg")
                    {
                        dSpecVolAtInlet_Tphase_lbft3 = objUnitsConversion.convertSpecVolFromMetric(dSpecVolAtInlet_Tphase, sSpecVolAtInlet_Tphase_UOM);
                    }
                    else
                    {
                        dSpecVolAtInlet_Tphase_lbft3 = dSpecVolAtInlet_Tphase;
                    }
                }

                if (drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"].ToString() != "")
                {
                    dLiqDensityAtInlet_lbft3 = drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"]), 4) : 0;

                    // The variable named _lbft3 above holds the raw entered density. It is
                    // converted only when its unit is exactly "kg/m3", and otherwise it is copied
                    // unchanged.
                    if (Convert.ToString(drHSPRVServiceCondition[0]["LiqDensityAtInletUOM_Tphase"]) == "kg/m3")
                    {
                        // The converted inlet density is stored in the variable named for 90%
                        // saturation. That variable is what the subcooled layout prints in its US
                        // column, while the 90% saturation column itself is read only when
                        // computing D.
                        dLiqDensityAt90PerSat_Tphase_lbft3 = objUnitsConversion.convertDensityFromKg3H(dLiqDensityAtInlet_lbft3, "lb/ft3");
                    }
                    else
                    {
                        dLiqDensityAt90PerSat_Tphase_lbft3 = dLiqDensityAtInlet_lbft3;
                    }
                }


                // The P1 image is attached for every fluid type. Each image is read whole into the
                // row, and a missing file throws, which loses the row.
                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\P1.jpg", FileMode.Open, FileAccess.Read));
                // ImageValP1 is set before the switch. An unrecognised fluid type therefore still
                // gets this image, while ImageVal and ImageValArea stay unset. StartupPath is the
                // folder of the running executable, so the Images folder must sit beside it.
                dr["ImageValP1"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                


                // FluidTypeId selects the layout: 3 is steam, 2 is gas, 1 is liquid and 4 is
                // two-phase. Any other id leaves the variable columns unset, but the header row is
                // still added.
                switch (Convert.ToInt16(drHSPRVServiceCondition[0]["FluidTypeId"]))
                {
                    // Steam layout: flow W in slot 1, set pressure in 2, Kd in 3, four fixed
                    // factors in 4 to 7, slots 8 and 9 blank, and inlet pressure and area in 11
                    // and 12. Slot 10 holds the text "True" with an empty description and empty
                    // values.
                    case 3:             //if Steam
                        dr["Description1"] = "Required Flow";
                        dr["Description2"] = "Set Pressure";
                        dr["Description3"] = "Coefficient of Discharge";
                        dr["Description4"] = "Combination Correction Factor";
                        dr["Description5"] = "Back Pressure Correction Factor";
                        dr["Description6"] = "Correction Factor for Napier Equation";
                        dr["Description7"] = "Superheat Steam correction Factor";
                        dr["Description8"] = ""; ;
                        dr["Description9"] = "";
                        dr["Description10"] = "";
                        dr["Description11"] = "Upstream Relieving Pressure";
                        dr["Description12"] = "Required Area";

                        dr["Variable1"] = "W";
                        dr["Variable2"] = "Pset";
                        dr["Variable3"] = "Kd";
                        dr["Variable4"] = "Kc";
                        dr["Variable5"] = "Kb";
                        dr["Variable6"] = "Kn";
                        dr["Variable7"] = "Ksh";
                        dr["Variable8"] = "";
                        dr["Variable9"] = "";
                        dr["Variable10"] = "True";
                        dr["Variable11"] = "P1";
                        dr["Variable12"] = "A";

                        // The input flow keeps its entered unit, passed through the display-unit
                        // lookup with the SteamFlow category. A blank flow leaves the whole cell
                        // empty, unit included.
                        dr["InputValue1"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "SteamFlow") : "");
                        // Here the unit is appended outside the blank test, so a blank set
                        // pressure still prints a space and the unit text.
                        dr["InputValue2"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                        // Kd is shown as entered, rounded to four places, in both columns. It has
                        // no unit and no conversion.
                        dr["InputValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                        // Correction factors shown as 1.0 are fixed text on the sheet and are not
                        // read from the service condition.
                        dr["InputValue4"] = "1.0";
                        dr["InputValue5"] = "1.0";
                        dr["InputValue6"] = "1.0";
                        dr["InputValue7"] = "1.0";
                        dr["InputValue8"] = "";
                        dr["InputValue9"] = "";
                        dr["InputValue10"] = "";
                        dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                        // The area unit is appended even when the area is blank, whereas the inlet
                        // pressure cell above is empty as a whole in that case.
                        dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");
                       

                        // EquationValue columns carry the US-unit figures: W in lb/hr, set
                        // pressure in psig, and area in in2 passed through the display-unit
                        // lookup.
                        dr["EquationValue1"] = (Math.Round(Convert.ToDouble(dWreq), 4).ToString()) + " lb/hr";  
                        // The psig set pressure is always printed, whether the input is blank or
                        // not, because Psig_Set is computed from 0 when the field is empty.
                        dr["EquationValue2"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                        dr["EquationValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                        dr["EquationValue4"] = "1.0";
                        dr["EquationValue5"] = "1.0";
                        dr["EquationValue6"] = "1.0";
                        dr["EquationValue7"] = "1.0";
                        dr["EquationValue8"] = "";
                        dr["EquationValue9"] = "";
                        dr["EquationValue10"] = "";
                        // The blank test looks at the raw InletPress column, but the value printed
                        // is the converted Psia_P1.
                        dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                        // The square-inch figure is always printed. Its "in2" label still goes
                        // through the display-unit lookup with the row's UOMSelected flag, so the
                        // label text depends on that flag.
                        dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                        // Steam uses one image for both the formula and area columns, so
                        // SteamArea.jpg is read twice. A missing file throws and loses the row.
                        binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\SteamArea.jpg", FileMode.Open, FileAccess.Read));
                        dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                        binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\SteamArea.jpg", FileMode.Open, FileAccess.Read));
                        dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                        break;

                    // Gas layout: the gas properties M, k and Z take slots 1 to 3, pushing flow,
                    // set pressure and Kd down to 4 to 6, with C in slot 10. The two gas branches
                    // share every label except the flow variable and its unit handling.
                    case 2:
                        // A gas flow entered in scfm is shown as volumetric V in scfm and uses the
                        // scfm area image. Every other gas unit is shown as mass flow W in lb/hr.
                        if (Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim() != "scfm")
                        {
                            dr["Description4"] = "Required Flow";
                            dr["Description5"] = "Set Pressure";
                            dr["Description6"] = "Coefficient of Discharge";
                            dr["Description7"] = "Combination Correction Factor";
                            dr["Description8"] = "Back Pressure Correction Factor";
                            dr["Description1"] = "Molecular Weight";
                            dr["Description2"] = "Ratio of Specific Heats";
                            dr["Description3"] = "Compressibility";
                            dr["Description9"] = "";
                            dr["Description10"] = "Sizing Coefficient";
                            dr["Description11"] = "Upstream Relieving Pressure";
                            dr["Description12"] = "Required Area";

                            dr["Variable1"] = "M";
                            dr["Variable2"] = "k";
                            dr["Variable3"] = "Z";
                            dr["Variable4"] = "W";
                            dr["Variable5"] = "Pset";
                            dr["Variable6"] = "Kd";
                            dr["Variable7"] = "Kc";
                            dr["Variable8"] = "Kb";
                            dr["Variable9"] = "";
                            dr["Variable10"] = "C";
                            dr["Variable11"] = "P1";
                            dr["Variable12"] = "A";

                            // The "lbm/lbmol" label is fixed text. The molecular weight has no
                            // unit column and prints the same in both columns.
                            dr["InputValue1"] = (drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4).ToString() + " lbm/lbmol" : "");
                            dr["InputValue2"] = (drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4).ToString() : "");
                            dr["InputValue3"] = (drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4).ToString() : "");
                            // The GasFlow display category labels the entered unit, while the
                            // converted figure in the equation column is always in lb/hr.
                            dr["InputValue4"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "GasFlow") : ""); ;
                            dr["InputValue5"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                            dr["InputValue6"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                            dr["InputValue7"] = "1.0";
                            dr["InputValue8"] = "1.0";
                            dr["InputValue9"] = "";
                            // The sizing coefficient C is stored as a number rather than a string.
                            // The Input and Equation columns therefore must accept non-string
                            // values.
                            dr["InputValue10"] = Math.Round(Convert.ToDouble(dKc), 4);
                            dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                            dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                            // Slots 1 to 3 repeat the input values, because M, k and Z are printed
                            // without any conversion.
                            dr["EquationValue1"] = (drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4).ToString() + " lbm/lbmol" : "");
                            dr["EquationValue2"] = (drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4).ToString() : "");
                            dr["EquationValue3"] = (drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4).ToString() : "");
                            // W here is the gas-path mass flow computed before the switch, not the
                            // raw entry, so it can differ from InputValue4 in both number and
                            // unit.
                            dr["EquationValue4"] = (Math.Round(Convert.ToDouble(dWreq), 4).ToString()) + " lb/hr";
                            dr["EquationValue5"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                            dr["EquationValue6"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); 
                            dr["EquationValue7"] = "1.0";
                            dr["EquationValue8"] = "1.0";
                            dr["EquationValue9"] = "";
                            dr["EquationValue10"] = Math.Round(Convert.ToDouble(dKc), 4);
                            dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                            dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                            // Mass-flow gas uses Formula1.jpg for the formula column and
                            // Formula2.jpg for the area column.
                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\Formula1.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\Formula2.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                        }
                        else if (Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim() == "scfm")
                        {
                            dr["Description4"] = "Required Flow";
                            dr["Description5"] = "Set Pressure";
                            dr["Description6"] = "Coefficient of Discharge";
                            dr["Description7"] = "Combination Correction Factor";
                            dr["Description8"] = "Back Pressure Correction Factor";
                            dr["Description1"] = "Molecular Weight";
                            dr["Description2"] = "Ratio of Specific Heats";
                            dr["Description3"] = "Compressibility";
                            dr["Description9"] = "";
                            dr["Description10"] = "Sizing Coefficient";
                            dr["Description11"] = "Upstream Relieving Pressure";
                            dr["Description12"] = "Required Area";


                            dr["Variable1"] = "M";
                            dr["Variable2"] = "k";
                            dr["Variable3"] = "Z";
                            // V marks a volumetric flow. Its input and equation values below use a
                            // fixed "scfm" label and skip the display lookup.
                            dr["Variable4"] = "V";
                            dr["Variable5"] = "Pset";
                            dr["Variable6"] = "Kd";
                            dr["Variable7"] = "Kc";
                            dr["Variable8"] = "Kb";
                            dr["Variable9"] = "";
                            dr["Variable10"] = "C";
                            dr["Variable11"] = "P1";
                            dr["Variable12"] = "A";

                            dr["InputValue1"] = (drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4).ToString() + " lbm/lbmol" : "");
                            dr["InputValue2"] = (drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4).ToString() : "");
                            dr["InputValue3"] = (drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4).ToString() : "");
                            dr["InputValue4"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " scfm" : ""); ;
                            dr["InputValue5"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                            dr["InputValue6"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                            dr["InputValue7"] = "1.0";
                            dr["InputValue8"] = "1.0";
                            dr["InputValue9"] = "";
                            dr["InputValue10"] = Math.Round(Convert.ToDouble(dKc), 4);
                            dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                            dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");


                            dr["EquationValue1"] = (drHSPRVServiceCondition[0]["MolecularWt"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MolecularWt"]), 4).ToString() + " lbm/lbmol" : "");
                            dr["EquationValue2"] = (drHSPRVServiceCondition[0]["K"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["K"]), 4).ToString() : "");
                            dr["EquationValue3"] = (drHSPRVServiceCondition[0]["Compressibility"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Compressibility"]), 4).ToString() : "");
                            // For scfm input the US-unit value is the entered flow as-is, with no
                            // conversion.
                            dr["EquationValue4"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " scfm" : "");
                            dr["EquationValue5"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                            dr["EquationValue6"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                            dr["EquationValue7"] = "1.0";
                            dr["EquationValue8"] = "1.0";
                            dr["EquationValue9"] = "";
                            dr["EquationValue10"] = Math.Round(Convert.ToDouble(dKc), 4);
                            dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                            dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                            // The scfm branch keeps Formula1.jpg for the formula column but swaps
                            // the area image for GasSCFMArea.jpg.
                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\Formula1.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\GasSCFMArea.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                        }
                        break;

                    // Liquid layout: specific gravity in slot 1, flow Q in slot 2, set pressure
                    // and Kd in 3 and 4, three fixed factors in 5 to 7, and back pressure Pz in
                    // slot 8. Slot 10 holds the text "True" as in the steam layout.
                    case 1:   //if Liquids
                        
                            dr["Description1"] = "Specific gravity";
                            dr["Description2"] = "Required Flow";
                            dr["Description3"] = "Set Pressure";
                            dr["Description4"] = "Coefficient of Discharge";
                            dr["Description5"] = "Combination Correction Factor";
                            dr["Description6"] = "Back Pressure Correction Factor";
                            dr["Description7"] = "Viscosity Correction Factor";
                            dr["Description8"] = "Back Pressure";
                            dr["Description9"] = "";
                            dr["Description10"] = "";
                            dr["Description11"] = "Upstream Relieving Pressure";
                            dr["Description12"] = "Required Area";

                            dr["Variable1"] = "G1";
                            dr["Variable2"] = "Q";
                            dr["Variable3"] = "Pset";
                            dr["Variable4"] = "Kd";
                            dr["Variable5"] = "Kc";
                            dr["Variable6"] = "Kw";
                            dr["Variable7"] = "Kv";
                            dr["Variable8"] = "Pz";
                            dr["Variable9"] = "";
                            dr["Variable10"] = "True";
                            dr["Variable11"] = "P1";
                            dr["Variable12"] = "A";

                            // Specific gravity has no unit and prints the same, rounded, in both
                            // columns.
                            dr["InputValue1"] = (drHSPRVServiceCondition[0]["SpecificGravity"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SpecificGravity"]), 4).ToString() : ""); 
                            // The LiquidFlow display category labels the entered unit, while the
                            // US column shows gpm from the conversion made before the switch.
                            dr["InputValue2"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "LiquidFlow") : "");
                            dr["InputValue3"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                            dr["InputValue4"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : "");
                            dr["InputValue5"] = "1.0";
                            dr["InputValue6"] = "1.0";
                            dr["InputValue7"] = "1.0";
                            // Back pressure row Pz: the entered value with its own unit, converted
                            // to psig in the US column.
                            dr["InputValue8"] = (drHSPRVServiceCondition[0]["TotalBackPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["TotalBackPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["TotalBackPressUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                            dr["InputValue9"] = "";
                            dr["InputValue10"] = "";
                            dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                            dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");


                            dr["EquationValue1"] = (drHSPRVServiceCondition[0]["SpecificGravity"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SpecificGravity"]), 4).ToString() : ""); ;
                            // Q in US gpm comes from the specific-gravity-based conversion done
                            // before the switch.
                            dr["EquationValue2"] = (Math.Round(Convert.ToDouble(dQuaPRV90PerRatedCapacity), 4).ToString()) + " gpm (US)";
                            // Set pressure in psig is always printed, as in the other layouts.
                            dr["EquationValue3"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                            dr["EquationValue4"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                            dr["EquationValue5"] = "1.0";
                            dr["EquationValue6"] = "1.0";
                            dr["EquationValue7"] = "1.0";
                            // Pz in psig is always printed. A blank back pressure shows the psig
                            // equivalent of 0 in its stored unit.
                            dr["EquationValue8"] = (Math.Round(Convert.ToDouble(Psig_Bs), 4).ToString()) + " psig";
                            dr["EquationValue9"] = "";
                            dr["EquationValue10"] = "";
                            dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                            dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                            // Like steam, the liquid layout reads one image, LiquidArea.jpg, into
                            // both image columns.
                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\LiquidArea.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                            binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\LiquidArea.jpg", FileMode.Open, FileAccess.Read));
                            dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                        
                        break;

                    case 4:     //if Two-Phase
                        // TwoPhaseTypeId 1 is direct mass flux, 2 is flashing/non-flashing and 3
                        // is subcooled/saturated liquid. Any other id leaves the variable columns
                        // unset.
                        switch (Convert.ToInt16(drHSPRVServiceCondition[0]["TwoPhaseTypeId"]))
                        {
                            // Mass-flux layout: G in slot 1, W in slot 2, set pressure and Kd in 3
                            // and 4, and three fixed factors in 5 to 7. Slot 10 holds "True" as in
                            // the liquid and steam layouts.
                            case 1: //if MassFlux
                                dr["Description1"] = "Mass Flux";
                                dr["Description2"] = "Required Flow";
                                dr["Description3"] = "Set Pressure";
                                dr["Description4"] = "Coefficient of Discharge";
                                dr["Description5"] = "Combination Correction Factor";
                                dr["Description6"] = "Back Pressure Correction Factor";
                                dr["Description7"] = "Viscosity Correction Factor";
                                dr["Description8"] = "";
                                dr["Description9"] = "";
                                dr["Description10"] = "";
                                dr["Description11"] = "Upstream Relieving Pressure";
                                dr["Description12"] = "Required Area";

                                dr["Variable1"] = "G";
                                dr["Variable2"] = "W";
                                dr["Variable3"] = "Pset";
                                dr["Variable4"] = "Kd";
                                dr["Variable5"] = "Kc";
                                dr["Variable6"] = "Kb";
                                dr["Variable7"] = "Kv";
                                dr["Variable8"] = "";
                                dr["Variable9"] = "";
                                dr["Variable10"] = "True";
                                dr["Variable11"] = "P1";
                                dr["Variable12"] = "A";

                                // The MassFlux display category labels the entered unit, while the
                                // equation column shows the converted lb/s·ft2 figure.
                                dr["InputValue1"] = (drHSPRVServiceCondition[0]["MassFlux"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["MassFlux"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["MassFluxUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "MassFlux") : ""); ;
                                // The entered flow is labelled with the GasFlow category. The
                                // equation column prints dWreq from the gas conversion path,
                                // because two-phase is not fluid type 1.
                                dr["InputValue2"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "GasFlow") : "");
                                dr["InputValue3"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                                dr["InputValue4"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); 
                                dr["InputValue5"] = "1.0";
                                dr["InputValue6"] = "1.0";
                                dr["InputValue7"] = "1.0";
                                dr["InputValue8"] = "";
                                dr["InputValue9"] = "";
                                dr["InputValue10"] = "";
                                dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                                dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");


                                // Mass flux is shown in lb/s·ft2 after conversion. It is 0 when no
                                // mass flux was entered.
                                dr["EquationValue1"] = (Math.Round(Convert.ToDouble(dMassFluxPerA), 4).ToString()) + " " + GetDisplayUnitValue("lb/s.ft2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "MassFlux");
                                dr["EquationValue2"] = (Math.Round(Convert.ToDouble(dWreq), 4).ToString())  + " lb/hr";
                                dr["EquationValue3"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig"; ;
                                dr["EquationValue4"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                                dr["EquationValue5"] = "1.0";
                                dr["EquationValue6"] = "1.0";
                                dr["EquationValue7"] = "1.0";
                                dr["EquationValue8"] = "";
                                dr["EquationValue9"] = "";
                                dr["EquationValue10"] = "";
                                dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                                dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                                // Both image columns take the same file in this layout.
                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_MassFluxDirectIntegratArea.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_MassFluxDirectIntegratArea.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                                break;

                            // Flashing/non-flashing layout: W, Pset and Kd in slots 1 to 3, three
                            // fixed factors, then the inlet specific volume vo, nc and w in slots
                            // 7 to 9.
                            case 2:   //if FlashingNonFlashing
                                dr["Description1"] = "Required Flow";
                                dr["Description2"] = "Set Pressure";
                                dr["Description3"] = "Coefficient of Discharge";
                                dr["Description4"] = "Combination Correction Factor";
                                dr["Description5"] = "Back Pressure Correction Factor";
                                dr["Description6"] = "Viscosity Correction Factor";
                                dr["Description7"] = "Specific Volume of Two Phase System at PRV Inlet";
                                dr["Description8"] = "Critical Pressure Ratio";
                                dr["Description9"] = "Omega Parameter";
                                dr["Description10"] = "";
                                dr["Description11"] = "Upstream Relieving Pressure";
                                dr["Description12"] = "Required Area";

                                dr["Variable1"] = "W";
                                dr["Variable2"] = "Pset";
                                dr["Variable3"] = "Kd";
                                dr["Variable4"] = "Kc";
                                dr["Variable5"] = "Kb";
                                dr["Variable6"] = "Kv";
                                dr["Variable7"] = "vo";
                                dr["Variable8"] = "nc";
                                dr["Variable9"] = "w";
                                dr["Variable10"] = "";
                                dr["Variable11"] = "P1";
                                dr["Variable12"] = "A";

                                dr["InputValue1"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "GasFlow") : "");
                                dr["InputValue2"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                                dr["InputValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                                dr["InputValue4"] = "1.0";
                                dr["InputValue5"] = "1.0";
                                dr["InputValue6"] = "1.0";
                                // The unit is appended even when the volume is blank, and the
                                // display category is SpecificVolume.
                                dr["InputValue7"] = (drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["CombinedSpecVolAtInletUOM_Tphase"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "SpecificVolume");

                                // D is taken from the raw column values, not from the rounded or
                                // unit-converted inlet volume. Both volumes therefore need the
                                // same unit for the ratio to be unitless.
                                if (drHSPRVServiceCondition[0]["CombinedSpecVolAt90PerP1_Tphase"].ToString() != "" && drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"].ToString() != "")
                                {
                                    // Subcooling parameter D = 9 × (v at 90% of P1 ÷ v at inlet −
                                    // 1). For example, a volume ratio of 1.1 gives D = 9 × 0.1 =
                                    // 0.9. A ratio of exactly 1 gives D = 0, and then the negative
                                    // power and the log below diverge.
                                    dSubcooled_D = 9 * ((Convert.ToDouble(drHSPRVServiceCondition[0]["CombinedSpecVolAt90PerP1_Tphase"])) / (Convert.ToDouble(drHSPRVServiceCondition[0]["CombinedSpecVolAtInlet_Tphase"])) - 1);
                                    // Critical pressure ratio nc from the correlation nc = (1 +
                                    // (1.0446 − 0.0093431·√D)·D^−0.56261)^(−0.70356 + 0.014685·ln
                                    // D). For D = 0.9: √D = 0.9487, the first factor is 1.03574,
                                    // and D^−0.56261 = 1.06107. The base is then 2.09899 and the
                                    // exponent is −0.70511, so nc ≈ 0.593. When either volume is
                                    // blank, nc and D keep their starting value of 0.
                                    dNAllowed = Math.Pow(1 + (1.0446 - 0.0093431 * Math.Pow(dSubcooled_D, 0.5)) * Math.Pow(dSubcooled_D, (-0.56261)), -0.70356 + 0.014685 * Math.Log(dSubcooled_D));
                                }

                                // The input column leaves nc and w empty. They appear only in the
                                // equation column, as computed numbers.
                                dr["InputValue8"] = "";
                                dr["InputValue9"] = "";
                                dr["InputValue10"] = "";
                                dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                                dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                                // W is printed in lb/hr from the gas-path conversion made before
                                // the switch.
                                dr["EquationValue1"] = (Math.Round(Convert.ToDouble(dWreq), 4).ToString()) + " lb/hr";
                                dr["EquationValue2"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                                dr["EquationValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); 
                                dr["EquationValue4"] = "1.0";
                                dr["EquationValue5"] = "1.0";
                                dr["EquationValue6"] = "1.0";
                                // Specific volume in ft3/lb is taken from the conversion above. It
                                // is 0 when the inlet volume is blank.
                                dr["EquationValue7"] = (Math.Round(Convert.ToDouble(dSpecVolAtInlet_Tphase_lbft3), 4).ToString()) + " " + GetDisplayUnitValue("ft3/lb", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "SpecificVolume");
                                // Row 8 shows nc and row 9 shows D, which is labelled as the omega
                                // parameter w. Both are written as rounded numbers, not strings.
                                dr["EquationValue8"] = Math.Round(Convert.ToDouble(dNAllowed), 4);
                                // D stays 0 when either volume is blank, so w then prints 0 and nc
                                // prints 0 as well.
                                dr["EquationValue9"] = Math.Round(Convert.ToDouble(dSubcooled_D), 4);
                                dr["EquationValue10"] = "";
                                dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                                dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                                // The formula image is specific to this layout, but the area image
                                // is the one the mass-flux layout uses.
                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_FlashingNonFlashingG.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_MassFluxDirectIntegratArea.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                                break;

                            // Subcooled/saturated layout: Q, Pset and Kd in slots 1 to 3, two
                            // fixed factors, liquid density Plo in slot 6 and nc in slot 7.
                            case 3:   //if Subcooled-SaturatedLiquid
                                dr["Description1"] = "Required Flow";
                                dr["Description2"] = "Set Pressure";
                                dr["Description3"] = "Coefficient of Discharge";
                                dr["Description4"] = "Combination Correction Factor";
                                dr["Description5"] = "Viscosity Correction Factor";
                                dr["Description6"] = "Liquid Density";
                                dr["Description7"] = "Critical Pressure Ratio";
                                dr["Description8"] = "";
                                dr["Description9"] = "";
                                dr["Description10"] = "";
                                dr["Description11"] = "Upstream Relieving Pressure";
                                dr["Description12"] = "Required Area";

                                dr["Variable1"] = "Q";
                                dr["Variable2"] = "Pset";
                                dr["Variable3"] = "Kd";
                                dr["Variable4"] = "Kb";
                                dr["Variable5"] = "Kv";
                                dr["Variable6"] = "Plo";
                                dr["Variable7"] = "nc";
                                dr["Variable8"] = "";
                                dr["Variable9"] = "";
                                dr["Variable10"] = "";
                                dr["Variable11"] = "P1";
                                dr["Variable12"] = "A";

                                // Unlike the other layouts, the unit is appended outside the blank
                                // test, so a blank flow still prints its unit. The unit is looked
                                // up with the GasFlow category.
                                dr["InputValue1"] = (drHSPRVServiceCondition[0]["PreliminaryFlow"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryFlow"]), 4).ToString() : "") + " " + GetDisplayUnitValue(Convert.ToString(drHSPRVServiceCondition[0]["FlowRateUOM"]).Trim(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "GasFlow");
                                dr["InputValue2"] = (drHSPRVServiceCondition[0]["SetPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["SetPress"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["SetPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure");
                                dr["InputValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); ;
                                dr["InputValue4"] = "1.0";
                                dr["InputValue5"] = "1.0";
                                // D needs both density columns filled, but only the inlet density
                                // is shown here, with its own unit and the Density category.
                                dr["InputValue6"] = (drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"]), 4).ToString() : "") + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["LiqDensityAtInletUOM_Tphase"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Density");

                                if (drHSPRVServiceCondition[0]["LiqDensityAt90PerSat_Tphase"].ToString() != "" && drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"].ToString() != "")
                                {
                                    // Same D and nc correlation as the flashing case, but taken
                                    // from the ratio of the two liquid densities. In this branch
                                    // the computed nc is not written to any slot, because slot 7
                                    // is set to blank.
                                    dSubcooled_D = 9 * ((Convert.ToDouble(drHSPRVServiceCondition[0]["LiqDensityAt90PerSat_Tphase"])) / (Convert.ToDouble(drHSPRVServiceCondition[0]["LiqDensityAtInlet_Tphase"])) - 1);
                                    dNAllowed = Math.Pow(1 + (1.0446 - 0.0093431 * Math.Pow(dSubcooled_D, 0.5)) * Math.Pow(dSubcooled_D, (-0.56261)), -0.70356 + 0.014685 * Math.Log(dSubcooled_D));
                                }
                                dr["InputValue7"] = "";
                                dr["InputValue8"] = "";
                                dr["InputValue9"] = "";
                                dr["InputValue10"] = "";
                                dr["InputValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["InletPress"]), 4).ToString() + " " + GetDisplayUnitValue(drHSPRVServiceCondition[0]["InletPressUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Pressure") : "");
                                dr["InputValue12"] = (drHSPRVServiceCondition[0]["PreliminaryArea"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["PreliminaryArea"]), 4).ToString() + " " : "") + GetDisplayUnitValue(drHSPRVServiceCondition[0]["RequiredAreaUOM"].ToString(), drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");



                                // The first equation slot shows dWreq in lb/hr from the gas-path
                                // conversion.
                                dr["EquationValue1"] = (Math.Round(Convert.ToDouble(dWreq), 4).ToString()) + " lb/hr";
                                dr["EquationValue2"] = (Math.Round(Convert.ToDouble(Psig_Set), 4).ToString()) + " psig";
                                dr["EquationValue3"] = (drHSPRVServiceCondition[0]["Kd"].ToString() != "" ? Math.Round(Convert.ToDouble(drHSPRVServiceCondition[0]["Kd"]), 4).ToString() : ""); 
                                dr["EquationValue4"] = "1.0";
                                dr["EquationValue5"] = "1.0";
                                // Liquid density in the US column comes from the kg/m3 check
                                // above. Any other unit is shown as entered.
                                dr["EquationValue6"] = (Math.Round(Convert.ToDouble(dLiqDensityAt90PerSat_Tphase_lbft3), 4).ToString()) + " " + GetDisplayUnitValue("lb/ft3 14.7 psi a, 60 F", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Density");
                                dr["EquationValue7"] = "";
                                dr["EquationValue8"] = "";
                                dr["EquationValue9"] = "";
                                dr["EquationValue10"] = "";
                                dr["EquationValue11"] = (drHSPRVServiceCondition[0]["InletPress"].ToString() != "" ? Math.Round(Convert.ToDouble(Psia_P1), 4).ToString() + " psia" : "");
                                dr["EquationValue12"] = (Math.Round(Convert.ToDouble(sRequiredAreaInch2), 4).ToString()) + " " + GetDisplayUnitValue("in2", drHSPRVServiceCondition[0]["UOMSelected"].ToString(), "Area");

                                // This layout has its own formula and area images, read from two
                                // different files.
                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_SubcooledSatLiqG.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageVal"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));

                                binReader = new BinaryReader(new FileStream(Application.StartupPath + "\\Images\\TwoPhase_SubcooledSatLiqArea.jpg", FileMode.Open, FileAccess.Read));
                                dr["ImageValArea"] = binReader.ReadBytes(Convert.ToInt32(binReader.BaseStream.Length));
                                break;
                        }
                        // Ends the two-phase case. An unrecognised TwoPhaseTypeId arrives here
                        // with only the header fields and ImageValP1 set, and the row is still
                        // added.
                        break;
                }
                // The row is added only after every field is filled. An exception at any earlier
                // step leaves the table without a row for this item.
                dtSizingEquations.Rows.Add(dr);

            }
            catch (Exception ee)
            {
                // Errors are shown to the user and not rethrown. The caller always receives the
                // table back, possibly without the new row.
                frmMsgBox.Show(ee.Message + " Update_SizingEquations", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The returned table is the same object as the ref argument, so chained calls keep
            // adding rows to one table.
            return dtSizingEquations;


        }

    }

}

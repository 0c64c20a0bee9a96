/*
 * Estimates the A-weighted noise level outside the pipe that liquid flow through a control valve
 * produces, for single-stage and for multistage trims. Each calculation turns mass flow,
 * pressures, FL, Fd and Cv into a jet velocity, a stream power and an acoustic efficiency. It then
 * shapes the internal sound level over 33 frequency bands, adds a pipe transmission term, applies
 * A-weighting, sums the bands into one decibel figure and adds an insulation reduction read from
 * the database. The multistage path first loads stage Cv and cage hole data and splits the
 * pressure drop across the stages, computing noise for the last one. Both paths write their values
 * into shared tables in clsGlobalVariables, one column per service condition, so call order and
 * the shared row counter matter; an Excel variant also saves a small workbook.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using MelvoLin;
using clsExcel;
using System.Windows.Forms;
using System.Data;

namespace QuaroDor
{
    /// <summary>
    /// Keeps helper objects, a shared data reader and a workbook handle as fields; calculation
    /// results leave only through the return value and the tables held in clsGlobalVariables.
    /// </summary>
    public class Sizing_Hydrodynamic_IEC_2015_09
    {
        #region Class objects

        /// <summary>
        /// Stays null until the Excel variant creates it; every ExportData, ExportHeading and
        /// ExportArray call writes through its worksheet, so they only take effect after that
        /// point.
        /// </summary>
        private clsExcelBase excel = null;
        /// <summary>
        /// Despite its name it is filled from clsGetLiquidDataFromDatabase_Instance; every database
        /// read in this class (insulation reduction, D-series and other multistage parameters) goes
        /// through it with the input connection string.
        /// </summary>
        private Sizing_GetDataFromDatabase objGetGasDataFromDatabase = null;
        private clsGetObjectsClass objObjectClass = null;
        private clsUnitsConversion objUnitsConversion = null;
        private Sizing_CalculateThermoDynamicProperties objCalculateProperties = null;
        private Sizing_CommonFunctions objSizingCommon = null;
        /// <summary>
        /// Shared reader for GetDBAReduction and getDSeriesMultiStageNoiseParameter; each assigns
        /// it, reads it to the end and closes it before returning normally.
        /// </summary>
        private OleDbDataReader objDR = null;
        #endregion

        #region NoiseArray
        private string[,] arrNoise = new string[15, 3];
        #endregion

        #region Constructor
        /// <summary>
        /// Makes sure the global singleton exists before any member touches it, then takes the
        /// helper objects from the clsGetObjectsClass factory; the calculations rely on
        /// objUnitsConversion, objSizingCommon and objGetGasDataFromDatabase being set here.
        /// </summary>
        public Sizing_Hydrodynamic_IEC_2015_09()
        {
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            objObjectClass = new clsGetObjectsClass();
            objGetGasDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
            objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
            objCalculateProperties = objObjectClass.clsPvCalculation_Instance();
            objSizingCommon = objObjectClass.Sizing_CommonFunctions_Instance();
        }
        #endregion


        #region Functions

        #region Function to Calculate Hydrodynamic Noise for Single Stage

        /// <summary>
        /// Predicts the A-weighted noise level for a single throttling stage and records its
        /// working values for the noise dialog. Returns -1 when the pipe internal diameter is not
        /// positive, 0 when the regime test falls through (for example XF of 1 or more), otherwise
        /// the summed band level plus the insulation reduction; the two early returns write nothing
        /// to the shared tables. If an exception is raised, the value reached so far is returned.
        /// Liq_M and Liq_Pfluid are overwritten locally, which the caller does not see since they
        /// are passed by value.
        /// </summary>
        public double Calculate_HydrodynamicNoiseISA_IEC60534_2015_09
        (
              double W_InKgh,
              double Q_InStandardUnit,
              double Gf,
              double Liq_M,
              double Liq_Pfluid,
              double InletDensity,
              double OutletDensity,
              double FL,
              double PvPa,
              double P1Pa,
              double P2Pa,
              double OutletPipeOD_m,
              double OutletPipeWallThickness_m,
              double calculatedCv,
              double ratedCV,
              double ValveDia,
              double InletPipeDia_m,
              double OutletPipeDia_m,
              double insulationID,
              double thicknessID,
              double SeatRingDia,
              double Fd,
              double valveSizeID,
              double ValveTypeId,
              string ServiceConditionName,
              int cond,
              double FLn
        )
        {
            #region Parameter Declaration
            double S = 0;
            double Tao = 0;
            double massflow = 0;
            double fluidSpeceficGravity = 0;
            double d_ext_mm = 0;
            double d_ext_m = 0;
            double d_int_m = 0;
            double d_int_mm = 0;
            double Fr = 0;
            double XF = 0;

            double diffrentialPressure = 0;

            double Dj = 0;
            double Uvc = 0;
            double pressureRatioFactor = 0;
            double XFZ = 0;
            double Wm = 0;
            double eta_CavRef = 0;
            double eta_turb = 0;
            double Wa = 0;
            // Exponent of the reference efficiency: 10^-4.6 is about 2.51e-5, which is multiplied
            // by Uvc/c below.
            double RefForce_PowerFactor = -4.6;

            bool OneMoreFrequencyTerm_Needed = false;
            double Ai = 0;
            double[] Fa = new double[5];
            double[] Ra = new double[5];
            double[] Rat = new double[5];
            double[] LpaiAttenuation = new double[5];
            double LpiR = 0;
            double[] Gai = new double[5];
            double[] Gati = new double[5];
            double[] Gn = new double[5];
            // Constant in the denominator of Tao; the same 1.17 also appears as a literal inside
            // XFZ.
            double N34 = 1.17;

            // Reported in the dialog as the speed of sound in the liquid (m/s); it enters
            // eta_CavRef and Ai.
            double c = 1498;
            double c_external = 343;
            double p_ext = 1.293;
            double W0 = Math.Pow(10, -12);
            int centerFrequencyCount = 33;
            double[] LpaiN1mCurve = new double[centerFrequencyCount];
            double[] LpaiN2mCurve = new double[centerFrequencyCount];
            double[] LpaiN3mCurve = new double[centerFrequencyCount];
            double sum = 0;
            // One column per condition index; only column cond is written, so cond must be zero or
            // more for that index to be valid.
            double[,] ValueToExport_A = new double[33, cond + 1];
            double[,] ValueToExport_E = new double[33, cond + 1];
            double[,] ValueToExport_G = new double[33, cond + 1];

            // Thirty-three one-third-octave band centres from 12.5 Hz to 20 kHz; index 19 is 1000
            // Hz, and arrExportIndex below picks entries by this order.
            double[] centerFrequency_fi = new double[] { 12.5, 16, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
            // A-weighting correction in dB for each band of centerFrequency_fi, index for index;
            // it is 0 at 1000 Hz and most negative at the lowest band.
            double[] correction_ca = new double[] { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0, 0.6, 1, 1.2, 1.3, 1.2, 1, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3 };

            // Per-band copies kept for the frequency tables: inside the band loop Lpi gets the
            // internal level, TL the transmission term and Lpe1m the outside level.
            double[,] Lpi = new double[33, 1];
            double[,] EtaS = new double[33, 1];
            double[,] Gx = new double[33, 1];
            double[,] Gy = new double[33, 1];
            double[,] TL = new double[33, 1];
            double[,] Lpe1m = new double[33, 1];
            double[,] LpiR_fi = new double[33, 1];
            double[,] LpiS_fi = new double[33, 1];
            #endregion

            // Starts at 0 and is returned as it stands if an exception is raised before the level
            // is computed.
            double Predicated_NoiseLevel = 0;
            try
            {
                // Mass flow in kg/s: W in kg/h is divided by 3600; when W is zero or negative, Q
                // is taken as volume per hour at 1000·Gf kg/m³, e.g. Q = 36 and Gf = 1 give
                // 36·1000/3600 = 10 kg/s.
                if (W_InKgh > 0)
                {
                    massflow = W_InKgh / 3600.0;
                }
                else
                {
                    massflow = Q_InStandardUnit * Gf * 1000.0 / 3600.0;
                }
                Liq_M = massflow;

                // Liquid density in kg/m³ despite the name, e.g. Gf = 0.8 gives 800; it divides
                // the pressure drop in Uvc and multiplies Wa in Ai.
                fluidSpeceficGravity = 1000.0 * Gf;
                Liq_Pfluid = fluidSpeceficGravity;

                // Internal diameter is OD minus twice the wall, with no unit scaling in this
                // method, so both are used as they arrive; e.g. 0.1143 and 0.00602 give 0.10226.
                d_ext_mm = OutletPipeOD_m;
                d_ext_m = d_ext_mm / 1000.0;
                d_int_mm = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;
                d_int_m = d_int_mm;

                // A wall of half the OD or more gives a non-positive diameter; returning -1 here
                // stops the logarithms and divisions by d_int_m below from running.
                if (d_int_m <= 0)
                {
                    Predicated_NoiseLevel = -1;
                    return Predicated_NoiseLevel;
                }

                // ValveDia arrives in mm and SeatRingDia in inches; both end up in metres for the
                // Tao denominator.
                double d_valve_inlet_internal_dia_m = ValveDia / 1000;
                double d_valve_inlet_dia_m = objUnitsConversion.convertLengthToMM(SeatRingDia, "in") / 1000;
                double valve_pipe_wallthick_m = OutletPipeWallThickness_m;
                // Ring frequency from the 5000 m/s value reported as Cp: Fr = 5000/(π·Di), e.g. Di
                // = 0.1 gives about 15,915 Hz. It places the transmission shape over the bands.
                Fr = 5000 / (Math.PI * d_int_m);
                // Pressure ratio XF = ΔP/(P1 − Pv), e.g. P1 = 1,000,000, P2 = 600,000 and Pv = 0
                // give 0.4. It chooses the noise regime below and shapes eta_turb and St.
                XF = (P1Pa - P2Pa) / (P1Pa - PvPa);
                diffrentialPressure = P1Pa - P2Pa;
                // A zero seat ring falls back to the valve diameter, so the Tao denominator then
                // uses the valve diameter twice.
                if (SeatRingDia == 0)
                {
                    d_valve_inlet_dia_m = d_valve_inlet_internal_dia_m;
                }
                
               
                diffrentialPressure = P1Pa - P2Pa;
                XF = (P1Pa - P2Pa) / (P1Pa - PvPa);
                // Caps the drop used for velocity at FL²·(P1 − Pv): with FL = 0.9 and P1 − Pv =
                // 1,000,000 the cap is 810,000, so a 400,000 drop is used as is while a larger one
                // is held at 810,000.
                if ((P1Pa - P2Pa) < (Math.Pow(FL, 2) * (P1Pa - PvPa)))
                {
                    diffrentialPressure = P1Pa - P2Pa;
                }
                else
                {
                    diffrentialPressure = Math.Pow(FL, 2) * (P1Pa - PvPa);
                }
                // XFZ falls as Fd and Cv grow: Fd = 0.5, Cv = 100 and FL = 0.9 give 100/1.053 ≈
                // 94.97, √ ≈ 9.745, 1 + 3·0.5·9.745 ≈ 15.62, √ ≈ 3.952, so XFZ ≈ 0.228.
                XFZ = 0.9 / Math.Sqrt(1 + 3 * Fd * Math.Sqrt(calculatedCv / (1.17 * FL)));
                // Scales XFZ by (6e5/P1)^(1/8), so it is unchanged at P1 = 600,000 Pa and smaller
                // above it; at P1 = 1,000,000 the factor is 0.6^0.125 ≈ 0.938, giving about 0.214.
                // This value is the threshold between the regimes below.
                pressureRatioFactor = XFZ * Math.Pow((6 * Math.Pow(10, 5)) / P1Pa, 1.0 / 8.0);
                // Jet diameter in metres: Fd = 0.5, Cv = 100 and FL = 0.9 give 0.0046·0.5·√90 ≈
                // 0.0218. It divides the velocity to give the peak frequency S.
                Dj = 0.0046 * Fd * Math.Sqrt(calculatedCv * FL);
                // Operator precedence makes this (1/FL)·√(2ΔP/ρ) on the capped drop: ΔP = 400,000
                // and ρ = 1000 give √800 ≈ 28.28, divided by 0.9 ≈ 31.4 m/s.
                Uvc = 1 / FL * Math.Sqrt(2 * diffrentialPressure / fluidSpeceficGravity);
                // Since Uvc²·FL² equals 2ΔP/ρ, this reduces to massflow·ΔP/ρ: 10 kg/s, 400,000 Pa
                // and 1000 kg/m³ give 4000 W.
                Wm = massflow * Math.Pow(Uvc, 2) * Math.Pow(FL, 2) / 2;
                // Reference efficiency 10^-4.6·Uvc/c; with Uvc ≈ 31.4 and c = 1498 it is about
                // 2.51e-5 · 0.021 ≈ 5.3e-7.
                eta_CavRef = Math.Pow(10, RefForce_PowerFactor) * (Uvc / c);
                // Enters Wa only in the second regime below, where XF is at least
                // pressureRatioFactor and below 1, which keeps (XF − factor) non-negative and (1 −
                // XF) above zero.
                eta_turb = 0.32 * eta_CavRef * Math.Sqrt(((P1Pa - P2Pa) / diffrentialPressure) * (1 / pressureRatioFactor)) * Math.Pow(2.71828182845904, (5 * pressureRatioFactor)) * Math.Pow((1 - pressureRatioFactor) / (1 - XF), 0.5) * Math.Pow((XF / pressureRatioFactor), 5) * Math.Pow((XF - pressureRatioFactor), 1.5);

                // Three regimes: a drop below pressureRatioFactor·(P1 − Pv) uses eta_CavRef alone
                // with one spectral shape; at or above it with XF < 1 both efficiencies add and a
                // second shape is mixed in; anything else, such as P2 at or below Pv, returns 0
                // with no exports. With XF = 0.4 against about 0.214 the second regime applies.
                if ((P1Pa - P2Pa) < (pressureRatioFactor * (P1Pa - PvPa)))
                {
                    Wa = eta_CavRef * Wm;
                }
                else if (((P1Pa - P2Pa) >= (pressureRatioFactor * (P1Pa - PvPa))) && (XF < 1.0))
                {
                    OneMoreFrequencyTerm_Needed = true;
                    Wa = (eta_CavRef + eta_turb) * Wm;
                }
                else
                {
                    Predicated_NoiseLevel = 0;
                    return Predicated_NoiseLevel;
                }

                // Internal sound pressure level in dB, 10·log10(3.2e9·Wa·ρ·c/Di²); a larger pipe
                // diameter lowers it.
                Ai = 10 * Math.Log10(3.2 * Math.Pow(10, 9) * Wa * fluidSpeceficGravity * c / Math.Pow(d_int_m, 2));
                // Tao scales the jet peak frequency; it falls as P1 − Pv rises (power −0.57) and
                // as the valve and seat diameters grow.
                Tao = 0.036 *
                       Math.Pow(FL, 2) * calculatedCv * Math.Pow(Fd, 0.75)
                       / (N34 * Math.Pow(pressureRatioFactor, 1.5) * d_valve_inlet_internal_dia_m * d_valve_inlet_dia_m)
                       * Math.Pow((1 / (P1Pa - PvPa)), 0.57);

                // Peak frequency of the first spectral shape, Tao·Uvc/Dj; St moves the second peak
                // by the XF terms, e.g. when XF equals pressureRatioFactor St is exactly 6·S.
                S = Tao * (Uvc / Dj);
                double St = 6 * S * Math.Pow((1 - XF) / (1 - pressureRatioFactor), 2) * Math.Pow((pressureRatioFactor / XF), 2.5);
                // Transmission term at the ring frequency in dB from wall thickness and Di;
                // thicker walls or smaller pipes make it more negative.
                LpiR = -10 - Math.Log10(3.9 * Math.Pow(10, 7) * valve_pipe_wallthick_m / (c_external * p_ext * d_int_m)) * 10;

                // Per band: build the internal level (column A), the transmission term (E) and the
                // outside level (G), then add the A-weighted band power to sum. Each band uses
                // only its own index, so band order does not change the total.
                for (int i = 0; i < centerFrequencyCount; i++)
                {
                    
                    // First shape, peaking near f = 1.075·S where 0.25x³ + 1/x is smallest (x⁴ =
                    // 4/3); at f = S it gives −8 − 10·log10(1.25) ≈ −8.97 dB, and it falls faster
                    // above the peak than below.
                    LpaiN1mCurve[i] = -8 - 10 * Math.Log10(0.25 * (Math.Pow((centerFrequency_fi[i] / S), 3)) +
                                                    Math.Pow((centerFrequency_fi[i] / S), -1));

                    ValueToExport_A[i, cond] = Ai + LpaiN1mCurve[i];

                    if (OneMoreFrequencyTerm_Needed)
                    {
                        // Second shape around St with slopes of ±1.5 powers; at f = St it gives −9
                        // − 10·log10(1.25) ≈ −9.97 dB.
                        LpaiN2mCurve[i] = -9 - 10 * Math.Log10(0.25 * (Math.Pow((centerFrequency_fi[i] / St), 1.5)) +
                                   Math.Pow((centerFrequency_fi[i] / St), -1.5));

                        // Replaces column A with an energy mix: each shape is turned into linear
                        // power, weighted by its share of eta_CavRef + eta_turb and turned back
                        // into dB. With equal shape values the result is Ai plus that value
                        // whatever the shares.
                        ValueToExport_A[i, cond] = Ai + 10 * Math.Log10((eta_CavRef / (eta_CavRef + eta_turb)) * (Math.Pow(10, (0.1 * LpaiN1mCurve[i]))) +
                            (eta_turb / (eta_CavRef + eta_turb)) * (Math.Pow(10, 0.1 * LpaiN2mCurve[i])));
                    }

                    // Transmission shape about Fr: at f = Fr it is −20·log10(2) ≈ −6.02 dB, and it
                    // drops on both sides, faster above Fr than below.
                    LpaiN3mCurve[i] = -(20 * (Math.Log10((Fr / centerFrequency_fi[i]) + (Math.Pow((centerFrequency_fi[i] / Fr), 1.5)))));

                    ValueToExport_E[i, cond] = LpiR + LpaiN3mCurve[i];
                    // Outside level = internal + transmission, less 10·log10((Do + 2)/Do) with Do
                    // = Di + 2·tp; Do = 0.1 gives 10·log10(21) ≈ 13.2 dB.
                    ValueToExport_G[i, cond] = ValueToExport_A[i, cond] + ValueToExport_E[i, cond] - 10 * Math.Log10(((d_int_m + (2 * valve_pipe_wallthick_m) + 2) / (d_int_m + (2 * valve_pipe_wallthick_m))));

                    // Adds the band's A-weighted power 10^((G + ca)/10); the 1000 Hz band enters
                    // unweighted since its correction is 0.
                    sum = sum + (Math.Pow(10, ((ValueToExport_G[i, cond] + correction_ca[i]) / 10)));
                    Lpi[i, 0] = ValueToExport_A[i, cond];
                    TL[i, 0] = ValueToExport_E[i, cond];
                    Lpe1m[i, 0] = ValueToExport_G[i, cond];
                }

                // Turns the summed power back into dB: two bands at 80 dB each give
                // 10·log10(2·10^8) ≈ 83 dB.
                Predicated_NoiseLevel = 10 * (Math.Log10(sum));

                double dbaReduction;

                // Value from dbaReduction_c for the insulation and thickness ids, added as stored
                // (0 when no row matches), so its sign comes from the table.
                dbaReduction = GetDBAReduction(insulationID, thicknessID);
                Predicated_NoiseLevel += dbaReduction;

                #region Export Calculation
                // Resetting iRowCount makes the SetValueForNoiseDialog calls below start again at
                // row 0.
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                // Columns are Name, Unit and one per service condition; iConditionCount is then
                // used as the column index for this condition's values, so it has to move with the
                // columns added here. A name already present adds no column and leaves the count
                // as it is.
                if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.dtExcel = new DataTable();
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Name");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Unit");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName);
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount += 1;
                }
                else
                {
                    if (!clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Contains(ServiceConditionName))
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName, typeof(string));
                        clsGlobalVariables.objclsGlobalVariables.iConditionCount += 1;
                    }
                }


                // Each call fills one row and later conditions find rows by position, so these 24
                // calls must keep the same order here and in the multistage method.
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Inlet Press.(P1)", Convert.ToString(objSizingCommon.SignificantDigit(P1Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Outlet Press.(P2)", Convert.ToString(objSizingCommon.SignificantDigit(P2Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Liquid Pressure recovery Factor(FL)", Convert.ToString(objSizingCommon.SignificantDigit(FL)), "---");
                // This path has no last-stage factor, so the row gets N/A, which keeps the row
                // order aligned with the multistage output.
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Liq. Press. recovery factor of last throttling stage(FLn)", "N/A", "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Valve style Modifier(Fd)", Convert.ToString(objSizingCommon.SignificantDigit(Fd)), "---");

                // The 5000 m/s shown here is the literal used for Fr above and has to match it.
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Vel. of Sound in Pipe(Cp)", Convert.ToString(objSizingCommon.SignificantDigit(5000)), "m/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Speed of Sound in Liquid(cL)", Convert.ToString(objSizingCommon.SignificantDigit(c)), "m/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Valve inlet internal Dia(di)", Convert.ToString(objSizingCommon.SignificantDigit(d_valve_inlet_dia_m)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Internal Pipe Dia(Di)", Convert.ToString(objSizingCommon.SignificantDigit(d_int_m)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pipe Wall Thickness(tp)", Convert.ToString(objSizingCommon.SignificantDigit(valve_pipe_wallthick_m)), "m");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Ring Frequency(Fr)", Convert.ToString(objSizingCommon.SignificantDigit(Fr)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Diff. Pressure Ratio(XF)", Convert.ToString(objSizingCommon.SignificantDigit(XF)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Corr. Diff. Press. Ratio(XFZ)", Convert.ToString(objSizingCommon.SignificantDigit(XFZ)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Jet Diameter(Dj)", Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Jet Velocity(Uvc)", Convert.ToString(objSizingCommon.SignificantDigit(Uvc)), "m/s");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mechanical Stream Power(Wm)", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Acoustic eff. Factor(nCav)", Convert.ToString(objSizingCommon.SignificantDigit(eta_turb)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Acoustic eff. Factor(nTurb)", Convert.ToString(objSizingCommon.SignificantDigit(eta_CavRef)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Sound Power(Wa)", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Transmission Loss at Ring(TLfr)", Convert.ToString(objSizingCommon.SignificantDigit(LpiR)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Internal Sound Press. Level(LpiInitial)", Convert.ToString(objSizingCommon.SignificantDigit(Ai)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Peak Sound Freq.(FpCav)", Convert.ToString(objSizingCommon.SignificantDigit(St)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Peak Sound Freq.(FpTurb)", Convert.ToString(objSizingCommon.SignificantDigit(S)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Predicted Noise Level", Convert.ToString(objSizingCommon.SignificantDigit(Predicated_NoiseLevel)), "db");

                // Adds this condition's column to each of the eight frequency tables;
                // DataColumnCollection.Add rejects a name already present, so repeating a service
                // condition name throws here, the catch logs it and the level computed above is
                // still returned.
                clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Add(ServiceConditionName);

                // Nine exported bands, as indexes into centerFrequency_fi: 40, 100, 500, 1000,
                // 2000, 4000, 8000, 12,500 and 20,000 Hz.
                int[] arrExportIndex = { 5, 9, 16, 19, 22, 25, 28, 30, 32 };

                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                for (int i = 0; i <= arrExportIndex.Length - 1; i++)
                {
                    // A table whose only column is this one belongs to the first condition, so
                    // nine new rows are appended; otherwise the rows made earlier are filled in
                    // order through iRowCount, in the column just added.
                    if (clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count == 1)
                    {
                        // Rows are added before their first cell is set; a row's values can still
                        // be set after Rows.Add.
                        DataRow dr = clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.NewRow();
                        DataRow dr1 = clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.NewRow();
                        DataRow dr2 = clsGlobalVariables.objclsGlobalVariables.dtGx_fi.NewRow();
                        DataRow dr3 = clsGlobalVariables.objclsGlobalVariables.dtGy_fi.NewRow();
                        DataRow dr4 = clsGlobalVariables.objclsGlobalVariables.dtTL_fi.NewRow();
                        DataRow dr5 = clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.NewRow();
                        DataRow dr6 = clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.NewRow();
                        DataRow dr7 = clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.NewRow();

                        clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows.Add(dr);
                        clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows.Add(dr1);
                        clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows.Add(dr2);
                        clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows.Add(dr3);
                        clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows.Add(dr4);
                        clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows.Add(dr5);
                        clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows.Add(dr6);
                        clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows.Add(dr7);

                        // Only column 0 exists at this point, so each table's single value goes
                        // there.
                        dr[0] = Lpi[arrExportIndex[i], 0].ToString();
                        dr1[0] = EtaS[arrExportIndex[i], 0].ToString();
                        dr2[0] = Gx[arrExportIndex[i], 0].ToString();
                        dr3[0] = Gy[arrExportIndex[i], 0].ToString();
                        dr4[0] = TL[arrExportIndex[i], 0].ToString();
                        dr5[0] = Lpe1m[arrExportIndex[i], 0].ToString();
                        dr6[0] = LpiR_fi[arrExportIndex[i], 0].ToString();
                        dr7[0] = LpiS_fi[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                    }
                    else
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count - 1] = Lpi[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Count - 1] = EtaS[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Count - 1] = Gx[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Count - 1] = Gy[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Count - 1] = TL[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Count - 1] = Lpe1m[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Count - 1] = LpiR_fi[arrExportIndex[i], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                            [clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Count - 1] = LpiS_fi[arrExportIndex[i], 0].ToString();
                        // Advances to the next band's row; iRowCount was reset before the loop, so
                        // rows 0 to 8 line up with arrExportIndex.
                        clsGlobalVariables.objclsGlobalVariables.iRowCount += 1;
                    }
                }
                #endregion
            }
            #region CatchBlock
            catch (Exception ex)
            {
                // Appends the message with a method tag to the global text and hands the exception
                // to clsException; execution then reaches the return.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_HydrodynamicNoise()";
                clsException.catchErr(ex);
            }
            #endregion
            return Predicated_NoiseLevel;
        }
        #endregion

        /// <summary>
        /// Single-stage noise as above, with the inputs and the result also written to a workbook
        /// saved as ServiceConditionName.xlsx in the user's documents folder.
        /// </summary>
        public double Calculate_HydrodynamicNoiseISA_IEC60534_2015_09_Excel(double W_InKgh, double Q_InStandardUnit, double Gf, double Liq_M, double Liq_Pfluid, double InletDensity, double OutletDensity, double FL, double PvPa, double P1Pa, double P2Pa, double OutletPipeOD_m, double OutletPipeWallThickness_m, double calculatedCv, double ratedCV, double ValveDia, double InletPipeDia_m, double OutletPipeDia_m, double insulationID, double thicknessID, double SeatRingDia, double Fd, double valveSizeID, double ValveTypeId, string ServiceConditionName, int cond)
        {
            // Runs the full single-stage calculation first, with FL also passed in the FLn
            // position, so the shared tables are filled before the workbook is written.
            double Predicated_NoiseLevel = Calculate_HydrodynamicNoiseISA_IEC60534_2015_09(W_InKgh, Q_InStandardUnit, Gf, Liq_M, Liq_Pfluid, InletDensity, OutletDensity, FL, PvPa, P1Pa, P2Pa, OutletPipeOD_m, OutletPipeWallThickness_m, calculatedCv, ratedCV, ValveDia, InletPipeDia_m, OutletPipeDia_m, insulationID, thicknessID, SeatRingDia, Fd, valveSizeID, ValveTypeId, ServiceConditionName, cond, FL);
            try
            {
                // A new workbook object per call; the ExportData overloads below write through its
                // worksheet.
                excel = new clsExcelBase();
                // Row 1 holds the heading and rows 2 to 10 the eight inputs and the result; ++row
                // advances before each write.
                int row = 1;
                ExportData(row, "Hydrodynamic Noise Calculation IEC 2015_09");
                // Column B stays empty and the value goes to column C.
                ExportData(++row, "Mass flow rate (kg/h)", "", W_InKgh);
                ExportData(++row, "Inlet Density", "", InletDensity);
                ExportData(++row, "FL", "", FL);
                ExportData(++row, "Pv (Pa)", "", PvPa);
                ExportData(++row, "P1 (Pa)", "", P1Pa);
                ExportData(++row, "P2 (Pa)", "", P2Pa);
                ExportData(++row, "Required Cv", "", calculatedCv);
                ExportData(++row, "Fd", "", Fd);
                ExportData(++row, "LpAe,1m (dBA)", "", Predicated_NoiseLevel);
                // The file name is the service condition name under the user's documents folder,
                // so each condition gets its own workbook and a rerun replaces it.
                string sFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ServiceConditionName + ".xlsx";
                // Deleting first means SaveAs writes to a path with no file at it.
                if (System.IO.File.Exists(sFile))
                    System.IO.File.Delete(sFile);
                // Type.Missing leaves the optional SaveAs arguments at their defaults; only the
                // access mode is given.
                excel.workbook.SaveAs(sFile, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                excel.workbook.Close();
                excel.DisposeObjects();
            }
            catch (Exception ex)
            {
                // Export failures are logged but do not change the result; the level from the
                // calculation is returned either way.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_HydrodynamicNoise_Excel()";
                clsException.catchErr(ex);
            }
            return Predicated_NoiseLevel;
        }

        #region Function to Calculate Hydrodynamic Noise for MultiStage

        /// <summary>
        /// Predicts the noise of a multistage trim from its last stage. It reads the stage count
        /// from cageTypeID, loads stage Cv values and hole data, splits the overall drop between
        /// stages by (RequiredCv/Cstage)², then repeats the single-stage steps with the last
        /// stage's pressures, a threshold built from hole count and diameter, and FLn in place of
        /// FL for velocity and stream power. Returns -1, 0 or the level on the same rules as the
        /// single-stage method, but writes only the dtExcel rows. An exception, including one
        /// rethrown by a parameter lookup, gives the value reached so far.
        /// </summary>
        public double Calculate_HydrodynamicNoiseISAMultiStage_IEC60534_2015_09
            (
              double W_InKgh,
              double Q_InStandardUnit,
              double Gf,
              double Liq_M,
              double Liq_Pfluid,
              double InletDensity,
              double OutletDensity,
              double FL,
              double PvPa,
              double P1Pa,
              double P2Pa,
              double InletPipeOD_m,
              double OutletPipeOD_m,
              double OutletPipeWallThickness_m,
              double calculatedCv,
              double ratedCV,
              double ValveDia,
              double InletPipeDia_m,
              double OutletPipeDia_m,
              double insulationID,
              double thicknessID,
              double SeatRingDia,
              double Fd,
              double valveSizeID,
              double ratingID,
              double trimSizeID,
              double trimCharID,
              double fluidTypeID,
              double cageTypeID,
              double valveModelID,
              string ServiceConditionName,
              int cond,
              double trimTypeID,
              double PctTravel,
              double RequiredCv,
              double FLn
            )
        {
            #region Parameter Declaration

            double S = 0;
            double Tao = 0;
            double massflow = 0;
            double fluidSpeceficGravity = 0;
            double d_ext_mm = 0;
            double d_ext_m = 0;
            double d_int_m = 0;
            double d_int_mm = 0;
            double Fr = 0;
            double XF = 0;
            double diffrentialPressure = 0;
            // Drop capped at pressureRatioFactor·(P1 − Pv), unlike the FL² cap of the single-stage
            // method.
            double diffrentialPressureMultistage = 0;
            double Dj = 0;
            double Uvc = 0;
            double pressureRatioFactor = 0;
            double XFZ = 0;
            double Wm = 0;
            double eta_cav = 0;
            double eta_turb = 0;
            double Wa = 0;

            bool OneMoreFrequencyTerm_Needed = false;
            double An = 0;
            double Ai = 0;
            double[] Fa = new double[5];
            double[] Ra = new double[5];
            double[] Rat = new double[5];
            double[] LpaiAttenuation = new double[5];
            double LpiR = 0;
            double[] Gai = new double[5];
            double[] Gati = new double[5];
            double[] Gn = new double[5];
            double N34 = 1.17;

            double c = 1498;
            double c_external = 343;
            double p_ext = 1.293;
            double W0 = Math.Pow(10, -12);
            int centerFrequencyCount = 33;
            double[] LpaiN1mCurve = new double[centerFrequencyCount];
            double[] LpaiN2mCurve = new double[centerFrequencyCount];
            double[] LpaiN3mCurve = new double[centerFrequencyCount];
            double sum = 0;
            double[,] ValueToExport_A = new double[33, cond + 1];
            double[,] ValueToExport_E = new double[33, cond + 1];
            double[,] ValueToExport_G = new double[33, cond + 1];

            double[] centerFrequency_fi = new double[] { 12.5, 16, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
            double[] correction_ca = new double[] { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0, 0.6, 1, 1.2, 1.3, 1.2, 1, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3 };
            // HoleDiameter, N0 and innerHoleDia come back from the parameter lookups; C is the
            // threshold coefficient built from them.
            double HoleDiameter = 0;
            double N0 = 0;
            double[] C_multi = new double[5];
            double C = 0;

            int numberofStage = 0;
            double[] pressureBeforeStage = new double[5];
            double[] pressureAfterStage = new double[5];
            double pressure1 = 0, pressure2 = 0;
            double innerHoleDia = 0, A1 = 0, Iw1 = 0;
            #endregion

            double Predicated_NoiseLevel = 0;
            try
            {
                #region Get Noise Parameters
                // Cage ids 103 to 107 mean 1 to 5 stages; any other id leaves numberofStage at 0,
                // so the stage loops below do not run and P1Pa, P2Pa keep the values passed in.
                switch (Convert.ToInt32(cageTypeID))
                {
                    case 103:
                        numberofStage = 1;
                        break;
                    case 104:
                        numberofStage = 2;
                        break;
                    case 105:
                        numberofStage = 3;
                        break;

                    case 106:
                        numberofStage = 4;
                        break;
                    case 107:
                        numberofStage = 5;
                        break;
                }

                // Sized stages + 2 because pressureBeforeStage is indexed 1 to stages + 1, with
                // index 0 left at 0. C_multi is replaced by the lookup methods' own array right
                // after.
                C_multi = new double[numberofStage + 2];
                pressureBeforeStage = new double[numberofStage + 2];
                pressureAfterStage = new double[numberofStage + 2];

                pressureBeforeStage[1] = P1Pa;
                if (numberofStage > 0)
                    pressureAfterStage[numberofStage - 1] = P2Pa;

                // Keep the overall P1 and P2, because the stage loops overwrite P1Pa and P2Pa.
                pressure1 = P1Pa;
                pressure2 = P2Pa;

                // Model 9 uses the D-series table; both arms of the conditional pass 104 as the
                // cage id, so that lookup is keyed as a two-stage cage whatever cageTypeID is.
                if (valveModelID == 9)
                {
                    getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID, fluidTypeID, (cageTypeID == 104) ? cageTypeID : 104, trimCharID,
                           ref C_multi, ref HoleDiameter, ref N0, ref innerHoleDia, ref An, ref A1, ref Iw1);
                }
                else
                {
                    // Any other model uses the chained lookups; an exception there is rethrown and
                    // lands in this method's catch, which returns 0 since no level has been set
                    // yet.
                    getAeroflowMultiSatgeNoiseParameter(valveModelID, valveSizeID, trimCharID, cageTypeID, trimTypeID, fluidTypeID, ratedCV,
                           ref C_multi, ref HoleDiameter, ref N0, ref innerHoleDia, ref An, ref A1, ref Iw1, PctTravel);
                }
                #endregion

                // Fixes the efficiency exponent at −4.6 after the lookups, whatever they returned;
                // 10^−4.6 ≈ 2.51e−5 as in the single-stage method.
                An = -4.6;
                // Stage j's inlet is the previous inlet minus (P1 − P2)·(RequiredCv/C)², C being
                // the stage Cv at index j − 2; with P1 − P2 = 400,000, RequiredCv = 100 and C =
                // 120 the stage drops 400,000/1.44 ≈ 277,778 Pa. After the loop P1Pa holds the
                // last stage's inlet.
                for (int j = 2; j <= numberofStage + 1; j++)
                {
                    pressureBeforeStage[j] = pressureBeforeStage[j - 1] - ((pressure1 - pressure2) / (Math.Pow(C_multi[j - 2] / RequiredCv, 2)));
                    P1Pa = pressureBeforeStage[j - 1];
                }

                // Each stage's outlet is the next stage's inlet; after the loop P2Pa holds
                // pressureBeforeStage[stages + 1], the computed outlet of the last stage.
                for (int j = 1; j <= numberofStage; j++)
                {
                    pressureAfterStage[j] = pressureBeforeStage[j + 1];
                    P2Pa = pressureAfterStage[j];
                }
                // Same mass flow rule as the single-stage method: kg/h divided by 3600, or
                // Q·1000·Gf/3600 when W is not positive.
                if (W_InKgh > 0)
                {
                    massflow = W_InKgh / 3600.0;
                }
                else
                {
                    massflow = Q_InStandardUnit * Gf * 1000.0 / 3600.0;
                }

                fluidSpeceficGravity = 1000.0 * Gf;

                // Here OD and wall are divided by 1000, so they are treated as millimetres: 114.3
                // and 6.02 give 102.26 mm, that is 0.10226 m.
                d_ext_mm = OutletPipeOD_m;
                d_int_mm = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;
                d_ext_m = d_ext_mm / 1000.0;
                d_int_m = d_int_mm / 1000.0;


                // Same guard as the single-stage method: a non-positive internal diameter returns
                // -1 before any logarithm or division uses it.
                if (d_int_m <= 0)
                {
                    Predicated_NoiseLevel = -1;
                    return Predicated_NoiseLevel;
                }

                double d_valve_inlet_internal_dia_m = ValveDia / 1000;
                double d_valve_inlet_dia_m = objUnitsConversion.convertLengthToMM(SeatRingDia, "in") / 1000;
                // Wall thickness in metres for LpiR and the outside-level term, matching Di.
                double valve_pipe_wallthick_m = OutletPipeWallThickness_m / 1000;
                Fr = 5000 / (Math.PI * d_int_m);
                // XF now uses the last stage's pressures, e.g. inlet 400,000, outlet 100,000 and
                // Pv 0 give 0.75.
                XF = (P1Pa - P2Pa) / (P1Pa - PvPa);
                diffrentialPressure = P1Pa - P2Pa;
                // The hole diameter used is the inner one, converted from mm to m, replacing the
                // outer diameter the D-series lookup stored.
                HoleDiameter = innerHoleDia / 1000;
                // Threshold coefficient from hole count and size: N0 = 100, hole 0.003 m and FL =
                // 0.9 give 1650·100·9e−6/0.9 = 1.65, √(4.5 + 1.65) ≈ 2.48, C ≈ 0.403. More or
                // larger holes lower it, and N0 = 0 gives 1/√4.5 ≈ 0.471.
                C = 1 / Math.Sqrt(4.5 + 1650.0 * (N0 * Math.Pow(HoleDiameter, 2) / FL));
                // Same (6e5/P1)^(1/8) pressure scaling as the single-stage method, applied to the
                // last stage's inlet.
                pressureRatioFactor = C * Math.Pow(6 * Math.Pow(10, 5) / P1Pa, 0.125);
                if (SeatRingDia == 0)
                {
                    d_valve_inlet_dia_m = d_valve_inlet_internal_dia_m;
                }
                // With factor 0.4 and P1 − Pv = 400,000 a 300,000 drop is held at 160,000, while a
                // drop under 160,000 is used as is.
                if ((P1Pa - P2Pa) < (pressureRatioFactor * (P1Pa - PvPa)))
                {
                    diffrentialPressureMultistage = P1Pa - P2Pa;
                }
                else
                {
                    diffrentialPressureMultistage = pressureRatioFactor * (P1Pa - PvPa);
                }

                // Jet diameter still uses FL and the overall Cv passed as calculatedCv.
                Dj = 0.0046 * Fd * Math.Sqrt(calculatedCv * FL);
                // Velocity from the capped stage drop with FLn: 160,000 Pa, ρ = 1000 and FLn = 0.8
                // give √320 ≈ 17.9, divided by 0.8 ≈ 22.4 m/s.
                Uvc = 1 / FLn * Math.Sqrt(2 * (diffrentialPressureMultistage / fluidSpeceficGravity));
                // As in the single-stage method, Uvc²·FLn² reduces to 2ΔP/ρ, so Wm = massflow·ΔP/ρ
                // on the capped stage drop.
                Wm = massflow * Math.Pow(Uvc, 2) * Math.Pow(FLn, 2) / 2;
                eta_cav = Math.Pow(10, An) * (Uvc / c);
                eta_turb = 0.32 * eta_cav * Math.Sqrt(((P1Pa - P2Pa) / diffrentialPressureMultistage) * (1 / pressureRatioFactor)) * Math.Pow(2.71828182845904, (5 * pressureRatioFactor)) * Math.Pow((1 - pressureRatioFactor) / (1 - XF), 0.5) * Math.Pow((XF / pressureRatioFactor), 5) * Math.Pow((XF - pressureRatioFactor), 1.5);

                // Same three regimes, judged on the last stage's pressures and the hole-based
                // threshold.
                if ((P1Pa - P2Pa) < (pressureRatioFactor * (P1Pa - PvPa)))
                {
                    Wa = eta_cav * Wm;
                }
                else if (((P1Pa - P2Pa) >= (pressureRatioFactor * (P1Pa - PvPa))) && (XF < 1.0))
                {
                    OneMoreFrequencyTerm_Needed = true;
                    Wa = (eta_cav + eta_turb) * Wm;
                }
                else
                {
                    Predicated_NoiseLevel = 0;
                    return Predicated_NoiseLevel;
                }

                LpiR = -10 - Math.Log10(3.9 * (Math.Pow(10, 7)) * valve_pipe_wallthick_m / (c_external * p_ext * d_int_m)) * 10;
                Ai = Math.Log10(3.2 * Math.Pow(10, 9) * Wa * fluidSpeceficGravity * c / Math.Pow(d_int_m, 2)) * 10;
                // Tao still uses FL and the overall Cv, but the hole-based threshold and the last
                // stage's P1 − Pv.
                Tao = 0.036 *
                       Math.Pow(FL, 2) * calculatedCv * Math.Pow(Fd, 0.75)
                       / (N34 * Math.Pow(pressureRatioFactor, 1.5) * d_valve_inlet_internal_dia_m * d_valve_inlet_dia_m)
                       * Math.Pow((1 / (P1Pa - PvPa)), 0.57);

                S = Tao * (Uvc / Dj);
                double St = 6 * S * Math.Pow((1 - XF) / (1 - pressureRatioFactor), 2) * Math.Pow((pressureRatioFactor / XF), 2.5);

                // Band loop matching the single-stage one, except that it keeps no per-band copies
                // for frequency tables.
                for (int i = 0; i < centerFrequencyCount; i++)
                {
                    LpaiN1mCurve[i] = -8 - 10 * Math.Log10(0.25 * (Math.Pow((centerFrequency_fi[i] / S), 3)) +
                                                    Math.Pow((centerFrequency_fi[i] / S), -1));
                    ValueToExport_A[i, cond] = Ai + LpaiN1mCurve[i];
                    if (OneMoreFrequencyTerm_Needed)
                    {
                        LpaiN2mCurve[i] = -9 - 10 * Math.Log10(0.25 * (Math.Pow((centerFrequency_fi[i] / St), 1.5)) +
                                   Math.Pow((centerFrequency_fi[i] / St), -1.5));

                        ValueToExport_A[i, cond] = Ai + 10 * Math.Log10((eta_cav / (eta_cav + eta_turb)) * (Math.Pow(10, (0.1 * LpaiN1mCurve[i]))) +
                            (eta_turb / (eta_cav + eta_turb)) * (Math.Pow(10, 0.1 * LpaiN2mCurve[i])));
                    }

                    LpaiN3mCurve[i] = -(20 * (Math.Log10((Fr / centerFrequency_fi[i]) + (Math.Pow((centerFrequency_fi[i] / Fr), 1.5)))));

                    ValueToExport_E[i, cond] = LpiR + LpaiN3mCurve[i];
                    // Di and tp are in metres here as well: Do = 0.1143 gives
                    // 10·log10(2.1143/0.1143) ≈ 12.7 dB.
                    ValueToExport_G[i, cond] = ValueToExport_A[i, cond] + ValueToExport_E[i, cond] - 10 * Math.Log10(((d_int_m + (2 * valve_pipe_wallthick_m) + 2) / (d_int_m + (2 * valve_pipe_wallthick_m))));

                    sum = sum + (Math.Pow(10, ((ValueToExport_G[i, cond] + correction_ca[i]) / 10)));
                }

                Predicated_NoiseLevel = 10 * (Math.Log10(sum));

                double dbaReduction;

                dbaReduction = GetDBAReduction(insulationID, thicknessID);
                Predicated_NoiseLevel += dbaReduction;

                #region Export Calculation
                // Writes the same 24 rows in the same order as the single-stage method, so both
                // can share one dtExcel across conditions.
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.dtExcel = new DataTable();
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Name");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Unit");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName);
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount += 1;
                }
                else
                {
                    if (!clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Contains(ServiceConditionName))
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName, typeof(string));
                        clsGlobalVariables.objclsGlobalVariables.iConditionCount += 1;
                    }
                }

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Inlet Press.(P1)", Convert.ToString(objSizingCommon.SignificantDigit(P1Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Outlet Press.(P2)", Convert.ToString(objSizingCommon.SignificantDigit(P2Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Liquid Pressure recovery Factor(FL)", Convert.ToString(objSizingCommon.SignificantDigit(FL)), "---");
                // FLn is reported here, where the single-stage method writes N/A.
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Liq. Press. recovery factor of last throttling stage(FLn)", Convert.ToString(objSizingCommon.SignificantDigit(FLn)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Valve style Modifier(Fd)", Convert.ToString(objSizingCommon.SignificantDigit(Fd)), "---");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Vel. of Sound in Pipe(Cp)", Convert.ToString(objSizingCommon.SignificantDigit(5000)), "m/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Speed of Sound in Liquid(cL)", Convert.ToString(objSizingCommon.SignificantDigit(c)), "m/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Valve inlet internal Dia(di)", Convert.ToString(objSizingCommon.SignificantDigit(d_valve_inlet_dia_m)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Internal Pipe Dia(Di)", Convert.ToString(objSizingCommon.SignificantDigit(d_int_m)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pipe Wall Thickness(tp)", Convert.ToString(objSizingCommon.SignificantDigit(valve_pipe_wallthick_m)), "m");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Ring Frequency(Fr)", Convert.ToString(objSizingCommon.SignificantDigit(Fr)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Diff. Pressure Ratio(XF)", Convert.ToString(objSizingCommon.SignificantDigit(XF)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Corr. Diff. Press. Ratio(XFZ)", Convert.ToString(objSizingCommon.SignificantDigit(XFZ)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Jet Diameter(Dj)", Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Jet Velocity(Uvc)", Convert.ToString(objSizingCommon.SignificantDigit(Uvc)), "m/s");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mechanical Stream Power(Wm)", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Acoustic eff. Factor(nCav)", Convert.ToString(objSizingCommon.SignificantDigit(eta_turb)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Acoustic eff. Factor(nTurb)", Convert.ToString(objSizingCommon.SignificantDigit(eta_cav)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Sound Power(Wa)", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Transmission Loss at Ring(TLfr)", Convert.ToString(objSizingCommon.SignificantDigit(LpiR)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Internal Sound Press. Level(LpiInitial)", Convert.ToString(objSizingCommon.SignificantDigit(Ai)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Peak Sound Freq.(FpCav)", Convert.ToString(objSizingCommon.SignificantDigit(St)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Peak Sound Freq.(FpTurb)", Convert.ToString(objSizingCommon.SignificantDigit(S)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Predicted Noise Level", Convert.ToString(objSizingCommon.SignificantDigit(Predicated_NoiseLevel)), "db");
                #endregion
            }

            #region CatchBlock
            catch (Exception ex)
            {
                // Logged under the same tag as the single-stage method, so the text alone does not
                // tell the two apart.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_HydrodynamicNoise()";
                clsException.catchErr(ex);
            }
            #endregion

            return Predicated_NoiseLevel;
        }
        #endregion

        /// <summary>
        /// Reads the insulation dB reduction for an insulation and thickness id pair. The ids are
        /// written into the SQL as text; with several matching rows the last one read wins, and
        /// with none the result is 0.
        /// </summary>
        public double GetDBAReduction(double insulationId, double thicknessId)
        {
            double dbaReductionVal = 0;
            string sSQL = "SELECT " +
                          "dbaReduction " +
                          " FROM dbaReduction_c " +
                          " WHERE PipeinsulationId=" + insulationId.ToString() +
                          " AND thicknessId=" + thicknessId.ToString() + "";
            objDR = this.objGetGasDataFromDatabase.GetDataReader(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            if (objDR.HasRows)
            {
                while (objDR.Read())
                {
                    dbaReductionVal = Convert.ToDouble(objDR[0]);
                }
            }
            // Closes the shared reader so the next lookup can reuse objDR.
            objDR.Close();
            return dbaReductionVal;
        }

        #region Function to get Multistage Parameters for D Series

        /// <summary>
        /// Loads D-series multistage data for the given size, rating, trim, cage, characteristic
        /// and fluid; a -1 in the rating, trim size, cage or characteristic column matches any id.
        /// Stage Cv values go to C_Stage indexes 1 to 3 from C, C1 and C2; blank columns keep the
        /// previous value, and with several rows the last one wins. C_Stage, HoleDiameter and N0
        /// are reset first, but InnerHoleDia, An, A and Iw keep the caller's values unless a row
        /// supplies them. Exceptions go to the console and are not passed on.
        /// </summary>
        public void getDSeriesMultiStageNoiseParameter(double ValveSizeId, double RatingClassId, double TrimSizeId, double FluidTypeId,
            double cageTypeID, double trimCharID, ref double[] C_Stage, ref double HoleDiameter, ref double N0, ref double InnerHoleDia,
            ref double An, ref double A, ref double Iw)
        {
            try
            {
                // Fluid type 3 is looked up as 2 and type 5 as 1, so those types share rows.
                if (FluidTypeId == 3)
                {
                    FluidTypeId = 2;
                }
                if (FluidTypeId == 5)
                {
                    FluidTypeId = 1;
                }

                // A new five-element array replaces the caller's one through ref, so indexes 0 and
                // 4 stay 0.
                C_Stage = new double[5];
                HoleDiameter = 0;
                N0 = 0;

                string query = "SELECT C, C1, InnerHoleDia_mm, N, C2, OuteHoleDia_mm, N0,InnerHoleDia_mm, An, A, Iw, Fd FROM DSeriesMultiStageNoiseParams_C " +
                               " WHERE ValveSizeId = " + ValveSizeId +
                               " AND (RatingClassId = " + RatingClassId + " OR RatingClassId = -1) AND " +
                               "(trimsizeId = " + TrimSizeId + " OR trimsizeId = -1)  AND " +
                               "(cageTypeID = " + cageTypeID + " OR cageTypeID = -1)  AND " +
                               "(trimCharID = " + trimCharID + " OR trimCharID = -1)  AND " +
                               "Fluidtypeid = " + FluidTypeId + "";
                objDR = objGetGasDataFromDatabase.GetDataReader(query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (objDR.HasRows) // getting Parameters from database
                {
                    while (objDR.Read())
                    {
                        // A DBNull field turns into an empty string, so this check skips nulls as
                        // well as blanks.
                        if (objDR["C"].ToString() != String.Empty)
                        {
                            C_Stage[1] = Convert.ToDouble(objDR["C"].ToString());
                        }
                        if (objDR["C1"].ToString() != String.Empty)
                        {
                            C_Stage[2] = Convert.ToDouble(objDR["C1"].ToString());
                        }
                        if (objDR["C2"].ToString() != String.Empty)
                        {
                            C_Stage[3] = Convert.ToDouble(objDR["C2"].ToString());
                        }
                        if (objDR["N0"].ToString() != String.Empty)
                        {
                            N0 = Convert.ToDouble(objDR["N0"].ToString());
                        }
                        // The outer hole diameter lands in HoleDiameter and the inner one in
                        // InnerHoleDia; the multistage caller builds its threshold from
                        // InnerHoleDia.
                        if (objDR["OuteHoleDia_mm"].ToString() != String.Empty)
                        {
                            HoleDiameter = Convert.ToDouble(objDR["OuteHoleDia_mm"].ToString());
                        }
                        if (objDR["An"].ToString() != String.Empty)
                        {
                            An = Convert.ToDouble(objDR["An"].ToString());
                        }
                        if (objDR["A"].ToString() != String.Empty)
                        {
                            A = Convert.ToDouble(objDR["A"].ToString());
                        }
                        if (objDR["Iw"].ToString() != String.Empty)
                        {
                            Iw = Convert.ToDouble(objDR["Iw"].ToString());
                        }
                        if (objDR["InnerHoleDia_mm"].ToString() != String.Empty)
                            InnerHoleDia = Convert.ToDouble(objDR["InnerHoleDia_mm"].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                // The error only reaches the console; the caller carries on with the reset zeros
                // and any values read before the failure.
                System.Console.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Loads stage data for the other valve models through a chain of lookups: rated Cv id,
        /// then travel, then hole count for that travel, then hole diameter. A failure anywhere
        /// stops the chain and is passed on to the caller.
        /// </summary>
        public void getAeroflowMultiSatgeNoiseParameter(double valveModelId, double ValveSizeId, double trimCharID, double cageTypeID, double trimTypeID,
            double FluidTypeId, double ratedCV, ref double[] C_Stage, ref double HoleDiameter, ref double N0, ref double InnerHoleDia,
            ref double An, ref double A, ref double Iw, double PctTravel)
        {
            try
            {
                if (FluidTypeId == 3)
                {
                    FluidTypeId = 2;
                }
                if (FluidTypeId == 5)
                {
                    FluidTypeId = 1;
                }

                // Seven slots for stage Cv values, of which the cage branches below fill the first
                // two to five. An, A and Iw are given fixed values here rather than read from the
                // tables.
                C_Stage = new double[7];
                HoleDiameter = 0;
                N0 = 0;
                string query = "";
                int ratedCVID = 0;
                double Travel = 0;
                An = -4.6;
                A = -1;
                Iw = -1;

                // ratedCV is compared as quoted text inside the subquery, so its string form has
                // to match the stored RatedCv text exactly.
                query = "select RatedCVID from RatedCv_L where valveModelID = "+ valveModelId
                    +"  AND ValveSizeID = "+ ValveSizeId
                    +"  AND CageTypeID = "+ cageTypeID
                    +"  AND TrimTypeID = "+ trimTypeID
                    +"And RatedCVID IN (Select Distinct RatedCVID from RatedCv_Ref where RatedCv= '"+ ratedCV+"' )";
                // The id found here keys the travel lookup that follows.
                ratedCVID = Convert.ToInt32(this.objGetGasDataFromDatabase.GetSingleValue(query, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString());

                query = "select Travel from RatedCv_L where  ValveModelID = "+ valveModelId
                    +"  AND ValveSizeID = "+ ValveSizeId
                    +"  AND CageTypeID = "+ cageTypeID
                    +"  AND TrimTypeID = "+ trimTypeID + "AND RatedCVID = "+ratedCVID;
                // Trim removes double-quote characters at either end, so a travel stored as quoted
                // text still parses as a number.
                Travel = Convert.ToDouble(this.objGetGasDataFromDatabase.GetSingleValue(query, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString().Trim('"'));

                // The hole count for that travel, model and size becomes N0, the count in the
                // caller's threshold coefficient.
                query = "Select NoOfHoles from MultiStage_NoOfHoles where Travelin = "+Travel+ "  AND ValveModelID = "+ valveModelId+ "  AND ValveSizeID = "+ValveSizeId;

                N0 = Convert.ToDouble(this.objGetGasDataFromDatabase.GetSingleValue(query, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString());

                // One hole diameter per model and cage type, in mm; the caller divides it by 1000.
                query = "Select HoleDiaMM from MultiStage_HoleDia where  ValveModelID = "+ valveModelId+ "  AND CageTypeID = "+cageTypeID;

                InnerHoleDia = Convert.ToDouble(this.objGetGasDataFromDatabase.GetSingleValue(query, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString());

                // Stage Cv values are fixed multiples of ratedCV scaled by PctTravel: with ratedCV
                // = 100 at 50 % travel a two-stage cage gets 60 and 90. Cage 103 and any other id
                // leave every slot at 0.
                if (cageTypeID == 104)  //cage 2 stage
                {
                    C_Stage[0] = 1.2 * ratedCV * (PctTravel / 100);
                    C_Stage[1] = 1.8 * ratedCV * (PctTravel / 100);
                }
                else if (cageTypeID == 105)  //cage 3 stage
                {
                    C_Stage[0] = 1.3 * ratedCV * (PctTravel / 100);
                    C_Stage[1] = 1.7 * ratedCV * (PctTravel / 100);
                    C_Stage[2] = 3.2 * ratedCV * (PctTravel / 100);
                }
                else if (cageTypeID == 106) //cage 4 stage
                {
                    C_Stage[0] = 1.5 * ratedCV * (PctTravel / 100);
                    C_Stage[1] = 1.6 * ratedCV * (PctTravel / 100);
                    C_Stage[2] = 2.6 * ratedCV * (PctTravel / 100);
                    C_Stage[3] = 4.0 * ratedCV * (PctTravel / 100);
                }
                else if (cageTypeID == 107) //cage 5 stage
                {
                    C_Stage[0] = 1.6 * ratedCV * (PctTravel / 100);
                    C_Stage[1] = 1.7 * ratedCV * (PctTravel / 100);
                    C_Stage[2] = 2.6 * ratedCV * (PctTravel / 100);
                    C_Stage[3] = 4.1 * ratedCV * (PctTravel / 100);
                    C_Stage[4] = 6.5 * ratedCV * (PctTravel / 100);
                }
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.ToString());
                throw;
            }
        }

        #endregion
                
        /// <summary>
        /// Writes one named value into dtExcel. While the table has exactly three columns (Name,
        /// Unit, one condition) each call appends a row with name, unit and value and keeps
        /// iRowCount at 0; with more columns it writes into the existing row at iRowCount, column
        /// i, and moves to the next row. Names and units therefore come only from the first
        /// condition, and later conditions rely on the same call order.
        /// </summary>
        private void SetValueForNoiseDialog(int i, string sName, string sValue, string sUom)
        {
            DataRow dr = clsGlobalVariables.objclsGlobalVariables.dtExcel.NewRow();
            if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 3)
            {
                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows.Add(dr);
                dr[0] = sName;
                dr[1] = sUom;
                dr[i] = sValue;
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
            }
            else
            {
                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                [i] = sValue;

                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount]
                [i] = sValue;
                clsGlobalVariables.objclsGlobalVariables.iRowCount += 1;
            }
        }

        /// <summary>
        /// Writes a label, a formula text and a value into columns 1 to 3 of one worksheet row
        /// (Excel cells are 1-based); any failure, such as excel still being null, is swallowed.
        /// </summary>
        private void ExportData(int iRowIndex, string Calculation, string Formula, double CalculatedValue)
        {


            try
            {
                excel.worksheet.Cells[iRowIndex, 1] = Calculation;
                excel.worksheet.Cells[iRowIndex, 2] = Formula;
                excel.worksheet.Cells[iRowIndex, 3] = CalculatedValue;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            { }

        }

        /// <summary>
        /// Same as the four-argument overload but leaves column 2 untouched.
        /// </summary>
        private void ExportData(int iRowIndex, string Calculation, double CalculatedValue)
        {


            try
            {
                excel.worksheet.Cells[iRowIndex, 1] = Calculation;
                excel.worksheet.Cells[iRowIndex, 3] = CalculatedValue;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            { }

        }

        /// <summary>
        /// Writes a heading into column A, then merges A:B on that row with black borders and a
        /// dark khaki fill; failures are swallowed like the other overloads.
        /// </summary>
        public void ExportData(int iRowIndex, string Heading)
        {


            try
            {
                excel.worksheet.Cells[iRowIndex, 1] = Heading;
                
                Microsoft.Office.Interop.Excel.Range range = null;
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("A" + iRowIndex.ToString(), "B" + iRowIndex.ToString());
                range.Borders.Color = 0;
                range.MergeCells = true;
                range.Interior.Color = System.Drawing.Color.DarkKhaki.ToArgb();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            { }
        }


        /// <summary>
        /// Writes a heading into one cell and formats it; c1 and c2 both point at that cell, so the
        /// range covers it alone, and all three are handed back through ref.
        /// </summary>
        private void ExportHeading(string Heading, int iRowIndex, int icolIndex, ref Microsoft.Office.Interop.Excel.Range c1, ref Microsoft.Office.Interop.Excel.Range c2, ref Microsoft.Office.Interop.Excel.Range range)
        {
            excel.worksheet.Cells[iRowIndex, icolIndex] = Heading;
            c1 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[iRowIndex, icolIndex];
            c2 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[iRowIndex, icolIndex];
            range = excel.worksheet.get_Range(c1, c2);
            range.Interior.Color = System.Drawing.Color.DarkKhaki.ToArgb();
            range.Borders.Color = 0;
        }
        /// <summary>
        /// Writes an array down one column from istartRowIndex to iEndRowIndex with black borders;
        /// the range spans iEndRowIndex − istartRowIndex + 1 cells, matching a [rows, 1] array such
        /// as Lpi.
        /// </summary>
        private void ExportArray(double[,] darray, int istartRowIndex, int iEndRowIndex, int icolIndex, ref Microsoft.Office.Interop.Excel.Range c1, ref Microsoft.Office.Interop.Excel.Range c2, ref Microsoft.Office.Interop.Excel.Range range)
        {
            c1 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[istartRowIndex, icolIndex];
            c2 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[iEndRowIndex, icolIndex];
            range = excel.worksheet.get_Range(c1, c2);
            range.Borders.Color = 0;
            range.Value2 = darray;
        }
        /// <summary>
        /// One-dimensional overload over the same single-column range.
        /// </summary>
        private void ExportArray(double[] darray, int istartRowIndex, int iEndRowIndex, int icolIndex, ref Microsoft.Office.Interop.Excel.Range c1, ref Microsoft.Office.Interop.Excel.Range c2, ref Microsoft.Office.Interop.Excel.Range range)
        {
            c1 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[istartRowIndex, icolIndex];
            c2 = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.Cells[iEndRowIndex, icolIndex];
            range = excel.worksheet.get_Range(c1, c2);
            range.Borders.Color = 0;
            range.Value2 = darray;
        }
        #endregion
    }
}

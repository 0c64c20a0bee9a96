/*
 * Predicts the aerodynamic noise of a single-stage gas valve or orifice and writes every
 * intermediate value to a new two-sheet Excel workbook. If the outlet state is missing it is
 * filled in first. The code then gets the An and Stp coefficients, computes the pressure ratios
 * and picks a jet diameter. The ratio X is tested against the limits Xc, Xvcc, Xb and Xce in
 * rising order to choose one of five regimes, and that regime yields the acoustic power Wa and the
 * peak frequency. Outlet Mach numbers, the internal sound pressure and per-band transmission loss
 * then give an A-weighted level at 1 m, to which an insulation reduction is added. All writes go
 * through the shared excel field, so it must be created before the first ExportData call and
 * disposed at the end.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using MelvoLin;
using clsExcel;

namespace QuaroDor
{
    public partial class Sizing_Aerodynamic_IEC_2010_11
    {
        /// <summary>
        /// Results come back only through the out parameters. Mo is capped at 1 and M2 at 0.3.
        /// MseatDia is the uncapped Mach number at the seat ring diameter. SL is the final level.
        /// SLInitial holds the level before insulation, but only for non-orifice calls.
        /// </summary>
        public void aerodynamicNoise_IEC60534_8_3_Excel(double Fp, double Flp, string str_ValveLine, double lValveModel_ID, double InletDensity, double OutletDensity, double FL, double PaPa,
        double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW,
        double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia,
        double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID,
        out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double ratingID, double trimSizeID,
        double trimCharID, double fluidTypeID, double cageTypeID, double valveModelID, double T2, double VSonic, bool IsFromOrifice, string oldRegime, double Gg, double Z, string ServiceConditionName)
        {
            // The out parameters are zeroed first so that each one has a value even when the catch
            // path ends the method early.
            Mo = 0;
            M2 = 0;
            SL = 0;
            MseatDia = 0;
            SLInitial = 0;
            #region Declare Variables
            double ins_redu = 0;
            double An = 0, Stp = 0;
            double Pvc = 0, X = 0, Xvcc = 0, Xc = 0, Xb = 0, Xce = 0;
            double P0 = 0, alpha = 0, Dj = 0, Wa = 0, PeakFrequency = 0;
            double Tvcc = 0, Cvcc = 0, Wm = 0, Mj = 0, Mj5 = 0;
            double C2 = 0, Lpi = 0, LpiR = 0, Lg = 0, LpAeVM = 0, Di = 0, ud = 0, Devalue = 0;
            double DeltaTL = 0, fr = 0, fo = 0, fg = 0;
            // These are fixed inputs to the transmission-loss routines, and both are also echoed
            // on the first sheet.
            double fs = 1;
            double rhos = 8000;
            // These are 33 one-third-octave band centres from 12.5 Hz to 20 kHz. Every [33,1]
            // array below has one row per band, in the same order, and is filled through ref by
            // the transmission-loss routines.
            double[] Frequency_fi = { 12.5, 16, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
            double[,] Lpi_fi = new double[33, 1];
            double[,] LpiR_fi = new double[33, 1];
            double[,] LpiS_fi = new double[33, 1];
            double[,] Gx_fi = new double[33, 1];
            double[,] Gy_fi = new double[33, 1];
            double[,] TL_fi = new double[33, 1];
            double[,] EtaS_fi = new double[33, 1];
            double[,] Lpe1m_fi = new double[33, 1];
            // A-weighting corrections, index-aligned with Frequency_fi. For example, index 19 is
            // 1000 Hz with a correction of 0, and index 0 is 12.5 Hz with -63.4.
            double[] DeltaLA_fi = { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0, 0.6, 1.0, 1.2, 1.3, 1.2, 1.0, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3 };
            double Lwi = 0;
            // Reference power for Lwi = 10 * log10(Wa / Wo); for example, Wa = 1 W gives 120 dB.
            double Wo = Math.Pow(10, -12);
            double Tvc = 0, Cvc = 0, Mvc = 0, Eta = 0, lOverd = 0;
            string Regime = string.Empty;
            double Up = 0, ur = 0, Wmr = 0, Fpr = 0, Mr = 0, Nr = 0, War = 0;
            #endregion
            try
            {
                // A T2 of 0 or -99999 means no outlet temperature was given, so T2 comes from
                // isentropic expansion. For example, T1 = 300 K, P2/P1 = 0.5 and k = 1.4 give 300
                // * 0.5^0.2857 ≈ 246 K. OutletDensity is recomputed only in this case, using Gg
                // and Z, with P2Pa * 0.001 converting Pa to kPa.
                if (T2 == 0 || T2 == -99999)
                {
                    T2 = T1 * (Math.Pow(P2Pa / P1Pa, ((k - 1) / k)));
                    OutletDensity = ((28.97 / 8.314) * ((Gg * (P2Pa * 0.001)) / (T2 * Z)));
                }
                // Valves look up An and Stp for their model; orifices use the fixed pair -4.8 and
                // 0.2.
                if (IsFromOrifice == false)
                {
                    GetAnAndStpValues_AerodynamicNoise_FromDatabase(valveModelID, ref An, ref Stp);
                }
                else
                {
                    An = -4.8;
                    Stp = 0.2;
                }
                // With no valve line, the valve diameters are taken from the pipe diameters, which
                // feeds ud and the outlet Mach number later.
                if (str_ValveLine == null || str_ValveLine == "")
                {
                    ValveInletDia_m = InletPipeDia_m;
                    ValveOutletDia_m = OutletPipeDia_m;
                }
                // A zero Fd would make every jet diameter Dj zero, so it is replaced by 1.0.
                if (Fd == 0) Fd = 1.0;//default
                // For example, an OD of 0.1683 m with a wall of 0.00711 m gives Di ≈ 0.1541 m.
                Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;// Downstream Internal pipe Diameter in metres
                P0 = P1Pa;
                // This call produces X and the four regime limits that the branch chain below
                // compares X against.
                Calculate_PressureRatios(P0, P2Pa, Flp, Fp, k, out X, out Pvc, out Xvcc, out Xc,
                                          out alpha, out Xb, out Xce);

                // Each call builds a fresh workbook. The row counter starts at 1 and every later
                // ExportData on this sheet uses ++row, so the rows stay contiguous and the final
                // row bounds the borders.
                excel = new clsExcelBase();
                int row = 1;
                ExportData(row, "Aerodynamic Noise Calculation IEC 2010_2011");
                // Sheet names are limited to 31 characters by Excel, so ServiceConditionName is cut
                // to 10 characters.
                excel.worksheet.Name = ServiceConditionName.Substring(0, Math.Min(ServiceConditionName.Length, 10)) + "_Noise Calculations_" + 1;
                ExportData(++row, "ValveModel:" + str_ValveLine);
                ExportData(++row, "Fp", "", Fp);
                ExportData(++row, "Flp", "", Flp);
                ExportData(++row, "FL", "", FL);
                ExportData(++row, "Required Cv", "", calculatedCv);
                // Only the value column is computed; the formula column is plain text written for
                // the reader.
                ExportData(++row, "T2", "T1 * ((P2Pa / P1Pa)^(k - 1) / k)", T2);
                ExportData(++row, "Inlet Density", "(28.97 / 8.314) * ((Gg * (p1_pa * 0.001))/ (T2 * Z))", InletDensity);
                ExportData(++row, "OutletDensity", "(28.97 / 8.314) * ((Gg * (P2_pa * 0.001))/ (T2 * Z))", OutletDensity);
                ExportData(++row, "Fd", "", Fd);

                ExportData(++row, "Di", "OutletPipeOD_m - 2 * OutletPipeWallThickness_m", Di);

                ExportData(++row, "Alpha", "(1 - Xvcc) / (1 - Xc)", alpha);
                ExportData(++row, "X", "X = (P1 - P2) / P1", X);
                ExportData(++row, "Xvcc", "1 - ((2 / (k + 1))^(k / (k - 1)))", Xvcc);
                ExportData(++row, "Xc", "((Flp / Fp)^2)) * Xvcc", Xc);
                ExportData(++row, "XB", "1 - (1 / Alpha) * ((1 / k)^(k / (k - 1)))", Xb);
                ExportData(++row, "XCE", "1 - (1 / (22 * Alpha))", Xce);
                ExportData(++row, "Pvc", "P1 * (1 - (X / (((Flp / Fp)^2))))", Pvc);
                ExportData(++row, "An", "", An);
                ExportData(++row, "Stp", "", Stp);

                // Two model and cage pairs use a fixed l/d ratio. For example, Fd = 1, Cv = 100
                // and lOverd = 1 give 0.9 - 0.06 = 0.84, then sqrt(84) ≈ 9.165, so Dj ≈ 0.0046 *
                // 9.165 ≈ 0.0422 m.
                if (lValveModel_ID == 1 && cageTypeID == 102)
                {
                    lOverd = 1;
                    Dj = 0.0046 * Fd * Math.Sqrt((calculatedCv * (0.9 - 0.06 * lOverd)));
                    ExportData(++row, "Dj", "(0.0046 * Fd) * Math.Sqrt(calculatedCv * (0.9 - 0.06 * (lOverd)))", Dj);
                }
                else if (lValveModel_ID == 9 && cageTypeID == 109)
                {
                    // Size ID 105 takes l/d 3.5, and every other size takes 4, which makes the
                    // factor 0.9 - 0.24 = 0.66.
                    if (valveSizeID == 105)
                    {
                        lOverd = 3.5;//default
                    }
                    else
                    {
                        lOverd = 4;//default
                    }
                    Dj = 0.0046 * Fd * Math.Sqrt((calculatedCv * (0.9 - 0.06 * lOverd)));
                    ExportData(++row, "Dj", "(0.0046 * Fd) * Math.Sqrt(calculatedCv * (0.9 - 0.06 * (lOverd)))", Dj);
                }
                else
                {
                    // All other models get Dj from the standard jet diameter routine, which takes
                    // Flp and Fp in place of an l/d ratio.
                    Dj = Calculate_StdJetDia(Fd, calculatedCv, Flp, Fp);
                    ExportData(++row, "Dj", "(0.0046 * Fd) * Sqrt(calculatedCv * (Flp / Fp))", Dj);
                }
                #region Regime I calc as per new method
                // The regimes are tested in rising order of X. If no branch matches, for example
                // when X is NaN, Regime stays empty and Wa, Lwi and PeakFrequency stay 0.
                if (X <= Xc)
                {
                    Regime = "Regime I";
                    Calculate_Regime1(P0, T1, k, X, Pvc, InletDensity, MassFlowRate, Dj, MW, Flp, Fp, An, Stp, out Wm, out Tvc, out Cvc, out Mvc, out Eta, out PeakFrequency, out Wa, out Lwi, Wo);
                    ExportData(++row, Regime);
                    ExportData(++row, "PeakFrequency", "(Stp * Mvc * Cvc) / Dj", PeakFrequency);
                    ExportData(++row, "Wa", "Eta1 * Wm", Wa);
                    ExportData(++row, "Wm", "(MassFlowRate * ((Mvc * Cvc), 2)) / 2", Wm);
                    ExportData(++row, "Lwi", "10 * Log10(Wa / Wo)", Lwi);
                    ExportData(++row, "Tvc", "T1 * ((1 - (X / (((Flp / Fp)^2))))^(k - 1) / k)", Tvc);
                    ExportData(++row, "Cvc", "Sqrt(k * (P1 / InletDensity) * ((1 - (X / (((Flp / Fp)^2))))^(k - 1) / k))", Cvc);
                    ExportData(++row, "Mvc", "Sqrt((2 / (k - 1)) * (Pow((1 - (X / (((Flp / Fp)^2))))^((1 - k) / k)) - 1))", Mvc);
                }
                #endregion
                #region Regime II calc as per new method
                else if (Xc < X && X <= Xvcc)
                {
                    Regime = "Regime II";
                    // Regimes II to IV share this call for Tvcc, Cvcc, Wm and Mj. A
                    // regime-specific method then turns those values into the peak frequency, Wa,
                    // Lwi and Eta.
                    Calculate_CommonRegime2thru4(P0, P2Pa, T1, k, MassFlowRate, MW, X, alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    Calculate_Regime2(P0, P2Pa, X, Xvcc, Dj, Cvcc, Wm, Mj, Flp, Fp, An, Stp, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                    ExportData(++row, Regime);
                    ExportData(++row, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
                    ExportData(++row, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);
                    ExportData(++row, "PeakFrequency", " (Stp * Mj * Cvcc) / Dj", PeakFrequency);
                    ExportData(++row, "Wa", "Eta * Wm", Wa);
                    ExportData(++row, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);
                    ExportData(++row, "Lwi", "10 * Log10(Wa / Wo)", Lwi);
                    ExportData(++row, "Wo", "(10^-12)", Wo);
                    ExportData(++row, "Mj", "Sqrt((2 / (k - 1)) * (((1 / (Alpha * (1 - X)))^((k - 1) / k)) - 1))", Mj);
                }
                #endregion
                #region Regime III calc as per new method
                else if (Xvcc < X && X <= Xb)
                {
                    Regime = "Regime III";
                    Calculate_CommonRegime2thru4(P0, P2Pa, T1, k, MassFlowRate, MW, X, alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    // Unlike Regimes II and IV, Regime III also passes FL into its power
                    // calculation.
                    Calculate_Regime3(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, FL, out Wa, out Lwi, out Eta, Wo);
                    ExportData(++row, Regime);
                    ExportData(++row, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
                    ExportData(++row, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);
                    ExportData(++row, "PeakFrequency", " (Stp * Mj * Cvcc) / Dj", PeakFrequency);
                    ExportData(++row, "Wa", "Eta * Wm", Wa);
                    ExportData(++row, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);
                    ExportData(++row, "Lwi", "10 * Log10(Wa / Wo)", Lwi);
                    ExportData(++row, "Wo", "(10^-12)", Wo);
                    ExportData(++row, "Mj", "Sqrt((2 / (k - 1)) * (((1 / (Alpha * (1 - X)))^((k - 1) / k)) - 1))", Mj);
                }
                #endregion
                #region Regime IV calc as per new method
                else if (Xb < X && X <= Xce)
                {
                    Regime = "Regime IV";
                    Calculate_CommonRegime2thru4(P0, P2Pa, T1, k, MassFlowRate, MW, X, alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    Calculate_Regime4(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                    ExportData(++row, Regime);
                    ExportData(++row, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
                    ExportData(++row, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);
                    ExportData(++row, "PeakFrequency", " (Stp * Mj * Cvcc) / Dj", PeakFrequency);
                    ExportData(++row, "Wa", "Eta * Wm", Wa);
                    ExportData(++row, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);
                    ExportData(++row, "Lwi", "10 * Log10(Wa / Wo)", Lwi);
                    ExportData(++row, "Wo", "(10^-12)", Wo);
                    ExportData(++row, "Mj", "Sqrt((2 / (k - 1)) * (((1 / (Alpha * (1 - X)))^((k - 1) / k)) - 1))", Mj);
                }
                #endregion
                #region Regime V calc as per new method
                else if (Xce < X)
                {
                    Regime = "Regime V";
                    // Regime V computes its own Tvcc, Cvcc and Wm. It uses Mj5, which is built
                    // from the fixed ratio 22 rather than from X.
                    Calculate_Regime5(P0, T1, InletDensity, Flp, Fp, Dj, k, MW, MassFlowRate, An, Stp, out Wm, out PeakFrequency, out Wa, out Lwi, out Eta, out Tvcc, out Cvcc, out Mj5, Wo);
                    ExportData(++row, Regime);
                    ExportData(++row, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
                    ExportData(++row, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);
                    ExportData(++row, "PeakFrequency", " (Stp * Mj * Cvcc) / Dj", PeakFrequency);
                    ExportData(++row, "Wa", "Eta * Wm", Wa);
                    ExportData(++row, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);
                    ExportData(++row, "Lwi", "10 * Log10(Wa / Wo)", Lwi);
                    ExportData(++row, "Wo", "(10^-12)", Wo);
                    ExportData(++row, "Mj5", "(((2 / (k - 1)) * (((22^((k - 1) / k)) - 1)))^0.5)", Mj5);
                }
                #endregion
                // ud is the valve outlet diameter, or the outlet pipe diameter when no valve line
                // was given.
                ud = ValveOutletDia_m;
                if (ud == 0)
                    ud = ValveOutletDia_m;
                // This is the outlet speed of sound. For example, k = 1.4, T2 = 246 K and MW =
                // 28.97 give sqrt(8314 * 1.4 * 246 / 28.97) ≈ 314 m/s.
                C2 = Calculate_OutletSonicVelocity(k, T2, MW);
                // Mo is the Mach number at the valve outlet. The cap at 1 leaves the later test
                // against 0.30 unchanged.
                Mo = Calculate_MachNo(MassFlowRate, ud, OutletDensity, C2);
                if (Mo > 1) Mo = 1;
                // The seat-ring Mach number is returned to the caller as is and is not used
                // further here.
                MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
                M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);
                // The downstream pipe Mach number reported to the caller is capped at 0.3. Lg
                // below is computed from the mass flow directly, not from this capped M2.
                if (M2 > 0.30) M2 = 0.30;
                // The exported formula is 16 * log10(1 / (1 - M2)); for example, a Mach number of
                // 0.2 gives 16 * log10(1.25) ≈ 1.55 dB.
                Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);
                // Internal sound pressure uses the regime's Wa: 10 * log10(3.2e9 * Wa * rho2 * C2
                // / Di^2) + Lg.
                Lpi = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, Lg);

                // Above Mach 0.3 at the valve outlet, a correction for the valve outlet region is
                // added. It depends on the Mach limit stored for the model. If that limit is
                // anything other than 0.2 or 0.3, the normal path below is used.
                if (Mo > 0.30)
                {
                    // dblM starts at 0, so if the lookup leaves it unchanged the general path
                    // below is taken. Both comparisons are exact equality on doubles.
                    double dblM = 0;
                    GetMachlimit_AerodynamicNoise_FromDatabase(lValveModel_ID, ref dblM);

                    if (dblM == 0.2)
                    {
                        // The outlet-region correction produces the velocities, the power War, the
                        // frequency Fpr and the level LpiR that the next call needs.
                        Clause7_HighMachCorrection(Devalue, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m,
                                                OutletPipeWallThickness_m, ud, C2, Lg, LpAeVM, An, Stp, Di, 0.93,
                                                out Up, out ur, out Wmr, out War, out Fpr, out Mr, out Nr, out LpiR);
                        // This variant also takes Fpr and LpiR and fills LpiR_fi and LpiS_fi. On
                        // the other paths those two arrays keep their zero values, which then
                        // appear on the second sheet.
                        Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(
                        C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr, ValveOutletDia_m,
                        Lpi, Frequency_fi, 101325, rhos, fs, ref fr, ref fo, ref fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi,
                        ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi, LpiR, ref LpiR_fi, ref LpiS_fi);
                        // These rows are written only on the corrected paths, so the layout of the
                        // first sheet depends on the path taken.
                        ExportData(++row, "Up", "(4 * MassFlowRate) / (PI * OutletDensity * ((Di^ 2)))", Up);
                        ExportData(++row, "Ur", "(Up * ((Di^ 2))) / (b * (valveInsideDia_m^ 2))", ur);
                        ExportData(++row, "Wmr", "((MassFlowRate * Ur^ 2) / 2) * ((1 - (valveInsideDia_m^ 2)) / Di^ 2)^ 2)) + 0.2)", Wmr);
                        ExportData(++row, "Fpr", "(Stp * Ur) / valveInsideDia_m", Fpr);
                        ExportData(++row, "Mr", "Ur / C2", Mr);
                        ExportData(++row, "Nr", "(1* 10^An * Mr^3", Nr);
                        ExportData(++row, "War", "Nr * Wmr", War);
                        ExportData(++row, "LpiR", "10 * Math.Log10(((3200000000.0) * War * OutletDensity * C2) / (Math.Pow(Di, 2)))+Lg", LpiR);
                    }
                    else if (dblM == 0.3)
                    {
                        // The 0.3 limit runs the same two calls and writes the same rows as the
                        // 0.2 limit.
                        Clause7_HighMachCorrection(Devalue, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m,
                                                OutletPipeWallThickness_m, ud, C2, Lg, LpAeVM, An, Stp, Di, 0.93,
                                                out Up, out ur, out Wmr, out War, out Fpr, out Mr, out Nr, out LpiR);
                        Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(
                        C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr, ValveOutletDia_m,
                        Lpi, Frequency_fi, 101325, rhos, fs, ref fr, ref fo, ref fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi,
                        ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi, LpiR, ref LpiR_fi, ref LpiS_fi);
                        ExportData(++row, "Up", "(4 * MassFlowRate) / (PI * OutletDensity * ((Di^ 2)))", Up);
                        ExportData(++row, "Ur", "(Up * ((Di^ 2))) / (b * (valveInsideDia_m^ 2))", ur);
                        ExportData(++row, "Wmr", "((MassFlowRate * Ur^ 2) / 2) * ((1 - (valveInsideDia_m^ 2)) / Di^ 2)^ 2)) + 0.2)", Wmr);
                        ExportData(++row, "Fpr", "(Stp * Ur) / valveInsideDia_m", Fpr);
                        ExportData(++row, "Mr", "Ur / C2", Mr);
                        ExportData(++row, "Nr", "(1* 10^An * Mr^3", Nr);
                        ExportData(++row, "War", "Nr * Wmr", War);
                        ExportData(++row, "LpiR", "10 * Math.Log10(((3200000000.0) * War * OutletDensity * C2) / (Math.Pow(Di, 2)))+Lg", LpiR);
                    }
                    else
                        Calculate_ValveInternalSoundPressure_And_TransmissionLoss(
                        C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m,
                        Lpi, Frequency_fi, 101325, rhos, fs, ref fr, ref fo, ref fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi,
                        ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi);
                }
                else
                {
                    // The general path fills the per-band arrays Lpi, EtaS, TL, Gx, Gy and Lpe1m
                    // and the scalars fr, fo, fg and DeltaTL. The value 101325 is passed as Ps,
                    // and is exported as Ps further down.
                    Calculate_ValveInternalSoundPressure_And_TransmissionLoss(
                    C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m,
                    Lpi, Frequency_fi, 101325, rhos, fs, ref fr, ref fo, ref fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi,
                    ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi);
                }
                // This is the A-weighted energy sum over all 33 bands. For example, two bands at
                // 80 dB each with a correction of 0 give about 83.0 dB.
                LpAeVM = Calculate_SPL(Lpe1m_fi, DeltaLA_fi);
                SL = LpAeVM;

                if (IsFromOrifice == false)
                {
                    // The database reduction for the insulation and thickness is added as
                    // returned; for example, 90 dB with a reduction of -5 gives 85 dB. Orifice
                    // calls skip this step, which leaves ins_redu and SLInitial at 0.
                    ins_redu = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);

                    SLInitial = SL;
                    SL = SL + ins_redu;
                }

                // These rows follow the regime rows, so they always come after any correction
                // rows.
                ExportData(++row, "C2", "(((8314 * k * T2) / MW)^0.5)", C2);
                ExportData(++row, "Mo", "(4 * MassFlowRate) / (PI * ((ValveOutletDia_m)^2) * OutletDensity * C2)", Mo);
                ExportData(++row, "M2", "(4 * MassFlowRate) / (PI * ((Di^2)) * OutletDensity * C2)", M2);
                ExportData(++row, "Lg", "16 * Log10(1 / (1 - M2))", Lg);
                ExportData(++row, "Lpi", "10 *Log10(((3200000000.0) * Wa * OutletDensity * C2) / ((Di^2))) + Lg", Lpi);
                ExportData(++row, "Ps", "", 101325);
                ExportData(++row, "fs", "", fs);
                // The formula text is a cubic in the valve outlet diameter; the value was filled
                // in by the transmission-loss call.
                ExportData(++row, "DeltaTL", "-16660 * (ValveOutletDia_m^3) + 6370 * (ValveOutletDia_m^2) - 813 * ValveOutletDia_m + 35.8", DeltaTL);
                ExportData(++row, "Fr", "5000 / (PI * Di)", fr);
                ExportData(++row, "Fo", "(Fr / 4) * (C2 / 343)", fo);
                ExportData(++row, "Fg", "(Sqrt(3) * ((343^2))) / (PI * PipeWallThickness * 5000)", fg);
                ExportData(++row, "rhos", "", rhos);
                ExportData(++row, string.Empty);
                ExportData(++row, "Predicted Noise Level");
                ExportData(++row, "LpAe1m", "10 * Log10(10^((Lpe1m_fi[i, 0] + DeltaLA_fi[i]) / 10))", LpAeVM);
                ExportData(++row, "Reduction", "", ins_redu);
                ExportData(++row, "Predicted Noise Level", "", SL);

                // Boarders
                Microsoft.Office.Interop.Excel.Range range = null;
                // Black borders are drawn on columns A to C from row 1 down to the last row
                // written.
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("A" + 1.ToString(), "A" + row.ToString());
                range.Borders.Color = 0;
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("B" + 1.ToString(), "B" + row.ToString());
                range.Borders.Color = 0;
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("C" + 1.ToString(), "C" + row.ToString());
                range.Borders.Color = 0;

                int fi = 0, current_column = 1;
                Microsoft.Office.Interop.Excel.Range Chartrange = null, secChartRange = null, thirdChartRange = null;
                // A sheet is added after the last one, and excel.worksheet is switched to it so
                // that every following ExportData writes there.
                excel.workbook.Sheets.Add(Type.Missing, excel.workbook.Sheets[excel.workbook.Sheets.Count], Type.Missing, Type.Missing); //Create a new Excelsheet
                excel.worksheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.workbook.Sheets[excel.workbook.Sheets.Count];
                // The same 10-character cut keeps this name within Excel's limit, this time with
                // the suffix 2.
                excel.worksheet.Name = ServiceConditionName.Substring(0, Math.Min(ServiceConditionName.Length, 10)) + "_Noise Calculations_" + 2;

                // Separate Sheet
                row = 1;
                // Column A gets the labels f(1) to f(33) and column B the band frequencies, in
                // rows 2 to 34.
                ExportData(row, "(fi)");
                for (fi = 0; fi < Frequency_fi.Length; fi++)
                {
                    ExportData(++row, "f(" + (fi + 1).ToString() + ")", Frequency_fi[fi]);
                }
                // Border
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("A" + 1.ToString(), "A" + row.ToString());
                range.Borders.Color = 0;
                range = (Microsoft.Office.Interop.Excel.Range)excel.worksheet.get_Range("B" + 1.ToString(), "B" + row.ToString());
                range.Borders.Color = 0;

                // The per-band arrays start at column 4 and then take every second column. Each
                // has a heading in row 1 and its values in rows 2 to Length + 1 = 34, matching the
                // frequency rows. The chart ranges are carried between calls by ref.
                current_column = current_column + 3;
                ExportHeading("Lpi(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(Lpi_fi, 2, Lpi_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("EtaS(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(EtaS_fi, 2, EtaS_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("Gx(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(Gx_fi, 2, Gx_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("Gy(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(Gy_fi, 2, Gy_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("TL(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(TL_fi, 2, TL_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("Lpe1m(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(Lpe1m_fi, 2, Lpe1m_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("LpiR(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                // Lpi_fi.Length is used as the end row here; it equals LpiR_fi's 33 rows.
                ExportArray(LpiR_fi, 2, Lpi_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);

                current_column = current_column + 2;
                ExportHeading("LpiS(fi)", 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                ExportArray(LpiS_fi, 2, Lpi_fi.Length + 1, current_column, ref Chartrange, ref secChartRange, ref thirdChartRange);
                // The workbook goes to the user's Personal folder under the full, uncut
                // ServiceConditionName. Any existing file of that name is deleted first so that
                // SaveAs writes a new file. A name that is not valid for a file makes these calls
                // throw into the catch block.
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ServiceConditionName + ".xlsx"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ServiceConditionName + ".xlsx");
                }
                excel.workbook.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + ServiceConditionName + ".xlsx", Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // The workbook is closed before DoEvents lets pending Windows messages run, and
                // only then are the Excel objects disposed.
                excel.workbook.Close();
                System.Windows.Forms.Application.DoEvents();
                excel.DisposeObjects();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown. The message is appended to the global exception text,
                // the workbook is closed unsaved, and the out values keep whatever had been
                // assigned before the failure.
                clsException.catchErr(ex);
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  aerodynamicNoise()";
                // Each cleanup has its own try, so a failing Close does not skip DisposeObjects.
                // If the failure came before excel was created, both calls fail and the errors are
                // swallowed.
                try { excel.workbook.Close(false, Type.Missing, Type.Missing); } catch (Exception) { }
                try { excel.DisposeObjects(); } catch (Exception) { }
            }
            finally
            {
            }
        }


    }
}

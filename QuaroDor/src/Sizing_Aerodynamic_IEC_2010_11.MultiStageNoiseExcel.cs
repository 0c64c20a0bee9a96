/*
 * Predicts the aerodynamic noise of the last stage of a multistage valve trim and writes every
 * intermediate value to an Excel workbook as it goes. The single method first fixes the pipe
 * geometry and the outlet temperature and density. It then derives the last-stage upstream
 * pressure Pn from the Cv ratio, passes Pn to the pressure-ratio helper, and picks one of five
 * regime routines by where X falls among the returned limits. The regime's acoustic power feeds
 * the vena contracta, Mach number, internal sound pressure and transmission-loss steps, with an
 * extra branch when the valve outlet Mach number exceeds 0.2. The A-weighted result plus an
 * insulation reduction becomes SL. Results leave only through out parameters, and the class-level
 * excel wrapper is replaced at the start of each call and is saved, closed and disposed before the
 * method returns.
 */
using System;
using System.Windows.Forms;
using MelvoLin;
using Excel = Microsoft.Office.Interop.Excel;

namespace QuaroDor
{

    public partial class Sizing_Aerodynamic_IEC_2010_11
    {

        #region AERODYNAMIC NOISE PREDICTION METHOD IEC 60534-8-3, 2010 and 2011 Excel

        /// <summary>
        /// Returns the Mach numbers at the valve outlet (Mo), the seat ring (MseatDia) and the pipe
        /// (M2), and the noise level before (SLInitial) and after (SL) the insulation reduction.
        /// Pressures are in Pa and diameters in m. Fd can be replaced by the database lookup, which
        /// receives it by ref.
        /// </summary>
        public void AerodynamicNoise_MultiStage_IEC60534_8_3_Excel(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID, double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double ratingID, double T2, double VSonic, double Gg, double Z, string ServiceConditionName)
            {
            // The out parameters are zeroed first because C# requires each one to be assigned
            // before the method returns, and the catch block can end the call after a failure at
            // any point.
            Mo = 0;
            M2 = 0;
            SL = 0;
            MseatDia = 0;
            SLInitial = 0;

            double high_Mach_MoMCorrection = 0;
            double Pn = 0;
            double Back_Pre = 0;
            double density_multistage = 0;
            double Mjn = 0;
            double Cn = 0;
            double AN = 0;
            double STP = 0;
            double D_X = 0;
            double Pvc_Mine = 0;
            double D_Xvcc = 0;
            double D_Xc = 0;
            double D_XB = 0;
            double D_XCE = 0;
            double Alpha = 0;
            double Dj = 0;
            double Wa = 0;
            double PeakFrequency = 0;
            double Tvcc = 0;
            double Cvcc = 0;
            double Wm = 0;
            double Mach = 0;
            double RW_streamtube = 0;
            double C2 = 0;
            double InternalSPL = 0;
            double LpiR = 0;
            double Lg = 0;
            double L_ps_Effect = 0;
            double Di = 0;
            double DeltaTL = 0;
            double Fr = 0; double Fo = 0; double Fg = 0;
            // fs and rhos are fixed here; both go unchanged into whichever transmission-loss
            // routine runs and are also written to the sheet.
            double fs = 1;
            double rhos = 8000;

            // f_i octave
            double[] f_i = new double[] {12.5, 16.0, 20.0, 25.0, 31.5, 40.0, 50.0, 63.0, 80.0, 100.0, 125.0, 160.0, 200.0, 250.0, 315.0, 400.0, 500.0, 630.0, 800.0, 1000.0, 1250.0, 1600.0, 2000.0, 2500.0, 3150.0, 4000.0, 5000.0, 6300.0, 8000.0, 10000.0, 12500.0, 16000.0, 20000.0};
            // Each per-band array is 33 by 1, with one row for each f_i band, and starts at zero.
            // The transmission-loss routines fill them by ref, and they are written as columns on
            // the second sheet.
            double[,] Lpi_fi = new double[33, 1];
            double[,] LpiR_fi = new double[33, 1];
            double[,] LpiS_fi = new double[33, 1];
            double[,] Gx_fi = new double[33, 1];
            double[,] Gy_fi = new double[33, 1];
            double[,] TL_fi = new double[33, 1];
            double[,] EtaS_fi = new double[33, 1];
            double[,] Lpe1m_fi = new double[33, 1];
            // Spectral adjustment IEC
            double[] DeltaLA_fi = new double[] {-63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0.0, 0.6, 1.0, 1.2, 1.3, 1.2, 1.0, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3};

            double Lwi = 0;
            // Wo is the 1e-12 W reference power behind the exported Lwi = 10·log10(Wa/Wo); for
            // example, Wa = 0.01 W gives Lwi = 100 dB.
            double Wo = Math.Pow(10, -12);
            double Tvc = 0; double Cvc = 0; double Mvc = 0; double eta_Wa = 0;

            // outputs
            string ValveType = string.Empty;

            // HMC
            double Up_HMC = 0; double Ur_HMC = 0; double Wmr_HMC = 0; double War_HMC = 0; double Fpr_HMC = 0; double Mr_HMC = 0; double Nr_HMC = 0;

            // A new workbook wrapper is created for every call. It is saved and disposed at the end
            // of the try block; after an exception it is closed unsaved and disposed in the catch block.
            excel = new clsExcel.clsExcelBase();
            // R3 is the current row of the first sheet. Each ExportData(R3 = R3 + 1, …) advances
            // it before writing, so values land on consecutive rows below the title in row 1, and
            // its final value bounds the bordered range.
            int R3 = 1;
            try
            {
                // Without a valve line, the valve inlet and outlet diameters are taken from the
                // pipe diameters, so the later Mach and transmission-loss steps still get a
                // diameter.
                if (string.IsNullOrEmpty(str_ValveLine))
                {
                    ValveInletDia_m = InletPipeDia_m;
                    ValveOutletDia_m = OutletPipeDia_m;
                }

                // Inside diameter of the outlet pipe; for example, an OD of 0.1683 m with a
                // 0.00711 m wall gives 0.1541 m. It is used for M2, Lg, the internal SPL and the
                // transmission loss.
                Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;
                double[] cageConstants = new double[5];
                // Cn, the last-stage Cv, is set only in this block. Model 25 takes the rated Cv,
                // and other models take element 3 of the five cage constants looked up by size,
                // rating, trim, fluid and characteristic; that lookup may also overwrite Fd.
                if (cageTypeID == 110) // for D series only
                {
                    if (lValveModel_ID == 25)
                    {
                        Cn = ratedCV;
                    }
                    else
                    {
                        objGetGasDataFromDatabase.getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID, fluidTypeID, cageTypeID, trimCharID, ref cageConstants, ref Fd);
                        Cn = cageConstants[3];
                    }
                }

                // T2 not supplied: calculate it
                if (T2==0)
                {
                    // Isentropic outlet temperature; for example, T1 = 300 K, P2/P1 = 0.2 and k =
                    // 1.4 give 300·0.2^0.2857 ≈ 189.4 K.
                    T2 = T1 * Math.Pow(P2Pa / P1Pa, (k - 1) / k);
                    // Ideal-gas density with Gg·28.97 as the molar mass, 8.314 as the gas constant
                    // and P2 in kPa, hence the 0.001. With Gg = 1, 200 kPa, 189.4 K and Z = 1 it
                    // is about 3.68 kg/m³. A supplied OutletDensity is replaced only when T2
                    // arrived as 0.
                    OutletDensity = (28.97 / 8.314) * ((Gg * (P2Pa * 0.001)) / (T2 * Z));
                }
                // An and Stp are fetched per valve model and feed the regime routines, the peak
                // frequency and the high Mach branch.
                GetAnAndStpValues_AerodynamicNoise_FromDatabase(lValveModel_ID, ref AN, ref STP);

                ExportData(R3, "Aerodynamic Noise Calculation IEC 2010_2011");
                // The worksheet name starts with ServiceConditionName, cut to 10 characters so the
                // name keeps within Excel's 31 character limit.
                excel.worksheet.Name = ServiceConditionName.Substring(0, Math.Min(ServiceConditionName.Length, 10)) + "_Noise Calculations_" + 1;
                // The middle argument of ExportData is formula text shown beside each value.
                // Nothing here ties it to the computation, so a changed formula needs its label
                // changed by hand.
                ExportData(R3 = R3 + 1, "ValveModel:" +  str_ValveLine);
                ExportData(R3 = R3 + 1, "Fp", "", Fp);
                ExportData(R3 = R3 + 1, "Flp", "", Flp);
                ExportData(R3 = R3 + 1, "FL", "", FL);
                ExportData(R3 = R3 + 1, "Required Cv", "", calculatedCv);
                // The T2 written here is either the supplied value or the one just computed,
                // depending on whether T2 came in as 0.
                ExportData(R3 = R3 + 1, "T2", "T1 * ((P2Pa / P1Pa)^(k - 1) / k)", T2);
                ExportData(R3 = R3 + 1, "Inlet Density", "(28.97 / 8.314) * ((Gg * (p1_pa * 0.001))/ (T1 * Z))", InletDensity);
                ExportData(R3 = R3 + 1, "OutletDensity", "(28.97 / 8.314) * ((Gg * (P2Pa * 0.001))/ (T2 * Z))", OutletDensity);
                ExportData(R3 = R3 + 1, "Fd", "", Fd);
                ExportData(R3 = R3 + 1, "Cn(Last Stage)", "", Cn);
                ExportData(R3 = R3 + 1, "Di", "OutletPipeOD_m - 2 * OutletPipeWallThickness_m", Di);

                // Calculation of the upstream static pressure of the last stage, Pn
                if (P1Pa / P2Pa >= 2)
                {
                    // For example, P1 = 1,000,000, P2 = 200,000, Cv = 50 and Cn = 100 give
                    // √(432,900² + 200,000²) ≈ 476,900 Pa.
                    Back_Pre = Math.Sqrt(Math.Pow(((P1Pa * calculatedCv) / (1.155 * Cn)), 2) + Math.Pow(P2Pa, 2));

                    // The square-root estimate is kept only while it stays below 2·P2. In the
                    // example, 476,900 ≥ 400,000, so the linear estimate P1·Cv/Cn = 500,000 Pa
                    // replaces it.
                    if (Back_Pre >= (2 * P2Pa))
                    {
                        Back_Pre = (P1Pa * (calculatedCv / Cn));
                        ExportData(R3 = R3 + 1, "Pn(pa)", "P1Pa * (calculatedCv / Cn)", Back_Pre); 

                    }
                    else
                    {
                        ExportData(R3 = R3 + 1, "Pn(pa)", "Sqrt(Math.Pow(((P1Pa * calculatedCv) / (1.155 * Cn)), 2) + Math.Pow(P2Pa, 2))", Back_Pre);
                    }
                }

                // pressure ratio < 2
                else if (P1Pa / P2Pa < 2)
                {
                    // For example, P1 = 300,000, P2 = 200,000 and Cv/Cn = 0.5 give √(0.25·5·10¹⁰ +
                    // 4·10¹⁰) ≈ 229,100 Pa. The result lies between P2 and P1 whenever Cv < Cn.
                    Back_Pre = Math.Sqrt(Math.Pow(calculatedCv / Cn, 2) * (Math.Pow(P1Pa, 2) - Math.Pow(P2Pa, 2)) + Math.Pow(P2Pa, 2));
                    ExportData(R3 = R3 + 1, "Pn(pa)", "Sqrt(Math.Pow((calculatedCv / Cn), 2) * (Math.Pow(P1Pa, 2) - Math.Pow(P2Pa, 2)) + Math.Pow(P2Pa, 2))", Back_Pre); 
                }

                // Pn stands in for P1 in every later step, so the pressure ratios, regime and jet
                // values describe the last stage alone.
                Pn = Back_Pre;

                if (cageTypeID == 110)
                {
                    // The last-stage density scales the inlet density by Pn/P1; for example, 10
                    // kg/m³ with Pn = 500,000 and P1 = 1,000,000 gives 5 kg/m³. This value and Dj
                    // are set only for cage type 110 and otherwise stay 0.
                    density_multistage = InletDensity * (Back_Pre / P1Pa);
                }

                if (cageTypeID == 110)
                {
                    // Jet diameter; for example, Fd = 0.1, Cn = 100 and FL = 0.9 give
                    // 0.0046·0.1·√90 ≈ 0.00436 m. It later divides into the peak frequency.
                    Dj = 0.0046 * Fd * Math.Sqrt(Cn * FL);
                }

                // All ratios are formed from Pn and P2, not P1. Following the labels below, k =
                // 1.4 and Flp/Fp = 0.9 give Xvcc ≈ 0.472, Xc ≈ 0.382, Alpha ≈ 0.854, XB ≈ 0.639
                // and XCE ≈ 0.947.
                Calculate_PressureRatios(Pn, P2Pa, Flp, Fp, k, out D_X, out Pvc_Mine, out D_Xvcc, out D_Xc, out Alpha, out D_XB, out D_XCE);
                ExportData(R3 = R3 + 1, "density multistage(Last Stage Density)", "InletDensity * (PnPa / P1Pa)", density_multistage);
                ExportData(R3 = R3 + 1, "An", "", AN);
                ExportData(R3 = R3 + 1, "Stp", "", STP);
                ExportData(R3 = R3 + 1, "Alpha", "(1 - Xvcc) / (1 - Xc)", Alpha);
                ExportData(R3 = R3 + 1, "X", "X = (Pn - P2) / Pn", D_X);
                ExportData(R3 = R3 + 1, "Xvcc", "1 - ((2 / (k + 1))^(k / (k - 1)))", D_Xvcc);
                ExportData(R3 = R3 + 1, "Xc", "((Flp / Fp)^2)) * Xvcc", D_Xc);
                ExportData(R3 = R3 + 1, "XB", "1 - (1 / Alpha) * ((1 / k)^(k / (k - 1)))", D_XB);
                ExportData(R3 = R3 + 1, "XCE", "1 - (1 / (22 * Alpha))", D_XCE);
                ExportData(R3 = R3 + 1, "Pvc", "Pn * (1 - (X / (((Flp / Fp)^2))))", Pvc_Mine);
                ExportData(R3 = R3 + 1, "Dj", "(0.0046 * Fd) * Sqrt(calculatedCv * (Flp / Fp))", Dj);

                // Determination of the regime of the vena contracta
                if (D_X <= D_Xc)
                {
                    // The branches test consecutive intervals of X bounded by Xc, Xvcc, XB and
                    // XCE. With the example limits, X = 0.6 falls between Xvcc and XB and selects
                    // Regime III.
                    ValveType = "Regime I";
                    // Only this routine returns the vena contracta temperature, velocity and Mach
                    // number. In the other regimes Cvc stays 0 until the fallback after this
                    // chain.
                    Calculate_Regime1(Pn, T1, k, D_X, Pvc_Mine, density_multistage, MassFlowRate, Dj, MW, Flp, Fp, AN, STP, out Wm, out Tvc, out Cvc, out Mvc, out eta_Wa, out PeakFrequency, out Wa, out Lwi, Wo);

                    // The regime name is written as its own row, ahead of that regime's values.
                    ExportData(R3 = R3 + 1, ValveType);

                    ExportData(R3 = R3 + 1, "Wa", "Eta1 * Wm", Wa);

                    ExportData(R3 = R3 + 1, "Wm", "(MassFlowRate * ((Mvc * Cvc), 2)) / 2", Wm);

                    ExportData(R3 = R3 + 1, "Lwi", "10 * Log10(Wa / Wo)", Lwi);

                    ExportData(R3 = R3 + 1, "Tvc", "T1 * ((1 - (X / (((Flp / Fp)^2))))^(k - 1) / k)", Tvc);

                    ExportData(R3 = R3 + 1, "Cvc", "Sqrt(k * (Pn / density_multistage) * ((1 - (X / (((Flp / Fp)^2))))^(k - 1) / k))", Cvc);

                    ExportData(R3 = R3 + 1, "Mvc", "Sqrt((2 / (k - 1)) * (Pow((1 - (X / (((Flp / Fp)^2))))^((1 - k) / k)) - 1))", Mvc);
                }
                else if (D_Xc < D_X && D_X <= D_Xvcc)
                {
                    ValveType = "Regime II";

                    // Regimes II to IV share this routine for Tvcc, Cvcc, Wm and the Mach number.
                    // The regime routine that follows turns these into Wa and Lwi.
                    Calculate_CommonRegime2thru4(Pn, P2Pa, T1, k, MassFlowRate, MW, D_X, Alpha, density_multistage, out Tvcc, out Cvcc, out Wm, out Mach);

                    Calculate_Regime2(Pn, P2Pa, D_X, D_Xvcc, Dj, Cvcc, Wm, Mach, Flp, Fp, AN, STP, out PeakFrequency, out Wa, out Lwi, out eta_Wa, Wo);
                    ExportData(R3 = R3 + 1, ValveType);

                    ExportData(R3 = R3 + 1, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);

                    ExportData(R3 = R3 + 1, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);

                    ExportData(R3 = R3 + 1, "Wa", "Eta * Wm", Wa);

                    ExportData(R3 = R3 + 1, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);

                    ExportData(R3 = R3 + 1, "Lwi", "10 * Log10(Wa / Wo)", Lwi);

                    ExportData(R3 = R3 + 1, "Wo", "(10^-12)", Wo);
                }
                else if (D_Xvcc < D_X && D_X <= D_XB)
                {
                    ValveType = "Regime III";

                    Calculate_CommonRegime2thru4(Pn, P2Pa, T1, k, MassFlowRate, MW, D_X, Alpha, density_multistage, out Tvcc, out Cvcc, out Wm, out Mach);

                    Calculate_Regime3(Mach, Flp, Fp, Wm, Dj, Cvcc, AN, STP, out PeakFrequency, FL, out Wa, out Lwi, out eta_Wa, Wo);
                    ExportData(R3 = R3 + 1, ValveType);

                    ExportData(R3 = R3 + 1, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);

                    ExportData(R3 = R3 + 1, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);

                    ExportData(R3 = R3 + 1, "Wa", "Eta * Wm", Wa);

                    ExportData(R3 = R3 + 1, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);

                    ExportData(R3 = R3 + 1, "Lwi", "10 * Log10(Wa / Wo)", Lwi);

                    ExportData(R3 = R3 + 1, "Wo", "(10^-12)", Wo);

                }
                else if (D_XB < D_X && D_X <= D_XCE)
                {
                    ValveType = "Regime IV";

                    Calculate_CommonRegime2thru4(Pn, P2Pa, T1, k, MassFlowRate, MW, D_X, Alpha, density_multistage, out Tvcc, out Cvcc, out Wm, out Mach);

                    Calculate_Regime4(Mach, Flp, Fp, Wm, Dj, Cvcc, AN, STP, out PeakFrequency, out Wa, out Lwi, out eta_Wa, Wo);

                    ExportData(R3 = R3 + 1, ValveType);

                    ExportData(R3 = R3 + 1, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);

                    ExportData(R3 = R3 + 1, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);

                    ExportData(R3 = R3 + 1, "Wa", "Eta * Wm", Wa);

                    ExportData(R3 = R3 + 1, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);

                    ExportData(R3 = R3 + 1, "Lwi", "10 * Log10(Wa / Wo)", Lwi);

                    ExportData(R3 = R3 + 1, "Wo", "(10^-12)", Wo);

                }
                else if (D_XCE < D_X)
                {
                    ValveType = "Regime V";

                    // Regime V gets its own Tvcc, Cvcc and Wm from its routine instead of the
                    // shared one.
                    Calculate_Regime5(Pn, T1, density_multistage, Flp, Fp, Dj, k, MW, MassFlowRate, AN, STP, out Wm, out PeakFrequency, out Wa, out Lwi, out eta_Wa, out Tvcc, out Cvcc, out RW_streamtube, Wo);

                    ExportData(R3 = R3 + 1, ValveType);

                    ExportData(R3 = R3 + 1, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);

                    ExportData(R3 = R3 + 1, "Cvcc", "Sqrt(((2 * k) / (k + 1)) * (P1 / InletDensity))", Cvcc);

                    ExportData(R3 = R3 + 1, "Wa", "Eta * Wm", Wa);

                    ExportData(R3 = R3 + 1, "Wm", "(MassFlowRate * (Cvcc^ 2)) / 2", Wm);

                    ExportData(R3 = R3 + 1, "Lwi", "10 * Log10(Wa / Wo)", Lwi);

                    ExportData(R3 = R3 + 1, "Wo", "(10^-12)", Wo);
                }

                // Vena Contracta Calculations
                // As in the chart and report routines, both ratios are held just below 1 so that
                // 1 - x stays positive in the fractional powers below.
                double xi = D_X / Math.Pow(Flp / Fp, 2);
                if (xi > 1) xi = 0.9999999;
                // xi is measured against (Flp/Fp)² and xiStar against FL². For example, X = 0.6
                // with Flp/Fp = 0.9 gives xi ≈ 0.741, while X = 0.9 would give 1.11 and is held at
                // 0.9999999.
                double xiStar = D_X / Math.Pow(FL, 2);
                if (xiStar > 1) xiStar = 0.9999999;
                // Cvc is still 0 here in Regimes II to V, since only Calculate_Regime1 assigns it,
                // so it is computed and exported from Pn and the last-stage density.
                if (Cvc == 0)
                {
                    Cvc = Math.Sqrt(k * (Pn / density_multistage) * Math.Pow(1 - xi, (k - 1) / k));
                    ExportData(R3 = R3 + 1, "Cvc", "Sqrt(k * (Pn / density_multistage) * ((1 - (X / (((Flp / Fp)^2))))^(k - 1) / k))", Cvc);
                }

                // Mach number at the point of maximum vena contracta velocity
                Mjn = Math.Sqrt((2 / (k - 1)) * (Math.Pow((1 - xiStar), ((1 - k) / k)) - 1));
                // For example, k = 1.4 and xiStar = 0.741 give √(5·(0.259^−0.2857 − 1)) ≈ 1.53.
                ExportData(R3 = R3 + 1, "Mjn", "Sqrt((2 / (k - 1)) * (Math.Pow((1 - (X / Math.Pow(FL, 2))), ((1 - k) / k)) - 1))", Mjn);

                // This replaces the peak frequency returned by the regime routine, so this value
                // is the one exported and passed to the transmission loss. With Stp = 0.2, Mjn =
                // 1.53, Cvc = 300 m/s and Dj = 0.00436 m it is about 21,000 Hz.
                PeakFrequency = STP * Mjn * Cvc / Dj;
                ExportData(R3 = R3 + 1, "PeakFrequency", " (Stp * Mjn * Cvc) / Dj", PeakFrequency);

                // determine downstream speed of sound
                C2 = Calculate_OutletSonicVelocity(k, T2, MW);

                // The same flow, outlet density and C2 give three Mach numbers that differ only by
                // diameter: the valve outlet, the seat ring and the pipe inside diameter. Mo
                // chooses the branch further on.
                Mo = Calculate_MachNo(MassFlowRate, ValveOutletDia_m, OutletDensity, C2);
                MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
                M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);
                // The cap applies to the returned and exported M2. Lg is computed by its own call
                // from the flow inputs, not from this capped value.
                if (M2 > 0.3)
                    M2 = 0.3;
                Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);
                // The internal sound pressure level comes from the regime's acoustic power Wa
                // together with the outlet density, C2, Di and Lg.
                InternalSPL = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, Lg);

                ExportData(R3 = R3 + 1, "C2", "(((8314 * k * T2) / MW)^0.5)", C2);

                ExportData(R3 = R3 + 1, "Mo", "(4 * MassFlowRate) / (PI * ((ValveOutletDia_m)^2) * OutletDensity * C2)", Mo);

                ExportData(R3 = R3 + 1, "M2", "(4 * MassFlowRate) / (PI * ((Di^2)) * OutletDensity * C2)", M2);

                ExportData(R3 = R3 + 1, "Lg", "16 * Log10(1 / (1 - M2))", Lg);

                ExportData(R3 = R3 + 1, "Lpi", "10 *Log10(((3200000000.0) * Wa * OutletDensity * C2) / ((Di^2))) + Lg", InternalSPL);

                // 101325 Pa, standard atmospheric pressure, is the same value passed as the
                // ambient pressure to both transmission-loss routines.
                ExportData(R3 = R3 + 1, "Ps", "", 101325);

                ExportData(R3 = R3 + 1, "fs", "", fs);

                // Above Mo = 0.2, the first call returns Up, Ur, Wmr, Fpr, Mr, Nr, War and LpiR.
                // The second call also takes Fpr and LpiR and additionally fills LpiR_fi and
                // LpiS_fi. At or below 0.2 those two arrays stay all zero and are exported as
                // zeros.
                if (Mo > 0.2)
                {
                    Clause7_HighMachCorrection(high_Mach_MoMCorrection, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, ValveOutletDia_m, C2, Lg, L_ps_Effect, AN, STP, Di, 0.93, out Up_HMC, out Ur_HMC, out Wmr_HMC, out War_HMC, out Fpr_HMC, out Mr_HMC, out Nr_HMC, out LpiR);

                    Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr_HMC, ValveOutletDia_m, InternalSPL, f_i, 101325, rhos, fs,
                        ref Fr, ref Fo, ref Fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi, LpiR, ref LpiR_fi, ref LpiS_fi);

                    ExportData(R3 = R3 + 1, "Up", "(4 * MassFlowRate) / (PI * OutletDensity * ((Di^ 2)))", Up_HMC);
                    ExportData(R3 = R3 + 1, "Ur", "(Up * ((Di^ 2))) / (b * (valveInsideDia_m^ 2))", Ur_HMC);
                    ExportData(R3 = R3 + 1, "Wmr", "((MassFlowRate * Ur^ 2) / 2) * ((1 - (valveInsideDia_m^ 2)) / Di^ 2)^ 2)) + 0.2)", Wmr_HMC);
                    ExportData(R3 = R3 + 1, "Fpr", "(Stp * Ur) / valveInsideDia_m", Fpr_HMC);
                    ExportData(R3 = R3 + 1, "Mr", "Ur / C2", Mr_HMC);
                    ExportData(R3 = R3 + 1, "Nr", "(1* 10^An * Mr^3", Nr_HMC);
                    ExportData(R3 = R3 + 1, "War", "Nr * Wmr", War_HMC);
                    ExportData(R3 = R3 + 1, "LpiR", "10 * Math.Log10(((3200000000.0) * War * OutletDensity * C2) / (Math.Pow(Di, 2)))+Lg", LpiR);
                }
                else
                {
                    // This base path uses neither Fpr nor LpiR. It fills Fr, Fo, Fg and DeltaTL
                    // and the Lpi, EtaS, TL, Gx, Gy and Lpe1m band arrays.
                    Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, InternalSPL, f_i, 101325, rhos, fs,
                        ref Fr, ref Fo, ref Fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref Lpe1m_fi);
                } // end of if (Mo > 0.2)

                // Combines the per-band levels at 1 m with the 33 A-weighting corrections in
                // DeltaLA_fi, which are 0 dB at 1000 Hz and −63.4 dB at 12.5 Hz, so the lowest
                // bands add little. The label written beside it gives 10·log10 of 10^((Lpe1m +
                // ΔLA)/10) over the bands.
                L_ps_Effect = Calculate_SPL(Lpe1m_fi, DeltaLA_fi);
                SL = L_ps_Effect;
                // SLInitial keeps the level without insulation, and the database reduction is then
                // added to SL exactly as returned.
                double reduction = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
                SLInitial = SL;
                SL = SL + reduction;

                ExportData(R3 = R3 + 1, "DeltaTL", "-16660 * (ValveOutletDia_m^3) + 6370 * (ValveOutletDia_m^2) - 813 * ValveOutletDia_m + 35.8", DeltaTL);
                ExportData(R3 = R3 + 1, "Fr", "5000 / (PI * Di)", Fr);
                ExportData(R3 = R3 + 1, "Fo", "(Fr / 4) * (C2 / 343)", Fo);
                ExportData(R3 = R3 + 1, "Fg", "(Sqrt(3) * ((343^2))) / (PI * PipeWallThickness * 5000)", Fg);
                ExportData(R3 = R3 + 1, "rhos", "", rhos);
                ExportData(R3 = R3 + 1, string.Empty);
                ExportData(R3 = R3 + 1, "Predicted Noise Level");
                ExportData(R3 = R3 + 1, "LpAe1m", "10 * Log10(10^((Lpe1m_fi[i, 0] + DeltaLA_fi[i]) / 10))", L_ps_Effect);
                ExportData(R3 = R3 + 1, "Reduction", "", reduction);
                ExportData(R3 = R3 + 1, "Predicted Noise Level", "", SL);

                // Borders on columns A to C cover rows 1 through R3, the last row written.
                Excel.Range STAA = null;
                STAA = excel.worksheet.Range["A" + 1, "A" + R3];
                STAA.Borders.Color = 0d;
                STAA = excel.worksheet.Range["B" + 1, "B" + R3];
                STAA.Borders.Color = 0d;
                STAA = excel.worksheet.Range["C" + 1, "C" + R3];
                STAA.Borders.Color = 0d;
                int C1 = 0;
                // C2Desired is the column of the next block on the second sheet. It moves to 4
                // before the first array and then by 2 per block, giving columns 4 to 18 for the
                // eight arrays.
                int C2Desired = 1;
                Excel.Range START = null;  // pointer to the cell location like A1
                Excel.Range ENDD = null;  // pointer to the cell location like A1
                Excel.Range RNGE = null;  // pointer to the cell location like A1

                // A second sheet is appended after the last existing sheet and made current, and
                // R3 restarts at 1 for it. Its name differs from the first sheet's only in the
                // trailing 2.
                excel.workbook.Sheets.Add(Type.Missing, excel.workbook.Sheets[excel.workbook.Sheets.Count], Type.Missing, Type.Missing);
                excel.worksheet = (Excel.Worksheet)excel.workbook.Sheets[excel.workbook.Sheets.Count];
                excel.worksheet.Name = ServiceConditionName.Substring(0, Math.Min(ServiceConditionName.Length, 10)) + "_Noise Calculations_" + 2;
                R3 = 1;
                ExportData(R3, "(fi)");
                // Rows 2 to 34 list the 33 bands, from f(1) = 12.5 Hz to f(33) = 20000 Hz.
                for (C1 = 0; C1 < f_i.Length; C1++)
                {
                    ExportData(R3 = R3 + 1, "f(" + (C1 + 1) + ")", f_i[C1]);
                }
                STAA = excel.worksheet.Range["A" + 1, "A" + R3];
                STAA.Borders.Color = 0d;
                STAA = excel.worksheet.Range["B" + 1, "B" + R3];
                STAA.Borders.Color = 0d;
                C2Desired = C2Desired + 3;

                ExportHeading("Lpi(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                // Each block has its heading in row 1 and its 33 values in rows 2 to Length + 1 =
                // 34, level with the frequency rows.
                ExportArray(Lpi_fi, 2, Lpi_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("EtaS(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(EtaS_fi, 2, EtaS_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("Gx(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(Gx_fi, 2, Gx_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("Gy(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(Gy_fi, 2, Gy_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("TL(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(TL_fi, 2, TL_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("Lpe1m(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(Lpe1m_fi, 2, Lpe1m_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("LpiR(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                // The LpiR and LpiS blocks take their last row from Lpi_fi.Length. All the band
                // arrays have 33 entries, so their range is the same.
                ExportArray(LpiR_fi, 2, Lpi_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);
                C2Desired = C2Desired + 2;
                ExportHeading("LpiS(fi)", 1, C2Desired, ref START, ref ENDD, ref RNGE);
                ExportArray(LpiS_fi, 2, Lpi_fi.Length + 1, C2Desired, ref START, ref ENDD, ref RNGE);

                // The file goes to the user's Documents folder under the full
                // ServiceConditionName, not the 10-character sheet prefix. An existing file of
                // that name is deleted first so the save replaces the earlier result.
                if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                        + "\\" + ServiceConditionName + ".xlsx"))
                {
                    System.IO.File.Delete(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                        + "\\" + ServiceConditionName + ".xlsx");

                }
                excel.workbook.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                         + "\\" + ServiceConditionName + ".xlsx", Type.Missing, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange,
                         Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // After the save, the workbook is closed, pending window messages are processed
                // and the wrapper's objects are released.
                excel.workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                Application.DoEvents();
                excel.DisposeObjects();
            }
            catch (Exception e)
            {
                // Every failure, including Excel and database errors, is reported as a message
                // box, and the workbook is closed unsaved. The out values keep whatever was
                // assigned before the failure.
                MessageBox.Show("AerodynamicNoise_MultiStage" + e.Message);
                // Each cleanup step has its own try so that a failure while closing neither skips
                // the dispose nor throws a second error out of the handler.
                try { excel.workbook.Close(false, Type.Missing, Type.Missing); } catch (Exception) { }
                try { excel.DisposeObjects(); } catch (Exception) { }
            }
        }

        #endregion

    }
}

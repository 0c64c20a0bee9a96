/*
 * Predicts aerodynamic noise for a multistage valve at one service condition by working on its
 * last stage. It gets that stage's coefficient from database lookups or from the valve size, then
 * estimates the pressure and density ahead of the stage. It places the pressure ratio in one of
 * five regimes and derives acoustic power, internal sound pressure and the A-weighted level
 * outside the pipe. The results, with the level adjusted for insulation, come back through the out
 * parameters. Most intermediate values are also written with their units into a shared report
 * table under a column named after the service condition, and selected band values go into shared
 * graph tables. Because those tables and their row and condition counters live on
 * clsGlobalVariables, successive calls for different conditions build one report column by column.
 */
using MelvoLin;
using System;
using System.Data;
using System.Windows.Forms;

namespace QuaroDor
{
    public partial class Sizing_Aerodynamic_IEC_2010_11
    {
        /// <summary>
        /// Aerodynamic noise of valves.
        /// International standard 60534-8-3. (First edition – 2010-5)
        /// Industrial-process control valves - Part 8-3.
        /// Noise considerations - Control valve aerodynamic noise prediction method.
        /// </summary>
        public void AerodynamicNoise_MultiStage_IEC60534_8_3_Chart(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID, double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity,
        double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa,
        double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m,
        double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV,
        double ValveDia, double ValveInletDia_m, double ValveOutletDia_m,
        double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM,
        double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double ratingID, double T2, double VSonic, double Gg, double Z,
        string ServiceConditionName, double trimTypeID, double ratedcvID, double flowDirectID)
        {
            // Out parameters are zeroed before the try block because C# requires them to be
            // assigned on every return path, including the path through the catch; after an
            // exception they keep whatever was set before it.
            Mo = 0;
            M2 = 0;
            SL = 0;
            MseatDia = 0;
            SLInitial = 0;

            double C2Clause7 = 0, PLastStage = 0, Pn = 0, rhoLastStage = 0, Mjn = 0, CnLastStage = 0, An = 0, Stp = 0,
                   Pvc = 0, X = 0, Xvcc = 0, Xc = 0, XB = 0, XCE = 0, Alpha = 0, Dj = 0, Wa = 0, Fpeak = 0, Tvcc = 0, Cvcc = 0,
                   Wm = 0, Mvcc = 0, Mj = 0, C2 = 0, Lpi = 0, LpiR = 0, Lg = 0, LpAe1m = 0, Di = 0, DeltaTL = 0, Fr = 0, Fo = 0,
                   Fg = 0, fs = 1, rhos = 8000;

            // Third-octave band centre frequencies in Hz, 33 entries from 12.5 to 20000. The
            // per-band arrays below and the AWeighting table are indexed in step with this one, so
            // index 19 is 1000 Hz.
            double[] fi = new double[]{12.5, 16.0, 20.0, 25.0, 31.5, 40.0, 50.0, 63.0, 80.0, 100.0, 125.0, 160.0, 200.0, 250.0,
            315.0, 400.0, 500.0, 630.0, 800.0, 1000.0, 1250.0, 1600.0, 2000.0, 2500.0, 3150.0, 4000.0, 5000.0,6300.0,8000.0,10000.0, 12500.0, 16000.0,
            20000.0};

            // Per-band results, one row for each entry of fi, filled by reference by whichever
            // transmission-loss method runs later; each is 33 by 1 and only column 0 is read.
            double[,] Lpi_fi = new double[33, 1];
            // LpiR_fi and LpiS_fi are passed only on the high-Mach route; on the other route they
            // keep their zeros, and those zeros reach the graph tables.
            double[,] LpiR_fi = new double[33, 1];
            double[,] LpiS_fi = new double[33, 1];
            double[,] Gx_fi = new double[33, 1];
            double[,] Gy_fi = new double[33, 1];
            double[,] TL_fi = new double[33, 1];
            double[,] EtaS_fi = new double[33, 1];
            double[,] LpAe1m_fi = new double[33, 1];

            // A-weighting corrections in dB for the same 33 bands as fi, index for index; the 0.0
            // at index 19 lines up with 1000 Hz.
            double[] AWeighting = new double[] { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1,
            -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0.0,  0.6, 1.0, 1.2,  1.3, 1.2, 1.0, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3};

            // Wo is the 1e-12 W reference power handed to each regime method for its level in dB.
            double Lwi = 0, Wo = Math.Pow(10, -12), Tvc = 0, Cvc = 0, Mvc = 0, Eta = 0;
            string regime = string.Empty;

            // Outputs of the high-Mach correction; they stay zero and are not reported unless Mo
            // exceeds 0.2.
            double Up = 0, Ur = 0, Wmr = 0, War = 0, Fpr = 0, Mr = 0, nR = 0;

            try
            {
                //if ValveLine is empty fill InletPipeDia to ValveInletDia
                if (string.IsNullOrEmpty(str_ValveLine))
                {
                    // With no valve line given, the valve end diameters are taken from the pipe
                    // diameters, so Mo below is then computed at the outlet pipe size.
                    ValveInletDia_m = InletPipeDia_m;
                    ValveOutletDia_m = OutletPipeDia_m;
                }
                // Example: an OD of 0.1143 m with a 0.00602 m wall gives Di = 0.1143 - 0.01204 =
                // 0.10226 m. Di drives M2, Lg and the internal sound pressure.
                Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m; //Inside diameter of outlet pipe.

                // noiseParams is filled by reference by the multistage parameter lookup; only
                // element 3 is read here.
                double[] noiseParams = new double[5];
                double xiStar, xi, dbaReduction;
                // CnLastStage scales both Pn and Dj below. For cage type 110 it comes from a
                // database lookup; for any other cage type the valveSizeID argument is used as the
                // coefficient.
                if (cageTypeID == 110) //S- Series
                {
                    // For model 25 a trim size is looked up first. The TrimSizeID in the first
                    // returned row replaces trimSizeID in the coefficient query; if no rows come
                    // back, the passed trimSizeID is used instead.
                    if (lValveModel_ID == 25)
                    {
                        System.Data.DataTable objC2newnoiseCalData = objGetGasDataFromDatabase.GetTrimSizeForQuamevan(lValveModel_ID, valveSizeID, cageTypeID, trimCharID, ratedcvID, trimTypeID, ratingID);
                        double trimsizeNoise = 0;
                        if (objC2newnoiseCalData != null && objC2newnoiseCalData.Rows.Count > 0)
                        {
                            trimsizeNoise = Convert.ToDouble(objC2newnoiseCalData.Rows[0]["TrimSizeID"]);
                            CnLastStage = objGetGasDataFromDatabase.GetC2NewNoiseCal_FromDatabase(lValveModel_ID, valveSizeID, cageTypeID, ratingID, trimsizeNoise, trimCharID, flowDirectID);
                        }
                        else
                        {
                            CnLastStage = objGetGasDataFromDatabase.GetC2NewNoiseCal_FromDatabase(lValveModel_ID, valveSizeID, cageTypeID, ratingID, trimSizeID, trimCharID, flowDirectID);
                        }
                    }
                    else
                    {
                        // This lookup receives Fd by reference, so it can replace the Fd that is
                        // later used for Dj and reported.
                        objGetGasDataFromDatabase.getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID, fluidTypeID, cageTypeID, trimCharID, ref noiseParams, ref Fd);
                        // For other models in cage type 110, element 3 of the returned parameters
                        // is taken as the last-stage coefficient.
                        CnLastStage = noiseParams[3];
                    }
                }
                else
                {
                    CnLastStage = valveSizeID;
                }

                // Outlet conditions based on actual SouS.
                if (T2 == 0)
                {
                    // When no outlet temperature is supplied, T2 is estimated isentropically and
                    // outlet density is recomputed from Gg, P2 in kPa, T2 and Z. Example: T1 = 300
                    // K, P2/P1 = 0.5 and k = 1.4 give T2 = 300 * 0.5^0.2857 ≈ 246 K. This T2 also
                    // feeds C2 later.
                    T2 = T1 * Math.Pow(P2Pa / P1Pa, ((k - 1) / k));
                    OutletDensity = 3.484484002886697 * ((Gg * (P2Pa * 0.001)) / (T2 * Z));
                }

                // An and Stp are read from the database by model. Model 999 then overrides both,
                // taking An from trimSizeID and setting Stp to 0.20.
                GetAnAndStpValues_AerodynamicNoise_FromDatabase(lValveModel_ID, ref An, ref Stp);
                if (lValveModel_ID == 999)
                {
                    An = trimSizeID;
                    Stp = 0.20;
                }

                // Store data in DataTable for report
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                // iRowCount is reset just before this point. The report table is created with Name
                // and UOM columns when it has none; in both branches a column named after the
                // service condition is added and iConditionCount is advanced. A repeated condition
                // name makes Columns.Add throw, which ends in the catch below.
                if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 0)
                {
                    clsGlobalVariables.objclsGlobalVariables.dtExcel = new System.Data.DataTable();
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Name");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("UOM");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName);
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount++;
                }
                else
                {
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName, typeof(string));
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount++;
                }

                // Each SetValueForNoiseDialog call passes the current condition count, a label,
                // the value run through SignificantDigit and converted to text, and a unit text.
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Temperature",
                    Convert.ToString(objSizingCommon.SignificantDigit(T1)), "K");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "P1",
                   Convert.ToString(objSizingCommon.SignificantDigit(P1Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "P2",
                  Convert.ToString(objSizingCommon.SignificantDigit(P2Pa)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "FlowRate",
                  Convert.ToString(objSizingCommon.SignificantDigit(MassFlowRate)), "kg/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "K",
                  Convert.ToString(objSizingCommon.SignificantDigit(k)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fp",
                  Convert.ToString(objSizingCommon.SignificantDigit(Fp)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Flp",
                  Convert.ToString(objSizingCommon.SignificantDigit(Flp)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "FL",
                  Convert.ToString(objSizingCommon.SignificantDigit(FL)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Required Cv",
                 Convert.ToString(objSizingCommon.SignificantDigit(calculatedCv)), "gpm");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "T2",
                 Convert.ToString(objSizingCommon.SignificantDigit(T2)), "K");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "InletDensity",
                 Convert.ToString(objSizingCommon.SignificantDigit(InletDensity)), "kg/m3");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "OutletDensity",
                 Convert.ToString(objSizingCommon.SignificantDigit(OutletDensity)), "kg/m3");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fd",
                 Convert.ToString(objSizingCommon.SignificantDigit(Fd)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cn(Last Stage)",
                 Convert.ToString(objSizingCommon.SignificantDigit(CnLastStage)), "---");

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Di",
                Convert.ToString(objSizingCommon.SignificantDigit(Di)), "m");

                // Pn, the pressure ahead of the last stage, uses one of two formulas depending on
                // the pressure ratio. Example at a ratio of 5: P1 = 1,000,000 Pa, P2 = 200,000 Pa
                // and Cv/Cn = 50/100 give sqrt(432,900² + 200,000²) ≈ 476,900 Pa.
                if ((((P1Pa / P2Pa)) >= 2))
                {
                    Pn = Math.Sqrt(Math.Pow(P1Pa * calculatedCv / (1.155 * CnLastStage), 2) + Math.Pow(P2Pa, 2));
                    // If that estimate reaches twice P2, it is replaced by the plain ratio P1 * Cv
                    // / Cn. In the example, 476,900 ≥ 400,000, so Pn becomes 500,000 Pa.
                    if ((Pn >= (2 * P2Pa)))
                    {
                        Pn = P1Pa * (calculatedCv / CnLastStage);
                        SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pn(pa)",
                        Convert.ToString(objSizingCommon.SignificantDigit(Pn)), "Pa");
                    }
                    else
                        SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pn(pa)",
                        Convert.ToString(objSizingCommon.SignificantDigit(Pn)), "Pa");
                }
                else if ((((P1Pa / P2Pa)) < 2))
                {
                    // Below a ratio of 2, Pn = sqrt((Cv/Cn)² (P1² - P2²) + P2²). Example: P1 =
                    // 300,000 Pa, P2 = 200,000 Pa and Cv/Cn = 0.5 give sqrt(0.25 * 5e10 + 4e10) ≈
                    // 229,100 Pa.
                    Pn = Math.Sqrt(Math.Pow(calculatedCv / CnLastStage, 2) * (Math.Pow(P1Pa, 2) - Math.Pow(P2Pa, 2)) + Math.Pow(P2Pa, 2));
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pn(pa)",
                       Convert.ToString(objSizingCommon.SignificantDigit(Pn)), "Pa");
                }

                // From here on, PLastStage takes the place of P1 in the pressure-ratio and regime
                // calculations, while T1 is still used as the temperature.
                PLastStage = Pn;
                if ((cageTypeID == 110 || cageTypeID == 900))
                {
                    // Density is scaled by pressure alone. For example, 10 kg/m³ at P1 = 1e6 Pa
                    // with Pn = 5e5 Pa gives 5 kg/m³.
                    rhoLastStage = InletDensity * ((Pn) / P1Pa);
                }

                // Additions made for calculation of Dj - D Series here
                if ((cageTypeID == 110 || cageTypeID == 900))
                {
                    // Example: Fd = 0.1, Cn = 100 and FL = 0.9 give Dj = 0.0046 * 0.1 * sqrt(90) ≈
                    // 0.00436 m. Dj later divides Fpeak.
                    Dj = 0.0046 * Fd * Math.Sqrt(CnLastStage * FL); //Jet diameter.
                }

                // Pressure ratios are formed across the last stage only, from PLastStage to P2.
                // The regime chain below then compares X against Xc, Xvcc, XB and XCE and treats
                // these limits as ascending.
                Calculate_PressureRatios(PLastStage, P2Pa, Flp, Fp, k, out X, out Pvc, out Xvcc,
                    out Xc, out Alpha, out XB, out XCE);

                // Set data for noise dialog
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "density multistage(Last Stage Density)",
                    Convert.ToString(objSizingCommon.SignificantDigit(rhoLastStage)), "Kg/m3");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "An",
                    Convert.ToString(objSizingCommon.SignificantDigit(An)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Stp",
                    Convert.ToString(objSizingCommon.SignificantDigit(Stp)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Alpha",
                    Convert.ToString(objSizingCommon.SignificantDigit(Alpha)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "X",
                    Convert.ToString(objSizingCommon.SignificantDigit(X)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Xvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Xvcc)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Xc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Xc)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "XB",
                    Convert.ToString(objSizingCommon.SignificantDigit(XB)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "XCE",
                    Convert.ToString(objSizingCommon.SignificantDigit(XCE)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Pvc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Pvc)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Dj",
                Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");

                //Valve pressure drop falls into Regimes I by performing calculations as defined in Clause 5 calculations.
                if ((X <= Xc))
                {
                    //Regime I
                    regime = "Regime I";
                    Calculate_Regime1(PLastStage, T1, k, X, Pvc, rhoLastStage, MassFlowRate, Dj,
                        MW, Flp, Fp, An, Stp,
                        out Wm, out Tvc, out Cvc, out Mvc, out Eta, out Fpeak, out Wa, out Lwi, Wo);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Regime",
                    "Regime I", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wa",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wm",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lwi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Tvc",
                   Convert.ToString(objSizingCommon.SignificantDigit(Tvc)), "K");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvc)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wo)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mvc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Mvc)), "---");
                }
                else if (((Xc < X)) && ((X <= Xvcc)))
                {
                    //Regime II
                    regime = "Regime II";

                    // Regimes II to IV share this step, which has to run first: it supplies Tvcc,
                    // Cvcc, Wm and Mvcc, which the regime-specific method then consumes.
                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k,
                        MassFlowRate, MW, X, Alpha, rhoLastStage,
                        out Tvcc, out Cvcc, out Wm, out Mvcc);

                    // Regime II covers Xc < X <= Xvcc. Unlike the Regime III and IV methods, this
                    // one is also passed the two pressures, X and Xvcc along with the shared
                    // results.
                    Calculate_Regime2(PLastStage, P2Pa, X, Xvcc, Dj, Cvcc, Wm,
                        Mvcc, Flp, Fp, An, Stp, out Fpeak, out Wa, out Lwi, out Eta, Wo);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Regime",
                    "Regime II", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wa",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wm",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lwi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Tvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wo)), "W");
                }
                else if (((Xvcc < X)) && ((X <= XB)))
                {
                    //Regime III
                    regime = "Regime III";

                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k,
                        MassFlowRate, MW, X, Alpha, rhoLastStage,
                        out Tvcc, out Cvcc, out Wm, out Mvcc);

                    // Regime III covers Xvcc < X <= XB. Its method is the only regime method here
                    // that is passed FL.
                    Calculate_Regime3(Mvcc, Flp, Fp, Wm, Dj, Cvcc,
                        An, Stp, out Fpeak, FL, out Wa, out Lwi, out Eta, Wo);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Regime",
                    "Regime III", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wa",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wm",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lwi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Tvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wo)), "W");
                }
                else if (((XB < X)) && ((X <= XCE)))
                {
                    //Regime IV
                    regime = "Regime IV";

                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k,
                        MassFlowRate, MW, X, Alpha, rhoLastStage,
                        out Tvcc, out Cvcc, out Wm, out Mvcc);

                    // Regime IV covers XB < X <= XCE and takes the same shared results as Regime
                    // III, but without FL.
                    Calculate_Regime4(Mvcc, Flp, Fp, Wm, Dj, Cvcc, An, Stp,
                        out Fpeak, out Wa, out Lwi, out Eta, Wo);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Regime",
                   "Regime IV", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wa",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wm",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lwi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Tvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wo)), "W");
                }
                else if ((XCE < X))
                {
                    //Regime V
                    regime = "Regime V";
                    // Regime V covers X > XCE. It skips the shared step and derives its own Wm,
                    // Tvcc and Cvcc from the last-stage pressure, density and mass flow.
                    Calculate_Regime5(PLastStage, T1, rhoLastStage, Flp, Fp, Dj, k, MW,
                        MassFlowRate, An, Stp, out Wm, out Fpeak, out Wa, out Lwi, out Eta,
                        out Tvcc, out Cvcc, out Mj, Wo);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Regime",
                   "Regime V", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wa",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wm",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lwi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Tvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvcc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wo)), "W");
                }

                // Calculate Mach Numbers & Sound Pressure Level #

                xiStar = X / (Math.Pow(FL, 2)); // xi*
                // Clamping xiStar below 1 keeps 1 - xiStar positive. At exactly 1, the negative
                // exponent in Mjn would raise zero to a negative power and give an infinite value.
                if ((xiStar > 1))
                    xiStar = 0.9999999;

                // xi is based on Flp/Fp rather than FL and is used only by the Cvc fallback, under
                // the same clamp.
                xi = X / (Math.Pow((Flp / Fp), 2)); // xi
                if ((xi > 1))
                    xi = 0.9999999;

                // Cvc is still zero after every regime except Regime I, so this fallback sets it
                // from the last-stage pressure and density; it is reported only when computed
                // here.
                if ((Cvc == 0))
                {
                    Cvc = Math.Sqrt(k * (PLastStage / rhoLastStage) * Math.Pow((1 - xi), ((k - 1) / k)));
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Cvc",
                    Convert.ToString(objSizingCommon.SignificantDigit(Cvc)), "m/s");
                }

                // Example: k = 1.4 and xiStar = 0.5 give 0.5^(-0.2857) ≈ 1.219, so Mjn = sqrt(5 *
                // 0.219) ≈ 1.047.
                Mjn = Math.Sqrt((2 / (k - 1) * (Math.Pow(1 - xiStar, ((1 - k) / k)) - 1)));
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mjn",
                    Convert.ToString(objSizingCommon.SignificantDigit(Mjn)), "---");


                // Fpeak is recomputed here and overwrites the value returned by the regime method,
                // and this value is the one passed to the band calculations. Example: Stp 0.2, Mjn
                // 1.047, Cvc 300 m/s and Dj 0.00436 m give about 14,400 Hz.
                Fpeak = Stp * Mjn * Cvc / Dj;
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "PeakFrequency",
                    Convert.ToString(objSizingCommon.SignificantDigit(Fpeak)), "db");

                // C2 comes from k, the outlet temperature T2 (possibly estimated above) and MW. It
                // is shared by the three Mach numbers, Lg and Lpi.
                C2 = Calculate_OutletSonicVelocity(k, T2, MW);

                // The same mass flow, outlet density and C2 give Mach numbers at three diameters:
                // the valve outlet (Mo, which selects the route below), the seat ring (MseatDia)
                // and the pipe inside diameter (M2).
                Mo = Calculate_MachNo(MassFlowRate, ValveOutletDia_m, OutletDensity, C2);
                MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
                M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);

                // M2 is capped at 0.3 before it is reported and returned. Lg and Lpi below are
                // computed from the flow values, not from M2, so the cap does not reach them.
                if ((M2 > 0.3))
                    M2 = 0.3;

                Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);

                // The internal sound pressure combines the acoustic power Wa from whichever regime
                // ran with the outlet density, C2, Di and the correction Lg.
                Lpi = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, Lg);


                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "C2",
                    Convert.ToString(objSizingCommon.SignificantDigit(C2)), "m/s");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Mo)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "M2",
                    Convert.ToString(objSizingCommon.SignificantDigit(M2)), "---");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lg",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lg)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Lpi",
                    Convert.ToString(objSizingCommon.SignificantDigit(Lpi)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Ps",
                    Convert.ToString(objSizingCommon.SignificantDigit(101325)), "Pa");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "fs",
                    Convert.ToString(objSizingCommon.SignificantDigit(fs)), "Hz");

                // Above 0.2 the high-Mach route runs two steps in order. The correction produces
                // LpiR and Fpr, and the second call needs both of them along with Fpeak.
                if ((Mo > 0.2))
                {
                    Clause7_HighMachCorrection(C2Clause7, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m,
                        OutletPipeWallThickness_m, ValveOutletDia_m, C2, Lg, LpAe1m,
                        An, Stp, Di, 0.93, out Up, out Ur, out Wmr, out War,
                        out Fpr, out Mr, out nR, out LpiR);
                    // Besides the arrays the plain route fills, this variant also fills LpiR_fi
                    // and LpiS_fi.
                    Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di,
                        OutletPipeWallThickness_m, PaPa, Fpeak, Fpr, ValveOutletDia_m,
                        Lpi, fi, 101325, rhos, fs, ref Fr, ref Fo, ref Fg,
                        ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref LpAe1m_fi, LpiR, ref LpiR_fi, ref LpiS_fi);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "CLAUSE7",
                    "Yes", "---");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Up",
                    Convert.ToString(objSizingCommon.SignificantDigit(Up)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Ur",
                    Convert.ToString(objSizingCommon.SignificantDigit(Ur)), "m/s");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Wmr",
                    Convert.ToString(objSizingCommon.SignificantDigit(Wmr)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fpr",
                    Convert.ToString(objSizingCommon.SignificantDigit(Fpr)), "Hz");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Mr",
                    Convert.ToString(objSizingCommon.SignificantDigit(Mr)), "");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "nR",
                    Convert.ToString(objSizingCommon.SignificantDigit(nR)), "");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "War",
                   Convert.ToString(objSizingCommon.SignificantDigit(War)), "W");
                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "LpiR",
                    Convert.ToString(objSizingCommon.SignificantDigit(LpiR)), "dB");
                }
                else
                {
                    // At Mo <= 0.2 the plain route fills the same per-band arrays except LpiR_fi
                    // and LpiS_fi, which stay zero.
                    Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m,
                        PaPa, Fpeak, ValveOutletDia_m, Lpi, fi, 101325, rhos, fs, ref Fr, ref Fo,
                        ref Fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref LpAe1m_fi);

                    SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "CLAUSE",
                   "No", "---");
                }

                // The single A-weighted level is built from the per-band levels in LpAe1m_fi
                // together with AWeighting, so both must keep the same length and band order.
                LpAe1m = Calculate_SPL(LpAe1m_fi, AWeighting);

                SL = LpAe1m;

                //Calculate DbA reduction in dB for Insulation of Valve
                dbaReduction = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);

                // SLInitial keeps the level before the insulation adjustment. SL then has the
                // looked-up dbaReduction added, so the sign of the stored value decides whether
                // the reported level rises or falls.
                SLInitial = SL;
                SL = SL + dbaReduction;

                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "DeltaTL",
                    Convert.ToString(objSizingCommon.SignificantDigit(DeltaTL)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fr",
                    Convert.ToString(objSizingCommon.SignificantDigit(Fr)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fo",
                    Convert.ToString(objSizingCommon.SignificantDigit(Fo)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Fg",
                    Convert.ToString(objSizingCommon.SignificantDigit(Fg)), "Hz");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "rhos",
                    Convert.ToString(objSizingCommon.SignificantDigit(rhos)), "kg/m3");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "LpAe1m",
                    Convert.ToString(objSizingCommon.SignificantDigit(LpAe1m)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Reduction",
                    Convert.ToString(objSizingCommon.SignificantDigit(dbaReduction)), "db");
                SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, "Predicted Noise Level",
                    Convert.ToString(objSizingCommon.SignificantDigit(SL)), "db");

                // store sound pressure and transmission loss data for graph
                clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Add(ServiceConditionName);
                // Each graph table gets a column for this service condition. The eight tables have
                // to move together, because the branch below checks only dtLpi_fi's column count
                // to decide how to fill all eight.
                clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Add(ServiceConditionName);
                clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Add(ServiceConditionName);


                // Nine of the 33 bands go to the graphs, chosen by index into fi: 40, 100, 500,
                // 1000, 2000, 4000, 8000, 12500 and 20000 Hz.
                int[] rowIndexes = new int[] { 5, 9, 16, 19, 22, 25, 28, 30, 32 };
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                for (int idx = 0; idx <= rowIndexes.Length - 1; idx++)
                {
                    // When the column just added is the only one, this is the first condition. A
                    // row for each chosen band is then created in all eight graph tables and
                    // filled in column 0, and iRowCount is held at 0 so the next condition starts
                    // at the first row.
                    if (clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count == 1)
                    {
                        DataRow rowLpi = clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.NewRow();
                        DataRow rowEtaS = clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.NewRow();
                        DataRow rowGx = clsGlobalVariables.objclsGlobalVariables.dtGx_fi.NewRow();
                        DataRow rowGy = clsGlobalVariables.objclsGlobalVariables.dtGy_fi.NewRow();
                        DataRow rowTL = clsGlobalVariables.objclsGlobalVariables.dtTL_fi.NewRow();
                        DataRow rowLpe1m = clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.NewRow();
                        DataRow rowLpiR = clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.NewRow();
                        DataRow rowLpiS = clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.NewRow();
                        // Rows are added before their values are set; a DataRow already in the
                        // table still accepts the assignment, so this order does not change what
                        // is stored.
                        clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows.Add(rowLpi);
                        clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows.Add(rowEtaS);
                        clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows.Add(rowGx);
                        clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows.Add(rowGy);
                        clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows.Add(rowTL);
                        clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows.Add(rowLpe1m);
                        clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows.Add(rowLpiR);
                        clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows.Add(rowLpiS);
                        rowLpi[0] = Lpi_fi[rowIndexes[idx], 0].ToString(); //Lpi
                        rowEtaS[0] = EtaS_fi[rowIndexes[idx], 0].ToString(); //Eta_s
                        rowGx[0] = Gx_fi[rowIndexes[idx], 0].ToString();
                        rowGy[0] = Gy_fi[rowIndexes[idx], 0].ToString();
                        rowTL[0] = TL_fi[rowIndexes[idx], 0].ToString();
                        rowLpe1m[0] = LpAe1m_fi[rowIndexes[idx], 0].ToString(); //LpAeim
                        rowLpiR[0] = LpiR_fi[rowIndexes[idx], 0].ToString(); //LpiR
                        rowLpiS[0] = LpiS_fi[rowIndexes[idx], 0].ToString(); //LpiS

                        //first column
                        clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;

                    }
                    else
                    {
                        //insert Separate rows 
                        clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count - 1] = Lpi_fi[rowIndexes[idx], 0].ToString(); //Lpi
                        // For later conditions, the value for band rowIndexes[idx] goes into row
                        // iRowCount of the newest column of each table, the row the first
                        // condition created for that band. For example, the second condition fills
                        // column 1 of rows 0 to 8.
                        clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Count - 1] = EtaS_fi[rowIndexes[idx], 0].ToString();
                        //Eta_s
                        clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Count - 1] = Gx_fi[rowIndexes[idx], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Count - 1] = Gy_fi[rowIndexes[idx], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Count - 1] = TL_fi[rowIndexes[idx], 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Count - 1] = LpAe1m_fi[rowIndexes[idx], 0].ToString(); //LpAeim
                        clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Count - 1] = LpiR_fi[rowIndexes[idx], 0].ToString(); //LpiR
                        clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Count - 1] = LpiS_fi[rowIndexes[idx], 0].ToString(); //LpiS
                        // iRowCount advances only in this branch, keeping the row and band index
                        // in step across the nine passes.
                        clsGlobalVariables.objclsGlobalVariables.iRowCount += 1;


                    }


                }
            }
            catch (Exception ex)
            {
                // Any exception, from the database lookups, a duplicate column name or a row
                // index, ends the calculation with a message box and is not rethrown. Outputs keep
                // whatever values were assigned before it.
                MessageBox.Show("AerodynamicNoise_MultiStage" + ex.Message);
            }
        }
    }
}

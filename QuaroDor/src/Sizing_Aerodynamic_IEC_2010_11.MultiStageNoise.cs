/*
 * Computes the noise level of a multistage valve trim by the IEC 60534-8-3 method, working from
 * the pressure at the last stage rather than the valve inlet. A capacity value (iValveProp) is
 * chosen and used with the Cv ratio to estimate the last-stage pressure xF. Last-stage density and
 * jet diameter follow, then pressure ratios pick one regime routine, which yields the acoustic
 * power Wa. The peak frequency is then recomputed, followed by the outlet Mach numbers, the
 * internal sound pressure and a per-band transmission loss and A-weighted spectrum. These are
 * summed to SL, and the insulation reduction is added. It relies on the shared
 * objGetGasDataFromDatabase for lookups and replaces the excel field.
 */
using System;
using System.IO.Packaging;
using System.Windows.Forms;
using clsExcel;
using MelvoLin;

#pragma warning disable CS0105
using Range = Microsoft.Office.Interop.Excel.Range;
#pragma warning restore CS0105

namespace QuaroDor
{
    public partial class Sizing_Aerodynamic_IEC_2010_11
    {
        /// <summary>
        /// Results come back only through out parameters: SL is the A-weighted level plus
        /// insulation reduction, SLInitial the same level before that reduction, and Mo, MseatDia
        /// and M2 are Mach numbers at the valve outlet, seat ring and outlet pipe.
        /// </summary>
        public void AerodynamicNoise_MultiStage_IEC60534_8_3(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID,
            double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa,
            double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule,
            double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m,
            string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double ratingID, double T2, double VSonic, double Gg, double Z, string ServiceConditionName)
        {
            // Out parameters must be assigned before any exit, and these zeros are what the caller
            // receives for any output not yet set when an exception is caught below.
            M2 = 0;
            Mo = 0;
            SL = 0;
            MseatDia = 0;
            SLInitial = 0;
            double rhoLastStage = 0, xF = 0, PLastStage = 0;
            double Mjn = 0;
            if ((InletDensity < 0) ||
                (PaPa < 0) ||
                (P1Pa < 0) ||
                (P2Pa < 0) ||
                (T1 < 0) ||
                MassFlowRate < 0)
            {
            }
            if ((k < 0) ||
                (MW < 0) ||
                (OutletPipeOD_m < 0) ||
                (OutletPipeWallThickness_m < 0) ||
                calculatedCv < 0)
            {
            }
            if ((ratedCV < 0) ||
                (ValveDia < 0) ||
                (ValveInletDia_m < 0) ||
                ValveOutletDia_m < 0)
            {
            }
            if (InletPipeDia_m < 0 || OutletPipeDia_m < 0)
            {
            }

            // Literals
            double Fr = 0, Fo = 0, An = 0, STP = 0, Alpha = 0, XB = 0, XCE = 0, PeakFrequency = 0, Wa = 0,
                Mj = 0, Mj5 = 0, Cvc = 0, C2 = 0, Wmr = 0, LpAe1m = 0, Lpi = 0, Cvcc = 0, Pvc = 0, ValveInsideDia_m = 0, DeltaTL = 0;
            double X = 0, PvcPa = 0, Xvcc = 0, Xc = 0;

            // These are the 33 one-third-octave centre frequencies from 12.5 Hz to 20 kHz, and
            // every per-band array below has 33 rows in the same order.
            double[] fi = { 12.5, 16, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000};
            double[,] Lpi_fi = new double[33, 1];
            double[,] LpiR_fi = new double[33, 1];
            double[,] LpiS_fi = new double[33, 1];
            double[,] Gx_fi = new double[33, 1];
            double[,] Gy_fi = new double[33, 1];
            double[,] TL_fi = new double[33, 1];
            double[,] EtaS_fi = new double[33, 1];
            double[,] LpAe1m_fi = new double[33, 1];
            // These are the A-weighting corrections in dB for the same 33 bands, with 0 at 1000
            // Hz. Their order must match fi.
            double[] AWeighting = { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0, 0.6, 1, 1.2, 1.3, 1.2, 1, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3 };

            // Wo is the 1e-12 W reference sound power, handed to every regime routine.
            double Wo = Math.Pow(10, -12), War = 0;
            double Tvc = 0, Mvc = 0, Eta = 0;
            string Reg = string.Empty; double Wm = 0;
            double Up = 0, Ur = 0, Fpr = 0, Mr = 0, Nr = 0, LpiR = 0;
            double Dj = 0, Fg = 0;

            double Lwi = 0;
            excel = new clsExcelBase();
            try
            {
                // With no valve line given, the valve end diameters fall back to the pipe
                // diameters, so the later Mach numbers use pipe sizes.
                if (String.IsNullOrEmpty(str_ValveLine))
                {
                    ValveInletDia_m = InletPipeDia_m;
                    ValveOutletDia_m = OutletPipeDia_m;
                }

                double Di = 0;
                double iValveProp = 0;

                // Di is the outlet pipe bore, for example OD 0.1143 m with 0.00602 m walls gives
                // 0.10226 m. It is used for M2, the velocity correction and the internal level.
                Di = (OutletPipeOD_m - 2 * OutletPipeWallThickness_m);

                // The database lookup fills five entries but only index 3 is read, and it may also
                // overwrite Fd through its ref argument, which changes Dj later.
                double[] arrDSeriesStageMultiplier = new double[5];
                // iValveProp becomes ratedCV for cage 110 with model 25, the looked-up multiplier
                // for other cage 110 valves, and valveSizeID otherwise. It is the divisor of
                // calculatedCv when estimating xF.
                if (cageTypeID == 110)
                {
                    if (lValveModel_ID == 25)
                    {
                        iValveProp = ratedCV;
                    }
                    else
                    {
                        objGetGasDataFromDatabase.getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID,
                            fluidTypeID, cageTypeID, trimCharID, ref arrDSeriesStageMultiplier, ref Fd);
                        iValveProp = arrDSeriesStageMultiplier[3];

                    }
                }
                else
                {
                    iValveProp = valveSizeID;
                }


                // A zero T2 is taken as not supplied and estimated isentropically, then the outlet
                // density is recomputed from it, e.g. T1 400 K, P1/P2 = 2, k 1.4 gives 400 ×
                // 0.5^0.2857 ≈ 328 K.
                if (T2 == 0)
                {
                    T2 = T1 * Math.Pow(P2Pa / P1Pa, (k - 1) / k);
                    OutletDensity = 3.484484002886697 * (Gg * (P2Pa * 0.001) / (T2 * Z));
                }

                // Model 999 replaces the looked-up An with trimSizeID and fixes STP at 0.2.
                GetAnAndStpValues_AerodynamicNoise_FromDatabase(lValveModel_ID, ref An, ref STP);
                if (lValveModel_ID == 999)
                {
                    An = trimSizeID;
                    STP = 0.2;
                }

                // For P1/P2 of 2 or more, the first form is used, and when it reaches 2·P2 the
                // simple ratio P1·Cv/iValveProp takes over. Below 2, e.g. P1 150000, P2 100000,
                // ratio 0.5, xF = √(0.25·(2.25e10 − 1e10) + 1e10) ≈ 114564 Pa.
                if (P1Pa / P2Pa >= 2)
                {
                    xF = Math.Sqrt((Math.Pow((P1Pa * calculatedCv) / (1.155 * iValveProp), 2) + Math.Pow(P2Pa, 2)));
                    if (xF >= 2 * P2Pa)
                        xF = P1Pa * (calculatedCv / iValveProp);
                }
                else if (P1Pa / P2Pa < 2)
                {
                    xF = Math.Sqrt(Math.Pow(calculatedCv / iValveProp, 2) * (Math.Pow(P1Pa, 2) - Math.Pow(P2Pa, 2)) + Math.Pow(P2Pa, 2));
                }
                PLastStage = xF;

                // rhoLastStage and Dj are set only for cage types 110 and 900. Otherwise they stay zero, and
                // the divisions by Dj and rhoLastStage below depend on that.
                if (cageTypeID == 110 || cageTypeID == 900)
                    rhoLastStage = (InletDensity) * ((PLastStage) / P1Pa);

                // Dj = 0.0046·Fd·√(iValveProp·FL), e.g. Fd 0.5, iValveProp 100, FL 0.9 gives
                // 0.0023·9.487 ≈ 0.0218.
                if (cageTypeID == 110 || cageTypeID == 900)
                    Dj = (0.0046 * Fd) * Math.Sqrt(iValveProp * FL);

                // The ratios are taken across the last stage only, from PLastStage down to P2, so
                // the regime reflects that stage.
                Calculate_PressureRatios(PLastStage, P2Pa, Flp, Fp, k, out X, out PvcPa, out Xvcc, out Xc, out Alpha, out XB, out XCE);

                // Only the first matching regime runs. Each range includes its upper limit, and if
                // X fits none (e.g. NaN), no regime values are computed.
                if (X <= Xc) //Regime I
                {
                    Reg = "Regime I";
                    Calculate_Regime1(PLastStage, T1, k, X, PvcPa, rhoLastStage, MassFlowRate, Dj, MW, Flp, Fp, An, STP, out Wm, out Tvc, out Cvc, out Mvc, out Eta, out PeakFrequency, out Wa, out Lwi, Wo);
                }

                else if (Xc < X & X <= Xvcc)//Regime II
                {
                    Reg = "Regime II";
                    // Common 3 regimes
                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, rhoLastStage, out Pvc, out Cvcc, out Wm, out Mj);

                    Calculate_Regime2(PLastStage, P2Pa, X, Xvcc, Dj, Cvcc, Wm, Mj, Flp, Fp, An, STP, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                }
                else if (Xvcc < X & X <= XB)//Regime III
                {
                    Reg = "Regime III";
                    // Common 3 regimes
                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, rhoLastStage, out Pvc, out Cvcc, out Wm, out Mj);

                    Calculate_Regime3(Mj, Flp, Fp, Wm, Dj, Cvcc, An, STP, out PeakFrequency, FL, out Wa, out Lwi, out Eta, Wo);
                }
                else if (XB < X & X <= XCE)//Regime IV
                {
                    Reg = "Regime IV";
                    // Common 3 regimes
                    Calculate_CommonRegime2thru4(PLastStage, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, rhoLastStage, out Pvc, out Cvcc, out Wm, out Mj);

                    Calculate_Regime4(Mj, Flp, Fp, Wm, Dj, Cvcc, An, STP, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                }
                else if (XCE < X)//Regime V
                {
                    Reg = "Regime V";
                    Calculate_Regime5(PLastStage, T1, rhoLastStage, Flp, Fp, Dj, k, MW, MassFlowRate, An, STP, out Wm, out PeakFrequency, out Wa, out Lwi, out Eta, 
                        out Pvc, out Cvcc, out Mj5, Wo);
                }

                // Both ratios are held just below 1 so that (1 − x) stays positive for the
                // fractional and negative powers in Mjn and Cvc.
                double xR_1 = X / Math.Pow(FL, 2);
                if (xR_1 > 1) xR_1 = 0.9999999;
                double xxR_1 = X / Math.Pow((Flp / Fp), 2);
                if (xxR_1 > 1) xxR_1 = 0.9999999;
                if (Cvc == 0)
                {
                    Cvc = Math.Sqrt(k * ((PLastStage / rhoLastStage) * (Math.Pow(1 - xxR_1, (k - 1) / k)))); // equation 9a
                }

                // PeakFrequency computed here replaces the value returned by the regime routine.
                Mjn = Math.Sqrt((2 / (k - 1)) * (Math.Pow(1 - xR_1, (1 - k) / k) - 1));
                // This value replaces the peak frequency returned by the regime routine and is the
                // one passed to the transmission-loss step.
                PeakFrequency = (STP * Mjn * Cvc) / (Dj);// equation 8a

                // C2, the outlet speed of sound from k, T2 and MW, is the common divisor for all
                // three Mach numbers and the internal level.
                C2 = Calculate_OutletSonicVelocity(k, T2, MW);
                Mo = Calculate_MachNo(MassFlowRate, ValveOutletDia_m, OutletDensity, C2);
                MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
                M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);
                // Only the reported M2 is capped at 0.3. The velocity correction on the next line
                // is computed separately from the mass flow and Di.
                if (M2 > 0.3)
                    M2 = 0.3;

                // Pvc is reused: it now holds the pipe velocity correction and is overwritten with
                // the summed level after the spectrum step.
                Pvc = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);

                Lpi = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, Pvc);

                // An outlet Mach number above 0.2 selects the Clause 7 path, which adds the
                // restricted-outlet terms and the LpiR spectra. Otherwise the plain
                // transmission-loss routine fills the same per-band arrays.
                if (Mo > 0.2)
                {
                    // Clause 7: High velocity correction
                    Clause7_HighMachCorrection(ValveInsideDia_m, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, ValveOutletDia_m, C2, Pvc, LpAe1m, An, STP, Di, 0.93, out Up, out Ur, out Wmr, out War, out Fpr, out Mr, out Nr, out LpiR);
                    Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr, ValveOutletDia_m, Lpi, fi, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref LpAe1m_fi, LpiR, ref LpiR_fi, ref LpiS_fi);
                }
                else
                {
                    Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, Lpi, fi, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, ref DeltaTL, ref Lpi_fi, ref EtaS_fi, ref TL_fi, ref Gx_fi, ref Gy_fi, ref LpAe1m_fi);
                }

                // The per-band levels in LpAe1m_fi are combined with the matching AWeighting
                // entries into one level.
                Pvc = Calculate_SPL(LpAe1m_fi, AWeighting);
                SL = Pvc;
                // SLInitial keeps the level without insulation, and SL gets the reduction looked
                // up for the insulation and thickness IDs.
                double sinsulartionOut = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
                SLInitial = SL;
                SL += sinsulartionOut;
            }
            catch (Exception EXC)
            {
                // Any exception only shows a message box, and the method returns normally with the
                // outputs as last assigned.
                MessageBox.Show("AerodynamicNoise_MultiStage" + EXC.Message);
            }


        }
    }
}

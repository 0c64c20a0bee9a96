/*
 * Estimates the aerodynamic noise of gas flow through a control valve as a sound pressure level
 * outside the outlet pipe, for single-stage valves and for multi-stage cage trims. Each estimator
 * first gets a jet diameter and the characteristic pressures from Calculate_PressureRatios. It
 * then picks one of five regimes by where the outlet pressure P2 falls among those pressures, and
 * the matching Calculate_Regime method returns acoustic power Wa and peak frequency. That power
 * becomes an internal level, reduced by pipe transmission loss, corrected for pipe velocity and
 * for a 1 m distance, and then shifted by a database insulation reduction. CalculateFd_Multistage
 * derives an Fd from cage geometry, and most methods catch their own exceptions instead of
 * throwing.
 */
using MelvoLin;
using System;
using System.Windows.Forms;
using static System.Math;

namespace QuaroDor
{
	public partial class Sizing_GaquaroDorCalculations
	{

		// Method to Calculate airodynamic Noise for Single Stage Control Valve
		public void aerodynamicNoise_Excel(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID, double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double ratingID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double valveModelID, double T2, double VSonic, bool IsFromOrifice, out string oldRegime, string ServiceConditionName)
		{
			// All out values start at zero, so if an exception is caught part way, the caller
			// receives whatever was set before the failure, and zero for the rest.
			oldRegime = string.Empty;
			Mo = 0;
			M2 = 0;
			SL = 0;
			MseatDia = 0;
			SLInitial = 0;

			// A zero RW is replaced by 0.25 before it scales Wa in every regime.
			if (RW == 0)
				RW = 0.25;

			// Checking if variables are flowing -ve value
			if (InletDensity < 0 || PaPa < 0 || P1Pa < 0 || P2Pa < 0 || T1 < 0 || MassFlowRate < 0)
			{
			}
			if (k < 0 || MW < 0 || OutletPipeOD_m < 0 || OutletPipeWallThickness_m < 0 || calculatedCv < 0)
			{
			}
			if (ratedCV < 0 || ValveDia < 0 || ValveInletDia_m < 0 || ValveOutletDia_m < 0)
			{
			}
			if (InletPipeDia_m < 0 || OutletPipeDia_m < 0)
			{
			}

			// valveInsideDia_m is never assigned in this method, so it reaches HighMachCorrection
			// as 0.
			double valveInsideDia_m = 0;
			double Pvc = 0;
			double Pvcc = 0;
			double Cvcc = 0;
			double P2c = 0;
			double P2b = 0;
			double P2ce = 0;
			double Tvcc = 0;
			double Wa = 0;
			double Wms = 0;
			double pN = 0;
			double rhoN = 0;
			double Alpha = 0;
			double Mj = 0;
			double PeakFrequency = 0;
			double Dj = 0;
			double Di = 0;
			double c2 = 0;
			double LpAe = 0;
			double Lpi = 0;
			double LpAe1m = 0;
			double TL = 0;
			double Lg = 0;

			try
			{
				// Ideally this condition should satisfy, but to be safe
				if (string.IsNullOrEmpty(str_ValveLine))
				{
					// With no valve line given, the pipe diameters stand in for the valve bore
					// diameters. This matters later, because ValveOutletDia_m feeds dOutlet and
					// Mo.
					ValveInletDia_m = InletPipeDia_m;
					ValveOutletDia_m = OutletPipeDia_m;
				}

				// A zero Fd would give a zero jet diameter and a division by zero in the peak
				// frequency, so 1 is used instead.
				if (Fd == 0)
					Fd = 1;
				// Internal diameter of the outlet pipe, for example 0.2191 m OD with 0.0082 m wall
				// gives 0.2027 m. It is used for M2, the internal level and the transmission loss.
				Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;

				// The single-stage reference state is simply the valve inlet; the multi-stage path
				// replaces pN with an interstage pressure.
				rhoN = InletDensity;
				pN = P1Pa;

				// The five boundary pressures returned here (P2c, Pvcc, P2b, P2ce, and Pvc for
				// regime I) decide the regime below, so they must be computed before the Dj block
				// and the regime chain.
				Calculate_PressureRatios(pN, P2Pa, Flp, Fp, k, out Pvc, out Pvcc, out P2c, out Alpha, out P2b, out P2ce);
				// Rows are numbered by pre-incrementing iRowCount, so each ExportData call takes
				// the next row after the heading in row 1.
				int iRowCount = 1;
				ExportData(iRowCount, "Aerodynamic Noise Calculation_OLD");
				ExportData(++iRowCount, "Fp", "", Fp);
				ExportData(++iRowCount, "Flp", "", Flp);

				ExportData(++iRowCount, "FL", "", FL);
				ExportData(++iRowCount, "Fd", "", Fd);

				ExportData(++iRowCount, "Di", "OutletPipeOD_m - 2 * OutletPipeWallThickness_m", Di);
				ExportData(++iRowCount, "Pvc", "P1 - ((P1 - P2) / (Pow((Flp / Fp)^2)))", Pvc);
				ExportData(++iRowCount, "Pvcc", "P1 * Pow((2 / (k + 1))^(k / (k - 1)))", Pvcc);
				ExportData(++iRowCount, "P2c", "P1 - (Pow((Flp / Fp)^2)) * (P1 - Pvcc)", P2c);
				ExportData(++iRowCount, "Alpha", "Pvcc / P2c", Alpha);
				ExportData(++iRowCount, "P2b", "(P1 / Alpha) * Math.Pow((1 / k), (k / (k - 1)))", P2b);
				ExportData(++iRowCount, "P2ce", "P1 / (22 * Alpha)", P2ce);
				ExportData(++iRowCount, "Dj", "(0.0046 * Fd) * Sqrt(calculatedCv * (0.9 - 0.06 * (lOverd)))", Dj);
				double lOverd = 0;

				// Standar Ranges of Dj Calculation
				if ((lValveModel_ID == 1 && cageTypeID == 102))
				{
					// With l/d = 1 the root factor is 0.9 − 0.06 = 0.84 times calculatedCv.
					lOverd = 1;
					Dj = N14 * Fd * Math.Sqrt(calculatedCv * (0.9 - 0.06 * lOverd));
				}
				else if ((lValveModel_ID == 9 && cageTypeID == 109))
				{
					if ((valveSizeID == 105))
					{
						// Valve size 105 takes l/d = 3.5, giving a factor 0.9 − 0.21 = 0.69; every
						// other size takes 4, giving 0.66.
						lOverd = 3.5;
					}
					else
					{
						lOverd = 4;
					}
					Dj = N14 * Fd * Math.Sqrt(calculatedCv * (0.9 - 0.06 * lOverd));
				}
				else
				{
					// Every model and cage pair other than the two above uses the standard form,
					// in which Flp/Fp replaces the l/d term.
					Dj = Calculate_StdJetDia(Fd, calculatedCv, Flp, Fp);
				}
				// The branches test contiguous pressure bands from high P2 down to low P2. If P2
				// matches none of them (for instance a NaN boundary), oldRegime stays empty and Wa
				// and PeakFrequency stay 0.
				if (P2Pa >= P2c)
				{
					oldRegime = "Regime I";
					Calculate_Regime1(pN, T1, k, Pvc, rhoN, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency);
					ExportData(++iRowCount, oldRegime);
					ExportData(++iRowCount, "PeakFrequency", "(0.2 * Uvc) / Dj", PeakFrequency);
					ExportData(++iRowCount, "Wa", "Eta1 * RW * Wm * (Math.Pow((Flp / Fp), 2))", Wa);
				}
				else if ((P2c > P2Pa & P2Pa >= Pvcc))
				{
					oldRegime = "Regime II";
					// Regimes II to IV share the vena contracta temperature, the sonic speed Cvcc,
					// the mechanical power Wms and the jet Mach Mj before their own efficiency
					// formula is applied.
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					ExportData(++iRowCount, oldRegime);
					ExportData(++iRowCount, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
					ExportData(++iRowCount, "Cvcc", "Sqrt((k * 8314 * Tvcc) / MW)", Cvcc);
					ExportData(++iRowCount, "Wms", "(MassFlowRate * Math.Pow((Cvcc), 2)) / 2", Wms);
					ExportData(++iRowCount, "Mj", "Sqrt((2 / (k - 1)) * (Pow((P1 / (Alpha * P2))^((k - 1) / k)) - 1))", Mj);
					Calculate_Regime2(pN, P2Pa, Pvcc, Dj, Cvcc, Wms, Mj, Flp, Fp, RW, out Wa, out PeakFrequency);
					ExportData(++iRowCount, "PeakFrequency", "(0.2 * Uvc) / Dj", PeakFrequency);
					ExportData(++iRowCount, "Wa", "Eta1 * RW * Wm * (Math.Pow((Flp / Fp), 2))", Wa);
				}
				else if ((Pvcc > P2Pa && P2Pa >= P2b))
				{
					oldRegime = "Regime III";
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					ExportData(++iRowCount, oldRegime);
					ExportData(++iRowCount, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
					ExportData(++iRowCount, "Cvcc", "Sqrt((k * 8314 * Tvcc) / MW)", Cvcc);
					ExportData(++iRowCount, "Wms", "(MassFlowRate * Math.Pow((Cvcc), 2)) / 2", Wms);
					ExportData(++iRowCount, "Mj", "Sqrt((2 / (k - 1)) * (Pow((P1 / (Alpha * P2))^((k - 1) / k)) - 1))", Mj);
					// Regime III is the only regime that also receives the
					// liquid-pressure-recovery factor FL.
					Calculate_Regime3(Mj, Flp, Fp, Wms, Dj, Cvcc, RW, out Wa, out PeakFrequency, FL);
					ExportData(++iRowCount, "PeakFrequency", "(0.2 * Uvc) / Dj", PeakFrequency);
					ExportData(++iRowCount, "Wa", "Eta1 * RW * Wm * (Math.Pow((Flp / Fp), 2))", Wa);
				}
				else if ((P2b > P2Pa && P2Pa >= P2ce))
				{
					oldRegime = "Regime IV";
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					ExportData(++iRowCount, oldRegime);
					ExportData(++iRowCount, "Tvcc", "(2 * T1) / (k + 1)", Tvcc);
					ExportData(++iRowCount, "Cvcc", "Sqrt((k * 8314 * Tvcc) / MW)", Cvcc);
					ExportData(++iRowCount, "Wms", "(MassFlowRate * Math.Pow((Cvcc), 2)) / 2", Wms);
					ExportData(++iRowCount, "Mj", "Sqrt((2 / (k - 1)) * (Pow((P1 / (Alpha * P2))^((k - 1) / k)) - 1))", Mj);
					Calculate_Regime4(Mj, Flp, Fp, Wms, Dj, Cvcc, RW, out Wa, out PeakFrequency);
					ExportData(++iRowCount, "PeakFrequency", "(0.2 * Uvc) / Dj", PeakFrequency);
					ExportData(++iRowCount, "Wa", "Eta1 * RW * Wm * (Math.Pow((Flp / Fp), 2))", Wa);
				}
				else if (P2ce > P2Pa)
				{
					oldRegime = "Regime V";
					// Regime V works from inlet temperature and gas properties directly and does
					// not use the shared regime II–IV values.
					Calculate_Regime5(T1, Flp, Fp, Dj, k, MW, MassFlowRate, RW, out Wa, out PeakFrequency);
					ExportData(++iRowCount, oldRegime);
					ExportData(++iRowCount, "PeakFrequency", "(0.2 * Uvc) / Dj", PeakFrequency);
					ExportData(++iRowCount, "Wa", "Eta1 * RW * Wm * (Math.Pow((Flp / Fp), 2))", Wa);
				}
				// When no valve outlet bore is known, the outlet pipe diameter is used for the
				// outlet Mach number and the high-Mach correction.
				double dOutlet = ValveOutletDia_m;
				if (dOutlet == 0)
					dOutlet = OutletPipeDia_m;

				// The outlet sonic velocity is taken from the VSonic argument converted from ft/s;
				// T2 is not used to compute it.
				c2 = objUnitsConversion.convertVelocityToMetric(VSonic, "ft/s");
				ExportData(++iRowCount, "C2", "Pow(((8314 * k * T2) / MW)^ 0.5)", c2);

				Mo = Calculate_MachNo(MassFlowRate, dOutlet, OutletDensity, c2);
				ExportData(++iRowCount, "Mo", "(4 * MassFlowRate) / (PI * Pow((ValveOutletDia_m)^2) * OutletDensity * C2)", Mo);

				// MseatDia is only returned to the caller; it does not feed the noise level.
				MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, c2);

				// M2 is the Mach number in the outlet pipe bore, based on the internal diameter Di
				// rather than the valve outlet.
				M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, c2);
				ExportData(++iRowCount, "M2", "(4 * MassFlowRate) / (PI * Pow((ValveOutletDia_m)^2) * OutletDensity * C2)", M2);

				Lpi = Calculate_InternalSPL(Wa, OutletDensity, c2, Di);
				ExportData(++iRowCount, "Lpi", "10 * Log10(((3200000000.0) * Wa * OutletDensity * C2) / (Di^ 2))", Lpi);

				// The transmission loss depends on the peak frequency from the chosen regime, so a
				// regime that leaves PeakFrequency at 0 changes TL as well.
				TL = Calculate_TransmissionLoss(c2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency);
				ExportData(++iRowCount, "TL", "10 *Log10((7.6E-07) * ((C2 / (PipeWallThickness * PeakFrequency))^ 2) * ((Gx) / ((OutletDensity * C2) / (415 * Gy) + 1)) * (Pa / Ps))", TL);

				Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, c2);
				ExportData(++iRowCount, "Lg", "16 * Math.Log10(1 / (1 - M2))", Lg);

				// LpAe already includes the pipe transmission loss, the velocity correction and
				// the 1 m distance term.
				LpAe = Calculate_SPL(Lpi, TL, Lg, Di, OutletPipeWallThickness_m);
				ExportData(++iRowCount, "LpAe1m", "LpAe - (10 * Math.Log10((Di + 2 + 2 * OutletPipeWallThickness_m) / (Di + 2 * OutletPipeWallThickness_m)))", LpAe);

				// The condition reduces to Mo > 0.2 or M2 > 0.2, and it only applies when a valve
				// line is given.
				if ((Mo > 0.3 || Mo > 0.2 || M2 > 0.3 || M2 > 0.2) && !string.IsNullOrEmpty(str_ValveLine))
				{

					if (LpAe > 0)
					{
						// Because valveInsideDia_m is 0, HighMachCorrection falls back to dOutlet
						// as the valve inside diameter, and it returns the energetic sum of LpAe
						// and its own high-Mach level.
						LpAe1m = HighMachCorrection(valveInsideDia_m, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, dOutlet, c2, Lg, LpAe);
					}
					else
					{
						// A non-positive base level skips the high-Mach sum and yields 0.
						LpAe1m = 0;
					}
					SL = LpAe1m;
				}
				else
				{
					SL = LpAe;
				}

				// Orifice calls skip the insulation step, so SLInitial stays 0 and SL stays
				// uninsulated.
				if (!IsFromOrifice)
				{
					double dblReduction = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
					SLInitial = SL;
					SL = SL + dblReduction;
					ExportData(++iRowCount, "Reduction", "", dblReduction);
				}

				ExportData(++iRowCount, "Predicted Noise Level", "", SL);
			}
			catch (Exception exc)
			{
				// Errors are logged and appended to the global exception message, and the method
				// returns normally with partial outputs.
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  aerodynamicNoise()";
			}
		}

		private void ExportData(int iRowIndex, string Calculation, string Formula, double CalculatedValue)
		{
			try
			{
            }
            finally {
            }
        }

		public void ExportData(int iRowIndex, string Heading)
		{
			try
			{
            }
            finally
            {
            }
        }
        /// <summary>
        /// Method to Calculate airodynamic Noise for MultiStage Control Valve
        /// </summary>
        public void AerodynamicNoise_MultiStage(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID, double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID,out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double ratingID, double T2, double VSonic)
		{
			// As in the single-stage method, outputs are zeroed first so that a caught exception
			// leaves defined values.
			Mo = 0;
			M2 = 0;
			SL = 0;
			MseatDia = 0;
			SLInitial = 0;

			// Checking if variables are flowing -ve value
			if (InletDensity < 0 | PaPa < 0 | P1Pa < 0 | P2Pa < 0 | T1 < 0 | MassFlowRate < 0)
			{
			}
			if (k < 0 | MW < 0 | OutletPipeOD_m < 0 | OutletPipeWallThickness_m < 0 | calculatedCv < 0)
			{
			}
			if (ratedCV < 0 | ValveDia < 0 | ValveInletDia_m < 0 | ValveOutletDia_m < 0)
			{
			}
			if (InletPipeDia_m < 0 | OutletPipeDia_m < 0)
			{
			}

			double Uvc = 0;
			double Pvc = 0;
			double Pvcc = 0;
			double Cvc = 0;
			double Cvcc = 0;
			double P2c = 0;
			double P2b = 0;
			double P2ce = 0;
			double Tvcc = 0;
			double Wa = 0;
			double Wms = 0;
			double pN = 0;
			double Alpha = 0;
			double Mj = 0;
			double PeakFrequency = 0;
			double Dj = 0;
			double Di = 0;
			double c2 = 0;
			double LpAe = 0;
			double TL = 0;
			double Lg = 0;

			double CvcMod = 0;
			double pTrim = 0;
			double rhoTrim = 0;
			double multLpi = 0;
			double LpAe1m = 0;

			// The five cage parameters stay zero unless the database call below fills them, so
			// CvcMod is 0 for cage types other than 110.
			double[] cageParamArray = new double[5];

			try
			{
				// Ideally this condition should satisfy, but to be safe
				if (string.IsNullOrEmpty(str_ValveLine))
				{
					ValveInletDia_m = InletPipeDia_m;
					ValveOutletDia_m = OutletPipeDia_m;
				}
				Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;

				if (cageTypeID == 110)
				{
					// Only cage type 110 reads its cage parameters, and it may also overwrite Fd,
					// by reference.
					objGetGasDataFromDatabase.getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID, fluidTypeID, cageTypeID, trimCharID, ref cageParamArray, ref Fd);
				}
				// Entry 3 of the cage parameters is the cage Cv that scales the interstage
				// pressure below.
				CvcMod = cageParamArray[3];

				c2 = Calculate_OutletSonicVelocity(k, T2, MW);
				// This second assignment replaces the computed outlet sonic velocity with the
				// converted VSonic value.
				c2 = objUnitsConversion.convertVelocityToMetric(VSonic, "ft/s");
				// Unlike the single-stage path, Mo here always uses the outlet pipe diameter.
				Mo = Calculate_MachNo(MassFlowRate, OutletPipeDia_m, OutletDensity, c2);
				MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, c2);
				M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, c2);

				if (cageTypeID == 110)
				{
					// Dj is only set for cage type 110; for other types it stays 0 when passed to
					// the regime methods.
					Dj = N14 * Fd * Sqrt(calculatedCv * Flp / Fp);
				}

				// Determining expansion ratios
				if (P1Pa / P2Pa >= 2)
				{
					// Example: with P1 = 1,000,000 Pa, P2 = 400,000 Pa, Cv = 100 and CvcMod = 200,
					// the first term is 1,000,000 × 100 / 231 ≈ 432,900. pTrim is then √(432,900²
					// + 400,000²) ≈ 589,400 Pa, which is below 2·P2, so no cap applies.
					pTrim = Sqrt(Pow(P1Pa * calculatedCv / (CvcMod * 1.155), 2) + Pow(P2Pa, 2));
					// If that reaches twice P2, the trim stage is choked and pTrim scales with P1 by
					// the Cv ratio instead.
					if (pTrim >= 2 * P2Pa)
					{
						pTrim = P1Pa * (calculatedCv / CvcMod);
					}
				}
				else if (P1Pa / P2Pa < 2)
				{
					// Example for a ratio under 2: P1 = 1,000,000 Pa, P2 = 600,000 Pa and a Cv
					// ratio of 0.5 give √(0.25 × 6.4e11 + 3.6e11) ≈ 721,100 Pa.
					pTrim = Sqrt(Pow(calculatedCv / CvcMod, 2) * (Pow(P1Pa, 2) - Pow(P2Pa, 2)) + Pow(P2Pa, 2));
				}
				// The interstage pressure pTrim replaces the inlet pressure as the upstream
				// pressure for the regime boundaries and jet velocities.
				pN = pTrim;

				Calculate_PressureRatios(pN, P2Pa, Flp, Fp, k, out Pvc, out Pvcc, out P2c, out Alpha, out P2b, out P2ce);
				if (cageTypeID == 110)
				{
					// Trim density scales inlet density by the pressure ratio, for example 589,400
					// / 1,000,000 × 20 kg/m³ ≈ 11.8 kg/m³. Only cage type 110 sets rhoTrim;
					// otherwise it keeps its initial 0.
					rhoTrim = InletDensity * (pTrim / P1Pa);
				}

				if (P2Pa >= P2c)
				{
					// The trim-aware overload also returns Uvc and Cvc, which cage type 110 uses
					// to redefine Mj as Uvc/Cvc.
					Calculate_Regime1(pN, T1, k, Pvc, InletDensity, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency, cageTypeID, pTrim, rhoTrim, out Uvc, out Cvc);
					if (cageTypeID == 110)
						Mj = Uvc / Cvc;
				}
				else if ((P2c > P2Pa) & (P2Pa >= Pvcc))
				{
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					if (cageTypeID == 110)
					{
						if (Uvc == 0 | Cvc == 0)
							Calculate_Regime1(pN, T1, k, Pvc, InletDensity, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency, cageTypeID, pTrim, rhoTrim, out Uvc, out Cvc);
						Mj = Uvc / Cvc;
					}
					Calculate_Regime2(pN, P2Pa, Pvcc, Dj, Cvcc, Wms, Mj, Flp, Fp, RW, out Wa, out PeakFrequency);
				}
				else if ((Pvcc > P2Pa) & (P2Pa >= P2b))
				{
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					if (cageTypeID == 110)
					{
						if (Uvc == 0 | Cvc == 0)
							Calculate_Regime1(pN, T1, k, Pvc, InletDensity, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency, cageTypeID, pTrim, rhoTrim, out Uvc, out Cvc);
						Mj = Uvc / Cvc;
					}
					Calculate_Regime3(Mj, Flp, Fp, Wms, Dj, Cvcc, RW, out Wa, out PeakFrequency, FL);
				}
				else if ((P2b > P2Pa) & (P2Pa >= P2ce))
				{
					Calculate_CommonRegime2thru4(pN, P2Pa, T1, k, MassFlowRate, MW, Alpha, out Tvcc, out Cvcc, out Wms, out Mj);
					if (cageTypeID == 110)
					{
						if (Uvc == 0 | Cvc == 0)
							Calculate_Regime1(pN, T1, k, Pvc, InletDensity, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency, cageTypeID, pTrim, rhoTrim, out Uvc, out Cvc);
						Mj = Uvc / Cvc;
					}
					Calculate_Regime4(Mj, Flp, Fp, Wms, Dj, Cvcc, RW, out Wa, out PeakFrequency);
				}
				else if (P2ce > P2Pa)
				{
					if (cageTypeID == 110)
					{
						if (Uvc == 0 | Cvc == 0)
							Calculate_Regime1(pN, T1, k, Pvc, InletDensity, MassFlowRate, Dj, MW, RW, Flp, Fp, out Wa, out PeakFrequency, cageTypeID, pTrim, rhoTrim, out Uvc, out Cvc);
						Mj = Uvc / Cvc;
					}
					Calculate_Regime5(T1, Flp, Fp, Dj, k, MW, MassFlowRate, RW, out Wa, out PeakFrequency);
				}

				if (cageTypeID == 110)
				{
					// For cage type 110, Mj·Cvc equals Uvc, so this restores 0.2·Uvc/Dj from the
					// trim jet velocity, replacing whatever the regime method returned.
					PeakFrequency = 0.2 * Mj * Cvc / Dj;
				}
				// The multi-stage path evaluates the internal level, the transmission loss and the
				// velocity correction with the trim density instead of the outlet density.
				LpAe = Calculate_InternalSPL(Wa, rhoTrim, c2, Di);
				TL = Calculate_TransmissionLoss(c2, rhoTrim, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency);
				Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, rhoTrim, c2);
				// Only cage types 109 and 110 produce a level; any other type leaves LpAe1m, and
				// so SL before insulation, at 0.
				if (cageTypeID == 109)
				{
					LpAe1m = Calculate_SPL(LpAe, TL, Lg, Di, OutletPipeWallThickness_m);
				}
				else if (cageTypeID == 110)
				{
					// The 10·log10(P1/pTrim) term adds the level of the pressure dropped ahead of
					// the last stage, for example 10·log10(1,000,000 / 589,400) ≈ 2.3 dB. The
					// second line then subtracts the same 1 m distance term used elsewhere.
					multLpi = 5 + LpAe + 10 * Log10(P1Pa / pTrim) + TL + Lg;
					LpAe1m = multLpi - 10 * Log10(((Di + 2 + 2 * OutletPipeWallThickness_m) / (Di + 2 * OutletPipeWallThickness_m)));
				}

				SL = LpAe1m;

				double dblInsulationReduction = 0;
				// The database value for this insulation and thickness is added to the level, and
				// the uninsulated level is kept in SLInitial.
				dblInsulationReduction = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
				SLInitial = SL;
				SL = SL + dblInsulationReduction;
			}
			catch (Exception exc)
			{
				// Failures here are reported in a message box rather than through the global
				// exception message.
				MessageBox.Show("AerodynamicNoise_MultiStage" + exc.Message);
			}
		}
        /// <summary>
        /// To Calculate Fd for Multi-Stage
        /// </summary>
        public double CalculateFd_Multistage(double calculatedCv, double ratedCv, double valveSizeID, double ratingID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, ref double An, ref double C_value, ref double OuterCageDia)
		{
			// Fd is the ratio of the outer cage's hydraulic diameter to the diameter of a circle
			// with the cage's flow area. It returns 0 if the calculation fails before that ratio
			// is formed.
			MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
			double Fd = 0;
			double Dj_Mod = 0;
			double Dh = 0;
			double An_mod_hTotal = 0;
			double OuterCage_h = 0;
			OuterCageDia = 0;
			double OuterCage_area = 0;
			double OuterCage_circumference = 0;
			double[] cageParamArray = new double[5];
			try
			{
				// The database fills the cage parameters and the geometry values by reference. For
				// cage type 101, the area and circumference come only from here.
				objGetGasDataFromDatabase.getDSeriesMultiStageNoiseParameter(valveSizeID, ratingID, trimSizeID, fluidTypeID, cageTypeID,
					trimCharID,
					ref cageParamArray, ref OuterCageDia, ref OuterCage_h, ref An_mod_hTotal, ref An,
					ref OuterCage_area, ref OuterCage_circumference);
				// Zero height or diameter from the database is replaced by 300 and 3.2, which are
				// in the same millimetre units that are converted below.
				if (OuterCage_h == 0)
					OuterCage_h = 300;
				if (OuterCageDia == 0)
					OuterCageDia = 3.2;

				if (cageTypeID == 109 | cageTypeID == 110)
				{
					// Types 109 and 110 rebuild the circular cage area from π/4·D² and the
					// circumference from π·D, in millimetres.
					OuterCage_area = (0.785398163397448 * Pow(OuterCageDia, 2));
					OuterCage_circumference = 3.14159265358979 * OuterCageDia;
				}
				else if (cageTypeID == 101)
				{
				}

				// To Obtain Diameters of D series Valves
				if ((cageTypeID == 109))
				{
					// C_value takes entry 2 for type 109 and entry 3 for type 110; other types
					// leave the caller's value unchanged.
					C_value = cageParamArray[2];
				}
				else if ((cageTypeID == 110))
				{
					C_value = cageParamArray[3];
				}
				OuterCage_area = OuterCage_area / 1000000.0; // mm² -> m²
				An = An / 1000000.0; // mm² -> m²
				OuterCage_circumference = OuterCage_circumference / 1000.0; // mm -> m
				// Hydraulic diameter 4A/P; for a circle it equals the diameter, for example 3.2 mm
				// gives 0.0032 m.
				Dh = 4 * OuterCage_area / OuterCage_circumference;

				// calc Fd for multi-stage cage
				if (cageTypeID == 101)
				{
					// Type 101 uses cage height times cage area as its equivalent area; other
					// types use the flow area An.
					Dj_Mod = Sqrt(4 * OuterCage_h * OuterCage_area / PI);
				}
				else
				{
					Dj_Mod = Sqrt(4 * An / PI);
				}
				// Example: Dh = 0.0032 m and An = 100 mm² (1e-4 m²) give Dj_Mod = √(4e-4/π) ≈
				// 0.01128 m, so Fd ≈ 0.284.
				Fd = Dh / Dj_Mod;
			}
			catch (Exception exc)
			{
				objclsGlobalVariables.ExceptionMessage = objclsGlobalVariables.ExceptionMessage + exc.Message + "  CalculateFd_Multistage()";
			}

			return Fd;
		}
        /// <summary>
        /// To calculate Final and Component Sound Pressure Level at 1 Meter Outside Pipe Wall for High Mach Conditions
        /// </summary>
        public double HighMachCorrection(double valveInsideDia_m, double MassFlowRate, double OutletDensity, double PaPa, double OutletPipeOD_m, double OutletPipeWallThickness_m, double ValveOutletDia_m, double C2, double Lg, double LpAe1m)
		{
			double HighMachCorrection = 0;
			double pipeDiaInMeters = 0d;
			double Uo = 0d;
			double Ur = 0d;
			double MD = 0d;
			double q = 0d;
			double Fpr = 0d;
			double nu = 0d;
			double Thetha = 0d;
			double War = 0d;
			double LpAe_mod = 0d;
			double x = 0d;
			double TL = 0d;

			if (valveInsideDia_m < 0 || MassFlowRate < 0 || OutletDensity < 0 || PaPa < 0)
			{
			}
			if (OutletPipeOD_m < 0 || OutletPipeWallThickness_m < 0 || ValveOutletDia_m < 0)
			{
			}
			if (C2 < 0 || Lg < 0 || LpAe1m < 0 || HighMachCorrection < 0)
			{
			}

			try
			{
				// rudimentary check
				if (valveInsideDia_m == 0.0)
					valveInsideDia_m = ValveOutletDia_m;
				// The correction works in the outlet pipe bore, so the internal diameter is
				// recomputed from OD and wall thickness.
				pipeDiaInMeters = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;
				// Bulk gas velocity in the pipe from continuity: 4ṁ / (πρD²).
				Uo = 4 * MassFlowRate / (Math.PI * OutletDensity * Math.Pow(pipeDiaInMeters, 2));
				// The pipe velocity is scaled up by the area ratio to the valve bore, divided by
				// 0.93, and capped at the sonic speed C2, which keeps nu at or below 1.
				Ur = Uo * Math.Pow(pipeDiaInMeters, 2) / (0.93 * Math.Pow(valveInsideDia_m, 2));
				if (Ur > C2)
				{
					Ur = C2;
				}
				// MD is the fraction of pipe area not covered by the valve bore; it is 0 when the
				// two diameters are equal.
				MD = 1 - Pow(valveInsideDia_m, 2) / Pow(pipeDiaInMeters, 2);
				// Operator precedence makes this ṁ·Ur²/2 multiplied by (MD² + 0.2), so the stream
				// power is never reduced by more than a factor 0.2.
				q = MassFlowRate * Pow(Ur, 2) / 2 * (Pow(MD, 2) + 0.2);
				Fpr = 0.2 * Ur / valveInsideDia_m;
				nu = Ur / C2;
				// Acoustic efficiency grows with the cube of the Mach number, for example nu = 0.5
				// gives 1.25e-4.
				Thetha = 0.001 * Pow(nu, 3);
				War = Thetha * q;

				// This uses the same internal level form as Calculate_InternalSPL, written out
				// with the constant 3.2e9.
				LpAe_mod = 10 * Log10(3200000000.0 * War * OutletDensity * C2 / Pow(pipeDiaInMeters, 2));

				// The transmission loss is evaluated at this method's own peak frequency Fpr
				// rather than at the valve regime frequency.
				TL = Calculate_TransmissionLoss(C2, OutletDensity, pipeDiaInMeters, OutletPipeWallThickness_m, PaPa, Fpr);


				// The high-Mach level at 1 m, built like the final multi-stage level: 5 dB offset,
				// transmission loss, velocity correction and distance term.
				x = 5 + LpAe_mod + TL + Lg - 10 * Log10(((pipeDiaInMeters + 2 * OutletPipeWallThickness_m + 2) / (pipeDiaInMeters + 2 * OutletPipeWallThickness_m)));
				// Levels add by energy, not arithmetically, for example two 80 dB sources give
				// 10·log10(2·10⁸) ≈ 83.0 dB.
				HighMachCorrection = 10 * Log10(Pow(10, LpAe1m / 10) + Pow(10, x / 10));
			}
			catch (Exception exc)
			{
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  HighMachCorrection()";
			}
			// The method returns 0 when an exception was caught, and the caller then uses that as
			// SL.
			return HighMachCorrection;
		}
        /// <summary>
        /// To calculate Jet Diameter
        /// </summary>
        private double Calculate_StdJetDia(double Fd, double calculatedCv, double Flp, double Fp)
		{
			double StdJetDia = 0;
			if (Fd < 0 || calculatedCv < 0 || Flp < 0 || Fp < 0)
			{
			}

			try
			{
				// Standard jet diameter: for example, Fd = 1, Cv = 100 and Flp/Fp = 0.9 give N14 ×
				// √90 ≈ N14 × 9.49.
				StdJetDia = N14 * Fd * Math.Sqrt(calculatedCv * (Flp / Fp));
			}
			catch (Exception exc)
			{
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  Calculate_StdJetDia()";
			}
			return StdJetDia;
		}
        /// <summary>
        /// To Calculate various pressures from which sound pressure levels will be deduced
        /// which in turn dictates the formulae for the sound power predictions
        /// (There are 5 diff. correlations) as per "noisesim4.pdf"
        /// </summary>
        public void Calculate_PressureRatios(double P1, double P2, double Flp, double Fp, double k, out double Pvc, out double Pvcc, out double P2c, out double Alpha, out double P2b, out double P2ce)
		{
			Pvc = 0;
			Pvcc = 0;
			P2c = 0;
			Alpha = 0;
			P2b = 0;
			P2ce = 0;

			if (P1 < 0 || P2 < 0 || Flp < 0 || Fp < 0 || k < 0 || Alpha < 0)
			{
			}

			try
			{
				// Vena contracta pressure, for example P1 = 1,000,000 Pa, P2 = 700,000 Pa and
				// Flp/Fp = 0.9 give 1,000,000 − 300,000/0.81 ≈ 629,630 Pa.
				Pvc = P1 - (P1 - P2) / Pow(Flp / Fp, 2);
				// At large pressure drops the formula can go negative, and P2 is then used
				// instead.
				if (Pvc < 0)
					Pvc = P2;
				// Critical vena contracta pressure: with k = 1.4 the factor is (2/2.4)^3.5 ≈
				// 0.528, so 1,000,000 Pa gives about 528,300 Pa.
				Pvcc = P1 * Pow(2 / (k + 1), k / (k - 1));
				// The regime I/II boundary, for example 1,000,000 − 0.81 × 471,700 ≈ 617,900 Pa.
				P2c = P1 - Pow(Flp / Fp, 2) * (P1 - Pvcc);
				// Alpha ≈ 528,300 / 617,900 ≈ 0.855 in the same example.
				Alpha = Pvcc / P2c;
				// The regime III/IV boundary: (1/1.4)^3.5 ≈ 0.308, so 1,000,000 / 0.855 × 0.308 ≈
				// 360,200 Pa.
				P2b = P1 / Alpha * Pow(1 / k, k / (k - 1));
				// The regime IV/V boundary: 1,000,000 / (22 × 0.855) ≈ 53,200 Pa. The example
				// therefore ranks P2c > Pvcc > P2b > P2ce, as the caller's chained tests expect.
				P2ce = P1 / (22 * Alpha);
			}
			catch (Exception exc)
			{
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  Calculate_PressureRatios()";
			}
		}
        /// <summary>
        /// To calculate Wa and Peak Frequency for Regime 1
        /// </summary>
        public void Calculate_Regime1(double P1, double T1, double k, double Pvc, double InletDensity, double MassFlowRate, double Dj, double MW, double RW, double Flp, double Fp, out double Wa, out double PeakFrequency)
		{
			double Uvc = 0;
			double Wm = 0;
			double Cvc = 0;
			double Tvc = 0;
			double Mj = 0;
			Wa = 0;
			PeakFrequency = 0;

			if (P1 < 0 || T1 < 0 || k < 0 || Pvc < 0 || InletDensity < 0)
			{
			}
			if (Dj < 0 || MW < 0 || Flp < 0 || Fp < 0 || MassFlowRate < 0)
			{
			}


			try
			{
				// k = 1 would divide by zero in k/(k−1), so it is nudged just above 1.
				if (k == 1)
					k = 1.000001;
				// Isentropic jet velocity from expanding the inlet state to Pvc; it is 0 when Pvc
				// equals P1.
				Uvc = Sqrt(2 * (k / (k - 1)) * (1 - Pow(Pvc / P1, (k - 1) / k)) * (P1 / InletDensity));
				Wm = MassFlowRate * Pow(Uvc, 2) / 2;
				Tvc = T1 * Pow(Pvc / P1, (k - 1) / k);
				Cvc = Sqrt((k * 8314 * Tvc) / MW);
				Mj = Uvc / Cvc;
				double Eta1 = 0.0001 * Pow(Mj, 3.6);
				Wa = Eta1 * RW * Wm * Pow(Flp / Fp, 2);
				// The peak frequency is inversely proportional to the jet diameter, so a zero Dj
				// yields an infinite frequency.
				PeakFrequency = 0.2 * Uvc / Dj;
			}
			catch (Exception exc)
			{
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  Calculate_Regime1()";
			}
		}
        /// <summary>
        /// To Calculate Wa and Peak Frequency for Regime 1- Multistage
        /// </summary>
        public void Calculate_Regime1(double P1, double T1, double k, double Pvc, double InletDensity, double MassFlowRate, double Dj, double MW, double RW, double Flp, double Fp, out double Wa, out double PeakFrequency, double cageType, double pN, double rhoN, out double Uvc, out double Cvc)
		{
			Uvc = 0;
			double Wm = 0;
			double Tvc = 0;
			Cvc = 0;
			double Mj = 0;
			Wa = 0;
			PeakFrequency = 0;

			if (P1 < 0 || T1 < 0 || k < 0 || Pvc < 0 || InletDensity < 0)
			{
			}
			if (Dj < 0 || MW < 0 || Flp < 0 || Fp < 0 || MassFlowRate < 0)
			{
			}

			try
			{
				if (k == 1)
					k = 1.000001;

				// Cage type 110 expands from the interstage state (pN, rhoN). The vena contracta
				// temperature below still uses the ratio to P1, so Mj mixes the two states.
				if (cageType == 110)
					Uvc = Sqrt(2 * (k / (k - 1)) * (1 - Pow(Pvc / pN, (k - 1) / k)) * (pN / rhoN));
				else
					Uvc = Sqrt(2 * (k / (k - 1)) * (1 - Pow(Pvc / P1, (k - 1) / k)) * (P1 / InletDensity));

				Wm = MassFlowRate * Pow(Uvc, 2) / 2;
				Tvc = T1 * Pow(Pvc / P1, (k - 1) / k);
				Cvc = Sqrt((k * 8314 * Tvc) / MW);
				Mj = Uvc / Cvc;
				// As in the single-stage overload, Wa is then scaled by RW and by (Flp/Fp)².
				double Eta1 = 0.0001 * Pow(Mj, 3.6);
				Wa = Eta1 * RW * Wm * Pow(Flp / Fp, 2);
				PeakFrequency = 0.2 * Uvc / Dj;
			}
			catch (Exception exc)
			{
				clsException.catchErr(exc);
				MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + exc.Message + "  Calculate_Regime1()";
			}
		}
	}
}

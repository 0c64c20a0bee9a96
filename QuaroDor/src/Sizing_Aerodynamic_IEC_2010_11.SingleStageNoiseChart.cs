/*
 * Computes a predicted aerodynamic noise level for one gas service condition and records each
 * intermediate value in shared global DataTables. The method fills in a missing outlet temperature
 * and density, picks the An and Stp coefficients and a jet diameter, and derives pressure ratios
 * that select one of five regimes; the matching regime helper yields acoustic power Wa and a peak
 * frequency. Sonic velocity and Mach numbers at the outlet then steer either the Clause 7 path or
 * the standard path for internal sound pressure and per-band transmission loss. Those results
 * combine into the level returned through SL. Each call adds one column named ServiceConditionName
 * to the tables in clsGlobalVariables.objclsGlobalVariables and increments iConditionCount, so
 * calls for several conditions build the tables side by side.
 */
using System;
using MelvoLin;

namespace QuaroDor
{
	public partial class Sizing_Aerodynamic_IEC_2010_11
	{
		
		/// <summary>
		/// Inputs are SI (Pa, K, kg/s, m). Outputs come back through out parameters: SL is the
		/// final level, SLInitial the level before the insulation reduction, and Mo, M2 and
		/// MseatDia are Mach numbers at the valve outlet, the pipe bore and the seat ring. Because
		/// every call edits the same global tables and counters, calls for different conditions
		/// share that state and depend on the order they run in.
		/// </summary>
		public void aerodynamicNoise_IEC60534_8_3_Chart(double Fp, double Flp, string str_ValveLine, double lValveModel_ID, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double ratingID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double valveModelID, double T2, double VSonic, bool IsFromOrifice, string oldRegime, double Gg, double Z, string ServiceConditionName)
		{
			// Every out parameter must be assigned on every path, including the catch below.
			// Zeroing them first means the caller gets 0 for any output the calculation did not
			// reach before an exception.
			Mo = 0;
			M2 = 0;
			SL = 0;
			MseatDia = 0;
			SLInitial = 0;
			double Lg = 0;
			double An = 0;
			double Stp = 0;
			double Di = 0;
			double Alpha = 0;
			double Mvc = 0;
			double Eta = 0;
			double Mj = 0;
			double Mj5 = 0;
			double Cvc = 0;
			double Cvcc = 0;
			double C2 = 0;
			double Pvc = 0;
			double Etas = 0;
			double Dj = 0;
			double Wa = 0;
			double deltaTl = 0;
			double Xvcc = 0;
			double X = 0;
			double Xc = 0;
			double XB = 0;
			double XCE = 0;
			double Fr = 0;
			double Fo = 0;
			double Fg = 0;
			// rhos is only reported. Every transmission-loss call below gets its own literal 8000,
			// so changing this value alone does not change the computed result.
			double rhos = 8000;
			double Wm = 0;
			double Tvc = 0;
			double Tvcc = 0;
			double PeakFrequency = 0;
			double Lwi = 0;
			// Like rhos, fs is only reported; the helpers receive a literal 1 instead.
			double fs = 1;
			// Wo is 1e-12. It is handed unchanged to every regime helper as the reference in their
			// level calculations.
			double Wo = System.Math.Pow(10, -12);
			double Lpi = 0;
			double LpiR = 0;
			// Holds 33 band frequencies from 12.5 to 20000, with 1000 at index 19. Every per-band
			// array below has 33 rows so that its indexes line up with these.
			double[] octaveBand = new double[]
			{
				12.5,
				16,
				20,
				25,
				31.5,
				40,
				50,
				63,
				80,
				100,
				125,
				160,
				200,
				250,
				315,
				400,
				500,
				630,
				800,
				1000,
				1250,
				1600,
				2000,
				2500,
				3150,
				4000,
				5000,
				6300,
				8000,
				10000,
				12500,
				16000,
				20000
			};
			// These per-band result arrays have one row per octaveBand entry and a single column,
			// and the transmission-loss helpers fill them by ref. LpiR_freq and LpiS_freq are
			// passed only on the Clause 7 path. On the standard path they stay all zero, and zeros
			// are written to their tables.
			double[,] Lpi_freq = new double[33, 1];
			double[,] LpiR_freq = new double[33, 1];
			double[,] LpiS_freq = new double[33, 1];
			double[,] freq_GX = new double[33, 1];
			double[,] gY_freq = new double[33, 1];
			double[,] TL_freq = new double[33, 1];
			double[,] etaS_freq = new double[33, 1];
			double[,] LpE1m_freq = new double[33, 1];
			// Holds 33 per-band corrections aligned by index with octaveBand, with 0.0 at index
			// 19, the 1000 entry. Calculate_SPL combines them with LpE1m_freq into a single level.
			double[] deltaLg_freq = new double[]
			{
				-63.4,
				-56.7,
				-50.5,
				-44.7,
				-39.4,
				-34.6,
				-30.2,
				-26.2,
				-22.5,
				-19.1,
				-16.1,
				-13.4,
				-10.9,
				-8.6,
				-6.6,
				-4.8,
				-3.2,
				-1.9,
				-0.8,
				0.0,
				0.6,
				1.0,
				1.2,
				1.3,
				1.2,
				1.0,
				0.5,
				-0.1,
				-1.1,
				-2.5,
				-4.3,
				-6.6,
				-9.3
			};
			// Receives the Calculate_SPL result. It is the starting value of SL and is reported as
			// LpAe1m.
			double twoHalfMeterEq_SPL = 0;
			double SPLInternal1 = 0;
			double pipeVeloCorrecndB = 0;
			double Cis = 0;
            // oldRegimeN is set to the regime name inside whichever regime branch runs. It stays
            // empty when X matches no branch.
            string oldRegimeN = string.Empty;
			// These Clause 7 outputs stay 0 unless the Clause 7 path runs, so they are reported
			// only on that path.
			double Up = 0, UR = 0, WMR = 0, WAR = 0, FPR = 0, MR = 0, nR = 0;
			try
			{
				// A T2 of 0 or -99999 means the outlet temperature was not given, so it is derived
				// from the pressure ratio. The 0.001 factors cancel in the ratio. Example: T1 =
				// 300 K, P1 = 1,000,000 Pa, P2 = 500,000 Pa and k = 1.4 give 300 × 0.5^0.2857 ≈
				// 246.1 K.
				if (T2 == 0 || T2 == -99999)
					{
						T2 = T1 * System.Math.Pow(((P2Pa * 0.001) / (P1Pa * 0.001)),
						                          ((k - 1) / k));
						// When T2 is filled in here, the OutletDensity passed in is replaced by a
						// value from Gg, P2 in kPa, the new T2 and Z. This must happen before C2
						// and the Mach numbers below, which read both values.
						OutletDensity = 3.484484002886697 * (Gg * (P2Pa * 0.001) / (T2 * Z));
					}
				// Orifice cases and model 999 skip the database and set An and Stp directly. Stp
				// is 0.2 in both branches, while An is -3.8 for cage 700 and otherwise takes the
				// numeric value of trimSizeID.
				if (IsFromOrifice || lValveModel_ID == 999)
				{
					if (cageTypeID == 700)
					{
						An = -3.8;
						Stp = 0.2;
					}
					else
					{
						An = trimSizeID;
						Stp = 0.2;
					}
				}
				else
				{
					// The lookup fills both An and Stp by ref and is keyed on valveModelID. The
					// Mach-limit lookup further down is keyed on lValveModel_ID instead.
					GetAnAndStpValues_AerodynamicNoise_FromDatabase(valveModelID, ref An,
					                                                ref Stp);
				}
                // With no valve line, the valve inlet and outlet diameters are replaced by the
                // pipe diameters. Mo and the Clause 7 calls below then use the outlet pipe
                // diameter.
                if (string.IsNullOrEmpty(str_ValveLine))
				{
					ValveInletDia_m = InletPipeDia_m;
					ValveOutletDia_m = OutletPipeDia_m;
				}
				// Both jet diameter formulas below multiply by Fd, so an Fd of 0 would make Dj 0.
				// Forcing it to 1 keeps Dj nonzero.
				if (Fd == 0) Fd = 1;
				// The inner bore is the outer diameter minus two walls. Example: an OD of 0.1683 m
				// with a 0.00711 m wall gives Di = 0.15408 m.
				Di = OutletPipeOD_m - (2 * OutletPipeWallThickness_m);
				// All regime thresholds come out of this call: X, Xc, Xvcc, XB and XCE, plus Pvc
				// and Alpha. It must run before the regime selection and before these values are
				// recorded.
				Calculate_PressureRatios(P1Pa, P2Pa, Flp, Fp, k, out X, out Pvc,
				                         out Xvcc, out Xc, out Alpha, out XB, out XCE);
				// The row cursor is reset at the start of every call. The frequency-table loop
				// below relies on it, and resets it again before starting.
				clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
				// A table with no columns means this is the first condition, so the table is
				// replaced by a new one holding Name, UOM and this condition's column. Later calls
				// only add the condition column. A repeated ServiceConditionName makes Columns.Add
				// throw DuplicateNameException before iConditionCount is incremented, and the
				// catch below handles it.
				if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 0) {
					clsGlobalVariables.objclsGlobalVariables.dtExcel = new System.Data.DataTable();
					clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("Name");
					clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add("UOM");
                    clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName);
                    // iConditionCount is passed to every SetValueForNoiseDialog call below to
                    // address this condition's entries, so it has to be incremented before any
                    // value is recorded.
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount = clsGlobalVariables.objclsGlobalVariables.iConditionCount + 1;
				} else {
					clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Add(ServiceConditionName, typeof(string));
					clsGlobalVariables.objclsGlobalVariables.iConditionCount = clsGlobalVariables.objclsGlobalVariables.iConditionCount + 1;
				}
				
				// Input values are rounded by SignificantDigit and stored as strings. T2 and
				// OutletDensity are recorded after the fill-in above, so they show the derived
				// values when that step ran.
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Temperature", Convert.ToString(objSizingCommon.SignificantDigit(T1)), "K");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "P1", Convert.ToString(objSizingCommon.SignificantDigit(P1Pa)), "Pa");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "P2", Convert.ToString(objSizingCommon.SignificantDigit(P2Pa)), "Pa");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "FlowRate", Convert.ToString(objSizingCommon.SignificantDigit(MassFlowRate)), "kg/s");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "K", Convert.ToString(objSizingCommon.SignificantDigit(k)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Fp", Convert.ToString(objSizingCommon.SignificantDigit(Fp)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Flp", Convert.ToString(objSizingCommon.SignificantDigit(Flp)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "FL", Convert.ToString(objSizingCommon.SignificantDigit(FL)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Required Cv", Convert.ToString(objSizingCommon.SignificantDigit(calculatedCv)), "gpm");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "T2", Convert.ToString(objSizingCommon.SignificantDigit(T2)), "K");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "InletDensity", Convert.ToString(objSizingCommon.SignificantDigit(InletDensity)), "kg/m3");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "OutletDensity", Convert.ToString(objSizingCommon.SignificantDigit(OutletDensity)), "kg/m3");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Fd", Convert.ToString(objSizingCommon.SignificantDigit(Fd)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Di", Convert.ToString(objSizingCommon.SignificantDigit(Di)), "m");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "An", Convert.ToString(objSizingCommon.SignificantDigit(An)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Stp", Convert.ToString(objSizingCommon.SignificantDigit(Stp)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Alpha", Convert.ToString(objSizingCommon.SignificantDigit(Alpha)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "X", Convert.ToString(objSizingCommon.SignificantDigit(X)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Xvcc", Convert.ToString(objSizingCommon.SignificantDigit(Xvcc)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Xc", Convert.ToString(objSizingCommon.SignificantDigit(Xc)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "XB", Convert.ToString(objSizingCommon.SignificantDigit(XB)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "XCE", Convert.ToString(objSizingCommon.SignificantDigit(XCE)), "---");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Pvc", Convert.ToString(objSizingCommon.SignificantDigit(Pvc)), "Pa");
				// The jet diameter depends on the model and cage pair. Model 1 with cage 102 uses
				// Cis = 1, model 9 with cage 109 uses Cis = 3.5 or 4, and every other pair uses
				// the standard helper.
				if ((lValveModel_ID == 1 && cageTypeID == 102)) {
					Cis = 1;
					// Example: Fd = 1 and calculatedCv = 100 give 100 × (0.9 − 0.06) = 84 under
					// the root. The square root is about 9.165, and times 0.0046 that makes Dj ≈
					// 0.0422 m.
					Dj = 0.0046 * Fd * System.Math.Sqrt(calculatedCv * (0.9 - 0.06 * Cis));
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Dj", Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");
				} else if ((lValveModel_ID == 9 && cageTypeID == 109)) {
					// Only valveSizeID 105 gets 3.5. With Cis = 4, the same Cv of 100 gives 100 ×
					// 0.66 = 66 under the root, so Dj ≈ 0.0374 m.
					if (valveSizeID == 105) {
						Cis = 3.5;
					} else {
						Cis = 4;
					}
					Dj = 0.0046 * Fd * System.Math.Sqrt(calculatedCv * (0.9 - 0.06 * Cis));
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Dj", Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");
				} else {
					// Unlike the fixed-Cis formula above, the standard helper also takes Flp and
					// Fp.
					Dj = Calculate_StdJetDia(Fd, calculatedCv, Flp, Fp);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Dj", Convert.ToString(objSizingCommon.SignificantDigit(Dj)), "m");
				}
				// The regime is chosen by where X falls among Xc, Xvcc, XB and XCE, checked in
				// that order, and the branches are mutually exclusive. If X satisfies none of
				// them, for example when it is NaN, no regime is computed. Wa, Lwi and
				// PeakFrequency then stay 0 for the steps after.
				if (X <= Xc) {
					oldRegimeN = "Regime I";
					Calculate_Regime1(P1Pa, T1, k, X, Pvc, InletDensity, MassFlowRate, Dj, 
					                  MW, Flp, Fp, An, Stp, out Wm, out Tvc, out Cvc, out Mvc, out Eta, 
					                  out PeakFrequency, out Wa, out Lwi, Wo);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Regime", "Regime I", "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wa", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wm", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Lwi", Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Tvc", Convert.ToString(objSizingCommon.SignificantDigit(Tvc)), "K");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Cvc", Convert.ToString(objSizingCommon.SignificantDigit(Cvc)), "m/s");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Mvc", Convert.ToString(objSizingCommon.SignificantDigit(Mvc)), "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "PeakFrequency", Convert.ToString(objSizingCommon.SignificantDigit(PeakFrequency)), "db");
				} else if ((Xc < X && X <= Xvcc)) {
					oldRegimeN = "Regime II";
					// The common helper must run first, because its Tvcc, Cvcc, Wm and Mj are
					// inputs to Calculate_Regime2.
					Calculate_CommonRegime2thru4(P1Pa, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, 
					                             InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
					Calculate_Regime2(P1Pa, P2Pa, X, Xvcc, Dj, Cvcc, Wm, Mj, Flp, Fp, An, Stp, 
					                  out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Regime", "Regime II", "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wa", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wm", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Lwi", Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Tvcc", Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Cvcc", Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Mj", Convert.ToString(objSizingCommon.SignificantDigit(Mj)), "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "PeakFrequency", Convert.ToString(objSizingCommon.SignificantDigit(PeakFrequency)), "db");
				} else if ((Xvcc < X && X <= XB)) {
					oldRegimeN = "Regime III";
					// Regime III reuses the common helper's outputs in the same way. Its helper is
					// the only regime helper that also receives FL.
					Calculate_CommonRegime2thru4(P1Pa, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, 
					                             InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
					Calculate_Regime3(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, FL, 
					                  out Wa, out Lwi, out Eta, Wo);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Regime", "Regime III", "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wa", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wm", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Lwi", Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Tvcc", Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Cvcc", Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Mj", Convert.ToString(objSizingCommon.SignificantDigit(Mj)), "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "PeakFrequency", Convert.ToString(objSizingCommon.SignificantDigit(PeakFrequency)), "db");
				} else if ((XB < X && X <= XCE)) {
					oldRegimeN = "Regime IV";
					// Regime IV takes the same inputs as Regime III except FL.
					Calculate_CommonRegime2thru4(P1Pa, P2Pa, T1, k, MassFlowRate, MW, X, Alpha, 
					                             InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
					Calculate_Regime4(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, out Wa, 
					                  out Lwi, out Eta, Wo);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Regime", "Regime IV", "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wa", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wm", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Lwi", Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Tvcc", Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Cvcc", Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Mj", Convert.ToString(objSizingCommon.SignificantDigit(Mj)), "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "PeakFrequency", Convert.ToString(objSizingCommon.SignificantDigit(PeakFrequency)), "db");
				} else if ((XCE < X)) {
					oldRegimeN = "Regime V";
					// Regime V computes its own Wm, Tvcc and Cvcc without the common helper, and
					// returns Mj5 in place of Mj. Mj therefore stays 0 in this regime.
					Calculate_Regime5(P1Pa, T1, InletDensity, Flp, Fp, Dj, k, MW, MassFlowRate, An, 
					                  Stp, out Wm, out PeakFrequency, out Wa, out Lwi, out Eta, out Tvcc, 
					                  out Cvcc, out Mj5, Wo);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Regime", "Regime V", "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wa", Convert.ToString(objSizingCommon.SignificantDigit(Wa)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Wm", Convert.ToString(objSizingCommon.SignificantDigit(Wm)), "W");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Lwi", Convert.ToString(objSizingCommon.SignificantDigit(Lwi)), "db");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Tvcc", Convert.ToString(objSizingCommon.SignificantDigit(Tvcc)), "K");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Cvcc", Convert.ToString(objSizingCommon.SignificantDigit(Cvcc)), "m/s");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "Mj5", Convert.ToString(objSizingCommon.SignificantDigit(Mj5)), "---");
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "PeakFrequency", Convert.ToString(objSizingCommon.SignificantDigit(PeakFrequency)), "db");
				}
				// C2 depends on T2, so it reflects any fill-in done at the start. The three Mach
				// numbers below all share this C2 and OutletDensity and differ only in the
				// diameter used.
				C2 = Calculate_OutletSonicVelocity(k, T2, MW);
				// Mo is capped at 1, so for example 1.4 becomes 1. The cap does not change the Mo
				// > 0.3 test below, because any value above 1 is above 0.3 either way.
				Mo = Calculate_MachNo(MassFlowRate, ValveOutletDia_m, OutletDensity, C2);
				if (Mo > 1) {
					Mo = 1;
				}
				// The seat-ring Mach number is returned as computed, with no cap.
				MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
				// M2 is capped at 0.3, so for example 0.45 comes back as 0.3.
				M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);
				if (M2 > 0.3) {
					M2 = 0.3;
				}
				// This correction feeds the internal sound pressure level on the next line. It is
				// also reported under the label Lg.
				pipeVeloCorrecndB = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);
				// The internal level is computed from the regime's Wa. If no regime branch
				// matched, Wa is still 0 at this point.
				SPLInternal1 = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, pipeVeloCorrecndB);
                // Above an outlet Mach of 0.3, the high-Mach Clause 7 path is used only when the
                // database Mach limit for the model is exactly 0.2 or 0.3, compared as doubles.
                // With any other limit, the standard path is used and CLAUSE 7 is reported as No.
                if (Mo > 0.3)
                {
					// x starts at 0, so the standard path is taken unless the lookup keyed on
					// lValveModel_ID sets it to 0.2 or 0.3.
					double x = 0;
					GetMachlimit_AerodynamicNoise_FromDatabase(lValveModel_ID, ref x);
					if (x == 0.2) {
						// The high-Mach correction gets a fixed 0.93 and produces FPR and Lpi.
						// Both are inputs to the Clause 7 transmission-loss call that follows, so
						// the order matters.
						Clause7_HighMachCorrection(Etas, 
						                           MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, 
						                           ValveOutletDia_m, C2, pipeVeloCorrecndB, LpiR, An, Stp, Di, 0.93, out Up, out UR, out WMR, 
						                           out WAR, out FPR, out MR, out nR, out Lpi);
					    // This Clause 7 variant differs from the standard one by taking FPR and
					    // Lpi, and by also filling LpiR_freq and LpiS_freq.
					    Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, 
						                                                                  OutletPipeWallThickness_m, PaPa, PeakFrequency, FPR, ValveOutletDia_m, 
						                                                                  SPLInternal1, octaveBand, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, 
						                                                                  ref deltaTl, ref Lpi_freq, ref etaS_freq, ref TL_freq, ref freq_GX, 
						                                                                  ref gY_freq, ref LpE1m_freq, Lpi, ref LpiR_freq, ref LpiS_freq);
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "CLAUSE 7", "Yes", "---");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Up", Convert.ToString(objSizingCommon.SignificantDigit(Up)), "m/s");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Ur", Convert.ToString(objSizingCommon.SignificantDigit(UR)), "m/s");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Wmr", Convert.ToString(objSizingCommon.SignificantDigit(WMR)), "W");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Fpr", Convert.ToString(objSizingCommon.SignificantDigit(FPR)), "Hz");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Mr", Convert.ToString(objSizingCommon.SignificantDigit(MR)), "");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "nR", Convert.ToString(objSizingCommon.SignificantDigit(nR)), "");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "War", Convert.ToString(objSizingCommon.SignificantDigit(WAR)), "W");
						// The row labelled LpiR shows Lpi, the value the high-Mach correction
						// returned.
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "LpiR", Convert.ToString(objSizingCommon.SignificantDigit(Lpi)), "dB");
					} else if (x == 0.3) {
						// This branch repeats the 0.2 branch call for call. Any change must be
						// made in both places to keep the two limits consistent.
						Clause7_HighMachCorrection(Etas, 
						                           MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, 
						                           ValveOutletDia_m, C2, pipeVeloCorrecndB, LpiR, An, Stp, Di, 0.93, out Up, out UR, out WMR, 
						                           out WAR, out FPR, out MR, out nR, out Lpi);
						Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, 
						                                                                  OutletPipeWallThickness_m, PaPa, PeakFrequency, FPR, ValveOutletDia_m, 
						                                                                  SPLInternal1, octaveBand, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, 
						                                                                  ref deltaTl, ref Lpi_freq, ref etaS_freq, ref TL_freq, ref freq_GX, 
						                                                                  ref gY_freq, ref LpE1m_freq, Lpi, ref LpiR_freq, ref LpiS_freq);
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "CLAUSE 7", "Yes", "---");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Up", Convert.ToString(objSizingCommon.SignificantDigit(Up)), "m/s");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Ur", Convert.ToString(objSizingCommon.SignificantDigit(UR)), "m/s");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Wmr", Convert.ToString(objSizingCommon.SignificantDigit(WMR)), "W");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Fpr", Convert.ToString(objSizingCommon.SignificantDigit(FPR)), "Hz");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "Mr", Convert.ToString(objSizingCommon.SignificantDigit(MR)), "");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "nR", Convert.ToString(objSizingCommon.SignificantDigit(nR)), "");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "War", Convert.ToString(objSizingCommon.SignificantDigit(WAR)), "W");
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "LpiR", Convert.ToString(objSizingCommon.SignificantDigit(Lpi)), "dB");
					} else {
						// When the Mach limit is neither 0.2 nor 0.3, this standard call runs even
						// above Mach 0.3. LpiR_freq and LpiS_freq stay all zero.
						Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, 
						                                                          OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, 
						                                                          SPLInternal1, octaveBand, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, 
						                                                          ref deltaTl, ref Lpi_freq, ref etaS_freq, ref TL_freq, ref freq_GX, 
						                                                          ref gY_freq, ref LpE1m_freq);
						SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
						                       "CLAUSE 7", "No", "---");
					}
				} else {
					// At Mo of 0.3 or below, no Mach-limit lookup is made. The standard call fills
					// the same per-band arrays as above.
					Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, 
					                                                          OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, 
					                                                          SPLInternal1, octaveBand, 101325, 8000, 1, ref Fr, ref Fo, ref Fg, 
					                                                          ref deltaTl, ref Lpi_freq, ref etaS_freq, ref TL_freq, ref freq_GX, 
					                                                          ref gY_freq, ref LpE1m_freq);
					SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
					                       "CLAUSE 7", "No", "---");

				}
				// Both paths fill LpE1m_freq, so this step runs the same way whichever path was
				// taken.
				twoHalfMeterEq_SPL = Calculate_SPL(LpE1m_freq, deltaLg_freq);
				SL = twoHalfMeterEq_SPL;//SPLValveNoise
				// Orifice cases get no insulation reduction. SLInitial and Lg then stay 0, and
				// Reduction is reported as 0.
				if (IsFromOrifice == false) {
					Lg = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
					SLInitial = SL;
					// Lg is added exactly as the database returns it, with no sign change. For
					// example, 85 + (−3) gives an SL of 82.
					SL = SL + Lg;
				}
				// These summary rows are written after SL is final, so Predicted Noise Level
				// includes the reduction.
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "C2", Convert.ToString(objSizingCommon.SignificantDigit(C2)), "m/s");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Mo", Convert.ToString(objSizingCommon.SignificantDigit(Mo)), "---");
				// The row labelled Lg holds pipeVeloCorrecndB. The local Lg from the insulation
				// lookup is reported under Reduction.
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Lg", Convert.ToString(objSizingCommon.SignificantDigit(pipeVeloCorrecndB)), "db");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Lpi", Convert.ToString(objSizingCommon.SignificantDigit(SPLInternal1)), "db");
				// Ps, fs and rhos report the same numbers that are passed as literals to the
				// transmission-loss calls (101325, 1 and 8000). Editing one place does not update
				// the other.
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Ps", Convert.ToString(objSizingCommon.SignificantDigit(101325)), "Pa");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "fs", Convert.ToString(objSizingCommon.SignificantDigit(fs)), "Hz");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "DeltaTL", Convert.ToString(objSizingCommon.SignificantDigit(deltaTl)), "db");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Fr", Convert.ToString(objSizingCommon.SignificantDigit(Fr)), "Hz");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Fo", Convert.ToString(objSizingCommon.SignificantDigit(Fo)), "Hz");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Fg", Convert.ToString(objSizingCommon.SignificantDigit(Fg)), "Hz");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "rhos", Convert.ToString(objSizingCommon.SignificantDigit(rhos)), "kg/m3");
				// LpAe1m shows the level before the insulation reduction, the same value as
				// SLInitial when that reduction applies.
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "LpAe1m", Convert.ToString(objSizingCommon.SignificantDigit(twoHalfMeterEq_SPL)), "db");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Reduction", Convert.ToString(objSizingCommon.SignificantDigit(Lg)), "db");
				SetValueForNoiseDialog(clsGlobalVariables.objclsGlobalVariables.iConditionCount, 
				                       "Predicted Noise Level", Convert.ToString(objSizingCommon.SignificantDigit(SL)), "db");

				// Each of the eight frequency tables gains a column for this condition. A repeated
				// name throws here, and the catch below handles it.
				clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Add(ServiceConditionName);
				clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Add(ServiceConditionName);

				// These indexes pick rows of the 33-row arrays that correspond to octaveBand
				// values 40, 100, 500, 1000, 2000, 4000, 8000, 12500 and 20000. The largest index
				// is 32, so every lookup stays in range.
				Double[] selectedArray = {5,9,16,19,22,25,28,30,32};
				// The row cursor is reset again so that a later condition writes from row 0.
				clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
				for (int iCount = 0; iCount <= selectedArray.Length - 1; iCount++) {
					// A column count of exactly 1 means the column just added is the only one,
					// which is the first condition. In that case new rows are appended. Only
					// dtLpi_fi is checked, so all eight tables are assumed to gain columns in
					// step.
					if (clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count == 1) {
						System.Data.DataRow Lpi_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.NewRow();
						System.Data.DataRow etaS_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.NewRow();
						System.Data.DataRow GX_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtGx_fi.NewRow();
						System.Data.DataRow GY_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtGy_fi.NewRow();
						System.Data.DataRow TL_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtTL_fi.NewRow();
						System.Data.DataRow LpE1m_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.NewRow();
						System.Data.DataRow LpiR_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.NewRow();
						System.Data.DataRow LpiS_fi_Row = clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.NewRow();
						
						// Each row is added to its table before its cells are set, so the writes
						// below go into rows already in the table.
						clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows.Add(Lpi_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows.Add(etaS_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows.Add(GX_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows.Add(GY_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows.Add(TL_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows.Add(LpE1m_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows.Add(LpiR_fi_Row);
						clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows.Add(LpiS_fi_Row);
						
						// Per-band values are stored as strings produced by ToString. Their format
						// follows the current culture.
						Lpi_fi_Row[0] = Lpi_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						etaS_fi_Row[0] = etaS_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						GX_fi_Row[0] = freq_GX[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						GY_fi_Row[0] = gY_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						TL_fi_Row[0] = TL_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						LpE1m_fi_Row[0] = LpE1m_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						LpiR_fi_Row[0] = LpiR_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
						LpiS_fi_Row[0] = LpiS_freq[Convert.ToInt32(selectedArray[iCount]),0].ToString();
					                    
						// In the first-condition branch the cursor stays 0. The nine rows are
						// appended in order, so the cursor is not needed there.
						clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
					} else {

                        // For later conditions, the loop writes into existing row iRowCount at the
                        // last column, which is the one just added. Example: for the second
                        // condition the column count is 2, so rows 0 to 8 of column 1 are filled.
                        // This relies on the first call having created nine rows; fewer rows make
                        // the indexer throw, and the catch below handles it.
                        clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Count - 1] = Lpi_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Count - 1] = etaS_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Count - 1] = freq_GX[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Count - 1] = gY_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Count - 1] = TL_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Count - 1] = LpE1m_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Count - 1] = LpiR_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
                        clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Count - 1] = LpiS_freq[Convert.ToInt32(selectedArray[iCount]), 0].ToString();
						// After a later condition the cursor ends at 9, one step per selected
						// band.
						clsGlobalVariables.objclsGlobalVariables.iRowCount = clsGlobalVariables.objclsGlobalVariables.iRowCount + 1;
					}
				}
			}
            catch (Exception Ex)
			{
				// Any exception, from the database lookups, the helpers or the table edits, is
				// logged here and appended to ExceptionMessage with an aerodynamicNoise() tag.
				// Outputs keep whatever was assigned before the throw, and the global tables may
				// be left partly filled for this condition.
				clsException.catchErr(Ex);
				clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += Ex.Message + "  aerodynamicNoise()";
			}
		}
	}
}

/*
 * Computes aerodynamic noise for a gas valve. It derives pressure ratios and a jet diameter,
 * places the pressure ratio X in one of five flow regimes, and takes acoustic power and peak
 * frequency from that regime's routine. It then finds the outlet sonic velocity and Mach numbers,
 * builds the internal sound pressure and the 33-band spectrum, and reduces the spectrum to one
 * level adjusted for insulation. The spectrum uses a high-velocity correction path when outlet
 * Mach exceeds 0.3 and the stored Mach limit is 0.2 or 0.3. Database helpers look up An, Stp and
 * the Mach limit per valve model, and export helpers write into an Excel worksheet or a shared
 * DataTable.
 */
using System;
using Microsoft.Office.Interop.Excel;
using MelvoLin;
using System.Data;
using System.Drawing;
 
namespace QuaroDor
{
    public partial class Sizing_Aerodynamic_IEC_2010_11
    {
        #region Aerodynamic Noise Public Method

        /// <summary>
        /// Results come back through out parameters. Mo is the outlet Mach capped at 1, M2 is the
        /// pipe Mach capped at 0.3, MseatDia is the uncapped seat Mach, SLInitial is the level
        /// before insulation and SL is the final level. Errors are logged here rather than
        /// rethrown.
        /// </summary>
        public void aerodynamicNoise_IEC60534_8_3(double Fp, double Flp, string str_ValveLine, double lValveModel_ID, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL,double SeatRingDia,out double MseatDia,out double SLInitial, double Fd, double valveSizeID, double ratingID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double valveModelID, double T2, double VSonic, bool IsFromOrifice, string oldRegime, double Gg, double Z, string ServiceConditionName)
        {
            // The out values are set first so they are defined even if an exception stops the
            // method partway.
            Mo = 0;
          	M2 = 0;
           	SL = 0;
            MseatDia = 0;
            SLInitial = 0;
            double insulationDBA = 0;
            double An = 0;
            double Stp = 0;
            double LpInlet = 0;
            double X = 0;
            double P1 = 0;
            double Wa = 0;
            double Tvc = 0;
            double Lwi = 0;
            double Mvc = 0;
            double C2 = 0;
            double Cvcc = 0;
            double Tvcc = 0;
            double Eta = 0;
            double Mj5 = 0;
            double Wm = 0;
            double Mj = 0;
            double PeakFrequency = 0;
            double Xvcc = 0;
            double XB = 0;
            double Xc = 0;
            double Alpha = 0;
            double XCE = 0;
            double Dj = 0;
            double ValveInsideDia_m = 0;
            double Cvc = 0;
            double Di = 0;
            double Pvc = 0;
            double LpAe1m = 1;
            const double Pref = 8000;
            // These are the 33 third-octave centre frequencies from 12.5 Hz to 20 kHz. Every 33×1
            // spectrum array below is indexed in step with this list.
            double[] f = { 12.5, 16, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
            double[,] Lp1 = new double[33, 1];
            double[,] Lpi = new double[33, 1];
            double[,] Lpj = new double[33, 1];
            double[,] Lpe = new double[33, 1];
            double[,] Tl = new double[33, 1];
            double[,] LpOut = new double[33, 1];
            double[,] Lt = new double[33, 1];
            double[,] Lw = new double[33, 1];
            // Holds one correction per entry of f, in the same order, with 0 at 1000 Hz. It is
            // passed with Lw to Calculate_SPL to give the single level.
            double[] Aw = { -63.4, -56.7, -50.5, -44.7, -39.4, -34.6, -30.2, -26.2, -22.5, -19.1, -16.1, -13.4, -10.9, -8.6, -6.6, -4.8, -3.2, -1.9, -0.8, 0, 0.6, 1.0, 1.2, 1.3, 1.2, 1.0, 0.5, -0.1, -1.1, -2.5, -4.3, -6.6, -9.3 };
            double A = 0;
            // Wo is 10^-12 and is passed as the last argument to every regime routine.
            double Wo = System.Math.Pow(10, -12);
            double Power = 0;
            double Lg = 0;
            double Lwcorr = 0;
            double LwCalc = 0;
            double CageMd = 0;
            string aerodynamictType = string.Empty;
            double LpAero = 0;
            // These are left unassigned and are only read after Clause7_HighMachCorrection has set
            // them as out arguments.
            double Mr;
            double Nr;
            double Up;
            double Ur;
            double Wmr;
            double War;
            double Fpr;
            double Lpir;
            try
            {
                // When T2 is 0 or the -99999 marker, outlet temperature is estimated by isentropic
                // expansion, and OutletDensity is recomputed from it, replacing the passed value.
                // For example, T1 = 300, P2/P1 = 0.5 and k = 1.4 give an exponent of 0.2857 and T2
                // ≈ 300·0.820 ≈ 246.
                if (T2 == 0 || T2 == -99999)
                {
                    T2 = T1 *  (Math.Pow((P2Pa / P1Pa), ((k - 1) / k)));
                    OutletDensity = 3.484484002886697 * ((Gg * (P2Pa * 0.001)) / (T2 * Z));
                }
                // An orifice uses fixed An = -4.8 and Stp = 0.2. Otherwise the values are looked
                // up by valve model, and the lookup falls back to -4.2 and 0.19 when nothing
                // matches.
                if (IsFromOrifice)
                {
                    An = -4.8;
                    Stp = 0.2;
                }
                else
                    GetAnAndStpValues_AerodynamicNoise_FromDatabase(valveModelID, ref An, ref Stp);
                // This runs after both sources above, so model ID 999 always overrides them,
                // taking An from trimSizeID.
                if (lValveModel_ID == 999)
                {
                    An = trimSizeID;
                    Stp = 0.20;
                }
                // Without a valve line, the valve end diameters are replaced by the pipe
                // diameters.
                if (string.IsNullOrEmpty(str_ValveLine))
                {
                    ValveInletDia_m = InletPipeDia_m;
                    ValveOutletDia_m = OutletPipeDia_m;
                }
                // A zero Fd is treated as 1 so that no jet diameter formula below yields zero.
                if (Fd == 0)
                    Fd = 1;
                // This is the inside diameter of the outlet pipe. For example, an OD of 0.1143 m
                // with a 0.00602 m wall gives Di = 0.10226 m.
                Di = OutletPipeOD_m - 2 * OutletPipeWallThickness_m;
                double SigP1Pa = P1Pa;
                double SigP2Pa = P2Pa;
                P1 = SigP1Pa;
                // P1 is the upstream pressure in Pa (P1Pa); the outputs are the regime limit
                // ratios that the chain below compares X against.
                Calculate_PressureRatios(P1, SigP2Pa, Flp, Fp, k, out X, out Pvc, out Xvcc, out Xc, out Alpha, out XB, out XCE);
                // Two model and cage pairs use the cage formula 0.0046·Fd·sqrt(Cv·(0.90 −
                // 0.06·CageMd)). With Fd = 1, Cv = 100 and CageMd = 1 this gives sqrt(84) = 9.165,
                // so Dj ≈ 0.0422. All other valves use Calculate_StdJetDia.
                if (lValveModel_ID == 1 && cageTypeID == 102)
                {
                    CageMd = 1;
                    Dj = 0.0046 * Fd * Math.Sqrt(calculatedCv * (0.90 - 0.06 * (CageMd)));
                }
                else if (lValveModel_ID == 9 && cageTypeID == 109)
                {//109 is id of diffuser cage based on cagetype record for control_mast
                    // Size ID 105 uses 3.5; any other size uses 4, which makes the factor 0.90 −
                    // 0.24 = 0.66.
                    if (valveSizeID == 105)
                    {
                        CageMd = 3.5;
                    }
                    else
                    {
                        CageMd = 4;
                    }
                    Dj = 0.0046 * Fd * Math.Sqrt(calculatedCv * (0.90 - 0.06 * (CageMd)));
                }
                else
                    Dj = Calculate_StdJetDia(Fd, calculatedCv, Flp, Fp);
                // The regimes are tested in rising order of X, so each band is (lower, upper]; if
                // X is NaN no branch runs and PeakFrequency, Wa and Eta stay 0.
                if (X <= Xc)
                {
                    aerodynamictType = "Regime I";
                    Calculate_Regime1(P1, T1, k, X, Pvc, InletDensity, MassFlowRate, Dj, MW, Flp, Fp, An, Stp, out Wm, out Tvc, out Cvc, out Mvc, out Eta, out PeakFrequency, out Wa, out Lwi, Wo);
                }
                else if (Xc < X && X <= Xvcc)
                {
                    aerodynamictType = "Regime II";
                    // Regimes II to IV first share Calculate_CommonRegime2thru4, which yields
                    // Tvcc, Cvcc, Wm and Mj for the regime-specific call. Regime V derives these
                    // inside its own routine.
                    Calculate_CommonRegime2thru4(P1, SigP2Pa, T1, k, MassFlowRate, MW, X, Alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    Calculate_Regime2(P1, SigP2Pa, X, Xvcc, Dj, Cvcc, Wm, Mj, Flp, Fp, An, Stp, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                }
                else if (Xvcc < X && X <= XB)
                {
                    aerodynamictType = "Regime III";
                    Calculate_CommonRegime2thru4(P1, SigP2Pa, T1, k, MassFlowRate, MW, X, Alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    // Only Regime III receives FL.
                    Calculate_Regime3(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, FL, out Wa, out Lwi, out Eta, Wo);
                }
                else if (XB < X && X <= XCE)
                {
                    aerodynamictType = "Regime IV";
                    Calculate_CommonRegime2thru4(P1, SigP2Pa, T1, k, MassFlowRate, MW, X, Alpha, InletDensity, out Tvcc, out Cvcc, out Wm, out Mj);
                    Calculate_Regime4(Mj, Flp, Fp, Wm, Dj, Cvcc, An, Stp, out PeakFrequency, out Wa, out Lwi, out Eta, Wo);
                }
                else if (XCE < X)
                {
                    aerodynamictType = "Regime V";
                    Calculate_Regime5(P1, T1, InletDensity, Flp, Fp, Dj, k, MW, MassFlowRate, An, Stp, out Wm, out PeakFrequency, out Wa, out Lwi, out Eta, out Tvcc, out Cvcc, out Mj5, Wo);
                }
                double outletdiameter = ValveOutletDia_m;
                // A zero valve outlet diameter falls back to the outlet pipe diameter for the Mach
                // number below.
                if (outletdiameter == 0)
                    outletdiameter = OutletPipeDia_m;
                // C2 uses T2, which may be the isentropic estimate from the start of the method.
                C2 = Calculate_OutletSonicVelocity(k, T2, MW);
                Mo = Calculate_MachNo(MassFlowRate, outletdiameter, OutletDensity, C2);
                // Because Mo is capped at 1, the Mach-limit branch below sees values between 0.3
                // and 1.
                if (Mo > 1)
                    Mo = 1;
                // The seat-ring Mach uses the same outlet density and sonic velocity and is
                // reported without a cap.
                MseatDia = Calculate_MachNo(MassFlowRate, SeatRingDia, OutletDensity, C2);
                M2 = Calculate_MachNo(MassFlowRate, Di, OutletDensity, C2);
                // Pipe Mach M2 is reported capped at 0.3; Lg below is computed independently of
                // this cap.
                if (M2 > 0.3)
                    M2 = 0.3;
                Lg = Calculate_PipeVelocityCorrection(MassFlowRate, Di, OutletDensity, C2);
                // LpInlet is built from Wa, the acoustic power of whichever regime ran, and it
                // feeds every spectrum path below.
                LpInlet = Calculate_InternalSPL(Wa, OutletDensity, C2, Di, Lg);
                // Above outlet Mach 0.3 the clause 7 high velocity path is used, but only when the
                // database limit is exactly 0.2 or 0.3; with any other stored limit the standard
                // path is used.
                if (Mo > 0.3)
                {
                    // novalue is overwritten by the lookup, which returns 0.3 when the model has
                    // no dependency rows or no matching value row.
                    double novalue = 0;
                    GetMachlimit_AerodynamicNoise_FromDatabase(lValveModel_ID, ref novalue);

                    if (novalue == 0.2)//Iec 60534-8-3 clause 7
                    {
                        // ValveInsideDia_m is still 0 at this point, so the correction falls back to
                        // outletdiameter for the valve inside diameter. LpAero is also still 0
                        // here and is passed as the Lg correction.
                        Clause7_HighMachCorrection(ValveInsideDia_m, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, outletdiameter, C2, Lg, LpAero, An, Stp, Di, 0.93, out Up, out Ur, out Wmr, out War, out Fpr, out Mr, out Nr, out Lpir);
                        // The clause 7 spectrum routine also takes the peak frequency Fpr and the
                        // level Lpir from the correction, alongside the regime's PeakFrequency and
                        // LpInlet. 101325 is passed as atmospheric pressure in Pa.
                        Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr, ValveOutletDia_m, LpInlet, f, 101325, Pref, LpAe1m, ref Lwcorr, ref A, ref Power, ref LwCalc, ref Lp1, ref Lt, ref LpOut, ref Lpe, ref Tl, ref Lw, Lpir, ref Lpi, ref Lpj);

                    }
                    else if (novalue == 0.3)//Iec 60534-8-3 clause 7
                    {
                        // This makes the same two calls as the 0.2 branch, with identical
                        // arguments.
                        Clause7_HighMachCorrection(ValveInsideDia_m, MassFlowRate, OutletDensity, PaPa, OutletPipeOD_m, OutletPipeWallThickness_m, outletdiameter, C2, Lg, LpAero, An, Stp, Di, 0.93, out Up, out Ur, out Wmr, out War, out Fpr, out Mr, out Nr, out Lpir);
                        Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, Fpr, ValveOutletDia_m, LpInlet, f, 101325, Pref, LpAe1m, ref Lwcorr, ref A, ref Power, ref LwCalc, ref Lp1, ref Lt, ref LpOut, ref Lpe, ref Tl, ref Lw, Lpir, ref Lpi, ref Lpj);

                    }
                    else
                        Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, LpInlet, f, 101325, Pref, LpAe1m, ref Lwcorr, ref A, ref Power, ref LwCalc, ref Lp1, ref Lt, ref LpOut, ref Lpe, ref Tl, ref Lw);
                }
                else
                {
                    // The standard path takes no Fpr or Lpir and fills the same spectrum arrays,
                    // including Lw, by reference.
                    Calculate_ValveInternalSoundPressure_And_TransmissionLoss(C2, OutletDensity, Di, OutletPipeWallThickness_m, PaPa, PeakFrequency, ValveOutletDia_m, LpInlet, f, 101325, Pref, LpAe1m, ref Lwcorr, ref A, ref Power, ref LwCalc, ref Lp1, ref Lt, ref LpOut, ref Lpe, ref Tl, ref Lw);
                }
                // The weighted level from the Lw spectrum is the base for both SL and SLInitial.
                LpAero = Calculate_SPL(Lw, Aw);
                double SLValue = LpAero;
                SL = LpAero;
                // For an orifice no insulation value is read, so SL equals LpAero and SLInitial
                // stays 0. Otherwise the stored dBA value is added as it is, so its sign decides
                // whether SL rises or falls.
                if (IsFromOrifice == false)
                {
                    insulationDBA = objGetGasDataFromDatabase.GetDBAReduction(insulationID, thicknessID);
                    SLInitial = SLValue;
                    SL = SLValue + (insulationDBA);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its message is appended to the global text with the
                // method tag. Out values keep whatever was assigned before the failure.
                clsException.catchErr(ex);
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  aerodynamicNoise()";
            }
            finally
            {
            }
        }
        #endregion

        #region Export Data

        /// <summary>
        /// With exactly 3 columns, a new row is appended holding name, unit and the value at column
        /// i, and the shared row counter is reset to 0. With more columns, the value goes into
        /// column i of the row at iRowCount and the counter advances. Each append resets the
        /// counter, so a pass over a wider table starts at the first row and moves down one row per
        /// call, in the order the rows were added.
        /// </summary>
        private void SetValueForNoiseDialog(int i, string sName, string sValue, String sUom)
        {
            DataRow dr = clsGlobalVariables.objclsGlobalVariables.dtExcel.NewRow();
            if (clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Count == 3)
            {
                // dr is the row just added, so fields set after Add land in the table.
                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows.Add(dr);
                dr[0] = sName;
                dr[1] = sUom;
                dr[i] = sValue;
                clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
            }
            else
            {
                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][i] = sValue;
                clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows[clsGlobalVariables.objclsGlobalVariables.iRowCount][i] = sValue;
                clsGlobalVariables.objclsGlobalVariables.iRowCount++;
            }
        }

        /// <summary>
        /// Writes the heading into a single cell and returns that cell as c1, c2 and range. The
        /// range gets a khaki fill and black borders.
        /// </summary>
        private void ExportHeading(string Heading, int iRowIndex, int icolIndex,
          ref Microsoft.Office.Interop.Excel.Range c1, ref Microsoft.Office.Interop.Excel.Range c2,
          ref Microsoft.Office.Interop.Excel.Range range)
        {
            excel.worksheet.Cells[iRowIndex, icolIndex] = Heading;
            c1 = (Range)excel.worksheet.Cells[iRowIndex, icolIndex];
            c2 = (Range)excel.worksheet.Cells[iRowIndex, icolIndex];
            range = excel.worksheet.get_Range(c1, c2);
            range.Interior.Color = Color.DarkKhaki.ToArgb();
            range.Borders.Color = 0;
        }

        /// <summary>
        /// Writes the array into a one-column range between the two rows. A 33×1 spectrum fills
        /// rows istartRowIndex through istartRowIndex + 32, so the row span should match the
        /// array's first dimension.
        /// </summary>
        private void ExportArray(double[,] darray, int istartRowIndex, int iEndRowIndex, int icolIndex,
            ref Microsoft.Office.Interop.Excel.Range c1, ref Microsoft.Office.Interop.Excel.Range c2,
            ref Microsoft.Office.Interop.Excel.Range range)
        {
            c1 = (Range)excel.worksheet.Cells[istartRowIndex, icolIndex];
            c2 = (Range)excel.worksheet.Cells[iEndRowIndex, icolIndex];
            range = excel.worksheet.get_Range(c1, c2);
            range.Borders.Color = 0;
            range.Value = darray;
        }

        //To read  the An and Stp Value Based on dependancy of a valve model for aerodynamic
        private void GetAnAndStpValues_AerodynamicNoise_FromDatabase(double valveModelID, ref double An, ref double Stp)
        {
            try
            {
                System.Data.DataTable dtDependancies = null;
                System.Data.DataTable dt = null;
                // The first query finds which attribute columns the model's An and Stp depend on.
                // Each dependency then adds a clause that matches the current selection's
                // attribute value or -1, which acts as a wildcard, joined with AND and closed by
                // the model ID. Two dependencies A and B give (A=x OR A= -1) AND (B=y OR B= -1)
                // AND ValvemodelId=n.
                string sQuery = "SELECT AttributeIDColName,AttributeColName FROM Sizing_AeroNoise_Dependency,Attributes WHERE Sizing_AeroNoise_Dependency.DependencyAttributeId= Attributes.AttributeId AND ValvemodelId=" + valveModelID;
                dtDependancies = objGetGasDataFromDatabase.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtDependancies.Rows.Count > 0)
                {
                    sQuery = string.Empty;
                    sQuery = "SELECT An,Stp FROM Sizing_AeroNoise_Values WHERE ";

                    for (int i = 0; i < dtDependancies.Rows.Count; i++)
                    {
                        sQuery += "(" + dtDependancies.Rows[i][0].ToString() + "=" + clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", dtDependancies.Rows[i][1].ToString()) + " OR " + dtDependancies.Rows[i][0].ToString() + "= -1)";
                        sQuery += " AND ";
                    }
                    sQuery += " ValvemodelId=" + valveModelID;
                    dt = objGetGasDataFromDatabase.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first returned row is used, and the query sets no ordering.
                        An = Convert.ToDouble(dt.Rows[0][0]);
                        Stp = Convert.ToDouble(dt.Rows[0][1]);
                    }
                    else
                    {
                        // The defaults -4.2 and 0.19 apply when no value row matches and also when
                        // the model has no dependencies.
                        An = -4.2;
                        Stp = 0.19;
                    }
                }
                else
                {
                    An = -4.2;
                    Stp = 0.19;
                }
            }
            catch (Exception)
            {
                // Rethrowing sends the failure to the caller's catch, which logs it.
                throw;
            }
        }

        private void GetMachlimit_AerodynamicNoise_FromDatabase(double valveModelID, ref double MachLimit)
        {
            try
            {
                System.Data.DataTable dtDependancies = null;
                System.Data.DataTable dt = null;
                // This follows the same dependency-and-wildcard pattern as the An and Stp lookup,
                // but against the Mach-limit tables.
                string sQuery = "SELECT AttributeIDColName,AttributeColName FROM MachNoLimitDependancy,Attributes WHERE MachNoLimitDependancy.Dependancy= Attributes.AttributeId AND ValvemodelId=" + valveModelID;

                dtDependancies = objGetGasDataFromDatabase.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtDependancies.Rows.Count > 0)
                {
                    sQuery = string.Empty;
                    sQuery = "SELECT Mo FROM MachNoLimitValues WHERE ";

                    for (int i = 0; i < dtDependancies.Rows.Count; i++)
                    {
                        sQuery += "(" + dtDependancies.Rows[i][0].ToString() + "=" + clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", dtDependancies.Rows[i][1].ToString()) + " OR " + dtDependancies.Rows[i][0].ToString() + "= -1)";
                        sQuery += " AND ";
                    }
                    sQuery += " ValvemodelId=" + valveModelID;
                    dt = objGetGasDataFromDatabase.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dt.Rows.Count > 0)
                    {
                        // The stored value is returned unchanged, and the caller compares it
                        // exactly with 0.2 and 0.3.
                        MachLimit = Convert.ToDouble(dt.Rows[0][0]);
                    }
                    else
                    {
                        // 0.3 is returned when no value row matches.
                        MachLimit = 0.3;
                    }
                }
                else
                {
                    // 0.3 is also returned when the model has no dependency rows at all.
                    MachLimit = 0.3;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the label, the formula text and the value into columns 1 to 3 of one row. Any
        /// failure is caught and discarded, so the row may stay unwritten without notice.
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
            {
            }
        }

        /// <summary>
        /// Writes the condition name and the value-with-unit text into columns 1 and 2. Failures
        /// are caught and discarded as in ExportData.
        /// </summary>
        private void ExportDataWithUom(int iRowIndex, string ServiceCondition, string CalculatedValueWithUOM)
        {
            try
            {
                excel.worksheet.Cells[iRowIndex, 1] = ServiceCondition;
                excel.worksheet.Cells[iRowIndex, 2] = CalculatedValueWithUOM;

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
            }
        }
        #endregion

        #region IEC 6034-5 7.High Velocity
        /// <summary>
        /// Corrects valve internal noise for high outlet velocity. It caps the pipe velocity,
        /// scales it up to a valve velocity by the area ratio, and turns that into an acoustic
        /// power, a peak frequency and an internal level. The last step adds Lg.
        /// </summary>
        public void Clause7_HighMachCorrection(double valveInsideDia_m, double MassFlowRate, double OutletDensity, double PaPa, double OutletPipeOD_m, double OutletPipeWallThickness_m, double ValveOutletDia_m, double C2, double Lg, double LpAe1m, double An, double Stp, double Di, double b, out double Up, out double Ur, out double Wmr, out double War, out double Fpr, out double Mr, out double Nr, out double Lpir)
        {
            double Dm = 0;
            Up = 0;
            Ur = 0;
            Wmr = 0;
            War = 0;
            Fpr = 0;
            Mr = 0;
            Nr = 0;
            Lpir = 0;
            try
            {
                // A zero valve inside diameter falls back to the passed outlet diameter, which
                // every later step divides or squares.
                if (valveInsideDia_m == 0)
                    valveInsideDia_m = ValveOutletDia_m;
                // Up = 4m/(πρDi²), capped at 0.8·C2. For example, m = 2, ρ = 5 and Di = 0.1 give
                // Up = 8/0.1571 ≈ 50.9 m/s.
                Up = (4 * MassFlowRate) / (Math.PI * OutletDensity * Math.Pow(Di, 2));
                if (Up > (0.8 * C2))
                {
                    Up = (0.8 * C2);
                }
                // Continuing the example with d = 0.08 and b = 0.93, Ur = 50.9·0.01/(0.93·0.0064)
                // ≈ 85.6 m/s. Ur is then capped at C2.
                Ur = (Up * Math.Pow(Di, 2)) / (b * Math.Pow(valveInsideDia_m, 2));
                //First condition Applied
                if (Ur > C2)
                    Ur = C2;
                // Dm = 1 − d²/Di², so d = 0.08 and Di = 0.1 give Dm = 0.36 and Dm² + 0.2 = 0.3296
                // in Wmr.
                Dm = 1 - Math.Pow(valveInsideDia_m, 2) / Math.Pow(Di, 2);
                Wmr = (MassFlowRate * Math.Pow(Ur, 2) / 2) * (Math.Pow(Dm, 2) + 0.2);
                // The peak frequency scales with the valve velocity over the valve diameter, using
                // the model's Stp.
                Fpr = Stp * Ur / valveInsideDia_m;
                Mr = Ur / C2;
                // The acoustic efficiency is 10^An·Mr³, so a Mach of 0.25 with An = -4.2 gives
                // about 6.3e-5·0.0156 ≈ 9.9e-7.
                Nr = 1 * Math.Pow(10, An) * Math.Pow(Mr, 3);
                War = Nr * Wmr;
                // The internal level is 10·log10(3.2e9·War·ρ·C2/Di²), plus Lg.
                Lpir = 10 * Math.Log10((3.2 * Math.Pow(10, 9)) * War * OutletDensity * C2 / Math.Pow(Di, 2)) + Lg;
            }
            catch (Exception ex)
            {
                // Failures are logged and appended to the global message. Out values keep whatever
                // they held when the exception occurred.
                clsException.catchErr(ex);
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  HighMachCorrection()";
            }
        }
        #endregion
    }//class end
}

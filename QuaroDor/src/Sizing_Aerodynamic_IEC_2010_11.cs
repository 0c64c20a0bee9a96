using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace QuaroDor
{
    /// <summary>
    /// Computes aerodynamic valve noise for gas service, step by step: pressure ratios, regime
    /// acoustic power and peak frequency, then per-octave internal level and pipe-wall transmission
    /// loss. Each step is a separate method, so the caller sets the order and passes results
    /// between them.
    /// </summary>
    public partial class Sizing_Aerodynamic_IEC_2010_11
    {
        /// <summary>
        /// Gets liquid properties from database
        /// </summary>
        Sizing_GetDataFromDatabase objGetGasDataFromDatabase;

        /// <summary>
        /// Gets object of all general classes
        /// </summary>
        clsGetObjectsClass objObjectClass;

        /// <summary>
        /// Object of the class which provides Unit conversions
        /// </summary>
        clsUnitsConversion objUnitsConversion;

        Sizing_CalculateThermoDynamicProperties objCalculateProperties;

        //To get common functions object
        Sizing_CommonFunctions objSizingCommon;

        //To store sizing values
        clsExcel.clsExcelBase excel = null;

        //To export noise data along with octave boundaries and overall noise level
        string[,] arrNoise;

        //Constructor
        public Sizing_Aerodynamic_IEC_2010_11()
        {
            // The global singleton must exist before any method here runs, because every catch
            // block appends to its ExceptionMessage.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null) MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();
            objObjectClass = new clsGetObjectsClass();
            objGetGasDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
            objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
            objCalculateProperties = objObjectClass.clsPvCalculation_Instance();
            objSizingCommon = objObjectClass.Sizing_CommonFunctions_Instance();
            // Fixed at 15 rows by 3 columns, so the export holds at most 15 noise rows.
            arrNoise = new string[15, 3];
        }

        /// <summary>
        /// Function to calculate Xvcc, Xc and Alpha
        /// </summary>
        /// <param name="P1"></param>
        /// <param name="P2"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="k"></param>
        /// <param name="X"></param>
        /// <param name="Pvc"></param>
        /// <param name="Xvcc"></param>
        /// <param name="Xc"></param>
        /// <param name="Alpha"></param>
        /// <param name="XB"></param>
        /// <param name="XCE"></param>
        public void Calculate_PressureRatios(double P1, double P2, double Flp, double Fp, double k, out double X, out double Pvc, out double Xvcc, out double Xc, out double Alpha, out double XB, out double XCE)
        {            
            //Inint-Output
            X = 0;
            Pvc = 0;
            Xvcc = 0;
            Xc = 0;
            Alpha = 0; 
            XB = 0;
            XCE = 0;

            //Val-Input
            if ((P1 < 0) || (P2 < 0) || (Flp < 0) || (Fp < 0) || (k < 0) || (Alpha < 0)) { }

            // Floating-point division by zero or a negative power base gives Infinity or NaN
            // rather than an exception. The catch below therefore rarely fires, and bad input
            // shows up as non-finite outputs.
            try
            {
                // X is the differential pressure ratio. P1 = 0 gives NaN or Infinity, not an
                // exception.
                X = (P1 - P2) / P1;
                // The vena contracta pressure goes negative only when X exceeds (Flp/Fp)^2. In
                // that case it is clamped to P2. Example: P1 = 10, X = 0.8, Flp/Fp = 0.9 gives 10
                // * (1 - 0.8 / 0.81) = 0.12, so no clamp.
                Pvc = P1 * (1 - (X / Math.Pow(Flp / Fp, 2))); if (Pvc < 0) Pvc = P2;
                // Critical pressure ratio at the vena contracta. For k = 1.4: (2/2.4)^3.5 = 0.528,
                // so Xvcc = 0.472. k = 1 makes the exponent divide by zero.
                Xvcc = 1 - Math.Pow(2 / (k + 1), k / (k - 1));
                // Worked number: with Flp/Fp = 0.9 and k = 1.4, Xc = 0.81 * 0.472 = 0.382.
                Xc = Math.Pow(Flp / Fp, 2) * Xvcc;
                // Worked number: (1 - 0.472) / (1 - 0.382) = 0.854.
                Alpha = (1 - Xvcc) / (1 - Xc);
                // Worked number: with k = 1.4, (1/1.4)^3.5 = 0.308. Dividing by Alpha 0.854 gives
                // 0.361, so XB = 0.639.
                XB = 1 - (1 / Alpha) * Math.Pow(1 / k, k / (k - 1));
                // The factor 22 is the same pressure ratio used for Mj5 in Calculate_Regime5. With
                // Alpha = 0.854, XCE = 1 - 1/18.79 = 0.947.
                XCE = 1 - 1 / (22 * Alpha);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_PressureRatios()";
            }
        }

        /// <summary>
        /// NG-9-6-1
        /// </summary>
        /// <param name="P1"></param>
        /// <param name="T1"></param>
        /// <param name="k"></param>
        /// <param name="X"></param>
        /// <param name="Pvc"></param>
        /// <param name="InletDensity"></param>
        /// <param name="MassFlowRate"></param>
        /// <param name="Dj"></param>
        /// <param name="MW"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="An"></param>
        /// <param name="Stp"></param>
        /// <param name="Cvc"></param>
        /// <param name="Mvc"></param>
        /// <param name="Eta1"></param>
        /// <param name="Wm"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Wa"></param>
        public void Calculate_Regime1(double P1, double T1, double k, double X, double Pvc, double InletDensity, double MassFlowRate, double Dj, double MW, double Flp, double Fp, double An, double Stp, out double Wm, out double Tvc, out double Cvc,  out double Mvc, out double Eta1, out double PeakFrequency, out double Wa, out double Lwi, double Wo)
        {
            //Inint-Output
            Wa = 0;
            PeakFrequency = 0;
            Lwi = 0;
            Wm = 0;
            Eta1 = 0;
            Tvc = 0;
            Cvc = 0;
            Mvc = 0;

            //Val-Input
            if ((P1 < 0) || (T1 < 0) || (k < 0) || (Pvc < 0) || (InletDensity < 0)) { }
            if ((Dj < 0) || (MW < 0) || (Flp < 0) || (Fp < 0) || (MassFlowRate < 0)) { }

            try
            {
                // Nudges k off 1 so the (k - 1) divisions and exponents below stay finite. The
                // change is local, because k is passed by value.
                if (k == 1) k = 1.000001;
                //Refer to NG-8-2-3
                Cvc = Math.Sqrt(k * (P1 / InletDensity) * Math.Pow(1 - X / Math.Pow(Flp / Fp, 2), (k - 1) / k));
                // The base 1 - X/(Flp/Fp)^2 is Pvc/P1 before the clamp in
                // Calculate_PressureRatios. When X > (Flp/Fp)^2 the base is negative, and the
                // fractional power returns NaN.
                Mvc = Math.Sqrt((2 / (k - 1)) * (Math.Pow((1 - X / Math.Pow(Flp / Fp, 2)), (1 - k) / k) - 1));
                Tvc = T1 * Math.Pow(1 - X / Math.Pow(Flp / Fp, 2), (k - 1) / k);
                // Efficiency grows with the cube of the vena contracta Mach number. An is a log10
                // offset.
                Eta1 = 1 * Math.Pow(10, An) * Math.Pow(Flp / Fp, 2) * Math.Pow(Mvc, 3);
                PeakFrequency = Stp * Mvc * Cvc / Dj;
                // Mechanical stream power is 0.5 * m * v^2, with v = Mvc * Cvc.
                Wm = MassFlowRate * Math.Pow(Mvc * Cvc, 2) / 2;
                Wa = Eta1 * Wm;
                // The power level is taken relative to Wo. Wa = 0 gives negative infinity, because
                // Log10(0) is -Infinity.
                Lwi = 10 * Math.Log10(Wa / Wo);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Regime1()";
            }
        }
        /// <summary>
        /// NG-9-6-2
        /// </summary>
        /// <param name="P1"></param>
        /// <param name="P2"></param>
        /// <param name="Wms"></param>
        /// <param name="Dj"></param>
        /// <param name="Cvcc"></param>
        /// <param name="X"></param>
        /// <param name="Xvcc"></param>
        /// <param name="Mj"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="An"></param>
        /// <param name="Stp"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Wa"></param>
        public void Calculate_Regime2(double P1, double P2, double X, double Xvcc, double Dj, double Cvcc, double Wms, double Mj,  double Flp, double Fp, double An, double Stp, out double PeakFrequency, out double Wa, out double Lwi, out double Eta2, double Wo)
        {
            //Inint-Output
            Eta2 = 0;
            Wa = 0;
            PeakFrequency = 0;
            Lwi = 0;


            //Val-Input
            if ((P1 <= P2) || (P1 <= Xvcc) || (P1 < 0) || (P2 < 0) || (Xvcc < 0)) { }
            if ((Dj < 0) || (Cvcc < 0) || (Wms < 0) || (Mj < 0) || (Flp < 0) || (Fp < 0)) { }

            try
            {
                //Refer to NG-8-2-3
                Eta2 = 1 * Math.Pow(10, An) * (X / Xvcc) * Math.Pow(Mj, 6.6 * Math.Pow(Flp / Fp, 2)); 
                PeakFrequency = Stp * Mj*Cvcc / Dj;
                // Wms is the stream power computed in Calculate_CommonRegime2thru4.
                Wa = Eta2 * Wms;
                Lwi = 10 * Math.Log10(Wa / Wo);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Regime2()";
            }
        }

        /// <summary>
        /// NG-9-6-3
        /// </summary>
        /// <param name="Wms"></param>
        /// <param name="Dj"></param>
        /// <param name="Cvcc"></param>
        /// <param name="Mj"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="An"></param>
        /// <param name="Stp"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Fl"></param>
        /// <param name="Wa"></param>
        public void Calculate_Regime3(double Mj, double Flp, double Fp, double Wms, double Dj, double Cvcc, double An, double Stp,  out double PeakFrequency, double Fl, out double Wa, out double Lwi, out double Eta3, double Wo)
        {
            //Inint-Output
            Eta3 = 0;
            Wa = 0;
            PeakFrequency = 0;
            Lwi = 0;

            //Val-Input
            if ((Mj < 0) || (Flp < 0) || (Fp < 0) || (Wms < 0) || (Dj < 0) || (Cvcc < 0)) { } 

            try
            {
                //Refer to NG-8-2-3
                Eta3 = 1 * Math.Pow(10, An) * Math.Pow(Mj, 6.6 * Math.Pow(Flp / Fp, 2));
                PeakFrequency = Stp * Mj*Cvcc / Dj;
                Wa = Eta3 * Wms;
                Lwi = 10 * Math.Log10(Wa / Wo);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Regime3()";
            }
        }

        /// <summary>
        /// NG-9-6-4
        /// </summary>
        /// <param name="Mj"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="Wms"></param>
        /// <param name="Dj"></param>
        /// <param name="Cvcc"></param>
        /// <param name="An"></param>
        /// <param name="Stp"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Wa"></param>
        public void Calculate_Regime4(double Mj, double Flp, double Fp, double Wms, double Dj, double Cvcc, double An, double Stp, out double PeakFrequency, out double Wa, out double Lwi, out double Eta4, double Wo)
        {
            //Inint-Output
            Eta4 = 0;
            Wa = 0;
            PeakFrequency = 0;
            Lwi = 0;

            //Val-Input
            if ((Mj < 0) || (Flp < 0) || (Fp < 0) || (Wms < 0) || (Dj < 0) || (Cvcc < 0)) { }

            try
            {
                //Refer to NG-8-2-3
                Eta4 = 1 * Math.Pow(10, An) * (Math.Pow(Mj, 2) / 2) * Math.Pow(Math.Sqrt(2), 6.6 * Math.Pow(Flp / Fp, 2)); 
                // Needs Mj > 1. Mj = 1 divides by zero, and Mj < 1 takes the square root of a
                // negative number, giving NaN.
                PeakFrequency = 1.4 * Stp * Cvcc / (Dj * Math.Sqrt(Math.Pow(Mj, 2) - 1));
                Wa = Eta4 * Wms;
                Lwi = 10 * Math.Log10(Wa / Wo);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Regime4()";
            }
        }

        /// <summary>
        /// NG-9-6-5
        /// </summary>
        /// <param name="P1"></param>
        /// <param name="T1"></param>
        /// <param name="InletDensity"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <param name="Dj"></param>
        /// <param name="k"></param>
        /// <param name="MW"></param>
        /// <param name="MassFlowRate"></param>
        /// <param name="An"></param>
        /// <param name="Stp"></param>
        /// <param name="Wm"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Wa"></param>
        public void Calculate_Regime5(double P1, double T1, double InletDensity, double Flp, double Fp, double Dj, double k, double MW, double MassFlowRate, double An, double Stp, out double Wm, out double PeakFrequency, out double Wa, out double Lwi, out double Eta5, out double Tvcc, out double Cvcc, out double Mj5, double Wo)
        {
            //Inint-Output
            Mj5 = 0;
            Eta5 = 0;
            Tvcc = 0;
            Cvcc = 0;
            Wm = 0;
            Wa = 0;
            PeakFrequency = 0;
            Lwi = 0;

            //Val-Input
            if ((T1 < 0) || (Flp < 0) || (Fp < 0) || (Dj < 0) || (k < 0) || (MW < 0) || (MassFlowRate < 0)) { } 
      
            try
            {
                //Refer to NG-8-2-3
                Tvcc = 2 * T1 / (k + 1);
                // Worked number: for k = 1.4, 2k/(k+1) = 1.167, so Cvcc = sqrt(1.167 * P1 /
                // InletDensity).
                Cvcc = Math.Sqrt((2 * k / (k + 1)) * (P1 / InletDensity));
                Wm = MassFlowRate * Math.Pow(Cvcc, 2) / 2;
                // The jet Mach number is frozen at the pressure ratio 22, matching XCE. For k =
                // 1.4: 22^0.2857 = 2.418, (2.418 - 1) * 5 = 7.09, so Mj5 = 2.66.
                Mj5 = Math.Pow((2 / (k - 1)) * (Math.Pow(22, (k - 1) / k) - 1), 0.5);
                Eta5 = 1 * Math.Pow(10, An) * (Math.Pow(Mj5, 2) / 2) * Math.Pow(Math.Sqrt(2), 6.6 * Math.Pow(Flp / Fp, 2)); 
                // Mj5 exceeds 1 for any k > 1, so the square root is real. k = 1 divides by zero
                // inside Mj5.
                PeakFrequency = 1.4 * Stp * Cvcc / (Dj * Math.Sqrt(Math.Pow(Mj5, 2) - 1));
                Wa = Eta5 * Wm;
                Lwi = 10 * Math.Log10(Wa / Wo);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Regime5()";
            }
        }

         /// <summary>
        /// To calculate Tvcc, Cvcc, Wm and Mj
        /// Refer obs#2 in 9.6.1.2
        /// </summary>
        /// <param name="P1">Inlet pressure in Pa(abs)</param>
        /// <param name="P2">Outlet pressure in Pa(abs)</param>
        /// <param name="T1">Inlet Temp in K</param>
        /// <param name="k">Ratio of Cp/Cv</param>
        /// <param name="MassFlowRate">Mass flow rate</param>
        /// <param name="MW">Molecular weight</param>
        /// <param name="X"></param>
        /// <param name="Alpha"></param>
        /// <param name="InletDensity">Inlet density in kg/m3</param>
        /// <param name="Tvcc"></param>
        /// <param name="Cvcc"></param>
        /// <param name="Wm"></param>
        /// <param name="Mj"></param>
        public void Calculate_CommonRegime2thru4(double P1, double P2, double T1, double k, double MassFlowRate, double MW, double X, double Alpha, double InletDensity, out double Tvcc, out double Cvcc, out double Wm, out double Mj)        
        {
            //Inint-Output
            Tvcc = 0;
            Cvcc = 0;
            Wm = 0;
            Mj = 0;

            //Val-Input
            if ((P1 < 0) || (P2 < 0) || (T1 < 0) || (k < 0) || (MassFlowRate < 0)) { }
            if ((MW < 0) || (Alpha < 0) || (k == 1)) { }

            try
            {                
                //Refer to NG-8-2-3
                Tvcc = 2 * T1 / (k + 1);
                // Uses inlet P1/InletDensity, so this is the sonic velocity at the throat, not at
                // the outlet.
                Cvcc = Math.Sqrt((2 * k / (k + 1)) * (P1 / InletDensity));
                Wm = MassFlowRate * Math.Pow(Cvcc, 2) / 2;
                // 1/(Alpha * (1 - X)) is the jet pressure ratio. Example: Alpha = 0.854, X = 0.6
                // gives 2.93. With k = 1.4: 2.93^0.2857 = 1.36, so Mj = sqrt(5 * 0.36) = 1.34.
                Mj = Math.Sqrt((2 / (k - 1)) * (Math.Pow((1 / (Alpha * (1 - X))), (k - 1) / k) - 1));                          
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_CommonRegime2thru4()";
            }
        }

        /// <summary>
        /// To calculate Standard jet diameter
        /// </summary>
        /// <param name="Fd"></param>
        /// <param name="calculatedCv"></param>
        /// <param name="Flp"></param>
        /// <param name="Fp"></param>
        /// <returns></returns>
        private double Calculate_StdJetDia(double Fd, double calculatedCv, double Flp, double Fp)
        {
            double StdJetDia = 0;


            //Val-Input
            if ((Fd < 0) || (calculatedCv < 0) || (Flp < 0) || (Fp < 0)) { }

            try
            {
                // The result is in metres. Example: Fd = 0.1, Cv = 100, Flp/Fp = 0.9 gives 0.0046
                // * 0.1 * 9.49 = 0.0044 m.
                StdJetDia = 0.0046 * Fd * Math.Sqrt(calculatedCv * (Flp / Fp)); //in m

            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_StdJetDia()";
            }
            return StdJetDia;
        }

        
        /// <summary>
        /// To calculate sonic velocity in the outlet
        /// </summary>
        /// <param name="k"></param>
        /// <param name="T2"></param>
        /// <param name="MW"></param>
        /// <returns></returns>
        public double Calculate_OutletSonicVelocity(double k, double T2, double MW)
        {
            double OutletSonicVelocity = 0;

            //Val-Input
            if ((k < 0) || (T2 < 0)) { } 
            if (MW < 0) { } 

            try
            {
                // 8314 is the universal gas constant in J/(kmol K), so MW in kg/kmol gives m/s.
                // Example: air, k = 1.4, T2 = 293, MW = 28.97 gives 343 m/s.
                OutletSonicVelocity = Math.Pow((8314 * k * T2) / MW, 0.5); //Refer to NG-9-6-2, C2 	 subsonic
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_OutletSonicVelocity()";
            }

            return OutletSonicVelocity;

        }

        /// <summary>
        /// To calculate mach No in the valve outlet, Refer to NG-9-6-2
        /// </summary>
        /// <param name="MassFlowRate">Mass flow rate in Kg/s</param>
        /// <param name="ValveOutletDia_m">Outlet diameter in m</param>
        /// <param name="OutletDensity">Outlet density of the fluid in kg/m3</param>
        /// <param name="C2">Sonic velocity in m/s</param>
        /// <returns></returns>
        public double Calculate_MachNo(double MassFlowRate, double ValveOutletDia_m, double OutletDensity, double C2)
        {
            //Val-Input
            if ((MassFlowRate < 0) || (ValveOutletDia_m < 0) || (OutletDensity < 0)) { }
            if (C2 < 0) { } 
          
            double val = 0;

            try
            {
                //Refer to NG-9-6-2
                val = (4 * MassFlowRate) / (Math.PI * Math.Pow(ValveOutletDia_m, 2) * OutletDensity * C2);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_MachNo()";
            }

            return val;
        }

        /// <summary>
        /// To calculate the pipe velocity correction from the mach No in the pipe
        /// </summary>
        /// <param name="MassFlowRate">Mass flow rate in Kg/s</param>
        /// <param name="Di">Pipe internal diameter in m</param>
        /// <param name="OutletDensity">Outlet density of the fluid in kg/m3</param>
        /// <param name="C2">Sonic velocity in m/s</param>
        /// <returns></returns>
        public double Calculate_PipeVelocityCorrection(double MassFlowRate, double Di, double OutletDensity, double C2)
        {
            //Val-Input
            if ((MassFlowRate < 0) || (Di < 0) || (OutletDensity < 0)) { }
            if (C2 < 0) { } 

            double M2 = 0, val = 0;

            try
            {
                //Refer standard clause 9.9. deltaLr es equation for Ma<0.3
                M2 = (4 * MassFlowRate) / (Math.PI * Math.Pow(Di, 2) * OutletDensity * C2);
                // The Mach number is capped at 0.3 because the correction formula is for Ma < 0.3.
                // The correction is therefore at most 16 * log10(1/0.7) = 2.48 dB.
                if (M2 > 0.3) M2 = 0.3;
                // Ma = 0 gives exactly 0 dB.
                val = 16 * Math.Log10(1 / (1 - M2));
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_PipeVelocityCorrection()";
            }

            return val;                           
        }

        
        
        /// <summary>
        /// To calculate SPL , Refer 9.9
        /// </summary>
        /// <param name="Lpe1m_fi"></param>
        /// <param name="DeltaLA_fi"></param>
        /// <returns></returns>
        public double Calculate_SPL(double[,] Lpe1m_fi, double[] DeltaLA_fi)
        {
         
            double sum = 0, LA = 0;

            try
            {
                // Always 33 bands. Both arrays need at least 33 rows, or the indexing throws, the
                // loop stops, and LA stays 0.
                for (int i = 0; i < 33; i++)
                {
                    // The A-weighting is added in dB, then bands are summed as energies, not as dB
                    // values.
                    sum = sum + Math.Pow(10, (((Lpe1m_fi[i, 0]) + (DeltaLA_fi[i])) / 10));
                }

                LA = 10 * Math.Log10(sum);

            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_SPL()";
            }
            return LA;  
        }

        /// <summary>
        /// To find the internal sound pressure level
        /// </summary>
        /// <param name="Wa">Acoustic power</param>
        /// <param name="OutletDensity">Density of the downstream fluid, kg/m3</param>
        /// <param name="C2">Sonic velocity, m/s</param>
        /// <param name="Di">Internal diameter; only the pipe immediately down stream from valve is considered</param>
        /// <param name="Lg">Correction for pipeline, in dB</param>
        /// <returns></returns>
        public double Calculate_InternalSPL(double Wa, double OutletDensity, double C2, double Di, double Lg)
        {
            double val = 0;

            //Val-Input
            if (Di < 0) { }
            
            try
            {
                 // Di is squared in the denominator, so Di = 0 gives Infinity. Wa = 0 gives
                 // -Infinity before Lg is added.
                 val = 10 * Math.Log10((3.2 * Math.Pow(10, 9)) * ((Wa * OutletDensity * C2) / (Math.Pow(Di, 2)))) + Lg;
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_MachNo()";
            }

            return val;
        }

        /// <summary>
        /// Refers 9.10.4 to 9.10.7
        /// </summary>
        /// <param name="C2"></param>
        /// <param name="OutletDensity"></param>
        /// <param name="Di"></param>
        /// <param name="PipeWallThickness"></param>
        /// <param name="Pa"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="ValveOutletDia_m"></param>
        /// <param name="Lpi"></param>
        /// <param name="fi"></param>
        /// <param name="Ps"></param>
        /// <param name="rhos"></param>
        /// <param name="fs"></param>
        /// <param name="Fr"></param>
        /// <param name="Fo"></param>
        /// <param name="Fg"></param>
        /// <param name="DeltaTL"></param>
        /// <param name="Lpi_fi"></param>
        /// <param name="EtaS_fi"></param>
        /// <param name="TL_fi"></param>
        /// <param name="Gx_fi"></param>
        /// <param name="Gy_fi"></param>
        /// <param name="Lpe1m_fi"></param>
        public void Calculate_ValveInternalSoundPressure_And_TransmissionLoss(double C2, double OutletDensity, double Di, double PipeWallThickness, double Pa, double PeakFrequency, double ValveOutletDia_m, double Lpi, double[] fi, double Ps, double rhos, double fs, ref double Fr, ref double Fo, ref double Fg, ref double DeltaTL, ref double[,] Lpi_fi, ref double[,] EtaS_fi, ref double[,] TL_fi, ref double[,] Gx_fi, ref double[,] Gy_fi, ref double[,] Lpe1m_fi)
        {
            if ((PipeWallThickness < 0) || (OutletDensity < 0) || (C2 < 0)) { }
            if ((Di < 0) || (Pa < 0) || (PeakFrequency < 0)) { } 

            try
            {
                // A zero ambient pressure is read as standard atmosphere, 101325 Pa.
                if (Pa == 0) Pa = 101325;
                // Ring frequency, with 5000 used as the wall sound speed. Example: Di = 0.1 m
                // gives 15915 Hz.
                Fr = 5000 / (Math.PI * Di);
                // Scaled by C2/343, so for C2 = 343 and Di = 0.1 this is 3979 Hz.
                Fo = (Fr / 4) * (C2 / 343);
                // Coincidence frequency. Example: wall thickness 0.005 m gives sqrt(3) * 117649 /
                // 78.54 = 2594 Hz. Zero thickness gives Infinity.
                Fg = (Math.Sqrt(3) * (343 * 343) / (Math.PI * PipeWallThickness * 5000));
                
                           
                //9.10.7
                if (ValveOutletDia_m > 0.15) //in m
                {
                    // The branches leave DeltaTL unchanged if ValveOutletDia_m is NaN, because
                    // every comparison fails. DeltaTL is ref, so it then keeps the caller's value.
                    DeltaTL = 0;
                }
                else if ((ValveOutletDia_m >= 0.05) && (ValveOutletDia_m <= 0.15))
                {
                    // The cubic gives 8.99 at 0.05 m, meeting the flat 9 below it, and 1.54 at 0.1
                    // m.
                    DeltaTL = -16660 * Math.Pow(ValveOutletDia_m, 3) + 6370 * Math.Pow(ValveOutletDia_m, 2) - 813 * (ValveOutletDia_m) + 35.8;
                }
                else if (ValveOutletDia_m < 0.05)
                {
                    DeltaTL = 9;
                }

                //For loop - for each octave
                for (int i = 0; i < fi.Length; i++)
                {
                    //9.10.6
                    Lpi_fi[i, 0] = Lpi - 8 - 10 * Math.Log10((1 + Math.Pow((fi[i] / (2 * PeakFrequency)), 2.5)) * (1 + Math.Pow((PeakFrequency / (2 * fi[i])), 1.7)));

                    //9.10.8
                    if (fi[i] < Fo)
                    {
                        // Below Fo, Gx rises with the fourth power of frequency.
                        Gx_fi[i, 0] = Math.Pow((Fo / Fr), (2.0 / 3)) * Math.Pow((fi[i] / Fo), 4);
                        // Gy is capped at 1 in every branch.
                        if (Fo < Fg)
                        {
                            Gy_fi[i, 0] = Fo / Fg;
                        }                       
                        else if (Fo >= Fg)
                        {
                            Gy_fi[i, 0] = 1;
                        }
                    }
                    else if (fi[i] >= Fo)
                    {
                        if (fi[i] < Fr)
                        {
                            Gx_fi[i, 0] = Math.Pow(fi[i] / Fr, 0.5);
                        }                        
                        else if (fi[i] >= Fr)
                        {
                            Gx_fi[i, 0] = 1;
                        }
                        if (fi[i] < Fg)
                        {
                            Gy_fi[i, 0] = fi[i] / Fg;
                        }                        
                        else if (fi[i] >= Fg)
                        {
                            Gy_fi[i, 0] = 1;
                        }
                    }

                    //9.10.4
                    EtaS_fi[i, 0] = Math.Sqrt((fs / (100 * fi[i])));

                    //9.10.5       
                    TL_fi[i, 0] = 10 * Math.Log10((8.25 * Math.Pow(10, -7) * Math.Pow((C2 / (PipeWallThickness * fi[i])), 2) * (Gx_fi[i, 0] / (((OutletDensity * C2) + (2 * Math.PI * (PipeWallThickness * fi[i] * rhos * EtaS_fi[i, 0]))) / ((415) * (Gy_fi[i, 0])) + 1)) * (Pa / Ps))) - DeltaTL;                    

                    //9.10.9
                    Lpe1m_fi[i, 0] = (Lpi_fi[i,0] + TL_fi[i,0]) - 10 * (Math.Log10((Di + 2 * PipeWallThickness + 2) / (Di + 2 * PipeWallThickness)));
                }

            }

            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_TransmissionLoss()";
            }
         }

        /// <summary>
        /// Refers to IEC-60534-8-3/AnnexF
        /// </summary>
        /// <param name="C2"></param>
        /// <param name="OutletDensity"></param>
        /// <param name="Di"></param>
        /// <param name="PipeWallThickness"></param>
        /// <param name="Pa"></param>
        /// <param name="PeakFrequency"></param>
        /// <param name="Fpr"></param>
        /// <param name="ValveOutletDia_m"></param>
        /// <param name="Lpi"></param>
        /// <param name="fi"></param>
        /// <param name="Ps"></param>
        /// <param name="rhos"></param>
        /// <param name="fs"></param>
        /// <param name="Fr"></param>
        /// <param name="Fo"></param>
        /// <param name="Fg"></param>
        /// <param name="DeltaTL"></param>
        /// <param name="Lpi_fi"></param>
        /// <param name="EtaS_fi"></param>
        /// <param name="TL_fi"></param>
        /// <param name="Gx_fi"></param>
        /// <param name="Gy_fi"></param>
        /// <param name="Lpe1m_fi"></param>
        /// <param name="LpiR"></param>
        /// <param name="LpiR_fi"></param>
        /// <param name="LpiS_fi"></param>
        public void Clause7_Calculate_ValveInternalSoundPressure_And_TransmissionLoss(double C2, double OutletDensity, double Di, double PipeWallThickness, double Pa, double PeakFrequency, double Fpr, double ValveOutletDia_m, double Lpi, double[] fi, double Ps, double rhos, double fs, ref double Fr, ref double Fo, ref double Fg, ref double DeltaTL, ref double[,] Lpi_fi, ref double[,] EtaS_fi, ref double[,] TL_fi, ref double[,] Gx_fi, ref double[,] Gy_fi, ref double[,] Lpe1m_fi, double LpiR, ref double[,] LpiR_fi, ref double[,] LpiS_fi)

        {
            if ((PipeWallThickness < 0) || (OutletDensity < 0) || (C2 < 0)) { }
            if ((Di < 0) || (Pa < 0) || (PeakFrequency < 0)) { }

            try
            {
                if (Pa == 0) Pa = 101325;
                // Same ring, cut-off and coincidence frequencies as the method above.
                Fr = 5000 / (Math.PI * Di);
                Fo = (Fr / 4) * (C2 / 343);
                Fg = (Math.Sqrt(3) * (343 * 343) / (Math.PI * PipeWallThickness * 5000));



                //9.10.7
                if (ValveOutletDia_m > 0.15) //in m
                {
                    DeltaTL = 0;
                }
                else if ((ValveOutletDia_m >= 0.05) && (ValveOutletDia_m <= 0.15))
                {
                    DeltaTL = -16660 * Math.Pow(ValveOutletDia_m, 3) + 6370 * Math.Pow(ValveOutletDia_m, 2) - 813 * (ValveOutletDia_m) + 35.8;
                }
                else if (ValveOutletDia_m < 0.05)
                {
                    DeltaTL = 9;
                }

                //For loop - for each octave
                for (int i = 0; i < fi.Length; i++)
                {
                    //9.10.6
                    LpiR_fi[i, 0] = LpiR - 8 - 10 * Math.Log10((1 + Math.Pow((fi[i] / (2 * Fpr)), 2.5)) * (1 + Math.Pow((Fpr / (2 * fi[i])), 1.7)));
                    Lpi_fi[i, 0] = Lpi - 8 - 10 * Math.Log10((1 + Math.Pow((fi[i] / (2 * PeakFrequency)), 2.5)) * (1 + Math.Pow((PeakFrequency / (2 * fi[i])), 1.7)));
                    // An energy sum of the two sources. Two equal levels give +3.01 dB over either
                    // one.
                    LpiS_fi[i, 0] =  10 * Math.Log10(Math.Pow(10, Lpi_fi[i, 0]/10) +Math.Pow(10,LpiR_fi[i,0]/10));

                    //9.10.8
                    if (fi[i] < Fo)
                    {
                        Gx_fi[i, 0] = Math.Pow((Fo / Fr), (2.0 / 3)) * Math.Pow((fi[i] / Fo), 4);
                        if (Fo < Fg)
                        {
                            Gy_fi[i, 0] = Fo / Fg;
                        }
                        else if (Fo >= Fg)
                        {
                            Gy_fi[i, 0] = 1;
                        }
                    }
                    else if (fi[i] >= Fo)
                    {
                        if (fi[i] < Fr)
                        {
                            Gx_fi[i, 0] = Math.Pow(fi[i] / Fr, 0.5);
                        }
                        else if (fi[i] >= Fr)
                        {
                            Gx_fi[i, 0] = 1;
                        }
                        if (fi[i] < Fg)
                        {
                            Gy_fi[i, 0] = fi[i] / Fg;
                        }
                        else if (fi[i] >= Fg)
                        {
                            Gy_fi[i, 0] = 1;
                        }
                    }

                    //9.10.4
                    EtaS_fi[i, 0] = Math.Sqrt((fs / (100 * fi[i])));

                    //9.10.5       
                    TL_fi[i, 0] = 10 * Math.Log10((8.25 * Math.Pow(10, -7) * Math.Pow((C2 / (PipeWallThickness * fi[i])), 2) * (Gx_fi[i, 0] / (((OutletDensity * C2) + (2 * Math.PI * (PipeWallThickness * fi[i] * rhos * EtaS_fi[i, 0]))) / ((415) * (Gy_fi[i, 0])) + 1)) * (Pa / Ps))) - DeltaTL;

                    //9.10.9
                    Lpe1m_fi[i, 0] = (LpiS_fi[i,0] + TL_fi[i,0]) - 10 * (Math.Log10((Di + 2 * PipeWallThickness + 2) / (Di + 2 * PipeWallThickness)));
                }

            }

            catch (Exception ex)
            {
                clsException.catchErr(ex);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_TransmissionLoss()";
            }
        }


        /// <summary>
        /// Export parameters to Risk sheet
        /// </summary>
        /// <param name="iRowIndex"></param>
        /// <param name="Calculation"></param>
        /// <param name="CalculatedValue"></param>
        private void ExportData(int iRowIndex, string Calculation, double CalculatedValue)
        {
            try
            {
                // Column 1 holds the label and column 2 the value, so each call fills one row.
                excel.worksheet.Cells[iRowIndex, 1] = Calculation;
                excel.worksheet.Cells[iRowIndex, 2] = CalculatedValue;
            }
            catch (Exception ex)
            {
                // Export failures are dropped, so a failed cell write leaves the row blank with no
                // report.
                ex.ToString();
            }
            finally
            { }
        }

        /// <summary>
        /// Method to export Heading
        /// </summary>
        /// <param name="iRowIndex"></param>
        /// <param name="Heading"></param>
        /// <returns></returns>
        public void ExportData(int iRowIndex, string Heading)
        {

            try
            {
                excel.worksheet.Cells[iRowIndex, 1] = Heading;

                //To merge cells and to change back ground color of row
                Range range = (Range)(excel.worksheet).get_Range("A" + iRowIndex.ToString(), "B" + iRowIndex.ToString());
                range.Borders.Color = 0d;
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
    }
}

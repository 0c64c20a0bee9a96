/*
 * Turns user-entered pressure and temperature into fluid properties for sizing: vapor pressure,
 * critical pressure, density and viscosity for liquids, and molecular weight, compressibility and
 * density for gases. The liquid method converts inputs to Kelvin and bar a (or MPa a), reads
 * critical and reference data through the database helper set up in the constructor, applies
 * closed-form correlations, and returns pressures in the caller's unit. Two fluid ids get values
 * from the PBT, TBP, VBPX, DBPT and VNUBPT routines instead, with ERROR_ID_VAL results turned into
 * NaN, while the glycol fluid type skips the liquid correlations. Methods with try blocks append
 * failures to objclsGlobalVariables.ExceptionMessage and pass them to clsException.catchErr rather
 * than throwing.
 */
using System;
using System.Linq;
using static MelvoLin.clsGlobalVariables;

namespace QuaroDor
{
    /// <summary>
    /// Calculate Various Properties From the Information Provided by User    
    /// </summary>
    public class Sizing_CalculateThermoDynamicProperties
    {
        #region "Global Variable"

        /// <summary>
        /// Value that PBT, TBP, DBPT and VNUBPT results are compared with; a match is turned into
        /// NaN rather than used in further arithmetic.
        /// </summary>
        private const double ERROR_ID_VAL = -99999;
        private const double NaturalGas2FluidId = 38;
        private const double EthyleneGlycolFluidId = 39;
        private const double GlycolFluidTypeId = 4;

        String strSqlQuery = String.Empty;
        /// <summary>
        /// Supplies the unit-conversion and database helpers. Both are assigned only in the
        /// constructor, so a failure there leaves them null for every later call.
        /// </summary>
        clsGetObjectsClass objclsObjectClass = new clsGetObjectsClass();
        Sizing_GetDataFromDatabase objclsGetLiquidDataFromDatabase;
        clsUnitsConversion objclsUnitsConversion;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Sizing_CalculateThermoDynamicProperties()
        {
            try
            {
                objclsUnitsConversion = objclsObjectClass.clsUnitsConversion_Instance();
                objclsGetLiquidDataFromDatabase = objclsObjectClass.clsGetLiquidDataFromDatabase_Instance();
            }
            catch (Exception ex)
            {
                // The error is recorded and the constructor returns normally, so callers get an
                // object whose helper fields may be null.
                objclsGlobalVariables.ExceptionMessage += ex.Message + "  Sizing_CalculateThermoDynamicProperties()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate Thermo dynamic Properties of the Fluid
        /// </summary>
        /// <param name="_fluidName"></param>
        /// <param name="_fluidId"></param>
        /// <param name="temperatureUnit"></param>
        /// <param name="pressureUnit"></param>
        /// <param name="_fluidTypeId"></param>
        /// <param name="P1"></param>
        /// <param name="T1"></param>
        /// <param name="Pv"></param>
        /// <param name="Pc"></param>
        /// <param name="Gf"></param>       
        /// <param name="Viscosity"></param>
        /// <param name="isSat"></param>
        public void Calculate_ThermoDynamicProperties(String _fluidName, double _fluidId, String temperatureUnit, String pressureUnit, double _fluidTypeId, double P1, double T1, ref double Pv, ref double Pc, ref double Gf, ref double Viscosity, bool isSat)
        {
            
            // These defaults are what the caller receives when no branch sets them. For the glycol
            // fluid type, density stays 0 and viscosity stays 1.
            double density = 0;
            double viscosity = 1;
         
            double Gf1 = 0, acentricFactor = 0, criticalTemp = 0, ACF1 = 0;

            try
            {
                double Temperature = 0;
                double T1_deg_K = 0;

                // All correlations below work in Kelvin; the deg C value is computed but not used
                // by the later steps.
                T1_deg_K = objclsUnitsConversion.convertTemperatureToDegK(T1, temperatureUnit);

                double T1_deg_C = objclsUnitsConversion.convertTemperatureFromDegK(T1_deg_K, "deg C");
                Temperature = T1_deg_K;

                double Temperature_By_CriticalTemp = 0, parameterA = 0, parameterB = 0, parameter_F = 0;

                // For the ethylene glycol id there is no database read, so acentricFactor,
                // criticalTemp and ACF1 stay 0 and Pc keeps the value the caller passed in.
                if (_fluidId != EthyleneGlycolFluidId)
                    objclsGetLiquidDataFromDatabase.GetAcentricFactor_FromDatabase(_fluidId, ref acentricFactor, ref Pc, ref criticalTemp, ref ACF1);

                if (_fluidId != NaturalGas2FluidId && _fluidTypeId != GlycolFluidTypeId)
                {
                    Temperature_By_CriticalTemp = Temperature / criticalTemp;

                    // Two polynomials in reduced temperature Tr = T/Tc. exp(parameterA +
                    // acentricFactor * parameterB) gives the ratio Pv/Pc, so multiplying by Pc (in
                    // kPa a) gives the vapor pressure in kPa a.
                    parameterA = (5.92714 - 6.09648 / Temperature_By_CriticalTemp - 1.28862 * Math.Log(Temperature_By_CriticalTemp) + 0.169347 * Math.Pow(Temperature_By_CriticalTemp, 6));
                    parameterB = (15.2518 - 15.6875 / Temperature_By_CriticalTemp - 13.4721 * Math.Log(Temperature_By_CriticalTemp) + 0.43577 * Math.Pow(Temperature_By_CriticalTemp, 6));

                    parameter_F = parameterA + acentricFactor * parameterB;

                    Gf1 = Math.Exp(parameter_F);


                    //Calculate Pv in BarA
                    Pv = Gf1 * Pc;
                    Pv = objclsUnitsConversion.convertPressureToBarA(Pv, "kPa a");
                }



                // For these two ids the correlation above is replaced: Pv comes from PBT at the
                // Kelvin temperature, and the sentinel result becomes NaN, which stays NaN through
                // the unit conversions.
                if (_fluidId == NaturalGas2FluidId || _fluidId == EthyleneGlycolFluidId)
                {
                    if (PBT(ref T1_deg_K) == ERROR_ID_VAL)
                    {
                        Pv = double.NaN;
                    }
                    else
                    {
                        Pv = PBT(ref T1_deg_K); //Pv calculated here is in *** Mpa a***
                    }

                    Pv = objclsUnitsConversion.convertPressureToBarA(Pv, "MPa a");
                }

                //calculate Critical presure Pc

                double CriticalPressureBarA = 0;
                // Pc arrives in kPa a from the database. It is brought to bar a first because
                // convertPressureFromBarA on the next lines expects a bar a input.
                Pc = objclsUnitsConversion.convertPressureToBarA(Pc, "kPa a");
                CriticalPressureBarA = Pc;//KEEPING COPY OF CRITICAL PRESSURE TO BE USED ONLY FOR ZRA CALCULATION NA

                Pv = objclsUnitsConversion.convertPressureFromBarA(Pv, pressureUnit);
                Pc = objclsUnitsConversion.convertPressureFromBarA(Pc, pressureUnit);

                //calculate ZRA between from database and pressure and tem
                if (_fluidId != NaturalGas2FluidId && _fluidTypeId != GlycolFluidTypeId)
                {
                    double R = 8314;
                    double ZRA = 0, polynomialLaw = 0, massDensity = 0, criticalPresureInMPaa = 0;

                    ZRA = objclsGetLiquidDataFromDatabase.GetZRA_FromDatabase(_fluidId);

                    // The exponent is 1 + (1 - Tr)^(2/7). For example, Tr = 0.7 gives 0.3^0.2857 ≈
                    // 0.709, so the exponent is about 1.709.
                    polynomialLaw = 1 + Math.Pow(1 - Temperature_By_CriticalTemp, 0.2857142857142857) + 0;

                    criticalPresureInMPaa = objclsUnitsConversion.convertPressureFromBarA(CriticalPressureBarA, "MPa a");//Critical presure is MPA a


                    // Pc is in Pa here (MPa × 10^6) and R = 8314, which gives Pc / (R Tc
                    // ZRA^exponent). Multiplying by ACF1 on the next line produces the kg/m3 value
                    // that is then divided by 1000.
                    massDensity = (criticalPresureInMPaa * Math.Pow(10, 6)) / (R * criticalTemp) * (1 / Math.Pow(ZRA, polynomialLaw));//Kg/m3
                    massDensity = massDensity * ACF1;
                    density = (massDensity / 1000);//convert it to g/cm3

                }

                //      Step  3 ──────────────────────────────────────────────────────────────────────
                //         
                //      Find out Specific volume at 'dose' point
                //      ────────────────────────────────────────────────────────────────────────────


                if (_fluidId == NaturalGas2FluidId && _fluidTypeId != GlycolFluidTypeId)
                {
                    // The working pressure goes through bar a into MPa a, the pressure unit used
                    // by TBP, VBPX and DBPT.
                    double WorkingPressure = objclsUnitsConversion.convertPressureToBarA(P1, pressureUnit);
                    double ReferenceP_InMPaA = objclsUnitsConversion.convertPressureFromBarA(WorkingPressure, "MPa a");
                    double Tsat_deg_K = TBP(ref ReferenceP_InMPaA);

                    // Compares only whole-Kelvin parts: 300.9 K and 300.1 K count as saturated,
                    // 300.9 K and 301.0 K do not. isSat forces the saturated branch. The single |
                    // evaluates both sides.
                    if (Math.Truncate(T1_deg_K) == Math.Truncate(Tsat_deg_K) | isSat)
                    {

                        double x = 0;
                        double vbpx1 = 0;

                        // VBPX returns a specific volume at the saturation pressure with x = 0,
                        // and its reciprocal gives the density.
                        vbpx1 = Convert.ToDouble(VBPX(ref ReferenceP_InMPaA, ref x));
                        density = 1 / (vbpx1);//KG/cm3

                    }
                    else
                    {
                        // This rounding changes only the local Tsat_deg_K, which is not used
                        // afterwards, so DBPT still gets the unrounded T1.
                        if (T1_deg_K > Tsat_deg_K && Tsat_deg_K != ERROR_ID_VAL)
                        {
                            Tsat_deg_K = (double)Math.Round(Tsat_deg_K, 1);
                        }
                        
                        density = Convert.ToDouble(DBPT(ref ReferenceP_InMPaA, ref T1_deg_K));//KG/m3 density

                    }

                    // A sentinel density becomes NaN; any other value is divided by 1000 to match
                    // the g/cm3 scale of the liquid branch.
                    if (density == ERROR_ID_VAL)
                    {
                        density = double.NaN;
                    }
                    else
                    {
                        density = density / 1000;
                    }

                }

                //calculate Viscosity at dose point
                if (_fluidId != NaturalGas2FluidId && _fluidTypeId != GlycolFluidTypeId)
                {
                    double powerA = 0, powerB = 0, iMinDataTemp = 0, iMaxDataTemp = 0, refMinVisct = 0, refMaxVisct = 0;

                    objclsGetLiquidDataFromDatabase.getMinMaxViscosity(_fluidId, ref iMinDataTemp, ref iMaxDataTemp, ref refMinVisct, ref refMaxVisct);


                    // Fits viscosity = A·exp(B/T) through the two reference points. From ln μ1 −
                    // ln μ2 = B(1/T1 − 1/T2), B = T1·T2·ln(μ1/μ2)/(T2 − T1), and A then follows
                    // from the first point.
                    powerB = (iMinDataTemp * iMaxDataTemp * Math.Log(refMinVisct / refMaxVisct)) / (iMaxDataTemp - iMinDataTemp);
                    powerA = refMinVisct / Math.Exp(powerB / iMinDataTemp);


                    viscosity = powerA * Math.Exp(powerB / T1_deg_K);

                    viscosity = viscosity * 1000;//1 Pa s (pascal seconds) = 1000 cP (centipoise)
                }


                if (_fluidId == NaturalGas2FluidId && _fluidTypeId != GlycolFluidTypeId)
                {
                    double varWorkingPressure, varReferenceP_InMPaA;
                    double varTsat_deg_K;

                    // Repeats the saturation lookup from the density step because those locals are
                    // out of scope here.
                    varWorkingPressure = objclsUnitsConversion.convertPressureToBarA(P1, pressureUnit);
                    varReferenceP_InMPaA = objclsUnitsConversion.convertPressureFromBarA(varWorkingPressure, "MPa a");
                    varTsat_deg_K = TBP(ref varReferenceP_InMPaA);

                    // Above saturation, T1_deg_K is clamped to Tsat rounded to 0.1 K (for example
                    // 373.1549 becomes 373.2) before VNUBPT is called.
                    if (T1_deg_K > varTsat_deg_K && varTsat_deg_K != ERROR_ID_VAL)
                        T1_deg_K = (double)Math.Round(varTsat_deg_K, 1);


                    viscosity = Convert.ToDouble(VNUBPT(ref varReferenceP_InMPaA, ref T1_deg_K));

                    if (viscosity == ERROR_ID_VAL)                        
                        viscosity = double.NaN;
                }



                //RETURN VALUES
                Viscosity = viscosity;
                // Gf receives the density, not a gravity ratio. If an exception was caught
                // earlier, Viscosity and Gf are not assigned, but Pv and Pc may already have been
                // changed.
                Gf = density;
                // Runs only on the success path; the catch block does not close the connection.
                objclsGetLiquidDataFromDatabase.closeConnection();
            }
            catch (Exception ex)
            {
                objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_ThermoDynamicProperties()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate Thermodynamic property of the Gas
        /// </summary>
        /// <param name="_FluidID"></param>
        /// <param name="_fluidName"></param>
        /// <param name="temperatureUnit"></param>
        /// <param name="pressureUnit"></param>
        /// <param name="P1"></param>
        /// <param name="T1"></param>
        /// <param name="Mw"></param>
        /// <param name="k"></param>
        /// <param name="Pc"></param>
        /// <param name="Z"></param>
        /// <param name="rho1"></param>
        public void Get_GasProperties(double _FluidID, String _fluidName, String temperatureUnit, String pressureUnit, double P1, double T1,
                                               ref double Mw, ref double k, ref double Pc, ref double Z, ref double rho1)
        {
            double CriticalTemperature = 0, Ti = 0;
            double Molecular_Weight_Of_Air = 28.97;
            double P;
            try
            {

                // For steam only Mw is set to 18. Pc, k, Z and rho1 keep the caller's values and
                // no database call is made.
                if (_fluidName == enumFluidList.FluidName.Steam.ToString())
                {
                    Mw = 18;
                }
                else
                {
                    objclsGetLiquidDataFromDatabase.GetGasProperties_FromDatabase(_FluidID, ref Pc, ref CriticalTemperature, ref Mw, ref k);
                    // Unlike the liquid method, Pc is returned in bar a and is not converted back
                    // to the caller's pressure unit.
                    Pc = objclsUnitsConversion.convertPressureToBarA(Pc, enumPressureConType.kPa.ToString() + " a");
                    Ti = objclsUnitsConversion.convertTemperatureToDegK(T1, temperatureUnit);
                    P = objclsUnitsConversion.convertPressureToBarA(P1, pressureUnit);
                    Z = Calculate_Z(Ti, CriticalTemperature, P, Pc);
                    objclsGetLiquidDataFromDatabase.closeConnection();
                    //density rho1
                    double GravityGas = 0;
                    GravityGas = Mw / Molecular_Weight_Of_Air;

                    // The air molecular weight cancels, leaving Mw·P(kPa)/(8.314·T·Z). For
                    // example, Mw 28.97, 1 bar, 300 K and Z = 1 gives 2897/2494.2 ≈ 1.16 kg/m3.
                    rho1 = ((Molecular_Weight_Of_Air / 8.314) * ((GravityGas * (P * 100)) / (Ti * Z)));
                }               
            }
            catch (Exception ex)
            {
                objclsGlobalVariables.ExceptionMessage += ex.Message + "  Get_GasProperties()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate Viscosity of the Gas
        /// </summary>
        /// <param name="_workinTemp"></param>
        /// <param name="_fluidId"></param>
        /// <returns></returns>
        public double Calculate_GasViscosity(double _workinTemp,double _fluidId)
        {
            double viscosity = 0;
            double powerA = 0, pB = 0, iMinDataTemp = 0,iMaxDataTemp = 0,refMinVisct = 0, refMaxVisct = 0;

            objclsGetLiquidDataFromDatabase.getMinMaxViscosity(_fluidId, ref iMinDataTemp, ref iMaxDataTemp, ref refMinVisct, ref refMaxVisct);

            // Fits the power law μ = pB·T^powerA through the two reference points. If viscosity
            // doubles when temperature doubles, powerA is 1.
            powerA = Math.Log(refMaxVisct / refMinVisct) / Math.Log(iMaxDataTemp / iMinDataTemp);

            pB = refMinVisct / Math.Pow(iMinDataTemp, powerA);            
            
            //viscosity in Pa s
            viscosity = pB* Math.Pow(_workinTemp, powerA);

            // Converts Pa s to cP, the same factor as in the liquid method. There is no try block
            // here, so exceptions from the database helper reach the caller.
            viscosity = viscosity * 1000;

            return viscosity;

        }

        /// <summary>
        /// calculate Compressibility factor
        /// </summary>
        /// <param name="Ti"></param>
        /// <param name="Tc"></param>
        /// <param name="P"></param>
        /// <param name="Pc"></param>
        /// <returns></returns>
        public double Calculate_Z(double Ti, double Tc, double P, double Pc)
        {
            double param_B = 0, param_A = 0;
            double zValue = 1;
            double delta_Z = 0, func_F = 0, deriveTV_F = 0, Tr = 0, Pr = 0, ZF = 0;

            try
            {
                // When Tc is 0, param_A and param_B stay 0 and zValue stays 1, so ZF evaluates to
                // exactly 1.
                if (Tc != 0 & Tc != 0)
                {

                    Tr = Ti / Tc;
                    Pr = P / Pc;

                    param_A = (4.934 / Math.Pow(Tr, 1.5));
                    param_B = (0.0867 * (Pr / Tr));
                    zValue = 1; //Initializing Z

                    // Two Newton steps starting from Z = 1: each step sets zValue to zValue −
                    // F/F′. There is no convergence test.
                    for (int i=0;i<2;i++)
                    {
                        func_F = (1 + param_B - zValue - ((param_B * param_A) / (param_B + zValue)) + ((Math.Pow(param_B, 2) * param_A) / (param_B * zValue + Math.Pow(zValue, 2))));
                        deriveTV_F = ((param_B * param_A) / Math.Pow(param_B + zValue, 2)) - (Math.Pow(param_B, 2) * param_A * (2 * zValue + param_B) / Math.Pow((Math.Pow(zValue, 2) + param_B * zValue), 2)) - 1;

                        delta_Z = zValue - func_F / deriveTV_F;
                        zValue = delta_Z;
                    }
                }

                // The returned value is this expression evaluated at the final zValue, which
                // equals func_F + zValue, not zValue itself. If an exception is caught before this
                // point, 0 is returned.
                ZF = (1 + param_B - param_B * param_A / (param_B + zValue) + Math.Pow(param_B, 2) * param_A / (param_B * zValue + Math.Pow(zValue, 2)));

            }
            catch (Exception ex)
            {
                objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Z()";
                clsException.catchErr(ex);
            }
            return ZF;
        }

       
    }
}

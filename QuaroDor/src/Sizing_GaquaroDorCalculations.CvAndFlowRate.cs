/*
 * Works out gas and steam valve sizing values: the required Cv and Kv for a valve, and the inlet
 * density, molecular weight and standard-unit flow behind them. Every method reads and writes one
 * sizingParameters struct passed by ref, so values set by one step (rho1, Mw, Gg, Z, Xt, Fp, Xtp,
 * Y) become inputs to later steps and remain visible to the caller. Calculate_Cv and
 * Calculate_FlowRate are the public entry points. The numbered Set methods prepare fluid
 * properties for one combination of density basis and flow unit, and the two steam Set methods
 * share SteamPropertyCalculation. Each method catches exceptions, appends the message and its own
 * name to the global ExceptionMessage, and calls clsException.catchErr, so a failure leaves the
 * struct partly updated rather than throwing.
 */
using System;
using System.Windows.Forms;
using MelvoLin;

namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {
        #region Cv
        /// <summary>
        /// Finds Cv by fixed-point iteration when a valve line is given: capacity-dependent factors
        /// (travel, Xt, Fp, FLp, Xtp, Y) are looked up at the current Cv guess, capped at the rated
        /// Cv, and Cv is then recomputed from them. Without a valve line the uncorrected Cv is the
        /// result. Kv is always derived from the final Cv.
        /// </summary>
        public void Calculate_Cv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                // First estimate, built from whatever Fp, Xtp and Y the struct already holds. It
                // seeds the loop below and is the final answer when no valve line is set.
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                _sizingParameters.Cv = _sizingParameters.UnCorrectedCv;
                //calculating Cv for Mark (for each line)
                if (_sizingDataFromUserInput.valveLine == "." || _sizingDataFromUserInput.valveLine == string.Empty)
                {
                    _sizingParameters.Cv = _sizingParameters.UnCorrectedCv;
                }
                else
                {
                    // Cv1 holds the newest computed Cv; tempCv is the capped guess that the factor
                    // lookups use in each pass.
                    double tempCv = 0.0;
                    double tempKv;
                    double Cv1 = _sizingParameters.UnCorrectedCv;
                    // At most 11 passes (i = 0 to 10). If the tolerance is never met, the value
                    // from the last pass is kept.
                    for (int i = 0; i <= 10; i++)
                    {
                        // Cvtemp is minimum of Cv1 and Rated Cv
                        if (Cv1 <= _sizingDataFromUserInput.ratedCV)
                        {
                            tempCv = Cv1;
                        }
                        else
                        {
                            tempCv = _sizingDataFromUserInput.ratedCV;
                        }
                        // Converted in every pass, but used only when the lookups below work in
                        // Kv.
                        tempKv = objUnitsConversion.convertCvToKv(tempCv, "KV");
                        // IsKv selects whether the travel and Xt lookups receive the capacity as
                        // Kv or as Cv, so the stored curve data must use the same basis.
                        if (_sizingParameters.IsKv)
                        {
                            _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempKv);
                            _sizingParameters.Xt = objGetGasDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempKv);

                        }
                        else
                        {
                            _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempCv);
                            _sizingParameters.Xt = objGetGasDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempCv);
                        }
                        // A zero Xt from the lookup is replaced by 0.75, so Xtp and Y are still
                        // computed from a nonzero value.
                        if (_sizingParameters.Xt == 0d) _sizingParameters.Xt = 0.75d;

                        // Fp and FLp are rewritten through their ref fields at tempCv, so the
                        // piping correction follows the current capacity guess.
                        objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, tempCv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);
                        // Writes X and Xtp back into the struct. Xtp depends on the Fp just
                        // computed, so these two calls must stay in this order.
                        Calculate_Xtp(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, tempCv, _sizingParameters.Ki, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.FL, _sizingParameters.Fm, _sizingParameters.Fp, _sizingParameters.k, _sizingParameters.Xt, ref _sizingParameters.X, ref _sizingParameters.Xtp);
                        // Y uses the X and Xtp from the call above.
                        _sizingParameters.Y = this.Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);

                        // Recomputes Cv from the same struct, which now holds the refreshed Fp,
                        // Xtp, Y, Xt and PctTravel.
                        Cv1 = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                        //if percentage diff between prev cv or rated Cv and current Travel_Cv is less than 0.1 then exit loop
                        if (System.Math.Abs(tempCv - Cv1) / Cv1 * 100 < 0.1d)
                        {
                            // Example: Cv1 = 120 and ratedCV = 100 give tempCv = 100. If the
                            // recomputed Cv1 is 100.05, the change is 0.05 / 100.05 × 100 ≈ 0.05
                            // %, which is below 0.1, so the loop stops. A zero Cv1 makes the ratio
                            // infinite or NaN, so the test fails and all 11 passes run.
                            break;
                        }
                    }
                    // The last recomputed value, not tempCv, so the result can exceed ratedCV.
                    _sizingParameters.Cv = Cv1;
                }
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
            }
            catch (Exception ex)
            {
                // The error text accumulates in the shared global message and is not reset here.
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_Cv()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Prepares inlet density, molecular weight and mass flow when density is given with its
        /// unit. Mw comes from the ideal-gas relation Mw = 0.08314·rho1·T/P1. Example: rho1 = 1.2
        /// kg/m3, T = 293.15 K and P1 = 1.01325 bar give Mw ≈ 28.87.
        /// </summary>
        private void CvCalculation_Set1(ref Sizing_DataStructures.sizingParameters _sizingParameters, string densityUnit)
        {
            // A fixed compressibility of 1, local to this method; _sizingParameters.Z is neither
            // read nor changed.
            double Z = 1d;
            try
            {
                // rho1 is refreshed first, and Mw is then computed from it. The 0.08314 factor
                // expects bar and kelvin.
                _sizingParameters.rho1 = objUnitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.rho, densityUnit, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);
                _sizingParameters.Mw = 0.08314 * _sizingParameters.rho1 * _sizingParameters.Temperature_InStandardUnit / _sizingParameters.P1_InStandardUnit;
                // The flow is converted with the local Z = 1 and the freshly converted rho1.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, Z);
                // FlowRate_InStandardUnit mirrors the mass flow so later steps can read one field
                // whatever the set.
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  CvCalculation_Set1()";
                clsException.catchErr(ex);
            }

        }
        /// <summary>
        /// Fills in whichever of Gg, Mw and rho1 is missing, based on which property the user
        /// supplied, then converts W from WUnit to standard mass flow.
        /// </summary>
        private void CvCalculation_Set2(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                // The flags are tested in order (molecular weight, then specific gravity, then
                // density), and only the first true one is used. If none is set, Gg, Mw, rho1 and
                // Z keep their incoming values.
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    // This branch keeps the existing Z and does not recompute it.
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    // Because airMw·Gg equals Mw, this is rho1 = Mw·(P1·100)/(8.314·T·Z), with P1
                    // in bar turned into kPa. Example: Mw = 28, P1 = 10 bar, T = 300 K and Z = 1
                    // give 28·1000/2494.2 ≈ 11.23 kg/m3.
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    // Z is recomputed from temperature and inlet pressure against the class's Tc
                    // and Pc fields before it enters the density.
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    // Rearranges the density relation to get Gg from the rho1 already in the
                    // struct. rho1 is not converted here, so it must already be in kg/m3 at inlet.
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                // Uses the Z chosen by the branch above. In the molecular-weight branch, that is
                // the incoming Z.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  CvCalculation_Set2()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Same property branches as CvCalculation_Set2, but the flow comes from Q in QUnit and the
        /// result goes to Q_InStandardUnit.
        /// </summary>
        private void CvCalculation_Set3(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                // If Q is zero, W is used instead, but it is still read in QUnit.
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.Q == 0 ? _sizingParameters.W : _sizingParameters.Q, _sizingParameters.QUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  CvCalculation_Set3()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Same property branches as CvCalculation_Set2. Here Q in QUnit is converted, and the
        /// result is stored in W_InStandardUnit, not Q_InStandardUnit.
        /// </summary>
        private void CvCalculation_Set4(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.Q, _sizingParameters.QUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  CvCalculation_Set4()";
                clsException.catchErr(ex);
            }

        }
        /// <summary>
        /// Steam version: takes inlet conditions from the steam property functions instead of user
        /// gas data, and fixes Mw at 18.016.
        /// </summary>
        private void CvCalculation_Set5(ref Sizing_DataStructures.sizingParameters _sizingParameters, string tempUnit)
        {
            double TsatInDegK = 0.0;
            double Tsuperheat = 0.0;
            string str_SteamCondition = "";
            double T1InDegK = 0.0;
            double OutletEnthaply = 0.0;
            try
            {
                // TBP takes pressure in MPa a, so the bar value is converted first.
                double P1InMPaa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                TsatInDegK = clsGlobalVariables.TBP(ref P1InMPaa);
                // A zero T1 means the inlet is taken as saturated. The saturation temperature is
                // then written back into T1 in the user's temperature unit, so the caller sees a
                // filled-in value.
                if (_sizingParameters.T1 == 0)
                {
                    T1InDegK = TsatInDegK;
                    _sizingParameters.T1 = objUnitsConversion.convertTemperatureFromDegK(T1InDegK, tempUnit);
                }
                else
                {
                    T1InDegK = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, tempUnit);
                }

                // Fills V1 and V2 in the struct. They stay zero when the steam condition is not
                // saturated or superheated.
                SteamPropertyCalculation(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, T1InDegK, out _sizingParameters.V1, out _sizingParameters.V2, out Tsuperheat, out str_SteamCondition, out OutletEnthaply);
                _sizingParameters.Mw = 18.016;
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                // Density is the reciprocal of specific volume. If V1 is zero, the double division
                // gives infinity rather than an exception.
                _sizingParameters.rho1 = 1 / _sizingParameters.V1;
                // Z is evaluated with Temperature_InStandardUnit, while the flow conversion below
                // uses T1InDegK.
                _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                // If W is zero, Q is used instead, but it is still read in WUnit.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.rho1, T1InDegK, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  CvCalculation_Set5()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Classifies the inlet steam against the saturation temperature at P1, then looks up inlet
        /// and outlet specific volumes and the outlet enthalpy for vapour states. Pressures arrive
        /// in bar a and are converted to MPa a for the property functions.
        /// </summary>
        public void SteamPropertyCalculation(double P1, double P2, double T1, out double V1, out double V2, out double Tsuperheat, out string str_SteamCondition, out double OutletEnthalpy)
        {
            double P1InMPaa = 0.0;
            double P2InMPaa = 0.0;
            double TsatInDegK = 0.0;
            double TInDegK = 0.0;
            // The out parameters are assigned before the try block so that they are definitely set
            // even when the catch path returns. A caller therefore gets zeros and an empty
            // condition after a failure.
            V1 = 0.0; V2 = 0.0; Tsuperheat = 0.0; str_SteamCondition = string.Empty; OutletEnthalpy = 0.0;
            try
            {
                Tsuperheat = 0.0;
                P1InMPaa = objUnitsConversion.convertPressureFromBarA(P1, "MPa a");
                P2InMPaa = objUnitsConversion.convertPressureFromBarA(P2, "MPa a");
                TsatInDegK = clsGlobalVariables.TBP(ref P1InMPaa);
                // Example with Tsat = 453 K: T1 = 450 gives Saturated, 440 gives Liquid, and 460
                // gives Superheated with Tsuperheat = 7. T1 exactly equal to Tsat − 5 (448)
                // matches no branch, so the condition stays empty and all outputs stay zero.
                if (T1 == TsatInDegK || (T1 > TsatInDegK - 5d && T1 < TsatInDegK))
                {
                    str_SteamCondition = "Saturated";
                }
                else if (T1 < TsatInDegK - 5d)
                {
                    str_SteamCondition = "Liquid";
                }
                else if (T1 > TsatInDegK)
                {
                    str_SteamCondition = "Superheated";
                    Tsuperheat = T1 - TsatInDegK;
                }
                // For liquid or unclassified inlets, V1, V2 and OutletEnthalpy stay zero.
                if ((str_SteamCondition == "Superheated") || (str_SteamCondition == "Saturated"))
                {
                    V1 = clsGlobalVariables.VBPT(ref P1InMPaa, ref T1);
                    TInDegK = T1;
                    // Outlet volume is taken at P2 with the inlet temperature; the temperature is
                    // copied into a separate variable for the ref argument.
                    V2 = clsGlobalVariables.VBPT(ref P2InMPaa, ref TInDegK);
                    // Outlet enthalpy depends only on the outlet pressure.
                    OutletEnthalpy = clsGlobalVariables.H2BP(ref P2InMPaa);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  SteamPropertyCalculation()";
                clsException.catchErr(ex);
            }
        }
        #endregion
        #region Flow
        /// <summary>
        /// Prepares rho1, Mw and Gg for the fluid and unit combination, then hands off to
        /// CalculateFlow_Data with the current Cv.
        /// </summary>
        public void Calculate_FlowRate(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            string WDensityUnitWise = _sizingDataFromUserInput.densityUnit;
            string QUnitForReport = "";
            try
            {
                // If no volumetric unit is set, the mass-flow unit decides which set applies.
                if (_sizingParameters.QUnit == string.Empty)
                {
                    QUnitForReport = _sizingParameters.WUnit;
                }
                else
                {
                    QUnitForReport = _sizingParameters.QUnit;
                }
                // Steam is checked first, so both spellings bypass the unit-based choice.
                if (_sizingDataFromUserInput.fluidName == "Steam" || _sizingDataFromUserInput.fluidName == "steam")
                {
                    FlowCalculation_Set5(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit);
                }
                else if ((WDensityUnitWise == "kg/m3 1 bar, 0 deg C" || WDensityUnitWise == "kg/m3 P1, T1" || WDensityUnitWise == "kg/m3 STD" || WDensityUnitWise == "kg/m3 IN" || WDensityUnitWise == "lb/ft3 STD" || WDensityUnitWise == "lb/ft3 IN" || WDensityUnitWise == "lb/ft3 14.73 psi a, 60 F" || WDensityUnitWise == "lb/ft3 P1, T1") && (QUnitForReport == "lb/h" || QUnitForReport == "kg/h" || QUnitForReport == "kg/s" || QUnitForReport == "t/d" || QUnitForReport == "t/h"))
                {
                    // Chosen when a density with a unit is paired with a mass-flow unit.
                    FlowCalculation_Set1(ref _sizingParameters, WDensityUnitWise);
                }
                else if ((WDensityUnitWise == "MW") && (QUnitForReport == "lb/h" || QUnitForReport == "kg/h" || QUnitForReport == "kg/s" || QUnitForReport == "t/d" || QUnitForReport == "t/h"))
                {
                    // Chosen when molecular weight is paired with a mass-flow unit.
                    FlowCalculation_Set2(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit, _sizingDataFromUserInput.pressureUnit);
                }
                else if ((WDensityUnitWise == "MW") && (QUnitForReport == "scfh" || QUnitForReport == "scfm" || QUnitForReport == "acfh" || QUnitForReport == "acfm" || QUnitForReport == "MM scfd" || QUnitForReport == "m3/h" || QUnitForReport == "Nm3/h" || QUnitForReport == "sm3/h"))
                {
                    // Chosen when molecular weight is paired with a volumetric unit.
                    FlowCalculation_Set3(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit, _sizingDataFromUserInput.pressureUnit);
                }
                else if ((WDensityUnitWise == "G") && (QUnitForReport == "scfh" || QUnitForReport == "scfm" || QUnitForReport == "acfh" || QUnitForReport == "acfm" || QUnitForReport == "MM scfd" || QUnitForReport == "m3/h" || QUnitForReport == "Nm3/h" || QUnitForReport == "sm3/h"))
                {
                    // Chosen when specific gravity is paired with a volumetric unit. Other pairs,
                    // such as "G" with a mass unit, match no branch, and the struct's existing
                    // rho1, Mw and Gg are used as they are.
                    FlowCalculation_Set4(ref _sizingParameters);
                }

                // Runs after any branch, or after none, and takes the Cv already stored in the
                // struct.
                CalculateFlow_Data(ref _sizingParameters, ref _sizingDataFromDatabase, ref _sizingDataFromUserInput, _sizingParameters.Cv);
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_FlowRate()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Converts the given density to kg/m3 at inlet and derives Mw from it. Unlike the Cv path,
        /// it does not convert the flow here.
        /// </summary>
        private void FlowCalculation_Set1(ref Sizing_DataStructures.sizingParameters _sizingParameters, string DensityUOM)
        {
            try
            {
                _sizingParameters.rho1 = objUnitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.rho, DensityUOM, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);
                // As in CvCalculation_Set1, this uses the temperature in kelvin, and it runs
                // after rho1 is refreshed.
                _sizingParameters.Mw = 0.08314 * _sizingParameters.rho1 * _sizingParameters.Temperature_InStandardUnit / _sizingParameters.P1_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  FlowCalculation_Set1()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Stores the critical temperature and pressure in standard units, then derives Gg from Mw
        /// and rho1 through the ideal-gas relation with the existing Z.
        /// </summary>
        private void FlowCalculation_Set2(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM, string PressureUOM)
        {
            try
            {
                // Tc_InStandardUnit and Pc_InStandardUnit are stored for later use; nothing in
                // this method reads them.
                _sizingParameters.Tc_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.Tc, TemperatureUOM);
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, PressureUOM);
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  FlowCalculation_Set2()";
                clsException.catchErr(ex);
            }

        }
        /// <summary>
        /// Like FlowCalculation_Set2, but it keeps any nonzero rho1 already in the struct and
        /// converts the volumetric flow to kg/h.
        /// </summary>
        private void FlowCalculation_Set3(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM, string PressureUOM)
        {
            try
            {
                _sizingParameters.Tc_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.Tc, TemperatureUOM);
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, PressureUOM);
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                // rho1 is computed from the ideal-gas relation only when P1 is positive and rho1
                // is still zero. An earlier nonzero rho1 is kept as it is.
                if (_sizingParameters.P1_InStandardUnit > 0d)
                {
                    if (_sizingParameters.rho1 == 0d)
                        _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else
                {
                    // With no positive inlet pressure, the density falls back to a fixed factor
                    // times Mw/airMw.
                    _sizingParameters.rho1 = 0.07528 * _sizingParameters.Mw / airMw;
                }
                // Reads and overwrites the same field, so before this call Q_InStandardUnit must
                // hold the flow in QUnit.
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.Q_InStandardUnit, _sizingParameters.QUnit, _sizingParameters.rho1);
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  FlowCalculation_Set3()";
                clsException.catchErr(ex);
            }

        }
        /// <summary>
        /// Derives Mw from Gg and then rho1 through the ideal-gas relation with the existing Z. No
        /// flow conversion happens here.
        /// </summary>
        private void FlowCalculation_Set4(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                _sizingParameters.rho1 = airMw / 8.314 * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  FlowCalculation_Set4()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Steam version for the flow path: fills T1 with the saturation temperature when it is
        /// zero, then takes the density from the inlet specific volume.
        /// </summary>
        private void FlowCalculation_Set5(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM)
        {
            double P1InMPaa = 0.0;
            double TsatInDegK = 0.0;
            double OutletEnthalpy;
            string stringSteamCondition = string.Empty;
            double Tsuperheat = 0.0;
            double T1InDegK = 0.0;
            try
            {
                if (_sizingParameters.T1 == 0)
                {
                    P1InMPaa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                    TsatInDegK = clsGlobalVariables.TBP(ref P1InMPaa);
                    T1InDegK = TsatInDegK;
                    _sizingParameters.T1 = objUnitsConversion.convertTemperatureFromDegK(T1InDegK, TemperatureUOM);
                }
                else
                {
                    T1InDegK = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, TemperatureUOM);
                }
                // V1 goes into a local variable, so _sizingParameters.V1 is not updated here,
                // while V2 is.
                SteamPropertyCalculation(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, T1InDegK, out var V1, out _sizingParameters.V2, out Tsuperheat, out stringSteamCondition, out OutletEnthalpy);
                _sizingParameters.rho1 = 1 / V1;
                // Mw is fixed at 18.0 here, while the Cv steam path uses 18.016.
                _sizingParameters.Mw = 18.0d;
                // k is set to 1.3 only when the global steam-selected flag is false; otherwise the
                // incoming k is kept.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected)
                {
                    _sizingParameters.k = 1.3d;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables lObjGlobalVariables = clsGlobalVariables.objclsGlobalVariables;
                lObjGlobalVariables.ExceptionMessage = lObjGlobalVariables.ExceptionMessage + ex.Message + "  FlowCalculation_Set5()";
                clsException.catchErr(ex);
            }
        }
        #endregion
    }
}

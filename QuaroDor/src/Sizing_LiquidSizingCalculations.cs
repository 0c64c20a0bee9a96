/*
 * Sizes a liquid control valve for one service condition: given a flow and pressures it finds the
 * required Cv, and given a Cv it solves for the flow, the inlet pressure or the outlet pressure.
 * It then rates velocity, noise, cavitation index and travel. CalculateSizingParameters drives
 * each run. It converts inputs to bar a, K, mm, m3/h and kg/h, loads valve data through the
 * database helper, then dispatches on calculationType to the Cv, flow, P1 or P2 solvers. Those
 * solvers share one ref sizingParameters struct and call Calculate_UnCorrectedCv repeatedly, which
 * also rewrites FL, Fd, DeltaPMax, IsChoked and FlowStateCondition as side effects. Most methods
 * catch exceptions, log them and return whatever was computed so far.
 */
using System;
using System.Linq;
using MelvoLin;

namespace QuaroDor
{
    /// <summary>
    /// Results are written into the ref structs the caller passes in, not into fields. The fields
    /// hold helper objects and formula constants, so the same instance can be reused across service
    /// conditions as long as the caller supplies fresh structs.
    /// </summary>
    public class Sizing_LiquidSizingCalculations
    {
        /// <summary>
        /// Supplies shared formulas: ΔP, the Fp coefficients, Fp/FLp, MinimumNonZero, the 2012 Cv
        /// path and the Cv dialog. It is the only helper constructed directly rather than obtained
        /// from clsGetObjectsClass in the constructor.
        /// </summary>
        private readonly Sizing_CommonFunctions objSizingCommon = new Sizing_CommonFunctions();
        /// <summary>
        /// Database helper behind every lookup in this file: FL, Fd, travel, valve size IDs and
        /// sizes, pipe inside diameters, sizing data codes, Kc and velocity limits, seat ring
        /// diameter and the insulation dB reduction.
        /// </summary>
        private readonly Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;
        private readonly clsGetObjectsClass objObjectClass;
        /// <summary>
        /// Performs every unit change in this file, between user units and the working units bar a,
        /// Pa, K, mm, inches, m3/h and kg/h.
        /// </summary>
        private readonly clsUnitsConversion objUnitsConversion;
        /// <summary>
        /// Produces LpNewIEC, the IEC 60534 2015-09 noise result, alongside the Lp computed locally
        /// by Calculate_HydrodynamicNoiseISA.
        /// </summary>
        private readonly Sizing_Hydrodynamic_IEC_2015_09 objSizing_Hydrodynamic_IEC_2015_09;

        /// <summary>
        /// Divisor in the volumetric Cv equations and multiplier in the flow equations, so the two
        /// stay inverse: Q = N1·Cv·√(ΔP/Gf) and Cv = Q/N1·√(Gf/ΔP). For example, Q 8.65 with ΔP 4
        /// and Gf 1 gives Cv = 8.65/0.865·0.5 = 5.
        /// </summary>
        private const double N1 = 0.865; // Standard Density
        /// <summary>
        /// Used in the Reynolds number and in n2 = N2/n1², the laminar correction term for the
        /// larger Cv/d² ratios.
        /// </summary>
        private double N2 = 2.14 * Math.Pow(10, -3); // Constant
        /// <summary>
        /// Leading multiplier of the valve Reynolds number in
        /// Calculate_LaminarCvWithRaynoldsNumber.
        /// </summary>
        private double N4 = 7.6 * Math.Pow(10, -2); // Constant
        private const double N18 = 1.0; // Piping geometry factor
        /// <summary>
        /// Scales √(Cv/d²) in n3 = 1 + N33·√n1, the laminar term used when Cv/d² is 0.016 or less.
        /// </summary>
        private double N33 = 5.58 * Math.Pow(10, 1);

        private const double Tc = 647.3;
        private const double Pc = 221.2;
        private const double Hc = 70.1204;
        private const double Vc = 0.00317;

        /// <summary>
        /// Obtains the helper objects from one clsGetObjectsClass instance. If any factory call
        /// throws, the fields not yet assigned remain null and the error is recorded rather than
        /// rethrown.
        /// </summary>
        public Sizing_LiquidSizingCalculations()
        {
            try
            {
                objObjectClass = new clsGetObjectsClass();
                objGetLiquidDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
                objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
                objSizing_Hydrodynamic_IEC_2015_09 = objObjectClass.Sizing_Hydrodynamic_IEC_2015_09_Instance();
            }
            catch (Exception ex)
            {
                // Appends rather than replaces, so messages from several failing steps in one run
                // accumulate in the shared global string. The trailing method name identifies the
                // source. The same pattern follows in most catch blocks below.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Sizing_LiquidSizingCalculations()";
                clsException.catchErr(ex);
            }
        }
        #region Common

        /// <summary>
        /// Calculates sizing parameters
        /// </summary>
        /// <param name="_sizingDataFromUserInput">sizingDataFromUserInput : Contains data from the user</param>
        /// <param name="_sizingDataFromDatabase">sizingDataFromDatabase : Contains data from the database</param>
        /// <param name="_sizingParameters">sizingParameters : Contains fields required forr final output in to be shown in the Sizing UI</param>
        public void CalculateSizingParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // The order of steps matters. The user-unit P2 or ΔP is completed first so the
            // conversion sees a consistent pair. Database data must be loaded before the Fp
            // coefficients and FL are used. Ff must exist before DeltaPMax. The solvers need Kc,
            // FL and the standard-unit pressures already set.
            try
            {
                #region Pressure Drop / Outlet Pressure

                // For Cv, Kv and flow runs the user gives two of P1, P2 and ΔP, and the third is
                // filled in here in the user's pressure unit. For example, P1 10 and ΔP 4 give P2
                // 6. P1 and P2 runs skip this step because one pressure is the unknown.
                if ((_sizingDataFromUserInput.calculationType.ToUpper() == "CV") || (_sizingDataFromUserInput.calculationType.ToUpper() == "KV") || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    if (_sizingDataFromUserInput.isCalculatePressureDrop)
                    {
                        _sizingParameters.DeltaP = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                    }
                    else if (_sizingDataFromUserInput.isCalculateOutletPressure)
                    {
                        _sizingParameters.P2 = Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                    }
                }

                #endregion

                #region Convert Inputs to specific units

                // Everything after this line reads the _InStandardUnit, _InPa and _InInch fields
                // set here, not the raw user values.
                ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                #endregion

                #region Set Data From Database

                // Runs after conversion because it overwrites the pipe and valve diameters in mm
                // with database-derived values. It also clears the unused flow side and turns a
                // mass flow into FlowRate_InStandardUnit.
                SetDataFromDatabase(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                #endregion

                #region Calculate DeltaP

                if ((_sizingDataFromUserInput.calculationType.ToUpper() == "CV") || (_sizingDataFromUserInput.calculationType.ToUpper() == "KV") || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // Recomputed in bar a, because the user-unit ΔP from the first step cannot
                    // feed the formulas. P1 and P2 runs leave this field to their solvers.
                    _sizingParameters.DeltaP_InStandardUnit = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);
                }

                #endregion

                #region Calculate Fp and FLp Coefficients

                // Fills KSummation, Ki, K1, K2, K1B and K2B from the four diameters.
                // Calculate_FpFlp reads KSummation and Ki later whenever Fp and FLp are refreshed.
                objSizingCommon.Calculate_FpCoefficients(_sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.ValveOutletDia_InStandardUnit, ref _sizingParameters.KSummation, ref _sizingParameters.Ki, ref _sizingParameters.K1, ref _sizingParameters.K2, ref _sizingParameters.K1B, ref _sizingParameters.K2B);
                // A preliminary FL is needed before the first DeltaPMax. The solvers later replace
                // it with the FL read from the valve's curve at the current Cv, or with 0.9 when
                // that read gives 0.
                if (_sizingParameters.FL == 0 || _sizingDataFromUserInput.valveLine == "Initial Calculation")
                    _sizingParameters.FL = _defaultData.defaultPreliminaryFL;

                #endregion

                #region Calculate Ff

                // With Pv/Pc = 0.04, Ff = 0.96 − 0.28·0.2 = 0.904.
                _sizingParameters.Ff = Calculate_Ff(_sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                #endregion

                #region  Calculate DeltaPMax

                if ((_sizingDataFromUserInput.calculationType.ToUpper() == "CV") || (_sizingDataFromUserInput.calculationType.ToUpper() == "KV") || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // For example, P1 10, Pv 1, Ff 0.9 and FL 0.9 give (10 − 0.9)·0.81 = 7.371
                    // bar. A ΔP above that is treated as choked.
                    _sizingParameters.DeltaPMax = Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.FL);
                }

                #endregion

                #region Calculate Kc

                if ((_sizingDataFromUserInput.calculationType.ToUpper() == "CV") || (_sizingDataFromUserInput.calculationType.ToUpper() == "KV") || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // Kc is ΔP over (P1 − Pv). P1 and P2 runs leave the previous Kc in place,
                    // because one of those pressures is not yet known here.
                    _sizingParameters.Kc = Calculate_Kc(_sizingParameters.DeltaP_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit);
                }

                #endregion

                #region Calculate Cv , FLow , P1 , P2 based on user input and Noise and Velocity

                if ((_sizingDataFromUserInput.calculationType.ToUpper() == "CV") || (_sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {
                    // Method version 2012 uses the shared Cv routine and then derives Kv and
                    // travel here. Other versions use this class's Calculate_Cv, which sets Kv and
                    // travel itself.
                    if (_sizingDataFromUserInput.SizingMethodVersion == 2012)
                    {
                        objSizingCommon.Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                        _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                        // The travel curve is read with the value in the unit the user chose, Kv
                        // or Cv, matching how the curve is keyed.
                        if (_sizingParameters.IsKv)
                        {
                            _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                        }
                        else
                        {
                            _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                        }
                    }
                    else
                    {
                        Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                    }

                }
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // All flow fields are cleared so Calculate_FlowRate starts from the flow the
                    // given Cv yields, not from a leftover value.
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.FlowRate_InStandardUnit = 0;
                    // The solvers compare against Cv, so a Kv entered by the user is converted
                    // first.
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_FlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _defaultData);
                    // Runs again at the solved flow to refresh FL, Fp, travel and Kv for the
                    // operating point that was found. This also replaces Cv with the recomputed
                    // value, which lies within the solver's tolerance of the given one.
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                }
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {
                    // P1 is the unknown here. It is cleared so the pressure-dependent values are
                    // not computed from a stale inlet pressure before Calculate_P1 sets it.
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                    _sizingParameters.P1_InPa = 0;
                    _sizingParameters.P1_InPa = 0;
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_P1(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                }
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {
                    // Same pattern as the P1 branch, with P2 as the unknown. Calculate_P2 starts
                    // from 75% of P1, so the cleared value is never used as a seed.
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                    _sizingParameters.P2_InPa = 0;
                    _sizingParameters.P2_InPa = 0;
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_P2(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                }
                #endregion

                #region Noise and Velocity

                // Runs for every calculation type, after the solvers, so velocities and noise
                // reflect the final flow, pressures and Cv.
                Calculate_NoiseAndVelocity(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _defaultData);

                #endregion

                #region Error checks  
                // Only IsRatedCvLess leaves ErrorCheck. Its rounding works on copies and does not
                // change the stored Cv or Kv.
                ErrorCheck(_sizingParameters.Cv, _sizingParameters.Kv, _sizingParameters.IsKv, _sizingDataFromUserInput.ratedCV, ref _sizingParameters.IsRatedCvLess);

                #endregion
                // FlowStateCondition 0 yields an empty state text. Other codes are looked up in
                // the user's language.
                if (_sizingParameters.FlowStateCondition != 0)
                {
                    _sizingDataFromDatabase.flowState = objGetLiquidDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);
                }
                else
                {
                    _sizingDataFromDatabase.flowState = "";
                }

                // The Cv calculation of the condition, for the engineering details (its rows 23 and 26, the uncorrected
                // and the required Cv, are the ones the details' grid marks). The flow is the one the sizing used (m3/h),
                // the mass flow that flow at its density, Gf x 1000 kg/m3, whether the flow was given as a mass or as a volume.
                objSizingCommon.SetValuesForCvDialog(_sizingDataFromUserInput.ServiceCondName, new object[,] {
                    { "Flow Rate(Q)", _sizingParameters.FlowRate_InStandardUnit, "m3/h" }, { "Mass Flow Rate(W)", _sizingParameters.FlowRate_InStandardUnit * _sizingParameters.Gf * 1000, "kg/h" },
                    { "Inlet Press.(P1)", _sizingParameters.P1_InStandardUnit, "bar a" }, { "Outlet Press.(P2)", _sizingParameters.P2_InStandardUnit, "bar a" },
                    { "Pressure Drop(dP)", _sizingParameters.DeltaP_InStandardUnit, "bar" }, { "Inlet Temperature(T1)", _sizingParameters.Temperature_InStandardUnit, "K" },
                    { "Specific Gravity(Gf)", _sizingParameters.Gf, "---" }, { "Vapour Press.(Pv)", _sizingParameters.Pv_InStandardUnit, "bar a" },
                    { "Critical Press.(Pc)", _sizingParameters.Pc_InStandardUnit, "bar a" }, { "Viscosity", _sizingParameters.Viscosity, "cP" },
                    { "Valve inlet Dia(d)", _sizingParameters.ValveInletDia_InStandardUnit, "mm" }, { "Inlet Pipe Dia(D1)", _sizingParameters.InletPipeDia_InStandardUnit, "mm" },
                    { "Outlet Pipe Dia(D2)", _sizingParameters.OutletPipeDia_InStandardUnit, "mm" }, { "Sum of Velocity Head Coeff.(SumK)", _sizingParameters.KSummation, "---" },
                    { "Inlet Velocity Head Coeff.(Ki)", _sizingParameters.Ki, "---" }, { "Liq. Critical Press. Ratio Factor(FF)", _sizingParameters.Ff, "---" },
                    { "Liquid Pressure recovery Factor(FL)", _sizingParameters.FL, "---" }, { "Valve style Modifier(Fd)", _sizingParameters.Fd, "---" },
                    { "Piping Geometry Factor(Fp)", _sizingParameters.Fp, "---" }, { "Combined Factor(FLp)", _sizingParameters.FLp, "---" },
                    { "Max. Pressure Drop(dPmax)", _sizingParameters.DeltaPMax, "bar" }, { "Reynolds Number(Rev)", _sizingParameters.RaynoldsNumber, "---" },
                    { "Cavitation Index(Kc)", _sizingParameters.Kc, "---" }, { "Uncorrected Cv", _sizingParameters.UnCorrectedCv, "---" },
                    { "Required Kv", _sizingParameters.Kv, "---" }, { "Travel", _sizingParameters.PctTravel, "%" },
                    { "Required Cv", _sizingParameters.Cv, "---" } });

                // The steam-table routines take MPa a. HBPT and TBPH give an outlet temperature
                // for an enthalpy held constant across the valve. The tables are water's, so any
                // other liquid takes its enthalpy at P2 and keeps its inlet temperature.
                double P1_InBarA = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                double P2_InBarA = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "MPa a");
                double PH_InBarA = _sizingDataFromUserInput.fluidName.ToLower() == "water" ? P1_InBarA : P2_InBarA;
                double HBPT_BackPressureSpecEnthalpy = clsGlobalVariables.HBPT(ref PH_InBarA, ref _sizingParameters.Temperature_InStandardUnit);
                _sizingParameters.T2_StandardUnit = clsGlobalVariables.TBPH(ref P2_InBarA, ref HBPT_BackPressureSpecEnthalpy);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateSizingParameters()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Splits a diverting run between two ports when the computed Cv is below the rated Cv. For
        /// valve type 112 it reruns the whole sizing as a flow calculation for port B. For types
        /// 111 and 113 it only splits the travel.
        /// </summary>
        public void Calculate_RTKDivertingNoiseVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Unlike most methods here, a failure in this method is swallowed without being
            // recorded in ExceptionMessage.
            try
            {
                // For example, rated Cv 100 and computed Cv 60 leave 40 for port B. At or above
                // the rated Cv nothing is split.
                if (_sizingParameters.Cv < _sizingDataFromUserInput.ratedCV)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        // The port values and the rerun below work in Cv, so a Kv figure is
                        // converted first.
                        _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);

                        #region Save orginal values
                        // These are saved because the nested CalculateSizingParameters rewrites
                        // the whole sizingParameters struct with port B's results.
                        double temp_Cv = _sizingParameters.Cv;
                        double temp_Kv = _sizingParameters.Kv;
                        double temp_FL = _sizingParameters.FL;
                        double temp_Xt = _sizingParameters.Xt;
                        double temp_Q = _sizingParameters.Q;
                        double temp_W = _sizingParameters.W;
                        double temp_Q_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                        double temp_W_InStandardUnit = _sizingParameters.W_InStandardUnit;
                        double temp_P2_InStandardUnit = _sizingParameters.P2_InStandardUnit;
                        double temp_DeltaP_InStandardUnit = _sizingParameters.DeltaP_InStandardUnit;
                        double temp_SPL = _sizingParameters.Lp;
                        double temp_InletVelocity = _sizingParameters.InletVelocity;
                        double temp_BodyVelocity = _sizingParameters.BodyVelocity;
                        double temp_InletMach = _sizingParameters.InletMach;
                        double temp_BodyMach = _sizingParameters.BodyMach;
                        double temp_PctTravel = _sizingParameters.PctTravel;
                        double temp_FlowRate_InStandardUnit = _sizingParameters.FlowRate_InStandardUnit;
                        #endregion

                        #region Port A Calculations
                        // Port A keeps the results already computed by the main run, so its travel
                        // is reported relative to port A.
                        _sizingParameters.travelRelativePortA = true;
                        _sizingParameters.travelRelativePortB = false;

                        _sizingParameters.Cv_PortA = _sizingParameters.Cv;
                        // Port B gets the remaining capacity: rated Cv 100 minus port A Cv 60
                        // gives 40.
                        _sizingParameters.Cv_PortB = _sizingDataFromUserInput.ratedCV - _sizingParameters.Cv_PortA;

                        // Q of zero means the run used a mass flow, so the mass figure is kept for
                        // port A.
                        if (_sizingParameters.Q == 0)
                        {
                            _sizingParameters.WPortA = _sizingParameters.W;
                        }
                        else
                        {
                            _sizingParameters.QPortA = _sizingParameters.Q;
                        }

                        _sizingParameters.InletVelocity_PortA = _sizingParameters.InletVelocity;
                        _sizingParameters.BodyVelocity_PortA = _sizingParameters.BodyVelocity;
                        _sizingParameters.OutletVelocity_PortA = _sizingParameters.OutletVelocity;
                        _sizingParameters.SPL_PortA = _sizingParameters.Lp;
                        _sizingParameters.InletMach_PortA = _sizingParameters.InletMach;
                        _sizingParameters.BodyMach_PortA = _sizingParameters.BodyMach;
                        _sizingParameters.OutletMach_PortA = _sizingParameters.OutletMach;
                        #endregion

                        #region Port B Calcuations
                        // A port B Cv of zero or less means port A takes the whole rated capacity,
                        // and no second run is made.
                        if (_sizingParameters.Cv_PortB > 0)
                        {
                            // calculationType and calculationTypeID are not in the restored set
                            // below, so they remain Flow when this method returns.
                            _sizingDataFromUserInput.calculationType = "Flow";
                            _sizingDataFromUserInput.calculationTypeID = (int)enumSizingCalculationType.FLOW;
                            _sizingParameters.Cv = _sizingParameters.Cv_PortB;
                            _sizingParameters.Q = 0;
                            _sizingParameters.W = 0;
                            // While this flag is set, the laminar routine returns its first Cv
                            // estimate without the Reynolds loop, and Calculate_NoiseAndVelocity
                            // reports port A's inlet and body values. The flag is not cleared
                            // here.
                            _sizingParameters.isCalculateFlowforDiverting = true;

                            // Re-entrant call: the full pipeline runs with port B's Cv as the
                            // given Cv and solves for the flow that passes through it.
                            CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                            _sizingParameters.WPortB = _sizingParameters.W;
                            _sizingParameters.QPortB = _sizingParameters.Q;
                            _sizingParameters.WPortB_InStandardUnit = _sizingParameters.W_InStandardUnit;
                            _sizingParameters.QPortB_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                            _sizingParameters.OutletVelocity_PortB = _sizingParameters.OutletVelocity;
                            _sizingParameters.OutletMach_PortB = _sizingParameters.OutletMach;
                            _sizingParameters.SPL_PortB = _sizingParameters.Lp;
                        }
                        #endregion

                        #region Restore original values

                        // Port A's results are put back as the main results. The port B outputs
                        // captured above stay in their own fields.
                        _sizingParameters.Cv = temp_Cv;
                        _sizingParameters.Kv = temp_Kv;
                        _sizingParameters.FL = temp_FL;
                        _sizingParameters.Xt = temp_Xt;
                        _sizingParameters.Q_InStandardUnit = temp_Q_InStandardUnit;
                        _sizingParameters.W_InStandardUnit = temp_W_InStandardUnit;
                        _sizingParameters.P2_InStandardUnit = temp_P2_InStandardUnit;
                        _sizingParameters.DeltaP_InStandardUnit = temp_DeltaP_InStandardUnit;
                        _sizingParameters.PctTravel = temp_PctTravel;
                        _sizingParameters.Q = temp_Q;
                        _sizingParameters.W = temp_W;
                        _sizingParameters.InletVelocity = temp_InletVelocity;
                        _sizingParameters.BodyVelocity = temp_BodyVelocity;
                        _sizingParameters.InletMach = temp_InletMach;
                        _sizingParameters.BodyMach = temp_BodyMach;
                        #endregion
                    }
                    else if (_sizingDataFromDatabase.valveTypeId == 111 || _sizingDataFromDatabase.valveTypeId == 113)
                    {
                        // Travel is measured from port B. For example, a computed travel of 35%
                        // gives port B 35 and port A 100 − 35 = 65.
                        _sizingParameters.travelRelativePortA = false;
                        _sizingParameters.travelRelativePortB = true;

                        // Travel with respect to port B

                        _sizingParameters.PctTravel_PortB = _sizingParameters.PctTravel;

                        // Travel with respect to port A

                        _sizingParameters.PctTravel_PortA = 100 - _sizingParameters.PctTravel_PortB;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the value unchanged when it is already a Cv, and otherwise converts the Kv into
        /// a Cv.
        /// </summary>
        public double GetCvKvValue(bool isKv, double Cv)
        {
            if (isKv == false)
            {
                return Cv;
            }
            else if (isKv == true)
            {
                return objUnitsConversion.convertKvToCv(Cv, "CV");
            }
            else
                return Cv;
        }

        /// <summary>
        /// Convert inputs in different units to units on which calculations are performed
        /// </summary>
        /// <param name="_sizingDataFromUserInput">sizingDataFromUserInput : Contains data from the user</param>
        /// <param name="_sizingDataFromDatabase">sizingDataFromDatabase : Contains data from the database</param>
        /// <param name="_sizingParameters">sizingParameters : Contains fields required forr final output in to be shown in the Sizing UI</param>
        public void ConvertInputsToSpecificUnits(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Every length is read in valveSizeUnit, including pipe sizes, OD and wall thickness.
            // Pv and Pc both use vaporPressureUnit.
            try
            {
                #region Valve Size and Pipe sizes

                // ValveSize_InMM and the valve inlet diameter are provisional. SetDataFromDatabase
                // replaces them with database-derived sizes.
                _sizingParameters.ValveSize_InMM = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.ValveInletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);

                // −1 marks a size given in inches: size ID 115 or unit "in".
                // Calculate_LiquidVelocities then uses ValveInletDia_InInch for the body velocity
                // instead of these fields.
                if (_sizingDataFromUserInput.valveSizeID == 115 || _sizingDataFromUserInput.valveSizeUnit == "in")
                {
                    _sizingParameters.ValveInletDiaForVelocity_InInch = -1;
                    _sizingParameters.ValveOutletDiaForVelocity_InInch = -1;
                }
                else
                {
                    // A valve size of 0 falls back to the pipe size, so a run without a chosen
                    // valve size still has a diameter to work with.
                    _sizingParameters.ValveInletDiaForVelocity_InInch = objUnitsConversion.convertValveSizeToINCH(_sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize);
                    _sizingParameters.ValveOutletDiaForVelocity_InInch = objUnitsConversion.convertValveSizeToINCH(_sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize);
                }

                _sizingParameters.ValveInletDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.ValveOutletDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);

                // Converted in place here. SetDataFromDatabase later replaces it with the database
                // inside diameter, or with OD − 2·wall when the database gives 0.
                _sizingParameters.InletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.InletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.OutletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveOutletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                // Provisional mm values. SetDataFromDatabase overwrites InletPipeDia and
                // OutletPipeDia, while OD and wall thickness keep these conversions for the noise
                // routines.
                _sizingParameters.InletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeOD, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeOD, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);

                #endregion

                #region Pressure Units 

                // bar a is the working pressure unit for every Cv, flow and choke formula below.
                _sizingParameters.P1_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.Pv_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pv, _sizingDataFromUserInput.vaporPressureUnit);
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, _sizingDataFromUserInput.vaporPressureUnit);

                #endregion

                #region Temperature units

                // The working temperature is in K. The outlet-temperature step at the end of
                // CalculateSizingParameters also takes this value.
                _sizingParameters.Temperature_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit);

                #endregion

                #region Flow Units

                // A mass flow may arrive in volumetric units, so the liquid density Gf·1000 is
                // passed for the conversion to kg/h. W_InKgh keeps a copy because W_InStandardUnit
                // may later hold a volume.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.Gf * 1000);
                _sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertFlowRatetoM3H(_sizingParameters.Q, _sizingParameters.QUnit);

                #endregion

                #region Other Units

                // The velocity default is read in the user's velocity unit and converted to
                // metric, then converted back below for display.
                _sizingParameters.MaxVelocity_InStandardUnit = objUnitsConversion.convertVelocityToMetric(_defaultData.defaultMaxLiquidVelocity, _sizingDataFromUserInput.velocityUnit);

                // The noise routines work in Pa. Callers refresh P1_InPa or P2_InPa themselves
                // after solving for that pressure.
                _sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
                _sizingParameters.Pv_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.Pv_InStandardUnit, "bar a");
                _sizingParameters.Pc_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.Pc_InStandardUnit, "bar a");
                _sizingParameters.Velocity_InUserSpecifiedUnit = objUnitsConversion.convertVelocityFromMetric(_sizingParameters.MaxVelocity_InStandardUnit, _sizingDataFromUserInput.velocityUnit);

                // Converted from the raw user values, not from bar a. FlashingVelocity and the
                // multistage noise read these psia fields.
                _sizingParameters.P1_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit, "psi a");
                _sizingParameters.P2_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit, "psi a");
                #endregion
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "ConvertInputsToSpecificUnits()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Get Data from Database and Modify the fields based on user inputs
        /// </summary>
        /// <param name="_sizingDataFromUserInput">sizingDataFromUserInput : Contains data from the user</param>
        /// <param name="_sizingDataFromDatabase">sizingDataFromDatabase : Contains data from the database</param>
        /// <param name="_sizingParameters">sizingParameters : Contains fields required forr final output in to be shown in the Sizing UI</param>
        /// <param name="_defaultData">defaultData</param>
        public void SetDataFromDatabase(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Clears the flow that the run does not use, so Q == 0 below identifies a mass-flow
            // run. Mass flow with a Cv run, for example, clears Q and keeps W.
            try
            {

                if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" && (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" && (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" && _sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" && _sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" && _sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" && _sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" && _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" && _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                }

                // Q == 0 means a mass flow. FlowRate_InStandardUnit gets its m3/h equivalent at
                // density 1000·Gf, W_InKgh keeps kg/h, and W_InStandardUnit takes the m3/h figure.
                if (_sizingParameters.Q == 0)
                {
                    _sizingParameters.FlowRate_InStandardUnit = objUnitsConversion.convertFlowRateFromKgh(_sizingParameters.W_InStandardUnit, "m3/h", 1000 * _sizingParameters.Gf);
                    _sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;
                    _sizingParameters.W_InStandardUnit = _sizingParameters.FlowRate_InStandardUnit;
                }
                else
                {
                    _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                }

                #region Pipes and Valve Sizes

                // Sizes not in mm go through the database size table. A valve size of 0 falls back
                // to the inlet pipe size, as in the conversion step.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                {
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.inletPipeSize);
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.outletPipeSize);
                    _sizingDataFromDatabase.valveDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize);
                }
                else
                {
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = _sizingDataFromUserInput.inletPipeSize;
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = _sizingDataFromUserInput.outletPipeSize;
                    _sizingDataFromDatabase.valveDiameterStandardUnit = _sizingDataFromUserInput.valveSize == 0 ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize;
                }
                // These database-derived values replace the diameters converted in
                // ConvertInputsToSpecificUnits. They feed the Fp coefficients and the check for
                // equal pipe and valve diameters.
                _sizingParameters.InletPipeDia_InStandardUnit = _sizingDataFromDatabase.inletPipeDiameterStandardUnit;
                _sizingParameters.OutletPipeDia_InStandardUnit = _sizingDataFromDatabase.outletPipeDiameterStandardUnit;
                _sizingParameters.ValveInletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveOutletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveSize_InMM = _sizingDataFromDatabase.valveDiameterStandardUnit;

                // The valve size ID is looked up by the mm size. The pipe and valve diameter IDs
                // are looked up in the user's unit.
                _sizingDataFromUserInput.valveSizeID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingParameters.ValveSize_InMM, "mm");
                _sizingDataFromDatabase.inletPipeDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.outletPipeDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.valveDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);

                // With no valve size, the inlet and outlet diameter IDs keep their previous
                // values. Below, only a nonzero ID replaces the valve diameters.
                if (_sizingDataFromUserInput.valveSize != 0)
                {
                    _sizingDataFromDatabase.valveInletDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                    _sizingDataFromDatabase.valveOutletDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                }

                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                    _sizingParameters.ValveSize_InMM = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.valveSizeID, "mm");

                // The inside diameter in inches comes from pipe size and schedule. Velocities and
                // the multistage noise use it.
                _sizingParameters.InletPipeID_IN = objGetLiquidDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.inletPipeSizeId, _sizingDataFromUserInput.inletPipeScheduleId);
                _sizingParameters.OutletPipeID_IN = objGetLiquidDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);
                // When the size and schedule give no diameter, it falls back to OD − 2·wall. For
                // example, OD 4.5 in with wall 0.237 in gives 4.026 in.
                if (_sizingParameters.InletPipeID_IN == 0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        // Converts the user's OD and wall thickness to inches in place, so the
                        // caller's struct holds inches afterwards.
                        _sizingDataFromUserInput.inletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeOD, "mm");
                        _sizingDataFromUserInput.inletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeWallThickness, "mm");
                    }
                    _sizingParameters.InletPipeID_IN = _sizingDataFromUserInput.inletPipeOD - (2 * _sizingDataFromUserInput.inletPipeWallThickness);
                }
                if (_sizingParameters.OutletPipeID_IN == 0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        _sizingDataFromUserInput.outletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeOD, "mm");
                        _sizingDataFromUserInput.outletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeWallThickness, "mm");
                    }
                    _sizingParameters.OutletPipeID_IN = _sizingDataFromUserInput.outletPipeOD - (2 * _sizingDataFromUserInput.outletPipeWallThickness);
                }

                // A nonzero ID replaces the valve inlet and outlet diameters with the database
                // size in mm for that ID.
                if (_sizingDataFromDatabase.valveInletDiameterID != 0)
                {
                    _sizingParameters.ValveInletDia_InStandardUnit = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveInletDiameterID, "mm");
                }

                if (_sizingDataFromDatabase.valveOutletDiameterID != 0)
                {
                    _sizingParameters.ValveOutletDia_InStandardUnit = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveOutletDiameterID, "mm");
                }

                #endregion

                #region Valve Line
                // A blank valve line becomes "Initial Calculation". Later steps test for that text
                // to use default FL, Fd = 1 and fixed Kc limits instead of curve data.
                if (_sizingDataFromUserInput.valveLine.Trim() == "")
                {
                    _sizingDataFromUserInput.valveLine = "Initial Calculation";
                    // The fixed code 10000 is what the code lookup below receives when no valve
                    // line is chosen.
                    _sizingDataFromDatabase.sizingDataCodeID = 10000;
                    _sizingDataFromUserInput.flowDirectionID = 1;
                    _sizingDataFromDatabase.maxRatedCv = 0;
                }
                else
                {
                    // The sizing data code is keyed by valve line, trim, flow direction, size,
                    // cage, valve type, rating, plug and stroke. Any change to these inputs
                    // selects a different set of curves.
                    _sizingDataFromDatabase.sizingDataCodeID = objGetLiquidDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.flowDirectionID, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromDatabase.trimFormID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ratingClassID, _sizingDataFromUserInput.plugTypeID, _sizingDataFromUserInput.ratingStandardID, _sizingDataFromUserInput.strokeID);

                    // A second code set is read with cage type 103 to supply the FLn data. The
                    // trimTypeID and KcLimitID it also carries are kept apart from the first read.
                    _sizingDataFromDatabase.sizingDataCodeID_FLn = objGetLiquidDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.flowDirectionID, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromDatabase.trimFormID, _sizingDataFromDatabase.trimSizeID, 103, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ratingClassID, _sizingDataFromUserInput.plugTypeID, _sizingDataFromUserInput.ratingStandardID, _sizingDataFromUserInput.strokeID);
                    _sizingDataFromDatabase.ratingClass = objGetLiquidDataFromDatabase.GetRatingClass_FromDatabase(_sizingDataFromUserInput.ratingClassID);
                }

                // Fills the IDs of the Cv curve, FL, Fd and Xt data, RW, trimTypeID and KcLimitID
                // from the main code. The FL lookups and the travel lookup use these IDs.
                objGetLiquidDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID, ref _sizingDataFromDatabase.cvCurveID, ref _sizingDataFromDatabase.FLDataID, ref _sizingDataFromDatabase.FDDataID, ref _sizingDataFromDatabase.XtDataID, ref _sizingDataFromDatabase.RW, ref _sizingDataFromDatabase.trimTypeID, ref _sizingDataFromDatabase.KcLimitID);
                // The locals receive the second read's trimTypeID and KcLimitID through ref, so
                // the fields keep the values from the main code.
                var trimTypeID_FLn = _sizingDataFromDatabase.trimTypeID;
                var KcLimitID_FLn = _sizingDataFromDatabase.KcLimitID;
                objGetLiquidDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID_FLn, ref _sizingDataFromDatabase.cvCurveID_FLn, ref _sizingDataFromDatabase.FLDataID_FLn, ref _sizingDataFromDatabase.FDDataID_FLn, ref _sizingDataFromDatabase.XtDataID_FLn, ref _sizingDataFromDatabase.RW_FLn, ref trimTypeID_FLn, ref KcLimitID_FLn);

                // Without a valve line the Kc limit is a fixed default: 0.6 for brand 3 and 0.65
                // for any other brand. Calculate_NoiseAndVelocity flags cavitation when Kc exceeds
                // it.
                if (_sizingDataFromUserInput.valveLine == "Initial Calculation")
                {
                    if (_sizingDataFromUserInput.brandID == 3)
                        _sizingParameters.Kc_Limit = 0.6;
                    else
                        _sizingParameters.Kc_Limit = 0.65;
                }
                else
                {
                    _sizingParameters.Kc_Limit = objGetLiquidDataFromDatabase.GetKcLimit_FromDatabase(_sizingDataFromDatabase.KcLimitID);
                }

                #endregion

                #region Seat Ring Diameter

                // Model 1 skips this lookup and keeps the SeatRingDia already in the struct. The
                // noise routines fall back to the valve size when it is 0.
                if (_sizingDataFromUserInput.valveModelID != 1)
                {
                    _sizingParameters.SeatRingDia = objGetLiquidDataFromDatabase.GetSeatRingDia_FromDatabase(_sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.valveLineID);
                }
                #endregion

                #region Service Condition
                // The velocity limit is looked up only when a valve line is chosen. Otherwise the
                // struct keeps its previous Velocity_Limit.
                if (_sizingDataFromUserInput.valveLine != "Initial Calculation")
                {
                    double ServiceConditionFluidType = 0;
                    double ServiceConditionBrand = 0;
                    // Fluid type 5 is looked up with the limits of fluid type 1.
                    if (_sizingDataFromUserInput.fluidTypeID == 5)
                        ServiceConditionFluidType = 1;
                    else
                        ServiceConditionFluidType = _sizingDataFromUserInput.fluidTypeID;

                    // Models 9 and 25 use the limits of brands 1 and 6, whatever the user's brand.
                    if (_sizingDataFromUserInput.valveModelID == 9)
                    {
                        ServiceConditionBrand = 1;
                    }
                    else if (_sizingDataFromUserInput.valveModelID == 25)
                    {
                        ServiceConditionBrand = 6;
                    }
                    else
                        ServiceConditionBrand = _sizingDataFromUserInput.brandID;
                    _sizingParameters.Velocity_Limit = objGetLiquidDataFromDatabase.GetVelocityLimit_FromDatabase(_sizingDataFromDatabase.ServicesID, _sizingDataFromUserInput.bodyMaterialID, ServiceConditionBrand, ServiceConditionFluidType);
                }
                #endregion
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "SetDataFromDatabase()";
                clsException.catchErr(ex);
            }
        }


        #endregion

        #region Cv , P1 , P2 , FLow Calculations

        /// <summary>
        /// Calculate Cv
        ///     |
        ///     |->Calculate_LaminarCvWithRaynoldsNumber();
        ///     |->Calculate_TurbulantCvISA();
        /// </summary>
        /// <returns></returns>
        public double Calculate_UnCorrectedCv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Returns the Cv before the iterative FL correction in Calculate_Cv. It also sets FL,
            // Fd, DeltaP_InStandardUnit, DeltaPMax, IsChoked, Fp, FLp and FlowStateCondition as
            // side effects, which the callers' loops rely on.
            double Cv = 0;
            try
            {
                // The laminar routine gives the first estimate, either the turbulent Cv or one
                // corrected for Reynolds number.
                Cv = Calculate_LaminarCvWithRaynoldsNumber(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                _sizingParameters.UnCorrectedCv = Cv;
                // When the valve matches the pipe at both ends, no piping correction is applied
                // and the laminar estimate is final. P2 at or below Pv marks state 3, and any
                // other case with P2 above Pv marks state 1.
                if ((_sizingParameters.ValveInletDia_InStandardUnit == _sizingParameters.InletPipeDia_InStandardUnit) && (_sizingParameters.ValveOutletDia_InStandardUnit == _sizingParameters.OutletPipeDia_InStandardUnit))
                {
                    if (_sizingParameters.P2_InStandardUnit <= _sizingParameters.Pv_InStandardUnit)
                    {
                        _sizingParameters.FlowStateCondition = 3;
                    }
                    else if (_sizingParameters.DeltaP_InStandardUnit > _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit)
                    {
                        _sizingParameters.FlowStateCondition = 1;
                    }
                    else if (_sizingParameters.DeltaP_InStandardUnit <= _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit)
                    {
                        _sizingParameters.FlowStateCondition = 1;
                    }
                    return Cv;
                }
                // Otherwise Fp and FLp for the size change are applied, starting from the laminar
                // estimate.
                Cv = Calculate_TurbulantCvISA(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _sizingParameters.UnCorrectedCv);
                // A zero result means neither a positive Q nor a positive W reached the Cv
                // equations, so the laminar estimate is kept.
                if (Cv == 0)
                {
                    Cv = _sizingParameters.UnCorrectedCv;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_UnCorrectedCv()";
                clsException.catchErr(ex);
            }
            return Cv;
        }

        public void Calculate_Cv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // FL depends on Cv through the valve curve, and Cv depends on FL. With a valve line
            // chosen, the two are iterated together for up to eleven passes.
            try
            {
                double tempCv = 0;
                double tempCv2 = 0;

                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                _sizingParameters.Cv = _sizingParameters.UnCorrectedCv;

                // if valve line is not selected
                if ((_sizingDataFromUserInput.valveLine == ".") || (_sizingDataFromUserInput.valveLine == ""))
                {
                    _sizingParameters.Cv = _sizingParameters.UnCorrectedCv;
                    // With no valve line, velocities and noise are computed here directly from the
                    // uncorrected Cv.
                    Calculate_LiquidVelocities(_sizingParameters.Q_InStandardUnit, _sizingParameters.W_InKgh, _sizingParameters.Gf, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.SeatRingDia, ref _sizingParameters.InletVelocity, ref _sizingParameters.BodyVelocity, ref _sizingParameters.OutletVelocity, _sizingParameters.P2_InStandardUnit, _sizingDataFromUserInput.velocityUnit, _sizingParameters.ValveInletDia_InInch, _sizingParameters.ValveInletDiaForVelocity_InInch, _sizingParameters.ValveOutletDiaForVelocity_InInch, _sizingParameters.ValveSize_InMM, _sizingParameters.W, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.brandID, _sizingParameters.QUnit, _sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId, _sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit);
                    // The noise models run only for the state codes listed. For other codes, 3
                    // included, Lp is left as it was.
                    switch (_sizingParameters.FlowStateCondition)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                            // if the condition is D2, D3, D4
                            if (_sizingDataFromUserInput.valveModelID == 1 && (_sizingDataFromDatabase.cageTypeID >= 104 && _sizingDataFromDatabase.cageTypeID <= 107))
                            {
                                // The multistage model result is stored in Lp here, while
                                // Calculate_NoiseAndVelocity stores the same model's result in
                                // LpNewIEC.
                                _sizingParameters.Lp = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISAMultiStage_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.OutletPipeWallThickness_InStandardUnit, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveInletDia_InInch, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingDataFromDatabase.trimTypeID, _sizingParameters.PctTravel, _sizingParameters.Cv, _sizingParameters.FLn);
                            }
                            else
                            {
                                // Lp from the local model is computed first, so that routine's
                                // side effects (Fd, Liq_M, Liq_Pfluid and the other Liq_ fields)
                                // are set before the IEC model reads them.
                                _sizingParameters.Lp = Calculate_HydrodynamicNoiseISA(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _sizingParameters.P2_InPa);

                                // Pipe and valve diameters go from mm to m for the IEC model.
                                double pipeDiMs = _sizingParameters.InletPipeDia_InStandardUnit / 1000;
                                double pipeDoMs = _sizingParameters.OutletPipeDia_InStandardUnit / 1000;
                                double pipeDiMm = _sizingParameters.ValveInletDia_InStandardUnit / 1000;
                                double pipeDoMm = _sizingParameters.ValveOutletDia_InStandardUnit / 1000;
                                double tempWallThicknessMM = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;
                                double tempOuterDiaMM = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;
                                // isExcel chooses between the two IEC variants. The Excel variant
                                // takes no FLn argument.
                                if (_sizingDataFromUserInput.isExcel == 0)
                                {
                                    _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipeDiMs, pipeDoMs, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingParameters.FLn);
                                }
                                else if (_sizingDataFromUserInput.isExcel == 1)
                                {
                                    _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09_Excel(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipeDiMs, pipeDoMs, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // iterate to find Cv
                    tempCv = _sizingParameters.UnCorrectedCv;
                    // Passes i = 0 to 10, so at most eleven. Each pass reads FL at the current Cv,
                    // refreshes Fp and FLp, and recomputes Cv with those factors.
                    for (int i = 0; i <= 10; i++)
                    {
                        // The Kv equivalent is computed on every pass so the curve can be read in
                        // the user's unit.
                        tempCv2 = objUnitsConversion.convertCvToKv(tempCv, "KV");
                        if (_sizingParameters.IsKv)
                        {
                            _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempCv2);
                            // FLn comes from the second set of curves, the one read with cage type
                            // 103, and is passed only to the IEC noise models.
                            _sizingParameters.FLn = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID_FLn, _sizingDataFromDatabase.cvCurveID_FLn, _sizingDataFromUserInput.ratedCV, tempCv2);
                        }
                        else
                        {
                            _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, tempCv);
                            _sizingParameters.FLn = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID_FLn, _sizingDataFromDatabase.cvCurveID_FLn, _sizingDataFromUserInput.ratedCV, tempCv);

                        }
                        // A curve with no FL for this Cv falls back to 0.9, so later divisions by
                        // FL stay defined.
                        if (_sizingParameters.FL == 0)
                            _sizingParameters.FL = 0.9;
                        // Fp and FLp are taken at this pass's Cv and used by the
                        // Calculate_UnCorrectedCv call that follows.
                        objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, tempCv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);
                        tempCv2 = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                        // States 5 and 6 stop the iteration at once. Calculate_UnCorrectedCv, as
                        // shown, sets only 0, 1 and 3.
                        if (_sizingParameters.FlowStateCondition == 5 || _sizingParameters.FlowStateCondition == 6)
                        {
                            tempCv = tempCv2;
                            break;
                        }
                        tempCv = tempCv2;
                    }
                    // The last computed Cv is used, not the one that seeded the final pass.
                    _sizingParameters.Cv = tempCv2;
                }
                // Kv and travel are computed from the final Cv. The travel curve is read with Kv
                // or Cv to match the user's unit.
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                if (_sizingParameters.IsKv)
                {
                    _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                }
                else
                {
                    _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                }
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_Cv()";
                clsException.catchErr(ex);
            }

        }

        /// <summary>
        /// Calculate Flow Rate and it depends upon Cv
        /// </summary>
        /// <param name="_sizingDataFromUserInput"></param>
        /// <param name="_sizingDataFromDatabase"></param>
        /// <param name="_sizingParameters"></param>
        /// <param name="_defaultData"></param>
        public void Calculate_FlowRate(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, Sizing_DataStructures.defaultData _defaultData)
        {
            // Starts from the flow the given Cv yields, then rescales that flow until the Cv it
            // needs matches the given Cv.
            try
            {
                double W = 0;
                double Q = 0;

                // Sets Fp, FLp, the flow state, a first Q and W in standard units, and also noise,
                // velocities and travel for that first guess.
                Calculate_PreliminaryFlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                // Calculate flow rate to match the specified Cv
                _sizingParameters.UnCorrectedCv = 0;
                // A blank WUnit marks a volumetric run, which solves for Q. Otherwise it solves
                // for W, and the other side is zeroed.
                if (_sizingParameters.WUnit == "")
                {
                    W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    Q = _sizingParameters.Q_InStandardUnit;
                    _sizingParameters.FlowRate_InStandardUnit = Q;
                }
                else
                {
                    Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    W = _sizingParameters.W_InStandardUnit;
                    _sizingParameters.FlowRate_InStandardUnit = W;
                }

                // This Cv is computed at the preliminary flow. The gap between it and the given Cv
                // drives the loop.
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                // A NaN Cv, for example from a negative ΔP under a square root, skips the loop,
                // and the flows stay at their preliminary values.
                if (!double.IsNaN(_sizingParameters.UnCorrectedCv))
                {
                    // Flow is nudged by ±1% per pass toward the flow whose Cv matches the given Cv
                    // within 0.01. The sign term is +1 or −1, so the step is a fixed 1%: with a
                    // computed Cv of 12 against a target of 10, Q becomes 0.99·Q. The loop is
                    // capped at 2001 passes.
                    long iterate = 0;
                    while (!(Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv) < 0.01))
                    {
                        // The loop stops after 2001 passes, leaving the last flow even if the Cv
                        // gap is still 0.01 or more.
                        if (iterate > 2000)
                            break;
                        iterate++;

                        if (_sizingParameters.WUnit == "")
                        {
                            _sizingParameters.W_InStandardUnit = 0;
                            _sizingParameters.Q_InStandardUnit = _sizingParameters.Q_InStandardUnit * (1 - ((0.01 * Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)) / (_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)));
                            _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                        }
                        else
                        {
                            _sizingParameters.Q_InStandardUnit = 0;
                            _sizingParameters.W_InStandardUnit = _sizingParameters.W_InStandardUnit * (1 - ((0.01 * Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)) / (_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)));
                            _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
                        }
                        _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    }
                }
                // Converts the solved flows back to the user's units. A NaN result becomes 0
                // below.
                _sizingParameters.Q = objUnitsConversion.convertFlowRateFromM3H(_sizingParameters.Q_InStandardUnit, _sizingParameters.QUnit);
                // The mass figure is rounded to two decimals, read as m3/h and converted to kg/h
                // at density Gf·1000, then rounded again and converted into WUnit.
                _sizingParameters.W = objUnitsConversion.convertFlowRateToKgh(Math.Round(_sizingParameters.W_InStandardUnit, 2), "m3/h", _sizingParameters.Gf * 1000);
                _sizingParameters.W = objUnitsConversion.convertFlowRateFromKgh(Math.Round(_sizingParameters.W, 2), _sizingParameters.WUnit, _sizingParameters.Gf * 1000);

                if (double.IsNaN(_sizingParameters.Q))
                {
                    _sizingParameters.Q = 0;
                }
                if (double.IsNaN(_sizingParameters.W))
                {
                    _sizingParameters.W = 0;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_FlowRate()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate P1 and it depends upon Cv
        /// </summary>
        /// <param name="_sizingDataFromUserInput"></param>
        /// <param name="_sizingDataFromDatabase"></param>
        /// <param name="_sizingParameters"></param>
        public void Calculate_P1(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Solves in one pass. The closed-form estimate gives P1, and a single Cv recompute
            // then refreshes the dependent fields.
            try
            {
                // Sets P1_InStandardUnit from Cv, flow, P2, Pv and the diameters, with Fp taken as
                // 1.
                Calculate_PreliminaryP1(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);

                // Run for its side effects: ΔP, DeltaPMax, FL, Fd, Fp, FLp and the flow state at
                // the new P1. It is not used to refine P1.
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);

                // FLc is computed at the solved pressures. It is 0 when P2 is at or below Pv.
                _sizingParameters.FLc = Calculate_FLc(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                // P1 goes back to the user's unit, and its Pa value is refreshed for the noise
                // models.
                _sizingParameters.P1 = objUnitsConversion.convertPressure(_sizingParameters.P1_InStandardUnit, "bar a", _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_P1()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate P2 and it depends upon Cv
        /// </summary>
        /// <param name="_sizingDataFromUserInput"></param>
        /// <param name="_sizingDataFromDatabase"></param>
        /// <param name="_sizingParameters"></param>
        public void Calculate_P2(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Searches for P2 starting from 75% of P1, so P1 10 bar a gives a starting P2 of 7.5.
            try
            {
                long iterate = 0;
                _sizingParameters.P2_InStandardUnit = _sizingParameters.P1_InStandardUnit * 0.75;
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);

                // The loop runs while the computed Cv is 1% or more off the target. Each pass moves
                // P2 by 0.1%: up while the computed Cv is below the target, down (raising ΔP) while
                // it is above. The loop is capped at 2001 passes.
                while (Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv) >= 0.01 * _sizingParameters.Cv)
                {
                    if (iterate > 2000)
                        break;
                    // For example, a computed Cv of 12 against a target of 10 changes P2 from 7.5
                    // to 7.5·0.999 = 7.4925.
                    _sizingParameters.P2_InStandardUnit = _sizingParameters.P2_InStandardUnit * (1 - ((0.001 * Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)) / (_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)));
                    _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    iterate++;
                }

                // FLc and the user-unit and Pa values of P2 are computed once, after the search
                // ends.
                _sizingParameters.FLc = Calculate_FLc(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                _sizingParameters.P2 = objUnitsConversion.convertPressure(_sizingParameters.P2_InStandardUnit, "bar a", _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_P2()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Closed-form P2 from the sizing equation solved for ΔP, with one choked correction.
        /// Unlike Calculate_P2, it does not iterate.
        /// </summary>
        public void Calculate_P2RTK(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // A Q of zero selects the mass form, P1 − W²·ρ/(27.3²·Fp²·Cv²) with ρ = Gf·1000.
                if (_sizingParameters.Q_InStandardUnit == 0)
                {
                    _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
                    _sizingParameters.P2_InStandardUnit = _sizingParameters.P1_InStandardUnit - ((Math.Pow(_sizingParameters.W_InStandardUnit, 2) * (_sizingParameters.Gf * 1000)) / (Math.Pow(27.3, 2) * Math.Pow(_sizingParameters.Fp, 2) * Math.Pow(_sizingParameters.Cv, 2)));
                }
                else
                {
                    _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                    // For example, Q 8.65, Gf 1, Fp 1 and Cv 10 give Q/(N1·Cv) = 1, so P2 = P1 −
                    // 1.
                    _sizingParameters.P2_InStandardUnit = _sizingParameters.P1_InStandardUnit - (Math.Pow(_sizingParameters.Q_InStandardUnit, 2) * _sizingParameters.Gf / (Math.Pow(N1, 2) * Math.Pow(_sizingParameters.Fp, 2) * Math.Pow(_sizingParameters.Cv, 2)));
                }
                // This recompute sets IsChoked at the new P2 and so decides whether the choked
                // correction below applies.
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                if (_sizingParameters.IsChoked)
                {
                    // When choked, ΔP is set to the choked limit. For example, P1 10, Ff 0.9, Pv 1
                    // and FL 0.9 give P2 = 10 − 7.371 = 2.629.
                    _sizingParameters.P2_InStandardUnit = _sizingParameters.P1_InStandardUnit - ((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * Math.Pow(_sizingParameters.FL, 2));
                    _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                }
                _sizingParameters.FLc = Calculate_FLc(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                _sizingParameters.P2 = objUnitsConversion.convertPressure(_sizingParameters.P2_InStandardUnit, "bar a", _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_P2()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate Ff
        /// </summary>
        /// <param name="Pv">Vapour Pressure</param>
        /// <param name="Pc">Critical Pressure</param>
        /// <returns>Flow ratio of FF</returns>
        public double Calculate_Ff(double Pv, double Pc)
        {
            // Ff falls from 0.96 at Pv 0 toward 0.68 when Pv equals Pc.
            double Ff = 0;
            try
            {
                // Double division does not throw, so Pc of 0 gives a non-finite Ff here instead of
                // reaching the catch.
                Ff = 0.96 - 0.28 * Math.Sqrt(Pv / Pc);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_P2()";
                clsException.catchErr(ex);
            }
            return Ff;
        }

        /// <summary>
        /// Returns √((P1 − P2)/(P1 − Ff·Pv)), with Ff recomputed inline from Pv and Pc. It returns
        /// 0 when the liquid flashes, with P2 at or below Pv.
        /// </summary>
        public double Calculate_FLc(double P1, double P2, double Pv, double Pc)
        {
            double FLc = 0;
            try
            {
                if (Pv >= P2)
                    return 0;
                // For example, P1 10, P2 6 and Pv 1, with Ff 0.9, give √(4/9.1) ≈ 0.663.
                FLc = Math.Sqrt((P1 - P2) / (P1 - (0.96 - 0.28 * Math.Sqrt(Pv / Pc)) * Pv));
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_FLc()";
                clsException.catchErr(ex);
            }
            return FLc;
        }

        /// <summary>
        /// Calculates Flow rate and unit is specified by the user
        /// </summary>
        /// <param name="_sizingDataFromUserInput"></param>
        /// <param name="_sizingDataFromDatabase"></param>
        /// <param name="_sizingParameters"></param>
        public void Calculate_PreliminaryFlowRate(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Computes the flow that the given Cv passes, then noise, and in the non-multistage
            // case also velocities and travel, for that first guess.
            try
            {

                // Fp and FLp are taken at the given Cv and used by the flow equations in the
                // chosen branch.
                objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, _sizingParameters.Cv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);

                // Flashing, critical and subcritical flow each have their own flow equation.
                // Flashing is the first test, so it takes precedence.
                if (_sizingParameters.P2_InStandardUnit <= _sizingParameters.Pv_InStandardUnit)
                {
                    _sizingParameters.FlowStateCondition = 3;
                    // Flashing sets state 3. Both the critical and the subcritical branch set
                    // state 1.
                    CalculateFlowRate_Flashing(ref _sizingParameters);
                }
                else if (_sizingParameters.DeltaP_InStandardUnit > _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit)
                {
                    _sizingParameters.FlowStateCondition = 1;
                    CalculateFlowRate_Critical(ref _sizingParameters);
                }
                else if (_sizingParameters.DeltaP_InStandardUnit <= _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit)
                {
                    _sizingParameters.FlowStateCondition = 1;
                    CalculateFlowRate_SubCritical(ref _sizingParameters);
                }
                // if the condition is D2, D3, D4
                if (_sizingDataFromUserInput.valveModelID == 1 && (_sizingDataFromDatabase.cageTypeID >= 104 && _sizingDataFromDatabase.cageTypeID <= 107))
                {
                    // For these cages only LpNewIEC is set. Velocities and travel are left for the
                    // later Calculate_Cv and Calculate_NoiseAndVelocity calls.
                    _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISAMultiStage_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.OutletPipeWallThickness_InStandardUnit, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveInletDia_InInch, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingDataFromDatabase.trimTypeID, _sizingParameters.PctTravel, _sizingParameters.Cv, _sizingParameters.FLn);
                }
                else
                {
                    // Local Lp first, so its side effects (Fd and the Liq_ fields) are in place
                    // before the IEC models read them.
                    _sizingParameters.Lp = Calculate_HydrodynamicNoiseISA(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _sizingParameters.P2_InPa);

                    double pipedi_ms = _sizingParameters.InletPipeDia_InStandardUnit / 1000;
                    double pipedo_ms = _sizingParameters.OutletPipeDia_InStandardUnit / 1000;
                    double pipedi_mm = _sizingParameters.ValveInletDia_InStandardUnit / 1000;
                    double pipedo_mm = _sizingParameters.ValveOutletDia_InStandardUnit / 1000;
                    double tempWallThicknessMM = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;
                    double tempOuterDiaMM = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;

                    if (_sizingDataFromUserInput.isExcel == 0)
                    {
                        _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipedi_ms, pipedo_ms, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingParameters.FLn);
                    }
                    else if (_sizingDataFromUserInput.isExcel == 1)
                    {
                        _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09_Excel(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipedi_ms, pipedo_ms, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond);
                    }


                    // Velocities and travel for the preliminary flow. Calculate_Cv and
                    // Calculate_NoiseAndVelocity replace them once the flow has been solved.
                    Calculate_LiquidVelocities(_sizingParameters.Q_InStandardUnit, _sizingParameters.W_InKgh, _sizingParameters.Gf, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.SeatRingDia, ref _sizingParameters.InletVelocity, ref _sizingParameters.BodyVelocity, ref _sizingParameters.OutletVelocity, _sizingParameters.P2_InStandardUnit, _sizingDataFromUserInput.velocityUnit, _sizingParameters.ValveInletDia_InInch, _sizingParameters.ValveInletDiaForVelocity_InInch, _sizingParameters.ValveOutletDiaForVelocity_InInch, _sizingParameters.ValveSize_InMM, _sizingParameters.W, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.brandID, _sizingParameters.QUnit, _sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId,_sizingParameters.InletPipeDia_InStandardUnit,_sizingParameters.OutletPipeDia_InStandardUnit);
                    _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                    if (_sizingParameters.IsKv)
                    {
                        _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                    }
                    else
                    {
                        _sizingParameters.PctTravel = objGetLiquidDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                    }
                }


            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_PreliminaryFlowRate()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculate Preliminary P1
        /// </summary>
        /// <param name="_sizingDataFromUserInput"></param>
        /// <param name="_sizingDataFromDatabase"></param>
        /// <param name="_sizingParameters"></param>
        public void Calculate_PreliminaryP1(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Works in inches and bar a. The candidate P1 values default to 0, and MaximumNonZero
            // ignores zeros, so a candidate that is not computed cannot win.
            double P2 = _sizingParameters.P2_InStandardUnit;
            double Pv = _sizingParameters.Pv_InStandardUnit;
            double Pc = _sizingParameters.Pc_InStandardUnit;
            double di = _sizingParameters.ValveInletDia_InInch;
            double dj = _sizingParameters.ValveOutletDia_InInch;
            double dip = _sizingParameters.InletPipeDia_InInch;
            double djp = _sizingParameters.OutletPipeDia_InInch;
            double Gf = _sizingParameters.Gf;
            double Q = 0;
            double FL1 = 0;
            double FL2 = 0;
            double P1Choked = 0;
            double ph = 0;
            double P1Prc1 = 0;
            double P1Prc2 = 0;
            double P1Prc3 = 0;
            try
            {
                // Piping effects are folded into FL1 and FL2 below, so Fp is fixed at 1 here.
                _sizingParameters.Fp = 1;
                _sizingParameters.FLp = _sizingParameters.FL;

                if (_sizingParameters.Q_InStandardUnit == 0)
                {
                    // A mass flow becomes a volume by dividing kg/h by the density 1000·Gf.
                    Q = _sizingParameters.W_InKgh / Gf / 1000 /*density in g/cc*/;
                }
                else
                {
                    Q = _sizingParameters.Q_InStandardUnit;
                }

                // A pipe narrower than the valve is treated as the valve's size, which keeps the
                // diameter ratios in FL1 and FL2 at 1 or below.
                if (dip < di)
                    dip = di;

                // FL1 reduces to 1 when pipe and valve diameters are equal, because then 1 −
                // (di²/dip²)² is 0.
                FL1 = Math.Pow(1 - (1.5 * Math.Pow(1 - Math.Pow(Math.Pow(di, 2) / Math.Pow(dip, 2), 2), 2)) * Math.Pow(_sizingParameters.Cv / (0.046 * Math.Pow(di, 2)), 2), 0.5);
                // With equal diameters the second term vanishes and FL2 equals the given FL.
                FL2 = Math.Pow(((1 / Math.Pow(_sizingParameters.FL, 2)) + ((1 - Math.Pow(di, 4) / Math.Pow(dip, 4)) * Math.Pow(_sizingParameters.Cv / (0.046 * Math.Pow(di, 2)), 2))), -0.5);
                // ph is the inlet pressure at which the choked flow through this Cv equals Q, with
                // Pv as the base.
                ph = Pv + (Gf * Math.Pow(1.16 * Q / (_sizingParameters.Cv * FL2), 2));

                // Below 2·Pv the choked estimate uses Ff·Pv as the base instead of Pv.
                if (ph < (2 * Pv))
                {
                    P1Prc1 = ((0.96 - 0.28 * Math.Pow(Pv / Pc, 0.5)) * Pv) + (Gf * Math.Pow(1.16 * Q / (_sizingParameters.Cv * FL2), 2));
                    // P1Choked here holds a candidate pressure, not a recovery factor. It is the
                    // choked-limit estimate of P1 used in the maximum below.
                    P1Choked = P1Prc1;
                }
                else
                {
                    ph = Pv + (Gf * Math.Pow(1.16 * Q / (_sizingParameters.Cv * FL2), 2));
                    P1Choked = ph;
                }

                // Only a P2 above Pv gives the non-choked and viscous candidates. Otherwise the
                // result rests on the choked estimate alone.
                if (P2 > Pv)
                {
                    P1Prc2 = P2 + (Gf * Math.Pow(1.16 * Q / (_sizingParameters.Cv * FL1), 2));
                    // The viscous candidate adds a drop proportional to viscosity times flow.
                    P1Prc3 = P2 + (_sizingParameters.Viscosity * Q * Math.Pow(0.032 / _sizingParameters.Cv, 1.5));
                    // The largest nonzero candidate is taken, because P1 must satisfy every
                    // limiting condition. For example, candidates 12.3, 11.8 and 10.4 give 12.3.
                    _sizingParameters.P1_InStandardUnit = MaximumNonZero(P1Prc2, P1Choked, P1Prc3);
                }
                else
                {
                    _sizingParameters.P1_InStandardUnit = MaximumNonZero(P1Prc2, P1Choked);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_PreliminaryP1()";
                clsException.catchErr(ex);
            }
        }


        #endregion

        #region Common - Other Functions

        /// <summary>
        /// Works in whatever unit both arguments share. CalculateSizingParameters calls it with
        /// user-unit pressures.
        /// </summary>
        public double Calculate_P2(double P1, double DeltaP)
        {
            return P1 - DeltaP;
        }

        /// <summary>
        /// DeltaPMax = FL²·(P1 − Ff·Pv). For example, FL 0.9, P1 10, Ff 0.9 and Pv 1 give 7.371.
        /// </summary>
        public double Calculate_DeltaPMax(double Ff, double P1, double Pv, double FL)
        {
            return (P1 - (Ff * Pv)) * Math.Pow(FL, 2);
        }

        /// <summary>
        /// For example, ΔP 4, P1 10 and Pv 2 give Kc 0.5. P1 equal to Pv gives a non-finite Kc.
        /// </summary>
        public double Calculate_Kc(double DeltaP, double P1, double Pv)
        {
            return DeltaP / (P1 - Pv);
        }

        /// <summary>
        /// Gives Maximum of the numbers and returns 0 if there are no values
        /// </summary>
        /// <param name="Values"></param>
        /// <returns></returns>
        public double MaximumNonZero(params double[] Values)
        {
            // Returns the largest nonzero value, for example (0, 5, 3) gives 5. With no arguments
            // or all zeros it returns 0. Negative values count, so (−2, 0) gives −2.
            double Max_Val = 0;
            try
            {
                Max_Val = -99999999;
                foreach (double val in Values)
                {
                    if (val != 0 && val > Max_Val)
                    {
                        Max_Val = val;
                    }
                }
                if (Max_Val == -99999999)
                {
                    Max_Val = 0;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "MaximumNonZero()";
                clsException.catchErr(ex);
            }
            return Max_Val;
        }

        #region - Laminar Flow
        // Reference : Numerical Calculations for Control Valves | Chemical Engineering | 1969 | Page 88 - 91
        /// <summary>
        /// Expands ring tested CVs into actual valve CVs by correcting for the valve geometry
        /// to reach a fully turbulant equivalent. This is done by passing the calculated Cv thru a feed back 
        /// loop in order to determine the actual Cv
        /// </summary>
        public double Calculate_LaminarCvWithRaynoldsNumber(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Returns the turbulent Cv, or for Reynolds numbers between 0 and 10000, a Cv raised
            // in 30% steps until the viscous correction no longer needs more.
            double v = 0;
            double Cvt = 0;
            double Kv = 0;
            double Cv2 = 0;
            double overallCv = 0;
            try
            {
                // Kinematic viscosity from cP and the density 1000·Gf. For example, 1 cP with Gf 1
                // gives 1e-6.
                v = 0.001 * _sizingParameters.Viscosity / (1000 * _sizingParameters.Gf);
                // Kv is refreshed from the current Cv so the FL curve can be read in the user's
                // unit.
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");

                if (_sizingParameters.IsKv)
                {
                    _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                }
                else
                {
                    _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                }
                if (_sizingParameters.FL == 0)
                    _sizingParameters.FL = 0.9;

                // overallCv starts at 0, so it takes this FL and carries it into DeltaPMax and the
                // Reynolds formula.
                if (overallCv == 0)
                {
                    overallCv = _sizingParameters.FL;
                }
                else
                {
                    _sizingParameters.FL = overallCv;
                }
                _sizingParameters.DeltaPMax = Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, overallCv);

                //Calculate Deltap
                _sizingParameters.DeltaP_InStandardUnit = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);

                // Below DeltaPMax the flow is not choked and the plain equation applies. For
                // example, Q 8.65, Gf 1 and ΔP 4 give Cvt = 10·0.5 = 5.
                if (_sizingParameters.DeltaP_InStandardUnit < _sizingParameters.DeltaPMax)
                {
                    _sizingParameters.IsChoked = false;
                    Cvt = (_sizingParameters.FlowRate_InStandardUnit / N1) * Math.Sqrt(_sizingParameters.Gf / _sizingParameters.DeltaP_InStandardUnit);
                }
                else
                {
                    _sizingParameters.IsChoked = true;
                    // At or above DeltaPMax, ΔP is replaced by the choked drop P1 − Ff·Pv and the
                    // Cv is divided by FL.
                    Cvt = (_sizingParameters.FlowRate_InStandardUnit / (N1 * _sizingParameters.FL)) * Math.Sqrt(_sizingParameters.Gf / (_sizingParameters.P1_InStandardUnit - (_sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit)));
                }

                // if we are not evaluating for flow rate using the given CV , Valve size and other parameters
                if (_sizingParameters.isCalculateFlowforDiverting == false)
                {
                    // Leakage runs, like the diverting flow run, return the first estimate without
                    // the Reynolds correction.
                    if (_sizingParameters.IsForLeakage == false)
                    {
                        Cv2 = Cvt;
                        bool flag = true;
                        while (flag == true)
                        {
                            // if valve line is not selected
                            if (_sizingDataFromUserInput.valveLine == "" || _sizingDataFromUserInput.valveLine == "Initial Calculation")
                            {
                                // With no valve line, the Reynolds number uses Fd = 1 and the FL
                                // already in place.
                                _sizingParameters.Fd = 1;
                                overallCv = _sizingParameters.FL;
                            }
                            else
                            {
                                // Calculate form actual charecterstics
                                Kv = objUnitsConversion.convertCvToKv(Cvt, "KV");
                                // FL and Fd are re-read at the current Cvt. Fd also depends on the
                                // pressure ratio ΔP/P1.
                                if (_sizingParameters.IsKv)
                                {
                                    _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, Kv);
                                }
                                else
                                {
                                    _sizingParameters.FL = objGetLiquidDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, Cvt);
                                }
                                if (_sizingParameters.FL == 0)
                                    _sizingParameters.FL = 0.9;

                                Kv = objUnitsConversion.convertCvToKv(Cvt, "KV");
                                if (_sizingParameters.IsKv)
                                {
                                    _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, Kv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                                }
                                else
                                {
                                    _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, Cvt, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                                }
                            }


                            // Guards the Reynolds formula against a zero overallCv, since it
                            // divides by √(overallCv·Cvt).
                            if (overallCv == 0)
                                overallCv = _sizingParameters.FL;

                            // Depends on Fd, flow, viscosity, FL, Cvt and the valve inlet diameter
                            // in mm, so it changes each pass as Cvt grows.
                            _sizingParameters.RaynoldsNumber = (N4 * _sizingParameters.Fd * _sizingParameters.FlowRate_InStandardUnit) / (v * Math.Sqrt(overallCv * Cvt)) * Math.Pow((Math.Pow(overallCv, 2) * Math.Pow(Cvt, 2) / (N2 * Math.Pow(_sizingParameters.ValveInletDia_InStandardUnit, 4)) + 1), 0.25);

                            double Fr = 0;
                            // Outside the 0 to 10000 band the flow counts as turbulent, and Cvt is
                            // returned unchanged with state 0. Calculate_UnCorrectedCv then sets
                            // the actual state.
                            if (_sizingParameters.RaynoldsNumber > 0 && _sizingParameters.RaynoldsNumber < 10000)
                            {
                                Cvt = Cvt * 1.3; // Increased Cv to reduce viscocity effect
                                double Di = _sizingParameters.ValveInletDia_InStandardUnit;
                                double n1 = 0;
                                double n2 = 0;
                                double n3 = 0;
                                double Fr1 = 0;
                                double Fl = 0;
                                // The ratio picks the correction form. For example, Cvt 20 with Di
                                // 25 mm gives 20/625 = 0.032, above 0.016, so the n2 form applies.
                                if ((Cvt / Math.Pow(Di, 2)) > 0.016)
                                {
                                    if (_sizingParameters.RaynoldsNumber >= 10)
                                    {
                                        n1 = Cvt / Math.Pow(Di, 2);
                                        // The ratio is capped at 0.047 before it enters n2, but
                                        // only for Reynolds numbers of 10 or more.
                                        if (n1 > 0.047)
                                            n1 = 0.047;
                                        n2 = N2 / Math.Pow(n1, 2);
                                        // Fl grows with log10(Re/10000). That logarithm is
                                        // negative throughout this band, so Fl stays below 1 and
                                        // can fall to 0 or below.
                                        Fl = 1 + ((0.33 * Math.Pow(overallCv, 0.5)) / (Math.Pow(n2, 0.25)) * Math.Log10(_sizingParameters.RaynoldsNumber / 10000));
                                        Fr1 = 0.026 / overallCv * Math.Sqrt(n2 * _sizingParameters.RaynoldsNumber);
                                        if (Fr1 > 1)
                                            Fr1 = 1;
                                        // The smaller nonzero of the two factors is used, with Fr1
                                        // capped at 1 first.
                                        Fr = objSizingCommon.MinimumNonZero(Fr1, Fl);
                                    }
                                    else if (_sizingParameters.RaynoldsNumber < 10)
                                    {
                                        n1 = Cvt / Math.Pow(Di, 2);
                                        n2 = N2 / Math.Pow(n1, 2);
                                        // Below a Reynolds number of 10 only the Fr1 form applies,
                                        // capped at 1.
                                        Fr = 0.026 / overallCv * Math.Sqrt(n2 * _sizingParameters.RaynoldsNumber);
                                        if (Fr > 1)
                                            Fr = 1;
                                    }
                                }
                                else
                                {
                                    if (_sizingParameters.RaynoldsNumber >= 10)
                                    {
                                        n1 = Cvt / Math.Pow(Di, 2);
                                        // For small Cv/d² ratios n3 replaces n2 in the same two
                                        // formulas.
                                        n3 = 1 + N33 * Math.Pow(n1, 0.5);
                                        Fl = 1 + ((0.33 * Math.Pow(overallCv, 0.5)) / (Math.Pow(n3, 0.25)) * Math.Log10(_sizingParameters.RaynoldsNumber / 10000));
                                        Fr1 = 0.026 / overallCv * Math.Sqrt(n3 * _sizingParameters.RaynoldsNumber);
                                        if (Fr1 > 1)
                                            Fr1 = 1;
                                        Fr = objSizingCommon.MinimumNonZero(Fr1, Fl);
                                    }
                                    else if (_sizingParameters.RaynoldsNumber < 10)
                                    {
                                        n1 = Cvt / Math.Pow(Di, 2);
                                        n3 = 1 + N33 * Math.Pow(n1, 0.5);
                                        Fr = 0.026 / overallCv * Math.Sqrt(n3 * _sizingParameters.RaynoldsNumber);
                                        if (Fr > 1)
                                            Fr = 1;
                                    }
                                }
                                // DeltaPMax is refreshed with the FL read at this pass's Cvt.
                                _sizingParameters.DeltaPMax = Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.FL);
                                // The n1 and n2 fields receive the local n2 and n3. Each branch
                                // sets only one of them, so the other is stored as 0.
                                _sizingParameters.n1 = n2;
                                _sizingParameters.n2 = n3;
                                _sizingParameters.Fr1 = Fr1;
                                _sizingParameters.Fr2 = Fl;
                            }
                            else
                            {
                                _sizingParameters.FlowStateCondition = 0;
                                return Cvt;
                            }

                            double tempFr = 0;
                            // Cv2 is the turbulent Cv. Dividing it by Fr gives the Cv the viscous
                            // flow needs. While that exceeds Cvt, Cvt grows by a further 30%.
                            tempFr = Cv2 / Fr;
                            if (tempFr > Cvt)
                            {
                                Cvt = Cvt + (Cvt * 0.3);
                            }
                            else
                            {
                                flag = false;
                                return Cvt;
                            }
                            // The loop also ends once Cvt exceeds twice the rated Cv. A rated Cv
                            // of 0 therefore stops it after the first increase.
                            if (Cvt > (2 * _sizingDataFromUserInput.ratedCV) || (tempFr / Cvt) < 1.00001)
                            {
                                flag = false;
                                return Cvt;
                            }
                        }
                    }
                    else
                    {
                        return Cvt;
                    }
                }
                else
                {
                    return Cvt;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_LaminarCvWithRaynoldsNumber()";
                clsException.catchErr(ex);
            }
            return Cvt;
        }
        #endregion

        #region - Turbulant Flow
        // Reference : Numerical Calculations for Control Valves | Chemical Engineering | 1969 | Page 79 - 87
        /// <summary>
        /// Checks for the flow state and iterates until the Cv settles.  
        /// </summary>     
        public double Calculate_TurbulantCvISA(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, double tempCv2)
        {
            // Applies Fp and FLp to the laminar estimate and recomputes Cv until successive values
            // agree within 1%.
            double Cv = 0;
            bool Flag = true;
            double ActualCv = 0;
            double DeltaPChoked = 0;

            try
            {
                while (Flag == true)
                {
                    // Fp and FLp are evaluated at a Cv no larger than the rated Cv. A rated Cv of
                    // 0 makes the evaluated Cv 0 for any positive estimate.
                    if (tempCv2 > _sizingDataFromUserInput.ratedCV)
                        ActualCv = _sizingDataFromUserInput.ratedCV;
                    else
                        ActualCv = tempCv2;

                    objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, ActualCv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);

                    // The choked drop including piping. For example, FLp 0.9, Fp 1, P1 10, Ff 0.9
                    // and Pv 1 give 7.371 bar.
                    DeltaPChoked = Math.Pow((_sizingParameters.FLp / _sizingParameters.Fp), 2) * (_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit);

                    // State 3 survives the assignments below, so flashing is never overwritten by
                    // state 1.
                    if (_sizingParameters.P2_InStandardUnit <= _sizingParameters.Pv_InStandardUnit)
                    {
                        _sizingParameters.FlowStateCondition = 3;
                    }
                    if (_sizingParameters.DeltaP_InStandardUnit >= DeltaPChoked)
                    {
                        if (_sizingParameters.FlowStateCondition != 3)
                            _sizingParameters.FlowStateCondition = 1;

                        // Choked drop: the flow is limited by P1 − Ff·Pv and FLp.
                        Cv = CvEquation4(ref _sizingParameters);
                    }
                    else
                    {
                        if (_sizingParameters.FlowStateCondition != 3)
                            _sizingParameters.FlowStateCondition = 1;

                        // Non-choked: the actual drop P1 − P2 and Fp apply.
                        Cv = CvEquation2(ref _sizingParameters);
                    }


                    // For example, 10/10.5 ≈ 0.952 continues with 10.5, and 10.5/10.55 ≈ 0.995
                    // then returns 10.5, the previous estimate rather than the newest.
                    if (tempCv2 / Cv < 0.99)
                    {
                        tempCv2 = Cv;
                    }
                    else
                    {
                        Flag = true;
                        return tempCv2;
                    }
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_TurbulantCv()";
                clsException.catchErr(ex);
            }
            return Cv;
        }
        // Reference : Numerical Calculations for Control Valves | Chemical Engineering | 1969 | Page 79 - 87
        private double CvEquation4(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            double Cv = 0;
            try
            {
                // When both Q and W are positive the mass form is evaluated last and wins. With
                // neither positive, the result is 0.
                if (_sizingParameters.Q_InStandardUnit > 0)
                    Cv = _sizingParameters.Q_InStandardUnit / (N1 * _sizingParameters.FLp) * Math.Sqrt(_sizingParameters.Gf / (_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit));
                if (_sizingParameters.W_InStandardUnit > 0)
                    Cv = _sizingParameters.W_InKgh / (27.3 * _sizingParameters.FLp) / Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateCv_Critical()";
                clsException.catchErr(ex);
            }
            return Cv;
        }
        // Reference : Numerical Calculations for Control Valves | Chemical Engineering | 1969 | Page 79 - 87
        private double CvEquation2(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            double Cv = 0;
            try
            {
                // Same structure as CvEquation4, using the actual drop P1 − P2 and Fp in place of
                // the choked drop and FLp.
                if (_sizingParameters.Q_InStandardUnit > 0)
                    Cv = _sizingParameters.Q_InStandardUnit / (N1 * _sizingParameters.Fp) * Math.Sqrt(_sizingParameters.Gf / (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit));
                if (_sizingParameters.W_InStandardUnit > 0)
                    Cv = _sizingParameters.W_InKgh / (27.3 * _sizingParameters.Fp * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) * _sizingParameters.Gf * 1000));

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateCv_Critical()";
                clsException.catchErr(ex);
            }
            return Cv;
        }

        #endregion

        #region - Hydrodynamic Calculations

        // Reference : A simplified Approach to Control Valve Aerodynamic Noise | Page 18 - 26
        private double Calculate_HydrodynamicNoiseISA(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, double tempP2)
        {
            // Returns the noise level with the insulation dB correction added. It returns −1 when
            // the outlet pipe bore is not positive and 0 when xF is 1 or more.
            double Lp = 0;

            double Pipedi_m = 0;
            double Pipedo_m = 0;
            double Pipedi_mm = 0;

            double rho = 0;
            double Q = 0;
            double Pipedi_m0 = 0;
            double tempWallThicknessMM = 0;

            double fr = 0;
            double deltaP = 0;
            double xF = 0;
            double deltaPc = 0;

            double uj = 0;
            double Wm = 0;

            double xc = 0;

            double xFz = 0;
            double xFZ = 0;
            double eeta = 0.0046;
            double Dj = 0;
            double eta = 0;
            double eta1 = 0;
            double eta2 = 0;

            double TE1 = 0;
            double TE2 = 0;
            double M0 = 0;

            double N0 = 0;
            double Nf = 0;
            double M1 = 0;

            double [] Fda = new double[5];
            double SPLi1 = 0;

            double [] Pja = new double[5] { -1, -1, -1, -1, -1 };
            double [] ui = new double[5] { -1, -1, -1, -1, -1 };
            double [] Fsa = new double[5] { -1, -1, -1, -1, -1 };
            double SPLi2 = 0;
            double a = 1.17;
            double c0 = 1498;
            double c = 343;
            double rho0 = 1.293;
            double n = 0.25;
            double pi = Math.Pow(10, -12);

            try
            {
                // Fd is re-read at the current Cv and pressure ratio. A result of 0 becomes 1 so
                // the jet diameter and frequency terms stay defined.
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                if (_sizingParameters.IsKv)
                {
                    _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.Kv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                }
                else
                {
                    _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                }

                if (_sizingParameters.Fd == 0)
                    _sizingParameters.Fd = 1;

                _sizingParameters.Liq_Fd = _sizingParameters.Fd;

                // Q here is a mass flow in kg/s. For example, 3600 kg/h gives 1, and 3.6 m3/h at
                // Gf 1 also gives 1.
                if (_sizingParameters.W_InKgh > 0)
                {
                    Q = (_sizingParameters.W_InKgh) / 3600;
                }
                else
                {
                    Q = _sizingParameters.Q_InStandardUnit * _sizingParameters.Gf * 1000 / 3600;
                }

                _sizingParameters.Liq_M = Q;

                rho = 1000 * _sizingParameters.Gf;
                _sizingParameters.Liq_Pfluid = rho;

                Pipedo_m = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;
                // The outlet bore is OD minus two walls. A bore of 0 or less ends the calculation
                // with −1.
                Pipedi_m = (_sizingParameters.OutletPipeOD_InStandardUnit - (2 * _sizingParameters.OutletPipeWallThickness_InStandardUnit)) / 1000;


                _sizingParameters.Liq_Do = Pipedo_m;
                _sizingParameters.Liq_Di = Pipedi_m;

                if (Pipedi_m <= 0)
                {
                    Lp = -1;
                    return Lp;
                }

                Pipedi_mm = _sizingParameters.ValveSize_InMM / 1000;
                // The seat ring diameter is stored in inches and converted to m here. A value of 0
                // falls back to the valve size below.
                Pipedi_m0 = objUnitsConversion.convertLengthToMM(_sizingParameters.SeatRingDia, "in") / 1000;
                // From here Pipedi_m holds the inlet pipe OD in m. That value feeds fr, TE1, M0
                // and the final distance term.
                Pipedi_m = _sizingParameters.InletPipeOD_InStandardUnit / 1000;
                tempWallThicknessMM = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;

                _sizingParameters.Liq_d = Pipedi_mm;
                _sizingParameters.Liq_d0 = Pipedi_m0;
                _sizingParameters.Liq_Di = Pipedi_m;
                _sizingParameters.Liq_tp = tempWallThicknessMM;

                // For example, 0.1143 m gives 5000/(π·0.1143) ≈ 13,900.
                fr = (5000) / (Math.PI * Pipedi_m);
                deltaP = _sizingParameters.P1_InPa - _sizingParameters.P2_InPa;

                _sizingParameters.Liq_ringFrequency = fr;
                _sizingParameters.Liq_DeltaP_InPa = deltaP;

                if (_sizingParameters.SeatRingDia == 0)
                    Pipedi_m0 = Pipedi_mm;
                _sizingParameters.Liq_d0 = Pipedi_m0;

                // For example, P1 1e6 Pa, P2 5e5 and Pv 1e5 give xF = 5e5/9e5 ≈ 0.556.
                xF = deltaP / (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa);
                _sizingParameters.Liq_Xf = xF;

                // The drop used for the jet velocity is capped at FL²·(P1 − Pv). For example, FL
                // 0.9 and 9e5 Pa give a cap of 729,000, so a drop of 5e5 is kept.
                if ((_sizingParameters.P1_InPa - _sizingParameters.P2_InPa) < (Math.Pow(_sizingParameters.FL, 2) * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    deltaPc = _sizingParameters.P1_InPa - _sizingParameters.P2_InPa;
                }
                else
                {
                    deltaPc = Math.Pow(_sizingParameters.FL, 2) * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa);
                }
                _sizingParameters.Liq_deltaPc = deltaPc;

                 xFz = 0.9 / (Math.Sqrt(1 + ((3 * _sizingParameters.Fd * Math.Sqrt(_sizingParameters.Cv / (a * _sizingParameters.FL))))));
                 // The pressure factor is 1 at P1 = 6e5 Pa. At 1.2e6 Pa it is 0.5^0.125 ≈ 0.917,
                 // lowering xc.
                 xc = xFz * (Math.Pow(6 * Math.Pow(10, 5) / (_sizingParameters.P1_InPa), 0.125));
                _sizingParameters.Liq_UncorrectedXFZ = xFz;

                xFZ = xc;
                _sizingParameters.Liq_XFZ = xFZ;


                Dj = eeta * _sizingParameters.Fd * Math.Sqrt(_sizingParameters.Cv * _sizingParameters.FL);
                // For example, ΔPc 5e5 Pa, ρ 1000 and FL 0.9 give √1000/0.9 ≈ 35.1.
                uj = 1 / _sizingParameters.FL * Math.Sqrt(2 * deltaPc / rho);

                Wm = Q * Math.Pow(uj, 2) * Math.Pow(_sizingParameters.FL, 2) / 2;
                eta = 0.0001 * (uj / c0);
                // eta1 adds a term that starts at 0 when xF equals xc and grows as xF rises above
                // xc.
                eta1 = 0.32 * eta * Math.Sqrt((_sizingParameters.P1_InPa - _sizingParameters.P2_InPa) / deltaPc * (1 / xc)) * Math.Pow(2.71828182845904, 5 * xc) * Math.Pow((1 - xc) / (1 - xF), 0.5) * Math.Pow(xF / xc, 5) * Math.Pow(xF - xc, 1.5);


                // Below xc only the turbulent efficiency applies. Between xc and xF = 1 the second
                // term is added. At xF of 1 or more the method returns 0.
                if (deltaP < (xc * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    eta2 = eta * Wm * n;
                }
                else if (deltaP >= (xc * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)) && xF < 1)
                {
                    eta2 = (eta + eta1) * Wm * n;
                }
                else
                {
                    Lp = 0;
                    return Lp;
                }

                // TE1 depends on wall thickness and the inlet OD held in Pipedi_m. A thicker wall
                // lowers it.
                TE1 = -10 - (Math.Log10(3.9 * Math.Pow(10, 7) * tempWallThicknessMM / (c * rho0 * Pipedi_m))) * 10;
                M0 = Math.Log10(3.2 * Math.Pow(10, 9) * eta2 * rho * c0 / Math.Pow(Pipedi_m, 2)) * 10;

                // M1 uses the valve size and the seat ring diameter, both in m, and the pressure
                // margin P1 − Pv in Pa.
                M1 = 0.036 * Math.Pow(_sizingParameters.FL, 2) * _sizingParameters.Cv * Math.Pow(_sizingParameters.Fd, 0.75) / (a * Math.Pow(xFZ, 1.5) * Pipedi_mm * Pipedi_m0) * Math.Pow((1 / (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)), 0.57);

                N0 = (M1 * uj) / (Dj);
                // Nf is used only in SPLi2.
                Nf = 6 * N0 * Math.Pow((1 - xF) / (1 - xFZ), 2) * Math.Pow(xFZ / xF, 2.5);
                TE2 = Math.Log10((fr / N0) + Math.Pow(N0 / fr, 2)) * -20;
                SPLi1 = TE1 + TE2;
                SPLi2 = SPLi1 + Math.Log10(250 * (Math.Pow(Nf, 1.5) / Math.Pow(N0, 2)) * (eta1 / (eta + eta1))) * 10;

                // xFZ equals xc here, so the choice of SPLi1 or SPLi2 matches the choice of
                // efficiency above.
                if (deltaP < (xFZ * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    Lp = M0 + SPLi1 - 10 * Math.Log10((Pipedi_m + 2 * tempWallThicknessMM + 2) / (Pipedi_m + 2 * tempWallThicknessMM));
                }
                else if (deltaP >= (xFZ * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)) && xF < 1)
                {
                    Lp = M0 + SPLi2 - 10 * Math.Log10((Pipedi_m + 2 * tempWallThicknessMM + 2) / (Pipedi_m + 2 * tempWallThicknessMM));
                }

                // Insulation dB correction
                double dbReduction = objGetLiquidDataFromDatabase.GetDBAReduction(_sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID);

                // LpInitial keeps the level before the insulation correction, and the returned Lp
                // includes it.
                _sizingParameters.LpInitial = Lp;
                Lp += dbReduction;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_HydrodynamicNoise()";
                clsException.catchErr(ex);
            }
            return Lp;
        }
        /// <summary>
        /// Multistage variant. It splits P1 − P2 across the stages implied by the cage type, using
        /// per-stage factors from the database. It then runs the single-stage formulas with the
        /// last stage's pressures and its own xFz.
        /// </summary>
        private double Calculate_HydrodynamicNoiseISAMultiStage(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, double tempP2)
        {
            double Lp = 0;

            double Pipedi_m = 0;
            double Pipedo_m = 0;
            double Pipedi_mm = 0;

            double rho = 0;
            double Q = 0;
            double Pipedi_m0 = 0;
            double tempWallThicknessMM = 0;

            double fr = 0;
            double deltaP = 0;
            double xF = 0;
            double deltaPc = 0;

            double uj = 0;
            double Wm = 0;

            double xc = 0;

            double xFz = 0;
            double xFZ = 0;
            double eeta = 0.0046;
            double Dj = 0;
            double eta = 0;
            double eta1 = 0;
            double eta2 = 0;

            double TE1 = 0;
            double TE2 = 0;
            double M0 = 0;

            double N0 = 0;
            double Nf = 0;
            double M1 = 0;

            double Fd = 0;
            double[] Fda = new double[5];
            double SPLi1 = 0;

            double[] Pja = new double[5];
            double[] PjOut = new double[5];
            double[] Fsa = new double[5];

            double SPLi2 = 0;
            double a = 1.17;
            double c0 = 1498;
            double c = 343;
            double rho0 = 1.293;
            double n = 0.25;
            double pi = Math.Pow(10, -12);

            double deltaPS = 0;
            double Ks = 0;
            int stage = 0;

            try
            {
                // Cage types 103 to 107 map to 1 to 5 stages.
                switch (Convert.ToInt32(_sizingDataFromDatabase.cageTypeID))
                {
                    case (103):
                        stage = 1;
                        break;
                    case (104):
                        stage = 2;
                        break;
                    case (105):
                        stage = 3;
                        break;
                    case (106):
                        stage = 4;
                        break;
                    case (107):
                        stage = 5;
                        break;
                }

                double a1 = 0, c1 = 0, c2 = 0, c3 = 0;

                objGetLiquidDataFromDatabase.getDSeriesMultiStageNoiseParameter(_sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID == 104.0 ? _sizingDataFromDatabase.cageTypeID : 104, _sizingDataFromDatabase.trimCharID, ref Fsa, ref deltaPS, ref Fd, ref a1, ref c1, ref c2, ref c3);

                // Ks is the first stage factor. Each stage's share of the drop scales with
                // (Fsa[i]/Ks)⁻², so a stage with Fsa equal to Ks takes the whole drop P1 − P2.
                Ks = Fsa[1];
                // The database value is turned into the Fd used here as √(1/Fd). The xFz formula
                // below uses the raw value.
                _sizingParameters.Fd = Math.Sqrt(1 / Fd);

                Pja[1] = _sizingParameters.P1_InPa;

                PjOut[stage - 1] = _sizingParameters.P2_InPa;
                double C1 = _sizingParameters.P1_InPa;
                double C2 = _sizingParameters.P2_InPa;
                double pr = ((_sizingParameters.P1_Inpsia - _sizingParameters.P2_Inpsia) / _sizingParameters.P1_Inpsia);

                // P1_InPa and P2_InPa in the caller's struct are overwritten with the last stage's
                // inlet and outlet, so later readers of those fields see stage values.
                for (int i = 2; i <= stage + 1; i++)
                {
                    Pja[i] = Pja[i - 1] - ((C1 - C2) / Math.Pow(Fsa[i - 1] / Ks, 2));
                    _sizingParameters.P1_InPa = Pja[i - 1];
                }

                for (int i = 1; i <= stage; i++)
                {
                    PjOut[i] = Pja[i + 1];
                    _sizingParameters.P2_InPa = PjOut[i];
                }

                if (_sizingParameters.W_InKgh > 0)
                {
                    Q = (_sizingParameters.W_InKgh) / 3600;
                }
                else
                {
                    Q = _sizingParameters.Q_InStandardUnit * _sizingParameters.Gf * 1000 / 3600;
                }

                rho = 1000 * _sizingParameters.Gf;

                Pipedo_m = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;
                Pipedi_m = (_sizingParameters.OutletPipeOD_InStandardUnit - (2 * _sizingParameters.OutletPipeWallThickness_InStandardUnit)) / 1000;


                if (Pipedi_m <= 0)
                {
                    Lp = -1;
                    return Lp;
                }

                Pipedi_mm = _sizingParameters.ValveSize_InMM / 1000;
                Pipedi_m0 = objUnitsConversion.convertLengthToMM(_sizingParameters.SeatRingDia, "in") / 1000;
                Pipedi_m = _sizingParameters.InletPipeOD_InStandardUnit / 1000;
                tempWallThicknessMM = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;


                fr = (5000) / (Math.PI * Pipedi_m);
                deltaP = _sizingParameters.P1_InPa - _sizingParameters.P2_InPa;

                if (_sizingParameters.SeatRingDia == 0)
                    Pipedi_m0 = Pipedi_mm;

                xF = deltaP / (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa);

                if ((_sizingParameters.P1_InPa - _sizingParameters.P2_InPa) < (Math.Pow(_sizingParameters.FL, 2) * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    deltaPc = _sizingParameters.P1_InPa - _sizingParameters.P2_InPa;
                }
                else
                {
                    deltaPc = Math.Pow(_sizingParameters.FL, 2) * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa);
                }

                // deltaPS is divided by 1000 before it enters xFz.
                deltaPS /= 1000;

                // This xFz replaces the single-stage form and depends on the stage pressure value,
                // the raw Fd and FL.
                xFz = 1 / Math.Sqrt(4.5 + (1650 * ((Fd * Math.Pow(deltaPS, 2)) / _sizingParameters.FL)));
                xc = xFz * (Math.Pow(6 * Math.Pow(10, 5) / (_sizingParameters.P1_InPa), 0.125));
                xFZ = xc;

                Dj = eeta * _sizingParameters.Fd * Math.Sqrt(_sizingParameters.Cv * _sizingParameters.FL);

                uj = 1 / _sizingParameters.FL * Math.Sqrt(2 * deltaPc / rho);

                Wm = Q * Math.Pow(uj, 2) * Math.Pow(_sizingParameters.FL, 2) / 2;
                eta = 0.0001 * (uj / c0);
                eta1 = 0.32 * eta * Math.Sqrt((_sizingParameters.P1_InPa - _sizingParameters.P2_InPa) / deltaPc * (1 / xc)) * Math.Pow(2.71828182845904, 5 * xc) * Math.Pow((1 - xc) / (1 - xF), 0.5) * Math.Pow(xF / xc, 5) * Math.Pow(xF - xc, 1.5);

                if (deltaP < (xc * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    eta2 = eta * Wm * n;
                }
                else if (deltaP >= (xc * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)) && xF < 1)
                {
                    eta2 = (eta + eta1) * Wm * n;
                }
                else
                {
                    Lp = 0;
                    return Lp;
                }

                TE1 = -10 - (Math.Log10(3.9 * Math.Pow(10, 7) * tempWallThicknessMM / (c * rho0 * Pipedi_m))) * 10;
                M0 = Math.Log10(3.2 * Math.Pow(10, 9) * eta2 * rho * c0 / Math.Pow(Pipedi_m, 2)) * 10;

                M1 = 0.036 * Math.Pow(_sizingParameters.FL, 2) * _sizingParameters.Cv * Math.Pow(_sizingParameters.Fd, 0.75) / (a * Math.Pow(xFZ, 1.5) * Pipedi_mm * Pipedi_m0) * Math.Pow((1 / (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)), 0.57);

                N0 = (M1 * uj) / (Dj);
                Nf = 6 * N0 * Math.Pow((1 - xF) / (1 - xFZ), 2) * Math.Pow(xFZ / xF, 2.5);
                TE2 = Math.Log10((fr / N0) + Math.Pow(N0 / fr, 2)) * -20;
                SPLi1 = TE1 + TE2;
                SPLi2 = SPLi1 + Math.Log10(250 * (Math.Pow(Nf, 1.5) / Math.Pow(N0, 2)) * (eta1 / (eta + eta1))) * 10;
                if (deltaP < (xFZ * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)))
                {
                    Lp = M0 + SPLi1 - 10 * Math.Log10((Pipedi_m + 2 * tempWallThicknessMM + 2) / (Pipedi_m + 2 * tempWallThicknessMM));
                }
                else if (deltaP >= (xFZ * (_sizingParameters.P1_InPa - _sizingParameters.Pv_InPa)) && xF < 1)
                {
                    Lp = M0 + SPLi2 - 10 * Math.Log10((Pipedi_m + 2 * tempWallThicknessMM + 2) / (Pipedi_m + 2 * tempWallThicknessMM));
                }

                // Insulation dB correction
                double dbReduction = objGetLiquidDataFromDatabase.GetDBAReduction(_sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID);

                _sizingParameters.LpInitial = Lp;
                Lp += dbReduction;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_HydrodynamicNoise()";
                clsException.catchErr(ex);
            }
            return Lp;
        }
        #endregion

        #region - Liquid Velocities

        /// <summary>
        /// Returns inlet, body and outlet velocities through ref. For brand 3 they are computed
        /// from m3/h and diameters in mm. Other brands use gpm and inches, with the results treated
        /// as ft/s.
        /// </summary>
        public void Calculate_LiquidVelocities(double Q, double W, double Gf, double InletPipeID_IN, double OutletPipeID_IN, double SeatRingDia, ref double InletVelocity, ref double BodyVelocity, ref double OutletVelocity, double P2, string velocityUnit, double ValveInletDia_InInch, double valveinletdiaforvel, double valveoutletdiaforvel, double ValveSize_InMM, double flowrate, double modelid, double brandid, string W_InStandardUnit, double outletPipeSizeId, double outletPipeScheduleId, double InletPipeDia_InStandardUnit, double OutletPipeDia_InStandardUnit)
        {
            double tempRho_specVol = 0;
            double tempSpecificVolume = 0;

            try
            {
                tempRho_specVol = 0.016035 / Gf;

                // Brand 3 keeps the results computed here. The ft/s to m/s step further down
                // requires a brand other than 3.
                if (brandid == 3)
                {
                    if (W > 0)
                    {
                        // A mass flow in kg/h is turned into m3/h at density Gf·1000. With neither
                        // W nor Q positive, flowrate keeps the value passed in.
                        flowrate = objUnitsConversion.convertFlowRateFromKgh(W, "m3/hr", Gf * 1000);
                    }
                    else if (Q > 0)
                    {
                        flowrate = Q;
                    }
                    // For example, 36 m3/h in a 100 mm pipe gives 36/(100/18.8)² ≈ 1.27.
                    InletVelocity = flowrate / Math.Pow(InletPipeDia_InStandardUnit / 18.8, 2);
                    // With no valve size the body velocity equals the inlet velocity.
                    if (ValveSize_InMM == 0)
                    {
                        BodyVelocity = InletVelocity;
                    }
                    else
                    {
                        if (valveinletdiaforvel == -1)
                            BodyVelocity = flowrate / Math.Pow(ValveSize_InMM / 18.8, 2);
                        else
                            BodyVelocity = flowrate / Math.Pow(ValveSize_InMM / 18.8, 2);
                    }
                    OutletVelocity = flowrate / Math.Pow(OutletPipeDia_InStandardUnit / 18.8, 2);

                    if (velocityUnit == "m/s" && !(brandid == 3))
                    {
                        InletVelocity = objUnitsConversion.convertVelocityToMetric(InletVelocity, "ft/s");
                        BodyVelocity = objUnitsConversion.convertVelocityToMetric(BodyVelocity, "ft/s");
                        OutletVelocity = objUnitsConversion.convertVelocityToMetric(OutletVelocity, "ft/s");
                    }
                }
                else
                {
                    // The flow goes to gpm. With neither W nor Q positive it stays 0, and so do
                    // all three velocities.
                    if (W > 0)
                    {
                        tempSpecificVolume = objUnitsConversion.convertFlowRateFromKgh(W, "gpm", Gf * 1000);
                    }
                    else if (Q > 0)
                    {
                        tempSpecificVolume = objUnitsConversion.convertFlowRateFromM3H(Q, "gpm");
                    }
                    // For example, 100 gpm in a 2 in bore gives 0.4085·100/4 ≈ 10.2.
                    InletVelocity = 0.4085 * tempSpecificVolume / (Math.Pow(InletPipeID_IN, 2));
                    if (ValveInletDia_InInch == 0)
                    {
                        BodyVelocity = InletVelocity;
                    }
                    else
                    {
                        // −1 marks a valve size given in inches, so that size is used directly.
                        // Otherwise the diameter converted for velocity is used.
                        if (valveinletdiaforvel == -1)
                            BodyVelocity = 0.4085 * tempSpecificVolume / (Math.Pow(ValveInletDia_InInch, 2));
                        else
                            BodyVelocity = 0.4085 * tempSpecificVolume / (Math.Pow(valveinletdiaforvel, 2));
                    }
                    OutletVelocity = 0.4085 * tempSpecificVolume / (Math.Pow(OutletPipeID_IN, 2));

                    // The velocities above are treated as ft/s and converted only when the user
                    // works in m/s.
                    if (velocityUnit == "m/s" && !(brandid == 3))
                    {
                        InletVelocity = objUnitsConversion.convertVelocityToMetric(InletVelocity, "ft/s");
                        BodyVelocity = objUnitsConversion.convertVelocityToMetric(BodyVelocity, "ft/s");
                        OutletVelocity = objUnitsConversion.convertVelocityToMetric(OutletVelocity, "ft/s");
                    }
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_LiquidVelocities()";
                clsException.catchErr(ex);
            }
        }
        #endregion

        #region - Common Velocity and Noise Calculations
        /// <summary>
        /// Sets velocities and noise for the final state, applies the diverting port A overrides,
        /// then sets the velocity, cavitation and sound flags.
        /// </summary>
        private void Calculate_NoiseAndVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, Sizing_DataStructures.defaultData _defaultData)
        {
            double W = 0;
            try
            {
                // This proc will calculate the liquid velocities based on the flow rate.
                Calculate_LiquidVelocities(_sizingParameters.Q_InStandardUnit, _sizingParameters.W_InKgh, _sizingParameters.Gf, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.SeatRingDia, ref _sizingParameters.InletVelocity, ref _sizingParameters.BodyVelocity, ref _sizingParameters.OutletVelocity, _sizingParameters.P2_InStandardUnit, _sizingDataFromUserInput.velocityUnit, _sizingParameters.ValveInletDia_InInch, _sizingParameters.ValveInletDiaForVelocity_InInch, _sizingParameters.ValveOutletDiaForVelocity_InInch, _sizingParameters.ValveSize_InMM, _sizingParameters.W, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.brandID, _sizingParameters.QUnit, _sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId,_sizingParameters.InletPipeDia_InStandardUnit,_sizingParameters.OutletPipeDia_InStandardUnit);

                // Flashing water gets a two-phase outlet velocity from the steam tables, and its
                // noise is set to 0. Other fluids that flash skip the noise models.
                if ((_sizingDataFromUserInput.fluidName.ToLower() == "water") && (_sizingParameters.FlowStateCondition == 3))
                {
                    if (_sizingParameters.Q_InStandardUnit > 0)
                    {
                        // The outlet velocity calculation needs the flow in kg/h. A volumetric
                        // flow is converted at density Gf·1000.
                        W = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.Q_InStandardUnit, "m3/h", (_sizingParameters.Gf * 1000));
                    }
                    else
                    {
                        W = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, (_sizingParameters.Gf * 1000));
                    }
                    FlashingVelocity(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, W);
                    _sizingParameters.Lp = 0;
                }
                else
                {
                    switch (_sizingParameters.FlowStateCondition)
                    {
                        case 1:
                        case 2:
                        case 4:
                        case 5:
                        case 6:
                            // if the condition is D2, D3, D4
                            if (_sizingDataFromUserInput.valveModelID == 1 && (_sizingDataFromDatabase.cageTypeID >= 104 && _sizingDataFromDatabase.cageTypeID <= 107))
                            {
                                // For these cages both models run. LpNewIEC comes from the IEC
                                // multistage model, and Lp from the local single-stage one.
                                _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISAMultiStage_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, _sizingParameters.InletPipeOD_InStandardUnit, _sizingParameters.OutletPipeOD_InStandardUnit, _sizingParameters.OutletPipeWallThickness_InStandardUnit, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, _sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingDataFromUserInput.trimTypeID, _sizingParameters.PctTravel, _sizingParameters.Cv, _sizingParameters.FLn);
                                _sizingParameters.Lp = Calculate_HydrodynamicNoiseISA(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _sizingParameters.P2_InPa);
                            }
                            else
                            {
                                // The local model runs first so the Liq_ fields and Fd it sets are
                                // available to the IEC model.
                                _sizingParameters.Lp = Calculate_HydrodynamicNoiseISA(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _sizingParameters.P2_InPa);
                                double pipedi_ms = _sizingParameters.InletPipeDia_InStandardUnit / 1000;
                                double pipedo_ms = _sizingParameters.OutletPipeDia_InStandardUnit / 1000;
                                double tempWallThicknessMM = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;
                                double tempOuterDiaMM = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;
                                if (_sizingDataFromUserInput.isExcel == 0)
                                {
                                    _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipedi_ms, pipedo_ms, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond, _sizingParameters.FLn);
                                }
                                else if (_sizingDataFromUserInput.isExcel == 1)
                                {
                                    _sizingParameters.LpNewIEC = objSizing_Hydrodynamic_IEC_2015_09.Calculate_HydrodynamicNoiseISA_IEC60534_2015_09_Excel(_sizingParameters.W_InKgh, _sizingParameters.Q_InStandardUnit, _sizingParameters.Gf, _sizingParameters.Liq_M, _sizingParameters.Liq_Pfluid, _sizingParameters.InletDensity, _sizingParameters.rho2, _sizingParameters.FL, _sizingParameters.Pv_InPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, tempOuterDiaMM, tempWallThicknessMM, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, pipedi_ms, pipedo_ms, _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, _sizingParameters.SeatRingDia, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.CurrentServiceCond);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                #region Diverting

                // During a port B run the inlet and body values shown are port A's. Outlet
                // velocity and Mach keep the larger of the two ports.
                if (_sizingParameters.isCalculateFlowforDiverting)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        _sizingParameters.InletVelocity = _sizingParameters.InletVelocity_PortA;
                        _sizingParameters.BodyVelocity = _sizingParameters.BodyVelocity_PortA;
                        _sizingParameters.InletMach = _sizingParameters.InletMach_PortA;
                        _sizingParameters.BodyMach = _sizingParameters.BodyMach_PortA;
                        if (_sizingParameters.OutletVelocity_PortA > 0 && _sizingParameters.OutletVelocity_PortA > _sizingParameters.OutletVelocity)
                        {
                            _sizingParameters.OutletVelocity = _sizingParameters.OutletVelocity_PortA;
                        }
                        if (_sizingParameters.OutletMach_PortA > 0 && _sizingParameters.OutletMach_PortA > _sizingParameters.OutletMach)
                        {
                            _sizingParameters.OutletMach = _sizingParameters.OutletMach_PortA;
                        }
                    }
                }
                #endregion
                // The result is checked against the limit below. For example, inlet 2, body 3 and
                // outlet 4 give 4.
                _sizingParameters.HighestVelocity = _sizingParameters.InletVelocity;
                if (_sizingParameters.InletVelocity < _sizingParameters.BodyVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.BodyVelocity;
                }
                if (_sizingParameters.BodyVelocity < _sizingParameters.OutletVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.OutletVelocity;
                }
                double deltaB_Psia = objUnitsConversion.convertPressureFromBarA(_sizingParameters.DeltaP_InStandardUnit, "psia");
                // The limit is stored in ft/s and converted in place. For brand 3 the conversion
                // always applies, and for other brands only when the user works in m/s.
                if (_sizingDataFromUserInput.brandID == 3)
                {
                    _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit, "ft/s");
                }
                else
                {
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit, "ft/s");
                    }
                }
                // The comparison uses one decimal. 5.04 against 5.0 rounds to 5.0 on both sides
                // and is not flagged. A limit of 0 disables the check.
                if (Math.Round(_sizingParameters.HighestVelocity, 1) > Math.Round(_sizingParameters.Velocity_Limit, 1) && _sizingParameters.Velocity_Limit > 0)
                {
                    _sizingParameters.IsVelocityExceed = true;
                }

                // A Kc limit of 0 disables the cavitation check. These flags are only ever set to
                // true here, not cleared.
                if (_sizingParameters.Kc_Limit > 0)
                {
                    if (_sizingParameters.Kc > _sizingParameters.Kc_Limit)
                    {
                        _sizingParameters.IsCavitation = true;
                    }
                }
                #region Diverting
                // During a port B run the sound level reported is the louder of the two ports.
                if (_sizingParameters.isCalculateFlowforDiverting)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        if (_sizingParameters.SPL_PortA > 0 && _sizingParameters.SPL_PortA > _sizingParameters.Lp)
                        {
                            _sizingParameters.Lp = _sizingParameters.SPL_PortA;
                        }
                    }
                }
                #endregion

                // Lp is rounded to whole dB. 85.4 against a maximum of 85 is not flagged, while
                // 85.6 rounds to 86 and is. A maximum of 0 disables the check.
                if (Math.Round(_sizingParameters.Lp, 0) > _defaultData.defaultMaxSoundLevel && _defaultData.defaultMaxSoundLevel > 0)
                {
                    _sizingParameters.IsSoundExceed = true;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Calculate_NoiseAndVelocity()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Computes the outlet velocity and Mach number of flashing water from steam-table
        /// properties at P2.
        /// </summary>
        private void FlashingVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData, double FlowRate)
        {
            double P1 = _sizingParameters.P1_InStandardUnit;
            double P2 = _sizingParameters.P2_InStandardUnit;
            double T1 = _sizingParameters.Temperature_InStandardUnit;
            double W = FlowRate;
            double Gf = _sizingParameters.Gf;
            double pipedi = _sizingParameters.InletPipeID_IN;
            double pipedo = _sizingParameters.OutletPipeID_IN;

            double SeatRingDia = _sizingParameters.SeatRingDia;
            double hg = 0;
            double hl = 0;
            double Ts = 0;//Saturation temperature 
            double H1BP = 0;
            double V1BP = 0;
            double x1BP = 0;
            try
            {
                // The steam-table routines take MPa a and ref arguments, hence the local copy.
                double P2Mpa = objUnitsConversion.convertPressureFromBarA(P2, "MPa a");
                Ts = clsGlobalVariables.TBP(ref P2Mpa);
                // hl1 keeps the inlet liquid enthalpy in the table's own unit for the quality call
                // below. hl is converted separately.
                hl = clsGlobalVariables.H1BT(ref T1);
                double hl1 = hl;
                hl = hl * 0.429923; //Conversion from kcal/kg to Btu/lb
                hg = clsGlobalVariables.H1BP(ref P2Mpa);

                hg = hg * 0.429923; //Conversion from kcal/kg to Btu/lb
                H1BP = clsGlobalVariables.H2BP(ref P2Mpa);
                double hgg = H1BP;
                H1BP = H1BP * 0.429923; //Conversion from kcal/kg to Btu/lb
                // The vapour fraction at P2 comes from the inlet liquid enthalpy, since the
                // enthalpy stays constant across the valve.
                x1BP = clsGlobalVariables.XBPH(ref P2Mpa, ref hl1);

                V1BP = clsGlobalVariables.V2BP(ref P2Mpa);
                Console.Write(" vf2 " + V1BP.ToString());

                double Q = 0;
                // The kg/h flow goes to lb/h. The density argument 1000 is passed to the
                // conversion alongside.
                Q = objUnitsConversion.convertFlowRateFromKgh(W, "lb/h", 1000);
                // Only the vapour part of the flow enters the outlet velocity.
                double massFlowRate = Q * x1BP;
                double V1BP_InFt3_per_lb = objUnitsConversion.convertSpecVolFromMetric(V1BP, "ft3/lb");
                // With back pressure set, outlet velocity is 90% of the stored sonic value. That
                // value is computed from the current outlet state first.
                if(!_sizingParameters.IsBackPressure)
                {
                    _sizingParameters.OutletVelocity = (3.0557749073643903) * ((massFlowRate * V1BP_InFt3_per_lb) / Math.Pow(pipedo, 2.0)) / 60;
                }
                else
                {
                    _sizingParameters.VSonic = 4650 * Math.Sqrt(_sizingParameters.P2_Inpsia * V1BP_InFt3_per_lb) / 60;
                    _sizingParameters.OutletVelocity = _sizingParameters.VSonic * 0.9;
                }
                // VSonic is set here on both paths, so the Mach number below always divides by the
                // current outlet state's sonic velocity.
                _sizingParameters.VSonic = 4650 * Math.Sqrt(_sizingParameters.P2_Inpsia * V1BP_InFt3_per_lb) / 60;
                // Mach is taken before the m/s conversion so both velocities are in the same unit.
                double Mach = _sizingParameters.OutletVelocity / _sizingParameters.VSonic;
                _sizingParameters.OutletMach = Mach;
                if (_sizingDataFromUserInput.velocityUnit == "m/s")
                {
                    _sizingParameters.OutletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.OutletVelocity, "ft/s");
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "Flashing()";
                clsException.catchErr(ex);
            }
        }
        #endregion

        #endregion

        #region Flow Rate Calculations
        /// <summary>
        /// Volume and mass flow for a given Cv when P2 is at or below Pv. Equal inlet pipe and
        /// valve diameters use FL, and any size change uses FLp.
        /// </summary>
        private void CalculateFlowRate_Flashing(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if ((_sizingParameters.InletPipeDia_InStandardUnit - _sizingParameters.ValveInletDia_InStandardUnit) == 0)
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000);
                }
                else
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateFlowRate_Flashing()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Choked flow above Pv. The drop is limited to P1 − Ff·Pv whatever the actual ΔP.
        /// </summary>
        private void CalculateFlowRate_Critical(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if ((_sizingParameters.InletPipeDia_InStandardUnit - _sizingParameters.ValveInletDia_InStandardUnit) == 0)
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000);
                }
                else
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateFlowRate_Critical()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Non-choked flow from the actual ΔP. For example, Cv 10, ΔP 4 and Gf 1 give Q =
        /// 0.865·10·2 = 17.3 m3/h when the diameters match.
        /// </summary>
        private void CalculateFlowRate_SubCritical(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if ((_sizingParameters.InletPipeDia_InStandardUnit - _sizingParameters.ValveInletDia_InStandardUnit) == 0)
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit * _sizingParameters.Gf * 1000);
                }
                else
                {
                    _sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.Fp * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.Gf);
                    _sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.Fp * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit * _sizingParameters.Gf * 1000);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "CalculateFlowRate_SubCritical()";
                clsException.catchErr(ex);
            }
        }
        #endregion

        #region Error Check On Final Values

        /// <summary>
        /// Rounds Cv or Kv by magnitude, then flags a rated Cv smaller than the rounded value. The
        /// rounding works on copies, so only IsRatedCvLess reaches the caller.
        /// </summary>
        private void ErrorCheck(double Cv, double Kv, bool isKv, double ratedCV, ref bool IsRatedCvLess)
        {
            try
            {
                if (isKv)
                {
                    if ((Kv == double.NaN) || (double.IsInfinity(Kv)))
                        Kv = 0;
                    // Rounding steps: 3.14159 becomes 3.14, 0.0042 becomes 0.004 because two
                    // places would give 0, 57.36 becomes 57.4 and 123.6 becomes 124.
                    if (Kv >= 0 & Kv <= 5)
                    {
                        if (Math.Round(Kv, 2) == 0)
                            Kv = Math.Round(Kv, 3);
                        else
                            Kv = Math.Round(Kv, 2);
                    }
                    else if (Kv > 5 && Kv <= 100)
                        Kv = Math.Round(Kv, 1);
                    else if (Kv > 100)
                        Kv = Math.Round(Kv, 0);

                    // The rated value is compared with Kv here and with Cv in the other branch. A
                    // rated value of 0 never sets the flag.
                    if (ratedCV < Kv && ratedCV > 0)
                    {
                        IsRatedCvLess = true;
                    }
                }
                else
                {
                    if ((Cv == double.NaN) || (double.IsInfinity(Cv)))
                        Cv = 0;
                    if (Cv >= 0 & Cv <= 5)
                    {
                        if (Math.Round(Cv, 2) == 0)
                            Cv = Math.Round(Cv, 3);
                        else
                            Cv = Math.Round(Cv, 2);
                    }
                    else if (Cv > 5 && Cv <= 100)
                        Cv = Math.Round(Cv, 1);
                    else if (Cv > 100)
                        Cv = Math.Round(Cv, 0);

                    if (ratedCV < Cv && ratedCV > 0)
                    {
                        IsRatedCvLess = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "ErrorCheck()";
                clsException.catchErr(ex);
            }
        }
        #endregion
    }
}

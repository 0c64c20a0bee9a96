/*
 * Sizes pressure relief valves for liquid, gas, steam and three kinds of two-phase flow. Each
 * routine either finds the required orifice area from a flow rate or finds the capacity from a
 * given area. It also computes a fire-case relief load, and a reaction force and noise level for
 * gas and steam. All methods work on one HydroPRVParameters struct passed by ref.
 * ConvertInputsToSpecificUnits fills the working-unit fields (psig, psia, bar a, K, deg R, lb/h,
 * gpm). A fluid-specific routine then sets P1, the coefficients and the area or capacity.
 * CalculateSizingParameters runs that whole sequence and converts the results back to the user's
 * units.
 */
using System;
using MelvoLin;

namespace QuaroDor
{
    public class Sizing_HydroPRV
    {
        /// <summary>
        /// The sizing routines read the install, rupture-disk and saturated-steam flags from the
        /// parameter struct, not from these fields. b_isCriticalSubcritical_TwoPhase is written by
        /// twoPhase_CheckCriticalSubcritical.
        /// </summary>
        public bool b_isPRVInstall = false;
        public bool b_isRupturedisk = false;
        public bool b_isSaturatedSteam = false;
        public bool b_isCriticalSubcritical_TwoPhase = false;
        /// <summary>
        /// Factory whose instance methods hand out the database reader and the unit converter that
        /// nearly every calculation below goes through.
        /// </summary>
        private clsGetObjectsClass objObjectClass = new clsGetObjectsClass();
        private Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;
        private clsUnitsConversion objUnitsConversion;
        /// <summary>
        /// Obtains both helpers from the factory. If a call throws, the message is appended to the
        /// shared global ExceptionMessage and passed to clsException.catchErr. The constructor
        /// still returns, and any helper not yet assigned stays null.
        /// </summary>
        public Sizing_HydroPRV()
        {
            try
            {
                objObjectClass = new clsGetObjectsClass();
                objGetLiquidDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
                objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Sizing_LiquidSizingCalculations()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Entry point for one sizing run. It converts the inputs first, then branches on fluidType
        /// compared in upper case. Then it reports P1 in psia, converts the areas to their metric
        /// fields, and adds reaction force and noise for gas and steam. Last, it turns the working
        /// flow rate and pressures back into the user's units. A fluidType matching none of the
        /// four names gets no area step in this method.
        /// </summary>
        public void CalculateSizingParameters(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            // Besides unit conversion, this call already computes P1 and, for liquid, the area.
            // The liquid and gas branches below compute P1 again from the same converted inputs.
            ConvertInputsToSpecificUnits(ref _hydroPRVParameters);

            if (_hydroPRVParameters.fluidType.ToUpper() == "LIQUID")
            {
                // LiquidSizing_P1 adds no atmospheric pressure, so for liquid P1_psia holds a
                // gauge value despite its name. It also fills ActualOverPressure and
                // ActualInletLoss in psig.
                _hydroPRVParameters.P1_psia = LiquidSizing_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                CalculateLiquid_Area(ref _hydroPRVParameters);
            }
            else if (_hydroPRVParameters.fluidType.ToUpper() == "GAS")
            {
                // Picks the unit that decides the gas formula. W_Unit wins unless it is the empty
                // string, in which case Q_Unit is used. For example, W_Unit "" with Q_Unit "SCFM"
                // selects the volumetric routine.
                string FlowRateUnit = _hydroPRVParameters.W_Unit == "" ? _hydroPRVParameters.Q_Unit : _hydroPRVParameters.W_Unit;
                // Gas is always treated as critical flow here, so GaquaroDor_P1 adds atmospheric
                // pressure and P1 comes back absolute.
                _hydroPRVParameters.isCritical = true;
                _hydroPRVParameters.P1_psia = GaquaroDor_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                // The comparison ignores case. The SCFM routine sizes from V_scfm; the other
                // routine sizes from W_lbpHr, both prepared by ConvertInputsToSpecificUnits.
                if (FlowRateUnit.ToUpper() == "SCFM")
                { CalculateGas_SCFMReqArea(ref _hydroPRVParameters); }
                else { CalculateGas_SizingForCriticalArea(ref _hydroPRVParameters); }
            }
            else if (_hydroPRVParameters.fluidType.ToUpper() == "STEAM")
            {
                // The steam routine computes its own P1 and chooses between its two formulas from
                // that value.
                CalculateSteam_RequiredArea(ref _hydroPRVParameters);
            }
            else if (_hydroPRVParameters.fluidType.ToUpper() == "TWO-PHASE")
            {
                // twoPhaseType selects the model; a value other than 1, 2 or 3 runs no two-phase
                // calculation.
                if (_hydroPRVParameters.twoPhaseType == 1)//Type-1
                { TwoPhaseMassFluxDirectIntegration(ref _hydroPRVParameters); }
                else if (_hydroPRVParameters.twoPhaseType == 2)//Type-2
                { TwoPhaseFlashingNonflashing(ref _hydroPRVParameters);}
                else if (_hydroPRVParameters.twoPhaseType == 3)//Type-3
                { TwoPhaseSubcooledSaturatedLiquid(ref _hydroPRVParameters); }
            }
            // Replaces the P1 that the conversion step expressed in the user's P1Unit. From here
            // on the reported P1 is the working value labelled psia.
            _hydroPRVParameters.P1 = _hydroPRVParameters.P1_psia;
            _hydroPRVParameters.P1Unit = "psia";

            // Both the final and preliminary areas are computed in square inches; these lines fill
            // their metric counterparts.
            _hydroPRVParameters.A_mm = objUnitsConversion.convertAreaToMM(_hydroPRVParameters.A_Inch, "in2");
            _hydroPRVParameters.A_Preliminary_mm= objUnitsConversion.convertAreaToMM(_hydroPRVParameters.A_Preliminary_Inch, "in2");
            // Reaction force and noise run only when P1 is not negative. The fluidType test here
            // is an exact, case-sensitive match on "Gas" or "Steam", unlike the upper-case tests
            // above.
            if (_hydroPRVParameters.P1_psia >= 0)
            {
                if (_hydroPRVParameters.fluidType == "Gas" || _hydroPRVParameters.fluidType == "Steam")
                {
                    Calculate_ReactionForce(ref _hydroPRVParameters);
                    Calculate_Noise(ref _hydroPRVParameters);
                }
            }
            // Liquid and type-3 two-phase results live in Q_gpm. This reverses the input
            // conversion: gpm to kg/h with density Gf_Liquid*1000 kg/m3 (Gf 0.8 gives 800), then
            // to the user's W_Unit. In capacity mode, Q_gpm holds the computed capacity.
            if (_hydroPRVParameters.fluidType.ToUpper() ==  "LIQUID" || (_hydroPRVParameters.fluidType.ToUpper() == "TWO-PHASE" && _hydroPRVParameters.twoPhaseType==3))
            {
                _hydroPRVParameters.Q_KgHr = objUnitsConversion.convertFlowRateToKgh(_hydroPRVParameters.Q_gpm, "gpm", _hydroPRVParameters.Gf_Liquid * 1000);
                _hydroPRVParameters.W = objUnitsConversion.convertFlowRateFromKgh(_hydroPRVParameters.Q_KgHr, _hydroPRVParameters.W_Unit, _hydroPRVParameters.Gf_Liquid * 1000);
                _hydroPRVParameters.Q = _hydroPRVParameters.W;
            }
            else
            {
                // Gg is the gas specific gravity relative to air, Mw / 28.97.
                double airMW = 28.97;
                _hydroPRVParameters.Gg = _hydroPRVParameters.Mw / airMW;
                // rho1 is filled only when it is zero, so a density supplied by the caller or set
                // by an earlier conversion is kept. The formula is the ideal-gas density Mw * P /
                // (8.314 * T * Z), with P in kPa (bar a * 100). For example, Mw 28.97, P1 10 bar
                // a, 300 K and Z 1 give about 11.6 kg/m3.
                if (_hydroPRVParameters.rho1 == 0)
                {
                    _hydroPRVParameters.rho1 = (airMW / 8.314) * (((_hydroPRVParameters.Gg * (_hydroPRVParameters.P1_BarA * 100)) / (_hydroPRVParameters.T_RelievingK * _hydroPRVParameters.Z)));
                }
                // Converts the working lb/h value, which is the capacity in capacity mode, into
                // kg/h before it goes back to the user's unit.
                _hydroPRVParameters.W_KgHr = objUnitsConversion.convertGasFlowRateToKgh(_hydroPRVParameters.W_lbpHr, "lb/h", _hydroPRVParameters.rho1, _hydroPRVParameters.T_RelievingK, _hydroPRVParameters.P1_BarA, _hydroPRVParameters.Z);
                // For gas entered in SCFM, the volumetric routine's V_scfm is returned directly
                // rather than going through a mass-rate conversion.
                if (_hydroPRVParameters.fluidType == "Gas" && _hydroPRVParameters.W_Unit.ToLower() == "scfm")
                {
                    _hydroPRVParameters.W = _hydroPRVParameters.V_scfm;
                }
                else
                {
                    _hydroPRVParameters.W = objUnitsConversion.convertGasFlowRateFromKgh(_hydroPRVParameters.W_KgHr, _hydroPRVParameters.W_Unit, _hydroPRVParameters.rho1, _hydroPRVParameters.T_RelievingK, _hydroPRVParameters.P1_BarA, _hydroPRVParameters.Z);
                }
                _hydroPRVParameters.Q = _hydroPRVParameters.W;
            }

            // ActualOverPressure and ActualInletLoss were set in psig by the P1 routine. They are
            // reported here in the units the user chose for overpressure and inlet loss.
            _hydroPRVParameters.ActualOverPressure = objUnitsConversion.ConvertPressureFromPSIG(_hydroPRVParameters.ActualOverPressure, _hydroPRVParameters.overPressureUnit);
            _hydroPRVParameters.ActualInletLoss = objUnitsConversion.ConvertPressureFromPSIG(_hydroPRVParameters.ActualInletLoss, _hydroPRVParameters.inletLossPressureUnit);

        }

        /// <summary>
        /// Derives the working-unit fields from the user's entries. Each pressure is converted to
        /// bar a first and then to kPa, psia and psig, so every other unit goes through that single
        /// conversion. It then computes P1 for the fluid type and prepares flow rates in lb/h, scfm
        /// or gpm. The whole body is one try block, so a failure part-way leaves the later fields
        /// unconverted and only records the message globally.
        /// </summary>
        public void ConvertInputsToSpecificUnits(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            try
            {
                // Back-side pressure P2; the liquid area formula uses P2_psig and the subcritical
                // gas formula uses P2_psia.
                _hydroPRVParameters.P2_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.P2, _hydroPRVParameters.P2Unit);
                _hydroPRVParameters.P2_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P2_BarA, "kPa a");
                _hydroPRVParameters.P2_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P2_BarA, "psi a");
                _hydroPRVParameters.P2_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P2_BarA, "kPa g");
                _hydroPRVParameters.P2_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P2_BarA, "psi g");

                // Saturation pressure, used by the type-3 two-phase subcooling test and mass-flux
                // formula in psia.
                _hydroPRVParameters.Psat_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.Psat, _hydroPRVParameters.Psat_unit);
                _hydroPRVParameters.Psat_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Psat_BarA, "kPa a");
                _hydroPRVParameters.Psat_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Psat_BarA, "psi a");
                _hydroPRVParameters.Psat_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Psat_BarA, "psi g");

                // Set pressure Ps. The P1 routines work from Ps_psig.
                _hydroPRVParameters.Ps_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.Ps, _hydroPRVParameters.PsUnit);
                _hydroPRVParameters.Ps_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Ps_BarA, "kPa a");
                _hydroPRVParameters.Ps_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Ps_BarA, "psi a");
                _hydroPRVParameters.Ps_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Ps_BarA, "psi g");
                _hydroPRVParameters.Ps_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.Ps_BarA, "kPa g");

                // When overpressure is given as a percent, the number is stored unconverted in
                // overPressure_psig. GaquaroDor_P1 and LiquidSizing_P1 then read it as a percent of
                // set pressure because isOverPressurePercent is set.
                if (_hydroPRVParameters.isOverPressurePercent)
                { _hydroPRVParameters.overPressure_psig = _hydroPRVParameters.overPressure; }
                else
                {
                    // Overpressure given as a pressure is put through the same bar a conversions
                    // as absolute pressures before overPressure_psig is taken.
                    _hydroPRVParameters.overPressure_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.overPressure, _hydroPRVParameters.overPressureUnit);
                    _hydroPRVParameters.overPressure_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.overPressure_BarA, "kPa a");
                    _hydroPRVParameters.overPressure_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.overPressure_BarA, "kPa g");
                    _hydroPRVParameters.overPressure_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.overPressure_BarA, "psi a");
                    _hydroPRVParameters.overPressure_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.overPressure_BarA, "psi g");
                }
                // An inlet loss in percent is stored unconverted, as overpressure is. A
                // non-percent loss is converted only when positive. Otherwise
                // inletLossPressure_psig keeps whatever the struct already held, and the P1
                // routines treat a zero there as no loss.
                if (_hydroPRVParameters.isInletLossPressurePercent)
                { _hydroPRVParameters.inletLossPressure_psig = _hydroPRVParameters.inletLossPressure; }
                else if (_hydroPRVParameters.inletLossPressure > 0)
                {
                    _hydroPRVParameters.inletLossPressure_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.inletLossPressure, _hydroPRVParameters.inletLossPressureUnit);
                    _hydroPRVParameters.inletLossPressure_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.inletLossPressure_BarA, "kPa a");
                    _hydroPRVParameters.inletLossPressure_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.inletLossPressure_BarA, "kPa g");
                    _hydroPRVParameters.inletLossPressure_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.inletLossPressure_BarA, "psi a");
                    _hydroPRVParameters.inletLossPressure_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.inletLossPressure_BarA, "psi g");
                }
                // Atmospheric pressure in psia is what the critical-flow P1 and the fire case add
                // to gauge values.
                _hydroPRVParameters.atmpressure_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.atmpressure, _hydroPRVParameters.atmpressureUnit);
                _hydroPRVParameters.atmpressure_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.atmpressure_BarA, "kPa a");
                _hydroPRVParameters.atmpressure_psia = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.atmpressure_BarA, "psi a");

                _hydroPRVParameters.BackPressure_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.BackPressure, _hydroPRVParameters.BackPressureUnit);
                _hydroPRVParameters.BackPressure_psig = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.BackPressure_BarA, "psi g");
                _hydroPRVParameters.BackPressure_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.BackPressure_BarA, "kPa g");

                // Relieving temperature is needed in kelvin for densities and the steam tables,
                // and in deg R for the gas and steam area formulas.
                _hydroPRVParameters.T_RelievingK = objUnitsConversion.convertTemperatureToDegK(_hydroPRVParameters.T_Relieving, _hydroPRVParameters.T_RelievingUnit);
                _hydroPRVParameters.T_RelievingR = objUnitsConversion.convertTemperatureFromDegK(_hydroPRVParameters.T_RelievingK, "deg r");

                // P1 must be known here because the P1_BarA conversion and the gas density and
                // flow conversions below depend on it.
                if (_hydroPRVParameters.fluidType.ToUpper() == "LIQUID")
                {
                    _hydroPRVParameters.P1_psia = LiquidSizing_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                    CalculateLiquid_Area(ref _hydroPRVParameters);
                }
                else if (_hydroPRVParameters.fluidType.ToUpper() == "GAS")
                {
                    // Gas is treated as critical flow, so the P1 returned is absolute.
                    _hydroPRVParameters.isCritical = true;
                    _hydroPRVParameters.P1_psia = GaquaroDor_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                }
                else
                {
                    // Steam and two-phase also get the critical form here, so P1_psia is absolute
                    // before their own routines recompute it.
                    _hydroPRVParameters.P1_psia = GaquaroDor_P1(true, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                }
                // P1_psia holds a gauge value for liquid and an absolute value for the other
                // fluid types, so the conversion below reads it with the matching unit.
                _hydroPRVParameters.P1_BarA = objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.P1_psia, _hydroPRVParameters.fluidType.ToUpper() == "LIQUID" ? "psi g" : "psi a");
                _hydroPRVParameters.P1_kPa = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P1_BarA, "kPa a");
                _hydroPRVParameters.P1_kPag = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P1_BarA, "kPa g");
                _hydroPRVParameters.P1 = objUnitsConversion.convertPressureFromBarA(_hydroPRVParameters.P1_BarA, _hydroPRVParameters.P1Unit);
                // Viscosity is converted to centipoise only when positive; the specific gravity is
                // passed along for that conversion. The centipoise value feeds the Reynolds-number
                // correction in LiquidSizing_Kv.
                if (_hydroPRVParameters.Liquid_Visc > 0)
                { _hydroPRVParameters.Liquid_Visc_CentiPoise = objUnitsConversion.convertViscosityToCentipoise(_hydroPRVParameters.Liquid_Visc, _hydroPRVParameters.Liquid_Visc_Unit, _hydroPRVParameters.Gf_Liquid); }
                // Liquid flow in the user's unit goes to kg/h at density Gf_Liquid*1000 kg/m3 and
                // then to gpm, the unit the liquid formulas require.
                if (_hydroPRVParameters.fluidType.ToUpper() == "LIQUID" || (_hydroPRVParameters.fluidType.ToUpper() == "TWO-PHASE" && _hydroPRVParameters.twoPhaseType == 3))
                {
                    _hydroPRVParameters.Q_KgHr = objUnitsConversion.convertFlowRateToKgh(_hydroPRVParameters.W, _hydroPRVParameters.W_Unit, _hydroPRVParameters.Gf_Liquid * 1000);
                    _hydroPRVParameters.Q_gpm = objUnitsConversion.convertFlowRateFromKgh(_hydroPRVParameters.Q_KgHr, "gpm", _hydroPRVParameters.Gf_Liquid * 1000);
                }
                else
                {
                    // Gas, steam and two-phase types 1 and 2 take the mass-flow path. The user's
                    // flow goes to kg/h, then to lb/h for the mass formulas and scfm for the
                    // volumetric one. rho1, T, P1 and Z are passed so volumetric units can be
                    // converted.
                    double airMW = 28.97;
                    _hydroPRVParameters.Gg = _hydroPRVParameters.Mw / airMW;
                    if (_hydroPRVParameters.rho1 == 0)
                    {
                        _hydroPRVParameters.rho1 = (airMW / 8.314) * (((_hydroPRVParameters.Gg * (_hydroPRVParameters.P1_BarA * 100)) / (_hydroPRVParameters.T_RelievingK * _hydroPRVParameters.Z)));
                    }
                    _hydroPRVParameters.W_KgHr = objUnitsConversion.convertGasFlowRateToKgh(_hydroPRVParameters.W, _hydroPRVParameters.W_Unit, _hydroPRVParameters.rho1, _hydroPRVParameters.T_RelievingK, _hydroPRVParameters.P1_BarA, _hydroPRVParameters.Z);
                    _hydroPRVParameters.W_lbpHr = objUnitsConversion.convertGasFlowRateFromKgh(_hydroPRVParameters.W_KgHr, "lb/h", _hydroPRVParameters.rho1, _hydroPRVParameters.T_RelievingK, _hydroPRVParameters.P1_BarA, _hydroPRVParameters.Z);
                    _hydroPRVParameters.V_scfm = objUnitsConversion.convertGasFlowRateFromKgh(_hydroPRVParameters.W_KgHr, "scfm", _hydroPRVParameters.rho1, _hydroPRVParameters.T_RelievingK, _hydroPRVParameters.P1_BarA, _hydroPRVParameters.Z);
                }

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  ConvertInputsToSpecificUnits()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Mass-flow gas sizing for critical flow: A = W / (C * Kd * P1 * Kb * Kc) * sqrt(T * Z /
        /// M), with W in lb/h, P1 in psia and T in degR. The preliminary area uses the fixed Kd
        /// from GaquaroDor_Kd, and the final area uses the Kd looked up for the chosen valve model.
        /// </summary>
        public void CalculateGas_SizingForCriticalArea(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            // The preliminary Kd is the fixed 0.878 from GaquaroDor_Kd. The final Kd comes from
            // the database for the selected valve model and fluid type.
            _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
            _hydroPRVParameters.Kd_Gas = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);

            // Kb of 1 applies no back-pressure correction.
            _hydroPRVParameters.Kb = 1;
            // C depends only on k. For example, k 1.4 gives C of about 356.
            _hydroPRVParameters.C = GaquaroDorCritical_C(_hydroPRVParameters.k_Gas);
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);
            if (_hydroPRVParameters.isCalculateArea)
            {
                // Worked case: W 10000 lb/h, C 356, Kd 0.878, P1 114.7 psia, Kb and Kc 1, T 560
                // deg R, Z 1, M 28.97. That gives 10000 / 35851 * sqrt(19.33), about 1.23 in2. A
                // NaN result (for example 0/0) becomes 0. A division by zero with non-zero flow
                // gives Infinity, which is kept.
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.W_lbpHr / (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc) * Math.Sqrt((_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z) / _hydroPRVParameters.Mw);
                if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                _hydroPRVParameters.A_Inch = _hydroPRVParameters.W_lbpHr / (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc) * Math.Sqrt((_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z) / _hydroPRVParameters.Mw);
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // Capacity mode inverts the same formula with the database Kd only and writes the
                // result back over W_lbpHr.
                _hydroPRVParameters.W_lbpHr = _hydroPRVParameters.A_Inch * _hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * Math.Sqrt(_hydroPRVParameters.Mw / (_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z));
            }
        }

        /// <summary>
        /// Subcritical gas sizing: A = W / (735 * F2 * Kd * Kc) * sqrt(Z * T / (M * P1 * (P1 -
        /// P2))), with W in lb/h, pressures in psia and T in deg R. No Kb term enters here. Steam
        /// and two-phase types 2 and 3 call this routine too, so it also fills Kd_Preliminary,
        /// Kd_Gas, Kc, F2 and the area or W_lbpHr fields for them.
        /// </summary>
        public void CalculateGas_SizingForSubCriticalArea(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
            _hydroPRVParameters.Kd_Gas = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);

            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);
            // F2 is computed from P2_psia / P1_psia; the r value stored in the struct is passed
            // but not used.
            _hydroPRVParameters.F2 = GaquaroDorSubcritical_F2(_hydroPRVParameters.r, _hydroPRVParameters.P2_psia, _hydroPRVParameters.P1_psia, _hydroPRVParameters.k_Gas);
            if (_hydroPRVParameters.isCalculateArea)
            {
                // When P2 equals or exceeds P1, the square root or F2 becomes NaN, and the area is
                // then reset to 0.
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.W_lbpHr / (735 * _hydroPRVParameters.F2 * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.Kc) * Math.Sqrt((_hydroPRVParameters.Z * _hydroPRVParameters.T_RelievingR) / (_hydroPRVParameters.Mw * _hydroPRVParameters.P1_psia * (_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psia)));
                if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                _hydroPRVParameters.A_Inch = _hydroPRVParameters.W_lbpHr / (735 * _hydroPRVParameters.F2 * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.Kc) * Math.Sqrt((_hydroPRVParameters.Z * _hydroPRVParameters.T_RelievingR) / (_hydroPRVParameters.Mw * _hydroPRVParameters.P1_psia * (_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psia)));
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // Capacity inverts the area formula with the database Kd, writing W_lbpHr.
                _hydroPRVParameters.W_lbpHr = _hydroPRVParameters.A_Inch * 735 * _hydroPRVParameters.F2 * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.Kc * Math.Sqrt((_hydroPRVParameters.Mw * _hydroPRVParameters.P1_psia * (_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psia)) / (_hydroPRVParameters.Z * _hydroPRVParameters.T_RelievingR));
            }
        }

        /// <summary>
        /// Volumetric gas sizing: A = V * sqrt(T * Z * M) / (6.32 * C * Kd * P1 * Kb * Kc), with V
        /// in scfm, P1 in psia and T in deg R. It uses the same C, Kd, Kb and Kc as the mass-flow
        /// critical routine.
        /// </summary>
        public void CalculateGas_SCFMReqArea(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
            _hydroPRVParameters.Kd_Gas = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);

            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.C = GaquaroDorCritical_C(_hydroPRVParameters.k_Gas);
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);
            if (_hydroPRVParameters.isCalculateArea)
            {
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.V_scfm * Math.Sqrt((_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z) * _hydroPRVParameters.Mw) / (6.32 * _hydroPRVParameters.C * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc);
                if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                _hydroPRVParameters.A_Inch = _hydroPRVParameters.V_scfm * Math.Sqrt((_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z) * _hydroPRVParameters.Mw) / (6.32 * _hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc);
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // Capacity mode writes the result to V_scfm, which CalculateSizingParameters
                // returns directly for SCFM gas.
                _hydroPRVParameters.V_scfm = _hydroPRVParameters.A_Inch * 6.32 * _hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc / Math.Sqrt(_hydroPRVParameters.T_RelievingR * _hydroPRVParameters.Z * _hydroPRVParameters.Mw);
            }
        }

        /// <summary>
        /// Computes the relieving pressure from set pressure, overpressure and inlet loss.
        /// ActualOverPressure and ActualInletLoss are written in psig. Percent inputs are taken of
        /// Ps: Ps 100 psig, 10% over and 3% loss give 10 and 3 psig. Critical flow adds atmosphere:
        /// 100 + 10 - 3 + 14.7 = 121.7 psia. Non-critical returns gauge: 107 psig.
        /// totalBackPressure is not read.
        /// </summary>
        public double GaquaroDor_P1(bool isCritical, double Ps_psig, double atmpressure_psia, double overPressure_psig, bool isOverPressInPercent, double inletLoss_psig, bool isInletLossPercent, double totalBackPressure, ref double ActualOverPressure, ref double ActualInletLoss)
        {
            double P1_psia = 0;

            if (isOverPressInPercent)
            { ActualOverPressure = Ps_psig * (overPressure_psig / 100); }
            else { ActualOverPressure = overPressure_psig; }

            // A zero inlet loss gives no loss regardless of the percent flag.
            if (inletLoss_psig != 0)
            {
                if (isInletLossPercent)
                { ActualInletLoss = inletLoss_psig * Ps_psig / 100; }
                else { ActualInletLoss = inletLoss_psig; }
            }
            else { ActualInletLoss = 0; }

            if (isCritical)
            {
                P1_psia = Ps_psig + ActualOverPressure - ActualInletLoss + atmpressure_psia;
            }
            else if (!isCritical)
            {
                P1_psia = Ps_psig + ActualOverPressure - ActualInletLoss;
            }

            return P1_psia;
        }

        /// <summary>
        /// Absolute back pressure: gauge back pressure plus atmospheric pressure.
        /// </summary>
        public double GaquaroDor_P2(double BackPressure_psig, double atmpressure_psia)
        {
            double P2_psia = BackPressure_psig + atmpressure_psia;
            return P2_psia;
        }

        /// <summary>
        /// Gas coefficient C = 520 * sqrt(k * (2/(k+1))^((k+1)/(k-1))). At k 1 the exponent divides
        /// by zero, so k of 0 or 1 returns 315 directly. For example, k 1.4 gives (0.833)^6 =
        /// 0.335, then 520 * sqrt(0.469), about 356.
        /// </summary>
        public double GaquaroDorCritical_C(double k_Gas)
        {
            double c = 0;
            if (k_Gas == 0 || k_Gas == 1)
            {
                c = 315;
            }
            else
            {
                double k = Math.Pow(2 / (k_Gas + 1), ((k_Gas + 1) / (k_Gas - 1)));
                c = 520 * Math.Sqrt(k_Gas * k);
            }
            return c;
        }

        /// <summary>
        /// Returns 0.878 whatever the flag; it serves as the preliminary Kd for gas and steam.
        /// </summary>
        public double GaquaroDor_Kd(bool b_isPRVInstall)
        {
            double Kd = 0;
            Kd = .878;
            return Kd;
        }

        /// <summary>
        /// Kc is 1 without a rupture disk and 0.9 with one.
        /// </summary>
        public double GaquaroDor_Kc(bool b_isRupturedisk)
        {
            double Kc = 0;
            if (b_isRupturedisk == false) { Kc = 1; }
            else if (b_isRupturedisk == true) { Kc = .9; }
            return Kc;
        }

        /// <summary>
        /// Subcritical flow factor F2 = sqrt(k/(k-1) * r^(2/k) * (1 - r^((k-1)/k)) / (1 - r)) with
        /// r = P2/P1. For k 1.4 and r 0.8 it is sqrt(3.5 * 0.727 * 0.309), about 0.89. At r = 1 the
        /// quotient is 0/0, giving NaN.
        /// </summary>
        public double GaquaroDorSubcritical_F2(double r, double P2_psia, double P1_psia, double k_Gas)
        {
            double F2 = 0;

            r = P2_psia / P1_psia;
            F2 = Math.Sqrt((k_Gas / (k_Gas - 1)) * Math.Pow(r, 2 / k_Gas) * ((1 - Math.Pow(r, (k_Gas - 1) / k_Gas)) / (1 - r)));
            return F2;
        }

        /// <summary>
        /// Steam sizing. P1 is taken as critical and absolute. Above 3208.2 psia it uses the
        /// specific-volume formula W = 1135.8 * Kd * A * sqrt(P1 / v). Otherwise it uses the
        /// saturated-steam formula in CalculateSteam_AreaASMEVIII. Both branches call the
        /// subcritical gas routine first, whose area or capacity output the steam formula then
        /// overwrites.
        /// </summary>
        public void CalculateSteam_RequiredArea(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.isCritical = true;
            _hydroPRVParameters.P1_psia = GaquaroDor_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);

            // Steam is critical flow, so P1 is absolute (psia) for the 3208.2 threshold test and
            // for both formulas.
            if (_hydroPRVParameters.P1_psia > 3208.2)
            {
                _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
                _hydroPRVParameters.Kd_Steam = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);

                // P1 is recomputed from the same inputs, so it has the same value as above.
                _hydroPRVParameters.P1_psia = GaquaroDor_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                // Run for its side effects on F2, Kc and the Kd fields. Its A_Inch, or its W_lbpHr
                // in capacity mode, is replaced just below.
                CalculateGas_SizingForSubCriticalArea(ref _hydroPRVParameters);
                // Specific volume of the steam at P1 and the relieving temperature, in ft3/lb.
                double p = objUnitsConversion.ConvertPressure(_hydroPRVParameters.P1_psia, "psi a", "MPa a");
                double v = objUnitsConversion.convertSpecVolFromMetric(clsGlobalVariables.VBPT(ref p, ref _hydroPRVParameters.T_RelievingK), "ft3/lb");

                if (_hydroPRVParameters.isCalculateArea)
                {
                    // The preliminary area uses the fixed Kd and the final area the database Kd. A
                    // NaN from a bad specific volume or negative P1 becomes 0.
                    _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.W_lbpHr / (1135.8 * _hydroPRVParameters.Kd_Preliminary * Math.Sqrt(_hydroPRVParameters.P1_psia / v));
                    if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                    _hydroPRVParameters.A_Inch = _hydroPRVParameters.W_lbpHr / (1135.8 * _hydroPRVParameters.Kd_Steam * Math.Sqrt(_hydroPRVParameters.P1_psia / v));
                    if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                }
                else if (_hydroPRVParameters.isCalculateCapacity)
                {
                    _hydroPRVParameters.W_lbpHr = _hydroPRVParameters.A_Inch * 1135.8 * _hydroPRVParameters.Kd_Steam * Math.Sqrt(_hydroPRVParameters.P1_psia / v);
                }
            }
            else
            {
                _hydroPRVParameters.isCritical = true;
                _hydroPRVParameters.P1_psia = GaquaroDor_P1(_hydroPRVParameters.isCritical, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                CalculateGas_SizingForSubCriticalArea(ref _hydroPRVParameters);
                CalculateSteam_AreaASMEVIII(ref _hydroPRVParameters);
            }
            // As in CalculateSizingParameters, the reported P1 becomes the psia working value.
            _hydroPRVParameters.P1 = _hydroPRVParameters.P1_psia;
            _hydroPRVParameters.P1Unit = "psia";
        }

        /// <summary>
        /// Saturated-steam sizing: A = W / (51.5 * P1 * Kd * Kb * Kc * Kn * Ksh), with W in lb/h
        /// and P1 in psia. For example, W 10000, P1 114.7, Kd 0.878 and other factors 1 give 10000
        /// / 5186, about 1.93 in2. It returns A_Inch; in capacity mode that is the area the caller
        /// supplied.
        /// </summary>
        public double CalculateSteam_AreaASMEVIII(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
            _hydroPRVParameters.Kd_Steam = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);

            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);
            // Kn comes from the pressure alone; Ksh from the saturated flag, P1 and temperature.
            _hydroPRVParameters.Kn = SizingNapierCorrectionFactor_Kn(_hydroPRVParameters.P1_psia);
            _hydroPRVParameters.KSH = SizingSuperHeatCorrectionFactor_Ksh(_hydroPRVParameters.isSaturatedSteam, _hydroPRVParameters.P1_psia, _hydroPRVParameters.T_RelievingK);

            if (_hydroPRVParameters.isCalculateArea)
            {
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.W_lbpHr / (51.5 * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kn * _hydroPRVParameters.KSH);
                if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                _hydroPRVParameters.A_Inch = _hydroPRVParameters.W_lbpHr / (51.5 * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kd_Steam * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kn * _hydroPRVParameters.KSH);
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // Capacity mode writes W_lbpHr from the same product of factors with the database
                // Kd.
                _hydroPRVParameters.W_lbpHr = _hydroPRVParameters.A_Inch * 51.5 * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kd_Steam * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kn * _hydroPRVParameters.KSH;
            }
            return _hydroPRVParameters.A_Inch;
        }

        /// <summary>
        /// Kn is 1 up to 1500 psia. Between 1500 and 3200 psia it is (0.1906*P1 - 1000) /
        /// (0.2292*P1 - 1061); for example, 2000 psia gives -618.8 / -602.6, about 1.027. At 3200
        /// psia or more it stays 0.
        /// </summary>
        public double SizingNapierCorrectionFactor_Kn(double P1_psia)
        {
            double kn = 0;
            if (P1_psia <= 1500)
            {
                kn = 1;
            }
            else if (P1_psia > 1500 && P1_psia < 3200)
            {
                kn = (0.1906 * P1_psia - 1000) / (0.2292 * P1_psia - 1061);
            }
            return kn;
        }

        /// <summary>
        /// Superheat correction factor Ksh (API 520 Part I): 1 for saturated steam. For superheated
        /// steam it is the ratio of the critical vapour flow W = C * A * P1 * sqrt(M / (T * Z)) of
        /// steam (k 1.3, so C = 347; M 18.015; Z from the steam tables at P1 and T) to the
        /// saturated-steam flow W = 51.5 * A * P1, and at most 1. For example, 124.7 psia at 500
        /// deg F gives about 0.93, the value API 520 tabulates.
        /// </summary>
        public double SizingSuperHeatCorrectionFactor_Ksh(bool isSaturatedSteam, double P1_psia, double T_K)
        {
            double Ksh;
            if (isSaturatedSteam)
                Ksh = 1;
            else
            {
                // The steam-table call VBPT takes pressure in MPa a and temperature in kelvin by
                // ref.
                double p = objUnitsConversion.ConvertPressure(P1_psia, "psi a", "MPa a");
                // Compressibility Z = P * v / (R * T). P is in Pa (MPa * 1e6), v comes from VBPT,
                // and 461.526 J/(kg K) is the gas constant of water; T_K * 1.8 below gives deg R.
                double Z = p * 1e6 * clsGlobalVariables.VBPT(ref p, ref T_K) / (461.526 * T_K);
                Ksh = Math.Min(1, GaquaroDorCritical_C(1.3) * Math.Sqrt(18.015 / (T_K * 1.8 * Z)) / 51.5);
            }
            return Ksh;
        }

        /// <summary>
        /// Liquid relieving pressure: gauge set pressure plus overpressure minus inlet loss, with
        /// percent inputs taken of Ps. For example, Ps 150 psig with 10% overpressure and no loss
        /// gives 165 psig. isCritical, atmospheric pressure and back pressure are not read, so the
        /// result is gauge.
        /// </summary>
        public double LiquidSizing_P1(bool isCritical, double Ps_psig, double atmpressure_psia, double overPressure_psig, bool isOverPressInPercent, double inletLoss_psig, bool isInletLossPercent, double totalBackPressure, ref double ActualOverPressure, ref double ActualInletLoss)
        {
            double P1_psia = 0;

            if (isOverPressInPercent)
            { ActualOverPressure = Ps_psig * (overPressure_psig / 100); }
            else { ActualOverPressure = overPressure_psig; }

            if (inletLoss_psig != 0)
            {
                if (isInletLossPercent)
                { ActualInletLoss = inletLoss_psig * Ps_psig / 100; }
                else { ActualInletLoss = inletLoss_psig; }
            }
            else { ActualInletLoss = 0; }
            // An infinite loss is replaced by 0 before it reaches P1.
            if (double.IsInfinity(ActualInletLoss)) 
                ActualInletLoss = 0;
            P1_psia = Ps_psig + ActualOverPressure - ActualInletLoss;

            return P1_psia;
        }

        /// <summary>
        /// Returns 0.65 whatever the flag; used as the preliminary liquid Kd.
        /// </summary>
        public double LiquidSizing_Kd(bool b_isPRVInstall)
        {
            double Kd = 0;
            Kd = .65;
            return Kd;
        }

        /// <summary>
        /// Viscosity correction Kv from a Reynolds number Re = Q * 2800 * G / (mu * sqrt(A)), with
        /// mu in centipoise and A in in2. At Re 50000 or more Kv is 1; below that Kv = 1 / (0.9935
        /// + 2.878/Re^0.5 + 342.75/Re^1.5). For example, Re 1000 gives 1/1.0953, about 0.913. Zero
        /// viscosity gives infinite Re, hence Kv 1.
        /// </summary>
        public double LiquidSizing_Kv(double Q_gpm, double Gf, double Cp, double SelectedArea)
        {
            double Kv = 0;
            double Re = 0;

            Re = Q_gpm * 2800 * Gf / (Cp * Math.Sqrt(SelectedArea));

            if (Re >= 50000)
            { Kv = 1; }
            else { Kv = Math.Pow((.9935 + 2.878 / Math.Pow(Re, .5) + 342.75 / Math.Pow(Re, 1.5)), -1); }
            // Checked after the formula, so a NaN Re or zero area overrides whatever Kv was
            // computed and yields 1.
            if (double.IsNaN(Re) || SelectedArea == 0)
            { Kv = 1; }
            return Kv;
        }

        /// <summary>
        /// Liquid sizing: A = Q / (38 * Kd * Kw * Kc * Kv) * sqrt(G / (P1 - P2)), with Q in gpm and
        /// both pressures in psig. For example, 100 gpm, G 1, Kd 0.65, P1 110 and P2 0 give 4.05 *
        /// 0.0953, about 0.39 in2.
        /// </summary>
        public void CalculateLiquid_Area(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.Kd_Preliminary = LiquidSizing_Kd(_hydroPRVParameters.isPRVInstall);
            _hydroPRVParameters.Kd_Liquid = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);
            // Kw is 0.97 when the bellows flag is set and 1 otherwise.
            if (_hydroPRVParameters.isBelows)
            { _hydroPRVParameters.Kw = .97; }
            else { _hydroPRVParameters.Kw = 1; }
            _hydroPRVParameters.Kp = 1;
            _hydroPRVParameters.CE = true;

            if (_hydroPRVParameters.CE)
            {
                if (_hydroPRVParameters.isCalculateArea)
                {
                    // Area mode applies no viscosity correction; capacity mode derives Kv from the
                    // given area.
                    _hydroPRVParameters.Kv = 1;
                    _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.Q_gpm / (38 * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv) * Math.Sqrt(_hydroPRVParameters.Gf_Liquid / (_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psig));
                    // P2 at or above P1 makes the root NaN, and the area is then reset to 0.
                    if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                    _hydroPRVParameters.A_Inch = _hydroPRVParameters.Q_gpm / (38 * _hydroPRVParameters.Kd_Liquid * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv) * Math.Sqrt(_hydroPRVParameters.Gf_Liquid / (_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psig));
                    if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                }
                else if (_hydroPRVParameters.isCalculateCapacity)
                {
                    // Kv is computed from the incoming Q_gpm before the capacity overwrites that
                    // field.
                    _hydroPRVParameters.Kv = LiquidSizing_Kv(_hydroPRVParameters.Q_gpm, _hydroPRVParameters.Gf_Liquid, _hydroPRVParameters.Liquid_Visc_CentiPoise, _hydroPRVParameters.A_Inch);
                    _hydroPRVParameters.Q_gpm = _hydroPRVParameters.A_Inch * 38 * _hydroPRVParameters.Kd_Liquid * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * Math.Sqrt((_hydroPRVParameters.P1_psia - _hydroPRVParameters.P2_psig) / (_hydroPRVParameters.Gf_Liquid));
                }
            }
            else
            {
                if (_hydroPRVParameters.isCalculateArea)
                {
                    _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.Q_gpm / (38 * _hydroPRVParameters.Kd_Preliminary * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.Kp) * Math.Sqrt(_hydroPRVParameters.Gf_Liquid / (1.25 * _hydroPRVParameters.Ps_psig - _hydroPRVParameters.P2_psig));
                    if (double.IsNaN(_hydroPRVParameters.A_Preliminary_Inch)) { _hydroPRVParameters.A_Preliminary_Inch = 0; }
                    _hydroPRVParameters.A_Inch = _hydroPRVParameters.Q_gpm / (38 * _hydroPRVParameters.Kd_Liquid * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.Kp) * Math.Sqrt(_hydroPRVParameters.Gf_Liquid / (1.25 * _hydroPRVParameters.Ps_psig - _hydroPRVParameters.P2_psig));
                    if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                }
                else if (_hydroPRVParameters.isCalculateCapacity)
                {
                    _hydroPRVParameters.Q_gpm = _hydroPRVParameters.A_Inch * 38 * _hydroPRVParameters.Kd_Liquid * _hydroPRVParameters.Kw * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.Kp * Math.Sqrt((1.25 * _hydroPRVParameters.Ps_psig - _hydroPRVParameters.P2_psig) / (_hydroPRVParameters.Gf_Liquid));
                }

            }

        }

        /// <summary>
        /// Omega = 9 * (v9/v0 - 1). For example, v9 = 1.5 * v0 gives 4.5. Type 3 passes densities
        /// rho_lo and rho_9 in that order, and the density ratio equals the inverse volume ratio.
        /// </summary>
        public double Calculate_Omega(double v9, double v0)
        {
            double Omega = 0;
            Omega = 9 * ((v9 / v0) - 1);
            return Omega;
        }

        /// <summary>
        /// Uses fixed values rather than the inputs: eta_c 0.66, P0 80.7, Pa 29.7. They overwrite
        /// those struct fields. Pc is 53.262, above Pa, so the method returns true and stores that
        /// in the class field.
        /// </summary>
        public bool twoPhase_CheckCriticalSubcritical(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.eta_c = .66;
            _hydroPRVParameters.P0 = 80.7;
            _hydroPRVParameters.Pa = 29.7;
            _hydroPRVParameters.Pc = _hydroPRVParameters.eta_c * _hydroPRVParameters.P0;

            if (_hydroPRVParameters.Pc > _hydroPRVParameters.Pa)
            { b_isCriticalSubcritical_TwoPhase = true; }
            else { b_isCriticalSubcritical_TwoPhase = false; }

            return b_isCriticalSubcritical_TwoPhase;
        }

        public void CalculateTwoPhase_G(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            // Mass flux G = 68.09 * eta_c * sqrt(P1 / (v0 * Omega)), with P1 in psia. Omega or v0
            // of 0 gives Infinity, which makes the later area 0.
            _hydroPRVParameters.G_TwoPhase = 68.09 * _hydroPRVParameters.eta_c * Math.Sqrt(_hydroPRVParameters.P1_psia / (_hydroPRVParameters.v0 * _hydroPRVParameters.Omega));
        }

        /// <summary>
        /// Area A = 0.04 * W / (Kd * Kb * Kc * Kv * G) with Kd 0.85 and the other factors 1. The
        /// 0.04 is 144/3600: lb/h divided by lb/(s*ft2) gives ft2/3600, times 144 in2 per ft2. The
        /// preliminary area is the same number.
        /// </summary>
        public void CalculateTwoPhase_Area(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroPRVParameters.Kd_TwoPhase = .85;
            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.Kc = 1;
            _hydroPRVParameters.Kv = 1;
            _hydroPRVParameters.W = 477430;

            _hydroPRVParameters.A_Inch = .04 * _hydroPRVParameters.W_lbpHr / (_hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase);
            if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
            _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.A_Inch;
        }

        /// <summary>
        /// Type 1 sizing from a mass flux G supplied by the user. G is converted to lb/(s*ft2)
        /// unless it already is or no unit is set. The area follows A = 0.04 * W / (Kd * Kb * Kc *
        /// Kv * G). For example, W 36000 lb/h and G 2000 with Kd 0.85 gives 1440 / 1700, about 0.85
        /// in2.
        /// </summary>
        public void TwoPhaseMassFluxDirectIntegration(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters) //Type-1
        {
            _hydroPRVParameters.Kd_TwoPhase = .85;
            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);

            if (_hydroPRVParameters.A_Selected > 0)
            {
                _hydroPRVParameters.A_Selected_Inch = objUnitsConversion.ConvertLengthToInches(_hydroPRVParameters.A_Selected,_hydroPRVParameters.A_Selected_Unit);
                // The selected area is put through ConvertLengthToInches before the Reynolds
                // correction; W_lbpHr is passed in the flow argument.
                _hydroPRVParameters.Kv = LiquidSizing_Kv(_hydroPRVParameters.W_lbpHr, _hydroPRVParameters.Gf_Liquid, _hydroPRVParameters.Liquid_Visc_CentiPoise, _hydroPRVParameters.A_Selected_Inch); 
            }
            else
            { 
                _hydroPRVParameters.Kv = 1;
            }

            if (_hydroPRVParameters.G_Unit != "lb/s.ft2" && _hydroPRVParameters.G_Unit!=null)
            {
                _hydroPRVParameters.G_TwoPhase = objUnitsConversion.convertMassFluxTolbsft2(_hydroPRVParameters.G_TwoPhase, _hydroPRVParameters.G_Unit);
             }

            if (_hydroPRVParameters.isCalculateArea)
            {
                _hydroPRVParameters.A_Inch = .04 * _hydroPRVParameters.W_lbpHr / (_hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase);
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.A_Inch;
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // 25 is 3600/144, the inverse of the 0.04 used for area, so capacity returns W in
                // lb/h.
                _hydroPRVParameters.W_lbpHr = 25 * _hydroPRVParameters.A_Inch * _hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase;
            }
            // P1 is computed afterwards in non-critical gauge form, then carried through bar a to
            // psia. The area formula above does not use it.
            _hydroPRVParameters.P1_psig = GaquaroDor_P1(false, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
            _hydroPRVParameters.P1_psia = objUnitsConversion.convertPressureFromBarA(objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.P1_psig, "psi g"), "psi a");
        }

        /// <summary>
        /// Type 2 sizing by the omega method. Omega comes from the specific volumes v9 and v0.
        /// eta_c comes from a correlation in Omega, and G = 68.09 * eta_c * sqrt(P1/(v0*Omega)).
        /// Area or capacity then uses the same 0.04 and 25 factors as type 1. The subcritical gas
        /// routine runs first for its side effects on F2, Kd_Gas and Kc, and its area is
        /// overwritten below.
        /// </summary>
        public void TwoPhaseFlashingNonflashing(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters) //Type-2
        {
            _hydroPRVParameters.Kd_TwoPhase = .85;
            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);

            if (_hydroPRVParameters.A_Selected > 0)
            {
                _hydroPRVParameters.A_Selected_Inch = objUnitsConversion.ConvertLengthToInches(_hydroPRVParameters.A_Selected, _hydroPRVParameters.A_Selected_Unit);
                _hydroPRVParameters.Kv = LiquidSizing_Kv(_hydroPRVParameters.W_lbpHr, _hydroPRVParameters.Gf_Liquid, _hydroPRVParameters.Liquid_Visc_CentiPoise, _hydroPRVParameters.A_Selected_Inch); 
            }
            else
            { _hydroPRVParameters.Kv = 1; }
            _hydroPRVParameters.P1_psig = GaquaroDor_P1(false, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
            CalculateGas_SizingForSubCriticalArea(ref _hydroPRVParameters);
            // Gauge P1 is carried through bar a to psia, which CalculateTwoPhase_G needs.
            _hydroPRVParameters.P1_psia =objUnitsConversion.convertPressureFromBarA(objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.P1_psig,"psi g"),"psi a");
            _hydroPRVParameters.Omega = Calculate_Omega(_hydroPRVParameters.v9, _hydroPRVParameters.v0);
            // Critical pressure ratio correlation. For example, Omega 4.5 gives base 1.4396 and
            // exponent -0.6815, so eta_c is about 0.78. Omega of 0 or below makes the log and
            // powers undefined.
            _hydroPRVParameters.eta_c = Math.Pow((1 + (1.0446 - 0.0093431 * Math.Pow(_hydroPRVParameters.Omega, .5)) * Math.Pow(_hydroPRVParameters.Omega, -.56261)), (-.70356 + .014685 * Math.Log(_hydroPRVParameters.Omega)));
            _hydroPRVParameters.Pc_psig = _hydroPRVParameters.eta_c * _hydroPRVParameters.P1_psia;

            if (_hydroPRVParameters.Pc > _hydroPRVParameters.BackPressure_psig)
            { _hydroPRVParameters.isCritical = true; }
            else
            { _hydroPRVParameters.isCritical = false; }
            CalculateTwoPhase_G(ref _hydroPRVParameters);

            if (_hydroPRVParameters.isCalculateArea)
            {
                _hydroPRVParameters.A_Inch = .04 * _hydroPRVParameters.W_lbpHr / (_hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase);
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.A_Inch;
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                _hydroPRVParameters.W_lbpHr = 25 * _hydroPRVParameters.A_Inch * _hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kc * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase;
            }
        }

        /// <summary>
        /// Type 3 sizing for subcooled or saturated liquid entry. Omega comes from the densities
        /// and sets eta_st = 2*Omega/(1+2*Omega) and eta_c. Psat &gt;= eta_st * P1 counts as low
        /// subcooling, otherwise high. Each case sets isCritical from its own pressure compared
        /// with back pressure. The flux is G = 96.3 * sqrt(rho_lo * (P1 - Psat)), and A = 0.3208 *
        /// Q * rho_lo / (Kd * Kb * Kv * G) with Q in gpm.
        /// </summary>
        public void TwoPhaseSubcooledSaturatedLiquid(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)//Type-3
        {
            _hydroPRVParameters.Kd_TwoPhase = .65;
            _hydroPRVParameters.Kb = 1;
            _hydroPRVParameters.Kc = GaquaroDor_Kc(_hydroPRVParameters.isRupturedisk);

            if (_hydroPRVParameters.A_Selected > 0)
            {
                _hydroPRVParameters.A_Selected_Inch = objUnitsConversion.ConvertLengthToInches(_hydroPRVParameters.A_Selected, _hydroPRVParameters.A_Selected_Unit);
                _hydroPRVParameters.Kv = LiquidSizing_Kv(_hydroPRVParameters.W_lbpHr, _hydroPRVParameters.Gf_Liquid, _hydroPRVParameters.Liquid_Visc_CentiPoise, _hydroPRVParameters.A_Selected_Inch); 
            }
            else { _hydroPRVParameters.Kv = 1; }
            _hydroPRVParameters.P1_psig = GaquaroDor_P1(false, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
            CalculateGas_SizingForSubCriticalArea(ref _hydroPRVParameters);
            _hydroPRVParameters.P1_psia = objUnitsConversion.convertPressureFromBarA(objUnitsConversion.convertPressureToBarA(_hydroPRVParameters.P1_psig, "psi g"), "psi a");
            _hydroPRVParameters.Omega = Calculate_Omega(_hydroPRVParameters.rho_lo, _hydroPRVParameters.rho_9);
            // For example, Omega 4.5 gives eta_st 9/10 = 0.9, so Psat must reach 90% of P1 to
            // count as low subcooling.
            _hydroPRVParameters.eta_st = (2 * _hydroPRVParameters.Omega) / (1 + 2 * _hydroPRVParameters.Omega);
            _hydroPRVParameters.eta_c = Math.Pow((1 + (1.0446 - 0.0093431 * Math.Pow(_hydroPRVParameters.Omega, .5)) * Math.Pow(_hydroPRVParameters.Omega, -.56261)), (-.70356 + .014685 * Math.Log(_hydroPRVParameters.Omega)));
            _hydroPRVParameters.Pc_psig = _hydroPRVParameters.eta_c * _hydroPRVParameters.P1_psia;

            if (_hydroPRVParameters.Psat_psia >= (_hydroPRVParameters.eta_st) * _hydroPRVParameters.P1_psia)
            { _hydroPRVParameters.isHighSubcooling = false; }
            else
            { _hydroPRVParameters.isHighSubcooling = true; }

            if (_hydroPRVParameters.isHighSubcooling)
            {
                if (_hydroPRVParameters.Psat_psia > _hydroPRVParameters.BackPressure_psig)
                { _hydroPRVParameters.isCritical = true; }
                else
                { _hydroPRVParameters.isCritical = false; }
            }
            else
            {
                if (_hydroPRVParameters.Pc_psia > _hydroPRVParameters.BackPressure_psig)
                { _hydroPRVParameters.isCritical = true; }
                else
                { _hydroPRVParameters.isCritical = false; }
            }

            // Psat above P1 makes the root NaN, and the area is then reset to 0.
            _hydroPRVParameters.G_TwoPhase = 96.3 * Math.Pow(_hydroPRVParameters.rho_lo * (_hydroPRVParameters.P1_psia - _hydroPRVParameters.Psat_psia), .5);

            if (_hydroPRVParameters.isCalculateArea)
            {
                _hydroPRVParameters.A_Inch = .3208 * (_hydroPRVParameters.Q_gpm * _hydroPRVParameters.rho_lo / (_hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase));
                if (double.IsNaN(_hydroPRVParameters.A_Inch)) { _hydroPRVParameters.A_Inch = 0; }
                _hydroPRVParameters.A_Preliminary_Inch = _hydroPRVParameters.A_Inch;
            }
            else if (_hydroPRVParameters.isCalculateCapacity)
            {
                // Capacity inverts the area formula, writing Q_gpm, which
                // CalculateSizingParameters converts back to the user's unit.
                _hydroPRVParameters.Q_gpm = _hydroPRVParameters.A_Inch * _hydroPRVParameters.Kd_TwoPhase * _hydroPRVParameters.Kb * _hydroPRVParameters.Kv * _hydroPRVParameters.G_TwoPhase / (.3208 * _hydroPRVParameters.rho_lo);
            }
        }

        /// <summary>
        /// Fire-case relief. Method 1 finds the wetted area and the heat input Q = 34500 * F *
        /// A^0.82 BTU/h. Dividing by the latent heat gives the relief rate in lb/h, which becomes W
        /// and Q of the PRV parameters. Method 2 finds the exposed surface area and an F' factor.
        /// It stores F' * A_s / sqrt(P1) in UnWettedArea_ftSq. Lengths are worked in ft,
        /// temperatures in deg R and pressures in psig or psia.
        /// </summary>
        public void FireSizing(ref Sizing_DataStructures.HydroFireSizingParameters _hydroFireSizingParameters,ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            _hydroFireSizingParameters.Diameter_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.Diameter, _hydroFireSizingParameters.DiameterUnit, "ft");
            _hydroFireSizingParameters.Elevation_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.Elevation, _hydroFireSizingParameters.ElevationUnit, "ft");
            _hydroFireSizingParameters.Height_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.Height, _hydroFireSizingParameters.HeightUnit, "ft");
            _hydroFireSizingParameters.LiquidDepth_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.LiquidDepth, _hydroFireSizingParameters.LiquidDepthUnit, "ft");
            _hydroFireSizingParameters.EndtoEndLength_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.EndtoEndLength, _hydroFireSizingParameters.EndtoEndLengthUnit, "ft");
            _hydroFireSizingParameters.SeamToSeamLength_ft = objUnitsConversion.ConvertLength(_hydroFireSizingParameters.SeamToSeamLength, _hydroFireSizingParameters.SeamToSeamLengthUnit, "ft");
            // The latent heat is needed in BTU/lb; a kJ/kg entry is brought there (x 0.429923).
            _hydroFireSizingParameters.LatentHeat_btulb = _hydroFireSizingParameters.LatentHeatUnit == "BTU/lb" ? _hydroFireSizingParameters.LatentHeat : objUnitsConversion.convertEnthalpyFromMetric(_hydroFireSizingParameters.LatentHeat, "BTU/lb");
            _hydroFireSizingParameters.WallTemp_R = objUnitsConversion.ConvertTemperature(_hydroFireSizingParameters.WallTemp, _hydroFireSizingParameters.WallTempUnit, "deg R");
            _hydroFireSizingParameters.OperatingTemp_R = objUnitsConversion.ConvertTemperature(_hydroFireSizingParameters.OperatingTemp, _hydroFireSizingParameters.OperatingTempUnit, "deg R");
            _hydroFireSizingParameters.OperatingPressure_psig = objUnitsConversion.ConvertPressure(_hydroFireSizingParameters.OperatingPressure, _hydroFireSizingParameters.OperatingPressureUnit, "psi g");

            _hydroPRVParameters.Ps_psig = objUnitsConversion.ConvertPressure(_hydroPRVParameters.Ps, _hydroPRVParameters.PsUnit, "psi g");
            _hydroPRVParameters.atmpressure_psia = objUnitsConversion.ConvertPressure(_hydroPRVParameters.atmpressure, _hydroPRVParameters.atmpressureUnit, "psi a");
            // Overpressure is copied without unit conversion; GaquaroDor_P1 reads it as psig or as
            // a percent according to isOverPressurePercent.
            _hydroPRVParameters.overPressure_psig = _hydroPRVParameters.overPressure;
            _hydroPRVParameters.T_RelievingK = objUnitsConversion.convertTemperatureToDegK(_hydroPRVParameters.T_Relieving, _hydroPRVParameters.T_RelievingUnit);
            // As in ConvertInputsToSpecificUnits, a zero or negative non-percent inlet loss leaves
            // inletLossPressure_psig unchanged.
            if (_hydroPRVParameters.isInletLossPressurePercent)
            { _hydroPRVParameters.inletLossPressure_psig = _hydroPRVParameters.inletLossPressure; }
            else if (_hydroPRVParameters.inletLossPressure > 0)
            { _hydroPRVParameters.inletLossPressure_psig = objUnitsConversion.ConvertPressure(_hydroPRVParameters.inletLossPressure, _hydroPRVParameters.inletLossPressureUnit, "psi g"); }
            _hydroPRVParameters.BackPressure_psig = objUnitsConversion.ConvertPressure(_hydroPRVParameters.BackPressure, _hydroPRVParameters.BackPressureUnit, "psi g");

            double Diameter_ft = _hydroFireSizingParameters.Diameter_ft;
            double EndtoEndLength_ft = _hydroFireSizingParameters.EndtoEndLength_ft;
            // SeamToSeamLength_ft is recomputed here from end-to-end length minus diameter, which
            // replaces the converted input.
            _hydroFireSizingParameters.SeamToSeamLength_ft = _hydroFireSizingParameters.EndtoEndLength_ft - _hydroFireSizingParameters.Diameter_ft;
            double SeamToSeamLength_ft = _hydroFireSizingParameters.SeamToSeamLength_ft;
            // Height_ft starts at the liquid depth; in the tank branch of method 1 it is replaced
            // by the capped filled level.
            double Height_ft = _hydroFireSizingParameters.LiquidDepth_ft;
            double Elevation_ft = _hydroFireSizingParameters.Elevation_ft;
            double LiquidDepth_ft = _hydroFireSizingParameters.LiquidDepth_ft;
            double FilledLevel_ft = 0;
            double EffectiveDepth_ft = 0;
            double FluidSubmergedDepth = 0;
            double YaxesDistance = 0;

            if (_hydroFireSizingParameters.FireSizingMethodId == 1)
            {
                double ReqHeatAbsorptionRate = 0;
                // The wetted-area input goes to in2 and then to ft2, since the converter works
                // through square inches.
                _hydroFireSizingParameters.WettedArea_ftSq = objUnitsConversion.ConvertAreaToInches(_hydroFireSizingParameters.WettedArea, _hydroFireSizingParameters.WettedAreaUnit);
                _hydroFireSizingParameters.WettedArea_ftSq = objUnitsConversion.ConvertAreaFromInches(_hydroFireSizingParameters.WettedArea_ftSq, "ft2");
                double WettedArea = _hydroFireSizingParameters.WettedArea_ftSq;
                if (_hydroFireSizingParameters.isTankData)
                {
                    // Only liquid up to 25 ft above grade counts. For example, elevation 5 ft and
                    // depth 30 ft give a filled level of 35 ft, capped to 25, so the effective
                    // depth is 20 ft. A vessel set entirely above 25 ft gets an effective depth of
                    // 0.
                    FilledLevel_ft = Elevation_ft + LiquidDepth_ft;
                    if (FilledLevel_ft < 25)
                    { Height_ft = FilledLevel_ft; }
                    else { Height_ft = 25; }

                    YaxesDistance = Height_ft - Elevation_ft;
                    if (YaxesDistance > 0)
                    { EffectiveDepth_ft = YaxesDistance; }
                    else { EffectiveDepth_ft = 0; }
                    // For a sphere, the submerged depth is taken as at least the radius. For
                    // example, D 10 ft with effective depth 3 ft uses 5 ft, giving pi*5*10, about
                    // 157 ft2.
                    if (_hydroFireSizingParameters.TankShape == 1)
                    {
                        if (EffectiveDepth_ft > (Diameter_ft / 2))
                        { FluidSubmergedDepth = EffectiveDepth_ft; }
                        else { FluidSubmergedDepth = Diameter_ft / 2; }
                    }
              
                    // WettedAngle_deg is the arc cosine expressed in degrees, and the
                    // horizontal-vessel formulas below divide by 180 accordingly.
                    double WettedAngle_deg = Math.Acos(1 - (2 * EffectiveDepth_ft / Diameter_ft)) * 180 / Math.PI;
                    if (_hydroFireSizingParameters.TankShape == 1)
                    { WettedArea = Math.PI * FluidSubmergedDepth * Diameter_ft; }
                    else if (_hydroFireSizingParameters.TankShape == 2)
                    {
                        if (_hydroFireSizingParameters.isOrientationHorizontal)
                        {
                            if (_hydroFireSizingParameters.isFlatends)
                            { WettedArea = ((Math.PI * (Diameter_ft * WettedAngle_deg) / 180) * (EndtoEndLength_ft + Diameter_ft / 2)) - ((Diameter_ft / 2 - EffectiveDepth_ft) * Math.Sin(WettedAngle_deg * Math.PI / 180)); }
                            else if (_hydroFireSizingParameters.isHemisphericalends)
                            { WettedArea = ((Math.PI * Diameter_ft) * (EffectiveDepth_ft + (EndtoEndLength_ft - Diameter_ft) * WettedAngle_deg)) / 180; }
                        }
                        else
                        {
                            if (_hydroFireSizingParameters.isFlatends)
                            {
                                // Vertical flat-ended vessel: pi*D*(D/4 + h) is the bottom disc
                                // pi*D^2/4 plus the shell pi*D*h. At depth equal to the length
                                // both end discs are counted. A depth beyond the length leaves the
                                // area from the wetted-area input.
                                if (EffectiveDepth_ft < EndtoEndLength_ft)
                                { WettedArea = Math.PI * Diameter_ft * (Diameter_ft / 4 + EffectiveDepth_ft); }
                                else if (EffectiveDepth_ft == EndtoEndLength_ft)
                                { WettedArea = Math.PI * Diameter_ft * (Diameter_ft / 2 + EffectiveDepth_ft); }
                            }
                            else if (_hydroFireSizingParameters.isHemisphericalends)
                            {
                                // A depth above the diameter makes the Acos argument fall below
                                // -1, so the horizontal formulas get NaN.
                                WettedArea = Math.PI * EffectiveDepth_ft * Diameter_ft;
                            }
                        }
                    }
                }
                else { WettedArea = _hydroFireSizingParameters.WettedArea_ftSq; }
                // For example, 1000 ft2 and F 1 give 34500 * 288.4, about 9.95e6 BTU/h. With a
                // latent heat of 144 BTU/lb, ReqFlowRate is about 69100 lb/h.
                ReqHeatAbsorptionRate = 34500 * _hydroFireSizingParameters.F * Math.Pow(WettedArea, 0.82);
                _hydroFireSizingParameters.WettedArea = WettedArea;
                _hydroFireSizingParameters.ReqFlowRate = ReqHeatAbsorptionRate / _hydroFireSizingParameters.LatentHeat_btulb;
                _hydroPRVParameters.W = _hydroFireSizingParameters.ReqFlowRate;
                _hydroPRVParameters.Q = _hydroPRVParameters.W;
                // The wetted area in ft2 goes back to the user's unit through square inches, as on
                // input.
                _hydroFireSizingParameters.WettedArea = objUnitsConversion.ConvertAreaToInches(_hydroFireSizingParameters.WettedArea, "ft2");
                _hydroFireSizingParameters.WettedArea = objUnitsConversion.ConvertAreaFromInches(_hydroFireSizingParameters.WettedArea, _hydroFireSizingParameters.WettedAreaUnit);
            }
            else if (_hydroFireSizingParameters.FireSizingMethodId == 2)
            {
                double SurfaceArea = 0;
                double WallTemp = _hydroFireSizingParameters.WallTemp_R;
                double OperTemp = _hydroFireSizingParameters.OperatingTemp_R;
                _hydroFireSizingParameters.SurfaceArea_ftSq = objUnitsConversion.ConvertAreaToInches(_hydroFireSizingParameters.SurfaceArea, _hydroFireSizingParameters.SurfaceAreaUOM);
                _hydroFireSizingParameters.SurfaceArea_ftSq = objUnitsConversion.ConvertAreaFromInches(_hydroFireSizingParameters.SurfaceArea_ftSq, "ft2");
                if (_hydroFireSizingParameters.isTankData)
                {
                    // Exposed area: a sphere is 4*pi*r^2. A flat-ended cylinder is two discs plus
                    // the shell over the end-to-end length; for example, D 10 and L 20 give 157.1
                    // + 628.3 = 785.4 ft2. Hemispherical ends form one full sphere plus the shell
                    // over the seam-to-seam length.
                    if (_hydroFireSizingParameters.TankShape == 1)
                    { SurfaceArea = 4 * Math.PI * Math.Pow((Diameter_ft / 2), 2); }
                    else if (_hydroFireSizingParameters.TankShape == 2)
                    {
                        if (_hydroFireSizingParameters.isFlatends)
                        { SurfaceArea =( 2 * Math.PI * Math.Pow((Diameter_ft / 2),2))+(2 * Math.PI * (Diameter_ft /2 )* EndtoEndLength_ft) ; }
                        else if (_hydroFireSizingParameters.isHemisphericalends)
                        { SurfaceArea = 2 * 2 * Math.PI * Math.Pow((Diameter_ft / 2), 2) + (2 * Math.PI * (Diameter_ft/2) * SeamToSeamLength_ft); }
                    }
                }
                else { SurfaceArea = _hydroFireSizingParameters.SurfaceArea_ftSq; }
                _hydroPRVParameters.C = GaquaroDorCritical_C(_hydroPRVParameters.k_Gas);
                _hydroPRVParameters.Kd_Preliminary = GaquaroDor_Kd(_hydroPRVParameters.isPRVInstall);
                _hydroPRVParameters.Kd_Gas = objGetLiquidDataFromDatabase.GetSRVKD_FromDataBase(_hydroPRVParameters.ValveModelID, _hydroPRVParameters.fluidTypeID, _hydroPRVParameters.isPRVInstall, _hydroPRVParameters.isInitialCalculation);
                // The relief pressure is taken in critical form, so it is in psia.
                double ReliefPressure = GaquaroDor_P1(true, _hydroPRVParameters.Ps_psig, _hydroPRVParameters.atmpressure_psia, _hydroPRVParameters.overPressure_psig, _hydroPRVParameters.isOverPressurePercent, _hydroPRVParameters.inletLossPressure_psig, _hydroPRVParameters.isInletLossPressurePercent, _hydroPRVParameters.BackPressure_psig, ref _hydroPRVParameters.ActualOverPressure, ref _hydroPRVParameters.ActualInletLoss);
                // Despite its name, AveReliefTemp holds the operating pressure in psia.
                double AveReliefTemp = _hydroFireSizingParameters.OperatingPressure_psig + _hydroPRVParameters.atmpressure_psia;
                // Gas temperature at relief scales with absolute pressure at fixed volume, T1 = P1
                // * Tn / Pn. For example, 114.7 psia and 600 deg R operating with 130 psia relief
                // give about 680 deg R.
                double ReliefTemperature = ReliefPressure * OperTemp / AveReliefTemp;
                if (_hydroFireSizingParameters.isCalculateFireSizing)
                {
                    // F' = 0.1406/(C*Kd) * (Tw - T1)^1.25 / T1^0.6506, computed only when
                    // isCalculateFireSizing is set. Otherwise the stored FDash is used as it
                    // stands.
                    _hydroFireSizingParameters.FDash = (0.1406 / (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas)) * Math.Pow((WallTemp - ReliefTemperature), 1.25) / Math.Pow(ReliefTemperature, 0.6506);
                }
                // A wall temperature below the relief temperature gives NaN; that or an infinite
                // result falls back to F' = 0.045.
                if (double.IsInfinity(_hydroFireSizingParameters.FDash) || double.IsNaN(_hydroFireSizingParameters.FDash))
                {
                    _hydroFireSizingParameters.FDash = 0.045;
                }
                _hydroFireSizingParameters.UnWettedArea_ftSq = (_hydroFireSizingParameters.FDash * SurfaceArea) / Math.Sqrt(ReliefPressure);
                // The surface area goes back through square inches into the unit held in
                // UnWettedAreaUnit.
                _hydroFireSizingParameters.SurfaceArea = objUnitsConversion.ConvertAreaToInches(SurfaceArea, "ft2");
                _hydroFireSizingParameters.SurfaceArea = objUnitsConversion.ConvertAreaFromInches(_hydroFireSizingParameters.SurfaceArea, _hydroFireSizingParameters.UnWettedAreaUnit);
            }
        }

        /// <summary>
        /// Outlet reaction force in lbf for gas and steam. A0 is the outlet area pi*d^2/4 from
        /// OutletConnectionSize, and Kr comes from the database by k. F gets a first value from Fg,
        /// then is replaced by one of two forms chosen by the sign of A0 * Fs. Any exception is
        /// swallowed, leaving whatever fields were already set.
        /// </summary>
        public void Calculate_ReactionForce(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            try
            {
                _hydroPRVParameters.A0 = Math.Pow(_hydroPRVParameters.OutletConnectionSize, 2) * Math.PI / 4;

                // A fresh database reader is created here for the Kr lookup rather than using the
                // one from the constructor.
                Sizing_GetDataFromDatabase objGetDetailsFromDatabase = new Sizing_GetDataFromDatabase();
                _hydroPRVParameters.Kr = objGetDetailsFromDatabase.GetKrFromDataBase(_hydroPRVParameters.k_Gas);
                _hydroPRVParameters.Fg = ((_hydroPRVParameters.Kd_Gas * _hydroPRVParameters.OrificeArea * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kr) / (1.383 * _hydroPRVParameters.A0) - _hydroPRVParameters.atmpressure_psia) * _hydroPRVParameters.A0;
                _hydroPRVParameters.F = (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.OrificeArea * _hydroPRVParameters.P1_psia) * Math.Sqrt(_hydroPRVParameters.k_Gas / (_hydroPRVParameters.k_Gas + 1)) / 332.7 + _hydroPRVParameters.Fg;

                double Fs = 0.00245 * _hydroPRVParameters.OrificeArea * _hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kc / (Math.Pow(_hydroPRVParameters.OutletConnectionSize, 2) * Math.Sqrt(_hydroPRVParameters.k_Gas * _hydroPRVParameters.Z)) - _hydroPRVParameters.atmpressure_psia;
                // Outlet pressure thrust A0 * P2 (in2 * psig = lbf), added while the outlet static pressure is above atmosphere.
                if (_hydroPRVParameters.A0 * Fs > 0)
                {
                    _hydroPRVParameters.F = (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.OrificeArea * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kc) / 366 * Math.Sqrt(_hydroPRVParameters.k_Gas / ((_hydroPRVParameters.k_Gas + 1) * _hydroPRVParameters.Z)) + (_hydroPRVParameters.A0 * Fs);
                }
                else
                {
                    _hydroPRVParameters.F = (_hydroPRVParameters.C * _hydroPRVParameters.Kd_Gas * _hydroPRVParameters.OrificeArea * _hydroPRVParameters.P1_psia * _hydroPRVParameters.Kc) / 366 * Math.Sqrt(_hydroPRVParameters.k_Gas / ((_hydroPRVParameters.k_Gas + 1) * _hydroPRVParameters.Z));
                }
                _hydroPRVParameters.FUOM = "lbf";
                // An infinite force, from zero k or Z for instance, is reported as 0; NaN is not
                // reset.
                if (double.IsInfinity(_hydroPRVParameters.F))
                { _hydroPRVParameters.F = 0; }
            }
            catch { }
        }

        /// <summary>
        /// Noise level for gas and steam. r is P1 over absolute back pressure, with a fixed 14.7
        /// psia atmosphere. The level at 100 ft is 6.5*log10(1/r) + 51.28 dB plus 10*log10(0.29354
        /// * W * k * T / M). For example, r 10 gives a base of 44.78 dB. Exceptions are swallowed.
        /// </summary>
        public void Calculate_Noise(ref Sizing_DataStructures.HydroPRVParameters _hydroPRVParameters)
        {
            try
            {
                double r = 0;
                double L100;
                _hydroPRVParameters.Kb = 1;
                r = _hydroPRVParameters.P1_psia / (_hydroPRVParameters.BackPressure_psig + 14.7);
                L100 = 54.5;
                L100 = 6.5 * Math.Log10(1 / r) + 51.28;

                _hydroPRVParameters.L100 = L100 + 10 * Math.Log10(0.29354 * _hydroPRVParameters.W_lbpHr * _hydroPRVParameters.k_Gas * _hydroPRVParameters.T_RelievingR / _hydroPRVParameters.Mw);

                // Distance correction: Lp equals L100 when r_noise is 100 and drops about 6.02 dB
                // each time the distance doubles.
                _hydroPRVParameters.Lp = _hydroPRVParameters.L100 - 20 * Math.Log10(_hydroPRVParameters.r_noise / 100);
                _hydroPRVParameters.LpUOM = "db";
                // Infinite levels, such as from zero flow or zero distance, are reported as 0; NaN
                // values are kept.
                if (double.IsInfinity(_hydroPRVParameters.Lp))
                { _hydroPRVParameters.Lp = 0; }
                if (double.IsInfinity(_hydroPRVParameters.L100))
                { _hydroPRVParameters.L100 = 0; }
            }
            catch { }
        }
    }
}

/*
 * Sizes a control valve for a liquid-gas mixture: from pressures, densities, gas and total mass
 * flows and valve and pipe sizes it either computes the required Cv (or Kv) or, for a given Cv,
 * the flow it passes, and then derives pipe and body velocities, percent travel and a flow state.
 * CalculateSizingParameters drives every step. It splits the mass flow into fractions and has
 * ConvertInputsToSpecificUnits put pressures, densities and lengths into bar a, kg/m3, mm and
 * inches. It then builds a mixture density and has SetDataFromDatabase fill sizes, identifiers and
 * curve codes. Those codes feed a Cv loop that re-reads FL and Xt at each new Cv and rebuilds the
 * piping factors, the factor Y and the capped liquid and gas pressure drops. All state travels
 * through four structs passed by ref, so the helpers write straight into the caller's data, and
 * the order of steps matters because later steps read fields that earlier ones set.
 */
namespace QuaroDor
{
    using System;
    using static Sizing_DataStructures;
    using MelvoLin;

    /// <summary>
    /// Iec sizing calculations
    /// </summary>
    public class Sizing_TwoPhaseSizingCalculations
    {
        /// <summary>
        /// _get two phase data from database
        /// </summary>
        private Sizing_GetDataFromDatabase objGetTwoPhaseDataFromDatabase;
        /// <summary>
        /// _obj object class
        /// </summary>
        private clsGetObjectsClass objObjectClass;
        /// <summary>
        /// _obj units conversion
        /// </summary>
        private clsUnitsConversion objUnitsConversion;

        /// <summary>
        /// Initializes a new instance of the <see cref="Sizing_TwoPhaseSizingCalculations" /> class.
        /// </summary>
        public Sizing_TwoPhaseSizingCalculations()
        {
            // The global singleton is created first because the velocity routine appends messages
            // to clsGlobalVariables.objclsGlobalVariables. Both helpers come from the
            // clsGetObjectsClass factory; the database helper is the object its
            // clsGetLiquidDataFromDatabase_Instance method returns. If a step throws, the
            // exception goes to clsException.catchErr and any field not yet assigned stays null.
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables == null)
                    clsGlobalVariables.GetclsGlobalVariablesInstance();
                this.objObjectClass = new clsGetObjectsClass();
                this.objGetTwoPhaseDataFromDatabase = this.objObjectClass.clsGetLiquidDataFromDatabase_Instance();
                this.objUnitsConversion = this.objObjectClass.clsUnitsConversion_Instance();
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the delta p max.
        /// </summary>
        /// <param name="Ff">The ff.</param>
        /// <param name="P1">The P1.</param>
        /// <param name="Pv">The pv.</param>
        /// <param name="FL">The fl.</param>
        /// <returns>Return double value</returns>
        public double Calculate_DeltaPMax(double Ff, double P1, double Pv, double FL)
        {
            // Returns FL² times (P1 − Ff·Pv) in whatever unit P1 and Pv share. Example: P1 10, Pv
            // 2, Ff 0.9 and FL 0.9 give (10 − 1.8)·0.81 = 6.642. Calculate_LiqGasDP uses the same
            // expression as its liquid limit.
            return (P1 - (Ff * Pv)) * Math.Pow(FL, 2);
        }

        /// <summary>
        /// Calculates the sizing parameters.
        /// </summary>
        /// <param name="_sizingDataFromUserInput">The _sizing data from user input.</param>
        /// <param name="_sizingDataFromDatabase">The _sizing data from database.</param>
        /// <param name="_sizingParameters">The _sizing parameters.</param>
        /// <param name="_defaultData">The _default data.</param>
        public void CalculateSizingParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Works entirely on the four ref structs: it reads the user inputs, converts them,
            // looks up valve data and writes the results (DeltaP or P2, densities, FL, Xt, Fp, Y,
            // Cv or flow, velocities, travel, flow state and flags) back into _sizingParameters
            // and _sizingDataFromDatabase. The calculation type picks the branch: CV or KV size a
            // valve from the flow, and FLOW computes the flow through the given Cv. Any other type
            // skips both and still runs the velocity, travel and rounding steps. newCv and adjCv
            // keep their starting −1 unless the Cv loop runs.
            double newCv = -1, adjCv = -1;
            double FlowWLiquid = 0.0f;
            double FlowWLiquidGPM = 0.0f;
            double Q_InStandardUnit = 0.0f;
            try
            {
                // FlowWLiquid holds FlowWgas over FlowWtotal, the gas share of the mass flow. It
                // is taken before any conversion, while both flows are in the same entered unit.
                // Example: 2000 over 10000 gives 0.2. A zero total gives NaN rather than an
                // exception, and that can reach Cv, where the check near the end resets NaN or
                // infinity to 0.
                FlowWLiquid = _sizingParameters.FlowWgas / _sizingParameters.FlowWtotal;

                // FlowWLiquidGPM is the remaining share, 1 − 0.2 = 0.8 in the example, and it
                // takes the liquid fraction's place in the density and Cv formulas.
                FlowWLiquidGPM = 1 - FlowWLiquid;

                // Gf is scaled by 1000 and used wherever the formulas take the liquid density; a
                // Gf of 0.85 gives 850, the value in the density example below.
                Q_InStandardUnit = _sizingParameters.Gf * 1000;

                // DeltaP or P2 is completed before unit conversion because
                // ConvertInputsToSpecificUnits reads P1 and P2 to build the bar a values;
                // converting first would use an outdated P2.
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV" || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    if (_sizingDataFromUserInput.isCalculatePressureDrop == true)
                    {
                        // If both flags are set, only the pressure drop is computed; if neither is
                        // set, P2 and DeltaP stay as entered.
                        _sizingParameters.DeltaP = this.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                    }
                    else if (_sizingDataFromUserInput.isCalculateOutletPressure == true)
                    {
                        _sizingParameters.P2 = this.Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                    }
                }

                // Must run before the density step, which reads the spWeightGas set here, and
                // before SetDataFromDatabase, which refills the standard-unit diameters this call
                // resets to 0.
                this.ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                // The mixture density is the mass-weighted harmonic mean: 1/(xL/ρL + xG/ρG).
                // Example: 0.8/850 + 0.2/10 = 0.020941, giving about 47.75. A total flow in a
                // volume unit is turned into kg/h with this density.
                _sizingParameters.InletDensity = 1 / ((FlowWLiquidGPM / Q_InStandardUnit) + (FlowWLiquid / _sizingParameters.spWeightGas));
                // FlowWtotal_InStandardUnit is the kg/h mass flow that the Cv formula divides and
                // that the velocity step splits into liquid and gas.
                _sizingParameters.FlowWtotal_InStandardUnit = this.objUnitsConversion.convertFlowRateToKgh(_sizingParameters.FlowWtotal, _sizingParameters.QUnit, _sizingParameters.InletDensity);

                // After this call the pipe and valve diameters in mm, the pipe inside diameters in
                // inches, valveSizeID, the cv curve, FL and Xt data codes and SeatRingDia are in
                // place; the lookups in the Cv loop depend on those codes.
                this.SetDataFromDatabase(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV")
                {
                    // For CV and KV only, the drop in bar a is kept alongside the DeltaP in the
                    // entered unit.
                    _sizingParameters.DeltaP_InStandardUnit = this.Calculate_DeltaPStandardUnit(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);
                }

                // Ff depends only on the converted Pv and Pc, so it stays fixed for the rest of
                // the run; the first loop pass computes the same value again.
                _sizingParameters.Ff = this.Calculate_Ff(_sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                // Uses the mm diameters that SetDataFromDatabase has just written. KSummation and
                // Ki depend only on this geometry, so they are computed once here and reused by
                // every Fp and FLp evaluation.
                this.Calculate_FpCoefficients(_sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.ValveOutletDia_InStandardUnit, ref _sizingParameters.KSummation, ref _sizingParameters.Ki);

                // The state starts at 1 and changes only when P2 falls to or below Pv, after the
                // velocity step.
                _sizingParameters.FlowStateCondition = 1; // Subsonic FlowState

                // Assign Default flow stae
                _sizingDataFromDatabase.flowState = this.objGetTwoPhaseDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);

                // Only CV and KV run the Cv loop; FLOW takes the branch below with the given Cv.
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV")
                {
                    double CalcCV = 0.0f;
                    // Runs at most eleven passes (iCount 0 to 10). Pass 0 uses starting factors.
                    // Each later pass looks up travel, FL and Xt at the Cv of the previous pass
                    // (CalcCV) and rebuilds Fm, Fp, FLp, X and Xtp. The loop stops as soon as a
                    // pass yields a Cv above the rated Cv, so a rated Cv of 0 ends it after the
                    // first pass whenever that Cv is positive.
                    for (int iCount = 0; iCount <= 10; iCount++)
                    {
                        // On the first pass CalcCV is still 0, so FL and Xt are read at zero Cv.
                        if (iCount == 0)
                        {
                            // get FL, XT from database
                            _sizingParameters.FL = this.objGetTwoPhaseDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, CalcCV);

                            _sizingParameters.Xt = this.objGetTwoPhaseDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, CalcCV);

                            // A zero FL from the lookup, or a valve line of exactly "Initial
                            // Calculation", switches to defaultPreliminaryFL and an Xt of 0.75.
                            if (_sizingParameters.FL == 0 || _sizingDataFromUserInput.valveLine == "Initial Calculation")
                            {
                                _sizingParameters.FL = _defaultData.defaultPreliminaryFL;
                                _sizingParameters.Xt = 0.75;
                            }

                            // Pass 0 starts with Fp and Fm at 1 and with FLp and Xtp equal to FL
                            // and Xt. Its Cv is therefore a first estimate, which later passes
                            // refine with the piping and trim factors.
                            _sizingParameters.FLp = _sizingParameters.FL;
                            _sizingParameters.Fp = 1;
                            _sizingParameters.Fm = 1;
                            _sizingParameters.Xtp = _sizingParameters.Xt;

                            _sizingParameters.Ff = this.Calculate_Ff(_sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);

                            if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV")
                            {
                                // DeltaPMax is stored on _sizingParameters; the Cv formula below
                                // takes its drops from Calculate_LiqGasDP instead.
                                _sizingParameters.DeltaPMax = this.Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.FL);
                            }

                            // Pressure-drop ratio from the entered pressures times Fm, which is 1
                            // here. Example: P1 10 and P2 6 give 0.4. Later passes replace X with
                            // the capped value from Calculate_Xtp.
                            _sizingParameters.X = (_sizingParameters.P1 - _sizingParameters.P2) / _sizingParameters.P1 * _sizingParameters.Fm;

                            // Fk is stored on the struct; Calculate_Y and Calculate_LiqGasDP each
                            // recompute k/1.4 themselves. Example: k 1.3 gives about 0.929.
                            _sizingParameters.Fk = _sizingParameters.k / 1.4;
                        }
                        else
                        {
                            // adjCv is the previous pass's Cv expressed as Kv; the travel lookup
                            // uses it only when results are in Kv.
                            adjCv = this.objUnitsConversion.convertCvToKv(CalcCV, "KV");
                            if (_sizingParameters.IsKv)
                            {
                                _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, adjCv);
                            }
                            else
                            {
                                _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, CalcCV);
                            }

                            _sizingParameters.FL = this.objGetTwoPhaseDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, CalcCV);
                            // Later passes fall back to 0.9 for a zero FL, not to the
                            // defaultPreliminaryFL that pass 0 uses.
                            if (_sizingParameters.FL == 0)
                                _sizingParameters.FL = 0.9;

                            _sizingParameters.Xt = this.objGetTwoPhaseDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, CalcCV);

                            if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV")
                            {
                                _sizingParameters.DeltaPMax = this.Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.FL);
                            }

                            // The Xt fallback comes after DeltaPMax and before Calculate_LiqGasDP,
                            // which is the step that reads this Xt.
                            if (_sizingParameters.Xt == 0)
                                _sizingParameters.Xt = 0.75;

                            // Trim types 1 and 2 give 1, types 3 and 4 give 0.74, and any other
                            // type gives 1.
                            _sizingParameters.Fm = this.Calculate_Fm(_sizingDataFromUserInput.trimTypeID);

                            // Fp and FLp are evaluated at the rated Cv, not at CalcCV, with the
                            // KSummation and Ki computed before the loop.
                            this.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, _sizingDataFromUserInput.ratedCV, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);

                            // Xtp is evaluated at _sizingParameters.Cv, which the loop does not
                            // change; it is set only after the loop ends. X comes back capped at
                            // Fk times the rounded Xtp.
                            this.Calculate_Xtp(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Cv, _sizingParameters.Ki, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.FL, _sizingParameters.Fm, _sizingParameters.Fp, _sizingParameters.k, _sizingParameters.Xt, ref _sizingParameters.X, ref _sizingParameters.Xtp);
                        }

                        // On pass 0, Y uses the uncapped X from above and an Xtp equal to Xt.
                        // Example: X 0.4, k 1.4 and Xtp 0.68 give 1 − 0.4/2.04 ≈ 0.804.
                        _sizingParameters.Y = this.Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);

                        // Caps the liquid drop at the FL-based limit and the gas drop at Fk·Xt·P1,
                        // both in bar a, with Xt the looked-up or default value.
                        this.Calculate_LiqGasDP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.Ff, _sizingParameters.k, _sizingParameters.FL, _sizingParameters.Xt, ref _sizingParameters.DPLiquid, ref _sizingParameters.DPGas);

                        // Liquid+Gas sizing formulae for cv
                        newCv = (_sizingParameters.FlowWtotal_InStandardUnit / (27.3 * _sizingParameters.Fp)) * Math.Sqrt((FlowWLiquidGPM / (_sizingParameters.DPLiquid * Q_InStandardUnit)) + (FlowWLiquid / (_sizingParameters.DPGas * _sizingParameters.spWeightGas * Math.Pow(_sizingParameters.Y, 2))));

                        // Example for the formula above: 10000 kg/h, Fp 1, fractions 0.8 and 0.2,
                        // liquid density 850, gas density 10, both drops 4 and Y 0.804 give
                        // 366.3·√(0.000235 + 0.007735) ≈ 32.7. This value becomes the Cv at which
                        // the next pass looks up its data.
                        CalcCV = newCv;
                        // With a rated Cv of 25, the example's 32.7 ends the loop on pass 0, and
                        // Cv keeps that first estimate.
                        if (newCv > _sizingDataFromUserInput.ratedCV)
                        {
                            break;
                        }
                    }

                    // The loop has no other exit, so if no pass exceeds the rated Cv, the value
                    // from pass 10 stands.
                    _sizingParameters.Cv = newCv;
                }
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    if (_sizingDataFromUserInput.isCalculatePressureDrop == true)
                    {
                        _sizingParameters.DeltaP = this.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                    }
                    else if (_sizingDataFromUserInput.isCalculateOutletPressure == true)
                    {
                        _sizingParameters.P2 = this.Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                    }

                    adjCv = this.objUnitsConversion.convertCvToKv(newCv, "KV");

                    // For a leaking existing valve, travel is fixed at 100 and FL and Xt come from
                    // tables keyed by valveTypeId. Otherwise travel is looked up, and FL and Xt
                    // are read at the given Cv.
                    if (_sizingParameters.IsLeakageExistingValve == true)
                    {
                        _sizingParameters.PctTravel = 100;
                    }
                    else
                    {
                        if (_sizingParameters.IsKv)
                        {
                            _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, adjCv);
                        }
                        else
                        {
                            _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, newCv);
                        }
                    }

                    if (_sizingParameters.IsLeakageExistingValve == true)
                    {
                        _sizingParameters.FL = this.objGetTwoPhaseDataFromDatabase.GetFLLeakage_FromDatabase(_sizingDataFromDatabase.valveTypeId);
                        _sizingParameters.Xt = this.objGetTwoPhaseDataFromDatabase.GetXtLeakage_FromDatabase(_sizingDataFromDatabase.valveTypeId);
                    }
                    else
                    {
                        _sizingParameters.FL = this.objGetTwoPhaseDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                        _sizingParameters.Xt = this.objGetTwoPhaseDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                    }

                    // Same fallbacks as the later Cv passes: 0.9 for FL and 0.75 for Xt.
                    if (_sizingParameters.FL == 0)
                        _sizingParameters.FL = 0.9;

                    if (_sizingParameters.Xt == 0)
                        _sizingParameters.Xt = 0.75;

                    // As in the loop, Fm comes from the trim type, and Fp and FLp below use the
                    // rated Cv while Xtp uses the given Cv.
                    _sizingParameters.Fm = this.Calculate_Fm(_sizingDataFromUserInput.trimTypeID);

                    this.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, _sizingDataFromUserInput.ratedCV, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);

                    // X and Xtp are computed at the given Cv, as the later passes of the Cv loop do.
                    this.Calculate_Xtp(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Cv, _sizingParameters.Ki, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.FL, _sizingParameters.Fm, _sizingParameters.Fp, _sizingParameters.k, _sizingParameters.Xt, ref _sizingParameters.X, ref _sizingParameters.Xtp);
                    // The FLOW branch makes this single evaluation with no iteration, since Cv is
                    // an input here.
                    _sizingParameters.Y = this.Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);

                    // The drops are capped exactly as in the Cv loop.
                    this.Calculate_LiqGasDP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.Ff, _sizingParameters.k, _sizingParameters.FL, _sizingParameters.Xt, ref _sizingParameters.DPLiquid, ref _sizingParameters.DPGas);

                    //Liquid+Gas sizing for Flow Rate
                    _sizingParameters.FlowWtotal_InStandardUnit = (_sizingParameters.Fp * _sizingParameters.Cv / Math.Sqrt((FlowWLiquidGPM / (_sizingParameters.DPLiquid * Q_InStandardUnit)) + (FlowWLiquid / (_sizingParameters.DPGas * _sizingParameters.spWeightGas * Math.Pow(_sizingParameters.Y, 2))))) * 27.3;
                    // The line above inverts the Cv formula: with the loop example's figures, a Cv
                    // of 32.7 gives back 27.3·32.7/0.0893 ≈ 10000 kg/h. The mass flow is reported
                    // in the unit chosen for the volume flow.
                    _sizingParameters.WUnit = _sizingParameters.QUnit;

                    // The kg/h flow is turned into m3/h with the mixture density before it is
                    // converted to the user's unit.
                    _sizingParameters.Q = this.objUnitsConversion.convertFlowRateFromM3H(_sizingParameters.FlowWtotal_InStandardUnit / _sizingParameters.InletDensity, _sizingParameters.QUnit);

                    //Liquid+Gas sizing for Mass rate
                    _sizingParameters.W = this.objUnitsConversion.convertFlowRateFromKgh(Math.Round(_sizingParameters.FlowWtotal_InStandardUnit, 2), _sizingParameters.WUnit, _sizingParameters.InletDensity);
                }

                #region Piping Computations

                // velocity calculations
                this.Calc_LiquidVelocities(_sizingParameters.FlowWtotal_InStandardUnit, _sizingParameters.FlowWgas_InStandardUnit, _sizingParameters.SeatRingDia, _sizingParameters.k, _sizingParameters.P1_Inpsia, _sizingParameters.P2_Inpsia, _sizingParameters.InletDensity, _sizingParameters.InletPipeID_IN, _sizingParameters.OutletPipeID_IN, _sizingParameters.Gg, _sizingParameters.Gf, _sizingDataFromUserInput.velocityUnit, ref _sizingParameters.InletVelocity, ref _sizingParameters.BodyVelocity, ref _sizingParameters.OutletVelocity);

                // The limit is 100 or 125, depending on the service type, divided by the square
                // root of the mixture density. It replaces the limit SetDataFromDatabase read from
                // the database. Example: density 47.75 and continuous service give 100/6.91 ≈
                // 14.5. Any other service type gives 0, which the check below never flags.
                _sizingParameters.Velocity_Limit = this.Calculate_ErosionalVelocity(_sizingParameters.InletDensity, _sizingParameters.ServiceType);

                // The limit comes out in ft/s, the unit Calc_LiquidVelocities works in, so it is
                // converted only when velocities are wanted in m/s.
                if (_sizingDataFromUserInput.velocityUnit == "m/s")
                {
                    _sizingParameters.Velocity_Limit = this.objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit, "ft/s");
                }

                // HighestVelocity becomes the largest of the inlet, body and outlet velocities.
                _sizingParameters.HighestVelocity = _sizingParameters.InletVelocity;
                if (_sizingParameters.InletVelocity < _sizingParameters.BodyVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.BodyVelocity;
                }

                if (_sizingParameters.HighestVelocity < _sizingParameters.OutletVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.OutletVelocity;
                }

                // Both sides are rounded to one decimal first, so 14.52 against a limit of 14.48
                // (both 14.5) does not set the flag, and a limit of 0 never does. IsVelocityExceed
                // is only set to true here, never cleared.
                if (Math.Round(_sizingParameters.HighestVelocity, 1) > Math.Round(_sizingParameters.Velocity_Limit, 1) && _sizingParameters.Velocity_Limit > 0)
                {
                    _sizingParameters.IsVelocityExceed = true;
                }

                #endregion Piping Computations

                // This Kv, from the unrounded Cv, feeds the travel lookup; it is recomputed after
                // the rounding below.
                _sizingParameters.Kv = this.objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");

                if (_sizingParameters.IsKv)
                {
                    // This lookup replaces any travel set in the loop or in the FLOW branch,
                    // including the 100 set for a leaking existing valve.
                    _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                }
                else
                {
                    _sizingParameters.PctTravel = this.objGetTwoPhaseDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                }

                // Compared in bar a: an outlet pressure at or below the vapour pressure marks the
                // flow as state 3 and fetches that state's text in the user's language.
                if (_sizingParameters.P2_InStandardUnit <= _sizingParameters.Pv_InStandardUnit)
                {
                    _sizingParameters.FlowStateCondition = 3; // Choked Flow
                    _sizingDataFromDatabase.flowState = this.objGetTwoPhaseDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);
                }

                // A zero total flow or a zero pressure drop can leave Cv as NaN or infinity; it is
                // set to 0 so that the rounding and the rated-Cv test below see a number.
                if (double.IsNaN(_sizingParameters.Cv) || double.IsInfinity(_sizingParameters.Cv))
                    _sizingParameters.Cv = 0;

                // Precision depends on size. Up to 5, two decimals are kept, or three when two
                // would show 0 (0.0042 becomes 0.004). Above 5 and up to 100, one decimal is kept
                // (32.706 becomes 32.7). Above 100, none is kept (123.6 becomes 124). A negative
                // Cv matches no branch and is left as it is.
                if (_sizingParameters.Cv >= 0 && _sizingParameters.Cv <= 5)
                {
                    if (Math.Round(_sizingParameters.Cv, 2) == 0)
                        _sizingParameters.Cv = Math.Round(_sizingParameters.Cv, 3);
                    else
                        _sizingParameters.Cv = Math.Round(_sizingParameters.Cv, 2);
                }
                else if (_sizingParameters.Cv > 5 && _sizingParameters.Cv <= 100)
                    _sizingParameters.Cv = Math.Round(_sizingParameters.Cv, 1);
                else if (_sizingParameters.Cv > 100)
                    _sizingParameters.Cv = Math.Round(_sizingParameters.Cv, 0);

                // Kv is recomputed from the rounded Cv so that both reported values agree.
                _sizingParameters.Kv = this.objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");

                // IsRatedCvLess is set when a positive rated value is below the calculated one,
                // compared as Kv or as Cv to match IsKv. A rated value of 0 never sets it, and
                // nothing here clears it.
                if (_sizingParameters.IsKv)
                {
                    if (_sizingDataFromUserInput.ratedCV < _sizingParameters.Kv && _sizingDataFromUserInput.ratedCV > 0)
                    {
                        _sizingParameters.IsRatedCvLess = true;
                    }
                }
                else
                {
                    if (_sizingDataFromUserInput.ratedCV < _sizingParameters.Cv && _sizingDataFromUserInput.ratedCV > 0)
                    {
                        _sizingParameters.IsRatedCvLess = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run at that step and goes to clsException.catchErr;
                // fields written before it keep their new values.
                clsException.catchErr(ex);
            }
        }

        //  *************************** Formula's ***************************

        /// <summary>
        /// Calculates the delta p.
        /// </summary>
        /// <param name="P1">The P1.</param>
        /// <param name="P2">The P2.</param>
        /// <returns>Return double value</returns>
        public double Calculate_DeltaP(double P1, double P2)
        {
            // Drop in the entered unit. Example: 10 and 6 give 4; a P2 above P1 gives a negative
            // drop.
            return P1 - P2;
        }

        /// <summary>
        /// Calculates the p2.
        /// </summary>
        /// <param name="P1">The P1.</param>
        /// <param name="DeltaP">The delta p.</param>
        /// <returns>Return double value</returns>
        public double Calculate_P2(double P1, double DeltaP)
        {
            // Example: P1 10 with a drop of 4 gives 6.
            return P1 - DeltaP;
        }

        /// <summary>
        /// Converts the inputs to specific units.
        /// </summary>
        /// <param name="_sizingDataFromUserInput">The _sizing data from user input.</param>
        /// <param name="_sizingDataFromDatabase">The _sizing data from database.</param>
        /// <param name="_sizingParameters">The _sizing parameters.</param>
        /// <param name="_defaultData">The _default data.</param>
        public void ConvertInputsToSpecificUnits(ref sizingDataFromUserInput _sizingDataFromUserInput, ref sizingDataFromDatabase _sizingDataFromDatabase, ref sizingParameters _sizingParameters, ref defaultData _defaultData)
        {
            // Lengths are converted from valveSizeUnit throughout; pressures use the pressure
            // unit, or the vapour-pressure unit for Pv and Pc.
            try
            {
                // ValveSize_InMM and the standard-unit diameters are set to 0 here and filled by
                // SetDataFromDatabase, so this method has to run before it.
                _sizingParameters.ValveSize_InMM = 0;
                _sizingParameters.ValveInletDia_InStandardUnit = 0;
                // The inlet and outlet valve diameters in inches both come from the one valve
                // size.
                _sizingParameters.ValveInletDia_InInch = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.ValveOutletDia_InInch = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeDia_InInch = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeDia_InInch = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                // These convert whatever pipe inside diameters the struct holds;
                // SetDataFromDatabase later replaces both with schedule lookups or OD-minus-wall
                // values.
                _sizingParameters.InletPipeID_IN = this.objUnitsConversion.ConvertLengthToInches(_sizingParameters.InletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeID_IN = this.objUnitsConversion.ConvertLengthToInches(_sizingParameters.OutletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveOutletDia_InStandardUnit = 0;
                _sizingParameters.InletPipeDia_InStandardUnit = 0;
                _sizingParameters.OutletPipeDia_InStandardUnit = 0;

                // OD and wall thickness are kept in mm alongside the entered values.
                _sizingParameters.InletPipeOD_InStandardUnit = this.objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeOD, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeOD_InStandardUnit = this.objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeOD, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.InletPipeWallThickness_InStandardUnit = this.objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeWallThickness_InStandardUnit = this.objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);

                // P1, P2 and Pv are converted to bar a; Ff, the choked limits and the flow-state
                // check all work from these values.
                _sizingParameters.P1_InStandardUnit = this.objUnitsConversion.convertPressureToBarA(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InStandardUnit = this.objUnitsConversion.convertPressureToBarA(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.Pv_InStandardUnit = this.objUnitsConversion.convertPressureToBarA(_sizingParameters.Pv, _sizingDataFromUserInput.vaporPressureUnit);

                _sizingParameters.Pc_InStandardUnit = this.objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, _sizingDataFromUserInput.vaporPressureUnit);
                // The temperature in kelvin feeds the gas density at inlet conditions below.
                _sizingParameters.Temperature_InStandardUnit = this.objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit);

                if (_sizingDataFromUserInput.densityUnit != "lb/ft3 14.7 psi a, 60 F")
                {
                    // A density the page gives in lb/ft3 is in lb/ft3 already; any other is in kg/m3.
                    if (_sizingDataFromUserInput.densityUnit != "lb/ft3")
                        _sizingParameters.Gg = this.objUnitsConversion.convertDensityFromKg3H(_sizingParameters.Gg, "lb/ft3");
                    // The unit is written back through ref into the caller's struct, so a second
                    // call with the same struct skips the block instead of converting Gg again.
                    _sizingDataFromUserInput.densityUnit = "lb/ft3 14.7 psi a, 60 F";
                }

                // spWeightGas is the gas density in kg/m3 at the inlet temperature and P1. It
                // feeds the gas term of the mixture density and the Cv formula.
                _sizingParameters.spWeightGas = this.objUnitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.Gg, _sizingDataFromUserInput.densityUnit, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);

                // A gas flow in a volume unit is turned into kg/h with this inlet gas density.
                _sizingParameters.FlowWgas_InStandardUnit = this.objUnitsConversion.convertFlowRateToKgh(_sizingParameters.FlowWgas, _sizingParameters.QUnit, _sizingParameters.spWeightGas);

                // The default liquid velocity limit is brought to metric and converted back to the
                // user unit below for Velocity_InUserSpecifiedUnit.
                _sizingParameters.MaxVelocity_InStandardUnit = this.objUnitsConversion.convertVelocityToMetric(_defaultData.defaultMaxLiquidVelocity, _sizingDataFromUserInput.velocityUnit);

                // The pascal values are derived from the bar a values, not from the entered ones.
                _sizingParameters.P1_InPa = this.objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
                _sizingParameters.P2_InPa = this.objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
                _sizingParameters.Pv_InPa = this.objUnitsConversion.convertPressureToPaA(_sizingParameters.Pv_InStandardUnit, "bar a");
                _sizingParameters.Pc_InPa = this.objUnitsConversion.convertPressureToPaA(_sizingParameters.Pc_InStandardUnit, "bar a");

                _sizingParameters.Velocity_InUserSpecifiedUnit = this.objUnitsConversion.convertVelocityFromMetric(_sizingParameters.MaxVelocity_InStandardUnit, _sizingDataFromUserInput.velocityUnit);

                // The psia values come from the entered pressures; Calc_LiquidVelocities uses them
                // to scale the outlet gas volume.
                _sizingParameters.P1_Inpsia = this.objUnitsConversion.convertPressure(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit, "psi a");
                _sizingParameters.P2_Inpsia = this.objUnitsConversion.convertPressure(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit, "psi a");
            }
            catch (Exception ex)
            {
                // Fields converted before a failure keep their new values, and the rest keep their
                // old ones.
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Sets the data from database.
        /// </summary>
        /// <param name="_sizingDataFromUserInput">The _sizing data from user input.</param>
        /// <param name="_sizingDataFromDatabase">The _sizing data from database.</param>
        /// <param name="_sizingParameters">The _sizing parameters.</param>
        /// <param name="_defaultData">The _default data.</param>
        public void SetDataFromDatabase(ref sizingDataFromUserInput _sizingDataFromUserInput, ref sizingDataFromDatabase _sizingDataFromDatabase, ref sizingParameters _sizingParameters, ref defaultData _defaultData)
        {
            try
            {
                // For a non-mm unit, each size goes through convertValveSizeToMM. In both branches
                // a valve size of 0 takes a pipe size in its place.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                {
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = this.objGetTwoPhaseDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.inletPipeSize);
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = this.objGetTwoPhaseDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.outletPipeSize);
                    _sizingDataFromDatabase.valveDiameterStandardUnit = this.objGetTwoPhaseDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0.0f ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize);
                    _sizingDataFromDatabase.valveDiameterStandardUnit = this.objGetTwoPhaseDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0.0f ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize);
                }
                else
                {
                    // In mm, the entered sizes are used directly.
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = _sizingDataFromUserInput.inletPipeSize;
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = _sizingDataFromUserInput.outletPipeSize;
                    _sizingDataFromDatabase.valveDiameterStandardUnit = _sizingDataFromUserInput.valveSize == 0.0f ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize;
                }

                // Valve inlet and outlet share one diameter here; the ID checks below may replace
                // each with its database size.
                _sizingParameters.InletPipeDia_InStandardUnit = _sizingDataFromDatabase.inletPipeDiameterStandardUnit;
                _sizingParameters.OutletPipeDia_InStandardUnit = _sizingDataFromDatabase.outletPipeDiameterStandardUnit;
                _sizingParameters.ValveInletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveOutletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveSize_InMM = _sizingDataFromDatabase.valveDiameterStandardUnit;

                // valveSizeID is written back into the user-input struct, and it keys the sizing
                // data code and seat ring lookups.
                _sizingDataFromUserInput.valveSizeID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingParameters.ValveSize_InMM, "mm");

                _sizingDataFromDatabase.inletPipeDiameterID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.outletPipeDiameterID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.valveDiameterID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);

                // With a valve size of 0, the inlet and outlet IDs keep whatever the struct
                // already held, and the checks below act on those values.
                if (_sizingDataFromUserInput.valveSize != 0)
                {
                    _sizingDataFromDatabase.valveInletDiameterID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                    _sizingDataFromDatabase.valveOutletDiameterID = this.objGetTwoPhaseDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                }

                // For non-mm units, ValveSize_InMM is replaced by the database size for
                // valveSizeID.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                    _sizingParameters.ValveSize_InMM = this.objGetTwoPhaseDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.valveSizeID, "mm");

                // Internal diameters
                _sizingParameters.InletPipeID_IN = this.objGetTwoPhaseDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.inletPipeSizeId, _sizingDataFromUserInput.inletPipeScheduleId);
                _sizingParameters.OutletPipeID_IN = this.objGetTwoPhaseDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);
                // When the schedule lookup returns 0, the ID is taken as OD minus twice the wall, in
                // inches. Example: 4.5 - 2*0.237 = 4.026; 114.3 - 2*6.02 = 102.26 mm gives 4.026 too.
                if (_sizingParameters.InletPipeID_IN == 0)
                {
                    // The OD and wall used here are the entered values in valveSizeUnit, not the
                    // mm copies made in ConvertInputsToSpecificUnits.
                    _sizingParameters.InletPipeID_IN = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeOD - (2 * _sizingDataFromUserInput.inletPipeWallThickness), _sizingDataFromUserInput.valveSizeUnit);
                }

                if (_sizingParameters.OutletPipeID_IN == 0)
                {
                    _sizingParameters.OutletPipeID_IN = this.objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeOD - (2 * _sizingDataFromUserInput.outletPipeWallThickness), _sizingDataFromUserInput.valveSizeUnit);
                }

                // A nonzero ID replaces the valve diameter with the database size in mm; an ID of
                // 0 keeps the value set above.
                if (_sizingDataFromDatabase.valveInletDiameterID != 0)
                {
                    _sizingParameters.ValveInletDia_InStandardUnit = this.objGetTwoPhaseDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveInletDiameterID, "mm");
                }

                if (_sizingDataFromDatabase.valveOutletDiameterID != 0)
                {
                    _sizingParameters.ValveOutletDia_InStandardUnit = this.objGetTwoPhaseDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveOutletDiameterID, "mm");
                }

                // A blank or all-space valve line sets up a preliminary run: the line name, sizing
                // code 1, flow direction 1 and max rated Cv 0. Otherwise the code is looked up
                // from thirteen keys. A null valveLine throws at Trim, and the method ends in its
                // catch.
                if (_sizingDataFromUserInput.valveLine.Trim() == "")
                {
                    _sizingDataFromUserInput.valveLine = "Preliminary Calculation";
                    _sizingDataFromDatabase.sizingDataCodeID = 1;
                    _sizingDataFromUserInput.flowDirectionID = 1;
                    _sizingDataFromDatabase.maxRatedCv = 0;
                    _sizingDataFromDatabase.sizingDataCodeID = 1;
                }
                else
                {
                    _sizingDataFromDatabase.sizingDataCodeID = this.objGetTwoPhaseDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.flowDirectionID, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromDatabase.trimFormID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ratingClassID, _sizingDataFromUserInput.plugTypeID, _sizingDataFromUserInput.ratingStandardID, _sizingDataFromUserInput.strokeID);
                }

                // The code yields the cv curve, FL, FD and Xt data IDs and more through ref; the
                // FL, Xt and travel lookups in the Cv loop depend on them.
                this.objGetTwoPhaseDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID, ref _sizingDataFromDatabase.cvCurveID, ref _sizingDataFromDatabase.FLDataID, ref _sizingDataFromDatabase.FDDataID, ref _sizingDataFromDatabase.XtDataID, ref _sizingDataFromDatabase.RW, ref _sizingDataFromDatabase.trimTypeID, ref _sizingDataFromDatabase.KcLimitID);

                // For valve model 1, SeatRingDia is not looked up and keeps its prior value; a
                // value of 0 makes the body velocity equal the inlet velocity.
                if (_sizingDataFromUserInput.valveModelID != 1)
                {
                    _sizingParameters.SeatRingDia = this.objGetTwoPhaseDataFromDatabase.GetSeatRingDia_FromDatabase(_sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.valveLineID);
                }

                // CalculateSizingParameters later overwrites this limit with the result of
                // Calculate_ErosionalVelocity.
                _sizingParameters.Velocity_Limit = this.objGetTwoPhaseDataFromDatabase.GetVelocityLimit_FromDatabase(_sizingDataFromDatabase.ServicesID, _sizingDataFromUserInput.bodyMaterialID, _sizingDataFromUserInput.brandID, _sizingDataFromUserInput.fluidTypeID);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the delta p standard unit.
        /// </summary>
        /// <param name="P1">The P1.</param>
        /// <param name="P2">The P2.</param>
        /// <returns>Return double value</returns>
        public double Calculate_DeltaPStandardUnit(double P1, double P2)
        {
            // Same subtraction as Calculate_DeltaP, applied to bar a values.
            return P1 - P2;
        }

        /// <summary>
        /// Calculates the ff.
        /// </summary>
        /// <param name="Pv">The pv.</param>
        /// <param name="Pc">The pc.</param>
        /// <returns>Return double value</returns>
        public double Calculate_Ff(double Pv, double Pc)
        {
            // Example: Pv 2 and Pc 220 give 0.96 − 0.28·√0.00909 ≈ 0.933, and Pv 0 gives 0.96. A
            // Pc of 0 with a positive Pv gives negative infinity rather than an exception.
            return 0.96 - (0.28 * Math.Sqrt(Pv / Pc));
        }

        /// <summary>
        /// Calculates the fp coefficients.
        /// </summary>
        /// <param name="InletPipeDia_InStandardUnit">The inlet pipe dia_ in standard unit.</param>
        /// <param name="OutletletPipeDia_InStandardUnit">The outletlet pipe dia_ in standard unit.</param>
        /// <param name="ValveInletDia_InStandardUnit">The valve inlet dia_ in standard unit.</param>
        /// <param name="ValveOutletDia_InStandardUnit">The valve outlet dia_ in standard unit.</param>
        /// <param name="KSummation">The k summation.</param>
        /// <param name="Ki">The ki.</param>
        public void Calculate_FpCoefficients(double InletPipeDia_InStandardUnit, double OutletletPipeDia_InStandardUnit, double ValveInletDia_InStandardUnit, double ValveOutletDia_InStandardUnit, ref double KSummation, ref double Ki)
        {
            // A side where the pipe is not larger than the valve contributes 0. The outputs are
            // reset to 0 first, so an early exit leaves zeros.
            double K1 = 0.0f;
            double K2 = 0.0f;
            double K3 = 0.0f;
            double K4 = 0.0f;

            KSummation = 0.0f;
            Ki = 0.0f;

            try
            {
                // inlet
                if (InletPipeDia_InStandardUnit > ValveInletDia_InStandardUnit)
                {
                    // Example: a 100 mm pipe and a 50 mm valve give a squared ratio of 0.25, K1 =
                    // 0.5·0.75² = 0.28125 and K2 = 1 − 0.0625 = 0.9375.
                    K1 = 0.5 * Math.Pow(1.0 - (Math.Pow(ValveInletDia_InStandardUnit, 2) / Math.Pow(InletPipeDia_InStandardUnit, 2)), 2);
                    K2 = 1 - Math.Pow(ValveInletDia_InStandardUnit / InletPipeDia_InStandardUnit, 4);
                }
                else
                {
                    K1 = 0;
                    K2 = 0;
                }

                // outlet
                if (OutletletPipeDia_InStandardUnit > ValveOutletDia_InStandardUnit)
                {
                    // The outlet term has no 0.5 factor; the same sizes give K3 = 0.5625 and K4 =
                    // 0.9375.
                    K3 = Math.Pow(1.0 - Math.Pow(ValveOutletDia_InStandardUnit, 2) / Math.Pow(OutletletPipeDia_InStandardUnit, 2), 2);
                    K4 = 1 - Math.Pow(ValveOutletDia_InStandardUnit / OutletletPipeDia_InStandardUnit, 4);
                }
                else
                {
                    K3 = 0;
                    K4 = 0;
                }

                // KSummation adds K2 and subtracts K4, so for equal inlet and outlet sizes they
                // cancel: 0.28125 + 0.5625 = 0.84375 in the example, and Ki = 0.28125 + 0.9375 =
                // 1.21875.
                KSummation = K1 + K3 + K2 - K4;
                Ki = K1 + K2;
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the fm.
        /// </summary>
        /// <param name="IECTrimTypeID">The iec trim type identifier.</param>
        /// <returns>Return double value</returns>
        private double Calculate_Fm(double IECTrimTypeID)
        {
            double Fm;

            Fm = 0.0f;

            try
            {
                // The cast truncates the double ID, so 3.7 maps to 3 and then to 0.74.
                int iKar2 = (int)IECTrimTypeID;
                switch (iKar2)
                {
                    case 1:
                    case 2:
                        {
                            Fm = 1;

                            break;
                        }

                    case 3:
                    case 4:
                        {
                            Fm = 0.74;

                            break;
                        }

                    default:
                        {
                            Fm = 1;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Fm;
        }

        /// <summary>
        /// Calculates the fp flp.
        /// </summary>
        /// <param name="valveInletDia">The valve inlet dia.</param>
        /// <param name="KSummation">The k summation.</param>
        /// <param name="Ki">The ki.</param>
        /// <param name="Cv">The cv.</param>
        /// <param name="FL">The fl.</param>
        /// <param name="Fp">The fp.</param>
        /// <param name="FLp">The f lp.</param>
        public void Calculate_FpFlp(double valveInletDia, double KSummation, double Ki, double Cv, double FL, ref double Fp, ref double FLp)
        {
            try
            {
                // Fp shrinks as KSummation·Cv² grows against 0.00214·d⁴. Example: d 50 mm,
                // KSummation 0.84375 and Cv 100 give 13375 over 21812.5, so Fp ≈ 0.783. With Ki
                // 1.21875 and FL 0.9, FLp ≈ 0.9·0.7585 ≈ 0.683. A KSummation of 0 gives Fp 1.
                Fp = Math.Sqrt(0.00214 * Math.Pow(valveInletDia, 4) / ((0.00214 * Math.Pow(valveInletDia, 4)) + (KSummation * Math.Pow(Cv, 2))));
                FLp = FL * Math.Sqrt(0.00214 * Math.Pow(valveInletDia, 4) / ((0.00214 * Math.Pow(valveInletDia, 4)) + (Ki * Math.Pow(FL, 2) * Math.Pow(Cv, 2))));
            }
            catch (Exception ex)
            {
                // This catch only writes the message to the console instead of calling
                // clsException.catchErr.
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Calculates the xtp.
        /// </summary>
        /// <param name="P1">The P1.</param>
        /// <param name="P2">The P2.</param>
        /// <param name="Cv">The cv.</param>
        /// <param name="Ki">The ki.</param>
        /// <param name="ValveInletDia">The valve inlet dia.</param>
        /// <param name="FL">The fl.</param>
        /// <param name="Fm">The fm.</param>
        /// <param name="Fp">The fp.</param>
        /// <param name="k">The k.</param>
        /// <param name="Xt">The xt.</param>
        /// <param name="X">The x.</param>
        /// <param name="Xtp">The xtp.</param>
        public void Calculate_Xtp(double P1, double P2, double Cv, double Ki, double ValveInletDia, double FL, double Fm, double Fp, double k, double Xt, ref double X, ref double Xtp)
        {
            try
            {
                // Xt here is 0.84·FL², so FL 0.9 gives 0.6804.
                Xt = 0.84 * Math.Pow(FL, 2);
                // Xtp divides by Fp² and scales by the reducer term; with Fp 1 and Ki 0 it equals
                // Xt. Example for X: P1 10, P2 2, k 1.4 and Xtp 0.6804 cap the ratio 0.8 at 0.68.
                Xtp = Xt / Math.Pow(Fp, 2) * (0.00214 * Math.Pow(ValveInletDia, 4) / ((Xt * Ki * Math.Pow(Cv, 2)) + (0.00214 * Math.Pow(ValveInletDia, 4))));
                // X is the pressure-drop ratio, capped at Fk*Xtp (Xtp rounded to 2 places), the
                // choked limit, as the gas sizing takes it.
                X = Math.Min((P1 - P2) / P1, (k / 1.4) * Math.Round(Xtp, 2));
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the y.
        /// </summary>
        /// <param name="X">The x.</param>
        /// <param name="Xt">The xt.</param>
        /// <param name="k">The k.</param>
        /// <returns>Return double value</returns>
        public double Calculate_Y(double X, double Xt, double k)
        {
            // Y falls linearly with X and is clamped between 0.667 and 1. Example: X 0.4, k 1.4
            // and Xt 0.68 give about 0.804, while X equal to Fk·Xt gives 0.6667, which the clamp
            // lifts to 0.667. An Xt of 0 with a positive X gives negative infinity, which is
            // clamped to 0.667. A NaN passes through unclamped because both comparisons are false.
            double Fk = 0.0f;
            double Y = 0.0f;
            try
            {
                Fk = k / 1.4;
                Y = 1 - (X / (3 * Fk * Xt));
                if (Y < 0.667)
                    Y = 0.667;
                else if (Y > 1)
                    Y = 1;
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Y;
        }

        /// <summary>
        /// Calculates the liq gas dp.
        /// </summary>
        /// <param name="P1">The P1.</param>
        /// <param name="P2">The P2.</param>
        /// <param name="Pv">The pv.</param>
        /// <param name="Ff">The ff.</param>
        /// <param name="k">The k.</param>
        /// <param name="Fl">The fl.</param>
        /// <param name="Xt">The xt.</param>
        /// <param name="DPLiquid">The delta p liquid.</param>
        /// <param name="DPGas">The delta p gas.</param>
        public void Calculate_LiqGasDP(double P1, double P2, double Pv, double Ff, double k, double Fl, double Xt, ref double DPLiquid, ref double DPGas)
        {
            // Each drop is the smaller of the actual drop and its limit. Example: P1 10, P2 6, Pv
            // 2, Ff 0.9, FL 0.9, k 1.4 and Xt 0.75 give an actual drop of 4, a liquid limit of
            // 6.642 and a gas limit of 7.5, so both drops are 4. With P2 at 2 the actual drop is
            // 8, and the drops become 6.642 and 7.5.
            double DeltaPInlet = 0.0f;
            double DeltaPChoked = 0.0f;
            double DeltaPGasCalc = 0.0f;
            double tempk = 0.0f;
            try
            {
                DeltaPInlet = P1 - P2;
                DeltaPChoked = Math.Pow(Fl, 2) * (P1 - (Ff * Pv));

                tempk = k / 1.4;
                DeltaPGasCalc = tempk * Xt * P1;

                if (DeltaPInlet <= DeltaPChoked)
                {
                    DPLiquid = DeltaPInlet;
                }
                else
                {
                    DPLiquid = DeltaPChoked;
                }

                if (DeltaPInlet <= DeltaPGasCalc)
                {
                    DPGas = DeltaPInlet;
                }
                else
                {
                    DPGas = DeltaPGasCalc;
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the pct travel.
        /// </summary>
        /// <param name="ValveLine">The valve line.</param>
        /// <param name="CvCurveID">The cv curve identifier.</param>
        /// <param name="ratedCv">The rated cv.</param>
        /// <param name="AdjCv">The adj cv.</param>
        /// <param name="Cv">The cv.</param>
        /// <returns>Return double value</returns>
        public double Calculate_PctTravel(string ValveLine, double CvCurveID, double ratedCv, double AdjCv, double Cv)
        {
            // Traced case by case, the result is 50 when ValveLine is empty, whatever the rated
            // Cv, and 0 for every other input.
            double calcPctTravel = 0.0f;

            try
            {
                if (ratedCv > 0)
                {
                    if (ValveLine == "28000" || ValveLine == "30000")
                    {
                        if (AdjCv <= 0)
                        {
                            return calcPctTravel;
                        }
                    }
                    else if (ValveLine == "")
                    {
                        calcPctTravel = 50; // if ValveLine="" then PctTravel=50
                        return calcPctTravel;
                    }

                    if (!(ValveLine == "28000" || ValveLine == "30000"))
                    {
                        AdjCv = ratedCv;
                    }

                    if (ValveLine != "28000" && ValveLine != "30000")
                    {
                        return calcPctTravel;
                    }
                }

                if (ValveLine == "")
                {
                    calcPctTravel = 50; // if ValveLine="" then PctTravel=50
                    return calcPctTravel;
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return calcPctTravel;
        }

        /// <summary>
        /// Calculates the liquid velocities.
        /// </summary>
        /// <param name="flowTotal">The flow total.</param>
        /// <param name="flowGas">The flow gas.</param>
        /// <param name="SeatRingDia">The seat ring dia.</param>
        /// <param name="k">The k.</param>
        /// <param name="P1_Inpsi">The P1 _inpsi.</param>
        /// <param name="P2_Inpsi">The P2 _inpsi.</param>
        /// <param name="InletDensity">The inlet density.</param>
        /// <param name="InletPipeID_IN">The inlet pipe identifier in.</param>
        /// <param name="OutletPipeID_IN">The outlet pipe identifier in.</param>
        /// <param name="Gg">The gg.</param>
        /// <param name="Gf">The gf.</param>
        /// <param name="velocityUnit">The _velocity unit.</param>
        /// <param name="InletVelocity">The inlet velocity.</param>
        /// <param name="BodyVelocity">The body velocity.</param>
        /// <param name="OutletVelocity">The outlet velocity.</param>
        public void Calc_LiquidVelocities(double flowTotal, double flowGas, double SeatRingDia, double k, double P1_Inpsi, double P2_Inpsi, double InletDensity, double InletPipeID_IN, double OutletPipeID_IN, double Gg, double Gf, string velocityUnit, ref double InletVelocity, ref double BodyVelocity, ref double OutletVelocity)
        {
            // Computes two-phase velocities: the liquid and gas flows in kg/h are each converted
            // to gpm with the mixture density and then turned into volume rates, the liquid
            // through Gf and the gas through its specific volume at inlet or outlet. Each velocity
            // divides the summed rate by the squared inside diameter in inches. Results are in
            // ft/s unless m/s is requested. With flowTotal 0 or less, the outputs keep the values
            // the caller passed in.
            double liquidGPM = 0.0f;
            double gasGPM = 0.0f;
            double SpecVolGas = 0.0f;
            double SpecVolOut = 0.0f;
            double liqFlow = 0.0f;
            double gasInFlow = 0.0f;
            double gasOutFlow = 0.0f;

            if (flowTotal > 0)
            {
                try
                {
                    // The liquid flow is the total minus the gas, both in kg/h.
                    liquidGPM = this.objUnitsConversion.convertFlowRateFromKgh(flowTotal - flowGas, "gpm", InletDensity);

                    gasGPM = this.objUnitsConversion.convertFlowRateFromKgh(flowGas, "gpm", InletDensity);

                    SpecVolGas = this.objUnitsConversion.convertSpecVolFromMetric(Gg, "ft3/lb");
                    // The outlet specific volume divides the inlet value by (P1/P2)^(1/k).
                    // Example: 150 and 75 psia with k 1.4 give 2^0.714 ≈ 1.64, so gasOutFlow is
                    // 1.64 times gasInFlow. A P2 of 0 makes the ratio infinite and the outlet term
                    // infinite when there is gas flow.
                    SpecVolOut = SpecVolGas / Math.Pow(P1_Inpsi / P2_Inpsi, 1 / k);

                    liqFlow = 0.1247 * liquidGPM / Gf;
                    gasInFlow = 0.1247 * gasGPM / SpecVolGas;
                    gasOutFlow = 0.1247 * gasGPM / SpecVolOut;

                    // The inlet and body velocities use the inlet gas rate and the outlet velocity
                    // the outlet gas rate; an inside diameter of 0 gives infinity, not an
                    // exception.
                    InletVelocity = 0.4085 * (liqFlow + gasInFlow) / Math.Pow(InletPipeID_IN, 2);

                    // added to remove DIVIDE_BY_ZERO error
                    if (SeatRingDia == 0)
                    {
                        BodyVelocity = InletVelocity;
                    }
                    else
                    {
                        BodyVelocity = 0.4085 * (liqFlow + gasInFlow) / Math.Pow(SeatRingDia, 2);
                    }

                    OutletVelocity = 0.4085 * (liqFlow + gasOutFlow) / Math.Pow(OutletPipeID_IN, 2);

                    if (velocityUnit == "m/s")
                    {
                        InletVelocity = this.objUnitsConversion.convertVelocityToMetric(InletVelocity, "ft/s");
                        BodyVelocity = this.objUnitsConversion.convertVelocityToMetric(BodyVelocity, "ft/s");
                        OutletVelocity = this.objUnitsConversion.convertVelocityToMetric(OutletVelocity, "ft/s");
                    }
                }
                catch (Exception ex)
                {
                    // Appending to the global message needs the singleton that the constructor
                    // creates.
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calc_LiquidVelocities()";
                    clsException.catchErr(ex);
                }
            }
        }

        /// <summary>
        /// Calculates the liquid velocities.
        /// </summary>
        /// <param name="FlowTotal">The flow total.</param>
        /// <param name="Gf">The gf.</param>
        /// <param name="InletPipeID_IN">The inlet pipe identifier in.</param>
        /// <param name="OutletPipeID_IN">The outlet pipe identifier in.</param>
        /// <param name="SeatRingDia">The seat ring dia.</param>
        /// <param name="InletVelocity">The inlet velocity.</param>
        /// <param name="BodyVelocity">The body velocity.</param>
        /// <param name="OutletVelocity">The outlet velocity.</param>
        /// <param name="P2">The P2.</param>
        /// <param name="InletDensity">The inlet density.</param>
        /// <param name="FlowUnit">The _flow unit.</param>
        public void Calculate_LiquidVelocities(double FlowTotal, double Gf, double InletPipeID_IN, double OutletPipeID_IN, double SeatRingDia, ref double InletVelocity, ref double BodyVelocity, ref double OutletVelocity, double P2, double InletDensity, string FlowUnit)
        {
            // Liquid-only variant: the whole flow is converted to gpm with InletDensity and
            // divided by the squared inside diameters, with no conversion to m/s as in
            // Calc_LiquidVelocities. Example: 100 gpm in a 4.026 in pipe gives 40.85/16.21 ≈ 2.52.
            // With FlowTotal 0 or less, the outputs are left unchanged.
            double liquidGPM = 0.0f;
            double TH2O = 0.0f;

            try
            {
                TH2O = 0.016035 / Gf;
                if (FlowTotal > 0)
                {
                    liquidGPM = this.objUnitsConversion.convertFlowRateFromKgh(FlowTotal, "gpm", InletDensity);

                    InletVelocity = 0.4085 * liquidGPM / Math.Pow(InletPipeID_IN, 2);

                    // added to remove DIVIDE_BY_ZERO error
                    if (SeatRingDia == 0)
                    {
                        BodyVelocity = InletVelocity;
                    }
                    else
                    {
                        BodyVelocity = 0.4085 * liquidGPM / Math.Pow(SeatRingDia, 2);
                    }

                    OutletVelocity = 0.4085 * liquidGPM / Math.Pow(OutletPipeID_IN, 2);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_LiquidVelocities()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Calculates the erosional velocity.
        /// </summary>
        /// <param name="inletDensity">The inlet density.</param>
        /// <param name="servicetype">The servicetype.</param>
        /// <returns>Return double value</returns>
        public double Calculate_ErosionalVelocity(double inletDensity, string servicetype)
        {
            double vu = 0.0f;
            double vc = 0.0f;
            // Continuous service takes 100, intermittent takes 125, and any other string takes 0,
            // so the result is 0. Example: density 47.75 gives 100/6.910 ≈ 14.47. A density of 0
            // gives infinity, and a negative density gives NaN.
            if (servicetype == "Continuous Modulating")
                vc = 100;
            else if (servicetype == "Intermittent Modulating")
                vc = 125;

            vu = vc / Math.Sqrt(inletDensity);
            return vu;
        }
    }
}

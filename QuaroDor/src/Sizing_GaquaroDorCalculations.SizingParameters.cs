/*
 * Runs one sizing pass for a gas or steam valve. It works on three ref structs (user input,
 * database data, computed parameters) plus a struct of defaults. The pass first fills in the
 * missing pressure in the user's units, converts everything to standard units (bar a, K, mm, kg/h)
 * and loads fluid and valve data. It then solves Cv/Kv, flow rate, P1 or P2 according to
 * calculationType, and works out velocities and then aerodynamic noise, using a multi-stage or a
 * single-stage routine picked by valve model and cage type. Warning checks for velocity,
 * cavitation and sound follow, and the results are posted to the Cv details dialog; every result
 * is written back through the ref structs and exceptions are logged, not thrown.
 */
namespace QuaroDor
{
    using System;
    using System.Windows.Forms;
    using global::System.Data.SqlClient;
    using global::MelvoLin;

    #region Gas Sizing Calculation

    public partial class Sizing_GaquaroDorCalculations
    {
        #region Gas Sizing Calculation

        /// <summary>
        /// All four structs are taken by ref, so each step writes into the caller's copies and
        /// later steps read what earlier steps stored; the order of the calls inside therefore
        /// matters. When IsFromOrifice is true, P2 is not derived from P1 and DeltaP at the start,
        /// and the flag is passed on to the velocity and noise routines. The result is the filled
        /// _sizingParameters: Cv, Kv, travel, velocities, Mach numbers, SL and the warning flags.
        /// </summary>
        public void CalculateSizingParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData, bool IsFromOrifice /*Added for Bug 21634 - SLP sizing must update ISA_DP*/)
        {
            // Every step runs inside one try block. A failure at any point ends the pass, leaves
            // the structs with whatever was written up to then, and is handled by the catch at the
            // end instead of reaching the caller.
            try

            {
                // bIsChart is set to true on every pass, so each noise branch below that tests it
                // calls the _Chart variant of the IEC routine. The flag stays set on the caller's
                // input struct after return.
                _sizingDataFromUserInput.bIsChart = true;
                // This is the flow handed to the steam velocity routine; it stays 0 for every
                // other fluid.
                double dblFlow = 0;
                // calculationType is upper-cased before each compare, so "cv", "Kv" or "Flow"
                // match as well; a null value throws and ends in the catch. For CV, KV and FLOW
                // all pressures are inputs, so the one missing from P1, P2 and DeltaP is filled in
                // here, in the user's units, before anything is converted.
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV" || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    //While calculating the CV, if inlet and outlet pressure values are given, then calculate the DeltaP
                    if (_sizingDataFromUserInput.isCalculatePressureDrop == true)
                    {
                        // With both P1 and P2 given, DeltaP is rebuilt from them in the user's own
                        // unit, so the unit conversion that follows gets a consistent set of three
                        // values.
                        _sizingParameters.DeltaP = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                    }
                    //If the input is DeltaP and any two of the following : P1,P2,DP --> Else part will be executed
                    //In this P2 is not known, so first calculate P2, then convert to standard unit
                    else if (_sizingDataFromUserInput.isCalculateOutletPressure == true && IsFromOrifice == false)
                    {
                        // Here P2 is worked out from P1 and DeltaP in user units; orifice callers
                        // skip this step and keep the P2 they supplied. This two-double
                        // Calculate_P2 is a different overload from the ref-struct Calculate_P2
                        // used later by the P2 calculation type.
                        _sizingParameters.P2 = Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                    }
                }
                //Conversion Method
                //Input unit to standard unit conversion
                ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                //Query from the Database and gets other parameters ---> P1 in Psia; P2 in Psia; Gf; Gg; rho1; rho2; Pa; K1; K2; K1B; K2B; k; Z; Mw; V1; FF; J; K; M; Ki
                SetDataFromDatabase(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                // By this point ConvertInputsToSpecificUnits and SetDataFromDatabase have run, so
                // P1 and P2 exist in bar a. For the three types whose pressures are known, the
                // drop is recomputed from those standard values. The P1 and P2 types skip this
                // because one of their pressures is still unknown here and is solved further down.
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV" || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // DeltaP_InStandardUnit is in bar. It later feeds the Fd lookup ratio, the Cv
                    // dialog and, through Calculate_Cv, the sizing itself.
                    _sizingParameters.DeltaP_InStandardUnit = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);
                }
                //Get the Bernoulli coefficients
                objSizingCommon.Calculate_FpCoefficients(_sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.ValveOutletDia_InStandardUnit, ref _sizingParameters.KSummation, ref _sizingParameters.Ki, ref _sizingParameters.K1, ref _sizingParameters.K2, ref _sizingParameters.K1B, ref _sizingParameters.K2B);

                //Set the Start value for Xt and FL  if its Preliminary
                if (_sizingParameters.FL == 0 || _sizingDataFromUserInput.valveLine == "Initial Calculation")
                {
                    // A zero FL is treated as unset, and the "Initial Calculation" line always
                    // starts from defaults: in either case FL takes the preliminary default from
                    // _defaultData. Just before this, Calculate_FpCoefficients stored KSummation,
                    // Ki, K1, K2, K1B and K2B from the pipe and valve diameters, so the Cv step
                    // below already has them.
                    _sizingParameters.FL = _defaultData.defaultPreliminaryFL;
                    // Xt is reset together with FL, even when only FL was zero, so a stored Xt is
                    // overwritten whenever the default FL is taken.
                    _sizingParameters.Xt = 0.75;
                }
                //Set the Start value for Cv
                SetInitialValuesForCv(ref _sizingDataFromUserInput, ref _sizingParameters);
                //Calculation of parameters
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV")
                {
                    // Only SizingMethodVersion 2012 uses the shared Calculate_Cv in
                    // objSizingCommon followed by a travel lookup. Any other version uses this
                    // class's own Calculate_Cv and sets no travel here, so PctTravel keeps the
                    // value it had before.
                    if (_sizingDataFromUserInput.SizingMethodVersion == 2012)
                    {
                        // The shared routine gets the same four structs by ref and writes the
                        // required Cv into _sizingParameters.Cv.
                        objSizingCommon.Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                        // An empty or "." valveLine skips Kv and travel, leaving both as they were
                        // before the call; any other value gets both.
                        if (_sizingDataFromUserInput.valveLine == "." || _sizingDataFromUserInput.valveLine == "")
                        {
                        }
                        else
                        {
                            // Kv is taken from the Cv just computed, so the travel lookup can use
                            // the same unit the user entered the rating in.
                            _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                            // IsKv picks which capacity is passed to the travel lookup. The lookup
                            // is keyed on valve model, Cv curve and rated CV, and its result goes
                            // into PctTravel.
                            if (_sizingParameters.IsKv == true)
                            {
                                _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                            }
                            else
                            {
                                _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                            }
                        }
                    }
                    else
                    {
                        //Migrated from W95 DLL_Cv. Execute only when constant is selected
                        Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    }
                }
                //Calcluates for a predefined value of Cv/Kv and gets corresponding flow rate value
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // FLOW keeps the entered Cv/Kv fixed and solves for the flow rate. Every flow
                    // field is zeroed first, so no Q, W or flow rate from an earlier pass is left
                    // on the struct when the solver runs.
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.FlowRate_InStandardUnit = 0;
                    // GetCvKvValue gives the entered capacity as Cv when IsKv is set, so the flow
                    // solver always works in Cv.
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_FlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    // The solved flow is copied into its related properties before Cv is computed
                    // again.
                    SetPropertiesForFlowRate(ref _sizingDataFromUserInput, ref _sizingParameters);
                    // Calculate_Cv runs once more at the solved flow, so the factors it stores on
                    // _sizingParameters belong to the final operating point.
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                }
                //Calculates for a predefined value of CV/KV and gets corresponding P1 value
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {
                    // For the P1 type the inlet pressure is the unknown. Its user-unit, bar a and
                    // Pa values are cleared before Calculate_P1 solves it from the fixed Cv.
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                    _sizingParameters.P1_InPa = 0;
                    _sizingParameters.P1_InPa = 0;
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_P1(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    // Cv is recomputed at the solved P1, so the stored factors match that
                    // pressure.
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                }
                //Calculates for a predefined value of CV/KV and gets corresponding P2 value
                else if (_sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {
                    // This keeps the entered Cv/Kv expressed as Cv, so the loop below compares
                    // the recomputed Cv against a value in the same unit.
                    double dblRatedCV_TempVar = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    // As with P1, every form of the outlet pressure is cleared first, so
                    // Calculate_P2 solves P2 from the fixed Cv alone.
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                    _sizingParameters.P2_InPa = 0;
                    _sizingParameters.P2_InPa = 0;
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_P2(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    // The Cv needed at the solved P2 is computed here. It may come out above the
                    // entered value, which the loop below then corrects.
                    Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    // P2LoopCount is a class field; it is reset here so the cap below counts only
                    // this pass.
                    P2LoopCount = 0;
                    //BugFix 34067
                    while (_sizingParameters.Cv > dblRatedCV_TempVar)
                    {
                        // While the recomputed Cv is still above the entered one, P2 is lowered by
                        // 0.25 in the user's pressure unit and Cv is worked out again, since a
                        // larger drop at the same flow needs less Cv. Example: entered 100 and
                        // recomputed 104 at P2 = 6.00; the next tries are 5.75, then 5.50, and so
                        // on until Cv is 100 or less.
                        _sizingParameters.P2 = _sizingParameters.P2 - (0.25);
                        // Only the user-unit P2 is stepped, so its bar a value must be refreshed
                        // before Calculate_Cv, which reads the standard-unit pressures.
                        _sizingParameters.P2_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit);
                        Calculate_Cv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                        P2LoopCount = P2LoopCount + 1;
                        // The loop stops after 25 steps, which limits the change to 25 × 0.25 =
                        // 6.25 pressure units. After the cap, the last P2 and Cv are kept even if
                        // Cv is still above the entered value.
                        if (P2LoopCount == 25)
                        {
                            break;
                        }
                    }
                }
                //Velocity Calculations
                if (_sizingDataFromUserInput.fluidName.ToLower() == "steam")
                {
                    // Steam velocity needs a mass-type flow. When a volumetric flow is set, it is
                    // scaled by Gf and 1000; for example Q = 2 with Gf = 0.5 gives 1000.
                    if (_sizingParameters.Q_InStandardUnit > 0)
                    {
                        dblFlow = _sizingParameters.Q_InStandardUnit * _sizingParameters.Gf * 1000;
                    }
                    else
                    {
                        // When Q is zero or negative, the mass flow W in standard units is used as
                        // it is.
                        dblFlow = _sizingParameters.W_InStandardUnit;
                    }
                    // The steam routine gets the chosen flow, the defaults and the orifice flag.
                    // It returns nothing, so for steam the pass always goes on to the noise step.
                    Calculate_SteamVelocity(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, dblFlow, IsFromOrifice);
                }
                else
                {
                    // Mass flow is passed when it is set. Volumetric flow is used only when W is
                    // exactly zero. After a back-pressure pass the condition is sized, and its noise
                    // is already in the noise tables.
                    if (Calculate_Velocities(_sizingParameters.W_InStandardUnit == 0 ? _sizingParameters.Q_InStandardUnit : _sizingParameters.W_InStandardUnit, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, IsFromOrifice)) return;
                }

                //Noise Calculations
                double dblPipeDiameter, dblOutletPipeDiameter, dblValveInletDia, dblValveOutletDia, dblPipeWallThickness, dblOutletPipeOD, dblFlowRate;
                // Standard-unit lengths are in millimetres (the dialog below labels them mm).
                // Dividing by 1000 gives metres for the noise routines; for example a 102.3 mm
                // pipe becomes 0.1023 m.
                dblPipeDiameter = _sizingParameters.InletPipeDia_InStandardUnit / 1000;
                dblOutletPipeDiameter = _sizingParameters.OutletPipeDia_InStandardUnit / 1000;
                dblValveInletDia = _sizingParameters.ValveInletDia_InStandardUnit / 1000;
                dblValveOutletDia = _sizingParameters.ValveOutletDia_InStandardUnit / 1000;
                // The outlet pipe's wall thickness and outside diameter are converted the same
                // way; together with the outlet schedule they describe the pipe wall for the noise
                // routines.
                dblPipeWallThickness = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000;
                dblOutletPipeOD = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;
                // The noise routines get the flow in kg/s, while the standard flow rate is in
                // kg/h; as a pure mass conversion, 7200 kg/h becomes 2 kg/s. rho1, temperature, P1
                // and Z are also passed to the converter.
                dblFlowRate = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.FlowRate_InStandardUnit, "kg/s", _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);

                //Get Rho2 value
                if (_sizingDataFromUserInput.fluidName.ToLower() == "steam")
                {
                    if ((_sizingDataFromUserInput.valveModelID == 25) && ((_sizingDataFromDatabase.cageTypeID == 110) || (_sizingDataFromDatabase.cageTypeID == 109)))
                    {
                        // For this model and these two cage types, rho2 is rho1 scaled by the
                        // pressure ratio P2/P1 in bar a. The ratio must use absolute pressures,
                        // so the standard-unit values are used. All other steam
                        // cases take rho2 as the reciprocal of the specific volume V2.
                        _sizingParameters.rho2 = _sizingParameters.rho1 * (_sizingParameters.P2_InStandardUnit / _sizingParameters.P1_InStandardUnit);
                    }
                    else _sizingParameters.rho2 = 1 / _sizingParameters.V2;
                }
                else
                {
                    // For gases, rho2 follows the ideal-gas law with compressibility. Gg times
                    // airMw gives the molar mass, P2 in bar a times 100 gives kPa, and 8.314
                    // kJ/(kmol·K) is the gas constant, so the result is in kg/m³. Example: Gg = 1,
                    // P2 = 10 bar a, T = 300 K and Z = 1 give rho2 = airMw × 1000 / (8.314 × 300)
                    // ≈ 0.401 × airMw.
                    _sizingParameters.rho2 = airMw / 8.314 * (_sizingParameters.Gg * (_sizingParameters.P2_InStandardUnit * 100) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }

                // Kv is recomputed from the final Cv, which the FLOW, P1 or P2 branches or the P2
                // loop may have changed. This keeps Kv, the Fd lookup and the checks below on one
                // matching pair of values.
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");

                if (_sizingParameters.IsKv == true)
                {
                    // Fd is read from the database using the capacity in the user's unit, the
                    // rated CV, the cage type and the ratio DeltaP / P1 in bar; a 4 bar drop at a
                    // 10 bar a inlet passes 0.4. With P1 at zero, the double division gives
                    // Infinity or NaN instead of throwing.
                    _sizingParameters.Fd = objGetGasDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.Kv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                }
                else
                {
                    // This is the same lookup as above, but with Cv as the capacity when the user
                    // works in Cv.
                    _sizingParameters.Fd = objGetGasDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, (_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit), _sizingDataFromDatabase.cageTypeID);
                }
                double dblPa = 0;
                // The noise routines also need both pressures in pascals; from bar a that is a
                // factor of 100000, so 10 bar a becomes 1,000,000 Pa.
                _sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
                // A Pa of zero is treated as unset and replaced by 101325 Pa, the standard
                // atmosphere. Its copy dblPa is what goes to the noise routines.
                if (_sizingParameters.Pa == 0) _sizingParameters.Pa = 101325;
                dblPa = _sizingParameters.Pa;
                // isExcel is set on the caller's input struct just before the noise branches test
                // it, and it stays set after return.
                _sizingDataFromUserInput.isExcel = 1;
                // Valve models 9 and 25 with cage type 110 go to the multi-stage noise routines.
                // Every other combination, including model 25 with cage 109, goes to the
                // single-stage ones. Each routine returns M2, Mo, a sound level, MseatDia and
                // SLInitial through out parameters.
                if ((_sizingDataFromUserInput.valveModelID == 9 || _sizingDataFromUserInput.valveModelID == 25) && _sizingDataFromDatabase.cageTypeID == 110)
                {
                    // With isExcel 0 two routines run in turn. The older multi-stage routine
                    // writes its level to SL_Old, then the IEC 60534-8-3 routine overwrites M2,
                    // Mo, MseatDia and SLInitial and writes SL, so the IEC values are the ones
                    // kept.
                    if (_sizingDataFromUserInput.isExcel == 0)
                    {
                        // multi_stage
                        AerodynamicNoise_MultiStage(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                            _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                            _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                            _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                            _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                            _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                            _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                            _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID,
                            _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic);
                        // Unlike the older call, this one also takes Gg, Z and the service
                        // condition name, and its level goes to SL, which the sound check below
                        // reads.
                        objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                            _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                            _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                            _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                            _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                            _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                            _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                            _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID,
                            _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                    }
                    else if (_sizingDataFromUserInput.isExcel == 1)
                    {
                        //multistage
                        if (_sizingDataFromUserInput.bIsChart)
                        {
                            // With bIsChart set, the chart variant runs. Beyond the plain IEC call
                            // it takes the user's trim type, ratedCVIDForQuamevan and the flow
                            // direction ID.
                            objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3_Chart(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                                _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                                _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                                _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                                _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                                _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                                _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                                _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                                _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                                _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID,
                                _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                                _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName, _sizingDataFromUserInput.trimTypeID,
                                _sizingDataFromUserInput.ratedCVIDForQuamevan, _sizingDataFromUserInput.flowDirectionID);
                        }
                        else
                        {
                            // This is the plain IEC multi-stage call, with the same arguments as
                            // the isExcel 0 call, used when bIsChart is off.
                            objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                                _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                                _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                                _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                                _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                                _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                                _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                                _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                                _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                                _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID,
                                _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                                _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                        }
                    }
                }
                else
                {
                    // The older single-stage routine fills this message and it is then handed to
                    // the IEC routine, so the older call has to run first.
                    string strForMesage = string.Empty;
                    if (_sizingDataFromUserInput.isExcel == 0)
                    {
                        // With isExcel 0, the older single-stage routine runs first. It writes
                        // SL_Old, the message and the shared M2, Mo, MseatDia and SLInitial
                        // outputs.
                        aerodynamicNoise(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                            _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                            _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                            _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                            _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                            _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                            _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                            _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID,
                            _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, IsFromOrifice, out strForMesage);
                        // The IEC routine then writes SL and overwrites the shared outputs. Its
                        // parameter order differs: valveLine comes before valveModelID, and there
                        // is no IECTrimTypeID, RW, trim type, Cv curve, FD data, flow direction or
                        // rating class argument. A change to one of these calls therefore cannot
                        // be copied to the other as it stands.
                        objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID,
                            _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa,
                            dblFlowRate, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                            _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter, _sizingDataFromUserInput.valveSizeUnit,
                            _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL,
                            _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID,
                            _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, IsFromOrifice, strForMesage, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                    }
                    else if (_sizingDataFromUserInput.isExcel == 1)
                    {
                        //DLL_Noise_Excel_Modified

                        aerodynamicNoise_Excel(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine,
                            _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromDatabase.FDDataID,
                            _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2,
                            _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, dblFlowRate,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness,
                            _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV,
                            _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter,
                            _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                            _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID,
                            _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, false, out strForMesage, _sizingDataFromUserInput.ServiceCondName);

                        // Before this point, the Excel variant of the older routine ran with its
                        // orifice flag fixed to false, writing SL_Old and the message. The chart
                        // or plain IEC routine below then writes SL and overwrites the shared
                        // outputs.
                        if (_sizingDataFromUserInput.bIsChart)
                        {
                            // The chart variant takes the same arguments as the plain IEC
                            // single-stage call, including the message from the Excel routine and
                            // the real IsFromOrifice flag.
                            objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3_Chart(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID,
                                _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa,
                                dblFlowRate, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                                _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter, _sizingDataFromUserInput.valveSizeUnit,
                                _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL,
                                _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID,
                                _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                                _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, IsFromOrifice, strForMesage, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                        }
                        else
                        {
                            // This is the plain single-stage IEC call, used when bIsChart is off.
                            objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID,
                                _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL, dblPa, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa,
                                dblFlowRate, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, dblOutletPipeOD, dblPipeWallThickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                                _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dblValveInletDia, dblValveOutletDia, dblPipeDiameter, dblOutletPipeDiameter, _sizingDataFromUserInput.valveSizeUnit,
                                _sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID, out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL,
                                _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial, _sizingParameters.Fd, _sizingDataFromUserInput.valveSizeID,
                                _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                                _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, IsFromOrifice, strForMesage, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                        }
                    }
                }

                //Validate
                // This is used for checking the warnings and errors
                ErrorCheck(_sizingDataFromUserInput.bodyMaterialID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimTypeID, _sizingParameters.Mo, _sizingParameters.M2, _sizingDataFromUserInput.fluidType,
                     _sizingParameters.FlowStateCondition, _sizingDataFromUserInput.trimType, _sizingParameters.Cv, _sizingParameters.Kv, _sizingParameters.IsKv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveLine,
                     _sizingDataFromDatabase.ratingClass, _sizingDataFromUserInput.bodyMaterial, _sizingParameters.T1,_sizingParameters.P1, _sizingParameters.P2, _sizingDataFromUserInput.pressureUnit,
                     _sizingDataFromUserInput.temperatureUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.MaxVelocity_InStandardUnit / 1000,
                    _sizingParameters.SL, _defaultData.defaultMaxSoundLevel, 1, ref _sizingParameters.IsRatedCvLess, ref _sizingParameters.errorMessageNo, _sizingParameters.ValveInletDia_InStandardUnit);

                // For a diverting calculation on valve type 112, port A's inlet and body results
                // replace the main ones outright. The outlet velocity and Mach take port A's value
                // only when it is positive and larger, so the larger outlet figure of the two is
                // reported.
                if (_sizingParameters.isCalculateFlowforDiverting == true)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        _sizingParameters.InletVelocity = _sizingParameters.InletVelocity_PortA;
                        _sizingParameters.BodyVelocity = _sizingParameters.BodyVelocity_PortA;
                        _sizingParameters.InletMach = _sizingParameters.InletMach_PortA;
                        _sizingParameters.BodyMach = _sizingParameters.BodyMach_PortA;
                        // Both tests are needed: a zero or negative port A value never replaces
                        // the main outlet velocity, even if the main one is lower.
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

                // The highest velocity is the largest of inlet, body and outlet; for example 40,
                // 55 and 48 give 55. On a tie the earlier value is kept, which is the same number.
                _sizingParameters.HighestVelocity = _sizingParameters.InletVelocity;
                if (_sizingParameters.InletVelocity < _sizingParameters.BodyVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.BodyVelocity;
                }
                if (_sizingParameters.HighestVelocity < _sizingParameters.OutletVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.OutletVelocity;
                }

                // The unconverted limit is saved first, so the stored limit can be put back after
                // the check.
                double dblConvertedVelocity = _sizingParameters.Velocity_Limit;
                // Brand 3 with any model other than 9 stores the limit as an absolute speed in
                // ft/s. It is converted only when the user works in m/s, so 100 ft/s becomes 30.48
                // m/s.
                if (_sizingDataFromUserInput.brandID == 3 && _sizingDataFromUserInput.valveModelID != 9)
                {
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit, "ft/s");
                        dblConvertedVelocity = _sizingParameters.Velocity_Limit;
                    }
                }
                else
                {
                    // Every other case stores the limit as a fraction of VSonic: 0.3 with VSonic
                    // 1000 gives 300 ft/s, or 91.44 m/s after the metric conversion.
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit * _sizingParameters.VSonic, "ft/s");
                    }
                    else
                    {
                        // Without m/s the product stays in ft/s, the unit the velocities are
                        // compared in here.
                        _sizingParameters.Velocity_Limit = _sizingParameters.Velocity_Limit * _sizingParameters.VSonic;
                    }
                }

                //Error Checks --For Warning Flags
                if (Math.Round(_sizingParameters.HighestVelocity, 1) > Math.Round(_sizingParameters.Velocity_Limit, 1) && _sizingParameters.Velocity_Limit > 0)
                {
                    // Both sides are rounded to one decimal before comparing, so 120.04 against a
                    // limit of 120.0 is not flagged. A limit of 0 turns the check off.
                    _sizingParameters.IsVelocityExceed = true;
                }

                //To reset velocity unit to base unit as no base unit is set here.
                _sizingParameters.Velocity_Limit = dblConvertedVelocity;

                // Kc is rounded to two decimals but Kc_Limit is not, so 0.654 against 0.65 passes
                // while 0.656 (rounded to 0.66) sets the flag. A zero limit turns the check off.
                if (Math.Round(_sizingParameters.Kc, 2) > _sizingParameters.Kc_Limit && _sizingParameters.Kc_Limit > 0)
                {
                    _sizingParameters.IsCavitation = true;
                }

                // Port A's sound level replaces SL only when it is positive and louder. This runs
                // before the sound check, so the louder port decides IsSoundExceed.
                if (_sizingParameters.isCalculateFlowforDiverting == true)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        if (_sizingParameters.SPL_PortA > 0 && _sizingParameters.SPL_PortA > _sizingParameters.SL)
                        {
                            _sizingParameters.SL = _sizingParameters.SPL_PortA;
                        }
                    }
                }

                // SL is rounded to whole decibels first, so 85.4 against a maximum of 85 passes
                // and 85.6 is flagged. A zero maximum turns the check off.
                if (Math.Round(_sizingParameters.SL, 0) > _defaultData.defaultMaxSoundLevel && _defaultData.defaultMaxSoundLevel > 0)
                {
                    _sizingParameters.IsSoundExceed = true;
                }
                // The flow state text is looked up from FlowStateCondition in the user's language
                // and stored on the database struct.
                _sizingDataFromDatabase.flowState = objGetGasDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);

                // The Cv calculation of the condition, for the engineering details (its rows 28 and 33, the uncorrected
                // and the required Cv, are the ones the details' grid marks).
                objSizingCommon.SetValuesForCvDialog(_sizingDataFromUserInput.ServiceCondName, new object[,] {
                    { "Flow Rate(W)", _sizingParameters.FlowRate_InStandardUnit, "kg/h" }, { "Inlet Press.(P1)", _sizingParameters.P1_InStandardUnit, "bar a" },
                    { "Outlet Press.(P2)", _sizingParameters.P2_InStandardUnit, "bar a" }, { "Pressure Drop(dP)", _sizingParameters.DeltaP_InStandardUnit, "bar" },
                    { "Inlet Temperature(T1)", _sizingParameters.Temperature_InStandardUnit, "K" }, { "Molecular Weight(M)", _sizingParameters.Mw, "kg/kmol" },
                    { "Specific Gravity(Gg)", _sizingParameters.Gg, "---" }, { "Ratio of Specific Heats(k)", _sizingParameters.k, "---" },
                    { "Compressibility Factor(Z)", _sizingParameters.Z, "---" }, { "Inlet Density(rho1)", _sizingParameters.rho1, "kg/m3" },
                    { "Outlet Density(rho2)", _sizingParameters.rho2, "kg/m3" }, { "Valve inlet Dia(d)", _sizingParameters.ValveInletDia_InStandardUnit, "mm" },
                    { "Inlet Pipe Dia(D1)", _sizingParameters.InletPipeDia_InStandardUnit, "mm" }, { "Outlet Pipe Dia(D2)", _sizingParameters.OutletPipeDia_InStandardUnit, "mm" },
                    { "Sum of Velocity Head Coeff.(SumK)", _sizingParameters.KSummation, "---" }, { "Inlet Velocity Head Coeff.(Ki)", _sizingParameters.Ki, "---" },
                    { "Liquid Pressure recovery Factor(FL)", _sizingParameters.FL, "---" }, { "Valve style Modifier(Fd)", _sizingParameters.Fd, "---" },
                    { "Piping Geometry Factor(Fp)", _sizingParameters.Fp, "---" }, { "Combined Factor(FLp)", _sizingParameters.FLp, "---" },
                    { "Specific Heat Ratio Factor(Fk)", _sizingParameters.Fk, "---" }, { "Pressure Differential Ratio(x)", _sizingParameters.X, "---" },
                    { "Pressure Differential Ratio Factor(xT)", _sizingParameters.Xt, "---" }, { "Combined Factor(xTP)", _sizingParameters.Xtp, "---" },
                    { "Choked Pressure Differential Ratio(Fk.xTP)", _sizingParameters.Fk * _sizingParameters.Xtp, "---" }, { "Expansion Factor(Y)", _sizingParameters.Y, "---" },
                    { "Required Kv", _sizingParameters.Kv, "---" }, { "Highest Velocity", _sizingParameters.HighestVelocity, _sizingDataFromUserInput.velocityUnit },
                    { "Uncorrected Cv", _sizingParameters.UnCorrectedCv, "---" }, { "Inlet Mach No.", _sizingParameters.InletMach, "---" },
                    { "Outlet Mach No.", _sizingParameters.OutletMach, "---" }, { "Sound Level", _sizingParameters.SL, "dBA" },
                    { "Travel", _sizingParameters.PctTravel, "%" }, { "Required Cv", _sizingParameters.Cv, "---" } });

                // For non-steam fluids V1, V2 and T2 are the gas's own: the specific volumes are
                // the reciprocals of the ideal-gas densities rho1 and rho2, and the outlet
                // temperature is the inlet temperature (an ideal gas throttled at constant
                // enthalpy, as rho2 above takes it). This happens after the noise and error
                // checks, so those used the T2 value from before this call.
                if (_sizingDataFromUserInput.fluidType.ToLower() != "steam")
                {
                    _sizingParameters.V1 = 1 / _sizingParameters.rho1;
                    _sizingParameters.V2 = 1 / _sizingParameters.rho2;
                    _sizingParameters.T2_StandardUnit = _sizingParameters.Temperature_InStandardUnit;
                }
            }
            catch (Exception ex)
            {
                // The exception message and this method's name are appended to the global
                // ExceptionMessage, and the exception is passed to catchErr. It is not rethrown,
                // so the caller sees only the partly updated structs and that message.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CalculateSizingParameters()";
                clsException.catchErr(ex);
            }
        }
        #endregion Gas Sizing Calculation
    }

    #endregion Gas Sizing Calculation
}

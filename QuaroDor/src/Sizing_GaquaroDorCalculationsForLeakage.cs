/*
 * Sizes a control valve for a gas or steam leakage case, chiefly by working out the flow a given
 * Cv passes. CalculateSizingParameters is the entry point, and every step shares the caller's four
 * ref structs. It settles P2 or ΔP, converts the inputs to bar a, kelvin, mm and kg/h
 * (ConvertInputsToSpecificUnits), fills valve, pipe and limit data from the database helper
 * (SetDataFromDatabase), and computes the piping K coefficients. For a FLOW solve it then runs
 * Calculate_FlowRate, which sets density and molecular weight and calls CalculateFlow_Data,
 * Calculate_Y and Calculate_GasFlowRate. Last, it raises the rated-Cv, velocity, cavitation and
 * sound flags. Most methods record a failure in the global ExceptionMessage instead of throwing.
 */
using System;
using MelvoLin;

namespace QuaroDor
{
    /// <summary>
    /// Instances hold only helper objects and constants. Every working value lives in the ref
    /// structs the caller passes, so one instance can serve successive calculations.
    /// </summary>
    public class Sizing_GaquaroDorCalculationsForLeakage
    {
        #region Gas Constants
        /// <summary>
        /// Each coefficient is a mantissa times a power of ten, worked out once per instance; N2,
        /// for example, is 0.00214, the same figure Calculate_Xtp writes inline.
        /// </summary>
        const double N14 = 0.0046;
        double N2 = 2.14 * Math.Pow(10, -3);
        double N4 = 7.6 * Math.Pow(10, -2);
        double N33 = 5.58 * Math.Pow(10, 1);
        double N16 = 4.89 * Math.Pow(10, 4);

        /// <summary>
        /// The Cv property paths pass these class constants to Calculate_Z with the inlet
        /// temperature and pressure, rather than the Tc and Pc fields on the parameters struct.
        /// </summary>
        const double Tc = 647.0;
        const double Pc = 221.19;
        const double Hc = 70.1204;
        const double Vc = 0.00317;
        #endregion

        #region Changed as per new structure
        /// <summary>
        /// These stay null until the constructor fills them from clsGetObjectsClass, so any method
        /// called on an instance relies on that constructor having run.
        /// </summary>
        Sizing_GetDataFromDatabase objGetGasDataFromDatabase = null;
        clsGetObjectsClass objObjectClass = null;
        clsUnitsConversion objUnitsConversion = null;
        Sizing_CalculateThermoDynamicProperties objCalculateProperties = null;
        Sizing_CommonFunctions objSizingCommon = null;
        /// <summary>
        /// Divisor that turns a molecular weight into the specific gravity Gg, and multiplier for
        /// the reverse; Mw 28.97 gives Gg 1.0.
        /// </summary>
        const double airMw = 28.97;
        #endregion

        public Sizing_GaquaroDorCalculationsForLeakage()
        {

            // The global instance has to exist first, because every catch block below appends to
            // clsGlobalVariables.objclsGlobalVariables.ExceptionMessage and would fail on a null
            // instance.
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            // The database, unit-conversion, thermodynamic-property and common-sizing helpers all
            // come from this one factory object.
            objObjectClass = new clsGetObjectsClass();
            objGetGasDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
            objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
            objCalculateProperties = objObjectClass.clsPvCalculation_Instance();
            objSizingCommon = objObjectClass.Sizing_CommonFunctions_Instance();

           
            
        }

        #region CommonFunctions

        /// <summary>
        /// Entry point. The order inside matters: pressures are settled in user units, then
        /// converted, then database data is applied, and only then are coefficients, flow and limit
        /// flags worked out. IsFromOrifice stops P2 being derived from ΔP.
        /// </summary>
        public void CalculateSizingParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                                                 ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                                                 ref Sizing_DataStructures.sizingParameters _sizingParameters,
                                                                 ref Sizing_DataStructures.defaultData _defaultData, bool IsFromOrifice)
        {
            try
            {
                // Before conversion, P1, P2 and ΔP are still in the user's pressure unit, so the
                // missing one is derived in that unit. The result is then converted along with the
                // others.
                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV" || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    if (_sizingDataFromUserInput.isCalculatePressureDrop)
                    {
                        _sizingParameters.DeltaP = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                    }
                    else if (_sizingDataFromUserInput.isCalculateOutletPressure && !IsFromOrifice)
                    {
                        // Example: P1 10 and DeltaP 2 in the same unit give P2 8, which
                        // ConvertInputsToSpecificUnits then turns into bar a.
                        _sizingParameters.P2 = Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                    }
                }

                // Conversion has to come first, because SetDataFromDatabase reads the
                // standard-unit pressures and flow values this call produces.
                ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                // Clears the unused flow quantity, replaces the diameters with database values,
                // and loads the sizing codes and the velocity limit.
                SetDataFromDatabase(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);

                if (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV" || _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // ΔP is recomputed in bar a from the converted pressures. For P1 or P2 solves
                    // this step is skipped, because SetDataFromDatabase zeroes the pressure being
                    // solved for.
                    _sizingParameters.DeltaP_InStandardUnit = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);
                }

                // This reads the diameters as SetDataFromDatabase left them, so it has to follow
                // that call. The K sums come back through the ref fields.
                objSizingCommon.Calculate_FpCoefficients(_sizingParameters.InletPipeDia_InStandardUnit,
                                                _sizingParameters.OutletPipeDia_InStandardUnit,
                                                _sizingParameters.ValveInletDia_InStandardUnit,
                                                _sizingParameters.ValveOutletDia_InStandardUnit,
                                                ref _sizingParameters.KSummation,
                                                ref _sizingParameters.Ki,
                                                ref _sizingParameters.K1,
                                                ref _sizingParameters.K2,
                                                ref _sizingParameters.K1B,
                                                ref _sizingParameters.K2B);

                // An initial calculation, or a valve with no FL, falls back to the preliminary FL
                // and an Xt of 0.75. For a FLOW solve, Calculate_FlowRate loads FL and Xt again
                // from the valve type.
                if (_sizingParameters.FL == 0 || _sizingDataFromUserInput.valveLine == "Initial Calculation")
                {
                    _sizingParameters.FL = _defaultData.defaultPreliminaryFL;
                    _sizingParameters.Xt = 0.75;
                }

                if (_sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // Both flow fields and their standard-unit forms are zeroed, so the computed
                    // flow cannot mix with a value the user typed.
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.FlowRate_InStandardUnit = 0;

                    // When IsKv is set, the value held in Cv is read as a Kv and replaced by its
                    // Cv equivalent, so the flow equation always works in Cv.
                    _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
                    Calculate_FlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                }

                // Cv, Kv and the other values go in by value, so any rounding inside stays there.
                // The only result the caller sees is IsRatedCvLess, which can be set but is never
                // cleared.
                ErrorCheck(_sizingDataFromUserInput.bodyMaterialID, _sizingDataFromUserInput.ratingClassID,
                                    _sizingDataFromDatabase.trimTypeID, _sizingParameters.Mo, _sizingParameters.M2,
                                    _sizingDataFromUserInput.fluidType, _sizingParameters.FlowStateCondition,
                                    _sizingDataFromUserInput.trimType, _sizingParameters.Cv, _sizingParameters.Kv, _sizingParameters.IsKv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.ratingClass, _sizingDataFromUserInput.bodyMaterial,
                                    _sizingParameters.T1, _sizingParameters.P1, _sizingParameters.P2, _sizingDataFromUserInput.pressureUnit, _sizingDataFromUserInput.temperatureUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.MaxVelocity_InStandardUnit / 1000.0, _sizingParameters.SL, _defaultData.defaultMaxSoundLevel, 1.0, ref _sizingParameters.IsRatedCvLess, ref _sizingParameters.errorMessageNo, _sizingParameters.ValveInletDia_InStandardUnit);

                // Starts from the inlet velocity and takes the body velocity if it is larger. It
                // then takes the outlet velocity if that exceeds the body velocity.
                _sizingParameters.HighestVelocity = _sizingParameters.InletVelocity;
                if (_sizingParameters.InletVelocity < _sizingParameters.BodyVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.BodyVelocity;
                }
                if (_sizingParameters.BodyVelocity < _sizingParameters.OutletVelocity)
                {
                    _sizingParameters.HighestVelocity = _sizingParameters.OutletVelocity;
                }

                // Velocity_Limit is converted only for this comparison and restored afterwards, so
                // the struct keeps the limit in the form the database returned.
                double tempLimit = _sizingParameters.Velocity_Limit;

                // For brand 3, except model 9, the limit is already a velocity in ft/s and only
                // needs converting for m/s users. For every other valve the limit is a Mach number
                // and is scaled by VSonic.
                if ((_sizingDataFromUserInput.brandID == 3) && (_sizingDataFromUserInput.valveModelID != 9))
                {
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit, "ft/s");
                    }
                }
                else
                {
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        // Example: Mach 0.3 with VSonic 1100 ft/s gives 330 ft/s, which is then
                        // converted to m/s for a metric user.
                        _sizingParameters.Velocity_Limit = objUnitsConversion.convertVelocityToMetric(_sizingParameters.Velocity_Limit * _sizingParameters.VSonic, "ft/s"); //ft/sec to m/s
                    }
                    else
                    {
                        _sizingParameters.Velocity_Limit = _sizingParameters.Velocity_Limit * _sizingParameters.VSonic; //Mach to ft/sec
                    }
                }
                // Both sides are rounded to one decimal, and a limit of zero or less turns the
                // check off. A highest velocity of 330.04 rounds to 330.0 and does not exceed a
                // 330 limit.
                if (Math.Round(_sizingParameters.HighestVelocity, 1) > Math.Round(_sizingParameters.Velocity_Limit, 1) && _sizingParameters.Velocity_Limit > 0)
                {
                    _sizingParameters.IsVelocityExceed = true;
                }
                // Puts back the stored limit so a later run does not apply the VSonic scaling
                // twice.
                _sizingParameters.Velocity_Limit = tempLimit;
                // Kc is rounded to two decimals before the comparison, and a zero Kc limit turns
                // the check off. Like the velocity flag, this flag is only ever set here, never
                // cleared.
                if (Math.Round(_sizingParameters.Kc, 2) > _sizingParameters.Kc_Limit && _sizingParameters.Kc_Limit > 0)
                {
                    _sizingParameters.IsCavitation = true;
                }

                // The sound level is rounded to a whole number first, and a zero default maximum
                // turns the check off.
                if (Math.Round(_sizingParameters.SL, 0) > _defaultData.defaultMaxSoundLevel && _defaultData.defaultMaxSoundLevel > 0)
                {
                    _sizingParameters.IsSoundExceed = true;
                }

                // Turns the numeric flow state, 1 or 13 from Calculate_GasFlowRate, into the text
                // stored on the database struct, in the chosen language.
                _sizingDataFromDatabase.flowState = objGetGasDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);

                // For non-steam fluids V1, V2 and T2 are the gas's own: V1 is the reciprocal of
                // the inlet density rho1, V2 the ideal-gas specific volume at the outlet pressure
                // and the same temperature (V1 * P1 / P2), and the outlet temperature is the inlet
                // temperature (an ideal gas throttled at constant enthalpy).
                if (_sizingDataFromUserInput.fluidType.ToLower() != "steam")
                {
                    _sizingParameters.V1 = 1 / _sizingParameters.rho1;
                    _sizingParameters.V2 = _sizingParameters.V1 * _sizingParameters.P1_InStandardUnit / _sizingParameters.P2_InStandardUnit;
                    _sizingParameters.T2_StandardUnit = _sizingParameters.Temperature_InStandardUnit;
                }
            }
            catch (Exception ex)
            {
                // Failures are added to the global message with the method name and passed to
                // clsException.catchErr, not thrown. The caller may get partly updated structs
                // back.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CalculateSizingParameters()";
                clsException.catchErr(ex);
            }
        }

        #region CvKvChanges
        /// <summary>
        /// Returns the value unchanged for Cv input. For Kv input the value is converted to Cv by
        /// the units helper.
        /// </summary>
        public double GetCvKvValue(bool isKv, double Cv)
        {
            if (isKv == false)
            {
                return (Cv);
            }
            else if (isKv == true)
            {
                return (objUnitsConversion.convertKvToCv(Cv, "CV"));
            }
            else
                return Cv;
        }
        #endregion

        /// <summary>
        /// Fills every standard-unit field from user values. Lengths go to mm and inches, pressures
        /// to bar a, Pa and psi a, temperature to kelvin, mass flow to kg/h, volume flow to m3/h,
        /// and velocity to metric.
        /// </summary>
        public void ConvertInputsToSpecificUnits(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                     ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                     ref Sizing_DataStructures.sizingParameters _sizingParameters,
                                     ref Sizing_DataStructures.defaultData _defaultData)
        {
            // Any exception in this block is caught and dropped without a message, so the
            // conversions after the failing one keep their earlier values.
            try
            {
                // These mm diameters use valveSize with no fallback, so a zero valve size gives
                // zero here until SetDataFromDatabase replaces them.
                _sizingParameters.ValveSize_InMM = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.ValveInletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                // For the inch diameters, a zero valve size falls back to the inlet pipe size, and
                // on the next line to the outlet pipe size.
                _sizingParameters.ValveInletDia_InInch = objUnitsConversion.ConvertLengthToInches((_sizingDataFromUserInput.valveSize == 0) ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.ValveOutletDia_InInch = objUnitsConversion.ConvertLengthToInches((_sizingDataFromUserInput.valveSize == 0) ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);

                // The pipe inside diameters are converted in place, reading valveSizeUnit as their
                // unit. SetDataFromDatabase later overwrites both from the pipe schedule.
                _sizingParameters.InletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.InletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.OutletPipeID_IN, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.InletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveOutletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeOD, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeOD, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.InletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);
                _sizingParameters.OutletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeWallThickness, _sizingDataFromUserInput.valveSizeUnit);

                // Every later formula in this class expects pressure in bar a and temperature in
                // kelvin, so these converted fields are the ones the calculations read.
                _sizingParameters.P1_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit);
                // Pc is converted using the vapour pressure unit, not the main pressure unit.
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, _sizingDataFromUserInput.vaporPressureUnit);
                _sizingParameters.Temperature_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit);
                // The mass flow conversion takes a density of Gf times 1000 kg/m3. A Gf of 0.8
                // passes 800.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.Gf * 1000);
                _sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertFlowRatetoM3H(_sizingParameters.Q, _sizingParameters.QUnit);
                _sizingParameters.MaxVelocity_InStandardUnit = objUnitsConversion.convertVelocityToMetric(_defaultData.defaultMaxLiquidVelocity, _sizingDataFromUserInput.velocityUnit); ;
                // The Pa values come from the bar a figures just worked out, so they must follow
                // those lines.
                _sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
                _sizingParameters.Pc_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.Pc_InStandardUnit, "bar a");
                _sizingParameters.Velocity_InUserSpecifiedUnit = objUnitsConversion.convertVelocityFromMetric(_sizingParameters.MaxVelocity_InStandardUnit, _sizingDataFromUserInput.velocityUnit);
                // The psi a values are converted straight from the raw user pressures, not from
                // the bar a figures.
                _sizingParameters.P1_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit, "psi a");
                _sizingParameters.P2_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit, "psi a");
              

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the flow or pressure being solved for, sets the standard diameters and database
        /// IDs, and loads the sizing data codes, seat ring diameter and velocity limit. It expects
        /// ConvertInputsToSpecificUnits to have run first.
        /// </summary>
        public void SetDataFromDatabase(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                     ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                     ref Sizing_DataStructures.sizingParameters _sizingParameters,
                                     ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // Added a new else if to avoid un wanted value save to Nm3/h
                if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" && (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" || _sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {
                    // With mass flow and a Cv or Kv solve, the volumetric fields and their unit
                    // are cleared, so only W carries the flow.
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
                    // For a P1 solve, the given pressure P1 is cleared along with the unused flow
                    // quantity.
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
                    // For a P2 solve, P2 is cleared in the same way.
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
                    // A mass FLOW solve clears both flow values but keeps WUnit and clears QUnit.
                    // An empty QUnit is what later sends CalculateFlow_Data down the mass branch,
                    // so the result is written to W.
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;

                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" && _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // A volume FLOW solve clears WUnit and keeps QUnit, so the result goes to Q in
                    // the volumetric unit.
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;

                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                }
                // With no volume flow, the standard flow rate is W in kg/h turned into m3/h at a
                // density of 1000·Gf kg/m3. Otherwise the converted Q is used directly.
                if (_sizingParameters.Q == 0)
                {
                    _sizingParameters.FlowRate_InStandardUnit = objUnitsConversion.convertFlowRateFromKgh(_sizingParameters.W_InStandardUnit, "m3/h", (1000 * _sizingParameters.Gf));
                }
                else
                {
                    _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                }

                // A size not given in mm is turned into mm through the database. An mm size is
                // used as entered, with a zero valve size falling back to the inlet pipe size.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                {
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.inletPipeSize);
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.outletPipeSize);
                    _sizingDataFromDatabase.valveDiameterStandardUnit = objGetGasDataFromDatabase.convertValveSizeToMM((_sizingDataFromUserInput.valveSize == 0) ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize);
                    _sizingDataFromDatabase.valveDiameterStandardUnit = objGetGasDataFromDatabase.convertValveSizeToMM((_sizingDataFromUserInput.valveSize == 0) ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize);
                }
                else
                {
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit = _sizingDataFromUserInput.inletPipeSize;
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit = _sizingDataFromUserInput.outletPipeSize;
                    _sizingDataFromDatabase.valveDiameterStandardUnit = (_sizingDataFromUserInput.valveSize == 0) ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize;
                }
                // These replace the mm diameters ConvertInputsToSpecificUnits set, so the Fp
                // coefficient step reads these values.
                _sizingParameters.InletPipeDia_InStandardUnit = _sizingDataFromDatabase.inletPipeDiameterStandardUnit;
                _sizingParameters.OutletPipeDia_InStandardUnit = _sizingDataFromDatabase.outletPipeDiameterStandardUnit;
                _sizingParameters.ValveInletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveOutletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveSize_InMM = _sizingDataFromDatabase.valveDiameterStandardUnit;

                // The valve size ID is found from the mm size. The other IDs are found from the
                // sizes as entered, in the user's unit.
                _sizingDataFromUserInput.valveSizeID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingParameters.ValveSize_InMM, "mm");
                _sizingDataFromDatabase.inletPipeDiameterID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.outletPipeDiameterID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.valveDiameterID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                // The valve inlet and outlet IDs are set only when a valve size is given;
                // otherwise they keep whatever the struct held.
                if (_sizingDataFromUserInput.valveSize != 0)
                {
                    _sizingDataFromDatabase.valveInletDiameterID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                    _sizingDataFromDatabase.valveOutletDiameterID = objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
                }
                // The mm valve size is taken again from the size ID, so it matches the database's
                // nominal value.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                    _sizingParameters.ValveSize_InMM = objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.valveSizeID, "mm");

                // The inside diameter comes from pipe size and schedule. A result of 0.0 means no
                // match and triggers the wall-thickness fallback below.
                _sizingParameters.InletPipeID_IN = objGetGasDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.inletPipeSizeId, _sizingDataFromUserInput.inletPipeScheduleId);
                _sizingParameters.OutletPipeID_IN = objGetGasDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);

                // Example: OD 4.5 in with a 0.237 in wall gives an inside diameter of 4.5 − 0.474
                // = 4.026 in.
                if (_sizingParameters.InletPipeID_IN == 0.0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        // For mm input, the OD and wall thickness are converted to inches in place
                        // on the user-input struct, so later reads of those fields see inches.
                        _sizingDataFromUserInput.inletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeOD, "mm");
                        _sizingDataFromUserInput.inletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeWallThickness, "mm");
                    }
                    _sizingParameters.InletPipeID_IN = _sizingDataFromUserInput.inletPipeOD - (2.0 * _sizingDataFromUserInput.inletPipeWallThickness);
                }

                if (_sizingParameters.OutletPipeID_IN == 0.0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        _sizingDataFromUserInput.outletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeOD, "mm");
                        _sizingDataFromUserInput.outletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeWallThickness, "mm");
                    }
                    _sizingParameters.OutletPipeID_IN = _sizingDataFromUserInput.outletPipeOD - (2.0 * _sizingDataFromUserInput.outletPipeWallThickness);
                }

                // A known valve inlet or outlet ID replaces the diameter with the database's mm
                // value.
                if (_sizingDataFromDatabase.valveInletDiameterID != 0)
                {
                    _sizingParameters.ValveInletDia_InStandardUnit = objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveInletDiameterID, "mm");
                }
                if (_sizingDataFromDatabase.valveOutletDiameterID != 0)
                {
                    _sizingParameters.ValveOutletDia_InStandardUnit = objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveOutletDiameterID, "mm");
                }

                // A blank valve line marks an initial calculation, with fixed code ID 10000, flow
                // direction 1 and no rated Cv. The literal "Initial Calculation" is what
                // CalculateSizingParameters and the velocity-limit step below test for.
                if (_sizingDataFromUserInput.valveLine.Trim() == "")
                {
                    _sizingDataFromUserInput.valveLine = "Initial Calculation";
                    _sizingDataFromDatabase.sizingDataCodeID = 10000;
                    _sizingDataFromUserInput.flowDirectionID = 1;
                    _sizingDataFromDatabase.maxRatedCv = 0;
                }
                else
                {
                    // The code ID is looked up from the full valve configuration. Its rating class
                    // text is later passed to ErrorCheck.
                    _sizingDataFromDatabase.sizingDataCodeID = objGetGasDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID,
                                                                                        _sizingDataFromUserInput.trimTypeID,
                                                                                        _sizingDataFromUserInput.flowDirectionID,
                                                                                        _sizingDataFromUserInput.valveSizeID,
                                                                                        _sizingDataFromDatabase.trimCharID,
                                                                                        _sizingDataFromDatabase.trimFormID,
                                                                                        _sizingDataFromDatabase.trimSizeID,
                                                                                        _sizingDataFromDatabase.cageTypeID,
                                                                                        _sizingDataFromDatabase.valveTypeId,
                                                                                        _sizingDataFromUserInput.ratingClassID,
                                                                                        _sizingDataFromUserInput.plugTypeID,
                                                                                        _sizingDataFromUserInput.ratingStandardID, _sizingDataFromUserInput.strokeID);

                    _sizingDataFromDatabase.ratingClass = objGetGasDataFromDatabase.GetRatingClass_FromDatabase(_sizingDataFromUserInput.ratingClassID);
                }

                // One code ID fills, through ref arguments, the Cv curve, FL, FD and Xt data IDs,
                // RW, trim type and Kc limit ID.
                objGetGasDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID, ref _sizingDataFromDatabase.cvCurveID, ref _sizingDataFromDatabase.FLDataID,
                                          ref _sizingDataFromDatabase.FDDataID, ref _sizingDataFromDatabase.XtDataID, ref _sizingDataFromDatabase.RW, ref _sizingDataFromDatabase.trimTypeID, ref _sizingDataFromDatabase.KcLimitID);

                // The seat ring diameter is looked up for every valve model except ID 1.
                if (_sizingDataFromUserInput.valveModelID != 1)
                {
                    _sizingParameters.SeatRingDia = objGetGasDataFromDatabase.GetSeatRingDia_FromDatabase(_sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.valveLineID);
                }

                // The velocity limit is loaded only for a real valve line. An initial calculation
                // keeps whatever Velocity_Limit already holds.
                if (_sizingDataFromUserInput.valveLine != "Initial Calculation")
                {
                    if ((_sizingDataFromUserInput.brandID == 3) && (_sizingDataFromUserInput.valveModelID != 9))
                    {
                        // TBP takes the pressure in MPa a by reference and returns the saturation
                        // temperature, used here to decide between vapour and gas.
                        double P1InMPaa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                        double temp1 = clsGlobalVariables.TBP(ref P1InMPaa); //Saturation temperature(c)
                        double temperatureValue = 0;
                        // Both temperatures are rounded to one decimal. At or below saturation,
                        // the fluid type ID selects the limit row; above it, the gas value 100
                        // does.
                        if (Math.Round(_sizingParameters.Temperature_InStandardUnit, 1) <= Math.Round(temp1, 1))
                        {
                            temperatureValue = _sizingDataFromUserInput.fluidTypeID;
                        }
                        else
                        {
                            temperatureValue = 100; //fx=100 for a gas
                        }
                        _sizingParameters.Velocity_Limit = objGetGasDataFromDatabase.GetVelocityLimit_FromDatabase(-1, -1, _sizingDataFromUserInput.brandID, temperatureValue);
                    }
                    else
                    {
                        // Other valves get a Mach number limit per body material, which
                        // CalculateSizingParameters later scales by VSonic.
                        _sizingParameters.Velocity_Limit = objGetGasDataFromDatabase.GetMachNumberLimit_FromDatabase(_sizingDataFromUserInput.bodyMaterialID);
                    }
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  SetDataFromDatabase()";
                clsException.catchErr(ex);
            }
        }
        #endregion

        #region Cv_Calculations

        /// <summary>
        /// Handles flow given with a density. Density goes to kg/m3 at inlet, and flow is converted
        /// to kg/h using k, fixed at 1, where the other sets pass Z.
        /// </summary>
        private void CvCalculation_Set1(ref Sizing_DataStructures.sizingParameters _sizingParameters, string densityUnit)
        {
            double k = 1;
            try
            {
                // Mw = 0.08314·ρ·T/P1 (bar a, K). With ρ 11.615, T 300 and P1 10, Mw is 28.97.
                _sizingParameters.Mw = 0.08314 * (_sizingParameters.rho1) * _sizingParameters.Temperature_InStandardUnit / _sizingParameters.P1_InStandardUnit;
                _sizingParameters.rho1 = objUnitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.rho, densityUnit, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, k);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CvCalculation_Set1()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Works out gas properties from whichever input is available, checked in order: molecular
        /// weight, then specific gravity, then density. Flow is then converted to kg/h. If no flag
        /// is set, ρ1 and Z keep their current values.
        /// </summary>
        private void CvCalculation_Set2(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    // The molecular-weight branch does not recompute Z; it uses whatever Z the
                    // struct already holds. ρ1 = Mw·P(kPa)/(8.314·T·Z). With Mw 28.97, 10 bar a,
                    // 300 K and Z 1, ρ1 is about 11.615 kg/m3.
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    // The specific-gravity and density branches first compute Z from inlet
                    // temperature and pressure using the class constants Tc and Pc.
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    // Gg is worked back from the density. With ρ1 11.615, Z 1, T 300 and P1 10, Gg
                    // = 11.615·(8.314/28.97)·(300/1000), about 1.0.
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                // The mass flow in its user unit becomes kg/h; the helper also gets density,
                // temperature, pressure and Z for the units that need them.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit,
                                                                    _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CvCalculation_Set2()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Same property branches as Set2. The flow converted is Q, or W when Q is zero, read in
        /// QUnit, and the result is stored as Q_InStandardUnit.
        /// </summary>
        private void CvCalculation_Set3(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                // The conversion reads QUnit even when the value taken is W.
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(((_sizingParameters.Q == 0) ? (_sizingParameters.W) : (_sizingParameters.Q)), _sizingParameters.QUnit,
                                                        _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CvCalculation_Set3()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Same property branches as Set2. Here the volumetric Q in QUnit is turned into a mass
        /// flow in kg/h stored in W_InStandardUnit.
        /// </summary>
        private void CvCalculation_Set4(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                if (_sizingParameters.IsMolecularWeightAvail)
                {
                    _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsSpecificGravityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else if (_sizingParameters.IsDensityAvail)
                {
                    _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);
                    _sizingParameters.Gg = _sizingParameters.rho1 * (8.314 / airMw) * ((_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.P1_InStandardUnit * 100));
                    _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                }
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(_sizingParameters.Q, _sizingParameters.QUnit,
                                                                _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CvCalculation_Set4()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Steam version. Volumes come from the steam tables at the inlet temperature, or at the
        /// saturation temperature when T1 is 0. Mw is fixed, and flow is converted to kg/h.
        /// </summary>
        private void CvCalculation_Set5(ref Sizing_DataStructures.sizingParameters _sizingParameters, string tempUnit)
        {
            double ts = 0;
            double T1InDegK = 0;
            double tempValue = 0.0;
            string tempStr = "";
            double hc_out = 0;
            try
            {
                double P1InMPaa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");

                // The saturation temperature at P1 is taken before the T1 check, because a zero T1
                // is replaced by it.
                ts = clsGlobalVariables.TBP(ref P1InMPaa); //Saturation temperature(c)
                // A zero T1 means no temperature was given. The saturation temperature is used and
                // written back to T1 in the user's unit.
                if (_sizingParameters.T1 == 0)
                {
                    T1InDegK = ts; //T1InDegK - Required Temperature

                    _sizingParameters.T1 = objUnitsConversion.convertTemperatureFromDegK(T1InDegK, tempUnit);
                }
                else
                {
                    T1InDegK = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, tempUnit);
                }

                // Only V1 and V2 are kept from the steam table call. The superheat, condition text
                // and outlet enthalpy go to locals.
                SteamPropertyCalculation(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit,
                                            T1InDegK, out _sizingParameters.V1, out _sizingParameters.V2, out tempValue, out tempStr, out hc_out);
                _sizingParameters.Mw = 18.016;
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                // k is the ratio of the two property values CPBPT and CVBPT at inlet conditions,
                // computed only when the steam-fluid flag is not set.
                if (!clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected)
                {
                    _sizingParameters.k = Convert.ToDouble(clsGlobalVariables.CPBPT(ref P1InMPaa, ref _sizingParameters.Temperature_InStandardUnit)) / Convert.ToDouble(clsGlobalVariables.CVBPT(ref P1InMPaa, ref _sizingParameters.Temperature_InStandardUnit));
                }
                // Density is the reciprocal of the specific volume, so a zero V1 makes ρ1
                // infinite.
                _sizingParameters.rho1 = 1 / _sizingParameters.V1;
                _sizingParameters.Z = objCalculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Tc, _sizingParameters.P1_InStandardUnit, Pc);

                // W is used unless it is zero, in which case Q is used, in both cases read in
                // WUnit. The inlet temperature in kelvin goes to the conversion.
                _sizingParameters.W_InStandardUnit = objUnitsConversion.convertGasFlowRateToKgh(((_sizingParameters.W == 0) ? (_sizingParameters.Q) : (_sizingParameters.W)), _sizingParameters.WUnit,
                                                      _sizingParameters.rho1, T1InDegK, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CvCalculation_Set5()";
                clsException.catchErr(ex);
            }
        }
        #endregion

        /// <summary>
        /// Classifies the inlet state against the saturation temperature at P1. For vapour it
        /// returns inlet and outlet specific volumes, both taken at T1, and the saturated enthalpy
        /// at P2. Pressures arrive in bar a and are converted to MPa a for the steam routines.
        /// </summary>
        public void SteamPropertyCalculation(double P1, double P2, double T1, out double V1, out double V2, out double Tsuperheat, out string str_SteamCondition, out double OutletEnthalpy)
        {
            double ts = 0;
            double inletEnthalpy = 0;
            V1 = 0;
            V2 = 0;
            Tsuperheat = 0;
            str_SteamCondition = string.Empty;
            OutletEnthalpy = 0;
            try
            {
                Tsuperheat = 0;
                // The steam-table routines take MPa a by reference, so both pressures are
                // converted first.
                double pIn = objUnitsConversion.convertPressureFromBarA(P1, "MPa a");
                double pOut = objUnitsConversion.convertPressureFromBarA(P2, "MPa a");

                ts = clsGlobalVariables.TBP(ref pIn); //Saturation temperature(c)
                // With a saturation temperature of 180: T1 177 counts as saturated (within 5
                // below), T1 170 as liquid, and T1 190 as superheated with Tsuperheat 10.
                if (T1 == ts || (T1 > (ts - 5) && T1 < ts))
                {
                    str_SteamCondition = "Saturated";
                }
                else if (T1 < (ts - 5))
                {
                    str_SteamCondition = "Liquid";
                }
                else if (T1 > ts)
                {
                    str_SteamCondition = "Superheated";
                    Tsuperheat = (T1 - ts);
                }
                // For liquid, only the condition text is set; V1, V2 and the outlet enthalpy stay
                // 0.
                if ((str_SteamCondition == "Superheated") || (str_SteamCondition == "Saturated"))
                {
                    // V2 uses the inlet temperature at the outlet pressure, so the expansion is
                    // treated as having no temperature change.
                    V1 = clsGlobalVariables.VBPT(ref pIn, ref T1);
                    inletEnthalpy = T1;
                    V2 = clsGlobalVariables.VBPT(ref pOut, ref T1);
                    // The outlet enthalpy depends only on outlet pressure, through H2BP.
                    OutletEnthalpy = clsGlobalVariables.H2BP(ref pOut);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  SteamPropertyCalculation()";
                clsException.catchErr(ex);
            }
        }

        #region Calculate FlowRate

        /// <summary>
        /// Computes the flow a given Cv passes. It loads FL and Xt for the valve type, then picks a
        /// property routine from the density basis and flow unit, then runs the core flow
        /// calculation.
        /// </summary>
        public void Calculate_FlowRate(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                     ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                     ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Despite its name, this holds the density unit string, which selects the property
            // basis: a kg/m3 or lb/ft3 density, "MW" or "G".
            string tempCV_KV = _sizingDataFromUserInput.densityUnit;

            string _tempStr = "";
            try
            {
                // FL and Xt come from the valve type. A zero from the database falls back to 0.9
                // and 0.75.
                _sizingParameters.FL = objGetGasDataFromDatabase.GetFLLeakage_FromDatabase(_sizingDataFromDatabase.valveTypeId);

                if (_sizingParameters.FL == 0)
                    _sizingParameters.FL = 0.9;
                _sizingParameters.Xt = objGetGasDataFromDatabase.GetXtLeakage_FromDatabase(_sizingDataFromDatabase.valveTypeId);
                if (_sizingParameters.Xt == 0)
                    _sizingParameters.Xt = 0.75;
                // The unit that decides the branch is QUnit, or WUnit when QUnit is empty,
                // matching the clearing done in SetDataFromDatabase.
                if (_sizingParameters.QUnit == "")
                    _tempStr = _sizingParameters.WUnit;
                else
                    _tempStr = _sizingParameters.QUnit;

                // Only the exact names "Steam" and "steam" take the steam path; other spellings
                // drop through to the gas checks.
                if ((_sizingDataFromUserInput.fluidName == "Steam" || _sizingDataFromUserInput.fluidName == "steam"))
                {
                    FlowCalculation_Set5(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit);
                }
                else if (((tempCV_KV == "kg/m3 1 bar, 0 deg C") || (tempCV_KV == "kg/m3 P1, T1") || (tempCV_KV == "kg/m3 STD") || (tempCV_KV == "kg/m3 IN") || (tempCV_KV == "lb/ft3 STD") || (tempCV_KV == "lb/ft3 IN")
                          || (tempCV_KV == "lb/ft3 14.73 psi a, 60 F") || (tempCV_KV == "lb/ft3 P1, T1")) &&
                          (_tempStr == "lb/h" || _tempStr == "kg/h" || _tempStr == "kg/s" || _tempStr == "t/d" || _tempStr == "t/h"))
                {
                    // A density basis with a mass flow unit derives ρ1 and Mw from the density.
                    FlowCalculation_Set1(ref _sizingParameters, tempCV_KV);
                }
                else if ((tempCV_KV == "MW") &&
                    (_tempStr == "lb/h" || _tempStr == "kg/h" || _tempStr == "kg/s" || _tempStr == "t/d" || _tempStr == "t/h"))
                {
                    // A molecular weight with a mass flow unit.
                    FlowCalculation_Set2(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit, _sizingDataFromUserInput.pressureUnit);
                }

                else if (tempCV_KV == "MW" &&
                                        (_tempStr == "scfh" || _tempStr == "scfm" || _tempStr == "acfh" || _tempStr == "acfm" || _tempStr == "MM scfd" || _tempStr == "m3/h" || _tempStr == "Nm3/h" || _tempStr == "sm3/h"))
                {
                    // A molecular weight with a volumetric or standard flow unit, which also
                    // converts Q_InStandardUnit to kg/h.
                    FlowCalculation_Set3(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit, _sizingDataFromUserInput.pressureUnit);
                }
                else if (tempCV_KV == "G" &&
                                        (_tempStr == "scfh" || _tempStr == "scfm" || _tempStr == "acfh" || _tempStr == "acfm" || _tempStr == "MM scfd" || _tempStr == "m3/h" || _tempStr == "Nm3/h" || _tempStr == "sm3/h"))
                {
                    // A specific gravity with a volumetric or standard flow unit.
                    FlowCalculation_Set4(ref _sizingParameters);
                }
                // Runs even when no branch above matched. In that case ρ1, Mw and k keep the
                // values they had on entry.
                CalculateFlow_Data(ref _sizingParameters, ref _sizingDataFromDatabase, ref _sizingDataFromUserInput, _sizingParameters.Cv); //Modified for Bugzilla id:32536
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_FlowRate()";
                clsException.catchErr(ex);
            }

        }

        /// <summary>
        /// ρ1 is converted to kg/m3 at inlet from the entered density and basis, then Mw is worked
        /// back from it.
        /// </summary>
        private void FlowCalculation_Set1(ref Sizing_DataStructures.sizingParameters _sizingParameters, string DensityUOM)
        {
            try
            {
                _sizingParameters.rho1 = objUnitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.rho, DensityUOM, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);
                // Example: ρ1 11.615 kg/m3 at 300 K and 10 bar a gives Mw = 0.08314·11.615·300/10,
                // about 28.97.
                _sizingParameters.Mw = 0.08314 * _sizingParameters.rho1 * _sizingParameters.Temperature_InStandardUnit / _sizingParameters.P1_InStandardUnit;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  FlowCalculation_Set1()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// The critical temperature and pressure fields are converted to standard units, then Gg
        /// and ρ1 come from Mw using the Z already on the struct.
        /// </summary>
        private void FlowCalculation_Set2(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM, string PressureUOM)
        {
            try
            {
                _sizingParameters.Tc_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.Tc, TemperatureUOM);
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, PressureUOM);
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                // ρ1 uses P1 in kPa (bar a × 100) and the gas constant 8.314.
                _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  FlowCalculation_Set2()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Like Set2, but with a fallback density when P1 is not positive. Q_InStandardUnit is then
        /// turned into kg/h at that density.
        /// </summary>
        private void FlowCalculation_Set3(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM, string PressureUOM)
        {
            try
            {
                _sizingParameters.Tc_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.Tc, TemperatureUOM);
                _sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, PressureUOM);
                _sizingParameters.Gg = _sizingParameters.Mw / airMw;
                // A positive P1 uses the ideal-gas density corrected by Z; otherwise the fixed
                // factor below scales by Gg.
                if (_sizingParameters.P1_InStandardUnit > 0)
                {
                    _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
                else
                {
                    _sizingParameters.rho1 = 0.07528 * _sizingParameters.Mw / airMw;
                }
                // The conversion overwrites Q_InStandardUnit with its own mass equivalent, so it
                // must run only once per calculation.
                _sizingParameters.Q_InStandardUnit = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.Q_InStandardUnit, _sizingParameters.QUnit, _sizingParameters.rho1);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  FlowCalculation_Set3()";
                clsException.catchErr(ex);
            }


        }

        /// <summary>
        /// Mw comes from the entered specific gravity, then ρ1 from the ideal-gas relation with the
        /// Z already on the struct.
        /// </summary>
        private void FlowCalculation_Set4(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                _sizingParameters.Mw = airMw * _sizingParameters.Gg;
                _sizingParameters.rho1 = (airMw / 8.314) * ((_sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100)) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  FlowCalculation_Set4()";
                clsException.catchErr(ex);
            }


        }

        /// <summary>
        /// Steam properties for the flow path. T1 defaults to the saturation temperature, ρ1 comes
        /// from the inlet specific volume, Mw is fixed at 18, and k is 1.3 unless the steam-fluid
        /// flag is set.
        /// </summary>
        private void FlowCalculation_Set5(ref Sizing_DataStructures.sizingParameters _sizingParameters, string TemperatureUOM)
        {
            double RequiredTemperature = 0;
            double P = 0;
            double V = 0;
            string str = string.Empty;
            double temperature = 0.0;
            try
            {
                if (_sizingParameters.T1 == 0)
                {
                    double P1InMPaa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                    RequiredTemperature = clsGlobalVariables.TBP(ref P1InMPaa); //Saturation temperature(c)
                    _sizingParameters.T1 = objUnitsConversion.convertTemperatureFromDegK(RequiredTemperature, TemperatureUOM);
                }
                else
                {
                    RequiredTemperature = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, TemperatureUOM);
                }
                SteamPropertyCalculation(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, RequiredTemperature,
                                        out V, out _sizingParameters.V2, out temperature, out str, out P);

                // ρ1 is the reciprocal of the inlet volume from the steam tables; for a liquid
                // inlet that volume is 0.
                _sizingParameters.rho1 = 1 / V;
                _sizingParameters.Mw = 18;
                // When the steam-fluid flag is set, k is left as the struct already holds it.
                if (!clsGlobalVariables.objclsGlobalVariables.G_IsSteamFluidSelected)
                {
                    _sizingParameters.k = 1.3;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  FlowCalculation_Set5()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Flow-from-Cv core. Fp is forced to 1 and Xtp is derived from FL, so piping geometry and
        /// the database Xt do not enter this path. Fm and k must already be set on the
        /// parameters before this runs.
        /// </summary>
        private void CalculateFlow_Data(ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                                ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, double CalculatedCv)
        {
            try
            {
                _sizingParameters.Fp = 1;
                _sizingParameters.FLp = _sizingParameters.FL;
                _sizingParameters.Xtp = 0.84 * Math.Pow(_sizingParameters.FL, 2);
                // X = min(ΔP / P1, Fk · Xtp) with Fk = k / 1.4 (IEC 60534-2-1). Example: air, Xtp
                // 0.6804, 10 → 1.013 bar a gives X = 0.6804 (choked), 10 → 8 bar a gives X = 0.2.
                _sizingParameters.Fk = _sizingParameters.k / 1.4;
                _sizingParameters.X = Math.Min((_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) / _sizingParameters.P1_InStandardUnit, _sizingParameters.Fk * _sizingParameters.Xtp);

                CalculatedCv = _sizingParameters.Cv; //Modified for BugZilla Id:32536

                // Any non-empty valve line, including "Initial Calculation", reports the valve at
                // full travel.
                if (_sizingDataFromUserInput.valveLine != "")
                    _sizingParameters.PctTravel = 100;

                // Example: X 0.2 with Xtp 0.6804 and k 1.4 gives Y = 1 − 0.2/2.041, about 0.902.
                _sizingParameters.Y = Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);


                // An empty QUnit means a mass solve, so the result goes to W_InStandardUnit in
                // kg/h; otherwise it goes to Q_InStandardUnit.
                if (_sizingParameters.QUnit == "")
                {
                    Calculate_GasFlowRate(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.k, _sizingParameters.Fp, _sizingParameters.Xtp, _sizingParameters.X,
                        _sizingParameters.Fm, _sizingParameters.Y, _sizingParameters.Cv, _sizingParameters.rho1, ref _sizingParameters.W_InStandardUnit, ref _sizingParameters.FlowStateCondition);
                }
                else
                {
                    Calculate_GasFlowRate(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.k, _sizingParameters.Fp, _sizingParameters.Xtp,
                        _sizingParameters.X, _sizingParameters.Fm, _sizingParameters.Y, _sizingParameters.Cv, _sizingParameters.rho1, ref _sizingParameters.Q_InStandardUnit, ref _sizingParameters.FlowStateCondition);
                }

                // The kg/h result is converted back to the user's unit, which is WUnit unless
                // WUnit is empty, in which case QUnit.
                if (_sizingParameters.QUnit == "")
                    _sizingParameters.W = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.W_InStandardUnit,
                                                                                   ((_sizingParameters.WUnit == "") ? _sizingParameters.QUnit : _sizingParameters.WUnit),
                                                                                    _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                else
                    _sizingParameters.Q = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.Q_InStandardUnit,
                                                                                   ((_sizingParameters.WUnit == "") ? _sizingParameters.QUnit : _sizingParameters.WUnit),
                                                                                    _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  CalculateFlow_Data()";
                clsException.catchErr(ex);
            }

        }

        /// <summary>
        /// W = 27.3·Cv·Fp·Y·√(X·P1·ρ1), with P1 in bar a and ρ1 in kg/m3, giving kg/h. Example: Cv
        /// 10, Fp 1, Y 0.667, X 0.6804, P1 10 and ρ1 11.615 give about 1619 kg/h.
        /// </summary>
        private void Calculate_GasFlowRate(double P1, double P2, double k, double Fp, double Xtp, double Xm, double Fm,
                                double Ym, double Cv, double rho1, ref double W, ref int flowStateFlag)
        {
            double Fk = k / 1.4;
            try
            {
                W = (27.3 * Cv * Fp * Ym * Math.Sqrt(Xm * P1 * rho1));

                // The caller has already capped X at Fk·Xtp, so reaching that cap marks choked
                // flow (13); anything below it is 1.
                if (Xm < (Fk * Xtp))
                    flowStateFlag = 1;//NonCritical
                else
                    flowStateFlag = 13;//Critical
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_GasFlowRate()";
                clsException.catchErr(ex);
            }

        }

        #endregion

        #region Calculate P2

        /// <summary>
        /// Both arguments must be in the same pressure unit. P1 10 and ΔP 2 give 8.
        /// </summary>
        public double Calculate_P2(double P1, double DeltaP)
        {
            return (P1 - DeltaP);
        }
        #endregion
        #region Calculate Y
        /// <summary>
        /// Expansion factor Y = 1 − X/(3·Fk·Xt), with Fk = k/1.4, held between 0.667 and 1.
        /// </summary>
        public double Calculate_Y(double X, double Xt, double k)
        {
            double Fk = 0;
            double Y = 0;
            try
            {
                Fk = k / 1.4;
                Y = 1 - (X / (3 * Fk * Xt));
                // At full choking X equals Fk·Xt, so Y is 2/3. That rounds below 0.667 and is
                // raised to the floor.
                if (Y < 0.667)
                    Y = 0.667;
                else if (Y > 1.0)
                    Y = 1;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Y()";
                clsException.catchErr(ex);
            }
            return Y;
        }
        #endregion
        #region Calculate Xtp
        /// <summary>
        /// Works out the pressure-drop ratio factor with attached fittings, then the pressure ratio
        /// X capped at the choked value. Results are returned through the two ref arguments.
        /// </summary>
        public void Calculate_Xtp(double P1, double P2, double Cv, double Ki, double ValveInletDia, double FL, double Fm, double Fp, double k, double Xt,
                                    ref double X, ref double Xtp)
        {
            try
            {
                // Example: Xt 0.75, Fp 1, diameter 50, Ki 0.5 and Cv 50 give 0.00214·50⁴ = 13375,
                // and Xtp = 0.75·13375/(937.5 + 13375), about 0.701.
                Xtp = (Xt / Math.Pow(Fp, 2)) * (0.00214 * Math.Pow(ValveInletDia, 4)) / (Xt * Ki * Math.Pow(Cv, 2) + (0.00214 * Math.Pow(ValveInletDia, 4)));
                // X is the pressure-drop ratio, capped at Xtp·k/1.4; with k 1.4 the cap is Xtp
                // itself.
                X = (P1 - P2) / P1;
                if (X > (Xtp * k / 1.4))
                    X = Xtp * k / 1.4;

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_Xtp()";
                clsException.catchErr(ex);
            }
        }
        #endregion
        #region Error Check private function
        /// <summary>
        /// Rounds the Cv or Kv result the way it would be displayed, then flags when a positive
        /// rated Cv is below it. Only IsRatedCvLess reaches the caller.
        /// </summary>
        private void ErrorCheck(double BodyMatlId, double RatingId, double TrimType_ID, double Mo, double M2, string str_FluidType, int int_flowStateFlag,
                                                            string str_trimType, double Cv,double Kv,bool isKv,  double ratedCV,
                                                             string str_ValveLine, string str_rating, string str_BodyMaterial, double Temperature, double P1, double P2,
                                                             string str_pressureUM, string str_temperatureUM, double ValveDia, double MaxVelocityDiameter, double SL,
                                                             double MaxLimitSL, double language, ref bool IsRatedCvLess, ref double ErrorNumber, double ValveInletDia)
        {

            try
            {
                if (isKv)
                {
                    // NaN or infinity counts as zero, so a failed calculation never raises the
                    // flag.
                    if (double.IsNaN(Kv) || double.IsInfinity(Kv))
                        Kv = 0;
                    // Rounding depends on size. Up to 5 keeps two decimals, or three if two would
                    // show 0 (0.004 stays 0.004). Up to 100 keeps one decimal (47.36 becomes
                    // 47.4). Above 100 rounds to a whole number, and negative values are left as
                    // they are.
                    if (Kv >= 0 && Kv <= 5)
                        if (Math.Round(Kv, 2) == 0)
                            Kv = Math.Round(Kv, 3);
                        else
                            Kv = Math.Round(Kv, 2);
                    else if (Kv > 5 && Kv <= 100)
                        Kv = Math.Round(Kv, 1);
                    else if (Kv > 100)
                        Kv = Math.Round(Kv, 0);

                    // Example: Kv 47.36 rounds to 47.4, so a rated value of 47.3 sets the flag.
                    // The comparison uses the rounded value.
                    if (ratedCV < Kv && ratedCV > 0)
                    {
                            IsRatedCvLess = true;
                    }
                }
                else
                {
                    if (double.IsNaN(Cv) || double.IsInfinity(Cv))
                        Cv = 0;
                    if (Cv >= 0 && Cv <= 5)
                        if (Math.Round(Cv, 2) == 0)
                            Cv = Math.Round(Cv, 3);
                        else
                            Cv = Math.Round(Cv, 2);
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
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  ErrorCheck()";
                clsException.catchErr(ex);
            }

        }
        #endregion



    }
}

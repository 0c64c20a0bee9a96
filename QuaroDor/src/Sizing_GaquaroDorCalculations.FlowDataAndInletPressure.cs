/*
 * Computes gas flow through a control valve from its sized Cv, then runs the aerodynamic noise
 * routines, and solves the inverse problem of finding the inlet pressure for a given flow.
 * CalculateFlow_Data works through the shared sizingParameters struct in order: it sets the
 * pressure ratio X, valve travel and expansion factor Y, and gets flow from Calculate_GasFlowRate.
 * It then converts units, looks up Fd, calls the noise routine that matches the model and cage,
 * and finally updates rho2. Calculate_P1 converts the user's flow and density into the units the
 * solver takes, sets Fp, Xtp and Z defaults, and calls Calculate_InletPressureGas. Every method
 * appends errors to the global ExceptionMessage and does not rethrow, so callers carry on with
 * whatever fields were already written.
 */
using System;
using System.Linq;
using MelvoLin;

namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {
        /// <summary>
        /// Fills flow, travel, Fd, noise results and rho2 in the ref structs from Cv and the stored
        /// pressures. The CalculatedCv argument is passed by value, so assigning it inside this
        /// method has no effect for the caller.
        /// </summary>
        private void CalculateFlow_Data(ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
            ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, double CalculatedCv)
        {
            try
            {
                _sizingParameters.Fp = 1;
                // Fp is fixed at 1, so FLp equals FL and Xtp has no piping correction. For
                // example, FL = 0.9 gives Xtp = 0.84 × 0.81 = 0.6804.
                _sizingParameters.FLp = _sizingParameters.FL;
                _sizingParameters.Xtp = 0.84 * Math.Pow(_sizingParameters.FL, 2);
                // X is the pressure-drop ratio. With P1 = 10 and P2 = 6 bar a it is 0.4. A zero P1
                // yields NaN or infinity rather than an exception, because this is double
                // arithmetic.
                _sizingParameters.X = ((_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) / _sizingParameters.P1_InStandardUnit);

                CalculatedCv = _sizingParameters.Cv;
                // Travel is looked up only when a valve line is set. A null valveLine also passes
                // this test, while an empty one leaves PctTravel unchanged.
                if (_sizingDataFromUserInput.valveLine != "")
                {
                    _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");
                    // The curve lookup takes Kv when the valve is rated in Kv and Cv otherwise, so
                    // the value it receives matches the rated coefficient it is compared against.
                    if (_sizingParameters.IsKv)
                    {
                        _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID,
                            _sizingDataFromUserInput.ratedCV, _sizingParameters.Kv);
                    }
                    else
                    {
                        _sizingParameters.PctTravel = objGetGasDataFromDatabase.GetTravel_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.cvCurveID,
                            _sizingDataFromUserInput.ratedCV, _sizingParameters.Cv);
                    }
                }

                _sizingParameters.Y = Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);

                // An empty QUnit means a mass flow unit was chosen, so the computed flow goes to
                // W_InStandardUnit. Otherwise it goes to Q_InStandardUnit, and the other field
                // keeps its previous value.
                if (_sizingParameters.QUnit == "")
                {
                    Calculate_GasFlowRate(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.k, _sizingParameters.Fp, _sizingParameters.Xtp,
                        _sizingParameters.X, _sizingParameters.Fm, _sizingParameters.Y, _sizingParameters.Cv, _sizingParameters.rho1, ref _sizingParameters.W_InStandardUnit, ref _sizingParameters.FlowStateCondition);
                }
                else
                {
                    Calculate_GasFlowRate(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, _sizingParameters.k, _sizingParameters.Fp, _sizingParameters.Xtp,
                        _sizingParameters.X, _sizingParameters.Fm, _sizingParameters.Y, _sizingParameters.Cv, _sizingParameters.rho1, ref _sizingParameters.Q_InStandardUnit, ref _sizingParameters.FlowStateCondition);                    
                }

                // Z is defaulted to 1 before the conversions below, and before the rho2 formula at
                // the end that divides by Z.
                if (_sizingParameters.Z == 0)
                    _sizingParameters.Z = 1;

                if (_sizingParameters.QUnit == "")
                {
                    // The target unit is WUnit when it is set and QUnit otherwise. The same rule
                    // is used for the volumetric branch below.
                    _sizingParameters.W = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.W_InStandardUnit, _sizingParameters.WUnit == "" ? _sizingParameters.QUnit : _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                }
                else
                {
                    _sizingParameters.Q = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.Q_InStandardUnit, _sizingParameters.WUnit == "" ? _sizingParameters.QUnit : _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                }

                // The pipe and valve diameters, and the outlet pipe thickness and OD below, are
                // scaled by 1/1000 before they reach the noise routines. A value of 150 becomes
                // 0.15.
                double Di  = _sizingParameters.InletPipeDia_InStandardUnit / 1000, Do = _sizingParameters.OutletPipeDia_InStandardUnit / 1000;
                double dv1 = _sizingParameters.ValveInletDia_InStandardUnit / 1000, dv2 = _sizingParameters.ValveOutletDia_InStandardUnit / 1000;

                double pe;
                double W, Thickness = _sizingParameters.OutletPipeWallThickness_InStandardUnit / 1000, Do1 = _sizingParameters.OutletPipeOD_InStandardUnit / 1000;

                // The noise routines take absolute pressures in pascals. Both pressures are
                // converted here from bar a.
                _sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
                // A missing ambient pressure defaults to standard atmosphere, 101325 Pa. Pa is held
                // in pascals, as CalculateSizingParameters reads it for its own noise step.
                if (_sizingParameters.Pa == 0)
                    _sizingParameters.Pa = 101325;
                pe = _sizingParameters.Pa;
                // The noise routines take flow in kg/s. Whichever standard-unit flow is nonzero is
                // used: the Q value is taken when W_InStandardUnit is 0, as in the volumetric
                // case.
                W = objUnitsConversion.convertGasFlowRateFromKgh(_sizingParameters.W_InStandardUnit == 0 ? _sizingParameters.Q_InStandardUnit : _sizingParameters.W_InStandardUnit, "kg/s", _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
                // Kv is recomputed here because the assignment above runs only when valveLine is
                // set, and the Fd lookup below may need Kv either way.
                _sizingParameters.Kv = objUnitsConversion.convertCvToKv(_sizingParameters.Cv, "KV");

                if (_sizingParameters.IsKv)
                {
                    // Fd is looked up with DeltaP / P1 as the pressure ratio, along with the
                    // curve, FD data and cage IDs.
                    _sizingParameters.Fd = objGetGasDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.Kv,
                        _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID);
                }
                else
                {
                    _sizingParameters.Fd = objGetGasDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID,
                        _sizingParameters.Cv, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID);
                }

                // The flag is written into the caller's ref struct, so it persists after this
                // method returns. It selects the isExcel == 1 arm in both branches below.
                _sizingDataFromUserInput.isExcel = 1;

                // For the model ID 9 with cage type 110 the multi-stage routines are used. Every
                // other combination goes to the single-stage routines in the else branch.
                if (_sizingDataFromUserInput.valveModelID == 9 && _sizingDataFromDatabase.cageTypeID == 110)
                {
                    if (_sizingDataFromUserInput.isExcel == 0)
                    {
                        // The first routine writes SL_Old and the IEC routine that follows writes
                        // SL. Both write M2, Mo, MseatDia and SLInitial, so those fields end up
                        // holding the IEC routine's values.
                        AerodynamicNoise_MultiStage(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID,
                            _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID,
                            _sizingDataFromDatabase.FDDataID, _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL,
                            pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                            _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID,
                            out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial, _sizingParameters.Fd,
                            _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic);

                        objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID,
                        _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID,
                        _sizingDataFromDatabase.FDDataID, _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL,
                        pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                        _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                        _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                        _sizingDataFromDatabase.thicknessID,
                        out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                        _sizingParameters.Fd,
                        _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                        _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName);
                    }
                    else if (_sizingDataFromUserInput.isExcel == 1)
                    {
                        // When bIsChart is false, no noise routine runs for this model and cage.
                        // M2, Mo, SL, MseatDia and SLInitial then keep whatever values the struct
                        // held on entry.
                        if (_sizingDataFromUserInput.bIsChart)
                        {
                            objSizing_Aerodynamic_IEC_2010_11.AerodynamicNoise_MultiStage_IEC60534_8_3_Chart(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID,
                            _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID,
                            _sizingDataFromDatabase.FDDataID, _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL,
                            pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                            _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                            _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                            _sizingDataFromDatabase.thicknessID,
                            out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                            _sizingParameters.Fd,
                            _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID, _sizingDataFromDatabase.cageTypeID,
                            _sizingDataFromUserInput.ratingClassID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, _sizingParameters.Gg, _sizingParameters.Z, _sizingDataFromUserInput.ServiceCondName,
                            _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.ratedCVIDForQuamevan, _sizingDataFromUserInput.flowDirectionID);
                        }
                    }
                }
                else
                {
                    // str_Msg carries the message from the first noise routine into the IEC
                    // routine that runs after it.
                    string str_Msg = string.Empty;
                    if (_sizingDataFromUserInput.isExcel == 0)
                    {
                        aerodynamicNoise(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID,
                        _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID,
                        _sizingDataFromDatabase.FDDataID, _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL,
                        pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                        _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                        _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                        _sizingDataFromDatabase.thicknessID,
                        out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                        _sizingParameters.Fd,
                        _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID,
                        _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, false, out str_Msg);

                        objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID,
                               _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL, pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                               _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                               _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                               _sizingDataFromDatabase.thicknessID,
                               out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                               _sizingParameters.Fd,
                               _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID,
                               _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, false, str_Msg, _sizingParameters.Gg, _sizingParameters.Z,
                               _sizingDataFromUserInput.ServiceCondName);
                    }
                    else if (_sizingDataFromUserInput.isExcel == 1)
                    {
                        // The Excel routine writes SL_Old and produces str_Msg. The chart routine,
                        // run only when bIsChart is set, receives that message and writes SL,
                        // overwriting the shared M2, Mo, MseatDia and SLInitial outputs.
                        aerodynamicNoise_Excel(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveModelID,
                        _sizingDataFromDatabase.IECTrimTypeID, _sizingDataFromUserInput.valveLine, _sizingDataFromDatabase.RW, _sizingDataFromDatabase.trimTypeID, _sizingDataFromDatabase.cvCurveID,
                        _sizingDataFromDatabase.FDDataID, _sizingDataFromUserInput.flowDirection, _sizingDataFromDatabase.ratingClass, _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL,
                        pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                        _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                        _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                        _sizingDataFromDatabase.thicknessID,
                        out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL_Old, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                        _sizingParameters.Fd,
                        _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID,
                        _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, false, out str_Msg, _sizingDataFromUserInput.ServiceCondName);

                        if (_sizingDataFromUserInput.bIsChart)
                        {
                            objSizing_Aerodynamic_IEC_2010_11.aerodynamicNoise_IEC60534_8_3_Chart(_sizingParameters.Fp, _sizingParameters.FLp, _sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID,
                                   _sizingParameters.rho1, _sizingParameters.rho2, _sizingParameters.FL, pe, _sizingParameters.P1_InPa, _sizingParameters.P2_InPa, W,
                                   _sizingParameters.Temperature_InStandardUnit, _sizingParameters.k, _sizingParameters.Mw, Do1, Thickness, _sizingDataFromUserInput.outletPipeSchedule, _sizingParameters.Cv,
                                   _sizingDataFromUserInput.ratedCV, _sizingParameters.ValveSize_InMM, dv1, dv2, Di, Do, _sizingDataFromUserInput.valveSizeUnit, _sizingDataFromDatabase.insulationID,
                                   _sizingDataFromDatabase.thicknessID,
                                   out _sizingParameters.M2, out _sizingParameters.Mo, out _sizingParameters.SL, _sizingParameters.SeatRingDia, out _sizingParameters.MseatDia, out _sizingParameters.SLInitial,
                                   _sizingParameters.Fd,
                                   _sizingDataFromUserInput.valveSizeID, _sizingDataFromUserInput.ratingClassID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromUserInput.fluidTypeID,
                                   _sizingDataFromDatabase.cageTypeID, _sizingDataFromUserInput.valveModelID, _sizingParameters.T2_StandardUnit, _sizingParameters.VSonic, false, str_Msg, _sizingParameters.Gg, _sizingParameters.Z,
                                   _sizingDataFromUserInput.ServiceCondName);
                        }
                    }
                }

                // Downstream density from the ideal-gas relation with Z. P2 in bar is multiplied
                // by 100 to give kPa, which pairs with 8.314 as the gas constant. This runs last,
                // so the noise calls above receive the rho2 value as it stood on entry.
                _sizingParameters.rho2 = (airMw / 8.314) * (_sizingParameters.Gg * _sizingParameters.P2_InStandardUnit * 100 / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
            }
            catch (Exception ex)
            {
                // The exception is recorded and swallowed. Fields set before the failure keep
                // their new values, and the later steps, including the rho2 update, are skipped.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  CalculateFlow_Data()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Computes flow as 27.3 × Cv × Fp × Y × √(X × P1 × rho1), in the unit of the caller's
        /// standard-unit field. For example, Cv = 100, Fp = 1, Y = 0.8, X = 0.4, P1 = 10 and rho1 =
        /// 8 give 27.3 × 100 × 0.8 × 5.657 ≈ 12355. The Fm, k and P2 arguments are not used.
        /// </summary>
        private void Calculate_GasFlowRate(double P1, double P2, double k, double Fp, double Xtp, double Xm, double Fm, double Ym, double Cv, double rho1, ref double W, ref int flowStateFlag)
        {
            double Ycrit = 0;

            try
            {
                // A negative X, meaning P2 is above P1, makes the square root NaN. This does not
                // throw, so W becomes NaN.
                W = 27.3 * Cv * Fp * Ym * Math.Sqrt(Xm * P1 * rho1);
                // With Ycrit at 0 the test reduces to Xm < 0. flowStateFlag is therefore 1 only
                // when P2 exceeds P1, and 13 in all other cases.
                if (Xm < Ycrit * Xtp)
                {
                    flowStateFlag = 1;
                }
                else
                {
                    flowStateFlag = 13;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_GasFlowRate()";
                clsException.catchErr(ex);
            }
        }

        // calculate P1
        public void Calculate_P1(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
            ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Solves for inlet pressure from the user's flow, density, Cv and P2. The result is
            // stored in P1_InStandardUnit as bar a, and in P1 in the user's pressure unit.
            string str_Msg = string.Empty;
            double dblDensity = 0;
            double w = 0;
            double y1 = 0;
            string detDensityUnit = _sizingDataFromUserInput.densityUnit, fluidName = _sizingDataFromUserInput.fluidName, flowUnit;
            flowUnit = _sizingParameters.QUnit == "" ? _sizingParameters.WUnit : _sizingParameters.QUnit;

            // The temperature is converted to deg C outside the try block, so a failure here
            // reaches the caller instead of being recorded. The solver adds 273 to this value.
            y1 = objUnitsConversion.ConvertTemperature(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit, "deg C");
            try
            {
                // Only the spellings "Steam" and "steam" take this branch. Any other spelling is
                // routed by density unit instead.
                if (fluidName == "Steam" || fluidName == "steam")
                {
                    // After CvCalculation_Set5 runs, its Gg is used as the density, and Z is
                    // forced to 1 for the steam flow conversion.
                    CvCalculation_Set5(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit);
                    dblDensity = _sizingParameters.Gg;
                    _sizingParameters.Z = 1;
                    w = objUnitsConversion.convertGasFlowRateToth(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, flowUnit, dblDensity, y1,
                        1.013529, _sizingParameters.Z);
                }
                else if ((detDensityUnit == "kg/m3 1 bar, 0 deg C" || detDensityUnit == "kg/m3 P1, T1" || detDensityUnit == "kg/m3 STD" || detDensityUnit == "kg/m3 IN"
                       || detDensityUnit == "lb/ft3 STD" || detDensityUnit == "lb/ft3 IN" || detDensityUnit == "lb/ft3 14.73 psi a, 60 F" || detDensityUnit == "lb/ft3 P1, T1") &&
                        (flowUnit == "lb/h" || flowUnit == "kg/h" || flowUnit == "kg/s" || flowUnit == "t/d" || flowUnit == "t/h"))
                {
                    // A density in one of the listed kg/m3 or lb/ft3 forms, combined with a mass
                    // flow unit, is converted with convertSpGr at the stored standard temperature
                    // before the flow conversion. W is used when nonzero, otherwise Q.
                    dblDensity = objUnitsConversion.convertSpGr(_sizingParameters.rho, detDensityUnit, _sizingParameters.Temperature_InStandardUnit, 1.013529);
                    w = objUnitsConversion.convertGasFlowRateToth(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, flowUnit, dblDensity, y1,
                        1.013529, _sizingParameters.Z);
                }
                else if (detDensityUnit == "MW" && (flowUnit == "lb/h" || flowUnit == "kg/h" || flowUnit == "kg/s" || flowUnit == "t/d" || flowUnit == "t/h"))
                {
                    dblDensity = objUnitsConversion.convertSpGr(_sizingParameters.rho, detDensityUnit, _sizingParameters.Temperature_InStandardUnit, 1.013529);
                    w = objUnitsConversion.convertGasFlowRateToth(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, flowUnit,
                        dblDensity, y1, 1.013529, _sizingParameters.Z);
                }
                else if (detDensityUnit == "MW" && (flowUnit == "scfh" || flowUnit == "scfm" || flowUnit == "MM scfd" || flowUnit == "Nm3/h" || flowUnit == "m3/h" || flowUnit == "sm3/h"))
                {
                    // A zero rho falls back to rho1. This writes into the caller's struct, so rho
                    // stays changed after the call.
                    if (_sizingParameters.rho == 0)
                    {
                        _sizingParameters.rho = _sizingParameters.rho1;
                    }
                    dblDensity = objUnitsConversion.convertSpGr(_sizingParameters.rho, detDensityUnit, _sizingParameters.Temperature_InStandardUnit, 1.013529);
                    w = objUnitsConversion.convertGasFlowRateToth(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, flowUnit, dblDensity,
                        y1, 1.013529, _sizingParameters.Z);
                }
                else if (detDensityUnit == "G" && (flowUnit == "scfh" || flowUnit == "scfm" || flowUnit == "acfh" || flowUnit == "acfm" || flowUnit == "MM scfd" || flowUnit == "m3/h" || flowUnit == "Nm3/h" || flowUnit == "sm3/h"))
                {
                    // For G with volumetric units, Gg goes straight to the flow conversion.
                    // dblDensity stays 0 here and is later replaced by rho1.
                    w = objUnitsConversion.convertGasFlowRateToth(_sizingParameters.W == 0 ? _sizingParameters.Q : _sizingParameters.W, flowUnit,
                        _sizingParameters.Gg, y1, 1.013529, _sizingParameters.Z);
                }
                else
                {
                    //for other unit, no convert    w     
                }

                // When no branch above matches, w stays 0 and the solver then sees zero flow,
                // which returns a P1 very close to P2.
                double dbltheta = 0;
                // P1 is cleared first, so if solving throws, P1 is left at 0 rather than holding a
                // stale value.
                _sizingParameters.P1 = 0;
                dbltheta = 1;
                _sizingParameters.Fp = 1;
                _sizingParameters.FLp = _sizingParameters.FL;
                // With dbltheta and Fp both 1, both lines reduce Xtp to 0.84 × FL², the same value
                // CalculateFlow_Data uses.
                _sizingParameters.Xtp = 0.84 * Math.Pow(_sizingParameters.FL, 2) * Math.Pow(dbltheta, 2);
                _sizingParameters.Xtp = _sizingParameters.Xtp / Math.Pow(_sizingParameters.Fp, 2);
                if (_sizingParameters.Z == 0)
                {
                    _sizingParameters.Z = 1;
                }
                // Branches that do not set a density, such as the G branch, fall back to rho1 so
                // the solver does not divide by zero.
                if (dblDensity == 0)
                {
                    dblDensity = _sizingParameters.rho1;
                }

                // The solver receives w as converted above, the temperature in deg C and P2 in bar
                // a, and its result is treated as bar a. The two diameter arguments are not read
                // by the solver.
                _sizingParameters.P1_InStandardUnit = Calculate_InletPressureGas(_sizingParameters.Cv, _sizingParameters.P2_InStandardUnit, w,
                    y1, _sizingParameters.k, dblDensity, _sizingParameters.FL, dbltheta,
                    _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingParameters.Xtp, _sizingParameters.Fp, _sizingParameters.Z, ref str_Msg);
                _sizingParameters.P1 = objUnitsConversion.convertPressure(_sizingParameters.P1_InStandardUnit, "bar a", _sizingDataFromUserInput.pressureUnit);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_P1()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Returns P1 in the unit of P2. If the flow term exceeds the critical limit, P1 is
        /// returned directly; otherwise a cubic in the pressure-drop ratio is solved. On an
        /// exception the error is recorded and the value assigned so far is returned, which is 0
        /// unless a step had already set it.
        /// </summary>
        public double Calculate_InletPressureGas(double Cv, double P2, double W, double T1, double K, double G, double FL, double Alpha, double Di, double Do, double Xtp, double Fp, double Z, ref string str_Msg)
        {
            double P1 = 0;
            double Xt = 0, Fp1 = 0, theta = 0;
            double Q1 = 0, sigp = 0, Y1 = 0, Cita1 = 0, Cita2 = 0, Cita3 = 0, calpha = 0;
            double temp, Kb, Ki;

            try
            {
                theta = 0;

                // Xt scales linearly with K. For example, K = 1.4 gives Xt = 1 and K = 1.3 gives
                // Xt ≈ 0.929.
                Xt = K / 1.4;                
                Fp1 = Fp;

                // If the flow is critical (i.e.) the exit velocity from the 
                // pressure regulator is = Isentropic velocity of the flow
                
                temp = 2.94 * W * Convert.ToDouble(Math.Pow(((T1 + 273) * Z / (G * Xt * Xtp)), 0.5));
                calpha = Alpha;

                // Q1 is the critical-flow inlet pressure estimate built from the temp term above.
                // Alpha scales it and Fp × Cv divides it.
                Q1 = (calpha * temp) / (Fp1 * Cv);

                sigp = Xt * Xtp * Q1;
                // When Xt × Xtp is positive, this test is the same as Q1 > 1. For example, with Xt
                // × Xtp = 0.6804 and Q1 = 1.2, sigp is 0.816, so the flow is reported as critical
                // and 1.2 is returned.
                if (sigp > (Xt * Xtp))
                {
                    // str_Msg is set only on the critical path. A sub-critical result leaves it as
                    // the caller passed it.
                    str_Msg = "critical";
                    P1 = Q1;
                    return P1;
                }
                
                // If the flow is sub-critical (i.e.) the exit velocity from the 
                // pressure regulator is < Isentropic velocity of the flow, 
                // then the below solution of simultaneous equations is used
                
                theta = 1.96 * W * Convert.ToDouble(Math.Pow(((T1 + 273) * Z / G), 0.5));
                calpha = Alpha;

                // Y1 is the flow term for the sub-critical equations. It uses 1.96 and √((T1 +
                // 273) × Z / G) in place of the Xt × Xtp factor used in the critical term.
                Y1 = (theta * calpha) / (Fp * Cv);
                // Kb is divided by P2, so a zero P2 makes Kb infinite and the result NaN instead
                // of raising an exception.
                Kb = 3 * Xt * Xtp * Y1 / P2;
                Ki = (Kb * (Xt * Xtp - 1) / 2) + Math.Pow(Kb, 3) / 27;

                temp = Math.Pow((Xt * Xtp + Math.Pow(Kb, 2) / 9), 1.5);
                // The arccos is taken in degrees, using 3.142 as pi. An argument outside −1 to 1
                // gives NaN without throwing, and that NaN carries through to P1.
                Cita1 = 180 * Math.Acos(Ki / temp) / 3.142;
                // Adding 240° to one third of the angle picks one root of the trigonometric form
                // of the cubic. The other two roots, at +0° and +120°, are not used.
                Cita2 = Math.Cos(3.142 * (Cita1 / 3 + 240) / 180);
                Cita3 = 2 * Math.Pow((Xt * Xtp + Math.Pow(Kb, 2) / 9), 0.5) * Cita2 + Kb / 3;
                // Cita3² plays the role of the ratio x = (P1 − P2) / P1, so P1 = P2 / (1 − x).
                // With zero flow, Kb and Ki are 0, Cita1 ≈ 90°, the cosine is about 0.0005, Cita3²
                // is near 0 and P1 is very nearly P2.
                P1 = P2 / (1 - Math.Pow(Cita3, 2));
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_InletPressureGas()";
                clsException.catchErr(ex);
            }
            // Both the sub-critical path and the catch block end here. The critical path has
            // already returned inside the try block.
            return P1;
        }
    }
}

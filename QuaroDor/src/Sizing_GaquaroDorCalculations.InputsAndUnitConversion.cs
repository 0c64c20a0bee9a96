/*
 * Turns the user's sizing inputs into standard units (mm, inches, bar a, Pa, psia, kelvin, kg/h,
 * m3/h), fills database-derived IDs and limits, and sets the starting values for the Cv
 * calculation. All methods share state through the ref structs sizingParameters,
 * sizingDataFromUserInput, sizingDataFromDatabase and defaultData, plus the objUnitsConversion and
 * objGetGasDataFromDatabase helpers. ConvertInputsToSpecificUnits has to run before
 * SetInitialValuesForCv and SetDataFromDatabase, because both read the converted P1, P2, W and Q
 * values it writes. SetDataFromDatabase then clears the inputs that the chosen calculation type
 * will solve for and replaces the mm diameters with database-standardised sizes.
 * Calculate_RTKDivertingNoiseVelocity splits a diverting valve's result between two ports, and
 * Calculate_UnCorrectedCv picks the laminar or the turbulent Cv path.
 */
using System;
using System.Linq;
using MelvoLin;

namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {
        /*-----------------------------------------------------
        Function    :   SetInitialValuesForCv

        Purpose     :   This function sets the inital value for Cv calculation.
        --------------------------------------------------------*/
        public void SetInitialValuesForCv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                          ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // A negative FL is clamped to zero and a zero FL stays zero. For example, FL = -0.5
            // becomes 0.0, while FL = 0.9 is left as it is.
            if (_sizingParameters.FL <= 0)
                _sizingParameters.FL = 0.0;

            // Any positive override replaces FL, whatever the clamp above produced. An override of
            // zero or less leaves the clamped value in place.
            if (_sizingParameters.FL_Overridden > 0)
            {
                _sizingParameters.FL = _sizingParameters.FL_Overridden;
            }

            // Only an exact zero k gets the default. With k = 1.4, Fk below comes out as 1.0, so
            // the choked limit equals Xtp. A negative k is kept as given.
            if (_sizingParameters.k == 0)
                _sizingParameters.k = 1.4;

            // Pc and Tc are converted again from their raw values and units, so any change made to
            // Pc or Tc after ConvertInputsToSpecificUnits is picked up here.
            _sizingParameters.Pc_InStandardUnit =
                objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc,
                _sizingDataFromUserInput.pressureUnit);

            _sizingParameters.Tc_InStandardUnit =
                objUnitsConversion.convertTemperatureToDegK(_sizingParameters.Tc,
                _sizingDataFromUserInput.temperatureUnit);

            // Runs exactly one CvCalculation_Set routine, or none, chosen from the fluid name,
            // density unit and flow unit. It is called before the Xt default and the X limit
            // below, so it sees Xt as the caller left it.
            SetPropertiesForFlowRate(ref _sizingDataFromUserInput,
                                     ref _sizingParameters);

            // Xt defaults to 0.75 only when it is exactly zero. Xtp and the choked limit below are
            // both derived from this value.
            if (_sizingParameters.Xt == 0)
                _sizingParameters.Xt = 0.75;

            // Fp is fixed at 1.0 and Xtp is copied from Xt, so no piping or fitting correction is
            // applied to the pressure-ratio limit in this method.
            _sizingParameters.Fp = 1.0;
            _sizingParameters.Xtp = _sizingParameters.Xt;
            // X is the pressure-drop ratio taken from the bar a values set by
            // ConvertInputsToSpecificUnits. For example, P1 = 10 and P2 = 6 give X = 0.4. Under
            // double arithmetic, a P1_InStandardUnit of zero gives an infinite or NaN ratio
            // instead of an exception.
            _sizingParameters.X = (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) /
                                  _sizingParameters.P1_InStandardUnit;
            // Fk scales the limit by the specific heat ratio relative to 1.4. For example, k = 1.3
            // gives Fk ≈ 0.929.
            _sizingParameters.Fk = _sizingParameters.k / 1.4;

            // Caps X at the choked value Fk·Xtp. With k = 1.4 and Xt = 0.75 the cap is 0.75: an X
            // of 0.8 becomes 0.75 and an X of 0.4 is unchanged. A NaN X fails this comparison and
            // stays NaN.
            if (_sizingParameters.X > (_sizingParameters.Fk * _sizingParameters.Xtp))
            {
                _sizingParameters.X = _sizingParameters.Fk * _sizingParameters.Xtp;
            }

            // This is the same empty-QUnit test that SetPropertiesForFlowRate uses. Mass input
            // leaves QUnit empty, so the flow rate comes from W_InStandardUnit (kg/h); otherwise
            // it comes from Q_InStandardUnit (m3/h). SetDataFromDatabase also writes this field,
            // by its own rule, so whichever of the two runs last decides its value.
            if (string.IsNullOrEmpty(_sizingParameters.QUnit))
            {
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.W_InStandardUnit;
            }
            else
            {
                _sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
            }
        }

        /// <summary>
        /// All unit matching here uses exact, case-sensitive string equality, so a unit spelled any
        /// other way reaches no branch. In that case no CvCalculation_Set routine runs and
        /// sizingParameters is left untouched.
        /// </summary>
        public void SetPropertiesForFlowRate(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                             ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // The flow unit is the volumetric unit when QUnit is set, and otherwise the mass unit
            // WUnit.
            String selUnits = string.Empty;

            if (string.IsNullOrEmpty(_sizingParameters.QUnit))
            {
                selUnits = _sizingParameters.WUnit;
            }
            else
            {
                selUnits = _sizingParameters.QUnit;
            }

            // The density unit field decides the branch: either a density basis, "MW" or "G".
            String selSpGravityUnits = _sizingDataFromUserInput.densityUnit;

            // Steam is tested first, so it takes Set5 whatever density or flow unit is chosen. Mw
            // is set to 18 before Set5 runs.
            if (_sizingDataFromUserInput.fluidName == "Steam")
            {
                _sizingParameters.Mw = 18;
                CvCalculation_Set5(ref _sizingParameters, _sizingDataFromUserInput.temperatureUnit);
            }
            else if ((selSpGravityUnits == "kg/m3 1 bar, 0 deg C") ||
                     (selSpGravityUnits == "lb/ft3 1 bar a, 0 C") ||
                     (selSpGravityUnits == "kg/m3 1 bar a, 0 C") ||
                     (selSpGravityUnits == "kg/m3 P1, T1") ||
                     (selSpGravityUnits == "kg/m3 STD") ||
                     (selSpGravityUnits == "kg/m3 IN") ||
                     (selSpGravityUnits == "lb/ft3 STD") ||
                     (selSpGravityUnits == "lb/ft3 IN") ||
                     (selSpGravityUnits == "lb/ft3 14.73 psi a, 60 F") ||
                     (selSpGravityUnits == "lb/ft3 14.7 psi a, 60 F") ||
                     (selSpGravityUnits == "kg/m3 14.7 psi a, 60 F") ||
                     (selSpGravityUnits == "lb/ft3 P1, T1"))
            {
                // Every density unit in the list above goes to Set1, whatever the flow unit is.
                CvCalculation_Set1(ref _sizingParameters, _sizingDataFromUserInput.densityUnit);
            }

            else if ((selSpGravityUnits == "MW") && ((selUnits == "lb/h") || (selUnits == "kg/h")
                || (selUnits == "kg/s") || (selUnits == "t/d") || (selUnits == "t/h")))
            {
                // A molecular weight basis combined with a mass flow unit goes to Set2.
                CvCalculation_Set2(ref _sizingParameters);

            }
            else if ((selSpGravityUnits == "MW") && ((selUnits == "scfh") || (selUnits == "scfm")
                || (selUnits == "acfh") || (selUnits == "acfm") || (selUnits == "MM scfd") || (selUnits == "scfd")
                || (selUnits == "m3/h") || (selUnits == "m3/hr") || (selUnits == "Nm3/h") || (selUnits == "Nm3/hr")
                || (selUnits == "sm3/h")))
            {
                // A molecular weight basis combined with an actual, standard or normal volume flow
                // unit goes to Set3. Both the "m3/h" and "m3/hr" spellings are accepted.
                CvCalculation_Set3(ref _sizingParameters);
            }
            else if ((selSpGravityUnits == "G") && ((selUnits == "scfh") || (selUnits == "scfm")
                 || (selUnits == "acfh") || (selUnits == "acfm") || (selUnits == "MM scfd") || (selUnits == "scfd")
                 || (selUnits == "m3/h") || (selUnits == "m3/hr") || (selUnits == "Nm3/h") || (selUnits == "Nm3/hr")
                 || (selUnits == "sm3/h")))
            {
                // A "G" basis combined with a volume flow unit goes to Set4. A "G" basis with a
                // mass unit matches no branch, so nothing is set.
                CvCalculation_Set4(ref _sizingParameters);
            }
        }


        /// <summary>
        /// Acts only when the computed Cv is below the user's rated Cv. For valve type 112, the
        /// rated Cv is split between port A and port B, port A keeps the main results, and port B's
        /// flow is solved in a second CalculateSizingParameters run before the main results are
        /// restored. For types 111 and 113, only the travel is split between the ports.
        /// </summary>
        public void Calculate_RTKDivertingNoiseVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                                        ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                                        ref Sizing_DataStructures.sizingParameters _sizingParameters,
                                                        ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // When Cv is equal to or above ratedCV, no port fields are written at all.
                if (_sizingParameters.Cv < _sizingDataFromUserInput.ratedCV)
                {
                    if (_sizingDataFromDatabase.valveTypeId == 112)
                    {
                        // When IsKv is set, Cv is converted from Kv here. That converted value is
                        // what tempCv saves and what gets restored at the end, so Cv leaves this
                        // branch in Cv terms.
                        _sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);

                        // Takes a snapshot of the main-path results that the port B recompute
                        // overwrites, so they can be put back once the port B values have been
                        // copied out.
                        double tempCv = _sizingParameters.Cv;
                        double tempKv = _sizingParameters.Kv;
                        double tempFL = _sizingParameters.FL;
                        double tempXt = _sizingParameters.Xt;
                        double tempQ = _sizingParameters.Q;
                        double tempW = _sizingParameters.W;
                        double tempQ_InStandardUnit = _sizingParameters.Q_InStandardUnit;
                        double tempW_InStandardUnit = _sizingParameters.W_InStandardUnit;
                        double tempP2_InStandardUnit = _sizingParameters.P2_InStandardUnit;
                        double tempDeltaP_InStandardUnit = _sizingParameters.DeltaP_InStandardUnit;
                        double tempSPL = _sizingParameters.SL;
                        double tempInletVelocity = _sizingParameters.InletVelocity;
                        double tempBodyVelocity = _sizingParameters.BodyVelocity;
                        double tempInletMach = _sizingParameters.InletMach;
                        double tempBodyMach = _sizingParameters.BodyMach;
                        double tempPctTravel = _sizingParameters.PctTravel;
                        double tempFlowRate = _sizingParameters.FlowRate_InStandardUnit;

                        // For this valve type, travel is referenced to port A.
                        _sizingParameters.travelRelativePortA = true;
                        _sizingParameters.travelRelativePortB = false;

                        // Port A takes the calculated Cv and port B takes the rest of the rated
                        // Cv. For example, ratedCV = 100 and Cv = 60 give Cv_PortA = 60 and
                        // Cv_PortB = 40.
                        _sizingParameters.Cv_PortA = _sizingParameters.Cv;
                        _sizingParameters.Cv_PortB = _sizingDataFromUserInput.ratedCV - _sizingParameters.Cv_PortA;

                        // A Q of zero marks a mass-flow case. Only one of WPortA and QPortA is
                        // written; the other keeps its earlier value.
                        if (_sizingParameters.Q == 0)
                        {
                            _sizingParameters.WPortA = _sizingParameters.W;
                        }
                        else
                        {
                            _sizingParameters.QPortA = _sizingParameters.Q;
                        }

                        // Copies the velocities, Mach numbers and sound level of the main
                        // calculation over to port A.
                        _sizingParameters.InletVelocity_PortA = _sizingParameters.InletVelocity;
                        _sizingParameters.BodyVelocity_PortA = _sizingParameters.BodyVelocity;
                        _sizingParameters.OutletVelocity_PortA = _sizingParameters.OutletVelocity;

                        _sizingParameters.SPL_PortA = _sizingParameters.SL;

                        _sizingParameters.InletMach_PortA = _sizingParameters.InletMach;
                        _sizingParameters.BodyMach_PortA = _sizingParameters.BodyMach;
                        _sizingParameters.OutletMach_PortA = _sizingParameters.OutletMach;
                        // After the Kv conversion above, Cv may no longer be below ratedCV, so the
                        // remainder is tested again. Port B is solved only when some capacity is
                        // left.
                        if ((_sizingParameters.Cv_PortB) > 0)
                        {
                            // Switches to a flow calculation (ID 2) with port B's Cv and zeroed
                            // flows, so that CalculateSizingParameters solves for the flow through
                            // port B. calculationType and calculationTypeID stay at "Flow" after
                            // this method returns.
                            _sizingDataFromUserInput.calculationType = "Flow";
                            _sizingDataFromUserInput.calculationTypeID = 2;
                            _sizingParameters.Cv = _sizingParameters.Cv_PortB;
                            _sizingParameters.Q = 0;
                            _sizingParameters.W = 0;
                            // Flags the recompute as a diverting-port flow calculation before it
                            // is called.
                            _sizingParameters.isCalculateFlowforDiverting = true;
                            CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase,
                                                      ref _sizingParameters, ref _defaultData, false);
                            // Port B results are read right after the recompute and before the
                            // restore below, which puts the main-path values back.
                            _sizingParameters.WPortB = _sizingParameters.W;
                            _sizingParameters.QPortB = _sizingParameters.Q;

                            _sizingParameters.WPortB_InStandardUnit = _sizingParameters.W_InStandardUnit;
                            _sizingParameters.QPortB_InStandardUnit = _sizingParameters.Q_InStandardUnit;

                            _sizingParameters.OutletVelocity_PortB = _sizingParameters.OutletVelocity;
                            _sizingParameters.OutletMach_PortB = _sizingParameters.OutletMach;
                            _sizingParameters.SPL_PortB = _sizingParameters.SL;
                        }
                        // Puts the snapshot back, so Cv, flows, pressures, travel and the inlet
                        // and body velocity and Mach values again describe the main calculation.
                        _sizingParameters.Cv = tempCv;
                        _sizingParameters.Kv = tempKv;
                        _sizingParameters.FL = tempFL;
                        _sizingParameters.Xt = tempXt;
                        _sizingParameters.Q_InStandardUnit = tempQ_InStandardUnit;
                        _sizingParameters.W_InStandardUnit = tempW_InStandardUnit;
                        _sizingParameters.P2_InStandardUnit = tempP2_InStandardUnit;
                        _sizingParameters.DeltaP_InStandardUnit = tempDeltaP_InStandardUnit;
                        _sizingParameters.PctTravel = tempPctTravel;
                        _sizingParameters.Q = tempQ;
                        _sizingParameters.W = tempW;
                        _sizingParameters.InletVelocity = tempInletVelocity;
                        _sizingParameters.BodyVelocity = tempBodyVelocity;
                        _sizingParameters.InletMach = tempInletMach;
                        _sizingParameters.BodyMach = tempBodyMach;
                        _sizingParameters.FlowRate_InStandardUnit = tempFlowRate;


                    }
                    else if ((_sizingDataFromDatabase.valveTypeId == 111) || (_sizingDataFromDatabase.valveTypeId == 113))
                    {
                        // For types 111 and 113, travel is referenced to port B, and port A takes
                        // the complement. For example, PctTravel = 30 gives PctTravel_PortB = 30
                        // and PctTravel_PortA = 70.
                        _sizingParameters.travelRelativePortA = false;
                        _sizingParameters.travelRelativePortB = true;
                        _sizingParameters.PctTravel_PortB = _sizingParameters.PctTravel;
                        _sizingParameters.PctTravel_PortA = 100 - _sizingParameters.PctTravel_PortB;
                    }
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns Cv unchanged when isKv is false. Otherwise it treats the argument as a Kv value
        /// and converts it to Cv.
        /// </summary>
        public double GetCvKvValue(bool isKv, double Cv)
        {
            if (!isKv)
            {
                return Cv;
            }
            else if (isKv)
            {
                return objUnitsConversion.convertKvToCv(Cv, "CV");
            }
            return Cv;

        }
        /*---------------------------------------------------------------------
        Function    :   ConvertInputsToSpecificUnits

        Purpose     :   This function converts input from user specified Unit to Standard Unit.
        -----------------------------------------------------------------------*/
        public void ConvertInputsToSpecificUnits(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                                 ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                                 ref Sizing_DataStructures.sizingParameters _sizingParameters,
                                                 ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // The valve size is converted to mm and stored both as the size and as the inlet
                // diameter. The outlet diameter gets the same value further down.
                // SetDataFromDatabase later replaces all three with database-standardised mm
                // sizes.
                _sizingParameters.ValveSize_InMM =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveInletDia_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize,
                                                         _sizingDataFromUserInput.valveSizeUnit);
                // For valve size ID 115, or for an inch unit, both velocity diameters are set to
                // the marker -1 instead of a converted size.
                if (_sizingDataFromUserInput.valveSizeID == 115 || _sizingDataFromUserInput.valveSizeUnit == "in")
                {
                    _sizingParameters.ValveInletDiaForVelocity_InInch =
                    -1;

                    _sizingParameters.ValveOutletDiaForVelocity_InInch =
                        -1;
                }

                else
                {
                    // When the valve size is zero, the inlet pipe size stands in for the valve.
                    // The outlet diameter uses the outlet pipe size the same way.
                    // convertValveSizeToINCH takes no unit argument.
                    _sizingParameters.ValveInletDiaForVelocity_InInch =
                        objUnitsConversion.convertValveSizeToINCH(_sizingDataFromUserInput.valveSize == 0
                                                                      ? _sizingDataFromUserInput.inletPipeSize
                                                                      : _sizingDataFromUserInput.valveSize);

                    _sizingParameters.ValveOutletDiaForVelocity_InInch =
                        objUnitsConversion.convertValveSizeToINCH(_sizingDataFromUserInput.valveSize == 0
                                                                      ? _sizingDataFromUserInput.outletPipeSize
                                                                      : _sizingDataFromUserInput.valveSize);
                }
                // Uses the same zero-valve-size fallback as above, but converts with the user's
                // valve size unit.
                _sizingParameters.ValveInletDia_InInch =
                    objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0
                                                                 ? _sizingDataFromUserInput.inletPipeSize
                                                                 : _sizingDataFromUserInput.valveSize,
                                                             _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveOutletDia_InInch =
                    objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0
                                                                 ? _sizingDataFromUserInput.outletPipeSize
                                                                 : _sizingDataFromUserInput.valveSize,
                                                             _sizingDataFromUserInput.valveSizeUnit);

                // Converts the current pipe inside-diameter values in place, using the valve size
                // unit. SetDataFromDatabase later replaces both from the pipe size and schedule
                // tables, or from OD minus twice the wall.
                _sizingParameters.InletPipeID_IN =
                    objUnitsConversion.ConvertLengthToInches(_sizingParameters.InletPipeID_IN,
                                                             _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeID_IN =
                    objUnitsConversion.ConvertLengthToInches(_sizingParameters.OutletPipeID_IN,
                                                             _sizingDataFromUserInput.valveSizeUnit);
                // Pipe sizes are stored both in inches here and in mm below. All of these lengths
                // are read in the valve size unit.
                _sizingParameters.InletPipeDia_InInch =
                    objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeSize,
                                                             _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeDia_InInch =
                    objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeSize,
                                                             _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.ValveOutletDia_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.InletPipeDia_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeSize,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeDia_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeSize,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                // Pipe outside diameters and wall thicknesses are also read in the valve size unit
                // and converted to mm.
                _sizingParameters.InletPipeOD_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeOD,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeOD_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeOD,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.InletPipeWallThickness_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeWallThickness,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                _sizingParameters.OutletPipeWallThickness_InStandardUnit =
                    objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeWallThickness,
                                                         _sizingDataFromUserInput.valveSizeUnit);

                // All pressures share the user's pressure unit and are converted to bar a. The Pa
                // values below are derived from these, so these lines have to come first.
                _sizingParameters.P1_InStandardUnit =
                    objUnitsConversion.convertPressureToBarA(_sizingParameters.P1,
                                                             _sizingDataFromUserInput.pressureUnit);

                _sizingParameters.P2_InStandardUnit =
                    objUnitsConversion.convertPressureToBarA(_sizingParameters.P2,
                                                             _sizingDataFromUserInput.pressureUnit);

                _sizingParameters.Pc_InStandardUnit =
                    objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc,
                                                             _sizingDataFromUserInput.pressureUnit);

                // T1 is converted to kelvin. SetDataFromDatabase compares this value with a
                // rounded TBP for one brand's velocity limit.
                _sizingParameters.Temperature_InStandardUnit =
                    objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1,
                                                                _sizingDataFromUserInput.temperatureUnit);

                // Mass flow is converted to kg/h. The third argument is Gf scaled by 1000, the
                // same scaling SetDataFromDatabase uses when it converts kg/h back to m3/h.
                _sizingParameters.W_InStandardUnit =
                    objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit,
                                                            _sizingParameters.Gf*1000);

                _sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;

                // Volumetric flow is converted to m3/h using QUnit. SetDataFromDatabase may zero
                // this afterwards, depending on flow type and calculation type.
                _sizingParameters.Q_InStandardUnit =
                    objUnitsConversion.convertFlowRatetoM3H(_sizingParameters.Q, _sizingParameters.QUnit);

                _sizingParameters.MaxVelocity_InStandardUnit =
                    objUnitsConversion.convertVelocityToMetric(_defaultData.defaultMaxLiquidVelocity,
                                                               _sizingDataFromUserInput.velocityUnit);

                // Pa values are converted from the bar a results above, so a bar a conversion that
                // came out as zero gives zero here as well.
                _sizingParameters.P1_InPa =
                    objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");

                _sizingParameters.P2_InPa =
                    objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");

                _sizingParameters.Pc_InPa =
                    objUnitsConversion.convertPressureToPaA(_sizingParameters.Pc_InStandardUnit, "bar a");

                _sizingParameters.Velocity_InUserSpecifiedUnit =
                    objUnitsConversion.convertVelocityFromMetric(_sizingParameters.MaxVelocity_InStandardUnit,
                                                                 _sizingDataFromUserInput.velocityUnit);

                // The psia values are converted straight from the raw P1 and P2 with the user's
                // pressure unit, not from the bar a values.
                _sizingParameters.P1_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P1,
                                                        _sizingDataFromUserInput.pressureUnit, "psi a");

                _sizingParameters.P2_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P2,
                                                        _sizingDataFromUserInput.pressureUnit, "psi a");
            }
            catch (Exception)
            {
            }
        }

        /*----------------------------------------------------------------
        Function    :   SetDataFromDatabase

        Purpose     :   Gets the valve, pipe and sizing data codes from the database
                        for the converted inputs.
        ------------------------------------------------------------------*/
        public void SetDataFromDatabase(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                        ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                        ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // Clears the flow type the database does not use, and clears what is to be solved.
                // CV/KV keeps one flow, P1 or P2 also zeroes that pressure, and FLOW zeroes both
                // flows. For example, flowType "mass" with type "p2" clears Q, Q_InStandardUnit,
                // QUnit, P2 and P2_InStandardUnit. Any other combination clears nothing. A null
                // flowType or calculationType throws, and that exception is handled below.
                if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" &&
                    (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" ||
                     _sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {

                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" &&
                         (_sizingDataFromUserInput.calculationType.ToUpper() == "CV" ||
                          _sizingDataFromUserInput.calculationType.ToUpper() == "KV"))
                {

                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {

                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "P1")
                {

                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                    _sizingParameters.P1 = 0;
                    _sizingParameters.P1_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {

                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "P2")
                {

                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                    _sizingParameters.P2 = 0;
                    _sizingParameters.P2_InStandardUnit = 0;
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "MASS" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {
                    // For a mass flow calculation, WUnit is kept but QUnit is emptied. Later code
                    // treats an empty QUnit as the mass case, so the solved W is reported in
                    // WUnit.
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.QUnit = "";
                }
                else if (_sizingDataFromDatabase.flowType.ToUpper() == "VOLUME" &&
                         _sizingDataFromUserInput.calculationType.ToUpper() == "FLOW")
                {

                    // This mirrors the mass case: QUnit is kept and WUnit is emptied, so the
                    // solved flow stays volumetric.
                    _sizingParameters.Q = 0;
                    _sizingParameters.Q_InStandardUnit = 0;
                    _sizingParameters.W = 0;
                    _sizingParameters.W_InStandardUnit = 0;
                    _sizingParameters.WUnit = "";
                }

                // A zero Q takes the mass branch, which converts W_InStandardUnit from kg/h to
                // m3/h using 1000·Gf. Otherwise the converted Q is used directly.
                if (_sizingParameters.Q == 0)
                {
                    _sizingParameters.FlowRate_InStandardUnit = objUnitsConversion.convertFlowRateFromKgh(
                        _sizingParameters.W_InStandardUnit, "m3/h", 1000 * _sizingParameters.Gf);
                }
                else
                {
                    _sizingParameters.FlowRate_InStandardUnit =
                        _sizingParameters.Q_InStandardUnit;
                }
                //Inlet, outlet and valve sizes are standardised to mm for the database lookups
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                {
                    // Sizes not given in mm are converted by the database helper, which takes no
                    // unit argument. A zero valve size falls back to the inlet pipe size.
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit =
                        objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.inletPipeSize);

                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit =
                        objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.outletPipeSize);

                    _sizingDataFromDatabase.valveDiameterStandardUnit =
                        objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0
                                                                           ? _sizingDataFromUserInput.inletPipeSize
                                                                           : _sizingDataFromUserInput.valveSize);

                    _sizingDataFromDatabase.valveDiameterStandardUnit =
                        objGetGasDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0
                                                                           ? _sizingDataFromUserInput.outletPipeSize
                                                                           : _sizingDataFromUserInput.valveSize);
                }
                else
                {
                    // Sizes already in mm are copied unchanged, and a zero valve size again falls
                    // back to the inlet pipe size.
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit =
                        _sizingDataFromUserInput.inletPipeSize;

                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit =
                        _sizingDataFromUserInput.outletPipeSize;

                    _sizingDataFromDatabase.valveDiameterStandardUnit =
                        _sizingDataFromUserInput.valveSize == 0
                            ? _sizingDataFromUserInput.inletPipeSize
                            : _sizingDataFromUserInput.valveSize;
                }

                // These database-standardised mm sizes replace the values
                // ConvertInputsToSpecificUnits set. The valve's inlet, outlet and size all get the
                // same diameter.
                _sizingParameters.InletPipeDia_InStandardUnit =
                    _sizingDataFromDatabase.inletPipeDiameterStandardUnit;
                _sizingParameters.OutletPipeDia_InStandardUnit =
                    _sizingDataFromDatabase.outletPipeDiameterStandardUnit;
                _sizingParameters.ValveInletDia_InStandardUnit =
                    _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveOutletDia_InStandardUnit =
                    _sizingDataFromDatabase.valveDiameterStandardUnit;
                _sizingParameters.ValveSize_InMM =
                    _sizingDataFromDatabase.valveDiameterStandardUnit;
                // The valve size ID is written back into the user input struct. The ValveSize_InMM
                // replacement, the sizing data code lookup and the seat ring lookup below all read
                // it.
                _sizingDataFromUserInput.valveSizeID =
                    objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingParameters.ValveSize_InMM, "mm");
                // Pipe and valve diameter IDs are looked up from the raw sizes in the user's unit,
                // not from the mm values above.
                _sizingDataFromDatabase.inletPipeDiameterID =
                    objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.inletPipeSize,
                                                                          _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.outletPipeDiameterID =
                    objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.outletPipeSize,
                                                                          _sizingDataFromUserInput.valveSizeUnit);
                _sizingDataFromDatabase.valveDiameterID =
                    objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize,
                                                                          _sizingDataFromUserInput.valveSizeUnit);
                // The valve inlet and outlet IDs are set only when a valve size is given.
                // Otherwise they keep their earlier values, which the zero checks below test.
                if (_sizingDataFromUserInput.valveSize != 0)
                {
                    _sizingDataFromDatabase.valveInletDiameterID =
                    objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize,
                                                                          _sizingDataFromUserInput.valveSizeUnit);

                    _sizingDataFromDatabase.valveOutletDiameterID =
                        objGetGasDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize,
                                                                              _sizingDataFromUserInput.valveSizeUnit);
                }

                // When the unit is not mm, ValveSize_InMM becomes the mm size stored for the
                // looked-up ID, instead of the converted figure.
                if (_sizingDataFromUserInput.valveSizeUnit != "mm")
                    _sizingParameters.ValveSize_InMM =
                        objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.valveSizeID,
                                                                                  "mm");
                // The inside diameter comes from the pipe size and schedule IDs. A zero result
                // falls through to the OD-minus-wall calculation below.
                _sizingParameters.InletPipeID_IN =
                    objGetGasDataFromDatabase.GetPipeInsideDiameter_FromDatabase
                    (_sizingDataFromUserInput.inletPipeSizeId, _sizingDataFromUserInput.inletPipeScheduleId);
                _sizingParameters.OutletPipeID_IN =
                    objGetGasDataFromDatabase.GetPipeInsideDiameter_FromDatabase
                    (_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);

                // Inside diameter = OD − 2·wall. For example, OD 4.5 in with wall 0.237 in gives
                // 4.026 in. mm inputs are converted to inches first, and the user input fields are
                // overwritten with those inch values.
                if (_sizingParameters.InletPipeID_IN == 0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        _sizingDataFromUserInput.inletPipeOD = objUnitsConversion.ConvertLengthToInches
                            (_sizingDataFromUserInput.inletPipeOD, "mm");
                        _sizingDataFromUserInput.inletPipeWallThickness = objUnitsConversion.ConvertLengthToInches
                            (_sizingDataFromUserInput.inletPipeWallThickness, "mm");
                    }

                    _sizingParameters.InletPipeID_IN = _sizingDataFromUserInput.inletPipeOD -
                                                       2 * _sizingDataFromUserInput.inletPipeWallThickness;
                }

                // The outlet side follows the same rule, and also overwrites outletPipeOD and
                // outletPipeWallThickness with inches for mm input.
                if (_sizingParameters.OutletPipeID_IN == 0)
                {
                    if (_sizingDataFromUserInput.valveSizeUnit == "mm")
                    {
                        _sizingDataFromUserInput.outletPipeOD = objUnitsConversion.ConvertLengthToInches
                            (_sizingDataFromUserInput.outletPipeOD, "mm");
                        _sizingDataFromUserInput.outletPipeWallThickness = objUnitsConversion.ConvertLengthToInches
                            (_sizingDataFromUserInput.outletPipeWallThickness, "mm");
                    }

                    _sizingParameters.OutletPipeID_IN = _sizingDataFromUserInput.outletPipeOD -
                                                        2 * _sizingDataFromUserInput.outletPipeWallThickness;
                }

                // A nonzero inlet or outlet ID replaces that valve diameter with the mm size the
                // database stores for the ID.
                if (_sizingDataFromDatabase.valveInletDiameterID != 0)
                {
                    _sizingParameters.ValveInletDia_InStandardUnit =
                        objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase
                        (_sizingDataFromDatabase.valveInletDiameterID, "mm");
                }

                if (_sizingDataFromDatabase.valveOutletDiameterID != 0)
                {
                    _sizingParameters.ValveOutletDia_InStandardUnit =
                        objGetGasDataFromDatabase.GetValveSizeFromID_FromDatabase
                        (_sizingDataFromDatabase.valveOutletDiameterID, "mm");
                }

                // A blank valve line (after Trim) selects an initial calculation with fixed code
                // ID 10000, flow direction 1 and max rated Cv 0. Any other line looks up its code
                // ID from the listed IDs and reads the rating class. A null valveLine throws here.
                if (_sizingDataFromUserInput.valveLine.Trim() == "")
                {
                    _sizingDataFromUserInput.valveLine = "Initial Calculation";
                    _sizingDataFromDatabase.sizingDataCodeID = 10000;
                    _sizingDataFromUserInput.flowDirectionID = 1;
                    _sizingDataFromDatabase.maxRatedCv = 0;
                }
                else
                {
                    _sizingDataFromDatabase.sizingDataCodeID =
                        objGetGasDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID,
                                                                                   _sizingDataFromUserInput.trimTypeID,
                                                                                   _sizingDataFromUserInput.
                                                                                       flowDirectionID,
                                                                                   _sizingDataFromUserInput.valveSizeID,
                                                                                   _sizingDataFromDatabase.trimCharID,
                                                                                   _sizingDataFromDatabase.trimFormID,
                                                                                   _sizingDataFromDatabase.trimSizeID,
                                                                                   _sizingDataFromDatabase.cageTypeID,
                                                                                   _sizingDataFromDatabase.valveTypeId,
                                                                                   _sizingDataFromUserInput.
                                                                                       ratingClassID,
                                                                                   _sizingDataFromUserInput.plugTypeID,
                                                                                   _sizingDataFromUserInput.
                                                                                       ratingStandardID,
                                                                                   _sizingDataFromUserInput.strokeID);
                    _sizingDataFromDatabase.ratingClass =
                        objGetGasDataFromDatabase.GetRatingClass_FromDatabase
                        (_sizingDataFromUserInput.ratingClassID);
                }

                // Runs in both branches and fills the Cv curve, FL, FD and Xt data IDs, RW, trim
                // type and Kc limit ID through ref, using the sizing data code ID.
                objGetGasDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID,
                                                                          ref _sizingDataFromDatabase.cvCurveID,
                                                                          ref _sizingDataFromDatabase.FLDataID,
                                                                          ref _sizingDataFromDatabase.FDDataID,
                                                                          ref _sizingDataFromDatabase.XtDataID,
                                                                          ref _sizingDataFromDatabase.RW,
                                                                          ref _sizingDataFromDatabase.trimTypeID,
                                                                          ref _sizingDataFromDatabase.KcLimitID);

                // The seat ring diameter is looked up for every valve model except model 1. For
                // model 1, SeatRingDia keeps its earlier value.
                if (_sizingDataFromUserInput.valveModelID != 1)
                {
                    _sizingParameters.SeatRingDia =
                        objGetGasDataFromDatabase.GetSeatRingDia_FromDatabase(_sizingDataFromUserInput.valveSizeID,
                                                                              _sizingDataFromDatabase.trimSizeID,
                                                                              _sizingDataFromUserInput.valveLineID);
                }

                // An initial calculation leaves Velocity_Limit unchanged. Real valve lines get
                // either a velocity limit or a Mach number limit.
                if (_sizingDataFromUserInput.valveLine != "Initial Calculation")
                {
                    if ((_sizingDataFromUserInput.brandID == 3) && (_sizingDataFromUserInput.valveModelID != 9))
                    {
                        // For brand 3, except model 9, P1 is converted to MPa a and passed by ref
                        // to TBP. Temperature and TBP are each rounded to whole numbers before
                        // comparing. For example, 372.6 and 373.2 both round to 373, so the user's
                        // fluid type ID is used.
                        double P1inMpa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit,
                                                                                    "MPa a");
                        double TBP = clsGlobalVariables.TBP(ref P1inMpa);
                        double fluidTypeTempID =0;
                        if (Math.Round(_sizingParameters.Temperature_InStandardUnit,0) <= Math.Round(TBP,0))
                        {
                            fluidTypeTempID =_sizingDataFromUserInput.fluidTypeID;
                        }
                        else
                        {
                            // When the temperature is above TBP, fluid type ID 100 is used for the
                            // limit lookup in place of the user's fluid type.
                            fluidTypeTempID =100;
                        }
                       
                        _sizingParameters.Velocity_Limit = objGetGasDataFromDatabase.GetVelocityLimit_FromDatabase(-1,
                                                                                                                   -1,
                                                                                                                   _sizingDataFromUserInput
                                                                                                                       .
                                                                                                                       brandID,
                                                                                                                   fluidTypeTempID);
                    }
                    else
                    {
                        // Every other brand and model gets the Mach number limit for the body
                        // material, stored in the same Velocity_Limit field.
                        _sizingParameters.Velocity_Limit =
                            objGetGasDataFromDatabase.GetMachNumberLimit_FromDatabase(
                                _sizingDataFromUserInput.bodyMaterialID);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text is appended to the shared exception message along with this
                // method's name, then passed to catchErr. Fields set before the failure keep their
                // new values.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage =
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message +
                    "  SetDataFromDatabase()";
                clsException.catchErr(ex);
            }
        }

        /*----------------------------------------------------------------
        Function    :   Calculate_UnCorrectedCv

        Purpose     :   This function calculates Actula & Laminar Cv. 
        --------------------------------------------------------*/

        public double Calculate_UnCorrectedCv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
                                              ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
                                              ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            // Starts at zero, so if the laminar call throws before assigning a value, the method
            // returns 0.
            double unCorrectedCv = 0;

            try
            {
                // The laminar result is kept in a local variable. The turbulent branch below
                // passes the UnCorrectedCv field instead of this local value.
                unCorrectedCv = Calculate_LaminarCvWithRaynoldsNumber(ref _sizingDataFromUserInput,
                                                                      ref _sizingDataFromDatabase,  ref _sizingParameters);

                // The sizes are compared with exact double equality. The laminar result is
                // returned, with FlowStateCondition = 1, only when the valve matches the pipe on
                // both the inlet and the outlet side.
                if (_sizingParameters.ValveInletDia_InStandardUnit == _sizingParameters.InletPipeDia_InStandardUnit &&
                    _sizingParameters.ValveOutletDia_InStandardUnit ==
                    _sizingParameters.OutletPipeDia_InStandardUnit)
                {
                    _sizingParameters.FlowStateCondition = 1;
                    return unCorrectedCv;
                }
                else
                {
                    // When either end differs from its pipe, for example a 100 mm valve in 150 mm
                    // pipe, the result comes from Calculate_TurbulantCv instead.
                    unCorrectedCv =
                        Calculate_TurbulantCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase,
                                              ref _sizingParameters, _sizingParameters.UnCorrectedCv);
                }

            }
            catch (Exception ex)
            {
                // The error is appended to the shared message and logged. The value from the last
                // successful step is then returned.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage =
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message +
                    "  Calculate_UnCorrectedCv()";
                clsException.catchErr(ex);
            }
            return unCorrectedCv;
        }
    }
}

using System;
using MelvoLin;
namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {

        /// <summary>
        /// Calculate the jet stream parameters for regime 2
        /// </summary>
        public void Calculate_Regime2(double P1, double P2, double Pvcc, double Dj, double Cvcc, double Wms, double Mj, double Flp, double Fp, double RW, out double Wa, out double PeakFrequency)
        {
            // The outputs are set to zero before the try block, so any output not yet assigned
            // when a step throws reaches the caller as 0. The handler logs the error and does not
            // rethrow.
            double dbl1 = 0;
            Wa = 0;
            PeakFrequency = 0;
            try
            {
                // dbl1 is 0.0001·Mj^(6.6·(Flp/Fp)²). With Mj = 1 it is 0.0001 for any Flp/Fp. With
                // Flp = Fp and Mj = 0.9 it is 0.0001·0.9^6.6 ≈ 0.0000499, so a subsonic jet gives
                // less than 0.0001.
                dbl1 = 0.0001 * Math.Pow(Mj, 6.6 * Math.Pow(Flp / Fp, 2.0f));
                // The power is scaled by the share (P1−P2)/(P1−Pvcc) of the drop to the vena
                // contracta: P1 = 10, P2 = 6, Pvcc = 5 gives 0.8. When P1 equals Pvcc, double
                // division yields infinity or NaN rather than throwing, so the catch block is not
                // reached.
                Wa = dbl1 * RW * Wms * ((P1 - P2) / (P1 - Pvcc));
                // The frequency rises with jet Mach and sonic speed and falls with jet diameter:
                // Mj = 0.8, Cvcc = 300 and Dj = 0.01 give 0.2·0.8·300/0.01 = 4800.
                PeakFrequency = ((0.2 * Mj * Cvcc) / Dj);
            }
            catch (Exception e)
            {
                // Reports the failure through clsException and appends the message, tagged with
                // the method name, to the shared global ExceptionMessage, which therefore grows
                // across calls.
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_Regime2()";
            }
        }

        /// <summary>
        /// Calculate the jet stream parameters for regime 3
        /// </summary>
        public void Calculate_Regime3(double Mj, double Flp, double Fp, double Wms, double Dj, double Cvcc, double RW, out double Wa, out double PeakFrequency, double Fl)
        {
            double dbl1 = 0;
            Wa = 0;
            PeakFrequency = 0;
            try
            {
                // Same Mach-based factor as regime 2.
                dbl1 = 0.0001 * Math.Pow(Mj, 6.6 * Math.Pow(Flp / Fp, 2.0f));
                // Unlike regime 2, Wa has no pressure-ratio factor, so the full stream power Wms
                // times RW is scaled: dbl1 = 0.0001, Wms = 5000 and RW = 0.25 give 0.125.
                Wa = dbl1 * Wms * RW;
                PeakFrequency = ((0.2 * Mj * Cvcc) / Dj);
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_Regime3()";
            }
        }
        /// <summary>
        /// Calculate the jet stream parameters of regime 4
        /// </summary>
        public void Calculate_Regime4(double Mj, double Flp, double Fp, double Wms, double Dj, double Cvcc, double RW, out double Wa, out double PeakFrequency)
        {
            double dbl1 = 0;
            Wa = 0;
            PeakFrequency = 0;
            try
            {
                // The factor here grows with Mj² and a fixed base √2 raised to 6.6·(Flp/Fp)². With
                // Mj = 1.25 and Flp = Fp it is 0.0001·(1.5625/2)·2^3.3 ≈ 0.0001·0.78125·9.85 ≈
                // 0.00077.
                dbl1 = 0.0001 * (Math.Pow(Mj, 2.0f) / 2.0f) * Math.Pow(Math.Sqrt(2), (6.6 * Math.Pow(Flp / Fp, 2.0f)));
                Wa = dbl1 * Wms * RW;
                // The square root needs Mj above 1. At Mj = 1 the division gives infinity, and
                // below 1 Math.Sqrt returns NaN; neither throws. Mj = 1.25, Cvcc = 300 and Dj =
                // 0.01 give 0.35·300/(1.25·0.01·0.75) = 11200.
                PeakFrequency = (0.35 * Cvcc) / (1.25 * Dj * Math.Sqrt(Math.Pow(Mj, 2.0f) - 1));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_Regime4()";
            }
        }

        /// <summary>
        /// Calculate the jet stream parameters of regime 5
        /// </summary>
        public void Calculate_Regime5(double T1, double Flp, double Fp, double Dj, double k, double MW, double MassFlowRate, double RW, out double Wa, out double PeakFrequency)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            double dbl4 = 0;
            double dbl5 = 0;
            Wa = 0;
            PeakFrequency = 0;
            try
            {
                // dbl3, dbl4 and dbl5 repeat the Tvcc, Cvcc and Wms formulas of
                // Calculate_CommonRegime2thru4 locally, so this regime does not need that method's
                // outputs.
                dbl3 = (2 * T1) / (k + 1);
                dbl4 = Math.Sqrt((k * 8314 * dbl3) / MW);
                dbl5 = (MassFlowRate * Math.Pow(dbl4, 2.0f)) / 2;
                // dbl1 is the jet Mach formula with a fixed pressure ratio of 22 in place of
                // P1/(Alpha·P2); for k = 1.4 it gives √(5·(22^0.2857−1)) ≈ √(5·1.419) ≈ 2.66. k =
                // 1 makes 2/(k−1) infinite.
                dbl1 = Math.Pow(((2 / (k - 1)) * (Math.Pow(22, (k - 1) / k) - 1)), 0.5);
                // From here the steps mirror regime 4, with dbl1 in place of Mj and dbl4 in place
                // of Cvcc.
                dbl2 = 0.0001 * (Math.Pow(dbl1, 2.0f) / 2.0f) * Math.Pow(Math.Sqrt(2), (6.6 * Math.Pow(Flp / Fp, 2.0f)));
                Wa = dbl2 * dbl5 * RW;
                PeakFrequency = (0.35 * dbl4) / (1.25 * Dj * Math.Pow(Math.Pow(dbl1, 2.0f) - 1, 0.5));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_Regime5()";
            }
        }


        /// <summary>
        /// Calculates variables which are common in Regime 2 - Regime 4
        /// </summary>
        public void Calculate_CommonRegime2thru4(double P1, double P2, double T1, double k, double MassFlowRate, double MW, double Alpha, out double Tvcc, out double Cvcc, out double Wms, out double Mj)
        {
            Tvcc = 0;
            Cvcc = 0;
            Wms = 0;
            Mj = 0;

            try
            {
                // Vena-contracta temperature from inlet temperature: T1 = 300 and k = 1.4 give
                // 600/2.4 = 250.
                Tvcc = (2 * T1) / (k + 1);
                // Sonic speed √(k·R·T/MW) with 8314 as the molar gas constant: k = 1.4, Tvcc = 250
                // and MW = 29 give √(1.4·8314·250/29) ≈ 317.
                Cvcc = Math.Sqrt((k * 8314 * Tvcc) / MW);
                // Wms is the kinetic stream power, mass flow times Cvcc² over 2, so doubling Cvcc
                // quadruples it.
                Wms = (MassFlowRate * Math.Pow(Cvcc, 2.0f)) / 2;
                // Jet Mach from the isentropic relation. With k = 1.4 and P1/(Alpha·P2) = 2, it is
                // √(5·(2^0.2857−1)) = √(5·0.219) ≈ 1.05. A ratio below 1 makes the root negative,
                // which yields NaN.
                Mj = Math.Sqrt((2.0f / (k - 1)) * (Math.Pow(P1 / (Alpha * P2), (k - 1.0f) / k) - 1));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_CommonRegime2thru4()";
            }
        }
        /// <summary>
        /// Calculate sonic velocity at Outlet Conditions
        /// </summary>
        public double Calculate_OutletSonicVelocity(double k, double T2, double MW)
        {
            double CalculatedSonicVelocity = 0;
            try
            {
                // Math.Pow of a negative base to 0.5 yields NaN instead of throwing, so a negative
                // T2 or MW comes back as NaN, not as the 0 default.
                CalculatedSonicVelocity = Math.Pow((8314 * k * T2) / MW, 0.5);
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_OutletSonicVelocity()";
            }
            return CalculatedSonicVelocity;
        }

        /// <summary>
        /// Calculate the Mach Number for valve outlet
        /// </summary>
        public double Calculate_MachNo(double MassFlowRate, double ValveOutletDia_m, double OutletDensity, double C2)
        {
            double dbl1 = 0;
            try
            {
                // 4·m/(π·D²·ρ·c) is the flow velocity through area πD²/4 divided by the sonic
                // speed. m = 1, D = 0.1, ρ = 2 and c = 300 give 4/(π·0.01·2·300) ≈ 0.21.
                dbl1 = (4f * MassFlowRate) / ((3.141592653589793 * Math.Pow(ValveOutletDia_m, 2.0f)) * OutletDensity * C2);
                // The result is capped at 1; a zero diameter gives infinity, which the cap turns
                // into 1. A NaN from 0/0 fails the comparison and is returned unchanged.
                if (dbl1 > 1) dbl1 = 1;
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_MachNo()";
            }
            return dbl1;
        }

        /// <summary>
        /// Calculates Inlet and Outlet Mach. Returns true when the back pressure has sized the
        /// condition again, noise included.
        /// </summary>
        public bool Calculate_Velocities(double W, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData, bool IsFromOrifice)
        {
            // specConstant is the molar gas constant in ft·lbf/(lbmol·°R), so specificGasConstant
            // is in the same English units used by the velocity formulas below.
            double InletSpcVolumeInFt3Lb = 0, OutletSpcVolumeInFt3Lb = 0, WflowRateinLbPerH = 0, specificGasConstant = 0, specConstant = 1545.4,
                T2Outlet = 0, P1 = 0, P2 = 0, d5 = 0;
            try
            {
                // d5 first holds the inlet temperature in °R for the inlet Mach number. It is
                // reused later in the back-pressure branch for a specific volume.
                d5 = objUnitsConversion.convertTemperatureFromDegK(_sizingParameters.Temperature_InStandardUnit, "deg r");
                P1 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "psi a");
                P2 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "psi a");
                specificGasConstant = specConstant / _sizingParameters.Mw;
                // InletSpcVolumeInFt3Lb is the inlet specific volume in ft³/lb, the inverse of the density.
                InletSpcVolumeInFt3Lb = 1 / objUnitsConversion.convertSpecVolToMetric(_sizingParameters.rho1, "ft3/lb");
                // The outlet specific volume assumes isentropic expansion: v2 = v1·(P1/P2)^(1/k). For
                // example, with P1/P2 = 2 and k = 1.4 the specific volume grows to about 1.64 times the inlet
                // value.
                OutletSpcVolumeInFt3Lb = InletSpcVolumeInFt3Lb * Math.Pow(P1 / P2, 1 / ((double)_sizingParameters.k));
                // The ideal-gas temperature is recovered from the outlet specific volume and P2. 144
                // converts psi to lbf/ft². The unit conversion after this line turns the result
                // from °R into K.
                T2Outlet = OutletSpcVolumeInFt3Lb * 144 * P2 / specificGasConstant;
                T2Outlet = objUnitsConversion.convertTemperatureToDegK(T2Outlet, "deg r");

                // Every velocity below has the form constant·W·v/D² in English units, so doubling
                // a diameter quarters that velocity and doubling the specific volume doubles it.
                WflowRateinLbPerH = objUnitsConversion.convertFlowRateFromKgh(W, "lb/h", _sizingParameters.rho);

                // Brand 3 takes pipe diameters in millimetres and divides them by 25.4 to get
                // inches; other brands use the stored inch IDs.
                if (_sizingDataFromUserInput.brandID == 3)
                {
                    _sizingParameters.InletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * InletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.InletPipeDia_InStandardUnit / 25.4, 2.0f)) / 60;
                    // When IsBackPressure was set by an earlier pass, the outlet velocity is
                    // pinned to 0.9 times the VSonic from that pass, because VSonic is only
                    // recomputed further down.
                    if (!_sizingParameters.IsBackPressure)
                    {
                        _sizingParameters.OutletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.OutletPipeDia_InStandardUnit / 25.4, 2.0f)) / 60;
                    }
                    else
                    {
                        _sizingParameters.OutletVelocity = _sizingParameters.VSonic * 0.9;
                    }
                    // A zero valve inlet diameter makes the body velocity equal the outlet
                    // velocity. For brand 3, both remaining branches use ValveSize_InMM, whatever
                    // ValveInletDiaForVelocity_InInch holds.
                    if (_sizingParameters.ValveInletDia_InInch == 0)
                    {
                        _sizingParameters.BodyVelocity = _sizingParameters.OutletVelocity;
                    }
                    else
                    {
                        if (_sizingParameters.ValveInletDiaForVelocity_InInch == -1)
                            _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;
                        else _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;
                    }
                }
                else
                {
                    _sizingParameters.InletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * InletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.InletPipeID_IN, 2.0f)) / 60;
                    if (!_sizingParameters.IsBackPressure)
                    {
                        _sizingParameters.OutletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.OutletPipeID_IN, 2.0f)) / 60;
                    }
                    else
                    {
                        _sizingParameters.OutletVelocity = _sizingParameters.VSonic * 0.9;
                    }
                    if (_sizingParameters.ValveInletDia_InInch == 0)
                    {
                        _sizingParameters.BodyVelocity = _sizingParameters.OutletVelocity;
                    }
                    else
                    {
                        // For other brands, the value -1 in ValveInletDiaForVelocity_InInch
                        // selects ValveInletDia_InInch as the body diameter; any other value is
                        // used as the diameter itself.
                        if (_sizingParameters.ValveInletDiaForVelocity_InInch == -1)
                            _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveInletDia_InInch, 2.0f)) / 60;
                        else _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveInletDiaForVelocity_InInch, 2.0f)) / 60;
                    }

                }
                // The 60 factors cancel, leaving √(32.17·k·R·T2) in ft/s with T2 converted back to
                // °R. This must follow the velocity block, since the back-pressure case above
                // relies on the earlier value.
                _sizingParameters.VSonic = 60 * Math.Sqrt(32.17 * _sizingParameters.k * specificGasConstant * objUnitsConversion.convertTemperatureFromDegK(T2Outlet, "deg r")) / 60;
                // The inlet Mach number uses the inlet temperature rather than the outlet
                // temperature from T2Outlet.
                _sizingParameters.InletMach = _sizingParameters.InletVelocity / (60 * Math.Sqrt(32.17 * _sizingParameters.k * specificGasConstant * d5) / 60);
                // Body and outlet Mach numbers share the outlet sonic speed, so they scale
                // directly with their velocities.
                _sizingParameters.BodyMach = _sizingParameters.BodyVelocity / _sizingParameters.VSonic;
                _sizingParameters.OutletMach = _sizingParameters.OutletVelocity / _sizingParameters.VSonic;

                // Above 0.9·VSonic the outlet is treated as choked, and the method tries to find a
                // lower P2 that brings the velocity down.
                if (_sizingParameters.OutletVelocity > 0.9 * _sizingParameters.VSonic)
                {
                    _sizingParameters.IsBackPressure = true;

                    // The constants here rearrange the velocity formula, so d5 becomes the outlet
                    // specific volume at which the outlet pipe would carry exactly 0.9·VSonic.
                    // This branch uses OutletPipeID_IN for every brand.
                    d5 = 2.827433388230814 * (_sizingParameters.VSonic * 60) * Math.Pow(_sizingParameters.OutletPipeID_IN, 2.0f) / (9.6 * WflowRateinLbPerH);

                    // Inverts the isentropic relation, P2 = P1·(v1/v2)^k: a volume ratio v2/v1 of
                    // 2 with k = 1.4 gives P2 = P1/2.64.
                    double p2psia = P1 / (Math.Pow(d5 / InletSpcVolumeInFt3Lb, _sizingParameters.k));
                    double p2BarA = objUnitsConversion.convertPressureToBarA(p2psia, "psi a");
                    //For Backtracking Pressure has to be Low and SubCritical
                    if (!IsFromOrifice && p2BarA < _sizingParameters.P1_InStandardUnit && !(p2psia == -99999))
                    {
                        // The new P2 is stored in bar a, the user's pressure unit, psia and kPa a,
                        // so later steps read consistent values.
                        _sizingParameters.P2_InStandardUnit = objUnitsConversion.convertPressureToBarA(p2psia, "psi a");
                        _sizingParameters.P2 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, _sizingDataFromUserInput.pressureUnit);
                        _sizingParameters.P2_Inpsia = p2psia;
                        _sizingParameters.P2_InPa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "kPa a");
                        // Velocities are in ft/s up to here and are converted only when the user
                        // unit is m/s. The same conversion is repeated in each branch, so each
                        // path converts exactly once.
                        if (_sizingDataFromUserInput.velocityUnit == "m/s")
                        {
                            _sizingParameters.InletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.InletVelocity, "ft/s");
                            _sizingParameters.BodyVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.BodyVelocity, "ft/s");
                            _sizingParameters.OutletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.OutletVelocity, "ft/s");

                        }
                        // The whole sizing is rerun with the lowered P2 while IsBackPressure stays
                        // true. Returning true tells the caller that the results now come from
                        // that rerun.
                        CalculateSizingParameters(ref  _sizingDataFromUserInput, ref  _sizingDataFromDatabase, ref  _sizingParameters, ref  _defaultData, IsFromOrifice);
                        return true;
                    }
                    else
                    {
                        // When the computed pressure is not below P1 (or the call comes from the
                        // orifice path), the flag is cleared and the original P2 is kept.
                        _sizingParameters.IsBackPressure = false;
                        if (_sizingDataFromUserInput.velocityUnit == "m/s")
                        {
                            _sizingParameters.InletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.InletVelocity, "ft/s");
                            _sizingParameters.BodyVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.BodyVelocity, "ft/s");
                            _sizingParameters.OutletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.OutletVelocity, "ft/s");

                        }

                    }

                }
                else
                {
                    _sizingParameters.IsBackPressure = false;
                    if (_sizingDataFromUserInput.velocityUnit == "m/s")
                    {
                        _sizingParameters.InletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.InletVelocity, "ft/s");
                        _sizingParameters.BodyVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.BodyVelocity, "ft/s");
                        _sizingParameters.OutletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.OutletVelocity, "ft/s");

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the label Calculate_LiquidVelocities(), and the method
                // then falls through to return false.
                MelvoLin.clsGlobalVariables objclsGlobalVariables2 = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables2.ExceptionMessage = (objclsGlobalVariables2.ExceptionMessage + ex.Message) + "  Calculate_LiquidVelocities()";
                clsException.catchErr(ex);
            }
            return false;
        }

       
        private void Calculate_SteamVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData, double FlowRate, bool IsFromOrifice)
        {
            // Copies of the struct fields are taken up front. Several of these locals are
            // reassigned below in English units for the velocity step.
            double inletPress = _sizingParameters.P1_InStandardUnit;
            double outletPres = _sizingParameters.P2_InStandardUnit;
            double inletTemp = _sizingParameters.Temperature_InStandardUnit;
            double massFlowRateInKgh = FlowRate;
            double densityAtNormalTemperature = _sizingParameters.Gf;
            double inletPipeDiaInInch = _sizingParameters.InletPipeID_IN;
            double outletPipeDiaInInch = _sizingParameters.OutletPipeID_IN;
            double seatRingDia = _sizingParameters.SeatRingDia;
            double tempInletTemp = 0,
                PsatAtInletPress = 0, Si1 = 0,
                qinEn = 0,
                InletSpcVolumeInFt3Lb = 0, OutletSpcVolumeInFt3Lb = 0;
            // The catch block is empty, so a failure leaves the struct fields as they were at the
            // point of the throw, with nothing logged.
            try
            {
                #region Calculate W2 temp
                // The inlet temperature is copied because it is passed by ref, so the
                // clsGlobalVariables routines can only alter the copy.
                tempInletTemp = inletTemp;
                double P2InMPa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "MPa a");
                double P1InMPa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
                // The clsGlobalVariables routines take pressures in MPa a, hence the conversions
                // just above.
                PsatAtInletPress = clsGlobalVariables.TBP(ref P2InMPa);
                Si1 = clsGlobalVariables.HBPT(ref P1InMPa, ref tempInletTemp);
                // tempSi1 keeps the unscaled value from HBPT, and it is tempSi1, not the scaled
                // Si1, that TBPH and VBPH receive.
                double tempSi1 = Si1;
                Si1 *= 0.429923;
                _sizingParameters.T2_StandardUnit = clsGlobalVariables.TBPH(ref P2InMPa, ref tempSi1);
                _sizingParameters.T2 = objUnitsConversion.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, _sizingDataFromUserInput.temperatureUnit);
                _sizingParameters.V2 = clsGlobalVariables.VBPH(ref P2InMPa, ref tempSi1);
                double WflowRateinKgPerhr = 0, WflowRateinLbPerH = 0;
                // With an empty QUnit, the mass flow is rebuilt from W and WUnit using density
                // Gf·1000; otherwise the FlowRate argument in kg/h is used directly.
                if (_sizingParameters.QUnit == "")
                {
                    WflowRateinKgPerhr = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.Gf * 1000);
                    WflowRateinLbPerH = objUnitsConversion.convertFlowRateFromKgh(WflowRateinKgPerhr, "lb/h", 1000);
                }
                else
                {
                    WflowRateinLbPerH = objUnitsConversion.convertFlowRateFromKgh(massFlowRateInKgh, "lb/h", 1000);
                }
                #endregion

                //Inlet and Outlet Velocity
                inletTemp = objUnitsConversion.convertTemperatureFromDegK(_sizingParameters.Temperature_InStandardUnit, "deg r");
                inletPress = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "psi a");
                outletPres = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "psi a");
                // Specific volumes come from the stored V1 and the V2 just computed rather than
                // from an isentropic estimate, which is the main difference from the gas method.
                InletSpcVolumeInFt3Lb = objUnitsConversion.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb");
                OutletSpcVolumeInFt3Lb = objUnitsConversion.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb");
                // For brand 3, both inlet and outlet velocities use the valve size in millimetres
                // instead of the pipe diameters.
                if (_sizingDataFromUserInput.brandID == 3)
                {
                    _sizingParameters.InletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * InletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;
                    if (!_sizingParameters.IsBackPressure)
                    {
                        _sizingParameters.OutletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;
                    }
                    else
                    {
                        _sizingParameters.OutletVelocity = _sizingParameters.VSonic * 0.9;
                    }
                    // 4650/60f is evaluated in float as 77.5. Because VSonic is reassigned after
                    // the outlet velocity, the back-pressure case above still uses the previous
                    // VSonic.
                    _sizingParameters.VSonic = (4650 / 60f) * Math.Sqrt(_sizingParameters.P2_Inpsia * OutletSpcVolumeInFt3Lb);
                    // qinEn holds the outlet Mach number, which is later copied to OutletMach.
                    qinEn = _sizingParameters.OutletVelocity / _sizingParameters.VSonic;

                    if (_sizingParameters.ValveInletDia_InInch == 0)
                    {
                        _sizingParameters.BodyVelocity = _sizingParameters.OutletVelocity;
                    }
                    else
                    {
                        if (_sizingParameters.ValveInletDiaForVelocity_InInch == -1)
                            _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;
                        else _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveSize_InMM / 25.4, 2.0f)) / 60;

                    }
                }
                else
                {
                    _sizingParameters.InletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * InletSpcVolumeInFt3Lb / Math.Pow(inletPipeDiaInInch, 2.0f)) / 60;
                    if (!_sizingParameters.IsBackPressure)
                    {
                        _sizingParameters.OutletVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(outletPipeDiaInInch, 2.0f)) / 60;
                    }
                    else
                    {
                        _sizingParameters.OutletVelocity = _sizingParameters.VSonic * 0.9;
                    }
                    _sizingParameters.VSonic = (4650 / 60f) * Math.Sqrt(_sizingParameters.P2_Inpsia * OutletSpcVolumeInFt3Lb);
                    qinEn = _sizingParameters.OutletVelocity / _sizingParameters.VSonic;

                    if (_sizingParameters.ValveInletDia_InInch == 0)
                    {
                        _sizingParameters.BodyVelocity = _sizingParameters.OutletVelocity;
                    }
                    else
                    {
                        if (_sizingParameters.ValveInletDiaForVelocity_InInch == -1)
                            _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveInletDia_InInch, 2.0f)) / 60;
                        else _sizingParameters.BodyVelocity = 3.0557749073643903 * (WflowRateinLbPerH * OutletSpcVolumeInFt3Lb / Math.Pow(_sizingParameters.ValveInletDiaForVelocity_InInch, 2.0f)) / 60;
                    }
                }

                // Inlet Mach uses P1 and the inlet specific volume in the same sonic formula,
                // while body Mach uses the outlet state.
                _sizingParameters.InletMach = _sizingParameters.InletVelocity / ((4650 / 60f) *
                    Math.Sqrt(_sizingParameters.P1_Inpsia * InletSpcVolumeInFt3Lb));

                _sizingParameters.BodyMach = _sizingParameters.BodyVelocity / ((4650 / 60f) *
                    Math.Sqrt(_sizingParameters.P2_Inpsia * OutletSpcVolumeInFt3Lb));
                _sizingParameters.OutletMach = qinEn;

                // As in the gas method, velocities stay in ft/s unless the user unit is m/s.
                if (_sizingDataFromUserInput.velocityUnit == "m/s")
                {
                    _sizingParameters.InletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.InletVelocity, "ft/s");
                    _sizingParameters.BodyVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.BodyVelocity, "ft/s");
                    _sizingParameters.OutletVelocity = objUnitsConversion.convertVelocityToMetric(_sizingParameters.OutletVelocity, "ft/s");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calculates Internal Sound Pressure Level
        /// </summary>
        public double Calculate_InternalSPL(double Wa, double OutletDensity, double C2, double Di)
        {
            double dbl1 = 0;
            try
            {
                // 10·log10 of 3.2E+9·Wa·ρ·c/Di²: Wa = 0.001, ρ = 2, c = 300 and Di = 0.1 give
                // log10(1.92E+11) ≈ 11.28, so about 112.8 dB. Wa = 0 gives negative infinity
                // without throwing, and errors are logged under the Calculate_MachNo() label.
                dbl1 = 10 * Math.Log10((3.2E+9 * Wa * OutletDensity * C2) / Math.Pow(Di, 2.0f));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_MachNo()";
            }
            return dbl1;
        }
        /// <summary>
        /// Calculates TransmissionLoss
        /// </summary>
        public double Calculate_TransmissionLoss(double C2, double OutletDensity, double Di, double PipeWallThickness, double Pa, double PeakFrequency)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            double dbl3 = 0;
            double dbl4 = 0;
            double dbl5 = 0;
            double dbl6 = 0;
            try
            {
                // A zero ambient pressure falls back to 101325 Pa, which makes the final Pa/101325
                // factor equal 1.
                if (Pa == 0) Pa = 101325;
                // dbl1, dbl2 and dbl3 are three frequency thresholds. Di = 0.1, C2 = 343 and a
                // wall thickness of 0.005 give about 15915, 3979 and 2594.
                dbl1 = 5000 / (3.141592653589793 * Di);
                dbl2 = (dbl1 / 4.0f) * (C2 / 343);
                dbl3 = (Math.Sqrt(3.0f) * Math.Pow(343, 2)) / (3.141592653589793 * PipeWallThickness * 5000);
                // Below dbl2, dbl4 falls off with the fourth power of PeakFrequency/dbl2, and dbl5
                // is dbl2/dbl3 capped at 1.
                if (PeakFrequency < dbl2)
                {
                    dbl4 = Math.Pow((dbl2 / dbl1), 2.0 / 3.0) * Math.Pow(PeakFrequency / dbl2, 4.0f);
                    if (dbl2 < dbl3)
                    {
                        dbl5 = dbl2 / dbl3;
                    }
                    else if (dbl2 >= dbl3)
                    {
                        dbl5 = 1f;
                    }
                }
                else if (PeakFrequency >= dbl2)
                {
                    // From dbl2 upward, dbl4 is (PeakFrequency/dbl1)^(2/3) and dbl5 is
                    // PeakFrequency/dbl3, each capped at 1. With the thresholds above, 8000 gives
                    // dbl4 ≈ 0.63 and dbl5 = 1.
                    if (PeakFrequency < dbl1)
                    {
                        dbl4 = Math.Pow(PeakFrequency / dbl1, 2.0 / 3.0);
                    }
                    else if (PeakFrequency >= dbl1)
                    {
                        dbl4 = 1.0f;
                    }
                    if (PeakFrequency < dbl3)
                    {
                        dbl5 = PeakFrequency / dbl3;
                    }
                    else if (PeakFrequency >= dbl3)
                    {
                        dbl5 = 1.0f;
                    }
                }
                // The result is a level in dB that is normally negative and is added in
                // Calculate_SPL. A PeakFrequency of 0 makes the squared term infinite and dbl4
                // zero, so the product and the result are NaN.
                dbl6 = 10 * Math.Log10(7.6E-7 * Math.Pow(C2 / (PipeWallThickness * PeakFrequency), 2.0f) *
                    (dbl4 / ((OutletDensity * C2 / (415.0f * dbl5)) + 1)) * (Pa / 101325));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_TransmissionLoss()";
            }

            return dbl6;
        }

        /// <summary>
        /// Calculates PipeVelocityCorrection
        /// </summary>
        public double Calculate_PipeVelocityCorrection(double MassFlowRate, double Di, double OutletDensity, double C2)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            try
            {
                // This is the same Mach expression as Calculate_MachNo, but it is capped at 0.85
                // instead of 1.
                dbl1 = 4f * (MassFlowRate / ((3.141592653589793 * Math.Pow(Di, 2.0f)) * OutletDensity * C2));
                if (dbl1 > 0.85) dbl1 = 0.85;
                // 16·log10(1/(1−M)): M = 0.5 adds 16·log10 2 ≈ 4.8 dB, and the 0.85 cap limits the
                // correction to about 13.2 dB.
                dbl2 = 16 * Math.Log10(1f / (1f - dbl1));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_PipeVelocityCorrection()";
            }
            return dbl2;
        }

        /// <summary>
        /// Calculates Sound Pressure Level
        /// </summary>
        public double Calculate_SPL(double Lpi, double TL, double Lg, double Di, double OutletPipeWallThickness_m)
        {
            double dbl1 = 0;
            double dbl2 = 0;
            try
            {
                // The internal level, transmission loss (normally negative) and velocity
                // correction are added to a fixed 5 dB.
                dbl1 = 5 + Lpi + TL + Lg;
                // The subtracted term falls as Di grows: Di = 0.1 and a wall of 0.005 give
                // 10·log10(2.11/0.11) ≈ 12.8 dB, while Di = 1 gives about 4.7 dB.
                dbl2 = dbl1 - 10 * Math.Log10((Di + 2.0f + 2.0f * OutletPipeWallThickness_m) / (Di + 2 * OutletPipeWallThickness_m));
            }
            catch (Exception e)
            {
                clsException.catchErr(e);
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  Calculate_SPL()";
            }
            return dbl2;
        }
        /// <summary>
        /// Various Error Checks
        /// </summary>
        private void ErrorCheck(double BodyMatlId, double RatingId, double TrimType_ID, double Mo, double M2, string str_FluidType, int int_flowStateFlag, string str_trimType, double Cv, double Kv, bool isKv, double ratedCV, string str_ValveLine, string str_rating, string str_BodyMaterial, double Temperature, double P1, double P2, string str_pressureUM, string str_temperatureUM, double ValveDia, double MaxVelocityDiameter, double SL, double MaxLimitSL, double language, ref bool IsRatedCvLess, ref double ErrorNumber, double ValveInletDia)
        {
            try
            {
                // Only the coefficient selected by isKv is checked, and it is rounded according to
                // its size before being compared with ratedCV.
                if (isKv)
                {
                    if (Kv == double.NaN || double.IsInfinity(Kv)) Kv = 0;
                    // Values up to 5 keep two decimals, unless those round to 0, in which case
                    // three are kept (0.004 stays 0.004 and 3.456 becomes 3.46). Values above 5 up
                    // to 100 keep one decimal (57.34 becomes 57.3), and values above 100 become
                    // whole numbers. Math.Round rounds midpoints to even.
                    if (Kv >= 0 && Kv <= 5)
                    {
                        if (Math.Round(Kv, 2) == 0)
                            Kv = Math.Round(Kv, 3);
                        else
                            Kv = Math.Round(Kv, 2);
                    }
                    else if (Kv > 5 && Kv <= 100) Kv = Math.Round(Kv, 1);
                    else if (Kv > 100) Kv = Math.Round(Kv, 0);
                    // A rated value of 0 or less never sets the flag, and nothing here sets it
                    // back to false, so the caller's initial value stands unless the rounded
                    // coefficient exceeds a positive rating.
                    if (ratedCV < Kv && ratedCV>0)
                    {
                        IsRatedCvLess = true;
                    }
                }
                else
                {
                    if (Cv == double.NaN || double.IsInfinity(Cv)) Cv = 0;
                    if (Cv >= 0 && Cv <= 5)
                    {
                        if (Math.Round(Cv, 2) == 0)
                            Cv = Math.Round(Cv, 3);
                        else
                            Cv = Math.Round(Cv, 2);
                    }
                    else if (Cv > 5 && Cv <= 100) Cv = Math.Round(Cv, 1);
                    else if (Cv > 100) Cv = Math.Round(Cv, 0);
                    if (ratedCV < Cv && ratedCV>0)
                    {
                        IsRatedCvLess = true;
                    }
                }
            }
            catch (Exception e)
            {
                MelvoLin.clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                objclsGlobalVariables.ExceptionMessage = (objclsGlobalVariables.ExceptionMessage + e.Message) + "  ErrorCheck()";
                clsException.catchErr(e);
            }
        }
    }
}

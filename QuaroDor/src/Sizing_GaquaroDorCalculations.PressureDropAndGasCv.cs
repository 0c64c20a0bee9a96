using System;
using MelvoLin;

namespace QuaroDor
{
    public partial class Sizing_GaquaroDorCalculations
    {
        #region Calculate P2
        /// <summary>
        /// Outlet pressure is inlet minus drop, as the leakage gas calculation has it.
        /// </summary>
        public double Calculate_P2(double P1, double DeltaP)
        {
            return objObjectClass.clsGaquaroDorCalculationsForLeakage_Instance().Calculate_P2(P1, DeltaP);
        }

        /// <summary>
        /// Solves P2 (bar a) for the fixed Cv, as the liquid sizing does: the search starts at
        /// 0.75·P1 and lowers P2 by 0.1% a pass while the Cv found is 1% or more below the target
        /// (at most 2001 passes). P2 is then given in the user's unit and in Pa.
        /// </summary>
        public void Calculate_P2(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            try
            {
                long iterate = 0;
                _sizingParameters.P2_InStandardUnit = _sizingParameters.P1_InStandardUnit * 0.75;
                SetPressureRatio(ref _sizingParameters);
                _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                while (Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv) >= 0.01 * _sizingParameters.Cv)
                {
                    if (iterate > 2000)
                        break;
                    _sizingParameters.P2_InStandardUnit = _sizingParameters.P2_InStandardUnit * (1 - ((0.001 * Math.Abs(_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)) / (_sizingParameters.UnCorrectedCv - _sizingParameters.Cv)));
                    SetPressureRatio(ref _sizingParameters);
                    _sizingParameters.UnCorrectedCv = Calculate_UnCorrectedCv(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters);
                    iterate++;
                }
                _sizingParameters.P2 = objUnitsConversion.convertPressure(_sizingParameters.P2_InStandardUnit, "bar a", _sizingDataFromUserInput.pressureUnit);
                _sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_P2()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Drop, pressure-drop ratio X (capped at the choked limit Fk·Xtp) and Y for the current P2.
        /// </summary>
        private void SetPressureRatio(ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            _sizingParameters.DeltaP_InStandardUnit = _sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit;
            _sizingParameters.X = _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit;
            if (_sizingParameters.X > (_sizingParameters.Fk * _sizingParameters.Xtp))
                _sizingParameters.X = _sizingParameters.Fk * _sizingParameters.Xtp;
            _sizingParameters.Y = Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);
        }
        #endregion

        #region Calculate Y and Xtp
        /// <summary>
        /// Expansion factor Y, as the leakage gas calculation has it.
        /// </summary>
        public double Calculate_Y(double X, double Xt, double k)
        {
            return objObjectClass.clsGaquaroDorCalculationsForLeakage_Instance().Calculate_Y(X, Xt, k);
        }

        /// <summary>
        /// Combined Xtp for a valve with fittings and X capped at Fk · Xtp, as the leakage gas
        /// calculation has it.
        /// </summary>
        public void Calculate_Xtp(double P1, double P2, double Cv, double Ki, double ValveInletDia, double FL, double Fm, double Fp, double k, double Xt,
                                    ref double X, ref double Xtp)
        {
            objObjectClass.clsGaquaroDorCalculationsForLeakage_Instance().Calculate_Xtp(P1, P2, Cv, Ki, ValveInletDia, FL, Fm, Fp, k, Xt, ref X, ref Xtp);
        }
        #endregion

        #region Gas Cv
        /// <summary>
        /// Gas Cv without fittings, W = N6 · Cv · Y · √(X · P1 · rho1) (W kg/h, P1 bar a, rho1 kg/m³),
        /// corrected for viscous flow like the liquid sizing: the Reynolds number is taken with
        /// the inlet volume flow and the kinematic viscosity at inlet, and between 0 and 10000 the
        /// Cv is divided by the factor Fr. Without a viscosity the flow counts as turbulent.
        /// </summary>
        public double Calculate_LaminarCvWithRaynoldsNumber(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            double Cvt = 0;
            try
            {
                if (_sizingParameters.Y <= 0)
                    _sizingParameters.Y = Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp == 0 ? _sizingParameters.Xt : _sizingParameters.Xtp, _sizingParameters.k);
                _sizingParameters.IsChoked = (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) / _sizingParameters.P1_InStandardUnit >= _sizingParameters.Fk * _sizingParameters.Xtp;
                Cvt = _sizingParameters.FlowRate_InStandardUnit / (N6 * _sizingParameters.Y * Math.Sqrt(_sizingParameters.X * _sizingParameters.P1_InStandardUnit * _sizingParameters.rho1));

                double v = _sizingParameters.rho1 > 0 ? 0.001 * _sizingParameters.Viscosity / _sizingParameters.rho1 : 0;
                if (v <= 0 || _sizingParameters.FL <= 0 || Cvt <= 0)
                {
                    _sizingParameters.FlowStateCondition = 0;
                    return Cvt;
                }
                double Fd = _sizingParameters.Fd == 0 ? 1 : _sizingParameters.Fd;
                double Q = _sizingParameters.FlowRate_InStandardUnit / _sizingParameters.rho1;
                _sizingParameters.RaynoldsNumber = (N4 * Fd * Q) / (v * Math.Sqrt(_sizingParameters.FL * Cvt)) * Math.Pow((Math.Pow(_sizingParameters.FL, 2) * Math.Pow(Cvt, 2) / (N2 * Math.Pow(_sizingParameters.ValveInletDia_InStandardUnit, 4)) + 1), 0.25);
                if (_sizingParameters.RaynoldsNumber > 0 && _sizingParameters.RaynoldsNumber < 10000)
                {
                    double Fr = objSizingCommon.Calculate_Fr(ref _sizingParameters, Cvt);
                    if (Fr > 0)
                        Cvt = Cvt / Fr;
                }
                else
                {
                    _sizingParameters.FlowStateCondition = 0;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_LaminarCvWithRaynoldsNumber()";
                clsException.catchErr(ex);
            }
            return Cvt;
        }

        /// <summary>
        /// Gas Cv with fittings: Fp, FLp, Xtp, X and Y are taken at the trial Cv (never above the
        /// rated Cv) and W = N6 · Fp · Cv · Y · √(X · P1 · rho1) is solved again until the new Cv is
        /// no more than about 1% above the trial, which is returned (at most 50 passes).
        /// </summary>
        public double Calculate_TurbulantCv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, double tempCv2)
        {
            double Cv = 0;
            try
            {
                for (int i = 0; i < 50; i++)
                {
                    double ActualCv = (_sizingDataFromUserInput.ratedCV > 0 && tempCv2 > _sizingDataFromUserInput.ratedCV) ? _sizingDataFromUserInput.ratedCV : tempCv2;
                    objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, ActualCv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);
                    Calculate_Xtp(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, ActualCv, _sizingParameters.Ki, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.FL, _sizingParameters.Fm, _sizingParameters.Fp, _sizingParameters.k, _sizingParameters.Xt, ref _sizingParameters.X, ref _sizingParameters.Xtp);
                    _sizingParameters.Y = Calculate_Y(_sizingParameters.X, _sizingParameters.Xtp, _sizingParameters.k);
                    _sizingParameters.IsChoked = (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) / _sizingParameters.P1_InStandardUnit >= _sizingParameters.Fk * _sizingParameters.Xtp;
                    _sizingParameters.FlowStateCondition = 1;
                    Cv = _sizingParameters.FlowRate_InStandardUnit / (N6 * _sizingParameters.Fp * _sizingParameters.Y * Math.Sqrt(_sizingParameters.X * _sizingParameters.P1_InStandardUnit * _sizingParameters.rho1));
                    if (!(tempCv2 / Cv < 0.99))
                        return tempCv2;
                    tempCv2 = Cv;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Calculate_TurbulantCv()";
                clsException.catchErr(ex);
            }
            return Cv;
        }
        #endregion

        #region Noise
        /// <summary>
        /// Single-stage aerodynamic noise (the former method) outside the Excel mode: the same
        /// calculation as aerodynamicNoise_Excel, without a service condition name.
        /// </summary>
        public void aerodynamicNoise(double Fp, double Flp, double lValveModel_ID, double lng_IECTrimStyleID, string str_ValveLine, double RW, double lng_trimType_ID, double lng_Cv_Curve_ID, double lng_FD_DATA_ID, string str_flowDirection, string str_ANSIRating, double InletDensity, double OutletDensity, double FL, double PaPa, double P1Pa, double P2Pa, double MassFlowRate, double T1, double k, double MW, double OutletPipeOD_m, double OutletPipeWallThickness_m, string str_OutletPipeSchedule, double calculatedCv, double ratedCV, double ValveDia, double ValveInletDia_m, double ValveOutletDia_m, double InletPipeDia_m, double OutletPipeDia_m, string str_LengthUM, double insulationID, double thicknessID, out double M2, out double Mo, out double SL, double SeatRingDia, out double MseatDia, out double SLInitial, double Fd, double valveSizeID, double ratingID, double trimSizeID, double trimCharID, double fluidTypeID, double cageTypeID, double valveModelID, double T2, double VSonic, bool IsFromOrifice, out string oldRegime)
        {
            aerodynamicNoise_Excel(Fp, Flp, lValveModel_ID, lng_IECTrimStyleID, str_ValveLine, RW, lng_trimType_ID, lng_Cv_Curve_ID, lng_FD_DATA_ID, str_flowDirection, str_ANSIRating, InletDensity, OutletDensity, FL, PaPa, P1Pa, P2Pa, MassFlowRate, T1, k, MW, OutletPipeOD_m, OutletPipeWallThickness_m, str_OutletPipeSchedule, calculatedCv, ratedCV, ValveDia, ValveInletDia_m, ValveOutletDia_m, InletPipeDia_m, OutletPipeDia_m, str_LengthUM, insulationID, thicknessID, out M2, out Mo, out SL, SeatRingDia, out MseatDia, out SLInitial, Fd, valveSizeID, ratingID, trimSizeID, trimCharID, fluidTypeID, cageTypeID, valveModelID, T2, VSonic, IsFromOrifice, out oldRegime, string.Empty);
        }
        #endregion
    }
}

using System;
using MelvoLin;

namespace QuaroDor
{
    public class Sizing_DSH
    {
        Sizing_GetDataFromDatabase objGetGasDataFromDatabase;
        clsGetObjectsClass objObjectClass;
        clsUnitsConversion objUnitsConversion;
        Sizing_CalculateThermoDynamicProperties objCalculateProperties;
        Sizing_CommonFunctions objSizingCommon;

        // Units of the last convertInputs call; calcSprayWaterQt hands its flows back in them.
        string sFlowUnit = "kg/h";
        string sPressureUnit = "bar a";
        string sTemperatureUnit = "deg C";

        /// <summary>
        /// Text of the last failed calcSprayWaterQt, empty after a successful one.
        /// </summary>
        public string ErrorMessage = string.Empty;

        /// <summary>
        /// Saturation temperature (in the user's temperature unit) at the steam pressure of the
        /// last calcSprayWaterQt.
        /// </summary>
        public double SaturationTemperature;

        /// <summary>
        /// Brings the user inputs of one service condition to standard units, in place: steam
        /// inlet flow to kg/h, pressures to bar a and temperatures to K. The units are kept for
        /// the results of calcSprayWaterQt.
        /// </summary>
        public void convertInputs(ref Sizing_DataStructures.DSHParameters _dshParameters, string flowUnit, string pressureUnit, string temperatureUnit)
        {
            if (objObjectClass == null)
                objObjectClass = new clsGetObjectsClass();
            if (objUnitsConversion == null)
                objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();

            sFlowUnit = flowUnit;
            sPressureUnit = pressureUnit;
            sTemperatureUnit = temperatureUnit;

            _dshParameters.InPressure = objUnitsConversion.convertPressureToBarA(_dshParameters.InPressure, pressureUnit);
            _dshParameters.SWPressure = objUnitsConversion.convertPressureToBarA(_dshParameters.SWPressure, pressureUnit);
            _dshParameters.InTemperature = objUnitsConversion.convertTemperatureToDegK(_dshParameters.InTemperature, temperatureUnit);
            _dshParameters.OutTemperature = objUnitsConversion.convertTemperatureToDegK(_dshParameters.OutTemperature, temperatureUnit);
            _dshParameters.SWTemperature = objUnitsConversion.convertTemperatureToDegK(_dshParameters.SWTemperature, temperatureUnit);

            // A volumetric steam flow unit needs the inlet steam density (1 / specific volume).
            double dblInMPa = _dshParameters.InPressure / 10;
            double dblInK = _dshParameters.InTemperature;
            double dblDensity = 1 / clsGlobalVariables.VBPT(ref dblInMPa, ref dblInK);
            _dshParameters.InFlowRate = objUnitsConversion.convertFlowRateToKgh(_dshParameters.InFlowRate, flowUnit, dblDensity);
        }

        /// <summary>
        /// Spray water needed to cool the steam to the outlet set temperature, from the energy
        /// balance Ws = Wsteam * (h1 - h2) / (h2 - hw), where h1 is the enthalpy of the inlet
        /// steam (P1, T1), h2 that of the desuperheated steam (P1, T2) and hw that of the spray
        /// water (Psw, Tsw). Needs convertInputs first. Flows come back in the user's flow unit,
        /// enthalpies in kJ/kg. Returns false (and sets ErrorMessage) when the conditions do not
        /// allow desuperheating.
        /// </summary>
        public bool calcSprayWaterQt(ref Sizing_DataStructures.DSHParameters _dshParameters)
        {
            ErrorMessage = string.Empty;
            _dshParameters.SWFlowRate = 0;
            _dshParameters.OutFlowRate = 0;

            double dblP1 = _dshParameters.InPressure / 10;      // MPa a
            double dblPsw = _dshParameters.SWPressure / 10;     // MPa a
            double dblT1 = _dshParameters.InTemperature;        // K
            double dblT2 = _dshParameters.OutTemperature;       // K
            double dblTsw = _dshParameters.SWTemperature;       // K

            double dblTsat = clsGlobalVariables.TBP(ref dblP1);
            SaturationTemperature = objUnitsConversion.convertTemperatureFromDegK(dblTsat, sTemperatureUnit);

            if (_dshParameters.InFlowRate <= 0)
                ErrorMessage = "Steam inlet flow rate must be greater than zero";
            else if (dblT1 <= dblTsat)
                ErrorMessage = "Steam inlet temperature must be above the saturation temperature";
            else if (dblT2 <= dblTsat)
                ErrorMessage = "Outlet set temperature must be above the saturation temperature";
            else if (dblT2 >= dblT1)
                ErrorMessage = "Outlet set temperature must be below the steam inlet temperature";
            else if (dblTsw >= dblT2)
                ErrorMessage = "Spray water temperature must be below the outlet set temperature";
            else if (_dshParameters.SWPressure <= _dshParameters.InPressure)
                ErrorMessage = "Spray water pressure must be above the steam inlet pressure";
            if (ErrorMessage != string.Empty)
                return false;

            _dshParameters.InEnthalpy = clsGlobalVariables.HBPT(ref dblP1, ref dblT1);
            _dshParameters.OutEnthalpy = clsGlobalVariables.HBPT(ref dblP1, ref dblT2);
            _dshParameters.SWEnthalpy = clsGlobalVariables.HBPT(ref dblPsw, ref dblTsw);
            if (_dshParameters.OutEnthalpy <= _dshParameters.SWEnthalpy || _dshParameters.InEnthalpy <= _dshParameters.OutEnthalpy)
            {
                ErrorMessage = "The steam and water conditions give no valid energy balance";
                return false;
            }

            double dblSprayKgh = _dshParameters.InFlowRate * (_dshParameters.InEnthalpy - _dshParameters.OutEnthalpy) / (_dshParameters.OutEnthalpy - _dshParameters.SWEnthalpy);
            double dblOutKgh = _dshParameters.InFlowRate + dblSprayKgh;

            double dblSWDensity = 1 / clsGlobalVariables.VBPT(ref dblPsw, ref dblTsw);
            double dblOutDensity = 1 / clsGlobalVariables.VBPT(ref dblP1, ref dblT2);
            double dblInDensity = 1 / clsGlobalVariables.VBPT(ref dblP1, ref dblT1);
            _dshParameters.SWFlowRate = objUnitsConversion.convertFlowRateFromKgh(dblSprayKgh, sFlowUnit, dblSWDensity);
            _dshParameters.OutFlowRate = objUnitsConversion.convertFlowRateFromKgh(dblOutKgh, sFlowUnit, dblOutDensity);
            _dshParameters.InFlowRate = objUnitsConversion.convertFlowRateFromKgh(_dshParameters.InFlowRate, sFlowUnit, dblInDensity);
            return true;
        }

        /// <summary>
        /// Finds the outlet temperature and specific volume for steam by holding the inlet enthalpy
        /// at the outlet pressure. It then computes the inlet velocity from the mass flow in lb/h,
        /// the specific volume in ft3/lb and the inlet pipe diameter. Results are written into the
        /// sizing parameters passed by ref.
        /// </summary>
        private void Calculate_SteamVelocity(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput,
               ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase,
               ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData,
           double FlowRate)
        {

            double dbl_P1 = _sizingParameters.P1_InStandardUnit;
            double dbl_P2 = _sizingParameters.P2_InStandardUnit;
            double dbl_Temperature = _sizingParameters.Temperature_InStandardUnit;
            double dbl_Fb = FlowRate;
            double dbl_ql = _sizingParameters.Gf;
            double dbl_DND = _sizingParameters.InletPipeID_IN;
            double dbl_DNU = _sizingParameters.OutletPipeID_IN;
            double dbl_seatDials_MM = _sizingParameters.SeatRingDia;
            double dbl_pressure_Mpa = 0;
            double dbl_Saturation_Temp = 0;
            double dbl_enthalpy_in_jule_By_kg = 0;
            double dbl_Fb_Lb_by_Hr = 0;
            double dbl_V1_Ft3_by_Lb = 0;
            double dbl_V2_Ft3_by_Lb = 0;

            // Any exception is passed on to the caller; fields assigned before the failure keep
            // their new values and later ones keep their old values.
            try
            {
                dbl_Temperature = Convert.ToDouble(_sizingParameters.Temperature_InStandardUnit);

                dbl_pressure_Mpa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "MPa a");
                double p1 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");

                dbl_Saturation_Temp = clsGlobalVariables.TBP(ref dbl_pressure_Mpa);
                dbl_enthalpy_in_jule_By_kg = clsGlobalVariables.HBPT(ref p1, ref dbl_Temperature);
                double enthalpy = dbl_enthalpy_in_jule_By_kg;
                dbl_enthalpy_in_jule_By_kg = dbl_enthalpy_in_jule_By_kg * 0.429923;

                // Using the inlet enthalpy at the outlet pressure treats the drop as
                // constant-enthalpy throttling.
                _sizingParameters.T2_StandardUnit = clsGlobalVariables.TBPH(ref dbl_pressure_Mpa, ref enthalpy);
                _sizingParameters.T2 = objUnitsConversion.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, _sizingDataFromUserInput.temperatureUnit);
                _sizingParameters.V2 = clsGlobalVariables.VBPH(ref dbl_pressure_Mpa, ref enthalpy);

                double dbl_Fb_Kg_by_Hr = 0;

                // An empty flow unit means the flow comes from W and its unit through kg/h.
                // Otherwise the FlowRate argument is taken as kg/h.
                if (_sizingParameters.QUnit == "")
                {
                    dbl_Fb_Kg_by_Hr = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.Gf * 1000);
                    dbl_Fb_Lb_by_Hr = objUnitsConversion.convertFlowRateFromKgh(dbl_Fb_Kg_by_Hr, "lb/h", 1000);
                }
                else
                {
                    dbl_Fb_Lb_by_Hr = objUnitsConversion.convertFlowRateFromKgh(dbl_Fb, "lb/h", 1000);
                }

                dbl_Temperature = objUnitsConversion.convertTemperatureFromDegK(_sizingParameters.Temperature_InStandardUnit, "deg r");
                dbl_P1 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "psi a");
                dbl_P2 = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "psi a");

                dbl_V1_Ft3_by_Lb = objUnitsConversion.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb");
                dbl_V2_Ft3_by_Lb = objUnitsConversion.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb");

                // For example, 1000 lb/h, 2 ft3/lb and a 4 in diameter give 3.0558*125/60, about
                // 6.37.
                _sizingParameters.InletVelocity = (3.0557749073643903 * (dbl_Fb_Lb_by_Hr * dbl_V1_Ft3_by_Lb / Math.Pow(dbl_DND, 2))) / 60;

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

using System;
using MelvoLin;

namespace QuaroDor
{
    class Sizing_DSH
    {
        Sizing_GetDataFromDatabase objGetGasDataFromDatabase;
        clsGetObjectsClass objObjectClass;
        clsUnitsConversion objUnitsConversion;
        Sizing_CalculateThermoDynamicProperties objCalculateProperties;
        Sizing_CommonFunctions objSizingCommon;

        public void convertInputs()
        {


        }
        public void calcSprayWaterQt()
        {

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

            // Any exception is discarded, so fields assigned before the failure keep their new
            // values and later ones keep their old values.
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
            { }
        }
    }
}

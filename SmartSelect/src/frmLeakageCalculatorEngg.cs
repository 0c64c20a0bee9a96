/*
 * Works out the seat leakage flow, and the cost figures used with it, for the leakage calculator
 * form. CalculateLeakageFlowRate chooses a method by leakage class id. For the classes based on
 * Cv, it scales the rated Cv and passes it to Calculate_LeakageFlow, then converts the result with
 * convertFlowratetolbhr. Calculate_LeakageFlow loads sizing data from the shared sizing-selection
 * form, sets up a flow calculation at shut-off pressure and temperature, and hands it to a
 * calculator chosen by fluid type. Both methods depend on ThermodynamicProperties to fill fluid
 * properties, and both read row 0 of the shared line-item dataset. The other members look up cost
 * and seat ring data, round outputs, validate input and set control state.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using C1.Win.C1List;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using System.Data.SqlClient;
using System.Management;

using MelvoLin;
using QuaroDor;
namespace SmartSelect
{
    public partial class frmLeakageCalculator : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Calculation Methods

        /// <summary>
        /// this function calculates the leakage flow rate based on given Rated Cv , Inlet Pressure and Delta P
        /// </summary>
        double Calculate_LeakageFlow(double dRatedCv, bool isExistingValve)
        {
            // The result stays 0 unless the fluid calculator below sets Q or W.
            double leakageFlow = 0;
            double ShutOffPress = 0, ShutOffTemp = 0, dPressOut = 0;
            double dChokePressureDrop = -99999;
            string sShutOffTempUOM = string.Empty, sShutOffPressUOM = string.Empty, sPressUOM = string.Empty;
            clsGetObjectsClass objGetObjects = new clsGetObjectsClass();
            objGetObjects.clsUnitsConversion_Instance();

            


            // Stays 1 (Max) when no service condition has a positive flow rate.
            Byte iServiceConditionId = 1;
            // This array is to check the if any service condition is less work like max (or) normal(or) minimum(or) Other(or) shutOff
            string[] sCaseNames = new string[5] { "Max", "Norm", "Min", "Other", "ShutOff" };

            // Logic to move current service condition like Max(or) Normal(or) Minimum(or) Other(or) Shut Off ....
            double dFlow = 0;
            // Checks Max, Norm, Min, Other and ShutOff in that order and keeps the first one with
            // a positive flow. The id is the index plus one, so an empty Max with a Norm flow of
            // 120 gives id 2.
            foreach (int iServCondIter in Enumerable.Range(0, 5))
            {
                
                // A blank or non-numeric cell makes TryParse give 0, so that condition counts as
                // having no flow.
                double.TryParse(MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0][sCaseNames[iServCondIter] + "FlowRate"].ToString(), out dFlow);
                if (dFlow > 0)
                {
                    iServiceConditionId = Convert.ToByte(iServCondIter + 1);
                    break;
                }
            }

            // Asssigning Values to Sizing Data Structures from Database
            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.getInitialDataforOrifice(Convert.ToByte(iServiceConditionId.ToString()));
            // These structures are the ones getInitialDataforOrifice has just filled for the
            // chosen condition, so that call must come first.
            _sizingParameters = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection._sizingParameters;
            _sizingDataFromUserInput = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection._sizingDataFromUserInput;
            _sizingDataFromDatabase = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection._sizingDataFromDatabase;
            _defaultData = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection._defaultData;

            // Filling Neccessary fields before calculations
            _sizingParameters.W = 0;
            // Q and W are cleared so that the check at the end sees only what this calculation
            // produced.
            _sizingParameters.Q = 0;
            // The scaled Cv is fixed here so that the calculator solves for flow and not for Cv.
            _sizingParameters.Cv = dRatedCv;
            // Id 2, "FLOW" and calcFlowRate together select a flow-rate calculation in the sizing
            // calculators.
            _sizingDataFromUserInput.calculationTypeID = 2;
            _sizingDataFromUserInput.calculationType = "FLOW";
            _sizingDataFromUserInput.calcFlowRate = true;
            _sizingParameters.IsForLeakage = true;
            if (isExistingValve)
            {
                // For an existing valve, the valve type comes from the comparison combo and not
                // from the sizing data.
                _sizingDataFromDatabase.valveTypeId = Convert.ToDouble(cboCompValveType.SelectedValue);
            }
            _sizingParameters.IsLeakageExistingValve = isExistingValve;

            // A blank ShutOffPressure cell is read as 0. Otherwise the cell value is converted
            // directly.
            ShutOffPress = Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffPressure"]) == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffPressure"]);

            // dChokePressureDrop is not used again after this assignment.
            dChokePressureDrop = ShutOffPress;

            ShutOffTemp = Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffTemp"]) == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffTemp"]);

            sShutOffTempUOM = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboTempUnit.SelectedValue.ToString();
            sShutOffPressUOM = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue.ToString();

            // The shut-off pressure is shown as the pressure drop in both boxes, because the whole
            // shut-off pressure is taken as the drop.
            txtCompPressureDrop.Text = txtPressureDrop.Text = ShutOffPress.ToString();

            // A gauge unit is switched to its absolute form, for example "psi g" to "psi a". The
            // value goes through bar a and back, so that P1 is absolute.
            if (sShutOffPressUOM.Contains(" g"))
            {
                sPressUOM = sShutOffPressUOM.Replace(" g", " a");
                dPressOut = objUnitconv.convertPressureToBarA(ShutOffPress, sShutOffPressUOM);
                dPressOut = objUnitconv.convertPressureFromBarA(dPressOut, sPressUOM);
            }
            else
            {
                dPressOut = ShutOffPress;
                sPressUOM = sShutOffPressUOM;
            }
            string sPressureUOM = "";
            if (sShutOffPressUOM.Contains(" g") || sShutOffPressUOM.Contains(" a"))
            {
                // Drops the last two characters of the unit, so "bar g" becomes "bar" for the
                // label. Units without " g" or " a" are shown unchanged.
                sPressureUOM = sShutOffPressUOM.Substring(0, sShutOffPressUOM.Length - 2);
            }
            else
            {
                sPressureUOM = sShutOffPressUOM;
            }
            lblCompInletUOM.Text = "(" + sPressureUOM + ")";

            // P2 is P1 minus the shut-off pressure. With an absolute P1 of 11 and a shut-off
            // pressure of 10, P2 is 1, so the drop across the seat is the full shut-off pressure.
            _sizingParameters.P1 = dPressOut;
            _sizingParameters.P2 = _sizingParameters.P1 - ShutOffPress;
            // ShutOffTemp is passed by ref because ThermodynamicProperties may lower it to the
            // boiling point. The property results go straight into _sizingParameters.
            ThermodynamicProperties(ref ShutOffTemp, sShutOffTempUOM, ShutOffPress, sPressUOM, ref _sizingParameters.Pv, ref _sizingParameters.Pc, ref _sizingParameters.Gf, ref _sizingParameters.Viscosity, ref _sizingParameters.Mw, ref _sizingParameters.k, ref _sizingParameters.Z, ref _sizingParameters.rho1);
            _sizingDataFromUserInput.pressureUnit = sPressUOM;
            _sizingDataFromUserInput.vaporPressureUnit = sPressUOM;

            // T1 is set only after the property call, so that it picks up any clamped temperature.
            _sizingParameters.T1 = ShutOffTemp;

            // Calculation Assignments based on Fluid Type
            short fluidId = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FLUID_TYPE"]);

            // Fluid types 1 and 5 use the liquid calculators, 2 and 3 the same gas pair, and 4 the
            // two-phase calculator. Any other value runs nothing, leaves Q and W at 0 and returns
            // 0.
            switch (fluidId)
            {
                case 1:
            case 5:
                    Sizing_LiquidSizingCalculationsForLeakage calculationLiquidLeakage = objGetObjects.clsLiquidSizingCalculationsForLeakage_Instance();
                    Sizing_LiquidSizingCalculations calculateLiquid = objGetObjects.clsLiquidSizingCalculations_Instance();
                    // The existing-valve flag picks the leakage-specific calculator; otherwise the
                    // general sizing calculator runs on the same data.
                    if (isExistingValve)
                    {
                        calculationLiquidLeakage.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                    }
                    else
                    { 
                        calculateLiquid.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                    }
                    break;
                case 2:
                    Sizing_GaquaroDorCalculationsForLeakage calculateGasLeakage = objGetObjects.clsGaquaroDorCalculationsForLeakage_Instance();
                    Sizing_GaquaroDorCalculations calculateGas = objGetObjects.clsGaquaroDorCalculations_Instance();
                    if (isExistingValve)
                    {
                        calculateGasLeakage.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, false);
                    }
                    else
                    {
                        calculateGas.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, false);
                    }
                    break;
            case 3:
                    Sizing_GaquaroDorCalculationsForLeakage calculatePseudo = objGetObjects.clsGaquaroDorCalculationsForLeakage_Instance();
                    Sizing_GaquaroDorCalculations calculate = objGetObjects.clsGaquaroDorCalculations_Instance();

                   if (isExistingValve)
                {
                    calculatePseudo.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, false);
                }
                else
                {
                    calculate.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, false);
                }
                break;
            case 4:
                    // Two-phase has no leakage variant, so the existing-valve flag makes no
                    // difference here.
                    Sizing_TwoPhaseSizingCalculations calculateTwoPhase = objGetObjects.TwoPhaseSizingCalculations_Instance();
                    
                    calculateTwoPhase.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                    break;
            }

            // A nonzero volumetric Q is returned first; otherwise the mass flow W is returned.
            if (_sizingParameters.Q != 0)
            {
                leakageFlow = _sizingParameters.Q;
            }
            else
            {
                leakageFlow = _sizingParameters.W;
            }

            return leakageFlow;
        }
        /// <summary>
        /// Gets fluid properties at shut-off conditions and writes them through the ref parameters.
        /// The boiling point at P1 caps the temperature, and a temperature that matches the boiling
        /// point is treated as saturated.
        /// </summary>
        private void ThermodynamicProperties(ref double ShutOffTemp, string ShutOffTempUOM, double ShutOffPress, string shutOffPressUOM, ref double Pv, ref double Pc, ref double Gf, ref double Viscosity, ref double Mw, ref double k, ref double Z, ref double rho1)
        {
            try
            {
                clsGetObjectsClass objGetObjects = new clsGetObjectsClass();
                QuaroDor.Sizing_CalculateThermoDynamicProperties objPvCalculation = objGetObjects.clsPvCalculation_Instance();
                // FLUIDNAME is read as a numeric fluid id, while the name passed on is fixed to
                // "water".
                double lFluidType = Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FLUID_TYPE"]);
                double lFluidId = Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FLUIDNAME"]);
                string sFluidName = "water";
                // The boiling point is taken at _sizingParameters.P1 in MPa a, not at the
                // ShutOffPress argument, so P1 must already be set before this call.
                double dPressMPa = objUnitconv.ConvertPressure(Convert.ToDouble(_sizingParameters.P1), shutOffPressUOM, "MPa a");
                double dTempK = objUnitconv.convertTemperatureToDegK(ShutOffTemp, ShutOffTempUOM);
                double tbp = MelvoLin.clsGlobalVariables.TBP(ref dPressMPa);
                // TBP returns -99999 when it has no boiling point, and then no clamp is applied.
                if (tbp != -99999)
                {
                    // Both values are rounded to whole kelvin. For example, 373.4 K against 372.6
                    // K gives 373 against 373, so there is no clamp, but the saturation check
                    // below holds.
                    if ((Math.Round(dTempK, 0) > Math.Round(tbp, 0)))
                    {
                        dTempK = tbp;
                        // The clamped temperature is converted back to the caller's unit and
                        // written through ref, so callers get the boiling point.
                        ShutOffTemp = objUnitconv.convertTemperatureFromDegK(dTempK, ShutOffTempUOM);
                    }
                }
                // isSat is set when the rounded temperature equals the rounded boiling point,
                // including after the clamp above.
                bool isSat = false;
                if (Math.Round(dTempK, 0) == Math.Round(tbp, 0))
                {
                    isSat = true;
                }
                else
                {
                    isSat = false;
                }
                // Check for fluid type ==2 . means it is in gas and it has different way to calculate
                if (lFluidType == 1 || lFluidType == 4 || lFluidType == 5)
                {
                    // Types 1, 4 and 5 fill vapour pressure, critical pressure, specific gravity
                    // and viscosity. The vapour pressure goes into _sizingParameters.Pv directly,
                    // and Mw, k, Z and rho1 keep the values they came in with.
                    objPvCalculation.Calculate_ThermoDynamicProperties(sFluidName, lFluidId, ShutOffTempUOM, shutOffPressUOM, lFluidType, ShutOffPress, ShutOffTemp, ref _sizingParameters.Pv, ref Pc, ref Gf, ref Viscosity, isSat);
                }
                else if (lFluidType == 2)
                {
                    // Type 2 fills molecular weight, k, critical pressure, Z and density. Type 3
                    // matches neither branch, so every output keeps its incoming value.
                    objPvCalculation.Get_GasProperties(lFluidId, sFluidName, ShutOffTempUOM, shutOffPressUOM, ShutOffPress, ShutOffTemp, ref Mw, ref k, ref Pc, ref Z, ref rho1);
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Turns a flow in sInFlowUOM into a mass flow: lb/hr when the line item uses English
        /// units, and kg/h otherwise. The density used comes from fluid properties at shut-off
        /// conditions.
        /// </summary>
        private double convertFlowratetolbhr(double dinFlowrate, string sInFlowUOM)
        {
            double dCompMW = 0, segGrav = 0, dInPress = 0, dInTemp = 0, dCompCompressibility = 0;
            double dShutoffPressureOut = 0;
            double lFlowrate = dinFlowrate;

            // Calculate Compressibility
            double.TryParse(MelvoLin.clsAttributeInfo.dsLineItem.Tables["selection"].Rows[0]["shutoffpressure"].ToString(), out dShutoffPressureOut);
            double.TryParse(MelvoLin.clsAttributeInfo.dsLineItem.Tables["selection"].Rows[0]["Shutofftemp"].ToString(), out dInTemp);
            dInTemp = objUnitconv.convertTemperatureToDegK(dInTemp, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["TempUOM"].ToString());
            dInPress = objUnitconv.convertPressureToBarA(dShutoffPressureOut, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["InletPressUOM"].ToString());

            // The same shut-off values are read a second time for the property call, which uses
            // the sizing form's units.
            double dShutOffPress = Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffPressure"]) == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffPressure"]);
            double dShutOffTemp = Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffTemp"]) == "" ? "0" : Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ShutOffTemp"]));

            string sTempUOM = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboTempUnit.SelectedValue.ToString();
            string sShutOffPressUOM = SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue.ToString();

            string sPressUOM ="";
            // Only the unit name changes from gauge to absolute; the pressure value stays as it
            // was read.
            if (sShutOffPressUOM.Contains(" g"))
            {
                 sPressUOM = sShutOffPressUOM.Replace(" g", " a");
            }
            else
            {
                sPressUOM = sShutOffPressUOM;
            }
          
            // segGrav receives the liquid specific gravity (Gf) and dCompCompressibility receives
            // Z. Which of them get set depends on the fluid type.
            ThermodynamicProperties(ref dShutOffTemp, sTempUOM, dShutOffPress, sPressUOM, ref _sizingParameters.Pv, ref _sizingParameters.Pc, ref segGrav, ref _sizingParameters.Viscosity, ref _sizingParameters.Mw, ref _sizingParameters.k, ref dCompCompressibility, ref _sizingParameters.rho1);

            // A zero segGrav means no liquid gravity was returned, so a gas density is built from
            // Mw instead: Mw divided by 28.97 gives the specific gravity relative to air.
            if (segGrav == 0)
            {
                dCompMW = _sizingParameters.Mw;
                double dGasSpGravity = dCompMW / 28.97;
                // The factor 100 turns bar into kPa. The temperature is in kelvin and the result
                // scales with 1 / (T × Z), so a Z of 0 makes it infinite.
                segGrav = 3.484484002886697 * (dGasSpGravity * (dInPress * 100) / (dInTemp * dCompCompressibility));
            }
            // Type 3 replaces any earlier value with 1 / specific volume from VBPT, evaluated at
            // the inlet pressure in MPa a and the temperature in kelvin.
            if (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["FLUID_TYPE"]) == 3)
            {
                double Inlet = objUnitconv.convertPressureFromBarA(dInPress, "MPa a");
                double dSpecificVolume = MelvoLin.clsGlobalVariables.VBPT(ref Inlet, ref dInTemp);
                segGrav = 1 / dSpecificVolume;

            }


            // Types 1, 2, 4 and 5 pass segGrav × 1000 as the density argument, so a gravity of
            // 0.998 becomes 998. Type 3 passes its VBPT density unscaled. Any other type returns
            // the input flow unchanged.
            switch (Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["FLUID_TYPE"]))
            {
                case 1:
                    // English converts to kg/h first and then to lb/hr. Metric stops at kg/h.
                    lFlowrate = ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["UOM"]).ToLower()) == "english")
                        ? (objUnitconv.convertFlowRateFromKgh(objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000), "lb/hr", segGrav * 1000))
                        : (objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000));
                    break;
                case 2:
                    lFlowrate = ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["UOM"]).ToLower()) == "english")
                        ? (objUnitconv.convertFlowRateFromKgh(objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000), "lb/hr", segGrav * 1000))
                        : (objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000));
                    break;
                case 3:
                    lFlowrate = ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["UOM"]).ToLower()) == "english")
                    ? (objUnitconv.convertFlowRateFromKgh(objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav), "lb/hr", segGrav))
                    : (objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav));
                    break;
                case 4:
                    lFlowrate = ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["UOM"]).ToLower()) == "english")
                     ? (objUnitconv.convertFlowRateFromKgh(objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000), "lb/hr", segGrav * 1000))
                     : (objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000)); break;
                case 5:
                    lFlowrate = ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["UOM"]).ToLower()) == "english")
                       ? (objUnitconv.convertFlowRateFromKgh(objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000), "lb/hr", segGrav * 1000))
                       : (objUnitconv.convertFlowRateToKgh(lFlowrate, sInFlowUOM, segGrav * 1000));
                    break;
            }

            return lFlowrate;
        }
        /// <summary>
        /// this function calculates the required leakage flow rate with given input parameters.
        /// </summary>
        public double CalculateLeakageFlowRate(int iLeakageClass, double dSeatDiam, double dRatedCv, double dPressureDrop, bool isExistingValve)
        {
            double LeakageFlowrate = 0;
            // Each class has two ids that share one method. An id not listed returns 0.
            switch (iLeakageClass)
            {
                case 101://ANSI Class II
                case 107:
                    // A rated Cv of 200 gives 0.02 Cv, which is then run as a flow calculation at
                    // shut-off conditions.
                    LeakageFlowrate = dRatedCv * 0.0001;
                    LeakageFlowrate = Calculate_LeakageFlow(LeakageFlowrate, isExistingValve);
                    // The calculator's result is taken to be in the service condition's flow rate
                    // unit.
                    LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["FlowRateUOM"].ToString());
                    break;
                case 104://ANSI Class III
                case 106:
                    // A rated Cv of 200 gives 0.2 Cv.
                    LeakageFlowrate = dRatedCv * 0.001;
                    LeakageFlowrate = Calculate_LeakageFlow(LeakageFlowrate, isExistingValve);
                    LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["FlowRateUOM"].ToString());
                    break;
                case 102://ANSI Class IV
                case 109:
                    string strUOM = string.Empty;
                    // Liquid types 1 and 5 scale with seat diameter in inches and pressure drop in
                    // psi a. A 50.8 mm seat (2 in) at 100 psi gives 0.0005 × 2 × 100 × 0.001 =
                    // 0.0001 l/m.
                    if (Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "int", "FLUID_TYPE")) == 1 || Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "int", "FLUID_TYPE")) == 5)
                    {
                        LeakageFlowrate = 0.0005 * objUnitConversion.convertLengthFromMM(dSeatDiam, "in") * objUnitConversion.ConvertPressure(dPressureDrop, MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "String", "PressureUOM"), "psi a") * 0.001;
                        strUOM = "l/m";
                    }
                    else if (Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "int", "FLUID_TYPE")) == 2 || Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "int", "FLUID_TYPE")) == 3)
                    {
                        // Gas types 2 and 3 depend only on the seat diameter in mm, so 100 mm
                        // gives 0.00111 m3/h. Other fluid types leave the flow at 0 and strUOM
                        // empty.
                        LeakageFlowrate = 11.1 * Math.Pow(10, -6) * dSeatDiam;
                        strUOM = "m3/h";
                    }
                    LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, strUOM);
                    break;
                case 103://ANSI Class V
                case 108:
                    // Fetches the nearest table row at or above the diameter and the nearest at or
                    // below it. On an exact match, UNION merges the two identical rows into one.
                    string strRefTableSQuery = "(SELECT top 1 SeatDiameterMM, MaxLeakage FROM LeakageFlowrate  WHERE  SeatDiameterMM >=" + dSeatDiam.ToString() + " ORDER BY SeatDiameterMM ASC) UNION (SELECT TOP 1 SeatDiameterMM, MaxLeakage FROM LeakageFlowrate  WHERE  SeatDiameterMM <=" + dSeatDiam.ToString() + " order by SeatDiameterMM desc);";
                    DataTable dtRefValue = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strRefTableSQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).Copy();
                    if (dtRefValue.Rows.Count > 0)
                    {
                        // Two rows are interpolated by SquareInterpolate. One row, from an exact
                        // match or a diameter beyond the end of the table, is used as it is. No
                        // rows leave 0, with no conversion.
                        if (dtRefValue.Rows.Count == 2)
                        {
                            LeakageFlowrate = objUnitconv.SquareInterpolate(dSeatDiam, Convert.ToDouble(dtRefValue.Rows[0][0]), Convert.ToDouble(dtRefValue.Rows[1][0]), Convert.ToDouble(dtRefValue.Rows[0][1]), Convert.ToDouble(dtRefValue.Rows[1][1]));
                        }
                        else
                        {
                            LeakageFlowrate = Convert.ToDouble(dtRefValue.Rows[0][1]);
                        }

                        // MaxLeakage values in the table are taken as ml/m.
                        LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, "ml/m");
                    }
                    break;
                case 111:// ANSI Class USER DEFINED
                    // The user-defined flow is taken from the text box with no unit conversion,
                    // and unparsable text gives 0.
                    double.TryParse(txtCompLeakageFlowRate.Text, out LeakageFlowrate);
                    break;



                case 112:
                    // FCI Class DA
                    LeakageFlowrate = dRatedCv * 0.005;
                    LeakageFlowrate = Calculate_LeakageFlow(LeakageFlowrate, isExistingValve);
                    LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["FlowRateUOM"].ToString());
                    break;
                case 113:
                    //FCI Class IV
                    LeakageFlowrate = dRatedCv * 0.000005;
                    LeakageFlowrate = Calculate_LeakageFlow(LeakageFlowrate, isExistingValve);
                    LeakageFlowrate = convertFlowratetolbhr(LeakageFlowrate, MelvoLin.clsAttributeInfo.dsLineItem.Tables["ServiceCondition"].Rows[0]["FlowRateUOM"].ToString());
                    break;
            }

            return LeakageFlowrate;
        }

        /// <summary>
        /// This function returns the cost factor of the selected plant fuel.
        /// </summary>
        internal double CalculateAnnualCost()
        {
            // Only the Cg factor is returned, and the other three cost values are discarded. The
            // factor is per lb or per kg according to the unit system.
            double dFuelCostMMBtu, dBoilerEfficiency, dOtherCost, dCg;
            GetCostData(out dFuelCostMMBtu, out dBoilerEfficiency, out dOtherCost, out dCg);
            return dCg;
        }
        private double FlowRounding(double Flow)
        {
            double dblFlow = 0;

            // NaN and infinity become 0. Negative finite values match no branch and also return 0.
            if (double.IsNaN(Flow) || Double.IsInfinity(Flow)) // Tp check either double.Nan or Infinity
            { 
                dblFlow = 0;
            }
            else if (Flow >= 0 && Flow <= 5)
            {
                // Flows up to 5 keep two decimals unless that rounds to 0, when three are kept:
                // 0.0042 gives 0.004 and 3.456 gives 3.46. Above 5 up to 100 keeps one decimal
                // (57.26 gives 57.3), and above 100 is rounded to a whole number.
                if (System.Math.Round(Flow, 2) == 0)
                {
                    dblFlow = System.Math.Round(Flow, 3);                   
                }
                else
                { dblFlow = System.Math.Round(Flow, 2); }
            }
            else if (Flow > 5 && Flow <= 100)
            {
                dblFlow = System.Math.Round(Flow, 1);
            }
            else if (Flow > 100)
            {
                dblFlow = System.Math.Round(Flow, 0);
            }
            return dblFlow;
        }
        public double SeatRingDiameter(int iValveModelId, int iValveSize, int iRatedCvId, DataTable dtSelect,bool bIsProposed)
        {
            // Both lookups return inches, which are converted to mm and rounded to two places, so
            // 1.5 in gives 38.1.
            double seatRing = 0;
            string strAttrbQuery=string.Empty;

            if (iValveModelId == 1)
            {
                // A model whose lists offer no travel leaves it empty: id 0 then, as the actuator's travel lookup does.
                string sTravel = Convert.ToString(dtSelect.Rows[0]["Travel"]) == "" ? "0" : Convert.ToString(dtSelect.Rows[0]["Travel"]);
                //Geenral//
                strAttrbQuery = "SELECT SeatDia_in FROM RatedCV_L WHERE ValveModelID = 1  And ValveSizeID = " + iValveSize.ToString() + " And CageTypeID = " + Convert.ToString(dtSelect.Rows[0]["CageType"]) + " And TravelId = " + sTravel + " And TrimCharID = " + Convert.ToString(dtSelect.Rows[0]["TrimChar"] )+ " And RatedCVID = " + iRatedCvId.ToString() + " And TrimTypeID = " + Convert.ToString(dtSelect.Rows[0]["TrimType"]);
                seatRing = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strAttrbQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString)), "in"), 2);
                // When the exact match gives 0, the lookup is retried without RatedCVID and
                // TrimTypeID.
                if (seatRing == 0)
                {
                    strAttrbQuery = "SELECT SeatDia_in FROM RatedCV_L WHERE ValveModelID = 1  And ValveSizeID = " + iValveSize.ToString() + " And CageTypeID = " + Convert.ToString(dtSelect.Rows[0]["CageType"]) + " And TravelId = " + sTravel + " And TrimCharID = " + Convert.ToString(dtSelect.Rows[0]["TrimChar"]);
                    seatRing = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strAttrbQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString)), "in"), 2);
            
                }
            }
            else if (iValveModelId != 1)
            {
                   strAttrbQuery=string.Empty;
                    // Other models read the joined seat ring tables, where a ValveSizeID or
                    // TrimSizeID of -1 matches any size.
                    strAttrbQuery = "SELECT SeatRingDia_Ref.SeatRingDia FROM SeatRingDia_Ref inner join SeatRingDia_L on SeatRingDia_Ref.SeatRingDiaID=SeatRingDia_L.SeatRingDiaID " + "WHERE SeatRingDia_L.ValveModelID=" + iValveModelId.ToString() + " AND (SeatRingDia_L.ValveSizeID=" + iValveSize.ToString() + " OR SeatRingDia_L.ValveSizeID=-1)  " + "AND (TrimSizeID=" + Convert.ToString(dtSelect.Rows[0]["TrimSize"]) + " OR TrimSizeID=-1);";
                    seatRing = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strAttrbQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString)), "in"), 2);
            }
            return seatRing;
        }
        internal void GetCostData(out double dFuelCostMMBtu, out double dBoilerEfficiency, out double dOtherCost, out double dCg)
        {
            // The outputs start at 0, so a fuel id with no row returns zeros.
            dFuelCostMMBtu = 0;
            dBoilerEfficiency = 0;
            dOtherCost = 0;
            dCg = 0;

            // The row is chosen by the plant fuel combo's selected id.
            string strRefTableSQuery = "Select FuelCostMMBtu, BoilerEfficiency, OtherCost, Cglb, Cgkg from PlantFuelType where PlantFuelId=" + Convert.ToInt16(cboPlantFluidType.SelectedValue);
            OleDbDataReader dtrFluidType = SmartSelect.Classes.clsObjectClass.objCommon.GetDataReaderValue(strRefTableSQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);



            if (dtrFluidType.HasRows)
            {
                // If several rows match, the values from the last row are kept.
                while (dtrFluidType.Read())
                {
                    dFuelCostMMBtu = Convert.ToDouble(dtrFluidType["FuelCostMMBtu"]);
                    dBoilerEfficiency = Convert.ToDouble(dtrFluidType["BoilerEfficiency"]);
                    dOtherCost = Convert.ToDouble(dtrFluidType["OtherCost"]);
                    // English units take the per-lb factor Cglb, and any other system takes the
                    // per-kg factor Cgkg.
                    if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("Selection", "string", "UOM").ToLower() == "english")
                    {
                        dCg = Convert.ToDouble(dtrFluidType["Cglb"]);
                    }
                    else
                    { dCg = Convert.ToDouble(dtrFluidType["Cgkg"]); }
                }

            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// this function Enables or Disables the C1Combox and TextBoxes
        /// </summary>
        /// <param name="bIsEnabled"></param>
        public void EnableDisableControls(bool bIsEnabled)
        {
            // One flag switches every input of the comparison valve at once.
            cboCompValveType.Enabled = bIsEnabled;
            cboCompValveSize.Enabled = bIsEnabled;
            cboCompLeakageClass.Enabled = bIsEnabled;
            cboCompPressureRating.Enabled = bIsEnabled;
            cboCompCV.Enabled = bIsEnabled;
            txtCompCv.Enabled = bIsEnabled;
            txtCompAnnualLeakageCost.Enabled = bIsEnabled;
            txtCompPressureDrop.Enabled = bIsEnabled;
            txtCompLeakageFlowRate.Enabled = bIsEnabled;
            txtCompSeatDiameter.Enabled = bIsEnabled;
            txtCompAnnualCost.Enabled = bIsEnabled;
        }
        /// <summary>
        /// this function is to set the Re-Calc button if any modifications has done by the user
        /// </summary>
        public void SetRecalc()
        {
            // Runs only when no saving is shown, as after clearText. It marks the results as
            // stale.
            if (txtAnnualSaving.Text == "")
            {
                btnCalculate.Text = "Re-Calc";
                btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                btnCalculate.UseVisualStyleBackColor = false;
                btnCalculate.BackColor = Color.Red;
                btnCalculate.UseVisualStyleBackColor = false;
                btnCalculate.BackColor = Color.Red;
                // Clearing this flag records that the leakage results are not saved after the
                // change.
                clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
            }
        }

        /// <summary>
        /// This function is to validate all the required fields before calculations
        /// </summary>
        private bool ValidateBeforeCalc()
        {
            // Each check shows the tooltip for 10000 ms on the failing control and stops at the
            // first failure.
            string strMessage = string.Empty;

            #region Rated Cv
            if (txtCompCv.Text == string.Empty)
            {
                strMessage = "Please Enter Value";
                supMandatoryTltp.Show(strMessage, txtCompCv, 0, 0, 10000);
                return false;
            }
            // Numbers are normalised: ".5" becomes "0.5", and a trailing dot is padded to four
            // characters, so "12." becomes "12.0" and "1." becomes "1.00". "123." is already four
            // characters and stays as it is.
            if (txtCompCv.Text.StartsWith("."))
            {
                txtCompCv.Text = txtCompCv.Text.Insert(0, "0");
            }
            if (txtCompCv.Text.EndsWith("."))
            {
                txtCompCv.Text = txtCompCv.Text.PadRight(4, '0');
            }
            #endregion

            #region Seat Diameter
            if (txtCompSeatDiameter.Text == string.Empty)
            {
                strMessage = "Please Enter Value";
                supMandatoryTltp.Show(strMessage, txtCompSeatDiameter, 0, 0, 10000);
                return false;
            }
            if (txtCompSeatDiameter.Text.StartsWith("."))
            {
                txtCompSeatDiameter.Text = txtCompSeatDiameter.Text.Insert(0, "0");
            }
            if (txtCompSeatDiameter.Text.EndsWith("."))
            {
                txtCompSeatDiameter.Text = txtCompSeatDiameter.Text.PadRight(4, '0');
            }
            #endregion

            #region Leakage FlowRate
            // A flow value is required only when the leakage class combo is at index 0. The
            // "(Enter Value)" placeholder counts as empty.
            if (cboCompLeakageClass.SelectedIndex == 0)
            {
                if (txtCompLeakageFlowRate.Text == string.Empty || txtCompLeakageFlowRate.Text == "(Enter Value)")
                {
                    strMessage = "Please Enter Value";
                    supMandatoryTltp.Show(strMessage, txtCompLeakageFlowRate, 0, 0, 10000);
                    return false;
                }
            }
            if (txtCompLeakageFlowRate.Text.StartsWith("."))
            {
                txtCompLeakageFlowRate.Text = txtCompLeakageFlowRate.Text.Insert(0, "0");
            }
            if (txtCompLeakageFlowRate.Text.EndsWith("."))
            {
                txtCompLeakageFlowRate.Text = txtCompLeakageFlowRate.Text.PadRight(4, '0');
            }
            #endregion

            #region If Custom Radio is selected but its value is "" or Null
            // A custom annual cost must be neither empty nor the placeholder text.
            if (rdbCustomAnnualCost.Checked)
            {
                if (txtCompAnnualCost.Text == string.Empty)
                {
                    strMessage = "Please Enter Value";
                    supMandatoryTltp.Show(strMessage, txtCompAnnualCost, 0, 0, 10000);
                    return false;
                }
                if (txtCompAnnualCost.Text == "(Enter Value)")
                {
                    strMessage = "Please Enter Value";
                    supMandatoryTltp.Show(strMessage, txtCompAnnualCost, 0, 0, 10000);
                    return false;
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// this function clear the Annual Cost and Annual Saving Text's when the calculations are Re-Calculated
        /// </summary>
        public void clearText()
        {
            // The annual cost is cleared only in auto mode, so a value the user typed in custom
            // mode is kept.
            if (rdbAutoAnnualCost.Checked)
            {
                txtCompAnnualCost.Text = "";
            }
            txtCompAnnualLeakageCost.Text = "";
            txtAnnualSaving.Text = "";
            
        }
        /// <summary>
        /// this function is to Round the Outputs based on conditions.
        /// </summary>

        private void SetRound(ref TextBox txt)
        {
            // "ZERO" is left as it is, and any other non-numeric text makes double.Parse throw.
            // Below 1 keeps two decimals (0.456 gives 0.46), 1 to under 10 keeps one (3.27 gives
            // 3.3), and 10 or more rounds to a whole number (42.6 gives 43).
            if (txt.Text != "ZERO")
            {
                if (double.Parse(txt.Text) < 1)
                {
                    txt.Text = Math.Round((double.Parse(txt.Text)), 2).ToString();
                }

                else if (double.Parse(txt.Text) >= 1 && double.Parse(txt.Text) < 10)
                {
                    txt.Text = Math.Round((double.Parse(txt.Text)), 1).ToString();
                }
                else if (double.Parse(txt.Text) >= 10)
                {
                    txt.Text = Math.Round((double.Parse(txt.Text)), 0).ToString();
                }
            }
        }

        /// <summary>
        /// this function is to Set the Combo Box Based on the UOM Selection.
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="AttributeColumnName"></param>
        /// <param name="sUOM"></param>
        private void SetComboBoxPerUOM(ref C1.Win.C1List.C1Combo cmb, string AttributeColumnName, string sUOM)
        {
            // English shows the given column and hides valvesizeMM. Any other system hides the
            // column named "valvesizein", whatever name was passed in, and binds to valvesizeMM.
            if (sUOM.ToLower().Equals("english"))
            {
                cmb.Splits[0].DisplayColumns[AttributeColumnName].Visible = true;
                cmb.Splits[0].DisplayColumns["valvesizeMM"].Visible = false;
                cmb.DisplayMember = AttributeColumnName;
                cmb.DataMember = AttributeColumnName;
            }
            else
            {
                cmb.Splits[0].DisplayColumns["valvesizein"].Visible = false;
                cmb.Splits[0].DisplayColumns["valvesizeMM"].Visible = true;
                cmb.DisplayMember = "valvesizeMM";
                cmb.DataMember = "valvesizeMM";
            }
        }


        private void SetAttrbValue(string sRefTableName, string sIdColumn, string sValueColumn, string sValue, C1.Win.C1List.C1Combo cboAttrbCombo)
        {
            // The query selects the id and value columns for the row whose id equals sValue, which
            // is inserted as written.
            string strAttrbQuery = "Select " + sIdColumn + "," + sValueColumn + " from " + sRefTableName + " Where " + sIdColumn + "=" + sValue;
            OleDbDataReader drAttrbReader = null;
            try
            {
                drAttrbReader = SmartSelect.Classes.clsObjectClass.objCommon.GetDataReaderValue(strAttrbQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (drAttrbReader.HasRows)
                {
                    while (drAttrbReader.Read())
                    {
                        // If several rows come back, the last one sets the text and tag.
                        cboAttrbCombo.Text = Convert.ToString(drAttrbReader[sValueColumn]);
                        cboAttrbCombo.Tag = Convert.ToString(drAttrbReader[sIdColumn]);
                        // The combo is disabled so that the value read from the table cannot be
                        // changed.
                        cboAttrbCombo.Enabled = false;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (drAttrbReader != null)
                {
                    // The reader is closed in finally. Any exception from the query or the read is
                    // ignored, and the combo keeps whatever state it had reached.
                    drAttrbReader.Close();
                }
            }




        }
        #endregion



    }
}

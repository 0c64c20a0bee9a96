/*
 * Computes the liquid sizing results for a leakage case from three ref structs: user input,
 * database data and sizing parameters. CalculateSizingParameters is the entry point and runs the
 * steps in a fixed order. It settles P2 or DeltaP in user units, converts everything to mm, bar a,
 * kelvin, kg/h and m3/h, and then lets database values replace several of the converted diameters
 * and flows. After that it derives Ff, DeltaPMax and Kc, computes the flow rate for a FLOW
 * calculation, and computes the outlet temperature. Every method swallows its own exceptions
 * through LogError, so a failing step leaves the structs partly updated, and a value-returning
 * method then returns the zero it started with.
 */
using System;

namespace QuaroDor
{
	public class Sizing_LiquidSizingCalculationsForLeakage
	{
		private Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;
		private clsGetObjectsClass objObjectClass;
		private clsUnitsConversion objUnitsConversion;
		/// <summary>
		/// Volume-flow equations below use N1 with flow in m3/h, pressures in bar a and Gf. Their
		/// mass-flow twins use the literal 27.3 with Gf * 1000 instead.
		/// </summary>
		private const double N1 = 0.865;
		private const double N18 = 1d;
		private const double Tc = 647.3;
		private const double Pc = 221.2;
		private const double Hc = 70.1204;
		private const double Vc = 0.00317;
		/// <summary>
		/// Built inline, unlike the database and unit helpers, which come from the object factory
		/// in the constructor.
		/// </summary>
		private Sizing_CommonFunctions objSizingCommon = new Sizing_CommonFunctions();
		private double N2 = 2.14 * Math.Pow(10d, -3d);
		private double N4 = 7.6 * Math.Pow(10d, -2d);
		private double N33 = 5.58 * Math.Pow(10d, 1d);

		/// <summary>
		/// Gets the database and unit-conversion helpers from clsGetObjectsClass. A failure here is
		/// logged and not rethrown, so the object is still created with those fields unset.
		/// </summary>
		public Sizing_LiquidSizingCalculationsForLeakage () {
			try {
				objObjectClass = new clsGetObjectsClass();
				objGetLiquidDataFromDatabase = objObjectClass.clsGetLiquidDataFromDatabase_Instance();
				objUnitsConversion = objObjectClass.clsUnitsConversion_Instance();
			}
			catch (Exception ex) {
				LogError(ex, "  Sizing_LiquidSizingCalculations()");
			}
		}

		/// <summary>
		/// Appends the exception message and the location tag to the shared global
		/// ExceptionMessage, then hands the exception to clsException.catchErr. Callers carry on
		/// after it returns.
		/// </summary>
		private static void LogError (Exception ex, string location) {
			MelvoLin.clsGlobalVariables globals = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
			globals.ExceptionMessage = globals.ExceptionMessage + ex.Message + location;
			clsException.catchErr(ex);
		}

		/// <summary>
		/// Case-insensitive match on the calculation type, so "cv", "Kv" and "FLOW" all count. The
		/// string must not be null.
		/// </summary>
		private static bool IsCvKvOrFlow (string calculationType) {
			string type = calculationType.ToUpper();
			return type == "CV" || type == "KV" || type == "FLOW";
		}

		/// <summary>
		/// Order matters: conversion must run before SetDataFromDatabase, which overwrites the
		/// converted diameters and flows. The diameters must be final before the Fp coefficients
		/// are computed, and DeltaPMax must exist before Calculate_FlowRate chooses a flow state.
		/// For CV and KV runs, FlowStateCondition is not set here, so it keeps whatever value it
		/// arrived with.
		/// </summary>
		public void CalculateSizingParameters (ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData) {
			try {
				// The missing one of DeltaP or P2 is filled in user units first, so the conversion
				// step that follows receives both P1 and P2.
				if (IsCvKvOrFlow(_sizingDataFromUserInput.calculationType)) {
					if (_sizingDataFromUserInput.isCalculatePressureDrop) {
						_sizingParameters.DeltaP = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
					}
					else if (_sizingDataFromUserInput.isCalculateOutletPressure) {
						_sizingParameters.P2 = Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
					}
				}
				ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
				SetDataFromDatabase(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
				if (IsCvKvOrFlow(_sizingDataFromUserInput.calculationType)) {
					// DeltaP is recomputed from the converted pressures so that it is in bar a and
					// matches P1 and P2 as converted, rather than being a converted user-unit
					// difference.
					_sizingParameters.DeltaP_InStandardUnit = objSizingCommon.Calculate_DeltaP(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit);
				}
				objSizingCommon.Calculate_FpCoefficients(_sizingParameters.InletPipeDia_InStandardUnit, _sizingParameters.OutletPipeDia_InStandardUnit, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.ValveOutletDia_InStandardUnit, ref _sizingParameters.KSummation, ref _sizingParameters.Ki, ref _sizingParameters.K1, ref _sizingParameters.K2, ref _sizingParameters.K1B, ref _sizingParameters.K2B);
				// This runs after SetDataFromDatabase, which turns a blank valve line into
				// "Initial Calculation". A blank line therefore also gets the preliminary default
				// FL.
				if (_sizingParameters.FL == 0d || _sizingDataFromUserInput.valveLine == "Initial Calculation")
					_sizingParameters.FL = _defaultData.defaultPreliminaryFL;
				// Ff uses the bar a vapour pressure Pv and the struct's Pc field, not the Pc
				// constant of this class.
				_sizingParameters.Ff = Calculate_Ff(_sizingParameters.Pv_InStandardUnit, _sizingParameters.Pc_InStandardUnit);
				if (IsCvKvOrFlow(_sizingDataFromUserInput.calculationType)) {
					// Example: P1 10, Ff 0.94, Pv 1 and FL 0.9 give (10 - 0.94) * 0.81 = 7.34 bar.
					_sizingParameters.DeltaPMax = Calculate_DeltaPMax(_sizingParameters.Ff, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit, _sizingParameters.FL);
				}
				if (IsCvKvOrFlow(_sizingDataFromUserInput.calculationType)) {
					// Example: DeltaP 5, P1 10 and Pv 1 give Kc = 5 / 9 = 0.556.
					_sizingParameters.Kc = Calculate_Kc(_sizingParameters.DeltaP_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Pv_InStandardUnit);
				}
				// Both flows are cleared so the flow-rate step starts from nothing. Cv is
				// converted first because every flow equation works in Cv, which means the Cv
				// field holds a Cv from here on even when the input was Kv.
				if (_sizingDataFromUserInput.calculationType.ToUpper() == "FLOW") {
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.FlowRate_InStandardUnit = 0d;
					_sizingParameters.Cv = GetCvKvValue(_sizingParameters.IsKv, _sizingParameters.Cv);
					Calculate_FlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, _defaultData);
				}
				// Condition 0 means no flow state was chosen, so the text stays empty and no
				// lookup is made.
				if (_sizingParameters.FlowStateCondition != 0) {
					_sizingDataFromDatabase.flowState = objGetLiquidDataFromDatabase.GetFlowState_FromDatabase(_sizingParameters.FlowStateCondition, _defaultData.languageID);
				}
				else {
					_sizingDataFromDatabase.flowState = "";
				}
				double p1InMPa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
				double p2InMPa = objUnitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "MPa a");
				// Downstream temperature assumes an isenthalpic drop: enthalpy is taken at inlet
				// temperature and inlet pressure, then temperature is solved back at outlet
				// pressure and that enthalpy. Both helpers take pressure in MPa a and temperature in
				// kelvin, hence the conversions above. The tables are water's, so any other liquid
				// takes its enthalpy at the outlet pressure and keeps its inlet temperature.
				double phInMPa = _sizingDataFromUserInput.fluidName.ToLower() == "water" ? p1InMPa : p2InMPa;
				// Both the enthalpy and temperature helpers take their arguments by ref.
				double enthalpy = MelvoLin.clsGlobalVariables.HBPT(ref phInMPa, ref _sizingParameters.Temperature_InStandardUnit);
				_sizingParameters.T2_StandardUnit = MelvoLin.clsGlobalVariables.TBPH(ref p2InMPa, ref enthalpy);
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateSizingParameters()");
			}
		}

		/// <summary>
		/// A Kv value is converted to Cv through the unit helper with the "CV" target. Otherwise
		/// the input is returned unchanged.
		/// </summary>
		public double GetCvKvValue (bool isKv, double Cv) {
			if (isKv)
				return objUnitsConversion.convertKvToCv(Cv, "CV");
			return Cv;
		}

		/// <summary>
		/// Every length, pipe sizes and ODs included, is read in valveSizeUnit. Pressures go to bar
		/// a and then from bar a to Pa, while the psia values are converted straight from the
		/// user's pressure unit. Several of these results are overwritten later by
		/// SetDataFromDatabase.
		/// </summary>
		public void ConvertInputsToSpecificUnits (ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData) {
			try {
				string sizeUnit = _sizingDataFromUserInput.valveSizeUnit;
				_sizingParameters.ValveSize_InMM = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, sizeUnit);
				_sizingParameters.ValveInletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, sizeUnit);
				// A valve size of 0 means no valve size was given, so the inlet pipe size stands
				// in for it. The outlet side uses the outlet pipe size in the same way.
				_sizingParameters.ValveInletDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0d ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize, sizeUnit);
				_sizingParameters.ValveOutletDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.valveSize == 0d ? _sizingDataFromUserInput.outletPipeSize : _sizingDataFromUserInput.valveSize, sizeUnit);
				// Converts the existing pipe ID fields in place, so a second call would convert
				// them again. SetDataFromDatabase replaces both fields afterwards.
				_sizingParameters.InletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.InletPipeID_IN, sizeUnit);
				_sizingParameters.OutletPipeID_IN = objUnitsConversion.ConvertLengthToInches(_sizingParameters.OutletPipeID_IN, sizeUnit);
				_sizingParameters.InletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeSize, sizeUnit);
				_sizingParameters.OutletPipeDia_InInch = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeSize, sizeUnit);
				_sizingParameters.ValveOutletDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.valveSize, sizeUnit);
				_sizingParameters.InletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeSize, sizeUnit);
				_sizingParameters.OutletPipeDia_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeSize, sizeUnit);
				_sizingParameters.InletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeOD, sizeUnit);
				_sizingParameters.OutletPipeOD_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeOD, sizeUnit);
				_sizingParameters.InletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.inletPipeWallThickness, sizeUnit);
				_sizingParameters.OutletPipeWallThickness_InStandardUnit = objUnitsConversion.convertLengthToMM(_sizingDataFromUserInput.outletPipeWallThickness, sizeUnit);
				_sizingParameters.P1_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit);
				_sizingParameters.P2_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit);
				_sizingParameters.Pv_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pv, _sizingDataFromUserInput.vaporPressureUnit);
				// The critical pressure is read in the vapour-pressure unit, not the process
				// pressure unit.
				_sizingParameters.Pc_InStandardUnit = objUnitsConversion.convertPressureToBarA(_sizingParameters.Pc, _sizingDataFromUserInput.vaporPressureUnit);
				_sizingParameters.Temperature_InStandardUnit = objUnitsConversion.convertTemperatureToDegK(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit);
				// Gf * 1000 is passed as the third argument so that the helper can move between
				// volume-based and mass-based units. W_InKgh keeps a kg/h copy, because
				// SetDataFromDatabase may later reuse W_InStandardUnit for a volume.
				_sizingParameters.W_InStandardUnit = objUnitsConversion.convertFlowRateToKgh(_sizingParameters.W, _sizingParameters.WUnit, _sizingParameters.Gf * 1000d);
				_sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;
				_sizingParameters.Q_InStandardUnit = objUnitsConversion.convertFlowRatetoM3H(_sizingParameters.Q, _sizingParameters.QUnit);
				_sizingParameters.MaxVelocity_InStandardUnit = objUnitsConversion.convertVelocityToMetric(_defaultData.defaultMaxLiquidVelocity, _sizingDataFromUserInput.velocityUnit);
				_sizingParameters.P1_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P1_InStandardUnit, "bar a");
				_sizingParameters.P2_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.P2_InStandardUnit, "bar a");
				_sizingParameters.Pv_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.Pv_InStandardUnit, "bar a");
				_sizingParameters.Pc_InPa = objUnitsConversion.convertPressureToPaA(_sizingParameters.Pc_InStandardUnit, "bar a");
				// Round trip: the default maximum velocity goes to metric and then back to the
				// user's velocity unit.
				_sizingParameters.Velocity_InUserSpecifiedUnit = objUnitsConversion.convertVelocityFromMetric(_sizingParameters.MaxVelocity_InStandardUnit, _sizingDataFromUserInput.velocityUnit);
				_sizingParameters.P1_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit, "psi a");
				_sizingParameters.P2_Inpsia = objUnitsConversion.convertPressure(_sizingParameters.P2, _sizingDataFromUserInput.pressureUnit, "psi a");
			}
			catch (Exception ex) {
				LogError(ex, "  ConvertInputsToSpecificUnits()");
			}
		}

		/// <summary>
		/// Clears the flow quantity and units that do not apply to the flow type and calculation
		/// type. It then fixes the diameters in mm and in inches, looks up size IDs, the sizing
		/// data code, the Kc limit, the seat ring diameter and the velocity limit. The unit fields
		/// blanked here decide which branch Calculate_FlowRate takes later.
		/// </summary>
		public void SetDataFromDatabase (ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData) {
			try {
				string flowType = _sizingDataFromDatabase.flowType.ToUpper();
				string calculationType = _sizingDataFromUserInput.calculationType.ToUpper();
				bool isCvOrKv = calculationType == "CV" || calculationType == "KV";

				// For a CV or KV run, the unused flow quantity is cleared: volume for a mass-flow
				// type, mass for a volume-flow type. A P1 or P2 run also clears the pressure being
				// solved for. A FLOW run clears both flows but blanks only the unit of the
				// quantity that is not used.
				if (flowType == "MASS" && isCvOrKv) {
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.QUnit = "";
				}
				else if (flowType == "VOLUME" && isCvOrKv) {
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.WUnit = "";
				}
				else if (flowType == "MASS" && calculationType == "P1") {
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.QUnit = "";
					_sizingParameters.P1 = 0d;
					_sizingParameters.P1_InStandardUnit = 0d;
				}
				else if (flowType == "VOLUME" && calculationType == "P1") {
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.WUnit = "";
					_sizingParameters.P1 = 0d;
					_sizingParameters.P1_InStandardUnit = 0d;
				}
				else if (flowType == "MASS" && calculationType == "P2") {
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.QUnit = "";
					_sizingParameters.P2 = 0d;
					_sizingParameters.P2_InStandardUnit = 0d;
				}
				else if (flowType == "VOLUME" && calculationType == "P2") {
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.WUnit = "";
					_sizingParameters.P2 = 0d;
					_sizingParameters.P2_InStandardUnit = 0d;
				}
				else if (flowType == "MASS" && calculationType == "FLOW") {
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.QUnit = "";
				}
				else if (flowType == "VOLUME" && calculationType == "FLOW") {
					_sizingParameters.Q = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					_sizingParameters.W = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					_sizingParameters.WUnit = "";
				}

				// With no volume flow, the kg/h value is converted to m3/h using Gf * 1000. The
				// kg/h figure is saved in W_InKgh, and then W_InStandardUnit is overwritten with
				// the m3/h figure. After this, only W_InKgh is reliably in kg/h.
				if (_sizingParameters.Q == 0d) {
					_sizingParameters.FlowRate_InStandardUnit = objUnitsConversion.convertFlowRateFromKgh(_sizingParameters.W_InStandardUnit, "m3/h", 1000d * _sizingParameters.Gf);
					_sizingParameters.W_InKgh = _sizingParameters.W_InStandardUnit;
					_sizingParameters.W_InStandardUnit = _sizingParameters.FlowRate_InStandardUnit;
				}
				else {
					_sizingParameters.FlowRate_InStandardUnit = _sizingParameters.Q_InStandardUnit;
				}

				// A size unit other than "mm" is converted by the database helper. An "mm" size is
				// taken as given. In both cases a zero valve size falls back to the inlet pipe
				// size.
				if (_sizingDataFromUserInput.valveSizeUnit != "mm") {
					_sizingDataFromDatabase.inletPipeDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.inletPipeSize);
					_sizingDataFromDatabase.outletPipeDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.outletPipeSize);
					_sizingDataFromDatabase.valveDiameterStandardUnit = objGetLiquidDataFromDatabase.convertValveSizeToMM(_sizingDataFromUserInput.valveSize == 0d ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize);
				}
				else {
					_sizingDataFromDatabase.inletPipeDiameterStandardUnit = _sizingDataFromUserInput.inletPipeSize;
					_sizingDataFromDatabase.outletPipeDiameterStandardUnit = _sizingDataFromUserInput.outletPipeSize;
					_sizingDataFromDatabase.valveDiameterStandardUnit = _sizingDataFromUserInput.valveSize == 0d ? _sizingDataFromUserInput.inletPipeSize : _sizingDataFromUserInput.valveSize;
				}

				// These database-based diameters replace the ones computed in
				// ConvertInputsToSpecificUnits.
				_sizingParameters.InletPipeDia_InStandardUnit = _sizingDataFromDatabase.inletPipeDiameterStandardUnit;
				_sizingParameters.OutletPipeDia_InStandardUnit = _sizingDataFromDatabase.outletPipeDiameterStandardUnit;
				_sizingParameters.ValveInletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
				_sizingParameters.ValveOutletDia_InStandardUnit = _sizingDataFromDatabase.valveDiameterStandardUnit;
				_sizingParameters.ValveSize_InMM = _sizingDataFromDatabase.valveDiameterStandardUnit;
				// The valve size ID is looked up from the mm size just fixed. When the unit is not
				// "mm", that ID is used again further down to read ValveSize_InMM back from the
				// database.
				_sizingDataFromUserInput.valveSizeID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingParameters.ValveSize_InMM, "mm");
				_sizingDataFromDatabase.inletPipeDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.inletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
				_sizingDataFromDatabase.outletPipeDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.outletPipeSize, _sizingDataFromUserInput.valveSizeUnit);
				_sizingDataFromDatabase.valveDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
				// The valve inlet and outlet IDs are set only when a valve size was entered.
				// Otherwise they keep their previous values, which the checks below compare
				// against 0.
				if (_sizingDataFromUserInput.valveSize != 0d) {
					_sizingDataFromDatabase.valveInletDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
					_sizingDataFromDatabase.valveOutletDiameterID = objGetLiquidDataFromDatabase.GetValveSizeID_FromDatabase(_sizingDataFromUserInput.valveSize, _sizingDataFromUserInput.valveSizeUnit);
				}
				if (_sizingDataFromUserInput.valveSizeUnit != "mm")
					_sizingParameters.ValveSize_InMM = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.valveSizeID, "mm");
				_sizingParameters.InletPipeID_IN = objGetLiquidDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.inletPipeSizeId, _sizingDataFromUserInput.inletPipeScheduleId);
				_sizingParameters.OutletPipeID_IN = objGetLiquidDataFromDatabase.GetPipeInsideDiameter_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);

				// An inside diameter of 0 means the schedule lookup found nothing, so the ID is
				// computed as OD - 2 * wall. For example, 4.5 in with a 0.237 in wall gives 4.026
				// in. With "mm" sizes, the OD and wall in the user-input struct are overwritten
				// with inch values first.
				if (_sizingParameters.InletPipeID_IN == 0d) {
					if (_sizingDataFromUserInput.valveSizeUnit == "mm") {
						_sizingDataFromUserInput.inletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeOD, "mm");
						_sizingDataFromUserInput.inletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.inletPipeWallThickness, "mm");
					}
					_sizingParameters.InletPipeID_IN = _sizingDataFromUserInput.inletPipeOD - 2d * _sizingDataFromUserInput.inletPipeWallThickness;
				}
				if (_sizingParameters.OutletPipeID_IN == 0d) {
					if (_sizingDataFromUserInput.valveSizeUnit == "mm") {
						_sizingDataFromUserInput.outletPipeOD = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeOD, "mm");
						_sizingDataFromUserInput.outletPipeWallThickness = objUnitsConversion.ConvertLengthToInches(_sizingDataFromUserInput.outletPipeWallThickness, "mm");
					}
					_sizingParameters.OutletPipeID_IN = _sizingDataFromUserInput.outletPipeOD - 2d * _sizingDataFromUserInput.outletPipeWallThickness;
				}
				if (_sizingDataFromDatabase.valveInletDiameterID != 0d) {
					_sizingParameters.ValveInletDia_InStandardUnit = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveInletDiameterID, "mm");
				}
				if (_sizingDataFromDatabase.valveOutletDiameterID != 0d) {
					_sizingParameters.ValveOutletDia_InStandardUnit = objGetLiquidDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromDatabase.valveOutletDiameterID, "mm");
				}

				// A blank valve line marks a preliminary run. It gets the fixed sizing data code
				// 10000, flow direction 1 and a rated Cv of 0, and the later "Initial Calculation"
				// checks apply to it.
				if (_sizingDataFromUserInput.valveLine.Trim() == "") {
					_sizingDataFromUserInput.valveLine = "Initial Calculation";
					_sizingDataFromDatabase.sizingDataCodeID = 10000d;
					_sizingDataFromUserInput.flowDirectionID = 1d;
					_sizingDataFromDatabase.maxRatedCv = 0d;
				}
				else {
					_sizingDataFromDatabase.sizingDataCodeID = objGetLiquidDataFromDatabase.GetSizingDataCodeID_FromDatabase(_sizingDataFromUserInput.valveLineID, _sizingDataFromUserInput.trimTypeID, _sizingDataFromUserInput.flowDirectionID, _sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimCharID, _sizingDataFromDatabase.trimFormID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromDatabase.cageTypeID, _sizingDataFromDatabase.valveTypeId, _sizingDataFromUserInput.ratingClassID, _sizingDataFromUserInput.plugTypeID, _sizingDataFromUserInput.ratingStandardID, _sizingDataFromUserInput.strokeID);
					_sizingDataFromDatabase.ratingClass = objGetLiquidDataFromDatabase.GetRatingClass_FromDatabase(_sizingDataFromUserInput.ratingClassID);
				}
				// Fills the Cv curve, FL, FD, Xt, RW, trim type and Kc limit IDs by ref from the
				// sizing data code.
				objGetLiquidDataFromDatabase.GetSizingDataCodes_FromDatabase(_sizingDataFromDatabase.sizingDataCodeID, ref _sizingDataFromDatabase.cvCurveID, ref _sizingDataFromDatabase.FLDataID, ref _sizingDataFromDatabase.FDDataID, ref _sizingDataFromDatabase.XtDataID, ref _sizingDataFromDatabase.RW, ref _sizingDataFromDatabase.trimTypeID, ref _sizingDataFromDatabase.KcLimitID);
				_sizingParameters.Kc_Limit = objGetLiquidDataFromDatabase.GetKcLimit_FromDatabase(_sizingDataFromDatabase.KcLimitID);
				// A missing Kc limit, or any preliminary run, falls back to 0.65.
				if (_sizingParameters.Kc_Limit == 0d || _sizingDataFromUserInput.valveLine == "Initial Calculation")
					_sizingParameters.Kc_Limit = 0.65;
				if (_sizingDataFromUserInput.valveModelID != 1d) {
					_sizingParameters.SeatRingDia = objGetLiquidDataFromDatabase.GetSeatRingDia_FromDatabase(_sizingDataFromUserInput.valveSizeID, _sizingDataFromDatabase.trimSizeID, _sizingDataFromUserInput.valveLineID);
				}
				// The velocity limit is looked up only for a named valve line. Fluid type 5 is
				// looked up as type 1, and valve model 9 always uses brand 1.
				if (_sizingDataFromUserInput.valveLine != "Initial Calculation") {
					double fluidTypeID = 0d;
					double brandID = 0d;
					if (_sizingDataFromUserInput.fluidTypeID == 5d)
						fluidTypeID = 1d;
					else
						fluidTypeID = _sizingDataFromUserInput.fluidTypeID;
					if (_sizingDataFromUserInput.valveModelID == 9d)
						brandID = 1d;
					else
						brandID = _sizingDataFromUserInput.brandID;
					_sizingParameters.Velocity_Limit = objGetLiquidDataFromDatabase.GetVelocityLimit_FromDatabase(_sizingDataFromDatabase.ServicesID, _sizingDataFromUserInput.bodyMaterialID, brandID, fluidTypeID);
				}
			}
			catch (Exception ex) {
				LogError(ex, "  SetDataFromDatabase()");
			}
		}

		/// <summary>
		/// Replaces FL with the leakage FL for the valve type, then computes both Q and W for the
		/// chosen flow state. An empty WUnit, which is how a volume-type FLOW run arrives, keeps Q
		/// and zeroes W. Otherwise W is kept and Q is zeroed. The results are then converted back
		/// to the user's units.
		/// </summary>
		public void Calculate_FlowRate (ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, Sizing_DataStructures.defaultData _defaultData) {
			try {
				double massFlow = 0d;
				double volumeFlow = 0d;
				// DeltaPMax was computed in CalculateSizingParameters before this FL replaced the
				// old one, so the choice of flow state depends on the earlier FL.
				_sizingParameters.FL = objGetLiquidDataFromDatabase.GetFLLeakage_FromDatabase(_sizingDataFromDatabase.valveTypeId);
				Calculate_PreliminaryFlowRate(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
				_sizingParameters.UnCorrectedCv = 0d;
				if (_sizingParameters.WUnit == "") {
					massFlow = 0d;
					_sizingParameters.W_InStandardUnit = 0d;
					volumeFlow = _sizingParameters.Q_InStandardUnit;
					_sizingParameters.FlowRate_InStandardUnit = volumeFlow;
				}
				else {
					volumeFlow = 0d;
					_sizingParameters.Q_InStandardUnit = 0d;
					massFlow = _sizingParameters.W_InStandardUnit;
					_sizingParameters.FlowRate_InStandardUnit = massFlow;
				}
				_sizingParameters.Q = objUnitsConversion.convertFlowRateFromM3H(_sizingParameters.Q_InStandardUnit, _sizingParameters.QUnit);
				// W is rounded to 2 decimals and passed through the kg/h conversion. It is then
				// rounded again and converted to the user's WUnit, with Gf * 1000 as the density
				// argument.
				_sizingParameters.W = objUnitsConversion.convertFlowRateToKgh(Math.Round(_sizingParameters.W_InStandardUnit, 2), "kg/h", _sizingParameters.Gf * 1000d);
				_sizingParameters.W = objUnitsConversion.convertFlowRateFromKgh(Math.Round(_sizingParameters.W, 2), _sizingParameters.WUnit, _sizingParameters.Gf * 1000d);
			}
			catch (Exception ex) {
				LogError(ex, "  Calculate_FlowRate()");
			}
		}

		/// <summary>
		/// Example: Pv 1 and Pc 221.2 give sqrt(0.00452) = 0.0672, so Ff = 0.96 - 0.0188 = 0.941. A
		/// Pc of 0 yields an infinite or NaN result rather than an exception.
		/// </summary>
		public double Calculate_Ff (double Pv, double Pc) {
			double ff = 0d;
			try {
				ff = 0.96 - 0.28 * Math.Sqrt(Pv / Pc);
			}
			catch (Exception ex) {
				LogError(ex, "  Calculate_P2()");
			}
			return ff;
		}

		/// <summary>
		/// Returns 0 whenever the vapour pressure reaches P2. Otherwise it returns sqrt((P1 - P2) /
		/// (P1 - Ff * Pv)), with Ff computed inline. Example: P1 10, P2 6, Pv 1 and Pc 221.2 give
		/// sqrt(4 / 9.059) = 0.664.
		/// </summary>
		public double Calculate_FLc (double P1, double P2, double Pv, double Pc) {
			double flc = 0d;
			try {
				if (Pv >= P2)
					return 0d;
				flc = Math.Sqrt((P1 - P2) / (P1 - (0.96 - 0.28 * Math.Sqrt(Pv / Pc)) * Pv));
			}
			catch (Exception ex) {
				LogError(ex, "  Calculate_FLc()");
			}
			return flc;
		}

		/// <summary>
		/// Computes Fp and FLp from the valve inlet diameter and the K sums, then picks the flow
		/// state. P2 at or below Pv is flashing (3). Otherwise, DeltaP above DeltaPMax is critical
		/// (13), and anything else is subcritical (1). If no test holds, for example with NaN
		/// inputs, the state and flows are left unchanged. Travel is set to 100 % in every case.
		/// </summary>
		public void Calculate_PreliminaryFlowRate (ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData) {
			try {
				objSizingCommon.Calculate_FpFlp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, _sizingParameters.Cv, _sizingParameters.FL, ref _sizingParameters.Fp, ref _sizingParameters.FLp);
				if (_sizingParameters.P2_InStandardUnit <= _sizingParameters.Pv_InStandardUnit) {
					_sizingParameters.FlowStateCondition = 3;
					CalculateFlowRate_Flashing(ref _sizingParameters);
				}
				else if (_sizingParameters.DeltaP_InStandardUnit > _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit) {
					_sizingParameters.FlowStateCondition = 13;
					CalculateFlowRate_Critical(ref _sizingParameters);
				}
				else if (_sizingParameters.DeltaP_InStandardUnit <= _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > _sizingParameters.Pv_InStandardUnit) {
					_sizingParameters.FlowStateCondition = 1;
					CalculateFlowRate_SubCritical(ref _sizingParameters);
				}
				_sizingParameters.PctTravel = 100d;
			}
			catch (Exception ex) {
				LogError(ex, "  Calculate_PreliminaryFlowRate()");
			}
		}

		/// <summary>
		/// P2 is P1 minus DeltaP in whatever units both arrive in.
		/// </summary>
		public double Calculate_P2 (double P1, double DeltaP) {
			return P1 - DeltaP;
		}

		public double Calculate_DeltaPMax (double Ff, double P1, double Pv, double FL) {
			return (P1 - Ff * Pv) * Math.Pow(FL, 2d);
		}

		public double Calculate_Kc (double DeltaP, double P1, double Pv) {
			return DeltaP / (P1 - Pv);
		}

		/// <summary>
		/// Ignores zeros and returns the largest remaining value. The -99999999 sentinel means that
		/// an empty list, an all-zero list, or only values at or below the sentinel return 0.
		/// Example: (0, -3, 2.5, 0) gives 2.5, while (0, 0) gives 0.
		/// </summary>
		public double MaximumNonZero (params double[] Values) {
			double maximum = 0d;
			try {
				maximum = -99999999d;
				foreach (double value in Values) {
					if (value != 0d && value > maximum) {
						maximum = value;
					}
				}
				if (maximum == -99999999d) {
					maximum = 0d;
				}
			}
			catch (Exception ex) {
				LogError(ex, "  MaximumNonZero()");
			}
			return maximum;
		}

		/// <summary>
		/// Choked-flow Cv built on P1 - Ff * Pv and FLp. When both flows are positive, the mass
		/// branch runs second and its result wins. It reads W_InKgh, because W_InStandardUnit may
		/// hold m3/h after SetDataFromDatabase.
		/// </summary>
		private double CvEquation4 (ref Sizing_DataStructures.sizingParameters _sizingParameters) {
			double cv = 0d;
			try {
				if (_sizingParameters.Q_InStandardUnit > 0d)
					cv = _sizingParameters.Q_InStandardUnit / (N1 * _sizingParameters.FLp) * Math.Sqrt(_sizingParameters.Gf / (_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit));
				if (_sizingParameters.W_InStandardUnit > 0d)
					cv = _sizingParameters.W_InKgh / (27.3 * _sizingParameters.FLp) / Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit) * _sizingParameters.Gf * 1000d);
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateCv_Critical()");
			}
			return cv;
		}

		/// <summary>
		/// Non-choked Cv built on P1 - P2 and Fp. As above, the mass branch overrides the volume
		/// branch when both flows are positive.
		/// </summary>
		private double CvEquation2 (ref Sizing_DataStructures.sizingParameters _sizingParameters) {
			double cv = 0d;
			try {
				if (_sizingParameters.Q_InStandardUnit > 0d)
					cv = _sizingParameters.Q_InStandardUnit / (N1 * _sizingParameters.Fp) * Math.Sqrt(_sizingParameters.Gf / (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit));
				if (_sizingParameters.W_InStandardUnit > 0d)
					cv = _sizingParameters.W_InKgh / (27.3 * _sizingParameters.Fp * Math.Sqrt((_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) * _sizingParameters.Gf * 1000d));
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateCv_Critical()");
			}
			return cv;
		}

		/// <summary>
		/// FL is used when the inlet pipe diameter equals the valve inlet diameter, and FLp is used
		/// otherwise. Example: FL 0.9, Cv 10, P1 - Ff * Pv = 9.06 and Gf 1 give Q = 0.865 * 9 *
		/// 3.01 = 23.4 m3/h.
		/// </summary>
		private void CalculateFlowRate_Flashing (ref Sizing_DataStructures.sizingParameters _sizingParameters) {
			try {
				double pressureTerm = _sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit;
				if (_sizingParameters.InletPipeDia_InStandardUnit - _sizingParameters.ValveInletDia_InStandardUnit == 0d) {
					_sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt(pressureTerm / _sizingParameters.Gf);
					_sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt(pressureTerm * _sizingParameters.Gf * 1000d);
				}
				else {
					_sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt(pressureTerm / _sizingParameters.Gf);
					_sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt(pressureTerm * _sizingParameters.Gf * 1000d);
				}
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateFlowRate_Flashing()");
			}
		}

		/// <summary>
		/// Same choked equations as the flashing case, computing both Q and W. Calculate_FlowRate
		/// later keeps one of them.
		/// </summary>
		private void CalculateFlowRate_Critical (ref Sizing_DataStructures.sizingParameters _sizingParameters) {
			try {
				double pressureTerm = _sizingParameters.P1_InStandardUnit - _sizingParameters.Ff * _sizingParameters.Pv_InStandardUnit;
				if (_sizingParameters.InletPipeDia_InStandardUnit - _sizingParameters.ValveInletDia_InStandardUnit == 0d) {
					_sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt(pressureTerm / _sizingParameters.Gf);
					_sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FL * _sizingParameters.Cv * Math.Sqrt(pressureTerm * _sizingParameters.Gf * 1000d);
				}
				else {
					_sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt(pressureTerm / _sizingParameters.Gf);
					_sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.FLp * _sizingParameters.Cv * Math.Sqrt(pressureTerm * _sizingParameters.Gf * 1000d);
				}
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateFlowRate_Critical()");
			}
		}

		/// <summary>
		/// No FL or Fp factor is applied here. Example: Cv 10, DeltaP 4 and Gf 1 give Q = 0.865 *
		/// 10 * 2 = 17.3 m3/h and W = 273 * sqrt(4000) = 17266 kg/h.
		/// </summary>
		private void CalculateFlowRate_SubCritical (ref Sizing_DataStructures.sizingParameters _sizingParameters) {
			try {
				_sizingParameters.Q_InStandardUnit = N1 * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit / _sizingParameters.Gf);
				_sizingParameters.W_InStandardUnit = 27.3 * _sizingParameters.Cv * Math.Sqrt(_sizingParameters.DeltaP_InStandardUnit * _sizingParameters.Gf * 1000d);
			}
			catch (Exception ex) {
				LogError(ex, "  CalculateFlowRate_SubCritical()");
			}
		}

		/// <summary>
		/// NaN and infinity become 0. From 0 to 5 the value is rounded to 2 decimals, or to 3 if 2
		/// would give 0, so 0.004 stays 0.004 and 3.456 becomes 3.46. Up to 100 it is rounded to 1
		/// decimal (42.37 becomes 42.4), and above that to whole numbers (123.6 becomes 124).
		/// Math.Round rounds halves to even, and negative values are returned unrounded.
		/// </summary>
		private static double RoundCoefficient (double value) {
			if (double.IsNaN(value) || double.IsInfinity(value))
				value = 0d;
			if (value >= 0d && value <= 5d) {
				if (Math.Round(value, 2) == 0d)
					value = Math.Round(value, 3);
				else
					value = Math.Round(value, 2);
			}
			else if (value > 5d && value <= 100d)
				value = Math.Round(value, 1);
			else if (value > 100d)
				value = Math.Round(value, 0);
			return value;
		}

		/// <summary>
		/// Compares the rounded Kv or Cv with a positive rated value. For example, a rated 12 with
		/// Cv 12.06, which rounds to 12.1, sets the flag, while Cv 12.04 does not. The flag is only
		/// ever set to true here, never reset.
		/// </summary>
		private void ErrorCheck (double Cv, double Kv, bool isKv, double ratedCV, ref bool IsRatedCvLess) {
			try {
				double coefficient = isKv ? RoundCoefficient(Kv) : RoundCoefficient(Cv);
				if (ratedCV < coefficient && ratedCV > 0d) {
					IsRatedCvLess = true;
				}
			}
			catch (Exception ex) {
				LogError(ex, "  ErrorCheck()");
			}
		}
	}
}

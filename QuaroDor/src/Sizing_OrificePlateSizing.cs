/*
 * Sizes a perforated plate placed after a control valve so that the combined sound level falls
 * under the user's limit, and reports valve and plate Cv, noise, velocities and Mach numbers
 * through the ref structures it is given. For the first flow condition, calculateOrificeParameters
 * lowers the valve's share of the drop through an intermediate pressure Pi until valve noise meets
 * the limit. It then sizes the plate from Pi to the system outlet, steps up the outlet pipe while
 * the plate Cv exceeds the table maximum, and rounds the plate Cv up to whole holes. For later
 * conditions the plate Cv is held fixed, Pi is solved for, and valve and plate noise are
 * recomputed. convertInputs fills the instance fields W_LbperHr and the steam pressures and
 * enthalpy that calculateD2 and calcOrificeNoise later read, so it must run first on the same
 * instance, and GetComponentPath gates the whole calculation on a registry entry.
 */
using System;
using MelvoLin;
using QuaroDor;
using Microsoft.Win32;
using System.Reflection;
using System.Windows.Forms;

namespace QuaroDor
{
    /// <summary>
    /// Instances carry state between calls: W_LbperHr keeps the last flow converted by
    /// convertInputs, and a liquid run or a later-condition run leaves it at whatever an earlier
    /// gas or steam first-condition run set.
    /// </summary>
    public class Sizing_OrificePlateSizing
    {
        /// <summary>
        /// The calculator is picked by fluidType: "liquid" goes to _liqSizing, and "gas" or "steam"
        /// go to _gaquaroDor. Any other value matches neither branch anywhere in this class, so no
        /// sizing call runs for it.
        /// </summary>
        Sizing_LiquidSizingCalculations _liqSizing = new Sizing_LiquidSizingCalculations();
        Sizing_GaquaroDorCalculations _gaquaroDor = new Sizing_GaquaroDorCalculations();
        /// <summary>
        /// This initialiser is replaced in the constructor by the instance that clsGetObjectsClass
        /// hands out.
        /// </summary>
        Sizing_CalculateThermoDynamicProperties _calculateProperties = new Sizing_CalculateThermoDynamicProperties();
        /// <summary>
        /// getDataFromDatabase serves the pipe, orifice-capacity, flange, stress and insulation
        /// lookups. _getOrificeDataFromDatabase, set in the constructor, serves only the
        /// noise-coefficient lookups in calcOrificeNoise.
        /// </summary>
        Sizing_GetDataFromDatabase getDataFromDatabase = new Sizing_GetDataFromDatabase();
        Sizing_GetDataFromDatabase _getOrificeDataFromDatabase;
        clsUnitsConversion _unitsConversion;

       clsGetObjectsClass _objectClass;


        /// <summary>
        /// Mass flow set by convertInputs: the flow is converted to kg/h and then multiplied by
        /// 2.20462. It is read by calculateD2 and by the gas/steam branch of calcOrificeNoise. It
        /// starts at 0, so a gas or steam noise calculation with no earlier convertInputs call
        /// takes Math.Log10(0), which is negative infinity.
        /// </summary>
        private double W_LbperHr = 0;//U11C34
        /// <summary>
        /// P1_MPa, P2_MPa and hg2_kJkg are fields, not locals, and are passed by ref to HBPT, TBP
        /// and VBPH. convertInputs writes each of them before it reads them.
        /// </summary>
        private double P1_MPa = 0;//U17C14
        private double P2_psia = 0;//U17C14
        private double P2_MPa = 0;//U17C14
        private double hg2_kJkg = 0;//U17C14
        /// <summary>
        /// Whole hole count derived from PlateCv at the end of first-condition sizing.
        /// </summary>
        private double NoOfHoles = 0;

        /// <summary>
        /// Fetches the shared units converter, liquid data source and property calculator from
        /// clsGetObjectsClass. If a call throws, the message is appended to the global
        /// ExceptionMessage and passed to catchErr, and the object is still built. _unitsConversion
        /// and _getOrificeDataFromDatabase then stay null, because they have no initialisers.
        /// </summary>
        public Sizing_OrificePlateSizing() 
        {
            try
            {
                _objectClass = new clsGetObjectsClass();
                _unitsConversion = _objectClass.clsUnitsConversion_Instance();
                _getOrificeDataFromDatabase = _objectClass.clsGetLiquidDataFromDatabase_Instance();
                _calculateProperties = _objectClass.clsPvCalculation_Instance();

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Sizing_LiquidSizingCalculations()";


                clsException.catchErr(ex);
            }
        }


        /// <summary>
        /// Runs one flow condition. With IsFirstCondition true it designs the plate; with false it
        /// treats plateCalculatedCv as the plate Cv and solves for Pi. Results and warnings go into
        /// _orificeParameters. _sizingParameters and _sizingDataFromUserInput are changed in place,
        /// including pressures, outlet pipe size and schedule IDs, and calculationType.
        /// </summary>
        public void calculateOrificeParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.defaultData _defaultData, ref Sizing_DataStructures.OrificeParameters _orificeParameters, bool IsFirstCondition, string calcmode, double plateCalculatedCv, int index, int CheckUpto)
        {
            try
            {
                // Calculation runs only when a registered path is found for the
                // OfficeComponent.Excel executable. Otherwise a message box is shown and none of
                // the ref structures is touched.
                string outputpath = GetComponentPath(OfficeComponent.Excel);
                if (outputpath.Length > 0)
                {
                    double userOutletPipeScheduleId = 0;
                    double previousOutletPipeSizeId = 0;

                    // Both fields are cleared so each call reports only its own messages. Later
                    // steps overwrite Warning rather than append to it, so only the last message
                    // set survives.
                    _orificeParameters.Warning = "";
                    _orificeParameters.IsError = "";
                    int checkTill = 0;
                    double deltaPbyP1 = 0;
                    if (IsFirstCondition)
                    {

                        object oMissing = System.Reflection.Missing.Value;
                        int ctr = 2;
                        // PiMultiplier is the fraction of the total drop P1 - sysP2 given to the
                        // valve. It starts at 0.95 and falls by 0.05 after each noisy pass.
                        // Example: P1 = 100 and sysP2 = 20 give Pi = 100 - 0.95*80 = 24, then 28,
                        // then 32, moving drop from the valve to the plate.
                        double PiMultiplier = 0.95;
                        // Seeding ValveNoise one above the limit makes the while test true at
                        // entry, so the valve is sized at least once. Example: with a limit of 85,
                        // Round(86) > Round(85).
                        _orificeParameters.ValveNoise = _defaultData.defaultMaxSoundLevel + 1;
                        // Keeps the system outlet pressure before P2 is overwritten with Pi inside
                        // the loop; P2 is restored from it after the loop.
                        _orificeParameters.sysP2 = _sizingParameters.P2;
                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            // Liquid inputs are converted by the liquid calculator. Gas and steam
                            // use the gas calculator's conversion plus convertInputs.
                            _liqSizing.ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            // Pa is set to 0 ahead of every gas and steam conversion or sizing
                            // call in this method.
                            _sizingParameters.Pa = 0;
                            _gaquaroDor.ConvertInputsToSpecificUnits(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                            // Fills W_LbperHr and V2, both of which calculateD2 reads, so this
                            // call must precede calculateD2.
                            this.convertInputs(ref _sizingParameters, ref _sizingDataFromUserInput);

                            // A new outlet diameter is computed and a pipe looked up for it only
                            // when the outlet Mach number is above 0.315, the same value
                            // calculateD2 stores as machLim. Otherwise the user's outlet pipe is
                            // kept.
                            if (_sizingParameters.OutletMach > 0.315)
                            {
                                this.calculateD2(ref _orificeParameters, ref _sizingDataFromUserInput, ref _sizingParameters);
                                // Looks up an outlet pipe for diameter d2 and the wall thickness
                                // rounded to three decimals, writing size and schedule IDs back by
                                // ref.
                                getDataFromDatabase.GetOutletPipeOrifice_FromDatabase(ref _sizingDataFromUserInput.outletPipeSizeId, ref _sizingDataFromUserInput.outletPipeScheduleId, _orificeParameters.d2, Math.Round(_sizingParameters.OutletPipeWallThickness_InStandardUnit, 3));
                                // When both IDs come back -1 the method returns at once with a
                                // warning, before any valve or plate sizing. ValveNoise therefore
                                // stays at the seeded limit + 1, and the size lookup and
                                // truncation at the end of the method do not run.
                                if (_sizingDataFromUserInput.outletPipeScheduleId == -1 && _sizingDataFromUserInput.outletPipeSizeId == -1)
                                {
                                    // userOutletPipeScheduleId is still 0 at this point, so the schedule
                                    // ID is reset to 0 and not to the user's value.
                                    _sizingDataFromUserInput.outletPipeScheduleId = userOutletPipeScheduleId;
                                    _orificeParameters.Warning = "Contoso Sizing plates maxes out at 30\" line size.  Consult Contoso Application Engineering to pursue other options for noise attenuation.The program will exit Orifice Calculations, user will not be able to accept orifice plate for this.";
                                    return;
                                }
                            }
                            else
                            {
                                ;
                            }
                        }
                        checkTill = ctr;
                        // Each pass sizes the valve from P1 to Pi and lowers PiMultiplier while
                        // the rounded valve noise is above the rounded limit. The loop ends only
                        // when noise is at or below the limit, or when the valve Cv exceeds
                        // ratedCV.
                        while (Math.Round(_orificeParameters.ValveNoise, 0) > Math.Round(_defaultData.defaultMaxSoundLevel, 0))
                        {
                            // The plate is recorded at the current outlet pipe size and schedule.
                            // Its OD and wall thickness are taken before they are reloaded from
                            // the database two lines below.
                            _orificeParameters.orificePlateSizeID = _sizingDataFromUserInput.outletPipeSizeId;
                            _orificeParameters.orificeSchId = _sizingDataFromUserInput.outletPipeScheduleId;
                            _orificeParameters.outletPipeOD = _sizingDataFromUserInput.outletPipeOD;
                            _orificeParameters.outletPipeWallThickness = _sizingDataFromUserInput.outletPipeWallThickness;
                            // Refreshes the size text, OD and wall thickness for the current IDs,
                            // which the lookup at the Mach check may have changed.
                            _sizingDataFromUserInput.outletPipeSize = getDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.valveSizeUnit);
                            getDataFromDatabase.GetPipeODWallThickness_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId, _sizingDataFromUserInput.valveSizeUnit, ref _sizingDataFromUserInput.outletPipeOD, ref _sizingDataFromUserInput.outletPipeWallThickness);
                            _orificeParameters.sysP1 = _sizingParameters.P1;
                            // Pi = P1 - PiMultiplier*(P1 - sysP2), so the valve takes PiMultiplier
                            // of the drop and the plate takes the rest.
                            _orificeParameters.Pi = _sizingParameters.P1 - PiMultiplier * (_sizingParameters.P1 - _orificeParameters.sysP2);
                            // With P2 set to Pi, the sizing call below treats Pi as the valve
                            // outlet pressure.
                            _sizingParameters.P2 = _orificeParameters.Pi;
                            // Lets the UI process pending messages between passes.
                            Application.DoEvents();
                            // Clearing both values keeps a Cv from the previous pass out of this
                            // sizing call.
                            _sizingParameters.Cv = 0;
                            _sizingParameters.UnCorrectedCv = 0;
                            if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                            {
                                _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                            }
                            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                            {
                                _sizingParameters.Pa = 0;
                                _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
                            }
                            _orificeParameters.ValveCv = _sizingParameters.Cv;
                            // A valve Cv above ratedCV stops the search with a warning.
                            // PiMultiplier is left at the value just tried, and plate sizing below
                            // still runs from that Pi.
                            if (_sizingParameters.Cv > _sizingDataFromUserInput.ratedCV)
                            {
                                _orificeParameters.Warning = "The calculated valve Cv is higher than the Rated Cv chosen.Try choosing a different flow condition for noise sizing, choosing another trim with a higher Cv or increase the valve size.If these do not work then contact Contoso application engineering.";
                                break;
                            }
                            // Valve noise is read from Lp for liquid and from SL for gas or steam,
                            // here and in every later place valve noise is taken.
                            if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                            {
                                _orificeParameters.ValveNoise = _sizingParameters.Lp;
                            }
                            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                            {
                                _orificeParameters.ValveNoise = _sizingParameters.SL;
                            }
                            // The comparison is on whole decibels: 85.4 against a limit of 85
                            // passes, while 85.5 rounds to 86 and fails.
                            if (Math.Round(_orificeParameters.ValveNoise, 0) > Math.Round(_defaultData.defaultMaxSoundLevel, 0))
                            {
                                PiMultiplier -= 0.05;
                            }
                            else
                            {
                                break;
                            }
                            ctr = ctr + 1;
                        }
                        ctr = checkTill;
                        // The plate is now sized across Pi to sysP2. P1 becomes Pi, P2 becomes the
                        // system outlet, and T1 is replaced by T2. t1 keeps the original T1 so it
                        // can be restored after the plate calculation.
                        _sizingParameters.P1 = _orificeParameters.Pi;
                        _sizingParameters.P2 = _orificeParameters.sysP2;
                        _sizingParameters.Cv = 0;
                        _sizingParameters.UnCorrectedCv = 0;
                        double t1 = _sizingParameters.T1;
                        _sizingParameters.T1 = _sizingParameters.T2;
                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            double Mw = 0;
                            double pc = 0, k = 0, tc = 0;
                            // For gas or steam, Z is recomputed at the plate inlet pressure. pc
                            // comes from the database in kPa a, and pc and the new P1 are both
                            // converted to bar a before Calculate_Z.
                            getDataFromDatabase.GetGasProperties_FromDatabase(_sizingDataFromUserInput.fluidTypeID, ref pc, ref Mw, ref tc, ref k);
                            pc = _unitsConversion.convertPressureToBarA(pc, "kPa a");
                            double pVal = _unitsConversion.convertPressureToBarA(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit);
                            _sizingParameters.Z = _calculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, Mw, pVal, pc);
                            _sizingParameters.Pa = 0;

                            _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
                          
                        }
                        // PlateCv is the Cv the plate needs to pass this flow from Pi down to
                        // sysP2.
                        _orificeParameters.PlateCv = _sizingParameters.Cv;
                        // Drop ratio across the plate, used as the key into the maximum-capacity
                        // table. Example: Pi = 24 and P2 = 20 give (24 - 20)/24 = 0.167. A Pi of 0
                        // makes this infinite or NaN.
                        deltaPbyP1 = (_orificeParameters.Pi - _sizingParameters.P2) / _orificeParameters.Pi;
                        userOutletPipeScheduleId = _sizingDataFromUserInput.outletPipeScheduleId; // assigned to keep the User chosen outlet pipe schedule, as this will be modified on max capacities table look up
                        // Returns the largest plate Cv listed for the outlet pipe size at this
                        // ratio and may change the schedule ID by ref. A schedule of -1 means no
                        // match.
                        _orificeParameters.MaxPlateCv = getDataFromDatabase.GetOrificeMaxCv_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, ref _sizingDataFromUserInput.outletPipeScheduleId, deltaPbyP1);
                        _sizingDataFromUserInput.outletPipeSize = getDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.valveSizeUnit);
                        // On no match the warning is set but the method continues. MaxPlateCv
                        // keeps whatever the lookup returned, and the pipe-growing loop below can
                        // still run.
                        if (_sizingDataFromUserInput.outletPipeScheduleId == -1)
                        {
                            _sizingDataFromUserInput.outletPipeScheduleId = userOutletPipeScheduleId; //reset the schedule ID back, if there was no match
                            _orificeParameters.Warning = "Contoso Sizing plates maxes out at 30\" line size.Consult Contoso Application Engineering to pursue other options for noise attenuation.The program will exit Orifice Calculations, user will not be able to accept orifice plate for this.";
                        }
                        // While the plate needs more Cv than the current pipe allows, the outlet
                        // pipe is stepped up one size at a time. Each step re-reads schedule, OD,
                        // wall thickness and MaxPlateCv and re-sizes the plate.
                        if (_orificeParameters.PlateCv > _orificeParameters.MaxPlateCv)
                        {
                            checkTill = ctr;
                            while (_orificeParameters.PlateCv > _orificeParameters.MaxPlateCv)
                            {
                                // An infinite PlateCv would keep the loop condition true for every
                                // size, so the loop exits with a warning instead.
                                if (double.IsInfinity(_orificeParameters.PlateCv) || double.IsNaN(_orificeParameters.PlateCv))
                                {

                                    _orificeParameters.Warning = "Contact Contoso application engineering with the .csp file to trouble shoot why the program is causing this error.The sizing program will not allow the user to accept this error and the orifice plate sizing sheet will close.";
                                    break;
                                }
                                previousOutletPipeSizeId = _sizingDataFromUserInput.outletPipeSizeId;
                                // Returns the next larger size ID, or -1 at the top of the table.
                                // On -1 the previous ID is restored and the loop ends with PlateCv
                                // still above MaxPlateCv; this step sets no warning.
                                _sizingDataFromUserInput.outletPipeSizeId = getDataFromDatabase.GetHigherPipeSize_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId);
                                if (_sizingDataFromUserInput.outletPipeSizeId == -1)
                                {
                                    _sizingDataFromUserInput.outletPipeSizeId = previousOutletPipeSizeId;
                                    break;
                                }
                                // A schedule valid for the new size is chosen, starting from the
                                // current schedule, before dimensions and capacity are read for
                                // that size.
                                _sizingDataFromUserInput.outletPipeScheduleId = getDataFromDatabase.GetAlternatePipeSch_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId);
                                _sizingDataFromUserInput.outletPipeSize = getDataFromDatabase.GetValveSizeFromID_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.valveSizeUnit);
                                getDataFromDatabase.GetPipeODWallThickness_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, _sizingDataFromUserInput.outletPipeScheduleId, _sizingDataFromUserInput.valveSizeUnit, ref _sizingDataFromUserInput.outletPipeOD, ref _sizingDataFromUserInput.outletPipeWallThickness);
                                // These values are copied after being reloaded for the new size,
                                // so they hold the new pipe's OD and wall thickness.
                                _orificeParameters.outletPipeOD = _sizingDataFromUserInput.outletPipeOD;
                                _orificeParameters.outletPipeWallThickness = _sizingDataFromUserInput.outletPipeWallThickness;
                                // Capacity is looked up for the new size at the same deltaPbyP1,
                                // because Pi and P2 do not change while the pipe grows.
                                _orificeParameters.MaxPlateCv = getDataFromDatabase.GetOrificeMaxCv_FromDatabase(_sizingDataFromUserInput.outletPipeSizeId, ref _sizingDataFromUserInput.outletPipeScheduleId, deltaPbyP1);
                                if (_sizingDataFromUserInput.outletPipeScheduleId == -1)
                                {
                                    _sizingDataFromUserInput.outletPipeScheduleId = userOutletPipeScheduleId;
                                    _orificeParameters.Warning = "Contoso Sizing plates maxes out at 30\" line size.  Consult Contoso Application Engineering to pursue other options for noise attenuation. The program will exit Orifice Calculations, user will not be able to accept orifice plate for this.";
                                    break;
                                }
                                // orificePlateSizeID follows the grown pipe, so the size reported
                                // at the end and the check against 122 use the larger size.
                                _orificeParameters.orificePlateSizeID = _sizingDataFromUserInput.outletPipeSizeId;
                                Console.Write("\tPipesize increased. Pi Initial Value");
                                // The plate is re-sized with the larger pipe's data now in
                                // _sizingDataFromUserInput. The new PlateCv is then tested by the
                                // while condition.
                                _sizingParameters.Cv = 0;
                                _sizingParameters.UnCorrectedCv = 0;
                                if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                                {
                                    _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                                }
                                else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                                {
                                    _sizingParameters.Pa = 0;
                                    _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);                                
                                }
                                _orificeParameters.PlateCv = _sizingParameters.Cv;
                                ctr = ctr + 1;
                            }
                            ctr = checkTill;
                        }
                        else
                        {

                        }
                        // A plate size ID above 122 only raises a warning; sizing continues.
                        if (_orificeParameters.orificePlateSizeID > 122)
                        {
                            _orificeParameters.Warning = "Required Cv exceeds the maximum size of Contoso silencing plates.Consult Contoso for sizing alternatives.";
                        }
                        else
                        {
                        }
                        // Plate noise is taken while _sizingParameters still holds the plate state
                        // (Pi to sysP2 and the plate Cv), before the valve state is restored
                        // below.
                        _orificeParameters.PlateNoise = calcOrificeNoise(_sizingParameters, _sizingDataFromUserInput);
                        // Restores the valve state: P1 goes back to the system inlet, P2 to Pi and
                        // T1 to its saved value. The valve is then re-sized so its reported Cv,
                        // noise, velocities and Mach numbers match the final Pi.
                        _sizingParameters.P1 = _orificeParameters.sysP1;
                        _sizingParameters.P2 = _orificeParameters.Pi;
                        _sizingParameters.T1 = t1;
                        _sizingParameters.Cv = 0;
                        _sizingParameters.UnCorrectedCv = 0;
                        // A NaN intermediate pressure, or one above the inlet, is flagged as an
                        // error. The valve is still sized and the results are still filled in.
                        if (double.IsNaN(_sizingParameters.P2) || _sizingParameters.P2 > _sizingParameters.P1)
                        {
                            _orificeParameters.IsError = "yes";
                            _orificeParameters.Warning = "Based on the sizing condition chosen, the program sizes for that condition and then back sizes for the other flow conditions. When backsizing for one or more of the other conditions, the intermediate pressure calculated was higher then the inlet pressure for that condition.The user must choose a different design condition for orifice plate sizing.  If this does not work, the consult Contoso Application engineering with the .csp file for sizing.";
                        }
                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                            _orificeParameters.ValveNoise = _sizingParameters.Lp;
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            _sizingParameters.Pa = 0;
                            _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
                            _orificeParameters.ValveNoise = _sizingParameters.SL;
                        }
                        _orificeParameters.ValveCv = _sizingParameters.Cv;
                        _orificeParameters.ValveVelocity = _sizingParameters.OutletVelocity;
                        _orificeParameters.ValveInletVelocity = _sizingParameters.InletVelocity;
                        _orificeParameters.ValveBodyVelocity = _sizingParameters.BodyVelocity;
                        _orificeParameters.ValveInletMach = _sizingParameters.InletMach;
                        _orificeParameters.ValveBodyMach = _sizingParameters.BodyMach;
                        _orificeParameters.ValveOutletMach = _sizingParameters.OutletMach;


                        // Valve and plate levels are summed on an energy basis,
                        // 10*log10(10^(Lv/10) + 10^(Lp/10)). Two equal 80 dB sources give
                        // 10*log10(2e8) = 83.0 dB. Sources of 90 and 80 dB give about 90.4 dB.
                        _orificeParameters.SystemSPL = 10.0 * Math.Log10(Math.Pow(10.0, _orificeParameters.ValveNoise / 10.0) + Math.Pow(10.0, _orificeParameters.PlateNoise / 10.0));
                        // The insulation value from the database is added to SPL as returned, so
                        // its sign decides whether the reported level goes up or down.
                        double dbA = getDataFromDatabase.GetDBAReduction(_sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID);
                        _orificeParameters.SystemSPL += dbA;

                        // Above the limit, IsError is set to empty and a warning is written; all
                        // computed results stay in place.
                        if (Math.Round(_orificeParameters.SystemSPL, 0) > Math.Round(_defaultData.defaultMaxSoundLevel, 0))
                        {
                            _orificeParameters.IsError = "";
                            _orificeParameters.Warning = "If System SPL is higher than the default Noise Level set by user, the program will still calculate the noise level and allows the user to accept the sizing.The user can try going to single or dual stage low noise trim, changing pipe size or try adding additional insulation.If these do not work and the noise that was calculated is still not acceptable consult Contoso Application Engineering.";
                        }
                        else
                        {

                        }
                         // PlateCv is rounded up to a whole number of holes at 0.34975 Cv each.
                         // Example: PlateCv 10 gives 28.59 holes, which rounds up to 29, so
                         // PlateCv becomes 29*0.34975 = 10.14275. An exact multiple stays
                         // unchanged.
                         NoOfHoles = _orificeParameters.PlateCv / 0.34975;
                         if (NoOfHoles - Math.Truncate(NoOfHoles) > 0)
                             NoOfHoles = Math.Truncate(NoOfHoles) + 1;
                         _orificeParameters.PlateCv = NoOfHoles * 0.34975;
                        string strExcelFilePath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath;
                        string format = "d M yy HH:mm:ss";
                        string fname = DateTime.Now.ToString(format).Replace(":", "");                   
                        strExcelFilePath += @"\OrificeExcel.xls";
                        Application.DoEvents();
                    }
                    else if (!IsFirstCondition)
                    {
                        object oMissing = System.Reflection.Missing.Value;
                        Application.DoEvents();
                        double dbA;
                        // sysP1 records this condition's inlet pressure before the solve
                        // overwrites P1.
                        _orificeParameters.sysP1 = _sizingParameters.P1;
                        // For later conditions the sizing runs as calculationType "P1" (ID 3) with
                        // Cv preset to plateCalculatedCv. The P1 the calculation leaves is taken
                        // as Pi.
                        _sizingDataFromUserInput.calculationType = "P1";
                        _sizingDataFromUserInput.calculationTypeID = 3;
                        _sizingParameters.Cv = plateCalculatedCv;
                        _sizingParameters.UnCorrectedCv = 0;
                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            _sizingParameters.Pa = 0;
                            _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
                        }
                        _orificeParameters.Pi = _sizingParameters.P1;
                        // The plate's own state (Pi to P2, plate Cv) is kept for its noise. The P1
                        // solve leaves DeltaP at the system drop, so the plate's drop is set here.
                        Sizing_DataStructures.sizingParameters plateParameters = _sizingParameters;
                        // Example: Pi = 24 and P2 = 20 give a plate DeltaP of 4.
                        plateParameters.DeltaP = plateParameters.P1 - plateParameters.P2;
                        // _sizingParameters is switched to the valve pressures: inlet
                        // OriginalSysP1 and outlet Pi. OriginalSysP1 is never set in this class;
                        // it comes with the caller's structure.
                        _sizingParameters.P2 = _sizingParameters.P1;
                        _sizingParameters.P1 = _orificeParameters.OriginalSysP1;
                        // A NaN Pi, or one above the original inlet, is flagged as an error, and
                        // the calculation still goes on.
                        if (double.IsNaN(_orificeParameters.Pi) || _orificeParameters.Pi > _orificeParameters.OriginalSysP1)
                        {
                            _orificeParameters.IsError = "yes";
                            _orificeParameters.Warning = "Based on the sizing condition chosen, the program sizes for that condition and then back sizes for the other flow conditions.When backsizing for one or more of the other conditions, the intermediate pressure calculated was higher then the inlet pressure for that condition.The user must choose a different design condition for orifice plate sizing.  If this does not work, the consult Contoso Application engineering with the .csp file for sizing.";
                        }
                        // This noise uses _sizingParameters, which now holds the valve pressures,
                        // plus the insulation value. For liquid, gas or steam it is replaced below
                        // by the value from plateParameters, without the insulation value.
                        _orificeParameters.PlateNoise = calcOrificeNoise(_sizingParameters, _sizingDataFromUserInput);
                        dbA = getDataFromDatabase.GetDBAReduction(_sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID);
                        _orificeParameters.PlateNoise += dbA;
                        // Back to calculationType "Cv" (ID 1) with Cv cleared, so the valve Cv is
                        // computed from OriginalSysP1 to Pi.
                        _sizingDataFromUserInput.calculationType = "Cv";
                        _sizingDataFromUserInput.calculationTypeID = 1;
                        _sizingParameters.Cv = 0;
                        _sizingParameters.UnCorrectedCv = 0;
                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
                            _orificeParameters.PlateNoise = calcOrificeNoise(plateParameters, _sizingDataFromUserInput);
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            _sizingParameters.Pa = 0;
                            _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
                            _orificeParameters.PlateNoise = calcOrificeNoise(plateParameters, _sizingDataFromUserInput);
                        }

                        if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
                        {
                            _orificeParameters.ValveNoise = _sizingParameters.Lp;
                        }
                        else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
                        {
                            _orificeParameters.ValveNoise = _sizingParameters.SL;
                        }
                        _orificeParameters.ValveCv = _sizingParameters.Cv;
                        _orificeParameters.ValveVelocity = _sizingParameters.OutletVelocity;
                        _orificeParameters.ValveInletVelocity = _sizingParameters.InletVelocity;
                        _orificeParameters.ValveBodyVelocity = _sizingParameters.BodyVelocity;
                        _orificeParameters.ValveInletMach = _sizingParameters.InletMach;
                        _orificeParameters.ValveBodyMach = _sizingParameters.BodyMach;
                        _orificeParameters.ValveOutletMach = _sizingParameters.OutletMach;
                        // Same energy sum as in the first-condition path, with the insulation
                        // value then added once to the total.
                        _orificeParameters.SystemSPL = 10.0 * Math.Log10(Math.Pow(10.0, _orificeParameters.ValveNoise / 10.0) + Math.Pow(10.0, _orificeParameters.PlateNoise / 10.0));
                        dbA = getDataFromDatabase.GetDBAReduction(_sizingDataFromDatabase.insulationID, _sizingDataFromDatabase.thicknessID);
                        _orificeParameters.SystemSPL += dbA;
                        // For later conditions, a valve Cv above ratedCV only sets a warning; no
                        // Pi search is run.
                        if (_sizingParameters.Cv > _sizingDataFromUserInput.ratedCV)
                        {
                            _orificeParameters.Warning = "The calculated valve Cv is higher than the Rated Cv chosen.Try choosing a different flow condition for noise sizing, choosing another trim with a higher Cv or increase the valve size.If these do not work then contact Contoso application engineering.";
                        }
                        else
                        {

                        }
                    }
                    // Runs for both condition types. On the later-condition path
                    // orificePlateSizeID is not assigned in this method, so the size text comes
                    // from the ID already in the caller's structure.
                    _orificeParameters.orificePlateSize = getDataFromDatabase.GetValveSizeFromID_FromDatabase(_orificeParameters.orificePlateSizeID, _sizingDataFromUserInput.valveSizeUnit);
                    // Noise values are truncated, not rounded, for reporting: 84.9 becomes 84.
                    // SystemSPL is left as computed.
                    _orificeParameters.ValveNoise = Math.Truncate(_orificeParameters.ValveNoise);
                    _orificeParameters.PlateNoise = Math.Truncate(_orificeParameters.PlateNoise);
                    Console.Write("hi");
                }
                else
                {
                    MessageBox.Show("Office Version does not Exists");
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the condition with whatever fields were already written. The
                // message is appended to the global ExceptionMessage with the method name and
                // passed to catchErr.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  calculateOrificeParameters()";
                clsException.catchErr(ex);
            }

        }

        public void calculateOrificeParametersforManual(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.defaultData _defaultData, ref Sizing_DataStructures.OrificeParameters _orificeParameters, bool IsFirstCondition, double plateMaxCv, double Pi_user)
        {
        }

        /// <summary>
        /// Solves the outlet diameter d2 from W_LbperHr, V2 and machLim, so convertInputs must have
        /// run first. d2 grows with the square root of W*V2 and shrinks as machLim rises. Liquid
        /// matches neither branch and leaves d2 unchanged.
        /// </summary>
        private void calculateD2(ref Sizing_DataStructures.OrificeParameters _orificeParameters, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingParameters _sizingParameters)
        {
            _orificeParameters.machLim = 0.315;

            if (_sizingDataFromUserInput.fluidType.ToLower() == "steam")
            {
                // For steam, V2 is converted in place to the "ft3/lb" unit. Because
                // _sizingParameters is passed by ref, the caller sees V2 in that unit afterwards.
                _sizingParameters.V2 = _unitsConversion.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb");
                // Example of the scaling: doubling W_LbperHr raises d2 by a factor of about 1.41.
                _orificeParameters.d2 = Math.Sqrt(3.0557749073643903 * W_LbperHr * _sizingParameters.V2 / (_orificeParameters.machLim * (4650 * Math.Sqrt(_sizingParameters.P2_Inpsia * _sizingParameters.V2))));
            }
            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas")
            {
                double R = 1545.4;
                // Rs = 1545.4/Mw, so Mw = 28.97 gives about 53.35. Mw = 0 makes Rs infinite.
                double Rs = R / _sizingParameters.Mw;
                double v2 = _sizingParameters.V2 * 144 * _sizingParameters.P2_Inpsia / Rs;
                // The gas branch uses V2 as it stands, without the unit conversion applied in the
                // steam branch.
                _orificeParameters.d2 = Math.Sqrt(3.0557749073643903 * (W_LbperHr * _sizingParameters.V2) / (_orificeParameters.machLim * (60 * Math.Sqrt(32.17 * _sizingParameters.k * Rs * v2))));
            }
        }

        /// <summary>
        /// Finds a starting Pi by solving for outlet pressure with the valve at 90 percent of
        /// ratedCV; ratedCV 100 gives a Cv of 90. Afterwards calculationType goes back to "Cv" (ID
        /// 1) with Cv cleared, while P2 in _sizingParameters keeps the solved value.
        /// </summary>
        private void calcStartPi(ref Sizing_DataStructures.OrificeParameters _orificeParameters, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.defaultData _defaultData)
        {
            _sizingDataFromUserInput.calculationType = "P2";
            _sizingDataFromUserInput.calculationTypeID = 4;
            _sizingParameters.Cv = 0.9 * _sizingDataFromUserInput.ratedCV;
            _sizingParameters.UnCorrectedCv = 0;

            if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
            {
                _liqSizing.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
            }
            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
            {
                _gaquaroDor.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, true);
            }
            _orificeParameters.Pi = _sizingParameters.P2;
            _sizingDataFromUserInput.calculationType = "Cv";
            _sizingDataFromUserInput.calculationTypeID = 1;
            _sizingParameters.Cv = 0;
            _sizingParameters.UnCorrectedCv = 0;
        }

        /// <summary>
        /// Prepares gas or steam quantities for calculateD2 and calcOrificeNoise. It fills the
        /// pressure fields and hg2_kJkg, supplies inlet temperature or density where they are
        /// missing, converts the flow into W_LbperHr, and sets the outlet specific volume V2.
        /// </summary>
        private void convertInputs(ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput)
        {
            // The standard-unit pressures are passed to convertPressureFromBarA, which treats them
            // as bar a.
            P1_MPa = _unitsConversion.convertPressureFromBarA(_sizingParameters.P1_InStandardUnit, "MPa a");
            P2_psia = _unitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "psi a");
            P2_MPa = _unitsConversion.convertPressureFromBarA(_sizingParameters.P2_InStandardUnit, "MPa a");
            // Computed from inlet pressure and temperature for both gas and steam. For steam it is
            // later combined with P2_MPa in VBPH to give V2.
            hg2_kJkg = clsGlobalVariables.HBPT(ref P1_MPa, ref _sizingParameters.Temperature_InStandardUnit);
            if (_sizingDataFromUserInput.fluidType.ToLower() == "steam")
            {
                // A T1 of 0 counts as not given: the value TBP returns for P1_MPa is used as the
                // kelvin temperature and written back to T1 in the user's unit. Otherwise T1 is
                // converted to kelvin.
                double T1_saturated = clsGlobalVariables.TBP(ref P1_MPa);
                double T;
                if (_sizingParameters.T1 == 0)
                {
                    T =T1_saturated;
                    _sizingParameters.T1 = _unitsConversion.convertTemperatureFromDegK(T, _sizingDataFromUserInput.temperatureUnit);
                }
                else
                {
                    T = _unitsConversion.convertTemperatureToDegK(_sizingParameters.T1, _sizingDataFromUserInput.temperatureUnit);
                }
                double Ksteam; string steamRegion; double x2;
                // Writes V1 and V2 straight into _sizingParameters. rho1 is then 1/V1; for
                // example, V1 = 0.2 gives 5.
                _gaquaroDor.SteamPropertyCalculation(_sizingParameters.P1_InStandardUnit, _sizingParameters.P2_InStandardUnit, T, out _sizingParameters.V1, out _sizingParameters.V2, out Ksteam, out steamRegion, out x2);
                _sizingParameters.rho1 = 1 / _sizingParameters.V1;
            }
            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas")
            {
                // A nonzero rho1 means a density was entered. Unless the unit is "MW", rho1 is
                // recomputed in kg/m3 from rho. With "MW", Z is computed from fixed constants, and
                // Gg and Mw are derived from rho1, Z, temperature and P1.
                if (_sizingParameters.rho1 != 0)
                {
                    if (_sizingDataFromUserInput.densityUnit != "MW")
                    {
                        _sizingParameters.rho1 = _unitsConversion.convertDensityToKgM3AtInlet(_sizingParameters.rho, _sizingDataFromUserInput.densityUnit, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit);
                    }
                    else
                    {
                        _sizingParameters.Z = _calculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, 647, _sizingParameters.P1_InStandardUnit, 221.19);
                        _sizingParameters.Gg = _sizingParameters.rho1 * 0.2869865377977218 * (_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit / (_sizingParameters.P1_InStandardUnit * 100));
                        // Example: Gg = 1 gives Mw = 28.97.
                        _sizingParameters.Mw = 28.97 * _sizingParameters.Gg;
                    }
                }
                else
                {
                    // With no entered density, rho1 is derived from Mw/Gg, P1 times 100,
                    // temperature and Z. A Gg, Z or temperature of 0 makes it infinite or NaN.
                    _sizingParameters.rho1 = 3.484484002886697 * (_sizingParameters.Mw / _sizingParameters.Gg * (_sizingParameters.P1_InStandardUnit * 100) / (_sizingParameters.Temperature_InStandardUnit * _sizingParameters.Z));
                }
            }

            // W = 0 selects Q with QUnit instead of W with WUnit. Either way the conversion call
            // is given rho1, temperature, P1 and Z.
            if (_sizingParameters.W == 0)
            {
                W_LbperHr = _sizingParameters.Q;
                W_LbperHr = _unitsConversion.convertGasFlowRateToKgh(W_LbperHr, _sizingParameters.QUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);
            }
            else
            {
                W_LbperHr = _sizingParameters.W;
                W_LbperHr = _unitsConversion.convertGasFlowRateToKgh(W_LbperHr, _sizingParameters.WUnit, _sizingParameters.rho1, _sizingParameters.Temperature_InStandardUnit, _sizingParameters.P1_InStandardUnit, _sizingParameters.Z);

            }
            // Example: a converted value of 1000 becomes 2204.62.
            W_LbperHr *= 2.20462;
            // For gas with a non-"MW" unit, rho1 is passed through convertSpecVolToMetric with
            // "ft3/lb" before V2 is formed. With "MW", Z, Gg and Mw are recalculated.
            if (_sizingDataFromUserInput.fluidType.ToLower() == "gas")
            {
                if (_sizingParameters.rho1 != 0)
                {
                    if (_sizingDataFromUserInput.densityUnit != "MW")
                    {
                        _sizingParameters.rho1 = _unitsConversion.convertSpecVolToMetric(_sizingParameters.rho1, "ft3/lb");
                    }
                    else
                    {
                        _sizingParameters.Z = _calculateProperties.Calculate_Z(_sizingParameters.Temperature_InStandardUnit, 647, _sizingParameters.P1_InStandardUnit, 221.19);
                        _sizingParameters.Gg = _sizingParameters.rho1 * 0.2869865377977218 * (_sizingParameters.Z * _sizingParameters.Temperature_InStandardUnit / (_sizingParameters.P1_InStandardUnit * 100));
                        _sizingParameters.Mw = 28.97 * _sizingParameters.Gg;
                    }
                }
                // V2 = (1/rho1)*(P1/P2)^(1/k). Example: rho1 = 0.5, P1/P2 = 4 and k = 1.4 give
                // 2*4^0.714, about 5.38. A P2_Inpsia of 0 makes V2 infinite.
                _sizingParameters.V2 = (1 / _sizingParameters.rho1) * Math.Pow((_sizingParameters.P1_Inpsia / _sizingParameters.P2_Inpsia), (1 / _sizingParameters.k));
            }
            else if (_sizingDataFromUserInput.fluidType.ToLower() == "steam")
            {
                // For steam this replaces the V2 that SteamPropertyCalculation set earlier.
                _sizingParameters.V2 = clsGlobalVariables.VBPH(ref P2_MPa, ref hg2_kJkg);
            }
        }

        /// <summary>
        /// Plate sound level as Ncavi + Ncv + Ni, with pressures first converted from the user's
        /// unit to psi a. Ncv is used only for liquid. A fluid type other than liquid, gas or steam
        /// gives 0.
        /// </summary>
        private double calcOrificeNoise(Sizing_DataStructures.sizingParameters _sizingParameters, Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput)
        {
            double PlateNoise = 0;
            double Ncavi = 0;
            double Ncv = 0;
            double Ni = 0;
            double dPinpsia = _unitsConversion.ConvertPressure(_sizingParameters.DeltaP, _sizingDataFromUserInput.pressureUnit, "psi a");
            double P1_inpsia = _unitsConversion.ConvertPressure(_sizingParameters.P1, _sizingDataFromUserInput.pressureUnit, "psi a");
            if (_sizingDataFromUserInput.fluidType.ToLower() == "liquid")
            {
                double Pv_inpsia = _unitsConversion.ConvertPressure(_sizingParameters.Pv, _sizingDataFromUserInput.pressureUnit, "psi a");
                // Liquid: Ncavi = C1*log10(DeltaP), with C1 looked up by DeltaP/(P1 - Pv).
                // Example: DeltaP 100, P1 200 and Pv 20 psia give a key of 0.556 and log10(100) =
                // 2, so Ncavi = 2*C1. P1 equal to Pv divides by zero.
                Ncavi = _getOrificeDataFromDatabase.GetOrificeNoiseC1_FromDatabase(dPinpsia / (P1_inpsia - Pv_inpsia)) * Math.Log10(dPinpsia);
                // Ncv = 19*log10(Cv), so Cv 100 gives 38. A Cv of 0 gives negative infinity.
                Ncv = 19 * Math.Log10(_sizingParameters.Cv);
                // Table lookup keyed by DeltaP/P1 and the fluid name; with the numbers above the
                // key is 100/200 = 0.5.
                Ni = _getOrificeDataFromDatabase.GetOrificeNoise_FromDatabase(dPinpsia / P1_inpsia, _sizingDataFromUserInput.fluidType.ToLower());
            }
            else if (_sizingDataFromUserInput.fluidType.ToLower() == "gas" || _sizingDataFromUserInput.fluidType.ToLower() == "steam")
            {
                // Gas and steam use 20*log10(W_LbperHr) from the last convertInputs call, so 10000
                // gives 80. Ncv stays 0.
                Ncavi = 20 * Math.Log10(W_LbperHr);
                Ni = _getOrificeDataFromDatabase.GetOrificeNoise_FromDatabase(dPinpsia / P1_inpsia, _sizingDataFromUserInput.fluidType.ToLower());
            }
            PlateNoise = Ncavi + Ncv + Ni;

            return PlateNoise;
        }

        /// <summary>
        /// Returns a tabulated plate thickness keyed by H, the larger of two terms built from the
        /// pressure drop, pipe bore, flange dimensions, allowable stress at the flowing temperature
        /// and the open-area factor alpha. Any exception makes it return 0.
        /// </summary>
        public double calculatePlateThickness(Sizing_DataStructures.OrificeParameters _orificeParameters, Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, Sizing_DataStructures.sizingParameters _sizingParameters, Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase)
        {
            double orificePlateThickness = 0;
            try
            {
                double ds2 = 0.0;
                double ds1 = 0.125;
                double holePitch = 0;

                double d = 0;
                double t2 = 0;
                double alpha = 0;
                double boltingCirlceInnrDia = 0;
                double boltSizeInnrDia = 0;

                // Drop ratio across the plate from Pi to sysP2. A Pi of 0 gives infinity or NaN.
                _orificeParameters.deltaPbyP1 = (_orificeParameters.Pi - _orificeParameters.sysP2) / _orificeParameters.Pi;
                // The ratio picks the multiplier ds2: below 0.65 gives 2.0, 0.65 to below 0.75
                // gives 2.5, 0.75 to below 0.85 gives 3.25, and 0.85 or more gives 4.0. For
                // example, 0.7 gives 2.5. A NaN ratio matches no band and leaves ds2 at 0.
                if (_orificeParameters.deltaPbyP1 < 0.65)
                    ds2 = 2.0;
                if (_orificeParameters.deltaPbyP1 >= 0.65 && _orificeParameters.deltaPbyP1 < 0.75)
                    ds2 = 2.5;
                if (_orificeParameters.deltaPbyP1 >= 0.75 && _orificeParameters.deltaPbyP1 < 0.85)
                    ds2 = 3.25;
                if (_orificeParameters.deltaPbyP1 >= 0.85)
                    ds2 = 4.0;

                // d is the outlet pipe inside diameter from _sizingParameters.
                d = _sizingParameters.OutletPipeID_IN;
                // Both flange lookups pass the fixed 101 and the rating class. Each writes t2 by
                // ref, but t2 is replaced just below.
                getDataFromDatabase.GetBoltingCircleInnrDia(_sizingDataFromUserInput.outletPipeSizeId, 101, _sizingDataFromUserInput.ratingClassID, ref boltingCirlceInnrDia, ref t2);
                getDataFromDatabase.GetBoltSizeInnrDia(_sizingDataFromUserInput.outletPipeSizeId, 101, _sizingDataFromUserInput.ratingClassID, ref boltSizeInnrDia, ref t2);

                // t2 is the bolting-circle value minus the bolt-size value; with d it forms the
                // ratios t2/d and d/t2 used below.
                t2 = boltingCirlceInnrDia - boltSizeInnrDia;
                if (_orificeParameters.deltaPbyP1 < 0.65)
                    ds2 = 2.0;
                if (_orificeParameters.deltaPbyP1 >= 0.65 && _orificeParameters.deltaPbyP1 < 0.75)
                    ds2 = 2.5;
                if (_orificeParameters.deltaPbyP1 >= 0.75 && _orificeParameters.deltaPbyP1 < 0.85)
                    ds2 = 3.25;
                if (_orificeParameters.deltaPbyP1 >= 0.85)
                    ds2 = 4.0;

                // holePitch = ds2*0.125 and alpha = (pitch^2 - 0.7854*0.125^2)/pitch^2. Example:
                // ds2 2.5 gives pitch 0.3125 and pitch^2 0.09766, so alpha = (0.09766 -
                // 0.01227)/0.09766, about 0.874. ds2 = 0 makes alpha negative infinity.
                holePitch = ds2 * ds1;
                alpha = (Math.Pow(holePitch, 2) - 0.7854 * Math.Pow(ds1, 2)) / Math.Pow(holePitch, 2);

                // Allowable stress is looked up by the temperature in degrees F, converted from
                // the kelvin standard temperature.
                double temp = _unitsConversion.ConvertTemperatureToDegF(_sizingParameters.Temperature_InStandardUnit, "deg k");
                double material_alllowable_stress = getDataFromDatabase.GetAllowableStress(temp);
                // The drop comes from the _sizingParameters inlet and outlet in psia, not from Pi
                // and sysP2.
                double dif_p = _sizingParameters.P1_Inpsia - _sizingParameters.P2_Inpsia;
                double Hg = 0;
                // Hg and He share the factor dif_p*d^2/(stress*alpha) and differ only in the
                // geometry term: 1.95*log10(t2/d) + 0.488*(d/t2)^2 for Hg, and 1.5 - 0.75*(d/t2)^2
                // for He. A negative product under either root gives NaN.
                Hg = Math.Sqrt(dif_p * Math.Pow(d, 2) / (material_alllowable_stress * alpha) * (1.95 * Math.Log10(t2 / d) + 0.488 * Math.Pow(d / t2, 2)));
                double He = Math.Sqrt(dif_p * Math.Pow(d, 2) / (material_alllowable_stress * alpha) * (1.5 - 0.75 * Math.Pow(d / t2, 2)));
                double H;
                // The larger of the two is used. If Hg is NaN the comparison is false, so He is
                // taken.
                if (Hg >= He)
                    H = Hg;
                else
                    H = He;
                // Maps H to a listed plate thickness.
                orificePlateThickness = getDataFromDatabase.GetPlateThick(H);
            }
            catch (Exception)
            {
            }
            // Returns 0 when any step throws, because the empty catch keeps the initial value.
            return orificePlateThickness;
        }

        /// <summary>
        /// Selects which executable name GetComponentPath looks up.
        /// </summary>
        public enum OfficeComponent
        {
            Word,
            Excel,
            PowerPoint,
            Outlook
        }

        /// <summary>
        /// Reads the default value of the App Paths registry key for the chosen executable, first
        /// under the current user and, if that gives nothing, under the local machine. Returns an
        /// empty string when neither has one.
        /// </summary>
        private string GetComponentPath(OfficeComponent _component)
        {
            string path = string.Empty;
            string filename = string.Empty;

            switch (_component)
            {
                case OfficeComponent.Word:
                    filename = "winword.exe";
                    break;

                case OfficeComponent.Excel:
                    filename = "excel.exe";
                    break;

                case OfficeComponent.PowerPoint:
                    filename = "powerpnt.exe";
                    break;

                case OfficeComponent.Outlook:
                    filename = "outlook.exe";
                    break;
            }

            // first try HKCU
            RegistryKey regKey = Registry.CurrentUser;
            try
            {
                // Opened read-only. A missing key leaves regKey null. A key with no default value
                // makes GetValue return null and ToString throw, and the empty catch turns that
                // into an empty path.
                regKey = regKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + filename, false);
                if (regKey != null)
                {
                    path = regKey.GetValue(string.Empty).ToString();
                }
            }
            catch
            {
            }

            // otherwise HKLM
            regKey = Registry.LocalMachine;

            // The local machine hive is tried only when the current-user hive gave no path.
            if (string.IsNullOrEmpty(path))
            {
                try
                {
                    regKey = regKey.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + filename, false);
                    if (regKey != null)
                    {
                        path = regKey.GetValue(string.Empty).ToString();
                    }
                }
                catch
                {
                }
            }
            // Only the key that regKey holds at this point is closed.
            if (regKey != null)
                regKey.Close();
            // An empty result makes calculateOrificeParameters skip all sizing and show its
            // message box.
            return path;
        }
    }
}

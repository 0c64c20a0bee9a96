/*
 * Writes one new actuator row to the database through the Adapter's InsertCommand. Insert copies
 * its 109 arguments, in declaration order, into slots 0 through 108 of InsertCommand.Parameters.
 * Each null string and each empty Nullable becomes DBNull.Value so that column receives a database
 * NULL. It then runs the command with ExecuteNonQuery. The command's connection is opened only if
 * it is not already open, and a finally block closes it only if it was closed on entry. The
 * command and its connection are shared state reached through Adapter, so the values bound here
 * stay on that command after the method returns.
 */
#pragma warning disable 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ACTUATORTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Marked as the default Insert method for designers and data-source controls that look for
        /// DataObjectMethodType.Insert. DebuggerNonUserCode makes the debugger treat the body as
        /// non-user code, so with Just My Code on it steps over it. The method is virtual, so a
        /// derived adapter can replace the whole binding-and-execute sequence. It returns the
        /// affected-row count from ExecuteNonQuery.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<short> LineIndexId, System.Nullable<short> LineID, System.Nullable<short> Revision, System.Nullable<short> ActSize, System.Nullable<double> MinAir, System.Nullable<double> MaxAir, string CustomActSize, string CustomMinAir, string CustomMaxAir, bool isCustomActSize, bool isCustomMinAir, bool isCustomMaxAir, System.Nullable<short> ActType, System.Nullable<short> ActFailPosition, System.Nullable<short> ActService, System.Nullable<short> ActModel, System.Nullable<short> ActSpringNo, System.Nullable<short> ActHODReq, System.Nullable<double> MaxAllowAirPress, System.Nullable<double> MinReqAirPress, System.Nullable<double> AvailableSupplyPress, System.Nullable<double> BenchSetting, System.Nullable<double> Span, System.Nullable<double> ShuttOffDeltaP, System.Nullable<short> Stroke, System.Nullable<double> StemThrust, System.Nullable<double> InitialBenchSet, System.Nullable<double> FinalBenchSet, System.Nullable<short> ShutOff, System.Nullable<short> TrimSize, System.Nullable<double> ShuttOffPressure, System.Nullable<short> ValveSize, string Torque, System.Nullable<short> ActOnIncrInputSignal, System.Nullable<short> Control, System.Nullable<short> ActAction, System.Nullable<short> ActSpringRange, System.Nullable<short> ValveModel, System.Nullable<short> FlowDirect, System.Nullable<short> ActOrient, string PressureUOM, string CustomActType, System.Nullable<double> SpanWithSpring, System.Nullable<double> ActThrust, System.Nullable<double> MaxAllowThrust, string ActModelDesc, System.Nullable<int> ActPowerSupply, System.Nullable<double> ActSrokeTime, System.Nullable<int> InputSignal, System.Nullable<int> OnIncreasingSignal, System.Nullable<int> PositionFeedback, System.Nullable<int> LimitSwitches, System.Nullable<int> AntiCondensationHeater, System.Nullable<int> EmergencyClosingUnit, System.Nullable<int> ActManufacturer, string CustomActManufacturer, System.Nullable<int> ActMechanism, string HydraulicPressure, string CustomElectricPower, System.Nullable<int> ElectricPower, string HydraulicFlowRate, System.Nullable<int> ManualOverRide, string ActMake, System.Nullable<int> ValveStemAntiBlowOut, string ActModelSize, System.Nullable<int> EmergencySeatSealInjection, System.Nullable<int> EmergencyStemSealInjection, string SpringNo, System.Nullable<int> ExtendedStem, string SpringRange, string ActNotes, string AntiStatic, string LengthOfExtendedStem, string LengthOfPups, string CustomOtherActSize, string CustomOtherSpan, string CustomOtherSpring, string CustomOtherHOD, string CustomOtherOrien, string CustomOtherModel, string CustomOtherECU, string CustomCageDia, string CustomSeatDia, string CustomStemDia, string CustomPackingLoad, string CustomMaxStemThrust, string CustomPilotSpring, string CustomPilotSeat, string CustomLeakage, string CustomRingSize, string CustomBalancedCageDia, string CustomPBSealFriction, string CustomPlugSealFriction, string CustomPlugWeight, string CustomUpperPlugODDia, System.Nullable<double> InitialBenchSet3100, System.Nullable<double> FinalBenchSet3100, System.Nullable<double> FactUp, System.Nullable<double> FactDown, System.Nullable<double> FactMin, System.Nullable<double> FOpen, System.Nullable<double> FClose, System.Nullable<double> FMin, System.Nullable<decimal> ECUElectric, string SafetyFactor, string ActIsValid, System.Nullable<double> Astem, System.Nullable<double> ActAs, System.Nullable<double> ActAu) {
            // Binding is purely positional: argument N of this signature always lands in
            // Parameters[N]. The signature and the command's parameter collection must therefore
            // list columns in the same order. If a column is added, removed or reordered on one
            // side only, values shift into neighbouring columns. No error is raised as long as
            // their types still convert.
            if ((LineIndexId.HasValue == true)) {
                // Value is already a short, so the cast changes nothing. It does fix the boxed
                // type the parameter receives: LineIndexId = 7 puts a boxed short 7 in slot 0.
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // DBNull.Value is the ADO.NET marker for a database NULL. An empty LineIndexId is
                // therefore written as NULL in that column rather than as 0 or left unset.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Slots 0 to 3 (LineIndexId, LineID, Revision, ActSize) are all nullable shorts. Each
            // is decided on its own HasValue test, so any mix of present and missing values is
            // allowed in one call.
            if ((LineID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((short)(LineID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((short)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // ActSize is bound independently of CustomActSize at slot 6 and of isCustomActSize at
            // slot 9. This method does not require them to agree, for example a value in ActSize
            // while the flag is true.
            if ((ActSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((short)(ActSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Slots 4 and 5 switch to nullable doubles. MinAir = 2.5 is stored as a boxed 2.5,
            // while an empty MinAir becomes DBNull. Zero is a real value and is written as 0.
            if ((MinAir.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(MinAir.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((MaxAir.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(MaxAir.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // Strings use a reference null check instead of HasValue. Only null becomes DBNull;
            // any other string is passed through unchanged. No trimming, parsing or length check
            // happens here, so any size limit on the column is met only when the command executes.
            if ((CustomActSize == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(CustomActSize));
            }
            if ((CustomMinAir == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(CustomMinAir));
            }
            if ((CustomMaxAir == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(CustomMaxAir));
            }
            // The three bool flags at slots 9 to 11 are non-nullable, so they are always assigned
            // directly. These columns can never receive NULL from this method, and false is sent
            // as a real false.
            this.Adapter.InsertCommand.Parameters[9].Value = ((bool)(isCustomActSize));
            this.Adapter.InsertCommand.Parameters[10].Value = ((bool)(isCustomMinAir));
            this.Adapter.InsertCommand.Parameters[11].Value = ((bool)(isCustomMaxAir));
            // Slots 12 through 17 return to nullable shorts. From here on the arguments alternate
            // among short, double, int, decimal and string slots. Each slot's boxed type follows
            // the declared argument type, so changing a column type means changing the argument
            // type too.
            if ((ActType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((short)(ActType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ActFailPosition.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((short)(ActFailPosition.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // ActService = 4 stores a boxed short 4 in slot 14. An empty ActService writes NULL,
            // which is distinct from any numeric code.
            if ((ActService.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((short)(ActService.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((ActModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((short)(ActModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((ActSpringNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((short)(ActSpringNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ActHODReq.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((short)(ActHODReq.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Slots 18 to 23 are nullable doubles. MaxAllowAirPress = 0 writes 0, and only an
            // empty Nullable writes NULL. The method does not compare the pressures with each
            // other, so a minimum above a maximum is stored as given.
            if ((MaxAllowAirPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(MaxAllowAirPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((MinReqAirPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(MinReqAirPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((AvailableSupplyPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(AvailableSupplyPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((BenchSetting.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(BenchSetting.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Span.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(Span.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((ShuttOffDeltaP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(ShuttOffDeltaP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // Stroke is a short among doubles, so callers must round or convert a fractional
            // stroke before calling. A value outside short's range cannot be passed at all.
            if ((Stroke.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((short)(Stroke.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((StemThrust.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(StemThrust.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((InitialBenchSet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(InitialBenchSet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((FinalBenchSet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(FinalBenchSet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // ShutOff at slot 28 is a short, while ShuttOffDeltaP at 23 and ShuttOffPressure at 30
            // are doubles. Each is bound on its own test, so any of them can be NULL
            // independently.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((short)(ShutOff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((TrimSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((short)(TrimSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ShuttOffPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(ShuttOffPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // ValveSize at slot 31 is a short, like ActSize at slot 3. The two are not checked
            // against each other here.
            if ((ValveSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((short)(ValveSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // Torque is carried as a string even though nearby measurements are doubles. Whatever
            // text the caller formats is stored exactly as given.
            if ((Torque == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(Torque));
            }
            if ((ActOnIncrInputSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((short)(ActOnIncrInputSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Control.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((short)(Control.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ActAction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((short)(ActAction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ActSpringRange.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((short)(ActSpringRange.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((ValveModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((short)(ValveModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((FlowDirect.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((short)(FlowDirect.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((ActOrient.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((short)(ActOrient.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // PressureUOM and CustomActType at slots 40 and 41 follow the string rule. The unit
            // text is not used to convert any of the double pressures bound above, which are
            // written as passed.
            if ((PressureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(PressureUOM));
            }
            if ((CustomActType == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(CustomActType));
            }
            if ((SpanWithSpring.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(SpanWithSpring.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // ActThrust and MaxAllowThrust at slots 43 and 44 are doubles bound separately. The
            // method does not check that one stays within the other.
            if ((ActThrust.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(ActThrust.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((MaxAllowThrust.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(MaxAllowThrust.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((ActModelDesc == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(ActModelDesc));
            }
            // From slot 46 several arguments are nullable ints rather than shorts. ActPowerSupply
            // = 3 stores a boxed int 3 in slot 46.
            if ((ActPowerSupply.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(ActPowerSupply.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // ActSrokeTime keeps the spelling of its argument name. Slot 47 is a double placed
            // between two int slots, so moving it would also change the boxed type expected at
            // that position.
            if ((ActSrokeTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(ActSrokeTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // Slots 48 to 54 are a run of seven nullable ints, InputSignal through
            // ActManufacturer. Each follows the HasValue rule on its own.
            if ((InputSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(InputSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((OnIncreasingSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(OnIncreasingSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PositionFeedback.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(PositionFeedback.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitches.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(LimitSwitches.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((AntiCondensationHeater.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((int)(AntiCondensationHeater.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((EmergencyClosingUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(EmergencyClosingUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((ActManufacturer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(ActManufacturer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // CustomActManufacturer at slot 55 follows ActManufacturer at slot 54. Each is checked
            // separately, so both, either or neither may be NULL in the same row.
            if ((CustomActManufacturer == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(CustomActManufacturer));
            }
            if ((ActMechanism.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(ActMechanism.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // HydraulicPressure and HydraulicFlowRate are strings, while ElectricPower at slot 59
            // is an int with its own CustomElectricPower string at slot 58.
            if ((HydraulicPressure == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(HydraulicPressure));
            }
            if ((CustomElectricPower == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(CustomElectricPower));
            }
            if ((ElectricPower.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(ElectricPower.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((HydraulicFlowRate == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(HydraulicFlowRate));
            }
            if ((ManualOverRide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(ManualOverRide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((ActMake == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(ActMake));
            }
            // ValveStemAntiBlowOut at slot 63 is an int, unlike AntiStatic at slot 71, which is a
            // string. Similar-looking options can therefore need different argument types.
            if ((ValveStemAntiBlowOut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((int)(ValveStemAntiBlowOut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((ActModelSize == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(ActModelSize));
            }
            if ((EmergencySeatSealInjection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((int)(EmergencySeatSealInjection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((EmergencyStemSealInjection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((int)(EmergencyStemSealInjection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // SpringNo and SpringRange here are strings, separate from the short ActSpringNo and
            // ActSpringRange at slots 16 and 36. Each of the four is bound independently, and the
            // method keeps no agreement between them.
            if ((SpringNo == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(SpringNo));
            }
            if ((ExtendedStem.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(ExtendedStem.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((SpringRange == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(SpringRange));
            }
            // ActNotes at slot 70 is free text and passes through like every other string. Only
            // null turns into NULL.
            if ((ActNotes == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(ActNotes));
            }
            if ((AntiStatic == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(AntiStatic));
            }
            // LengthOfExtendedStem at slot 72 is a string even though ExtendedStem at slot 68 is
            // an int. The length is stored as text regardless of the ExtendedStem value.
            if ((LengthOfExtendedStem == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(LengthOfExtendedStem));
            }
            if ((LengthOfPups == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(LengthOfPups));
            }
            // Slots 74 through 94 are a run of 21 string arguments. Every one of them maps null to
            // DBNull and copies other text unchanged.
            if ((CustomOtherActSize == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(CustomOtherActSize));
            }
            if ((CustomOtherSpan == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(CustomOtherSpan));
            }
            if ((CustomOtherSpring == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(CustomOtherSpring));
            }
            if ((CustomOtherHOD == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(CustomOtherHOD));
            }
            if ((CustomOtherOrien == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(CustomOtherOrien));
            }
            if ((CustomOtherModel == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(CustomOtherModel));
            }
            if ((CustomOtherECU == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(CustomOtherECU));
            }
            // The Custom dimension and friction values from slot 81 onward are strings. No number
            // format is imposed on them before they reach the database.
            if ((CustomCageDia == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(CustomCageDia));
            }
            if ((CustomSeatDia == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(CustomSeatDia));
            }
            if ((CustomStemDia == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(CustomStemDia));
            }
            if ((CustomPackingLoad == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(CustomPackingLoad));
            }
            if ((CustomMaxStemThrust == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(CustomMaxStemThrust));
            }
            if ((CustomPilotSpring == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(CustomPilotSpring));
            }
            if ((CustomPilotSeat == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(CustomPilotSeat));
            }
            if ((CustomLeakage == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(CustomLeakage));
            }
            if ((CustomRingSize == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(CustomRingSize));
            }
            if ((CustomBalancedCageDia == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(CustomBalancedCageDia));
            }
            if ((CustomPBSealFriction == null)) {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = ((string)(CustomPBSealFriction));
            }
            if ((CustomPlugSealFriction == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((string)(CustomPlugSealFriction));
            }
            if ((CustomPlugWeight == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(CustomPlugWeight));
            }
            if ((CustomUpperPlugODDia == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(CustomUpperPlugODDia));
            }
            // Slots 95 to 102 return to nullable doubles. InitialBenchSet3100 and
            // FinalBenchSet3100 are bound separately from InitialBenchSet and FinalBenchSet at
            // slots 26 and 27.
            if ((InitialBenchSet3100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((double)(InitialBenchSet3100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((FinalBenchSet3100.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((double)(FinalBenchSet3100.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            // FactUp, FactDown and FactMin fill slots 97 to 99 as plain doubles. None is derived
            // from another here, so each must be computed by the caller.
            if ((FactUp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((double)(FactUp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((FactDown.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((double)(FactDown.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((FactMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((double)(FactMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // FOpen, FClose and FMin at slots 100 to 102 likewise arrive precomputed and are
            // written as given.
            if ((FOpen.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((double)(FOpen.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((FClose.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((double)(FClose.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((FMin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((double)(FMin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // ECUElectric is the only decimal argument, so slot 103 receives a boxed decimal. That
            // keeps exact base-10 digits such as 0.1, which a double would round.
            if ((ECUElectric.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((decimal)(ECUElectric.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            // SafetyFactor and ActIsValid at slots 104 and 105 are strings, not a double and a
            // bool. Their text is stored without interpretation.
            if ((SafetyFactor == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(SafetyFactor));
            }
            if ((ActIsValid == null)) {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = ((string)(ActIsValid));
            }
            // Astem, ActAs and ActAu fill the last three slots, 106 to 108, as nullable doubles.
            if ((Astem.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((double)(Astem.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((ActAs.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((double)(ActAs.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            // ActAu is bound to slot 108, so the command needs at least 109 parameters. With
            // fewer, the indexer throws before any SQL runs, and the slots already set keep this
            // call's values.
            if ((ActAu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((double)(ActAu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // The state is captured before anything is opened so the finally block can tell
            // whether this call opened the connection. Without it, the method would close a
            // connection the caller had opened for its own work.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so Open is tested with a bitmask. Closed (0) & Open
            // (1) gives 0, which triggers Open(). Open alone, or Open combined with Executing or
            // Fetching, gives 1 and skips it.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called before the try block. If opening fails, the exception goes
                // straight to the caller and the finally block never runs.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // Declared without a value. The try block either assigns it or leaves by exception, so
            // it is always set when the return is reached.
            int returnValue;
            try {
                // ExecuteNonQuery runs the insert without reading a result set. It returns the
                // number of rows the statement affected, which for this insert is the number of
                // rows added.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, so an open
                // connection the caller passed in stays open. This also runs when ExecuteNonQuery
                // throws, after which the exception continues to the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The row count goes back to the caller unchanged. Nothing from the inserted row, such
            // as a key assigned by the database, is read back here.
            return returnValue;
        }
    }
}

#pragma warning restore 1591

/*
 * Writes one ACTUATOR row through the adapter's prepared update command, copying every argument
 * into the command's parameter slots by position and then running the command once. The first 109
 * arguments, LineIndexId through ActAu, fill slots 0 to 108. A second set of Original_ arguments
 * mirrors them in the same order. Original_LineIndexId takes slot 109 alone, and each later
 * original takes two slots: a 0/1 null flag, then the value. Missing nullables and null strings
 * become DBNull, and bools are written as they are. The adapter's connection is opened only if it
 * is not already open, and is closed afterwards only if it was closed before the call; the method
 * returns the affected-row count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ACTUATORTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Loads every parameter of the adapter's update command from the arguments and executes it
        /// once. Matching is purely positional, so argument names play no part. New values occupy
        /// slots 0 to 108 in argument order, Original_LineIndexId takes slot 109, and every later
        /// original takes a flag slot and a value slot, ending at 325. The command must already
        /// hold at least 326 parameters in that layout. Adding a column argument shifts every later
        /// new-value slot by one and every later original pair by two, so the argument list and the
        /// command's parameter list must change together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<short> LineIndexId, global::System.Nullable<short> LineID, global::System.Nullable<short> Revision, global::System.Nullable<short> ActSize, global::System.Nullable<double> MinAir, global::System.Nullable<double> MaxAir, string CustomActSize, string CustomMinAir, string CustomMaxAir, bool isCustomActSize, bool isCustomMinAir, bool isCustomMaxAir, global::System.Nullable<short> ActType, global::System.Nullable<short> ActFailPosition, global::System.Nullable<short> ActService, global::System.Nullable<short> ActModel, global::System.Nullable<short> ActSpringNo, global::System.Nullable<short> ActHODReq, global::System.Nullable<double> MaxAllowAirPress, global::System.Nullable<double> MinReqAirPress, global::System.Nullable<double> AvailableSupplyPress, global::System.Nullable<double> BenchSetting, global::System.Nullable<double> Span, global::System.Nullable<double> ShuttOffDeltaP, global::System.Nullable<short> Stroke, global::System.Nullable<double> StemThrust, global::System.Nullable<double> InitialBenchSet, global::System.Nullable<double> FinalBenchSet, global::System.Nullable<short> ShutOff, global::System.Nullable<short> TrimSize, global::System.Nullable<double> ShuttOffPressure, global::System.Nullable<short> ValveSize, string Torque, global::System.Nullable<short> ActOnIncrInputSignal, global::System.Nullable<short> Control, global::System.Nullable<short> ActAction, global::System.Nullable<short> ActSpringRange, global::System.Nullable<short> ValveModel, global::System.Nullable<short> FlowDirect, global::System.Nullable<short> ActOrient, string PressureUOM, string CustomActType, global::System.Nullable<double> SpanWithSpring, global::System.Nullable<double> ActThrust, global::System.Nullable<double> MaxAllowThrust, string ActModelDesc, global::System.Nullable<int> ActPowerSupply, global::System.Nullable<double> ActSrokeTime, global::System.Nullable<int> InputSignal, global::System.Nullable<int> OnIncreasingSignal, global::System.Nullable<int> PositionFeedback, global::System.Nullable<int> LimitSwitches, global::System.Nullable<int> AntiCondensationHeater, global::System.Nullable<int> EmergencyClosingUnit, global::System.Nullable<int> ActManufacturer, string CustomActManufacturer, global::System.Nullable<int> ActMechanism, string HydraulicPressure, string CustomElectricPower, global::System.Nullable<int> ElectricPower, string HydraulicFlowRate, global::System.Nullable<int> ManualOverRide, string ActMake, global::System.Nullable<int> ValveStemAntiBlowOut, string ActModelSize, global::System.Nullable<int> EmergencySeatSealInjection, global::System.Nullable<int> EmergencyStemSealInjection, string SpringNo, global::System.Nullable<int> ExtendedStem, string SpringRange, string ActNotes, string AntiStatic, string LengthOfExtendedStem, string LengthOfPups, string CustomOtherActSize, string CustomOtherSpan, string CustomOtherSpring, string CustomOtherHOD, string CustomOtherOrien, string CustomOtherModel, string CustomOtherECU, string CustomCageDia, string CustomSeatDia, string CustomStemDia, string CustomPackingLoad, string CustomMaxStemThrust, string CustomPilotSpring, string CustomPilotSeat, string CustomLeakage, string CustomRingSize, string CustomBalancedCageDia, string CustomPBSealFriction, string CustomPlugSealFriction, string CustomPlugWeight, string CustomUpperPlugODDia, global::System.Nullable<double> InitialBenchSet3100, global::System.Nullable<double> FinalBenchSet3100, global::System.Nullable<double> FactUp, global::System.Nullable<double> FactDown, global::System.Nullable<double> FactMin, global::System.Nullable<double> FOpen, global::System.Nullable<double> FClose, global::System.Nullable<double> FMin, global::System.Nullable<decimal> ECUElectric, string SafetyFactor, string ActIsValid, global::System.Nullable<double> Astem, global::System.Nullable<double> ActAs, global::System.Nullable<double> ActAu, global::System.Nullable<short> Original_LineIndexId, global::System.Nullable<short> Original_LineID, global::System.Nullable<short> Original_Revision, global::System.Nullable<short> Original_ActSize, global::System.Nullable<double> Original_MinAir, global::System.Nullable<double> Original_MaxAir, string Original_CustomActSize, string Original_CustomMinAir, string Original_CustomMaxAir, bool Original_isCustomActSize, bool Original_isCustomMinAir, bool Original_isCustomMaxAir, global::System.Nullable<short> Original_ActType, global::System.Nullable<short> Original_ActFailPosition, global::System.Nullable<short> Original_ActService, global::System.Nullable<short> Original_ActModel, global::System.Nullable<short> Original_ActSpringNo, global::System.Nullable<short> Original_ActHODReq, global::System.Nullable<double> Original_MaxAllowAirPress, global::System.Nullable<double> Original_MinReqAirPress, global::System.Nullable<double> Original_AvailableSupplyPress, global::System.Nullable<double> Original_BenchSetting, global::System.Nullable<double> Original_Span, global::System.Nullable<double> Original_ShuttOffDeltaP, global::System.Nullable<short> Original_Stroke, global::System.Nullable<double> Original_StemThrust, global::System.Nullable<double> Original_InitialBenchSet, global::System.Nullable<double> Original_FinalBenchSet, global::System.Nullable<short> Original_ShutOff, global::System.Nullable<short> Original_TrimSize, global::System.Nullable<double> Original_ShuttOffPressure, global::System.Nullable<short> Original_ValveSize, string Original_Torque, global::System.Nullable<short> Original_ActOnIncrInputSignal, global::System.Nullable<short> Original_Control, global::System.Nullable<short> Original_ActAction, global::System.Nullable<short> Original_ActSpringRange, global::System.Nullable<short> Original_ValveModel, global::System.Nullable<short> Original_FlowDirect, global::System.Nullable<short> Original_ActOrient, string Original_PressureUOM, string Original_CustomActType, global::System.Nullable<double> Original_SpanWithSpring, global::System.Nullable<double> Original_ActThrust, global::System.Nullable<double> Original_MaxAllowThrust, string Original_ActModelDesc, global::System.Nullable<int> Original_ActPowerSupply, global::System.Nullable<double> Original_ActSrokeTime, global::System.Nullable<int> Original_InputSignal, global::System.Nullable<int> Original_OnIncreasingSignal, global::System.Nullable<int> Original_PositionFeedback, global::System.Nullable<int> Original_LimitSwitches, global::System.Nullable<int> Original_AntiCondensationHeater, global::System.Nullable<int> Original_EmergencyClosingUnit, global::System.Nullable<int> Original_ActManufacturer, string Original_CustomActManufacturer, global::System.Nullable<int> Original_ActMechanism, string Original_HydraulicPressure, string Original_CustomElectricPower, global::System.Nullable<int> Original_ElectricPower, string Original_HydraulicFlowRate, global::System.Nullable<int> Original_ManualOverRide, string Original_ActMake, global::System.Nullable<int> Original_ValveStemAntiBlowOut, string Original_ActModelSize, global::System.Nullable<int> Original_EmergencySeatSealInjection, global::System.Nullable<int> Original_EmergencyStemSealInjection, string Original_SpringNo, global::System.Nullable<int> Original_ExtendedStem, string Original_SpringRange, string Original_ActNotes, string Original_AntiStatic, string Original_LengthOfExtendedStem, string Original_LengthOfPups, string Original_CustomOtherActSize, string Original_CustomOtherSpan, string Original_CustomOtherSpring, string Original_CustomOtherHOD, string Original_CustomOtherOrien, string Original_CustomOtherModel, string Original_CustomOtherECU, string Original_CustomCageDia, string Original_CustomSeatDia, string Original_CustomStemDia, string Original_CustomPackingLoad, string Original_CustomMaxStemThrust, string Original_CustomPilotSpring, string Original_CustomPilotSeat, string Original_CustomLeakage, string Original_CustomRingSize, string Original_CustomBalancedCageDia, string Original_CustomPBSealFriction, string Original_CustomPlugSealFriction, string Original_CustomPlugWeight, string Original_CustomUpperPlugODDia, global::System.Nullable<double> Original_InitialBenchSet3100, global::System.Nullable<double> Original_FinalBenchSet3100, global::System.Nullable<double> Original_FactUp, global::System.Nullable<double> Original_FactDown, global::System.Nullable<double> Original_FactMin, global::System.Nullable<double> Original_FOpen, global::System.Nullable<double> Original_FClose, global::System.Nullable<double> Original_FMin, global::System.Nullable<decimal> Original_ECUElectric, string Original_SafetyFactor, string Original_ActIsValid, global::System.Nullable<double> Original_Astem, global::System.Nullable<double> Original_ActAs, global::System.Nullable<double> Original_ActAu) {
            // Each nullable argument is tested with HasValue, and a missing value is written as
            // DBNull instead of being skipped. The command object and its parameter slots persist
            // between calls. Skipping the else branch would therefore resend whatever value an
            // earlier call left in the slot.
            if ((LineIndexId.HasValue == true)) {
                // The cast only fixes the boxed type as a short; the number is unchanged. For
                // example, LineIndexId = 7 puts 7 in slot 0, and LineIndexId = null takes the else
                // branch instead.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // Slot 0's counterpart in the original section is slot 109. That is the only
                // original written without a companion null flag.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // LineID fills slot 1. Its original pair is slots 110 and 111, following the rule used
            // for every original after the first: flag at 108 + 2n and value at 109 + 2n, where n
            // is the new-value slot.
            if ((LineID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((short)(LineID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision fills slot 2, and its original pair is 112/113. Nothing here compares the
            // new revision with the original one, so both are sent exactly as passed.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((short)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // ActSize fills slot 3. Applying the pairing rule with n = 3 gives flag slot 114 and
            // value slot 115, which is where Original_ActSize is written further down.
            if ((ActSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((short)(ActSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // MinAir fills slot 4. A value of 0.0 counts as present because HasValue is true, so
            // 0.0 is sent as a number. Only an argument with no value becomes DBNull.
            if ((MinAir.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(MinAir.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // MaxAir fills slot 5, with its original pair at 118/119. No check ties MinAir to
            // MaxAir, so a MinAir larger than MaxAir is sent exactly as given.
            if ((MaxAir.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(MaxAir.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // Strings are tested against null instead of HasValue. An empty string is not null, so
            // "" is sent as empty text and only a null reference becomes DBNull. A caller that
            // wants a database NULL must pass null, not "".
            if ((CustomActSize == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(CustomActSize));
            }
            // CustomMinAir fills slot 7, with its original pair at 122/123. Text is sent without
            // parsing or trimming, so " 4.5 " goes with its spaces even when the text holds a
            // number.
            if ((CustomMinAir == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(CustomMinAir));
            }
            // CustomMaxAir fills slot 8, the last of the three custom strings before the bool run.
            // Its original pair is 124/125.
            if ((CustomMaxAir == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(CustomMaxAir));
            }
            // The three bools cannot be null, so slots 9, 10 and 11 have no DBNull branch. Through
            // this method a caller cannot send a database NULL to these columns; false is the
            // lowest value available.
            this.Adapter.UpdateCommand.Parameters[9].Value = ((bool)(isCustomActSize));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((bool)(isCustomMinAir));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((bool)(isCustomMaxAir));
            // ActType resumes the nullable pattern at slot 12, directly after the bools. Slot
            // numbers continue in argument order with no gaps, so its original pair is 132/133.
            if ((ActType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((short)(ActType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // ActFailPosition fills slot 13, with its original pair at 134/135. Like every short
            // argument, it is boxed as a short when present.
            if ((ActFailPosition.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((short)(ActFailPosition.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // ActService fills slot 14, and its original pair is 136/137.
            if ((ActService.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((short)(ActService.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // ActModel is a short at slot 15, while ActModelDesc (slot 45) and ActModelSize (slot
            // 64) are strings. Each fills its own slot, and nothing here keeps the three
            // consistent with one another.
            if ((ActModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(ActModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // ActSpringNo is a short at slot 16, whereas SpringNo at slot 67 is a string. Both are
            // sent with their own types and are never compared or derived from each other.
            if ((ActSpringNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((short)(ActSpringNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // ActHODReq fills slot 17, the last short before a run of doubles. Its original pair
            // is 142/143.
            if ((ActHODReq.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(ActHODReq.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // From slot 18 the arguments are mostly doubles. The (double) casts only fix the boxed
            // type and do not round or convert the value.
            if ((MaxAllowAirPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(MaxAllowAirPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // MinReqAirPress fills slot 19, with its original pair at 146/147. There is no range
            // check, so a negative pressure, or a minimum above MaxAllowAirPress at slot 18, is
            // sent as it is.
            if ((MinReqAirPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(MinReqAirPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // AvailableSupplyPress fills slot 20, and its original pair is 148/149.
            if ((AvailableSupplyPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(AvailableSupplyPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // BenchSetting fills slot 21, separate from InitialBenchSet and FinalBenchSet at slots
            // 26 and 27. All three are written independently.
            if ((BenchSetting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(BenchSetting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // Span fills slot 22 and SpanWithSpring fills slot 42. These are separate arguments
            // and separate slots, with no value derived from the other.
            if ((Span.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(Span.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // ShuttOffDeltaP fills slot 23, and its original pair is 154/155.
            if ((ShuttOffDeltaP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(ShuttOffDeltaP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // Stroke is a short at slot 24, sitting among the doubles, and it is boxed as Int16.
            // Each slot's type follows its own argument's declared type, not the types of the
            // neighbouring slots.
            if ((Stroke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((short)(Stroke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // StemThrust fills slot 25. A double NaN or infinity has HasValue true, so it goes
            // into the parameter as it is; nothing here filters such values.
            if ((StemThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(StemThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // InitialBenchSet fills slot 26 and FinalBenchSet fills slot 27. These are distinct
            // from the InitialBenchSet3100 and FinalBenchSet3100 pair at slots 95 and 96.
            if ((InitialBenchSet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((double)(InitialBenchSet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((FinalBenchSet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((double)(FinalBenchSet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // ShutOff is a short at slot 28, while ShuttOffPressure at slot 30 is a double. The
            // similar names do not link their values.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((short)(ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // TrimSize fills slot 29, with its original pair at 166/167.
            if ((TrimSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((short)(TrimSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ShuttOffPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((double)(ShuttOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // ValveSize fills slot 31, and its original pair is 170/171.
            if ((ValveSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((short)(ValveSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // Torque is a string at slot 32 even though its neighbours are numbers. It is passed
            // as unchanged text, and null becomes DBNull.
            if ((Torque == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Torque));
            }
            // ActOnIncrInputSignal is a short at slot 33, while OnIncreasingSignal at slot 49 is
            // an int. Both are written on every call, independently of each other.
            if ((ActOnIncrInputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((short)(ActOnIncrInputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // Control fills slot 34, and its original pair is 176/177.
            if ((Control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((short)(Control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // ActAction fills slot 35, with its original pair at 178/179.
            if ((ActAction.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((short)(ActAction.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // ActSpringRange is a short at slot 36, whereas SpringRange at slot 69 is a string.
            // Both are sent exactly as the caller passes them.
            if ((ActSpringRange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((short)(ActSpringRange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // ValveModel fills slot 37, with its original pair at 182/183.
            if ((ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((short)(ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // FlowDirect fills slot 38, and its original pair is 184/185.
            if ((FlowDirect.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((short)(FlowDirect.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // ActOrient fills slot 39 and ends this run of short arguments. Two strings follow at
            // slots 40 and 41.
            if ((ActOrient.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((short)(ActOrient.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // PressureUOM is text at slot 40. The pressure doubles at slots 18 to 20 are sent as
            // plain numbers, and nothing here converts them using this string.
            if ((PressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(PressureUOM));
            }
            // CustomActType is a string at slot 41, independent of the short ActType at slot 12.
            // Both can hold a value in the same call.
            if ((CustomActType == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(CustomActType));
            }
            // SpanWithSpring is a double at slot 42, with its original pair at 192/193.
            if ((SpanWithSpring.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((double)(SpanWithSpring.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // ActThrust fills slot 43 and MaxAllowThrust fills slot 44. Nothing checks that the
            // thrust stays below the allowed maximum before sending.
            if ((ActThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(ActThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((MaxAllowThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(MaxAllowThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // ActModelDesc is a string at slot 45, and its original pair is 198/199.
            if ((ActModelDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(ActModelDesc));
            }
            // From ActPowerSupply at slot 46, most numeric arguments are int rather than short.
            // Each is boxed with its own declared type, so an int slot receives an Int32.
            if ((ActPowerSupply.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(ActPowerSupply.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // ActSrokeTime is a double at slot 47 in the middle of the int run. Its original pair
            // at 202/203 keeps the double type as well.
            if ((ActSrokeTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(ActSrokeTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // InputSignal is an int at slot 48, with its original pair at 204/205.
            if ((InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((OnIncreasingSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(OnIncreasingSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PositionFeedback.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(PositionFeedback.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitches.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(LimitSwitches.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((AntiCondensationHeater.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(AntiCondensationHeater.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // EmergencyClosingUnit is an int at slot 53, and its original pair is 214/215.
            if ((EmergencyClosingUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(EmergencyClosingUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // ActManufacturer (int, slot 54) and CustomActManufacturer (string, slot 55) are
            // written independently. Both may hold a value, or both may be DBNull, in the same
            // call.
            if ((ActManufacturer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(ActManufacturer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((CustomActManufacturer == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(CustomActManufacturer));
            }
            // ActMechanism is an int at slot 56, with its original pair at 220/221.
            if ((ActMechanism.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(ActMechanism.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // HydraulicPressure is text at slot 57, not a number. Whatever string the caller
            // supplies is stored as it is.
            if ((HydraulicPressure == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(HydraulicPressure));
            }
            // CustomElectricPower (string, slot 58) comes before ElectricPower (int, slot 59).
            // This is the reverse of the manufacturer pair's order, and a caller passing arguments
            // positionally must follow it.
            if ((CustomElectricPower == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(CustomElectricPower));
            }
            if ((ElectricPower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(ElectricPower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // HydraulicFlowRate is a string at slot 60, and its original pair is 228/229.
            if ((HydraulicFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(HydraulicFlowRate));
            }
            // ManualOverRide is an int at slot 61, with its original pair at 230/231.
            if ((ManualOverRide.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(ManualOverRide.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // ActMake is a string at slot 62, separate from the int ActManufacturer at slot 54.
            if ((ActMake == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(ActMake));
            }
            if ((ValveStemAntiBlowOut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(ValveStemAntiBlowOut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // ActModelSize is a string at slot 64, with its original pair at 236/237.
            if ((ActModelSize == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(ActModelSize));
            }
            // EmergencySeatSealInjection fills slot 65 and EmergencyStemSealInjection fills slot
            // 66. These are two adjacent ints, and swapping them at the call site would not raise
            // any error.
            if ((EmergencySeatSealInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((int)(EmergencySeatSealInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((EmergencyStemSealInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(EmergencyStemSealInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // SpringNo is a string at slot 67, and its original pair is 242/243.
            if ((SpringNo == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(SpringNo));
            }
            // ExtendedStem is an int at slot 68. LengthOfExtendedStem at slot 72 is a separate
            // string, and nothing makes one depend on the other.
            if ((ExtendedStem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(ExtendedStem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((SpringRange == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(SpringRange));
            }
            // ActNotes is free text at slot 70. It is sent without length checks or trimming, so
            // any limit comes from the parameter or the column.
            if ((ActNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(ActNotes));
            }
            // AntiStatic is a string at slot 71, not a bool. Its value is sent as text, and null
            // becomes DBNull.
            if ((AntiStatic == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(AntiStatic));
            }
            if ((LengthOfExtendedStem == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(LengthOfExtendedStem));
            }
            // LengthOfPups is a string at slot 73, with its original pair at 254/255.
            if ((LengthOfPups == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(LengthOfPups));
            }
            // The Custom strings from CustomOtherActSize (slot 74) through CustomUpperPlugODDia
            // (slot 94) follow the same null-to-DBNull rule. A caller who shifts one argument by
            // mistake puts text in the wrong column without any error.
            if ((CustomOtherActSize == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(CustomOtherActSize));
            }
            if ((CustomOtherSpan == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(CustomOtherSpan));
            }
            if ((CustomOtherSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(CustomOtherSpring));
            }
            if ((CustomOtherHOD == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(CustomOtherHOD));
            }
            if ((CustomOtherOrien == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(CustomOtherOrien));
            }
            if ((CustomOtherModel == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(CustomOtherModel));
            }
            if ((CustomOtherECU == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(CustomOtherECU));
            }
            // CustomCageDia fills slot 81, with its original pair at 270/271.
            if ((CustomCageDia == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(CustomCageDia));
            }
            if ((CustomSeatDia == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(CustomSeatDia));
            }
            if ((CustomStemDia == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(CustomStemDia));
            }
            if ((CustomPackingLoad == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(CustomPackingLoad));
            }
            if ((CustomMaxStemThrust == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(CustomMaxStemThrust));
            }
            // CustomPilotSpring fills slot 86, and its original pair is 280/281.
            if ((CustomPilotSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(CustomPilotSpring));
            }
            if ((CustomPilotSeat == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(CustomPilotSeat));
            }
            if ((CustomLeakage == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(CustomLeakage));
            }
            if ((CustomRingSize == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(CustomRingSize));
            }
            // CustomBalancedCageDia fills slot 90, separate from CustomCageDia at slot 81.
            if ((CustomBalancedCageDia == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(CustomBalancedCageDia));
            }
            if ((CustomPBSealFriction == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(CustomPBSealFriction));
            }
            if ((CustomPlugSealFriction == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(CustomPlugSealFriction));
            }
            if ((CustomPlugWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(CustomPlugWeight));
            }
            // CustomUpperPlugODDia fills slot 94 and ends the run of custom strings. Its original
            // pair is 296/297.
            if ((CustomUpperPlugODDia == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(CustomUpperPlugODDia));
            }
            // InitialBenchSet3100 fills slot 95 and FinalBenchSet3100 fills slot 96. They are
            // doubles, independent of the bench settings at slots 26 and 27.
            if ((InitialBenchSet3100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((double)(InitialBenchSet3100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((FinalBenchSet3100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((double)(FinalBenchSet3100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            // FactUp, FactDown and FactMin are doubles at slots 97 to 99. Their original pairs are
            // 302/303, 304/305 and 306/307.
            if ((FactUp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((double)(FactUp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((FactDown.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((double)(FactDown.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((FactMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((double)(FactMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // FOpen, FClose and FMin are doubles at slots 100 to 102. Their original pairs start
            // at 308 and run to 313.
            if ((FOpen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((double)(FOpen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((FClose.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((double)(FClose.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((FMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((double)(FMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // ECUElectric at slot 103 is the only decimal among the new values. Boxed as a
            // decimal, it keeps its exact scale rather than being converted to a double.
            if ((ECUElectric.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((decimal)(ECUElectric.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            // SafetyFactor is text at slot 104, not a number. A caller passes it already
            // formatted.
            if ((SafetyFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(SafetyFactor));
            }
            // ActIsValid is a string at slot 105, not a bool. Whatever text is given is stored,
            // with null becoming DBNull.
            if ((ActIsValid == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(ActIsValid));
            }
            // Astem fills slot 106 and ActAs fills slot 107, both doubles. Their original pairs
            // are 320/321 and 322/323.
            if ((Astem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(Astem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((ActAs.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(ActAs.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            // ActAu fills slot 108, the last new value. Everything after this block fills the
            // original section, starting at slot 109.
            if ((ActAu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((double)(ActAu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // Original_LineIndexId takes slot 109 alone, with no flag slot beside it. When it has
            // no value, the DBNull written here is the only sign that it was missing.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // From here on each original takes two slots: a flag that is 0 when the original has a
            // value and 1 when it does not, then the value. For example, Original_LineID = 3 gives
            // slot 110 = 0 and slot 111 = 3, while null gives slot 110 = 1 and slot 111 = DBNull.
            if ((Original_LineID.HasValue == true)) {
                // The flag is boxed as an int object whatever the type of the value beside it, so
                // every flag slot receives 0 or 1 as an Int32.
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((short)(Original_LineID.Value));
            }
            else {
                // Both slots of the pair are written in every branch. A flag from an earlier call
                // therefore never survives next to a fresh value.
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            // Original_Revision uses n = 2 in the pairing rule, which gives flag 112 and value
            // 113.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((short)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            // Original_ActSize, n = 3, fills slots 114 and 115 as a short.
            if ((Original_ActSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((short)(Original_ActSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // For Original_MinAir, n = 4 gives flag 116 and value 117. A MinAir read as 2.5
            // produces (0, 2.5), and one read as null produces (1, DBNull).
            if ((Original_MinAir.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(Original_MinAir.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxAir.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(Original_MaxAir.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            // For string originals the test is inverted, checking null first and setting the flag
            // to 1. The pair produced is the same as for nullables: (1, DBNull) or (0, text). An
            // empty original string gives (0, "").
            if ((Original_CustomActSize == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(Original_CustomActSize));
            }
            // Original_CustomMinAir, n = 7, fills slots 122 and 123.
            if ((Original_CustomMinAir == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Original_CustomMinAir));
            }
            if ((Original_CustomMaxAir == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_CustomMaxAir));
            }
            // The three bool originals always get flag 0 because a bool cannot be null. Slots 126,
            // 128 and 130 are therefore never set to 1 by this method.
            this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
            // The pairing rule still holds for the bools: isCustomActSize is n = 9, giving flag
            // 126 and value 127. The other two follow at 128/129 and 130/131.
            this.Adapter.UpdateCommand.Parameters[127].Value = ((bool)(Original_isCustomActSize));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((bool)(Original_isCustomMinAir));
            this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[131].Value = ((bool)(Original_isCustomMaxAir));
            // Original_ActType resumes the nullable pair pattern at n = 12, filling slots 132 and
            // 133.
            if ((Original_ActType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((short)(Original_ActType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            // Original_ActFailPosition, n = 13, fills slots 134 and 135.
            if ((Original_ActFailPosition.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((short)(Original_ActFailPosition.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_ActService.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((short)(Original_ActService.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((Original_ActModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((short)(Original_ActModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((Original_ActSpringNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((short)(Original_ActSpringNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((Original_ActHODReq.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((short)(Original_ActHODReq.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            // Double originals are sent bit for bit as passed, so they should be the values
            // exactly as read. A recomputed value such as 0.1 + 0.2 is not equal to 0.3 and would
            // be sent as a different number.
            if ((Original_MaxAllowAirPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((double)(Original_MaxAllowAirPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((Original_MinReqAirPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((double)(Original_MinReqAirPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((Original_AvailableSupplyPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(Original_AvailableSupplyPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((Original_BenchSetting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((double)(Original_BenchSetting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((Original_Span.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((double)(Original_Span.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((Original_ShuttOffDeltaP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((double)(Original_ShuttOffDeltaP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            // Original_Stroke, n = 24, fills flag 156 and value 157, with the value boxed as a
            // short.
            if ((Original_Stroke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((short)(Original_Stroke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((Original_StemThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((double)(Original_StemThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((Original_InitialBenchSet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((double)(Original_InitialBenchSet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((Original_FinalBenchSet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((double)(Original_FinalBenchSet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            // Original_ShutOff, n = 28, fills slots 164 and 165.
            if ((Original_ShutOff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((short)(Original_ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_TrimSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((short)(Original_TrimSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_ShuttOffPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((double)(Original_ShuttOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_ValveSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((short)(Original_ValveSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            // Original_Torque is a string pair at 172 and 173 (n = 32). Trailing spaces or case
            // changes make it a different string.
            if ((Original_Torque == null)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(Original_Torque));
            }
            // Original_ActOnIncrInputSignal, n = 33, fills slots 174 and 175.
            if ((Original_ActOnIncrInputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((short)(Original_ActOnIncrInputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_Control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((short)(Original_Control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_ActAction.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((short)(Original_ActAction.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_ActSpringRange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((short)(Original_ActSpringRange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((short)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_FlowDirect.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((short)(Original_FlowDirect.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_ActOrient.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((short)(Original_ActOrient.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            // Original_PressureUOM, n = 40, is a string pair at 188 and 189.
            if ((Original_PressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((string)(Original_PressureUOM));
            }
            if ((Original_CustomActType == null)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((string)(Original_CustomActType));
            }
            // Original_SpanWithSpring, n = 42, fills slots 192 and 193 as a double.
            if ((Original_SpanWithSpring.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((double)(Original_SpanWithSpring.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_ActThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((double)(Original_ActThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxAllowThrust.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((double)(Original_MaxAllowThrust.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_ActModelDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(Original_ActModelDesc));
            }
            // The int originals begin with Original_ActPowerSupply at n = 46, slots 200 and 201.
            // The value is boxed as an Int32.
            if ((Original_ActPowerSupply.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((int)(Original_ActPowerSupply.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            // Original_ActSrokeTime, n = 47, stays a double at slots 202 and 203 even within the
            // run of ints.
            if ((Original_ActSrokeTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((double)(Original_ActSrokeTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((int)(Original_InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_OnIncreasingSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((int)(Original_OnIncreasingSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_PositionFeedback.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((int)(Original_PositionFeedback.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitches.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((int)(Original_LimitSwitches.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_AntiCondensationHeater.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((int)(Original_AntiCondensationHeater.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_EmergencyClosingUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((int)(Original_EmergencyClosingUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_ActManufacturer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((int)(Original_ActManufacturer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            // Original_CustomActManufacturer, n = 55, fills slots 218 and 219.
            if ((Original_CustomActManufacturer == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(Original_CustomActManufacturer));
            }
            if ((Original_ActMechanism.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((int)(Original_ActMechanism.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_HydraulicPressure == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(Original_HydraulicPressure));
            }
            // Original_CustomElectricPower, n = 58, fills slots 224 and 225, one pair ahead of
            // Original_ElectricPower at 226/227.
            if ((Original_CustomElectricPower == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(Original_CustomElectricPower));
            }
            if ((Original_ElectricPower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((int)(Original_ElectricPower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            if ((Original_HydraulicFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_HydraulicFlowRate));
            }
            if ((Original_ManualOverRide.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((int)(Original_ManualOverRide.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            if ((Original_ActMake == null)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((string)(Original_ActMake));
            }
            // Original_ValveStemAntiBlowOut, n = 63, fills slots 234 and 235.
            if ((Original_ValveStemAntiBlowOut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((int)(Original_ValveStemAntiBlowOut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_ActModelSize == null)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((string)(Original_ActModelSize));
            }
            if ((Original_EmergencySeatSealInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((int)(Original_EmergencySeatSealInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_EmergencyStemSealInjection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((int)(Original_EmergencyStemSealInjection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            // Original_SpringNo, n = 67, is a string pair at 242 and 243.
            if ((Original_SpringNo == null)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((string)(Original_SpringNo));
            }
            if ((Original_ExtendedStem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((int)(Original_ExtendedStem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            if ((Original_SpringRange == null)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((string)(Original_SpringRange));
            }
            // Original_ActNotes, n = 70, fills slots 248 and 249. Long text is sent whole, and an
            // empty note (0, "") differs from a missing one (1, DBNull).
            if ((Original_ActNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((string)(Original_ActNotes));
            }
            if ((Original_AntiStatic == null)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((string)(Original_AntiStatic));
            }
            if ((Original_LengthOfExtendedStem == null)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((string)(Original_LengthOfExtendedStem));
            }
            if ((Original_LengthOfPups == null)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((string)(Original_LengthOfPups));
            }
            // Original custom strings run from n = 74 (slots 256/257) through n = 94 (slots
            // 296/297). Each one produces a flag/value pair in the same way.
            if ((Original_CustomOtherActSize == null)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((string)(Original_CustomOtherActSize));
            }
            if ((Original_CustomOtherSpan == null)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((string)(Original_CustomOtherSpan));
            }
            if ((Original_CustomOtherSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((string)(Original_CustomOtherSpring));
            }
            if ((Original_CustomOtherHOD == null)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((string)(Original_CustomOtherHOD));
            }
            if ((Original_CustomOtherOrien == null)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((string)(Original_CustomOtherOrien));
            }
            if ((Original_CustomOtherModel == null)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((string)(Original_CustomOtherModel));
            }
            if ((Original_CustomOtherECU == null)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((string)(Original_CustomOtherECU));
            }
            // Original_CustomCageDia, n = 81, fills slots 270 and 271.
            if ((Original_CustomCageDia == null)) {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((string)(Original_CustomCageDia));
            }
            if ((Original_CustomSeatDia == null)) {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[273].Value = ((string)(Original_CustomSeatDia));
            }
            if ((Original_CustomStemDia == null)) {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[275].Value = ((string)(Original_CustomStemDia));
            }
            if ((Original_CustomPackingLoad == null)) {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[277].Value = ((string)(Original_CustomPackingLoad));
            }
            if ((Original_CustomMaxStemThrust == null)) {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[279].Value = ((string)(Original_CustomMaxStemThrust));
            }
            if ((Original_CustomPilotSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[281].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[281].Value = ((string)(Original_CustomPilotSpring));
            }
            if ((Original_CustomPilotSeat == null)) {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[283].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[283].Value = ((string)(Original_CustomPilotSeat));
            }
            // Original_CustomLeakage, n = 88, fills slots 284 and 285.
            if ((Original_CustomLeakage == null)) {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[285].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[285].Value = ((string)(Original_CustomLeakage));
            }
            if ((Original_CustomRingSize == null)) {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[287].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[287].Value = ((string)(Original_CustomRingSize));
            }
            if ((Original_CustomBalancedCageDia == null)) {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[289].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[289].Value = ((string)(Original_CustomBalancedCageDia));
            }
            if ((Original_CustomPBSealFriction == null)) {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[291].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[291].Value = ((string)(Original_CustomPBSealFriction));
            }
            if ((Original_CustomPlugSealFriction == null)) {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[293].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[293].Value = ((string)(Original_CustomPlugSealFriction));
            }
            if ((Original_CustomPlugWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[295].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[295].Value = ((string)(Original_CustomPlugWeight));
            }
            if ((Original_CustomUpperPlugODDia == null)) {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[297].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[297].Value = ((string)(Original_CustomUpperPlugODDia));
            }
            // Original_InitialBenchSet3100 and Original_FinalBenchSet3100 (n = 95 and 96) fill
            // slots 298 to 301.
            if ((Original_InitialBenchSet3100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[299].Value = ((double)(Original_InitialBenchSet3100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[299].Value = global::System.DBNull.Value;
            }
            if ((Original_FinalBenchSet3100.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[301].Value = ((double)(Original_FinalBenchSet3100.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[301].Value = global::System.DBNull.Value;
            }
            // Original_FactUp, n = 97, fills slots 302 and 303. FactDown and FactMin follow at 304
            // to 307.
            if ((Original_FactUp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[303].Value = ((double)(Original_FactUp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[303].Value = global::System.DBNull.Value;
            }
            if ((Original_FactDown.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[305].Value = ((double)(Original_FactDown.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[305].Value = global::System.DBNull.Value;
            }
            if ((Original_FactMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[307].Value = ((double)(Original_FactMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[307].Value = global::System.DBNull.Value;
            }
            // Original_FOpen, n = 100, fills slots 308 and 309.
            if ((Original_FOpen.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[309].Value = ((double)(Original_FOpen.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[309].Value = global::System.DBNull.Value;
            }
            if ((Original_FClose.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[311].Value = ((double)(Original_FClose.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[311].Value = global::System.DBNull.Value;
            }
            if ((Original_FMin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[313].Value = ((double)(Original_FMin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[313].Value = global::System.DBNull.Value;
            }
            // Original_ECUElectric, n = 103, fills slots 314 and 315 and keeps the decimal type.
            if ((Original_ECUElectric.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[315].Value = ((decimal)(Original_ECUElectric.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[315].Value = global::System.DBNull.Value;
            }
            // Original_SafetyFactor, n = 104, is a string pair at 316 and 317.
            if ((Original_SafetyFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[317].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[317].Value = ((string)(Original_SafetyFactor));
            }
            // Original_ActIsValid, n = 105, is a string pair at 318 and 319.
            if ((Original_ActIsValid == null)) {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[319].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[319].Value = ((string)(Original_ActIsValid));
            }
            // Original_Astem, n = 106, fills slots 320 and 321.
            if ((Original_Astem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[321].Value = ((double)(Original_Astem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[321].Value = global::System.DBNull.Value;
            }
            if ((Original_ActAs.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[323].Value = ((double)(Original_ActAs.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[323].Value = global::System.DBNull.Value;
            }
            // The last pair is Original_ActAu, n = 108, at slots 324 and 325, so the command needs
            // 326 parameters. With fewer, the indexer throws before anything runs, and the slots
            // written so far keep their new values.
            if ((Original_ActAu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[325].Value = ((double)(Original_ActAu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[325].Value = global::System.DBNull.Value;
            }
            // The prior state is captured before any open, so the finally block can put the
            // connection back as it was. A connection the caller had open stays open, and one that
            // was closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // by equality. A state that combines Open with another bit, such as Executing, counts
            // as open and is not reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The open happens before the try, so if Open throws, the finally block does not
                // run and no close is attempted on a connection that never opened.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // ExecuteNonQuery's result is the number of rows changed. A result of 0 means no row
            // matched the command's filter, and no exception is raised for that case, so callers
            // must check the returned count.
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a prior state of exactly Closed leads to closing. This also runs when
                // ExecuteNonQuery throws, so the connection is restored before the exception
                // propagates, and a connection the caller opened is left open for the caller's
                // further work.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // returnValue is assigned only inside the try, so reaching this return means the
            // command ran. A failure leaves through the exception instead of returning a count.
            return returnValue;
        }
    }
}

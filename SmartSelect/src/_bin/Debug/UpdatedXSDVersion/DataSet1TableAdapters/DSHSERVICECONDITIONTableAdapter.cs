/*
 * Writes one row's new and previous values into the adapter's prebuilt update command and runs
 * that command once. The single Update method fills the command's parameter collection by fixed
 * position. The 135 new-value arguments fill slots 0–134 in argument order. Original_LineIndexId
 * fills slot 135, and each later Original_ argument fills a pair made of a 0/1 null flag and a
 * value, ending at slot 393. Null arguments become DBNull. Only after every slot is set does it
 * open the connection if needed, execute, close a connection it opened itself, and return the
 * provider's row count.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DSHSERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Stores one row through Adapter.UpdateCommand. That command must already exist, with its
        /// connection set and at least 394 parameters in the same order as this argument list,
        /// because every assignment addresses a slot by number, not by name. Reordering either the
        /// arguments or the command's parameters silently sends values into the wrong slots.
        /// Arguments without the Original_ prefix are the values to write; Original_ arguments are
        /// the row's previous values. Any of them may be null. The attributes mark this as the
        /// default Update method for data-source designers and make the debugger step over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<short> LineIndexId, 
                    global::System.Nullable<short> Lineid, 
                    global::System.Nullable<short> Revision, 
                    global::System.Nullable<double> MinSteamInletFlowRate, 
                    global::System.Nullable<double> NormSteamInletFlowRate, 
                    global::System.Nullable<double> MaxSteamInletFlowRate, 
                    global::System.Nullable<double> OtherSteamInletFlowRate, 
                    global::System.Nullable<double> ShutOffSteamInletFlowRate, 
                    string SteamFlowRateUOM, 
                    global::System.Nullable<double> MinSteamInletPress, 
                    global::System.Nullable<double> NormSteamInletPress, 
                    global::System.Nullable<double> MaxSteamInletPress, 
                    global::System.Nullable<double> OtherSteamInletPress, 
                    global::System.Nullable<double> ShutOffSteamInletPress, 
                    string SteamInletPressUOM, 
                    global::System.Nullable<double> MinSteamInletTemp, 
                    global::System.Nullable<double> NormSteamInletTemp, 
                    global::System.Nullable<double> MaxSteamInletTemp, 
                    global::System.Nullable<double> OtherSteamInletTemp, 
                    global::System.Nullable<double> ShutOffSteamInletTemp, 
                    string TempUOM, 
                    global::System.Nullable<double> MinSaturatedTemp, 
                    global::System.Nullable<double> NormSaturatedTemp, 
                    global::System.Nullable<double> MaxSaturatedTemp, 
                    global::System.Nullable<double> OtherSaturatedTemp, 
                    global::System.Nullable<double> ShutOffSaturatedTemp, 
                    global::System.Nullable<double> MinSteamInletSpecVolume, 
                    global::System.Nullable<double> NormSteamInletSpecVolume, 
                    global::System.Nullable<double> MaxSteamInletSpecVolume, 
                    global::System.Nullable<double> OtherSteamInletSpecVolume, 
                    global::System.Nullable<double> ShutOffSteamInletSpecVolume, 
                    string SteamInletSpecVolumeUOM, 
                    global::System.Nullable<double> MinSteamOutletFlowRate, 
                    global::System.Nullable<double> NormSteamOutletFlowRate, 
                    global::System.Nullable<double> MaxSteamOutletFlowRate, 
                    global::System.Nullable<double> OtherSteamOutletFlowRate, 
                    global::System.Nullable<double> ShutOffSteamOutletFlowRate, 
                    global::System.Nullable<double> MinSteamOutletTemp, 
                    global::System.Nullable<double> NormSteamOutletTemp, 
                    global::System.Nullable<double> MaxSteamOutletTemp, 
                    global::System.Nullable<double> OtherSteamOutletTemp, 
                    global::System.Nullable<double> ShutOffSteamOutletTemp, 
                    global::System.Nullable<double> MinSteamOutletTempDiff, 
                    global::System.Nullable<double> NormSteamOutletTempDiff, 
                    global::System.Nullable<double> MaxSteamOutletTempDiff, 
                    global::System.Nullable<double> OtherSteamOutletTempDiff, 
                    global::System.Nullable<double> ShutOffSteamOutletTempDiff, 
                    global::System.Nullable<double> MinSteamOutletSpecVolume, 
                    global::System.Nullable<double> NormSteamOutletSpecVolume, 
                    global::System.Nullable<double> MaxSteamOutletSpecVolume, 
                    global::System.Nullable<double> OtherSteamOutletSpecVolume, 
                    global::System.Nullable<double> ShutOffSteamOutletSpecVolume, 
                    global::System.Nullable<double> MinSprayWaterFlowRate, 
                    global::System.Nullable<double> NormSprayWaterFlowRate, 
                    global::System.Nullable<double> MaxSprayWaterFlowRate, 
                    global::System.Nullable<double> OtherSprayWaterFlowRate, 
                    global::System.Nullable<double> ShutOffSprayWaterFlowRate, 
                    global::System.Nullable<double> MinSprayWaterPressure, 
                    global::System.Nullable<double> NormSprayWaterPressure, 
                    global::System.Nullable<double> MaxSprayWaterPressure, 
                    global::System.Nullable<double> OtherSprayWaterPressure, 
                    global::System.Nullable<double> ShutOffSprayWaterPressure, 
                    global::System.Nullable<double> MinWaterInletTemp, 
                    global::System.Nullable<double> NormWaterInletTemp, 
                    global::System.Nullable<double> MaxWaterInletTemp, 
                    global::System.Nullable<double> OtherWaterInletTemp, 
                    global::System.Nullable<double> ShutOffWaterInletTemp, 
                    global::System.Nullable<double> MinWaterSpecificGravity, 
                    global::System.Nullable<double> NormWaterSpecificGravity, 
                    global::System.Nullable<double> MaxWaterSpecificGravity, 
                    global::System.Nullable<double> OtherWaterSpecificGravity, 
                    global::System.Nullable<double> ShutOffWaterSpecificGravity, 
                    string WaterSpecificGravityUOM, 
                    global::System.Nullable<double> MinWaterRequiredCv, 
                    global::System.Nullable<double> NormWaterRequiredCV, 
                    global::System.Nullable<double> MaxWaterRequiredCV, 
                    global::System.Nullable<double> OtherWaterRequiredCV, 
                    global::System.Nullable<double> ShutOffWaterRequiredCV, 
                    global::System.Nullable<double> WaterRatedCv, 
                    global::System.Nullable<double> MinWaterVelocity, 
                    global::System.Nullable<double> NormWaterVelocity, 
                    global::System.Nullable<double> MaxWaterVelocity, 
                    global::System.Nullable<double> OtherWaterVelocity, 
                    global::System.Nullable<double> ShutOffWaterVelocity, 
                    string MinFlowCondition, 
                    string NormFlowCondition, 
                    string MaxFlowCondition, 
                    string OtherFlowCondition, 
                    string ShutOffFlowCondition, 
                    string Warning1, 
                    string Warning2, 
                    string Warning3, 
                    string Warning4, 
                    string Warning5, 
                    string Recommendation1, 
                    string Recommendation2, 
                    string Recommendation3, 
                    string Recommendation4, 
                    string Recommendation5, 
                    global::System.Nullable<double> SprayWaterContingency, 
                    global::System.Nullable<double> MinSteamInEnthalpy, 
                    global::System.Nullable<double> NormSteamInEnthalpy, 
                    global::System.Nullable<double> MaxSteamInEnthalpy, 
                    global::System.Nullable<double> OtherSteamInEnthalpy, 
                    global::System.Nullable<double> ShutOffSteamInEnthalpy, 
                    global::System.Nullable<double> MinSteamOutEnthalpy, 
                    global::System.Nullable<double> NormSteamOutEnthalpy, 
                    global::System.Nullable<double> MaxSteamOutEnthalpy, 
                    global::System.Nullable<double> OtherSteamOutEnthalpy, 
                    global::System.Nullable<double> ShutOffSteamOutEnthalpy, 
                    global::System.Nullable<double> MinSwEnthalpy, 
                    global::System.Nullable<double> NormSwEnthalpy, 
                    global::System.Nullable<double> MaxSwEnthalpy, 
                    global::System.Nullable<double> OtherSwEnthalpy, 
                    global::System.Nullable<double> ShutOffSwEnthalpy, 
                    global::System.Nullable<double> MinSteamInletVelocity, 
                    global::System.Nullable<double> NormSteamInletVelocity, 
                    global::System.Nullable<double> MaxSteamInletVelocity, 
                    global::System.Nullable<double> OtherSteamInletVelocity, 
                    global::System.Nullable<double> ShutOffSteamInletVelocity, 
                    global::System.Nullable<double> MinSteamOutletVelocity, 
                    global::System.Nullable<double> NormSteamOutletVelocity, 
                    global::System.Nullable<double> MaxSteamOutletVelocity, 
                    global::System.Nullable<double> OtherSteamOutletVelocity, 
                    global::System.Nullable<double> ShutOffSteamOutletVelocity, 
                    global::System.Nullable<double> MinSteamBodyVelocity, 
                    global::System.Nullable<double> NormSteamBodyVelocity, 
                    global::System.Nullable<double> MaxSteamBodyVelocity, 
                    global::System.Nullable<double> OtherSteamBodyVelocity, 
                    global::System.Nullable<double> ShutOffSteamBodyVelocity, 
                    string MinMachNumber, 
                    string NormMachNumber, 
                    string MaxMachNumber, 
                    string OtherMachNumber, 
                    string ShutOffMachNumber, 
                    global::System.Nullable<short> Original_LineIndexId, 
                    global::System.Nullable<short> Original_Lineid, 
                    global::System.Nullable<short> Original_Revision, 
                    global::System.Nullable<double> Original_MinSteamInletFlowRate, 
                    global::System.Nullable<double> Original_NormSteamInletFlowRate, 
                    global::System.Nullable<double> Original_MaxSteamInletFlowRate, 
                    global::System.Nullable<double> Original_OtherSteamInletFlowRate, 
                    global::System.Nullable<double> Original_ShutOffSteamInletFlowRate, 
                    string Original_SteamFlowRateUOM, 
                    global::System.Nullable<double> Original_MinSteamInletPress, 
                    global::System.Nullable<double> Original_NormSteamInletPress, 
                    global::System.Nullable<double> Original_MaxSteamInletPress, 
                    global::System.Nullable<double> Original_OtherSteamInletPress, 
                    global::System.Nullable<double> Original_ShutOffSteamInletPress, 
                    string Original_SteamInletPressUOM, 
                    global::System.Nullable<double> Original_MinSteamInletTemp, 
                    global::System.Nullable<double> Original_NormSteamInletTemp, 
                    global::System.Nullable<double> Original_MaxSteamInletTemp, 
                    global::System.Nullable<double> Original_OtherSteamInletTemp, 
                    global::System.Nullable<double> Original_ShutOffSteamInletTemp, 
                    string Original_TempUOM, 
                    global::System.Nullable<double> Original_MinSaturatedTemp, 
                    global::System.Nullable<double> Original_NormSaturatedTemp, 
                    global::System.Nullable<double> Original_MaxSaturatedTemp, 
                    global::System.Nullable<double> Original_OtherSaturatedTemp, 
                    global::System.Nullable<double> Original_ShutOffSaturatedTemp, 
                    global::System.Nullable<double> Original_MinSteamInletSpecVolume, 
                    global::System.Nullable<double> Original_NormSteamInletSpecVolume, 
                    global::System.Nullable<double> Original_MaxSteamInletSpecVolume, 
                    global::System.Nullable<double> Original_OtherSteamInletSpecVolume, 
                    global::System.Nullable<double> Original_ShutOffSteamInletSpecVolume, 
                    string Original_SteamInletSpecVolumeUOM, 
                    global::System.Nullable<double> Original_MinSteamOutletFlowRate, 
                    global::System.Nullable<double> Original_NormSteamOutletFlowRate, 
                    global::System.Nullable<double> Original_MaxSteamOutletFlowRate, 
                    global::System.Nullable<double> Original_OtherSteamOutletFlowRate, 
                    global::System.Nullable<double> Original_ShutOffSteamOutletFlowRate, 
                    global::System.Nullable<double> Original_MinSteamOutletTemp, 
                    global::System.Nullable<double> Original_NormSteamOutletTemp, 
                    global::System.Nullable<double> Original_MaxSteamOutletTemp, 
                    global::System.Nullable<double> Original_OtherSteamOutletTemp, 
                    global::System.Nullable<double> Original_ShutOffSteamOutletTemp, 
                    global::System.Nullable<double> Original_MinSteamOutletTempDiff, 
                    global::System.Nullable<double> Original_NormSteamOutletTempDiff, 
                    global::System.Nullable<double> Original_MaxSteamOutletTempDiff, 
                    global::System.Nullable<double> Original_OtherSteamOutletTempDiff, 
                    global::System.Nullable<double> Original_ShutOffSteamOutletTempDiff, 
                    global::System.Nullable<double> Original_MinSteamOutletSpecVolume, 
                    global::System.Nullable<double> Original_NormSteamOutletSpecVolume, 
                    global::System.Nullable<double> Original_MaxSteamOutletSpecVolume, 
                    global::System.Nullable<double> Original_OtherSteamOutletSpecVolume, 
                    global::System.Nullable<double> Original_ShutOffSteamOutletSpecVolume, 
                    global::System.Nullable<double> Original_MinSprayWaterFlowRate, 
                    global::System.Nullable<double> Original_NormSprayWaterFlowRate, 
                    global::System.Nullable<double> Original_MaxSprayWaterFlowRate, 
                    global::System.Nullable<double> Original_OtherSprayWaterFlowRate, 
                    global::System.Nullable<double> Original_ShutOffSprayWaterFlowRate, 
                    global::System.Nullable<double> Original_MinSprayWaterPressure, 
                    global::System.Nullable<double> Original_NormSprayWaterPressure, 
                    global::System.Nullable<double> Original_MaxSprayWaterPressure, 
                    global::System.Nullable<double> Original_OtherSprayWaterPressure, 
                    global::System.Nullable<double> Original_ShutOffSprayWaterPressure, 
                    global::System.Nullable<double> Original_MinWaterInletTemp, 
                    global::System.Nullable<double> Original_NormWaterInletTemp, 
                    global::System.Nullable<double> Original_MaxWaterInletTemp, 
                    global::System.Nullable<double> Original_OtherWaterInletTemp, 
                    global::System.Nullable<double> Original_ShutOffWaterInletTemp, 
                    global::System.Nullable<double> Original_MinWaterSpecificGravity, 
                    global::System.Nullable<double> Original_NormWaterSpecificGravity, 
                    global::System.Nullable<double> Original_MaxWaterSpecificGravity, 
                    global::System.Nullable<double> Original_OtherWaterSpecificGravity, 
                    global::System.Nullable<double> Original_ShutOffWaterSpecificGravity, 
                    string Original_WaterSpecificGravityUOM, 
                    global::System.Nullable<double> Original_MinWaterRequiredCv, 
                    global::System.Nullable<double> Original_NormWaterRequiredCV, 
                    global::System.Nullable<double> Original_MaxWaterRequiredCV, 
                    global::System.Nullable<double> Original_OtherWaterRequiredCV, 
                    global::System.Nullable<double> Original_ShutOffWaterRequiredCV, 
                    global::System.Nullable<double> Original_WaterRatedCv, 
                    global::System.Nullable<double> Original_MinWaterVelocity, 
                    global::System.Nullable<double> Original_NormWaterVelocity, 
                    global::System.Nullable<double> Original_MaxWaterVelocity, 
                    global::System.Nullable<double> Original_OtherWaterVelocity, 
                    global::System.Nullable<double> Original_ShutOffWaterVelocity, 
                    string Original_MinFlowCondition, 
                    string Original_NormFlowCondition, 
                    string Original_MaxFlowCondition, 
                    string Original_OtherFlowCondition, 
                    string Original_ShutOffFlowCondition, 
                    string Original_Recommendation1, 
                    string Original_Recommendation2, 
                    string Original_Recommendation3, 
                    string Original_Recommendation4, 
                    string Original_Recommendation5, 
                    global::System.Nullable<double> Original_SprayWaterContingency, 
                    global::System.Nullable<double> Original_MinSteamInEnthalpy, 
                    global::System.Nullable<double> Original_NormSteamInEnthalpy, 
                    global::System.Nullable<double> Original_MaxSteamInEnthalpy, 
                    global::System.Nullable<double> Original_OtherSteamInEnthalpy, 
                    global::System.Nullable<double> Original_ShutOffSteamInEnthalpy, 
                    global::System.Nullable<double> Original_MinSteamOutEnthalpy, 
                    global::System.Nullable<double> Original_NormSteamOutEnthalpy, 
                    global::System.Nullable<double> Original_MaxSteamOutEnthalpy, 
                    global::System.Nullable<double> Original_OtherSteamOutEnthalpy, 
                    global::System.Nullable<double> Original_ShutOffSteamOutEnthalpy, 
                    global::System.Nullable<double> Original_MinSwEnthalpy, 
                    global::System.Nullable<double> Original_NormSwEnthalpy, 
                    global::System.Nullable<double> Original_MaxSwEnthalpy, 
                    global::System.Nullable<double> Original_OtherSwEnthalpy, 
                    global::System.Nullable<double> Original_ShutOffSwEnthalpy, 
                    global::System.Nullable<double> Original_MinSteamInletVelocity, 
                    global::System.Nullable<double> Original_NormSteamInletVelocity, 
                    global::System.Nullable<double> Original_MaxSteamInletVelocity, 
                    global::System.Nullable<double> Original_OtherSteamInletVelocity, 
                    global::System.Nullable<double> Original_ShutOffSteamInletVelocity, 
                    global::System.Nullable<double> Original_MinSteamOutletVelocity, 
                    global::System.Nullable<double> Original_NormSteamOutletVelocity, 
                    global::System.Nullable<double> Original_MaxSteamOutletVelocity, 
                    global::System.Nullable<double> Original_OtherSteamOutletVelocity, 
                    global::System.Nullable<double> Original_ShutOffSteamOutletVelocity, 
                    global::System.Nullable<double> Original_MinSteamBodyVelocity, 
                    global::System.Nullable<double> Original_NormSteamBodyVelocity, 
                    global::System.Nullable<double> Original_MaxSteamBodyVelocity, 
                    global::System.Nullable<double> Original_OtherSteamBodyVelocity, 
                    global::System.Nullable<double> Original_ShutOffSteamBodyVelocity, 
                    string Original_MinMachNumber, 
                    string Original_NormMachNumber, 
                    string Original_MaxMachNumber, 
                    string Original_OtherMachNumber, 
                    string Original_ShutOffMachNumber) {
            // New-value section: slot i receives the i-th argument, counting LineIndexId as 0, so
            // slots 0–134 mirror the first 135 parameters one to one. Each nullable argument takes
            // one of two branches: with HasValue the unwrapped value goes into the parameter,
            // otherwise DBNull.Value, the ADO.NET marker for a database NULL. A plain null Value
            // would instead mean no value was supplied. For example, LineIndexId = 12 puts
            // (short)12 in slot 0, and LineIndexId = null puts DBNull there.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // Both branches assign the slot, so a value left on the shared command by an
                // earlier call can never carry over into this one. Every other slot below keeps
                // the same rule: each is written exactly once per call on whichever path is taken,
                // so after a call the whole collection reflects only this call's arguments.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes to slot 1. Original_LineIndexId later takes the single slot 135, but
            // Original_Lineid takes the pair 136 (flag) and 137 (value). The two leading short
            // arguments are therefore handled differently in the previous-value section even
            // though their new values are set the same way here.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((short)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision, the last short argument, fills slot 2; every later argument is a double or
            // a string. Its previous value lands in the pair 138/139. Because the argument type is
            // short, only values from -32768 to 32767 can reach this slot, so no range check is
            // needed here.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((short)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Slots 3–7 hold the SteamInletFlowRate group for the cases Min, Norm, Max, Other and
            // ShutOff, in that order; most groups below repeat this five-case layout. Each case is
            // set on its own. For example, NormSteamInletFlowRate = 40.0 with the other four null
            // gives slot 4 = 40.0 and DBNull in slots 3, 5, 6 and 7.
            if ((MinSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((double)(MinSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // NormSteamInletFlowRate, slot 4. Its previous value uses the pair 142/143. For any
            // new-value slot n from 1 to 88, the matching previous-value pair starts at 134 + 2n,
            // here 134 + 8 = 142. That rule is a quick way to check an edited block against its
            // counterpart.
            if ((NormSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(NormSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // MaxSteamInletFlowRate, slot 5, matched by previous-value slots 144/145 (134 + 2·5).
            // Nothing here compares Max with Min or Norm, so any ordering between the five cases
            // is left to callers or to the database.
            if ((MaxSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(MaxSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // OtherSteamInletFlowRate fills slot 6 with a double or DBNull. No range or sign check
            // happens anywhere in this method, so zero, negative numbers and very large values all
            // pass through unchanged.
            if ((OtherSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(OtherSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // ShutOffSteamInletFlowRate ends the first five-case group at slot 7. The group's
            // SteamFlowRateUOM string follows immediately in slot 8.
            if ((ShutOffSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(ShutOffSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // String arguments reverse the test order: the null case comes first, and only a null
            // reference becomes DBNull. Any non-null string, whatever its content, is passed
            // through as is; no trimming or length limit is applied in this method.
            // SteamFlowRateUOM uses slot 8, and its previous value uses the pair 150/151 (134 +
            // 2·8).
            if ((SteamFlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(SteamFlowRateUOM));
            }
            // SteamInletPress group, five cases in slots 9–13, followed by SteamInletPressUOM in
            // slot 14. The previous values use the pairs 152–161. For example, MinSteamInletPress
            // = 3.5 gives slot 9 = 3.5. If Original_MinSteamInletPress is 3.0, slot 152 becomes 0
            // and slot 153 becomes 3.0.
            if ((MinSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(MinSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(NormSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(MaxSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(OtherSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(ShutOffSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // SteamInletPressUOM, slot 14: null becomes DBNull, anything else is sent as given.
            // Its previous value uses the pair 162/163, and the next group starts at 15.
            if ((SteamInletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(SteamInletPressUOM));
            }
            // SteamInletTemp group, five cases in slots 15–19, with previous values in the pairs
            // 164–173. TempUOM follows in slot 20.
            if ((MinSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(MinSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((double)(NormSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((double)(MaxSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(OtherSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(ShutOffSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // TempUOM, slot 20, is the only UOM string among the Temp-named groups. SaturatedTemp,
            // SteamOutletTemp, SteamOutletTempDiff and WaterInletTemp have no UOM slot of their
            // own. Its previous value uses the pair 174/175 (134 + 2·20).
            if ((TempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(TempUOM));
            }
            // SaturatedTemp group, five cases in slots 21–25, with no UOM slot after it, so the
            // next group starts directly at 26. Previous values use the pairs 176–185.
            if ((MinSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(MinSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((NormSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(NormSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MaxSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(MaxSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((OtherSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(OtherSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(ShutOffSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // SteamInletSpecVolume group, slots 26–30, followed by SteamInletSpecVolumeUOM in slot
            // 31. Previous values use the pairs 186–195, and the UOM uses 196/197.
            if ((MinSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((double)(MinSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((double)(NormSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((double)(MaxSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((double)(OtherSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((double)(ShutOffSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // SteamInletSpecVolumeUOM, slot 31. It is the last UOM string before
            // WaterSpecificGravityUOM at slot 72; every group between them is five doubles with no
            // string slot.
            if ((SteamInletSpecVolumeUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(SteamInletSpecVolumeUOM));
            }
            // SteamOutletFlowRate group, slots 32–36. From here through slot 71, the groups are
            // five doubles each with nothing between them: SteamOutletFlowRate, SteamOutletTemp
            // 37–41, SteamOutletTempDiff 42–46, SteamOutletSpecVolume 47–51, SprayWaterFlowRate
            // 52–56, SprayWaterPressure 57–61, WaterInletTemp 62–66 and WaterSpecificGravity
            // 67–71.
            if ((MinSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((double)(MinSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // Slot 33. Its previous-value pair is 200/201 (134 + 2·33), which shows the offset
            // holds across the groups above.
            if ((NormSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((double)(NormSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((double)(MaxSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((double)(OtherSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((double)(ShutOffSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // SteamOutletTemp group, slots 37–41. Previous values use the pairs 208–217 (134 +
            // 2·37 = 208).
            if ((MinSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((double)(MinSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((double)(NormSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((double)(MaxSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((double)(OtherSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((double)(ShutOffSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // SteamOutletTempDiff group, slots 42–46. The value is stored as given; the method
            // does not derive it from the SteamInletTemp or SteamOutletTemp arguments it also
            // receives. Previous values use the pairs 218–227.
            if ((MinSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((double)(MinSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(NormSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(MaxSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(OtherSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(ShutOffSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // SteamOutletSpecVolume group, slots 47–51. Previous values use the pairs 228–237.
            if ((MinSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(MinSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(NormSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(MaxSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((double)(OtherSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((double)(ShutOffSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // SprayWaterFlowRate group, slots 52–56. Previous values use the pairs 238–247.
            if ((MinSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(MinSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((NormSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((double)(NormSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((MaxSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(MaxSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((OtherSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((double)(OtherSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((double)(ShutOffSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // SprayWaterPressure group, slots 57–61. Previous values use the pairs 248–257.
            if ((MinSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(MinSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((NormSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((double)(NormSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MaxSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((double)(MaxSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((OtherSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(OtherSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((double)(ShutOffSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // WaterInletTemp group, slots 62–66. Previous values use the pairs 258–267.
            if ((MinWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((double)(MinWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((NormWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((double)(NormWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((double)(MaxWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(OtherWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((double)(ShutOffWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // WaterSpecificGravity group, slots 67–71, followed by WaterSpecificGravityUOM in slot
            // 72. Previous values use the pairs 268–277.
            if ((MinWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((double)(MinWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((NormWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((double)(NormWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((double)(MaxWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((double)(OtherWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((double)(ShutOffWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            // WaterSpecificGravityUOM, slot 72, is the last UOM string in the argument list. Its
            // previous value uses the pair 278/279.
            if ((WaterSpecificGravityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(WaterSpecificGravityUOM));
            }
            // WaterRequiredCv group, slots 73–77; the Min argument's name ends in Cv and the
            // others in CV, but only position matters here. Previous values use the pairs 280–289.
            if ((MinWaterRequiredCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((double)(MinWaterRequiredCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((NormWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((double)(NormWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(MaxWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((double)(OtherWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((double)(ShutOffWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // WaterRatedCv is a single double rather than a five-case group, so it takes only slot
            // 78 and the next group starts at 79. Its previous value uses the pair 290/291.
            // Turning it into a group would move every later slot and every later pair.
            if ((WaterRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((double)(WaterRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // WaterVelocity group, five cases in slots 79–83. Previous values use the pairs
            // 292–301.
            if ((MinWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((double)(MinWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((NormWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((double)(NormWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((double)(MaxWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((double)(OtherWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((double)(ShutOffWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            // FlowCondition texts for the five cases fill slots 84–88 and follow the string rule:
            // null becomes DBNull, anything else passes through. Previous values use the pairs
            // 302–311.
            if ((MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(ShutOffFlowCondition));
            }
            // Warning1 through Warning5 fill slots 89–93. They appear only in the new-value
            // section, because the Original_ argument list has no warning entries. The
            // previous-value pairs therefore jump from the flow conditions (302–311) straight to
            // Recommendation1 at 312. From slot 94 on, the pair for new slot n starts at 124 + 2n
            // instead of 134 + 2n.
            if ((Warning1 == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(Warning1));
            }
            if ((Warning2 == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Warning5));
            }
            // Recommendation1 through Recommendation5 fill slots 94–98. Unlike the warnings, they
            // have previous-value pairs, 312–321 (124 + 2·94 = 312).
            if ((Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Recommendation5));
            }
            // SprayWaterContingency is a single double in slot 99, matched by the previous-value
            // pair 322/323 (124 + 2·99).
            if ((SprayWaterContingency.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((double)(SprayWaterContingency.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // SteamInEnthalpy group, slots 100–104, with previous values in 324–333. The three
            // Enthalpy groups (SteamIn, SteamOut, Sw) run back to back through slot 114.
            if ((MinSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((double)(MinSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((double)(NormSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((double)(MaxSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((double)(OtherSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((double)(ShutOffSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // SteamOutEnthalpy group, slots 105–109. Previous values use the pairs 334–343.
            if ((MinSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((double)(MinSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(NormSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(MaxSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((double)(OtherSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((double)(ShutOffSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // SwEnthalpy group, slots 110–114. Previous values use the pairs 344–353.
            if ((MinSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((double)(MinSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((NormSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((double)(NormSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((MaxSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((double)(MaxSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((OtherSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((double)(OtherSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((double)(ShutOffSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // SteamInletVelocity group, slots 115–119, with previous values in 354–363. The three
            // Velocity groups here (SteamInlet, SteamOutlet, SteamBody) run back to back through
            // slot 129.
            if ((MinSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((double)(MinSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((double)(NormSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(MaxSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((double)(OtherSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(ShutOffSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            // SteamOutletVelocity group, slots 120–124. Previous values use the pairs 364–373.
            if ((MinSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((double)(MinSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(NormSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((double)(MaxSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((double)(OtherSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((double)(ShutOffSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // SteamBodyVelocity group, slots 125–129. Previous values use the pairs 374–383.
            if ((MinSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((double)(MinSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((NormSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((double)(NormSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((double)(MaxSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((double)(OtherSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((double)(ShutOffSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            // MachNumber values are strings, not doubles, in slots 130–134, so their text format
            // is whatever the caller supplies. ShutOffMachNumber at slot 134 is the last new
            // value, and its previous value takes the final pair 392/393 (124 + 2·134).
            if ((MinMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(MinMachNumber));
            }
            if ((NormMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(NormMachNumber));
            }
            if ((MaxMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(MaxMachNumber));
            }
            if ((OtherMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(OtherMachNumber));
            }
            if ((ShutOffMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(ShutOffMachNumber));
            }
            // Previous-value section. Original_LineIndexId is the only previous value with a
            // single slot, 135, and no null flag. It is set exactly like a new value: the short,
            // or DBNull when null.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            // From here on, each previous value takes two consecutive slots: an even-numbered flag
            // and the odd-numbered value after it. The flag carries nullness as a separate number,
            // 0 when a value exists and 1 when it doesn't, so the command text can test for a
            // missing previous value without comparing against DBNull. For example,
            // Original_Lineid = 4 gives slot 136 = 0 and slot 137 = (short)4, while
            // Original_Lineid = null gives slot 136 = 1 and slot 137 = DBNull.
            if ((Original_Lineid.HasValue == true)) {
                // The flag is stored as a boxed Int32, 0 or 1, not as a bool.
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((short)(Original_Lineid.Value));
            }
            else {
                // The null branch still assigns the value slot, to DBNull, so a previous value
                // from an earlier call on this shared command cannot remain in slot 137.
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            // Original_Revision uses flag 138 and value 139, the last of the short-typed previous
            // values.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((short)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            // Previous SteamInletFlowRate values, five pairs in slots 140–149, one pair per case
            // in Min, Norm, Max, Other, ShutOff order, matching new-value slots 3–7.
            if ((Original_MinSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((double)(Original_MinSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((double)(Original_NormSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((double)(Original_MaxSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((double)(Original_OtherSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(Original_ShutOffSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            // For string previous values the branches are swapped: the null test comes first, so
            // flag 1 and DBNull are written in the first branch, and flag 0 with the text in the
            // second. The resulting slot contents match the nullable pattern above.
            // Original_SteamFlowRateUOM uses flag 150 and text 151.
            if ((Original_SteamFlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_SteamFlowRateUOM));
            }
            // Previous SteamInletPress values, pairs 152–161, followed by
            // Original_SteamInletPressUOM at 162/163.
            if ((Original_MinSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((double)(Original_MinSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((double)(Original_NormSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((double)(Original_MaxSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((double)(Original_OtherSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((double)(Original_ShutOffSteamInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            // Original_SteamInletPressUOM uses flag 162 and text 163; null gives 1 and DBNull.
            if ((Original_SteamInletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_SteamInletPressUOM));
            }
            // Previous SteamInletTemp values, pairs 164–173, mirroring new-value slots 15–19.
            if ((Original_MinSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((double)(Original_MinSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((double)(Original_NormSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((double)(Original_MaxSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((double)(Original_OtherSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((double)(Original_ShutOffSteamInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            // Original_TempUOM uses flag 174 and text 175.
            if ((Original_TempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((string)(Original_TempUOM));
            }
            // Previous SaturatedTemp values, pairs 176–185 (134 + 2·21 = 176).
            if ((Original_MinSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((double)(Original_MinSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((double)(Original_NormSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((double)(Original_MaxSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((double)(Original_OtherSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSaturatedTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((double)(Original_ShutOffSaturatedTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            // Previous SteamInletSpecVolume values, pairs 186–195.
            if ((Original_MinSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((double)(Original_MinSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((double)(Original_NormSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((double)(Original_MaxSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((double)(Original_OtherSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((double)(Original_ShutOffSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            // Original_SteamInletSpecVolumeUOM uses flag 196 and text 197.
            if ((Original_SteamInletSpecVolumeUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_SteamInletSpecVolumeUOM));
            }
            // Previous SteamOutletFlowRate values, pairs 198–207 (134 + 2·32 = 198). The eight
            // groups of five doubles that follow run without a string pair until 278.
            if ((Original_MinSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((double)(Original_MinSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((double)(Original_NormSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((double)(Original_MaxSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((double)(Original_OtherSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((double)(Original_ShutOffSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            // Previous SteamOutletTemp values, pairs 208–217.
            if ((Original_MinSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((double)(Original_MinSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((double)(Original_NormSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((double)(Original_MaxSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((double)(Original_OtherSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((double)(Original_ShutOffSteamOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            // Previous SteamOutletTempDiff values, pairs 218–227.
            if ((Original_MinSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((double)(Original_MinSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((double)(Original_NormSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((double)(Original_MaxSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((double)(Original_OtherSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((double)(Original_ShutOffSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            // Previous SteamOutletSpecVolume values, pairs 228–237.
            if ((Original_MinSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((double)(Original_MinSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((double)(Original_NormSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((double)(Original_MaxSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((double)(Original_OtherSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((double)(Original_ShutOffSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            // Previous SprayWaterFlowRate values, pairs 238–247.
            if ((Original_MinSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((double)(Original_MinSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((double)(Original_NormSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((double)(Original_MaxSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((double)(Original_OtherSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((double)(Original_ShutOffSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            // Previous SprayWaterPressure values, pairs 248–257.
            if ((Original_MinSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((double)(Original_MinSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((double)(Original_NormSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((double)(Original_MaxSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((double)(Original_OtherSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSprayWaterPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((double)(Original_ShutOffSprayWaterPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            // Previous WaterInletTemp values, pairs 258–267.
            if ((Original_MinWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((double)(Original_MinWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            if ((Original_NormWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((double)(Original_NormWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((double)(Original_MaxWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((double)(Original_OtherWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffWaterInletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((double)(Original_ShutOffWaterInletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            // Previous WaterSpecificGravity values, pairs 268–277, followed by the UOM pair at
            // 278/279.
            if ((Original_MinWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((double)(Original_MinWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            if ((Original_NormWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((double)(Original_NormWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[273].Value = ((double)(Original_MaxWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[275].Value = ((double)(Original_OtherWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffWaterSpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[277].Value = ((double)(Original_ShutOffWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            // Original_WaterSpecificGravityUOM uses flag 278 and text 279.
            if ((Original_WaterSpecificGravityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[279].Value = ((string)(Original_WaterSpecificGravityUOM));
            }
            // Previous WaterRequiredCv values, pairs 280–289.
            if ((Original_MinWaterRequiredCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[281].Value = ((double)(Original_MinWaterRequiredCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[281].Value = global::System.DBNull.Value;
            }
            if ((Original_NormWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[283].Value = ((double)(Original_NormWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[283].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[285].Value = ((double)(Original_MaxWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[285].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[287].Value = ((double)(Original_OtherWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[287].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffWaterRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[289].Value = ((double)(Original_ShutOffWaterRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[289].Value = global::System.DBNull.Value;
            }
            // Original_WaterRatedCv is a single pair, 290/291, matching the single new-value slot
            // 78.
            if ((Original_WaterRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[291].Value = ((double)(Original_WaterRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[291].Value = global::System.DBNull.Value;
            }
            // Previous WaterVelocity values, pairs 292–301.
            if ((Original_MinWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[293].Value = ((double)(Original_MinWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[293].Value = global::System.DBNull.Value;
            }
            if ((Original_NormWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[295].Value = ((double)(Original_NormWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[295].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[297].Value = ((double)(Original_MaxWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[297].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[299].Value = ((double)(Original_OtherWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[299].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffWaterVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[301].Value = ((double)(Original_ShutOffWaterVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[301].Value = global::System.DBNull.Value;
            }
            // Previous FlowCondition strings, pairs 302–311. These are the last pairs before the
            // recommendations, since the warnings have no previous values.
            if ((Original_MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[303].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[303].Value = ((string)(Original_MinFlowCondition));
            }
            if ((Original_NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[305].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[305].Value = ((string)(Original_NormFlowCondition));
            }
            if ((Original_MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[307].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[307].Value = ((string)(Original_MaxFlowCondition));
            }
            if ((Original_OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[309].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[309].Value = ((string)(Original_OtherFlowCondition));
            }
            if ((Original_ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[311].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[311].Value = ((string)(Original_ShutOffFlowCondition));
            }
            // Previous Recommendation strings, pairs 312–321. From here the offset changes: new
            // slot n pairs with 124 + 2n, so Recommendation1 at slot 94 pairs with 312.
            if ((Original_Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[313].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[313].Value = ((string)(Original_Recommendation1));
            }
            if ((Original_Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[315].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[315].Value = ((string)(Original_Recommendation2));
            }
            if ((Original_Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[317].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[317].Value = ((string)(Original_Recommendation3));
            }
            if ((Original_Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[319].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[319].Value = ((string)(Original_Recommendation4));
            }
            if ((Original_Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[321].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[321].Value = ((string)(Original_Recommendation5));
            }
            // Original_SprayWaterContingency is a single pair, 322/323.
            if ((Original_SprayWaterContingency.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[323].Value = ((double)(Original_SprayWaterContingency.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[323].Value = global::System.DBNull.Value;
            }
            // Previous SteamInEnthalpy values, pairs 324–333.
            if ((Original_MinSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[325].Value = ((double)(Original_MinSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[325].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[327].Value = ((double)(Original_NormSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[327].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[328].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[329].Value = ((double)(Original_MaxSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[328].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[329].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[331].Value = ((double)(Original_OtherSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[331].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[333].Value = ((double)(Original_ShutOffSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[333].Value = global::System.DBNull.Value;
            }
            // Previous SteamOutEnthalpy values, pairs 334–343.
            if ((Original_MinSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[334].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[335].Value = ((double)(Original_MinSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[334].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[335].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[336].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[337].Value = ((double)(Original_NormSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[336].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[337].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[338].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[339].Value = ((double)(Original_MaxSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[338].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[339].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[340].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[341].Value = ((double)(Original_OtherSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[340].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[341].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[343].Value = ((double)(Original_ShutOffSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[343].Value = global::System.DBNull.Value;
            }
            // Previous SwEnthalpy values, pairs 344–353.
            if ((Original_MinSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[345].Value = ((double)(Original_MinSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[345].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[347].Value = ((double)(Original_NormSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[347].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[349].Value = ((double)(Original_MaxSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[349].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[351].Value = ((double)(Original_OtherSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[351].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSwEnthalpy.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[352].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[353].Value = ((double)(Original_ShutOffSwEnthalpy.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[352].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[353].Value = global::System.DBNull.Value;
            }
            // Previous SteamInletVelocity values, pairs 354–363.
            if ((Original_MinSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[354].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[355].Value = ((double)(Original_MinSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[354].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[355].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[356].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[357].Value = ((double)(Original_NormSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[356].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[357].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[358].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[359].Value = ((double)(Original_MaxSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[358].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[359].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[361].Value = ((double)(Original_OtherSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[361].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[363].Value = ((double)(Original_ShutOffSteamInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[363].Value = global::System.DBNull.Value;
            }
            // Previous SteamOutletVelocity values, pairs 364–373.
            if ((Original_MinSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[364].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[365].Value = ((double)(Original_MinSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[364].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[365].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[367].Value = ((double)(Original_NormSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[367].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[369].Value = ((double)(Original_MaxSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[369].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[371].Value = ((double)(Original_OtherSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[371].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[373].Value = ((double)(Original_ShutOffSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[373].Value = global::System.DBNull.Value;
            }
            // Previous SteamBodyVelocity values, pairs 374–383.
            if ((Original_MinSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[375].Value = ((double)(Original_MinSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[375].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[377].Value = ((double)(Original_NormSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[377].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[378].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[379].Value = ((double)(Original_MaxSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[378].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[379].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[380].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[381].Value = ((double)(Original_OtherSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[380].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[381].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSteamBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[383].Value = ((double)(Original_ShutOffSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[383].Value = global::System.DBNull.Value;
            }
            // Previous MachNumber strings, pairs 384–393. Slot 393 is the highest index this
            // method writes, which is why the command needs at least 394 parameters.
            if ((Original_MinMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[384].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[385].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[384].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[385].Value = ((string)(Original_MinMachNumber));
            }
            if ((Original_NormMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[387].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[387].Value = ((string)(Original_NormMachNumber));
            }
            if ((Original_MaxMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[389].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[389].Value = ((string)(Original_MaxMachNumber));
            }
            if ((Original_OtherMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[391].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[391].Value = ((string)(Original_OtherMachNumber));
            }
            if ((Original_ShutOffMachNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[393].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[393].Value = ((string)(Original_ShutOffMachNumber));
            }
            // The connection state is recorded before anything changes, so the finally block can
            // restore the connection to how the caller left it. All 394 slots are already set at
            // this point; if any assignment above had thrown, the connection would not have been
            // touched.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit rather than
            // comparing the whole value. For example, Closed (0) & Open = 0, so Open() is called.
            // Open (1) & Open = 1, so it is not. Open | Executing (5) & Open = 1, so it is not
            // either. A connection the caller already opened is reused as it is.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The connection is opened only after the state snapshot, so the finally block can
                // tell whether this call did the opening.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            // The execution sits in try/finally, so the closing step runs even when the command
            // throws; the exception itself still reaches the caller, and the parameter values stay
            // set on the command.
            try {
                // ExecuteNonQuery sends the command once with every slot value and returns the
                // provider's count of affected rows; for an UPDATE statement this is the number of
                // rows changed.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Closes only when the connection was exactly Closed on entry, that is, when this
                // call opened it. For example, a connection that was Closed on entry is opened,
                // executed on and closed again, while one that was Open on entry is left open for
                // the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned without any check. A zero from the provider does not become an
            // exception here, so handling the case where no row changed belongs to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591

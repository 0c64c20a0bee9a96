/*
 * Inserts one record by filling the positional parameters of the adapter's InsertCommand from the
 * arguments of Insert and running that command once. Each nullable short argument is tested with
 * HasValue and each string argument is tested against null, and an absent value becomes
 * DBNull.Value. A present value goes in unchanged: a short is boxed as a short and a string is
 * passed through as is. Control then moves to the command's connection, which Insert opens only if
 * it finds it not open and closes afterwards only if it found it closed. The integer that
 * ExecuteNonQuery reports is returned to the caller.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DSHACCESSORIESTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Fills InsertCommand.Parameters by position, indices 0 through 73, one argument per index
        /// in the order the arguments are declared, then executes the command and returns its
        /// reported row count. The binding is by index alone, not by parameter name, so the
        /// argument order and the order of the command's Parameters collection must stay in step.
        /// Moving or adding an argument without doing the same to the collection would silently put
        /// values into the wrong parameters, and an index beyond the collection's end would throw
        /// before anything runs. Every parameter is overwritten on each call, so values never carry
        /// over from an earlier insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexId, global::System.Nullable<short> LineID, global::System.Nullable<short> Revision, global::System.Nullable<short> LanguageID, global::System.Nullable<short> Positioner_MfrModel, global::System.Nullable<short> Positioner_Type, global::System.Nullable<short> Positioner_InputSignal, global::System.Nullable<short> Pos_OnIncSignal, global::System.Nullable<short> Pos_Gauges, global::System.Nullable<short> Pos_Bypass, global::System.Nullable<short> Pos_CamChar, global::System.Nullable<short> Pos_PositionFeedback, string Pos_ManufacturerCode, string Pos_RaldabexPartNo, string Pos_Qty, global::System.Nullable<short> LImitSwitch_MfrModel, global::System.Nullable<short> LimitSwitch_Type, global::System.Nullable<short> LimitSwitch_Quantity, global::System.Nullable<short> LimitSwitch_ContactsRating, global::System.Nullable<short> LimitSwitch_ActuationPoints, string LimitSwitch_Qty, global::System.Nullable<short> Airset_MfrModel, global::System.Nullable<short> Airset_Filter, global::System.Nullable<short> Airset_Gauge, global::System.Nullable<short> Airset_Range, string Airset_Qty, global::System.Nullable<short> Solenoid_MfrModel, global::System.Nullable<short> Solenoid_Voltage, string Solenoid_Qty, string Solenoid_EnergizedQty, string Solenoid_DeenergizedQty, global::System.Nullable<short> LockupValve_MfrModel, global::System.Nullable<short> LockupValve_Range, global::System.Nullable<short> LockupValve_Connections, string LockupValve_SetPressure, string LockupValve_Qty, global::System.Nullable<short> Tubing_MfrModel, global::System.Nullable<short> VolumeBooster_MfrModel, string VolumeBooster_Qty, global::System.Nullable<short> VolumeTank_MfrModel, string VolumeTank_ManufacturerCode, string VolumeTank_Qty, global::System.Nullable<short> DataTag_Material, string DataTag_Information, global::System.Nullable<short> PressController_MfrModel, global::System.Nullable<short> PressController_Action, global::System.Nullable<short> PressController_InputSignal, global::System.Nullable<short> PressController_Mode, global::System.Nullable<short> PressController_Mounting, global::System.Nullable<short> PressController_Options, global::System.Nullable<short> PressController_Output, string PressController_Qty, global::System.Nullable<short> Tubing_Fittings_Matl, string CustomPositioner_MfrModel, string CustomPositioner_Type, string CustomPositioner_InputSignal, string CustomPos_OnIncSignal, string CustomPos_Gauges, string CustomPos_Bypass, string CustomPos_CamChar, string CustomLimitSwitch_MfrModel, string CustomLimitSwitch_Type, string CustomLimitSwitch_ContactsRating, string CustomAirset_MfrModel, string CustomAirset_Filter, string CustomAirset_Gauge, string CustomAirset_Range, string CustomSolenoid_MfrModel, string CustomSolenoid_Voltage, string CustomLockupValve_MfrModel, string CustomVolumeTank_MfrModel, string CustomVolumeBooster_MfrModel, global::System.Nullable<short> BrandId, string PressControllerOrderCode) {
            // Nullable short pattern used for every numeric argument: HasValue true stores the
            // unwrapped short, and HasValue false stores DBNull.Value rather than leaving the
            // previous value or storing null. For example, LineIndexId = 5 puts a boxed short 5
            // into Parameters[0], and LineIndexId = null puts DBNull.Value there.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((LineID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((short)(LineID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision goes to index 2 and follows the same HasValue rule, so leaving it unset
            // sends DBNull, not zero. A caller who wants a stored 0 must pass 0 explicitly.
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((short)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((LanguageID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((short)(LanguageID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Indices 4 to 11 carry the Positioner_ and Pos_ numeric arguments in declaration
            // order. Each is handled independently, so any mix of set and unset values is accepted
            // without validation here.
            if ((Positioner_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((short)(Positioner_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Positioner_Type.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((short)(Positioner_Type.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Positioner_InputSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((short)(Positioner_InputSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Pos_OnIncSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((short)(Pos_OnIncSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Pos_Gauges.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((short)(Pos_Gauges.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Pos_Bypass.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((short)(Pos_Bypass.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Pos_CamChar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((short)(Pos_CamChar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Pos_PositionFeedback.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((short)(Pos_PositionFeedback.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // String pattern, first used at index 12: only a null reference becomes DBNull.Value.
            // An empty or whitespace string is not null, so it is sent as that string. For
            // example, Pos_Qty = "" stores "" at index 14, while Pos_Qty = null stores
            // DBNull.Value.
            if ((Pos_ManufacturerCode == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(Pos_ManufacturerCode));
            }
            if ((Pos_RaldabexPartNo == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(Pos_RaldabexPartNo));
            }
            // Pos_Qty is a string argument and is passed through without parsing or range checks.
            // Any text the caller supplies reaches the command unchanged, and any rejection comes
            // from the database when the command executes.
            if ((Pos_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Pos_Qty));
            }
            // The argument keeps the spelling LImitSwitch_MfrModel. Only its position matters
            // here, because it is bound to index 15 by number.
            if ((LImitSwitch_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((short)(LImitSwitch_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_Type.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((short)(LimitSwitch_Type.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // LimitSwitch_Quantity at index 17 is a nullable short, unlike the string
            // LimitSwitch_Qty at index 20. Both are bound independently; neither is derived from
            // or checked against the other.
            if ((LimitSwitch_Quantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((short)(LimitSwitch_Quantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_ContactsRating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((short)(LimitSwitch_ContactsRating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_ActuationPoints.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((short)(LimitSwitch_ActuationPoints.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(LimitSwitch_Qty));
            }
            // Indices 21 to 25 hold the Airset_ group: four nullable shorts followed by the string
            // Airset_Qty. The same null-to-DBNull rules apply to each one.
            if ((Airset_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((short)(Airset_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Airset_Filter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((short)(Airset_Filter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Airset_Gauge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((short)(Airset_Gauge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Airset_Range.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((short)(Airset_Range.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Airset_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(Airset_Qty));
            }
            // Indices 26 to 30 hold the Solenoid_ group. Solenoid_Qty, Solenoid_EnergizedQty and
            // Solenoid_DeenergizedQty are three separate strings, and no relationship among them
            // is enforced before they are sent.
            if ((Solenoid_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((short)(Solenoid_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Solenoid_Voltage.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((short)(Solenoid_Voltage.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Solenoid_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(Solenoid_Qty));
            }
            if ((Solenoid_EnergizedQty == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(Solenoid_EnergizedQty));
            }
            if ((Solenoid_DeenergizedQty == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(Solenoid_DeenergizedQty));
            }
            // Indices 31 to 35 hold the LockupValve_ group. LockupValve_SetPressure at index 34 is
            // a string, so its text is sent as given, with no numeric conversion.
            if ((LockupValve_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((short)(LockupValve_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_Range.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((short)(LockupValve_Range.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_Connections.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((short)(LockupValve_Connections.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_SetPressure == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(LockupValve_SetPressure));
            }
            if ((LockupValve_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(LockupValve_Qty));
            }
            // Tubing_MfrModel is bound at index 36. Tubing_Fittings_Matl is a separate argument
            // much later in the list, at index 52, so the two are not adjacent in the parameter
            // order.
            if ((Tubing_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((short)(Tubing_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // Indices 37 and 38 hold VolumeBooster_MfrModel, a nullable short, and
            // VolumeBooster_Qty, a string. Each uses the null rule that matches its type.
            if ((VolumeBooster_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((short)(VolumeBooster_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((VolumeBooster_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(VolumeBooster_Qty));
            }
            // Indices 39 to 41 hold the VolumeTank_ group. VolumeTank_ManufacturerCode is a
            // string, even though the model next to it is a nullable short.
            if ((VolumeTank_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((short)(VolumeTank_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((VolumeTank_ManufacturerCode == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(VolumeTank_ManufacturerCode));
            }
            if ((VolumeTank_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(VolumeTank_Qty));
            }
            // Indices 42 and 43 hold DataTag_Material, a nullable short, and DataTag_Information,
            // a string. Either one can be absent on its own.
            if ((DataTag_Material.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((short)(DataTag_Material.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((DataTag_Information == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(DataTag_Information));
            }
            // Indices 44 to 51 hold the PressController_ group: seven nullable shorts followed by
            // the string PressController_Qty. PressControllerOrderCode belongs to the same group
            // by name, but it is bound last, at index 73, not here.
            if ((PressController_MfrModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((short)(PressController_MfrModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((PressController_Action.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((short)(PressController_Action.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((PressController_InputSignal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((short)(PressController_InputSignal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((PressController_Mode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((short)(PressController_Mode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((PressController_Mounting.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((short)(PressController_Mounting.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((PressController_Options.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((short)(PressController_Options.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PressController_Output.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((short)(PressController_Output.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((PressController_Qty == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(PressController_Qty));
            }
            // Tubing_Fittings_Matl follows the PressController_ group at index 52, matching where
            // it sits in the argument list rather than where it sits next to Tubing_MfrModel.
            if ((Tubing_Fittings_Matl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((short)(Tubing_Fittings_Matl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // Indices 53 to 71 hold the Custom arguments. All of them are strings, including the
            // ones whose non-Custom counterparts, such as Positioner_Type, are nullable shorts. A
            // null sends DBNull, and any text, including an empty string, is sent as is.
            if ((CustomPositioner_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(CustomPositioner_MfrModel));
            }
            if ((CustomPositioner_Type == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(CustomPositioner_Type));
            }
            if ((CustomPositioner_InputSignal == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(CustomPositioner_InputSignal));
            }
            if ((CustomPos_OnIncSignal == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(CustomPos_OnIncSignal));
            }
            if ((CustomPos_Gauges == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(CustomPos_Gauges));
            }
            if ((CustomPos_Bypass == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(CustomPos_Bypass));
            }
            if ((CustomPos_CamChar == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(CustomPos_CamChar));
            }
            // The CustomLimitSwitch_ strings go to indices 60 to 62. There is no custom string for
            // LimitSwitch_ActuationPoints or LimitSwitch_Quantity, so the custom group is not a
            // one-to-one copy of the numeric group.
            if ((CustomLimitSwitch_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(CustomLimitSwitch_MfrModel));
            }
            if ((CustomLimitSwitch_Type == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(CustomLimitSwitch_Type));
            }
            if ((CustomLimitSwitch_ContactsRating == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(CustomLimitSwitch_ContactsRating));
            }
            if ((CustomAirset_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(CustomAirset_MfrModel));
            }
            if ((CustomAirset_Filter == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(CustomAirset_Filter));
            }
            if ((CustomAirset_Gauge == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(CustomAirset_Gauge));
            }
            if ((CustomAirset_Range == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(CustomAirset_Range));
            }
            // CustomSolenoid_MfrModel and CustomSolenoid_Voltage go to indices 67 and 68. Indices
            // 69 to 71 follow for the lockup valve, the volume tank and the volume booster, in
            // that order, which differs from the order of their numeric groups.
            if ((CustomSolenoid_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(CustomSolenoid_MfrModel));
            }
            if ((CustomSolenoid_Voltage == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(CustomSolenoid_Voltage));
            }
            if ((CustomLockupValve_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(CustomLockupValve_MfrModel));
            }
            if ((CustomVolumeTank_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(CustomVolumeTank_MfrModel));
            }
            if ((CustomVolumeBooster_MfrModel == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(CustomVolumeBooster_MfrModel));
            }
            // BrandId is the last nullable short and is bound at index 72, after all of the Custom
            // strings.
            if ((BrandId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((short)(BrandId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // PressControllerOrderCode at index 73 is the final parameter. The command's
            // Parameters collection therefore needs at least 74 entries, or this assignment throws
            // before the command runs.
            if ((PressControllerOrderCode == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(PressControllerOrderCode));
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // Insert or its caller owns the open connection. Capturing it after opening would
            // always read Open, and the connection would then never be closed.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test uses a bitwise AND with the Open flag instead of an equality check, because
            // ConnectionState is a flags enum. Any state that includes the Open bit is treated as
            // already open and is left alone.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opens the connection only when the Open bit is absent. If Open() throws, the
                // exception leaves Insert before the try block starts, so there is no close to
                // perform and nothing has been sent.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // Declared outside the try block so that it can be returned after the finally block
            // has run. The compiler accepts it because the only path to the return statement goes
            // through a successful ExecuteNonQuery.
            int returnValue;
            try {
                // Runs the insert with every parameter now set. ExecuteNonQuery returns the number
                // of rows the provider reports as affected, so a single-row insert normally yields
                // 1. If it throws, the exception propagates to the caller after the finally block
                // runs.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Closes the connection only when it was Closed before the call, so a connection
                // opened here does not stay open. For example, with a state of Closed on entry,
                // Insert opens the connection, runs the command and closes it again. With a state
                // of Open on entry, it runs the command and leaves the connection open for the
                // caller. The check runs on both normal and exceptional exit.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Passes the ExecuteNonQuery count through unchanged. A result other than the expected
            // row count is not treated as an error here, so a caller that cares must check the
            // returned value itself.
            return returnValue;
        }
    }
}

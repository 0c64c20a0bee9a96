#pragma warning disable 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class ACCESSORIESTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<short> LineIndexId, global::System.Nullable<short> LineID, global::System.Nullable<short> Revision, global::System.Nullable<short> LanguageID, global::System.Nullable<short> Positioner_MfrModel, global::System.Nullable<short> Positioner_Type, global::System.Nullable<short> Positioner_InputSignal, global::System.Nullable<short> Pos_OnIncSignal, global::System.Nullable<short> Pos_Gauges, global::System.Nullable<short> Pos_Bypass, global::System.Nullable<short> Pos_CamChar, global::System.Nullable<short> Pos_PositionFeedback, string Pos_ManufacturerCode, string Pos_RaldabexPartNo, string Pos_Qty, global::System.Nullable<short> LImitSwitch_MfrModel, global::System.Nullable<short> LimitSwitch_Type, global::System.Nullable<short> LimitSwitch_Quantity, global::System.Nullable<short> LimitSwitch_ContactsRating, global::System.Nullable<short> LimitSwitch_ActuationPoints, string LimitSwitch_Qty, global::System.Nullable<short> Airset_MfrModel, global::System.Nullable<short> Airset_Filter, global::System.Nullable<short> Airset_Gauge, global::System.Nullable<short> Airset_Range, string Airset_Qty, global::System.Nullable<short> Solenoid_MfrModel, global::System.Nullable<short> Solenoid_Voltage, string Solenoid_Qty, string Solenoid_EnergizedQty, string Solenoid_DeenergizedQty, global::System.Nullable<short> LockupValve_MfrModel, global::System.Nullable<short> LockupValve_Range, global::System.Nullable<short> LockupValve_Connections, string LockupValve_SetPressure, string LockupValve_Qty, global::System.Nullable<short> Tubing_MfrModel, global::System.Nullable<short> VolumeBooster_MfrModel, string VolumeBooster_Qty, global::System.Nullable<short> VolumeTank_MfrModel, string VolumeTank_ManufacturerCode, string VolumeTank_Qty, global::System.Nullable<short> DataTag_Material, string DataTag_Information, global::System.Nullable<short> PressController_MfrModel, global::System.Nullable<short> PressController_Action, global::System.Nullable<short> PressController_InputSignal, global::System.Nullable<short> PressController_Mode, global::System.Nullable<short> PressController_Mounting, global::System.Nullable<short> PressController_Options, global::System.Nullable<short> PressController_Output, string PressController_Qty, global::System.Nullable<short> Tubing_Fittings_Matl, string CustomPositioner_MfrModel, string CustomPositioner_Type, string CustomPositioner_InputSignal, string CustomPos_OnIncSignal, string CustomPos_Gauges, string CustomPos_Bypass, string CustomPos_CamChar, string CustomLimitSwitch_MfrModel, string CustomLimitSwitch_Type, string CustomLimitSwitch_ContactsRating, string CustomAirset_MfrModel, string CustomAirset_Filter, string CustomAirset_Gauge, string CustomAirset_Range, string CustomSolenoid_MfrModel, string CustomSolenoid_Voltage, string CustomLockupValve_MfrModel, string CustomVolumeTank_MfrModel, string CustomVolumeBooster_MfrModel, bool isCustomPositioner_MfrModel, bool isCustomPositioner_Type, bool isCustomPositioner_InputSignal, bool isCustomPos_OnIncSignal, bool isCustomPos_Gauges, bool isCustomPos_Bypass, bool isCustomPos_CamChar, bool isCustomLimitSwitch_MfrModel, bool isCustomLimitSwitch_Type, bool isCustomLimitSwitch_ContactsRating, bool isCustomAirset_MfrModel, bool isCustomAirset_Filter, bool isCustomAirset_Gauge, bool isCustomAirset_Range, bool isCustomSolenoid_MfrModel, bool isCustomSolenoid_Voltage, bool isCustomLockupValve_MfrModel, bool isCustomVolumeTank_MfrModel, bool isCustomVolumeBooster_MfrModel, global::System.Nullable<int> BrandId, string PressControllerOrderCode, bool isCustomTubing_MfrModel, bool isCustomTubing_Fittings_Matl, string CustomTubing_MfrModel, string CustomTubing_Fittings_Matl, string PositionerModeNumber, string AirsetModeNumber, string VolBoosterModeNumber, string LockUpModeNumber, string LimitSwitchModeNumber, string SolenoidModeNumber, string CustomPositioner_Feedback, string CustomLockupValve_Connection, string CustomDataTag_Material, string SpecialNote1, string SpecialNote2, string SpecialNote3, string SpecialNote4, string SpecialNote5, string SpecialNote6, string SpecialNote7, string SpecialNote8, global::System.Nullable<short> LimitSwitch_Voltage, string CustomLimitSwitch_Voltage, global::System.Nullable<short> Original_LineIndexId, global::System.Nullable<short> Original_LineID, global::System.Nullable<short> Original_Revision, global::System.Nullable<short> Original_LanguageID, global::System.Nullable<short> Original_Positioner_MfrModel, global::System.Nullable<short> Original_Positioner_Type, global::System.Nullable<short> Original_Positioner_InputSignal, global::System.Nullable<short> Original_Pos_OnIncSignal, global::System.Nullable<short> Original_Pos_Gauges, global::System.Nullable<short> Original_Pos_Bypass, global::System.Nullable<short> Original_Pos_CamChar, global::System.Nullable<short> Original_Pos_PositionFeedback, string Original_Pos_ManufacturerCode, string Original_Pos_RaldabexPartNo, string Original_Pos_Qty, global::System.Nullable<short> Original_LImitSwitch_MfrModel, global::System.Nullable<short> Original_LimitSwitch_Type, global::System.Nullable<short> Original_LimitSwitch_Quantity, global::System.Nullable<short> Original_LimitSwitch_ContactsRating, global::System.Nullable<short> Original_LimitSwitch_ActuationPoints, string Original_LimitSwitch_Qty, global::System.Nullable<short> Original_Airset_MfrModel, global::System.Nullable<short> Original_Airset_Filter, global::System.Nullable<short> Original_Airset_Gauge, global::System.Nullable<short> Original_Airset_Range, string Original_Airset_Qty, global::System.Nullable<short> Original_Solenoid_MfrModel, global::System.Nullable<short> Original_Solenoid_Voltage, string Original_Solenoid_Qty, string Original_Solenoid_EnergizedQty, string Original_Solenoid_DeenergizedQty, global::System.Nullable<short> Original_LockupValve_MfrModel, global::System.Nullable<short> Original_LockupValve_Range, global::System.Nullable<short> Original_LockupValve_Connections, string Original_LockupValve_SetPressure, string Original_LockupValve_Qty, global::System.Nullable<short> Original_Tubing_MfrModel, global::System.Nullable<short> Original_VolumeBooster_MfrModel, string Original_VolumeBooster_Qty, global::System.Nullable<short> Original_VolumeTank_MfrModel, string Original_VolumeTank_ManufacturerCode, string Original_VolumeTank_Qty, global::System.Nullable<short> Original_DataTag_Material, string Original_DataTag_Information, global::System.Nullable<short> Original_PressController_MfrModel, global::System.Nullable<short> Original_PressController_Action, global::System.Nullable<short> Original_PressController_InputSignal, global::System.Nullable<short> Original_PressController_Mode, global::System.Nullable<short> Original_PressController_Mounting, global::System.Nullable<short> Original_PressController_Options, global::System.Nullable<short> Original_PressController_Output, string Original_PressController_Qty, global::System.Nullable<short> Original_Tubing_Fittings_Matl, string Original_CustomPositioner_MfrModel, string Original_CustomPositioner_Type, string Original_CustomPositioner_InputSignal, string Original_CustomPos_OnIncSignal, string Original_CustomPos_Gauges, string Original_CustomPos_Bypass, string Original_CustomPos_CamChar, string Original_CustomLimitSwitch_MfrModel, string Original_CustomLimitSwitch_Type, string Original_CustomLimitSwitch_ContactsRating, string Original_CustomAirset_MfrModel, string Original_CustomAirset_Filter, string Original_CustomAirset_Gauge, string Original_CustomAirset_Range, string Original_CustomSolenoid_MfrModel, string Original_CustomSolenoid_Voltage, string Original_CustomLockupValve_MfrModel, string Original_CustomVolumeTank_MfrModel, string Original_CustomVolumeBooster_MfrModel, bool Original_isCustomPositioner_MfrModel, bool Original_isCustomPositioner_Type, bool Original_isCustomPositioner_InputSignal, bool Original_isCustomPos_OnIncSignal, bool Original_isCustomPos_Gauges, bool Original_isCustomPos_Bypass, bool Original_isCustomPos_CamChar, bool Original_isCustomLimitSwitch_MfrModel, bool Original_isCustomLimitSwitch_Type, bool Original_isCustomLimitSwitch_ContactsRating, bool Original_isCustomAirset_MfrModel, bool Original_isCustomAirset_Filter, bool Original_isCustomAirset_Gauge, bool Original_isCustomAirset_Range, bool Original_isCustomSolenoid_MfrModel, bool Original_isCustomSolenoid_Voltage, bool Original_isCustomLockupValve_MfrModel, bool Original_isCustomVolumeTank_MfrModel, bool Original_isCustomVolumeBooster_MfrModel, global::System.Nullable<int> Original_BrandId, string Original_PressControllerOrderCode, bool Original_isCustomTubing_MfrModel, bool Original_isCustomTubing_Fittings_Matl, string Original_CustomTubing_MfrModel, string Original_CustomTubing_Fittings_Matl, string Original_PositionerModeNumber, string Original_AirsetModeNumber, string Original_VolBoosterModeNumber, string Original_LockUpModeNumber, string Original_LimitSwitchModeNumber, string Original_SolenoidModeNumber, string Original_CustomPositioner_Feedback, string Original_CustomLockupValve_Connection, string Original_CustomDataTag_Material, string Original_SpecialNote1, string Original_SpecialNote2, string Original_SpecialNote3, string Original_SpecialNote4, string Original_SpecialNote5, string Original_SpecialNote6, string Original_SpecialNote7, string Original_SpecialNote8, global::System.Nullable<short> Original_LimitSwitch_Voltage, string Original_CustomLimitSwitch_Voltage) {
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((LineID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((short)(LineID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((short)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((LanguageID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((short)(LanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Positioner_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((short)(Positioner_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Positioner_Type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((short)(Positioner_Type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Positioner_InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((short)(Positioner_InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Pos_OnIncSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((short)(Pos_OnIncSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Pos_Gauges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((short)(Pos_Gauges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Pos_Bypass.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((short)(Pos_Bypass.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Pos_CamChar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((short)(Pos_CamChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Pos_PositionFeedback.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((short)(Pos_PositionFeedback.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Pos_ManufacturerCode == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(Pos_ManufacturerCode));
            }
            if ((Pos_RaldabexPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(Pos_RaldabexPartNo));
            }
            if ((Pos_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Pos_Qty));
            }
            if ((LImitSwitch_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(LImitSwitch_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_Type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((short)(LimitSwitch_Type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_Quantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(LimitSwitch_Quantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_ContactsRating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((short)(LimitSwitch_ContactsRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_ActuationPoints.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((short)(LimitSwitch_ActuationPoints.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((LimitSwitch_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(LimitSwitch_Qty));
            }
            if ((Airset_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((short)(Airset_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Airset_Filter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((short)(Airset_Filter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Airset_Gauge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((short)(Airset_Gauge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Airset_Range.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((short)(Airset_Range.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Airset_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(Airset_Qty));
            }
            if ((Solenoid_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((short)(Solenoid_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Solenoid_Voltage.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((short)(Solenoid_Voltage.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Solenoid_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(Solenoid_Qty));
            }
            if ((Solenoid_EnergizedQty == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(Solenoid_EnergizedQty));
            }
            if ((Solenoid_DeenergizedQty == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(Solenoid_DeenergizedQty));
            }
            if ((LockupValve_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((short)(LockupValve_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_Range.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((short)(LockupValve_Range.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_Connections.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((short)(LockupValve_Connections.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((LockupValve_SetPressure == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(LockupValve_SetPressure));
            }
            if ((LockupValve_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(LockupValve_Qty));
            }
            if ((Tubing_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((short)(Tubing_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((VolumeBooster_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((short)(VolumeBooster_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((VolumeBooster_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(VolumeBooster_Qty));
            }
            if ((VolumeTank_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((short)(VolumeTank_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((VolumeTank_ManufacturerCode == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(VolumeTank_ManufacturerCode));
            }
            if ((VolumeTank_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(VolumeTank_Qty));
            }
            if ((DataTag_Material.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((short)(DataTag_Material.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((DataTag_Information == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(DataTag_Information));
            }
            if ((PressController_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((short)(PressController_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((PressController_Action.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((short)(PressController_Action.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((PressController_InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((short)(PressController_InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((PressController_Mode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((short)(PressController_Mode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((PressController_Mounting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((short)(PressController_Mounting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((PressController_Options.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((short)(PressController_Options.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PressController_Output.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((short)(PressController_Output.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((PressController_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(PressController_Qty));
            }
            if ((Tubing_Fittings_Matl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((short)(Tubing_Fittings_Matl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((CustomPositioner_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(CustomPositioner_MfrModel));
            }
            if ((CustomPositioner_Type == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(CustomPositioner_Type));
            }
            if ((CustomPositioner_InputSignal == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(CustomPositioner_InputSignal));
            }
            if ((CustomPos_OnIncSignal == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(CustomPos_OnIncSignal));
            }
            if ((CustomPos_Gauges == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(CustomPos_Gauges));
            }
            if ((CustomPos_Bypass == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(CustomPos_Bypass));
            }
            if ((CustomPos_CamChar == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(CustomPos_CamChar));
            }
            if ((CustomLimitSwitch_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(CustomLimitSwitch_MfrModel));
            }
            if ((CustomLimitSwitch_Type == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(CustomLimitSwitch_Type));
            }
            if ((CustomLimitSwitch_ContactsRating == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(CustomLimitSwitch_ContactsRating));
            }
            if ((CustomAirset_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(CustomAirset_MfrModel));
            }
            if ((CustomAirset_Filter == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(CustomAirset_Filter));
            }
            if ((CustomAirset_Gauge == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(CustomAirset_Gauge));
            }
            if ((CustomAirset_Range == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(CustomAirset_Range));
            }
            if ((CustomSolenoid_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(CustomSolenoid_MfrModel));
            }
            if ((CustomSolenoid_Voltage == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(CustomSolenoid_Voltage));
            }
            if ((CustomLockupValve_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(CustomLockupValve_MfrModel));
            }
            if ((CustomVolumeTank_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(CustomVolumeTank_MfrModel));
            }
            if ((CustomVolumeBooster_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(CustomVolumeBooster_MfrModel));
            }
            this.Adapter.UpdateCommand.Parameters[72].Value = ((bool)(isCustomPositioner_MfrModel));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((bool)(isCustomPositioner_Type));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((bool)(isCustomPositioner_InputSignal));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((bool)(isCustomPos_OnIncSignal));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((bool)(isCustomPos_Gauges));
            this.Adapter.UpdateCommand.Parameters[77].Value = ((bool)(isCustomPos_Bypass));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((bool)(isCustomPos_CamChar));
            this.Adapter.UpdateCommand.Parameters[79].Value = ((bool)(isCustomLimitSwitch_MfrModel));
            this.Adapter.UpdateCommand.Parameters[80].Value = ((bool)(isCustomLimitSwitch_Type));
            this.Adapter.UpdateCommand.Parameters[81].Value = ((bool)(isCustomLimitSwitch_ContactsRating));
            this.Adapter.UpdateCommand.Parameters[82].Value = ((bool)(isCustomAirset_MfrModel));
            this.Adapter.UpdateCommand.Parameters[83].Value = ((bool)(isCustomAirset_Filter));
            this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(isCustomAirset_Gauge));
            this.Adapter.UpdateCommand.Parameters[85].Value = ((bool)(isCustomAirset_Range));
            this.Adapter.UpdateCommand.Parameters[86].Value = ((bool)(isCustomSolenoid_MfrModel));
            this.Adapter.UpdateCommand.Parameters[87].Value = ((bool)(isCustomSolenoid_Voltage));
            this.Adapter.UpdateCommand.Parameters[88].Value = ((bool)(isCustomLockupValve_MfrModel));
            this.Adapter.UpdateCommand.Parameters[89].Value = ((bool)(isCustomVolumeTank_MfrModel));
            this.Adapter.UpdateCommand.Parameters[90].Value = ((bool)(isCustomVolumeBooster_MfrModel));
            if ((BrandId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((int)(BrandId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((PressControllerOrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(PressControllerOrderCode));
            }
            this.Adapter.UpdateCommand.Parameters[93].Value = ((bool)(isCustomTubing_MfrModel));
            this.Adapter.UpdateCommand.Parameters[94].Value = ((bool)(isCustomTubing_Fittings_Matl));
            if ((CustomTubing_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(CustomTubing_MfrModel));
            }
            if ((CustomTubing_Fittings_Matl == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(CustomTubing_Fittings_Matl));
            }
            if ((PositionerModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(PositionerModeNumber));
            }
            if ((AirsetModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(AirsetModeNumber));
            }
            if ((VolBoosterModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(VolBoosterModeNumber));
            }
            if ((LockUpModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(LockUpModeNumber));
            }
            if ((LimitSwitchModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(LimitSwitchModeNumber));
            }
            if ((SolenoidModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(SolenoidModeNumber));
            }
            if ((CustomPositioner_Feedback == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(CustomPositioner_Feedback));
            }
            if ((CustomLockupValve_Connection == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(CustomLockupValve_Connection));
            }
            if ((CustomDataTag_Material == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(CustomDataTag_Material));
            }
            if ((SpecialNote1 == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(SpecialNote1));
            }
            if ((SpecialNote2 == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(SpecialNote2));
            }
            if ((SpecialNote3 == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(SpecialNote3));
            }
            if ((SpecialNote4 == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(SpecialNote4));
            }
            if ((SpecialNote5 == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(SpecialNote5));
            }
            if ((SpecialNote6 == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(SpecialNote6));
            }
            if ((SpecialNote7 == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(SpecialNote7));
            }
            if ((SpecialNote8 == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(SpecialNote8));
            }
            if ((LimitSwitch_Voltage.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((short)(LimitSwitch_Voltage.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((CustomLimitSwitch_Voltage == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(CustomLimitSwitch_Voltage));
            }
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_LineID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((short)(Original_LineID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((short)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_LanguageID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((short)(Original_LanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_Positioner_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((short)(Original_Positioner_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_Positioner_Type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((short)(Original_Positioner_Type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_Positioner_InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((short)(Original_Positioner_InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_OnIncSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((short)(Original_Pos_OnIncSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_Gauges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((short)(Original_Pos_Gauges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_Bypass.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((short)(Original_Pos_Bypass.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_CamChar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((short)(Original_Pos_CamChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_PositionFeedback.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((short)(Original_Pos_PositionFeedback.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_Pos_ManufacturerCode == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_Pos_ManufacturerCode));
            }
            if ((Original_Pos_RaldabexPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_Pos_RaldabexPartNo));
            }
            if ((Original_Pos_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_Pos_Qty));
            }
            if ((Original_LImitSwitch_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((short)(Original_LImitSwitch_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitch_Type.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((short)(Original_LimitSwitch_Type.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitch_Quantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((short)(Original_LimitSwitch_Quantity.Value));
            }
            else {
                this.Adapter
                    .UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitch_ContactsRating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((short)(Original_LimitSwitch_ContactsRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitch_ActuationPoints.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((short)(Original_LimitSwitch_ActuationPoints.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_LimitSwitch_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_LimitSwitch_Qty));
            }
            if ((Original_Airset_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((short)(Original_Airset_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_Airset_Filter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((short)(Original_Airset_Filter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_Airset_Gauge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((short)(Original_Airset_Gauge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_Airset_Range.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((short)(Original_Airset_Range.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_Airset_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(Original_Airset_Qty));
            }
            if ((Original_Solenoid_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((short)(Original_Solenoid_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_Solenoid_Voltage.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((short)(Original_Solenoid_Voltage.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_Solenoid_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(Original_Solenoid_Qty));
            }
            if ((Original_Solenoid_EnergizedQty == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_Solenoid_EnergizedQty));
            }
            if ((Original_Solenoid_DeenergizedQty == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(Original_Solenoid_DeenergizedQty));
            }
            if ((Original_LockupValve_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((short)(Original_LockupValve_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_LockupValve_Range.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((short)(Original_LockupValve_Range.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_LockupValve_Connections.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((short)(Original_LockupValve_Connections.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_LockupValve_SetPressure == null)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((string)(Original_LockupValve_SetPressure));
            }
            if ((Original_LockupValve_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(Original_LockupValve_Qty));
            }
            if ((Original_Tubing_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((short)(Original_Tubing_MfrModel.Value));
            }
            else {
                this.Adapter
                    .UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_VolumeBooster_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((short)(Original_VolumeBooster_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_VolumeBooster_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((string)(Original_VolumeBooster_Qty));
            }
            if ((Original_VolumeTank_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((short)(Original_VolumeTank_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_VolumeTank_ManufacturerCode == null)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((string)(Original_VolumeTank_ManufacturerCode));
            }
            if ((Original_VolumeTank_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(Original_VolumeTank_Qty));
            }
            if ((Original_DataTag_Material.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((short)(Original_DataTag_Material.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((Original_DataTag_Information == null)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((string)(Original_DataTag_Information));
            }
            if ((Original_PressController_MfrModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((short)(Original_PressController_MfrModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Action.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((short)(Original_PressController_Action.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_InputSignal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((short)(Original_PressController_InputSignal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Mode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((short)(Original_PressController_Mode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Mounting.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((short)(Original_PressController_Mounting.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Options.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((short)(Original_PressController_Options.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Output.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((short)(Original_PressController_Output.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_PressController_Qty == null)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((string)(Original_PressController_Qty));
            }
            if ((Original_Tubing_Fittings_Matl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((short)(Original_Tubing_Fittings_Matl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomPositioner_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((string)(Original_CustomPositioner_MfrModel));
            }
            if ((Original_CustomPositioner_Type == null)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[224].Value = ((string)(Original_CustomPositioner_Type));
            }
            if ((Original_CustomPositioner_InputSignal == null)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[226].Value = ((string)(Original_CustomPositioner_InputSignal));
            }
            if ((Original_CustomPos_OnIncSignal == null)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[228].Value = ((string)(Original_CustomPos_OnIncSignal));
            }
            if ((Original_CustomPos_Gauges == null)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((string)(Original_CustomPos_Gauges));
            }
            if ((Original_CustomPos_Bypass == null)) {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[232].Value = ((string)(Original_CustomPos_Bypass));
            }
            if ((Original_CustomPos_CamChar == null)) {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[234].Value = ((string)(Original_CustomPos_CamChar));
            }
            if ((Original_CustomLimitSwitch_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[236].Value = ((string)(Original_CustomLimitSwitch_MfrModel));
            }
            if ((Original_CustomLimitSwitch_Type == null)) {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[238].Value = ((string)(Original_CustomLimitSwitch_Type));
            }
            if ((Original_CustomLimitSwitch_ContactsRating == null)) {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[240].Value = ((string)(Original_CustomLimitSwitch_ContactsRating));
            }
            if ((Original_CustomAirset_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[242].Value = ((string)(Original_CustomAirset_MfrModel));
            }
            if ((Original_CustomAirset_Filter == null)) {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[244].Value = ((string)(Original_CustomAirset_Filter));
            }
            if ((Original_CustomAirset_Gauge == null)) {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[246].Value = ((string)(Original_CustomAirset_Gauge));
            }
            if ((Original_CustomAirset_Range == null)) {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((string)(Original_CustomAirset_Range));
            }
            if ((Original_CustomSolenoid_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[250].Value = ((string)(Original_CustomSolenoid_MfrModel));
            }
            if ((Original_CustomSolenoid_Voltage == null)) {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((string)(Original_CustomSolenoid_Voltage));
            }
            if ((Original_CustomLockupValve_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[254].Value = ((string)(Original_CustomLockupValve_MfrModel));
            }
            if ((Original_CustomVolumeTank_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[256].Value = ((string)(Original_CustomVolumeTank_MfrModel));
            }
            if ((Original_CustomVolumeBooster_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[258].Value = ((string)(Original_CustomVolumeBooster_MfrModel));
            }
            this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[260].Value = ((bool)(Original_isCustomPositioner_MfrModel));
            this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[262].Value = ((bool)(Original_isCustomPositioner_Type));
            this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[264].Value = ((bool)(Original_isCustomPositioner_InputSignal));
            this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[266].Value = ((bool)(Original_isCustomPos_OnIncSignal));
            this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[268].Value = ((bool)(Original_isCustomPos_Gauges));
            this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[270].Value = ((bool)(Original_isCustomPos_Bypass));
            this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[272].Value = ((bool)(Original_isCustomPos_CamChar));
            this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[274].Value = ((bool)(Original_isCustomLimitSwitch_MfrModel));
            this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[276].Value = ((bool)(Original_isCustomLimitSwitch_Type));
            this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[278].Value = ((bool)(Original_isCustomLimitSwitch_ContactsRating));
            this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[280].Value = ((bool)(Original_isCustomAirset_MfrModel));
            this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(0));
            this.Adapter
                .UpdateCommand.Parameters[282].Value = ((bool)(Original_isCustomAirset_Filter));
            this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[284].Value = ((bool)(Original_isCustomAirset_Gauge));
            this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[286].Value = ((bool)(Original_isCustomAirset_Range));
            this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[288].Value = ((bool)(Original_isCustomSolenoid_MfrModel));
            this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[290].Value = ((bool)(Original_isCustomSolenoid_Voltage));
            this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[292].Value = ((bool)(Original_isCustomLockupValve_MfrModel));
            this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[294].Value = ((bool)(Original_isCustomVolumeTank_MfrModel));
            this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[296].Value = ((bool)(Original_isCustomVolumeBooster_MfrModel));
            if ((Original_BrandId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[298].Value = ((int)(Original_BrandId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            if ((Original_PressControllerOrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[300].Value = ((string)(Original_PressControllerOrderCode));
            }
            this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[302].Value = ((bool)(Original_isCustomTubing_MfrModel));
            this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[304].Value = ((bool)(Original_isCustomTubing_Fittings_Matl));
            if ((Original_CustomTubing_MfrModel == null)) {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(1));
                this.Adapter
                    .UpdateCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[306].Value = ((string)(Original_CustomTubing_MfrModel));
            }
            if ((Original_CustomTubing_Fittings_Matl == null)) {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[308].Value = ((string)(Original_CustomTubing_Fittings_Matl));
            }
            if ((Original_PositionerModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[310].Value = ((string)(Original_PositionerModeNumber));
            }
            if ((Original_AirsetModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[312].Value = ((string)(Original_AirsetModeNumber));
            }
            if ((Original_VolBoosterModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            else {
                this
                    .Adapter.UpdateCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[314].Value = ((string)(Original_VolBoosterModeNumber));
            }
            if ((Original_LockUpModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[316].Value = ((string)(Original_LockUpModeNumber));
            }
            if ((Original_LimitSwitchModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[318].Value = ((string)(Original_LimitSwitchModeNumber));
            }
            if ((Original_SolenoidModeNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[320].Value = ((string)(Original_SolenoidModeNumber));
            }
            if ((Original_CustomPositioner_Feedback == null)) {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[322].Value = ((string)(Original_CustomPositioner_Feedback));
            }
            if ((Original_CustomLockupValve_Connection == null)) {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[324].Value = ((string)(Original_CustomLockupValve_Connection));
            }
            if ((Original_CustomDataTag_Material == null)) {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[326].Value = ((string)(Original_CustomDataTag_Material));
            }
            if ((Original_SpecialNote1 == null)) {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[328].Value = ((string)(Original_SpecialNote1));
            }
            if ((Original_SpecialNote2 == null)) {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[330].Value = ((string)(Original_SpecialNote2));
            }
            if ((Original_SpecialNote3 == null)) {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[332].Value = ((string)(Original_SpecialNote3));
            }
            if ((Original_SpecialNote4 == null)) {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[334].Value = ((string)(Original_SpecialNote4));
            }
            if ((Original_SpecialNote5 == null)) {
                this.Adapter.UpdateCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter
                    .UpdateCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[336].Value = ((string)(Original_SpecialNote5));
            }
            if ((Original_SpecialNote6 == null)) {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[338].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[338].Value = ((string)(Original_SpecialNote6));
            }
            if ((Original_SpecialNote7 == null)) {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[340].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[340].Value = ((string)(Original_SpecialNote7));
            }
            if ((Original_SpecialNote8 == null)) {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[342].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[342].Value = ((string)(Original_SpecialNote8));
            }
            if ((Original_LimitSwitch_Voltage.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[344].Value = ((short)(Original_LimitSwitch_Voltage.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[344].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomLimitSwitch_Voltage == null)) {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[346].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[346].Value = ((string)(Original_CustomLimitSwitch_Voltage));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591

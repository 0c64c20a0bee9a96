namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    public partial class DSHSERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexId, global::System.Nullable<short> Lineid, global::System.Nullable<short> Revision, global::System.Nullable<double> MinSteamInletFlowRate, global::System.Nullable<double> NormSteamInletFlowRate, global::System.Nullable<double> MaxSteamInletFlowRate, global::System.Nullable<double> OtherSteamInletFlowRate, global::System.Nullable<double> ShutOffSteamInletFlowRate, string SteamFlowRateUOM, global::System.Nullable<double> MinSteamInletPress, global::System.Nullable<double> NormSteamInletPress, global::System.Nullable<double> MaxSteamInletPress, global::System.Nullable<double> OtherSteamInletPress, global::System.Nullable<double> ShutOffSteamInletPress, string SteamInletPressUOM, global::System.Nullable<double> MinSteamInletTemp, global::System.Nullable<double> NormSteamInletTemp, global::System.Nullable<double> MaxSteamInletTemp, global::System.Nullable<double> OtherSteamInletTemp, global::System.Nullable<double> ShutOffSteamInletTemp, string TempUOM, global::System.Nullable<double> MinSaturatedTemp, global::System.Nullable<double> NormSaturatedTemp, global::System.Nullable<double> MaxSaturatedTemp, global::System.Nullable<double> OtherSaturatedTemp, global::System.Nullable<double> ShutOffSaturatedTemp, global::System.Nullable<double> MinSteamInletSpecVolume, global::System.Nullable<double> NormSteamInletSpecVolume, global::System.Nullable<double> MaxSteamInletSpecVolume, global::System.Nullable<double> OtherSteamInletSpecVolume, global::System.Nullable<double> ShutOffSteamInletSpecVolume, string SteamInletSpecVolumeUOM, global::System.Nullable<double> MinSteamOutletFlowRate, global::System.Nullable<double> NormSteamOutletFlowRate, global::System.Nullable<double> MaxSteamOutletFlowRate, global::System.Nullable<double> OtherSteamOutletFlowRate, global::System.Nullable<double> ShutOffSteamOutletFlowRate, global::System.Nullable<double> MinSteamOutletTemp, global::System.Nullable<double> NormSteamOutletTemp, global::System.Nullable<double> MaxSteamOutletTemp, global::System.Nullable<double> OtherSteamOutletTemp, global::System.Nullable<double> ShutOffSteamOutletTemp, global::System.Nullable<double> MinSteamOutletTempDiff, global::System.Nullable<double> NormSteamOutletTempDiff, global::System.Nullable<double> MaxSteamOutletTempDiff, global::System.Nullable<double> OtherSteamOutletTempDiff, global::System.Nullable<double> ShutOffSteamOutletTempDiff, global::System.Nullable<double> MinSteamOutletSpecVolume, global::System.Nullable<double> NormSteamOutletSpecVolume, global::System.Nullable<double> MaxSteamOutletSpecVolume, global::System.Nullable<double> OtherSteamOutletSpecVolume, global::System.Nullable<double> ShutOffSteamOutletSpecVolume, global::System.Nullable<double> MinSprayWaterFlowRate, global::System.Nullable<double> NormSprayWaterFlowRate, global::System.Nullable<double> MaxSprayWaterFlowRate, global::System.Nullable<double> OtherSprayWaterFlowRate, global::System.Nullable<double> ShutOffSprayWaterFlowRate, global::System.Nullable<double> MinSprayWaterPressure, global::System.Nullable<double> NormSprayWaterPressure, global::System.Nullable<double> MaxSprayWaterPressure, global::System.Nullable<double> OtherSprayWaterPressure, global::System.Nullable<double> ShutOffSprayWaterPressure, global::System.Nullable<double> MinWaterInletTemp, global::System.Nullable<double> NormWaterInletTemp, global::System.Nullable<double> MaxWaterInletTemp, global::System.Nullable<double> OtherWaterInletTemp, global::System.Nullable<double> ShutOffWaterInletTemp, global::System.Nullable<double> MinWaterSpecificGravity, global::System.Nullable<double> NormWaterSpecificGravity, global::System.Nullable<double> MaxWaterSpecificGravity, global::System.Nullable<double> OtherWaterSpecificGravity, global::System.Nullable<double> ShutOffWaterSpecificGravity, string WaterSpecificGravityUOM, global::System.Nullable<double> MinWaterRequiredCv, global::System.Nullable<double> NormWaterRequiredCV, global::System.Nullable<double> MaxWaterRequiredCV, global::System.Nullable<double> OtherWaterRequiredCV, global::System.Nullable<double> ShutOffWaterRequiredCV, global::System.Nullable<double> WaterRatedCv, global::System.Nullable<double> MinWaterVelocity, global::System.Nullable<double> NormWaterVelocity, global::System.Nullable<double> MaxWaterVelocity, global::System.Nullable<double> OtherWaterVelocity, global::System.Nullable<double> ShutOffWaterVelocity, string MinFlowCondition, string NormFlowCondition, string MaxFlowCondition, string OtherFlowCondition, string ShutOffFlowCondition, string Warning1, string Warning2, string Warning3, string Warning4, string Warning5, string Recommendation1, string Recommendation2, string Recommendation3, string Recommendation4, string Recommendation5, global::System.Nullable<double> SprayWaterContingency, global::System.Nullable<double> MinSteamInEnthalpy, global::System.Nullable<double> NormSteamInEnthalpy, global::System.Nullable<double> MaxSteamInEnthalpy, global::System.Nullable<double> OtherSteamInEnthalpy, global::System.Nullable<double> ShutOffSteamInEnthalpy, global::System.Nullable<double> MinSteamOutEnthalpy, global::System.Nullable<double> NormSteamOutEnthalpy, global::System.Nullable<double> MaxSteamOutEnthalpy, global::System.Nullable<double> OtherSteamOutEnthalpy, global::System.Nullable<double> ShutOffSteamOutEnthalpy, global::System.Nullable<double> MinSwEnthalpy, global::System.Nullable<double> NormSwEnthalpy, global::System.Nullable<double> MaxSwEnthalpy, global::System.Nullable<double> OtherSwEnthalpy, global::System.Nullable<double> ShutOffSwEnthalpy, global::System.Nullable<double> MinSteamInletVelocity, global::System.Nullable<double> NormSteamInletVelocity, global::System.Nullable<double> MaxSteamInletVelocity, global::System.Nullable<double> OtherSteamInletVelocity, global::System.Nullable<double> ShutOffSteamInletVelocity, global::System.Nullable<double> MinSteamOutletVelocity, global::System.Nullable<double> NormSteamOutletVelocity, global::System.Nullable<double> MaxSteamOutletVelocity, global::System.Nullable<double> OtherSteamOutletVelocity, global::System.Nullable<double> ShutOffSteamOutletVelocity, global::System.Nullable<double> MinSteamBodyVelocity, global::System.Nullable<double> NormSteamBodyVelocity, global::System.Nullable<double> MaxSteamBodyVelocity, global::System.Nullable<double> OtherSteamBodyVelocity, global::System.Nullable<double> ShutOffSteamBodyVelocity, string MinMachNumber, string NormMachNumber, string MaxMachNumber, string OtherMachNumber, string ShutOffMachNumber) {
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((short)(Lineid.Value));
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
            if ((MinSteamInletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((double)(MinSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(NormSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(MaxSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(OtherSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(ShutOffSteamInletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((SteamFlowRateUOM == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(SteamFlowRateUOM));
            }
            if ((MinSteamInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(MinSteamInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(NormSteamInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(MaxSteamInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(OtherSteamInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(ShutOffSteamInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((SteamInletPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(SteamInletPressUOM));
            }
            if ((MinSteamInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(MinSteamInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(NormSteamInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(MaxSteamInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(OtherSteamInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(ShutOffSteamInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((TempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(TempUOM));
            }
            if ((MinSaturatedTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(MinSaturatedTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((NormSaturatedTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(NormSaturatedTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MaxSaturatedTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(MaxSaturatedTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((OtherSaturatedTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(OtherSaturatedTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSaturatedTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(ShutOffSaturatedTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((MinSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(MinSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(NormSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(MaxSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(OtherSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(ShutOffSteamInletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((SteamInletSpecVolumeUOM == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(SteamInletSpecVolumeUOM));
            }
            if ((MinSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(MinSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(NormSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(MaxSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((double)(OtherSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(ShutOffSteamOutletFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((MinSteamOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(MinSteamOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(NormSteamOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(MaxSteamOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(OtherSteamOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(ShutOffSteamOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((MinSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(MinSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(NormSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(MaxSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(OtherSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletTempDiff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(ShutOffSteamOutletTempDiff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((MinSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(MinSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(NormSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(MaxSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(OtherSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletSpecVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(ShutOffSteamOutletSpecVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((MinSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(MinSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((NormSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(NormSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((MaxSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(MaxSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((OtherSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(OtherSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSprayWaterFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(ShutOffSprayWaterFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((MinSprayWaterPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(MinSprayWaterPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((NormSprayWaterPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(NormSprayWaterPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MaxSprayWaterPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(MaxSprayWaterPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((OtherSprayWaterPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(OtherSprayWaterPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSprayWaterPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(ShutOffSprayWaterPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((MinWaterInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(MinWaterInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((NormWaterInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((double)(NormWaterInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(MaxWaterInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(OtherWaterInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterInletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((double)(ShutOffWaterInletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((MinWaterSpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((double)(MinWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((NormWaterSpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((double)(NormWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterSpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((double)(MaxWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterSpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((double)(OtherWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterSpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((double)(ShutOffWaterSpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((WaterSpecificGravityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(WaterSpecificGravityUOM));
            }
            if ((MinWaterRequiredCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(MinWaterRequiredCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((NormWaterRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(NormWaterRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(MaxWaterRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((double)(OtherWaterRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(ShutOffWaterRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((WaterRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((double)(WaterRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((MinWaterVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((double)(MinWaterVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((NormWaterVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((double)(NormWaterVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((MaxWaterVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((double)(MaxWaterVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((OtherWaterVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((double)(OtherWaterVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((ShutOffWaterVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(ShutOffWaterVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((MinFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(ShutOffFlowCondition));
            }
            if ((Warning1 == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(Warning1));
            }
            if ((Warning2 == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(Warning5));
            }
            if ((Recommendation1 == null)) {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = ((string)(Recommendation5));
            }
            if ((SprayWaterContingency.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((double)(SprayWaterContingency.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((MinSteamInEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((double)(MinSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((double)(NormSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((double)(MaxSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((double)(OtherSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[104].Value = ((double)(ShutOffSteamInEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((MinSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((double)(MinSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((double)(NormSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((double)(MaxSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((double)(OtherSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((double)(ShutOffSteamOutEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((MinSwEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((double)(MinSwEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((NormSwEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((double)(NormSwEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((MaxSwEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[112].Value = ((double)(MaxSwEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((OtherSwEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((double)(OtherSwEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSwEnthalpy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((double)(ShutOffSwEnthalpy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((MinSteamInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((double)(MinSteamInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((NormSteamInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[116].Value = ((double)(NormSteamInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[117].Value = ((double)(MaxSteamInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((double)(OtherSteamInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((double)(ShutOffSteamInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((MinSteamOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((double)(MinSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((NormSteamOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[121].Value = ((double)(NormSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[122].Value = ((double)(MaxSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((double)(OtherSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[124].Value = ((double)(ShutOffSteamOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((MinSteamBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[125].Value = ((double)(MinSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((NormSteamBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[126].Value = ((double)(NormSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((MaxSteamBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[127].Value = ((double)(MaxSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((OtherSteamBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[128].Value = ((double)(OtherSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSteamBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[129].Value = ((double)(ShutOffSteamBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((MinMachNumber == null)) {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = ((string)(MinMachNumber));
            }
            if ((NormMachNumber == null)) {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = ((string)(NormMachNumber));
            }
            if ((MaxMachNumber == null)) {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = ((string)(MaxMachNumber));
            }
            if ((OtherMachNumber == null)) {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = ((string)(OtherMachNumber));
            }
            if ((ShutOffMachNumber == null)) {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = ((string)(ShutOffMachNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

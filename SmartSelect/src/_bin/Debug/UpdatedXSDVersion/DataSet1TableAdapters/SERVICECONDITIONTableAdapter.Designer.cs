namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Insert Command
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<short> LineIndexId, System.Nullable<int> Lineid, System.Nullable<int> Revision, bool IsOrificePlate, System.Nullable<double> MinFlowRate, System.Nullable<double> NormFlowRate, System.Nullable<double> MaxFlowRate, System.Nullable<double> OtherFlowRate, System.Nullable<double> ShutOffFlowRate, string FlowRateUOM, System.Nullable<double> MinInletPress, System.Nullable<double> NormInletPress, System.Nullable<double> MaxInletPress, System.Nullable<double> OtherInletPress, System.Nullable<double> ShutOffInletPress, string InletPressUOM, System.Nullable<double> MinOutletPress, System.Nullable<double> NormOutletPress, System.Nullable<double> MaxOutletPress, System.Nullable<double> OtherOutletPress, System.Nullable<double> ShutOffOutletPress, string OutletPressUOM, System.Nullable<double> MinPressDrop, System.Nullable<double> NormPressDrop, System.Nullable<double> MaxPressDrop, System.Nullable<double> OtherPressDrop, System.Nullable<double> ShutOffPressDrop, string PressDropUOM, System.Nullable<double> MinServiceTemp, System.Nullable<double> NormServiceTemp, System.Nullable<double> MaxServiceTemp, System.Nullable<double> OtherServiceTemp, System.Nullable<double> ShutOffServiceTemp, string TempUOM, System.Nullable<double> MinVapourPress, System.Nullable<double> NormVapourPress, System.Nullable<double> MaxVapourPress, System.Nullable<double> OtherVapourPress, System.Nullable<double> ShutOffVapourPress, string VapourPressUOM, System.Nullable<double> MinSpecificHeat, System.Nullable<double> NormSpecificHeat, System.Nullable<double> MaxSpecificHeat, System.Nullable<double> OtherSpecificHeat, System.Nullable<double> ShutOffSpecificHeat, System.Nullable<double> MinCriticalPress, System.Nullable<double> NormCriticalPress, System.Nullable<double> MaxCriticalPress, System.Nullable<double> OtherCriticalPress, System.Nullable<double> ShutOffCriticalPress, string CriticalPressUOM, System.Nullable<double> MinViscosity, System.Nullable<double> NormViscosity, System.Nullable<double> MaxViscosity, System.Nullable<double> OtherViscosity, System.Nullable<double> ShutOffViscosity, string ViscosityUOM, System.Nullable<double> MinLiquidGF, System.Nullable<double> NormLiquidGF, System.Nullable<double> MaxLiquidGF, System.Nullable<double> OtherLiquidGF, System.Nullable<double> ShutOffLiquidGF, string VelocityUOM, System.Nullable<double> MinCompressFactor, System.Nullable<double> NormCompressFactor, System.Nullable<double> MaxCompressFactor, System.Nullable<double> OtherCompressFactor, System.Nullable<double> ShutOffCompressFactor, System.Nullable<double> MinMolecularWt, System.Nullable<double> NormMolecularWt, System.Nullable<double> MaxMolecularWt, System.Nullable<double> OtherMolecularWt, System.Nullable<double> ShutOffMolecularWt, string MolecularWtUOM, System.Nullable<double> MinFlowRateTotal, System.Nullable<double> NormFlowRateTotal, System.Nullable<double> MaxFlowRateTotal, System.Nullable<double> OtherFlowRateTotal, System.Nullable<double> ShutOffFlowRateTotal, string FlowRateTotalUOM, string GasDensityUOM, string MinFlowCondition, string NormFlowCondition, string MaxFlowCondition, string OtherFlowCondition, string ShutOffFlowCondition, System.Nullable<double> MinRequiredCV, System.Nullable<double> NormRequiredCV, System.Nullable<double> MaxRequiredCV, System.Nullable<double> OtherRequiredCV, System.Nullable<double> ShutOffRequiredCV, System.Nullable<double> MinRatedCv, System.Nullable<double> NormRatedCv, System.Nullable<double> MaxRatedCv, System.Nullable<double> OtherRatedCv, System.Nullable<double> ShutOffRatedCv, string MinTravel, string NormTravel, string MaxTravel, string OtherTravel, string ShutOffTravel, string MinSoundLVL, string NormSoundLVL, string MaxSoundLVL, string OtherSoundLVL, string ShutOffSoundLVL, System.Nullable<double> MinFL, System.Nullable<double> NormFL, System.Nullable<double> MaxFL, System.Nullable<double> OtherFL, System.Nullable<double> ShutOffFL, System.Nullable<double> MinXT, System.Nullable<double> NormXT, System.Nullable<double> MaxXT, System.Nullable<double> OtherXT, System.Nullable<double> ShutOffXT, string MinCalcVelocity, string NormCalcVelocity, string MaxCalcVelocity, string OtherCalcVelocity, string ShutOffCalcVelocity, string Warning1, string Warning2, string Warning3, string Warning4, string Warning5, System.Nullable<int> GasPropertiesType, string FlowRateType, string Recommendation1, string Recommendation2, string Recommendation3, string Recommendation4, string Recommendation5, System.Nullable<double> MinActualCavitationNo, System.Nullable<double> NormActualCavitationNo, System.Nullable<double> MaxActualCavitationNo, System.Nullable<double> OtherActualCavitationNo, System.Nullable<double> ShutOffActualCavitationNo, System.Nullable<double> MinInletVelocity, System.Nullable<double> NormInletVelocity, System.Nullable<double> MaxInletVelocity, System.Nullable<double> OtherInletVelocity, System.Nullable<double> ShutOffInletVelocity, System.Nullable<double> MinBodyVelocity, System.Nullable<double> NormBodyVelocity, System.Nullable<double> MaxBodyVelocity, System.Nullable<double> OtherBodyVelocity, System.Nullable<double> ShutOffBodyVelocity, System.Nullable<double> MinOutletVelocity, System.Nullable<double> NormOutletVelocity, System.Nullable<double> MaxOutletVelocity, System.Nullable<double> OtherOutletVelocity, System.Nullable<double> ShutOffOutletVelocity, System.Nullable<double> MinVelocityLimit, System.Nullable<double> NormVelocityLimit, System.Nullable<double> MaxVelocityLimit, System.Nullable<double> OtherVelocityLimit, System.Nullable<double> ShutOffVelocityLimit, System.Nullable<double> MinInletSpecVol, System.Nullable<double> NormInletSpecVol, System.Nullable<double> MaxInletSpecVol, System.Nullable<double> OtherInletSpecVol, System.Nullable<double> ShutOffInletSpecVol, string InletSpecVolUOM, System.Nullable<double> MinOutletTemp, System.Nullable<double> NormOutletTemp, System.Nullable<double> MaxOutletTemp, System.Nullable<double> OtherOutletTemp, System.Nullable<double> ShutOffOutletTemp, string MinMachNo, string NormMachNo, string MaxMachNo, string OtherMachNo, string ShutOffMachNo, bool MinIsBackPressureUsed, bool NormIsBackPressureUsed, bool MaxIsBackPressureUsed, bool OtherIsBackPressureUsed, bool ShutOffIsBackPressureUsed, bool IsCustomMinVapourPress, bool IsCustomNormVapourPress, bool IsCustomMaxVapourPress, bool IsCustomOtherVapourPress, bool IsCustomShutOffVapourPress, bool IsCustomMinViscosity, bool IsCustomNormViscosity, bool IsCustomMaxViscosity, bool IsCustomOtherViscosity, bool IsCustomShutOffViscosity, bool IsCustomMinLiquidGF, bool IsCustomNormLiquidGF, bool IsCustomMaxLiquidGF, bool IsCustomOtherLiquidGF, bool IsCustomShutOffLiquidGF, bool bNoServiceData, bool IsCustomMinCompressFactor, bool IsCustomNormCompressFactor, bool IsCustomMaxCompressFactor, bool IsCustomOtherCompressFactor, bool IsCustomShutOffCompressFactor, System.Nullable<double> MinOutletSpecVol, System.Nullable<double> NormOutletSpecVol, System.Nullable<double> MaxOutletSpecVol, System.Nullable<double> OtherOutletSpecVol, System.Nullable<double> ShutOffOutletSpecVol, System.Nullable<double> OrgMinOutletPress, System.Nullable<double> OrgNormOutletPress, System.Nullable<double> OrgMaxOutletPress, System.Nullable<double> OrgOtherOutletPress, System.Nullable<double> OrgShutOffOutletPress, bool IsKV, System.Nullable<double> MinKV, System.Nullable<double> NormKV, System.Nullable<double> MaxKV, System.Nullable<double> OtherKV, System.Nullable<double> ShutOffKv) {
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[3].Value = ((bool)(IsOrificePlate));
            if ((MinFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(MinFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((NormFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(NormFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((MaxFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(MaxFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((OtherFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(OtherFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(ShutOffFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((FlowRateUOM == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(FlowRateUOM));
            }
            if ((MinInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(MinInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((NormInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(NormInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((MaxInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(MaxInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((OtherInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(OtherInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(ShutOffInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((InletPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(InletPressUOM));
            }
            if ((MinOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(MinOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((NormOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(NormOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(MaxOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(OtherOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((OutletPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(OutletPressUOM));
            }
            if ((MinPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(MinPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((NormPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(NormPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((MaxPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(MaxPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((OtherPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(OtherPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((PressDropUOM == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(PressDropUOM));
            }
            if ((MinServiceTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(MinServiceTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((NormServiceTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(NormServiceTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((MaxServiceTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(MaxServiceTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((OtherServiceTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(OtherServiceTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((ShutOffServiceTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(ShutOffServiceTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((TempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(TempUOM));
            }
            if ((MinVapourPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(MinVapourPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((NormVapourPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((double)(NormVapourPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((MaxVapourPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(MaxVapourPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((OtherVapourPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(OtherVapourPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((ShutOffVapourPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(ShutOffVapourPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((VapourPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(VapourPressUOM));
            }
            if ((MinSpecificHeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(MinSpecificHeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((NormSpecificHeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(NormSpecificHeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((MaxSpecificHeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(MaxSpecificHeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((OtherSpecificHeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(OtherSpecificHeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSpecificHeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(ShutOffSpecificHeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((MinCriticalPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(MinCriticalPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((NormCriticalPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(NormCriticalPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((MaxCriticalPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(MaxCriticalPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((OtherCriticalPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(OtherCriticalPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCriticalPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(ShutOffCriticalPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((CriticalPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(CriticalPressUOM));
            }
            if ((MinViscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(MinViscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((NormViscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(NormViscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((MaxViscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(MaxViscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((OtherViscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(OtherViscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((ShutOffViscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(ShutOffViscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((ViscosityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(ViscosityUOM));
            }
            if ((MinLiquidGF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(MinLiquidGF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((NormLiquidGF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(NormLiquidGF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MaxLiquidGF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(MaxLiquidGF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((OtherLiquidGF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(OtherLiquidGF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ShutOffLiquidGF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(ShutOffLiquidGF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((VelocityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(VelocityUOM));
            }
            if ((MinCompressFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((double)(MinCompressFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((NormCompressFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(NormCompressFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((MaxCompressFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(MaxCompressFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((OtherCompressFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((double)(OtherCompressFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((double)(ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((MinMolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((double)(MinMolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((NormMolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((double)(NormMolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((MaxMolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((double)(MaxMolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((OtherMolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((double)(OtherMolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ShutOffMolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((double)(ShutOffMolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((MolecularWtUOM == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(MolecularWtUOM));
            }
            if ((MinFlowRateTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(MinFlowRateTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((NormFlowRateTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(NormFlowRateTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((MaxFlowRateTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((double)(MaxFlowRateTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((OtherFlowRateTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(OtherFlowRateTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFlowRateTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((double)(ShutOffFlowRateTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((FlowRateTotalUOM == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(FlowRateTotalUOM));
            }
            if ((GasDensityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(GasDensityUOM));
            }
            if ((MinFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(ShutOffFlowCondition));
            }
            if ((MinRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(MinRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((NormRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(NormRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((MaxRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(MaxRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((OtherRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(OtherRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((double)(ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((MinRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((double)(MinRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((NormRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((double)(NormRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((MaxRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((double)(MaxRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((OtherRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((double)(OtherRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRatedCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((double)(ShutOffRatedCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((MinTravel == null)) {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = ((string)(MinTravel));
            }
            if ((NormTravel == null)) {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = ((string)(NormTravel));
            }
            if ((MaxTravel == null)) {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = ((string)(MaxTravel));
            }
            if ((OtherTravel == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(OtherTravel));
            }
            if ((ShutOffTravel == null)) {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = ((string)(ShutOffTravel));
            }
            if ((MinSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = ((string)(MinSoundLVL));
            }
            if ((NormSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = ((string)(NormSoundLVL));
            }
            if ((MaxSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = ((string)(MaxSoundLVL));
            }
            if ((OtherSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(OtherSoundLVL));
            }
            if ((ShutOffSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = ((string)(ShutOffSoundLVL));
            }
            if ((MinFL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((double)(MinFL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((NormFL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((double)(NormFL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((MaxFL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((double)(MaxFL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((OtherFL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((double)(OtherFL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((double)(ShutOffFL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((MinXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((double)(MinXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((NormXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[112].Value = ((double)(NormXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((MaxXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((double)(MaxXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((OtherXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((double)(OtherXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((ShutOffXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((double)(ShutOffXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((MinCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = ((string)(MinCalcVelocity));
            }
            if ((NormCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = ((string)(NormCalcVelocity));
            }
            if ((MaxCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = ((string)(MaxCalcVelocity));
            }
            if ((OtherCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = ((string)(OtherCalcVelocity));
            }
            if ((ShutOffCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = ((string)(ShutOffCalcVelocity));
            }
            if ((Warning1 == null)) {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = ((string)(Warning1));
            }
            if ((Warning2 == null)) {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = ((string)(Warning5));
            }
            if ((GasPropertiesType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[126].Value = ((int)(GasPropertiesType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((FlowRateType == null)) {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = ((string)(FlowRateType));
            }
            if ((Recommendation1 == null)) {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = ((string)(Recommendation5));
            }
            if ((MinActualCavitationNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((double)(MinActualCavitationNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((NormActualCavitationNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((double)(NormActualCavitationNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((MaxActualCavitationNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((double)(MaxActualCavitationNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((OtherActualCavitationNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[136].Value = ((double)(OtherActualCavitationNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((ShutOffActualCavitationNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[137].Value = ((double)(ShutOffActualCavitationNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((MinInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[138].Value = ((double)(MinInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((NormInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[139].Value = ((double)(NormInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((MaxInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[140].Value = ((double)(MaxInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((OtherInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[141].Value = ((double)(OtherInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[142].Value = ((double)(ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((MinBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((double)(MinBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((NormBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[144].Value = ((double)(NormBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((MaxBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[145].Value = ((double)(MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((OtherBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[146].Value = ((double)(OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[147].Value = ((double)(ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((MinOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[148].Value = ((double)(MinOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((NormOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[149].Value = ((double)(NormOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[150].Value = ((double)(MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[151].Value = ((double)(OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[152].Value = ((double)(ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((MinVelocityLimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[153].Value = ((double)(MinVelocityLimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((NormVelocityLimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[154].Value = ((double)(NormVelocityLimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((MaxVelocityLimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[155].Value = ((double)(MaxVelocityLimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((OtherVelocityLimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[156].Value = ((double)(OtherVelocityLimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((ShutOffVelocityLimit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[157].Value = ((double)(ShutOffVelocityLimit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((MinInletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[158].Value = ((double)(MinInletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((NormInletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[159].Value = ((double)(NormInletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((MaxInletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[160].Value = ((double)(MaxInletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((OtherInletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[161].Value = ((double)(OtherInletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[162].Value = ((double)(ShutOffInletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((InletSpecVolUOM == null)) {
                this.Adapter.InsertCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[163].Value = ((string)(InletSpecVolUOM));
            }
            if ((MinOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[164].Value = ((double)(MinOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((NormOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[165].Value = ((double)(NormOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[166].Value = ((double)(MaxOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[167].Value = ((double)(OtherOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[168].Value = ((double)(ShutOffOutletTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((MinMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[169].Value = ((string)(MinMachNo));
            }
            if ((NormMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[170].Value = ((string)(NormMachNo));
            }
            if ((MaxMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[171].Value = ((string)(MaxMachNo));
            }
            if ((OtherMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[172].Value = ((string)(OtherMachNo));
            }
            if ((ShutOffMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[173].Value = ((string)(ShutOffMachNo));
            }
            this.Adapter.InsertCommand.Parameters[174].Value = ((bool)(MinIsBackPressureUsed));
            this.Adapter.InsertCommand.Parameters[175].Value = ((bool)(NormIsBackPressureUsed));
            this.Adapter.InsertCommand.Parameters[176].Value = ((bool)(MaxIsBackPressureUsed));
            this.Adapter.InsertCommand.Parameters[177].Value = ((bool)(OtherIsBackPressureUsed));
            this.Adapter.InsertCommand.Parameters[178].Value = ((bool)(ShutOffIsBackPressureUsed));
            this.Adapter.InsertCommand.Parameters[179].Value = ((bool)(IsCustomMinVapourPress));
            this.Adapter.InsertCommand.Parameters[180].Value = ((bool)(IsCustomNormVapourPress));
            this.Adapter.InsertCommand.Parameters[181].Value = ((bool)(IsCustomMaxVapourPress));
            this.Adapter.InsertCommand.Parameters[182].Value = ((bool)(IsCustomOtherVapourPress));
            this.Adapter.InsertCommand.Parameters[183].Value = ((bool)(IsCustomShutOffVapourPress));
            this.Adapter.InsertCommand.Parameters[184].Value = ((bool)(IsCustomMinViscosity));
            this.Adapter.InsertCommand.Parameters[185].Value = ((bool)(IsCustomNormViscosity));
            this.Adapter.InsertCommand.Parameters[186].Value = ((bool)(IsCustomMaxViscosity));
            this.Adapter.InsertCommand.Parameters[187].Value = ((bool)(IsCustomOtherViscosity));
            this.Adapter.InsertCommand.Parameters[188].Value = ((bool)(IsCustomShutOffViscosity));
            this.Adapter.InsertCommand.Parameters[189].Value = ((bool)(IsCustomMinLiquidGF));
            this.Adapter.InsertCommand.Parameters[190].Value = ((bool)(IsCustomNormLiquidGF));
            this.Adapter.InsertCommand.Parameters[191].Value = ((bool)(IsCustomMaxLiquidGF));
            this.Adapter.InsertCommand.Parameters[192].Value = ((bool)(IsCustomOtherLiquidGF));
            this.Adapter.InsertCommand.Parameters[193].Value = ((bool)(IsCustomShutOffLiquidGF));
            this.Adapter.InsertCommand.Parameters[194].Value = ((bool)(bNoServiceData));
            this.Adapter.InsertCommand.Parameters[195].Value = ((bool)(IsCustomMinCompressFactor));
            this.Adapter.InsertCommand.Parameters[196].Value = ((bool)(IsCustomNormCompressFactor));
            this.Adapter.InsertCommand.Parameters[197].Value = ((bool)(IsCustomMaxCompressFactor));
            this.Adapter.InsertCommand.Parameters[198].Value = ((bool)(IsCustomOtherCompressFactor));
            this.Adapter.InsertCommand.Parameters[199].Value = ((bool)(IsCustomShutOffCompressFactor));
            if ((MinOutletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[200].Value = ((double)(MinOutletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((NormOutletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[201].Value = ((double)(NormOutletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[202].Value = ((double)(MaxOutletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[203].Value = ((double)(OtherOutletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletSpecVol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[204].Value = ((double)(ShutOffOutletSpecVol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            if ((OrgMinOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[205].Value = ((double)(OrgMinOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((OrgNormOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[206].Value = ((double)(OrgNormOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((OrgMaxOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[207].Value = ((double)(OrgMaxOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((OrgOtherOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[208].Value = ((double)(OrgOtherOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((OrgShutOffOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[209].Value = ((double)(OrgShutOffOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[210].Value = ((bool)(IsKV));
            if ((MinKV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[211].Value = ((double)(MinKV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((NormKV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[212].Value = ((double)(NormKV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((MaxKV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[213].Value = ((double)(MaxKV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((OtherKV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[214].Value = ((double)(OtherKV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((ShutOffKv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[215].Value = ((double)(ShutOffKv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591

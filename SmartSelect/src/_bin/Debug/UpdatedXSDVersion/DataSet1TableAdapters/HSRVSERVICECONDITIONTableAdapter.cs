/*
 * Sends one record's values to the database through the update command held by this component's
 * adapter, taking each column as a separate argument rather than a DataRow. Update fills the
 * command's parameter collection strictly by position. Slots 0 to 152 take the new column values.
 * Slot 153 takes the original LineIndexId on its own. Slots 154 to 457 take every other original
 * value as a flag/value pair. Null arguments become DBNull. Once every slot is set, the method
 * opens the command's connection if needed, runs the command once, closes the connection again
 * only if it had found it closed, and returns the affected-row count.
 */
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
    public partial class HSRVSERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Takes 306 arguments: 153 new column values, then the same 153 columns again with the
        /// Original_ prefix, in the same order. Nullable numerics and strings may be null and are
        /// then sent as DBNull. Bool arguments cannot be null, so their columns always receive a
        /// definite true or false. The DataObjectMethod attribute marks this as the default Update
        /// method for designer data binding. The int returned is whatever ExecuteNonQuery reports
        /// for the single execution. No DataTable or DataRow state is read or changed here, so
        /// acceptance of changes is left to the caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<short> LineIndexId, 
                    global::System.Nullable<int> Lineid, 
                    global::System.Nullable<int> Revision, 
                    string UOMSelected, 
                    string SizingStandard, 
                    string SizingBasis, 
                    global::System.Nullable<double> FlowRate, 
                    string FlowRateUOM, 
                    global::System.Nullable<double> InletPress, 
                    global::System.Nullable<double> AtmPress, 
                    global::System.Nullable<double> SystemMAWP, 
                    global::System.Nullable<double> OperatingPress, 
                    global::System.Nullable<double> SetPress, 
                    global::System.Nullable<int> OverPressurePercent, 
                    global::System.Nullable<double> OverPress, 
                    string InletPressUOM, 
                    string AtmPressUOM, 
                    string SystemMAWPUOM, 
                    string OperatingPressUOM, 
                    string SetPressUOM, 
                    string OverPressUOM, 
                    global::System.Nullable<double> SatTemp, 
                    global::System.Nullable<double> RelievingTemp, 
                    global::System.Nullable<double> OperatingTemp, 
                    global::System.Nullable<double> MinDesignTemp, 
                    global::System.Nullable<double> MaxDesignTemp, 
                    string PressDropUOM, 
                    string SatTempUOM, 
                    string RelievingTempUOM, 
                    string OperatingTempUOM, 
                    string MinDesignTempUOM, 
                    string MaxDesignTempUOM, 
                    global::System.Nullable<double> BuiltUpBackPressure, 
                    string BuiltUpBackPressureUOM, 
                    global::System.Nullable<double> ConstSuperimposedPress, 
                    string ConstSuperimposedPressUOM, 
                    global::System.Nullable<double> VarSuperimposedPress, 
                    string VarSuperimposedPressUOM, 
                    global::System.Nullable<double> TotalBackPress, 
                    string TotalBackPressUOM, 
                    global::System.Nullable<double> InletLossPercent, 
                    global::System.Nullable<double> InletLoss, 
                    string InletLossUOM, 
                    global::System.Nullable<double> RequiredArea, 
                    string RequiredAreaUOM, 
                    global::System.Nullable<double> FluidTypeId, 
                    global::System.Nullable<double> FluidNameId, 
                    global::System.Nullable<double> SpecificGravity, 
                    global::System.Nullable<double> Viscosity, 
                    string ViscosityUOM, 
                    global::System.Nullable<double> MolecularWt, 
                    global::System.Nullable<double> K, 
                    global::System.Nullable<double> Compressibility, 
                    bool IsSaturatedSteam, 
                    global::System.Nullable<double> TwoPhaseTypeId, 
                    bool IsLiquidOnlyAtInlet, 
                    global::System.Nullable<double> GasDensity, 
                    global::System.Nullable<double> LiquidDensity, 
                    string DensityUOM, 
                    global::System.Nullable<double> GasSpecificVolume, 
                    global::System.Nullable<double> LiquidSpecificVolume, 
                    string SpecificVolumeUOM, 
                    global::System.Nullable<double> MassFlux, 
                    string MassFluxUOM, 
                    global::System.Nullable<double> LiquidFlowRate, 
                    global::System.Nullable<double> VaporFlowRate, 
                    bool HasRuptureDisk, 
                    string MolecularWtUOM, 
                    bool IsPRVInstalled, 
                    global::System.Nullable<double> Kc, 
                    global::System.Nullable<double> Kd, 
                    global::System.Nullable<double> Kb, 
                    global::System.Nullable<int> Kv, 
                    global::System.Nullable<double> Kw, 
                    global::System.Nullable<double> PreliminaryArea, 
                    global::System.Nullable<double> PreliminaryFlow, 
                    global::System.Nullable<int> MultiValveID, 
                    bool IsMultiValve, 
                    bool IsHiddenForTree, 
                    bool IsLiqOnlyAtInlet_Tphase, 
                    global::System.Nullable<double> K_CpByCv_Tphase, 
                    global::System.Nullable<double> CombinedSpecVolAt90PerP1_Tphase, 
                    string CombinedSpecVolAt90PerP1UOM_Tphase, 
                    global::System.Nullable<double> CombinedSpecVolAtInlet_Tphase, 
                    string CombinedSpecVolAtInletUOM_Tphase, 
                    global::System.Nullable<double> VaporPressure_Tphase, 
                    global::System.Nullable<double> LiqDensityAtInlet_Tphase, 
                    global::System.Nullable<double> LiqSpecVolume_Tphase, 
                    bool IsDensity_Tphase, 
                    global::System.Nullable<double> LiqDensityAt90PerSat_Tphase, 
                    global::System.Nullable<double> SpecVolAt90PerSat_Tphase, 
                    bool IsResetSelection, 
                    bool IsDensityAt90Per_Tphase, 
                    bool IsSpecVolAt90Per_Tphase, 
                    bool IsSpecVolume_Tphase, 
                    string VaporPressureUOM_Tphase, 
                    string LiqDensityAt90PerSatUOM_Tphase, 
                    string SpecVolAt90PerSatUOM_Tphase, 
                    string LiqDensityAtInletUOM_Tphase, 
                    string LiqSpecVolumeUOM_Tphase, 
                    bool IsLiqDensityAtInlet_Tphase, 
                    bool IsLiqSpecVolume_Tphase, 
                    bool bNoServiceData, 
                    bool ISFireSizing, 
                    global::System.Nullable<int> FireSizingMethod, 
                    global::System.Nullable<double> W_LatentHeatOfVaporization, 
                    global::System.Nullable<double> W_EnvironmentFactor, 
                    global::System.Nullable<double> W_WettedArea, 
                    global::System.Nullable<double> W_AdditionalCapacity, 
                    global::System.Nullable<double> W_ReqPressureFlow, 
                    string W_LatentHeatOfVaporizationUOM, 
                    string W_WeetedAreaUOM, 
                    string W_AdditionalCapacityUOM, 
                    string W_ReqPressureFlowUOM, 
                    bool ISTankData, 
                    global::System.Nullable<double> UW_EnvironmentFactor, 
                    bool IsCalculateFireSizingFactor, 
                    global::System.Nullable<double> UW_FireSizingFactor, 
                    global::System.Nullable<double> UW_OperatingTemp, 
                    global::System.Nullable<double> UW_OperatingPressure, 
                    global::System.Nullable<double> UW_SurfaceArea, 
                    global::System.Nullable<double> UW_AdditionalCapacity, 
                    string UW_OperatingTempUOM, 
                    string UW_OperatingPressureUOM, 
                    string UW_SurfaceAreaUOM, 
                    string UW_AdditionalCapacityUOM, 
                    global::System.Nullable<int> TankShape, 
                    bool ISOrientationHorizontal, 
                    bool ISOrientationVertical, 
                    bool ISFlatEnds, 
                    bool ISHemispericalEnds, 
                    global::System.Nullable<double> Diameter, 
                    global::System.Nullable<double> Height, 
                    global::System.Nullable<double> Elevation, 
                    global::System.Nullable<double> LiquidDepth, 
                    global::System.Nullable<double> EndtoendLength, 
                    global::System.Nullable<double> SeamtoseamLength, 
                    string DiameterUOM, 
                    string HeightUOM, 
                    string ElevationUOM, 
                    string LiquidDepthUOM, 
                    string EndtoendLengthUOM, 
                    string SeamtoseamLengthUOM, 
                    global::System.Nullable<double> UW_WallTemperature, 
                    string UW_WallTemperatureUOM, 
                    string Application, 
                    string OtherApplicationName, 
                    string FluidOtherName, 
                    global::System.Nullable<double> ReactionForce, 
                    string ReactionForceUOM, 
                    global::System.Nullable<double> Noise, 
                    string NoiseUOM, 
                    global::System.Nullable<double> Noise100ft, 
                    global::System.Nullable<short> Original_LineIndexId, 
                    global::System.Nullable<int> Original_Lineid, 
                    global::System.Nullable<int> Original_Revision, 
                    string Original_UOMSelected, 
                    string Original_SizingStandard, 
                    string Original_SizingBasis, 
                    global::System.Nullable<double> Original_FlowRate, 
                    string Original_FlowRateUOM, 
                    global::System.Nullable<double> Original_InletPress, 
                    global::System.Nullable<double> Original_AtmPress, 
                    global::System.Nullable<double> Original_SystemMAWP, 
                    global::System.Nullable<double> Original_OperatingPress, 
                    global::System.Nullable<double> Original_SetPress, 
                    global::System.Nullable<int> Original_OverPressurePercent, 
                    global::System.Nullable<double> Original_OverPress, 
                    string Original_InletPressUOM, 
                    string Original_AtmPressUOM, 
                    string Original_SystemMAWPUOM, 
                    string Original_OperatingPressUOM, 
                    string Original_SetPressUOM, 
                    string Original_OverPressUOM, 
                    global::System.Nullable<double> Original_SatTemp, 
                    global::System.Nullable<double> Original_RelievingTemp, 
                    global::System.Nullable<double> Original_OperatingTemp, 
                    global::System.Nullable<double> Original_MinDesignTemp, 
                    global::System.Nullable<double> Original_MaxDesignTemp, 
                    string Original_PressDropUOM, 
                    string Original_SatTempUOM, 
                    string Original_RelievingTempUOM, 
                    string Original_OperatingTempUOM, 
                    string Original_MinDesignTempUOM, 
                    string Original_MaxDesignTempUOM, 
                    global::System.Nullable<double> Original_BuiltUpBackPressure, 
                    string Original_BuiltUpBackPressureUOM, 
                    global::System.Nullable<double> Original_ConstSuperimposedPress, 
                    string Original_ConstSuperimposedPressUOM, 
                    global::System.Nullable<double> Original_VarSuperimposedPress, 
                    string Original_VarSuperimposedPressUOM, 
                    global::System.Nullable<double> Original_TotalBackPress, 
                    string Original_TotalBackPressUOM, 
                    global::System.Nullable<double> Original_InletLossPercent, 
                    global::System.Nullable<double> Original_InletLoss, 
                    string Original_InletLossUOM, 
                    global::System.Nullable<double> Original_RequiredArea, 
                    string Original_RequiredAreaUOM, 
                    global::System.Nullable<double> Original_FluidTypeId, 
                    global::System.Nullable<double> Original_FluidNameId, 
                    global::System.Nullable<double> Original_SpecificGravity, 
                    global::System.Nullable<double> Original_Viscosity, 
                    string Original_ViscosityUOM, 
                    global::System.Nullable<double> Original_MolecularWt, 
                    global::System.Nullable<double> Original_K, 
                    global::System.Nullable<double> Original_Compressibility, 
                    bool Original_IsSaturatedSteam, 
                    global::System.Nullable<double> Original_TwoPhaseTypeId, 
                    bool Original_IsLiquidOnlyAtInlet, 
                    global::System.Nullable<double> Original_GasDensity, 
                    global::System.Nullable<double> Original_LiquidDensity, 
                    string Original_DensityUOM, 
                    global::System.Nullable<double> Original_GasSpecificVolume, 
                    global::System.Nullable<double> Original_LiquidSpecificVolume, 
                    string Original_SpecificVolumeUOM, 
                    global::System.Nullable<double> Original_MassFlux, 
                    string Original_MassFluxUOM, 
                    global::System.Nullable<double> Original_LiquidFlowRate, 
                    global::System.Nullable<double> Original_VaporFlowRate, 
                    bool Original_HasRuptureDisk, 
                    string Original_MolecularWtUOM, 
                    bool Original_IsPRVInstalled, 
                    global::System.Nullable<double> Original_Kc, 
                    global::System.Nullable<double> Original_Kd, 
                    global::System.Nullable<double> Original_Kb, 
                    global::System.Nullable<int> Original_Kv, 
                    global::System.Nullable<double> Original_Kw, 
                    global::System.Nullable<double> Original_PreliminaryArea, 
                    global::System.Nullable<double> Original_PreliminaryFlow, 
                    global::System.Nullable<int> Original_MultiValveID, 
                    bool Original_IsMultiValve, 
                    bool Original_IsHiddenForTree, 
                    bool Original_IsLiqOnlyAtInlet_Tphase, 
                    global::System.Nullable<double> Original_K_CpByCv_Tphase, 
                    global::System.Nullable<double> Original_CombinedSpecVolAt90PerP1_Tphase, 
                    string Original_CombinedSpecVolAt90PerP1UOM_Tphase, 
                    global::System.Nullable<double> Original_CombinedSpecVolAtInlet_Tphase, 
                    string Original_CombinedSpecVolAtInletUOM_Tphase, 
                    global::System.Nullable<double> Original_VaporPressure_Tphase, 
                    global::System.Nullable<double> Original_LiqDensityAtInlet_Tphase, 
                    global::System.Nullable<double> Original_LiqSpecVolume_Tphase, 
                    bool Original_IsDensity_Tphase, 
                    global::System.Nullable<double> Original_LiqDensityAt90PerSat_Tphase, 
                    global::System.Nullable<double> Original_SpecVolAt90PerSat_Tphase, 
                    bool Original_IsResetSelection, 
                    bool Original_IsDensityAt90Per_Tphase, 
                    bool Original_IsSpecVolAt90Per_Tphase, 
                    bool Original_IsSpecVolume_Tphase, 
                    string Original_VaporPressureUOM_Tphase, 
                    string Original_LiqDensityAt90PerSatUOM_Tphase, 
                    string Original_SpecVolAt90PerSatUOM_Tphase, 
                    string Original_LiqDensityAtInletUOM_Tphase, 
                    string Original_LiqSpecVolumeUOM_Tphase, 
                    bool Original_IsLiqDensityAtInlet_Tphase, 
                    bool Original_IsLiqSpecVolume_Tphase, 
                    bool Original_bNoServiceData, 
                    bool Original_ISFireSizing, 
                    global::System.Nullable<int> Original_FireSizingMethod, 
                    global::System.Nullable<double> Original_W_LatentHeatOfVaporization, 
                    global::System.Nullable<double> Original_W_EnvironmentFactor, 
                    global::System.Nullable<double> Original_W_WettedArea, 
                    global::System.Nullable<double> Original_W_AdditionalCapacity, 
                    global::System.Nullable<double> Original_W_ReqPressureFlow, 
                    string Original_W_LatentHeatOfVaporizationUOM, 
                    string Original_W_WeetedAreaUOM, 
                    string Original_W_AdditionalCapacityUOM, 
                    string Original_W_ReqPressureFlowUOM, 
                    bool Original_ISTankData, 
                    global::System.Nullable<double> Original_UW_EnvironmentFactor, 
                    bool Original_IsCalculateFireSizingFactor, 
                    global::System.Nullable<double> Original_UW_FireSizingFactor, 
                    global::System.Nullable<double> Original_UW_OperatingTemp, 
                    global::System.Nullable<double> Original_UW_OperatingPressure, 
                    global::System.Nullable<double> Original_UW_SurfaceArea, 
                    global::System.Nullable<double> Original_UW_AdditionalCapacity, 
                    string Original_UW_OperatingTempUOM, 
                    string Original_UW_OperatingPressureUOM, 
                    string Original_UW_SurfaceAreaUOM, 
                    string Original_UW_AdditionalCapacityUOM, 
                    global::System.Nullable<int> Original_TankShape, 
                    bool Original_ISOrientationHorizontal, 
                    bool Original_ISOrientationVertical, 
                    bool Original_ISFlatEnds, 
                    bool Original_ISHemispericalEnds, 
                    global::System.Nullable<double> Original_Diameter, 
                    global::System.Nullable<double> Original_Height, 
                    global::System.Nullable<double> Original_Elevation, 
                    global::System.Nullable<double> Original_LiquidDepth, 
                    global::System.Nullable<double> Original_EndtoendLength, 
                    global::System.Nullable<double> Original_SeamtoseamLength, 
                    string Original_DiameterUOM, 
                    string Original_HeightUOM, 
                    string Original_ElevationUOM, 
                    string Original_LiquidDepthUOM, 
                    string Original_EndtoendLengthUOM, 
                    string Original_SeamtoseamLengthUOM, 
                    global::System.Nullable<double> Original_UW_WallTemperature, 
                    string Original_UW_WallTemperatureUOM, 
                    string Original_Application, 
                    string Original_OtherApplicationName, 
                    string Original_FluidOtherName, 
                    global::System.Nullable<double> Original_ReactionForce, 
                    string Original_ReactionForceUOM, 
                    global::System.Nullable<double> Original_Noise, 
                    string Original_NoiseUOM, 
                    global::System.Nullable<double> Original_Noise100ft) {
            // Parameters are looked up by numeric index, not by name. Each new value's slot equals
            // its position in the argument list, starting with LineIndexId at 0. The order of the
            // adapter's UpdateCommand parameter collection must therefore match this method's
            // argument order exactly. Adding, removing or reordering a column there shifts every
            // later index here, and values would then land in the wrong columns without any error
            // being raised.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // A null Nullable becomes DBNull.Value rather than C# null. In ADO.NET, DBNull is
                // what travels to the database as SQL NULL, while a parameter whose Value is null
                // counts as having no value supplied at all. Every nullable branch in this method
                // uses the same substitution.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes to slot 1 as an int; for example, 42 is boxed and stored as the int 42.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision goes to slot 2 as an int, or DBNull when the caller passes null.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // String columns are tested with a null-reference check instead of HasValue. Only a
            // null reference becomes DBNull. An empty string is not null, so it is sent as the
            // empty string itself and is not converted to SQL NULL.
            if ((UOMSelected == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(UOMSelected));
            }
            // SizingStandard fills slot 4 with the same null-to-DBNull rule as the other strings.
            if ((SizingStandard == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(SizingStandard));
            }
            // SizingBasis fills slot 5.
            if ((SizingBasis == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(SizingBasis));
            }
            // FlowRate is the first double column, in slot 6. A value such as 12.5 is boxed as the
            // double 12.5; a null FlowRate becomes DBNull.
            if ((FlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(FlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // FlowRateUOM sits directly after its value in slot 7. The pressure units that follow
            // are grouped together further on rather than each following its own value.
            if ((FlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(FlowRateUOM));
            }
            // The five pressure values take consecutive slots 8 to 12: InletPress, AtmPress,
            // SystemMAWP, OperatingPress and SetPress. Their units come later, at slots 15 to 19,
            // in the same order.
            if ((InletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(InletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // AtmPress fills slot 9; its unit string is in slot 16.
            if ((AtmPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(AtmPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // SystemMAWP fills slot 10; its unit string is in slot 17.
            if ((SystemMAWP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(SystemMAWP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // OperatingPress fills slot 11; its unit string is in slot 18.
            if ((OperatingPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(OperatingPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // SetPress fills slot 12; its unit string is in slot 19.
            if ((SetPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(SetPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // OverPressurePercent is typed as an int, unlike the double pressures around it, so
            // only whole numbers can be passed in. A value of 10 goes to slot 13 as the int 10.
            if ((OverPressurePercent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(OverPressurePercent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // OverPress fills slot 14 as a double; its unit string is the last of the unit group,
            // at slot 20.
            if ((OverPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(OverPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Slots 15 to 20 hold the unit strings for slots 8 to 12 and slot 14, in that order.
            // InletPressUOM at 15 pairs with InletPress at 8. OverPressUOM at 20 pairs with
            // OverPress at 14. OverPressurePercent at 13 has no unit slot.
            if ((InletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(InletPressUOM));
            }
            // AtmPressUOM fills slot 16, matching AtmPress in slot 9.
            if ((AtmPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(AtmPressUOM));
            }
            // SystemMAWPUOM fills slot 17, matching SystemMAWP in slot 10.
            if ((SystemMAWPUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(SystemMAWPUOM));
            }
            // OperatingPressUOM fills slot 18, matching OperatingPress in slot 11.
            if ((OperatingPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(OperatingPressUOM));
            }
            // SetPressUOM fills slot 19, matching SetPress in slot 12.
            if ((SetPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(SetPressUOM));
            }
            // OverPressUOM fills slot 20, closing the pressure-unit group.
            if ((OverPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(OverPressUOM));
            }
            // The five temperatures take slots 21 to 25: SatTemp, RelievingTemp, OperatingTemp,
            // MinDesignTemp and MaxDesignTemp. Their units take slots 27 to 31 in the same order.
            // PressDropUOM sits between the two groups at slot 26.
            if ((SatTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(SatTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // RelievingTemp fills slot 22; its unit string is in slot 28.
            if ((RelievingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(RelievingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // OperatingTemp fills slot 23; its unit string is in slot 29.
            if ((OperatingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(OperatingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // MinDesignTemp fills slot 24; its unit string is in slot 30.
            if ((MinDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(MinDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // MaxDesignTemp fills slot 25; its unit string is in slot 31.
            if ((MaxDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(MaxDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // PressDropUOM takes slot 26. This method has no matching numeric argument for it, so
            // only the unit string is carried.
            if ((PressDropUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(PressDropUOM));
            }
            // SatTempUOM at slot 27 is the unit for SatTemp at slot 21. The offset of 6 holds for
            // the rest of the temperature units.
            if ((SatTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(SatTempUOM));
            }
            if ((RelievingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(RelievingTempUOM));
            }
            if ((OperatingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(OperatingTempUOM));
            }
            if ((MinDesignTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(MinDesignTempUOM));
            }
            if ((MaxDesignTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(MaxDesignTempUOM));
            }
            // From slot 32 to slot 39, the back-pressure columns alternate value and unit:
            // BuiltUpBackPressure 32 and 33, ConstSuperimposedPress 34 and 35,
            // VarSuperimposedPress 36 and 37, TotalBackPress 38 and 39. Even slots carry doubles
            // and odd slots carry strings.
            if ((BuiltUpBackPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((double)(BuiltUpBackPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((BuiltUpBackPressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(BuiltUpBackPressureUOM));
            }
            // ConstSuperimposedPress fills slot 34; its unit follows in slot 35.
            if ((ConstSuperimposedPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((double)(ConstSuperimposedPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ConstSuperimposedPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(ConstSuperimposedPressUOM));
            }
            // VarSuperimposedPress fills slot 36; its unit follows in slot 37.
            if ((VarSuperimposedPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((double)(VarSuperimposedPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((VarSuperimposedPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(VarSuperimposedPressUOM));
            }
            // TotalBackPress fills slot 38. This method takes it as a separate argument and does
            // not add up the other back-pressure values.
            if ((TotalBackPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((double)(TotalBackPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((TotalBackPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(TotalBackPressUOM));
            }
            // InletLossPercent in slot 40 has no unit slot. InletLoss in slot 41 is followed by
            // its unit in slot 42.
            if ((InletLossPercent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((double)(InletLossPercent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((InletLoss.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((double)(InletLoss.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((InletLossUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(InletLossUOM));
            }
            // RequiredArea and its unit take slots 43 and 44.
            if ((RequiredArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(RequiredArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RequiredAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(RequiredAreaUOM));
            }
            // FluidTypeId and FluidNameId in slots 45 and 46 are passed as doubles, exactly as
            // received, with no rounding.
            if ((FluidTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(FluidTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((FluidNameId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(FluidNameId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // SpecificGravity goes to slot 47. Viscosity and its unit take slots 48 and 49.
            if ((SpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(SpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Viscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(Viscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ViscosityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(ViscosityUOM));
            }
            // MolecularWt goes to slot 50. Its unit string is not adjacent: it arrives at slot 67,
            // after HasRuptureDisk.
            if ((MolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((double)(MolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // The argument K goes to slot 51 as a double, or DBNull when null.
            if ((K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((double)(K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // Compressibility fills slot 52 as a double.
            if ((Compressibility.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(Compressibility.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // IsSaturatedSteam is the first non-nullable bool and has no null branch, so slot 53
            // is written unconditionally. A false argument is sent as the value false, not as SQL
            // NULL.
            this.Adapter.UpdateCommand.Parameters[53].Value = ((bool)(IsSaturatedSteam));
            // TwoPhaseTypeId fills slot 54 as a double.
            if ((TwoPhaseTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(TwoPhaseTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // IsLiquidOnlyAtInlet fills slot 55 with true or false; it is never DBNull.
            this.Adapter.UpdateCommand.Parameters[55].Value = ((bool)(IsLiquidOnlyAtInlet));
            // GasDensity (slot 56) and LiquidDensity (slot 57) share the one unit string
            // DensityUOM in slot 58. Both values are therefore stored against a single unit.
            if ((GasDensity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((double)(GasDensity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((LiquidDensity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(LiquidDensity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((DensityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(DensityUOM));
            }
            // GasSpecificVolume (slot 59) and LiquidSpecificVolume (slot 60) likewise share
            // SpecificVolumeUOM in slot 61.
            if ((GasSpecificVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((double)(GasSpecificVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((LiquidSpecificVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(LiquidSpecificVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((SpecificVolumeUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(SpecificVolumeUOM));
            }
            // MassFlux and its unit occupy slots 62 and 63.
            if ((MassFlux.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((double)(MassFlux.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((MassFluxUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(MassFluxUOM));
            }
            // LiquidFlowRate (slot 64) and VaporFlowRate (slot 65) have no unit slots of their own
            // in this method.
            if ((LiquidFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((double)(LiquidFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((VaporFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(VaporFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // HasRuptureDisk fills slot 66 directly from the bool argument.
            this.Adapter.UpdateCommand.Parameters[66].Value = ((bool)(HasRuptureDisk));
            // MolecularWtUOM in slot 67 is the unit for MolecularWt, which was written to slot 50.
            if ((MolecularWtUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(MolecularWtUOM));
            }
            // IsPRVInstalled fills slot 68 directly from the bool argument.
            this.Adapter.UpdateCommand.Parameters[68].Value = ((bool)(IsPRVInstalled));
            // Slots 69 to 73 take Kc, Kd, Kb, Kv and Kw as received. Kv is the only int among
            // them; the others are doubles.
            if ((Kc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((double)(Kc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Kd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((double)(Kd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Kb.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((double)(Kb.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            // Kv is written to slot 72 as an int. A caller holding a double must convert it before
            // calling, because the argument type is Nullable<int>.
            if ((Kv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(Kv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Kw.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((double)(Kw.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // PreliminaryArea and PreliminaryFlow go to slots 74 and 75 as doubles with no unit
            // slots.
            if ((PreliminaryArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((double)(PreliminaryArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((PreliminaryFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(PreliminaryFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // MultiValveID fills slot 76 as an int, or DBNull when null. IsMultiValve in slot 77
            // is a separate bool, and this method does not check the two against each other.
            if ((MultiValveID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(MultiValveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // Slots 77 to 79 are three bools written back to back, each as given, with no null
            // case.
            this.Adapter.UpdateCommand.Parameters[77].Value = ((bool)(IsMultiValve));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((bool)(IsHiddenForTree));
            this.Adapter.UpdateCommand.Parameters[79].Value = ((bool)(IsLiqOnlyAtInlet_Tphase));
            // The _Tphase columns span slots 80 to 101. K_CpByCv_Tphase in slot 80 has no unit
            // slot.
            if ((K_CpByCv_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((double)(K_CpByCv_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // Two combined specific volumes each have an adjacent unit: slots 81 and 82, then
            // slots 83 and 84.
            if ((CombinedSpecVolAt90PerP1_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((double)(CombinedSpecVolAt90PerP1_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((CombinedSpecVolAt90PerP1UOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(CombinedSpecVolAt90PerP1UOM_Tphase));
            }
            if ((CombinedSpecVolAtInlet_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((double)(CombinedSpecVolAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((CombinedSpecVolAtInletUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(CombinedSpecVolAtInletUOM_Tphase));
            }
            // VaporPressure_Tphase goes to slot 85. Its unit string is written separately, ten
            // slots later at 95.
            if ((VaporPressure_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((double)(VaporPressure_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // LiqDensityAtInlet_Tphase (slot 86) and LiqSpecVolume_Tphase (slot 87) have their
            // units at 98 and 99.
            if ((LiqDensityAtInlet_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(LiqDensityAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((LiqSpecVolume_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((double)(LiqSpecVolume_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // IsDensity_Tphase fills slot 88 with a definite bool.
            this.Adapter.UpdateCommand.Parameters[88].Value = ((bool)(IsDensity_Tphase));
            // LiqDensityAt90PerSat_Tphase (slot 89) and SpecVolAt90PerSat_Tphase (slot 90) have
            // their units at 96 and 97.
            if ((LiqDensityAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(LiqDensityAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((SpecVolAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((double)(SpecVolAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Slots 91 to 94 take four bools in order: IsResetSelection, IsDensityAt90Per_Tphase,
            // IsSpecVolAt90Per_Tphase and IsSpecVolume_Tphase. Each is passed through as given.
            this.Adapter.UpdateCommand.Parameters[91].Value = ((bool)(IsResetSelection));
            this.Adapter.UpdateCommand.Parameters[92].Value = ((bool)(IsDensityAt90Per_Tphase));
            this.Adapter.UpdateCommand.Parameters[93].Value = ((bool)(IsSpecVolAt90Per_Tphase));
            this.Adapter.UpdateCommand.Parameters[94].Value = ((bool)(IsSpecVolume_Tphase));
            // Slots 95 to 99 are the _Tphase unit strings for the values in slots 85, 89, 90, 86
            // and 87, in that order. That is not the same order in which the values were written.
            if ((VaporPressureUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(VaporPressureUOM_Tphase));
            }
            if ((LiqDensityAt90PerSatUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(LiqDensityAt90PerSatUOM_Tphase));
            }
            if ((SpecVolAt90PerSatUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(SpecVolAt90PerSatUOM_Tphase));
            }
            if ((LiqDensityAtInletUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(LiqDensityAtInletUOM_Tphase));
            }
            if ((LiqSpecVolumeUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(LiqSpecVolumeUOM_Tphase));
            }
            // Slots 100 to 103 take four more bools: IsLiqDensityAtInlet_Tphase,
            // IsLiqSpecVolume_Tphase, bNoServiceData and ISFireSizing.
            this.Adapter.UpdateCommand.Parameters[100].Value = ((bool)(IsLiqDensityAtInlet_Tphase));
            this.Adapter.UpdateCommand.Parameters[101].Value = ((bool)(IsLiqSpecVolume_Tphase));
            this.Adapter.UpdateCommand.Parameters[102].Value = ((bool)(bNoServiceData));
            this.Adapter.UpdateCommand.Parameters[103].Value = ((bool)(ISFireSizing));
            // FireSizingMethod fills slot 104 as an int.
            if ((FireSizingMethod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((int)(FireSizingMethod.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // The W_ block writes five doubles at slots 105 to 109, then four unit strings at 110
            // to 113.
            if ((W_LatentHeatOfVaporization.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((double)(W_LatentHeatOfVaporization.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // W_EnvironmentFactor in slot 106 is the one W_ value without a unit slot.
            if ((W_EnvironmentFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(W_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((W_WettedArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(W_WettedArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((W_AdditionalCapacity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((double)(W_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((W_ReqPressureFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((double)(W_ReqPressureFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // The unit strings at slots 110 to 113 pair with the values at 105, 107, 108 and 109.
            // W_WeetedAreaUOM at 111 is the unit for W_WettedArea at 107.
            if ((W_LatentHeatOfVaporizationUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(W_LatentHeatOfVaporizationUOM));
            }
            if ((W_WeetedAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(W_WeetedAreaUOM));
            }
            if ((W_AdditionalCapacityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(W_AdditionalCapacityUOM));
            }
            if ((W_ReqPressureFlowUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(W_ReqPressureFlowUOM));
            }
            // ISTankData fills slot 114 with a definite bool.
            this.Adapter.UpdateCommand.Parameters[114].Value = ((bool)(ISTankData));
            // The UW_ block runs from slot 115 to slot 125. UW_EnvironmentFactor at 115 has no
            // unit slot.
            if ((UW_EnvironmentFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((double)(UW_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // IsCalculateFireSizingFactor (slot 116) is stored next to UW_FireSizingFactor (slot
            // 117). Both are passed as received, with no rule tying one to the other.
            this.Adapter.UpdateCommand.Parameters[116].Value = ((bool)(IsCalculateFireSizingFactor));
            if ((UW_FireSizingFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(UW_FireSizingFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // Slots 118 to 121 take UW_OperatingTemp, UW_OperatingPressure, UW_SurfaceArea and
            // UW_AdditionalCapacity. Their units follow at 122 to 125 in the same order, an offset
            // of 4.
            if ((UW_OperatingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((double)(UW_OperatingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((UW_OperatingPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(UW_OperatingPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((UW_SurfaceArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((double)(UW_SurfaceArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((UW_AdditionalCapacity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(UW_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            // UW_OperatingTempUOM at 122 matches slot 118. The remaining three units continue the
            // same order.
            if ((UW_OperatingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(UW_OperatingTempUOM));
            }
            if ((UW_OperatingPressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(UW_OperatingPressureUOM));
            }
            if ((UW_SurfaceAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(UW_SurfaceAreaUOM));
            }
            if ((UW_AdditionalCapacityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(UW_AdditionalCapacityUOM));
            }
            // TankShape is written to slot 126 as an int, or DBNull when null.
            if ((TankShape.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((int)(TankShape.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // Slots 127 to 130 take the orientation and end-type bools. Each is written
            // independently, so any combination reaches the database unchanged, including both
            // orientations true.
            this.Adapter.UpdateCommand.Parameters[127].Value = ((bool)(ISOrientationHorizontal));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((bool)(ISOrientationVertical));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((bool)(ISFlatEnds));
            this.Adapter.UpdateCommand.Parameters[130].Value = ((bool)(ISHemispericalEnds));
            // Slots 131 to 136 take the six tank dimensions: Diameter, Height, Elevation,
            // LiquidDepth, EndtoendLength and SeamtoseamLength. Their unit strings follow at 137
            // to 142 in the same order.
            if ((Diameter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((double)(Diameter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Height.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((double)(Height.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Elevation.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((double)(Elevation.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((LiquidDepth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((double)(LiquidDepth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((EndtoendLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((double)(EndtoendLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((SeamtoseamLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((double)(SeamtoseamLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // Slot 137 holds DiameterUOM for slot 131. Each later unit is six slots after its
            // value, ending with SeamtoseamLengthUOM at 142 for slot 136.
            if ((DiameterUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(DiameterUOM));
            }
            if ((HeightUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(HeightUOM));
            }
            if ((ElevationUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(ElevationUOM));
            }
            if ((LiquidDepthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(LiquidDepthUOM));
            }
            if ((EndtoendLengthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(EndtoendLengthUOM));
            }
            if ((SeamtoseamLengthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(SeamtoseamLengthUOM));
            }
            // UW_WallTemperature and its unit take slots 143 and 144 as an adjacent pair.
            if ((UW_WallTemperature.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((double)(UW_WallTemperature.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((UW_WallTemperatureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(UW_WallTemperatureUOM));
            }
            // Slots 145 to 147 are free-text strings. They follow the same null-reference rule, so
            // empty text is stored as empty, not as NULL.
            if ((Application == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(Application));
            }
            if ((OtherApplicationName == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(OtherApplicationName));
            }
            if ((FluidOtherName == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(FluidOtherName));
            }
            // ReactionForce and its unit occupy slots 148 and 149.
            if ((ReactionForce.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((double)(ReactionForce.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((ReactionForceUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(ReactionForceUOM));
            }
            // Noise and its unit occupy slots 150 and 151.
            if ((Noise.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((double)(Noise.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((NoiseUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(NoiseUOM));
            }
            // Noise100ft in slot 152 is the last new value and has no unit slot. After it, the
            // method switches to the Original_ arguments.
            if ((Noise100ft.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((double)(Noise100ft.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            // Original_LineIndexId is the only original written to a single slot, 153, with no
            // accompanying flag. A null argument puts DBNull there just as for the new values.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            // Every later original uses two slots. For the new value at index i, the flag goes to
            // 152 + 2i and the value goes to 153 + 2i. Lineid has i = 1, so it uses 154 and 155. A
            // present value sets the flag to the boxed int 0.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((int)(Original_Lineid.Value));
            }
            else {
                // A missing original sets the flag to 1 and the value slot to DBNull, so the
                // command can tell a null original apart from a stored value.
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            // Revision has i = 2 and fills flag 156 and value 157. For example, 3 gives flag 0 and
            // value 3.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            // String originals test for null first, so the order of the branches is reversed
            // compared with the nullable checks. UOMSelected has i = 3 and uses slots 158 and 159.
            // An empty string still gets flag 0 and is passed as a value.
            if ((Original_UOMSelected == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_UOMSelected));
            }
            // SizingStandard has i = 4 and uses slots 160 and 161.
            if ((Original_SizingStandard == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(Original_SizingStandard));
            }
            // SizingBasis has i = 5 and uses slots 162 and 163.
            if ((Original_SizingBasis == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_SizingBasis));
            }
            // FlowRate has i = 6 and uses slots 164 and 165. An original of 12.5 gives 0 and 12.5;
            // a null original gives 1 and DBNull.
            if ((Original_FlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((double)(Original_FlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            // FlowRateUOM has i = 7 and uses slots 166 and 167.
            if ((Original_FlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((string)(Original_FlowRateUOM));
            }
            // The pressure originals, i = 8 to 12, fill the five pairs from 168/169 to 176/177.
            if ((Original_InletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((double)(Original_InletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_AtmPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((double)(Original_AtmPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_SystemMAWP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((double)(Original_SystemMAWP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_OperatingPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((double)(Original_OperatingPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_SetPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((double)(Original_SetPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            // OverPressurePercent has i = 13 and uses slots 178 and 179. Its value is passed as an
            // int, as for the new value.
            if ((Original_OverPressurePercent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((int)(Original_OverPressurePercent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            // OverPress has i = 14 and uses slots 180 and 181.
            if ((Original_OverPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((double)(Original_OverPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            // The original pressure units, i = 15 to 20, fill slots 182 to 193.
            if ((Original_InletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((string)(Original_InletPressUOM));
            }
            if ((Original_AtmPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((string)(Original_AtmPressUOM));
            }
            if ((Original_SystemMAWPUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((string)(Original_SystemMAWPUOM));
            }
            if ((Original_OperatingPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((string)(Original_OperatingPressUOM));
            }
            if ((Original_SetPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((string)(Original_SetPressUOM));
            }
            if ((Original_OverPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((string)(Original_OverPressUOM));
            }
            // The original temperatures, i = 21 to 25, fill slots 194 to 203.
            if ((Original_SatTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((double)(Original_SatTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_RelievingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((double)(Original_RelievingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_OperatingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((double)(Original_OperatingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_MinDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((double)(Original_MinDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((double)(Original_MaxDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            // PressDropUOM has i = 26 and uses slots 204 and 205.
            if ((Original_PressDropUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((string)(Original_PressDropUOM));
            }
            // The original temperature units, i = 27 to 31, fill slots 206 to 215.
            if ((Original_SatTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((string)(Original_SatTempUOM));
            }
            if ((Original_RelievingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((string)(Original_RelievingTempUOM));
            }
            if ((Original_OperatingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((string)(Original_OperatingTempUOM));
            }
            if ((Original_MinDesignTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((string)(Original_MinDesignTempUOM));
            }
            if ((Original_MaxDesignTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((string)(Original_MaxDesignTempUOM));
            }
            // The back-pressure originals, i = 32 to 39, fill slots 216 to 231. Value pairs and
            // unit pairs alternate, as they do for the new values.
            if ((Original_BuiltUpBackPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((double)(Original_BuiltUpBackPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_BuiltUpBackPressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(Original_BuiltUpBackPressureUOM));
            }
            if ((Original_ConstSuperimposedPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((double)(Original_ConstSuperimposedPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_ConstSuperimposedPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(Original_ConstSuperimposedPressUOM));
            }
            if ((Original_VarSuperimposedPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((double)(Original_VarSuperimposedPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_VarSuperimposedPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(Original_VarSuperimposedPressUOM));
            }
            if ((Original_TotalBackPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((double)(Original_TotalBackPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalBackPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_TotalBackPressUOM));
            }
            // InletLossPercent, InletLoss and InletLossUOM have i = 40 to 42 and fill slots 232 to
            // 237.
            if ((Original_InletLossPercent.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((double)(Original_InletLossPercent.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_InletLoss.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((double)(Original_InletLoss.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_InletLossUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((string)(Original_InletLossUOM));
            }
            // RequiredArea and its unit have i = 43 and 44 and fill slots 238 to 241.
            if ((Original_RequiredArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((double)(Original_RequiredArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_RequiredAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((string)(Original_RequiredAreaUOM));
            }
            // FluidTypeId has i = 45 and uses slots 242 and 243; FluidNameId follows at 244 and
            // 245.
            if ((Original_FluidTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((double)(Original_FluidTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_FluidNameId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((double)(Original_FluidNameId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            // SpecificGravity, Viscosity and ViscosityUOM have i = 47 to 49 and fill slots 246 to
            // 251.
            if ((Original_SpecificGravity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((double)(Original_SpecificGravity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            if ((Original_Viscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((double)(Original_Viscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            if ((Original_ViscosityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((string)(Original_ViscosityUOM));
            }
            // MolecularWt has i = 50 and uses slots 252 and 253. Its unit's original arrives
            // later, at 286 and 287.
            if ((Original_MolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((double)(Original_MolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            // The original of K has i = 51 and uses slots 254 and 255.
            if ((Original_K.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((double)(Original_K.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            // Compressibility has i = 52 and uses slots 256 and 257.
            if ((Original_Compressibility.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((double)(Original_Compressibility.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            // For bool originals the flag is fixed at 0, because a bool argument cannot be null.
            // The slot that would mark a null original therefore never receives 1 for these
            // columns. IsSaturatedSteam has i = 53 and uses slots 258 and 259.
            this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[259].Value = ((bool)(Original_IsSaturatedSteam));
            // TwoPhaseTypeId has i = 54 and uses slots 260 and 261.
            if ((Original_TwoPhaseTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((double)(Original_TwoPhaseTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            // IsLiquidOnlyAtInlet has i = 55 and uses slots 262 and 263, with the flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[263].Value = ((bool)(Original_IsLiquidOnlyAtInlet));
            // The density originals, i = 56 to 58, fill slots 264 to 269, including the shared
            // DensityUOM.
            if ((Original_GasDensity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((double)(Original_GasDensity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_LiquidDensity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((double)(Original_LiquidDensity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            if ((Original_DensityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((string)(Original_DensityUOM));
            }
            // The specific-volume originals, i = 59 to 61, fill slots 270 to 275.
            if ((Original_GasSpecificVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((double)(Original_GasSpecificVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            if ((Original_LiquidSpecificVolume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[273].Value = ((double)(Original_LiquidSpecificVolume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            if ((Original_SpecificVolumeUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[275].Value = ((string)(Original_SpecificVolumeUOM));
            }
            // MassFlux and its unit have i = 62 and 63 and fill slots 276 to 279.
            if ((Original_MassFlux.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[277].Value = ((double)(Original_MassFlux.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            if ((Original_MassFluxUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[279].Value = ((string)(Original_MassFluxUOM));
            }
            // LiquidFlowRate and VaporFlowRate have i = 64 and 65 and fill slots 280 to 283.
            if ((Original_LiquidFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[281].Value = ((double)(Original_LiquidFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[281].Value = global::System.DBNull.Value;
            }
            if ((Original_VaporFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[283].Value = ((double)(Original_VaporFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[283].Value = global::System.DBNull.Value;
            }
            // HasRuptureDisk has i = 66 and uses slots 284 and 285, with the flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[285].Value = ((bool)(Original_HasRuptureDisk));
            // MolecularWtUOM has i = 67 and uses slots 286 and 287.
            if ((Original_MolecularWtUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[287].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[287].Value = ((string)(Original_MolecularWtUOM));
            }
            // IsPRVInstalled has i = 68 and uses slots 288 and 289, with the flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[289].Value = ((bool)(Original_IsPRVInstalled));
            // The originals of Kc, Kd, Kb, Kv and Kw have i = 69 to 73 and fill slots 290 to 299.
            if ((Original_Kc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[291].Value = ((double)(Original_Kc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[291].Value = global::System.DBNull.Value;
            }
            if ((Original_Kd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[293].Value = ((double)(Original_Kd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[293].Value = global::System.DBNull.Value;
            }
            if ((Original_Kb.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[295].Value = ((double)(Original_Kb.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[295].Value = global::System.DBNull.Value;
            }
            // Kv's original is written to slot 297 as an int, matching the type of the new value
            // in slot 72.
            if ((Original_Kv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[297].Value = ((int)(Original_Kv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[297].Value = global::System.DBNull.Value;
            }
            if ((Original_Kw.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[299].Value = ((double)(Original_Kw.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[299].Value = global::System.DBNull.Value;
            }
            // PreliminaryArea and PreliminaryFlow have i = 74 and 75 and fill slots 300 to 303.
            if ((Original_PreliminaryArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[301].Value = ((double)(Original_PreliminaryArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[301].Value = global::System.DBNull.Value;
            }
            if ((Original_PreliminaryFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[303].Value = ((double)(Original_PreliminaryFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[303].Value = global::System.DBNull.Value;
            }
            // MultiValveID has i = 76 and uses slots 304 and 305.
            if ((Original_MultiValveID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[305].Value = ((int)(Original_MultiValveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[305].Value = global::System.DBNull.Value;
            }
            // Three bool originals, i = 77 to 79, fill slots 306 to 311, each with its flag fixed
            // at 0.
            this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[307].Value = ((bool)(Original_IsMultiValve));
            this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[309].Value = ((bool)(Original_IsHiddenForTree));
            this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[311].Value = ((bool)(Original_IsLiqOnlyAtInlet_Tphase));
            // K_CpByCv_Tphase has i = 80 and uses slots 312 and 313, starting the _Tphase
            // originals.
            if ((Original_K_CpByCv_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[313].Value = ((double)(Original_K_CpByCv_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[313].Value = global::System.DBNull.Value;
            }
            // The combined specific volumes and their units, i = 81 to 84, fill slots 314 to 321.
            if ((Original_CombinedSpecVolAt90PerP1_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[315].Value = ((double)(Original_CombinedSpecVolAt90PerP1_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[315].Value = global::System.DBNull.Value;
            }
            if ((Original_CombinedSpecVolAt90PerP1UOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[317].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[317].Value = ((string)(Original_CombinedSpecVolAt90PerP1UOM_Tphase));
            }
            if ((Original_CombinedSpecVolAtInlet_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[319].Value = ((double)(Original_CombinedSpecVolAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[319].Value = global::System.DBNull.Value;
            }
            if ((Original_CombinedSpecVolAtInletUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[321].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[321].Value = ((string)(Original_CombinedSpecVolAtInletUOM_Tphase));
            }
            // VaporPressure_Tphase, LiqDensityAtInlet_Tphase and LiqSpecVolume_Tphase have i = 85
            // to 87 and fill slots 322 to 327.
            if ((Original_VaporPressure_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[323].Value = ((double)(Original_VaporPressure_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[323].Value = global::System.DBNull.Value;
            }
            if ((Original_LiqDensityAtInlet_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[325].Value = ((double)(Original_LiqDensityAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[325].Value = global::System.DBNull.Value;
            }
            if ((Original_LiqSpecVolume_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[327].Value = ((double)(Original_LiqSpecVolume_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[327].Value = global::System.DBNull.Value;
            }
            // IsDensity_Tphase has i = 88 and uses slots 328 and 329, with the flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[328].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[329].Value = ((bool)(Original_IsDensity_Tphase));
            // The two 90Per values, i = 89 and 90, fill slots 330 to 333.
            if ((Original_LiqDensityAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[331].Value = ((double)(Original_LiqDensityAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[331].Value = global::System.DBNull.Value;
            }
            if ((Original_SpecVolAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[333].Value = ((double)(Original_SpecVolAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[333].Value = global::System.DBNull.Value;
            }
            // Four bool originals, i = 91 to 94, fill slots 334 to 341, each flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[334].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[335].Value = ((bool)(Original_IsResetSelection));
            this.Adapter.UpdateCommand.Parameters[336].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[337].Value = ((bool)(Original_IsDensityAt90Per_Tphase));
            this.Adapter.UpdateCommand.Parameters[338].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[339].Value = ((bool)(Original_IsSpecVolAt90Per_Tphase));
            this.Adapter.UpdateCommand.Parameters[340].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[341].Value = ((bool)(Original_IsSpecVolume_Tphase));
            // The _Tphase unit originals, i = 95 to 99, fill slots 342 to 351.
            if ((Original_VaporPressureUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[343].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[343].Value = ((string)(Original_VaporPressureUOM_Tphase));
            }
            if ((Original_LiqDensityAt90PerSatUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[345].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[345].Value = ((string)(Original_LiqDensityAt90PerSatUOM_Tphase));
            }
            if ((Original_SpecVolAt90PerSatUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[347].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[347].Value = ((string)(Original_SpecVolAt90PerSatUOM_Tphase));
            }
            if ((Original_LiqDensityAtInletUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[349].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[349].Value = ((string)(Original_LiqDensityAtInletUOM_Tphase));
            }
            if ((Original_LiqSpecVolumeUOM_Tphase == null)) {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[351].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[351].Value = ((string)(Original_LiqSpecVolumeUOM_Tphase));
            }
            // Four more bool originals, i = 100 to 103, fill slots 352 to 359.
            this.Adapter.UpdateCommand.Parameters[352].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[353].Value = ((bool)(Original_IsLiqDensityAtInlet_Tphase));
            this.Adapter.UpdateCommand.Parameters[354].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[355].Value = ((bool)(Original_IsLiqSpecVolume_Tphase));
            this.Adapter.UpdateCommand.Parameters[356].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[357].Value = ((bool)(Original_bNoServiceData));
            this.Adapter.UpdateCommand.Parameters[358].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[359].Value = ((bool)(Original_ISFireSizing));
            // FireSizingMethod has i = 104 and uses slots 360 and 361, with its value passed as an
            // int.
            if ((Original_FireSizingMethod.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[361].Value = ((int)(Original_FireSizingMethod.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[361].Value = global::System.DBNull.Value;
            }
            // The W_ value originals, i = 105 to 109, fill slots 362 to 371.
            if ((Original_W_LatentHeatOfVaporization.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[363].Value = ((double)(Original_W_LatentHeatOfVaporization.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[363].Value = global::System.DBNull.Value;
            }
            if ((Original_W_EnvironmentFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[364].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[365].Value = ((double)(Original_W_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[364].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[365].Value = global::System.DBNull.Value;
            }
            if ((Original_W_WettedArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[367].Value = ((double)(Original_W_WettedArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[367].Value = global::System.DBNull.Value;
            }
            if ((Original_W_AdditionalCapacity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[369].Value = ((double)(Original_W_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[369].Value = global::System.DBNull.Value;
            }
            if ((Original_W_ReqPressureFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[371].Value = ((double)(Original_W_ReqPressureFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[371].Value = global::System.DBNull.Value;
            }
            // The W_ unit originals, i = 110 to 113, fill slots 372 to 379.
            if ((Original_W_LatentHeatOfVaporizationUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[373].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[373].Value = ((string)(Original_W_LatentHeatOfVaporizationUOM));
            }
            if ((Original_W_WeetedAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[375].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[375].Value = ((string)(Original_W_WeetedAreaUOM));
            }
            if ((Original_W_AdditionalCapacityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[377].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[377].Value = ((string)(Original_W_AdditionalCapacityUOM));
            }
            if ((Original_W_ReqPressureFlowUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[378].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[379].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[378].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[379].Value = ((string)(Original_W_ReqPressureFlowUOM));
            }
            // ISTankData has i = 114 and uses slots 380 and 381, with the flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[380].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[381].Value = ((bool)(Original_ISTankData));
            // UW_EnvironmentFactor has i = 115 and uses slots 382 and 383.
            if ((Original_UW_EnvironmentFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[383].Value = ((double)(Original_UW_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[383].Value = global::System.DBNull.Value;
            }
            // IsCalculateFireSizingFactor has i = 116 and uses slots 384 and 385.
            this.Adapter.UpdateCommand.Parameters[384].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[385].Value = ((bool)(Original_IsCalculateFireSizingFactor));
            // The UW_ value originals, i = 117 to 121, fill slots 386 to 395.
            if ((Original_UW_FireSizingFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[387].Value = ((double)(Original_UW_FireSizingFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[387].Value = global::System.DBNull.Value;
            }
            if ((Original_UW_OperatingTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[389].Value = ((double)(Original_UW_OperatingTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[389].Value = global::System.DBNull.Value;
            }
            if ((Original_UW_OperatingPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[391].Value = ((double)(Original_UW_OperatingPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[391].Value = global::System.DBNull.Value;
            }
            if ((Original_UW_SurfaceArea.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[393].Value = ((double)(Original_UW_SurfaceArea.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[393].Value = global::System.DBNull.Value;
            }
            if ((Original_UW_AdditionalCapacity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[394].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[395].Value = ((double)(Original_UW_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[394].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[395].Value = global::System.DBNull.Value;
            }
            // The UW_ unit originals, i = 122 to 125, fill slots 396 to 403.
            if ((Original_UW_OperatingTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[396].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[397].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[396].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[397].Value = ((string)(Original_UW_OperatingTempUOM));
            }
            if ((Original_UW_OperatingPressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[398].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[399].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[398].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[399].Value = ((string)(Original_UW_OperatingPressureUOM));
            }
            if ((Original_UW_SurfaceAreaUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[400].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[401].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[400].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[401].Value = ((string)(Original_UW_SurfaceAreaUOM));
            }
            if ((Original_UW_AdditionalCapacityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[402].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[403].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[402].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[403].Value = ((string)(Original_UW_AdditionalCapacityUOM));
            }
            // TankShape has i = 126 and uses slots 404 and 405 as an int.
            if ((Original_TankShape.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[404].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[405].Value = ((int)(Original_TankShape.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[404].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[405].Value = global::System.DBNull.Value;
            }
            // The orientation and end-type bool originals, i = 127 to 130, fill slots 406 to 413,
            // each with its flag fixed at 0.
            this.Adapter.UpdateCommand.Parameters[406].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[407].Value = ((bool)(Original_ISOrientationHorizontal));
            this.Adapter.UpdateCommand.Parameters[408].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[409].Value = ((bool)(Original_ISOrientationVertical));
            this.Adapter.UpdateCommand.Parameters[410].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[411].Value = ((bool)(Original_ISFlatEnds));
            this.Adapter.UpdateCommand.Parameters[412].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[413].Value = ((bool)(Original_ISHemispericalEnds));
            // The tank-dimension originals, i = 131 to 136, fill slots 414 to 425.
            if ((Original_Diameter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[414].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[415].Value = ((double)(Original_Diameter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[414].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[415].Value = global::System.DBNull.Value;
            }
            if ((Original_Height.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[416].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[417].Value = ((double)(Original_Height.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[416].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[417].Value = global::System.DBNull.Value;
            }
            if ((Original_Elevation.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[418].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[419].Value = ((double)(Original_Elevation.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[418].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[419].Value = global::System.DBNull.Value;
            }
            if ((Original_LiquidDepth.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[420].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[421].Value = ((double)(Original_LiquidDepth.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[420].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[421].Value = global::System.DBNull.Value;
            }
            if ((Original_EndtoendLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[422].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[423].Value = ((double)(Original_EndtoendLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[422].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[423].Value = global::System.DBNull.Value;
            }
            if ((Original_SeamtoseamLength.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[424].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[425].Value = ((double)(Original_SeamtoseamLength.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[424].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[425].Value = global::System.DBNull.Value;
            }
            // The dimension unit originals, i = 137 to 142, fill slots 426 to 437.
            if ((Original_DiameterUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[426].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[427].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[426].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[427].Value = ((string)(Original_DiameterUOM));
            }
            if ((Original_HeightUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[428].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[429].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[428].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[429].Value = ((string)(Original_HeightUOM));
            }
            if ((Original_ElevationUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[430].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[431].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[430].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[431].Value = ((string)(Original_ElevationUOM));
            }
            if ((Original_LiquidDepthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[432].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[433].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[432].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[433].Value = ((string)(Original_LiquidDepthUOM));
            }
            if ((Original_EndtoendLengthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[434].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[435].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[434].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[435].Value = ((string)(Original_EndtoendLengthUOM));
            }
            if ((Original_SeamtoseamLengthUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[436].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[437].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[436].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[437].Value = ((string)(Original_SeamtoseamLengthUOM));
            }
            // UW_WallTemperature and its unit have i = 143 and 144 and fill slots 438 to 441.
            if ((Original_UW_WallTemperature.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[438].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[439].Value = ((double)(Original_UW_WallTemperature.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[438].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[439].Value = global::System.DBNull.Value;
            }
            if ((Original_UW_WallTemperatureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[440].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[441].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[440].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[441].Value = ((string)(Original_UW_WallTemperatureUOM));
            }
            // The free-text originals, i = 145 to 147, fill slots 442 to 447. Empty strings count
            // as present and get flag 0.
            if ((Original_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[442].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[443].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[442].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[443].Value = ((string)(Original_Application));
            }
            if ((Original_OtherApplicationName == null)) {
                this.Adapter.UpdateCommand.Parameters[444].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[445].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[444].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[445].Value = ((string)(Original_OtherApplicationName));
            }
            if ((Original_FluidOtherName == null)) {
                this.Adapter.UpdateCommand.Parameters[446].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[447].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[446].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[447].Value = ((string)(Original_FluidOtherName));
            }
            // ReactionForce and its unit have i = 148 and 149 and fill slots 448 to 451.
            if ((Original_ReactionForce.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[448].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[449].Value = ((double)(Original_ReactionForce.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[448].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[449].Value = global::System.DBNull.Value;
            }
            if ((Original_ReactionForceUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[450].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[451].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[450].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[451].Value = ((string)(Original_ReactionForceUOM));
            }
            // Noise and its unit have i = 150 and 151 and fill slots 452 to 455.
            if ((Original_Noise.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[452].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[453].Value = ((double)(Original_Noise.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[452].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[453].Value = global::System.DBNull.Value;
            }
            if ((Original_NoiseUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[454].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[455].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[454].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[455].Value = ((string)(Original_NoiseUOM));
            }
            // Noise100ft has i = 152 and fills the final pair, 456 and 457, for 458 parameter
            // slots in all. The collection must hold at least that many entries, or an indexer
            // lookup fails before the command runs.
            if ((Original_Noise100ft.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[456].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[457].Value = ((double)(Original_Noise100ft.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[456].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[457].Value = global::System.DBNull.Value;
            }
            // The connection state is recorded before anything changes it. The finally block
            // relies on this saved value to decide whether to close the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked rather than compared for
            // equality. A Closed state is 0, and 0 AND Open gives 0, so the connection is opened.
            // A state with the Open bit set counts as already open and is left alone.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening is done here rather than by the caller, so a closed connection is enough
                // to start with. If Open throws, the method exits before the try block and there
                // is nothing to close.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            // The try/finally ensures the restore step runs even when execution throws. The
            // exception still propagates to the caller, and no value is returned.
            try {
                // All 458 slots are filled by this point, and the command runs once.
                // ExecuteNonQuery returns the number of rows the statement affected.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again. One the
                // caller had already opened, for example to share across several calls, stays open
                // afterwards.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Returns the affected-row count unchanged. A result of 0 means the command touched no
            // row, and it is left to the caller to decide what that means.
            return returnValue;
        }
    }
}

/*
 * Inserts one service-condition record through the adapter's insert command and returns the row
 * count that ExecuteNonQuery reports. Each of the 153 arguments is written to the command
 * parameter at the same position. A nullable value or a null string becomes DBNull.Value, and
 * every bool is written directly. Once all values are set, the method opens the command's
 * connection only if it is not already open, executes the command, and closes the connection again
 * only if it was closed on entry. The command object is reused across calls, and every call
 * overwrites all 153 parameter values before executing.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using global::System.Collections;
    public partial class HSRVSERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Inserts one service-condition row by setting all 153 InsertCommand parameters in order,
        /// indexes 0 to 152, and then executing the command. Parameters are bound by position, not
        /// by name, so the argument order here must match the parameter order in
        /// Adapter.InsertCommand. If a column is added, removed or reordered in one place but not
        /// the other, values land in the wrong columns without any error, as long as the types
        /// still convert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexId, global::System.Nullable<int> Lineid, global::System.Nullable<int> Revision, string UOMSelected, string SizingStandard, string SizingBasis, global::System.Nullable<double> FlowRate, string FlowRateUOM, global::System.Nullable<double> InletPress, global::System.Nullable<double> AtmPress, global::System.Nullable<double> SystemMAWP, global::System.Nullable<double> OperatingPress, global::System.Nullable<double> SetPress, global::System.Nullable<int> OverPressurePercent, global::System.Nullable<double> OverPress, string InletPressUOM, string AtmPressUOM, string SystemMAWPUOM, string OperatingPressUOM, string SetPressUOM, string OverPressUOM, global::System.Nullable<double> SatTemp, global::System.Nullable<double> RelievingTemp, global::System.Nullable<double> OperatingTemp, global::System.Nullable<double> MinDesignTemp, global::System.Nullable<double> MaxDesignTemp, string PressDropUOM, string SatTempUOM, string RelievingTempUOM, string OperatingTempUOM, string MinDesignTempUOM, string MaxDesignTempUOM, global::System.Nullable<double> BuiltUpBackPressure, string BuiltUpBackPressureUOM, global::System.Nullable<double> ConstSuperimposedPress, string ConstSuperimposedPressUOM, global::System.Nullable<double> VarSuperimposedPress, string VarSuperimposedPressUOM, global::System.Nullable<double> TotalBackPress, string TotalBackPressUOM, global::System.Nullable<double> InletLossPercent, global::System.Nullable<double> InletLoss, string InletLossUOM, global::System.Nullable<double> RequiredArea, string RequiredAreaUOM, global::System.Nullable<double> FluidTypeId, global::System.Nullable<double> FluidNameId, global::System.Nullable<double> SpecificGravity, global::System.Nullable<double> Viscosity, string ViscosityUOM, global::System.Nullable<double> MolecularWt, global::System.Nullable<double> K, global::System.Nullable<double> Compressibility, bool IsSaturatedSteam, global::System.Nullable<double> TwoPhaseTypeId, bool IsLiquidOnlyAtInlet, global::System.Nullable<double> GasDensity, global::System.Nullable<double> LiquidDensity, string DensityUOM, global::System.Nullable<double> GasSpecificVolume, global::System.Nullable<double> LiquidSpecificVolume, string SpecificVolumeUOM, global::System.Nullable<double> MassFlux, string MassFluxUOM, global::System.Nullable<double> LiquidFlowRate, global::System.Nullable<double> VaporFlowRate, bool HasRuptureDisk, string MolecularWtUOM, bool IsPRVInstalled, global::System.Nullable<double> Kc, global::System.Nullable<double> Kd, global::System.Nullable<double> Kb, global::System.Nullable<int> Kv, global::System.Nullable<double> Kw, global::System.Nullable<double> PreliminaryArea, global::System.Nullable<double> PreliminaryFlow, global::System.Nullable<int> MultiValveID, bool IsMultiValve, bool IsHiddenForTree, bool IsLiqOnlyAtInlet_Tphase, global::System.Nullable<double> K_CpByCv_Tphase, global::System.Nullable<double> CombinedSpecVolAt90PerP1_Tphase, string CombinedSpecVolAt90PerP1UOM_Tphase, global::System.Nullable<double> CombinedSpecVolAtInlet_Tphase, string CombinedSpecVolAtInletUOM_Tphase, global::System.Nullable<double> VaporPressure_Tphase, global::System.Nullable<double> LiqDensityAtInlet_Tphase, global::System.Nullable<double> LiqSpecVolume_Tphase, bool IsDensity_Tphase, global::System.Nullable<double> LiqDensityAt90PerSat_Tphase, global::System.Nullable<double> SpecVolAt90PerSat_Tphase, bool IsResetSelection, bool IsDensityAt90Per_Tphase, bool IsSpecVolAt90Per_Tphase, bool IsSpecVolume_Tphase, string VaporPressureUOM_Tphase, string LiqDensityAt90PerSatUOM_Tphase, string SpecVolAt90PerSatUOM_Tphase, string LiqDensityAtInletUOM_Tphase, string LiqSpecVolumeUOM_Tphase, bool IsLiqDensityAtInlet_Tphase, bool IsLiqSpecVolume_Tphase, bool bNoServiceData, bool ISFireSizing, global::System.Nullable<int> FireSizingMethod, global::System.Nullable<double> W_LatentHeatOfVaporization, global::System.Nullable<double> W_EnvironmentFactor, global::System.Nullable<double> W_WettedArea, global::System.Nullable<double> W_AdditionalCapacity, global::System.Nullable<double> W_ReqPressureFlow, string W_LatentHeatOfVaporizationUOM, string W_WeetedAreaUOM, string W_AdditionalCapacityUOM, string W_ReqPressureFlowUOM, bool ISTankData, global::System.Nullable<double> UW_EnvironmentFactor, bool IsCalculateFireSizingFactor, global::System.Nullable<double> UW_FireSizingFactor, global::System.Nullable<double> UW_OperatingTemp, global::System.Nullable<double> UW_OperatingPressure, global::System.Nullable<double> UW_SurfaceArea, global::System.Nullable<double> UW_AdditionalCapacity, string UW_OperatingTempUOM, string UW_OperatingPressureUOM, string UW_SurfaceAreaUOM, string UW_AdditionalCapacityUOM, global::System.Nullable<int> TankShape, bool ISOrientationHorizontal, bool ISOrientationVertical, bool ISFlatEnds, bool ISHemispericalEnds, global::System.Nullable<double> Diameter, global::System.Nullable<double> Height, global::System.Nullable<double> Elevation, global::System.Nullable<double> LiquidDepth, global::System.Nullable<double> EndtoendLength, global::System.Nullable<double> SeamtoseamLength, string DiameterUOM, string HeightUOM, string ElevationUOM, string LiquidDepthUOM, string EndtoendLengthUOM, string SeamtoseamLengthUOM, global::System.Nullable<double> UW_WallTemperature, string UW_WallTemperatureUOM, string Application, string OtherApplicationName, string FluidOtherName, global::System.Nullable<double> ReactionForce, string ReactionForceUOM, global::System.Nullable<double> Noise, string NoiseUOM, global::System.Nullable<double> Noise100ft) {
            // Every nullable argument follows the same rule: no value becomes DBNull.Value, so the
            // column is stored as SQL NULL. A plain null would not work, because ADO.NET treats a
            // parameter whose Value is null as unset instead of as NULL.
            if ((LineIndexId.HasValue == true)) {
                // The cast does not change the value; it only boxes it with the exact CLR type the
                // parameter expects, here short for LineIndexId.
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // For example, LineIndexId = null makes HasValue false, so index 0 gets
                // DBNull.Value, while LineIndexId = 7 stores a boxed short 7. Each index is
                // assigned on both branches, so a value left on the reused command by an earlier
                // call can never reach the database on this call.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes to index 1 only because it is the second argument. The binding uses the
            // position alone, and the argument name plays no part in which parameter receives the
            // value.
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision = 0 has HasValue true, so it is stored as the number 0 and not as NULL.
            // Only an absent value produces NULL, and the same holds for every nullable argument
            // below.
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Only a null string is stored as NULL. An empty string is a real value and is stored
            // as an empty string.
            if ((UOMSelected == null)) {
                // Strings are tested by reference against null instead of through HasValue. A
                // string made only of spaces counts as a real value and passes through unchanged,
                // because nothing here trims it.
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                // The cast to string has no effect because the argument is already a string.
                // Nothing here checks the length or content, so the text reaches the command
                // exactly as the caller passed it.
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(UOMSelected));
            }
            // SizingStandard and SizingBasis, at indexes 4 and 5, are stored as free text. Nothing
            // in this method checks them against a fixed set of allowed values.
            if ((SizingStandard == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(SizingStandard));
            }
            if ((SizingBasis == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(SizingBasis));
            }
            // FlowRate = 250.0 stores a boxed double 250.0 at index 6. Its unit at index 7 is
            // tested separately, so a flow value can be stored with a NULL unit, and a unit can be
            // stored with a NULL flow value.
            if ((FlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(FlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((FlowRateUOM == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(FlowRateUOM));
            }
            // The pressure values at indexes 8 to 12 are not next to their units. The units are
            // grouped at 15 to 20, so InletPress at 8 pairs with InletPressUOM at 15, and SetPress
            // at 12 pairs with SetPressUOM at 19. Both indexes of a pair have to move together
            // when either one changes.
            if ((InletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(InletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((AtmPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(AtmPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // SystemMAWP, OperatingPress and SetPress are each written as passed. This method does
            // not compare them with one another or require any ordering among them before the
            // insert.
            if ((SystemMAWP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(SystemMAWP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((OperatingPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(OperatingPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((SetPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(SetPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // OverPressurePercent is an int, while OverPress is a double. Only whole-number
            // percentages can be stored.
            if ((OverPressurePercent.HasValue == true)) {
                // OverPressurePercent = 10 stores a boxed int 10 at index 13. OverPress at index
                // 14 is not derived from it here. With OverPressurePercent = 10 and SetPress =
                // 100, OverPress still holds whatever the caller passed, including NULL.
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(OverPressurePercent.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((OverPress.HasValue == true)) {
                // OverPress at index 14 pairs with OverPressUOM at 20. That gap is 6, not the gap
                // of 7 used by the five pressures before it, because OverPressurePercent at 13 has
                // no unit.
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(OverPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Indexes 15 to 20 hold the six pressure units, in the same order as the pressure
            // values at 8, 9, 10, 11, 12 and 14.
            if ((InletPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(InletPressUOM));
            }
            if ((AtmPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(AtmPressUOM));
            }
            if ((SystemMAWPUOM == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(SystemMAWPUOM));
            }
            if ((OperatingPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(OperatingPressUOM));
            }
            if ((SetPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(SetPressUOM));
            }
            if ((OverPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(OverPressUOM));
            }
            // The temperatures occupy indexes 21 to 25 and their units occupy 27 to 31. SatTemp at
            // 21 therefore pairs with SatTempUOM at 27, an offset of 6, because PressDropUOM sits
            // between the two groups at 26.
            if ((SatTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(SatTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RelievingTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(RelievingTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((OperatingTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(OperatingTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((MinDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(MinDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((MaxDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(MaxDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // PressDropUOM at index 26 has no paired numeric argument in this method. It is stored
            // by itself, either as text or as NULL.
            if ((PressDropUOM == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(PressDropUOM));
            }
            if ((SatTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(SatTempUOM));
            }
            if ((RelievingTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(RelievingTempUOM));
            }
            if ((OperatingTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(OperatingTempUOM));
            }
            if ((MinDesignTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(MinDesignTempUOM));
            }
            if ((MaxDesignTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(MaxDesignTempUOM));
            }
            // From index 32 to 39, each back-pressure value is followed directly by its unit:
            // BuiltUpBackPressure at 32, then its unit at 33, and so on. This differs from the
            // grouped pressure and temperature blocks earlier in the list.
            if ((BuiltUpBackPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(BuiltUpBackPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((BuiltUpBackPressureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(BuiltUpBackPressureUOM));
            }
            // ConstSuperimposedPress and VarSuperimposedPress, at indexes 34 and 36, are stored as
            // two separate values. They are not combined here.
            if ((ConstSuperimposedPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(ConstSuperimposedPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ConstSuperimposedPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(ConstSuperimposedPressUOM));
            }
            if ((VarSuperimposedPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(VarSuperimposedPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((VarSuperimposedPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(VarSuperimposedPressUOM));
            }
            // TotalBackPress at index 38 is stored exactly as passed and is not computed from the
            // three parts. Built-up 5, constant 3 and variable 2 do not become 10 here, because
            // the caller supplies the total.
            if ((TotalBackPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(TotalBackPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((TotalBackPressUOM == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(TotalBackPressUOM));
            }
            // InletLossPercent at 40 is a double, unlike OverPressurePercent, so a value such as
            // 2.5 is kept whole. InletLoss at 41 is stored independently of it, and the single
            // unit at index 42 belongs to InletLoss, since the percentage has no unit argument.
            if ((InletLossPercent.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(InletLossPercent.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((InletLoss.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(InletLoss.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((InletLossUOM == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(InletLossUOM));
            }
            // RequiredArea at index 43 is followed directly by its unit at 44. The value is stored
            // as passed and is not computed in this method.
            if ((RequiredArea.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(RequiredArea.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RequiredAreaUOM == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(RequiredAreaUOM));
            }
            // FluidTypeId and FluidNameId are sent as double even though their names suggest
            // identifiers. The column types must accept floating-point values.
            if ((FluidTypeId.HasValue == true)) {
                // A caller passing a whole id, such as 3, stores the double 3.0. Because the
                // parameter is a double, a value such as 3.5 would also be accepted here without
                // any rounding.
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(FluidTypeId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((FluidNameId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(FluidNameId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // SpecificGravity at index 47 has no unit argument. Viscosity at 48 has its unit
            // directly after it at 49.
            if ((SpecificGravity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(SpecificGravity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Viscosity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(Viscosity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ViscosityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(ViscosityUOM));
            }
            // MolecularWt is written at index 50, but its unit, MolecularWtUOM, is far away at
            // index 67. When columns are reordered, these two must be tracked separately.
            if ((MolecularWt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(MolecularWt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // K at 51 and Compressibility at 52 have no unit arguments in this method, so only
            // their numeric values, or NULL, are stored.
            if ((K.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(K.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Compressibility.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(Compressibility.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // Bool arguments have no null case, so these columns always receive true or false and
            // are never NULL. A caller that has no value still has to choose one.
            this.Adapter.InsertCommand.Parameters[53].Value = ((bool)(IsSaturatedSteam));
            // TwoPhaseTypeId is also passed as a nullable double, the same as the fluid ids.
            if ((TwoPhaseTypeId.HasValue == true)) {
                // TwoPhaseTypeId = 2 is stored as 2.0 at index 54. When it is absent, index 54
                // becomes NULL, unlike the bool flag on either side of it, which cannot be NULL.
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(TwoPhaseTypeId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // IsLiquidOnlyAtInlet at 55 and IsLiqOnlyAtInlet_Tphase at 79 are two separate
            // arguments. Each is written as its own column, and nothing here keeps them in step.
            this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(IsLiquidOnlyAtInlet));
            // GasDensity at 56 and LiquidDensity at 57 share the single DensityUOM at 58. Both
            // densities must therefore be given in the same unit, since only one unit is stored
            // for the pair.
            if ((GasDensity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(GasDensity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((LiquidDensity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(LiquidDensity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((DensityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(DensityUOM));
            }
            // GasSpecificVolume at 59 and LiquidSpecificVolume at 60 share SpecificVolumeUOM at
            // 61, in the same way the two densities share one unit.
            if ((GasSpecificVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(GasSpecificVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((LiquidSpecificVolume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(LiquidSpecificVolume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((SpecificVolumeUOM == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(SpecificVolumeUOM));
            }
            // MassFlux at index 62 is followed directly by its unit at 63.
            if ((MassFlux.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(MassFlux.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((MassFluxUOM == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(MassFluxUOM));
            }
            // LiquidFlowRate at 64 and VaporFlowRate at 65 have no unit arguments of their own in
            // this method.
            if ((LiquidFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(LiquidFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((VaporFlowRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(VaporFlowRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // HasRuptureDisk at index 66 is a plain bool, so false is stored as false and never as
            // NULL.
            this.Adapter.InsertCommand.Parameters[66].Value = ((bool)(HasRuptureDisk));
            // MolecularWtUOM lands at 67 even though its value was written at 50. This index is
            // set only here, between HasRuptureDisk and IsPRVInstalled.
            if ((MolecularWtUOM == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(MolecularWtUOM));
            }
            // IsPRVInstalled at index 68 is a non-nullable flag, like the other bools, and is
            // always written as true or false.
            this.Adapter.InsertCommand.Parameters[68].Value = ((bool)(IsPRVInstalled));
            // Kc, Kd and Kb, at indexes 69 to 71, are doubles and become NULL when absent. None of
            // them has a unit argument.
            if ((Kc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((double)(Kc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Kd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((double)(Kd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Kb.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((double)(Kb.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            // Kv is an int, unlike the neighbouring K factors, which are doubles. Any fractional
            // part must already be dropped by the caller before this point.
            if ((Kv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(Kv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // Kw at index 73 goes back to double after the int Kv at 72. A Kw of 0.85 is kept
            // exactly as passed, while Kv accepts only whole numbers.
            if ((Kw.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(Kw.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // PreliminaryArea at 74 and PreliminaryFlow at 75 are stored as passed, with no unit
            // arguments. They are not computed here.
            if ((PreliminaryArea.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(PreliminaryArea.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((PreliminaryFlow.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(PreliminaryFlow.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // MultiValveID = 4 stores the int 4 at index 76. When it is absent, the column becomes
            // NULL even if IsMultiValve is true.
            if ((MultiValveID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(MultiValveID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // IsMultiValve and MultiValveID are stored independently of each other. Nothing here
            // checks that they agree.
            this.Adapter.InsertCommand.Parameters[77].Value = ((bool)(IsMultiValve));
            // IsHiddenForTree at 78 is written like every other flag, as a boxed bool.
            this.Adapter.InsertCommand.Parameters[78].Value = ((bool)(IsHiddenForTree));
            this.Adapter.InsertCommand.Parameters[79].Value = ((bool)(IsLiqOnlyAtInlet_Tphase));
            // From index 79 through 101 the arguments carry a _Tphase suffix. K_CpByCv_Tphase at
            // 80 is a double with no unit argument.
            if ((K_CpByCv_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((double)(K_CpByCv_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((CombinedSpecVolAt90PerP1_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((double)(CombinedSpecVolAt90PerP1_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            // The two combined specific-volume values put their units directly after them: 81 then
            // 82, and 83 then 84. The later _Tphase values instead gather their units at 95 to 99.
            if ((CombinedSpecVolAt90PerP1UOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(CombinedSpecVolAt90PerP1UOM_Tphase));
            }
            if ((CombinedSpecVolAtInlet_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(CombinedSpecVolAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((CombinedSpecVolAtInletUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(CombinedSpecVolAtInletUOM_Tphase));
            }
            // VaporPressure_Tphase at 85, LiqDensityAtInlet_Tphase at 86 and LiqSpecVolume_Tphase
            // at 87 pair with units at 95, 98 and 99. Those units are not in the same order as
            // these values.
            if ((VaporPressure_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(VaporPressure_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((LiqDensityAtInlet_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(LiqDensityAtInlet_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((LiqSpecVolume_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(LiqSpecVolume_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            // IsDensity_Tphase at 88, together with the flags at 92 to 94 and at 100 and 101, is
            // stored one column per flag. Nothing in this method requires exactly one of them to
            // be true.
            this.Adapter.InsertCommand.Parameters[88].Value = ((bool)(IsDensity_Tphase));
            // LiqDensityAt90PerSat_Tphase at 89 pairs with its unit at 96, and
            // SpecVolAt90PerSat_Tphase at 90 pairs with its unit at 97.
            if ((LiqDensityAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(LiqDensityAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((SpecVolAt90PerSat_Tphase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((double)(SpecVolAt90PerSat_Tphase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // IsResetSelection at 91 sits among the _Tphase flags in the parameter order, even
            // though it has no suffix. Its position is fixed by the argument order only.
            this.Adapter.InsertCommand.Parameters[91].Value = ((bool)(IsResetSelection));
            this.Adapter.InsertCommand.Parameters[92].Value = ((bool)(IsDensityAt90Per_Tphase));
            this.Adapter.InsertCommand.Parameters[93].Value = ((bool)(IsSpecVolAt90Per_Tphase));
            this.Adapter.InsertCommand.Parameters[94].Value = ((bool)(IsSpecVolume_Tphase));
            // The unit block from 95 to 99 follows this order: vapour pressure, density at 90
            // percent, specific volume at 90 percent, density at inlet, then liquid specific
            // volume. The values it refers to sit at 85, 89, 90, 86 and 87.
            if ((VaporPressureUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = ((string)(VaporPressureUOM_Tphase));
            }
            if ((LiqDensityAt90PerSatUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = ((string)(LiqDensityAt90PerSatUOM_Tphase));
            }
            if ((SpecVolAt90PerSatUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = ((string)(SpecVolAt90PerSatUOM_Tphase));
            }
            if ((LiqDensityAtInletUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = ((string)(LiqDensityAtInletUOM_Tphase));
            }
            if ((LiqSpecVolumeUOM_Tphase == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(LiqSpecVolumeUOM_Tphase));
            }
            // IsLiqDensityAtInlet_Tphase at 100 and IsLiqSpecVolume_Tphase at 101 close the
            // _Tphase group. Both always receive true or false.
            this.Adapter.InsertCommand.Parameters[100].Value = ((bool)(IsLiqDensityAtInlet_Tphase));
            this.Adapter.InsertCommand.Parameters[101].Value = ((bool)(IsLiqSpecVolume_Tphase));
            // bNoServiceData is stored as given, and the service fields are still written even
            // when it is true.
            this.Adapter.InsertCommand.Parameters[102].Value = ((bool)(bNoServiceData));
            // ISFireSizing at 103 does not control what follows. The fire-sizing values from 104
            // to 143 are written whether it is true or false, so a false flag can still be stored
            // alongside non-NULL values.
            this.Adapter.InsertCommand.Parameters[103].Value = ((bool)(ISFireSizing));
            if ((FireSizingMethod.HasValue == true)) {
                // FireSizingMethod = 1 stores the int 1 at index 104. No mapping or range check is
                // applied, and absence becomes NULL.
                this.Adapter.InsertCommand.Parameters[104].Value = ((int)(FireSizingMethod.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // The W_ values sit at 105 to 109 and their units at 110 to 113.
            // LatentHeatOfVaporization at 105 pairs with 110, WettedArea at 107 with 111,
            // AdditionalCapacity at 108 with 112, and ReqPressureFlow at 109 with 113.
            // W_EnvironmentFactor at 106 has no unit.
            if ((W_LatentHeatOfVaporization.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((double)(W_LatentHeatOfVaporization.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((W_EnvironmentFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((double)(W_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((W_WettedArea.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((double)(W_WettedArea.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((W_AdditionalCapacity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((double)(W_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((W_ReqPressureFlow.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((double)(W_ReqPressureFlow.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((W_LatentHeatOfVaporizationUOM == null)) {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = ((string)(W_LatentHeatOfVaporizationUOM));
            }
            // The parameter keeps the spelling W_WeetedAreaUOM, and it maps to index 111 by
            // position regardless of the name.
            if ((W_WeetedAreaUOM == null)) {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = ((string)(W_WeetedAreaUOM));
            }
            if ((W_AdditionalCapacityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = ((string)(W_AdditionalCapacityUOM));
            }
            if ((W_ReqPressureFlowUOM == null)) {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = ((string)(W_ReqPressureFlowUOM));
            }
            // ISTankData at 114 is written as given. The tank fields from 126 to 142 are still
            // written when it is false.
            this.Adapter.InsertCommand.Parameters[114].Value = ((bool)(ISTankData));
            if ((UW_EnvironmentFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((double)(UW_EnvironmentFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // IsCalculateFireSizingFactor at 116 is stored beside UW_FireSizingFactor at 117, and
            // nothing here computes the factor when the flag is true. The caller's value, or NULL,
            // is stored in either case.
            this.Adapter.InsertCommand.Parameters[116].Value = ((bool)(IsCalculateFireSizingFactor));
            if ((UW_FireSizingFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[117].Value = ((double)(UW_FireSizingFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // The UW_ values at 118 to 121 pair with units at 122 to 125, an offset of 4. For
            // example, UW_OperatingTemp at 118 goes with UW_OperatingTempUOM at 122.
            if ((UW_OperatingTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((double)(UW_OperatingTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((UW_OperatingPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((double)(UW_OperatingPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((UW_SurfaceArea.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((double)(UW_SurfaceArea.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((UW_AdditionalCapacity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[121].Value = ((double)(UW_AdditionalCapacity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((UW_OperatingTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = ((string)(UW_OperatingTempUOM));
            }
            if ((UW_OperatingPressureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = ((string)(UW_OperatingPressureUOM));
            }
            if ((UW_SurfaceAreaUOM == null)) {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = ((string)(UW_SurfaceAreaUOM));
            }
            if ((UW_AdditionalCapacityUOM == null)) {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = ((string)(UW_AdditionalCapacityUOM));
            }
            // TankShape is stored as a raw int with no range check.
            if ((TankShape.HasValue == true)) {
                // A null TankShape stores NULL at index 126, while the orientation and end flags
                // that follow still receive true or false.
                this.Adapter.InsertCommand.Parameters[126].Value = ((int)(TankShape.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // The orientation and end-type flags are separate columns. Nothing here stops both
            // members of a pair from being true or both being false.
            this.Adapter.InsertCommand.Parameters[127].Value = ((bool)(ISOrientationHorizontal));
            this.Adapter.InsertCommand.Parameters[128].Value = ((bool)(ISOrientationVertical));
            this.Adapter.InsertCommand.Parameters[129].Value = ((bool)(ISFlatEnds));
            this.Adapter.InsertCommand.Parameters[130].Value = ((bool)(ISHemispericalEnds));
            // The tank dimensions at 131 to 136 pair with units at 137 to 142, an offset of 6.
            // Diameter at 131 goes with DiameterUOM at 137, and SeamtoseamLength at 136 goes with
            // SeamtoseamLengthUOM at 142.
            if ((Diameter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[131].Value = ((double)(Diameter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Height.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[132].Value = ((double)(Height.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Elevation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((double)(Elevation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((LiquidDepth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((double)(LiquidDepth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((EndtoendLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((double)(EndtoendLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((SeamtoseamLength.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[136].Value = ((double)(SeamtoseamLength.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // The six dimension units are written in the same order as the six dimension values
            // above them.
            if ((DiameterUOM == null)) {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = ((string)(DiameterUOM));
            }
            if ((HeightUOM == null)) {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = ((string)(HeightUOM));
            }
            if ((ElevationUOM == null)) {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = ((string)(ElevationUOM));
            }
            if ((LiquidDepthUOM == null)) {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = ((string)(LiquidDepthUOM));
            }
            if ((EndtoendLengthUOM == null)) {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = ((string)(EndtoendLengthUOM));
            }
            if ((SeamtoseamLengthUOM == null)) {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = ((string)(SeamtoseamLengthUOM));
            }
            // UW_WallTemperature at 143 is followed directly by its unit at 144, unlike the
            // earlier UW_ values, whose units are grouped separately.
            if ((UW_WallTemperature.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((double)(UW_WallTemperature.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((UW_WallTemperatureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = ((string)(UW_WallTemperatureUOM));
            }
            // Application, OtherApplicationName and FluidOtherName, at 145 to 147, are free text.
            // Nothing here makes OtherApplicationName depend on the value of Application.
            if ((Application == null)) {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = ((string)(Application));
            }
            if ((OtherApplicationName == null)) {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = ((string)(OtherApplicationName));
            }
            if ((FluidOtherName == null)) {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = ((string)(FluidOtherName));
            }
            // ReactionForce at 148 is followed directly by its unit at 149, and each is set to
            // NULL on its own test.
            if ((ReactionForce.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[148].Value = ((double)(ReactionForce.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((ReactionForceUOM == null)) {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = ((string)(ReactionForceUOM));
            }
            // Noise at 150 is followed by NoiseUOM at 151. Noise100ft at 152 has no unit argument.
            if ((Noise.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[150].Value = ((double)(Noise.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((NoiseUOM == null)) {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = ((string)(NoiseUOM));
            }
            // Index 152 is the last one written, so the insert command needs at least 153
            // parameters. The order of all of them must match this argument list.
            if ((Noise100ft.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[152].Value = ((double)(Noise100ft.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            // The state is captured before opening so the finally block can tell whether this
            // method opened the connection. A connection the caller already had open is left open
            // for the caller to close.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask instead of an
            // equality check. If the state has the Open bit set together with another flag, such
            // as Executing or Fetching, the connection is not opened a second time.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The Connection property is dereferenced here, so it must be set before Insert is
                // called. For example, a connection that is Closed on entry lacks the Open bit, so
                // it is opened here and then closed in the finally block.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is declared outside the try block so that it can still be returned after
            // the finally block has run.
            int returnValue;
            // There is no catch block. An exception from ExecuteNonQuery passes to the caller, but
            // only after the finally block has run its close step.
            try {
                // Returns the row count reported by the provider. For a single-row insert this is
                // normally 1, but a statement that suppresses row counts can report another value.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry, and this happens even
                // when ExecuteNonQuery throws. Any other starting state is left for the caller to
                // handle.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // For example, a connection that was already Open on entry skips both the Open
                    // call above and this Close call, so the caller still owns an open connection
                    // afterwards.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count comes straight from ExecuteNonQuery and is not checked here. A result of 0
            // is returned to the caller without raising an error.
            return returnValue;
        }
    }
}
#pragma warning restore 1591

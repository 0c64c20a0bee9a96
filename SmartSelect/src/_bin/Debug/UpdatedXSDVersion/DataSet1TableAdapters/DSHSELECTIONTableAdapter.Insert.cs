/*
 * Inserts one row by copying 145 separately passed values into the adapter's insert command and
 * running it once. Insert walks its arguments in a fixed order and writes each into the command
 * parameter at the matching position, 0 through 144. Missing nullable numbers and null strings
 * become DBNull.Value, while the five bool arguments are copied unchanged. After every parameter
 * is set, it opens the command's connection if needed, executes, and closes the connection again
 * only if it started closed. Each call assigns every index, so no value from an earlier call is
 * left behind.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class DSHSELECTIONTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Returns the count that ExecuteNonQuery reports for the insert command. The method has no
        /// logic beyond two phases: first it fills every parameter by position, then it manages the
        /// connection around a single execution. Parameters are matched by index, not by name, so
        /// each argument's position in this signature must match its position in the command's
        /// parameter collection. An exception from opening or executing reaches the caller
        /// unchanged, and no count is returned in that case. The debugger attribute makes a
        /// debugger using Just My Code step over this method by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<short> LineIndexId, string LineItemGUID, System.Nullable<int> ConfigStatus, string StatusChars, string Description, System.Nullable<int> Lineid, System.Nullable<int> ParentLineId, System.Nullable<int> LineItemCounter, string Tag, string OrderCode, System.Nullable<int> Revision, System.Nullable<int> Application, System.Nullable<int> ProductBrand, System.Nullable<int> ValveModel, System.Nullable<int> Rating, System.Nullable<int> StubSize, System.Nullable<int> StubMaterial, System.Nullable<int> StubSchedule, System.Nullable<int> StubRating, System.Nullable<int> TrimChar, System.Nullable<int> TrimMatl, System.Nullable<int> NozzleMaterial, System.Nullable<int> BodyMaterial, System.Nullable<int> PadPlate, System.Nullable<int> PadPlateSize, System.Nullable<int> PadPlateMaterial, System.Nullable<int> RatingStd, System.Nullable<double> RatedCV, System.Nullable<int> Actuator, System.Nullable<int> Accessory, string UOM, System.Nullable<int> SteamInSize, System.Nullable<int> SWInSize, System.Nullable<int> SWOutSize, System.Nullable<int> SteamOutSize, System.Nullable<int> SteamOutMatl, System.Nullable<int> SWOutMatl, System.Nullable<int> SWInMatl, System.Nullable<int> SteamInMatl, System.Nullable<int> SteamInSch, System.Nullable<int> SWInSch, System.Nullable<int> SWOutSch, System.Nullable<int> SteamOutSch, System.Nullable<double> SteamInOD, System.Nullable<double> SWInOD, System.Nullable<double> SWOutOD, System.Nullable<double> SteamOutOD, System.Nullable<double> SteamInWall, System.Nullable<double> SWInWall, System.Nullable<double> SWOutWall, System.Nullable<double> SteamOutWall, System.Nullable<int> FLUID_TYPE, System.Nullable<double> SteamOutDesignTemp, System.Nullable<double> SWInDesignTemp, System.Nullable<double> SWOutDesignTemp, System.Nullable<double> SteamInDesignTemp, System.Nullable<int> ShutOff, System.Nullable<double> ShutOffPressure, System.Nullable<int> Travel, System.Nullable<int> SWFlangeRating, System.Nullable<int> SWFlangeSize, string Advisories, System.Nullable<int> CvCurveID, string BuildVersion, string CustomRating, string CustomStubSize, string CustomStubMaterial, string CustomStubSchedule, string CustomStubRating, string CustomPadPlate, string CustomPadPlateSize, string CustomPadPlateMaterial, string CustomRatingStd, string CustomTrimChar, string CustomNozzleMaterial, string CustomTrimMatl, string CustomShutOff, string CustomBodyMaterial, string CustomActuator, string CustomAccessory, string CustomSWFlangeRating, string CustomSWFlangeSize, string CustomPipeInSize, string CustomPipeOutSize, System.Nullable<int> ID_Revision, string ID_ProductInfo, System.Nullable<short> ID_Qty, string ID_Notes, System.Nullable<int> Service, string ID_CustRevision, string ID_RevisionDate, string ID_RequiredDate, string ID_CreationDate, string ID_ProjectDate, System.Nullable<int> ID_PlateLanguageID, string ID_PlateLanguage, string ID_LineNo, string ID_SerialNo, string ID_UserName, string ID_UserLocation, string ID_UserPhone, string ID_Plant, string ID_Area, string ID_UnitNumber, string ID_RevisionComments, string ID_Application, string ID_AreaClassification, string ID_LocationType, string ID_LocationDesc, string ID_ProtectionData, bool ID_IsCERequired, string ServiceConditionLabel1, string ServiceConditionLabel2, string ServiceConditionLabel3, string ServiceConditionLabel4, string ServiceConditionLabel5, string CustomApplication, bool IsCustomApplication, string Warnings, bool IsLocked, System.Nullable<double> TempInF, string CreatedBy, string EmailID, System.Nullable<int> Pin, string ModifiedBy, string DwgDimA, string DwgDimB, string DwgDimC, string PressureUOM, string MinAmbTemp, string MaxAmbTemp, bool IsDSHWithCV, System.Nullable<double> MinAmbientTemp, System.Nullable<double> MaxAmbientTemp, System.Nullable<double> DesignPressure, System.Nullable<short> ItemStatus, string ID_CustPartNo, string ID_LeadTime, System.Nullable<short> EndConnection, string CustomEndConnection, System.Nullable<int> LinerSize, System.Nullable<int> LinerSch, bool IsLinerApplied, System.Nullable<double> LinerOD, System.Nullable<double> LinerWallThickness) {
            // The nullable pattern begins here and repeats for every Nullable argument. If
            // HasValue is true, the unwrapped value is boxed into Value. Otherwise DBNull.Value is
            // stored. For example, LineIndexId = 7 stores a boxed short 7 in Parameters[0], and
            // LineIndexId = null stores DBNull.Value. The (short) cast does not change the value,
            // because Value is already a short. The boxed runtime type is still Int16, which the
            // provider can use when it infers the parameter type.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // In ADO.NET, DBNull.Value is the standard way to send SQL NULL. A parameter whose
                // Value is a plain C# null can be treated as not supplied rather than as NULL, so
                // every absent value below is replaced with DBNull.Value.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // The reference-type pattern begins here and repeats for every string argument. Only a
            // null reference is turned into DBNull.Value. An empty string "" is not null, so it is
            // stored as an empty string, and the column receives empty text rather than NULL.
            // Callers who want NULL for blank input must pass null themselves.
            if ((LineItemGUID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // The same nullable test is used for int values. For example, ConfigStatus = 3 stores
            // a boxed int 3 in Parameters[2], and no value stores DBNull.Value. The (int) cast
            // does not change the value.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((StatusChars == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(StatusChars));
            }
            if ((Description == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Description));
            }
            // Lineid and ParentLineId are both int? and sit next to each other at indices 5 and 6.
            // Because binding is by position, swapping them at a call site compiles without error
            // and stores each value in the other's column.
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(ParentLineId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Tag == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Tag));
            }
            if ((OrderCode == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(OrderCode));
            }
            // Indices 10 through 29 are the configuration-choice arguments. All of them are
            // nullable ints except RatedCV, a double at index 27. Each one follows the
            // HasValue/DBNull pattern, so any selection the caller leaves unset is stored as NULL
            // rather than as zero.
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Application.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(Application.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ProductBrand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(ProductBrand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ValveModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(ValveModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Rating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(Rating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((StubSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(StubSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((StubMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(StubMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((StubSchedule.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(StubSchedule.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((StubRating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(StubRating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((TrimChar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(TrimChar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((TrimMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(TrimMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((NozzleMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(NozzleMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((BodyMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(BodyMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((PadPlate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(PadPlate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PadPlateSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(PadPlateSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PadPlateMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(PadPlateMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RatingStd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(RatingStd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // RatedCV is the first double parameter. The value is boxed as a double without any
            // rounding or range check, so NaN or infinity would be passed to the provider as-is.
            // Whether the database accepts those values depends on the command's parameter and
            // column types.
            if ((RatedCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(RatedCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Actuator.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(Actuator.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Accessory.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(Accessory.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // UOM is the only string among indices 27 through 60. Like the other strings, it uses
            // the null check rather than HasValue.
            if ((UOM == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(UOM));
            }
            // Indices 31 to 34 hold four sizes in the order SteamIn, SWIn, SWOut, SteamOut. The
            // blocks that follow use different orders for the same four ends, so each group must
            // be read by its index rather than assumed to match this one.
            if ((SteamInSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(SteamInSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((SWInSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((int)(SWInSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((SWOutSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((int)(SWOutSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((SteamOutSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(SteamOutSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // Indices 35 to 38 hold materials in the reverse order: SteamOut, SWOut, SWIn,
            // SteamIn. For example, SWInMatl is at 37, while SWInSize is at 32.
            if ((SteamOutMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(SteamOutMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((SWOutMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(SWOutMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SWInMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(SWInMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((SteamInMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(SteamInMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // Indices 39 to 42 hold schedules in the order SteamIn, SWIn, SWOut, SteamOut, which
            // is the same order as the sizes and not the materials.
            if ((SteamInSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(SteamInSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((SWInSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(SWInSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SWOutSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((int)(SWOutSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((SteamOutSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(SteamOutSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // Indices 43 to 46 hold the four outside diameters as doubles, in the same SteamIn,
            // SWIn, SWOut, SteamOut order as the sizes. An unset diameter becomes NULL rather than
            // 0.0.
            if ((SteamInOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(SteamInOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((SWInOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(SWInOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SWOutOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(SWOutOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((SteamOutOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(SteamOutOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // Indices 47 to 50 hold the wall thicknesses as doubles, in the same order as the
            // diameters. For example, SWOutWall is at 49, two steps after SteamInWall at 47.
            if ((SteamInWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(SteamInWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((SWInWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(SWInWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((SWOutWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(SWOutWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((SteamOutWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(SteamOutWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE is an int at index 51. It sits between the double wall and
            // design-temperature groups, so its cast differs from its neighbours.
            if ((FLUID_TYPE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(FLUID_TYPE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // Indices 52 to 55 hold design temperatures in yet another order: SteamOut, SWIn,
            // SWOut, SteamIn. For example, SteamInDesignTemp is last at 55, even though SteamIn
            // comes first in the size and diameter groups.
            if ((SteamOutDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(SteamOutDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((SWInDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(SWInDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((SWOutDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(SWOutDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((SteamInDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(SteamInDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // ShutOff is an int at 56 and ShutOffPressure is a double at 57. The two are written
            // independently, so a pressure can be stored with no shut-off value, or the reverse.
            // Nothing here ties them together.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(ShutOff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(ShutOffPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Travel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(Travel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((SWFlangeRating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(SWFlangeRating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((SWFlangeSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(SWFlangeSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // Advisories at index 61 is free text. Any length is accepted here, and any limit
            // comes only from the parameter or column definition.
            if ((Advisories == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(Advisories));
            }
            if ((CvCurveID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((int)(CvCurveID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // BuildVersion at index 63 is stored from whatever string the caller passes. It is not
            // read or computed inside this method.
            if ((BuildVersion == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(BuildVersion));
            }
            // Indices 64 to 83 are a run of twenty string parameters. Each is set by the
            // null-to-DBNull rule, and their order does not match the order of the numeric choices
            // at indices 14 to 29.
            if ((CustomRating == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(CustomRating));
            }
            if ((CustomStubSize == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(CustomStubSize));
            }
            if ((CustomStubMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(CustomStubMaterial));
            }
            if ((CustomStubSchedule == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(CustomStubSchedule));
            }
            if ((CustomStubRating == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(CustomStubRating));
            }
            if ((CustomPadPlate == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(CustomPadPlate));
            }
            if ((CustomPadPlateSize == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(CustomPadPlateSize));
            }
            if ((CustomPadPlateMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(CustomPadPlateMaterial));
            }
            if ((CustomRatingStd == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(CustomRatingStd));
            }
            if ((CustomTrimChar == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(CustomTrimChar));
            }
            if ((CustomNozzleMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(CustomNozzleMaterial));
            }
            if ((CustomTrimMatl == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(CustomTrimMatl));
            }
            if ((CustomShutOff == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(CustomShutOff));
            }
            if ((CustomBodyMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(CustomBodyMaterial));
            }
            if ((CustomActuator == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(CustomActuator));
            }
            if ((CustomAccessory == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(CustomAccessory));
            }
            if ((CustomSWFlangeRating == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(CustomSWFlangeRating));
            }
            if ((CustomSWFlangeSize == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(CustomSWFlangeSize));
            }
            if ((CustomPipeInSize == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(CustomPipeInSize));
            }
            if ((CustomPipeOutSize == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(CustomPipeOutSize));
            }
            // ID_Revision at index 84 is a nullable int. It is written independently of the
            // earlier Revision argument at index 10, so the two can hold different values in the
            // same row.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((ID_ProductInfo == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(ID_ProductInfo));
            }
            // ID_Qty is a nullable short at index 86. Because the parameter is typed short, a
            // caller cannot pass a quantity above 32767 without failing to compile or converting
            // it first.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((ID_Notes == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(ID_Notes));
            }
            if ((Service.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((int)(Service.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((ID_CustRevision == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(ID_CustRevision));
            }
            // The four date arguments at indices 90 to 93 are strings, not DateTime values. They
            // are passed through unparsed, so any text, including a blank or a badly formed date,
            // reaches the database as given.
            if ((ID_RevisionDate == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_RequiredDate == null)) {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = ((string)(ID_RequiredDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = ((string)(ID_ProjectDate));
            }
            // ID_PlateLanguageID (int, index 94) and ID_PlateLanguage (string, index 95) are set
            // separately. Nothing here checks that the name matches the id.
            if ((ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((int)(ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((ID_PlateLanguage == null)) {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = ((string)(ID_PlateLanguage));
            }
            if ((ID_LineNo == null)) {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = ((string)(ID_LineNo));
            }
            if ((ID_SerialNo == null)) {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = ((string)(ID_SerialNo));
            }
            // The user, plant and location text fields at indices 98 to 109 all follow the same
            // null rule. Empty strings are kept as empty rather than turned into NULL.
            if ((ID_UserName == null)) {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = ((string)(ID_UserName));
            }
            if ((ID_UserLocation == null)) {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = ((string)(ID_UserLocation));
            }
            if ((ID_UserPhone == null)) {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = ((string)(ID_UserPhone));
            }
            if ((ID_Plant == null)) {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = ((string)(ID_Plant));
            }
            if ((ID_Area == null)) {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = ((string)(ID_Area));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = ((string)(ID_UnitNumber));
            }
            if ((ID_RevisionComments == null)) {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = ((string)(ID_LocationDesc));
            }
            if ((ID_ProtectionData == null)) {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = ((string)(ID_ProtectionData));
            }
            // ID_IsCERequired is a plain bool, so this has no null branch. Index 110 always
            // receives true or false, and it can never be stored as NULL from this method.
            this.Adapter.InsertCommand.Parameters[110].Value = ((bool)(ID_IsCERequired));
            // The five ServiceConditionLabel strings at indices 111 to 115 are independent. A
            // caller may set label 3 and leave labels 1 and 2 null, and each one is stored exactly
            // as passed.
            if ((ServiceConditionLabel1 == null)) {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = ((string)(ServiceConditionLabel1));
            }
            if ((ServiceConditionLabel2 == null)) {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = ((string)(ServiceConditionLabel2));
            }
            if ((ServiceConditionLabel3 == null)) {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = ((string)(ServiceConditionLabel3));
            }
            if ((ServiceConditionLabel4 == null)) {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = ((string)(ServiceConditionLabel4));
            }
            if ((ServiceConditionLabel5 == null)) {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = ((string)(ServiceConditionLabel5));
            }
            if ((CustomApplication == null)) {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = ((string)(CustomApplication));
            }
            // IsCustomApplication is a non-nullable bool at index 117. It is written without
            // reference to CustomApplication at 116, so the flag can be true while the text is
            // NULL, or the reverse.
            this.Adapter.InsertCommand.Parameters[117].Value = ((bool)(IsCustomApplication));
            if ((Warnings == null)) {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = ((string)(Warnings));
            }
            // IsLocked at index 119 is always written as true or false. Any locking effect depends
            // on code that reads this column afterward, because this method does not act on it.
            this.Adapter.InsertCommand.Parameters[119].Value = ((bool)(IsLocked));
            // TempInF is a nullable double at index 120. It is stored exactly as passed, and no
            // unit conversion happens here.
            if ((TempInF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((double)(TempInF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = ((string)(CreatedBy));
            }
            if ((EmailID == null)) {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = ((string)(EmailID));
            }
            // Pin is a nullable int at index 123, placed between the CreatedBy/EmailID strings and
            // the ModifiedBy string.
            if ((Pin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((int)(Pin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((ModifiedBy == null)) {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = ((string)(ModifiedBy));
            }
            if ((DwgDimA == null)) {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = ((string)(DwgDimA));
            }
            if ((DwgDimB == null)) {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = ((string)(DwgDimB));
            }
            if ((DwgDimC == null)) {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = ((string)(DwgDimC));
            }
            if ((PressureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = ((string)(PressureUOM));
            }
            // MinAmbTemp and MaxAmbTemp at 129 and 130 are strings, while MinAmbientTemp and
            // MaxAmbientTemp at 132 and 133 are doubles. Both pairs are written independently, and
            // nothing here keeps the text and numeric forms consistent.
            if ((MinAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = ((string)(MinAmbTemp));
            }
            if ((MaxAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = ((string)(MaxAmbTemp));
            }
            // IsDSHWithCV is the fourth of the five bool parameters, at index 131. It is always
            // written, with false stored as false rather than NULL.
            this.Adapter.InsertCommand.Parameters[131].Value = ((bool)(IsDSHWithCV));
            if ((MinAmbientTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[132].Value = ((double)(MinAmbientTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((MaxAmbientTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((double)(MaxAmbientTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((DesignPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((double)(DesignPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // ItemStatus is a nullable short at index 135. It uses the same HasValue test as
            // LineIndexId and ID_Qty.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((ID_CustPartNo == null)) {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = ((string)(ID_CustPartNo));
            }
            if ((ID_LeadTime == null)) {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = ((string)(ID_LeadTime));
            }
            // EndConnection is a nullable short at 138 and CustomEndConnection is a string at 139.
            // As with the other Custom fields, the two are stored separately.
            if ((EndConnection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[138].Value = ((short)(EndConnection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((CustomEndConnection == null)) {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = ((string)(CustomEndConnection));
            }
            if ((LinerSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[140].Value = ((int)(LinerSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((LinerSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[141].Value = ((int)(LinerSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            // IsLinerApplied at index 142 is always written. The liner size, schedule, diameter
            // and wall values around it are stored whether this flag is true or false.
            this.Adapter.InsertCommand.Parameters[142].Value = ((bool)(IsLinerApplied));
            if ((LinerOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((double)(LinerOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            // LinerWallThickness at index 144 is the last parameter written. Adding a column means
            // adding an argument, a parameter at the same position in the command, and an
            // assignment block with the matching index.
            if ((LinerWallThickness.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[144].Value = ((double)(LinerWallThickness.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            // The state is captured before any open, so the finally block can tell whether this
            // method opened the connection. If the state were read after Open(), every call would
            // see Open and never close the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // by equality. For example, a state of Open | Executing masked with Open gives Open,
            // and the connection is not reopened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open() throws, the exception leaves the method before the try block is
                // entered. The connection was never opened, so there is nothing to close.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // The result is declared outside the try block so it can be returned after the finally
            // block has run.
            int returnValue;
            try {
                // The single execution sends all 145 parameter values. ExecuteNonQuery returns the
                // rows-affected count reported by the provider, which is normally 1 for a one-row
                // insert. The provider can report a different count, depending on the command text
                // and server settings.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // This runs whether the execution succeeds or throws. Only a starting state of
                // exactly Closed causes a close here. If the caller had already opened the
                // connection, for example to share it or use a transaction, it is left open for
                // the caller to manage.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The rows-affected count is returned to the caller unchanged. No check is made that
            // it equals 1.
            return returnValue;
        }
    }
}

/*
 * Deletes one database row through a data adapter's DeleteCommand, identifying the row by the full
 * set of its original column values rather than by a key alone. Delete writes 144 arguments into
 * 287 positional command parameters in a fixed order. The first argument fills index 0 by itself.
 * Every later argument fills a pair: a 0/1 null flag, then the value or DBNull. Once every
 * parameter is set, it opens the command's connection if needed, runs the command once, closes the
 * connection again only if it was closed before, and returns the affected-row count. Indices must
 * stay aligned with the DeleteCommand's parameter collection.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class DSHSELECTIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Marked as the default Delete method for data-source binding, so designers and object
        /// data sources pick it when a row is removed. It writes straight into the adapter's
        /// DeleteCommand parameters and executes the command; it does not touch any DataTable or
        /// DataRow. Every parameter from index 0 to 286 is overwritten on each call, so no value
        /// carries over from an earlier Delete on the same adapter. For string and nullable
        /// arguments, null means the original column was null. The bool arguments cannot express
        /// null. Exceptions from opening the connection or executing the command reach the caller
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(
                    global::System.Nullable<short> Original_LineIndexId, 
                    string Original_LineItemGUID, 
                    global::System.Nullable<int> Original_ConfigStatus, 
                    string Original_StatusChars, 
                    string Original_Description, 
                    global::System.Nullable<int> Original_Lineid, 
                    global::System.Nullable<int> Original_ParentLineId, 
                    global::System.Nullable<int> Original_LineItemCounter, 
                    string Original_Tag, 
                    string Original_OrderCode, 
                    global::System.Nullable<int> Original_Revision, 
                    global::System.Nullable<int> Original_Application, 
                    global::System.Nullable<int> Original_ProductBrand, 
                    global::System.Nullable<int> Original_ValveModel, 
                    global::System.Nullable<int> Original_Rating, 
                    global::System.Nullable<int> Original_StubSize, 
                    global::System.Nullable<int> Original_StubMaterial, 
                    global::System.Nullable<int> Original_StubSchedule, 
                    global::System.Nullable<int> Original_StubRating, 
                    global::System.Nullable<int> Original_TrimChar, 
                    global::System.Nullable<int> Original_TrimMatl, 
                    global::System.Nullable<int> Original_NozzleMaterial, 
                    global::System.Nullable<int> Original_BodyMaterial, 
                    global::System.Nullable<int> Original_PadPlate, 
                    global::System.Nullable<int> Original_PadPlateSize, 
                    global::System.Nullable<int> Original_PadPlateMaterial, 
                    global::System.Nullable<int> Original_RatingStd, 
                    global::System.Nullable<double> Original_RatedCV, 
                    global::System.Nullable<int> Original_Actuator, 
                    global::System.Nullable<int> Original_Accessory, 
                    string Original_UOM, 
                    global::System.Nullable<int> Original_SteamInSize, 
                    global::System.Nullable<int> Original_SWInSize, 
                    global::System.Nullable<int> Original_SWOutSize, 
                    global::System.Nullable<int> Original_SteamOutSize, 
                    global::System.Nullable<int> Original_SteamOutMatl, 
                    global::System.Nullable<int> Original_SWOutMatl, 
                    global::System.Nullable<int> Original_SWInMatl, 
                    global::System.Nullable<int> Original_SteamInMatl, 
                    global::System.Nullable<int> Original_SteamInSch, 
                    global::System.Nullable<int> Original_SWInSch, 
                    global::System.Nullable<int> Original_SWOutSch, 
                    global::System.Nullable<int> Original_SteamOutSch, 
                    global::System.Nullable<double> Original_SteamInOD, 
                    global::System.Nullable<double> Original_SWInOD, 
                    global::System.Nullable<double> Original_SWOutOD, 
                    global::System.Nullable<double> Original_SteamOutOD, 
                    global::System.Nullable<double> Original_SteamInWall, 
                    global::System.Nullable<double> Original_SWInWall, 
                    global::System.Nullable<double> Original_SWOutWall, 
                    global::System.Nullable<double> Original_SteamOutWall, 
                    global::System.Nullable<int> Original_FLUID_TYPE, 
                    global::System.Nullable<double> Original_SteamOutDesignTemp, 
                    global::System.Nullable<double> Original_SWInDesignTemp, 
                    global::System.Nullable<double> Original_SWOutDesignTemp, 
                    global::System.Nullable<double> Original_SteamInDesignTemp, 
                    global::System.Nullable<int> Original_ShutOff, 
                    global::System.Nullable<double> Original_ShutOffPressure, 
                    global::System.Nullable<int> Original_Travel, 
                    global::System.Nullable<int> Original_SWFlangeRating, 
                    global::System.Nullable<int> Original_SWFlangeSize, 
                    string Original_Advisories, 
                    global::System.Nullable<int> Original_CvCurveID, 
                    string Original_BuildVersion, 
                    string Original_CustomRating, 
                    string Original_CustomStubSize, 
                    string Original_CustomStubMaterial, 
                    string Original_CustomStubSchedule, 
                    string Original_CustomStubRating, 
                    string Original_CustomPadPlate, 
                    string Original_CustomPadPlateSize, 
                    string Original_CustomPadPlateMaterial, 
                    string Original_CustomRatingStd, 
                    string Original_CustomTrimChar, 
                    string Original_CustomNozzleMaterial, 
                    string Original_CustomTrimMatl, 
                    string Original_CustomShutOff, 
                    string Original_CustomBodyMaterial, 
                    string Original_CustomActuator, 
                    string Original_CustomAccessory, 
                    string Original_CustomSWFlangeRating, 
                    string Original_CustomSWFlangeSize, 
                    string Original_CustomPipeInSize, 
                    string Original_CustomPipeOutSize, 
                    global::System.Nullable<int> Original_ID_Revision, 
                    string Original_ID_ProductInfo, 
                    global::System.Nullable<short> Original_ID_Qty, 
                    string Original_ID_Notes, 
                    global::System.Nullable<int> Original_Service, 
                    string Original_ID_CustRevision, 
                    string Original_ID_RevisionDate, 
                    string Original_ID_RequiredDate, 
                    string Original_ID_CreationDate, 
                    string Original_ID_ProjectDate, 
                    global::System.Nullable<int> Original_ID_PlateLanguageID, 
                    string Original_ID_PlateLanguage, 
                    string Original_ID_LineNo, 
                    string Original_ID_SerialNo, 
                    string Original_ID_UserName, 
                    string Original_ID_UserLocation, 
                    string Original_ID_UserPhone, 
                    string Original_ID_Plant, 
                    string Original_ID_Area, 
                    string Original_ID_UnitNumber, 
                    string Original_ID_RevisionComments, 
                    string Original_ID_Application, 
                    string Original_ID_AreaClassification, 
                    string Original_ID_LocationType, 
                    string Original_ID_LocationDesc, 
                    string Original_ID_ProtectionData, 
                    bool Original_ID_IsCERequired, 
                    string Original_ServiceConditionLabel1, 
                    string Original_ServiceConditionLabel2, 
                    string Original_ServiceConditionLabel3, 
                    string Original_ServiceConditionLabel4, 
                    string Original_ServiceConditionLabel5, 
                    string Original_CustomApplication, 
                    bool Original_IsCustomApplication, 
                    bool Original_IsLocked, 
                    global::System.Nullable<double> Original_TempInF, 
                    string Original_CreatedBy, 
                    string Original_EmailID, 
                    global::System.Nullable<int> Original_Pin, 
                    string Original_ModifiedBy, 
                    string Original_DwgDimA, 
                    string Original_DwgDimB, 
                    string Original_DwgDimC, 
                    string Original_PressureUOM, 
                    string Original_MinAmbTemp, 
                    string Original_MaxAmbTemp, 
                    bool Original_IsDSHWithCV, 
                    global::System.Nullable<double> Original_MinAmbientTemp, 
                    global::System.Nullable<double> Original_MaxAmbientTemp, 
                    global::System.Nullable<double> Original_DesignPressure, 
                    global::System.Nullable<short> Original_ItemStatus, 
                    string Original_ID_CustPartNo, 
                    string Original_ID_LeadTime, 
                    global::System.Nullable<short> Original_EndConnection, 
                    string Original_CustomEndConnection, 
                    global::System.Nullable<int> Original_LinerSize, 
                    global::System.Nullable<int> Original_LinerSch, 
                    bool Original_IsLinerApplied, 
                    global::System.Nullable<double> Original_LinerOD, 
                    global::System.Nullable<double> Original_LinerWallThickness) {
            // Original_LineIndexId is the only argument with a single parameter and no null flag,
            // so it alone occupies index 0. Every later argument at position p (counting
            // LineIndexId as 0) writes its flag to index 2p-1 and its value to index 2p. For
            // example, Original_LineItemGUID at p=1 uses indices 1 and 2.
            if ((Original_LineIndexId.HasValue == true)) {
                // The nullable's Value is already a short, so the cast changes nothing. Assigning
                // to Parameter.Value boxes it as an object for the provider.
                this.Adapter.DeleteCommand.Parameters[0].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                // A missing LineIndexId is sent as DBNull.Value, the ADO.NET marker for SQL NULL,
                // instead of a C# null. No flag is set alongside it, unlike every pair that
                // follows.
                this.Adapter.DeleteCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings are checked with == null because they are reference types, while the
            // value-type columns below use HasValue. An empty string is not null, so it takes the
            // else branch: flag 0 and value "" are sent.
            if ((Original_LineItemGUID == null)) {
                // Flag 1 marks the original as absent. It is a boxed int, not a bool, which
                // matches the 0/1 convention used by every pair in this method.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                // The value slot gets DBNull whenever its flag is 1, so the two halves of a pair
                // never disagree about whether a value exists.
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                // For example, a GUID string "x" gives Parameters[1] = 0 and Parameters[2] = "x".
                // Flag 0 always travels with a real value.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                // The (string) cast is a no-op on a string argument; the reference is stored as
                // the parameter's value.
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_LineItemGUID));
            }
            // From here on, nullable value types follow the same pair rule as strings, but they
            // test HasValue. ConfigStatus sits at p=2, so it uses indices 3 and 4.
            if ((Original_ConfigStatus.HasValue == true)) {
                // Traced example: ConfigStatus = 5 leads to Parameters[3] = 0 and Parameters[4] =
                // 5.
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_ConfigStatus.Value));
            }
            else {
                // With no ConfigStatus, Parameters[3] = 1 and Parameters[4] = DBNull. The branch
                // order is the reverse of the string checks above, where null is tested first, but
                // the outcome per case is the same.
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // StatusChars is p=3, so it fills indices 5 and 6. Index 2p-1 is the flag and index 2p
            // the value, as for every pair.
            if ((Original_StatusChars == null)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_StatusChars));
            }
            // Description is p=4, so it fills indices 7 and 8. Reordering the arguments of this
            // method without reordering these indices would silently put one column's value into
            // another's slot.
            if ((Original_Description == null)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_Description));
            }
            // Lineid gets a flag/value pair at 9 and 10. LineIndexId, by contrast, has no flag, so
            // the two id-like arguments are treated differently.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((int)(Original_Lineid.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // A ParentLineId of 0 has a value, so it is sent as flag 0 and value 0. Only an empty
            // nullable produces flag 1 and DBNull.
            if ((Original_ParentLineId.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((int)(Original_ParentLineId.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // LineItemCounter fills indices 13 and 14. The int cast only unwraps the nullable; no
            // range check or conversion takes place.
            if ((Original_LineItemCounter.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((int)(Original_LineItemCounter.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Tag is sent exactly as given. A string of spaces or an empty string counts as
            // present and is not trimmed or turned into DBNull.
            if ((Original_Tag == null)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((string)(Original_Tag));
            }
            // OrderCode fills indices 17 and 18 with the same null-first string branch as Tag.
            if ((Original_OrderCode == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_OrderCode));
            }
            // Traced example: Revision = null gives Parameters[19] = 1 and Parameters[20] =
            // DBNull; Revision = 3 gives Parameters[19] = 0 and Parameters[20] = 3.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // Application fills indices 21 and 22. Its int value is unrelated to the
            // ID_Application string argument, which gets its own pair at 209 and 210.
            if ((Original_Application.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((int)(Original_Application.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // ProductBrand (23, 24) and ValveModel (25, 26) are adjacent int pairs. Because both
            // are Nullable<int>, swapping them at a call site compiles without error and only
            // changes which slot each value reaches.
            if ((Original_ProductBrand.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((int)(Original_ProductBrand.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Original_ValveModel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((int)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Rating fills 27 and 28. Its free-text counterpart CustomRating is a separate string
            // pair much further down, at 127 and 128.
            if ((Original_Rating.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((int)(Original_Rating.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // The four Stub arguments (Size, Material, Schedule, Rating) fill the consecutive
            // pairs 29–36 in that order, each as an int or DBNull.
            if ((Original_StubSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((int)(Original_StubSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Original_StubMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((int)(Original_StubMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Original_StubSchedule.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((int)(Original_StubSchedule.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Original_StubRating.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((int)(Original_StubRating.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // TrimChar (37, 38) comes before TrimMatl (39, 40) here. In the Custom string run
            // below, CustomNozzleMaterial sits between CustomTrimChar and CustomTrimMatl, so the
            // two groups do not share one order.
            if ((Original_TrimChar.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((int)(Original_TrimChar.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Original_TrimMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((int)(Original_TrimMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Original_NozzleMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((int)(Original_NozzleMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // BodyMaterial fills 43 and 44. The following PadPlate, PadPlateSize and
            // PadPlateMaterial pairs run from 45 to 50.
            if ((Original_BodyMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((int)(Original_BodyMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((int)(Original_PadPlate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlateSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((int)(Original_PadPlateSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlateMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((int)(Original_PadPlateMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // RatingStd fills 51 and 52. It is the last int pair before the first double-valued
            // column.
            if ((Original_RatingStd.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((int)(Original_RatingStd.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // RatedCV is the first double argument. Traced example: 1.5 gives Parameters[53] = 0
            // and Parameters[54] = 1.5. The double is passed unchanged, with no rounding, so it
            // reaches the command exactly as the caller held it.
            if ((Original_RatedCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((double)(Original_RatedCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Actuator (55, 56) and Accessory (57, 58) are int pairs. The matching free-text
            // values come later as CustomActuator and CustomAccessory.
            if ((Original_Actuator.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((int)(Original_Actuator.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_Accessory.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((int)(Original_Accessory.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // UOM is a string pair (59, 60) placed inside a run of int columns. Its null test
            // therefore uses == null rather than HasValue.
            if ((Original_UOM == null)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((string)(Original_UOM));
            }
            // The size pairs 61–68 follow the order SteamIn, SWIn, SWOut, SteamOut. Keep this
            // sequence in mind when editing, because the material pairs that follow use a
            // different one.
            if ((Original_SteamInSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((int)(Original_SteamInSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((int)(Original_SWInSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((int)(Original_SWOutSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((int)(Original_SteamOutSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // The material pairs 69–76 run SteamOut, SWOut, SWIn, SteamIn, the reverse of the size
            // order just above. All four are Nullable<int>, so a misordered argument would not be
            // caught at compile time.
            if ((Original_SteamOutMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((int)(Original_SteamOutMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((int)(Original_SWOutMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((int)(Original_SWInMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((int)(Original_SteamInMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // The schedule pairs 77–84 go back to the SteamIn, SWIn, SWOut, SteamOut order used
            // for sizes.
            if ((Original_SteamInSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((int)(Original_SteamInSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((int)(Original_SWInSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((int)(Original_SWOutSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((int)(Original_SteamOutSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            // The OD pairs 85–92 are doubles in SteamIn, SWIn, SWOut, SteamOut order. Each is
            // unwrapped from its nullable and boxed as a double.
            if ((Original_SteamInOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((double)(Original_SteamInOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((double)(Original_SWInOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((double)(Original_SWOutOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((double)(Original_SteamOutOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // The wall pairs 93–100 are doubles in the same four-way order as the OD pairs.
            if ((Original_SteamInWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((double)(Original_SteamInWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((double)(Original_SWInWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((double)(Original_SWOutWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((double)(Original_SteamOutWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE is an int pair (101, 102) placed between two runs of double pairs. Only
            // the cast differs from its neighbours.
            if ((Original_FLUID_TYPE.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((int)(Original_FLUID_TYPE.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // The design-temperature doubles at 103–110 run SteamOut, SWIn, SWOut, SteamIn. This
            // is a third ordering, different from both the size and the material runs.
            if ((Original_SteamOutDesignTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((double)(Original_SteamOutDesignTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInDesignTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((double)(Original_SWInDesignTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutDesignTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((double)(Original_SWOutDesignTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInDesignTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((double)(Original_SteamInDesignTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // ShutOff is an int pair (111, 112). ShutOffPressure right after it is a double pair
            // (113, 114).
            if ((Original_ShutOff.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((int)(Original_ShutOff.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffPressure.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((double)(Original_ShutOffPressure.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // Travel fills 115 and 116. SWFlangeRating and SWFlangeSize follow as int pairs at
            // 117–120.
            if ((Original_Travel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((int)(Original_Travel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_SWFlangeRating.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((int)(Original_SWFlangeRating.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_SWFlangeSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((int)(Original_SWFlangeSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            // Advisories is a string pair at 121 and 122. An empty advisory text is still sent as
            // a present value with flag 0.
            if ((Original_Advisories == null)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((string)(Original_Advisories));
            }
            // CvCurveID is an int pair at 123 and 124, placed between the Advisories and
            // BuildVersion strings.
            if ((Original_CvCurveID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((int)(Original_CvCurveID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // BuildVersion is compared as a plain string at 125 and 126; nothing here parses or
            // normalises it.
            if ((Original_BuildVersion == null)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((string)(Original_BuildVersion));
            }
            // Twenty Custom string pairs fill 127–166. A null Custom argument sends flag 1 and
            // DBNull, which is distinct from an empty Custom string (flag 0, value "").
            if ((Original_CustomRating == null)) {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[128].Value = ((string)(Original_CustomRating));
            }
            if ((Original_CustomStubSize == null)) {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[130].Value = ((string)(Original_CustomStubSize));
            }
            if ((Original_CustomStubMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[132].Value = ((string)(Original_CustomStubMaterial));
            }
            if ((Original_CustomStubSchedule == null)) {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[134].Value = ((string)(Original_CustomStubSchedule));
            }
            // CustomStubRating (135, 136) closes the four-part stub group. The CustomPadPlate,
            // CustomPadPlateSize and CustomPadPlateMaterial pairs that follow use 137–142.
            if ((Original_CustomStubRating == null)) {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[136].Value = ((string)(Original_CustomStubRating));
            }
            if ((Original_CustomPadPlate == null)) {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[138].Value = ((string)(Original_CustomPadPlate));
            }
            if ((Original_CustomPadPlateSize == null)) {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[140].Value = ((string)(Original_CustomPadPlateSize));
            }
            if ((Original_CustomPadPlateMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[142].Value = ((string)(Original_CustomPadPlateMaterial));
            }
            if ((Original_CustomRatingStd == null)) {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[144].Value = ((string)(Original_CustomRatingStd));
            }
            // CustomTrimChar (145, 146) is followed by CustomNozzleMaterial (147, 148) and only
            // then by CustomTrimMatl (149, 150).
            if ((Original_CustomTrimChar == null)) {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[146].Value = ((string)(Original_CustomTrimChar));
            }
            if ((Original_CustomNozzleMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[148].Value = ((string)(Original_CustomNozzleMaterial));
            }
            if ((Original_CustomTrimMatl == null)) {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[150].Value = ((string)(Original_CustomTrimMatl));
            }
            // CustomShutOff (151, 152) and CustomBodyMaterial (153, 154) follow the same
            // null-first string pattern as the other Custom pairs.
            if ((Original_CustomShutOff == null)) {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[152].Value = ((string)(Original_CustomShutOff));
            }
            if ((Original_CustomBodyMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[154].Value = ((string)(Original_CustomBodyMaterial));
            }
            if ((Original_CustomActuator == null)) {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[156].Value = ((string)(Original_CustomActuator));
            }
            if ((Original_CustomAccessory == null)) {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[158].Value = ((string)(Original_CustomAccessory));
            }
            if ((Original_CustomSWFlangeRating == null)) {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[160].Value = ((string)(Original_CustomSWFlangeRating));
            }
            if ((Original_CustomSWFlangeSize == null)) {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[162].Value = ((string)(Original_CustomSWFlangeSize));
            }
            // CustomPipeInSize (163, 164) and CustomPipeOutSize (165, 166) are the last of the
            // twenty Custom pairs. After them the ID_ arguments begin.
            if ((Original_CustomPipeInSize == null)) {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[164].Value = ((string)(Original_CustomPipeInSize));
            }
            if ((Original_CustomPipeOutSize == null)) {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[166].Value = ((string)(Original_CustomPipeOutSize));
            }
            // The ID_ arguments start at 167 and mix types. ID_Revision is an int, ID_ProductInfo
            // a string, ID_Qty a short, and ID_Notes a string again.
            if ((Original_ID_Revision.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[168].Value = ((int)(Original_ID_Revision.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_ProductInfo == null)) {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[170].Value = ((string)(Original_ID_ProductInfo));
            }
            // ID_Qty is a short pair (171, 172), one of the few 16-bit values in the method. The
            // cast keeps the value as short when it is boxed.
            if ((Original_ID_Qty.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[172].Value = ((short)(Original_ID_Qty.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_Notes == null)) {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[174].Value = ((string)(Original_ID_Notes));
            }
            // Service is an int pair (175, 176) without the ID_ prefix, placed inside the run of
            // ID_ strings.
            if ((Original_Service.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[176].Value = ((int)(Original_Service.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_CustRevision == null)) {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[178].Value = ((string)(Original_ID_CustRevision));
            }
            // The date-named ID_ arguments at 179–186 are strings. They are sent as given, with no
            // parsing or formatting, so any format differences between callers pass straight
            // through.
            if ((Original_ID_RevisionDate == null)) {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[180].Value = ((string)(Original_ID_RevisionDate));
            }
            if ((Original_ID_RequiredDate == null)) {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[182].Value = ((string)(Original_ID_RequiredDate));
            }
            if ((Original_ID_CreationDate == null)) {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[184].Value = ((string)(Original_ID_CreationDate));
            }
            if ((Original_ID_ProjectDate == null)) {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[186].Value = ((string)(Original_ID_ProjectDate));
            }
            // ID_PlateLanguageID (int, 187–188) and ID_PlateLanguage (string, 189–190) are
            // separate pairs, and each is compared independently.
            if ((Original_ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[188].Value = ((int)(Original_ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_PlateLanguage == null)) {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[190].Value = ((string)(Original_ID_PlateLanguage));
            }
            if ((Original_ID_LineNo == null)) {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[192].Value = ((string)(Original_ID_LineNo));
            }
            if ((Original_ID_SerialNo == null)) {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[194].Value = ((string)(Original_ID_SerialNo));
            }
            // ID_UserName, ID_UserLocation and ID_UserPhone fill 195–200 as plain string pairs.
            // Nothing here validates or reformats them.
            if ((Original_ID_UserName == null)) {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[196].Value = ((string)(Original_ID_UserName));
            }
            if ((Original_ID_UserLocation == null)) {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[198].Value = ((string)(Original_ID_UserLocation));
            }
            if ((Original_ID_UserPhone == null)) {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[200].Value = ((string)(Original_ID_UserPhone));
            }
            // ID_Plant, ID_Area and ID_UnitNumber fill 201–206. Each null maps to flag 1 and
            // DBNull, and each non-null value, including "", maps to flag 0.
            if ((Original_ID_Plant == null)) {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[202].Value = ((string)(Original_ID_Plant));
            }
            if ((Original_ID_Area == null)) {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[204].Value = ((string)(Original_ID_Area));
            }
            if ((Original_ID_UnitNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[206].Value = ((string)(Original_ID_UnitNumber));
            }
            if ((Original_ID_RevisionComments == null)) {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[208].Value = ((string)(Original_ID_RevisionComments));
            }
            // ID_Application is a string pair at 209 and 210, separate from the int Application
            // pair at 21 and 22.
            if ((Original_ID_Application == null)) {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[210].Value = ((string)(Original_ID_Application));
            }
            if ((Original_ID_AreaClassification == null)) {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[212].Value = ((string)(Original_ID_AreaClassification));
            }
            if ((Original_ID_LocationType == null)) {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[214].Value = ((string)(Original_ID_LocationType));
            }
            if ((Original_ID_LocationDesc == null)) {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[216].Value = ((string)(Original_ID_LocationDesc));
            }
            // ID_ProtectionData (217, 218) is the last string before the first bool argument.
            if ((Original_ID_ProtectionData == null)) {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[218].Value = ((string)(Original_ID_ProtectionData));
            }
            // A bool cannot be null, so this flag is fixed at 0 with no branch. A caller has no
            // way to send flag 1 for ID_IsCERequired.
            this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(0));
            // The bool is boxed as given. For example, false sends Parameters[219] = 0 and
            // Parameters[220] = false; false is a real value here, not a missing one.
            this.Adapter.DeleteCommand.Parameters[220].Value = ((bool)(Original_ID_IsCERequired));
            // ServiceConditionLabel1 through ServiceConditionLabel5 fill the five consecutive
            // string pairs 221–230 in numeric order.
            if ((Original_ServiceConditionLabel1 == null)) {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[222].Value = ((string)(Original_ServiceConditionLabel1));
            }
            if ((Original_ServiceConditionLabel2 == null)) {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[224].Value = ((string)(Original_ServiceConditionLabel2));
            }
            if ((Original_ServiceConditionLabel3 == null)) {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[226].Value = ((string)(Original_ServiceConditionLabel3));
            }
            if ((Original_ServiceConditionLabel4 == null)) {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[228].Value = ((string)(Original_ServiceConditionLabel4));
            }
            if ((Original_ServiceConditionLabel5 == null)) {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[230].Value = ((string)(Original_ServiceConditionLabel5));
            }
            // CustomApplication (231, 232) is a nullable string. The IsCustomApplication bool
            // right after it always sends flag 0.
            if ((Original_CustomApplication == null)) {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[232].Value = ((string)(Original_CustomApplication));
            }
            // Two bool pairs follow without branches: IsCustomApplication at 233/234 and IsLocked
            // at 235/236. Both flags are always 0.
            this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[234].Value = ((bool)(Original_IsCustomApplication));
            this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[236].Value = ((bool)(Original_IsLocked));
            // TempInF is a double pair (237, 238) that uses the same HasValue branch as the
            // earlier double columns.
            if ((Original_TempInF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[238].Value = ((double)(Original_TempInF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            // CreatedBy (239, 240) and EmailID (241, 242) are string pairs, each sent as given
            // when present.
            if ((Original_CreatedBy == null)) {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[240].Value = ((string)(Original_CreatedBy));
            }
            if ((Original_EmailID == null)) {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[242].Value = ((string)(Original_EmailID));
            }
            // Pin is an int pair at 243 and 244. A Pin of 0 is a present value and sends flag 0.
            if ((Original_Pin.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[244].Value = ((int)(Original_Pin.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            // ModifiedBy fills 245 and 246. The three DwgDim strings that follow use 247–252, in
            // the order A, B, C.
            if ((Original_ModifiedBy == null)) {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[246].Value = ((string)(Original_ModifiedBy));
            }
            if ((Original_DwgDimA == null)) {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[248].Value = ((string)(Original_DwgDimA));
            }
            if ((Original_DwgDimB == null)) {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[250].Value = ((string)(Original_DwgDimB));
            }
            if ((Original_DwgDimC == null)) {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[252].Value = ((string)(Original_DwgDimC));
            }
            // PressureUOM is a string pair (253, 254), separate from the UOM pair at 59 and 60.
            if ((Original_PressureUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[254].Value = ((string)(Original_PressureUOM));
            }
            // MinAmbTemp and MaxAmbTemp are strings (255–258). MinAmbientTemp and MaxAmbientTemp
            // at 261–264 are doubles. All four are sent, each as its own pair.
            if ((Original_MinAmbTemp == null)) {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[256].Value = ((string)(Original_MinAmbTemp));
            }
            if ((Original_MaxAmbTemp == null)) {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[258].Value = ((string)(Original_MaxAmbTemp));
            }
            // IsDSHWithCV is another bool pair at 259/260 whose flag is always 0.
            this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[260].Value = ((bool)(Original_IsDSHWithCV));
            // MinAmbientTemp (261, 262) and MaxAmbientTemp (263, 264) are double pairs. They are
            // separate from the string-typed MinAmbTemp and MaxAmbTemp above.
            if ((Original_MinAmbientTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[262].Value = ((double)(Original_MinAmbientTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxAmbientTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[264].Value = ((double)(Original_MaxAmbientTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            // DesignPressure is a double pair at 265 and 266. No unit conversion happens here,
            // even though a PressureUOM string is sent alongside it.
            if ((Original_DesignPressure.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[266].Value = ((double)(Original_DesignPressure.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            // ItemStatus is a short pair (267, 268). Like ID_Qty and EndConnection, the cast keeps
            // it 16-bit.
            if ((Original_ItemStatus.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[268].Value = ((short)(Original_ItemStatus.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            // ID_CustPartNo (269, 270) and ID_LeadTime (271, 272) are string pairs that follow the
            // null-first branch.
            if ((Original_ID_CustPartNo == null)) {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[270].Value = ((string)(Original_ID_CustPartNo));
            }
            if ((Original_ID_LeadTime == null)) {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[272].Value = ((string)(Original_ID_LeadTime));
            }
            // EndConnection is a short pair (273, 274). Its text counterpart CustomEndConnection
            // follows at 275 and 276.
            if ((Original_EndConnection.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[274].Value = ((short)(Original_EndConnection.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomEndConnection == null)) {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[276].Value = ((string)(Original_CustomEndConnection));
            }
            // LinerSize (277, 278) and LinerSch (279, 280) are int pairs that come before the
            // IsLinerApplied bool.
            if ((Original_LinerSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[278].Value = ((int)(Original_LinerSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            if ((Original_LinerSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[280].Value = ((int)(Original_LinerSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            // IsLinerApplied is the last bool, at 281/282. Its flag is always 0 and its value is
            // sent as is.
            this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[282].Value = ((bool)(Original_IsLinerApplied));
            // LinerOD is a double pair at 283 and 284.
            if ((Original_LinerOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[284].Value = ((double)(Original_LinerOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            // LinerWallThickness uses the highest indices, 285 and 286, so the DeleteCommand must
            // hold at least 287 parameters. With a shorter collection, the indexer fails at one of
            // these assignments, before the command is executed.
            if ((Original_LinerWallThickness.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[286].Value = ((double)(Original_LinerWallThickness.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            // The connection state is captured before anything is opened. The finally block then
            // knows whether this method or the caller owns the open connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask. A state such
            // as Open combined with Fetching still counts as open and is not reopened.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The connection is opened only when the Open bit is clear. A connection the
                // caller already opened is reused as is.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // The result is declared outside the try block so that it can still be returned after
            // the finally block has run.
            int returnValue;
            try {
                // The command runs once. Its result is the provider's affected-row count, so 0
                // means no row matched the supplied original values.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry. A caller that opened
                // the connection beforehand, for example to run several commands on it, finds it
                // still open afterwards.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Because the close sits in finally, a connection this method opened is closed
                    // even when ExecuteNonQuery throws; the exception then continues to the
                    // caller.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // The caller receives the count from ExecuteNonQuery unchanged. This method does not
            // check it or raise an error on 0.
            return returnValue;
        }
    }
}

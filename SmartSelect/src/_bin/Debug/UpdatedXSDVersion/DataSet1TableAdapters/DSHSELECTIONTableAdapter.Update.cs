/*
 * Writes one DSHSELECTION row back to the database through the adapter's UpdateCommand, using a
 * single Update method that fills the command's 432 parameters by position only. New column values
 * go first, one slot each, and a nullable with no value or a null string becomes DBNull. The
 * original values come next, most as a 0/1 null flag followed by the value. Once every slot is
 * set, the method opens the connection only if it is not already open, runs ExecuteNonQuery,
 * closes the connection again only if it found it closed, and returns the count of affected rows.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    using System;
    
    
    public partial class DSHSELECTIONTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Writes one edited row back through Adapter.UpdateCommand, with every argument placed by
        /// position. Slots 0 to 144 take the new column values. Slot 145 takes the original
        /// LineIndexId. Slots 146 to 431 take pairs of a null flag followed by an original value,
        /// 432 slots in all. Adding, removing or reordering a column means changing the signature,
        /// every index below and the command's parameter list together. An index that is off by one
        /// raises no error; it sends a value to the wrong column. DataObjectMethodAttribute marks
        /// this as the default Update method for designers that bind to this adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<short> LineIndexId, string LineItemGUID, System.Nullable<int> ConfigStatus, string StatusChars, string Description, System.Nullable<int> Lineid, System.Nullable<int> ParentLineId, System.Nullable<int> LineItemCounter, string Tag, string OrderCode, System.Nullable<int> Revision, System.Nullable<int> Application, System.Nullable<int> ProductBrand, System.Nullable<int> ValveModel, System.Nullable<int> Rating, System.Nullable<int> StubSize, System.Nullable<int> StubMaterial, System.Nullable<int> StubSchedule, System.Nullable<int> StubRating, System.Nullable<int> TrimChar, System.Nullable<int> TrimMatl, System.Nullable<int> NozzleMaterial, System.Nullable<int> BodyMaterial, System.Nullable<int> PadPlate, System.Nullable<int> PadPlateSize, System.Nullable<int> PadPlateMaterial, System.Nullable<int> RatingStd, System.Nullable<double> RatedCV, System.Nullable<int> Actuator, System.Nullable<int> Accessory, string UOM, System.Nullable<int> SteamInSize, System.Nullable<int> SWInSize, System.Nullable<int> SWOutSize, System.Nullable<int> SteamOutSize, System.Nullable<int> SteamOutMatl, System.Nullable<int> SWOutMatl, System.Nullable<int> SWInMatl, System.Nullable<int> SteamInMatl, System.Nullable<int> SteamInSch, System.Nullable<int> SWInSch, System.Nullable<int> SWOutSch, System.Nullable<int> SteamOutSch, System.Nullable<double> SteamInOD, System.Nullable<double> SWInOD, System.Nullable<double> SWOutOD, System.Nullable<double> SteamOutOD, System.Nullable<double> SteamInWall, System.Nullable<double> SWInWall, System.Nullable<double> SWOutWall, System.Nullable<double> SteamOutWall, System.Nullable<int> FLUID_TYPE, System.Nullable<double> SteamOutDesignTemp, System.Nullable<double> SWInDesignTemp, System.Nullable<double> SWOutDesignTemp, System.Nullable<double> SteamInDesignTemp, System.Nullable<int> ShutOff, System.Nullable<double> ShutOffPressure, System.Nullable<int> Travel, System.Nullable<int> SWFlangeRating, System.Nullable<int> SWFlangeSize, string Advisories, System.Nullable<int> CvCurveID, string BuildVersion, string CustomRating, string CustomStubSize, string CustomStubMaterial, string CustomStubSchedule, string CustomStubRating, string CustomPadPlate, string CustomPadPlateSize, string CustomPadPlateMaterial, string CustomRatingStd, string CustomTrimChar, string CustomNozzleMaterial, string CustomTrimMatl, string CustomShutOff, string CustomBodyMaterial, string CustomActuator, string CustomAccessory, string CustomSWFlangeRating, string CustomSWFlangeSize, string CustomPipeInSize, string CustomPipeOutSize, System.Nullable<int> ID_Revision, string ID_ProductInfo, System.Nullable<short> ID_Qty, string ID_Notes, System.Nullable<int> Service, string ID_CustRevision, string ID_RevisionDate, string ID_RequiredDate, string ID_CreationDate, string ID_ProjectDate, System.Nullable<int> ID_PlateLanguageID, string ID_PlateLanguage, string ID_LineNo, string ID_SerialNo, string ID_UserName, string ID_UserLocation, string ID_UserPhone, string ID_Plant, string ID_Area, string ID_UnitNumber, string ID_RevisionComments, string ID_Application, string ID_AreaClassification, string ID_LocationType, string ID_LocationDesc, string ID_ProtectionData, bool ID_IsCERequired, string ServiceConditionLabel1, string ServiceConditionLabel2, string ServiceConditionLabel3, string ServiceConditionLabel4, string ServiceConditionLabel5, string CustomApplication, bool IsCustomApplication, string Warnings, bool IsLocked, System.Nullable<double> TempInF, string CreatedBy, string EmailID, System.Nullable<int> Pin, string ModifiedBy, string DwgDimA, string DwgDimB, string DwgDimC, string PressureUOM, string MinAmbTemp, string MaxAmbTemp, bool IsDSHWithCV, System.Nullable<double> MinAmbientTemp, System.Nullable<double> MaxAmbientTemp, System.Nullable<double> DesignPressure, System.Nullable<short> ItemStatus, string ID_CustPartNo, string ID_LeadTime, System.Nullable<short> EndConnection, string CustomEndConnection, System.Nullable<int> LinerSize, System.Nullable<int> LinerSch, bool IsLinerApplied, System.Nullable<double> LinerOD, System.Nullable<double> LinerWallThickness, System.Nullable<short> Original_LineIndexId, string Original_LineItemGUID, System.Nullable<int> Original_ConfigStatus, string Original_StatusChars, string Original_Description, System.Nullable<int> Original_Lineid, System.Nullable<int> Original_ParentLineId, System.Nullable<int> Original_LineItemCounter, string Original_Tag, string Original_OrderCode, System.Nullable<int> Original_Revision, System.Nullable<int> Original_Application, System.Nullable<int> Original_ProductBrand, System.Nullable<int> Original_ValveModel, System.Nullable<int> Original_Rating, System.Nullable<int> Original_StubSize, System.Nullable<int> Original_StubMaterial, System.Nullable<int> Original_StubSchedule, System.Nullable<int> Original_StubRating, System.Nullable<int> Original_TrimChar, System.Nullable<int> Original_TrimMatl, System.Nullable<int> Original_NozzleMaterial, System.Nullable<int> Original_BodyMaterial, System.Nullable<int> Original_PadPlate, System.Nullable<int> Original_PadPlateSize, System.Nullable<int> Original_PadPlateMaterial, System.Nullable<int> Original_RatingStd, System.Nullable<double> Original_RatedCV, System.Nullable<int> Original_Actuator, System.Nullable<int> Original_Accessory, string Original_UOM, System.Nullable<int> Original_SteamInSize, System.Nullable<int> Original_SWInSize, System.Nullable<int> Original_SWOutSize, System.Nullable<int> Original_SteamOutSize, System.Nullable<int> Original_SteamOutMatl, System.Nullable<int> Original_SWOutMatl, System.Nullable<int> Original_SWInMatl, System.Nullable<int> Original_SteamInMatl, System.Nullable<int> Original_SteamInSch, System.Nullable<int> Original_SWInSch, System.Nullable<int> Original_SWOutSch, System.Nullable<int> Original_SteamOutSch, System.Nullable<double> Original_SteamInOD, System.Nullable<double> Original_SWInOD, System.Nullable<double> Original_SWOutOD, System.Nullable<double> Original_SteamOutOD, System.Nullable<double> Original_SteamInWall, System.Nullable<double> Original_SWInWall, System.Nullable<double> Original_SWOutWall, System.Nullable<double> Original_SteamOutWall, System.Nullable<int> Original_FLUID_TYPE, System.Nullable<double> Original_SteamOutDesignTemp, System.Nullable<double> Original_SWInDesignTemp, System.Nullable<double> Original_SWOutDesignTemp, System.Nullable<double> Original_SteamInDesignTemp, System.Nullable<int> Original_ShutOff, System.Nullable<double> Original_ShutOffPressure, System.Nullable<int> Original_Travel, System.Nullable<int> Original_SWFlangeRating, System.Nullable<int> Original_SWFlangeSize, string Original_Advisories, System.Nullable<int> Original_CvCurveID, string Original_BuildVersion, string Original_CustomRating, string Original_CustomStubSize, string Original_CustomStubMaterial, string Original_CustomStubSchedule, string Original_CustomStubRating, string Original_CustomPadPlate, string Original_CustomPadPlateSize, string Original_CustomPadPlateMaterial, string Original_CustomRatingStd, string Original_CustomTrimChar, string Original_CustomNozzleMaterial, string Original_CustomTrimMatl, string Original_CustomShutOff, string Original_CustomBodyMaterial, string Original_CustomActuator, string Original_CustomAccessory, string Original_CustomSWFlangeRating, string Original_CustomSWFlangeSize, string Original_CustomPipeInSize, string Original_CustomPipeOutSize, System.Nullable<int> Original_ID_Revision, string Original_ID_ProductInfo, System.Nullable<short> Original_ID_Qty, string Original_ID_Notes, System.Nullable<int> Original_Service, string Original_ID_CustRevision, string Original_ID_RevisionDate, string Original_ID_RequiredDate, string Original_ID_CreationDate, string Original_ID_ProjectDate, System.Nullable<int> Original_ID_PlateLanguageID, string Original_ID_PlateLanguage, string Original_ID_LineNo, string Original_ID_SerialNo, string Original_ID_UserName, string Original_ID_UserLocation, string Original_ID_UserPhone, string Original_ID_Plant, string Original_ID_Area, string Original_ID_UnitNumber, string Original_ID_RevisionComments, string Original_ID_Application, string Original_ID_AreaClassification, string Original_ID_LocationType, string Original_ID_LocationDesc, string Original_ID_ProtectionData, bool Original_ID_IsCERequired, string Original_ServiceConditionLabel1, string Original_ServiceConditionLabel2, string Original_ServiceConditionLabel3, string Original_ServiceConditionLabel4, string Original_ServiceConditionLabel5, string Original_CustomApplication, bool Original_IsCustomApplication, bool Original_IsLocked, System.Nullable<double> Original_TempInF, string Original_CreatedBy, string Original_EmailID, System.Nullable<int> Original_Pin, string Original_ModifiedBy, string Original_DwgDimA, string Original_DwgDimB, string Original_DwgDimC, string Original_PressureUOM, string Original_MinAmbTemp, string Original_MaxAmbTemp, bool Original_IsDSHWithCV, System.Nullable<double> Original_MinAmbientTemp, System.Nullable<double> Original_MaxAmbientTemp, System.Nullable<double> Original_DesignPressure, System.Nullable<short> Original_ItemStatus, string Original_ID_CustPartNo, string Original_ID_LeadTime, System.Nullable<short> Original_EndConnection, string Original_CustomEndConnection, System.Nullable<int> Original_LinerSize, System.Nullable<int> Original_LinerSch, bool Original_IsLinerApplied, System.Nullable<double> Original_LinerOD, System.Nullable<double> Original_LinerWallThickness) {
            // A nullable with no value is sent as DBNull.Value, the way ADO.NET carries a database
            // NULL, not as a CLR null. LineIndexId is a short, so slot 0 carries a 16-bit value
            // from -32768 to 32767, and the type keeps anything larger from being passed.
            if ((LineIndexId.HasValue == true)) {
                // The value is boxed as a short, so Parameters[0].Value holds an Int16. Code that
                // reads it back must unbox it as short, because unboxing it straight to int throws
                // InvalidCastException. The same holds for ID_Qty, ItemStatus and EndConnection
                // and for their originals.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // Both branches assign the slot, so whatever the parameter held before this call
                // is always replaced. Every slot below follows the same rule, which means no value
                // from an earlier call can leak into this update.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Only a null reference becomes NULL. An empty string goes through as an empty string,
            // so "" and null end up stored differently. A caller that wants the column to read as
            // NULL must pass null, not "".
            if ((LineItemGUID == null)) {
                // LineItemGUID is sent as a string, not as a System.Guid. No format check happens
                // here, so text that is not a GUID reaches the command unchanged.
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // Slots 2 to 7 mix ints and strings in column order. Nullables are tested with
            // HasValue and strings with a null check, but a missing value becomes DBNull either
            // way.
            if ((ConfigStatus.HasValue == true)) {
                // The nullable carries its own null state, so a ConfigStatus of 0 is a real value
                // and is sent as 0. Only a ConfigStatus with no value becomes NULL.
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((StatusChars == null)) {
                // StatusChars is sent as one string. No character in it is checked or rewritten
                // here, so whatever the caller built is stored as given.
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(StatusChars));
            }
            // Description is not trimmed or length-checked here. If the text is too long for the
            // column, any error shows up at ExecuteNonQuery below, after all 432 slots have
            // already been filled.
            if ((Description == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(Description));
            }
            // Lineid at 5 and ParentLineId at 6 come from separate arguments. Nothing here checks
            // that the parent id names an existing line or differs from Lineid, so equal values
            // are passed through.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // LineItemCounter is passed as received. This method does not increment it or derive
            // it from other rows.
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Tag is sent without trimming. For example, "TV-1 " with a trailing space is stored
            // with that space and is a different string from "TV-1".
            if ((Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Tag));
            }
            // OrderCode is written from its own argument. This method does not build it from, or
            // check it against, the coded columns that follow.
            if ((OrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(OrderCode));
            }
            // Slots 10 to 29 are nullable ints, except RatedCV at 27. Each value is boxed as an
            // int, so the matching command parameter must accept a 32-bit integer.
            if ((Revision.HasValue == true)) {
                // Revision at 10 is a nullable int, so revision 0 is sent as 0. Only a Revision
                // with no value becomes NULL.
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Application.HasValue == true)) {
                // Application at 11 is the coded value. CustomApplication at 116 and
                // IsCustomApplication at 117 are separate slots, so one row can carry all three at
                // once with no check between them.
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(Application.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ProductBrand.HasValue == true)) {
                // ProductBrand at 12 and ValveModel at 13 are plain ints. Any int is accepted,
                // including one that matches no lookup row, because the cast only unwraps the
                // nullable.
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Rating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((StubSize.HasValue == true)) {
                // Slots 15 to 18 hold stub size, material, schedule and rating in that order.
                // Their Custom text counterparts at 65 to 68 follow the same order, so stub slot n
                // pairs with custom slot n + 50.
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(StubSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((StubMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(StubMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((StubSchedule.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(StubSchedule.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((StubRating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(StubRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((TrimChar.HasValue == true)) {
                // TrimChar, TrimMatl and NozzleMaterial fill 19, 20 and 21, but their Custom texts
                // run in a different order: CustomTrimChar at 73, CustomNozzleMaterial at 74,
                // CustomTrimMatl at 75. Mapping one block onto the other by a fixed offset would
                // put trim material text into the nozzle column.
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(TrimChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((TrimMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(TrimMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((NozzleMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(NozzleMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((BodyMaterial.HasValue == true)) {
                // BodyMaterial at 22 is coded. Its text counterpart, CustomBodyMaterial at 77,
                // sits after CustomShutOff at 76, not next to the trim and nozzle texts.
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(BodyMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((PadPlate.HasValue == true)) {
                // PadPlate, PadPlateSize and PadPlateMaterial take 23 to 25. Their Custom texts
                // take 69 to 71 in the same order, so each pair is 46 slots apart.
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(PadPlate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PadPlateSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(PadPlateSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PadPlateMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((int)(PadPlateMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((RatingStd.HasValue == true)) {
                // RatingStd at 26 is separate from Rating at 14, and CustomRatingStd at 72 is
                // separate from CustomRating at 64. Each of the four comes from its own argument.
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(RatingStd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // RatedCV is the only double among slots 10 to 29. The double is passed exactly as
            // received, with no rounding, so 12.5 arrives as 12.5. Whether a value fits the column
            // is left to the provider.
            if ((RatedCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((double)(RatedCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Actuator.HasValue == true)) {
                // Actuator at 28 and Accessory at 29 are coded ints. They pair with the
                // CustomActuator text at 78 and the CustomAccessory text at 79, 50 slots later.
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(Actuator.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Accessory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(Accessory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // UOM at slot 30 is free text. Nothing here compares it with PressureUOM at slot 128,
            // so each unit string is stored exactly as the caller gives it.
            if ((UOM == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(UOM));
            }
            // The steam and spray-water groups are not listed in one fixed order. Sizes at 31 to
            // 34 run SteamIn, SWIn, SWOut, SteamOut. Materials at 35 to 38 run the other way:
            // SteamOut, SWOut, SWIn, SteamIn. Schedules at 39 to 42 go back to SteamIn, SWIn,
            // SWOut, SteamOut. Match each slot by its index here, not by assuming the order
            // repeats.
            if ((SteamInSize.HasValue == true)) {
                // For example, a steam inlet size id of 12 goes to slot 31 and a spray-water inlet
                // size of 8 goes to slot 32. Both arguments are nullable ints, so swapping them at
                // the call site compiles and stores each in the other's column.
                this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(SteamInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((SWInSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((int)(SWInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((SWOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((int)(SWOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((SteamOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(SteamOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((SteamOutMatl.HasValue == true)) {
                // SteamOutMatl opens the material block at 35, right after SteamOutSize closed the
                // size block at 34, so the two SteamOut slots sit side by side.
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(SteamOutMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((SWOutMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(SWOutMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SWInMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(SWInMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((SteamInMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(SteamInMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((SteamInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(SteamInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((SWInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(SWInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SWOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(SWOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((SteamOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(SteamOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // Outside diameters at 43 to 46 and wall thicknesses at 47 to 50 both run SteamIn,
            // SWIn, SWOut, SteamOut. They are doubles passed unchanged, with no unit conversion,
            // so they keep whatever unit the caller works in.
            if ((SteamInOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(SteamInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((SWInOD.HasValue == true)) {
                // The diameter is boxed as a double whatever value it holds. An OD of 4 arrives as
                // the double 4.0, never as an int, so the parameter sees one type on every call.
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(SWInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((SWOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(SWOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((SteamOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(SteamOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((SteamInWall.HasValue == true)) {
                // Each wall slot is its diameter slot plus four. SteamInOD at 43 pairs with
                // SteamInWall at 47, and SWOutOD at 45 pairs with SWOutWall at 49.
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(SteamInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((SWInWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(SWInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((SWOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(SWOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((SteamOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((double)(SteamOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE at slot 51 is a nullable int like the coded columns before it. Its
            // position between the walls and the design temperatures is what the command expects.
            if ((FLUID_TYPE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(FLUID_TYPE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // The design temperatures at 52 to 55 break the pattern again: SteamOut, SWIn, SWOut,
            // SteamIn. The diameters and walls just above run SteamIn first. Swapping two of these
            // lines would still compile, and only the stored values would show it.
            if ((SteamOutDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(SteamOutDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((SWInDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((double)(SWInDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((SWOutDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(SWOutDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((SteamInDesignTemp.HasValue == true)) {
                // SteamInDesignTemp is the last design temperature, at 55, although SteamInOD and
                // SteamInWall lead their blocks at 43 and 47.
                this.Adapter.UpdateCommand.Parameters[55].Value = ((double)(SteamInDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // ShutOff at 56 is an int and ShutOffPressure at 57 is a double. Each is written on
            // its own, so a pressure can be stored while ShutOff is NULL, and the reverse.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(ShutOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Travel.HasValue == true)) {
                // Travel is typed as a nullable int, so a fractional travel cannot reach slot 58.
                // Any rounding has to happen before the call.
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Travel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // SWFlangeRating at 59 and SWFlangeSize at 60 are coded ints. Their free-text
            // counterparts sit far below, at 80 and 81.
            if ((SWFlangeRating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(SWFlangeRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((SWFlangeSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(SWFlangeSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Advisories == null)) {
                // Advisories at 61 and Warnings at 118 are separate text columns, each written
                // from its own argument.
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(Advisories));
            }
            // CvCurveID at 62 is written independently of RatedCV at 27. Nothing here checks that
            // one agrees with the other.
            if ((CvCurveID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(CvCurveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // BuildVersion at 63 is stored as the caller supplies it. This method does not fill it
            // in itself.
            if ((BuildVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(BuildVersion));
            }
            // Slots 64 to 83 are the free-text Custom columns that sit beside the coded ones. Each
            // is written on its own. Nothing here clears CustomRating when Rating is set, or the
            // reverse, so both can be stored together for one column.
            if ((CustomRating == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(CustomRating));
            }
            if ((CustomStubSize == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(CustomStubSize));
            }
            if ((CustomStubMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(CustomStubMaterial));
            }
            if ((CustomStubSchedule == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(CustomStubSchedule));
            }
            if ((CustomStubRating == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(CustomStubRating));
            }
            if ((CustomPadPlate == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(CustomPadPlate));
            }
            if ((CustomPadPlateSize == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(CustomPadPlateSize));
            }
            if ((CustomPadPlateMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(CustomPadPlateMaterial));
            }
            if ((CustomRatingStd == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(CustomRatingStd));
            }
            if ((CustomTrimChar == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(CustomTrimChar));
            }
            if ((CustomNozzleMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(CustomNozzleMaterial));
            }
            if ((CustomTrimMatl == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(CustomTrimMatl));
            }
            if ((CustomShutOff == null)) {
                // CustomShutOff at 76 is the text counterpart of the coded ShutOff at 56.
                // ShutOffPressure at 57 has no Custom text slot.
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(CustomShutOff));
            }
            if ((CustomBodyMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(CustomBodyMaterial));
            }
            if ((CustomActuator == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(CustomActuator));
            }
            if ((CustomAccessory == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(CustomAccessory));
            }
            if ((CustomSWFlangeRating == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(CustomSWFlangeRating));
            }
            if ((CustomSWFlangeSize == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(CustomSWFlangeSize));
            }
            // CustomPipeInSize at 82 and CustomPipeOutSize at 83 have no coded columns of the same
            // name. They close the Custom block before the ID_ block starts at 84.
            if ((CustomPipeInSize == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(CustomPipeInSize));
            }
            if ((CustomPipeOutSize == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(CustomPipeOutSize));
            }
            // The ID_ columns start at slot 84. Service at 88 sits among them without the prefix.
            // ID_Revision at 84 is a separate column from Revision at 10, and each is written from
            // its own argument.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((ID_ProductInfo == null)) {
                // ID_ProductInfo is free text. Nothing here derives it from ValveModel or
                // ProductBrand.
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(ID_ProductInfo));
            }
            // ID_Qty is a short, so the quantity is already within -32768 to 32767 before it gets
            // here. A larger count can't be passed through this method at all.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(ID_Notes));
            }
            if ((Service.HasValue == true)) {
                // Service at 88 is a coded nullable int, like Application at 11, even though it
                // sits among the ID_ text columns.
                this.Adapter.UpdateCommand.Parameters[88].Value = ((int)(Service.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((ID_CustRevision == null)) {
                // ID_CustRevision is text and separate from the int ID_Revision at 84. A customer
                // revision of "B" can be stored alongside an internal revision of 2.
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(ID_CustRevision));
            }
            // The four date columns at 90 to 93 are strings. No parsing or culture formatting
            // happens here, so the text is stored as given. Two callers writing the same date in
            // different formats store different text.
            if ((ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_RequiredDate == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(ID_RequiredDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(ID_ProjectDate));
            }
            // ID_PlateLanguageID at 94 and ID_PlateLanguage at 95 are written from separate
            // arguments. Nothing here keeps the number and the text in step.
            if ((ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((ID_PlateLanguage == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(ID_PlateLanguage));
            }
            if ((ID_LineNo == null)) {
                // Slots 96 to 109 are all nullable strings, from ID_LineNo to ID_ProtectionData.
                // Each follows the same null-to-DBNull rule, and none is checked for content.
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(ID_LineNo));
            }
            if ((ID_SerialNo == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(ID_SerialNo));
            }
            if ((ID_UserName == null)) {
                // ID_UserName, ID_UserLocation and ID_UserPhone at 98 to 100 are written
                // independently of CreatedBy at 121 and ModifiedBy at 124.
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(ID_UserName));
            }
            if ((ID_UserLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(ID_UserLocation));
            }
            if ((ID_UserPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(ID_UserPhone));
            }
            if ((ID_Plant == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(ID_Plant));
            }
            if ((ID_Area == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(ID_Area));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(ID_UnitNumber));
            }
            if ((ID_RevisionComments == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                // ID_Application at 105 is text. It is independent of the coded Application at 11
                // and of the CustomApplication text at 116.
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(ID_LocationDesc));
            }
            if ((ID_ProtectionData == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(ID_ProtectionData));
            }
            // ID_IsCERequired is a plain bool, so this column always receives true or false and
            // never NULL. The other bool columns (IsCustomApplication, IsLocked, IsDSHWithCV,
            // IsLinerApplied) behave the same way.
            this.Adapter.UpdateCommand.Parameters[110].Value = ((bool)(ID_IsCERequired));
            if ((ServiceConditionLabel1 == null)) {
                // The five service-condition labels fill 111 to 115 in order. A null label becomes
                // NULL, and nothing here requires the five labels to differ.
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(ServiceConditionLabel1));
            }
            if ((ServiceConditionLabel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(ServiceConditionLabel2));
            }
            if ((ServiceConditionLabel3 == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(ServiceConditionLabel3));
            }
            if ((ServiceConditionLabel4 == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(ServiceConditionLabel4));
            }
            if ((ServiceConditionLabel5 == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(ServiceConditionLabel5));
            }
            if ((CustomApplication == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(CustomApplication));
            }
            // IsCustomApplication at 117 is written independently of CustomApplication at 116.
            // CustomApplication text can be stored while the flag is false.
            this.Adapter.UpdateCommand.Parameters[117].Value = ((bool)(IsCustomApplication));
            // Warnings is written as a new value only. No Original_Warnings argument exists, so
            // its earlier value plays no part in the original values sent with this update.
            if ((Warnings == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(Warnings));
            }
            // This method does not read IsLocked before writing. A row marked locked is updated
            // like any other, and slot 119 simply stores whatever the caller passes.
            this.Adapter.UpdateCommand.Parameters[119].Value = ((bool)(IsLocked));
            // TempInF at 120 is a double, sent as received.
            if ((TempInF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((double)(TempInF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((CreatedBy == null)) {
                // CreatedBy is written on every update from the argument given. A caller that
                // passes null sets the column to NULL, so the creator has to be passed back
                // unchanged to keep it.
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(CreatedBy));
            }
            if ((EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(EmailID));
            }
            // Pin at 123 is a nullable int, so a value with leading zeros can't survive the trip.
            // 0042 arrives as 42.
            if ((Pin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((int)(Pin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((ModifiedBy == null)) {
                // ModifiedBy is set only from its argument. This method does not fill in a user
                // name of its own.
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(ModifiedBy));
            }
            if ((DwgDimA == null)) {
                // The three drawing dimensions at 125 to 127 are strings. A dimension like "12.5"
                // is stored as text, so "12.5" and "12.50" are different values.
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(DwgDimA));
            }
            if ((DwgDimB == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(DwgDimB));
            }
            if ((DwgDimC == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(DwgDimC));
            }
            if ((PressureUOM == null)) {
                // PressureUOM at 128 is text, like UOM at 30. DesignPressure at 134 and
                // ShutOffPressure at 57 are sent as bare doubles, with no unit attached here.
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(PressureUOM));
            }
            // MinAmbTemp and MaxAmbTemp at 129 and 130 are strings, while MinAmbientTemp and
            // MaxAmbientTemp at 132 and 133 are doubles. All four are written independently, so
            // nothing here keeps the text and the numbers equal.
            if ((MinAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(MinAmbTemp));
            }
            if ((MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(MaxAmbTemp));
            }
            // IsDSHWithCV at 131 is a plain bool and is always written as true or false.
            this.Adapter.UpdateCommand.Parameters[131].Value = ((bool)(IsDSHWithCV));
            if ((MinAmbientTemp.HasValue == true)) {
                // MinAmbientTemp and MaxAmbientTemp are sent without comparing them. A minimum of
                // 50 with a maximum of -20 is stored exactly as given.
                this.Adapter.UpdateCommand.Parameters[132].Value = ((double)(MinAmbientTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((MaxAmbientTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((double)(MaxAmbientTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((DesignPressure.HasValue == true)) {
                // DesignPressure at 134 is a double and is not compared here with ShutOffPressure
                // at 57 or with any other pressure.
                this.Adapter.UpdateCommand.Parameters[134].Value = ((double)(DesignPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // ItemStatus at 135 is a short, like LineIndexId and ID_Qty, so it is limited to
            // -32768 to 32767.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((ID_CustPartNo == null)) {
                // ID_CustPartNo and ID_LeadTime at 136 and 137 are text. A lead time such as "6
                // weeks" is stored as written, with no parsing.
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(ID_CustPartNo));
            }
            if ((ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(ID_LeadTime));
            }
            // EndConnection at 138 is a short coded value, and CustomEndConnection at 139 is its
            // free-text counterpart. Both are written whatever the other holds.
            if ((EndConnection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((short)(EndConnection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((CustomEndConnection == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(CustomEndConnection));
            }
            // The liner columns fill slots 140 to 144, the last of the new values. LinerSize and
            // LinerSch are ints, and LinerOD and LinerWallThickness are doubles.
            if ((LinerSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(LinerSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((LinerSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((int)(LinerSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            // IsLinerApplied is written without looking at the liner values around it. Size,
            // schedule, OD and wall thickness are still stored when it is false.
            this.Adapter.UpdateCommand.Parameters[142].Value = ((bool)(IsLinerApplied));
            if ((LinerOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((double)(LinerOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((LinerWallThickness.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((double)(LinerWallThickness.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            // Original_LineIndexId is the one original sent without a null flag. It goes into slot
            // 145 directly, as a short or as DBNull, and every flag/value pair starts after it at
            // 146.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // From here each original value is sent as two slots. The first is a boxed int flag: 1
            // when the original is null, 0 when it has a value. The second holds the value itself,
            // or DBNull when the flag is 1. For LineItemGUID, the column at new slot 1, the flag
            // goes to 146 and the value to 147. Both slots are written on every call, so a flag
            // from an earlier call never stays behind with a fresh value.
            if ((Original_LineItemGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                // The value slot holds the exact original text. An empty original gives flag 0
                // with value "", which is a different pair from flag 1 with DBNull.
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_LineItemGUID));
            }
            // For nullables the flag is 0 in the HasValue branch and 1 in the else branch. For
            // strings the test is for null, so the 1 comes first. The meaning is the same in both:
            // 1 marks a null original.
            if ((Original_ConfigStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                // ConfigStatus is new slot 2, so its pair lands at 144 + 2 × 2 = 148 for the flag
                // and 149 for the value.
                this.Adapter.UpdateCommand.Parameters[149].Value = ((int)(Original_ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((Original_StatusChars == null)) {
                // The flag is boxed from the literal 1 as an Int32. The flag parameter therefore
                // sees an int whatever type the value slot beside it carries.
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_StatusChars));
            }
            if ((Original_Description == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((string)(Original_Description));
            }
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                // Lineid is new slot 5, so its flag is at 154 and its value at 155. The new Lineid
                // at slot 5 and this original come from different arguments and may differ.
                this.Adapter.UpdateCommand.Parameters[155].Value = ((int)(Original_Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((Original_ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((int)(Original_ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((Original_LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((int)(Original_LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((Original_Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(Original_Tag));
            }
            if ((Original_OrderCode == null)) {
                // Original_OrderCode should be the text as last read. An original of "ABC" passed
                // as "abc" is sent as a different string.
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_OrderCode));
            }
            if ((Original_Revision.HasValue == true)) {
                // Revision is new slot 10, giving the pair 164 and 165 (144 + 2 × 10).
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((Original_Application.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((int)(Original_Application.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_ProductBrand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((int)(Original_ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_ValveModel.HasValue == true)) {
                // ValveModel is new slot 13, giving the pair 170 and 171 (144 + 2 × 13).
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((int)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_Rating.HasValue == true)) {
                // Rating is new slot 14, giving the pair 172 and 173. The original CustomRating
                // pair is far below, at 272.
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((int)(Original_Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_StubSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((int)(Original_StubSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_StubMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((int)(Original_StubMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_StubSchedule.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((int)(Original_StubSchedule.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_StubRating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((int)(Original_StubRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_TrimChar.HasValue == true)) {
                // TrimChar is new slot 19, giving the pair 182 and 183.
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((int)(Original_TrimChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_TrimMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((int)(Original_TrimMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_NozzleMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((int)(Original_NozzleMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_BodyMaterial.HasValue == true)) {
                // BodyMaterial is new slot 22, giving the pair 188 and 189.
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((int)(Original_BodyMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((int)(Original_PadPlate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlateSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((int)(Original_PadPlateSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_PadPlateMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((int)(Original_PadPlateMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_RatingStd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((int)(Original_RatingStd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            // The original doubles should be the values exactly as read from the row, not
            // recomputed. For example, 0.1 + 0.2 gives 0.30000000000000004, which differs in its
            // last bit from a stored 0.3.
            if ((Original_RatedCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((double)(Original_RatedCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_Actuator.HasValue == true)) {
                // Actuator is new slot 28, giving the pair 200 and 201. Accessory follows at 202
                // and 203.
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((int)(Original_Actuator.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_Accessory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((int)(Original_Accessory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            // Original_UOM pairs at 204 and 205, following UOM's new slot 30: 144 + 2 × 30 = 204.
            if ((Original_UOM == null)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((string)(Original_UOM));
            }
            // The original sizes, materials and schedules at 206 to 229 keep the same mixed group
            // order as the new values at 31 to 42. SteamOutMatl's flag is at 214 because
            // SteamOutMatl is new slot 35.
            if ((Original_SteamInSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((int)(Original_SteamInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInSize.HasValue == true)) {
                // SWInSize is new slot 32, giving the pair 208 and 209.
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((int)(Original_SWInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((int)(Original_SWOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((int)(Original_SteamOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((int)(Original_SteamOutMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((int)(Original_SWOutMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((int)(Original_SWInMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((int)(Original_SteamInMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                // SteamInSch is new slot 39, giving the pair 222 and 223.
                this.Adapter.UpdateCommand.Parameters[223].Value = ((int)(Original_SteamInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((int)(Original_SWInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((int)(Original_SWOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                // SteamOutSch at 228 and 229 is the last int pair before the double diameters
                // begin at 230.
                this.Adapter.UpdateCommand.Parameters[229].Value = ((int)(Original_SteamOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            // The original diameters and walls start at 230, which is 144 + 2 × 43 for SteamInOD.
            if ((Original_SteamInOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((double)(Original_SteamInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((double)(Original_SWInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((double)(Original_SWOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((double)(Original_SteamOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                // SteamInWall at 238 is four pairs after SteamInOD at 230, matching the four-slot
                // gap between new slots 43 and 47.
                this.Adapter.UpdateCommand.Parameters[239].Value = ((double)(Original_SteamInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((double)(Original_SWInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((double)(Original_SWOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((double)(Original_SteamOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            if ((Original_FLUID_TYPE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                // FLUID_TYPE is new slot 51, giving the pair 246 and 247 (144 + 2 × 51).
                this.Adapter.UpdateCommand.Parameters[247].Value = ((int)(Original_FLUID_TYPE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            // The original design temperatures at 248 to 255 keep the SteamOut, SWIn, SWOut,
            // SteamIn order of slots 52 to 55.
            if ((Original_SteamOutDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((double)(Original_SteamOutDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            if ((Original_SWInDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((double)(Original_SWInDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            if ((Original_SWOutDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((double)(Original_SWOutDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            if ((Original_SteamInDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((double)(Original_SteamInDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOff.HasValue == true)) {
                // ShutOff is new slot 56, giving the pair 256 and 257. Its int value is followed
                // by the double ShutOffPressure pair at 258.
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((int)(Original_ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffPressure.HasValue == true)) {
                // ShutOffPressure is new slot 57, giving the pair 258 and 259. The value is boxed
                // as a double, not an int.
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((double)(Original_ShutOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            if ((Original_Travel.HasValue == true)) {
                // Travel is new slot 58, giving the pair 260 and 261.
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((int)(Original_Travel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            if ((Original_SWFlangeRating.HasValue == true)) {
                // SWFlangeRating is new slot 59, giving the pair 262 and 263. SWFlangeSize follows
                // at 264.
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((int)(Original_SWFlangeRating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            if ((Original_SWFlangeSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((int)(Original_SWFlangeSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_Advisories == null)) {
                // Unlike Warnings, Advisories does have an original pair, at 266 and 267 (144 + 2
                // × 61).
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((string)(Original_Advisories));
            }
            if ((Original_CvCurveID.HasValue == true)) {
                // CvCurveID is new slot 62, giving the pair 268 and 269.
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((int)(Original_CvCurveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            if ((Original_BuildVersion == null)) {
                // BuildVersion is new slot 63, giving the pair 270 and 271, the last pair before
                // the Custom block.
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((string)(Original_BuildVersion));
            }
            // The original Custom strings run from 272, which is 144 + 2 × 64 for CustomRating, to
            // 311 for CustomPipeOutSize.
            if ((Original_CustomRating == null)) {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[273].Value = ((string)(Original_CustomRating));
            }
            if ((Original_CustomStubSize == null)) {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[275].Value = ((string)(Original_CustomStubSize));
            }
            if ((Original_CustomStubMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[277].Value = ((string)(Original_CustomStubMaterial));
            }
            if ((Original_CustomStubSchedule == null)) {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[279].Value = ((string)(Original_CustomStubSchedule));
            }
            if ((Original_CustomStubRating == null)) {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[281].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[280].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[281].Value = ((string)(Original_CustomStubRating));
            }
            if ((Original_CustomPadPlate == null)) {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[283].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[282].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[283].Value = ((string)(Original_CustomPadPlate));
            }
            if ((Original_CustomPadPlateSize == null)) {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[285].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[284].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[285].Value = ((string)(Original_CustomPadPlateSize));
            }
            if ((Original_CustomPadPlateMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[287].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[286].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[287].Value = ((string)(Original_CustomPadPlateMaterial));
            }
            if ((Original_CustomRatingStd == null)) {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[289].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[288].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[289].Value = ((string)(Original_CustomRatingStd));
            }
            if ((Original_CustomTrimChar == null)) {
                // CustomTrimChar is new slot 73, giving the pair 290 and 291.
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[291].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[290].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[291].Value = ((string)(Original_CustomTrimChar));
            }
            if ((Original_CustomNozzleMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[293].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[292].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[293].Value = ((string)(Original_CustomNozzleMaterial));
            }
            if ((Original_CustomTrimMatl == null)) {
                // The Custom originals keep the new-value order, so CustomNozzleMaterial at 292
                // comes before CustomTrimMatl at 294 (144 + 2 × 75).
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[295].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[294].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[295].Value = ((string)(Original_CustomTrimMatl));
            }
            if ((Original_CustomShutOff == null)) {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[297].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[296].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[297].Value = ((string)(Original_CustomShutOff));
            }
            if ((Original_CustomBodyMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[299].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[298].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[299].Value = ((string)(Original_CustomBodyMaterial));
            }
            if ((Original_CustomActuator == null)) {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[301].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[300].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[301].Value = ((string)(Original_CustomActuator));
            }
            if ((Original_CustomAccessory == null)) {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[303].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[302].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[303].Value = ((string)(Original_CustomAccessory));
            }
            if ((Original_CustomSWFlangeRating == null)) {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[305].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[304].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[305].Value = ((string)(Original_CustomSWFlangeRating));
            }
            if ((Original_CustomSWFlangeSize == null)) {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[307].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[306].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[307].Value = ((string)(Original_CustomSWFlangeSize));
            }
            if ((Original_CustomPipeInSize == null)) {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[309].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[308].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[309].Value = ((string)(Original_CustomPipeInSize));
            }
            if ((Original_CustomPipeOutSize == null)) {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[311].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[310].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[311].Value = ((string)(Original_CustomPipeOutSize));
            }
            // The original ID_ block starts at 312, from ID_Revision's new slot 84.
            if ((Original_ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[313].Value = ((int)(Original_ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[312].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[313].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_ProductInfo == null)) {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[315].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[314].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[315].Value = ((string)(Original_ID_ProductInfo));
            }
            // Original_ID_Qty is boxed as a short in slot 317, the same type as the new value in
            // slot 86.
            if ((Original_ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[317].Value = ((short)(Original_ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[316].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[317].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[319].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[318].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[319].Value = ((string)(Original_ID_Notes));
            }
            if ((Original_Service.HasValue == true)) {
                // Service is new slot 88, giving the pair 320 and 321, in the middle of the ID_
                // originals.
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[321].Value = ((int)(Original_Service.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[320].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[321].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_CustRevision == null)) {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[323].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[322].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[323].Value = ((string)(Original_ID_CustRevision));
            }
            // The original date strings at 324 to 331 should be the exact text last read. If the
            // text is reformatted in between, for example from a parsed DateTime, it no longer
            // equals the stored text.
            if ((Original_ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[325].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[324].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[325].Value = ((string)(Original_ID_RevisionDate));
            }
            if ((Original_ID_RequiredDate == null)) {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[327].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[326].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[327].Value = ((string)(Original_ID_RequiredDate));
            }
            if ((Original_ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[328].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[329].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[328].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[329].Value = ((string)(Original_ID_CreationDate));
            }
            if ((Original_ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[331].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[330].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[331].Value = ((string)(Original_ID_ProjectDate));
            }
            if ((Original_ID_PlateLanguageID.HasValue == true)) {
                // ID_PlateLanguageID is new slot 94, giving the pair 332 and 333. The text
                // ID_PlateLanguage follows at 334.
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[333].Value = ((int)(Original_ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[332].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[333].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_PlateLanguage == null)) {
                this.Adapter.UpdateCommand.Parameters[334].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[335].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[334].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[335].Value = ((string)(Original_ID_PlateLanguage));
            }
            if ((Original_ID_LineNo == null)) {
                // ID_LineNo is new slot 96, giving the pair 336 and 337.
                this.Adapter.UpdateCommand.Parameters[336].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[337].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[336].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[337].Value = ((string)(Original_ID_LineNo));
            }
            if ((Original_ID_SerialNo == null)) {
                this.Adapter.UpdateCommand.Parameters[338].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[339].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[338].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[339].Value = ((string)(Original_ID_SerialNo));
            }
            if ((Original_ID_UserName == null)) {
                this.Adapter.UpdateCommand.Parameters[340].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[341].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[340].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[341].Value = ((string)(Original_ID_UserName));
            }
            if ((Original_ID_UserLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[343].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[342].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[343].Value = ((string)(Original_ID_UserLocation));
            }
            if ((Original_ID_UserPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[345].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[344].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[345].Value = ((string)(Original_ID_UserPhone));
            }
            if ((Original_ID_Plant == null)) {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[347].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[346].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[347].Value = ((string)(Original_ID_Plant));
            }
            if ((Original_ID_Area == null)) {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[349].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[348].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[349].Value = ((string)(Original_ID_Area));
            }
            if ((Original_ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[351].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[350].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[351].Value = ((string)(Original_ID_UnitNumber));
            }
            if ((Original_ID_RevisionComments == null)) {
                // ID_RevisionComments is new slot 104, giving the pair 352 and 353.
                this.Adapter.UpdateCommand.Parameters[352].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[353].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[352].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[353].Value = ((string)(Original_ID_RevisionComments));
            }
            if ((Original_ID_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[354].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[355].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[354].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[355].Value = ((string)(Original_ID_Application));
            }
            if ((Original_ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[356].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[357].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[356].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[357].Value = ((string)(Original_ID_AreaClassification));
            }
            if ((Original_ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[358].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[359].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[358].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[359].Value = ((string)(Original_ID_LocationType));
            }
            if ((Original_ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[361].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[360].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[361].Value = ((string)(Original_ID_LocationDesc));
            }
            if ((Original_ID_ProtectionData == null)) {
                // ID_ProtectionData is new slot 109, giving the pair 362 and 363, just before the
                // bool pair at 364.
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[363].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[362].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[363].Value = ((string)(Original_ID_ProtectionData));
            }
            // ID_IsCERequired is a plain bool, so its original can't be null. The flag is always 0
            // and the value is always true or false, never DBNull. The same holds for
            // IsCustomApplication, IsLocked, IsDSHWithCV and IsLinerApplied below.
            this.Adapter.UpdateCommand.Parameters[364].Value = ((object)(0));
            // The value goes to 365 = 144 + 2 × 110 + 1. Because the flag is a constant, this pair
            // needs no branch.
            this.Adapter.UpdateCommand.Parameters[365].Value = ((bool)(Original_ID_IsCERequired));
            if ((Original_ServiceConditionLabel1 == null)) {
                // ServiceConditionLabel1 is new slot 111, giving the pair 366 and 367. The five
                // label pairs run to 375.
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[367].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[366].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[367].Value = ((string)(Original_ServiceConditionLabel1));
            }
            if ((Original_ServiceConditionLabel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[369].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[368].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[369].Value = ((string)(Original_ServiceConditionLabel2));
            }
            if ((Original_ServiceConditionLabel3 == null)) {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[371].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[370].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[371].Value = ((string)(Original_ServiceConditionLabel3));
            }
            if ((Original_ServiceConditionLabel4 == null)) {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[373].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[372].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[373].Value = ((string)(Original_ServiceConditionLabel4));
            }
            if ((Original_ServiceConditionLabel5 == null)) {
                // ServiceConditionLabel5 is new slot 115, giving the pair 374 and 375.
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[375].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[374].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[375].Value = ((string)(Original_ServiceConditionLabel5));
            }
            if ((Original_CustomApplication == null)) {
                // CustomApplication at 376 and 377 is the last string pair placed by the 144 + 2i
                // rule.
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[377].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[376].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[377].Value = ((string)(Original_CustomApplication));
            }
            // Warnings has a new value at slot 118 but no original pair. From here on, each pair
            // sits two slots lower than the early pattern predicts. Up to IsCustomApplication, a
            // column at new slot i has its flag at 144 + 2i and its value at 145 + 2i:
            // IsCustomApplication at 117 gives 378 and 379. From IsLocked on, the flag is at 142 +
            // 2i. IsLocked at 119 gives 380 and 381, not 382 and 383, and LinerWallThickness at
            // 144 gives 430 and 431. Anyone adding an original for Warnings has to move every
            // later pair up by two.
            this.Adapter.UpdateCommand.Parameters[378].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[379].Value = ((bool)(Original_IsCustomApplication));
            // This is the first pair placed after the skip for Warnings, at 380 and 381 rather
            // than 382 and 383.
            this.Adapter.UpdateCommand.Parameters[380].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[381].Value = ((bool)(Original_IsLocked));
            // Original_TempInF is at 382 and 383, from 142 + 2 × 120.
            if ((Original_TempInF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[383].Value = ((double)(Original_TempInF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[382].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[383].Value = global::System.DBNull.Value;
            }
            if ((Original_CreatedBy == null)) {
                // CreatedBy is new slot 121, giving the pair 384 and 385 (142 + 2 × 121), after
                // the two-slot shift.
                this.Adapter.UpdateCommand.Parameters[384].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[385].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[384].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[385].Value = ((string)(Original_CreatedBy));
            }
            if ((Original_EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[387].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[386].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[387].Value = ((string)(Original_EmailID));
            }
            if ((Original_Pin.HasValue == true)) {
                // Pin is new slot 123, giving the pair 388 and 389. The value is boxed as an int.
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[389].Value = ((int)(Original_Pin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[388].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[389].Value = global::System.DBNull.Value;
            }
            if ((Original_ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[391].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[390].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[391].Value = ((string)(Original_ModifiedBy));
            }
            if ((Original_DwgDimA == null)) {
                // DwgDimA is new slot 125, giving the pair 392 and 393. B and C follow at 394 and
                // 396.
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[393].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[392].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[393].Value = ((string)(Original_DwgDimA));
            }
            if ((Original_DwgDimB == null)) {
                this.Adapter.UpdateCommand.Parameters[394].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[395].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[394].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[395].Value = ((string)(Original_DwgDimB));
            }
            if ((Original_DwgDimC == null)) {
                this.Adapter.UpdateCommand.Parameters[396].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[397].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[396].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[397].Value = ((string)(Original_DwgDimC));
            }
            if ((Original_PressureUOM == null)) {
                // PressureUOM is new slot 128, giving the pair 398 and 399.
                this.Adapter.UpdateCommand.Parameters[398].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[399].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[398].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[399].Value = ((string)(Original_PressureUOM));
            }
            if ((Original_MinAmbTemp == null)) {
                // MinAmbTemp is new slot 129, giving the pair 400 and 401, while the numeric
                // MinAmbientTemp pair is at 406.
                this.Adapter.UpdateCommand.Parameters[400].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[401].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[400].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[401].Value = ((string)(Original_MinAmbTemp));
            }
            if ((Original_MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[402].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[403].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[402].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[403].Value = ((string)(Original_MaxAmbTemp));
            }
            // IsDSHWithCV's original pair is at 404 and 405, from 142 + 2 × 131. As with the other
            // bools, the flag is fixed at 0.
            this.Adapter.UpdateCommand.Parameters[404].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[405].Value = ((bool)(Original_IsDSHWithCV));
            if ((Original_MinAmbientTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[406].Value = ((object)(0));
                // MinAmbientTemp is new slot 132, giving the pair 406 and 407 (142 + 2 × 132).
                this.Adapter.UpdateCommand.Parameters[407].Value = ((double)(Original_MinAmbientTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[406].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[407].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxAmbientTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[408].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[409].Value = ((double)(Original_MaxAmbientTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[408].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[409].Value = global::System.DBNull.Value;
            }
            if ((Original_DesignPressure.HasValue == true)) {
                // DesignPressure is new slot 134, giving the pair 410 and 411.
                this.Adapter.UpdateCommand.Parameters[410].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[411].Value = ((double)(Original_DesignPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[410].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[411].Value = global::System.DBNull.Value;
            }
            // Original_ItemStatus is boxed as a short in slot 413, from 142 + 2 × 135 + 1.
            if ((Original_ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[412].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[413].Value = ((short)(Original_ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[412].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[413].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_CustPartNo == null)) {
                // ID_CustPartNo is new slot 136, giving the pair 414 and 415.
                this.Adapter.UpdateCommand.Parameters[414].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[415].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[414].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[415].Value = ((string)(Original_ID_CustPartNo));
            }
            if ((Original_ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[416].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[417].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[416].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[417].Value = ((string)(Original_ID_LeadTime));
            }
            if ((Original_EndConnection.HasValue == true)) {
                // EndConnection is new slot 138, giving the pair 418 and 419. The value is boxed
                // as a short, like its new value at 138.
                this.Adapter.UpdateCommand.Parameters[418].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[419].Value = ((short)(Original_EndConnection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[418].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[419].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomEndConnection == null)) {
                this.Adapter.UpdateCommand.Parameters[420].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[421].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[420].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[421].Value = ((string)(Original_CustomEndConnection));
            }
            if ((Original_LinerSize.HasValue == true)) {
                // LinerSize is new slot 140, giving the pair 422 and 423. LinerSch follows at 424.
                this.Adapter.UpdateCommand.Parameters[422].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[423].Value = ((int)(Original_LinerSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[422].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[423].Value = global::System.DBNull.Value;
            }
            if ((Original_LinerSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[424].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[425].Value = ((int)(Original_LinerSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[424].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[425].Value = global::System.DBNull.Value;
            }
            // IsLinerApplied's original pair is at 426 and 427, from 142 + 2 × 142. The flag is
            // fixed at 0 because the bool can't be null.
            this.Adapter.UpdateCommand.Parameters[426].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[427].Value = ((bool)(Original_IsLinerApplied));
            if ((Original_LinerOD.HasValue == true)) {
                // LinerOD is new slot 143, giving the pair 428 and 429 (142 + 2 × 143).
                this.Adapter.UpdateCommand.Parameters[428].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[429].Value = ((double)(Original_LinerOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[428].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[429].Value = global::System.DBNull.Value;
            }
            // This is the last pair, at slots 430 and 431, so the command has to define exactly
            // 432 parameters in this order.
            if ((Original_LinerWallThickness.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[430].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[431].Value = ((double)(Original_LinerWallThickness.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[430].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[431].Value = global::System.DBNull.Value;
            }
            // The state is read before any Open call, because the finally block needs to know
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks for Open rather than testing for
            // equality. A connection that is Open together with Executing or Fetching counts as
            // open and is not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The caller may pass the connection closed; it is opened only for this one
                // command. If Open throws, the exception leaves the method before the try block,
                // so the finally that closes the connection never runs.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue has no initial value. The return below still compiles because the only
            // way past the try/finally without an exception runs through the assignment in the
            // try.
            int returnValue;
            // All 432 slots are filled before the connection is touched. An exception while
            // filling slots therefore leaves the connection in the state the caller gave it.
            try {
                // ExecuteNonQuery returns the number of rows the command affected. If it throws,
                // the finally block still runs and the exception propagates, so the method returns
                // no value.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry. A connection the caller
                // opened, for example to run several updates in a row, stays open after this
                // returns or throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // This Close also runs when ExecuteNonQuery throws. A connection this method
                    // opened is back to Closed before the exception reaches the caller.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // 0 means no row was changed. Callers that send original values should treat 0 as
            // "nothing saved" rather than as success, and re-read the row before trying again.
            return returnValue;
        }
    }
}

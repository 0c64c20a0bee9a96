/*
 * Deletes one row of the SELECTION table through the adapter's DeleteCommand, matching on that
 * row's original values. Delete writes the original value of every column into fixed positions of
 * DeleteCommand.Parameters, then runs the command and returns the affected-row count from
 * ExecuteNonQuery. Each column except the first fills a pair of slots: a flag that is 1 for null
 * and 0 otherwise, followed by the value or DBNull. The bool columns always get flag 0. The
 * connection is opened only if it is not already open, and it is closed afterwards only if it
 * started Closed. Warning 1591, raised for public members without XML comments, stays off until
 * the matching restore.
 */
#pragma warning disable 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SELECTIONTableAdapter : global::System.ComponentModel.Component {
        
#region Public Methods
        
        /// <summary>
        ///Deletes rows in the database.
        ///</summary>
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
                    global::System.Nullable<int> Original_ProductBrand, 
                    global::System.Nullable<int> Original_ValveModel, 
                    global::System.Nullable<int> Original_FlowPath, 
                    global::System.Nullable<int> Original_ValveType, 
                    global::System.Nullable<int> Original_BodyForm, 
                    global::System.Nullable<int> Original_Rating, 
                    global::System.Nullable<int> Original_ValveSize, 
                    global::System.Nullable<int> Original_EndConnSize, 
                    global::System.Nullable<int> Original_EndConnection, 
                    global::System.Nullable<int> Original_Material, 
                    global::System.Nullable<int> Original_CageType, 
                    global::System.Nullable<int> Original_TrimType, 
                    global::System.Nullable<int> Original_TrimChar, 
                    global::System.Nullable<int> Original_TrimMatl, 
                    global::System.Nullable<int> Original_ShutOff, 
                    global::System.Nullable<int> Original_PercentCV, 
                    global::System.Nullable<int> Original_Packing, 
                    global::System.Nullable<int> Original_BodyMaterial, 
                    global::System.Nullable<int> Original_RatingStd, 
                    global::System.Nullable<int> Original_BonnetType, 
                    global::System.Nullable<int> Original_SeatRing, 
                    global::System.Nullable<int> Original_RedExpRequired, 
                    global::System.Nullable<int> Original_RatedCV, 
                    global::System.Nullable<int> Original_StemMaterial, 
                    global::System.Nullable<int> Original_SeatRingRetainer, 
                    global::System.Nullable<int> Original_PlugMaterial, 
                    global::System.Nullable<int> Original_SeatRingMaterial, 
                    global::System.Nullable<int> Original_CageMaterial, 
                    global::System.Nullable<int> Original_GuideBushing, 
                    global::System.Nullable<int> Original_BodyStuds, 
                    global::System.Nullable<int> Original_BodyNuts, 
                    global::System.Nullable<int> Original_BodyGasket, 
                    global::System.Nullable<int> Original_SeatGasket, 
                    global::System.Nullable<int> Original_PackingStuds, 
                    global::System.Nullable<int> Original_PackingNuts, 
                    global::System.Nullable<int> Original_Stroke, 
                    global::System.Nullable<int> Original_PackingFollower, 
                    global::System.Nullable<int> Original_PlugType, 
                    global::System.Nullable<int> Original_SeatType, 
                    global::System.Nullable<int> Original_ShaftMaterial, 
                    global::System.Nullable<int> Original_BearingMaterial, 
                    global::System.Nullable<int> Original_TrimForm, 
                    global::System.Nullable<int> Original_SeatRingGasket, 
                    global::System.Nullable<int> Original_PackingPlug, 
                    global::System.Nullable<int> Original_Other, 
                    global::System.Nullable<int> Original_TrimFactor, 
                    global::System.Nullable<int> Original_FlowDirect, 
                    global::System.Nullable<int> Original_Actuator, 
                    global::System.Nullable<int> Original_Spring, 
                    global::System.Nullable<int> Original_HOD, 
                    global::System.Nullable<int> Original_ActOrient, 
                    global::System.Nullable<int> Original_Accessory, 
                    global::System.Nullable<int> Original_TrimSize, 
                    global::System.Nullable<int> Original_Yoke, 
                    global::System.Nullable<int> Original_SeatMaterial, 
                    global::System.Nullable<int> Original_RefNumber, 
                    global::System.Nullable<int> Original_Control, 
                    global::System.Nullable<int> Original_BodyStyle, 
                    string Original_UOM, 
                    global::System.Nullable<int> Original_PipeLineInsulation, 
                    string Original_Thickness, 
                    global::System.Nullable<int> Original_PipeInSize, 
                    global::System.Nullable<int> Original_PipeOutSize, 
                    global::System.Nullable<int> Original_PipeInSch, 
                    global::System.Nullable<int> Original_PipeOutSch, 
                    global::System.Nullable<double> Original_PipeInOD, 
                    global::System.Nullable<double> Original_PipeOutOD, 
                    global::System.Nullable<double> Original_PipeInWall, 
                    global::System.Nullable<double> Original_PipeOutWall, 
                    global::System.Nullable<int> Original_FLUID_TYPE, 
                    string Original_FluidOtherName, 
                    global::System.Nullable<int> Original_FluidName, 
                    string Original_MinTemp, 
                    string Original_MinTempUOM, 
                    global::System.Nullable<double> Original_ShutOffTemp, 
                    global::System.Nullable<double> Original_MaxDesignTemp, 
                    string Original_MaxTempUOM, 
                    global::System.Nullable<double> Original_ShutOffPressure, 
                    global::System.Nullable<double> Original_DesignPressure, 
                    string Original_PressureUOM, 
                    global::System.Nullable<double> Original_AllowableSPL, 
                    global::System.Nullable<int> Original_Service, 
                    global::System.Nullable<int> Original_InletConnectionSize, 
                    global::System.Nullable<int> Original_InletConnectionType, 
                    global::System.Nullable<int> Original_OutletConnectionSize, 
                    global::System.Nullable<int> Original_OutletConnectionType, 
                    global::System.Nullable<int> Original_Travel, 
                    global::System.Nullable<int> Original_PackingFlange, 
                    global::System.Nullable<int> Original_LoadRing, 
                    global::System.Nullable<int> Original_LoadScrews, 
                    global::System.Nullable<int> Original_PistonRing, 
                    global::System.Nullable<int> Original_RetainingRing, 
                    global::System.Nullable<int> Original_SealRetainer, 
                    global::System.Nullable<int> Original_Seal, 
                    global::System.Nullable<int> Original_PilotPlug, 
                    global::System.Nullable<int> Original_PilotPlate, 
                    global::System.Nullable<int> Original_SocketHeadCapScrew, 
                    global::System.Nullable<int> Original_FlangeFaceFinish, 
                    global::System.Nullable<int> Original_MatlConstn, 
                    global::System.Nullable<int> Original_BonnetMaterial, 
                    global::System.Nullable<int> Original_ActHousing, 
                    global::System.Nullable<int> Original_Diaphragm, 
                    global::System.Nullable<int> Original_HammerNut, 
                    global::System.Nullable<int> Original_CageGasket, 
                    global::System.Nullable<int> Original_PlugSeal, 
                    global::System.Nullable<int> Original_Pin, 
                    global::System.Nullable<double> Original_MinControlCv, 
                    global::System.Nullable<double> Original_DBAReduction, 
                    string Original_Advisories, 
                    global::System.Nullable<double> Original_MaxKc, 
                    global::System.Nullable<double> Original_MaxDeltaP, 
                    global::System.Nullable<double> Original_MaxDeltaPByP1, 
                    global::System.Nullable<int> Original_CvCurveID, 
                    bool Original_IsCavitation, 
                    string Original_MinAmbTemp, 
                    string Original_MaxAmbTemp, 
                    string Original_Category, 
                    string Original_BuildVersion, 
                    string Original_CustomFlowPath, 
                    string Original_CustomBodyForm, 
                    string Original_CustomRating, 
                    string Original_CustomValveSize, 
                    string Original_CustomEndConnSize, 
                    string Original_CustomEndConnection, 
                    string Original_CustomMaterial, 
                    string Original_CustomRatingStd, 
                    string Original_CustomCageType, 
                    string Original_CustomTrimType, 
                    string Original_CustomTrimChar, 
                    string Original_CustomTrimMatl, 
                    string Original_CustomShutOff, 
                    string Original_CustomPercentCV, 
                    string Original_CustomPacking, 
                    string Original_CustomBodyMaterial, 
                    string Original_CustomBonnetType, 
                    string Original_CustomSeatRing, 
                    string Original_CustomRatedCV, 
                    string Original_CustomStemMaterial, 
                    string Original_CustomSeatRingRetainer, 
                    string Original_CustomPlugMaterial, 
                    string Original_CustomSeatRingMaterial, 
                    string Original_CustomCageMaterial, 
                    string Original_CustomGuideBushing, 
                    string Original_CustomBodyStuds, 
                    string Original_CustomBodyNuts, 
                    string Original_CustomBodyGasket, 
                    string Original_CustomSeatGasket, 
                    string Original_CustomPackingStuds, 
                    string Original_CustomPackingNuts, 
                    string Original_CustomStroke, 
                    string Original_CustomPackingFollower, 
                    string Original_CustomPlugType, 
                    string Original_CustomSeatType, 
                    string Original_CustomShaftMaterial, 
                    string Original_CustomBearingMaterial, 
                    string Original_CustomTrimForm, 
                    string Original_CustomSeatRingGasket, 
                    string Original_CustomOther, 
                    string Original_CustomTrimFactor, 
                    string Original_CustomFlowDirect, 
                    string Original_CustomActuator, 
                    string Original_CustomSpring, 
                    string Original_CustomHOD, 
                    string Original_CustomActOrient, 
                    string Original_CustomAccessory, 
                    string Original_CustomTrimSize, 
                    string Original_CustomYoke, 
                    string Original_CustomSeatMaterial, 
                    string Original_CustomRefNumber, 
                    string Original_CustomControl, 
                    string Original_CustomBodyStyle, 
                    string Original_CustomInletConnectionSize, 
                    string Original_CustomInletConnectionType, 
                    string Original_CustomOutletConnectionSize, 
                    string Original_CustomOutletConnectionType, 
                    string Original_CustomTravel, 
                    string Original_CustomPackingFlange, 
                    string Original_CustomLoadRing, 
                    string Original_CustomLoadScrews, 
                    string Original_CustomPistonRing, 
                    string Original_CustomRetainingRing, 
                    string Original_CustomSealRetainer, 
                    string Original_CustomSeal, 
                    string Original_CustomPilotPlug, 
                    string Original_CustomPilotPlate, 
                    string Original_CustomSocketHeadCapScrew, 
                    string Original_CustomFlangeFaceFinish, 
                    string Original_CustomMatlConstn, 
                    string Original_CustomBonnetMaterial, 
                    string Original_CustomActHousing, 
                    string Original_CustomDiaphragm, 
                    string Original_CustomHammerNut, 
                    string Original_CustomPipeInSize, 
                    string Original_CustomPipeOutSize, 
                    string Original_CustomPackingPlug, 
                    string Original_CustomRedExpRequired, 
                    global::System.Nullable<int> Original_ID_Revision, 
                    global::System.Nullable<short> Original_ID_Qty, 
                    string Original_ID_Notes, 
                    string Original_ID_CustRevision, 
                    string Original_ID_RevisionDate, 
                    string Original_ID_CreationDate, 
                    string Original_ID_ProjectDate, 
                    string Original_ID_LineNo, 
                    string Original_ID_UnitNumber, 
                    string Original_ID_RevisionComments, 
                    string Original_ID_Application, 
                    string Original_ID_AreaClassification, 
                    string Original_ID_LocationType, 
                    string Original_ID_LocationDesc, 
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
                    string Original_ModifiedBy, 
                    global::System.Nullable<short> Original_PackingSeat, 
                    global::System.Nullable<short> Original_PackingBonnet, 
                    global::System.Nullable<short> Original_PackingGland, 
                    global::System.Nullable<short> Original_ItemStatus, 
                    string Original_ID_CustPartNo, 
                    string Original_ID_LeadTime, 
                    global::System.Nullable<int> Original_RecirculationFlowKvs, 
                    string Original_CustomRecirculationFlowKvs, 
                    global::System.Nullable<int> Original_SamplingValve, 
                    global::System.Nullable<short> Original_BWESchedule, 
                    string Original_CustomBWESchedule) {
            // LineIndexId is the only argument without a flag slot, so its value or DBNull goes
            // straight into index 0. That single slot is why every later pair starts on an odd
            // index, which puts ConfigStatus at 3 and 4 rather than at 2 and 3. With LineIndexId =
            // 7, slot 0 holds the boxed short 7. With no value, slot 0 holds DBNull.
            if ((Original_LineIndexId.HasValue == true)) {
                // DeleteCommand must already exist with at least 489 parameters, because every
                // write in this method goes through the positional indexer. The cast to short is
                // an identity cast on Nullable<short>.Value, so no narrowing happens. The
                // argument's own type already limits the value to -32768 through 32767.
                this.Adapter.DeleteCommand.Parameters[0].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                // DBNull.Value is the ADO.NET marker for a database NULL, which is why the missing
                // case assigns it rather than a C# null.
                this.Adapter.DeleteCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // From here on, each original column fills two consecutive slots: the flag at 2k-1 and
            // the value at 2k, where k counts columns after LineIndexId in argument order.
            // LineItemGUID is k = 1 and takes slots 1 and 2. The last argument, CustomBWESchedule,
            // is k = 244 and takes 487 and 488, so one call fills slots 0 through 488.
            if ((Original_LineItemGUID == null)) {
                // A null string gives flag 1 together with a DBNull value, marking the original as
                // null. A flag of 1 next to a real value cannot occur, because each branch sets
                // both slots of the pair together.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                // Any non-null string takes this branch, including an empty one. Passing "" gives
                // flag 0 and value "", which keeps an empty original apart from a null original.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_LineItemGUID));
            }
            // Nullable<int> arguments test HasValue, so their branches come in the opposite order
            // from the string checks, but each pair ends up the same way. ConfigStatus = 3 gives
            // slot 3 = 0 and slot 4 = 3. A ConfigStatus without a value gives slot 3 = 1 and slot
            // 4 = DBNull.
            if ((Original_ConfigStatus.HasValue == true)) {
                // The flag is a boxed int: 0 for a present value and 1 for a missing one. No other
                // flag value is written anywhere in the method, so each odd slot from 1 to 487
                // ends up holding exactly 0 or 1.
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_ConfigStatus.Value));
            }
            else {
                // Because the missing branch also overwrites the value slot with DBNull, nothing
                // left over from an earlier Delete call on the same command can survive in slot 4.
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // StatusChars follows the string rule at slots 5 and 6. Passing "X" writes 0 and then
            // "X"; passing null writes 1 and then DBNull.
            if ((Original_StatusChars == null)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_StatusChars));
            }
            // Description uses slots 7 and 8. The string is passed exactly as given, with no
            // trimming, case change or length check in this method, so the command receives the
            // original text unaltered.
            if ((Original_Description == null)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((string)(Original_Description));
            }
            // Lineid takes slots 9 and 10, and ParentLineId takes 11 and 12. They are separate
            // arguments of the same type, so swapping them at a call site would compile and
            // silently put each value into the other's slots.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((int)(Original_Lineid.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // ParentLineId = 0 still counts as present: HasValue is true, so slot 11 gets 0 and
            // slot 12 gets 0. Only a Nullable with no value produces the flag 1 and DBNull pair,
            // so zero and missing stay distinct.
            if ((Original_ParentLineId.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((int)(Original_ParentLineId.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // LineItemCounter maps to slots 13 and 14. Like the other integer arguments, its value
            // is boxed as an int into Parameters[14].Value.
            if ((Original_LineItemCounter.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((int)(Original_LineItemCounter.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Tag shows the index rule at work. Tag is the eighth column after LineIndexId, so k =
            // 8 gives 2*8-1 = 15 for the flag and 16 for the value.
            if ((Original_Tag == null)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((string)(Original_Tag));
            }
            // OrderCode fills 17 and 18. A null argument and a string argument change both slots
            // differently, so a caller describing a null original must pass null here, not an
            // empty string.
            if ((Original_OrderCode == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_OrderCode));
            }
            // Revision is a Nullable<int> at 19 and 20. Negative numbers pass through unchanged:
            // Revision = -1 writes flag 0 and value -1.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // ProductBrand sits at 21 and 22. The int cast on .Value is an identity cast, so the
            // boxed value is exactly the argument.
            if ((Original_ProductBrand.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((int)(Original_ProductBrand.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // ValveModel, at 23 and 24, starts a run that ends with BodyStyle at 135 and 136.
            // Every argument in that run is a Nullable<int> using the same HasValue pattern, and
            // each one advances the slot pair by two.
            if ((Original_ValveModel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((int)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // FlowPath uses 25 and 26. .Value is read only inside the HasValue branch, so the
            // InvalidOperationException that Nullable throws for a missing value cannot arise
            // here.
            if ((Original_FlowPath.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((int)(Original_FlowPath.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Tracing ValveType = 12 gives slot 27 = 0 and slot 28 = 12. Leaving ValveType without
            // a value gives 27 = 1 and 28 = DBNull.
            if ((Original_ValveType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((int)(Original_ValveType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // BodyForm is column k = 15, so its flag sits at 29 and its value at 30. Adding a
            // column anywhere before it would move this pair, and every later pair, by two slots.
            if ((Original_BodyForm.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((int)(Original_BodyForm.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // Rating at 31 and 32 is separate from the RatingStd pair at 57 and 58 and from the
            // CustomRating string at 261 and 262. Each of the three is set only from its own
            // argument.
            if ((Original_Rating.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((int)(Original_Rating.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // ValveSize fills 33 and 34 as an int. The string argument CustomValveSize is handled
            // far later, at 263 and 264, because slot order follows argument order.
            if ((Original_ValveSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((int)(Original_ValveSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // EndConnSize takes 35 and 36. A value with no HasValue still costs both slots, so the
            // pair count stays the same whatever the caller passes.
            if ((Original_EndConnSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((int)(Original_EndConnSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // Passing EndConnection = int.MaxValue writes 2147483647 unchanged into slot 38. No
            // arithmetic is done on any argument, so overflow cannot arise in this method.
            if ((Original_EndConnection.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((int)(Original_EndConnection.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // Material uses 39 and 40. This int pair is separate from BodyMaterial at 55 and 56
            // and from the string CustomMaterial at 269 and 270.
            if ((Original_Material.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((int)(Original_Material.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // CageType takes 41 and 42. The same pattern repeats, with the flag written before the
            // value in both branches.
            if ((Original_CageType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((int)(Original_CageType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // TrimType fills 43 and 44. The value slot receives a boxed int, so the parameter's
            // declared database type decides how the provider sends it.
            if ((Original_TrimType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((int)(Original_TrimType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // TrimChar uses 45 and 46. With TrimChar = 2, slot 45 = 0 and slot 46 = 2.
            if ((Original_TrimChar.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((int)(Original_TrimChar.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // TrimMatl takes 47 and 48. Missing gives flag 1 and DBNull, the same pair every other
            // nullable column produces when empty.
            if ((Original_TrimMatl.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((int)(Original_TrimMatl.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // ShutOff is an int at 49 and 50. It is independent of the double arguments
            // ShutOffTemp at 169 and 170 and ShutOffPressure at 175 and 176.
            if ((Original_ShutOff.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((int)(Original_ShutOff.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // PercentCV fills 51 and 52. Its string counterpart, CustomPercentCV, uses 283 and
            // 284.
            if ((Original_PercentCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((int)(Original_PercentCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // Packing takes 53 and 54. It is distinct from the short-typed PackingSeat,
            // PackingBonnet and PackingGland pairs near the end of the method.
            if ((Original_Packing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((int)(Original_Packing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // BodyMaterial uses 55 and 56. Zero is a real value here as everywhere: BodyMaterial =
            // 0 gives flag 0 and value 0.
            if ((Original_BodyMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((int)(Original_BodyMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // RatingStd fills 57 and 58. The argument is typed Nullable<int>, and no range check
            // is made on it in this method.
            if ((Original_RatingStd.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((int)(Original_RatingStd.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // BonnetType takes 59 and 60. The separate BonnetMaterial int pair comes much later,
            // at 219 and 220.
            if ((Original_BonnetType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((int)(Original_BonnetType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // SeatRing uses 61 and 62. This is the first of several SeatRing-named columns, each
            // at its own position: retainer at 69 and 70, material at 73 and 74, and gasket at 105
            // and 106.
            if ((Original_SeatRing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((int)(Original_SeatRing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // RedExpRequired is an int here at 63 and 64. CustomRedExpRequired is a string placed
            // at 411 and 412, because its argument appears near the end of the list.
            if ((Original_RedExpRequired.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((int)(Original_RedExpRequired.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // RatedCV fills 65 and 66 as an int. CustomRatedCV at 293 and 294 carries a string
            // instead.
            if ((Original_RatedCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((int)(Original_RatedCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // StemMaterial takes 67 and 68. Both branches write the flag first and the value
            // second, so the order within a pair never varies.
            if ((Original_StemMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((int)(Original_StemMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // SeatRingRetainer uses 69 and 70. With a value of 5, slot 69 = 0 and slot 70 = 5.
            if ((Original_SeatRingRetainer.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((int)(Original_SeatRingRetainer.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // PlugMaterial fills 71 and 72. It is the 36th column after LineIndexId, and 2*36-1 =
            // 71 confirms the flag index.
            if ((Original_PlugMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((int)(Original_PlugMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // SeatRingMaterial takes 73 and 74. A missing value sends DBNull to slot 74 rather
            // than 0, so an absent material is not mistaken for a material coded 0.
            if ((Original_SeatRingMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((int)(Original_SeatRingMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // CageMaterial uses 75 and 76, and the same two-slot pattern carries on unchanged.
            if ((Original_CageMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((int)(Original_CageMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // GuideBushing fills 77 and 78. Nullable<int> arguments default to no value, so a
            // caller passing null reaches this else branch.
            if ((Original_GuideBushing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((int)(Original_GuideBushing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // BodyStuds takes 79 and 80, and BodyNuts follows at 81 and 82. The related packing
            // studs and nuts come later, at 87 through 90.
            if ((Original_BodyStuds.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((int)(Original_BodyStuds.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_BodyNuts.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((int)(Original_BodyNuts.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // BodyGasket uses 83 and 84, and SeatGasket follows at 85 and 86. These are separate
            // from SeatRingGasket at 105 and 106 and CageGasket at 227 and 228.
            if ((Original_BodyGasket.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((int)(Original_BodyGasket.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_SeatGasket.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((int)(Original_SeatGasket.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // PackingStuds fills 87 and 88. Each pair is written in full before the next check
            // begins, so the method never leaves a flag set without its value.
            if ((Original_PackingStuds.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((int)(Original_PackingStuds.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_PackingNuts.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((int)(Original_PackingNuts.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Stroke is an int at 91 and 92, while CustomStroke is a string at 319 and 320. The
            // two are set from different arguments with different null tests.
            if ((Original_Stroke.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((int)(Original_Stroke.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // PackingFollower takes 93 and 94. With 1 it gives flag 0 and value 1; with no value
            // it gives flag 1 and DBNull.
            if ((Original_PackingFollower.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((int)(Original_PackingFollower.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // PlugType fills 95 and 96, and SeatType follows at 97 and 98. Both are Nullable<int>
            // and use the HasValue test.
            if ((Original_PlugType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((int)(Original_PlugType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_SeatType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((int)(Original_SeatType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // ShaftMaterial takes 99 and 100, the point where the value index first reaches three
            // digits. The 2k rule still holds: k = 50 gives 100.
            if ((Original_ShaftMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((int)(Original_ShaftMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // BearingMaterial uses 101 and 102. The index grows by two per column with no gaps
            // anywhere in the method.
            if ((Original_BearingMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((int)(Original_BearingMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // TrimForm fills 103 and 104. Its string partner, CustomTrimForm, sits at 331 and 332.
            if ((Original_TrimForm.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((int)(Original_TrimForm.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // SeatRingGasket takes 105 and 106. The next argument in the list is PackingPlug, so
            // PackingPlug follows at 107 rather than being grouped with the other Packing columns.
            if ((Original_SeatRingGasket.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((int)(Original_SeatRingGasket.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            // PackingPlug lands at 107 and 108 because of where its argument sits in the list. Its
            // string partner, CustomPackingPlug, is at 409 and 410, which shows that slot order
            // tracks argument order, not name grouping.
            if ((Original_PackingPlug.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((int)(Original_PackingPlug.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // Other fills 109 and 110 as an int, and CustomOther at 335 and 336 carries a string.
            // The names are used as they stand.
            if ((Original_Other.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((int)(Original_Other.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // TrimFactor takes 111 and 112. No rounding happens here, since both the argument and
            // the boxed value are int.
            if ((Original_TrimFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((int)(Original_TrimFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            // FlowDirect uses 113 and 114. It is separate from FlowPath at 25 and 26.
            if ((Original_FlowDirect.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((int)(Original_FlowDirect.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // Actuator fills 115 and 116, and Spring follows at 117 and 118. Each has a Custom
            // string pair later in the method.
            if ((Original_Actuator.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((int)(Original_Actuator.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_Spring.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((int)(Original_Spring.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // HOD takes 119 and 120, and is handled like every other Nullable<int> column.
            if ((Original_HOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((int)(Original_HOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            // ActOrient uses 121 and 122. With ActOrient = 4, slot 121 = 0 and slot 122 = 4.
            if ((Original_ActOrient.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((int)(Original_ActOrient.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // Accessory fills 123 and 124. A missing value sets slot 123 to 1 and slot 124 to
            // DBNull.
            if ((Original_Accessory.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((int)(Original_Accessory.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // TrimSize takes 125 and 126. It is the 63rd column after LineIndexId, so 2*63-1 =
            // 125.
            if ((Original_TrimSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((int)(Original_TrimSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // Yoke uses 127 and 128, and SeatMaterial follows at 129 and 130.
            if ((Original_Yoke.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[128].Value = ((int)(Original_Yoke.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_SeatMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[130].Value = ((int)(Original_SeatMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            // RefNumber is a Nullable<int> at 131 and 132. Its value is boxed as an int with no
            // formatting, unlike CustomRefNumber at 357 and 358, which is passed as text.
            if ((Original_RefNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[132].Value = ((int)(Original_RefNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            // Control fills 133 and 134. The argument is a number; CustomControl at 359 and 360 is
            // the text version.
            if ((Original_Control.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[134].Value = ((int)(Original_Control.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // BodyStyle at 135 and 136 closes the run of integer columns that began with
            // ProductBrand. The next argument, UOM, switches back to the string null test.
            if ((Original_BodyStyle.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[136].Value = ((int)(Original_BodyStyle.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // UOM is a string, so it is tested with == null. A value of "mm" writes 0 and "mm"
            // into slots 137 and 138.
            if ((Original_UOM == null)) {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[138].Value = ((string)(Original_UOM));
            }
            // PipeLineInsulation is a Nullable<int> at 139 and 140, and it returns to the HasValue
            // test.
            if ((Original_PipeLineInsulation.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[140].Value = ((int)(Original_PipeLineInsulation.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            // Thickness is typed string, so it goes through the null test and is passed as text
            // without conversion. "0.5" writes flag 0 and value "0.5" into 141 and 142.
            if ((Original_Thickness == null)) {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[142].Value = ((string)(Original_Thickness));
            }
            // PipeInSize fills 143 and 144, and PipeOutSize follows at 145 and 146. Their Custom
            // string versions sit at 405 through 408.
            if ((Original_PipeInSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[144].Value = ((int)(Original_PipeInSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_PipeOutSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[146].Value = ((int)(Original_PipeOutSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            // PipeInSch takes 147 and 148, and PipeOutSch follows at 149 and 150. Both are
            // Nullable<int>.
            if ((Original_PipeInSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[148].Value = ((int)(Original_PipeInSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_PipeOutSch.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[150].Value = ((int)(Original_PipeOutSch.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            // PipeInOD is the first Nullable<double> argument, at 151 and 152. The cast to double
            // is an identity cast, so 4.5 is boxed as the double 4.5 with no rounding.
            if ((Original_PipeInOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[152].Value = ((double)(Original_PipeInOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            // PipeOutOD uses 153 and 154. A double of 0.0 counts as present and writes flag 0 and
            // value 0.
            if ((Original_PipeOutOD.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[154].Value = ((double)(Original_PipeOutOD.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            // PipeInWall fills 155 and 156, and PipeOutWall follows at 157 and 158. Both are
            // double pairs that use the same HasValue pattern as the int pairs.
            if ((Original_PipeInWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[156].Value = ((double)(Original_PipeInWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_PipeOutWall.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[158].Value = ((double)(Original_PipeOutWall.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE keeps its upper-case spelling in the argument name. It is an ordinary
            // Nullable<int> pair at 159 and 160.
            if ((Original_FLUID_TYPE.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[160].Value = ((int)(Original_FLUID_TYPE.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            // FluidOtherName is a string at 161 and 162, while the next argument, FluidName, is an
            // int at 163 and 164. Neighbouring columns can use different null tests depending on
            // their declared type.
            if ((Original_FluidOtherName == null)) {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[162].Value = ((string)(Original_FluidOtherName));
            }
            // FluidName takes 163 and 164. It is a Nullable<int>, so the HasValue branch comes
            // first.
            if ((Original_FluidName.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[164].Value = ((int)(Original_FluidName.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            // MinTemp is typed string, at 165 and 166. ShutOffTemp and MaxDesignTemp, two
            // arguments later, are doubles.
            if ((Original_MinTemp == null)) {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[166].Value = ((string)(Original_MinTemp));
            }
            // MinTempUOM fills 167 and 168, using the null test for strings.
            if ((Original_MinTempUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[168].Value = ((string)(Original_MinTempUOM));
            }
            // ShutOffTemp is a Nullable<double> at 169 and 170. Passing -20.5 writes flag 0 and
            // value -20.5 unchanged.
            if ((Original_ShutOffTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[170].Value = ((double)(Original_ShutOffTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            // MaxDesignTemp takes 171 and 172 as a double, and MaxTempUOM follows as a string at
            // 173 and 174.
            if ((Original_MaxDesignTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[172].Value = ((double)(Original_MaxDesignTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxTempUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[174].Value = ((string)(Original_MaxTempUOM));
            }
            // ShutOffPressure uses 175 and 176, and DesignPressure follows at 177 and 178. Both
            // are doubles.
            if ((Original_ShutOffPressure.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[176].Value = ((double)(Original_ShutOffPressure.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_DesignPressure.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[178].Value = ((double)(Original_DesignPressure.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            // PressureUOM is a string at 179 and 180. Any non-null text, including "", sets flag
            // 0.
            if ((Original_PressureUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[180].Value = ((string)(Original_PressureUOM));
            }
            // AllowableSPL fills 181 and 182 as a double. It is the last double before the int run
            // that starts with Service.
            if ((Original_AllowableSPL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[182].Value = ((double)(Original_AllowableSPL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            // Service takes 183 and 184. It begins a stretch of Nullable<int> columns that runs to
            // Pin at 231 and 232.
            if ((Original_Service.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[184].Value = ((int)(Original_Service.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            // InletConnectionSize uses 185 and 186. CustomInletConnectionSize, a string, is at 363
            // and 364.
            if ((Original_InletConnectionSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[186].Value = ((int)(Original_InletConnectionSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            // InletConnectionType fills 187 and 188. The outlet pairs follow at 189 through 192 in
            // the same size-then-type order.
            if ((Original_InletConnectionType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[188].Value = ((int)(Original_InletConnectionType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            // OutletConnectionSize takes 189 and 190. With a value of 6, slot 189 = 0 and slot 190
            // = 6.
            if ((Original_OutletConnectionSize.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[190].Value = ((int)(Original_OutletConnectionSize.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            // OutletConnectionType uses 191 and 192. It is column k = 96, so its flag is at 2*96-1
            // = 191.
            if ((Original_OutletConnectionType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[192].Value = ((int)(Original_OutletConnectionType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            // Travel fills 193 and 194 as an int. It is not tied to Stroke at 91 and 92; each is
            // set from its own argument.
            if ((Original_Travel.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[194].Value = ((int)(Original_Travel.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            // PackingFlange takes 195 and 196, and is separate from FlangeFaceFinish at 215 and
            // 216.
            if ((Original_PackingFlange.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[196].Value = ((int)(Original_PackingFlange.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            // LoadRing uses 197 and 198, and LoadScrews follows at 199 and 200. At k = 100, the
            // value index reaches 200.
            if ((Original_LoadRing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[198].Value = ((int)(Original_LoadRing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            if ((Original_LoadScrews.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[200].Value = ((int)(Original_LoadScrews.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            // PistonRing fills 201 and 202, and RetainingRing follows at 203 and 204.
            if ((Original_PistonRing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[202].Value = ((int)(Original_PistonRing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((Original_RetainingRing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[204].Value = ((int)(Original_RetainingRing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            // SealRetainer takes 205 and 206, and Seal follows at 207 and 208. They are separate
            // from PlugSeal at 229 and 230.
            if ((Original_SealRetainer.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[206].Value = ((int)(Original_SealRetainer.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((Original_Seal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[208].Value = ((int)(Original_Seal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            // PilotPlug uses 209 and 210, and PilotPlate follows at 211 and 212.
            if ((Original_PilotPlug.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[210].Value = ((int)(Original_PilotPlug.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            if ((Original_PilotPlate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[212].Value = ((int)(Original_PilotPlate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            // SocketHeadCapScrew fills 213 and 214. A missing value gives 1 and DBNull, like every
            // other nullable pair.
            if ((Original_SocketHeadCapScrew.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[214].Value = ((int)(Original_SocketHeadCapScrew.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            // FlangeFaceFinish takes 215 and 216, and MatlConstn follows at 217 and 218. The names
            // are used as they stand.
            if ((Original_FlangeFaceFinish.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[216].Value = ((int)(Original_FlangeFaceFinish.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_MatlConstn.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[218].Value = ((int)(Original_MatlConstn.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            // BonnetMaterial uses 219 and 220. It is independent of BonnetType at 59 and 60.
            if ((Original_BonnetMaterial.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[220].Value = ((int)(Original_BonnetMaterial.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            // ActHousing fills 221 and 222, and Diaphragm follows at 223 and 224.
            if ((Original_ActHousing.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[222].Value = ((int)(Original_ActHousing.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            if ((Original_Diaphragm.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[224].Value = ((int)(Original_Diaphragm.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            // HammerNut takes 225 and 226, and CageGasket follows at 227 and 228.
            if ((Original_HammerNut.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[226].Value = ((int)(Original_HammerNut.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            if ((Original_CageGasket.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[228].Value = ((int)(Original_CageGasket.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            // PlugSeal uses 229 and 230.
            if ((Original_PlugSeal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[230].Value = ((int)(Original_PlugSeal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            // Pin at 231 and 232 is the last int before a run of doubles and one string.
            if ((Original_Pin.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[232].Value = ((int)(Original_Pin.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            // MinControlCv is a Nullable<double> at 233 and 234. A value such as 0.25 is boxed as
            // a double exactly as passed.
            if ((Original_MinControlCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[234].Value = ((double)(Original_MinControlCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            // DBAReduction fills 235 and 236 as a double. The names are used as they stand.
            if ((Original_DBAReduction.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[236].Value = ((double)(Original_DBAReduction.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            // Advisories is a string at 237 and 238, sitting between the double pairs on either
            // side. It uses the null test, so a long text is passed whole.
            if ((Original_Advisories == null)) {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[238].Value = ((string)(Original_Advisories));
            }
            // MaxKc takes 239 and 240, MaxDeltaP takes 241 and 242, and MaxDeltaPByP1 takes 243
            // and 244. All three are doubles.
            if ((Original_MaxKc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[240].Value = ((double)(Original_MaxKc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxDeltaP.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[242].Value = ((double)(Original_MaxDeltaP.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            // MaxDeltaPByP1 is passed as given; no division or other calculation happens here, so
            // a zero value is written as 0 rather than causing an error.
            if ((Original_MaxDeltaPByP1.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[244].Value = ((double)(Original_MaxDeltaPByP1.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            // CvCurveID is a Nullable<int> at 245 and 246. It is the last nullable argument before
            // the first bool.
            if ((Original_CvCurveID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[246].Value = ((int)(Original_CvCurveID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            // A bool cannot be null, so there is no test here: slot 247 is set to 0 and slot 248
            // gets the bool. Writing the constant flag keeps the two-slot stride, so the next
            // column still starts at an odd index, 249.
            this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(0));
            // false is a real value here, not a missing one. IsCavitation = false gives slot 247 =
            // 0 and slot 248 = false.
            this.Adapter.DeleteCommand.Parameters[248].Value = ((bool)(Original_IsCavitation));
            // MinAmbTemp is a string at 249 and 250, and MaxAmbTemp follows at 251 and 252. Both
            // use the null test.
            if ((Original_MinAmbTemp == null)) {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[250].Value = ((string)(Original_MinAmbTemp));
            }
            if ((Original_MaxAmbTemp == null)) {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[252].Value = ((string)(Original_MaxAmbTemp));
            }
            // Category fills 253 and 254 with the string as given.
            if ((Original_Category == null)) {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[254].Value = ((string)(Original_Category));
            }
            // BuildVersion takes 255 and 256. Null and "" are kept apart by the flag.
            if ((Original_BuildVersion == null)) {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[256].Value = ((string)(Original_BuildVersion));
            }
            // CustomFlowPath begins a long run of Custom strings that ends with
            // CustomRedExpRequired at 411 and 412. Every one uses the null test, and their order
            // follows the argument list, not the order of the matching integer columns.
            if ((Original_CustomFlowPath == null)) {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[258].Value = ((string)(Original_CustomFlowPath));
            }
            // CustomBodyForm uses 259 and 260. A value of "A" writes 0 then "A"; null writes 1
            // then DBNull.
            if ((Original_CustomBodyForm == null)) {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[260].Value = ((string)(Original_CustomBodyForm));
            }
            // CustomRating fills 261 and 262. It is column k = 131, so 2*131-1 = 261.
            if ((Original_CustomRating == null)) {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[262].Value = ((string)(Original_CustomRating));
            }
            if ((Original_CustomValveSize == null)) {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[264].Value = ((string)(Original_CustomValveSize));
            }
            // CustomEndConnSize takes 265 and 266, and CustomEndConnection follows at 267 and 268.
            if ((Original_CustomEndConnSize == null)) {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[266].Value = ((string)(Original_CustomEndConnSize));
            }
            if ((Original_CustomEndConnection == null)) {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[268].Value = ((string)(Original_CustomEndConnection));
            }
            if ((Original_CustomMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[270].Value = ((string)(Original_CustomMaterial));
            }
            // CustomRatingStd uses 271 and 272. Its int partner, RatingStd, is at 57 and 58.
            if ((Original_CustomRatingStd == null)) {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[272].Value = ((string)(Original_CustomRatingStd));
            }
            if ((Original_CustomCageType == null)) {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[274].Value = ((string)(Original_CustomCageType));
            }
            // CustomTrimType fills 275 and 276, and CustomTrimChar and CustomTrimMatl follow at
            // 277 through 280.
            if ((Original_CustomTrimType == null)) {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[276].Value = ((string)(Original_CustomTrimType));
            }
            if ((Original_CustomTrimChar == null)) {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[278].Value = ((string)(Original_CustomTrimChar));
            }
            if ((Original_CustomTrimMatl == null)) {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[280].Value = ((string)(Original_CustomTrimMatl));
            }
            if ((Original_CustomShutOff == null)) {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[282].Value = ((string)(Original_CustomShutOff));
            }
            // CustomPercentCV takes 283 and 284. It is passed as text, even though PercentCV at 51
            // and 52 is an int.
            if ((Original_CustomPercentCV == null)) {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[284].Value = ((string)(Original_CustomPercentCV));
            }
            if ((Original_CustomPacking == null)) {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[286].Value = ((string)(Original_CustomPacking));
            }
            if ((Original_CustomBodyMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[288].Value = ((string)(Original_CustomBodyMaterial));
            }
            if ((Original_CustomBonnetType == null)) {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[290].Value = ((string)(Original_CustomBonnetType));
            }
            if ((Original_CustomSeatRing == null)) {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[292].Value = ((string)(Original_CustomSeatRing));
            }
            // CustomRatedCV uses 293 and 294. The string is not parsed or checked against RatedCV.
            if ((Original_CustomRatedCV == null)) {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[294].Value = ((string)(Original_CustomRatedCV));
            }
            if ((Original_CustomStemMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[296].Value = ((string)(Original_CustomStemMaterial));
            }
            if ((Original_CustomSeatRingRetainer == null)) {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[298].Value = ((string)(Original_CustomSeatRingRetainer));
            }
            if ((Original_CustomPlugMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[300].Value = ((string)(Original_CustomPlugMaterial));
            }
            // CustomSeatRingMaterial fills 301 and 302, and CustomCageMaterial follows at 303 and
            // 304.
            if ((Original_CustomSeatRingMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[302].Value = ((string)(Original_CustomSeatRingMaterial));
            }
            if ((Original_CustomCageMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[304].Value = ((string)(Original_CustomCageMaterial));
            }
            if ((Original_CustomGuideBushing == null)) {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[306].Value = ((string)(Original_CustomGuideBushing));
            }
            if ((Original_CustomBodyStuds == null)) {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[308].Value = ((string)(Original_CustomBodyStuds));
            }
            if ((Original_CustomBodyNuts == null)) {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[310].Value = ((string)(Original_CustomBodyNuts));
            }
            // CustomBodyGasket takes 311 and 312, and CustomSeatGasket follows at 313 and 314.
            if ((Original_CustomBodyGasket == null)) {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[312].Value = ((string)(Original_CustomBodyGasket));
            }
            if ((Original_CustomSeatGasket == null)) {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[314].Value = ((string)(Original_CustomSeatGasket));
            }
            if ((Original_CustomPackingStuds == null)) {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[316].Value = ((string)(Original_CustomPackingStuds));
            }
            if ((Original_CustomPackingNuts == null)) {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[318].Value = ((string)(Original_CustomPackingNuts));
            }
            // CustomStroke uses 319 and 320 as a string. Stroke at 91 and 92 is the int version.
            if ((Original_CustomStroke == null)) {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[320].Value = ((string)(Original_CustomStroke));
            }
            if ((Original_CustomPackingFollower == null)) {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[322].Value = ((string)(Original_CustomPackingFollower));
            }
            if ((Original_CustomPlugType == null)) {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[324].Value = ((string)(Original_CustomPlugType));
            }
            if ((Original_CustomSeatType == null)) {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[326].Value = ((string)(Original_CustomSeatType));
            }
            if ((Original_CustomShaftMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[328].Value = ((string)(Original_CustomShaftMaterial));
            }
            if ((Original_CustomBearingMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[330].Value = ((string)(Original_CustomBearingMaterial));
            }
            // CustomTrimForm fills 331 and 332, and CustomSeatRingGasket follows at 333 and 334.
            if ((Original_CustomTrimForm == null)) {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[332].Value = ((string)(Original_CustomTrimForm));
            }
            if ((Original_CustomSeatRingGasket == null)) {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[334].Value = ((string)(Original_CustomSeatRingGasket));
            }
            // CustomOther takes 335 and 336. In this Custom run the next argument is
            // CustomTrimFactor, not CustomPackingPlug, which appears much later at 409.
            if ((Original_CustomOther == null)) {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[336].Value = ((string)(Original_CustomOther));
            }
            if ((Original_CustomTrimFactor == null)) {
                this.Adapter.DeleteCommand.Parameters[337].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[338].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[337].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[338].Value = ((string)(Original_CustomTrimFactor));
            }
            if ((Original_CustomFlowDirect == null)) {
                this.Adapter.DeleteCommand.Parameters[339].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[340].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[339].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[340].Value = ((string)(Original_CustomFlowDirect));
            }
            if ((Original_CustomActuator == null)) {
                this.Adapter.DeleteCommand.Parameters[341].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[342].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[341].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[342].Value = ((string)(Original_CustomActuator));
            }
            if ((Original_CustomSpring == null)) {
                this.Adapter.DeleteCommand.Parameters[343].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[344].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[343].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[344].Value = ((string)(Original_CustomSpring));
            }
            // CustomHOD uses 345 and 346. With "X", slot 345 = 0 and slot 346 = "X".
            if ((Original_CustomHOD == null)) {
                this.Adapter.DeleteCommand.Parameters[345].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[346].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[345].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[346].Value = ((string)(Original_CustomHOD));
            }
            if ((Original_CustomActOrient == null)) {
                this.Adapter.DeleteCommand.Parameters[347].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[348].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[347].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[348].Value = ((string)(Original_CustomActOrient));
            }
            if ((Original_CustomAccessory == null)) {
                this.Adapter.DeleteCommand.Parameters[349].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[350].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[349].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[350].Value = ((string)(Original_CustomAccessory));
            }
            if ((Original_CustomTrimSize == null)) {
                this.Adapter.DeleteCommand.Parameters[351].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[352].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[351].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[352].Value = ((string)(Original_CustomTrimSize));
            }
            if ((Original_CustomYoke == null)) {
                this.Adapter.DeleteCommand.Parameters[353].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[354].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[353].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[354].Value = ((string)(Original_CustomYoke));
            }
            if ((Original_CustomSeatMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[355].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[356].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[355].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[356].Value = ((string)(Original_CustomSeatMaterial));
            }
            // CustomRefNumber fills 357 and 358 as text.
            if ((Original_CustomRefNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[357].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[358].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[357].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[358].Value = ((string)(Original_CustomRefNumber));
            }
            if ((Original_CustomControl == null)) {
                this.Adapter.DeleteCommand.Parameters[359].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[360].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[359].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[360].Value = ((string)(Original_CustomControl));
            }
            if ((Original_CustomBodyStyle == null)) {
                this.Adapter.DeleteCommand.Parameters[361].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[362].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[361].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[362].Value = ((string)(Original_CustomBodyStyle));
            }
            // CustomInletConnectionSize takes 363 and 364. The inlet and outlet Custom pairs run
            // through 370, in the same order as their int partners.
            if ((Original_CustomInletConnectionSize == null)) {
                this.Adapter.DeleteCommand.Parameters[363].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[364].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[363].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[364].Value = ((string)(Original_CustomInletConnectionSize));
            }
            if ((Original_CustomInletConnectionType == null)) {
                this.Adapter.DeleteCommand.Parameters[365].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[366].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[365].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[366].Value = ((string)(Original_CustomInletConnectionType));
            }
            if ((Original_CustomOutletConnectionSize == null)) {
                this.Adapter.DeleteCommand.Parameters[367].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[368].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[367].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[368].Value = ((string)(Original_CustomOutletConnectionSize));
            }
            if ((Original_CustomOutletConnectionType == null)) {
                this.Adapter.DeleteCommand.Parameters[369].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[370].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[369].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[370].Value = ((string)(Original_CustomOutletConnectionType));
            }
            // CustomTravel uses 371 and 372, followed by CustomPackingFlange at 373 and 374.
            if ((Original_CustomTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[371].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[372].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[371].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[372].Value = ((string)(Original_CustomTravel));
            }
            if ((Original_CustomPackingFlange == null)) {
                this.Adapter.DeleteCommand.Parameters[373].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[374].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[373].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[374].Value = ((string)(Original_CustomPackingFlange));
            }
            if ((Original_CustomLoadRing == null)) {
                this.Adapter.DeleteCommand.Parameters[375].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[376].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[375].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[376].Value = ((string)(Original_CustomLoadRing));
            }
            if ((Original_CustomLoadScrews == null)) {
                this.Adapter.DeleteCommand.Parameters[377].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[378].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[377].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[378].Value = ((string)(Original_CustomLoadScrews));
            }
            if ((Original_CustomPistonRing == null)) {
                this.Adapter.DeleteCommand.Parameters[379].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[380].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[379].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[380].Value = ((string)(Original_CustomPistonRing));
            }
            if ((Original_CustomRetainingRing == null)) {
                this.Adapter.DeleteCommand.Parameters[381].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[382].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[381].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[382].Value = ((string)(Original_CustomRetainingRing));
            }
            if ((Original_CustomSealRetainer == null)) {
                this.Adapter.DeleteCommand.Parameters[383].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[384].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[383].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[384].Value = ((string)(Original_CustomSealRetainer));
            }
            if ((Original_CustomSeal == null)) {
                this.Adapter.DeleteCommand.Parameters[385].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[386].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[385].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[386].Value = ((string)(Original_CustomSeal));
            }
            if ((Original_CustomPilotPlug == null)) {
                this.Adapter.DeleteCommand.Parameters[387].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[388].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[387].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[388].Value = ((string)(Original_CustomPilotPlug));
            }
            if ((Original_CustomPilotPlate == null)) {
                this.Adapter.DeleteCommand.Parameters[389].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[390].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[389].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[390].Value = ((string)(Original_CustomPilotPlate));
            }
            // CustomSocketHeadCapScrew fills 391 and 392. It is column k = 196.
            if ((Original_CustomSocketHeadCapScrew == null)) {
                this.Adapter.DeleteCommand.Parameters[391].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[392].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[391].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[392].Value = ((string)(Original_CustomSocketHeadCapScrew));
            }
            if ((Original_CustomFlangeFaceFinish == null)) {
                this.Adapter.DeleteCommand.Parameters[393].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[394].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[393].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[394].Value = ((string)(Original_CustomFlangeFaceFinish));
            }
            if ((Original_CustomMatlConstn == null)) {
                this.Adapter.DeleteCommand.Parameters[395].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[396].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[395].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[396].Value = ((string)(Original_CustomMatlConstn));
            }
            if ((Original_CustomBonnetMaterial == null)) {
                this.Adapter.DeleteCommand.Parameters[397].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[398].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[397].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[398].Value = ((string)(Original_CustomBonnetMaterial));
            }
            if ((Original_CustomActHousing == null)) {
                this.Adapter.DeleteCommand.Parameters[399].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[400].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[399].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[400].Value = ((string)(Original_CustomActHousing));
            }
            if ((Original_CustomDiaphragm == null)) {
                this.Adapter.DeleteCommand.Parameters[401].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[402].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[401].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[402].Value = ((string)(Original_CustomDiaphragm));
            }
            if ((Original_CustomHammerNut == null)) {
                this.Adapter.DeleteCommand.Parameters[403].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[404].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[403].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[404].Value = ((string)(Original_CustomHammerNut));
            }
            // CustomPipeInSize takes 405 and 406, and CustomPipeOutSize follows at 407 and 408.
            // These are text versions of the int PipeInSize and PipeOutSize at 143 through 146.
            if ((Original_CustomPipeInSize == null)) {
                this.Adapter.DeleteCommand.Parameters[405].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[406].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[405].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[406].Value = ((string)(Original_CustomPipeInSize));
            }
            if ((Original_CustomPipeOutSize == null)) {
                this.Adapter.DeleteCommand.Parameters[407].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[408].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[407].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[408].Value = ((string)(Original_CustomPipeOutSize));
            }
            // CustomPackingPlug at 409 and 410 and CustomRedExpRequired at 411 and 412 come after
            // the pipe sizes because their arguments come last in the Custom run.
            if ((Original_CustomPackingPlug == null)) {
                this.Adapter.DeleteCommand.Parameters[409].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[410].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[409].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[410].Value = ((string)(Original_CustomPackingPlug));
            }
            // CustomRedExpRequired closes the Custom string run. Its flag is at 411, and the next
            // pair starts at 413.
            if ((Original_CustomRedExpRequired == null)) {
                this.Adapter.DeleteCommand.Parameters[411].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[412].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[411].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[412].Value = ((string)(Original_CustomRedExpRequired));
            }
            // ID_Revision is a Nullable<int> at 413 and 414, and it returns to the HasValue test.
            if ((Original_ID_Revision.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[413].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[414].Value = ((int)(Original_ID_Revision.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[413].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[414].Value = global::System.DBNull.Value;
            }
            // ID_Qty is a Nullable<short> at 415 and 416. The short cast is an identity cast, so a
            // quantity of 3 is boxed as a short.
            if ((Original_ID_Qty.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[415].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[416].Value = ((short)(Original_ID_Qty.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[415].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[416].Value = global::System.DBNull.Value;
            }
            // ID_Notes starts a run of ID_ strings, at 417 through 440, that all use the null
            // test.
            if ((Original_ID_Notes == null)) {
                this.Adapter.DeleteCommand.Parameters[417].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[418].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[417].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[418].Value = ((string)(Original_ID_Notes));
            }
            if ((Original_ID_CustRevision == null)) {
                this.Adapter.DeleteCommand.Parameters[419].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[420].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[419].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[420].Value = ((string)(Original_ID_CustRevision));
            }
            // ID_RevisionDate is typed string, so whatever text the caller passes is sent as is.
            // No parsing or date conversion happens in this method.
            if ((Original_ID_RevisionDate == null)) {
                this.Adapter.DeleteCommand.Parameters[421].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[422].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[421].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[422].Value = ((string)(Original_ID_RevisionDate));
            }
            if ((Original_ID_CreationDate == null)) {
                this.Adapter.DeleteCommand.Parameters[423].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[424].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[423].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[424].Value = ((string)(Original_ID_CreationDate));
            }
            if ((Original_ID_ProjectDate == null)) {
                this.Adapter.DeleteCommand.Parameters[425].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[426].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[425].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[426].Value = ((string)(Original_ID_ProjectDate));
            }
            // ID_LineNo takes 427 and 428 as text. Leading zeros are kept, since nothing converts
            // the string to a number.
            if ((Original_ID_LineNo == null)) {
                this.Adapter.DeleteCommand.Parameters[427].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[428].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[427].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[428].Value = ((string)(Original_ID_LineNo));
            }
            if ((Original_ID_UnitNumber == null)) {
                this.Adapter.DeleteCommand.Parameters[429].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[430].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[429].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[430].Value = ((string)(Original_ID_UnitNumber));
            }
            if ((Original_ID_RevisionComments == null)) {
                this.Adapter.DeleteCommand.Parameters[431].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[432].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[431].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[432].Value = ((string)(Original_ID_RevisionComments));
            }
            if ((Original_ID_Application == null)) {
                this.Adapter.DeleteCommand.Parameters[433].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[434].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[433].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[434].Value = ((string)(Original_ID_Application));
            }
            // ID_AreaClassification uses 435 and 436, and ID_LocationType and ID_LocationDesc
            // follow at 437 through 440.
            if ((Original_ID_AreaClassification == null)) {
                this.Adapter.DeleteCommand.Parameters[435].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[436].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[435].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[436].Value = ((string)(Original_ID_AreaClassification));
            }
            if ((Original_ID_LocationType == null)) {
                this.Adapter.DeleteCommand.Parameters[437].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[438].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[437].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[438].Value = ((string)(Original_ID_LocationType));
            }
            if ((Original_ID_LocationDesc == null)) {
                this.Adapter.DeleteCommand.Parameters[439].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[440].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[439].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[440].Value = ((string)(Original_ID_LocationDesc));
            }
            // ID_IsCERequired is a bool, so flag 441 is set to 0 with no test and slot 442
            // receives true or false.
            this.Adapter.DeleteCommand.Parameters[441].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[442].Value = ((bool)(Original_ID_IsCERequired));
            // ServiceConditionLabel1 through ServiceConditionLabel5 fill 443 through 452, one pair
            // each in numeric order. ServiceConditionLabel3, for example, is at 447 and 448.
            if ((Original_ServiceConditionLabel1 == null)) {
                this.Adapter.DeleteCommand.Parameters[443].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[444].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[443].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[444].Value = ((string)(Original_ServiceConditionLabel1));
            }
            if ((Original_ServiceConditionLabel2 == null)) {
                this.Adapter.DeleteCommand.Parameters[445].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[446].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[445].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[446].Value = ((string)(Original_ServiceConditionLabel2));
            }
            if ((Original_ServiceConditionLabel3 == null)) {
                this.Adapter.DeleteCommand.Parameters[447].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[448].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[447].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[448].Value = ((string)(Original_ServiceConditionLabel3));
            }
            if ((Original_ServiceConditionLabel4 == null)) {
                this.Adapter.DeleteCommand.Parameters[449].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[450].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[449].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[450].Value = ((string)(Original_ServiceConditionLabel4));
            }
            if ((Original_ServiceConditionLabel5 == null)) {
                this.Adapter.DeleteCommand.Parameters[451].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[452].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[451].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[452].Value = ((string)(Original_ServiceConditionLabel5));
            }
            // CustomApplication is a string at 453 and 454. IsCustomApplication, right after it,
            // is a bool at 455 and 456.
            if ((Original_CustomApplication == null)) {
                this.Adapter.DeleteCommand.Parameters[453].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[454].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[453].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[454].Value = ((string)(Original_CustomApplication));
            }
            // IsCustomApplication and IsLocked are bools, so both get flag 0 with no test.
            // IsLocked = true gives slot 457 = 0 and slot 458 = true.
            this.Adapter.DeleteCommand.Parameters[455].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[456].Value = ((bool)(Original_IsCustomApplication));
            this.Adapter.DeleteCommand.Parameters[457].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[458].Value = ((bool)(Original_IsLocked));
            // TempInF is a Nullable<double> at 459 and 460. The value is passed unchanged, with no
            // unit conversion in this method.
            if ((Original_TempInF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[459].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[460].Value = ((double)(Original_TempInF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[459].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[460].Value = global::System.DBNull.Value;
            }
            // CreatedBy fills 461 and 462, EmailID fills 463 and 464, and ModifiedBy fills 465 and
            // 466. All three are strings using the null test.
            if ((Original_CreatedBy == null)) {
                this.Adapter.DeleteCommand.Parameters[461].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[462].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[461].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[462].Value = ((string)(Original_CreatedBy));
            }
            if ((Original_EmailID == null)) {
                this.Adapter.DeleteCommand.Parameters[463].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[464].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[463].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[464].Value = ((string)(Original_EmailID));
            }
            if ((Original_ModifiedBy == null)) {
                this.Adapter.DeleteCommand.Parameters[465].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[466].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[465].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[466].Value = ((string)(Original_ModifiedBy));
            }
            // PackingSeat, PackingBonnet and PackingGland are Nullable<short> pairs at 467 through
            // 472. Each value is boxed as a short, not an int.
            if ((Original_PackingSeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[467].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[468].Value = ((short)(Original_PackingSeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[467].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[468].Value = global::System.DBNull.Value;
            }
            if ((Original_PackingBonnet.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[469].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[470].Value = ((short)(Original_PackingBonnet.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[469].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[470].Value = global::System.DBNull.Value;
            }
            if ((Original_PackingGland.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[471].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[472].Value = ((short)(Original_PackingGland.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[471].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[472].Value = global::System.DBNull.Value;
            }
            // ItemStatus is a Nullable<short> at 473 and 474. With 2, slot 473 = 0 and slot 474 =
            // 2.
            if ((Original_ItemStatus.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[473].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[474].Value = ((short)(Original_ItemStatus.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[473].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[474].Value = global::System.DBNull.Value;
            }
            // ID_CustPartNo takes 475 and 476, and ID_LeadTime follows at 477 and 478. Both are
            // strings.
            if ((Original_ID_CustPartNo == null)) {
                this.Adapter.DeleteCommand.Parameters[475].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[476].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[475].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[476].Value = ((string)(Original_ID_CustPartNo));
            }
            if ((Original_ID_LeadTime == null)) {
                this.Adapter.DeleteCommand.Parameters[477].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[478].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[477].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[478].Value = ((string)(Original_ID_LeadTime));
            }
            // RecirculationFlowKvs is an int at 479 and 480, and its string partner,
            // CustomRecirculationFlowKvs, sits right after it at 481 and 482.
            if ((Original_RecirculationFlowKvs.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[479].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[480].Value = ((int)(Original_RecirculationFlowKvs.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[479].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[480].Value = global::System.DBNull.Value;
            }
            if ((Original_CustomRecirculationFlowKvs == null)) {
                this.Adapter.DeleteCommand.Parameters[481].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[482].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[481].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[482].Value = ((string)(Original_CustomRecirculationFlowKvs));
            }
            // SamplingValve is a Nullable<int> at 483 and 484.
            if ((Original_SamplingValve.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[483].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[484].Value = ((int)(Original_SamplingValve.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[483].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[484].Value = global::System.DBNull.Value;
            }
            // BWESchedule is a Nullable<short> at 485 and 486.
            if ((Original_BWESchedule.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[485].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[486].Value = ((short)(Original_BWESchedule.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[485].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[486].Value = global::System.DBNull.Value;
            }
            // CustomBWESchedule is the last argument, at k = 244, so its flag is at 487 and its
            // value at 488. After this pair, every slot from 0 to 488 has been written on this
            // call.
            if ((Original_CustomBWESchedule == null)) {
                this.Adapter.DeleteCommand.Parameters[487].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[488].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[487].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[488].Value = ((string)(Original_CustomBWESchedule));
            }
            // The state is captured before anything changes so that the finally block can restore
            // it. Reading it after Open would always report Open, and a connection that started
            // closed would then be left open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the test masks the Open bit instead of
            // comparing for equality. A state that combines Open with another flag still counts as
            // open and skips the call to Open.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening here lets a caller either hand over a closed connection or keep one open
                // across several calls.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // The try/finally resets the connection even when ExecuteNonQuery throws. The
            // exception itself is not caught and reaches the caller.
            try {
                // ExecuteNonQuery returns the number of rows affected, and that count is Delete's
                // result: for example 1 when one row is removed and 0 when no row matched. The
                // method does not treat 0 as an error.
                return this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again. A connection
                // the caller already had open stays open, so a caller holding one open keeps it
                // across several Delete calls.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Close runs after the return value has been computed, so the count from
                    // ExecuteNonQuery is still returned once the connection is closed.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591

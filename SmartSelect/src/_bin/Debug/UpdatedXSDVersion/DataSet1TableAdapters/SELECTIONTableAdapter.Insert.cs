/*
 * Writes one row by filling the adapter's InsertCommand and running it once. Insert copies each
 * argument into the command parameter at a fixed position and executes the command. It then
 * returns the affected-row count that the command reports. Nullable numbers and null strings
 * become DBNull.Value, while the four bool arguments are always written as they are. The
 * connection is opened only when it isn't already open, and it is closed afterwards only if it
 * started closed, so a caller holding an open connection keeps it open. Parameter values stay on
 * the command after the call, and the next call overwrites all 246 of them.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    public partial class SELECTIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DataObjectMethodAttribute marks Insert as the default Insert method for design-time
        /// data-source tools, and DebuggerNonUserCode makes the debugger step over its body. Each
        /// argument goes to exactly one InsertCommand.Parameters slot by position, in declaration
        /// order, from LineIndexId at 0 to CustomBWESchedule at 245; parameter names are never used
        /// for the lookup. Because the mapping is positional, adding, removing or reordering an
        /// argument means every later index here and the command's parameter list must shift
        /// together. Otherwise values land in the wrong columns with no error. Being virtual, a
        /// subclass can replace the whole sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexId, string LineItemGUID, global::System.Nullable<int> ConfigStatus, string StatusChars, string Description, global::System.Nullable<int> Lineid, global::System.Nullable<int> ParentLineId, global::System.Nullable<int> LineItemCounter, string Tag, string OrderCode, global::System.Nullable<int> Revision, global::System.Nullable<int> ProductBrand, global::System.Nullable<int> ValveModel, global::System.Nullable<int> FlowPath, global::System.Nullable<int> ValveType, global::System.Nullable<int> BodyForm, global::System.Nullable<int> Rating, global::System.Nullable<int> ValveSize, global::System.Nullable<int> EndConnSize, global::System.Nullable<int> EndConnection, global::System.Nullable<int> Material, global::System.Nullable<int> CageType, global::System.Nullable<int> TrimType, global::System.Nullable<int> TrimChar, global::System.Nullable<int> TrimMatl, global::System.Nullable<int> ShutOff, global::System.Nullable<int> PercentCV, global::System.Nullable<int> Packing, global::System.Nullable<int> BodyMaterial, global::System.Nullable<int> RatingStd, global::System.Nullable<int> BonnetType, global::System.Nullable<int> SeatRing, global::System.Nullable<int> RedExpRequired, global::System.Nullable<int> RatedCV, global::System.Nullable<int> StemMaterial, global::System.Nullable<int> SeatRingRetainer, global::System.Nullable<int> PlugMaterial, global::System.Nullable<int> SeatRingMaterial, global::System.Nullable<int> CageMaterial, global::System.Nullable<int> GuideBushing, global::System.Nullable<int> BodyStuds, global::System.Nullable<int> BodyNuts, global::System.Nullable<int> BodyGasket, global::System.Nullable<int> SeatGasket, global::System.Nullable<int> PackingStuds, global::System.Nullable<int> PackingNuts, global::System.Nullable<int> Stroke, global::System.Nullable<int> PackingFollower, global::System.Nullable<int> PlugType, global::System.Nullable<int> SeatType, global::System.Nullable<int> ShaftMaterial, global::System.Nullable<int> BearingMaterial, global::System.Nullable<int> TrimForm, global::System.Nullable<int> SeatRingGasket, global::System.Nullable<int> PackingPlug, global::System.Nullable<int> Other, global::System.Nullable<int> TrimFactor, global::System.Nullable<int> FlowDirect, global::System.Nullable<int> Actuator, global::System.Nullable<int> Spring, global::System.Nullable<int> HOD, global::System.Nullable<int> ActOrient, global::System.Nullable<int> Accessory, global::System.Nullable<int> TrimSize, global::System.Nullable<int> Yoke, global::System.Nullable<int> SeatMaterial, global::System.Nullable<int> RefNumber, global::System.Nullable<int> Control, global::System.Nullable<int> BodyStyle, string UOM, global::System.Nullable<int> PipeLineInsulation, string Thickness, global::System.Nullable<int> PipeInSize, global::System.Nullable<int> PipeOutSize, global::System.Nullable<int> PipeInSch, global::System.Nullable<int> PipeOutSch, global::System.Nullable<double> PipeInOD, global::System.Nullable<double> PipeOutOD, global::System.Nullable<double> PipeInWall, global::System.Nullable<double> PipeOutWall, global::System.Nullable<int> FLUID_TYPE, string FluidOtherName, global::System.Nullable<int> FluidName, string MinTemp, string MinTempUOM, global::System.Nullable<double> ShutOffTemp, global::System.Nullable<double> MaxDesignTemp, string MaxTempUOM, global::System.Nullable<double> ShutOffPressure, global::System.Nullable<double> DesignPressure, string PressureUOM, global::System.Nullable<double> AllowableSPL, global::System.Nullable<int> Service, global::System.Nullable<int> InletConnectionSize, global::System.Nullable<int> InletConnectionType, global::System.Nullable<int> OutletConnectionSize, global::System.Nullable<int> OutletConnectionType, global::System.Nullable<int> Travel, global::System.Nullable<int> PackingFlange, global::System.Nullable<int> LoadRing, global::System.Nullable<int> LoadScrews, global::System.Nullable<int> PistonRing, global::System.Nullable<int> RetainingRing, global::System.Nullable<int> SealRetainer, global::System.Nullable<int> Seal, global::System.Nullable<int> PilotPlug, global::System.Nullable<int> PilotPlate, global::System.Nullable<int> SocketHeadCapScrew, global::System.Nullable<int> FlangeFaceFinish, global::System.Nullable<int> MatlConstn, global::System.Nullable<int> BonnetMaterial, global::System.Nullable<int> ActHousing, global::System.Nullable<int> Diaphragm, global::System.Nullable<int> HammerNut, global::System.Nullable<int> CageGasket, global::System.Nullable<int> PlugSeal, global::System.Nullable<int> Pin, global::System.Nullable<double> MinControlCv, global::System.Nullable<double> DBAReduction, string Advisories, global::System.Nullable<double> MaxKc, global::System.Nullable<double> MaxDeltaP, global::System.Nullable<double> MaxDeltaPByP1, global::System.Nullable<int> CvCurveID, bool IsCavitation, string MinAmbTemp, string MaxAmbTemp, string Category, string BuildVersion, string CustomFlowPath, string CustomBodyForm, string CustomRating, string CustomValveSize, string CustomEndConnSize, string CustomEndConnection, string CustomMaterial, string CustomRatingStd, string CustomCageType, string CustomTrimType, string CustomTrimChar, string CustomTrimMatl, string CustomShutOff, string CustomPercentCV, string CustomPacking, string CustomBodyMaterial, string CustomBonnetType, string CustomSeatRing, string CustomRatedCV, string CustomStemMaterial, string CustomSeatRingRetainer, string CustomPlugMaterial, string CustomSeatRingMaterial, string CustomCageMaterial, string CustomGuideBushing, string CustomBodyStuds, string CustomBodyNuts, string CustomBodyGasket, string CustomSeatGasket, string CustomPackingStuds, string CustomPackingNuts, string CustomStroke, string CustomPackingFollower, string CustomPlugType, string CustomSeatType, string CustomShaftMaterial, string CustomBearingMaterial, string CustomTrimForm, string CustomSeatRingGasket, string CustomOther, string CustomTrimFactor, string CustomFlowDirect, string CustomActuator, string CustomSpring, string CustomHOD, string CustomActOrient, string CustomAccessory, string CustomTrimSize, string CustomYoke, string CustomSeatMaterial, string CustomRefNumber, string CustomControl, string CustomBodyStyle, string CustomInletConnectionSize, string CustomInletConnectionType, string CustomOutletConnectionSize, string CustomOutletConnectionType, string CustomTravel, string CustomPackingFlange, string CustomLoadRing, string CustomLoadScrews, string CustomPistonRing, string CustomRetainingRing, string CustomSealRetainer, string CustomSeal, string CustomPilotPlug, string CustomPilotPlate, string CustomSocketHeadCapScrew, string CustomFlangeFaceFinish, string CustomMatlConstn, string CustomBonnetMaterial, string CustomActHousing, string CustomDiaphragm, string CustomHammerNut, string CustomPipeInSize, string CustomPipeOutSize, string CustomPackingPlug, string CustomRedExpRequired, global::System.Nullable<int> ID_Revision, global::System.Nullable<short> ID_Qty, string ID_Notes, string ID_CustRevision, string ID_RevisionDate, string ID_CreationDate, string ID_ProjectDate, string ID_LineNo, string ID_UnitNumber, string ID_RevisionComments, string ID_Application, string ID_AreaClassification, string ID_LocationType, string ID_LocationDesc, bool ID_IsCERequired, string ServiceConditionLabel1, string ServiceConditionLabel2, string ServiceConditionLabel3, string ServiceConditionLabel4, string ServiceConditionLabel5, string CustomApplication, bool IsCustomApplication, string Warnings, bool IsLocked, global::System.Nullable<double> TempInF, string CreatedBy, string EmailID, string ModifiedBy, global::System.Nullable<short> PackingSeat, global::System.Nullable<short> PackingBonnet, global::System.Nullable<short> PackingGland, global::System.Nullable<short> ItemStatus, string ID_CustPartNo, string ID_LeadTime, global::System.Nullable<int> RecirculationFlowKvs, string CustomRecirculationFlowKvs, global::System.Nullable<int> SamplingValve, global::System.Nullable<short> BWESchedule, string CustomBWESchedule) {
            // This is the nullable short path. With a value, the short is cast back to short, so
            // the boxed parameter value is an Int16, not an int. For example, LineIndexId =
            // (short)7 stores a boxed short 7 in slot 0, while LineIndexId = null stores
            // DBNull.Value, which the provider sends as SQL NULL. Zero is a real value here, so
            // (short)0 is written as 0, not as NULL.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // This is the string path: only a null reference becomes DBNull.Value. An empty string
            // or a string of spaces is not null, so it goes into slot 1 unchanged and is stored as
            // an empty or blank value rather than NULL. The same null-only rule holds for every
            // string argument that follows.
            if ((LineItemGUID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // This is the nullable int path: HasValue picks between the boxed int and
            // DBNull.Value, and the cast to object only boxes without changing the value. For
            // example, ConfigStatus = 3 puts a boxed int 3 in slot 2, ConfigStatus = 0 puts 0
            // there, and only a null ConfigStatus yields NULL.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(ConfigStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // StatusChars goes in as given. The method checks neither its length nor its
            // characters, so any limit on it is met, if at all, only when the command runs at
            // ExecuteNonQuery.
            if ((StatusChars == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(StatusChars));
            }
            // Description, like every string here, is neither trimmed nor normalised, so leading
            // and trailing spaces are written into slot 4 as part of the value.
            if ((Description == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Description));
            }
            // Lineid and ParentLineId are filled independently in slots 5 and 6, and the method
            // never compares them. Equal values, a null parent, or a parent number that matches no
            // row are all passed through for the database to accept or reject.
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(ParentLineId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // LineItemCounter is taken from the caller as is. Nothing here increments it or reads
            // a stored maximum, so two inserts given the same counter both send that same number.
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(LineItemCounter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Tag and OrderCode go to adjacent slots 8 and 9. Both are strings, so swapping them
            // in the argument list without swapping these indices would store each in the other's
            // column, and no type mismatch would reveal it.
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
            // Revision in slot 10 is a separate argument from ID_Revision in slot 207. Both are
            // written on every call, and the method copies neither into the other.
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((object)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // From ProductBrand at slot 11 through BodyStyle at slot 68, every argument is an int?
            // handled by the same HasValue test. Any of them may be NULL independently of the
            // rest, and nothing here requires a group of them to be given together.
            if ((ProductBrand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(ProductBrand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ValveModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(ValveModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // FlowPath is the first of many int? arguments with a string partner later in the
            // list; its partner is CustomFlowPath at slot 129. Both are written on every call, and
            // the method sets no precedence between the number and the text, so passing both
            // stores both.
            if ((FlowPath.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(FlowPath.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ValveType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(ValveType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((BodyForm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(BodyForm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Worked example for this pattern: Rating = 600 stores a boxed int 600 in slot 16, and
            // Rating = null stores DBNull.Value there. CustomRating at slot 131 is filled by its
            // own null test, whichever of these two cases happened here.
            if ((Rating.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(Rating.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ValveSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((object)(ValveSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((EndConnSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((object)(EndConnSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((EndConnection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((object)(EndConnection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Material.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(Material.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((CageType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(CageType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((TrimType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(TrimType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((TrimChar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(TrimChar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((TrimMatl.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((object)(TrimMatl.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // ShutOff is an int? in slot 25, while ShutOffTemp (slot 85) and ShutOffPressure (slot
            // 88) are double?. Only those two can carry a fractional value; a fraction meant for
            // ShutOff has to be converted by the caller before the call.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((object)(ShutOff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // PercentCV is an int?, so a percentage arrives here only as a whole number. The
            // method does no range check, so values below 0 or above 100 reach the command
            // unchanged.
            if ((PercentCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(PercentCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Packing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(Packing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((BodyMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(BodyMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((RatingStd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(RatingStd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((BonnetType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(BonnetType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((SeatRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(SeatRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // RedExpRequired is an int? at slot 32, but its partner CustomRedExpRequired sits near
            // the end at slot 206. The position of a text partner does not follow the position of
            // its number.
            if ((RedExpRequired.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((object)(RedExpRequired.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // RatedCV is stored as an int? here, while CustomRatedCV at slot 147 carries free
            // text. The method never parses that text into this slot or formats this number into
            // that one.
            if ((RatedCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(RatedCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((StemMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((object)(StemMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((SeatRingRetainer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((object)(SeatRingRetainer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((PlugMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((object)(PlugMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SeatRingMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((object)(SeatRingMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((CageMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((object)(CageMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // Each material-like int? in this run, such as GuideBushing at slot 39, is written
            // independently. A NULL in one never clears or fills a neighbouring slot.
            if ((GuideBushing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((object)(GuideBushing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((BodyStuds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((object)(BodyStuds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((BodyNuts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((object)(BodyNuts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((BodyGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((object)(BodyGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((SeatGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((object)(SeatGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((PackingStuds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((object)(PackingStuds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((PackingNuts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((object)(PackingNuts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // Stroke at slot 46 and Travel at slot 97 are separate int? arguments, and the method
            // neither derives one from the other nor compares them.
            if ((Stroke.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((object)(Stroke.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((PackingFollower.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((object)(PackingFollower.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((PlugType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((object)(PlugType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((SeatType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((object)(SeatType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((ShaftMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((object)(ShaftMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((BearingMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((object)(BearingMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((TrimForm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((object)(TrimForm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((SeatRingGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((object)(SeatRingGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // PackingPlug sits at slot 54, between SeatRingGasket and Other, while
            // CustomPackingPlug is at slot 205. Slot order follows the argument list exactly, not
            // any grouping by name, so the argument list is the only guide to which index a value
            // uses.
            if ((PackingPlug.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((object)(PackingPlug.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Other and CustomOther (slot 168) follow the same number-plus-text pattern as the
            // other pairs. An unset Other still becomes NULL even when CustomOther carries text.
            if ((Other.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((object)(Other.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((TrimFactor.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((object)(TrimFactor.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((FlowDirect.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((object)(FlowDirect.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Actuator.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((object)(Actuator.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Spring.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((object)(Spring.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((HOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((object)(HOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ActOrient.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((object)(ActOrient.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Accessory.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((object)(Accessory.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((TrimSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((object)(TrimSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Yoke.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((object)(Yoke.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((SeatMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((object)(SeatMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((RefNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((object)(RefNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Control.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((object)(Control.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // BodyStyle at slot 68 closes the first long run of int? arguments. The next slot
            // takes a string, and from here the handling switches by argument type from one slot
            // to the next.
            if ((BodyStyle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((object)(BodyStyle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // UOM is the first string after that run. Its test compares the reference with null,
            // so a UOM of "" is stored as an empty string, and later readers will see a non-NULL
            // value.
            if ((UOM == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(UOM));
            }
            // PipeLineInsulation at slot 70 is an int? placed between two strings. Its slot must
            // still match its position in the argument list, even though its neighbours are text.
            if ((PipeLineInsulation.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((object)(PipeLineInsulation.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // Thickness is taken as text and written without parsing. A value such as "2.5" is
            // stored as the string "2.5", and nothing here checks that it is numeric.
            if ((Thickness == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(Thickness));
            }
            // PipeInSize, PipeOutSize, PipeInSch and PipeOutSch fill slots 72 to 75 as int?. The
            // in and out values are never compared, so any combination is passed on, including
            // equal values or a value missing on one side only.
            if ((PipeInSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((object)(PipeInSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((PipeOutSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((object)(PipeOutSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((PipeInSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((object)(PipeInSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((PipeOutSch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((object)(PipeOutSch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // This is the first nullable double; the cast to double only unwraps the value.
            // PipeInOD = 4.5 stores a boxed double 4.5 in slot 76, and null stores DBNull.Value.
            // NaN and infinity are not null, so they go to the command as they are, and the
            // provider decides what happens to them.
            if ((PipeInOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((double)(PipeInOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((PipeOutOD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(PipeOutOD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // PipeInWall and PipeOutWall in slots 78 and 79 are written as given. The method does
            // not relate them to the outside diameters in slots 76 and 77.
            if ((PipeInWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((double)(PipeInWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((PipeOutWall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((double)(PipeOutWall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE in slot 80 and FluidName in slot 82 are int?, with the free-text
            // FluidOtherName between them at slot 81. The three are filled independently, and none
            // is derived from another.
            if ((FLUID_TYPE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((object)(FLUID_TYPE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((FluidOtherName == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(FluidOtherName));
            }
            if ((FluidName.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((object)(FluidName.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // MinTemp is a string, while ShutOffTemp and MaxDesignTemp are double?. The method
            // converts none of them, so a text temperature like "-20" stays text in slot 83, and
            // its unit goes separately into MinTempUOM.
            if ((MinTemp == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(MinTemp));
            }
            if ((MinTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(MinTempUOM));
            }
            if ((ShutOffTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(ShutOffTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // MaxDesignTemp is a number and MinTemp is text, and the two are not compared here. A
            // maximum below the minimum passes through unnoticed by this method.
            if ((MaxDesignTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(MaxDesignTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // MaxTempUOM is independent of MinTempUOM. Nothing requires the two units to match,
            // and a null in either becomes NULL on its own.
            if ((MaxTempUOM == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(MaxTempUOM));
            }
            // ShutOffPressure (slot 88) and DesignPressure (slot 89) are both double? and are
            // followed by a single PressureUOM string at slot 90. Both values are written as
            // passed, with no conversion into any unit.
            if ((ShutOffPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(ShutOffPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((DesignPressure.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(DesignPressure.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((PressureUOM == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(PressureUOM));
            }
            // AllowableSPL is a double? in slot 91, and no bounds are applied. A negative or zero
            // value is written as given and is distinct from the NULL produced by a missing value.
            if ((AllowableSPL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((double)(AllowableSPL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            // Service at slot 92 starts a second run of int? arguments that continues unbroken to
            // Pin at slot 116, all handled by the same HasValue test.
            if ((Service.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((object)(Service.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // Slots 93 to 96 take inlet and outlet size and type as four separate int? values.
            // Each becomes NULL on its own when missing, and the inlet and outlet sides are not
            // checked against each other.
            if ((InletConnectionSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((object)(InletConnectionSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((InletConnectionType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((object)(InletConnectionType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((OutletConnectionSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((object)(OutletConnectionSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((OutletConnectionType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((object)(OutletConnectionType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Travel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((object)(Travel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((PackingFlange.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((object)(PackingFlange.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // LoadRing and LoadScrews in slots 99 and 100 are filled independently. Passing one
            // without the other writes a value and a NULL.
            if ((LoadRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((object)(LoadRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((LoadScrews.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((object)(LoadScrews.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((PistonRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((object)(PistonRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((RetainingRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((object)(RetainingRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((SealRetainer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((object)(SealRetainer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Seal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[104].Value = ((object)(Seal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((PilotPlug.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((object)(PilotPlug.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((PilotPlate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((object)(PilotPlate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            // SocketHeadCapScrew at slot 107 follows the same rule as its neighbours: a boxed int
            // when present and DBNull.Value when absent, with no default substituted.
            if ((SocketHeadCapScrew.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((object)(SocketHeadCapScrew.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((FlangeFaceFinish.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((object)(FlangeFaceFinish.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((MatlConstn.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((object)(MatlConstn.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((BonnetMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((object)(BonnetMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((ActHousing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((object)(ActHousing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Diaphragm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[112].Value = ((object)(Diaphragm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((HammerNut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((object)(HammerNut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((CageGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((object)(CageGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((PlugSeal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((object)(PlugSeal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // Pin at slot 116 ends the second int? run. The next two slots switch to double?, so
            // the cast in the assignment changes from object to double.
            if ((Pin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[116].Value = ((object)(Pin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            // MinControlCv and DBAReduction in slots 117 and 118 are double?. A value of 0.0 is
            // written as 0, which is different from the NULL written for a missing value.
            if ((MinControlCv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[117].Value = ((double)(MinControlCv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((DBAReduction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((double)(DBAReduction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Advisories in slot 119 and Warnings in slot 229 are separate strings. This method
            // neither joins nor splits them, and a null in either writes NULL only for that
            // column.
            if ((Advisories == null)) {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = ((string)(Advisories));
            }
            // MaxKc, MaxDeltaP and MaxDeltaPByP1 fill slots 120 to 122 as double?. MaxDeltaPByP1
            // is taken as given and is not computed from MaxDeltaP or any other argument, so a
            // caller changing one must supply the others consistently itself.
            if ((MaxKc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((double)(MaxKc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((MaxDeltaP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[121].Value = ((double)(MaxDeltaP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((MaxDeltaPByP1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[122].Value = ((double)(MaxDeltaPByP1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // CvCurveID is an int? in slot 123. The method does not look up or validate the curve
            // it names; it only writes the number or NULL.
            if ((CvCurveID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((object)(CvCurveID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            // IsCavitation is a plain bool with no null branch. This slot always gets a boxed true
            // or false and can never be set to NULL through this method, and false is written as
            // false.
            this.Adapter.InsertCommand.Parameters[124].Value = ((object)(IsCavitation));
            // MinAmbTemp and MaxAmbTemp in slots 125 and 126 are text, like MinTemp. They are
            // separate from the double-valued temperatures, and no unit argument of their own is
            // passed here.
            if ((MinAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = ((string)(MinAmbTemp));
            }
            if ((MaxAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = ((string)(MaxAmbTemp));
            }
            // Category in slot 127 is free text, and the method does not restrict it to a set of
            // values.
            if ((Category == null)) {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = ((string)(Category));
            }
            // BuildVersion is whatever string the caller passes. This method does not fill it in
            // from the running program.
            if ((BuildVersion == null)) {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = ((string)(BuildVersion));
            }
            // From CustomFlowPath at slot 129 to CustomRedExpRequired at slot 206, all 78
            // arguments are strings handled by the same null-to-DBNull test. A caller that leaves
            // every Custom value null writes 78 NULLs.
            if ((CustomFlowPath == null)) {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = ((string)(CustomFlowPath));
            }
            if ((CustomBodyForm == null)) {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = ((string)(CustomBodyForm));
            }
            if ((CustomRating == null)) {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = ((string)(CustomRating));
            }
            if ((CustomValveSize == null)) {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = ((string)(CustomValveSize));
            }
            if ((CustomEndConnSize == null)) {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = ((string)(CustomEndConnSize));
            }
            if ((CustomEndConnection == null)) {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = ((string)(CustomEndConnection));
            }
            // CustomMaterial at slot 135 pairs by name with Material at slot 20, 115 positions
            // earlier, while CustomFlowPath sits 116 positions after FlowPath. No fixed offset
            // links a number's slot to its partner's, so each index must be read from the list
            // rather than computed.
            if ((CustomMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = ((string)(CustomMaterial));
            }
            if ((CustomRatingStd == null)) {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = ((string)(CustomRatingStd));
            }
            if ((CustomCageType == null)) {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = ((string)(CustomCageType));
            }
            if ((CustomTrimType == null)) {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = ((string)(CustomTrimType));
            }
            if ((CustomTrimChar == null)) {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = ((string)(CustomTrimChar));
            }
            if ((CustomTrimMatl == null)) {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = ((string)(CustomTrimMatl));
            }
            if ((CustomShutOff == null)) {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = ((string)(CustomShutOff));
            }
            if ((CustomPercentCV == null)) {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = ((string)(CustomPercentCV));
            }
            if ((CustomPacking == null)) {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = ((string)(CustomPacking));
            }
            if ((CustomBodyMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = ((string)(CustomBodyMaterial));
            }
            if ((CustomBonnetType == null)) {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = ((string)(CustomBonnetType));
            }
            if ((CustomSeatRing == null)) {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = ((string)(CustomSeatRing));
            }
            // CustomRatedCV is text even though RatedCV is an int?. A value such as "12.5" can be
            // kept here in full, while RatedCV could hold only a whole number.
            if ((CustomRatedCV == null)) {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = ((string)(CustomRatedCV));
            }
            if ((CustomStemMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = ((string)(CustomStemMaterial));
            }
            if ((CustomSeatRingRetainer == null)) {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = ((string)(CustomSeatRingRetainer));
            }
            if ((CustomPlugMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = ((string)(CustomPlugMaterial));
            }
            if ((CustomSeatRingMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = ((string)(CustomSeatRingMaterial));
            }
            if ((CustomCageMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = ((string)(CustomCageMaterial));
            }
            if ((CustomGuideBushing == null)) {
                this.Adapter.InsertCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[153].Value = ((string)(CustomGuideBushing));
            }
            if ((CustomBodyStuds == null)) {
                this.Adapter.InsertCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[154].Value = ((string)(CustomBodyStuds));
            }
            if ((CustomBodyNuts == null)) {
                this.Adapter.InsertCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[155].Value = ((string)(CustomBodyNuts));
            }
            if ((CustomBodyGasket == null)) {
                this.Adapter.InsertCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[156].Value = ((string)(CustomBodyGasket));
            }
            if ((CustomSeatGasket == null)) {
                this.Adapter.InsertCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[157].Value = ((string)(CustomSeatGasket));
            }
            if ((CustomPackingStuds == null)) {
                this.Adapter.InsertCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[158].Value = ((string)(CustomPackingStuds));
            }
            if ((CustomPackingNuts == null)) {
                this.Adapter.InsertCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[159].Value = ((string)(CustomPackingNuts));
            }
            if ((CustomStroke == null)) {
                this.Adapter.InsertCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[160].Value = ((string)(CustomStroke));
            }
            if ((CustomPackingFollower == null)) {
                this.Adapter.InsertCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[161].Value = ((string)(CustomPackingFollower));
            }
            if ((CustomPlugType == null)) {
                this.Adapter.InsertCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[162].Value = ((string)(CustomPlugType));
            }
            if ((CustomSeatType == null)) {
                this.Adapter.InsertCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[163].Value = ((string)(CustomSeatType));
            }
            if ((CustomShaftMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[164].Value = ((string)(CustomShaftMaterial));
            }
            if ((CustomBearingMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[165].Value = ((string)(CustomBearingMaterial));
            }
            if ((CustomTrimForm == null)) {
                this.Adapter.InsertCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[166].Value = ((string)(CustomTrimForm));
            }
            if ((CustomSeatRingGasket == null)) {
                this.Adapter.InsertCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[167].Value = ((string)(CustomSeatRingGasket));
            }
            // CustomOther comes straight after CustomSeatRingGasket, whereas in the number run
            // Other follows PackingPlug. The text run places CustomPackingPlug near the end
            // instead, so the two runs do not line up one-to-one.
            if ((CustomOther == null)) {
                this.Adapter.InsertCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[168].Value = ((string)(CustomOther));
            }
            if ((CustomTrimFactor == null)) {
                this.Adapter.InsertCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[169].Value = ((string)(CustomTrimFactor));
            }
            if ((CustomFlowDirect == null)) {
                this.Adapter.InsertCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[170].Value = ((string)(CustomFlowDirect));
            }
            if ((CustomActuator == null)) {
                this.Adapter.InsertCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[171].Value = ((string)(CustomActuator));
            }
            if ((CustomSpring == null)) {
                this.Adapter.InsertCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[172].Value = ((string)(CustomSpring));
            }
            if ((CustomHOD == null)) {
                this.Adapter.InsertCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[173].Value = ((string)(CustomHOD));
            }
            if ((CustomActOrient == null)) {
                this.Adapter.InsertCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[174].Value = ((string)(CustomActOrient));
            }
            if ((CustomAccessory == null)) {
                this.Adapter.InsertCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[175].Value = ((string)(CustomAccessory));
            }
            if ((CustomTrimSize == null)) {
                this.Adapter.InsertCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[176].Value = ((string)(CustomTrimSize));
            }
            if ((CustomYoke == null)) {
                this.Adapter.InsertCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[177].Value = ((string)(CustomYoke));
            }
            if ((CustomSeatMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[178].Value = ((string)(CustomSeatMaterial));
            }
            if ((CustomRefNumber == null)) {
                this.Adapter.InsertCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[179].Value = ((string)(CustomRefNumber));
            }
            if ((CustomControl == null)) {
                this.Adapter.InsertCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[180].Value = ((string)(CustomControl));
            }
            if ((CustomBodyStyle == null)) {
                this.Adapter.InsertCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[181].Value = ((string)(CustomBodyStyle));
            }
            // CustomInletConnectionSize through CustomOutletConnectionType fill slots 182 to 185
            // in the same inlet-then-outlet, size-then-type order as their int? partners at slots
            // 93 to 96.
            if ((CustomInletConnectionSize == null)) {
                this.Adapter.InsertCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[182].Value = ((string)(CustomInletConnectionSize));
            }
            if ((CustomInletConnectionType == null)) {
                this.Adapter.InsertCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[183].Value = ((string)(CustomInletConnectionType));
            }
            if ((CustomOutletConnectionSize == null)) {
                this.Adapter.InsertCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[184].Value = ((string)(CustomOutletConnectionSize));
            }
            if ((CustomOutletConnectionType == null)) {
                this.Adapter.InsertCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[185].Value = ((string)(CustomOutletConnectionType));
            }
            if ((CustomTravel == null)) {
                this.Adapter.InsertCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[186].Value = ((string)(CustomTravel));
            }
            if ((CustomPackingFlange == null)) {
                this.Adapter.InsertCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[187].Value = ((string)(CustomPackingFlange));
            }
            if ((CustomLoadRing == null)) {
                this.Adapter.InsertCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[188].Value = ((string)(CustomLoadRing));
            }
            if ((CustomLoadScrews == null)) {
                this.Adapter.InsertCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[189].Value = ((string)(CustomLoadScrews));
            }
            if ((CustomPistonRing == null)) {
                this.Adapter.InsertCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[190].Value = ((string)(CustomPistonRing));
            }
            if ((CustomRetainingRing == null)) {
                this.Adapter.InsertCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[191].Value = ((string)(CustomRetainingRing));
            }
            if ((CustomSealRetainer == null)) {
                this.Adapter.InsertCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[192].Value = ((string)(CustomSealRetainer));
            }
            if ((CustomSeal == null)) {
                this.Adapter.InsertCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[193].Value = ((string)(CustomSeal));
            }
            if ((CustomPilotPlug == null)) {
                this.Adapter.InsertCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[194].Value = ((string)(CustomPilotPlug));
            }
            if ((CustomPilotPlate == null)) {
                this.Adapter.InsertCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[195].Value = ((string)(CustomPilotPlate));
            }
            if ((CustomSocketHeadCapScrew == null)) {
                this.Adapter.InsertCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[196].Value = ((string)(CustomSocketHeadCapScrew));
            }
            if ((CustomFlangeFaceFinish == null)) {
                this.Adapter.InsertCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[197].Value = ((string)(CustomFlangeFaceFinish));
            }
            if ((CustomMatlConstn == null)) {
                this.Adapter.InsertCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[198].Value = ((string)(CustomMatlConstn));
            }
            if ((CustomBonnetMaterial == null)) {
                this.Adapter.InsertCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[199].Value = ((string)(CustomBonnetMaterial));
            }
            if ((CustomActHousing == null)) {
                this.Adapter.InsertCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[200].Value = ((string)(CustomActHousing));
            }
            if ((CustomDiaphragm == null)) {
                this.Adapter.InsertCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[201].Value = ((string)(CustomDiaphragm));
            }
            if ((CustomHammerNut == null)) {
                this.Adapter.InsertCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[202].Value = ((string)(CustomHammerNut));
            }
            // CustomPipeInSize and CustomPipeOutSize at slots 203 and 204 pair with the int?
            // PipeInSize and PipeOutSize at slots 72 and 73, and each of the four is written
            // independently.
            if ((CustomPipeInSize == null)) {
                this.Adapter.InsertCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[203].Value = ((string)(CustomPipeInSize));
            }
            if ((CustomPipeOutSize == null)) {
                this.Adapter.InsertCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[204].Value = ((string)(CustomPipeOutSize));
            }
            if ((CustomPackingPlug == null)) {
                this.Adapter.InsertCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[205].Value = ((string)(CustomPackingPlug));
            }
            // CustomRedExpRequired at slot 206 closes the Custom run. From the next slot the
            // arguments carry the ID_ prefix and mix int?, short? and string types again.
            if ((CustomRedExpRequired == null)) {
                this.Adapter.InsertCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[206].Value = ((string)(CustomRedExpRequired));
            }
            // ID_Revision at slot 207 is an int? and starts the ID_ arguments that run through
            // slot 221. Its value is not tied to Revision at slot 10.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[207].Value = ((object)(ID_Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            // ID_Qty is a short?, so, as with LineIndexId, its value is boxed as an Int16. ID_Qty
            // = (short)0 writes 0, and only null writes NULL; a negative quantity is not rejected.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[208].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            // ID_Notes and the other ID_ strings that follow are free text, written unchanged or
            // as NULL when the reference is null.
            if ((ID_Notes == null)) {
                this.Adapter.InsertCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[209].Value = ((string)(ID_Notes));
            }
            if ((ID_CustRevision == null)) {
                this.Adapter.InsertCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[210].Value = ((string)(ID_CustRevision));
            }
            // The date-like ID_ arguments ID_RevisionDate, ID_CreationDate and ID_ProjectDate are
            // strings. No parsing or format check happens, so "31/12" and "2024-12-31" are both
            // stored as the exact text given.
            if ((ID_RevisionDate == null)) {
                this.Adapter.InsertCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[211].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.InsertCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[212].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.InsertCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[213].Value = ((string)(ID_ProjectDate));
            }
            // ID_LineNo is text even if it looks numeric, so leading zeros survive: "007" is
            // stored as "007", not 7.
            if ((ID_LineNo == null)) {
                this.Adapter.InsertCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[214].Value = ((string)(ID_LineNo));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.InsertCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[215].Value = ((string)(ID_UnitNumber));
            }
            if ((ID_RevisionComments == null)) {
                this.Adapter.InsertCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[216].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                this.Adapter.InsertCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[217].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.InsertCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[218].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.InsertCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[219].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.InsertCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[220].Value = ((string)(ID_LocationDesc));
            }
            // ID_IsCERequired is a plain bool with no null branch, so slot 221 always receives
            // true or false.
            this.Adapter.InsertCommand.Parameters[221].Value = ((object)(ID_IsCERequired));
            // ServiceConditionLabel1 to ServiceConditionLabel5 fill slots 222 to 226 in numeric
            // order. Each is null-tested on its own, so a later label may be set while an earlier
            // one is NULL.
            if ((ServiceConditionLabel1 == null)) {
                this.Adapter.InsertCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[222].Value = ((string)(ServiceConditionLabel1));
            }
            if ((ServiceConditionLabel2 == null)) {
                this.Adapter.InsertCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[223].Value = ((string)(ServiceConditionLabel2));
            }
            if ((ServiceConditionLabel3 == null)) {
                this.Adapter.InsertCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[224].Value = ((string)(ServiceConditionLabel3));
            }
            if ((ServiceConditionLabel4 == null)) {
                this.Adapter.InsertCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[225].Value = ((string)(ServiceConditionLabel4));
            }
            if ((ServiceConditionLabel5 == null)) {
                this.Adapter.InsertCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[226].Value = ((string)(ServiceConditionLabel5));
            }
            // CustomApplication at slot 227 and the flag IsCustomApplication at slot 228 are not
            // checked against each other. A true flag with a null CustomApplication writes true
            // and NULL.
            if ((CustomApplication == null)) {
                this.Adapter.InsertCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[227].Value = ((string)(CustomApplication));
            }
            // IsCustomApplication is a bool, so it is always written and never becomes NULL.
            this.Adapter.InsertCommand.Parameters[228].Value = ((object)(IsCustomApplication));
            if ((Warnings == null)) {
                this.Adapter.InsertCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[229].Value = ((string)(Warnings));
            }
            // IsLocked is written as given. The method does not read a stored lock state or refuse
            // to insert when the flag is true; it is just one more column value.
            this.Adapter.InsertCommand.Parameters[230].Value = ((object)(IsLocked));
            // TempInF is a double? supplied by the caller. It is not derived here from MinTemp,
            // ShutOffTemp or MaxDesignTemp, or from their unit strings.
            if ((TempInF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[231].Value = ((double)(TempInF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            // CreatedBy, EmailID and ModifiedBy are taken from the arguments with no default. A
            // null writes NULL rather than any current-user value.
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[232].Value = ((string)(CreatedBy));
            }
            // EmailID is stored as plain text, and its format is not checked.
            if ((EmailID == null)) {
                this.Adapter.InsertCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[233].Value = ((string)(EmailID));
            }
            if ((ModifiedBy == null)) {
                this.Adapter.InsertCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[234].Value = ((string)(ModifiedBy));
            }
            // PackingSeat, PackingBonnet and PackingGland in slots 235 to 237 are short?, so each
            // present value is boxed as an Int16, unlike the int? packing arguments earlier in the
            // list.
            if ((PackingSeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[235].Value = ((short)(PackingSeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            if ((PackingBonnet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[236].Value = ((short)(PackingBonnet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            if ((PackingGland.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[237].Value = ((short)(PackingGland.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            // ItemStatus is a short? at slot 238, while ConfigStatus at slot 2 is an int?. Each is
            // written independently, and neither is derived from the other.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[238].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            // ID_CustPartNo and ID_LeadTime carry the ID_ prefix but sit at slots 239 and 240,
            // after the main ID_ run ended at slot 221. Their indices come from their place in the
            // argument list, not from the prefix.
            if ((ID_CustPartNo == null)) {
                this.Adapter.InsertCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[239].Value = ((string)(ID_CustPartNo));
            }
            if ((ID_LeadTime == null)) {
                this.Adapter.InsertCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[240].Value = ((string)(ID_LeadTime));
            }
            // RecirculationFlowKvs at slot 241 is an int? whose text partner
            // CustomRecirculationFlowKvs sits right after it at slot 242, unlike most
            // number-and-text pairs, which lie far apart.
            if ((RecirculationFlowKvs.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[241].Value = ((object)(RecirculationFlowKvs.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            if ((CustomRecirculationFlowKvs == null)) {
                this.Adapter.InsertCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[242].Value = ((string)(CustomRecirculationFlowKvs));
            }
            // SamplingValve at slot 243 is an int?; 0 is written as 0, and only null becomes NULL.
            if ((SamplingValve.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[243].Value = ((object)(SamplingValve.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            // BWESchedule is a short?, boxed as an Int16 when present, and its text partner
            // follows at the next slot.
            if ((BWESchedule.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[244].Value = ((short)(BWESchedule.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            // CustomBWESchedule fills slot 245, the last one, so the command must hold at least
            // 246 parameters or this indexer throws before anything runs.
            if ((CustomBWESchedule == null)) {
                this.Adapter.InsertCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[245].Value = ((string)(CustomBWESchedule));
            }
            // The state is saved before anything is opened, so the finally block can tell whether
            // this call or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // with equality. Closed (0) & Open gives 0, so the connection is opened. Open combined
            // with Executing (1 | 4 = 5) & Open gives 1, so it is left alone.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try block. If it throws, the exception leaves the
                // method with nothing to close, and the parameter values set above stay on the
                // command.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. If ExecuteNonQuery throws, the
            // exception propagates after the finally block runs, and this variable is never read.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the statement reports as affected.
                // The method returns that number unchanged and doesn't check whether it is 1.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry, so a connection the
                // caller opened stays open for its later commands. This close runs on both the
                // success and the exception path.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The caller receives the raw row count. A value other than 1 is not turned into an
            // exception here, so any check of it is left to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591

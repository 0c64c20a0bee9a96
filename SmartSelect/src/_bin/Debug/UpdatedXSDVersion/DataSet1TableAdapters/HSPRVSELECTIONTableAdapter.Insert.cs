/*
 * Writes one row through the adapter's InsertCommand and reports how many rows the database says
 * were affected. The single Insert method copies each of its 125 arguments, in order, into the
 * command's parameter collection by position. Missing values become DBNull.Value: nullable
 * arguments without a value and null strings. Bool arguments are always copied as they are. It
 * then opens the command's connection only if it is not already open, runs the command once, and
 * closes the connection again only when it was closed on entry. The command object is shared
 * state: its parameter values are overwritten in place on every call and stay there after the call
 * returns.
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
    public partial class HSPRVSELECTIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Insert fills every slot of the shared InsertCommand's parameter collection before it
        /// touches the connection, so a failure while copying arguments never leaves a connection
        /// opened by this method. It executes the command exactly once and returns the provider's
        /// affected-row count. No exception is caught here, so any error from opening the
        /// connection or executing the command reaches the caller unchanged. Because the command
        /// and its parameters belong to the adapter instance, two calls that overlap on the same
        /// instance would overwrite each other's values before execution.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexID, string LineItemGUID, global::System.Nullable<int> ConfigStatus, string StatusChars, string Description, global::System.Nullable<int> LineID, global::System.Nullable<int> ParentLineID, global::System.Nullable<int> LineItemCounter, string Tag, string OrderCode, global::System.Nullable<int> Revision, global::System.Nullable<int> ProductBrand, global::System.Nullable<int> MultiValveID, bool IsMultiValve, bool IsHiddenForTree, global::System.Nullable<int> ValveModel, global::System.Nullable<int> ValveType, global::System.Nullable<int> OrificeArea, global::System.Nullable<int> SeatMaterial, global::System.Nullable<int> MaterialsOfConstruction, global::System.Nullable<int> InletxOutletSizes, global::System.Nullable<int> EndConnectionFacingStyle, global::System.Nullable<int> EndConnection, global::System.Nullable<int> CapType, global::System.Nullable<int> SpringCode, global::System.Nullable<int> ServiceCode, global::System.Nullable<int> Series, global::System.Nullable<int> ValveAction, global::System.Nullable<int> Cap, global::System.Nullable<int> AdjustingScrew, global::System.Nullable<int> AdjustingNut, global::System.Nullable<int> CapORing, global::System.Nullable<int> SeatORing, global::System.Nullable<int> SpringPlate, global::System.Nullable<int> Stem, global::System.Nullable<int> SpringHSPRV, global::System.Nullable<int> StemHead, global::System.Nullable<int> DiscHolder, global::System.Nullable<int> DiscRetainer, global::System.Nullable<int> Disc, global::System.Nullable<int> Body, global::System.Nullable<int> Guide, global::System.Nullable<int> Nozzle, global::System.Nullable<int> LapJointFlangeOutlet, global::System.Nullable<int> LapJointStubEndOutLet, global::System.Nullable<int> LapJointFlangeInlet, global::System.Nullable<int> LapJointStubEndInlet, global::System.Nullable<int> CapGasket, global::System.Nullable<int> StemJointBall, global::System.Nullable<int> StemJoint, global::System.Nullable<int> StemJointRetainer, global::System.Nullable<int> GuideGasket, global::System.Nullable<int> DrainPlug, global::System.Nullable<int> WarnRing, global::System.Nullable<int> GasketOrBodyOrNozzle, global::System.Nullable<int> Bonnet, global::System.Nullable<int> BonnetStud, global::System.Nullable<int> BonnetStudNuts, global::System.Nullable<int> DiscRetainingRing, global::System.Nullable<int> LockPinGasket, global::System.Nullable<int> LockPin, global::System.Nullable<int> NamePlate, global::System.Nullable<int> Tube, global::System.Nullable<int> TubeFittingStraight, global::System.Nullable<int> TubeFitting90, global::System.Nullable<int> Bracket, global::System.Nullable<int> ReturnSpring, global::System.Nullable<int> Piston, global::System.Nullable<int> ORingRetainer, global::System.Nullable<int> Pitot, global::System.Nullable<int> BackflowPreventer, global::System.Nullable<int> Filter, global::System.Nullable<int> LiftLever, global::System.Nullable<int> Snubber, global::System.Nullable<int> Unloader, global::System.Nullable<int> FieldTestConnection, global::System.Nullable<int> PilotBonnet, global::System.Nullable<int> TopAdapter, global::System.Nullable<int> LowerSpringPlate, global::System.Nullable<int> PilotDiscGuide, global::System.Nullable<int> PilotSeatCap, global::System.Nullable<int> PilotNozzle, global::System.Nullable<int> PilotNozzleSeal, global::System.Nullable<int> BlowDownSeat, global::System.Nullable<int> BlowDownShuttle, global::System.Nullable<int> BlowdownAdjustmentHousing, global::System.Nullable<int> BlowdownAdjustmentNut, global::System.Nullable<int> LargeClampRing, global::System.Nullable<int> UpperDiaphragm, global::System.Nullable<int> InputModuleBody, global::System.Nullable<int> StopPin, global::System.Nullable<int> InputSpindle, global::System.Nullable<int> LowerDiaphragm, global::System.Nullable<int> SmallClampRing, global::System.Nullable<int> BallHolder, global::System.Nullable<int> Ball, global::System.Nullable<int> ControlModuleBody, global::System.Nullable<int> ControlSpindle, global::System.Nullable<int> ControlSpring, global::System.Nullable<int> SpringNut, global::System.Nullable<int> PilotBodySnapAction, global::System.Nullable<int> PilotBodyModulationgAction, global::System.Nullable<int> AdjustingLockNut, bool IsLocked, global::System.Nullable<int> ID_Revision, global::System.Nullable<int> ID_Qty, string ID_Notes, string ID_CustRevision, string ID_RevisionDate, string ID_CreationDate, string ID_ProjectDate, string ID_LineNo, string ID_UnitNumber, string ID_RevisionComments, string ID_Application, string ID_AreaClassification, string ID_LocationType, string ID_LocationDesc, global::System.Nullable<double> MinAmbTemp, global::System.Nullable<double> MaxAmbTemp, string ID_CustPartNo, string ID_LeadTime, global::System.Nullable<int> ItemStatus, string BuildVersion, bool IsCodeCase2203) {
            // Each nullable argument follows the same two-way rule. When HasValue is true, its
            // value is boxed into the parameter; otherwise DBNull.Value is stored. For example,
            // LineIndexID = 7 puts a boxed 7 into index 0, and LineIndexID = null puts
            // DBNull.Value there. A value of zero counts as present and is sent as 0, not as NULL.
            if ((LineIndexID.HasValue == true)) {
                // The cast to short matches the argument's own type, so this slot holds a boxed
                // Int16. It is the only argument of that width, because every other numeric slot
                // up to index 117 holds a boxed Int32.
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexID.Value));
            }
            else {
                // DBNull.Value is the ADO.NET marker for a database NULL, as distinct from a null
                // reference in Parameter.Value. Every branch in this method therefore stores
                // either a real value or DBNull.Value, and never leaves Value as null.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings are reference types, so here the test is against null rather than HasValue.
            // Only a null reference becomes DBNull.Value. An empty string "" is not null and is
            // stored as an empty string, so a blank LineItemGUID is written as empty text rather
            // than NULL. No trimming or format check is done on the text.
            if ((LineItemGUID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // ConfigStatus follows the nullable-int rule into index 2. For example, ConfigStatus =
            // 0 stores 0, while a ConfigStatus with no value stores DBNull.Value, so callers can
            // tell "unset" apart from zero.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // StatusChars and Description, at indexes 3 and 4, follow the string rule. Null
            // becomes DBNull.Value, and any other text, including whitespace only, is passed
            // through exactly as given.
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
            // LineID and ParentLineID, at indexes 5 and 6, are copied independently. Nothing here
            // checks that the parent refers to an existing line, or that the two differ, so any
            // such rule is left to the caller or the database.
            if ((LineID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(LineID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(ParentLineID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // LineItemCounter, at index 7, is passed as is. This method neither computes nor
            // increments a counter value, so the caller must supply the number it wants stored.
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Tag and OrderCode, at indexes 8 and 9, get no length or content check here. Any size
            // limit on these columns is only enforced, if at all, when the command executes, and
            // would then surface as an exception from ExecuteNonQuery.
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
            // Revision, ProductBrand and MultiValveID fill indexes 10 through 12 with the
            // nullable-int rule. A revision of 0 is a real value and is not turned into NULL.
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ProductBrand.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(ProductBrand.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((MultiValveID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(MultiValveID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // IsMultiValve and IsHiddenForTree are plain bool arguments, so they have no null
            // branch. Indexes 13 and 14 always receive a boxed true or false, and this method
            // offers no way to write NULL to those columns. Nothing ties IsMultiValve to
            // MultiValveID: each is stored as given, even when MultiValveID is null while
            // IsMultiValve is true.
            this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(IsMultiValve));
            this.Adapter.InsertCommand.Parameters[14].Value = ((bool)(IsHiddenForTree));
            // From ValveModel at index 15 to AdjustingLockNut at index 102, a long unbroken run of
            // nullable ints follows. Each one's index equals its position among the arguments,
            // counting from zero. Every one stores a boxed int when present and DBNull.Value when
            // absent.
            if ((ValveModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(ValveModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((ValveType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(ValveType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((OrificeArea.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(OrificeArea.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((SeatMaterial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(SeatMaterial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((MaterialsOfConstruction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(MaterialsOfConstruction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // InletxOutletSizes is a single int stored at index 20. Nothing splits or combines
            // inlet and outlet values here; the caller supplies the one number to store.
            if ((InletxOutletSizes.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(InletxOutletSizes.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((EndConnectionFacingStyle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(EndConnectionFacingStyle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((EndConnection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(EndConnection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((CapType.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(CapType.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // SpringCode and ServiceCode go to indexes 24 and 25 unchanged. No range or lookup
            // check is made, so a negative or unknown code is written exactly as passed.
            if ((SpringCode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(SpringCode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ServiceCode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(ServiceCode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Series.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(Series.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((ValveAction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(ValveAction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // Cap at index 28 starts a stretch of component arguments that runs to index 102. Each
            // is an independent nullable int, and leaving any of them without a value only writes
            // NULL for that column.
            if ((Cap.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(Cap.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((AdjustingScrew.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(AdjustingScrew.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((AdjustingNut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(AdjustingNut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((CapORing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(CapORing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((SeatORing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((int)(SeatORing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((SpringPlate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((int)(SpringPlate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Stem.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((int)(Stem.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // SpringHSPRV, at index 35, is handled exactly like its neighbours. Its position
            // between Stem at 34 and StemHead at 36 is what decides which column receives it.
            if ((SpringHSPRV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(SpringHSPRV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((StemHead.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(StemHead.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((DiscHolder.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(DiscHolder.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((DiscRetainer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(DiscRetainer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Disc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(Disc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Body.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((int)(Body.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Guide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((int)(Guide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Nozzle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(Nozzle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((LapJointFlangeOutlet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(LapJointFlangeOutlet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            // LapJointStubEndOutLet (index 44) and LapJointFlangeInlet (index 45) sit next to each
            // other and have the same type. If the two are swapped in the argument list or in the
            // command, the outlet and inlet values would silently trade columns.
            if ((LapJointStubEndOutLet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(LapJointStubEndOutLet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((LapJointFlangeInlet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(LapJointFlangeInlet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((LapJointStubEndInlet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(LapJointStubEndInlet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((CapGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(CapGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((StemJointBall.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(StemJointBall.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((StemJoint.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((int)(StemJoint.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((StemJointRetainer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((int)(StemJointRetainer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((GuideGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(GuideGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((DrainPlug.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((int)(DrainPlug.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((WarnRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(WarnRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // GasketOrBodyOrNozzle is one nullable int at index 54. This method does not work out
            // which of several parts is meant, so the caller decides the single value stored.
            if ((GasketOrBodyOrNozzle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((int)(GasketOrBodyOrNozzle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Bonnet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((int)(Bonnet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((BonnetStud.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((int)(BonnetStud.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((BonnetStudNuts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((int)(BonnetStudNuts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((DiscRetainingRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((int)(DiscRetainingRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((LockPinGasket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((int)(LockPinGasket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((LockPin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((int)(LockPin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((NamePlate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((int)(NamePlate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Tube.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((int)(Tube.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((TubeFittingStraight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((int)(TubeFittingStraight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((TubeFitting90.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((int)(TubeFitting90.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Bracket.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((int)(Bracket.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((ReturnSpring.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((int)(ReturnSpring.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // Piston through Pitot, at indexes 67 to 69, continue the run. An int value is stored
            // as given, whatever its sign or size.
            if ((Piston.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((int)(Piston.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((ORingRetainer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(ORingRetainer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Pitot.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((int)(Pitot.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((BackflowPreventer.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((int)(BackflowPreventer.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Filter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((int)(Filter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((LiftLever.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((int)(LiftLever.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Snubber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((int)(Snubber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Unloader.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((int)(Unloader.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((FieldTestConnection.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((int)(FieldTestConnection.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // PilotBonnet at index 76 begins a block that runs up to PilotBodyModulationgAction at
            // 101. The block is copied with the same present-or-NULL rule, and argument names are
            // used exactly as spelled in the signature.
            if ((PilotBonnet.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((int)(PilotBonnet.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((TopAdapter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((int)(TopAdapter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((LowerSpringPlate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((int)(LowerSpringPlate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((PilotDiscGuide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((int)(PilotDiscGuide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((PilotSeatCap.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((int)(PilotSeatCap.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((PilotNozzle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((int)(PilotNozzle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((PilotNozzleSeal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((int)(PilotNozzleSeal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((BlowDownSeat.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((int)(BlowDownSeat.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((BlowDownShuttle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((int)(BlowDownShuttle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((BlowdownAdjustmentHousing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((int)(BlowdownAdjustmentHousing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((BlowdownAdjustmentNut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((int)(BlowdownAdjustmentNut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // LargeClampRing, at index 87, through SmallClampRing, at index 93, are independent
            // values. Supplying one does not require or fill in any of the others.
            if ((LargeClampRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((int)(LargeClampRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((UpperDiaphragm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((int)(UpperDiaphragm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((InputModuleBody.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((int)(InputModuleBody.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((StopPin.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((int)(StopPin.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((InputSpindle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((int)(InputSpindle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((LowerDiaphragm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((int)(LowerDiaphragm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((SmallClampRing.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((int)(SmallClampRing.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((BallHolder.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((int)(BallHolder.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Ball.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((int)(Ball.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((ControlModuleBody.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((int)(ControlModuleBody.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((ControlSpindle.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((int)(ControlSpindle.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((ControlSpring.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((int)(ControlSpring.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((SpringNut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((int)(SpringNut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // PilotBodySnapAction (index 100) and PilotBodyModulationgAction (index 101) are
            // stored independently. Both may be set, both may be NULL, or either one alone may be
            // set; nothing here makes them mutually exclusive.
            if ((PilotBodySnapAction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((int)(PilotBodySnapAction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((PilotBodyModulationgAction.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((int)(PilotBodyModulationgAction.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            // AdjustingLockNut at index 102 is the last of the nullable component ints. The next
            // slot, 103, switches back to a non-nullable bool.
            if ((AdjustingLockNut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((int)(AdjustingLockNut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // IsLocked, at index 103, always receives a boxed bool. Like the other bool slots, it
            // can never be NULL from this method.
            this.Adapter.InsertCommand.Parameters[103].Value = ((bool)(IsLocked));
            // ID_Revision and ID_Qty, at indexes 104 and 105, use the nullable-int rule. For
            // example, ID_Qty = 3 stores 3, while an ID_Qty with no value stores DBNull.Value
            // rather than a default quantity.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[104].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((int)(ID_Qty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // ID_Notes starts a run of twelve string arguments, indexes 106 through 117. Each
            // becomes DBNull.Value only when it is null; otherwise the text is passed through
            // unchanged.
            if ((ID_Notes == null)) {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = ((string)(ID_Notes));
            }
            if ((ID_CustRevision == null)) {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = ((string)(ID_CustRevision));
            }
            // ID_RevisionDate, ID_CreationDate and ID_ProjectDate, at indexes 108 to 110, are
            // strings, not dates. They are not parsed or validated here, so text such as "next
            // week" is passed along as is. Whether the database accepts it depends on the column
            // it lands in.
            if ((ID_RevisionDate == null)) {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = ((string)(ID_ProjectDate));
            }
            // ID_LineNo and ID_UnitNumber, at indexes 111 and 112, are text even though their
            // names suggest numbers. Leading zeros or letters are therefore kept exactly as the
            // caller wrote them.
            if ((ID_LineNo == null)) {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = ((string)(ID_LineNo));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = ((string)(ID_UnitNumber));
            }
            if ((ID_RevisionComments == null)) {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = ((string)(ID_LocationDesc));
            }
            // MinAmbTemp and MaxAmbTemp, at indexes 118 and 119, are the only double arguments,
            // stored as boxed doubles. For example, MinAmbTemp = -20.5 stores -20.5. No check is
            // made that the minimum does not exceed the maximum, and NaN or infinity would be
            // passed through as values.
            if ((MinAmbTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((double)(MinAmbTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((MaxAmbTemp.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((double)(MaxAmbTemp.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            // ID_CustPartNo and ID_LeadTime, at indexes 120 and 121, return to the string rule. An
            // empty lead time is stored as "" rather than NULL.
            if ((ID_CustPartNo == null)) {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = ((string)(ID_CustPartNo));
            }
            if ((ID_LeadTime == null)) {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = ((string)(ID_LeadTime));
            }
            // ItemStatus, at index 122, is the last nullable int.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[122].Value = ((int)(ItemStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // BuildVersion, at index 123, is stored as free text. Nothing here fills it in
            // automatically, so a null argument writes NULL.
            if ((BuildVersion == null)) {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = ((string)(BuildVersion));
            }
            // IsCodeCase2203 fills index 124, the final slot, which is why the command must expose
            // at least 125 parameters. Once this line runs, every slot from 0 to 124 has been
            // assigned for this call.
            this.Adapter.InsertCommand.Parameters[124].Value = ((bool)(IsCodeCase2203));
            // The state is captured before any Open call. That lets the finally block tell a
            // connection this method opened apart from one the caller had already opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the test masks with Open rather than
            // comparing for equality. A state that combines Open with another flag still counts as
            // open, and Open() is not called a second time.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() runs outside the try block. If it throws, the finally block is never
                // entered, and there is no connection opened by this method to close.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is declared before the try so that it is still in scope for the return
            // after the finally block has run.
            int returnValue;
            try {
                // ExecuteNonQuery sends the command with the values assigned above and returns the
                // provider's count of affected rows. For a command that inserts one row this is
                // normally 1. The transaction, if any, is whatever is already set on the command,
                // because this method does not set one.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. This runs whether
                // execution succeeded or threw. For example, if the caller opened the connection
                // to run several inserts together, it stays open after each call. If the
                // connection started closed, it is opened and then closed around this single
                // insert.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Returns the affected-row count unchanged. The inserted row's values are not read
            // back, and the parameter values stay on the shared InsertCommand until the next call
            // overwrites them.
            return returnValue;
        }
    }
}

#pragma warning restore 1591

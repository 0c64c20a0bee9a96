/*
 * Writes one edited SELECTION row back to the database through the adapter's UpdateCommand. The
 * caller passes each column's new value and, in a second run of arguments, its original value. The
 * method fills the command's parameter collection purely by position. New values go into slots 0
 * to 245. The original LineIndexId goes alone into slot 246. Every other original takes a flag
 * slot and a value slot, running from 247 to 734. The connection is opened only when needed, the
 * command runs once, a connection that was closed on entry is closed again, and the affected-row
 * count is returned.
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
    public partial class SELECTIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Update rows in SELECTION. Returns number of affected rows.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    System.Nullable<short> LineIndexId, 
                    string LineItemGUID, 
                    System.Nullable<int> ConfigStatus, 
                    string StatusChars, 
                    string Description, 
                    System.Nullable<int> Lineid, 
                    System.Nullable<int> ParentLineId, 
                    System.Nullable<int> LineItemCounter, 
                    string Tag, 
                    string OrderCode, 
                    System.Nullable<int> Revision, 
                    System.Nullable<int> ProductBrand, 
                    System.Nullable<int> ValveModel, 
                    System.Nullable<int> FlowPath, 
                    System.Nullable<int> ValveType, 
                    System.Nullable<int> BodyForm, 
                    System.Nullable<int> Rating, 
                    System.Nullable<int> ValveSize, 
                    System.Nullable<int> EndConnSize, 
                    System.Nullable<int> EndConnection, 
                    System.Nullable<int> Material, 
                    System.Nullable<int> CageType, 
                    System.Nullable<int> TrimType, 
                    System.Nullable<int> TrimChar, 
                    System.Nullable<int> TrimMatl, 
                    System.Nullable<int> ShutOff, 
                    System.Nullable<int> PercentCV, 
                    System.Nullable<int> Packing, 
                    System.Nullable<int> BodyMaterial, 
                    System.Nullable<int> RatingStd, 
                    System.Nullable<int> BonnetType, 
                    System.Nullable<int> SeatRing, 
                    System.Nullable<int> RedExpRequired, 
                    System.Nullable<int> RatedCV, 
                    System.Nullable<int> StemMaterial, 
                    System.Nullable<int> SeatRingRetainer, 
                    System.Nullable<int> PlugMaterial, 
                    System.Nullable<int> SeatRingMaterial, 
                    System.Nullable<int> CageMaterial, 
                    System.Nullable<int> GuideBushing, 
                    System.Nullable<int> BodyStuds, 
                    System.Nullable<int> BodyNuts, 
                    System.Nullable<int> BodyGasket, 
                    System.Nullable<int> SeatGasket, 
                    System.Nullable<int> PackingStuds, 
                    System.Nullable<int> PackingNuts, 
                    System.Nullable<int> Stroke, 
                    System.Nullable<int> PackingFollower, 
                    System.Nullable<int> PlugType, 
                    System.Nullable<int> SeatType, 
                    System.Nullable<int> ShaftMaterial, 
                    System.Nullable<int> BearingMaterial, 
                    System.Nullable<int> TrimForm, 
                    System.Nullable<int> SeatRingGasket, 
                    System.Nullable<int> PackingPlug, 
                    System.Nullable<int> Other, 
                    System.Nullable<int> TrimFactor, 
                    System.Nullable<int> FlowDirect, 
                    System.Nullable<int> Actuator, 
                    System.Nullable<int> Spring, 
                    System.Nullable<int> HOD, 
                    System.Nullable<int> ActOrient, 
                    System.Nullable<int> Accessory, 
                    System.Nullable<int> TrimSize, 
                    System.Nullable<int> Yoke, 
                    System.Nullable<int> SeatMaterial, 
                    System.Nullable<int> RefNumber, 
                    System.Nullable<int> Control, 
                    System.Nullable<int> BodyStyle, 
                    string UOM, 
                    System.Nullable<int> PipeLineInsulation, 
                    string Thickness, 
                    System.Nullable<int> PipeInSize, 
                    System.Nullable<int> PipeOutSize, 
                    System.Nullable<int> PipeInSch, 
                    System.Nullable<int> PipeOutSch, 
                    System.Nullable<double> PipeInOD, 
                    System.Nullable<double> PipeOutOD, 
                    System.Nullable<double> PipeInWall, 
                    System.Nullable<double> PipeOutWall, 
                    System.Nullable<int> FLUID_TYPE, 
                    string FluidOtherName, 
                    System.Nullable<int> FluidName, 
                    string MinTemp, 
                    string MinTempUOM, 
                    System.Nullable<double> ShutOffTemp, 
                    System.Nullable<double> MaxDesignTemp, 
                    string MaxTempUOM, 
                    System.Nullable<double> ShutOffPressure, 
                    System.Nullable<double> DesignPressure, 
                    string PressureUOM, 
                    System.Nullable<double> AllowableSPL, 
                    System.Nullable<int> Service, 
                    System.Nullable<int> InletConnectionSize, 
                    System.Nullable<int> InletConnectionType, 
                    System.Nullable<int> OutletConnectionSize, 
                    System.Nullable<int> OutletConnectionType, 
                    System.Nullable<int> Travel, 
                    System.Nullable<int> PackingFlange, 
                    System.Nullable<int> LoadRing, 
                    System.Nullable<int> LoadScrews, 
                    System.Nullable<int> PistonRing, 
                    System.Nullable<int> RetainingRing, 
                    System.Nullable<int> SealRetainer, 
                    System.Nullable<int> Seal, 
                    System.Nullable<int> PilotPlug, 
                    System.Nullable<int> PilotPlate, 
                    System.Nullable<int> SocketHeadCapScrew, 
                    System.Nullable<int> FlangeFaceFinish, 
                    System.Nullable<int> MatlConstn, 
                    System.Nullable<int> BonnetMaterial, 
                    System.Nullable<int> ActHousing, 
                    System.Nullable<int> Diaphragm, 
                    System.Nullable<int> HammerNut, 
                    System.Nullable<int> CageGasket, 
                    System.Nullable<int> PlugSeal, 
                    System.Nullable<int> Pin, 
                    System.Nullable<double> MinControlCv, 
                    System.Nullable<double> DBAReduction, 
                    string Advisories, 
                    System.Nullable<double> MaxKc, 
                    System.Nullable<double> MaxDeltaP, 
                    System.Nullable<double> MaxDeltaPByP1, 
                    System.Nullable<int> CvCurveID, 
                    bool IsCavitation, 
                    string MinAmbTemp, 
                    string MaxAmbTemp, 
                    string Category, 
                    string BuildVersion, 
                    string CustomFlowPath, 
                    string CustomBodyForm, 
                    string CustomRating, 
                    string CustomValveSize, 
                    string CustomEndConnSize, 
                    string CustomEndConnection, 
                    string CustomMaterial, 
                    string CustomRatingStd, 
                    string CustomCageType, 
                    string CustomTrimType, 
                    string CustomTrimChar, 
                    string CustomTrimMatl, 
                    string CustomShutOff, 
                    string CustomPercentCV, 
                    string CustomPacking, 
                    string CustomBodyMaterial, 
                    string CustomBonnetType, 
                    string CustomSeatRing, 
                    string CustomRatedCV, 
                    string CustomStemMaterial, 
                    string CustomSeatRingRetainer, 
                    string CustomPlugMaterial, 
                    string CustomSeatRingMaterial, 
                    string CustomCageMaterial, 
                    string CustomGuideBushing, 
                    string CustomBodyStuds, 
                    string CustomBodyNuts, 
                    string CustomBodyGasket, 
                    string CustomSeatGasket, 
                    string CustomPackingStuds, 
                    string CustomPackingNuts, 
                    string CustomStroke, 
                    string CustomPackingFollower, 
                    string CustomPlugType, 
                    string CustomSeatType, 
                    string CustomShaftMaterial, 
                    string CustomBearingMaterial, 
                    string CustomTrimForm, 
                    string CustomSeatRingGasket, 
                    string CustomOther, 
                    string CustomTrimFactor, 
                    string CustomFlowDirect, 
                    string CustomActuator, 
                    string CustomSpring, 
                    string CustomHOD, 
                    string CustomActOrient, 
                    string CustomAccessory, 
                    string CustomTrimSize, 
                    string CustomYoke, 
                    string CustomSeatMaterial, 
                    string CustomRefNumber, 
                    string CustomControl, 
                    string CustomBodyStyle, 
                    string CustomInletConnectionSize, 
                    string CustomInletConnectionType, 
                    string CustomOutletConnectionSize, 
                    string CustomOutletConnectionType, 
                    string CustomTravel, 
                    string CustomPackingFlange, 
                    string CustomLoadRing, 
                    string CustomLoadScrews, 
                    string CustomPistonRing, 
                    string CustomRetainingRing, 
                    string CustomSealRetainer, 
                    string CustomSeal, 
                    string CustomPilotPlug, 
                    string CustomPilotPlate, 
                    string CustomSocketHeadCapScrew, 
                    string CustomFlangeFaceFinish, 
                    string CustomMatlConstn, 
                    string CustomBonnetMaterial, 
                    string CustomActHousing, 
                    string CustomDiaphragm, 
                    string CustomHammerNut, 
                    string CustomPipeInSize, 
                    string CustomPipeOutSize, 
                    string CustomPackingPlug, 
                    string CustomRedExpRequired, 
                    System.Nullable<int> ID_Revision, 
                    System.Nullable<short> ID_Qty, 
                    string ID_Notes, 
                    string ID_CustRevision, 
                    string ID_RevisionDate, 
                    string ID_CreationDate, 
                    string ID_ProjectDate, 
                    string ID_LineNo, 
                    string ID_UnitNumber, 
                    string ID_RevisionComments, 
                    string ID_Application, 
                    string ID_AreaClassification, 
                    string ID_LocationType, 
                    string ID_LocationDesc, 
                    bool ID_IsCERequired, 
                    string ServiceConditionLabel1, 
                    string ServiceConditionLabel2, 
                    string ServiceConditionLabel3, 
                    string ServiceConditionLabel4, 
                    string ServiceConditionLabel5, 
                    string CustomApplication, 
                    bool IsCustomApplication, 
                    string Warnings, 
                    bool IsLocked, 
                    System.Nullable<double> TempInF, 
                    string CreatedBy, 
                    string EmailID, 
                    string ModifiedBy, 
                    System.Nullable<short> PackingSeat, 
                    System.Nullable<short> PackingBonnet, 
                    System.Nullable<short> PackingGland, 
                    System.Nullable<short> ItemStatus, 
                    string ID_CustPartNo, 
                    string ID_LeadTime, 
                    System.Nullable<int> RecirculationFlowKvs, 
                    string CustomRecirculationFlowKvs, 
                    System.Nullable<int> SamplingValve, 
                    System.Nullable<short> BWESchedule, 
                    string CustomBWESchedule, 
                    System.Nullable<short> Original_LineIndexId, 
                    string Original_LineItemGUID, 
                    System.Nullable<int> Original_ConfigStatus, 
                    string Original_StatusChars, 
                    string Original_Description, 
                    System.Nullable<int> Original_Lineid, 
                    System.Nullable<int> Original_ParentLineId, 
                    System.Nullable<int> Original_LineItemCounter, 
                    string Original_Tag, 
                    string Original_OrderCode, 
                    System.Nullable<int> Original_Revision, 
                    System.Nullable<int> Original_ProductBrand, 
                    System.Nullable<int> Original_ValveModel, 
                    System.Nullable<int> Original_FlowPath, 
                    System.Nullable<int> Original_ValveType, 
                    System.Nullable<int> Original_BodyForm, 
                    System.Nullable<int> Original_Rating, 
                    System.Nullable<int> Original_ValveSize, 
                    System.Nullable<int> Original_EndConnSize, 
                    System.Nullable<int> Original_EndConnection, 
                    System.Nullable<int> Original_Material, 
                    System.Nullable<int> Original_CageType, 
                    System.Nullable<int> Original_TrimType, 
                    System.Nullable<int> Original_TrimChar, 
                    System.Nullable<int> Original_TrimMatl, 
                    System.Nullable<int> Original_ShutOff, 
                    System.Nullable<int> Original_PercentCV, 
                    System.Nullable<int> Original_Packing, 
                    System.Nullable<int> Original_BodyMaterial, 
                    System.Nullable<int> Original_RatingStd, 
                    System.Nullable<int> Original_BonnetType, 
                    System.Nullable<int> Original_SeatRing, 
                    System.Nullable<int> Original_RedExpRequired, 
                    System.Nullable<int> Original_RatedCV, 
                    System.Nullable<int> Original_StemMaterial, 
                    System.Nullable<int> Original_SeatRingRetainer, 
                    System.Nullable<int> Original_PlugMaterial, 
                    System.Nullable<int> Original_SeatRingMaterial, 
                    System.Nullable<int> Original_CageMaterial, 
                    System.Nullable<int> Original_GuideBushing, 
                    System.Nullable<int> Original_BodyStuds, 
                    System.Nullable<int> Original_BodyNuts, 
                    System.Nullable<int> Original_BodyGasket, 
                    System.Nullable<int> Original_SeatGasket, 
                    System.Nullable<int> Original_PackingStuds, 
                    System.Nullable<int> Original_PackingNuts, 
                    System.Nullable<int> Original_Stroke, 
                    System.Nullable<int> Original_PackingFollower, 
                    System.Nullable<int> Original_PlugType, 
                    System.Nullable<int> Original_SeatType, 
                    System.Nullable<int> Original_ShaftMaterial, 
                    System.Nullable<int> Original_BearingMaterial, 
                    System.Nullable<int> Original_TrimForm, 
                    System.Nullable<int> Original_SeatRingGasket, 
                    System.Nullable<int> Original_PackingPlug, 
                    System.Nullable<int> Original_Other, 
                    System.Nullable<int> Original_TrimFactor, 
                    System.Nullable<int> Original_FlowDirect, 
                    System.Nullable<int> Original_Actuator, 
                    System.Nullable<int> Original_Spring, 
                    System.Nullable<int> Original_HOD, 
                    System.Nullable<int> Original_ActOrient, 
                    System.Nullable<int> Original_Accessory, 
                    System.Nullable<int> Original_TrimSize, 
                    System.Nullable<int> Original_Yoke, 
                    System.Nullable<int> Original_SeatMaterial, 
                    System.Nullable<int> Original_RefNumber, 
                    System.Nullable<int> Original_Control, 
                    System.Nullable<int> Original_BodyStyle, 
                    string Original_UOM, 
                    System.Nullable<int> Original_PipeLineInsulation, 
                    string Original_Thickness, 
                    System.Nullable<int> Original_PipeInSize, 
                    System.Nullable<int> Original_PipeOutSize, 
                    System.Nullable<int> Original_PipeInSch, 
                    System.Nullable<int> Original_PipeOutSch, 
                    System.Nullable<double> Original_PipeInOD, 
                    System.Nullable<double> Original_PipeOutOD, 
                    System.Nullable<double> Original_PipeInWall, 
                    System.Nullable<double> Original_PipeOutWall, 
                    System.Nullable<int> Original_FLUID_TYPE, 
                    string Original_FluidOtherName, 
                    System.Nullable<int> Original_FluidName, 
                    string Original_MinTemp, 
                    string Original_MinTempUOM, 
                    System.Nullable<double> Original_ShutOffTemp, 
                    System.Nullable<double> Original_MaxDesignTemp, 
                    string Original_MaxTempUOM, 
                    System.Nullable<double> Original_ShutOffPressure, 
                    System.Nullable<double> Original_DesignPressure, 
                    string Original_PressureUOM, 
                    System.Nullable<double> Original_AllowableSPL, 
                    System.Nullable<int> Original_Service, 
                    System.Nullable<int> Original_InletConnectionSize, 
                    System.Nullable<int> Original_InletConnectionType, 
                    System.Nullable<int> Original_OutletConnectionSize, 
                    System.Nullable<int> Original_OutletConnectionType, 
                    System.Nullable<int> Original_Travel, 
                    System.Nullable<int> Original_PackingFlange, 
                    System.Nullable<int> Original_LoadRing, 
                    System.Nullable<int> Original_LoadScrews, 
                    System.Nullable<int> Original_PistonRing, 
                    System.Nullable<int> Original_RetainingRing, 
                    System.Nullable<int> Original_SealRetainer, 
                    System.Nullable<int> Original_Seal, 
                    System.Nullable<int> Original_PilotPlug, 
                    System.Nullable<int> Original_PilotPlate, 
                    System.Nullable<int> Original_SocketHeadCapScrew, 
                    System.Nullable<int> Original_FlangeFaceFinish, 
                    System.Nullable<int> Original_MatlConstn, 
                    System.Nullable<int> Original_BonnetMaterial, 
                    System.Nullable<int> Original_ActHousing, 
                    System.Nullable<int> Original_Diaphragm, 
                    System.Nullable<int> Original_HammerNut, 
                    System.Nullable<int> Original_CageGasket, 
                    System.Nullable<int> Original_PlugSeal, 
                    System.Nullable<int> Original_Pin, 
                    System.Nullable<double> Original_MinControlCv, 
                    System.Nullable<double> Original_DBAReduction, 
                    string Original_Advisories, 
                    System.Nullable<double> Original_MaxKc, 
                    System.Nullable<double> Original_MaxDeltaP, 
                    System.Nullable<double> Original_MaxDeltaPByP1, 
                    System.Nullable<int> Original_CvCurveID, 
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
                    System.Nullable<int> Original_ID_Revision, 
                    System.Nullable<short> Original_ID_Qty, 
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
                    System.Nullable<double> Original_TempInF, 
                    string Original_CreatedBy, 
                    string Original_EmailID, 
                    string Original_ModifiedBy, 
                    System.Nullable<short> Original_PackingSeat, 
                    System.Nullable<short> Original_PackingBonnet, 
                    System.Nullable<short> Original_PackingGland, 
                    System.Nullable<short> Original_ItemStatus, 
                    string Original_ID_CustPartNo, 
                    string Original_ID_LeadTime, 
                    System.Nullable<int> Original_RecirculationFlowKvs, 
                    string Original_CustomRecirculationFlowKvs, 
                    System.Nullable<int> Original_SamplingValve, 
                    System.Nullable<short> Original_BWESchedule, 
                    string Original_CustomBWESchedule) {
            // Slot 0 takes the new LineIndexId boxed as a short. HasValue is what is tested, not a
            // comparison with zero, so LineIndexId = 0 is written as a real 0 and only an empty
            // nullable becomes DBNull.Value. Its original goes into the single slot 246, the one
            // original here with no flag slot beside it.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // String arguments are checked only against null. LineItemGUID = null writes
            // DBNull.Value into slot 1, but an empty string is stored as an empty string, so a
            // caller that wants a database null must pass null. The original of this column
            // travels in slots 247 and 248.
            if ((LineItemGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // ConfigStatus fills slot 2: a value of 3 is boxed as int 3, and an empty nullable
            // becomes DBNull.Value. Its original sits in the pair 249/250. Up to slot 228, every
            // column follows the rule flag = 245 + 2 × new slot and value = flag + 1.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // StatusChars goes in slot 3, and its original value lands in slot 246 + 2 × 3 = 252,
            // just after flag 251.
            if ((StatusChars == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(StatusChars));
            }
            // Description occupies slot 4. The indexes are positional, so inserting a column
            // anywhere would shift this slot, every later slot and its own original pair 253/254.
            // Each hard-coded number therefore has to match the order of UpdateCommand.Parameters.
            if ((Description == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(Description));
            }
            // Lineid, slot 5: an int such as 42 is boxed as int 42 with no range check, so any int
            // the caller supplies is sent as it is. The original pair is 255/256.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // ParentLineId goes to slot 6 and is written independently of Lineid in slot 5;
            // nothing here relates the two values. The original pair is 257/258.
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // LineItemCounter fills slot 7, with DBNull.Value when the nullable is empty. Its
            // original is written at 259 and 260.
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Tag, slot 8, follows the string rule: null becomes DBNull.Value, and any other
            // string, whitespace included, is sent unchanged with no trimming. The original pair
            // is 261/262.
            if ((Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Tag));
            }
            // OrderCode goes in slot 9. Casting an argument already typed string to string changes
            // nothing, so the same reference is stored. Its original sits in 263/264.
            if ((OrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(OrderCode));
            }
            // Revision takes slot 10, and its original pair is 265/266 (245 + 20 and 246 + 20). It
            // is a different column from ID_Revision in slot 207.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // ProductBrand takes slot 11. From here through BodyStyle in slot 68, every column is
            // a nullable int written either as a boxed int or as DBNull.Value. The original pair
            // is 267/268.
            if ((ProductBrand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // ValveModel goes in slot 12, and its original goes in 269/270. Every new-value slot
            // is written before any original slot, but the order of writes does not matter as long
            // as all slots are set before ExecuteNonQuery.
            if ((ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // FlowPath takes slot 13, with its original at 271/272. Its free-text companion,
            // CustomFlowPath, is a separate string in slot 129 and is set independently of this
            // int.
            if ((FlowPath.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((int)(FlowPath.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // ValveType takes slot 14, with its original pair at 273/274. Unlike FlowPath, it has
            // no Custom string companion among the arguments.
            if ((ValveType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(ValveType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // BodyForm takes slot 15, and CustomBodyForm is set separately in slot 130. The
            // original pair is 275/276.
            if ((BodyForm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(BodyForm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Rating takes slot 16. CustomRating is in slot 131 and RatingStd in slot 29, all
            // written independently. The original pair is 277/278.
            if ((Rating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // ValveSize takes slot 17, with CustomValveSize in slot 132. The original pair is
            // 279/280.
            if ((ValveSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(ValveSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // EndConnSize takes slot 18, with CustomEndConnSize in slot 133. The original pair is
            // 281/282.
            if ((EndConnSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((int)(EndConnSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // EndConnection takes slot 19, with CustomEndConnection in slot 134. The original pair
            // is 283/284.
            if ((EndConnection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(EndConnection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // Material takes slot 20. As a check of the pairing rule, 245 + 2 × 20 = 285 is its
            // original flag and 286 its original value. CustomMaterial is slot 135.
            if ((Material.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(Material.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // CageType takes slot 21 and CustomCageType slot 137. The original pair is 287/288.
            if ((CageType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(CageType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // TrimType takes slot 22 and CustomTrimType slot 138. The original pair is 289/290.
            if ((TrimType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(TrimType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // TrimChar takes slot 23, with CustomTrimChar in 139. The original pair is 291/292.
            if ((TrimChar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(TrimChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // TrimMatl takes slot 24, with CustomTrimMatl in 140. The original pair is 293/294.
            if ((TrimMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(TrimMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // ShutOff takes slot 25, with CustomShutOff in 141. The original pair is 295/296. It
            // is an int, distinct from the double ShutOffTemp and ShutOffPressure further on.
            if ((ShutOff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((int)(ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // PercentCV takes slot 26, with CustomPercentCV in 142. The original pair is 297/298.
            if ((PercentCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(PercentCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Packing takes slot 27, with CustomPacking in 143. The original pair is 299/300.
            // PackingSeat, PackingBonnet and PackingGland are separate short columns in slots 235
            // to 237.
            if ((Packing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(Packing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // BodyMaterial takes slot 28, with CustomBodyMaterial in 144. The original pair is
            // 301/302.
            if ((BodyMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(BodyMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // RatingStd takes slot 29. Its custom string sits in slot 136, between CustomMaterial
            // and CustomCageType, so the Custom slots do not follow the int order exactly. The
            // original pair is 303/304.
            if ((RatingStd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(RatingStd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // BonnetType takes slot 30, with CustomBonnetType in 145. The original pair is
            // 305/306.
            if ((BonnetType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(BonnetType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // SeatRing takes slot 31, with CustomSeatRing in 146. The original pair is 307/308.
            if ((SeatRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(SeatRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // RedExpRequired takes slot 32. Its custom string is far away in slot 206, the last of
            // the Custom run. The original pair is 309/310.
            if ((RedExpRequired.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((int)(RedExpRequired.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // RatedCV takes slot 33 as an int, with CustomRatedCV in 147. The original pair is
            // 311/312.
            if ((RatedCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((int)(RatedCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            // StemMaterial takes slot 34, with CustomStemMaterial in 148. The original pair is
            // 313/314.
            if ((StemMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(StemMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // SeatRingRetainer takes slot 35, with CustomSeatRingRetainer in 149. The original
            // pair is 315/316.
            if ((SeatRingRetainer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(SeatRingRetainer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // PlugMaterial takes slot 36, with CustomPlugMaterial in 150. The original pair is
            // 317/318.
            if ((PlugMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(PlugMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // SeatRingMaterial takes slot 37, with CustomSeatRingMaterial in 151. The original
            // pair is 319/320.
            if ((SeatRingMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(SeatRingMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // CageMaterial takes slot 38, with CustomCageMaterial in 152. The original pair is
            // 321/322.
            if ((CageMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(CageMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // GuideBushing takes slot 39, with CustomGuideBushing in 153. The original pair is
            // 323/324.
            if ((GuideBushing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(GuideBushing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // BodyStuds takes slot 40, with CustomBodyStuds in 154. The original pair is 325/326
            // (245 + 80, 246 + 80).
            if ((BodyStuds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((int)(BodyStuds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // BodyNuts takes slot 41, with CustomBodyNuts in 155. The original pair is 327/328.
            if ((BodyNuts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(BodyNuts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // BodyGasket takes slot 42, with CustomBodyGasket in 156. The original pair is
            // 329/330.
            if ((BodyGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(BodyGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // SeatGasket takes slot 43, with CustomSeatGasket in 157. The original pair is
            // 331/332.
            if ((SeatGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((int)(SeatGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            // PackingStuds takes slot 44, with CustomPackingStuds in 158. The original pair is
            // 333/334.
            if ((PackingStuds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(PackingStuds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // PackingNuts takes slot 45, with CustomPackingNuts in 159. The original pair is
            // 335/336.
            if ((PackingNuts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((int)(PackingNuts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // Stroke takes slot 46, with CustomStroke in 160. The original pair is 337/338. Travel
            // in slot 97 is a separate column.
            if ((Stroke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(Stroke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // PackingFollower takes slot 47, with CustomPackingFollower in 161. The original pair
            // is 339/340.
            if ((PackingFollower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((int)(PackingFollower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // PlugType takes slot 48, with CustomPlugType in 162. The original pair is 341/342.
            if ((PlugType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(PlugType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // SeatType takes slot 49, with CustomSeatType in 163. The original pair is 343/344.
            if ((SeatType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(SeatType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // ShaftMaterial takes slot 50, with CustomShaftMaterial in 164. The original pair is
            // 345/346.
            if ((ShaftMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((int)(ShaftMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // BearingMaterial takes slot 51, with CustomBearingMaterial in 165. The original pair
            // is 347/348.
            if ((BearingMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(BearingMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // TrimForm takes slot 52, with CustomTrimForm in 166. The original pair is 349/350.
            if ((TrimForm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(TrimForm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // SeatRingGasket takes slot 53, with CustomSeatRingGasket in 167. The original pair is
            // 351/352.
            if ((SeatRingGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(SeatRingGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // PackingPlug takes slot 54. Its custom string comes late, in slot 205, rather than
            // beside CustomSeatRingGasket. The original pair is 353/354.
            if ((PackingPlug.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(PackingPlug.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Other takes slot 55, with CustomOther in 168. The original pair is 355/356.
            if ((Other.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((int)(Other.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // TrimFactor takes slot 56 as an int, with CustomTrimFactor in 169. The original pair
            // is 357/358.
            if ((TrimFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(TrimFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // FlowDirect takes slot 57, with CustomFlowDirect in 170. The original pair is
            // 359/360.
            if ((FlowDirect.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((int)(FlowDirect.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // Actuator takes slot 58, with CustomActuator in 171. The original pair is 361/362.
            if ((Actuator.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Actuator.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // Spring takes slot 59, with CustomSpring in 172. The original pair is 363/364.
            if ((Spring.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(Spring.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // HOD takes slot 60, with CustomHOD in 173. The original pair is 365/366.
            if ((HOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(HOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // ActOrient takes slot 61, with CustomActOrient in 174. The original pair is 367/368.
            if ((ActOrient.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(ActOrient.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // Accessory takes slot 62, with CustomAccessory in 175. The original pair is 369/370.
            if ((Accessory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Accessory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // TrimSize takes slot 63, with CustomTrimSize in 176. The original pair is 371/372.
            if ((TrimSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(TrimSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Yoke takes slot 64, with CustomYoke in 177. The original pair is 373/374.
            if ((Yoke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Yoke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // SeatMaterial takes slot 65, with CustomSeatMaterial in 178. The original pair is
            // 375/376.
            if ((SeatMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((int)(SeatMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // RefNumber takes slot 66 as an int, with CustomRefNumber in 179. The original pair is
            // 377/378.
            if ((RefNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(RefNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // Control takes slot 67, with CustomControl in 180. The original pair is 379/380.
            if ((Control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(Control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // BodyStyle takes slot 68, the last of the unbroken int run, with CustomBodyStyle in
            // 181. The original pair is 381/382.
            if ((BodyStyle.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(BodyStyle.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // UOM takes slot 69 and is the first string since OrderCode: null gives DBNull.Value,
            // anything else is passed as is. The original pair is 383/384.
            if ((UOM == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(UOM));
            }
            // PipeLineInsulation takes slot 70 as a nullable int. The original pair is 385/386.
            if ((PipeLineInsulation.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(PipeLineInsulation.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // Thickness goes to slot 71 as a string, not a number, so a text such as "2.5" is sent
            // verbatim with no parsing or culture conversion here. The original pair is 387/388.
            if ((Thickness == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Thickness));
            }
            // PipeInSize takes slot 72 as an int, while CustomPipeInSize is a string in slot 203.
            // The original pair is 389/390.
            if ((PipeInSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(PipeInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // PipeOutSize takes slot 73, with CustomPipeOutSize in 204. The original pair is
            // 391/392.
            if ((PipeOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((int)(PipeOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // PipeInSch takes slot 74 and has no Custom companion. The original pair is 393/394.
            if ((PipeInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(PipeInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // PipeOutSch takes slot 75. The original pair is 395/396.
            if ((PipeOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(PipeOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // PipeInOD is the first double. A value such as 4.5 is boxed as the double 4.5 in slot
            // 76 with no rounding here, and an empty nullable becomes DBNull.Value. The original
            // pair is 397/398.
            if ((PipeInOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((double)(PipeInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // PipeOutOD takes slot 77 as a boxed double. The original pair is 399/400.
            if ((PipeOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((double)(PipeOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // PipeInWall takes slot 78 as a double. The original pair is 401/402.
            if ((PipeInWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((double)(PipeInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // PipeOutWall takes slot 79 as a double. The original pair is 403/404.
            if ((PipeOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((double)(PipeOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            // FLUID_TYPE takes slot 80 as a nullable int. The original pair is 405/406.
            if ((FLUID_TYPE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(FLUID_TYPE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // FluidOtherName takes slot 81 as a string and is written regardless of FLUID_TYPE or
            // FluidName; nothing ties the three together here. The original pair is 407/408.
            if ((FluidOtherName == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(FluidOtherName));
            }
            // FluidName takes slot 82 as an int, although its name suggests text. The original
            // pair is 409/410.
            if ((FluidName.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(FluidName.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // MinTemp goes to slot 83 as a string, while the related ShutOffTemp and MaxDesignTemp
            // are doubles, so the two kinds are not interchangeable in calls. The original pair is
            // 411/412.
            if ((MinTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(MinTemp));
            }
            // MinTempUOM takes slot 84 as a string. The original pair is 413/414.
            if ((MinTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(MinTempUOM));
            }
            // ShutOffTemp takes slot 85 as a double. The original pair is 415/416.
            if ((ShutOffTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((double)(ShutOffTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // MaxDesignTemp takes slot 86 as a double. No unit conversion is applied against
            // MaxTempUOM or TempInF here. The original pair is 417/418.
            if ((MaxDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(MaxDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // MaxTempUOM takes slot 87 as a string. The original pair is 419/420.
            if ((MaxTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(MaxTempUOM));
            }
            // ShutOffPressure takes slot 88 as a double. The original pair is 421/422.
            if ((ShutOffPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(ShutOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // DesignPressure takes slot 89 as a double. The original pair is 423/424.
            if ((DesignPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(DesignPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            // PressureUOM takes slot 90 as a string. The original pair is 425/426.
            if ((PressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(PressureUOM));
            }
            // AllowableSPL takes slot 91 as a double. The original pair is 427/428.
            if ((AllowableSPL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((double)(AllowableSPL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            // Service takes slot 92 as an int. The original pair is 429/430.
            if ((Service.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((int)(Service.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // InletConnectionSize takes slot 93, with CustomInletConnectionSize in 182. The
            // original pair is 431/432.
            if ((InletConnectionSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((int)(InletConnectionSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            // InletConnectionType takes slot 94, with CustomInletConnectionType in 183. The
            // original pair is 433/434.
            if ((InletConnectionType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(InletConnectionType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // OutletConnectionSize takes slot 95, with CustomOutletConnectionSize in 184. The
            // original pair is 435/436.
            if ((OutletConnectionSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((int)(OutletConnectionSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // OutletConnectionType takes slot 96, with CustomOutletConnectionType in 185. The
            // original pair is 437/438.
            if ((OutletConnectionType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((int)(OutletConnectionType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            // Travel takes slot 97, with CustomTravel in 186. The original pair is 439/440.
            if ((Travel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((int)(Travel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            // PackingFlange takes slot 98, with CustomPackingFlange in 187. The original pair is
            // 441/442.
            if ((PackingFlange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(PackingFlange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // LoadRing takes slot 99, with CustomLoadRing in 188. The original pair is 443/444.
            if ((LoadRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((int)(LoadRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            // LoadScrews takes slot 100, with CustomLoadScrews in 189. The original pair is
            // 445/446 (245 + 200).
            if ((LoadScrews.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((int)(LoadScrews.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // PistonRing takes slot 101, with CustomPistonRing in 190. The original pair is
            // 447/448.
            if ((PistonRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((int)(PistonRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            // RetainingRing takes slot 102, with CustomRetainingRing in 191. The original pair is
            // 449/450.
            if ((RetainingRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((int)(RetainingRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // SealRetainer takes slot 103, with CustomSealRetainer in 192. The original pair is
            // 451/452.
            if ((SealRetainer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((int)(SealRetainer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            // Seal takes slot 104, with CustomSeal in 193. The original pair is 453/454.
            if ((Seal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((int)(Seal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // PilotPlug takes slot 105, with CustomPilotPlug in 194. The original pair is 455/456.
            if ((PilotPlug.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((int)(PilotPlug.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // PilotPlate takes slot 106, with CustomPilotPlate in 195. The original pair is
            // 457/458.
            if ((PilotPlate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((int)(PilotPlate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            // SocketHeadCapScrew takes slot 107, with CustomSocketHeadCapScrew in 196. The
            // original pair is 459/460.
            if ((SocketHeadCapScrew.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((int)(SocketHeadCapScrew.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            // FlangeFaceFinish takes slot 108, with CustomFlangeFaceFinish in 197. The original
            // pair is 461/462.
            if ((FlangeFaceFinish.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((int)(FlangeFaceFinish.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // MatlConstn takes slot 109, with CustomMatlConstn in 198. The original pair is
            // 463/464.
            if ((MatlConstn.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((int)(MatlConstn.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            // BonnetMaterial takes slot 110, with CustomBonnetMaterial in 199. The original pair
            // is 465/466.
            if ((BonnetMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((int)(BonnetMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // ActHousing takes slot 111, with CustomActHousing in 200. The original pair is
            // 467/468.
            if ((ActHousing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((int)(ActHousing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            // Diaphragm takes slot 112, with CustomDiaphragm in 201. The original pair is 469/470.
            if ((Diaphragm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((int)(Diaphragm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            // HammerNut takes slot 113, with CustomHammerNut in 202. The original pair is 471/472.
            if ((HammerNut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((int)(HammerNut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            // CageGasket takes slot 114. Like PlugSeal and Pin after it, it has no Custom string
            // argument. The original pair is 473/474.
            if ((CageGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((int)(CageGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // PlugSeal takes slot 115. The original pair is 475/476.
            if ((PlugSeal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((int)(PlugSeal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // Pin takes slot 116, the last int before a run of doubles. The original pair is
            // 477/478.
            if ((Pin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((int)(Pin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            // MinControlCv takes slot 117 as a double. The original pair is 479/480.
            if ((MinControlCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(MinControlCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // DBAReduction takes slot 118 as a double. The original pair is 481/482.
            if ((DBAReduction.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((double)(DBAReduction.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Advisories takes slot 119 as a string of any length; no truncation happens before
            // the value reaches the parameter. The original pair is 483/484.
            if ((Advisories == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(Advisories));
            }
            // MaxKc takes slot 120 as a double. The original pair is 485/486.
            if ((MaxKc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((double)(MaxKc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            // MaxDeltaP takes slot 121 as a double. The original pair is 487/488.
            if ((MaxDeltaP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(MaxDeltaP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            // MaxDeltaPByP1 goes to slot 122 exactly as the caller passes it. It is not derived
            // from MaxDeltaP here, so the two can disagree if the caller lets them. The original
            // pair is 489/490.
            if ((MaxDeltaPByP1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((double)(MaxDeltaPByP1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // CvCurveID takes slot 123 as an int. The original pair is 491/492.
            if ((CvCurveID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((int)(CvCurveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            // IsCavitation is a plain bool, so there is no null branch: slot 124 always receives
            // true or false and can never be set to DBNull.Value by this method. The original is
            // written at 493/494.
            this.Adapter.UpdateCommand.Parameters[124].Value = ((bool)(IsCavitation));
            // MinAmbTemp takes slot 125 as a string. The original pair is 495/496.
            if ((MinAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(MinAmbTemp));
            }
            // MaxAmbTemp takes slot 126 as a string. The original pair is 497/498.
            if ((MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(MaxAmbTemp));
            }
            // Category takes slot 127 as a string. The original pair is 499/500.
            if ((Category == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Category));
            }
            // BuildVersion takes slot 128 as a string, supplied by the caller rather than computed
            // here. The original pair is 501/502.
            if ((BuildVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(BuildVersion));
            }
            // This begins the run of free-text Custom columns in slots 129 to 206. All are
            // strings, so null becomes DBNull.Value and "" stays "". CustomFlowPath's original
            // pair is 503/504.
            if ((CustomFlowPath == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(CustomFlowPath));
            }
            // CustomBodyForm takes slot 130. The original pair is 505/506.
            if ((CustomBodyForm == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(CustomBodyForm));
            }
            // CustomRating takes slot 131. The original pair is 507/508.
            if ((CustomRating == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(CustomRating));
            }
            // CustomValveSize takes slot 132. The original pair is 509/510.
            if ((CustomValveSize == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(CustomValveSize));
            }
            // CustomEndConnSize takes slot 133. The original pair is 511/512.
            if ((CustomEndConnSize == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(CustomEndConnSize));
            }
            // CustomEndConnection takes slot 134. The original pair is 513/514.
            if ((CustomEndConnection == null)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(CustomEndConnection));
            }
            // CustomMaterial takes slot 135. The original pair is 515/516.
            if ((CustomMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((string)(CustomMaterial));
            }
            // CustomRatingStd takes slot 136, even though RatingStd's int slot is 29, after
            // Material's. The original pair is 517/518.
            if ((CustomRatingStd == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(CustomRatingStd));
            }
            // CustomCageType takes slot 137. The original pair is 519/520.
            if ((CustomCageType == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(CustomCageType));
            }
            // CustomTrimType takes slot 138. The original pair is 521/522.
            if ((CustomTrimType == null)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(CustomTrimType));
            }
            // CustomTrimChar takes slot 139. The original pair is 523/524.
            if ((CustomTrimChar == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(CustomTrimChar));
            }
            // CustomTrimMatl takes slot 140. The original pair is 525/526.
            if ((CustomTrimMatl == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(CustomTrimMatl));
            }
            // CustomShutOff takes slot 141. The original pair is 527/528.
            if ((CustomShutOff == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(CustomShutOff));
            }
            // CustomPercentCV takes slot 142. The original pair is 529/530.
            if ((CustomPercentCV == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(CustomPercentCV));
            }
            // CustomPacking takes slot 143. The original pair is 531/532.
            if ((CustomPacking == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(CustomPacking));
            }
            // CustomBodyMaterial takes slot 144. The original pair is 533/534.
            if ((CustomBodyMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(CustomBodyMaterial));
            }
            // CustomBonnetType takes slot 145. The original pair is 535/536.
            if ((CustomBonnetType == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(CustomBonnetType));
            }
            // CustomSeatRing takes slot 146. The original pair is 537/538.
            if ((CustomSeatRing == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(CustomSeatRing));
            }
            // CustomRatedCV takes slot 147 as text, unlike the int RatedCV. The original pair is
            // 539/540.
            if ((CustomRatedCV == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(CustomRatedCV));
            }
            // CustomStemMaterial takes slot 148. The original pair is 541/542.
            if ((CustomStemMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(CustomStemMaterial));
            }
            // CustomSeatRingRetainer takes slot 149. The original pair is 543/544.
            if ((CustomSeatRingRetainer == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(CustomSeatRingRetainer));
            }
            // CustomPlugMaterial takes slot 150, so the pair is 245 + 300 = 545 and 546.
            if ((CustomPlugMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(CustomPlugMaterial));
            }
            // CustomSeatRingMaterial takes slot 151. The original pair is 547/548.
            if ((CustomSeatRingMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(CustomSeatRingMaterial));
            }
            // CustomCageMaterial takes slot 152. The original pair is 549/550.
            if ((CustomCageMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(CustomCageMaterial));
            }
            // CustomGuideBushing takes slot 153. The original pair is 551/552.
            if ((CustomGuideBushing == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((string)(CustomGuideBushing));
            }
            // CustomBodyStuds takes slot 154. The original pair is 553/554.
            if ((CustomBodyStuds == null)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((string)(CustomBodyStuds));
            }
            // CustomBodyNuts takes slot 155. The original pair is 555/556.
            if ((CustomBodyNuts == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((string)(CustomBodyNuts));
            }
            // CustomBodyGasket takes slot 156. The original pair is 557/558.
            if ((CustomBodyGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(CustomBodyGasket));
            }
            // CustomSeatGasket takes slot 157. The original pair is 559/560.
            if ((CustomSeatGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((string)(CustomSeatGasket));
            }
            // CustomPackingStuds takes slot 158. The original pair is 561/562.
            if ((CustomPackingStuds == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(CustomPackingStuds));
            }
            // CustomPackingNuts takes slot 159. The original pair is 563/564.
            if ((CustomPackingNuts == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(CustomPackingNuts));
            }
            // CustomStroke takes slot 160. The original pair is 565/566.
            if ((CustomStroke == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((string)(CustomStroke));
            }
            // CustomPackingFollower takes slot 161. The original pair is 567/568.
            if ((CustomPackingFollower == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(CustomPackingFollower));
            }
            // CustomPlugType takes slot 162. The original pair is 569/570.
            if ((CustomPlugType == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(CustomPlugType));
            }
            // CustomSeatType takes slot 163. The original pair is 571/572.
            if ((CustomSeatType == null)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(CustomSeatType));
            }
            // CustomShaftMaterial takes slot 164. The original pair is 573/574.
            if ((CustomShaftMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((string)(CustomShaftMaterial));
            }
            // CustomBearingMaterial takes slot 165. The original pair is 575/576.
            if ((CustomBearingMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((string)(CustomBearingMaterial));
            }
            // CustomTrimForm takes slot 166. The original pair is 577/578.
            if ((CustomTrimForm == null)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(CustomTrimForm));
            }
            // CustomSeatRingGasket takes slot 167. The original pair is 579/580.
            if ((CustomSeatRingGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((string)(CustomSeatRingGasket));
            }
            // CustomOther takes slot 168. The original pair is 581/582.
            if ((CustomOther == null)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((string)(CustomOther));
            }
            // CustomTrimFactor takes slot 169. The original pair is 583/584.
            if ((CustomTrimFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((string)(CustomTrimFactor));
            }
            // CustomFlowDirect takes slot 170. The original pair is 585/586.
            if ((CustomFlowDirect == null)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((string)(CustomFlowDirect));
            }
            // CustomActuator takes slot 171. The original pair is 587/588.
            if ((CustomActuator == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((string)(CustomActuator));
            }
            // CustomSpring takes slot 172. The original pair is 589/590.
            if ((CustomSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(CustomSpring));
            }
            // CustomHOD takes slot 173. The original pair is 591/592.
            if ((CustomHOD == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(CustomHOD));
            }
            // CustomActOrient takes slot 174. The original pair is 593/594.
            if ((CustomActOrient == null)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(CustomActOrient));
            }
            // CustomAccessory takes slot 175. The original pair is 595/596.
            if ((CustomAccessory == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((string)(CustomAccessory));
            }
            // CustomTrimSize takes slot 176. The original pair is 597/598.
            if ((CustomTrimSize == null)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(CustomTrimSize));
            }
            // CustomYoke takes slot 177. The original pair is 599/600.
            if ((CustomYoke == null)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(CustomYoke));
            }
            // CustomSeatMaterial takes slot 178. The original pair is 601/602.
            if ((CustomSeatMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((string)(CustomSeatMaterial));
            }
            // CustomRefNumber takes slot 179. The original pair is 603/604.
            if ((CustomRefNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((string)(CustomRefNumber));
            }
            // CustomControl takes slot 180. The original pair is 605/606.
            if ((CustomControl == null)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((string)(CustomControl));
            }
            // CustomBodyStyle takes slot 181. The original pair is 607/608.
            if ((CustomBodyStyle == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((string)(CustomBodyStyle));
            }
            // CustomInletConnectionSize takes slot 182. The original pair is 609/610.
            if ((CustomInletConnectionSize == null)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(CustomInletConnectionSize));
            }
            // CustomInletConnectionType takes slot 183. The original pair is 611/612.
            if ((CustomInletConnectionType == null)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((string)(CustomInletConnectionType));
            }
            // CustomOutletConnectionSize takes slot 184. The original pair is 613/614.
            if ((CustomOutletConnectionSize == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((string)(CustomOutletConnectionSize));
            }
            // CustomOutletConnectionType takes slot 185. The original pair is 615/616.
            if ((CustomOutletConnectionType == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((string)(CustomOutletConnectionType));
            }
            // CustomTravel takes slot 186. The original pair is 617/618.
            if ((CustomTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(CustomTravel));
            }
            // CustomPackingFlange takes slot 187. The original pair is 619/620.
            if ((CustomPackingFlange == null)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((string)(CustomPackingFlange));
            }
            // CustomLoadRing takes slot 188. The original pair is 621/622.
            if ((CustomLoadRing == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((string)(CustomLoadRing));
            }
            // CustomLoadScrews takes slot 189. The original pair is 623/624.
            if ((CustomLoadScrews == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((string)(CustomLoadScrews));
            }
            // CustomPistonRing takes slot 190. The original pair is 625/626.
            if ((CustomPistonRing == null)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(CustomPistonRing));
            }
            // CustomRetainingRing takes slot 191. The original pair is 627/628.
            if ((CustomRetainingRing == null)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((string)(CustomRetainingRing));
            }
            // CustomSealRetainer takes slot 192. The original pair is 629/630.
            if ((CustomSealRetainer == null)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((string)(CustomSealRetainer));
            }
            // CustomSeal takes slot 193. The original pair is 631/632.
            if ((CustomSeal == null)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((string)(CustomSeal));
            }
            // CustomPilotPlug takes slot 194. The original pair is 633/634.
            if ((CustomPilotPlug == null)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((string)(CustomPilotPlug));
            }
            // CustomPilotPlate takes slot 195. The original pair is 635/636.
            if ((CustomPilotPlate == null)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((string)(CustomPilotPlate));
            }
            // CustomSocketHeadCapScrew takes slot 196. The original pair is 637/638.
            if ((CustomSocketHeadCapScrew == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((string)(CustomSocketHeadCapScrew));
            }
            // CustomFlangeFaceFinish takes slot 197. The original pair is 639/640.
            if ((CustomFlangeFaceFinish == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(CustomFlangeFaceFinish));
            }
            // CustomMatlConstn takes slot 198. The original pair is 641/642.
            if ((CustomMatlConstn == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(CustomMatlConstn));
            }
            // CustomBonnetMaterial takes slot 199. The original pair is 643/644.
            if ((CustomBonnetMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(CustomBonnetMaterial));
            }
            // CustomActHousing takes slot 200. The original pair is 645/646.
            if ((CustomActHousing == null)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((string)(CustomActHousing));
            }
            // CustomDiaphragm takes slot 201. The original pair is 647/648.
            if ((CustomDiaphragm == null)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((string)(CustomDiaphragm));
            }
            // CustomHammerNut takes slot 202. The original pair is 649/650.
            if ((CustomHammerNut == null)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((string)(CustomHammerNut));
            }
            // CustomPipeInSize takes slot 203 as a string, separate from the int PipeInSize in
            // slot 72. The original pair is 651/652.
            if ((CustomPipeInSize == null)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((string)(CustomPipeInSize));
            }
            // CustomPipeOutSize takes slot 204. The original pair is 653/654.
            if ((CustomPipeOutSize == null)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((string)(CustomPipeOutSize));
            }
            // CustomPackingPlug takes slot 205. The original pair is 655/656.
            if ((CustomPackingPlug == null)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((string)(CustomPackingPlug));
            }
            // CustomRedExpRequired takes slot 206, ending the Custom run. The original pair is
            // 657/658.
            if ((CustomRedExpRequired == null)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((string)(CustomRedExpRequired));
            }
            // ID_Revision takes slot 207 as an int, independent of Revision in slot 10. The
            // original pair is 659/660.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            // ID_Qty is a nullable short, boxed as short in slot 208. A caller holding an int has
            // to narrow it before calling, because the parameter type is short. The original pair
            // is 661/662.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            // ID_Notes takes slot 209 as a string. The original pair is 663/664.
            if ((ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((string)(ID_Notes));
            }
            // ID_CustRevision takes slot 210. The original pair is 665/666.
            if ((ID_CustRevision == null)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((string)(ID_CustRevision));
            }
            // ID_RevisionDate is a string, not a DateTime, so slot 211 receives whatever text
            // format the caller chose, with no parsing here. The original pair is 667/668.
            if ((ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((string)(ID_RevisionDate));
            }
            // ID_CreationDate also goes in as text, to slot 212. The original pair is 669/670.
            if ((ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((string)(ID_CreationDate));
            }
            // ID_ProjectDate takes slot 213 as text. The original pair is 671/672.
            if ((ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((string)(ID_ProjectDate));
            }
            // ID_LineNo takes slot 214 as a string. The original pair is 673/674.
            if ((ID_LineNo == null)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((string)(ID_LineNo));
            }
            // ID_UnitNumber takes slot 215 as a string. The original pair is 675/676.
            if ((ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((string)(ID_UnitNumber));
            }
            // ID_RevisionComments takes slot 216. The original pair is 677/678.
            if ((ID_RevisionComments == null)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((string)(ID_RevisionComments));
            }
            // ID_Application takes slot 217. It is set independently of CustomApplication in 227
            // and the IsCustomApplication flag in 228. The original pair is 679/680.
            if ((ID_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((string)(ID_Application));
            }
            // ID_AreaClassification takes slot 218. The original pair is 681/682.
            if ((ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((string)(ID_AreaClassification));
            }
            // ID_LocationType takes slot 219. The original pair is 683/684.
            if ((ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((string)(ID_LocationType));
            }
            // ID_LocationDesc takes slot 220. The original pair is 685/686.
            if ((ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((string)(ID_LocationDesc));
            }
            // ID_IsCERequired is a non-nullable bool written straight into slot 221, so it is
            // always true or false. The original is at 687/688.
            this.Adapter.UpdateCommand.Parameters[221].Value = ((bool)(ID_IsCERequired));
            // ServiceConditionLabel1 to ServiceConditionLabel5 fill slots 222 to 226 one by one.
            // Label1 can be null while Label2 is set; each is handled on its own. Label1's
            // original pair is 689/690.
            if ((ServiceConditionLabel1 == null)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((string)(ServiceConditionLabel1));
            }
            // ServiceConditionLabel2 takes slot 223. The original pair is 691/692.
            if ((ServiceConditionLabel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((string)(ServiceConditionLabel2));
            }
            // ServiceConditionLabel3 takes slot 224. The original pair is 693/694.
            if ((ServiceConditionLabel3 == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((string)(ServiceConditionLabel3));
            }
            // ServiceConditionLabel4 takes slot 225. The original pair is 695/696.
            if ((ServiceConditionLabel4 == null)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(ServiceConditionLabel4));
            }
            // ServiceConditionLabel5 takes slot 226. The original pair is 697/698.
            if ((ServiceConditionLabel5 == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((string)(ServiceConditionLabel5));
            }
            // CustomApplication takes slot 227 and is written whether or not IsCustomApplication
            // is true. The original pair is 699/700.
            if ((CustomApplication == null)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(CustomApplication));
            }
            // IsCustomApplication is a plain bool in slot 228, the last column that follows the
            // 245 + 2i pairing. Its original sits at 701/702.
            this.Adapter.UpdateCommand.Parameters[228].Value = ((bool)(IsCustomApplication));
            // Warnings in slot 229 is the only new value with no original argument. From here on,
            // the original pair for new slot i is 243 + 2i and 244 + 2i, two lower than before.
            if ((Warnings == null)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Warnings));
            }
            // IsLocked is a plain bool in slot 230. With the shifted rule, 243 + 460 = 703 is its
            // original flag and 704 its original value.
            this.Adapter.UpdateCommand.Parameters[230].Value = ((bool)(IsLocked));
            // TempInF takes slot 231 as a double, independent of MaxDesignTemp and the temperature
            // strings. The original pair is 705/706.
            if ((TempInF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((double)(TempInF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            // CreatedBy takes slot 232. The caller supplies it on every update, so a null here
            // writes DBNull.Value over whatever is stored. The original pair is 707/708.
            if ((CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((string)(CreatedBy));
            }
            // EmailID takes slot 233 as a string, with no format check. The original pair is
            // 709/710.
            if ((EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((string)(EmailID));
            }
            // ModifiedBy takes slot 234, supplied by the caller rather than filled in here. The
            // original pair is 711/712.
            if ((ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((string)(ModifiedBy));
            }
            // PackingSeat is a nullable short in slot 235. The original pair is 713/714.
            if ((PackingSeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((short)(PackingSeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            // PackingBonnet is a nullable short in slot 236. The original pair is 715/716.
            if ((PackingBonnet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((short)(PackingBonnet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            // PackingGland is a nullable short in slot 237. The original pair is 717/718.
            if ((PackingGland.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((short)(PackingGland.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            // ItemStatus is a nullable short in slot 238, distinct from the int ConfigStatus in
            // slot 2. The original pair is 719/720.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            // ID_CustPartNo takes slot 239 as a string. The original pair is 721/722.
            if ((ID_CustPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((string)(ID_CustPartNo));
            }
            // ID_LeadTime takes slot 240 as text, not as a number of days. The original pair is
            // 723/724.
            if ((ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((string)(ID_LeadTime));
            }
            // RecirculationFlowKvs takes slot 241 as an int, with its text companion in 242. The
            // original pair is 725/726.
            if ((RecirculationFlowKvs.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((int)(RecirculationFlowKvs.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            // CustomRecirculationFlowKvs takes slot 242. The original pair is 727/728.
            if ((CustomRecirculationFlowKvs == null)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((string)(CustomRecirculationFlowKvs));
            }
            // SamplingValve takes slot 243 as an int. The original pair is 729/730.
            if ((SamplingValve.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((int)(SamplingValve.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            // BWESchedule is a nullable short in slot 244. The original pair is 731/732.
            if ((BWESchedule.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((short)(BWESchedule.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            // CustomBWESchedule takes slot 245, the last new value. Its original pair 733/734 is
            // also the last pair, so the command holds 735 parameters in all.
            if ((CustomBWESchedule == null)) {
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((string)(CustomBWESchedule));
            }
            // Original_LineIndexId goes to slot 246 with no flag beside it: a value is boxed as
            // short, and a missing one becomes DBNull.Value. This single slot is why every later
            // original starts on an odd index, 247, and takes two slots.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            // From here on, each original uses two adjacent slots, a flag then a value. For
            // strings, null gives flag 1 and DBNull.Value, while any non-null string, even "",
            // gives flag 0 and the string itself. The new LineItemGUID is in slot 1.
            if ((Original_LineItemGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((string)(Original_LineItemGUID));
            }
            // For a nullable original, the test runs on HasValue instead of null.
            // Original_ConfigStatus = 3 writes 249 = 0 and 250 = 3, and an empty one writes 249 =
            // 1 and 250 = DBNull.Value. Both slots are set in the same branch, so they always
            // agree.
            if ((Original_ConfigStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[250].Value = ((int)(Original_ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            // Original_StatusChars: null writes 1 to slot 251 and DBNull.Value to 252; "Open"
            // would write 0 and "Open". The new value is in slot 3.
            if ((Original_StatusChars == null)) {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((string)(Original_StatusChars));
            }
            // Original_Description fills flag 251 + 2 = 253 and value 254. The new Description is
            // in slot 4.
            if ((Original_Description == null)) {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[254].Value = ((string)(Original_Description));
            }
            // Original_Lineid: 255 is 0 and 256 holds the int when present; otherwise 255 is 1 and
            // 256 is DBNull.Value.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[256].Value = ((int)(Original_Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            // Original_ParentLineId uses flag 257 and value 258. The new value is in slot 6.
            if ((Original_ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[258].Value = ((int)(Original_ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            // Original_LineItemCounter uses 259/260. A counter of 0 counts as a value, giving flag
            // 0 and value 0, not flag 1.
            if ((Original_LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[260].Value = ((int)(Original_LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            // Original_Tag uses 261/262. The flag comes from the null test alone, so an empty
            // original tag gets flag 0.
            if ((Original_Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[262].Value = ((string)(Original_Tag));
            }
            // Original_OrderCode uses 263/264, mirroring new slot 9.
            if ((Original_OrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[264].Value = ((string)(Original_OrderCode));
            }
            // Original_Revision uses 265/266. The flag is the boxed int 0 or 1, not a bool.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[266].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            // Original_ProductBrand uses 267/268.
            if ((Original_ProductBrand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[268].Value = ((int)(Original_ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            // Original_ValveModel uses 269/270.
            if ((Original_ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[270].Value = ((int)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            // Original_FlowPath uses 271/272. Original_CustomFlowPath is handled separately at
            // 503/504.
            if ((Original_FlowPath.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[272].Value = ((int)(Original_FlowPath.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            // Original_ValveType uses 273/274.
            if ((Original_ValveType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[274].Value = ((int)(Original_ValveType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            // Original_BodyForm uses 275/276.
            if ((Original_BodyForm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[276].Value = ((int)(Original_BodyForm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            // Original_Rating uses 277/278.
            if ((Original_Rating.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[278].Value = ((int)(Original_Rating.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            // Original_ValveSize uses 279/280.
            if ((Original_ValveSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[280].Value = ((int)(Original_ValveSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            // Original_EndConnSize uses 281/282.
            if ((Original_EndConnSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[282].Value = ((int)(Original_EndConnSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            // Original_EndConnection uses 283/284.
            if ((Original_EndConnection.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[284].Value = ((int)(Original_EndConnection.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            // Original_Material uses 285/286. For example, 12 gives 285 = 0 and 286 = 12, and null
            // gives 285 = 1 and 286 = DBNull.Value.
            if ((Original_Material.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[286].Value = ((int)(Original_Material.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            // Original_CageType uses 287/288.
            if ((Original_CageType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[288].Value = ((int)(Original_CageType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            // Original_TrimType uses 289/290.
            if ((Original_TrimType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[290].Value = ((int)(Original_TrimType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            // Original_TrimChar uses 291/292.
            if ((Original_TrimChar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[292].Value = ((int)(Original_TrimChar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            // Original_TrimMatl uses 293/294.
            if ((Original_TrimMatl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[294].Value = ((int)(Original_TrimMatl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            // Original_ShutOff uses 295/296.
            if ((Original_ShutOff.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[296].Value = ((int)(Original_ShutOff.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            // Original_PercentCV uses 297/298.
            if ((Original_PercentCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[298].Value = ((int)(Original_PercentCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            // Original_Packing uses 299/300.
            if ((Original_Packing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[300].Value = ((int)(Original_Packing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            // Original_BodyMaterial uses 301/302.
            if ((Original_BodyMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[302].Value = ((int)(Original_BodyMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            // Original_RatingStd uses 303/304.
            if ((Original_RatingStd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[304].Value = ((int)(Original_RatingStd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            // Original_BonnetType uses 305/306.
            if ((Original_BonnetType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[306].Value = ((int)(Original_BonnetType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            // Original_SeatRing uses 307/308.
            if ((Original_SeatRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[308].Value = ((int)(Original_SeatRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            // Original_RedExpRequired uses 309/310. Its Custom original is much later, at 657/658.
            if ((Original_RedExpRequired.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[310].Value = ((int)(Original_RedExpRequired.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            // Original_RatedCV uses 311/312.
            if ((Original_RatedCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[312].Value = ((int)(Original_RatedCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            // Original_StemMaterial uses 313/314.
            if ((Original_StemMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[314].Value = ((int)(Original_StemMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            // Original_SeatRingRetainer uses 315/316.
            if ((Original_SeatRingRetainer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[316].Value = ((int)(Original_SeatRingRetainer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            // Original_PlugMaterial uses 317/318.
            if ((Original_PlugMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[318].Value = ((int)(Original_PlugMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            // Original_SeatRingMaterial uses 319/320.
            if ((Original_SeatRingMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[320].Value = ((int)(Original_SeatRingMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            // Original_CageMaterial uses 321/322.
            if ((Original_CageMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[322].Value = ((int)(Original_CageMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            // Original_GuideBushing uses 323/324.
            if ((Original_GuideBushing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[324].Value = ((int)(Original_GuideBushing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            // Original_BodyStuds uses 325/326.
            if ((Original_BodyStuds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[326].Value = ((int)(Original_BodyStuds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            // Original_BodyNuts uses 327/328.
            if ((Original_BodyNuts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[328].Value = ((int)(Original_BodyNuts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            // Original_BodyGasket uses 329/330.
            if ((Original_BodyGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[330].Value = ((int)(Original_BodyGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            // Original_SeatGasket uses 331/332.
            if ((Original_SeatGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[332].Value = ((int)(Original_SeatGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            // Original_PackingStuds uses 333/334.
            if ((Original_PackingStuds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[334].Value = ((int)(Original_PackingStuds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            // Original_PackingNuts uses 335/336.
            if ((Original_PackingNuts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[336].Value = ((int)(Original_PackingNuts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            // Original_Stroke uses 337/338.
            if ((Original_Stroke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[338].Value = ((int)(Original_Stroke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[338].Value = global::System.DBNull.Value;
            }
            // Original_PackingFollower uses 339/340.
            if ((Original_PackingFollower.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[340].Value = ((int)(Original_PackingFollower.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[340].Value = global::System.DBNull.Value;
            }
            // Original_PlugType uses 341/342.
            if ((Original_PlugType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[342].Value = ((int)(Original_PlugType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[342].Value = global::System.DBNull.Value;
            }
            // Original_SeatType uses 343/344.
            if ((Original_SeatType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[344].Value = ((int)(Original_SeatType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[344].Value = global::System.DBNull.Value;
            }
            // Original_ShaftMaterial uses 345/346.
            if ((Original_ShaftMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[346].Value = ((int)(Original_ShaftMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[346].Value = global::System.DBNull.Value;
            }
            // Original_BearingMaterial uses 347/348.
            if ((Original_BearingMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[347].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[348].Value = ((int)(Original_BearingMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[347].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[348].Value = global::System.DBNull.Value;
            }
            // Original_TrimForm uses 349/350.
            if ((Original_TrimForm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[349].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[350].Value = ((int)(Original_TrimForm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[349].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[350].Value = global::System.DBNull.Value;
            }
            // Original_SeatRingGasket uses 351/352.
            if ((Original_SeatRingGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[351].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[352].Value = ((int)(Original_SeatRingGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[351].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[352].Value = global::System.DBNull.Value;
            }
            // Original_PackingPlug uses 353/354.
            if ((Original_PackingPlug.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[353].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[354].Value = ((int)(Original_PackingPlug.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[353].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[354].Value = global::System.DBNull.Value;
            }
            // Original_Other uses 355/356.
            if ((Original_Other.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[355].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[356].Value = ((int)(Original_Other.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[355].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[356].Value = global::System.DBNull.Value;
            }
            // Original_TrimFactor uses 357/358.
            if ((Original_TrimFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[357].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[358].Value = ((int)(Original_TrimFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[357].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[358].Value = global::System.DBNull.Value;
            }
            // Original_FlowDirect uses 359/360.
            if ((Original_FlowDirect.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[359].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[360].Value = ((int)(Original_FlowDirect.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[359].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[360].Value = global::System.DBNull.Value;
            }
            // Original_Actuator uses 361/362.
            if ((Original_Actuator.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[361].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[362].Value = ((int)(Original_Actuator.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[361].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[362].Value = global::System.DBNull.Value;
            }
            // Original_Spring uses 363/364.
            if ((Original_Spring.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[363].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[364].Value = ((int)(Original_Spring.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[363].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[364].Value = global::System.DBNull.Value;
            }
            // Original_HOD uses 365/366.
            if ((Original_HOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[365].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[366].Value = ((int)(Original_HOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[365].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[366].Value = global::System.DBNull.Value;
            }
            // Original_ActOrient uses 367/368.
            if ((Original_ActOrient.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[367].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[368].Value = ((int)(Original_ActOrient.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[367].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[368].Value = global::System.DBNull.Value;
            }
            // Original_Accessory uses 369/370.
            if ((Original_Accessory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[369].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[370].Value = ((int)(Original_Accessory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[369].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[370].Value = global::System.DBNull.Value;
            }
            // Original_TrimSize uses 371/372.
            if ((Original_TrimSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[371].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[372].Value = ((int)(Original_TrimSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[371].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[372].Value = global::System.DBNull.Value;
            }
            // Original_Yoke uses 373/374.
            if ((Original_Yoke.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[373].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[374].Value = ((int)(Original_Yoke.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[373].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[374].Value = global::System.DBNull.Value;
            }
            // Original_SeatMaterial uses 375/376.
            if ((Original_SeatMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[375].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[376].Value = ((int)(Original_SeatMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[375].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[376].Value = global::System.DBNull.Value;
            }
            // Original_RefNumber uses 377/378.
            if ((Original_RefNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[377].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[378].Value = ((int)(Original_RefNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[377].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[378].Value = global::System.DBNull.Value;
            }
            // Original_Control uses 379/380.
            if ((Original_Control.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[379].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[380].Value = ((int)(Original_Control.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[379].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[380].Value = global::System.DBNull.Value;
            }
            // Original_BodyStyle uses 381/382, ending the int run that began with
            // Original_ProductBrand.
            if ((Original_BodyStyle.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[381].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[382].Value = ((int)(Original_BodyStyle.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[381].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[382].Value = global::System.DBNull.Value;
            }
            // Original_UOM is a string, so the null test decides the flag: null gives 383 = 1, and
            // otherwise 383 = 0 with the text in 384.
            if ((Original_UOM == null)) {
                this.Adapter.UpdateCommand.Parameters[383].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[384].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[383].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[384].Value = ((string)(Original_UOM));
            }
            // Original_PipeLineInsulation uses 385/386.
            if ((Original_PipeLineInsulation.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[385].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[386].Value = ((int)(Original_PipeLineInsulation.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[385].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[386].Value = global::System.DBNull.Value;
            }
            // Original_Thickness uses 387/388 and is compared as text, so "2.5" and "2.50" are
            // different strings here.
            if ((Original_Thickness == null)) {
                this.Adapter.UpdateCommand.Parameters[387].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[388].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[387].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[388].Value = ((string)(Original_Thickness));
            }
            // Original_PipeInSize uses 389/390.
            if ((Original_PipeInSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[389].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[390].Value = ((int)(Original_PipeInSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[389].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[390].Value = global::System.DBNull.Value;
            }
            // Original_PipeOutSize uses 391/392.
            if ((Original_PipeOutSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[391].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[392].Value = ((int)(Original_PipeOutSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[391].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[392].Value = global::System.DBNull.Value;
            }
            // Original_PipeInSch uses 393/394.
            if ((Original_PipeInSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[393].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[394].Value = ((int)(Original_PipeInSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[393].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[394].Value = global::System.DBNull.Value;
            }
            // Original_PipeOutSch uses 395/396.
            if ((Original_PipeOutSch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[395].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[396].Value = ((int)(Original_PipeOutSch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[395].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[396].Value = global::System.DBNull.Value;
            }
            // Original_PipeInOD is a double in 397/398. The original is passed exactly as
            // supplied, so it must be the very double that was read for any equality check to
            // hold.
            if ((Original_PipeInOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[397].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[398].Value = ((double)(Original_PipeInOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[397].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[398].Value = global::System.DBNull.Value;
            }
            // Original_PipeOutOD uses 399/400.
            if ((Original_PipeOutOD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[399].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[400].Value = ((double)(Original_PipeOutOD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[399].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[400].Value = global::System.DBNull.Value;
            }
            // Original_PipeInWall uses 401/402.
            if ((Original_PipeInWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[401].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[402].Value = ((double)(Original_PipeInWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[401].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[402].Value = global::System.DBNull.Value;
            }
            // Original_PipeOutWall uses 403/404.
            if ((Original_PipeOutWall.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[403].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[404].Value = ((double)(Original_PipeOutWall.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[403].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[404].Value = global::System.DBNull.Value;
            }
            // Original_FLUID_TYPE uses 405/406.
            if ((Original_FLUID_TYPE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[405].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[406].Value = ((int)(Original_FLUID_TYPE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[405].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[406].Value = global::System.DBNull.Value;
            }
            // Original_FluidOtherName uses 407/408, as a string.
            if ((Original_FluidOtherName == null)) {
                this.Adapter.UpdateCommand.Parameters[407].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[408].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[407].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[408].Value = ((string)(Original_FluidOtherName));
            }
            // Original_FluidName uses 409/410, as an int.
            if ((Original_FluidName.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[409].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[410].Value = ((int)(Original_FluidName.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[409].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[410].Value = global::System.DBNull.Value;
            }
            // Original_MinTemp uses 411/412, as a string.
            if ((Original_MinTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[411].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[412].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[411].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[412].Value = ((string)(Original_MinTemp));
            }
            // Original_MinTempUOM uses 413/414.
            if ((Original_MinTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[413].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[414].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[413].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[414].Value = ((string)(Original_MinTempUOM));
            }
            // Original_ShutOffTemp uses 415/416, as a double.
            if ((Original_ShutOffTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[415].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[416].Value = ((double)(Original_ShutOffTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[415].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[416].Value = global::System.DBNull.Value;
            }
            // Original_MaxDesignTemp uses 417/418.
            if ((Original_MaxDesignTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[417].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[418].Value = ((double)(Original_MaxDesignTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[417].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[418].Value = global::System.DBNull.Value;
            }
            // Original_MaxTempUOM uses 419/420.
            if ((Original_MaxTempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[419].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[420].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[419].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[420].Value = ((string)(Original_MaxTempUOM));
            }
            // Original_ShutOffPressure uses 421/422.
            if ((Original_ShutOffPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[421].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[422].Value = ((double)(Original_ShutOffPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[421].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[422].Value = global::System.DBNull.Value;
            }
            // Original_DesignPressure uses 423/424.
            if ((Original_DesignPressure.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[423].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[424].Value = ((double)(Original_DesignPressure.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[423].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[424].Value = global::System.DBNull.Value;
            }
            // Original_PressureUOM uses 425/426.
            if ((Original_PressureUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[425].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[426].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[425].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[426].Value = ((string)(Original_PressureUOM));
            }
            // Original_AllowableSPL uses 427/428.
            if ((Original_AllowableSPL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[427].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[428].Value = ((double)(Original_AllowableSPL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[427].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[428].Value = global::System.DBNull.Value;
            }
            // Original_Service uses 429/430.
            if ((Original_Service.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[429].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[430].Value = ((int)(Original_Service.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[429].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[430].Value = global::System.DBNull.Value;
            }
            // Original_InletConnectionSize uses 431/432.
            if ((Original_InletConnectionSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[431].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[432].Value = ((int)(Original_InletConnectionSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[431].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[432].Value = global::System.DBNull.Value;
            }
            // Original_InletConnectionType uses 433/434.
            if ((Original_InletConnectionType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[433].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[434].Value = ((int)(Original_InletConnectionType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[433].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[434].Value = global::System.DBNull.Value;
            }
            // Original_OutletConnectionSize uses 435/436.
            if ((Original_OutletConnectionSize.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[435].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[436].Value = ((int)(Original_OutletConnectionSize.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[435].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[436].Value = global::System.DBNull.Value;
            }
            // Original_OutletConnectionType uses 437/438.
            if ((Original_OutletConnectionType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[437].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[438].Value = ((int)(Original_OutletConnectionType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[437].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[438].Value = global::System.DBNull.Value;
            }
            // Original_Travel uses 439/440.
            if ((Original_Travel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[439].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[440].Value = ((int)(Original_Travel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[439].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[440].Value = global::System.DBNull.Value;
            }
            // Original_PackingFlange uses 441/442.
            if ((Original_PackingFlange.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[441].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[442].Value = ((int)(Original_PackingFlange.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[441].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[442].Value = global::System.DBNull.Value;
            }
            // Original_LoadRing uses 443/444.
            if ((Original_LoadRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[443].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[444].Value = ((int)(Original_LoadRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[443].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[444].Value = global::System.DBNull.Value;
            }
            // Original_LoadScrews uses 445/446.
            if ((Original_LoadScrews.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[445].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[446].Value = ((int)(Original_LoadScrews.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[445].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[446].Value = global::System.DBNull.Value;
            }
            // Original_PistonRing uses 447/448.
            if ((Original_PistonRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[447].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[448].Value = ((int)(Original_PistonRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[447].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[448].Value = global::System.DBNull.Value;
            }
            // Original_RetainingRing uses 449/450.
            if ((Original_RetainingRing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[449].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[450].Value = ((int)(Original_RetainingRing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[449].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[450].Value = global::System.DBNull.Value;
            }
            // Original_SealRetainer uses 451/452.
            if ((Original_SealRetainer.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[451].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[452].Value = ((int)(Original_SealRetainer.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[451].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[452].Value = global::System.DBNull.Value;
            }
            // Original_Seal uses 453/454.
            if ((Original_Seal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[453].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[454].Value = ((int)(Original_Seal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[453].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[454].Value = global::System.DBNull.Value;
            }
            // Original_PilotPlug uses 455/456.
            if ((Original_PilotPlug.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[455].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[456].Value = ((int)(Original_PilotPlug.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[455].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[456].Value = global::System.DBNull.Value;
            }
            // Original_PilotPlate uses 457/458.
            if ((Original_PilotPlate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[457].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[458].Value = ((int)(Original_PilotPlate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[457].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[458].Value = global::System.DBNull.Value;
            }
            // Original_SocketHeadCapScrew uses 459/460.
            if ((Original_SocketHeadCapScrew.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[459].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[460].Value = ((int)(Original_SocketHeadCapScrew.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[459].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[460].Value = global::System.DBNull.Value;
            }
            // Original_FlangeFaceFinish uses 461/462.
            if ((Original_FlangeFaceFinish.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[461].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[462].Value = ((int)(Original_FlangeFaceFinish.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[461].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[462].Value = global::System.DBNull.Value;
            }
            // Original_MatlConstn uses 463/464.
            if ((Original_MatlConstn.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[463].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[464].Value = ((int)(Original_MatlConstn.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[463].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[464].Value = global::System.DBNull.Value;
            }
            // Original_BonnetMaterial uses 465/466.
            if ((Original_BonnetMaterial.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[465].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[466].Value = ((int)(Original_BonnetMaterial.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[465].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[466].Value = global::System.DBNull.Value;
            }
            // Original_ActHousing uses 467/468.
            if ((Original_ActHousing.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[467].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[468].Value = ((int)(Original_ActHousing.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[467].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[468].Value = global::System.DBNull.Value;
            }
            // Original_Diaphragm uses 469/470.
            if ((Original_Diaphragm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[469].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[470].Value = ((int)(Original_Diaphragm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[469].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[470].Value = global::System.DBNull.Value;
            }
            // Original_HammerNut uses 471/472.
            if ((Original_HammerNut.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[471].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[472].Value = ((int)(Original_HammerNut.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[471].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[472].Value = global::System.DBNull.Value;
            }
            // Original_CageGasket uses 473/474.
            if ((Original_CageGasket.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[473].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[474].Value = ((int)(Original_CageGasket.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[473].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[474].Value = global::System.DBNull.Value;
            }
            // Original_PlugSeal uses 475/476.
            if ((Original_PlugSeal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[475].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[476].Value = ((int)(Original_PlugSeal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[475].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[476].Value = global::System.DBNull.Value;
            }
            // Original_Pin uses 477/478.
            if ((Original_Pin.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[477].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[478].Value = ((int)(Original_Pin.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[477].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[478].Value = global::System.DBNull.Value;
            }
            // Original_MinControlCv uses 479/480, as a double.
            if ((Original_MinControlCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[479].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[480].Value = ((double)(Original_MinControlCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[479].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[480].Value = global::System.DBNull.Value;
            }
            // Original_DBAReduction uses 481/482.
            if ((Original_DBAReduction.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[481].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[482].Value = ((double)(Original_DBAReduction.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[481].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[482].Value = global::System.DBNull.Value;
            }
            // Original_Advisories uses 483/484, as a string.
            if ((Original_Advisories == null)) {
                this.Adapter.UpdateCommand.Parameters[483].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[484].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[483].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[484].Value = ((string)(Original_Advisories));
            }
            // Original_MaxKc uses 485/486.
            if ((Original_MaxKc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[485].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[486].Value = ((double)(Original_MaxKc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[485].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[486].Value = global::System.DBNull.Value;
            }
            // Original_MaxDeltaP uses 487/488.
            if ((Original_MaxDeltaP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[487].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[488].Value = ((double)(Original_MaxDeltaP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[487].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[488].Value = global::System.DBNull.Value;
            }
            // Original_MaxDeltaPByP1 uses 489/490.
            if ((Original_MaxDeltaPByP1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[489].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[490].Value = ((double)(Original_MaxDeltaPByP1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[489].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[490].Value = global::System.DBNull.Value;
            }
            // Original_CvCurveID uses 491/492.
            if ((Original_CvCurveID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[491].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[492].Value = ((int)(Original_CvCurveID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[491].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[492].Value = global::System.DBNull.Value;
            }
            // Original_IsCavitation is a plain bool, so there is no branch: flag 493 is fixed at 0
            // and value 494 always holds true or false. A null original can never be expressed for
            // this column through this method.
            this.Adapter.UpdateCommand.Parameters[493].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[494].Value = ((bool)(Original_IsCavitation));
            // Original_MinAmbTemp uses 495/496. After the two-line bool block, the per-column
            // branches resume their usual shape.
            if ((Original_MinAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[495].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[496].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[495].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[496].Value = ((string)(Original_MinAmbTemp));
            }
            // Original_MaxAmbTemp uses 497/498.
            if ((Original_MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[497].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[498].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[497].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[498].Value = ((string)(Original_MaxAmbTemp));
            }
            // Original_Category uses 499/500.
            if ((Original_Category == null)) {
                this.Adapter.UpdateCommand.Parameters[499].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[500].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[499].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[500].Value = ((string)(Original_Category));
            }
            // Original_BuildVersion uses 501/502.
            if ((Original_BuildVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[501].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[502].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[501].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[502].Value = ((string)(Original_BuildVersion));
            }
            // The Custom originals start here. Each one is a string pair, from
            // Original_CustomFlowPath at 503/504 to Original_CustomRedExpRequired at 657/658.
            if ((Original_CustomFlowPath == null)) {
                this.Adapter.UpdateCommand.Parameters[503].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[504].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[503].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[504].Value = ((string)(Original_CustomFlowPath));
            }
            // Original_CustomBodyForm uses 505/506.
            if ((Original_CustomBodyForm == null)) {
                this.Adapter.UpdateCommand.Parameters[505].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[506].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[505].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[506].Value = ((string)(Original_CustomBodyForm));
            }
            // Original_CustomRating uses 507/508.
            if ((Original_CustomRating == null)) {
                this.Adapter.UpdateCommand.Parameters[507].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[508].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[507].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[508].Value = ((string)(Original_CustomRating));
            }
            // Original_CustomValveSize uses 509/510.
            if ((Original_CustomValveSize == null)) {
                this.Adapter.UpdateCommand.Parameters[509].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[510].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[509].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[510].Value = ((string)(Original_CustomValveSize));
            }
            // Original_CustomEndConnSize uses 511/512.
            if ((Original_CustomEndConnSize == null)) {
                this.Adapter.UpdateCommand.Parameters[511].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[512].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[511].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[512].Value = ((string)(Original_CustomEndConnSize));
            }
            // Original_CustomEndConnection uses 513/514.
            if ((Original_CustomEndConnection == null)) {
                this.Adapter.UpdateCommand.Parameters[513].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[514].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[513].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[514].Value = ((string)(Original_CustomEndConnection));
            }
            // Original_CustomMaterial uses 515/516.
            if ((Original_CustomMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[515].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[516].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[515].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[516].Value = ((string)(Original_CustomMaterial));
            }
            // Original_CustomRatingStd uses 517/518.
            if ((Original_CustomRatingStd == null)) {
                this.Adapter.UpdateCommand.Parameters[517].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[518].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[517].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[518].Value = ((string)(Original_CustomRatingStd));
            }
            // Original_CustomCageType uses 519/520.
            if ((Original_CustomCageType == null)) {
                this.Adapter.UpdateCommand.Parameters[519].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[520].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[519].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[520].Value = ((string)(Original_CustomCageType));
            }
            // Original_CustomTrimType uses 521/522.
            if ((Original_CustomTrimType == null)) {
                this.Adapter.UpdateCommand.Parameters[521].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[522].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[521].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[522].Value = ((string)(Original_CustomTrimType));
            }
            // Original_CustomTrimChar uses 523/524.
            if ((Original_CustomTrimChar == null)) {
                this.Adapter.UpdateCommand.Parameters[523].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[524].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[523].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[524].Value = ((string)(Original_CustomTrimChar));
            }
            // Original_CustomTrimMatl uses 525/526.
            if ((Original_CustomTrimMatl == null)) {
                this.Adapter.UpdateCommand.Parameters[525].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[526].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[525].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[526].Value = ((string)(Original_CustomTrimMatl));
            }
            // Original_CustomShutOff uses 527/528.
            if ((Original_CustomShutOff == null)) {
                this.Adapter.UpdateCommand.Parameters[527].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[528].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[527].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[528].Value = ((string)(Original_CustomShutOff));
            }
            // Original_CustomPercentCV uses 529/530.
            if ((Original_CustomPercentCV == null)) {
                this.Adapter.UpdateCommand.Parameters[529].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[530].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[529].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[530].Value = ((string)(Original_CustomPercentCV));
            }
            // Original_CustomPacking uses 531/532.
            if ((Original_CustomPacking == null)) {
                this.Adapter.UpdateCommand.Parameters[531].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[532].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[531].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[532].Value = ((string)(Original_CustomPacking));
            }
            // Original_CustomBodyMaterial uses 533/534.
            if ((Original_CustomBodyMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[533].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[534].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[533].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[534].Value = ((string)(Original_CustomBodyMaterial));
            }
            // Original_CustomBonnetType uses 535/536.
            if ((Original_CustomBonnetType == null)) {
                this.Adapter.UpdateCommand.Parameters[535].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[536].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[535].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[536].Value = ((string)(Original_CustomBonnetType));
            }
            // Original_CustomSeatRing uses 537/538.
            if ((Original_CustomSeatRing == null)) {
                this.Adapter.UpdateCommand.Parameters[537].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[538].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[537].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[538].Value = ((string)(Original_CustomSeatRing));
            }
            // Original_CustomRatedCV uses 539/540.
            if ((Original_CustomRatedCV == null)) {
                this.Adapter.UpdateCommand.Parameters[539].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[540].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[539].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[540].Value = ((string)(Original_CustomRatedCV));
            }
            // Original_CustomStemMaterial uses 541/542.
            if ((Original_CustomStemMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[541].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[542].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[541].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[542].Value = ((string)(Original_CustomStemMaterial));
            }
            // Original_CustomSeatRingRetainer uses 543/544.
            if ((Original_CustomSeatRingRetainer == null)) {
                this.Adapter.UpdateCommand.Parameters[543].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[544].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[543].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[544].Value = ((string)(Original_CustomSeatRingRetainer));
            }
            // Original_CustomPlugMaterial uses 545/546.
            if ((Original_CustomPlugMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[545].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[546].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[545].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[546].Value = ((string)(Original_CustomPlugMaterial));
            }
            // Original_CustomSeatRingMaterial uses 547/548.
            if ((Original_CustomSeatRingMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[547].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[548].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[547].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[548].Value = ((string)(Original_CustomSeatRingMaterial));
            }
            // Original_CustomCageMaterial uses 549/550.
            if ((Original_CustomCageMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[549].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[550].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[549].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[550].Value = ((string)(Original_CustomCageMaterial));
            }
            // Original_CustomGuideBushing uses 551/552.
            if ((Original_CustomGuideBushing == null)) {
                this.Adapter.UpdateCommand.Parameters[551].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[552].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[551].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[552].Value = ((string)(Original_CustomGuideBushing));
            }
            // Original_CustomBodyStuds uses 553/554.
            if ((Original_CustomBodyStuds == null)) {
                this.Adapter.UpdateCommand.Parameters[553].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[554].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[553].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[554].Value = ((string)(Original_CustomBodyStuds));
            }
            // Original_CustomBodyNuts uses 555/556.
            if ((Original_CustomBodyNuts == null)) {
                this.Adapter.UpdateCommand.Parameters[555].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[556].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[555].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[556].Value = ((string)(Original_CustomBodyNuts));
            }
            // Original_CustomBodyGasket uses 557/558.
            if ((Original_CustomBodyGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[557].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[558].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[557].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[558].Value = ((string)(Original_CustomBodyGasket));
            }
            // Original_CustomSeatGasket uses 559/560.
            if ((Original_CustomSeatGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[559].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[560].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[559].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[560].Value = ((string)(Original_CustomSeatGasket));
            }
            // Original_CustomPackingStuds uses 561/562.
            if ((Original_CustomPackingStuds == null)) {
                this.Adapter.UpdateCommand.Parameters[561].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[562].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[561].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[562].Value = ((string)(Original_CustomPackingStuds));
            }
            // Original_CustomPackingNuts uses 563/564.
            if ((Original_CustomPackingNuts == null)) {
                this.Adapter.UpdateCommand.Parameters[563].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[564].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[563].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[564].Value = ((string)(Original_CustomPackingNuts));
            }
            // Original_CustomStroke uses 565/566.
            if ((Original_CustomStroke == null)) {
                this.Adapter.UpdateCommand.Parameters[565].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[566].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[565].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[566].Value = ((string)(Original_CustomStroke));
            }
            // Original_CustomPackingFollower uses 567/568.
            if ((Original_CustomPackingFollower == null)) {
                this.Adapter.UpdateCommand.Parameters[567].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[568].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[567].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[568].Value = ((string)(Original_CustomPackingFollower));
            }
            // Original_CustomPlugType uses 569/570.
            if ((Original_CustomPlugType == null)) {
                this.Adapter.UpdateCommand.Parameters[569].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[570].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[569].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[570].Value = ((string)(Original_CustomPlugType));
            }
            // Original_CustomSeatType uses 571/572.
            if ((Original_CustomSeatType == null)) {
                this.Adapter.UpdateCommand.Parameters[571].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[572].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[571].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[572].Value = ((string)(Original_CustomSeatType));
            }
            // Original_CustomShaftMaterial uses 573/574.
            if ((Original_CustomShaftMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[573].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[574].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[573].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[574].Value = ((string)(Original_CustomShaftMaterial));
            }
            // Original_CustomBearingMaterial uses 575/576.
            if ((Original_CustomBearingMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[575].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[576].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[575].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[576].Value = ((string)(Original_CustomBearingMaterial));
            }
            // Original_CustomTrimForm uses 577/578.
            if ((Original_CustomTrimForm == null)) {
                this.Adapter.UpdateCommand.Parameters[577].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[578].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[577].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[578].Value = ((string)(Original_CustomTrimForm));
            }
            // Original_CustomSeatRingGasket uses 579/580.
            if ((Original_CustomSeatRingGasket == null)) {
                this.Adapter.UpdateCommand.Parameters[579].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[580].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[579].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[580].Value = ((string)(Original_CustomSeatRingGasket));
            }
            // Original_CustomOther uses 581/582.
            if ((Original_CustomOther == null)) {
                this.Adapter.UpdateCommand.Parameters[581].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[582].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[581].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[582].Value = ((string)(Original_CustomOther));
            }
            // Original_CustomTrimFactor uses 583/584.
            if ((Original_CustomTrimFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[583].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[584].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[583].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[584].Value = ((string)(Original_CustomTrimFactor));
            }
            // Original_CustomFlowDirect uses 585/586.
            if ((Original_CustomFlowDirect == null)) {
                this.Adapter.UpdateCommand.Parameters[585].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[586].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[585].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[586].Value = ((string)(Original_CustomFlowDirect));
            }
            // Original_CustomActuator uses 587/588.
            if ((Original_CustomActuator == null)) {
                this.Adapter.UpdateCommand.Parameters[587].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[588].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[587].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[588].Value = ((string)(Original_CustomActuator));
            }
            // Original_CustomSpring uses 589/590.
            if ((Original_CustomSpring == null)) {
                this.Adapter.UpdateCommand.Parameters[589].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[590].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[589].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[590].Value = ((string)(Original_CustomSpring));
            }
            // Original_CustomHOD uses 591/592.
            if ((Original_CustomHOD == null)) {
                this.Adapter.UpdateCommand.Parameters[591].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[592].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[591].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[592].Value = ((string)(Original_CustomHOD));
            }
            // Original_CustomActOrient uses 593/594.
            if ((Original_CustomActOrient == null)) {
                this.Adapter.UpdateCommand.Parameters[593].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[594].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[593].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[594].Value = ((string)(Original_CustomActOrient));
            }
            // Original_CustomAccessory uses 595/596.
            if ((Original_CustomAccessory == null)) {
                this.Adapter.UpdateCommand.Parameters[595].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[596].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[595].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[596].Value = ((string)(Original_CustomAccessory));
            }
            // Original_CustomTrimSize uses 597/598.
            if ((Original_CustomTrimSize == null)) {
                this.Adapter.UpdateCommand.Parameters[597].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[598].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[597].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[598].Value = ((string)(Original_CustomTrimSize));
            }
            // Original_CustomYoke uses 599/600.
            if ((Original_CustomYoke == null)) {
                this.Adapter.UpdateCommand.Parameters[599].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[600].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[599].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[600].Value = ((string)(Original_CustomYoke));
            }
            // Original_CustomSeatMaterial uses 601/602.
            if ((Original_CustomSeatMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[601].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[602].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[601].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[602].Value = ((string)(Original_CustomSeatMaterial));
            }
            // Original_CustomRefNumber uses 603/604.
            if ((Original_CustomRefNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[603].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[604].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[603].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[604].Value = ((string)(Original_CustomRefNumber));
            }
            // Original_CustomControl uses 605/606.
            if ((Original_CustomControl == null)) {
                this.Adapter.UpdateCommand.Parameters[605].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[606].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[605].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[606].Value = ((string)(Original_CustomControl));
            }
            // Original_CustomBodyStyle uses 607/608.
            if ((Original_CustomBodyStyle == null)) {
                this.Adapter.UpdateCommand.Parameters[607].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[608].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[607].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[608].Value = ((string)(Original_CustomBodyStyle));
            }
            // Original_CustomInletConnectionSize uses 609/610.
            if ((Original_CustomInletConnectionSize == null)) {
                this.Adapter.UpdateCommand.Parameters[609].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[610].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[609].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[610].Value = ((string)(Original_CustomInletConnectionSize));
            }
            // Original_CustomInletConnectionType uses 611/612.
            if ((Original_CustomInletConnectionType == null)) {
                this.Adapter.UpdateCommand.Parameters[611].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[612].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[611].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[612].Value = ((string)(Original_CustomInletConnectionType));
            }
            // Original_CustomOutletConnectionSize uses 613/614.
            if ((Original_CustomOutletConnectionSize == null)) {
                this.Adapter.UpdateCommand.Parameters[613].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[614].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[613].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[614].Value = ((string)(Original_CustomOutletConnectionSize));
            }
            // Original_CustomOutletConnectionType uses 615/616.
            if ((Original_CustomOutletConnectionType == null)) {
                this.Adapter.UpdateCommand.Parameters[615].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[616].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[615].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[616].Value = ((string)(Original_CustomOutletConnectionType));
            }
            // Original_CustomTravel uses 617/618.
            if ((Original_CustomTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[617].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[618].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[617].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[618].Value = ((string)(Original_CustomTravel));
            }
            // Original_CustomPackingFlange uses 619/620.
            if ((Original_CustomPackingFlange == null)) {
                this.Adapter.UpdateCommand.Parameters[619].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[620].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[619].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[620].Value = ((string)(Original_CustomPackingFlange));
            }
            // Original_CustomLoadRing uses 621/622.
            if ((Original_CustomLoadRing == null)) {
                this.Adapter.UpdateCommand.Parameters[621].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[622].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[621].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[622].Value = ((string)(Original_CustomLoadRing));
            }
            // Original_CustomLoadScrews uses 623/624.
            if ((Original_CustomLoadScrews == null)) {
                this.Adapter.UpdateCommand.Parameters[623].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[624].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[623].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[624].Value = ((string)(Original_CustomLoadScrews));
            }
            // Original_CustomPistonRing uses 625/626.
            if ((Original_CustomPistonRing == null)) {
                this.Adapter.UpdateCommand.Parameters[625].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[626].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[625].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[626].Value = ((string)(Original_CustomPistonRing));
            }
            // Original_CustomRetainingRing uses 627/628.
            if ((Original_CustomRetainingRing == null)) {
                this.Adapter.UpdateCommand.Parameters[627].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[628].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[627].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[628].Value = ((string)(Original_CustomRetainingRing));
            }
            // Original_CustomSealRetainer uses 629/630.
            if ((Original_CustomSealRetainer == null)) {
                this.Adapter.UpdateCommand.Parameters[629].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[630].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[629].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[630].Value = ((string)(Original_CustomSealRetainer));
            }
            // Original_CustomSeal uses 631/632.
            if ((Original_CustomSeal == null)) {
                this.Adapter.UpdateCommand.Parameters[631].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[632].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[631].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[632].Value = ((string)(Original_CustomSeal));
            }
            // Original_CustomPilotPlug uses 633/634.
            if ((Original_CustomPilotPlug == null)) {
                this.Adapter.UpdateCommand.Parameters[633].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[634].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[633].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[634].Value = ((string)(Original_CustomPilotPlug));
            }
            // Original_CustomPilotPlate uses 635/636.
            if ((Original_CustomPilotPlate == null)) {
                this.Adapter.UpdateCommand.Parameters[635].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[636].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[635].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[636].Value = ((string)(Original_CustomPilotPlate));
            }
            // Original_CustomSocketHeadCapScrew uses 637/638.
            if ((Original_CustomSocketHeadCapScrew == null)) {
                this.Adapter.UpdateCommand.Parameters[637].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[638].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[637].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[638].Value = ((string)(Original_CustomSocketHeadCapScrew));
            }
            // Original_CustomFlangeFaceFinish uses 639/640.
            if ((Original_CustomFlangeFaceFinish == null)) {
                this.Adapter.UpdateCommand.Parameters[639].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[640].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[639].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[640].Value = ((string)(Original_CustomFlangeFaceFinish));
            }
            // Original_CustomMatlConstn uses 641/642.
            if ((Original_CustomMatlConstn == null)) {
                this.Adapter.UpdateCommand.Parameters[641].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[642].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[641].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[642].Value = ((string)(Original_CustomMatlConstn));
            }
            // Original_CustomBonnetMaterial uses 643/644.
            if ((Original_CustomBonnetMaterial == null)) {
                this.Adapter.UpdateCommand.Parameters[643].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[644].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[643].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[644].Value = ((string)(Original_CustomBonnetMaterial));
            }
            // Original_CustomActHousing uses 645/646.
            if ((Original_CustomActHousing == null)) {
                this.Adapter.UpdateCommand.Parameters[645].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[646].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[645].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[646].Value = ((string)(Original_CustomActHousing));
            }
            // Original_CustomDiaphragm uses 647/648.
            if ((Original_CustomDiaphragm == null)) {
                this.Adapter.UpdateCommand.Parameters[647].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[648].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[647].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[648].Value = ((string)(Original_CustomDiaphragm));
            }
            // Original_CustomHammerNut uses 649/650.
            if ((Original_CustomHammerNut == null)) {
                this.Adapter.UpdateCommand.Parameters[649].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[650].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[649].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[650].Value = ((string)(Original_CustomHammerNut));
            }
            // Original_CustomPipeInSize uses 651/652.
            if ((Original_CustomPipeInSize == null)) {
                this.Adapter.UpdateCommand.Parameters[651].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[652].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[651].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[652].Value = ((string)(Original_CustomPipeInSize));
            }
            // Original_CustomPipeOutSize uses 653/654.
            if ((Original_CustomPipeOutSize == null)) {
                this.Adapter.UpdateCommand.Parameters[653].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[654].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[653].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[654].Value = ((string)(Original_CustomPipeOutSize));
            }
            // Original_CustomPackingPlug uses 655/656.
            if ((Original_CustomPackingPlug == null)) {
                this.Adapter.UpdateCommand.Parameters[655].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[656].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[655].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[656].Value = ((string)(Original_CustomPackingPlug));
            }
            // Original_CustomRedExpRequired uses 657/658, the last Custom original.
            if ((Original_CustomRedExpRequired == null)) {
                this.Adapter.UpdateCommand.Parameters[657].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[658].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[657].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[658].Value = ((string)(Original_CustomRedExpRequired));
            }
            // Original_ID_Revision uses 659/660, with the new value in slot 207.
            if ((Original_ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[659].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[660].Value = ((int)(Original_ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[659].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[660].Value = global::System.DBNull.Value;
            }
            // Original_ID_Qty is a nullable short. A quantity of 5 gives 661 = 0 and 662 =
            // (short)5, and an empty one gives 661 = 1 and DBNull.Value.
            if ((Original_ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[661].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[662].Value = ((short)(Original_ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[661].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[662].Value = global::System.DBNull.Value;
            }
            // Original_ID_Notes uses 663/664.
            if ((Original_ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[663].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[664].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[663].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[664].Value = ((string)(Original_ID_Notes));
            }
            // Original_ID_CustRevision uses 665/666.
            if ((Original_ID_CustRevision == null)) {
                this.Adapter.UpdateCommand.Parameters[665].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[666].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[665].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[666].Value = ((string)(Original_ID_CustRevision));
            }
            // Original_ID_RevisionDate uses 667/668. Being text, it only matches a stored value
            // written in the same format.
            if ((Original_ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[667].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[668].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[667].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[668].Value = ((string)(Original_ID_RevisionDate));
            }
            // Original_ID_CreationDate uses 669/670.
            if ((Original_ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[669].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[670].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[669].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[670].Value = ((string)(Original_ID_CreationDate));
            }
            // Original_ID_ProjectDate uses 671/672.
            if ((Original_ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[671].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[672].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[671].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[672].Value = ((string)(Original_ID_ProjectDate));
            }
            // Original_ID_LineNo uses 673/674.
            if ((Original_ID_LineNo == null)) {
                this.Adapter.UpdateCommand.Parameters[673].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[674].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[673].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[674].Value = ((string)(Original_ID_LineNo));
            }
            // Original_ID_UnitNumber uses 675/676.
            if ((Original_ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[675].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[676].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[675].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[676].Value = ((string)(Original_ID_UnitNumber));
            }
            // Original_ID_RevisionComments uses 677/678.
            if ((Original_ID_RevisionComments == null)) {
                this.Adapter.UpdateCommand.Parameters[677].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[678].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[677].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[678].Value = ((string)(Original_ID_RevisionComments));
            }
            // Original_ID_Application uses 679/680.
            if ((Original_ID_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[679].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[680].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[679].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[680].Value = ((string)(Original_ID_Application));
            }
            // Original_ID_AreaClassification uses 681/682.
            if ((Original_ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[681].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[682].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[681].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[682].Value = ((string)(Original_ID_AreaClassification));
            }
            // Original_ID_LocationType uses 683/684.
            if ((Original_ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[683].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[684].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[683].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[684].Value = ((string)(Original_ID_LocationType));
            }
            // Original_ID_LocationDesc uses 685/686.
            if ((Original_ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[685].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[686].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[685].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[686].Value = ((string)(Original_ID_LocationDesc));
            }
            // Original_ID_IsCERequired is a bool: flag 687 is always 0 and 688 always holds true
            // or false, with no DBNull path.
            this.Adapter.UpdateCommand.Parameters[687].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[688].Value = ((bool)(Original_ID_IsCERequired));
            // Original_ServiceConditionLabel1 uses 689/690. Labels 2 to 5 follow in pairs up to
            // 697/698.
            if ((Original_ServiceConditionLabel1 == null)) {
                this.Adapter.UpdateCommand.Parameters[689].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[690].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[689].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[690].Value = ((string)(Original_ServiceConditionLabel1));
            }
            // Original_ServiceConditionLabel2 uses 691/692.
            if ((Original_ServiceConditionLabel2 == null)) {
                this.Adapter.UpdateCommand.Parameters[691].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[692].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[691].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[692].Value = ((string)(Original_ServiceConditionLabel2));
            }
            // Original_ServiceConditionLabel3 uses 693/694.
            if ((Original_ServiceConditionLabel3 == null)) {
                this.Adapter.UpdateCommand.Parameters[693].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[694].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[693].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[694].Value = ((string)(Original_ServiceConditionLabel3));
            }
            // Original_ServiceConditionLabel4 uses 695/696.
            if ((Original_ServiceConditionLabel4 == null)) {
                this.Adapter.UpdateCommand.Parameters[695].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[696].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[695].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[696].Value = ((string)(Original_ServiceConditionLabel4));
            }
            // Original_ServiceConditionLabel5 uses 697/698.
            if ((Original_ServiceConditionLabel5 == null)) {
                this.Adapter.UpdateCommand.Parameters[697].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[698].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[697].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[698].Value = ((string)(Original_ServiceConditionLabel5));
            }
            // Original_CustomApplication uses 699/700.
            if ((Original_CustomApplication == null)) {
                this.Adapter.UpdateCommand.Parameters[699].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[700].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[699].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[700].Value = ((string)(Original_CustomApplication));
            }
            // Original_IsCustomApplication uses 701/702 with the flag fixed at 0, because a bool
            // cannot be null.
            this.Adapter.UpdateCommand.Parameters[701].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[702].Value = ((bool)(Original_IsCustomApplication));
            // Original_IsLocked uses 703/704 and follows straight after 701/702, because there is
            // no Original_Warnings argument. Its flag is also fixed at 0.
            this.Adapter.UpdateCommand.Parameters[703].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[704].Value = ((bool)(Original_IsLocked));
            // Original_TempInF uses 705/706. By the shifted rule, 243 + 2 × 231 = 705 for the new
            // TempInF in slot 231.
            if ((Original_TempInF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[705].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[706].Value = ((double)(Original_TempInF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[705].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[706].Value = global::System.DBNull.Value;
            }
            // Original_CreatedBy uses 707/708.
            if ((Original_CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[707].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[708].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[707].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[708].Value = ((string)(Original_CreatedBy));
            }
            // Original_EmailID uses 709/710.
            if ((Original_EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[709].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[710].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[709].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[710].Value = ((string)(Original_EmailID));
            }
            // Original_ModifiedBy uses 711/712.
            if ((Original_ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[711].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[712].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[711].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[712].Value = ((string)(Original_ModifiedBy));
            }
            // Original_PackingSeat uses 713/714 and is boxed as short.
            if ((Original_PackingSeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[713].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[714].Value = ((short)(Original_PackingSeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[713].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[714].Value = global::System.DBNull.Value;
            }
            // Original_PackingBonnet uses 715/716.
            if ((Original_PackingBonnet.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[715].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[716].Value = ((short)(Original_PackingBonnet.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[715].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[716].Value = global::System.DBNull.Value;
            }
            // Original_PackingGland uses 717/718.
            if ((Original_PackingGland.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[717].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[718].Value = ((short)(Original_PackingGland.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[717].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[718].Value = global::System.DBNull.Value;
            }
            // Original_ItemStatus uses 719/720.
            if ((Original_ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[719].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[720].Value = ((short)(Original_ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[719].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[720].Value = global::System.DBNull.Value;
            }
            // Original_ID_CustPartNo uses 721/722.
            if ((Original_ID_CustPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[721].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[722].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[721].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[722].Value = ((string)(Original_ID_CustPartNo));
            }
            // Original_ID_LeadTime uses 723/724.
            if ((Original_ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[723].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[724].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[723].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[724].Value = ((string)(Original_ID_LeadTime));
            }
            // Original_RecirculationFlowKvs uses 725/726.
            if ((Original_RecirculationFlowKvs.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[725].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[726].Value = ((int)(Original_RecirculationFlowKvs.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[725].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[726].Value = global::System.DBNull.Value;
            }
            // Original_CustomRecirculationFlowKvs uses 727/728.
            if ((Original_CustomRecirculationFlowKvs == null)) {
                this.Adapter.UpdateCommand.Parameters[727].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[728].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[727].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[728].Value = ((string)(Original_CustomRecirculationFlowKvs));
            }
            // Original_SamplingValve uses 729/730.
            if ((Original_SamplingValve.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[729].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[730].Value = ((int)(Original_SamplingValve.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[729].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[730].Value = global::System.DBNull.Value;
            }
            // Original_BWESchedule uses 731/732 and is boxed as short.
            if ((Original_BWESchedule.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[731].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[732].Value = ((short)(Original_BWESchedule.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[731].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[732].Value = global::System.DBNull.Value;
            }
            // Original_CustomBWESchedule fills 733/734, the highest slots. With this, all 735
            // parameters, 0 to 734, have been assigned on every call before the command runs.
            if ((Original_CustomBWESchedule == null)) {
                this.Adapter.UpdateCommand.Parameters[733].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[734].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[733].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[734].Value = ((string)(Original_CustomBWESchedule));
            }
            // The state is captured before anything is opened, so the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked rather than compared for
            // equality. A connection that is Closed gets Open() here, while one reporting Open,
            // alone or with another bit, is used as it is.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try. If ExecuteNonQuery throws, the
            // exception leaves the method after the finally block runs, and nothing is returned.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the command changed. A result of 0
                // means no row was updated, and the caller has to decide what that means.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. Called with a closed
                // connection, the method opens, executes and closes it; called with one the caller
                // already opened, it leaves that connection open. Being in finally, this step also
                // runs when the command throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The row count is returned unchanged; this method does not treat 0 or any other count
            // as an error itself.
            return returnValue;
        }
    }
}
#pragma warning restore 1591

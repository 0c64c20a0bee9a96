/*
 * Writes one edited SERVICECONDITION row back to the database through the adapter's UpdateCommand,
 * with each value passed as a separate argument. The method first copies 216 new values into
 * UpdateCommand parameters 0 through 215, sending DBNull.Value for an empty nullable or a null
 * string. It then copies 211 Original_ values into parameters 216 through 636, most of them as a
 * pair made of a 0/1 flag and the value. Last, it opens the command's connection if needed, runs
 * the command once with ExecuteNonQuery and returns the affected-row count. It closes the
 * connection afterward only if it found it closed.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// DataObjectMethodAttribute with Update and true marks this overload as the default update
        /// method that data-source designers such as ObjectDataSource offer. DebuggerNonUserCode
        /// makes the debugger step over it. The method takes 427 arguments: 216 new values, then
        /// 211 Original_ values in the same order, with Warning1 to Warning5 left out. It returns
        /// whatever ExecuteNonQuery reports, so 0 means no row met the command's conditions. No
        /// argument is range-checked, so NaN, infinities, negative numbers and empty strings are
        /// all sent as given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<short> LineIndexId, 
                    global::System.Nullable<int> Lineid, 
                    global::System.Nullable<int> Revision, 
                    bool IsOrificePlate, 
                    global::System.Nullable<double> MinFlowRate, 
                    global::System.Nullable<double> NormFlowRate, 
                    global::System.Nullable<double> MaxFlowRate, 
                    global::System.Nullable<double> OtherFlowRate, 
                    global::System.Nullable<double> ShutOffFlowRate, 
                    string FlowRateUOM, 
                    global::System.Nullable<double> MinInletPress, 
                    global::System.Nullable<double> NormInletPress, 
                    global::System.Nullable<double> MaxInletPress, 
                    global::System.Nullable<double> OtherInletPress, 
                    global::System.Nullable<double> ShutOffInletPress, 
                    string InletPressUOM, 
                    global::System.Nullable<double> MinOutletPress, 
                    global::System.Nullable<double> NormOutletPress, 
                    global::System.Nullable<double> MaxOutletPress, 
                    global::System.Nullable<double> OtherOutletPress, 
                    global::System.Nullable<double> ShutOffOutletPress, 
                    string OutletPressUOM, 
                    global::System.Nullable<double> MinPressDrop, 
                    global::System.Nullable<double> NormPressDrop, 
                    global::System.Nullable<double> MaxPressDrop, 
                    global::System.Nullable<double> OtherPressDrop, 
                    global::System.Nullable<double> ShutOffPressDrop, 
                    string PressDropUOM, 
                    global::System.Nullable<double> MinServiceTemp, 
                    global::System.Nullable<double> NormServiceTemp, 
                    global::System.Nullable<double> MaxServiceTemp, 
                    global::System.Nullable<double> OtherServiceTemp, 
                    global::System.Nullable<double> ShutOffServiceTemp, 
                    string TempUOM, 
                    global::System.Nullable<double> MinVapourPress, 
                    global::System.Nullable<double> NormVapourPress, 
                    global::System.Nullable<double> MaxVapourPress, 
                    global::System.Nullable<double> OtherVapourPress, 
                    global::System.Nullable<double> ShutOffVapourPress, 
                    string VapourPressUOM, 
                    global::System.Nullable<double> MinSpecificHeat, 
                    global::System.Nullable<double> NormSpecificHeat, 
                    global::System.Nullable<double> MaxSpecificHeat, 
                    global::System.Nullable<double> OtherSpecificHeat, 
                    global::System.Nullable<double> ShutOffSpecificHeat, 
                    global::System.Nullable<double> MinCriticalPress, 
                    global::System.Nullable<double> NormCriticalPress, 
                    global::System.Nullable<double> MaxCriticalPress, 
                    global::System.Nullable<double> OtherCriticalPress, 
                    global::System.Nullable<double> ShutOffCriticalPress, 
                    string CriticalPressUOM, 
                    global::System.Nullable<double> MinViscosity, 
                    global::System.Nullable<double> NormViscosity, 
                    global::System.Nullable<double> MaxViscosity, 
                    global::System.Nullable<double> OtherViscosity, 
                    global::System.Nullable<double> ShutOffViscosity, 
                    string ViscosityUOM, 
                    global::System.Nullable<double> MinLiquidGF, 
                    global::System.Nullable<double> NormLiquidGF, 
                    global::System.Nullable<double> MaxLiquidGF, 
                    global::System.Nullable<double> OtherLiquidGF, 
                    global::System.Nullable<double> ShutOffLiquidGF, 
                    string VelocityUOM, 
                    global::System.Nullable<double> MinCompressFactor, 
                    global::System.Nullable<double> NormCompressFactor, 
                    global::System.Nullable<double> MaxCompressFactor, 
                    global::System.Nullable<double> OtherCompressFactor, 
                    global::System.Nullable<double> ShutOffCompressFactor, 
                    global::System.Nullable<double> MinMolecularWt, 
                    global::System.Nullable<double> NormMolecularWt, 
                    global::System.Nullable<double> MaxMolecularWt, 
                    global::System.Nullable<double> OtherMolecularWt, 
                    global::System.Nullable<double> ShutOffMolecularWt, 
                    string MolecularWtUOM, 
                    global::System.Nullable<double> MinFlowRateTotal, 
                    global::System.Nullable<double> NormFlowRateTotal, 
                    global::System.Nullable<double> MaxFlowRateTotal, 
                    global::System.Nullable<double> OtherFlowRateTotal, 
                    global::System.Nullable<double> ShutOffFlowRateTotal, 
                    string FlowRateTotalUOM, 
                    string GasDensityUOM, 
                    string MinFlowCondition, 
                    string NormFlowCondition, 
                    string MaxFlowCondition, 
                    string OtherFlowCondition, 
                    string ShutOffFlowCondition, 
                    global::System.Nullable<double> MinRequiredCV, 
                    global::System.Nullable<double> NormRequiredCV, 
                    global::System.Nullable<double> MaxRequiredCV, 
                    global::System.Nullable<double> OtherRequiredCV, 
                    global::System.Nullable<double> ShutOffRequiredCV, 
                    global::System.Nullable<double> MinRatedCv, 
                    global::System.Nullable<double> NormRatedCv, 
                    global::System.Nullable<double> MaxRatedCv, 
                    global::System.Nullable<double> OtherRatedCv, 
                    global::System.Nullable<double> ShutOffRatedCv, 
                    string MinTravel, 
                    string NormTravel, 
                    string MaxTravel, 
                    string OtherTravel, 
                    string ShutOffTravel, 
                    string MinSoundLVL, 
                    string NormSoundLVL, 
                    string MaxSoundLVL, 
                    string OtherSoundLVL, 
                    string ShutOffSoundLVL, 
                    global::System.Nullable<double> MinFL, 
                    global::System.Nullable<double> NormFL, 
                    global::System.Nullable<double> MaxFL, 
                    global::System.Nullable<double> OtherFL, 
                    global::System.Nullable<double> ShutOffFL, 
                    global::System.Nullable<double> MinXT, 
                    global::System.Nullable<double> NormXT, 
                    global::System.Nullable<double> MaxXT, 
                    global::System.Nullable<double> OtherXT, 
                    global::System.Nullable<double> ShutOffXT, 
                    string MinCalcVelocity, 
                    string NormCalcVelocity, 
                    string MaxCalcVelocity, 
                    string OtherCalcVelocity, 
                    string ShutOffCalcVelocity, 
                    string Warning1, 
                    string Warning2, 
                    string Warning3, 
                    string Warning4, 
                    string Warning5, 
                    global::System.Nullable<int> GasPropertiesType, 
                    string FlowRateType, 
                    string Recommendation1, 
                    string Recommendation2, 
                    string Recommendation3, 
                    string Recommendation4, 
                    string Recommendation5, 
                    global::System.Nullable<double> MinActualCavitationNo, 
                    global::System.Nullable<double> NormActualCavitationNo, 
                    global::System.Nullable<double> MaxActualCavitationNo, 
                    global::System.Nullable<double> OtherActualCavitationNo, 
                    global::System.Nullable<double> ShutOffActualCavitationNo, 
                    global::System.Nullable<double> MinInletVelocity, 
                    global::System.Nullable<double> NormInletVelocity, 
                    global::System.Nullable<double> MaxInletVelocity, 
                    global::System.Nullable<double> OtherInletVelocity, 
                    global::System.Nullable<double> ShutOffInletVelocity, 
                    global::System.Nullable<double> MinBodyVelocity, 
                    global::System.Nullable<double> NormBodyVelocity, 
                    global::System.Nullable<double> MaxBodyVelocity, 
                    global::System.Nullable<double> OtherBodyVelocity, 
                    global::System.Nullable<double> ShutOffBodyVelocity, 
                    global::System.Nullable<double> MinOutletVelocity, 
                    global::System.Nullable<double> NormOutletVelocity, 
                    global::System.Nullable<double> MaxOutletVelocity, 
                    global::System.Nullable<double> OtherOutletVelocity, 
                    global::System.Nullable<double> ShutOffOutletVelocity, 
                    global::System.Nullable<double> MinVelocityLimit, 
                    global::System.Nullable<double> NormVelocityLimit, 
                    global::System.Nullable<double> MaxVelocityLimit, 
                    global::System.Nullable<double> OtherVelocityLimit, 
                    global::System.Nullable<double> ShutOffVelocityLimit, 
                    global::System.Nullable<double> MinInletSpecVol, 
                    global::System.Nullable<double> NormInletSpecVol, 
                    global::System.Nullable<double> MaxInletSpecVol, 
                    global::System.Nullable<double> OtherInletSpecVol, 
                    global::System.Nullable<double> ShutOffInletSpecVol, 
                    string InletSpecVolUOM, 
                    global::System.Nullable<double> MinOutletTemp, 
                    global::System.Nullable<double> NormOutletTemp, 
                    global::System.Nullable<double> MaxOutletTemp, 
                    global::System.Nullable<double> OtherOutletTemp, 
                    global::System.Nullable<double> ShutOffOutletTemp, 
                    string MinMachNo, 
                    string NormMachNo, 
                    string MaxMachNo, 
                    string OtherMachNo, 
                    string ShutOffMachNo, 
                    bool MinIsBackPressureUsed, 
                    bool NormIsBackPressureUsed, 
                    bool MaxIsBackPressureUsed, 
                    bool OtherIsBackPressureUsed, 
                    bool ShutOffIsBackPressureUsed, 
                    bool IsCustomMinVapourPress, 
                    bool IsCustomNormVapourPress, 
                    bool IsCustomMaxVapourPress, 
                    bool IsCustomOtherVapourPress, 
                    bool IsCustomShutOffVapourPress, 
                    bool IsCustomMinViscosity, 
                    bool IsCustomNormViscosity, 
                    bool IsCustomMaxViscosity, 
                    bool IsCustomOtherViscosity, 
                    bool IsCustomShutOffViscosity, 
                    bool IsCustomMinLiquidGF, 
                    bool IsCustomNormLiquidGF, 
                    bool IsCustomMaxLiquidGF, 
                    bool IsCustomOtherLiquidGF, 
                    bool IsCustomShutOffLiquidGF, 
                    bool bNoServiceData, 
                    bool IsCustomMinCompressFactor, 
                    bool IsCustomNormCompressFactor, 
                    bool IsCustomMaxCompressFactor, 
                    bool IsCustomOtherCompressFactor, 
                    bool IsCustomShutOffCompressFactor, 
                    global::System.Nullable<double> MinOutletSpecVol, 
                    global::System.Nullable<double> NormOutletSpecVol, 
                    global::System.Nullable<double> MaxOutletSpecVol, 
                    global::System.Nullable<double> OtherOutletSpecVol, 
                    global::System.Nullable<double> ShutOffOutletSpecVol, 
                    global::System.Nullable<double> OrgMinOutletPress, 
                    global::System.Nullable<double> OrgNormOutletPress, 
                    global::System.Nullable<double> OrgMaxOutletPress, 
                    global::System.Nullable<double> OrgOtherOutletPress, 
                    global::System.Nullable<double> OrgShutOffOutletPress, 
                    bool IsKV, 
                    global::System.Nullable<double> MinKV, 
                    global::System.Nullable<double> NormKV, 
                    global::System.Nullable<double> MaxKV, 
                    global::System.Nullable<double> OtherKV, 
                    global::System.Nullable<double> ShutOffKv, 
                    global::System.Nullable<short> Original_LineIndexId, 
                    global::System.Nullable<int> Original_Lineid, 
                    global::System.Nullable<int> Original_Revision, 
                    bool Original_IsOrificePlate, 
                    global::System.Nullable<double> Original_MinFlowRate, 
                    global::System.Nullable<double> Original_NormFlowRate, 
                    global::System.Nullable<double> Original_MaxFlowRate, 
                    global::System.Nullable<double> Original_OtherFlowRate, 
                    global::System.Nullable<double> Original_ShutOffFlowRate, 
                    string Original_FlowRateUOM, 
                    global::System.Nullable<double> Original_MinInletPress, 
                    global::System.Nullable<double> Original_NormInletPress, 
                    global::System.Nullable<double> Original_MaxInletPress, 
                    global::System.Nullable<double> Original_OtherInletPress, 
                    global::System.Nullable<double> Original_ShutOffInletPress, 
                    string Original_InletPressUOM, 
                    global::System.Nullable<double> Original_MinOutletPress, 
                    global::System.Nullable<double> Original_NormOutletPress, 
                    global::System.Nullable<double> Original_MaxOutletPress, 
                    global::System.Nullable<double> Original_OtherOutletPress, 
                    global::System.Nullable<double> Original_ShutOffOutletPress, 
                    string Original_OutletPressUOM, 
                    global::System.Nullable<double> Original_MinPressDrop, 
                    global::System.Nullable<double> Original_NormPressDrop, 
                    global::System.Nullable<double> Original_MaxPressDrop, 
                    global::System.Nullable<double> Original_OtherPressDrop, 
                    global::System.Nullable<double> Original_ShutOffPressDrop, 
                    string Original_PressDropUOM, 
                    global::System.Nullable<double> Original_MinServiceTemp, 
                    global::System.Nullable<double> Original_NormServiceTemp, 
                    global::System.Nullable<double> Original_MaxServiceTemp, 
                    global::System.Nullable<double> Original_OtherServiceTemp, 
                    global::System.Nullable<double> Original_ShutOffServiceTemp, 
                    string Original_TempUOM, 
                    global::System.Nullable<double> Original_MinVapourPress, 
                    global::System.Nullable<double> Original_NormVapourPress, 
                    global::System.Nullable<double> Original_MaxVapourPress, 
                    global::System.Nullable<double> Original_OtherVapourPress, 
                    global::System.Nullable<double> Original_ShutOffVapourPress, 
                    string Original_VapourPressUOM, 
                    global::System.Nullable<double> Original_MinSpecificHeat, 
                    global::System.Nullable<double> Original_NormSpecificHeat, 
                    global::System.Nullable<double> Original_MaxSpecificHeat, 
                    global::System.Nullable<double> Original_OtherSpecificHeat, 
                    global::System.Nullable<double> Original_ShutOffSpecificHeat, 
                    global::System.Nullable<double> Original_MinCriticalPress, 
                    global::System.Nullable<double> Original_NormCriticalPress, 
                    global::System.Nullable<double> Original_MaxCriticalPress, 
                    global::System.Nullable<double> Original_OtherCriticalPress, 
                    global::System.Nullable<double> Original_ShutOffCriticalPress, 
                    string Original_CriticalPressUOM, 
                    global::System.Nullable<double> Original_MinViscosity, 
                    global::System.Nullable<double> Original_NormViscosity, 
                    global::System.Nullable<double> Original_MaxViscosity, 
                    global::System.Nullable<double> Original_OtherViscosity, 
                    global::System.Nullable<double> Original_ShutOffViscosity, 
                    string Original_ViscosityUOM, 
                    global::System.Nullable<double> Original_MinLiquidGF, 
                    global::System.Nullable<double> Original_NormLiquidGF, 
                    global::System.Nullable<double> Original_MaxLiquidGF, 
                    global::System.Nullable<double> Original_OtherLiquidGF, 
                    global::System.Nullable<double> Original_ShutOffLiquidGF, 
                    string Original_VelocityUOM, 
                    global::System.Nullable<double> Original_MinCompressFactor, 
                    global::System.Nullable<double> Original_NormCompressFactor, 
                    global::System.Nullable<double> Original_MaxCompressFactor, 
                    global::System.Nullable<double> Original_OtherCompressFactor, 
                    global::System.Nullable<double> Original_ShutOffCompressFactor, 
                    global::System.Nullable<double> Original_MinMolecularWt, 
                    global::System.Nullable<double> Original_NormMolecularWt, 
                    global::System.Nullable<double> Original_MaxMolecularWt, 
                    global::System.Nullable<double> Original_OtherMolecularWt, 
                    global::System.Nullable<double> Original_ShutOffMolecularWt, 
                    string Original_MolecularWtUOM, 
                    global::System.Nullable<double> Original_MinFlowRateTotal, 
                    global::System.Nullable<double> Original_NormFlowRateTotal, 
                    global::System.Nullable<double> Original_MaxFlowRateTotal, 
                    global::System.Nullable<double> Original_OtherFlowRateTotal, 
                    global::System.Nullable<double> Original_ShutOffFlowRateTotal, 
                    string Original_FlowRateTotalUOM, 
                    string Original_GasDensityUOM, 
                    string Original_MinFlowCondition, 
                    string Original_NormFlowCondition, 
                    string Original_MaxFlowCondition, 
                    string Original_OtherFlowCondition, 
                    string Original_ShutOffFlowCondition, 
                    global::System.Nullable<double> Original_MinRequiredCV, 
                    global::System.Nullable<double> Original_NormRequiredCV, 
                    global::System.Nullable<double> Original_MaxRequiredCV, 
                    global::System.Nullable<double> Original_OtherRequiredCV, 
                    global::System.Nullable<double> Original_ShutOffRequiredCV, 
                    global::System.Nullable<double> Original_MinRatedCv, 
                    global::System.Nullable<double> Original_NormRatedCv, 
                    global::System.Nullable<double> Original_MaxRatedCv, 
                    global::System.Nullable<double> Original_OtherRatedCv, 
                    global::System.Nullable<double> Original_ShutOffRatedCv, 
                    string Original_MinTravel, 
                    string Original_NormTravel, 
                    string Original_MaxTravel, 
                    string Original_OtherTravel, 
                    string Original_ShutOffTravel, 
                    string Original_MinSoundLVL, 
                    string Original_NormSoundLVL, 
                    string Original_MaxSoundLVL, 
                    string Original_OtherSoundLVL, 
                    string Original_ShutOffSoundLVL, 
                    global::System.Nullable<double> Original_MinFL, 
                    global::System.Nullable<double> Original_NormFL, 
                    global::System.Nullable<double> Original_MaxFL, 
                    global::System.Nullable<double> Original_OtherFL, 
                    global::System.Nullable<double> Original_ShutOffFL, 
                    global::System.Nullable<double> Original_MinXT, 
                    global::System.Nullable<double> Original_NormXT, 
                    global::System.Nullable<double> Original_MaxXT, 
                    global::System.Nullable<double> Original_OtherXT, 
                    global::System.Nullable<double> Original_ShutOffXT, 
                    string Original_MinCalcVelocity, 
                    string Original_NormCalcVelocity, 
                    string Original_MaxCalcVelocity, 
                    string Original_OtherCalcVelocity, 
                    string Original_ShutOffCalcVelocity, 
                    global::System.Nullable<int> Original_GasPropertiesType, 
                    string Original_FlowRateType, 
                    string Original_Recommendation1, 
                    string Original_Recommendation2, 
                    string Original_Recommendation3, 
                    string Original_Recommendation4, 
                    string Original_Recommendation5, 
                    global::System.Nullable<double> Original_MinActualCavitationNo, 
                    global::System.Nullable<double> Original_NormActualCavitationNo, 
                    global::System.Nullable<double> Original_MaxActualCavitationNo, 
                    global::System.Nullable<double> Original_OtherActualCavitationNo, 
                    global::System.Nullable<double> Original_ShutOffActualCavitationNo, 
                    global::System.Nullable<double> Original_MinInletVelocity, 
                    global::System.Nullable<double> Original_NormInletVelocity, 
                    global::System.Nullable<double> Original_MaxInletVelocity, 
                    global::System.Nullable<double> Original_OtherInletVelocity, 
                    global::System.Nullable<double> Original_ShutOffInletVelocity, 
                    global::System.Nullable<double> Original_MinBodyVelocity, 
                    global::System.Nullable<double> Original_NormBodyVelocity, 
                    global::System.Nullable<double> Original_MaxBodyVelocity, 
                    global::System.Nullable<double> Original_OtherBodyVelocity, 
                    global::System.Nullable<double> Original_ShutOffBodyVelocity, 
                    global::System.Nullable<double> Original_MinOutletVelocity, 
                    global::System.Nullable<double> Original_NormOutletVelocity, 
                    global::System.Nullable<double> Original_MaxOutletVelocity, 
                    global::System.Nullable<double> Original_OtherOutletVelocity, 
                    global::System.Nullable<double> Original_ShutOffOutletVelocity, 
                    global::System.Nullable<double> Original_MinVelocityLimit, 
                    global::System.Nullable<double> Original_NormVelocityLimit, 
                    global::System.Nullable<double> Original_MaxVelocityLimit, 
                    global::System.Nullable<double> Original_OtherVelocityLimit, 
                    global::System.Nullable<double> Original_ShutOffVelocityLimit, 
                    global::System.Nullable<double> Original_MinInletSpecVol, 
                    global::System.Nullable<double> Original_NormInletSpecVol, 
                    global::System.Nullable<double> Original_MaxInletSpecVol, 
                    global::System.Nullable<double> Original_OtherInletSpecVol, 
                    global::System.Nullable<double> Original_ShutOffInletSpecVol, 
                    string Original_InletSpecVolUOM, 
                    global::System.Nullable<double> Original_MinOutletTemp, 
                    global::System.Nullable<double> Original_NormOutletTemp, 
                    global::System.Nullable<double> Original_MaxOutletTemp, 
                    global::System.Nullable<double> Original_OtherOutletTemp, 
                    global::System.Nullable<double> Original_ShutOffOutletTemp, 
                    string Original_MinMachNo, 
                    string Original_NormMachNo, 
                    string Original_MaxMachNo, 
                    string Original_OtherMachNo, 
                    string Original_ShutOffMachNo, 
                    bool Original_MinIsBackPressureUsed, 
                    bool Original_NormIsBackPressureUsed, 
                    bool Original_MaxIsBackPressureUsed, 
                    bool Original_OtherIsBackPressureUsed, 
                    bool Original_ShutOffIsBackPressureUsed, 
                    bool Original_IsCustomMinVapourPress, 
                    bool Original_IsCustomNormVapourPress, 
                    bool Original_IsCustomMaxVapourPress, 
                    bool Original_IsCustomOtherVapourPress, 
                    bool Original_IsCustomShutOffVapourPress, 
                    bool Original_IsCustomMinViscosity, 
                    bool Original_IsCustomNormViscosity, 
                    bool Original_IsCustomMaxViscosity, 
                    bool Original_IsCustomOtherViscosity, 
                    bool Original_IsCustomShutOffViscosity, 
                    bool Original_IsCustomMinLiquidGF, 
                    bool Original_IsCustomNormLiquidGF, 
                    bool Original_IsCustomMaxLiquidGF, 
                    bool Original_IsCustomOtherLiquidGF, 
                    bool Original_IsCustomShutOffLiquidGF, 
                    bool Original_bNoServiceData, 
                    bool Original_IsCustomMinCompressFactor, 
                    bool Original_IsCustomNormCompressFactor, 
                    bool Original_IsCustomMaxCompressFactor, 
                    bool Original_IsCustomOtherCompressFactor, 
                    bool Original_IsCustomShutOffCompressFactor, 
                    global::System.Nullable<double> Original_MinOutletSpecVol, 
                    global::System.Nullable<double> Original_NormOutletSpecVol, 
                    global::System.Nullable<double> Original_MaxOutletSpecVol, 
                    global::System.Nullable<double> Original_OtherOutletSpecVol, 
                    global::System.Nullable<double> Original_ShutOffOutletSpecVol, 
                    global::System.Nullable<double> Original_OrgMinOutletPress, 
                    global::System.Nullable<double> Original_OrgNormOutletPress, 
                    global::System.Nullable<double> Original_OrgMaxOutletPress, 
                    global::System.Nullable<double> Original_OrgOtherOutletPress, 
                    global::System.Nullable<double> Original_OrgShutOffOutletPress, 
                    bool Original_IsKV, 
                    global::System.Nullable<double> Original_MinKV, 
                    global::System.Nullable<double> Original_NormKV, 
                    global::System.Nullable<double> Original_MaxKV, 
                    global::System.Nullable<double> Original_OtherKV, 
                    global::System.Nullable<double> Original_ShutOffKv) {
            // Parameter 0 gets the new LineIndexId. Every nullable argument below has this shape:
            // when HasValue is true the unwrapped value is copied, and otherwise the parameter
            // gets DBNull.Value. The value is read only inside the HasValue branch, so the
            // InvalidOperationException that Nullable<T>.Value throws when the nullable is empty
            // cannot happen here.
            if ((LineIndexId.HasValue == true)) {
                // LineIndexId.Value is already a short, so the cast leaves it unchanged and only
                // boxes it into the object-typed Value property. For example, LineIndexId = 7
                // stores a boxed short 7.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // ADO.NET represents a database NULL with DBNull.Value. A C# null in
                // Parameter.Value is treated as "no value supplied", not as NULL, so the empty
                // case must assign DBNull.Value explicitly.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes to parameter 1 as an int. Because an empty nullable becomes NULL rather
            // than zero, a NULL Lineid and a Lineid of 0 stay distinct in what is sent. Example:
            // Lineid = 1042 sends 1042, and Lineid = null sends DBNull.Value.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision fills parameter 2 with the same null handling as Lineid. For example,
            // Revision = 3 sends 3, and an empty Revision sends NULL.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // IsOrificePlate is a plain bool, so parameter 3 is set without a null test and never
            // receives DBNull.Value. A false argument is written as false, so this overload has no
            // way to store NULL for this value.
            this.Adapter.UpdateCommand.Parameters[3].Value = ((bool)(IsOrificePlate));
            // Parameters 4 to 8 take MinFlowRate, NormFlowRate, MaxFlowRate, OtherFlowRate and
            // ShutOffFlowRate, in that order. The same Min, Norm, Max, Other, ShutOff order
            // repeats in each five-value group below. Swapping two arguments at a call site
            // therefore puts values into the wrong parameters without any error. Example:
            // MinFlowRate = 12.5 and NormFlowRate = null give parameter 4 = 12.5 and parameter 5 =
            // DBNull.Value.
            if ((MinFlowRate.HasValue == true)) {
                // The double is boxed unchanged. Nothing here rounds, converts units or rejects
                // special values, so a NaN in MinFlowRate reaches parameter 4 as NaN.
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(MinFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((NormFlowRate.HasValue == true)) {
                // NormFlowRate fills parameter 5. Each member of the group is tested on its own,
                // so any mix of present and empty values is allowed. For example, Min empty with
                // Norm set sends NULL followed by a number.
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(NormFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((MaxFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(MaxFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((OtherFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(OtherFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFlowRate.HasValue == true)) {
                // ShutOffFlowRate closes the flow-rate group at parameter 8, one position before
                // FlowRateUOM.
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(ShutOffFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // FlowRateUOM is a string, so the test is for null instead of HasValue, and the
            // branches are reversed: null comes first and sends DBNull.Value. An empty string is
            // not null, so FlowRateUOM = "" is sent as an empty string rather than NULL.
            if ((FlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(FlowRateUOM));
            }
            // InletPress values fill parameters 10 to 14. Each five-value group plus its trailing
            // string spans six positions here: FlowRate at 4 to 9, InletPress at 10 to 15.
            // Example: MaxInletPress = 8.0 lands in parameter 12.
            if ((MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((MaxInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(MaxInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((OtherInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(OtherInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // InletPressUOM sits at parameter 15, right after the five InletPress values. Like
            // FlowRateUOM, a null sends DBNull.Value and any non-null text is sent verbatim.
            if ((InletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(InletPressUOM));
            }
            // OutletPress values fill parameters 16 to 20. These are separate arguments from the
            // OrgMinOutletPress family at 205 to 209, and the method copies neither into the
            // other. Example: NormOutletPress = 2.5 puts 2.5 in parameter 17.
            if ((MinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((double)(MinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((NormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((double)(NormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(MaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(OtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // OutletPressUOM goes to parameter 21. It is the string paired with the OutletPress
            // group, not with the Org*OutletPress values further down.
            if ((OutletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(OutletPressUOM));
            }
            // PressDrop values fill parameters 22 to 26. Nothing here relates them to InletPress
            // and OutletPress; each one is sent exactly as the caller passes it.
            if ((MinPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(MinPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((NormPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(NormPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((MaxPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(MaxPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((OtherPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(OtherPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((double)(ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // PressDropUOM takes parameter 27, which ends the PressDrop block of six.
            if ((PressDropUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(PressDropUOM));
            }
            // ServiceTemp values fill parameters 28 to 32. Example: OtherServiceTemp = -40.0 sends
            // -40.0 to parameter 31, because negative values pass through untouched.
            if ((MinServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((double)(MinServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((NormServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((double)(NormServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((MaxServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((double)(MaxServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((OtherServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((double)(OtherServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((ShutOffServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((double)(ShutOffServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // The string that follows the ServiceTemp group is named TempUOM, not ServiceTempUOM,
            // and it goes to parameter 33. Callers passing named arguments must use this exact
            // name.
            if ((TempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(TempUOM));
            }
            // VapourPress values fill parameters 34 to 38. The IsCustom...VapourPress booleans at
            // 179 to 183 are separate arguments, and this method sets each side independently.
            if ((MinVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((double)(MinVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((NormVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((double)(NormVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((MaxVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((double)(MaxVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((OtherVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((double)(OtherVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((ShutOffVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((double)(ShutOffVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // VapourPressUOM goes to parameter 39 and closes the VapourPress block.
            if ((VapourPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(VapourPressUOM));
            }
            // SpecificHeat values fill parameters 40 to 44. No string follows this group, so
            // CriticalPress starts at 45 and the six-position rhythm shifts by one from here.
            if ((MinSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((double)(MinSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((NormSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((double)(NormSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((MaxSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((double)(MaxSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((OtherSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(OtherSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((ShutOffSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(ShutOffSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // CriticalPress values fill parameters 45 to 49. Example: an empty
            // ShutOffCriticalPress sends DBNull.Value to parameter 49.
            if ((MinCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(MinCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((NormCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(NormCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((MaxCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(MaxCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((OtherCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(OtherCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(ShutOffCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // CriticalPressUOM goes to parameter 50.
            if ((CriticalPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(CriticalPressUOM));
            }
            // Viscosity values fill parameters 51 to 55. The matching IsCustom...Viscosity
            // booleans go to 184 to 188.
            if ((MinViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((double)(MinViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((NormViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(NormViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((MaxViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((double)(MaxViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((OtherViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(OtherViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((ShutOffViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((double)(ShutOffViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // ViscosityUOM goes to parameter 56.
            if ((ViscosityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(ViscosityUOM));
            }
            // LiquidGF values fill parameters 57 to 61. Their IsCustom...LiquidGF booleans go to
            // 189 to 193.
            if ((MinLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(MinLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((NormLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((double)(NormLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((MaxLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((double)(MaxLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((OtherLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(OtherLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((ShutOffLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((double)(ShutOffLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // VelocityUOM sits at parameter 62, directly after the LiquidGF group. The
            // InletVelocity, BodyVelocity, OutletVelocity and VelocityLimit doubles at 138 to 157
            // are far from it in the parameter order.
            if ((VelocityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(VelocityUOM));
            }
            // CompressFactor values fill parameters 63 to 67. Like SpecificHeat, this group has no
            // trailing string argument. Its IsCustom...CompressFactor booleans go to 195 to 199.
            if ((MinCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((double)(MinCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((NormCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((double)(NormCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((MaxCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(MaxCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((OtherCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((double)(OtherCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((double)(ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // MolecularWt values fill parameters 68 to 72. Example: NormMolecularWt = 18.02 sends
            // 18.02 to parameter 69.
            if ((MinMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((double)(MinMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((NormMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((double)(NormMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((MaxMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((double)(MaxMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((OtherMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((double)(OtherMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ShutOffMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((double)(ShutOffMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // MolecularWtUOM takes parameter 73.
            if ((MolecularWtUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(MolecularWtUOM));
            }
            // FlowRateTotal values fill parameters 74 to 78. They are distinct arguments from the
            // FlowRate group at 4 to 8, and neither is computed from the other here.
            if ((MinFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((double)(MinFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((NormFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(NormFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((MaxFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((double)(MaxFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((OtherFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((double)(OtherFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((double)(ShutOffFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // FlowRateTotalUOM goes to parameter 79.
            if ((FlowRateTotalUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(FlowRateTotalUOM));
            }
            // GasDensityUOM stands alone at parameter 80. No numeric GasDensity arguments appear
            // in this overload, so this string is the only gas-density entry it writes.
            if ((GasDensityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(GasDensityUOM));
            }
            // MinFlowCondition through ShutOffFlowCondition are strings at parameters 81 to 85.
            // Each is null-tested on its own, so "" and null stay distinct: "" is sent as text,
            // while null becomes NULL.
            if ((MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(ShutOffFlowCondition));
            }
            // RequiredCV values fill parameters 86 to 90. Example: MaxRequiredCV = 120.0 sends
            // 120.0 to parameter 88.
            if ((MinRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(MinRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((NormRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((double)(NormRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((MaxRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(MaxRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((OtherRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(OtherRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((double)(ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // RatedCv values fill parameters 91 to 95. The names use "Cv" while the previous group
            // uses "CV". C# named arguments are case-sensitive, so callers must match each
            // spelling exactly.
            if ((MinRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((double)(MinRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((NormRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((double)(NormRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((MaxRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((double)(MaxRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((OtherRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((double)(OtherRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((double)(ShutOffRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // Travel values are strings at parameters 96 to 100, so text such as "45 %" is sent
            // verbatim with no numeric parsing or validation.
            if ((MinTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(MinTravel));
            }
            if ((NormTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(NormTravel));
            }
            if ((MaxTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(MaxTravel));
            }
            if ((OtherTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(OtherTravel));
            }
            if ((ShutOffTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(ShutOffTravel));
            }
            // SoundLVL values are strings at parameters 101 to 105, handled the same way as the
            // Travel strings.
            if ((MinSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(MinSoundLVL));
            }
            if ((NormSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(NormSoundLVL));
            }
            if ((MaxSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(MaxSoundLVL));
            }
            if ((OtherSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(OtherSoundLVL));
            }
            if ((ShutOffSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(ShutOffSoundLVL));
            }
            // FL values are doubles at parameters 106 to 110.
            if ((MinFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(MinFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((NormFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(NormFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((MaxFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((double)(MaxFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((OtherFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((double)(OtherFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((ShutOffFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((double)(ShutOffFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // XT values are doubles at parameters 111 to 115. Example: an empty OtherXT gives
            // parameter 114 = DBNull.Value.
            if ((MinXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((double)(MinXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((NormXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((double)(NormXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((MaxXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((double)(MaxXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((OtherXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((double)(OtherXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((ShutOffXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((double)(ShutOffXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // CalcVelocity values are strings at parameters 116 to 120, unlike the double-typed
            // InletVelocity, BodyVelocity and OutletVelocity groups later on.
            if ((MinCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(MinCalcVelocity));
            }
            if ((NormCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(NormCalcVelocity));
            }
            if ((MaxCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(MaxCalcVelocity));
            }
            if ((OtherCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(OtherCalcVelocity));
            }
            if ((ShutOffCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(ShutOffCalcVelocity));
            }
            // Warning1 to Warning5 fill parameters 121 to 125. They have no Original_ counterparts
            // in this overload. As a result, after Original_ShutOffCalcVelocity the Original_
            // section has no entries for them, and its index mapping moves back by ten positions.
            if ((Warning1 == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(Warning1));
            }
            if ((Warning2 == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Warning5));
            }
            // GasPropertiesType is a nullable int at parameter 126. Example: 2 sends 2, and an
            // empty value sends NULL rather than 0.
            if ((GasPropertiesType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((int)(GasPropertiesType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // FlowRateType is a string at parameter 127.
            if ((FlowRateType == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(FlowRateType));
            }
            // Recommendation1 to Recommendation5 fill parameters 128 to 132. Unlike the Warning
            // strings, each of these has an Original_ counterpart below.
            if ((Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Recommendation5));
            }
            // ActualCavitationNo values are doubles at parameters 133 to 137.
            if ((MinActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((double)(MinActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((NormActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((double)(NormActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((MaxActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((double)(MaxActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((OtherActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((double)(OtherActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((ShutOffActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((double)(ShutOffActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            // InletVelocity values are doubles at parameters 138 to 142.
            if ((MinInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((double)(MinInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((NormInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((double)(NormInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((MaxInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((double)(MaxInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((OtherInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((double)(OtherInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((double)(ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            // BodyVelocity values are doubles at parameters 143 to 147.
            if ((MinBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((double)(MinBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((NormBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((double)(NormBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((MaxBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((double)(MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((OtherBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((double)(OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((double)(ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            // OutletVelocity values are doubles at parameters 148 to 152.
            if ((MinOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((double)(MinOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((NormOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(NormOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((double)(MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((double)(OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((double)(ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            // VelocityLimit values fill parameters 153 to 157. The method only stores them and
            // compares them with nothing; each velocity is written as given.
            if ((MinVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((double)(MinVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((NormVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((double)(NormVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((MaxVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((double)(MaxVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((OtherVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((double)(OtherVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((ShutOffVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((double)(ShutOffVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            // InletSpecVol values fill parameters 158 to 162.
            if ((MinInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((double)(MinInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((NormInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((double)(NormInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((MaxInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((double)(MaxInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((OtherInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((double)(OtherInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((double)(ShutOffInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            // InletSpecVolUOM goes to parameter 163. No matching string exists for the
            // OutletSpecVol group at 200 to 204.
            if ((InletSpecVolUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(InletSpecVolUOM));
            }
            // OutletTemp values fill parameters 164 to 168. This group has no string argument of
            // its own; TempUOM at 33 is the only temperature-named string in the list.
            if ((MinOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((double)(MinOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((NormOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((double)(NormOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((double)(MaxOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((double)(OtherOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((double)(ShutOffOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            // MachNo values are strings at parameters 169 to 173.
            if ((MinMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((string)(MinMachNo));
            }
            if ((NormMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((string)(NormMachNo));
            }
            if ((MaxMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((string)(MaxMachNo));
            }
            if ((OtherMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(OtherMachNo));
            }
            if ((ShutOffMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(ShutOffMachNo));
            }
            // Parameters 174 to 199 are 26 plain bools, assigned without any null test because a
            // bool cannot be null. A default false from the caller is therefore always written as
            // false.
            this.Adapter.UpdateCommand.Parameters[174].Value = ((bool)(MinIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[175].Value = ((bool)(NormIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[176].Value = ((bool)(MaxIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[177].Value = ((bool)(OtherIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[178].Value = ((bool)(ShutOffIsBackPressureUsed));
            // IsCustomMinVapourPress to IsCustomShutOffVapourPress fill parameters 179 to 183, in
            // the same Min, Norm, Max, Other, ShutOff order as the VapourPress values at 34 to 38.
            this.Adapter.UpdateCommand.Parameters[179].Value = ((bool)(IsCustomMinVapourPress));
            this.Adapter.UpdateCommand.Parameters[180].Value = ((bool)(IsCustomNormVapourPress));
            this.Adapter.UpdateCommand.Parameters[181].Value = ((bool)(IsCustomMaxVapourPress));
            this.Adapter.UpdateCommand.Parameters[182].Value = ((bool)(IsCustomOtherVapourPress));
            this.Adapter.UpdateCommand.Parameters[183].Value = ((bool)(IsCustomShutOffVapourPress));
            // IsCustom...Viscosity flags fill parameters 184 to 188 and line up with the Viscosity
            // values at 51 to 55.
            this.Adapter.UpdateCommand.Parameters[184].Value = ((bool)(IsCustomMinViscosity));
            this.Adapter.UpdateCommand.Parameters[185].Value = ((bool)(IsCustomNormViscosity));
            this.Adapter.UpdateCommand.Parameters[186].Value = ((bool)(IsCustomMaxViscosity));
            this.Adapter.UpdateCommand.Parameters[187].Value = ((bool)(IsCustomOtherViscosity));
            this.Adapter.UpdateCommand.Parameters[188].Value = ((bool)(IsCustomShutOffViscosity));
            // IsCustom...LiquidGF flags fill parameters 189 to 193 and line up with the LiquidGF
            // values at 57 to 61.
            this.Adapter.UpdateCommand.Parameters[189].Value = ((bool)(IsCustomMinLiquidGF));
            this.Adapter.UpdateCommand.Parameters[190].Value = ((bool)(IsCustomNormLiquidGF));
            this.Adapter.UpdateCommand.Parameters[191].Value = ((bool)(IsCustomMaxLiquidGF));
            this.Adapter.UpdateCommand.Parameters[192].Value = ((bool)(IsCustomOtherLiquidGF));
            this.Adapter.UpdateCommand.Parameters[193].Value = ((bool)(IsCustomShutOffLiquidGF));
            // bNoServiceData sits at parameter 194, between the LiquidGF and CompressFactor flag
            // groups. Any caller using positional arguments has to keep it in this slot.
            this.Adapter.UpdateCommand.Parameters[194].Value = ((bool)(bNoServiceData));
            // IsCustom...CompressFactor flags fill parameters 195 to 199 and line up with the
            // CompressFactor values at 63 to 67.
            this.Adapter.UpdateCommand.Parameters[195].Value = ((bool)(IsCustomMinCompressFactor));
            this.Adapter.UpdateCommand.Parameters[196].Value = ((bool)(IsCustomNormCompressFactor));
            this.Adapter.UpdateCommand.Parameters[197].Value = ((bool)(IsCustomMaxCompressFactor));
            this.Adapter.UpdateCommand.Parameters[198].Value = ((bool)(IsCustomOtherCompressFactor));
            this.Adapter.UpdateCommand.Parameters[199].Value = ((bool)(IsCustomShutOffCompressFactor));
            // OutletSpecVol values fill parameters 200 to 204. They come after the boolean block,
            // not next to InletSpecVol, so their position is easy to misjudge when counting.
            if ((MinOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((double)(MinOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            if ((NormOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((double)(NormOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((double)(MaxOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((double)(OtherOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((double)(ShutOffOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            // OrgMinOutletPress to OrgShutOffOutletPress fill parameters 205 to 209. They are
            // independent of MinOutletPress to ShutOffOutletPress at 16 to 20, so a caller must
            // pass both sets.
            if ((OrgMinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((double)(OrgMinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            if ((OrgNormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((double)(OrgNormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            if ((OrgMaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((double)(OrgMaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((OrgOtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((double)(OrgOtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            if ((OrgShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((double)(OrgShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            // IsKV is a plain bool at parameter 210 and cannot become NULL.
            this.Adapter.UpdateCommand.Parameters[210].Value = ((bool)(IsKV));
            // KV values fill parameters 211 to 215, the last of the new-value positions. The final
            // argument is spelled ShutOffKv with a lower-case v, unlike MinKV to OtherKV.
            if ((MinKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((double)(MinKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((NormKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((double)(NormKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((MaxKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((double)(MaxKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((OtherKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((double)(OtherKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((ShutOffKv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((double)(ShutOffKv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            // Original_LineIndexId goes to parameter 216 as a single entry with no companion flag.
            // An empty value sends DBNull.Value by itself. Every Original_ argument after this one
            // takes two positions.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            // From here on each Original_ argument sets two parameters: first a flag, 0 when a
            // value is present and 1 when it is null, then the value or DBNull.Value. For a
            // new-value index i from 1 to 120, the flag lands at 215 + 2i and the value at 216 +
            // 2i. Example: Lineid is new-value index 1, so Original_Lineid uses 217 and 218.
            if ((Original_Lineid.HasValue == true)) {
                // The flag is a boxed int 0, not a bool, so it reaches the parameter as an
                // integer.
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((int)(Original_Lineid.Value));
            }
            else {
                // A null original sets the flag to 1 but still fills the value parameter with
                // DBNull.Value. A C# null there would count as "no value supplied", so each
                // parameter is always given an explicit value.
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            // Original_Revision is new-value index 2, so by 215 + 2i its flag is 219 and its value
            // 220.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            // Original_IsOrificePlate is a plain bool and can never be null, so its flag at 221 is
            // fixed at 0 and the value goes to 222.
            this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[222].Value = ((bool)(Original_IsOrificePlate));
            // Original_MinFlowRate is new-value index 4, giving flag 223 and value 224. Example:
            // 3.0 sets 223 = 0 and 224 = 3.0, while an empty value sets 223 = 1 and 224 =
            // DBNull.Value.
            if ((Original_MinFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[224].Value = ((double)(Original_MinFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            if ((Original_NormFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[226].Value = ((double)(Original_NormFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[228].Value = ((double)(Original_MaxFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[230].Value = ((double)(Original_OtherFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            // Original_ShutOffFlowRate uses 231 and 232, which ends the five Original_ flow-rate
            // pairs that started at 223.
            if ((Original_ShutOffFlowRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[232].Value = ((double)(Original_ShutOffFlowRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            // For string originals the null test comes first, so the 1-flag branch is written
            // before the 0-flag branch. Original_FlowRateUOM uses 233 and 234. Example: "" is not
            // null, so it sets 233 = 0 and sends "" to 234.
            if ((Original_FlowRateUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[234].Value = ((string)(Original_FlowRateUOM));
            }
            // Original_ InletPress pairs fill 235 to 244. InletPress is new-value index 10, and
            // 215 + 20 = 235 matches.
            if ((Original_MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[236].Value = ((double)(Original_MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[238].Value = ((double)(Original_NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[240].Value = ((double)(Original_MaxInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[242].Value = ((double)(Original_OtherInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[244].Value = ((double)(Original_ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            // Original_InletPressUOM uses flag 245 and value 246.
            if ((Original_InletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[246].Value = ((string)(Original_InletPressUOM));
            }
            // Original_ OutletPress pairs fill 247 to 256. Example: Original_MaxOutletPress = 4.2
            // sets 251 = 0 and 252 = 4.2.
            if ((Original_MinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[248].Value = ((double)(Original_MinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[250].Value = ((double)(Original_NormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[252].Value = ((double)(Original_MaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[254].Value = ((double)(Original_OtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[256].Value = ((double)(Original_ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            // Original_OutletPressUOM uses 257 and 258.
            if ((Original_OutletPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[258].Value = ((string)(Original_OutletPressUOM));
            }
            // Original_ PressDrop pairs fill 259 to 268.
            if ((Original_MinPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[260].Value = ((double)(Original_MinPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            if ((Original_NormPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[262].Value = ((double)(Original_NormPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[264].Value = ((double)(Original_MaxPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[266].Value = ((double)(Original_OtherPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[268].Value = ((double)(Original_ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            // Original_PressDropUOM uses 269 and 270.
            if ((Original_PressDropUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[270].Value = ((string)(Original_PressDropUOM));
            }
            // Original_ ServiceTemp pairs fill 271 to 280. ServiceTemp starts at new-value index
            // 28, and 215 + 56 = 271.
            if ((Original_MinServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[272].Value = ((double)(Original_MinServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            if ((Original_NormServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[274].Value = ((double)(Original_NormServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[276].Value = ((double)(Original_MaxServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[278].Value = ((double)(Original_OtherServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffServiceTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[280].Value = ((double)(Original_ShutOffServiceTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            // Original_TempUOM uses 281 and 282.
            if ((Original_TempUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[282].Value = ((string)(Original_TempUOM));
            }
            // Original_ VapourPress pairs fill 283 to 292.
            if ((Original_MinVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[284].Value = ((double)(Original_MinVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            if ((Original_NormVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[286].Value = ((double)(Original_NormVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[288].Value = ((double)(Original_MaxVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[290].Value = ((double)(Original_OtherVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffVapourPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[292].Value = ((double)(Original_ShutOffVapourPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            // Original_VapourPressUOM uses 293 and 294.
            if ((Original_VapourPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[294].Value = ((string)(Original_VapourPressUOM));
            }
            // Original_ SpecificHeat pairs fill 295 to 304. As in the new-value section, no string
            // pair follows them, and the CriticalPress pairs begin at 305.
            if ((Original_MinSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[296].Value = ((double)(Original_MinSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[298].Value = ((double)(Original_NormSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[300].Value = ((double)(Original_MaxSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[302].Value = ((double)(Original_OtherSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffSpecificHeat.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[304].Value = ((double)(Original_ShutOffSpecificHeat.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            // Original_ CriticalPress pairs fill 305 to 314.
            if ((Original_MinCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[306].Value = ((double)(Original_MinCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            if ((Original_NormCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[308].Value = ((double)(Original_NormCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[310].Value = ((double)(Original_MaxCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[312].Value = ((double)(Original_OtherCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffCriticalPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[314].Value = ((double)(Original_ShutOffCriticalPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            // Original_CriticalPressUOM uses 315 and 316.
            if ((Original_CriticalPressUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[316].Value = ((string)(Original_CriticalPressUOM));
            }
            // Original_ Viscosity pairs fill 317 to 326. Example: an empty Original_OtherViscosity
            // sets 323 = 1 and 324 = DBNull.Value.
            if ((Original_MinViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[318].Value = ((double)(Original_MinViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            if ((Original_NormViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[320].Value = ((double)(Original_NormViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[322].Value = ((double)(Original_MaxViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[324].Value = ((double)(Original_OtherViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffViscosity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[326].Value = ((double)(Original_ShutOffViscosity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            // Original_ViscosityUOM uses 327 and 328.
            if ((Original_ViscosityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[328].Value = ((string)(Original_ViscosityUOM));
            }
            // Original_ LiquidGF pairs fill 329 to 338.
            if ((Original_MinLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[330].Value = ((double)(Original_MinLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            if ((Original_NormLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[332].Value = ((double)(Original_NormLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[334].Value = ((double)(Original_MaxLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[336].Value = ((double)(Original_OtherLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffLiquidGF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[338].Value = ((double)(Original_ShutOffLiquidGF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[337].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[338].Value = global::System.DBNull.Value;
            }
            // Original_VelocityUOM uses 339 and 340, following the LiquidGF pairs in the same
            // place as VelocityUOM in the new-value section.
            if ((Original_VelocityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[340].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[339].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[340].Value = ((string)(Original_VelocityUOM));
            }
            // Original_ CompressFactor pairs fill 341 to 350, again with no string pair after
            // them.
            if ((Original_MinCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[342].Value = ((double)(Original_MinCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[341].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[342].Value = global::System.DBNull.Value;
            }
            if ((Original_NormCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[344].Value = ((double)(Original_NormCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[343].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[344].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[346].Value = ((double)(Original_MaxCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[345].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[346].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[347].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[348].Value = ((double)(Original_OtherCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[347].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[348].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[349].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[350].Value = ((double)(Original_ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[349].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[350].Value = global::System.DBNull.Value;
            }
            // Original_ MolecularWt pairs fill 351 to 360.
            if ((Original_MinMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[351].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[352].Value = ((double)(Original_MinMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[351].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[352].Value = global::System.DBNull.Value;
            }
            if ((Original_NormMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[353].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[354].Value = ((double)(Original_NormMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[353].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[354].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[355].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[356].Value = ((double)(Original_MaxMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[355].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[356].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[357].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[358].Value = ((double)(Original_OtherMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[357].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[358].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffMolecularWt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[359].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[360].Value = ((double)(Original_ShutOffMolecularWt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[359].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[360].Value = global::System.DBNull.Value;
            }
            // Original_MolecularWtUOM uses 361 and 362.
            if ((Original_MolecularWtUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[361].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[362].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[361].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[362].Value = ((string)(Original_MolecularWtUOM));
            }
            // Original_ FlowRateTotal pairs fill 363 to 372.
            if ((Original_MinFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[363].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[364].Value = ((double)(Original_MinFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[363].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[364].Value = global::System.DBNull.Value;
            }
            if ((Original_NormFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[365].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[366].Value = ((double)(Original_NormFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[365].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[366].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[367].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[368].Value = ((double)(Original_MaxFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[367].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[368].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[369].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[370].Value = ((double)(Original_OtherFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[369].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[370].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffFlowRateTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[371].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[372].Value = ((double)(Original_ShutOffFlowRateTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[371].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[372].Value = global::System.DBNull.Value;
            }
            // Original_FlowRateTotalUOM uses 373 and 374.
            if ((Original_FlowRateTotalUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[373].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[374].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[373].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[374].Value = ((string)(Original_FlowRateTotalUOM));
            }
            // Original_GasDensityUOM uses 375 and 376. New-value index 80 gives 215 + 160 = 375.
            if ((Original_GasDensityUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[375].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[376].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[375].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[376].Value = ((string)(Original_GasDensityUOM));
            }
            // Original_ FlowCondition string pairs fill 377 to 386. Each one is null-tested
            // separately, so its flag reflects only that string.
            if ((Original_MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[377].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[378].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[377].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[378].Value = ((string)(Original_MinFlowCondition));
            }
            if ((Original_NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[379].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[380].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[379].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[380].Value = ((string)(Original_NormFlowCondition));
            }
            if ((Original_MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[381].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[382].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[381].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[382].Value = ((string)(Original_MaxFlowCondition));
            }
            if ((Original_OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[383].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[384].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[383].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[384].Value = ((string)(Original_OtherFlowCondition));
            }
            if ((Original_ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[385].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[386].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[385].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[386].Value = ((string)(Original_ShutOffFlowCondition));
            }
            // Original_ RequiredCV pairs fill 387 to 396.
            if ((Original_MinRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[387].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[388].Value = ((double)(Original_MinRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[387].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[388].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[389].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[390].Value = ((double)(Original_NormRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[389].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[390].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[391].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[392].Value = ((double)(Original_MaxRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[391].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[392].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[393].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[394].Value = ((double)(Original_OtherRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[393].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[394].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[395].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[396].Value = ((double)(Original_ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[395].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[396].Value = global::System.DBNull.Value;
            }
            // Original_ RatedCv pairs fill 397 to 406.
            if ((Original_MinRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[397].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[398].Value = ((double)(Original_MinRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[397].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[398].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[399].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[400].Value = ((double)(Original_NormRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[399].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[400].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[401].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[402].Value = ((double)(Original_MaxRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[401].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[402].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[403].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[404].Value = ((double)(Original_OtherRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[403].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[404].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRatedCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[405].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[406].Value = ((double)(Original_ShutOffRatedCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[405].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[406].Value = global::System.DBNull.Value;
            }
            // Original_ Travel string pairs fill 407 to 416.
            if ((Original_MinTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[407].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[408].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[407].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[408].Value = ((string)(Original_MinTravel));
            }
            if ((Original_NormTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[409].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[410].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[409].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[410].Value = ((string)(Original_NormTravel));
            }
            if ((Original_MaxTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[411].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[412].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[411].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[412].Value = ((string)(Original_MaxTravel));
            }
            if ((Original_OtherTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[413].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[414].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[413].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[414].Value = ((string)(Original_OtherTravel));
            }
            if ((Original_ShutOffTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[415].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[416].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[415].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[416].Value = ((string)(Original_ShutOffTravel));
            }
            // Original_ SoundLVL string pairs fill 417 to 426.
            if ((Original_MinSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[417].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[418].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[417].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[418].Value = ((string)(Original_MinSoundLVL));
            }
            if ((Original_NormSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[419].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[420].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[419].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[420].Value = ((string)(Original_NormSoundLVL));
            }
            if ((Original_MaxSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[421].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[422].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[421].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[422].Value = ((string)(Original_MaxSoundLVL));
            }
            if ((Original_OtherSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[423].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[424].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[423].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[424].Value = ((string)(Original_OtherSoundLVL));
            }
            if ((Original_ShutOffSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[425].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[426].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[425].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[426].Value = ((string)(Original_ShutOffSoundLVL));
            }
            // Original_ FL pairs fill 427 to 436.
            if ((Original_MinFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[427].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[428].Value = ((double)(Original_MinFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[427].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[428].Value = global::System.DBNull.Value;
            }
            if ((Original_NormFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[429].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[430].Value = ((double)(Original_NormFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[429].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[430].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[431].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[432].Value = ((double)(Original_MaxFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[431].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[432].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[433].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[434].Value = ((double)(Original_OtherFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[433].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[434].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffFL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[435].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[436].Value = ((double)(Original_ShutOffFL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[435].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[436].Value = global::System.DBNull.Value;
            }
            // Original_ XT pairs fill 437 to 446.
            if ((Original_MinXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[437].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[438].Value = ((double)(Original_MinXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[437].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[438].Value = global::System.DBNull.Value;
            }
            if ((Original_NormXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[439].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[440].Value = ((double)(Original_NormXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[439].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[440].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[441].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[442].Value = ((double)(Original_MaxXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[441].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[442].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[443].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[444].Value = ((double)(Original_OtherXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[443].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[444].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[445].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[446].Value = ((double)(Original_ShutOffXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[445].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[446].Value = global::System.DBNull.Value;
            }
            // Original_ CalcVelocity string pairs fill 447 to 456. These are the last pairs that
            // follow 215 + 2i, because the five Warning values come next in the new-value order
            // but have no Original_ arguments.
            if ((Original_MinCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[447].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[448].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[447].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[448].Value = ((string)(Original_MinCalcVelocity));
            }
            if ((Original_NormCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[449].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[450].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[449].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[450].Value = ((string)(Original_NormCalcVelocity));
            }
            if ((Original_MaxCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[451].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[452].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[451].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[452].Value = ((string)(Original_MaxCalcVelocity));
            }
            if ((Original_OtherCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[453].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[454].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[453].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[454].Value = ((string)(Original_OtherCalcVelocity));
            }
            if ((Original_ShutOffCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[455].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[456].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[455].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[456].Value = ((string)(Original_ShutOffCalcVelocity));
            }
            // Because the Warning positions 121 to 125 are skipped, the mapping becomes flag = 205
            // + 2i from here on. Original_GasPropertiesType is new-value index 126, so its flag is
            // 457 and its value 458, not 467 and 468.
            if ((Original_GasPropertiesType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[457].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[458].Value = ((int)(Original_GasPropertiesType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[457].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[458].Value = global::System.DBNull.Value;
            }
            // Original_FlowRateType uses 459 and 460, by 205 + 2 × 127 = 459.
            if ((Original_FlowRateType == null)) {
                this.Adapter.UpdateCommand.Parameters[459].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[460].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[459].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[460].Value = ((string)(Original_FlowRateType));
            }
            // Original_ Recommendation string pairs fill 461 to 470.
            if ((Original_Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[461].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[462].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[461].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[462].Value = ((string)(Original_Recommendation1));
            }
            if ((Original_Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[463].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[464].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[463].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[464].Value = ((string)(Original_Recommendation2));
            }
            if ((Original_Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[465].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[466].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[465].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[466].Value = ((string)(Original_Recommendation3));
            }
            if ((Original_Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[467].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[468].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[467].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[468].Value = ((string)(Original_Recommendation4));
            }
            if ((Original_Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[469].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[470].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[469].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[470].Value = ((string)(Original_Recommendation5));
            }
            // Original_ ActualCavitationNo pairs fill 471 to 480. New-value index 133 gives 205 +
            // 266 = 471.
            if ((Original_MinActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[471].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[472].Value = ((double)(Original_MinActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[471].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[472].Value = global::System.DBNull.Value;
            }
            if ((Original_NormActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[473].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[474].Value = ((double)(Original_NormActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[473].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[474].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[475].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[476].Value = ((double)(Original_MaxActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[475].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[476].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[477].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[478].Value = ((double)(Original_OtherActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[477].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[478].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffActualCavitationNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[479].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[480].Value = ((double)(Original_ShutOffActualCavitationNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[479].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[480].Value = global::System.DBNull.Value;
            }
            // Original_ InletVelocity pairs fill 481 to 490.
            if ((Original_MinInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[481].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[482].Value = ((double)(Original_MinInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[481].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[482].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[483].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[484].Value = ((double)(Original_NormInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[483].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[484].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[485].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[486].Value = ((double)(Original_MaxInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[485].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[486].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[487].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[488].Value = ((double)(Original_OtherInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[487].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[488].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[489].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[490].Value = ((double)(Original_ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[489].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[490].Value = global::System.DBNull.Value;
            }
            // Original_ BodyVelocity pairs fill 491 to 500.
            if ((Original_MinBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[491].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[492].Value = ((double)(Original_MinBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[491].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[492].Value = global::System.DBNull.Value;
            }
            if ((Original_NormBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[493].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[494].Value = ((double)(Original_NormBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[493].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[494].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[495].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[496].Value = ((double)(Original_MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[495].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[496].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[497].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[498].Value = ((double)(Original_OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[497].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[498].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[499].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[500].Value = ((double)(Original_ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[499].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[500].Value = global::System.DBNull.Value;
            }
            // Original_ OutletVelocity pairs fill 501 to 510.
            if ((Original_MinOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[501].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[502].Value = ((double)(Original_MinOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[501].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[502].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[503].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[504].Value = ((double)(Original_NormOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[503].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[504].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[505].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[506].Value = ((double)(Original_MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[505].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[506].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[507].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[508].Value = ((double)(Original_OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[507].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[508].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[509].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[510].Value = ((double)(Original_ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[509].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[510].Value = global::System.DBNull.Value;
            }
            // Original_ VelocityLimit pairs fill 511 to 520.
            if ((Original_MinVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[511].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[512].Value = ((double)(Original_MinVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[511].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[512].Value = global::System.DBNull.Value;
            }
            if ((Original_NormVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[513].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[514].Value = ((double)(Original_NormVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[513].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[514].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[515].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[516].Value = ((double)(Original_MaxVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[515].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[516].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[517].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[518].Value = ((double)(Original_OtherVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[517].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[518].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffVelocityLimit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[519].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[520].Value = ((double)(Original_ShutOffVelocityLimit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[519].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[520].Value = global::System.DBNull.Value;
            }
            // Original_ InletSpecVol pairs fill 521 to 530.
            if ((Original_MinInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[521].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[522].Value = ((double)(Original_MinInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[521].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[522].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[523].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[524].Value = ((double)(Original_NormInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[523].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[524].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[525].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[526].Value = ((double)(Original_MaxInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[525].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[526].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[527].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[528].Value = ((double)(Original_OtherInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[527].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[528].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[529].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[530].Value = ((double)(Original_ShutOffInletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[529].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[530].Value = global::System.DBNull.Value;
            }
            // Original_InletSpecVolUOM uses 531 and 532.
            if ((Original_InletSpecVolUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[531].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[532].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[531].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[532].Value = ((string)(Original_InletSpecVolUOM));
            }
            // Original_ OutletTemp pairs fill 533 to 542.
            if ((Original_MinOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[533].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[534].Value = ((double)(Original_MinOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[533].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[534].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[535].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[536].Value = ((double)(Original_NormOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[535].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[536].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[537].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[538].Value = ((double)(Original_MaxOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[537].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[538].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[539].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[540].Value = ((double)(Original_OtherOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[539].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[540].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletTemp.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[541].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[542].Value = ((double)(Original_ShutOffOutletTemp.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[541].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[542].Value = global::System.DBNull.Value;
            }
            // Original_ MachNo string pairs fill 543 to 552.
            if ((Original_MinMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[543].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[544].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[543].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[544].Value = ((string)(Original_MinMachNo));
            }
            if ((Original_NormMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[545].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[546].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[545].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[546].Value = ((string)(Original_NormMachNo));
            }
            if ((Original_MaxMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[547].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[548].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[547].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[548].Value = ((string)(Original_MaxMachNo));
            }
            if ((Original_OtherMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[549].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[550].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[549].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[550].Value = ((string)(Original_OtherMachNo));
            }
            if ((Original_ShutOffMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[551].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[552].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[551].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[552].Value = ((string)(Original_ShutOffMachNo));
            }
            // The 26 Original_ bools take 52 positions, from 553 to 604. Each flag is a fixed 0,
            // because a bool has no null state. Example: Original_MinIsBackPressureUsed is
            // new-value index 174, and 205 + 348 = 553.
            this.Adapter.UpdateCommand.Parameters[553].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[554].Value = ((bool)(Original_MinIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[555].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[556].Value = ((bool)(Original_NormIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[557].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[558].Value = ((bool)(Original_MaxIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[559].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[560].Value = ((bool)(Original_OtherIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[561].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[562].Value = ((bool)(Original_ShutOffIsBackPressureUsed));
            this.Adapter.UpdateCommand.Parameters[563].Value = ((object)(0));
            // Original_ IsCustom...VapourPress pairs fill 563 to 572 in Min, Norm, Max, Other,
            // ShutOff order.
            this.Adapter.UpdateCommand.Parameters[564].Value = ((bool)(Original_IsCustomMinVapourPress));
            this.Adapter.UpdateCommand.Parameters[565].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[566].Value = ((bool)(Original_IsCustomNormVapourPress));
            this.Adapter.UpdateCommand.Parameters[567].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[568].Value = ((bool)(Original_IsCustomMaxVapourPress));
            this.Adapter.UpdateCommand.Parameters[569].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[570].Value = ((bool)(Original_IsCustomOtherVapourPress));
            this.Adapter.UpdateCommand.Parameters[571].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[572].Value = ((bool)(Original_IsCustomShutOffVapourPress));
            this.Adapter.UpdateCommand.Parameters[573].Value = ((object)(0));
            // Original_ IsCustom...Viscosity pairs fill 573 to 582.
            this.Adapter.UpdateCommand.Parameters[574].Value = ((bool)(Original_IsCustomMinViscosity));
            this.Adapter.UpdateCommand.Parameters[575].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[576].Value = ((bool)(Original_IsCustomNormViscosity));
            this.Adapter.UpdateCommand.Parameters[577].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[578].Value = ((bool)(Original_IsCustomMaxViscosity));
            this.Adapter.UpdateCommand.Parameters[579].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[580].Value = ((bool)(Original_IsCustomOtherViscosity));
            this.Adapter.UpdateCommand.Parameters[581].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[582].Value = ((bool)(Original_IsCustomShutOffViscosity));
            this.Adapter.UpdateCommand.Parameters[583].Value = ((object)(0));
            // Original_ IsCustom...LiquidGF pairs fill 583 to 592.
            this.Adapter.UpdateCommand.Parameters[584].Value = ((bool)(Original_IsCustomMinLiquidGF));
            this.Adapter.UpdateCommand.Parameters[585].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[586].Value = ((bool)(Original_IsCustomNormLiquidGF));
            this.Adapter.UpdateCommand.Parameters[587].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[588].Value = ((bool)(Original_IsCustomMaxLiquidGF));
            this.Adapter.UpdateCommand.Parameters[589].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[590].Value = ((bool)(Original_IsCustomOtherLiquidGF));
            this.Adapter.UpdateCommand.Parameters[591].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[592].Value = ((bool)(Original_IsCustomShutOffLiquidGF));
            this.Adapter.UpdateCommand.Parameters[593].Value = ((object)(0));
            // Original_bNoServiceData uses flag 593 and value 594, by 205 + 2 × 194 = 593.
            this.Adapter.UpdateCommand.Parameters[594].Value = ((bool)(Original_bNoServiceData));
            this.Adapter.UpdateCommand.Parameters[595].Value = ((object)(0));
            // Original_ IsCustom...CompressFactor pairs fill 595 to 604, which ends the boolean
            // block.
            this.Adapter.UpdateCommand.Parameters[596].Value = ((bool)(Original_IsCustomMinCompressFactor));
            this.Adapter.UpdateCommand.Parameters[597].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[598].Value = ((bool)(Original_IsCustomNormCompressFactor));
            this.Adapter.UpdateCommand.Parameters[599].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[600].Value = ((bool)(Original_IsCustomMaxCompressFactor));
            this.Adapter.UpdateCommand.Parameters[601].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[602].Value = ((bool)(Original_IsCustomOtherCompressFactor));
            this.Adapter.UpdateCommand.Parameters[603].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[604].Value = ((bool)(Original_IsCustomShutOffCompressFactor));
            // Original_ OutletSpecVol pairs fill 605 to 614. New-value index 200 gives 205 + 400 =
            // 605.
            if ((Original_MinOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[605].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[606].Value = ((double)(Original_MinOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[605].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[606].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[607].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[608].Value = ((double)(Original_NormOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[607].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[608].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[609].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[610].Value = ((double)(Original_MaxOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[609].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[610].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[611].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[612].Value = ((double)(Original_OtherOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[611].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[612].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletSpecVol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[613].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[614].Value = ((double)(Original_ShutOffOutletSpecVol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[613].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[614].Value = global::System.DBNull.Value;
            }
            // Original_ OrgMinOutletPress to OrgShutOffOutletPress pairs fill 615 to 624. They are
            // separate from the Original_ OutletPress pairs at 247 to 256.
            if ((Original_OrgMinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[615].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[616].Value = ((double)(Original_OrgMinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[615].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[616].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgNormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[617].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[618].Value = ((double)(Original_OrgNormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[617].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[618].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgMaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[619].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[620].Value = ((double)(Original_OrgMaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[619].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[620].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgOtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[621].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[622].Value = ((double)(Original_OrgOtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[621].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[622].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[623].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[624].Value = ((double)(Original_OrgShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[623].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[624].Value = global::System.DBNull.Value;
            }
            // Original_IsKV is a bool, so flag 625 is fixed at 0 and the value goes to 626.
            this.Adapter.UpdateCommand.Parameters[625].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[626].Value = ((bool)(Original_IsKV));
            // Original_ KV pairs fill 627 to 636. Since 636 is the highest index written,
            // UpdateCommand must hold at least 637 parameters in exactly this order, and an index
            // past the end throws.
            if ((Original_MinKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[627].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[628].Value = ((double)(Original_MinKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[627].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[628].Value = global::System.DBNull.Value;
            }
            if ((Original_NormKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[629].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[630].Value = ((double)(Original_NormKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[629].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[630].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[631].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[632].Value = ((double)(Original_MaxKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[631].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[632].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherKV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[633].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[634].Value = ((double)(Original_OtherKV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[633].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[634].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffKv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[635].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[636].Value = ((double)(Original_ShutOffKv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[635].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[636].Value = global::System.DBNull.Value;
            }
            // The state is captured before anything changes, so the finally block can restore it.
            // A caller that opened the connection beforehand finds it still open afterward.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test checks only the Open bit. A state such
            // as Open combined with Executing or Fetching still counts as open and is not
            // reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try. If it throws, the finally block is never
                // reached, and the exception goes to the caller with the parameters already
                // filled.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The try/finally means the close step still runs when ExecuteNonQuery throws, for
            // example on a constraint violation or timeout.
            try {
                // ExecuteNonQuery runs the command once and returns the number of rows it
                // affected. A result of 0 means no row met the command's conditions, so a caller
                // relying on the Original_ values should treat 0 as "nothing was saved".
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                // The count is returned unchanged, and the finally block still runs after the
                // return value has been read.
                return returnValue;
            }
            finally {
                // The connection is closed only when this method found it in the Closed state. If
                // it was already open, it is left open, so the caller's connection stays under the
                // caller's control.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

/*
 * Deletes rows through Adapter.DeleteCommand by supplying an original value for every column of
 * the row. Delete copies its 211 arguments, in declaration order, into the command's 421
 * positional parameters, then runs the command and returns the count it reports. The first
 * argument fills one slot. Every later column fills two: a boxed 0 or 1 at an odd index saying
 * whether the original was null, then the value or DBNull.Value at the next even index. The
 * command's connection is opened only when it is not already open, and it is closed afterwards
 * only if it was closed on entry.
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
    public partial class SERVICECONDITIONTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Delete fills every DeleteCommand parameter from its arguments, executes the command and
        /// returns what ExecuteNonQuery reports, which for a delete statement is the number of rows
        /// removed. Parameters are addressed only by position, so the argument order, the order of
        /// the command's parameter list and these index numbers must all agree. The argument at
        /// zero-based position k, for k of 1 or more, lands at flag index 2k-1 and value index 2k.
        /// For example, MinFlowRate is argument 4, so it writes indices 7 and 8. Adding or removing
        /// a column shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(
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
            // The first argument gets one slot, index 0, with no null flag in front of it, which
            // is why every later pair begins on an odd index. A present LineIndexId is written as
            // a short, matching its declared type. An empty one sends DBNull.Value, and because no
            // flag slot sits beside it, the command gets no separate 0 or 1 for this column.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                // Index 0 is written on the empty path too, because a parameter keeps the last
                // Value it was given. Skipping the write would leave the previous call's
                // LineIndexId in place, and the command would run with that older value.
                this.Adapter.DeleteCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid is argument 1, so by the 2k-1 / 2k rule it writes slots 1 and 2. A present
            // value gives the pair (0, the int). For a Lineid of 57 that is Parameters[1] = 0 and
            // Parameters[2] = 57. The flag tells the command, beside the value, whether the
            // original was null.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((int)(Original_Lineid.Value));
            }
            else {
                // An empty Lineid gives the pair (1, DBNull.Value). Both slots are set on this
                // path as well, so neither keeps the previous call's contents. The flag is a boxed
                // int, not a bool, so it reaches the command as the number 1.
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Revision, argument 2, follows the same nullable-int pattern in slots 3 and 4. An
            // unset Revision yields (1, DBNull.Value), while a revision of 0 yields (0, 0). A zero
            // revision is therefore still sent as a real value with flag 0 and is never confused
            // with a missing one.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // IsOrificePlate is a plain bool and cannot be null, so there is no branch: its flag
            // at index 5 is always 0 and the bool itself goes to index 6. Both slots must still be
            // written, because the command's parameter list reserves index 5 for a flag.
            // Renumbering here without changing DeleteCommand would move every later assignment
            // onto the wrong parameter.
            this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((bool)(Original_IsOrificePlate));
            // Flow rates arrive as five nullable doubles (Min, Norm, Max, Other and ShutOff) at
            // arguments 4 to 8, filling indices 7 to 16 in pairs. A stored 0.0 has a value, so it
            // takes this branch with flag 0. Only an empty nullable takes the flag-1 branch, so
            // zero and null reach the command as different pairs.
            if ((Original_MinFlowRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                // The cast unwraps the nullable to a double, which is then boxed into the
                // parameter's object-typed Value. That is why each numeric branch reads .Value
                // only after HasValue has been checked; reading .Value on an empty nullable
                // throws.
                this.Adapter.DeleteCommand.Parameters[8].Value = ((double)(Original_MinFlowRate.Value));
            }
            else {
                // For an empty MinFlowRate the pair is Parameters[7] = 1 and Parameters[8] =
                // DBNull.Value. DBNull.Value, not a C# null, is the marker ADO.NET uses for a
                // database null in a parameter value.
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // NormFlowRate is argument 5, so it writes slots 9 and 10. A NormFlowRate of 12.5
            // gives Parameters[9] = 0 and Parameters[10] = 12.5, and an empty one gives (1,
            // DBNull.Value).
            if ((Original_NormFlowRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((double)(Original_NormFlowRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // MaxFlowRate, argument 6, fills slots 11 and 12 under the same rule: 2·6−1 = 11 for
            // the flag and 2·6 = 12 for the value.
            if ((Original_MaxFlowRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((double)(Original_MaxFlowRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // OtherFlowRate is argument 7, giving slots 13 and 14. Its branch order matches the
            // Min, Norm and Max entries, with the flag written before the value.
            if ((Original_OtherFlowRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((double)(Original_OtherFlowRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // ShutOffFlowRate ends the flow-rate group at argument 8, slots 15 and 16, directly
            // before the group's unit string. Each five-value numeric group in this method keeps
            // the same Min, Norm, Max, Other, ShutOff order.
            if ((Original_ShutOffFlowRate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((double)(Original_ShutOffFlowRate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // String columns test the reference for null, so the null branch comes first and sets
            // flag 1. The layout is mirrored from the nullable numbers but produces the same
            // pairs. FlowRateUOM is argument 9 and writes slots 17 and 18. Only a null reference
            // counts as missing; any non-null string is passed through with flag 0.
            if ((Original_FlowRateUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                // The cast to string has no effect on an argument that is already a string; the
                // reference itself becomes the parameter value.
                this.Adapter.DeleteCommand.Parameters[18].Value = ((string)(Original_FlowRateUOM));
            }
            // Inlet pressures repeat the five-value shape at arguments 10 to 14, in slots 19 to
            // 28, followed by InletPressUOM at argument 15 in slots 29 and 30. A group with a unit
            // string therefore spans twelve slots: ten for the numbers and two for the unit.
            if ((Original_MinInletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((double)(Original_MinInletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // NormInletPress is argument 11, so it takes slots 21 and 22. A present value writes
            // (0, value) and an empty one writes (1, DBNull.Value).
            if ((Original_NormInletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((double)(Original_NormInletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // MaxInletPress, argument 12, writes slots 23 and 24. Its flag index 23 is odd, like
            // every flag index after slot 0.
            if ((Original_MaxInletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((double)(Original_MaxInletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // OtherInletPress, argument 13, writes slots 25 and 26.
            if ((Original_OtherInletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((double)(Original_OtherInletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // ShutOffInletPress is argument 14 in slots 27 and 28, the last number before the
            // inlet-pressure unit string.
            if ((Original_ShutOffInletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((double)(Original_ShutOffInletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // InletPressUOM, argument 15, uses slots 29 and 30. A null reference yields (1,
            // DBNull.Value); any other string yields (0, the string).
            if ((Original_InletPressUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((string)(Original_InletPressUOM));
            }
            // Outlet pressures at arguments 16 to 20 map to slots 31 to 40, and OutletPressUOM,
            // argument 21, maps to 41 and 42. Worked check: MinOutletPress is argument 16, and
            // 2·16−1 = 31 and 2·16 = 32 match the slots used below.
            if ((Original_MinOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((double)(Original_MinOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // NormOutletPress, argument 17, writes slots 33 and 34.
            if ((Original_NormOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((double)(Original_NormOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // MaxOutletPress, argument 18, writes slots 35 and 36.
            if ((Original_MaxOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((double)(Original_MaxOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // OtherOutletPress, argument 19, writes slots 37 and 38.
            if ((Original_OtherOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((double)(Original_OtherOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // ShutOffOutletPress, argument 20, writes slots 39 and 40. These outlet values are
            // distinct from the OrgOutletPress group near the end, which has its own slots 399 to
            // 408.
            if ((Original_ShutOffOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((double)(Original_ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // OutletPressUOM, argument 21, takes slots 41 and 42. It uses the null-first string
            // pattern, so an absent unit sends flag 1.
            if ((Original_OutletPressUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((string)(Original_OutletPressUOM));
            }
            // Pressure drops at arguments 22 to 26 use slots 43 to 52, and PressDropUOM, argument
            // 27, uses 53 and 54. For a MinPressDrop of 0.5 the pair is Parameters[43] = 0 and
            // Parameters[44] = 0.5.
            if ((Original_MinPressDrop.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((double)(Original_MinPressDrop.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // NormPressDrop, argument 23, writes slots 45 and 46.
            if ((Original_NormPressDrop.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((double)(Original_NormPressDrop.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // MaxPressDrop, argument 24, writes slots 47 and 48.
            if ((Original_MaxPressDrop.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((double)(Original_MaxPressDrop.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // OtherPressDrop, argument 25, writes slots 49 and 50.
            if ((Original_OtherPressDrop.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((double)(Original_OtherPressDrop.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // ShutOffPressDrop, argument 26, writes slots 51 and 52.
            if ((Original_ShutOffPressDrop.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((double)(Original_ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // PressDropUOM, argument 27, takes slots 53 and 54.
            if ((Original_PressDropUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((string)(Original_PressDropUOM));
            }
            // Service temperatures at arguments 28 to 32 use slots 55 to 64, with TempUOM,
            // argument 33, at 65 and 66. A stored temperature of 0.0 or below still has a value
            // and is sent with flag 0; only an empty nullable gives flag 1.
            if ((Original_MinServiceTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((double)(Original_MinServiceTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_NormServiceTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((double)(Original_NormServiceTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // MaxServiceTemp, argument 30, writes slots 59 and 60.
            if ((Original_MaxServiceTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((double)(Original_MaxServiceTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherServiceTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((double)(Original_OtherServiceTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffServiceTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((double)(Original_ShutOffServiceTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // TempUOM, argument 33, takes slots 65 and 66 and serves the five service-temperature
            // values above it.
            if ((Original_TempUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((string)(Original_TempUOM));
            }
            // Vapour pressures at arguments 34 to 38 fill slots 67 to 76, and VapourPressUOM,
            // argument 39, fills 77 and 78. The matching IsCustom vapour-pressure bools are far
            // later, at 347 to 356, so the index of either group changes only when the number of
            // arguments before it changes.
            if ((Original_MinVapourPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((double)(Original_MinVapourPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_NormVapourPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((double)(Original_NormVapourPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxVapourPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((double)(Original_MaxVapourPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherVapourPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((double)(Original_OtherVapourPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffVapourPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((double)(Original_ShutOffVapourPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // VapourPressUOM, argument 39, takes slots 77 and 78.
            if ((Original_VapourPressUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((string)(Original_VapourPressUOM));
            }
            // Specific heats at arguments 40 to 44 fill slots 79 to 88. No unit argument follows
            // them, so this group spans only ten slots, and MinCriticalPress begins at 89, right
            // after ShutOffSpecificHeat at 88.
            if ((Original_MinSpecificHeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((double)(Original_MinSpecificHeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_NormSpecificHeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((double)(Original_NormSpecificHeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxSpecificHeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((double)(Original_MaxSpecificHeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherSpecificHeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((double)(Original_OtherSpecificHeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // ShutOffSpecificHeat, argument 44, writes slots 87 and 88, the last pair before the
            // critical-pressure group.
            if ((Original_ShutOffSpecificHeat.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((double)(Original_ShutOffSpecificHeat.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // Critical pressures at arguments 45 to 49 fill slots 89 to 98, and CriticalPressUOM,
            // argument 50, fills 99 and 100. Worked check: 2·45−1 = 89.
            if ((Original_MinCriticalPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((double)(Original_MinCriticalPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_NormCriticalPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((double)(Original_NormCriticalPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxCriticalPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((double)(Original_MaxCriticalPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherCriticalPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((double)(Original_OtherCriticalPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffCriticalPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[98].Value = ((double)(Original_ShutOffCriticalPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // CriticalPressUOM, argument 50, takes slots 99 and 100.
            if ((Original_CriticalPressUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[100].Value = ((string)(Original_CriticalPressUOM));
            }
            // Viscosities at arguments 51 to 55 fill slots 101 to 110, and ViscosityUOM, argument
            // 56, fills 111 and 112. Their IsCustom bools are sent separately at 357 to 366.
            if ((Original_MinViscosity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[102].Value = ((double)(Original_MinViscosity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_NormViscosity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[104].Value = ((double)(Original_NormViscosity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxViscosity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[106].Value = ((double)(Original_MaxViscosity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherViscosity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[108].Value = ((double)(Original_OtherViscosity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffViscosity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[110].Value = ((double)(Original_ShutOffViscosity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            // ViscosityUOM, argument 56, takes slots 111 and 112.
            if ((Original_ViscosityUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[112].Value = ((string)(Original_ViscosityUOM));
            }
            // LiquidGF values at arguments 57 to 61 fill slots 113 to 122. The string written
            // right after them is VelocityUOM, argument 62, at 123 and 124, because slot order
            // follows the method's parameter list, not the column names.
            if ((Original_MinLiquidGF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[114].Value = ((double)(Original_MinLiquidGF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_NormLiquidGF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[116].Value = ((double)(Original_NormLiquidGF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxLiquidGF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[118].Value = ((double)(Original_MaxLiquidGF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherLiquidGF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[120].Value = ((double)(Original_OtherLiquidGF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffLiquidGF.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[122].Value = ((double)(Original_ShutOffLiquidGF.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // VelocityUOM, argument 62, takes slots 123 and 124. A null reference gives (1,
            // DBNull.Value).
            if ((Original_VelocityUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[124].Value = ((string)(Original_VelocityUOM));
            }
            // CompressFactor values at arguments 63 to 67 fill slots 125 to 134. No unit argument
            // follows, so MinMolecularWt starts at 135.
            if ((Original_MinCompressFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[126].Value = ((double)(Original_MinCompressFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((Original_NormCompressFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[128].Value = ((double)(Original_NormCompressFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxCompressFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[130].Value = ((double)(Original_MaxCompressFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherCompressFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[132].Value = ((double)(Original_OtherCompressFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[134].Value = ((double)(Original_ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            // Molecular weights at arguments 68 to 72 fill slots 135 to 144, and MolecularWtUOM,
            // argument 73, fills 145 and 146.
            if ((Original_MinMolecularWt.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[136].Value = ((double)(Original_MinMolecularWt.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_NormMolecularWt.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[138].Value = ((double)(Original_NormMolecularWt.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxMolecularWt.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[140].Value = ((double)(Original_MaxMolecularWt.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherMolecularWt.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[142].Value = ((double)(Original_OtherMolecularWt.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffMolecularWt.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[144].Value = ((double)(Original_ShutOffMolecularWt.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            // MolecularWtUOM, argument 73, takes slots 145 and 146.
            if ((Original_MolecularWtUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[146].Value = ((string)(Original_MolecularWtUOM));
            }
            // FlowRateTotal values at arguments 74 to 78 fill slots 147 to 156, and
            // FlowRateTotalUOM, argument 79, fills 157 and 158. These are a separate group from
            // the flow rates at slots 7 to 16, and both are sent on every call.
            if ((Original_MinFlowRateTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[148].Value = ((double)(Original_MinFlowRateTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_NormFlowRateTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[150].Value = ((double)(Original_NormFlowRateTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxFlowRateTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[152].Value = ((double)(Original_MaxFlowRateTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherFlowRateTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[154].Value = ((double)(Original_OtherFlowRateTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffFlowRateTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[156].Value = ((double)(Original_ShutOffFlowRateTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            // FlowRateTotalUOM, argument 79, takes slots 157 and 158.
            if ((Original_FlowRateTotalUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[158].Value = ((string)(Original_FlowRateTotalUOM));
            }
            // GasDensityUOM, argument 80, at slots 159 and 160, stands alone: no gas-density
            // numbers are passed to this method. It therefore sits directly between
            // FlowRateTotalUOM and the flow-condition strings.
            if ((Original_GasDensityUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[160].Value = ((string)(Original_GasDensityUOM));
            }
            // The flow conditions are five strings at arguments 81 to 85, in slots 161 to 170.
            // Each has its own null test, and no unit string follows them. An absent
            // MinFlowCondition writes Parameters[161] = 1 and Parameters[162] = DBNull.Value.
            if ((Original_MinFlowCondition == null)) {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[162].Value = ((string)(Original_MinFlowCondition));
            }
            if ((Original_NormFlowCondition == null)) {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[164].Value = ((string)(Original_NormFlowCondition));
            }
            if ((Original_MaxFlowCondition == null)) {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[166].Value = ((string)(Original_MaxFlowCondition));
            }
            if ((Original_OtherFlowCondition == null)) {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[168].Value = ((string)(Original_OtherFlowCondition));
            }
            // ShutOffFlowCondition, argument 85, writes slots 169 and 170.
            if ((Original_ShutOffFlowCondition == null)) {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[170].Value = ((string)(Original_ShutOffFlowCondition));
            }
            // RequiredCV values, nullable doubles at arguments 86 to 90, fill slots 171 to 180. A
            // RequiredCV of 4.2 for Min gives Parameters[171] = 0 and Parameters[172] = 4.2.
            if ((Original_MinRequiredCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[172].Value = ((double)(Original_MinRequiredCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRequiredCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[174].Value = ((double)(Original_NormRequiredCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRequiredCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[176].Value = ((double)(Original_MaxRequiredCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRequiredCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[178].Value = ((double)(Original_OtherRequiredCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[180].Value = ((double)(Original_ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            // RatedCv values at arguments 91 to 95 fill slots 181 to 190. They are a separate
            // group from RequiredCV, so each needs its own five pairs.
            if ((Original_MinRatedCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[182].Value = ((double)(Original_MinRatedCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRatedCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[184].Value = ((double)(Original_NormRatedCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRatedCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[186].Value = ((double)(Original_MaxRatedCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRatedCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[188].Value = ((double)(Original_OtherRatedCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRatedCv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[190].Value = ((double)(Original_ShutOffRatedCv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            // The Travel values are strings, not numbers, at arguments 96 to 100 in slots 191 to
            // 200. They are sent as text, with only a null reference treated as missing.
            if ((Original_MinTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[192].Value = ((string)(Original_MinTravel));
            }
            if ((Original_NormTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[194].Value = ((string)(Original_NormTravel));
            }
            if ((Original_MaxTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[196].Value = ((string)(Original_MaxTravel));
            }
            if ((Original_OtherTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[198].Value = ((string)(Original_OtherTravel));
            }
            if ((Original_ShutOffTravel == null)) {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[200].Value = ((string)(Original_ShutOffTravel));
            }
            // The SoundLVL values are also strings, at arguments 101 to 105 in slots 201 to 210.
            if ((Original_MinSoundLVL == null)) {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[202].Value = ((string)(Original_MinSoundLVL));
            }
            if ((Original_NormSoundLVL == null)) {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[204].Value = ((string)(Original_NormSoundLVL));
            }
            if ((Original_MaxSoundLVL == null)) {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[206].Value = ((string)(Original_MaxSoundLVL));
            }
            if ((Original_OtherSoundLVL == null)) {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[208].Value = ((string)(Original_OtherSoundLVL));
            }
            // ShutOffSoundLVL, argument 105, writes slots 209 and 210. Slot 211 begins the numeric
            // FL group.
            if ((Original_ShutOffSoundLVL == null)) {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[210].Value = ((string)(Original_ShutOffSoundLVL));
            }
            // FL values are nullable doubles at arguments 106 to 110, in slots 211 to 220. Worked
            // check: 2·106−1 = 211 and 2·106 = 212.
            if ((Original_MinFL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[212].Value = ((double)(Original_MinFL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            if ((Original_NormFL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[214].Value = ((double)(Original_NormFL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxFL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[216].Value = ((double)(Original_MaxFL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherFL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[218].Value = ((double)(Original_OtherFL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffFL.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[220].Value = ((double)(Original_ShutOffFL.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            // XT values at arguments 111 to 115 fill slots 221 to 230. Like SpecificHeat and FL,
            // they carry no unit argument.
            if ((Original_MinXT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[222].Value = ((double)(Original_MinXT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            if ((Original_NormXT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[224].Value = ((double)(Original_NormXT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[223].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[224].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxXT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[226].Value = ((double)(Original_MaxXT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[225].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[226].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherXT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[228].Value = ((double)(Original_OtherXT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[227].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[228].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffXT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[230].Value = ((double)(Original_ShutOffXT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[229].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[230].Value = global::System.DBNull.Value;
            }
            // CalcVelocity values are strings at arguments 116 to 120, in slots 231 to 240. The
            // InletVelocity, BodyVelocity and OutletVelocity groups further down are nullable
            // doubles, so a change to one kind does not carry over to the other.
            if ((Original_MinCalcVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[232].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[231].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[232].Value = ((string)(Original_MinCalcVelocity));
            }
            if ((Original_NormCalcVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[234].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[233].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[234].Value = ((string)(Original_NormCalcVelocity));
            }
            if ((Original_MaxCalcVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[236].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[235].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[236].Value = ((string)(Original_MaxCalcVelocity));
            }
            if ((Original_OtherCalcVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[238].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[237].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[238].Value = ((string)(Original_OtherCalcVelocity));
            }
            // ShutOffCalcVelocity, argument 120, writes slots 239 and 240.
            if ((Original_ShutOffCalcVelocity == null)) {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[240].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[239].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[240].Value = ((string)(Original_ShutOffCalcVelocity));
            }
            // GasPropertiesType, argument 121, is a nullable int at slots 241 and 242. An empty
            // value gives (1, DBNull.Value), while 0 gives (0, 0), so a zero type stays distinct
            // from a missing one.
            if ((Original_GasPropertiesType.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[242].Value = ((int)(Original_GasPropertiesType.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[241].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[242].Value = global::System.DBNull.Value;
            }
            // FlowRateType, argument 122, is a string at slots 243 and 244.
            if ((Original_FlowRateType == null)) {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[244].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[243].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[244].Value = ((string)(Original_FlowRateType));
            }
            // Recommendation1 to Recommendation5, arguments 123 to 127, are strings in slots 245
            // to 254. Each is tested on its own, so any subset may be null.
            if ((Original_Recommendation1 == null)) {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[246].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[245].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[246].Value = ((string)(Original_Recommendation1));
            }
            if ((Original_Recommendation2 == null)) {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[248].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[247].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[248].Value = ((string)(Original_Recommendation2));
            }
            if ((Original_Recommendation3 == null)) {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[250].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[249].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[250].Value = ((string)(Original_Recommendation3));
            }
            if ((Original_Recommendation4 == null)) {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[252].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[251].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[252].Value = ((string)(Original_Recommendation4));
            }
            // Recommendation5, argument 127, writes slots 253 and 254.
            if ((Original_Recommendation5 == null)) {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[254].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[253].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[254].Value = ((string)(Original_Recommendation5));
            }
            // ActualCavitationNo values at arguments 128 to 132 fill slots 255 to 264.
            if ((Original_MinActualCavitationNo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[256].Value = ((double)(Original_MinActualCavitationNo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[255].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[256].Value = global::System.DBNull.Value;
            }
            if ((Original_NormActualCavitationNo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[258].Value = ((double)(Original_NormActualCavitationNo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[257].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[258].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxActualCavitationNo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[260].Value = ((double)(Original_MaxActualCavitationNo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[259].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[260].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherActualCavitationNo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[262].Value = ((double)(Original_OtherActualCavitationNo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[261].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[262].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffActualCavitationNo.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[264].Value = ((double)(Original_ShutOffActualCavitationNo.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[263].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[264].Value = global::System.DBNull.Value;
            }
            // InletVelocity values at arguments 133 to 137 fill slots 265 to 274.
            if ((Original_MinInletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[266].Value = ((double)(Original_MinInletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[265].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[266].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[268].Value = ((double)(Original_NormInletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[267].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[268].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[270].Value = ((double)(Original_MaxInletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[269].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[270].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[272].Value = ((double)(Original_OtherInletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[271].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[272].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[274].Value = ((double)(Original_ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[273].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[274].Value = global::System.DBNull.Value;
            }
            // BodyVelocity values at arguments 138 to 142 fill slots 275 to 284.
            if ((Original_MinBodyVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[276].Value = ((double)(Original_MinBodyVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[275].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[276].Value = global::System.DBNull.Value;
            }
            if ((Original_NormBodyVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[278].Value = ((double)(Original_NormBodyVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[277].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[278].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxBodyVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[280].Value = ((double)(Original_MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[279].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[280].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherBodyVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[282].Value = ((double)(Original_OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[281].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[282].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[284].Value = ((double)(Original_ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[283].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[284].Value = global::System.DBNull.Value;
            }
            // OutletVelocity values at arguments 143 to 147 fill slots 285 to 294.
            if ((Original_MinOutletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[286].Value = ((double)(Original_MinOutletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[285].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[286].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[288].Value = ((double)(Original_NormOutletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[287].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[288].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[290].Value = ((double)(Original_MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[289].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[290].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[292].Value = ((double)(Original_OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[291].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[292].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[294].Value = ((double)(Original_ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[293].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[294].Value = global::System.DBNull.Value;
            }
            // VelocityLimit values at arguments 148 to 152 fill slots 295 to 304.
            if ((Original_MinVelocityLimit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[296].Value = ((double)(Original_MinVelocityLimit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[295].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[296].Value = global::System.DBNull.Value;
            }
            if ((Original_NormVelocityLimit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[298].Value = ((double)(Original_NormVelocityLimit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[297].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[298].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxVelocityLimit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[300].Value = ((double)(Original_MaxVelocityLimit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[299].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[300].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherVelocityLimit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[302].Value = ((double)(Original_OtherVelocityLimit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[301].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[302].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffVelocityLimit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[304].Value = ((double)(Original_ShutOffVelocityLimit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[303].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[304].Value = global::System.DBNull.Value;
            }
            // InletSpecVol values at arguments 153 to 157 fill slots 305 to 314, with
            // InletSpecVolUOM, argument 158, at 315 and 316. The OutletSpecVol group near the end
            // has no unit string of its own.
            if ((Original_MinInletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[306].Value = ((double)(Original_MinInletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[305].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[306].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[308].Value = ((double)(Original_NormInletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[307].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[308].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[310].Value = ((double)(Original_MaxInletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[309].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[310].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[312].Value = ((double)(Original_OtherInletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[311].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[312].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[314].Value = ((double)(Original_ShutOffInletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[313].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[314].Value = global::System.DBNull.Value;
            }
            // InletSpecVolUOM, argument 158, takes slots 315 and 316.
            if ((Original_InletSpecVolUOM == null)) {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[316].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[315].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[316].Value = ((string)(Original_InletSpecVolUOM));
            }
            // OutletTemp values at arguments 159 to 163 fill slots 317 to 326. No unit argument
            // follows them.
            if ((Original_MinOutletTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[318].Value = ((double)(Original_MinOutletTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[317].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[318].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[320].Value = ((double)(Original_NormOutletTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[319].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[320].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[322].Value = ((double)(Original_MaxOutletTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[321].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[322].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[324].Value = ((double)(Original_OtherOutletTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[323].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[324].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletTemp.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[326].Value = ((double)(Original_ShutOffOutletTemp.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[325].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[326].Value = global::System.DBNull.Value;
            }
            // MachNo values are strings at arguments 164 to 168, in slots 327 to 336.
            if ((Original_MinMachNo == null)) {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[328].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[327].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[328].Value = ((string)(Original_MinMachNo));
            }
            if ((Original_NormMachNo == null)) {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[330].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[329].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[330].Value = ((string)(Original_NormMachNo));
            }
            if ((Original_MaxMachNo == null)) {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[332].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[331].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[332].Value = ((string)(Original_MaxMachNo));
            }
            if ((Original_OtherMachNo == null)) {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[334].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[333].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[334].Value = ((string)(Original_OtherMachNo));
            }
            // ShutOffMachNo, argument 168, writes slots 335 and 336, the last pair before the run
            // of plain bools.
            if ((Original_ShutOffMachNo == null)) {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[336].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[335].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[336].Value = ((string)(Original_ShutOffMachNo));
            }
            // Arguments 169 to 194 are 26 non-nullable bools, written without branches to slots
            // 337 to 388. Each flag is fixed at 0 because a bool always has a value. Worked check:
            // MinIsBackPressureUsed is argument 169, so it goes to 2·169−1 = 337 and 338.
            this.Adapter.DeleteCommand.Parameters[337].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[338].Value = ((bool)(Original_MinIsBackPressureUsed));
            this.Adapter.DeleteCommand.Parameters[339].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[340].Value = ((bool)(Original_NormIsBackPressureUsed));
            this.Adapter.DeleteCommand.Parameters[341].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[342].Value = ((bool)(Original_MaxIsBackPressureUsed));
            this.Adapter.DeleteCommand.Parameters[343].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[344].Value = ((bool)(Original_OtherIsBackPressureUsed));
            this.Adapter.DeleteCommand.Parameters[345].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[346].Value = ((bool)(Original_ShutOffIsBackPressureUsed));
            // The IsCustom vapour-pressure bools, arguments 174 to 178, take slots 347 to 356.
            this.Adapter.DeleteCommand.Parameters[347].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[348].Value = ((bool)(Original_IsCustomMinVapourPress));
            this.Adapter.DeleteCommand.Parameters[349].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[350].Value = ((bool)(Original_IsCustomNormVapourPress));
            this.Adapter.DeleteCommand.Parameters[351].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[352].Value = ((bool)(Original_IsCustomMaxVapourPress));
            this.Adapter.DeleteCommand.Parameters[353].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[354].Value = ((bool)(Original_IsCustomOtherVapourPress));
            this.Adapter.DeleteCommand.Parameters[355].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[356].Value = ((bool)(Original_IsCustomShutOffVapourPress));
            // The IsCustom viscosity bools, arguments 179 to 183, take slots 357 to 366.
            this.Adapter.DeleteCommand.Parameters[357].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[358].Value = ((bool)(Original_IsCustomMinViscosity));
            this.Adapter.DeleteCommand.Parameters[359].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[360].Value = ((bool)(Original_IsCustomNormViscosity));
            this.Adapter.DeleteCommand.Parameters[361].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[362].Value = ((bool)(Original_IsCustomMaxViscosity));
            this.Adapter.DeleteCommand.Parameters[363].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[364].Value = ((bool)(Original_IsCustomOtherViscosity));
            this.Adapter.DeleteCommand.Parameters[365].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[366].Value = ((bool)(Original_IsCustomShutOffViscosity));
            // The IsCustom LiquidGF bools, arguments 184 to 188, take slots 367 to 376.
            this.Adapter.DeleteCommand.Parameters[367].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[368].Value = ((bool)(Original_IsCustomMinLiquidGF));
            this.Adapter.DeleteCommand.Parameters[369].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[370].Value = ((bool)(Original_IsCustomNormLiquidGF));
            this.Adapter.DeleteCommand.Parameters[371].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[372].Value = ((bool)(Original_IsCustomMaxLiquidGF));
            this.Adapter.DeleteCommand.Parameters[373].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[374].Value = ((bool)(Original_IsCustomOtherLiquidGF));
            this.Adapter.DeleteCommand.Parameters[375].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[376].Value = ((bool)(Original_IsCustomShutOffLiquidGF));
            // bNoServiceData, argument 189, sits between the LiquidGF and CompressFactor bools at
            // slots 377 and 378. Its flag is fixed at 0 like the others.
            this.Adapter.DeleteCommand.Parameters[377].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[378].Value = ((bool)(Original_bNoServiceData));
            // The IsCustom CompressFactor bools, arguments 190 to 194, take slots 379 to 388,
            // ending the bool run.
            this.Adapter.DeleteCommand.Parameters[379].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[380].Value = ((bool)(Original_IsCustomMinCompressFactor));
            this.Adapter.DeleteCommand.Parameters[381].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[382].Value = ((bool)(Original_IsCustomNormCompressFactor));
            this.Adapter.DeleteCommand.Parameters[383].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[384].Value = ((bool)(Original_IsCustomMaxCompressFactor));
            this.Adapter.DeleteCommand.Parameters[385].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[386].Value = ((bool)(Original_IsCustomOtherCompressFactor));
            this.Adapter.DeleteCommand.Parameters[387].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[388].Value = ((bool)(Original_IsCustomShutOffCompressFactor));
            // OutletSpecVol values at arguments 195 to 199 fill slots 389 to 398. Nullable numbers
            // return to the HasValue branch here.
            if ((Original_MinOutletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[389].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[390].Value = ((double)(Original_MinOutletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[389].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[390].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[391].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[392].Value = ((double)(Original_NormOutletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[391].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[392].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[393].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[394].Value = ((double)(Original_MaxOutletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[393].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[394].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[395].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[396].Value = ((double)(Original_OtherOutletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[395].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[396].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletSpecVol.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[397].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[398].Value = ((double)(Original_ShutOffOutletSpecVol.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[397].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[398].Value = global::System.DBNull.Value;
            }
            // OrgOutletPress values at arguments 200 to 204 fill slots 399 to 408. They are sent
            // alongside the OutletPress values at 31 to 40, so both sets of originals reach the
            // command.
            if ((Original_OrgMinOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[399].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[400].Value = ((double)(Original_OrgMinOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[399].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[400].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgNormOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[401].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[402].Value = ((double)(Original_OrgNormOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[401].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[402].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgMaxOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[403].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[404].Value = ((double)(Original_OrgMaxOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[403].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[404].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgOtherOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[405].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[406].Value = ((double)(Original_OrgOtherOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[405].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[406].Value = global::System.DBNull.Value;
            }
            if ((Original_OrgShutOffOutletPress.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[407].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[408].Value = ((double)(Original_OrgShutOffOutletPress.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[407].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[408].Value = global::System.DBNull.Value;
            }
            // IsKV, argument 205, is a plain bool at slots 409 and 410, with its flag fixed at 0.
            this.Adapter.DeleteCommand.Parameters[409].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[410].Value = ((bool)(Original_IsKV));
            // KV values at arguments 206 to 210 fill slots 411 to 420. A MinKV of 3.0 gives
            // Parameters[411] = 0 and Parameters[412] = 3.0.
            if ((Original_MinKV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[411].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[412].Value = ((double)(Original_MinKV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[411].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[412].Value = global::System.DBNull.Value;
            }
            if ((Original_NormKV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[413].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[414].Value = ((double)(Original_NormKV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[413].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[414].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxKV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[415].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[416].Value = ((double)(Original_MaxKV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[415].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[416].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherKV.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[417].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[418].Value = ((double)(Original_OtherKV.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[417].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[418].Value = global::System.DBNull.Value;
            }
            // ShutOffKv is the last argument, number 210, so it writes 2·210−1 = 419 and 2·210 =
            // 420. DeleteCommand must therefore hold at least 421 parameters in this order;
            // otherwise an index assignment throws before the command is executed.
            if ((Original_ShutOffKv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[419].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[420].Value = ((double)(Original_ShutOffKv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[419].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[420].Value = global::System.DBNull.Value;
            }
            // The state is recorded before anything is opened, so the finally block can return the
            // connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. For example, Closed (0) & Open (1) gives 0, which is not Open, so
            // Open() is called; a state such as Open | Executing keeps the bit and is not
            // reopened.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open() throws, the exception leaves the method before the try block, so the
                // finally below does not run; the connection never opened, so there is nothing for
                // it to close.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // The try/finally makes the connection rule hold even when the command throws: the
            // finally runs and the exception then propagates to the caller unchanged.
            try {
                // ExecuteNonQuery runs the command with the 421 values set above and returns the
                // affected-row count, which the method passes back as is. A result of 0 means no
                // row was removed.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was Closed on entry is closed here. A caller who opened
                // the connection beforehand, for instance to run several adapter calls on it,
                // still finds it open afterwards.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591

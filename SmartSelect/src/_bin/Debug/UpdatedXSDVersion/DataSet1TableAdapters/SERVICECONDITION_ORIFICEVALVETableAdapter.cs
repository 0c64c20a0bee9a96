/*
 * Writes one row of pressures, flow coefficients, velocities, travel, sound, Mach and
 * flow-condition results back to the database through the adapter's single parameterised update
 * command. The Update method takes every column twice: first the new values, then the values the
 * row had when it was read. It copies them by position into the command's parameter collection and
 * turns every null into DBNull.Value. Each original value after LineIndexId also sets a companion
 * 0/1 flag in the slot before it, which records whether that original was null. The method then
 * opens the command's connection if it is not already open, runs the command once, closes the
 * connection again only if it was closed on entry, and returns the affected-row count.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class SERVICECONDITION_ORIFICEVALVETableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method by default.
        /// DataObjectMethod with Update and true marks it as the default update method that
        /// data-binding designers offer for this component. Renaming it or changing its parameter
        /// list can therefore break bindings that were set up against the current signature, even
        /// though nothing in this class would fail to build.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<short> LineIndexId, System.Nullable<int> Lineid, System.Nullable<int> Revision, System.Nullable<double> MinInletPress, System.Nullable<double> NormInletPress, System.Nullable<double> MaxInletPress, System.Nullable<double> OtherInletPress, System.Nullable<double> ShutOffInletPress, System.Nullable<double> MinOutletPress, System.Nullable<double> NormOutletPress, System.Nullable<double> MaxOutletPress, System.Nullable<double> OtherOutletPress, System.Nullable<double> ShutOffOutletPress, System.Nullable<double> MinPressDrop, System.Nullable<double> NormPressDrop, System.Nullable<double> MaxPressDrop, System.Nullable<double> OtherPressDrop, System.Nullable<double> ShutOffPressDrop, System.Nullable<double> MinRequiredCV, System.Nullable<double> NormRequiredCV, System.Nullable<double> MaxRequiredCV, System.Nullable<double> OtherRequiredCV, System.Nullable<double> ShutOffRequiredCV, string MinTravel, string NormTravel, string MaxTravel, string OtherTravel, string ShutOffTravel, string MinSoundLVL, string NormSoundLVL, string MaxSoundLVL, string OtherSoundLVL, string ShutOffSoundLVL, string MinCalcVelocity, string NormCalcVelocity, string MaxCalcVelocity, string OtherCalcVelocity, string ShutOffCalcVelocity, string Warning1, string Warning2, string Warning3, string Warning4, string Warning5, string Recommendation1, string Recommendation2, string Recommendation3, string Recommendation4, string Recommendation5, System.Nullable<double> MinInletVelocity, System.Nullable<double> NormInletVelocity, System.Nullable<double> MaxInletVelocity, System.Nullable<double> OtherInletVelocity, System.Nullable<double> ShutOffInletVelocity, System.Nullable<double> MinBodyVelocity, System.Nullable<double> NormBodyVelocity, System.Nullable<double> MaxBodyVelocity, System.Nullable<double> OtherBodyVelocity, System.Nullable<double> ShutOffBodyVelocity, System.Nullable<double> MinOutletVelocity, System.Nullable<double> NormOutletVelocity, System.Nullable<double> MaxOutletVelocity, System.Nullable<double> OtherOutletVelocity, System.Nullable<double> ShutOffOutletVelocity, string MinMachNo, string NormMachNo, string MaxMachNo, string OtherMachNo, string ShutOffMachNo, string MinFlowCondition, string NormFlowCondition, string MaxFlowCondition, string OtherFlowCondition, string ShutOffFlowCondition, System.Nullable<double> MinXT, System.Nullable<double> NormXT, System.Nullable<double> MaxXT, System.Nullable<double> OtherXT, System.Nullable<double> ShutOffXT, System.Nullable<short> Original_LineIndexId, System.Nullable<int> Original_Lineid, System.Nullable<int> Original_Revision, System.Nullable<double> Original_MinInletPress, System.Nullable<double> Original_NormInletPress, System.Nullable<double> Original_MaxInletPress, System.Nullable<double> Original_OtherInletPress, System.Nullable<double> Original_ShutOffInletPress, System.Nullable<double> Original_MinOutletPress, System.Nullable<double> Original_NormOutletPress, System.Nullable<double> Original_MaxOutletPress, System.Nullable<double> Original_OtherOutletPress, System.Nullable<double> Original_ShutOffOutletPress, System.Nullable<double> Original_MinPressDrop, System.Nullable<double> Original_NormPressDrop, System.Nullable<double> Original_MaxPressDrop, System.Nullable<double> Original_OtherPressDrop, System.Nullable<double> Original_ShutOffPressDrop, System.Nullable<double> Original_MinRequiredCV, System.Nullable<double> Original_NormRequiredCV, System.Nullable<double> Original_MaxRequiredCV, System.Nullable<double> Original_OtherRequiredCV, System.Nullable<double> Original_ShutOffRequiredCV, string Original_MinTravel, string Original_NormTravel, string Original_MaxTravel, string Original_OtherTravel, string Original_ShutOffTravel, string Original_MinSoundLVL, string Original_NormSoundLVL, string Original_MaxSoundLVL, string Original_OtherSoundLVL, string Original_ShutOffSoundLVL, string Original_MinCalcVelocity, string Original_NormCalcVelocity, string Original_MaxCalcVelocity, string Original_OtherCalcVelocity, string Original_ShutOffCalcVelocity, string Original_Recommendation1, string Original_Recommendation2, string Original_Recommendation3, string Original_Recommendation4, string Original_Recommendation5, System.Nullable<double> Original_MinInletVelocity, System.Nullable<double> Original_NormInletVelocity, System.Nullable<double> Original_MaxInletVelocity, System.Nullable<double> Original_OtherInletVelocity, System.Nullable<double> Original_ShutOffInletVelocity, System.Nullable<double> Original_MinBodyVelocity, System.Nullable<double> Original_NormBodyVelocity, System.Nullable<double> Original_MaxBodyVelocity, System.Nullable<double> Original_OtherBodyVelocity, System.Nullable<double> Original_ShutOffBodyVelocity, System.Nullable<double> Original_MinOutletVelocity, System.Nullable<double> Original_NormOutletVelocity, System.Nullable<double> Original_MaxOutletVelocity, System.Nullable<double> Original_OtherOutletVelocity, System.Nullable<double> Original_ShutOffOutletVelocity, string Original_MinMachNo, string Original_NormMachNo, string Original_MaxMachNo, string Original_OtherMachNo, string Original_ShutOffMachNo, string Original_MinFlowCondition, string Original_NormFlowCondition, string Original_MaxFlowCondition, string Original_OtherFlowCondition, string Original_ShutOffFlowCondition, System.Nullable<double> Original_MinXT, System.Nullable<double> Original_NormXT, System.Nullable<double> Original_MaxXT, System.Nullable<double> Original_OtherXT, System.Nullable<double> Original_ShutOffXT) {
            // Slots 0 to 77 take the new values in exactly the argument order. Slots 0 to 2 hold
            // the three integer columns, 3 to 22 the pressures, pressure drops and required CV
            // values, 23 to 47 the text columns, 48 to 62 the velocities, 63 to 72 the Mach and
            // flow-condition text, and 73 to 77 the XT values. Every slot is assigned on every
            // call, so no value is left over from an earlier call.
            if ((LineIndexId.HasValue == true)) {
                // The cast unwraps the Nullable and boxes a short, so the parameter's Value holds
                // a short and not an int. For example, LineIndexId = 5 stores (short)5 in slot 0.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // DBNull.Value, not a null reference, is how ADO.NET sends a database NULL. A
                // LineIndexId with no value therefore writes NULL into its column rather than
                // leaving the parameter without a value.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes to slot 1 as a boxed int. The same HasValue test chooses between the
            // unwrapped value and DBNull.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision fills slot 2, the last of the three integer slots. Slot 3 onward holds
            // doubles.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // The twenty double columns from MinInletPress to ShutOffRequiredCV fill slots 3 to 22
            // in blocks of five. Within each block the order is always Min, Norm, Max, Other,
            // ShutOff, so MinInletPress is slot 3 and ShutOffInletPress is slot 7.
            if ((MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((double)(MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // MaxInletPress is the third member of its block, at slot 3 + 2 = 5. The Min, Norm,
            // Max, Other, ShutOff offsets 0 to 4 hold in every five-column block below.
            if ((MaxInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(MaxInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((OtherInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(OtherInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // ShutOffInletPress closes the inlet-pressure block at slot 7. The next block starts
            // at 8.
            if ((ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // The outlet-pressure block occupies slots 8 to 12, with MinOutletPress at 8 and
            // ShutOffOutletPress at 12.
            if ((MinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(MinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((NormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(NormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(MaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(OtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // The pressure-drop block occupies slots 13 to 17. A null NormPressDrop, for example,
            // puts DBNull into slot 14 while the other four slots keep their own values.
            if ((MinPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(MinPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((NormPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(NormPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((MaxPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(MaxPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((OtherPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((double)(OtherPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((double)(ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // The required-CV block occupies slots 18 to 22. ShutOffRequiredCV at slot 22 is the
            // last numeric new value before the text columns begin.
            if ((MinRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(MinRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((NormRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(NormRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((MaxRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(MaxRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((OtherRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(OtherRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // String columns test for a null reference instead of HasValue, and the branches are
            // in the reverse order of the numeric ones. Only a null reference becomes DBNull; any
            // other string, including an empty one, is sent as given. Slots 23 to 27 take the five
            // Travel values.
            if ((MinTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                // The string is stored without any trimming, length check or conversion. Any limit
                // on its length is left to the command and the database.
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(MinTravel));
            }
            if ((NormTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(NormTravel));
            }
            if ((MaxTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(MaxTravel));
            }
            if ((OtherTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(OtherTravel));
            }
            if ((ShutOffTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(ShutOffTravel));
            }
            // The SoundLVL texts take slots 28 to 32, again in Min, Norm, Max, Other, ShutOff
            // order.
            if ((MinSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(MinSoundLVL));
            }
            if ((NormSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(NormSoundLVL));
            }
            if ((MaxSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(MaxSoundLVL));
            }
            if ((OtherSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(OtherSoundLVL));
            }
            if ((ShutOffSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(ShutOffSoundLVL));
            }
            // The CalcVelocity texts take slots 33 to 37. They are passed as strings, unlike the
            // inlet, body and outlet velocities further down, which are doubles.
            if ((MinCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(MinCalcVelocity));
            }
            if ((NormCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(NormCalcVelocity));
            }
            if ((MaxCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(MaxCalcVelocity));
            }
            if ((OtherCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(OtherCalcVelocity));
            }
            if ((ShutOffCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(ShutOffCalcVelocity));
            }
            // Warning1 to Warning5 fill slots 38 to 42. They appear only among the new values: the
            // original-value half of the list has no Warning arguments, so no flag or value slot
            // after 78 corresponds to them.
            if ((Warning1 == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(Warning1));
            }
            // Warning2 goes to slot 39. The numbered text columns map to consecutive slots, so
            // WarningN sits at 37 + N.
            if ((Warning2 == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(Warning5));
            }
            // Recommendation1 to Recommendation5 fill slots 43 to 47, so RecommendationN sits at
            // 42 + N. Unlike the Warnings, these also appear among the originals, at slots 153 to
            // 162.
            if ((Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(Recommendation5));
            }
            // The fifteen velocity doubles fill slots 48 to 62 in three blocks of five. Inlet
            // velocity takes 48 to 52.
            if ((MinInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(MinInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((NormInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(NormInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((MaxInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((double)(MaxInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((OtherInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((double)(OtherInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // The body-velocity block takes slots 53 to 57. NormBodyVelocity is at 54.
            if ((MinBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((double)(MinBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((NormBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(NormBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((MaxBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((double)(MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((OtherBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((double)(OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // The outlet-velocity block takes slots 58 to 62. ShutOffOutletVelocity at 62 ends the
            // numeric velocities.
            if ((MinOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((double)(MinOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((NormOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((double)(NormOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((double)(OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((double)(ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // MachNo values are strings here, not doubles, and take slots 63 to 67. A null
            // MinMachNo gives DBNull at 63.
            if ((MinMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(MinMachNo));
            }
            if ((NormMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(NormMachNo));
            }
            if ((MaxMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(MaxMachNo));
            }
            if ((OtherMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(OtherMachNo));
            }
            if ((ShutOffMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(ShutOffMachNo));
            }
            // The FlowCondition texts take slots 68 to 72, following the same null-to-DBNull rule
            // as the other string columns.
            if ((MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(ShutOffFlowCondition));
            }
            // The XT doubles take slots 73 to 77, the last block of new values.
            if ((MinXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((double)(MinXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((NormXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((double)(NormXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MaxXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((double)(MaxXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((OtherXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((double)(OtherXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // ShutOffXT at slot 77 is the final new value. Slot 78 begins the original values, so
            // moving any assignment above would shift every later position.
            if ((ShutOffXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((double)(ShutOffXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // Original_LineIndexId is the only original value that takes a single slot with no
            // null flag. A null here simply puts DBNull into slot 78, and the first flagged pair
            // starts at 79.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // From here each original value takes two adjacent slots: a flag at 79 + 2k and the
            // value at 80 + 2k, where k counts the originals after LineIndexId from 0.
            // Original_Lineid is k = 0, so it uses slots 79 and 80. Original_ShutOffXT is k = 71,
            // so it uses slots 221 and 222.
            if ((Original_Lineid.HasValue == true)) {
                // Flag 0 means the original had a value. It is stored as a boxed int object, not
                // as a bool.
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((int)(Original_Lineid.Value));
            }
            else {
                // Flag 1 marks a null original and is always paired with DBNull in the value slot.
                // The two slots therefore always agree: 0 goes with a real value, 1 goes with
                // DBNull.
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // Original_Revision is k = 1, giving flag slot 81 and value slot 82.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            // Original_MinInletPress is k = 2, so its flag is at 79 + 4 = 83 and its value at 84.
            // The original inlet pressures span slots 83 to 92.
            if ((Original_MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((double)(Original_MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(Original_NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // Original_MaxInletPress is k = 4, so its flag is at 87 and its value at 88.
            if ((Original_MaxInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(Original_MaxInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((double)(Original_OtherInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Original_ShutOffInletPress is k = 6, using slots 91 and 92.
            if ((Original_ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((double)(Original_ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // The original outlet pressures span slots 93 to 102, with flags on the odd slots and
            // values on the even ones.
            if ((Original_MinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((double)(Original_MinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((double)(Original_NormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((double)(Original_MaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((double)(Original_OtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((double)(Original_ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // The original pressure drops span slots 103 to 112. A null Original_MinPressDrop sets
            // slot 103 to 1 and slot 104 to DBNull.
            if ((Original_MinPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((double)(Original_MinPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_NormPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(Original_NormPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((double)(Original_MaxPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((double)(Original_OtherPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((double)(Original_ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            // The original required-CV values span slots 113 to 122. Original_ShutOffRequiredCV at
            // 121/122 is the last numeric pair before the text originals.
            if ((Original_MinRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((double)(Original_MinRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((double)(Original_NormRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((double)(Original_MaxRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((double)(Original_OtherRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((double)(Original_ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // String originals test for null first, the reverse of the numeric branches, but they
            // produce the same pairing. Null gives flag 1 with DBNull; any non-null string,
            // including an empty one, gives flag 0 with the string. The original Travel values
            // take slots 123 to 132.
            if ((Original_MinTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                // Flag 0 goes with the given string. Both slots are set in each branch, so neither
                // keeps a value from a previous call.
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_MinTravel));
            }
            if ((Original_NormTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_NormTravel));
            }
            if ((Original_MaxTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_MaxTravel));
            }
            if ((Original_OtherTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_OtherTravel));
            }
            if ((Original_ShutOffTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_ShutOffTravel));
            }
            // The original SoundLVL values take slots 133 to 142. Original_MinSoundLVL is k = 27,
            // and 79 + 54 = 133.
            if ((Original_MinSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_MinSoundLVL));
            }
            if ((Original_NormSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_NormSoundLVL));
            }
            if ((Original_MaxSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_MaxSoundLVL));
            }
            if ((Original_OtherSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_OtherSoundLVL));
            }
            if ((Original_ShutOffSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_ShutOffSoundLVL));
            }
            // The original CalcVelocity values take slots 143 to 152.
            if ((Original_MinCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_MinCalcVelocity));
            }
            if ((Original_NormCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_NormCalcVelocity));
            }
            if ((Original_MaxCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_MaxCalcVelocity));
            }
            if ((Original_OtherCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_OtherCalcVelocity));
            }
            if ((Original_ShutOffCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_ShutOffCalcVelocity));
            }
            // The original Recommendation values take slots 153 to 162. They follow the
            // CalcVelocity pairs directly because the originals have no Warning entries, so the
            // original slots no longer line up with the new-value order by a fixed offset.
            if ((Original_Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((string)(Original_Recommendation1));
            }
            if ((Original_Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_Recommendation2));
            }
            if ((Original_Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_Recommendation3));
            }
            if ((Original_Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((string)(Original_Recommendation4));
            }
            // Original_Recommendation5 uses slots 161 and 162. The next pair switches back to
            // nullable doubles.
            if ((Original_Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(Original_Recommendation5));
            }
            // The original inlet velocities are doubles again and take slots 163 to 172.
            // Original_MinInletVelocity is k = 42, and 79 + 84 = 163.
            if ((Original_MinInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((double)(Original_MinInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((double)(Original_NormInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((double)(Original_MaxInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((double)(Original_OtherInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((double)(Original_ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            // The original body velocities take slots 173 to 182.
            if ((Original_MinBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((double)(Original_MinBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((Original_NormBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((double)(Original_NormBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((double)(Original_MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((double)(Original_OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((double)(Original_ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            // The original outlet velocities take slots 183 to 192. Original_ShutOffOutletVelocity
            // uses 191 and 192.
            if ((Original_MinOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((double)(Original_MinOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((double)(Original_NormOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((double)(Original_MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((double)(Original_OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((double)(Original_ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            // The original MachNo strings take slots 193 to 202 and follow the null-first string
            // pattern.
            if ((Original_MinMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((string)(Original_MinMachNo));
            }
            if ((Original_NormMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((string)(Original_NormMachNo));
            }
            if ((Original_MaxMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(Original_MaxMachNo));
            }
            if ((Original_OtherMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((string)(Original_OtherMachNo));
            }
            if ((Original_ShutOffMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[202].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[201].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[202].Value = ((string)(Original_ShutOffMachNo));
            }
            // The original FlowCondition strings take slots 203 to 212.
            if ((Original_MinFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[204].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[203].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[204].Value = ((string)(Original_MinFlowCondition));
            }
            if ((Original_NormFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[206].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[205].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[206].Value = ((string)(Original_NormFlowCondition));
            }
            if ((Original_MaxFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[208].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[207].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[208].Value = ((string)(Original_MaxFlowCondition));
            }
            if ((Original_OtherFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[210].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[209].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[210].Value = ((string)(Original_OtherFlowCondition));
            }
            if ((Original_ShutOffFlowCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[212].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[211].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[212].Value = ((string)(Original_ShutOffFlowCondition));
            }
            // The original XT doubles take slots 213 to 222, the final block.
            if ((Original_MinXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[214].Value = ((double)(Original_MinXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[213].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[214].Value = global::System.DBNull.Value;
            }
            if ((Original_NormXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[216].Value = ((double)(Original_NormXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[215].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[216].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[218].Value = ((double)(Original_MaxXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[217].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[218].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[220].Value = ((double)(Original_OtherXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[219].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[220].Value = global::System.DBNull.Value;
            }
            // Original_ShutOffXT fills slots 221 and 222, the highest indexes used. The command's
            // parameter collection must hold at least 223 entries in exactly this order, since
            // every slot is addressed by position and never by name.
            if ((Original_ShutOffXT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[222].Value = ((double)(Original_ShutOffXT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[221].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[222].Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open so the finally block can tell whether this
            // method opened the connection. Reading the state after opening would always show
            // Open, and the connection would never be closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The bitwise test checks only the Open bit of the ConnectionState flags rather than
            // testing for equality. A state of Open combined with Executing, which is 1 | 4 = 5,
            // gives 5 & 1 = 1 and skips Open. A Closed state of 0 gives 0 & 1 = 0 and opens the
            // connection.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try block. If it throws, the finally block never
                // runs, nothing needs closing, and the exception goes to the caller.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the update once and returns the number of rows the provider
                // reports as affected. A result of 0 means this call changed no row.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was Closed on entry is closed again; one the caller
                // already had open stays open, so several calls can share it. Because this runs in
                // finally, the close also happens when ExecuteNonQuery throws. For example, a
                // Closed entry state is opened, used and closed, while an Open entry state is used
                // and left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591

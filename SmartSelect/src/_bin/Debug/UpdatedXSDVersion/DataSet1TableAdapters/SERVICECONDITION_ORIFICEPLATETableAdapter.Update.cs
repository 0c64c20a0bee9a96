/*
 * Writes one row's edited values back to the database through the adapter's update command and
 * reports how many rows the command changed. The single Update method fills the command's
 * parameter collection strictly by position: 81 new column values go into slots 0 to 80, then 76
 * original values into slots 81 to 231, and every original after the first takes two slots, a flag
 * followed by the value. Null arguments become DBNull throughout. Once all 232 slots are set, it
 * opens the command's connection if it is not already open, runs the command once, closes the
 * connection again only if it was closed beforehand, and returns the affected-row count.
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
    public partial class SERVICECONDITION_ORIFICEPLATETableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Takes the new value of every column first and then the original values, all in the same
        /// column order, and returns the row count from ExecuteNonQuery. The data-object attribute
        /// marks this as the default update method for designers that bind to the adapter.
        /// Arguments map to parameters by position alone, so reordering the signature or the
        /// command's parameter list without the other silently writes values into the wrong
        /// columns. A result of zero means the command changed no rows. The method neither checks
        /// for that nor throws on it, so callers that need the row to exist must test the returned
        /// number themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<short> LineIndexId, global::System.Nullable<int> Lineid, global::System.Nullable<int> Revision, global::System.Nullable<double> MinInletPress, global::System.Nullable<double> NormInletPress, global::System.Nullable<double> MaxInletPress, global::System.Nullable<double> OtherInletPress, global::System.Nullable<double> ShutOffInletPress, global::System.Nullable<double> MinOutletPress, global::System.Nullable<double> NormOutletPress, global::System.Nullable<double> MaxOutletPress, global::System.Nullable<double> OtherOutletPress, global::System.Nullable<double> ShutOffOutletPress, global::System.Nullable<double> MinPressDrop, global::System.Nullable<double> NormPressDrop, global::System.Nullable<double> MaxPressDrop, global::System.Nullable<double> OtherPressDrop, global::System.Nullable<double> ShutOffPressDrop, global::System.Nullable<double> MinRequiredCV, global::System.Nullable<double> NormRequiredCV, global::System.Nullable<double> MaxRequiredCV, global::System.Nullable<double> OtherRequiredCV, global::System.Nullable<double> ShutOffRequiredCV, string MinTravel, string NormTravel, string MaxTravel, string OtherTravel, string ShutOffTravel, string MinSoundLVL, string NormSoundLVL, string MaxSoundLVL, string OtherSoundLVL, string ShutOffSoundLVL, string MinCalcVelocity, string NormCalcVelocity, string MaxCalcVelocity, string OtherCalcVelocity, string ShutOffCalcVelocity, string Warning1, string Warning2, string Warning3, string Warning4, string Warning5, string Recommendation1, string Recommendation2, string Recommendation3, string Recommendation4, string Recommendation5, global::System.Nullable<double> MinInletVelocity, global::System.Nullable<double> NormInletVelocity, global::System.Nullable<double> MaxInletVelocity, global::System.Nullable<double> OtherInletVelocity, global::System.Nullable<double> ShutOffInletVelocity, global::System.Nullable<double> MinBodyVelocity, global::System.Nullable<double> NormBodyVelocity, global::System.Nullable<double> MaxBodyVelocity, global::System.Nullable<double> OtherBodyVelocity, global::System.Nullable<double> ShutOffBodyVelocity, global::System.Nullable<double> MinOutletVelocity, global::System.Nullable<double> NormOutletVelocity, global::System.Nullable<double> MaxOutletVelocity, global::System.Nullable<double> OtherOutletVelocity, global::System.Nullable<double> ShutOffOutletVelocity, string MinMachNo, string NormMachNo, string MaxMachNo, string OtherMachNo, string ShutOffMachNo, global::System.Nullable<int> MinCompressFactor, global::System.Nullable<int> NormCompressFactor, global::System.Nullable<int> MaxCompressFactor, global::System.Nullable<int> OtherCompressFactor, global::System.Nullable<int> ShutOffCompressFactor, string CalculationMode, global::System.Nullable<int> NoOfPlates, global::System.Nullable<int> OrificePipeSizeId, global::System.Nullable<int> OrificePipeSchId, global::System.Nullable<double> OrificeMaxCv, global::System.Nullable<int> OrificePlateTypeId, string OrificeOrderingCode, string SelectedServCondition, global::System.Nullable<short> Original_LineIndexId, global::System.Nullable<int> Original_Lineid, global::System.Nullable<int> Original_Revision, global::System.Nullable<double> Original_MinInletPress, global::System.Nullable<double> Original_NormInletPress, global::System.Nullable<double> Original_MaxInletPress, global::System.Nullable<double> Original_OtherInletPress, global::System.Nullable<double> Original_ShutOffInletPress, global::System.Nullable<double> Original_MinOutletPress, global::System.Nullable<double> Original_NormOutletPress, global::System.Nullable<double> Original_MaxOutletPress, global::System.Nullable<double> Original_OtherOutletPress, global::System.Nullable<double> Original_ShutOffOutletPress, global::System.Nullable<double> Original_MinPressDrop, global::System.Nullable<double> Original_NormPressDrop, global::System.Nullable<double> Original_MaxPressDrop, global::System.Nullable<double> Original_OtherPressDrop, global::System.Nullable<double> Original_ShutOffPressDrop, global::System.Nullable<double> Original_MinRequiredCV, global::System.Nullable<double> Original_NormRequiredCV, global::System.Nullable<double> Original_MaxRequiredCV, global::System.Nullable<double> Original_OtherRequiredCV, global::System.Nullable<double> Original_ShutOffRequiredCV, string Original_MinTravel, string Original_NormTravel, string Original_MaxTravel, string Original_OtherTravel, string Original_ShutOffTravel, string Original_MinSoundLVL, string Original_NormSoundLVL, string Original_MaxSoundLVL, string Original_OtherSoundLVL, string Original_ShutOffSoundLVL, string Original_MinCalcVelocity, string Original_NormCalcVelocity, string Original_MaxCalcVelocity, string Original_OtherCalcVelocity, string Original_ShutOffCalcVelocity, string Original_Recommendation1, string Original_Recommendation2, string Original_Recommendation3, string Original_Recommendation4, string Original_Recommendation5, global::System.Nullable<double> Original_MinInletVelocity, global::System.Nullable<double> Original_NormInletVelocity, global::System.Nullable<double> Original_MaxInletVelocity, global::System.Nullable<double> Original_OtherInletVelocity, global::System.Nullable<double> Original_ShutOffInletVelocity, global::System.Nullable<double> Original_MinBodyVelocity, global::System.Nullable<double> Original_NormBodyVelocity, global::System.Nullable<double> Original_MaxBodyVelocity, global::System.Nullable<double> Original_OtherBodyVelocity, global::System.Nullable<double> Original_ShutOffBodyVelocity, global::System.Nullable<double> Original_MinOutletVelocity, global::System.Nullable<double> Original_NormOutletVelocity, global::System.Nullable<double> Original_MaxOutletVelocity, global::System.Nullable<double> Original_OtherOutletVelocity, global::System.Nullable<double> Original_ShutOffOutletVelocity, string Original_MinMachNo, string Original_NormMachNo, string Original_MaxMachNo, string Original_OtherMachNo, string Original_ShutOffMachNo, global::System.Nullable<int> Original_MinCompressFactor, global::System.Nullable<int> Original_NormCompressFactor, global::System.Nullable<int> Original_MaxCompressFactor, global::System.Nullable<int> Original_OtherCompressFactor, global::System.Nullable<int> Original_ShutOffCompressFactor, string Original_CalculationMode, global::System.Nullable<int> Original_NoOfPlates, global::System.Nullable<int> Original_OrificePipeSizeId, global::System.Nullable<int> Original_OrificePipeSchId, global::System.Nullable<double> Original_OrificeMaxCv, global::System.Nullable<int> Original_OrificePlateTypeId, string Original_OrificeOrderingCode, string Original_SelectedServCondition) {
            // Each nullable value-type argument is written as its value when HasValue is true and
            // as DBNull.Value otherwise. ADO.NET treats a plain C# null in Parameter.Value
            // differently from DBNull.Value, so DBNull is what carries a database NULL. Because
            // both branches assign the slot, every parameter is overwritten on every call, and no
            // value from an earlier call on the same command can leak into this one.
            if ((LineIndexId.HasValue == true)) {
                // LineIndexId is the only Nullable<short> in the list, and the cast keeps the
                // boxed value a 16-bit short in slot 0. For example, LineIndexId = 3 stores
                // (short)3, while a null LineIndexId stores DBNull in the else branch.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // A missing LineIndexId is sent as a database NULL rather than skipped, because
                // the slot must hold some value before the command runs.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Lineid goes in slot 1 and Revision in slot 2, both as int. Zero is a real value
            // here: Lineid = 0 stores 0, and only a null argument becomes DBNull.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Revision fills slot 2, the last of the three leading identifier slots. The measured
            // service values start at slot 3.
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // The inlet pressures take slots 3 to 7. Like every group of five in this method, they
            // run in the order Min, Norm, Max, Other, ShutOff, so OtherInletPress lands in slot 6
            // and ShutOffInletPress in slot 7.
            if ((MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((double)(MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // NormInletPress is the second member of the inlet-pressure group and fills slot 4.
            // Any double, including zero or a negative value, is passed through without a range
            // check.
            if ((NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((double)(NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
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
            if ((ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // The outlet pressures occupy slots 8 to 12 in the same Min to ShutOff order. For
            // example, MaxOutletPress = 4.2 stores 4.2 in slot 10.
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
            // The pressure-drop values fill slots 13 to 17. The method does not relate them to the
            // inlet and outlet pressures; each argument is stored exactly as given.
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
            // The required CV values take slots 18 to 22 and end the first run of doubles. The
            // string columns begin at slot 23.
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
            // For reference-type arguments the test is inverted: the null check comes first and
            // sends DBNull, and any other string is stored unchanged. The Travel strings occupy
            // slots 23 to 27.
            if ((MinTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                // The string cast changes nothing at run time. Only null maps to DBNull, so a
                // non-null string, including an empty one, is sent as it is.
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
            // The five sound-level values fill slots 28 to 32 and are typed as strings, so the
            // method stores whatever text is passed without parsing or validating it as a number.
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
            // The calculated-velocity strings take slots 33 to 37. They are separate from the
            // numeric inlet, body and outlet velocities that are written later as doubles in slots
            // 48 to 62.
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
            // Warning1 to Warning5 fill slots 38 to 42. These five columns get new values, but no
            // Original_ counterparts appear in the parameter list, so the original-value block
            // later goes straight from calculated velocity to recommendations.
            if ((Warning1 == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(Warning1));
            }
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
            // Recommendation1 to Recommendation5 occupy slots 43 to 47, closing the run of string
            // slots that began at 38.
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
            // The numeric inlet velocities fill slots 48 to 52 as doubles. For example,
            // NormInletVelocity = 1.5 stores 1.5 in slot 49.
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
            // The body velocities take slots 53 to 57. Each null argument becomes DBNull
            // independently, so one group can be partly filled.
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
            // The outlet velocities occupy slots 58 to 62, which completes the fifteen numeric
            // velocity slots that started at 48.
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
            // The Mach number values are strings in slots 63 to 67 and are sent as text exactly as
            // supplied.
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
            // The compress-factor values are Nullable<int> and go in slots 68 to 72. Because the
            // signature takes int, a fractional factor cannot be passed here; the caller must
            // round it before calling.
            if ((MinCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(MinCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((NormCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((int)(NormCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((MaxCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(MaxCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((OtherCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((int)(OtherCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((int)(ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // CalculationMode is a single string in slot 73. A null argument becomes DBNull and
            // any other text is stored unchanged.
            if ((CalculationMode == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(CalculationMode));
            }
            // NoOfPlates fills slot 74 as an int. NoOfPlates = 0 stores 0, which is distinct from
            // a null argument, which stores DBNull.
            if ((NoOfPlates.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(NoOfPlates.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // The pipe size id goes in slot 75 and the pipe schedule id in slot 76, both as int
            // identifiers.
            if ((OrificePipeSizeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(OrificePipeSizeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((OrificePipeSchId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(OrificePipeSchId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            // OrificeMaxCv is a double placed in slot 77, between the integer id slots on either
            // side of it.
            if ((OrificeMaxCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((double)(OrificeMaxCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            // OrificePlateTypeId fills slot 78 as an int.
            if ((OrificePlateTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((int)(OrificePlateTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // OrificeOrderingCode is the string in slot 79.
            if ((OrificeOrderingCode == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(OrificeOrderingCode));
            }
            // SelectedServCondition in slot 80 is the last new value. Slot 81 begins the original
            // values, so the new block uses exactly 81 slots.
            if ((SelectedServCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(SelectedServCondition));
            }
            // Original_LineIndexId is the only original value that uses one slot with no flag
            // beside it. A null argument simply stores DBNull in slot 81.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            // From here on, each original value takes two adjacent slots: an even-numbered flag
            // followed by the value. The k-th paired original therefore uses slots 82 + 2k and 83
            // + 2k. Original_Lineid is k = 0 and uses slots 82 and 83.
            if ((Original_Lineid.HasValue == true)) {
                // A present original value sets its flag to 0. The value is boxed as an int
                // object, regardless of the type of the value slot that follows it.
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((int)(Original_Lineid.Value));
            }
            else {
                // A null original value sets its flag to 1 and its value slot to DBNull. Both
                // slots are written on every path, so the flag and the value always describe the
                // same argument.
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            // Original_Revision uses flag slot 84 and value slot 85. Passing 7, for example, gives
            // slot 84 = 0 and slot 85 = 7.
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            // The original inlet pressures use slots 86 to 95 as five flag/value pairs.
            // Original_MinInletPress = 12.5 gives slot 86 = 0 and slot 87 = 12.5, while a null
            // argument gives slot 86 = 1 and slot 87 = DBNull.
            if ((Original_MinInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((double)(Original_MinInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(Original_NormInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((double)(Original_MaxInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((double)(Original_OtherInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((double)(Original_ShutOffInletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // The original outlet pressures use slots 96 to 105, one pair for each of Min, Norm,
            // Max, Other and ShutOff.
            if ((Original_MinOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((double)(Original_MinOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((double)(Original_NormOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((double)(Original_MaxOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((double)(Original_OtherOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletPress.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((double)(Original_ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // The original pressure-drop pairs take slots 106 to 115. For example,
            // Original_OtherPressDrop fills slots 112 and 113.
            if ((Original_MinPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(Original_MinPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_NormPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((double)(Original_NormPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((double)(Original_MaxPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((double)(Original_OtherPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffPressDrop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((double)(Original_ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // The original required CV pairs occupy slots 116 to 125 and end the first run of
            // double-valued originals.
            if ((Original_MinRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(Original_MinRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_NormRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(Original_NormRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(Original_MaxRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((double)(Original_OtherRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((double)(Original_ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            // For string originals the branches are swapped, with the null case first, but the
            // result is the same: a null argument sets the flag to 1 and the value to DBNull. The
            // Travel pairs use slots 126 to 135.
            if ((Original_MinTravel == null)) {
                // For example, Original_MinTravel = null sets slot 126 to 1 and slot 127 to
                // DBNull.
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                // A non-null Original_MinTravel, even an empty string, sets flag 126 to 0 and puts
                // the text in slot 127.
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_MinTravel));
            }
            if ((Original_NormTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Original_NormTravel));
            }
            if ((Original_MaxTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Original_MaxTravel));
            }
            if ((Original_OtherTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(Original_OtherTravel));
            }
            if ((Original_ShutOffTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((string)(Original_ShutOffTravel));
            }
            // The original sound-level pairs use slots 136 to 145, in the same Min to ShutOff
            // order as the new values.
            if ((Original_MinSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(Original_MinSoundLVL));
            }
            if ((Original_NormSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((string)(Original_NormSoundLVL));
            }
            if ((Original_MaxSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(Original_MaxSoundLVL));
            }
            if ((Original_OtherSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(Original_OtherSoundLVL));
            }
            if ((Original_ShutOffSoundLVL == null)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(Original_ShutOffSoundLVL));
            }
            // The original calculated-velocity pairs use slots 146 to 155. The next pair is
            // Recommendation1, because no original warning values are taken.
            if ((Original_MinCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_MinCalcVelocity));
            }
            if ((Original_NormCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(Original_NormCalcVelocity));
            }
            if ((Original_MaxCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((string)(Original_MaxCalcVelocity));
            }
            if ((Original_OtherCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((string)(Original_OtherCalcVelocity));
            }
            if ((Original_ShutOffCalcVelocity == null)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((string)(Original_ShutOffCalcVelocity));
            }
            // The original recommendation pairs fill slots 156 to 165. Each one is flagged 1 when
            // its argument is null and 0 otherwise.
            if ((Original_Recommendation1 == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((string)(Original_Recommendation1));
            }
            if ((Original_Recommendation2 == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_Recommendation2));
            }
            if ((Original_Recommendation3 == null)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((string)(Original_Recommendation3));
            }
            if ((Original_Recommendation4 == null)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((string)(Original_Recommendation4));
            }
            if ((Original_Recommendation5 == null)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((string)(Original_Recommendation5));
            }
            // The original inlet-velocity pairs use slots 166 to 175 and hold doubles.
            // Original_MaxInletVelocity, for example, fills slots 170 and 171.
            if ((Original_MinInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((double)(Original_MinInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_NormInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((double)(Original_NormInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((double)(Original_MaxInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((double)(Original_OtherInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((double)(Original_ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            // The original body-velocity pairs occupy slots 176 to 185.
            if ((Original_MinBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((double)(Original_MinBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_NormBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((double)(Original_NormBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((double)(Original_MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((double)(Original_OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((double)(Original_ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            // The original outlet-velocity pairs take slots 186 to 195, which completes the thirty
            // velocity slots that began at 166.
            if ((Original_MinOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((double)(Original_MinOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_NormOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((double)(Original_NormOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((double)(Original_MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((double)(Original_OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((double)(Original_ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            // The original Mach number pairs use slots 196 to 205 and hold strings.
            if ((Original_MinMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_MinMachNo));
            }
            if ((Original_NormMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(Original_NormMachNo));
            }
            if ((Original_MaxMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((string)(Original_MaxMachNo));
            }
            if ((Original_OtherMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((string)(Original_OtherMachNo));
            }
            if ((Original_ShutOffMachNo == null)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((string)(Original_ShutOffMachNo));
            }
            // The original compress-factor pairs occupy slots 206 to 215 and hold int values.
            if ((Original_MinCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((int)(Original_MinCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            if ((Original_NormCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((int)(Original_NormCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((int)(Original_MaxCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_OtherCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((int)(Original_OtherCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_ShutOffCompressFactor.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((int)(Original_ShutOffCompressFactor.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            // Original_CalculationMode uses the single pair at slots 216 and 217.
            if ((Original_CalculationMode == null)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((string)(Original_CalculationMode));
            }
            // Original_NoOfPlates uses slots 218 and 219. An original of 0 gives flag 0 with value
            // 0, which stays distinct from a null original, which gives flag 1 with DBNull.
            if ((Original_NoOfPlates.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((int)(Original_NoOfPlates.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            // The original pipe size id uses slots 220 and 221, and the original pipe schedule id
            // that follows uses slots 222 and 223.
            if ((Original_OrificePipeSizeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((int)(Original_OrificePipeSizeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_OrificePipeSchId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((int)(Original_OrificePipeSchId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            // Original_OrificeMaxCv is a double pair at slots 224 and 225. It is stored exactly as
            // passed, with no rounding.
            if ((Original_OrificeMaxCv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((double)(Original_OrificeMaxCv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            // The original plate type id fills slots 226 and 227.
            if ((Original_OrificePlateTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((int)(Original_OrificePlateTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            // The original ordering code uses slots 228 and 229.
            if ((Original_OrificeOrderingCode == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_OrificeOrderingCode));
            }
            // The last pair is slots 230 and 231, so the update command must hold at least 232
            // parameters. Indexing past the end of its collection throws before the command is
            // executed.
            if ((Original_SelectedServCondition == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_SelectedServCondition));
            }
            // The connection state is captured before anything opens it, so that the finally block
            // can return the connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the code tests the Open bit with a mask instead
            // of comparing for equality. A connection that is already Open skips the Open call.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If opening the connection throws, the command never runs and the exception
                // reaches the caller. The parameter values already assigned stay on the command.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // The result variable is declared outside the try block so that the return after the
            // finally block can read it. The exception path never reaches that return.
            int returnValue;
            // There is no catch clause, so a database error propagates to the caller after the
            // finally block has run.
            try {
                // The command runs exactly once, and ExecuteNonQuery gives the number of rows it
                // affected.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed before this call. A connection
                // the caller opened beforehand, for example to run several commands on it, is left
                // open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // This runs on both the success path and the exception path, so a connection
                    // opened by this method is not left open after a failure.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Returns the affected-row count unchanged. Zero means no row was updated, and
            // deciding what to do about that is left to the caller.
            return returnValue;
        }
    }
}

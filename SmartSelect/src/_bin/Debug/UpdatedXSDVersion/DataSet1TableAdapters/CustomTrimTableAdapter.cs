/*
 * Copies one row's new and earlier column values into the adapter's update command and runs that
 * command once. Update is the only member here. It fills 280 positional parameters. Slots 0 to 92
 * take the 93 new column values. Slot 93 takes Original_ID. Slots 94 to 279 take a flag and a
 * value for each column's earlier value. Null arguments become DBNull, and in the earlier-value
 * pairs they also set the flag to 1. The method then opens the command's connection if it is not
 * open, executes, closes the connection again only if it started closed, and returns the
 * affected-row count.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class CustomTrimTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Update takes every column twice: first the values to write, then, with the Original_
        /// prefix, the values the caller last held. It also takes Original_ID, which has no
        /// new-value twin. It copies each argument into the UpdateCommand parameter at a fixed
        /// index, executes the command and returns what ExecuteNonQuery reports. Parameters are
        /// addressed by position, not by name, so arguments and slots must stay aligned. New column
        /// k goes to slot k. Its earlier value goes to slots 94 + 2k (flag) and 95 + 2k (value).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<short> LineIndexId, string CustomValveSize, string CustomTravel, string CustomRatedCV, string TrimType, string Cn, System.Nullable<double> T_10PERC, System.Nullable<double> T_20PERC, System.Nullable<double> T_30PERC, System.Nullable<double> T_40PERC, System.Nullable<double> T_50PERC, System.Nullable<double> T_60PERC, System.Nullable<double> T_70PERC, System.Nullable<double> T_80PERC, System.Nullable<double> T_90PERC, System.Nullable<double> T_100PERC, System.Nullable<double> RC_10PERC, System.Nullable<double> RC_20PERC, System.Nullable<double> RC_30PERC, System.Nullable<double> RC_40PERC, System.Nullable<double> RC_50PERC, System.Nullable<double> RC_60PERC, System.Nullable<double> RC_70PERC, System.Nullable<double> RC_80PERC, System.Nullable<double> RC_90PERC, System.Nullable<double> RC_100PERC, System.Nullable<double> Fl_10PERC, System.Nullable<double> Fl_20PERC, System.Nullable<double> Fl_30PERC, System.Nullable<double> Fl_40PERC, System.Nullable<double> Fl_50PERC, System.Nullable<double> Fl_60PERC, System.Nullable<double> Fl_70PERC, System.Nullable<double> Fl_80PERC, System.Nullable<double> Fl_90PERC, System.Nullable<double> Fl_100PERC, System.Nullable<double> Fd_10PERC, System.Nullable<double> Fd_20PERC, System.Nullable<double> Fd_30PERC, System.Nullable<double> Fd_40PERC, System.Nullable<double> Fd_50PERC, System.Nullable<double> Fd_60PERC, System.Nullable<double> Fd_70PERC, System.Nullable<double> Fd_80PERC, System.Nullable<double> Fd_90PERC, System.Nullable<double> Fd_100PERC, System.Nullable<double> Cv_10PERC, System.Nullable<double> Cv_20PERC, System.Nullable<double> Cv_30PERC, System.Nullable<double> Cv_40PERC, System.Nullable<double> Cv_50PERC, System.Nullable<double> Cv_60PERC, System.Nullable<double> Cv_70PERC, System.Nullable<double> Cv_80PERC, System.Nullable<double> Cv_90PERC, System.Nullable<double> Cv_100PERC, string Kc, System.Nullable<double> Kc_10PERC, System.Nullable<double> Kc_20PERC, System.Nullable<double> Kc_30PERC, System.Nullable<double> Kc_40PERC, System.Nullable<double> Kc_50PERC, System.Nullable<double> Kc_60PERC, System.Nullable<double> Kc_70PERC, System.Nullable<double> Kc_80PERC, System.Nullable<double> Kc_90PERC, System.Nullable<double> Kc_100PERC, bool IsICEChecked, System.Nullable<int> Rangability, string SimilarToo, string MinCtrlCV, string Stage, string NoOfStages, System.Nullable<decimal> ValveModel, string TravelUOM, string DwgDimA, string DwgDimB, string DwgDimC, string DwgDimD, string DwgDimE, string DwgDimF, string DwgDimG, string DwgWeight, System.Nullable<double> Xt_10PERC, System.Nullable<double> Xt_20PERC, System.Nullable<double> Xt_30PERC, System.Nullable<double> Xt_40PERC, System.Nullable<double> Xt_50PERC, System.Nullable<double> Xt_60PERC, System.Nullable<double> Xt_70PERC, System.Nullable<double> Xt_80PERC, System.Nullable<double> Xt_90PERC, System.Nullable<double> Xt_100PERC, int Original_ID, System.Nullable<short> Original_LineIndexId, string Original_CustomValveSize, string Original_CustomTravel, string Original_CustomRatedCV, string Original_TrimType, string Original_Cn, System.Nullable<double> Original_T_10PERC, System.Nullable<double> Original_T_20PERC, System.Nullable<double> Original_T_30PERC, System.Nullable<double> Original_T_40PERC, System.Nullable<double> Original_T_50PERC, System.Nullable<double> Original_T_60PERC, System.Nullable<double> Original_T_70PERC, System.Nullable<double> Original_T_80PERC, System.Nullable<double> Original_T_90PERC, System.Nullable<double> Original_T_100PERC, System.Nullable<double> Original_RC_10PERC, System.Nullable<double> Original_RC_20PERC, System.Nullable<double> Original_RC_30PERC, System.Nullable<double> Original_RC_40PERC, System.Nullable<double> Original_RC_50PERC, System.Nullable<double> Original_RC_60PERC, System.Nullable<double> Original_RC_70PERC, System.Nullable<double> Original_RC_80PERC, System.Nullable<double> Original_RC_90PERC, System.Nullable<double> Original_RC_100PERC, System.Nullable<double> Original_Fl_10PERC, System.Nullable<double> Original_Fl_20PERC, System.Nullable<double> Original_Fl_30PERC, System.Nullable<double> Original_Fl_40PERC, System.Nullable<double> Original_Fl_50PERC, System.Nullable<double> Original_Fl_60PERC, System.Nullable<double> Original_Fl_70PERC, System.Nullable<double> Original_Fl_80PERC, System.Nullable<double> Original_Fl_90PERC, System.Nullable<double> Original_Fl_100PERC, System.Nullable<double> Original_Fd_10PERC, System.Nullable<double> Original_Fd_20PERC, System.Nullable<double> Original_Fd_30PERC, System.Nullable<double> Original_Fd_40PERC, System.Nullable<double> Original_Fd_50PERC, System.Nullable<double> Original_Fd_60PERC, System.Nullable<double> Original_Fd_70PERC, System.Nullable<double> Original_Fd_80PERC, System.Nullable<double> Original_Fd_90PERC, System.Nullable<double> Original_Fd_100PERC, System.Nullable<double> Original_Cv_10PERC, System.Nullable<double> Original_Cv_20PERC, System.Nullable<double> Original_Cv_30PERC, System.Nullable<double> Original_Cv_40PERC, System.Nullable<double> Original_Cv_50PERC, System.Nullable<double> Original_Cv_60PERC, System.Nullable<double> Original_Cv_70PERC, System.Nullable<double> Original_Cv_80PERC, System.Nullable<double> Original_Cv_90PERC, System.Nullable<double> Original_Cv_100PERC, string Original_Kc, System.Nullable<double> Original_Kc_10PERC, System.Nullable<double> Original_Kc_20PERC, System.Nullable<double> Original_Kc_30PERC, System.Nullable<double> Original_Kc_40PERC, System.Nullable<double> Original_Kc_50PERC, System.Nullable<double> Original_Kc_60PERC, System.Nullable<double> Original_Kc_70PERC, System.Nullable<double> Original_Kc_80PERC, System.Nullable<double> Original_Kc_90PERC, System.Nullable<double> Original_Kc_100PERC, bool Original_IsICEChecked, System.Nullable<int> Original_Rangability, string Original_SimilarToo, string Original_MinCtrlCV, string Original_Stage, string Original_NoOfStages, System.Nullable<decimal> Original_ValveModel, string Original_TravelUOM, string Original_DwgDimA, string Original_DwgDimB, string Original_DwgDimC, string Original_DwgDimD, string Original_DwgDimE, string Original_DwgDimF, string Original_DwgDimG, string Original_DwgWeight, System.Nullable<double> Original_Xt_10PERC, System.Nullable<double> Original_Xt_20PERC, System.Nullable<double> Original_Xt_30PERC, System.Nullable<double> Original_Xt_40PERC, System.Nullable<double> Original_Xt_50PERC, System.Nullable<double> Original_Xt_60PERC, System.Nullable<double> Original_Xt_70PERC, System.Nullable<double> Original_Xt_80PERC, System.Nullable<double> Original_Xt_90PERC, System.Nullable<double> Original_Xt_100PERC) {
            // Each nullable value-type argument is tested with HasValue, and only the true branch
            // reads Value. For example, LineIndexId = 7 puts a boxed short 7 into slot 0.
            // LineIndexId = null leaves slot 0 holding DBNull.Value, which ADO.NET sends to the
            // database as NULL.
            if ((LineIndexId.HasValue == true)) {
                // The value written is a boxed short, the same type as the argument's underlying
                // value, so the parameter carries a 16-bit integer and not a wider type.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                // ADO.NET represents a database NULL with DBNull.Value. A parameter whose Value is
                // a plain C# null is treated by providers such as SqlClient as a missing
                // parameter, not as NULL, so the empty case must write DBNull here.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // String arguments are reference types, so they use a null test instead of HasValue.
            // Only null maps to DBNull. Every other string, including one of only spaces, is
            // written exactly as given, so any trimming or blank-to-null conversion has to happen
            // before the call.
            if ((CustomValveSize == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                // The new-value slot number equals the argument's position among the new-value
                // arguments, counting from 0. CustomValveSize is the second argument, so it lands
                // in slot 1.
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(CustomValveSize));
            }
            // CustomTravel, CustomRatedCV and TrimType follow in slots 2, 3 and 4 with the same
            // null-only test. None of them is parsed or checked, so numbers carried in these
            // strings reach the command as text.
            if ((CustomTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(CustomTravel));
            }
            if ((CustomRatedCV == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(CustomRatedCV));
            }
            if ((TrimType == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(TrimType));
            }
            // Cn ends the run of five leading string arguments at slot 5. The next slot, 6, starts
            // the numeric groups. Nothing checks parameter names, so the slot count must keep
            // matching the argument count or every later value shifts by one.
            if ((Cn == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(Cn));
            }
            // Slots 6 to 15 hold the ten T_ values, whose suffixes run from 10PERC to 100PERC in
            // steps of ten. The slot for T_nPERC is 6 + n/10 - 1. For example, T_30PERC goes to 6
            // + 3 - 1 = 8. Each member is tested on its own, so any subset of the ten can be null
            // without affecting the others.
            if ((T_10PERC.HasValue == true)) {
                // Reading Value without the HasValue check would throw InvalidOperationException
                // for an empty Nullable<double>. That is why every value-type block tests before
                // it unwraps.
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(T_10PERC.Value));
            }
            else {
                // An empty T_ entry writes DBNull, not 0. A missing point and a real zero
                // therefore stay distinguishable in the stored row.
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((T_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(T_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((T_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(T_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((T_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(T_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((T_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(T_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((T_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(T_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((T_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(T_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((T_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(T_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((T_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(T_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // T_100PERC is the tenth member, in slot 6 + 10 - 1 = 15. The next group starts at 16
            // with no gap, so each ten-value group begins exactly ten slots after the one before
            // it.
            if ((T_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(T_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // Slots 16 to 25 hold the ten RC_ values in the same suffix order. RC_nPERC goes to 16
            // + n/10 - 1. For example, RC_70PERC lands in 16 + 7 - 1 = 22, the slot its block uses
            // below.
            if ((RC_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((double)(RC_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((RC_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((double)(RC_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RC_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((double)(RC_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((RC_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(RC_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RC_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(RC_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((RC_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(RC_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RC_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(RC_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((RC_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(RC_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((RC_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((double)(RC_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((RC_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((double)(RC_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // Slots 26 to 35 take the Fl_ values. For example, Fl_50PERC maps to 26 + 5 - 1 = 30.
            // As in every numeric group here, the double is passed through unchanged, with no
            // rounding, range check or unit conversion, so the command receives exactly what the
            // caller supplied.
            if ((Fl_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((double)(Fl_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Fl_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((double)(Fl_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Fl_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((double)(Fl_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Fl_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((double)(Fl_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Fl_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((double)(Fl_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Fl_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((double)(Fl_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Fl_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((double)(Fl_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Fl_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((double)(Fl_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Fl_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((double)(Fl_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Fl_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((double)(Fl_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // Fd_ values occupy slots 36 to 45. As a check, Fd_100PERC is the tenth member, so 36
            // + 10 - 1 = 45, the last slot before the Cv_ group.
            if ((Fd_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((double)(Fd_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Fd_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((double)(Fd_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Fd_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((double)(Fd_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Fd_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((double)(Fd_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Fd_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((double)(Fd_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Fd_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((double)(Fd_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Fd_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((double)(Fd_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Fd_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(Fd_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Fd_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((double)(Fd_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Fd_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(Fd_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // The Cv_ group fills slots 46 to 55. These values are doubles, unlike the string
            // CustomRatedCV in slot 3, so a missing entry must be passed as a null
            // Nullable<double>. For example, Cv_20PERC = 1.25 writes 1.25 into slot 47.
            if ((Cv_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((double)(Cv_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Cv_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((double)(Cv_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Cv_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(Cv_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Cv_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((double)(Cv_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Cv_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((double)(Cv_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Cv_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((double)(Cv_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Cv_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(Cv_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Cv_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((double)(Cv_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Cv_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(Cv_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Cv_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((double)(Cv_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // Kc is a string, while the Kc_ group after it is numeric. Slot 56 therefore uses the
            // null test, and slots 57 to 66 use HasValue. The two are independent: Kc can be null
            // while Kc_ values are present, and the reverse.
            if ((Kc == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(Kc));
            }
            // Because the single Kc string took slot 56, the Kc_ group starts at 57, not at a
            // multiple of ten. Kc_nPERC goes to 57 + n/10 - 1, so Kc_60PERC writes to 62 and
            // Kc_100PERC writes to 66.
            if ((Kc_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((double)(Kc_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Kc_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((double)(Kc_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Kc_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((double)(Kc_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Kc_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(Kc_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Kc_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((double)(Kc_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Kc_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((double)(Kc_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Kc_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((double)(Kc_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Kc_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((double)(Kc_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Kc_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(Kc_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Kc_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((double)(Kc_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // IsICEChecked is a plain bool, not Nullable<bool>, so it has no DBNull branch. Slot
            // 67 receives true or false on every call, and this method offers no way to set that
            // column to NULL.
            this.Adapter.UpdateCommand.Parameters[67].Value = ((bool)(IsICEChecked));
            // Rangability is a Nullable<int> written to slot 68 as a boxed int. For example,
            // Rangability = 50 writes 50, and Rangability = null writes DBNull.
            if ((Rangability.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(Rangability.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // Slots 69 to 72 take four strings: SimilarToo, MinCtrlCV, Stage and NoOfStages, with
            // the same null-only check. NoOfStages is text, so a stage count is stored as a string
            // and is not parsed or validated here.
            if ((SimilarToo == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(SimilarToo));
            }
            if ((MinCtrlCV == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(MinCtrlCV));
            }
            if ((Stage == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Stage));
            }
            if ((NoOfStages == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(NoOfStages));
            }
            // ValveModel is the only decimal argument. Slot 73 gets a boxed decimal, which keeps
            // exact base-ten digits instead of the binary approximation a double would carry. For
            // example, 12.5m is written as decimal 12.5.
            if ((ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((decimal)(ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            // TravelUOM is a string in slot 74. It is independent of CustomTravel in slot 2, and
            // nothing here checks that the two agree.
            if ((TravelUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(TravelUOM));
            }
            // Slots 75 to 82 hold the eight drawing arguments: DwgDimA to DwgDimG in 75 to 81 and
            // DwgWeight in 82. All are strings, so dimensions and weight reach the command as
            // text, and the caller decides any number format.
            if ((DwgDimA == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(DwgDimA));
            }
            if ((DwgDimB == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(DwgDimB));
            }
            if ((DwgDimC == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(DwgDimC));
            }
            if ((DwgDimD == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(DwgDimD));
            }
            if ((DwgDimE == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(DwgDimE));
            }
            if ((DwgDimF == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(DwgDimF));
            }
            if ((DwgDimG == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(DwgDimG));
            }
            if ((DwgWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(DwgWeight));
            }
            // The Xt_ group takes the last ten new-value slots, 83 to 92. Xt_nPERC maps to 83 +
            // n/10 - 1, so Xt_100PERC lands in 92. That is the final new value; the next slot
            // holds the row key.
            if ((Xt_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((double)(Xt_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Xt_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((double)(Xt_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Xt_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((double)(Xt_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Xt_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((double)(Xt_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Xt_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((double)(Xt_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Xt_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(Xt_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Xt_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((double)(Xt_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Xt_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((double)(Xt_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Xt_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((double)(Xt_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Xt_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((double)(Xt_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // Original_ID is a non-nullable int, so it goes straight into slot 93 with no flag.
            // There is no new-value argument for ID, so this method changes the other columns but
            // never the ID itself. All 280 slots live on the adapter's shared command object, so
            // overlapping calls on one instance would overwrite each other's values.
            this.Adapter.UpdateCommand.Parameters[93].Value = ((int)(Original_ID));
            // From here each earlier value fills two slots: a flag at 94 + 2k and the value at 95
            // + 2k, where k is the column's new-value slot. The flag is a boxed int: 0 when the
            // earlier value is present and 1 when it is null. This gives the command a separate
            // signal for NULL, since SQL equality never matches NULL. LineIndexId is column 0, so
            // it uses slots 94 and 95.
            if ((Original_LineIndexId.HasValue == true)) {
                // Present case: flag 0 and the short value. For example, Original_LineIndexId = 7
                // sets slot 94 to 0 and slot 95 to 7.
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                // Null case: flag 1 and DBNull in the value slot. Both slots of the pair are
                // written on either branch, so no value from an earlier call stays in slot 95.
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            // String originals test for null first, so the flag-1 branch comes before the flag-0
            // branch. This is the mirror image of the HasValue blocks, but the mapping is the
            // same: present gives 0 and null gives 1. Original_CustomValveSize is column 1, so it
            // uses slots 96 and 97.
            if ((Original_CustomValveSize == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                // A non-null string, whatever its content, counts as present and gets flag 0. Only
                // an actual null produces flag 1.
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_CustomValveSize));
            }
            if ((Original_CustomTravel == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_CustomTravel));
            }
            if ((Original_CustomRatedCV == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_CustomRatedCV));
            }
            if ((Original_TrimType == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_TrimType));
            }
            // Original_Cn is column 5, giving slots 94 + 10 = 104 and 105. These are the last
            // string pair before the earlier numeric values begin.
            if ((Original_Cn == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Original_Cn));
            }
            // The earlier T_ values are columns 6 to 15, so their pairs run from 106/107 to
            // 124/125. For example, Original_T_40PERC is column 9, giving flag slot 94 + 18 = 112
            // and value slot 113, which is what its block uses.
            if ((Original_T_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((double)(Original_T_10PERC.Value));
            }
            else {
                // A missing earlier T_ value sends flag 1 with DBNull, never flag 1 with a number.
                // The two slots of a pair are always set together in the same branch.
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((Original_T_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((double)(Original_T_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_T_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((double)(Original_T_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((Original_T_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((double)(Original_T_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_T_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((double)(Original_T_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_T_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((double)(Original_T_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((Original_T_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((double)(Original_T_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_T_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((double)(Original_T_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_T_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((double)(Original_T_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Original_T_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((double)(Original_T_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            // Earlier RC_ values are columns 16 to 25, covering slots 126 to 145. For example,
            // Original_RC_50PERC is column 20, so its flag goes to 94 + 40 = 134 and its value to
            // 135.
            if ((Original_RC_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((double)(Original_RC_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((double)(Original_RC_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((double)(Original_RC_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((double)(Original_RC_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((double)(Original_RC_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((double)(Original_RC_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((double)(Original_RC_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((double)(Original_RC_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((double)(Original_RC_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((Original_RC_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((double)(Original_RC_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // Earlier Fl_ values are columns 26 to 35, covering slots 146 to 165. For example,
            // Original_Fl_80PERC is column 33, giving 94 + 66 = 160 for the flag and 161 for the
            // value.
            if ((Original_Fl_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((double)(Original_Fl_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((double)(Original_Fl_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((double)(Original_Fl_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((double)(Original_Fl_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((double)(Original_Fl_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((double)(Original_Fl_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((double)(Original_Fl_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((double)(Original_Fl_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((double)(Original_Fl_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            if ((Original_Fl_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((double)(Original_Fl_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            // Earlier Fd_ values are columns 36 to 45, covering slots 166 to 185. For example,
            // Original_Fd_10PERC is column 36, so a null there writes 1 into slot 166 and DBNull
            // into slot 167.
            if ((Original_Fd_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((double)(Original_Fd_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((double)(Original_Fd_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((double)(Original_Fd_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((double)(Original_Fd_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((double)(Original_Fd_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((double)(Original_Fd_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((double)(Original_Fd_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((double)(Original_Fd_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((double)(Original_Fd_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            if ((Original_Fd_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((double)(Original_Fd_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            // Earlier Cv_ values are columns 46 to 55, covering slots 186 to 205. For example,
            // Original_Cv_100PERC is column 55, giving 94 + 110 = 204 and 205.
            if ((Original_Cv_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((double)(Original_Cv_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((double)(Original_Cv_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((double)(Original_Cv_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((double)(Original_Cv_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((double)(Original_Cv_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((double)(Original_Cv_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((double)(Original_Cv_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((double)(Original_Cv_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((double)(Original_Cv_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            if ((Original_Cv_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((double)(Original_Cv_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            // Original_Kc is the string column 56, so its pair is 206/207. Like the other strings
            // it checks null first, and only null yields flag 1.
            if ((Original_Kc == null)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((string)(Original_Kc));
            }
            // Earlier Kc_ values are columns 57 to 66, covering slots 208 to 227. For example,
            // Original_Kc_30PERC is column 59, giving flag slot 94 + 118 = 212 and value slot 213.
            if ((Original_Kc_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((double)(Original_Kc_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((double)(Original_Kc_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((double)(Original_Kc_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((double)(Original_Kc_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((double)(Original_Kc_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((double)(Original_Kc_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((double)(Original_Kc_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((double)(Original_Kc_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((double)(Original_Kc_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            if ((Original_Kc_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((double)(Original_Kc_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            // Original_IsICEChecked is a non-nullable bool, so its flag in slot 228 is set to 0
            // unconditionally, and flag 1 is never sent for this column. The pair keeps the same
            // two-slot shape as the other columns so that every later index still follows 94 + 2k.
            this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
            // IsICEChecked is column 67, so its value slot is 95 + 134 = 229. The bool is written
            // as given, true or false.
            this.Adapter.UpdateCommand.Parameters[229].Value = ((bool)(Original_IsICEChecked));
            // Original_Rangability is column 68, so its pair is 230/231. A present value is boxed
            // as int, and a missing one sends flag 1 with DBNull.
            if ((Original_Rangability.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((int)(Original_Rangability.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            // The four earlier strings SimilarToo, MinCtrlCV, Stage and NoOfStages are columns 69
            // to 72, so their pairs run from 232/233 to 238/239.
            if ((Original_SimilarToo == null)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((string)(Original_SimilarToo));
            }
            if ((Original_MinCtrlCV == null)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((string)(Original_MinCtrlCV));
            }
            if ((Original_Stage == null)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((string)(Original_Stage));
            }
            if ((Original_NoOfStages == null)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((string)(Original_NoOfStages));
            }
            // Original_ValveModel is column 73, giving slots 240 and 241. The value slot carries a
            // boxed decimal, matching the new value's type in slot 73.
            if ((Original_ValveModel.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((decimal)(Original_ValveModel.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            // Original_TravelUOM is column 74, giving slots 242 and 243.
            if ((Original_TravelUOM == null)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((string)(Original_TravelUOM));
            }
            // The earlier drawing strings are columns 75 to 82, covering slots 244 to 259. For
            // example, Original_DwgDimD is column 78, giving 94 + 156 = 250 and 251.
            if ((Original_DwgDimA == null)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((string)(Original_DwgDimA));
            }
            if ((Original_DwgDimB == null)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((string)(Original_DwgDimB));
            }
            if ((Original_DwgDimC == null)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((string)(Original_DwgDimC));
            }
            if ((Original_DwgDimD == null)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((string)(Original_DwgDimD));
            }
            if ((Original_DwgDimE == null)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((string)(Original_DwgDimE));
            }
            if ((Original_DwgDimF == null)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((string)(Original_DwgDimF));
            }
            if ((Original_DwgDimG == null)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((string)(Original_DwgDimG));
            }
            // Original_DwgWeight is column 82, the last string, so its pair is 258/259.
            if ((Original_DwgWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((string)(Original_DwgWeight));
            }
            // Earlier Xt_ values are columns 83 to 92, covering slots 260 to 279.
            // Original_Xt_100PERC is column 92, giving 278/279, the highest index used. The
            // command must therefore hold at least 280 parameters, or the indexer throws before
            // anything executes.
            if ((Original_Xt_10PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((double)(Original_Xt_10PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_20PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((double)(Original_Xt_20PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_30PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((double)(Original_Xt_30PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_40PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((double)(Original_Xt_40PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_50PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((double)(Original_Xt_50PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_60PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((double)(Original_Xt_60PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_70PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[273].Value = ((double)(Original_Xt_70PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[272].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[273].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_80PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[275].Value = ((double)(Original_Xt_80PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[274].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[275].Value = global::System.DBNull.Value;
            }
            if ((Original_Xt_90PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[277].Value = ((double)(Original_Xt_90PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[276].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[277].Value = global::System.DBNull.Value;
            }
            // After this last pair, every slot from 0 to 279 has been assigned on this call,
            // whichever branches ran, so the command carries no leftover value from a previous
            // call.
            if ((Original_Xt_100PERC.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[279].Value = ((double)(Original_Xt_100PERC.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[278].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[279].Value = global::System.DBNull.Value;
            }
            // The state is captured before any change so that the finally block can tell whether
            // this method opened the connection. Only a connection this method opened is closed
            // again.
            System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the bitwise AND tests just the Open bit. A
            // connection reporting Open together with another flag, such as Executing or Fetching,
            // still counts as open and is not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                // Open is called before the try block. If it throws, the exception leaves the
                // method directly, and the finally block, which would close the connection, does
                // not run.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is declared outside the try so that it is definitely assigned once the
            // try finishes normally. If execution throws, the exception propagates after the
            // finally block and nothing is returned.
            int returnValue;
            try {
                // For an UPDATE statement, ExecuteNonQuery returns the number of rows the database
                // reports as affected. A result of 0 means the command changed no row, and callers
                // can treat it as nothing updated.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed on entry, whether execution
                // succeeded or threw. For example, a caller that passes an already open
                // connection, perhaps shared with other commands, finds it still open afterwards.
                // A caller that passes a closed one finds it closed again.
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned unchanged. This method raises no error for 0 or for counts
            // above 1, so any check on the number of rows belongs to the caller.
            return returnValue;
        }
    }
}

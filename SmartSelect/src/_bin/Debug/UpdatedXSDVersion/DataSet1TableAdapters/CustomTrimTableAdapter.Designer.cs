#pragma warning disable 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    
    
    public partial class CustomTrimTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    global::System.Nullable<short> LineIndexId, 
                    string CustomValveSize, 
                    string CustomTravel, 
                    string CustomRatedCV, 
                    string TrimType, 
                    string Cn, 
                    global::System.Nullable<double> T_10PERC, 
                    global::System.Nullable<double> T_20PERC, 
                    global::System.Nullable<double> T_30PERC, 
                    global::System.Nullable<double> T_40PERC, 
                    global::System.Nullable<double> T_50PERC, 
                    global::System.Nullable<double> T_60PERC, 
                    global::System.Nullable<double> T_70PERC, 
                    global::System.Nullable<double> T_80PERC, 
                    global::System.Nullable<double> T_90PERC, 
                    global::System.Nullable<double> T_100PERC, 
                    global::System.Nullable<double> RC_10PERC, 
                    global::System.Nullable<double> RC_20PERC, 
                    global::System.Nullable<double> RC_30PERC, 
                    global::System.Nullable<double> RC_40PERC, 
                    global::System.Nullable<double> RC_50PERC, 
                    global::System.Nullable<double> RC_60PERC, 
                    global::System.Nullable<double> RC_70PERC, 
                    global::System.Nullable<double> RC_80PERC, 
                    global::System.Nullable<double> RC_90PERC, 
                    global::System.Nullable<double> RC_100PERC, 
                    global::System.Nullable<double> Fl_10PERC, 
                    global::System.Nullable<double> Fl_20PERC, 
                    global::System.Nullable<double> Fl_30PERC, 
                    global::System.Nullable<double> Fl_40PERC, 
                    global::System.Nullable<double> Fl_50PERC, 
                    global::System.Nullable<double> Fl_60PERC, 
                    global::System.Nullable<double> Fl_70PERC, 
                    global::System.Nullable<double> Fl_80PERC, 
                    global::System.Nullable<double> Fl_90PERC, 
                    global::System.Nullable<double> Fl_100PERC, 
                    global::System.Nullable<double> Fd_10PERC, 
                    global::System.Nullable<double> Fd_20PERC, 
                    global::System.Nullable<double> Fd_30PERC, 
                    global::System.Nullable<double> Fd_40PERC, 
                    global::System.Nullable<double> Fd_50PERC, 
                    global::System.Nullable<double> Fd_60PERC, 
                    global::System.Nullable<double> Fd_70PERC, 
                    global::System.Nullable<double> Fd_80PERC, 
                    global::System.Nullable<double> Fd_90PERC, 
                    global::System.Nullable<double> Fd_100PERC, 
                    global::System.Nullable<double> Cv_10PERC, 
                    global::System.Nullable<double> Cv_20PERC, 
                    global::System.Nullable<double> Cv_30PERC, 
                    global::System.Nullable<double> Cv_40PERC, 
                    global::System.Nullable<double> Cv_50PERC, 
                    global::System.Nullable<double> Cv_60PERC, 
                    global::System.Nullable<double> Cv_70PERC, 
                    global::System.Nullable<double> Cv_80PERC, 
                    global::System.Nullable<double> Cv_90PERC, 
                    global::System.Nullable<double> Cv_100PERC, 
                    string Kc, 
                    global::System.Nullable<double> Kc_10PERC, 
                    global::System.Nullable<double> Kc_20PERC, 
                    global::System.Nullable<double> Kc_30PERC, 
                    global::System.Nullable<double> Kc_40PERC, 
                    global::System.Nullable<double> Kc_50PERC, 
                    global::System.Nullable<double> Kc_60PERC, 
                    global::System.Nullable<double> Kc_70PERC, 
                    global::System.Nullable<double> Kc_80PERC, 
                    global::System.Nullable<double> Kc_90PERC, 
                    global::System.Nullable<double> Kc_100PERC, 
                    bool IsICEChecked, 
                    global::System.Nullable<int> Rangability, 
                    string SimilarToo, 
                    string MinCtrlCV, 
                    string Stage, 
                    string NoOfStages, 
                    global::System.Nullable<decimal> ValveModel, 
                    string TravelUOM, 
                    string DwgDimA, 
                    string DwgDimB, 
                    string DwgDimC, 
                    string DwgDimD, 
                    string DwgDimE, 
                    string DwgDimF, 
                    string DwgDimG, 
                    string DwgWeight, 
                    global::System.Nullable<double> Xt_10PERC, 
                    global::System.Nullable<double> Xt_20PERC, 
                    global::System.Nullable<double> Xt_30PERC, 
                    global::System.Nullable<double> Xt_40PERC, 
                    global::System.Nullable<double> Xt_50PERC, 
                    global::System.Nullable<double> Xt_60PERC, 
                    global::System.Nullable<double> Xt_70PERC, 
                    global::System.Nullable<double> Xt_80PERC, 
                    global::System.Nullable<double> Xt_90PERC, 
                    global::System.Nullable<double> Xt_100PERC) {
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((CustomValveSize == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(CustomValveSize));
            }
            if ((CustomTravel == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(CustomTravel));
            }
            if ((CustomRatedCV == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(CustomRatedCV));
            }
            if ((TrimType == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(TrimType));
            }
            if ((Cn == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Cn));
            }
            if ((T_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(T_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((T_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(T_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((T_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(T_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((T_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(T_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((T_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(T_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((T_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(T_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((T_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(T_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((T_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(T_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((T_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(T_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((T_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(T_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((RC_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(RC_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((RC_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(RC_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RC_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(RC_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((RC_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(RC_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((RC_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(RC_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((RC_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(RC_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RC_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(RC_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((RC_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(RC_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((RC_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(RC_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((RC_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(RC_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Fl_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(Fl_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Fl_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(Fl_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Fl_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(Fl_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Fl_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(Fl_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Fl_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(Fl_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Fl_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(Fl_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Fl_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(Fl_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Fl_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(Fl_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((Fl_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(Fl_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Fl_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((double)(Fl_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Fd_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(Fd_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Fd_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(Fd_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((Fd_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(Fd_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Fd_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(Fd_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((Fd_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(Fd_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Fd_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(Fd_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Fd_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(Fd_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Fd_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(Fd_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Fd_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(Fd_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Fd_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(Fd_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Cv_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(Cv_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Cv_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(Cv_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((Cv_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(Cv_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Cv_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(Cv_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Cv_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(Cv_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Cv_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(Cv_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((Cv_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(Cv_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Cv_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(Cv_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Cv_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(Cv_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Cv_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(Cv_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((Kc == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(Kc));
            }
            if ((Kc_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(Kc_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Kc_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(Kc_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Kc_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(Kc_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Kc_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(Kc_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Kc_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(Kc_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Kc_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(Kc_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Kc_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((double)(Kc_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Kc_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(Kc_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Kc_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(Kc_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((Kc_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((double)(Kc_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[67].Value = ((bool)(IsICEChecked));
            if ((Rangability.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((int)(Rangability.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((SimilarToo == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(SimilarToo));
            }
            if ((MinCtrlCV == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(MinCtrlCV));
            }
            if ((Stage == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(Stage));
            }
            if ((NoOfStages == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(NoOfStages));
            }
            if ((ValveModel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((decimal)(ValveModel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((TravelUOM == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(TravelUOM));
            }
            if ((DwgDimA == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(DwgDimA));
            }
            if ((DwgDimB == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(DwgDimB));
            }
            if ((DwgDimC == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(DwgDimC));
            }
            if ((DwgDimD == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(DwgDimD));
            }
            if ((DwgDimE == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(DwgDimE));
            }
            if ((DwgDimF == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(DwgDimF));
            }
            if ((DwgDimG == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(DwgDimG));
            }
            if ((DwgWeight == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(DwgWeight));
            }
            if ((Xt_10PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(Xt_10PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Xt_20PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((double)(Xt_20PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Xt_30PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(Xt_30PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Xt_40PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(Xt_40PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Xt_50PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(Xt_50PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Xt_60PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(Xt_60PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Xt_70PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(Xt_70PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Xt_80PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((double)(Xt_80PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Xt_90PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((double)(Xt_90PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Xt_100PERC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((double)(Xt_100PERC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class SERVICECONDITION_ORIFICEVALVETableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<short> LineIndexId, System.Nullable<int> Lineid, System.Nullable<int> Revision, System.Nullable<double> MinInletPress, System.Nullable<double> NormInletPress, System.Nullable<double> MaxInletPress, System.Nullable<double> OtherInletPress, System.Nullable<double> ShutOffInletPress, System.Nullable<double> MinOutletPress, System.Nullable<double> NormOutletPress, System.Nullable<double> MaxOutletPress, System.Nullable<double> OtherOutletPress, System.Nullable<double> ShutOffOutletPress, System.Nullable<double> MinPressDrop, System.Nullable<double> NormPressDrop, System.Nullable<double> MaxPressDrop, System.Nullable<double> OtherPressDrop, System.Nullable<double> ShutOffPressDrop, System.Nullable<double> MinRequiredCV, System.Nullable<double> NormRequiredCV, System.Nullable<double> MaxRequiredCV, System.Nullable<double> OtherRequiredCV, System.Nullable<double> ShutOffRequiredCV, string MinTravel, string NormTravel, string MaxTravel, string OtherTravel, string ShutOffTravel, string MinSoundLVL, string NormSoundLVL, string MaxSoundLVL, string OtherSoundLVL, string ShutOffSoundLVL, string MinCalcVelocity, string NormCalcVelocity, string MaxCalcVelocity, string OtherCalcVelocity, string ShutOffCalcVelocity, string Warning1, string Warning2, string Warning3, string Warning4, string Warning5, string Recommendation1, string Recommendation2, string Recommendation3, string Recommendation4, string Recommendation5, System.Nullable<double> MinInletVelocity, System.Nullable<double> NormInletVelocity, System.Nullable<double> MaxInletVelocity, System.Nullable<double> OtherInletVelocity, System.Nullable<double> ShutOffInletVelocity, System.Nullable<double> MinBodyVelocity, System.Nullable<double> NormBodyVelocity, System.Nullable<double> MaxBodyVelocity, System.Nullable<double> OtherBodyVelocity, System.Nullable<double> ShutOffBodyVelocity, System.Nullable<double> MinOutletVelocity, System.Nullable<double> NormOutletVelocity, System.Nullable<double> MaxOutletVelocity, System.Nullable<double> OtherOutletVelocity, System.Nullable<double> ShutOffOutletVelocity, string MinMachNo, string NormMachNo, string MaxMachNo, string OtherMachNo, string ShutOffMachNo, string MinFlowCondition, string NormFlowCondition, string MaxFlowCondition, string OtherFlowCondition, string ShutOffFlowCondition, System.Nullable<double> MinXT, System.Nullable<double> NormXT, System.Nullable<double> MaxXT, System.Nullable<double> OtherXT, System.Nullable<double> ShutOffXT) {
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((MinInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((double)(MinInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NormInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(NormInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((MaxInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(MaxInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((OtherInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(OtherInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(ShutOffInletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((MinOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(MinOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((NormOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(NormOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(MaxOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(OtherOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletPress.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(ShutOffOutletPress.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((MinPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(MinPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((NormPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(NormPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((MaxPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(MaxPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((OtherPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(OtherPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((ShutOffPressDrop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(ShutOffPressDrop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((MinRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(MinRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((NormRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(NormRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((MaxRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(MaxRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((OtherRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(OtherRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((ShutOffRequiredCV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(ShutOffRequiredCV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((MinTravel == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(MinTravel));
            }
            if ((NormTravel == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(NormTravel));
            }
            if ((MaxTravel == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(MaxTravel));
            }
            if ((OtherTravel == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(OtherTravel));
            }
            if ((ShutOffTravel == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ShutOffTravel));
            }
            if ((MinSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(MinSoundLVL));
            }
            if ((NormSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(NormSoundLVL));
            }
            if ((MaxSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(MaxSoundLVL));
            }
            if ((OtherSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(OtherSoundLVL));
            }
            if ((ShutOffSoundLVL == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(ShutOffSoundLVL));
            }
            if ((MinCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(MinCalcVelocity));
            }
            if ((NormCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(NormCalcVelocity));
            }
            if ((MaxCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(MaxCalcVelocity));
            }
            if ((OtherCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(OtherCalcVelocity));
            }
            if ((ShutOffCalcVelocity == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(ShutOffCalcVelocity));
            }
            if ((Warning1 == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(Warning1));
            }
            if ((Warning2 == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(Warning2));
            }
            if ((Warning3 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Warning3));
            }
            if ((Warning4 == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Warning4));
            }
            if ((Warning5 == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(Warning5));
            }
            if ((Recommendation1 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(Recommendation1));
            }
            if ((Recommendation2 == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Recommendation2));
            }
            if ((Recommendation3 == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(Recommendation3));
            }
            if ((Recommendation4 == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Recommendation4));
            }
            if ((Recommendation5 == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(Recommendation5));
            }
            if ((MinInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(MinInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((NormInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(NormInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((MaxInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(MaxInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((OtherInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(OtherInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ShutOffInletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(ShutOffInletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((MinBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(MinBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((NormBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(NormBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((MaxBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(MaxBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((OtherBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(OtherBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((ShutOffBodyVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(ShutOffBodyVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((MinOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(MinOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((NormOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(NormOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((MaxOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(MaxOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((OtherOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(OtherOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((ShutOffOutletVelocity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(ShutOffOutletVelocity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((MinMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(MinMachNo));
            }
            if ((NormMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(NormMachNo));
            }
            if ((MaxMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(MaxMachNo));
            }
            if ((OtherMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(OtherMachNo));
            }
            if ((ShutOffMachNo == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(ShutOffMachNo));
            }
            if ((MinFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(MinFlowCondition));
            }
            if ((NormFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(NormFlowCondition));
            }
            if ((MaxFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(MaxFlowCondition));
            }
            if ((OtherFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(OtherFlowCondition));
            }
            if ((ShutOffFlowCondition == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(ShutOffFlowCondition));
            }
            if ((MinXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(MinXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((NormXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(NormXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((MaxXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(MaxXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((OtherXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((double)(OtherXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((ShutOffXT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(ShutOffXT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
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

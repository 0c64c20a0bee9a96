/*
 * Inserts one row by copying 49 method arguments, in order, into the insert command's positional
 * parameters 0 through 48, then running that command once. Each nullable number or string argument
 * becomes DBNull.Value when it is empty, and each of the two non-nullable bools is always written
 * as true or false. The connection is opened only if it is not already open, and it is closed
 * afterwards only if it was closed beforehand, so a caller holding an open connection gets it back
 * open. The result is the affected-row count from ExecuteNonQuery. Warning 1591, about missing XML
 * comments on public members, is suppressed here and restored after the class.
 */
#pragma warning disable 1591

namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {
    public partial class NCSELECTIONTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Debuggers step over this method because of DebuggerNonUserCode. DataObjectMethod(Insert,
        /// true) marks it as the default insert method for design-time data binding, such as an
        /// ObjectDataSource. Each argument maps to a parameter by position only, not by name:
        /// argument n is written to Parameters[n]. Adding, removing or reordering a column
        /// therefore means shifting every later index here and in the command's parameter
        /// collection together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> LineIndexId, string LineItemGUID, global::System.Nullable<int> ConfigStatus, string StatusChars, string Description, global::System.Nullable<int> Lineid, global::System.Nullable<int> ParentLineId, global::System.Nullable<int> LineItemCounter, string Tag, string OrderCode, global::System.Nullable<int> Revision, global::System.Nullable<int> ProductBrand, string MinAmbTemp, string MaxAmbTemp, string BuildVersion, global::System.Nullable<int> ID_Revision, string ID_ProductInfo, global::System.Nullable<short> ID_Qty, string ID_Notes, string ID_CustRevision, string ID_RevisionDate, string ID_RequiredDate, string ID_CreationDate, string ID_ProjectDate, global::System.Nullable<int> ID_PlateLanguageID, string ID_PlateLanguage, string ID_LineNo, string ID_SerialNo, string ID_UserName, string ID_UserLocation, string ID_UserPhone, string ID_Plant, string ID_Area, string ID_UnitNumber, string ID_RevisionComments, string ID_Application, string ID_AreaClassification, string ID_LocationType, string ID_LocationDesc, string ID_ProtectionData, bool ID_IsCERequired, string Warnings, bool IsLocked, string CreatedBy, string EmailID, string ModifiedBy, global::System.Nullable<short> ItemStatus, string ID_CustPartNo, string ID_LeadTime) {
            // This is the nullable-number pattern used for every int? and short? argument. A value
            // is boxed as its own type, and an empty nullable becomes DBNull.Value. For example,
            // LineIndexId = 5 gives Parameters[0].Value = (short)5, while LineIndexId = null gives
            // DBNull.Value. ADO.NET sends SQL NULL for DBNull, whereas a plain C# null Value is
            // treated as a parameter with no value.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // This is the string pattern. Only a null reference becomes DBNull. An empty string ""
            // is passed unchanged, so the column receives an empty string and not NULL.
            if ((LineItemGUID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // ConfigStatus fills position 2. Positions 0 to 2 alternate between the short, string
            // and int patterns, so each index must match the argument order exactly.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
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
            // Lineid, ParentLineId and LineItemCounter fill positions 5, 6 and 7 as ints. No
            // relation between a line and its parent is checked here, so whatever numbers the
            // caller gives are stored.
            if ((Lineid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(ParentLineId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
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
            // MinAmbTemp and MaxAmbTemp are passed as text, not numbers. No parsing or range check
            // happens here, so something like "-20" reaches the parameter exactly as typed.
            if ((MinAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(MinAmbTemp));
            }
            if ((MaxAmbTemp == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(MaxAmbTemp));
            }
            if ((BuildVersion == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(BuildVersion));
            }
            // Position 15 starts the run of ID_ arguments, which continues through position 39
            // without a break.
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((ID_ProductInfo == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(ID_ProductInfo));
            }
            // ID_Qty is a short?, so it is boxed as Int16 when present. Callers must already fit
            // the quantity in the range -32768 to 32767 before calling.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((ID_Notes == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(ID_Notes));
            }
            if ((ID_CustRevision == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(ID_CustRevision));
            }
            // ID_RevisionDate, ID_RequiredDate, ID_CreationDate and ID_ProjectDate, at positions
            // 20 to 23, are strings, not DateTime values. The method does no date parsing or
            // formatting, so the text format is whatever the caller supplies.
            if ((ID_RevisionDate == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_RequiredDate == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(ID_RequiredDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(ID_ProjectDate));
            }
            // ID_PlateLanguageID at position 24 and ID_PlateLanguage at position 25 are stored
            // independently. Nothing here checks that the id and the text agree.
            if ((ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ID_PlateLanguage == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(ID_PlateLanguage));
            }
            if ((ID_LineNo == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(ID_LineNo));
            }
            if ((ID_SerialNo == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ID_SerialNo));
            }
            if ((ID_UserName == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(ID_UserName));
            }
            if ((ID_UserLocation == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(ID_UserLocation));
            }
            if ((ID_UserPhone == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(ID_UserPhone));
            }
            if ((ID_Plant == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(ID_Plant));
            }
            if ((ID_Area == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(ID_Area));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(ID_UnitNumber));
            }
            // ID_RevisionComments at position 34 follows the same null-to-DBNull rule. Large text
            // is passed as-is, and any length limit is enforced only by the parameter or column
            // definition.
            if ((ID_RevisionComments == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(ID_LocationDesc));
            }
            if ((ID_ProtectionData == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(ID_ProtectionData));
            }
            // ID_IsCERequired is a plain bool, so there is no DBNull branch. Position 40 always
            // receives true or false, and the column can never get NULL through this method.
            this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(ID_IsCERequired));
            if ((Warnings == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Warnings));
            }
            // IsLocked, at position 42, is the second non-nullable bool and is likewise always
            // written as true or false.
            this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(IsLocked));
            // CreatedBy, EmailID and ModifiedBy fill positions 43 to 45. Both CreatedBy and
            // ModifiedBy come from the caller, because this method fills in no defaults.
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CreatedBy));
            }
            if ((EmailID == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(EmailID));
            }
            if ((ModifiedBy == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(ModifiedBy));
            }
            // ItemStatus is a short?, boxed as Int16 at position 46, or DBNull when it has no
            // value.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((ID_CustPartNo == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(ID_CustPartNo));
            }
            // ID_LeadTime fills position 48, the highest index used. The command's parameter
            // collection must hold at least 49 entries, or the indexer throws before anything is
            // executed.
            if ((ID_LeadTime == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(ID_LeadTime));
            }
            // The state is captured before any Open call, so the finally block can restore it.
            // Without this capture, the method could not tell its own opening apart from a
            // connection the caller had already opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask instead of
            // equality. For example, a state of Open | Executing still counts as open, and Open()
            // is not called a second time.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open() throws, the exception escapes before the try block starts. The finally
                // block never runs, and nothing is left to close.
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the insert and returns the number of rows affected, as
                // reported by the provider. Any database error propagates to the caller after the
                // finally block has run.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                // Returning from inside the try block still runs the finally block, so the
                // connection cleanup happens on both the success path and the exception path.
                return returnValue;
            }
            finally {
                // The connection is closed only when this method opened it from the Closed state.
                // A connection that was already open, for example one shared with other commands
                // in a transaction, is left open for the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591

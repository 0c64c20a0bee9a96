/*
 * Saves rows of the NCSELECTION table over OLE DB through two lazily created objects. One is an
 * OleDbDataAdapter whose InsertCommand and UpdateCommand hold positional SQL and matching
 * parameter lists; the other is an OleDbConnection. Adapter and Connection share state: building
 * the adapter reads Connection, and assigning Connection pushes the new object into both commands.
 * Update copies its 97 arguments into the UPDATE's 144 parameters by index, opens the connection
 * only when needed, runs the statement, and closes the connection again only if it found it
 * closed. The add order in InitAdapter, the indexes in Update and the question marks in the SQL
 * must all line up.
 */
namespace SmartSelect.bin.Debug.UpdatedXSDVersion.DataSet1TableAdapters {


    public partial class NCSELECTIONTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Holds the adapter once Adapter is first read, and is null before that. InitAdapter gives
        /// it only an InsertCommand and an UpdateCommand; it creates no select or delete command.
        /// The field is never reset in this class, so the same adapter and the same command objects
        /// are reused for every later call.
        /// </summary>
        private OleDbDataAdapter _adapter;

        /// <summary>
        /// Holds the connection that both commands point at. It stays null until Connection is read
        /// or assigned. Each command keeps its own reference to the connection object, so writing
        /// this field directly, without the Connection setter, would leave the commands on the old
        /// connection.
        /// </summary>
        private OleDbConnection _connection;

        /// <summary>
        /// Outside InitAdapter, all access goes through this getter rather than the field. The
        /// first use, from Update or from the Connection setter, therefore triggers InitAdapter.
        /// That method also reads Connection, so one first access can create both the adapter and
        /// the connection. DebuggerNonUserCode makes the debugger step over this accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private OleDbDataAdapter Adapter {
            get {
                // The null test is the only guard, so InitAdapter runs once per instance, the
                // first time anything asks for the adapter.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                // Update reaches both commands and their parameter collections through this
                // property, so every call sees the same command objects and overwrites the values
                // left by the previous call.
                return this._adapter;
            }
        }

        /// <summary>
        /// The connection shared by both commands. It is internal, so other code in the same
        /// assembly can read or replace it. The getter creates a default connection on the first
        /// read; the setter stores the given connection and retargets any commands that already
        /// exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal OleDbConnection Connection {
            get {
                // A connection assigned earlier through the setter is kept as it is. Only an empty
                // field triggers InitConnection, which builds an unopened connection from the
                // shared project connection string.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                // Returns whatever is stored, either the default built just above or a connection
                // assigned earlier. Opening it is left to Update.
                return this._connection;
            }
            set {
                // The field is written before Adapter is read. If the adapter does not exist yet,
                // reading Adapter runs InitAdapter, which reads Connection and so binds both new
                // commands to this value at once. The two assignments below then set the same
                // value again.
                this._connection = value;
                // Only the insert and update commands are retargeted, because they are the only
                // ones InitAdapter creates. Each null check skips a command that is absent.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                // UpdateCommand is the command Update executes, so after this assignment the next
                // Update runs on the new connection. Whether that connection is open is checked
                // only when Update runs.
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// Builds the adapter and its two commands in a fixed order: first the insert command with
        /// 49 parameters, then the update command with 144. Each parameter carries a source column
        /// name and a row version, so an adapter filling it from a DataRow knows where to take the
        /// value. The Update method below ignores that mapping and writes values by index, which is
        /// correct only while the add order here stays unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // The field is set before the commands are built. Nothing from here to the end of the
            // method reads Adapter, so there is no recursion back into this method.
            this._adapter = new OleDbDataAdapter();
            // A new OleDbCommand has no connection, text or parameters until the following lines
            // give them.
            this._adapter.InsertCommand = new OleDbCommand();
            // Reading Connection, not the field, makes sure a connection exists. When none has
            // been assigned yet, InitConnection runs at this point.
            this._adapter.InsertCommand.Connection = this.Connection;
            // The INSERT names 49 columns and supplies 49 question marks. OLE DB text commands
            // bind question marks by position and ignore parameter names, so the Add calls below
            // must follow this column list exactly. Swapping two of them would write each value
            // into the other's column, or fail on a type mismatch. The backticks quote the table
            // and column names for the provider.
            this._adapter.InsertCommand.CommandText = "INSERT INTO `NCSELECTION` (`LineIndexId`, `LineItemGUID`, `ConfigStatus`, `Statu" +
                "sChars`, `Description`, `Lineid`, `ParentLineId`, `LineItemCounter`, `Tag`, `Ord" +
                "erCode`, `Revision`, `ProductBrand`, `MinAmbTemp`, `MaxAmbTemp`, `BuildVersion`," +
                " `ID_Revision`, `ID_ProductInfo`, `ID_Qty`, `ID_Notes`, `ID_CustRevision`, `ID_R" +
                "evisionDate`, `ID_RequiredDate`, `ID_CreationDate`, `ID_ProjectDate`, `ID_PlateL" +
                "anguageID`, `ID_PlateLanguage`, `ID_LineNo`, `ID_SerialNo`, `ID_UserName`, `ID_U" +
                "serLocation`, `ID_UserPhone`, `ID_Plant`, `ID_Area`, `ID_UnitNumber`, `ID_Revisi" +
                "onComments`, `ID_Application`, `ID_AreaClassification`, `ID_LocationType`, `ID_L" +
                "ocationDesc`, `ID_ProtectionData`, `ID_IsCERequired`, `Warnings`, `IsLocked`, `C" +
                "reatedBy`, `EmailID`, `ModifiedBy`, `ItemStatus`, `ID_CustPartNo`, `ID_LeadTime`" +
                ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" +
                ", ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            // Text tells the provider to run the string as SQL rather than treat it as a table or
            // procedure name.
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert parameter 0 is LineIndexId as SmallInt, the 16-bit integer type. All insert
            // parameters share one shape: Input direction, size 0, precision and scale 0,
            // DataRowVersion.Current and SourceColumnNullMapping false. When filled from a
            // DataRow, each therefore sends the column's current value, and DBNull becomes NULL.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("LineIndexId", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineIndexId", global::System.Data.DataRowVersion.Current, false, null));
            // WChar is Unicode text. With size 0, the provider takes the length from the value
            // bound, so the parameter sets no length limit of its own; any limit comes from the
            // column.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("LineItemGUID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemGUID", global::System.Data.DataRowVersion.Current, false, null));
            // Integer is the 32-bit type. ConfigStatus, Lineid, ParentLineId, LineItemCounter,
            // Revision, ProductBrand, ID_Revision and ID_PlateLanguageID all use it. LineIndexId,
            // ID_Qty and ItemStatus use SmallInt instead.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ConfigStatus", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ConfigStatus", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("StatusChars", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "StatusChars", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Description", global::System.Data.DataRowVersion.Current, false, null));
            // Lineid and ParentLineId are plain integer values here. Nothing in this class checks
            // that a parent line exists or that it differs from the line itself.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Lineid", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Lineid", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ParentLineId", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ParentLineId", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("LineItemCounter", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemCounter", global::System.Data.DataRowVersion.Current, false, null));
            // Index 8 is Tag. Insert indexes are the same as the update's SET indexes, because
            // both lists add the 49 columns in the same order.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Tag", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Tag", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("OrderCode", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "OrderCode", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Revision", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ProductBrand", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ProductBrand", global::System.Data.DataRowVersion.Current, false, null));
            // MinAmbTemp and MaxAmbTemp are bound as text, not numbers. Values are stored as the
            // strings supplied, and no numeric check or ordering between the two happens here.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("MinAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MinAmbTemp", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("MaxAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MaxAmbTemp", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("BuildVersion", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "BuildVersion", global::System.Data.DataRowVersion.Current, false, null));
            // ID_Revision is an Integer column, while ID_CustRevision further down is text, so
            // Update takes the two through different argument types.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Revision", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_ProductInfo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProductInfo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Qty", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Qty", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Notes", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Notes", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_CustRevision", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustRevision", global::System.Data.DataRowVersion.Current, false, null));
            // The four date-named columns, ID_RevisionDate through ID_ProjectDate at indexes 20 to
            // 23, are bound as WChar text. Dates travel as whatever strings the caller formats,
            // and this class does no date parsing or conversion.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_RevisionDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_RequiredDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RequiredDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_CreationDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CreationDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_ProjectDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProjectDate", global::System.Data.DataRowVersion.Current, false, null));
            // ID_PlateLanguageID is numeric, while the next column, ID_PlateLanguage, is text.
            // Both are written independently, so nothing here keeps the two consistent.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_PlateLanguageID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguageID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_PlateLanguage", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguage", global::System.Data.DataRowVersion.Current, false, null));
            // Every column from ID_LineNo through ID_ProtectionData, indexes 26 to 39, is WChar
            // text, written exactly as passed.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_LineNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LineNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_SerialNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_SerialNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_UserName", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_UserLocation", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserLocation", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_UserPhone", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserPhone", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Plant", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Plant", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Area", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Area", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_UnitNumber", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UnitNumber", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_RevisionComments", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionComments", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_Application", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Application", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_AreaClassification", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_AreaClassification", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_LocationType", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_LocationDesc", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationDesc", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_ProtectionData", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProtectionData", global::System.Data.DataRowVersion.Current, false, null));
            // Boolean binds a true/false value. ID_IsCERequired and IsLocked are the only Boolean
            // columns. Update takes both as plain bool, so through that method they always receive
            // true or false and never DBNull.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_IsCERequired", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_IsCERequired", global::System.Data.DataRowVersion.Current, false, null));
            // Warnings is the only column bound as LongVarWChar, the long Unicode text type. Both
            // commands write it, but the UPDATE's WHERE clause does not compare it.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("Warnings", OleDbType.LongVarWChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Warnings", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("IsLocked", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "IsLocked", global::System.Data.DataRowVersion.Current, false, null));
            // Indexes 43 to 45, CreatedBy, EmailID and ModifiedBy, are plain text. This class does
            // not fill them in automatically; they hold whatever the caller supplies.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("CreatedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("EmailID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "EmailID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ModifiedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ModifiedBy", global::System.Data.DataRowVersion.Current, false, null));
            // ItemStatus is SmallInt. Update takes it as a short, so values outside the 16-bit
            // range are already ruled out by the argument type.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ItemStatus", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ItemStatus", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_CustPartNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustPartNo", global::System.Data.DataRowVersion.Current, false, null));
            // Parameter 48 matches the 49th and last question mark. A new column needs three
            // things at the same position: its name in the INSERT list, a question mark in VALUES,
            // and an Add call here.
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("ID_LeadTime", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LeadTime", global::System.Data.DataRowVersion.Current, false, null));
            // The update command is built next and bound to the same connection object as the
            // insert, so both commands always run on one connection.
            this._adapter.UpdateCommand = new OleDbCommand();
            // Connection is read again rather than the field. By now it returns the same object
            // the insert command received a moment ago.
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The UPDATE sets all 49 columns, then finds the row by the values read earlier.
            // LineIndexId is compared with plain equality. Every other column except Warnings uses
            // ((? = 1 AND col IS NULL) OR (col = ?)), which consumes a null flag and then an
            // original value. That gives 49 + 1 + 47 × 2 = 144 placeholders, matched by the 144
            // parameters added below. If any compared column changed since it was read, no row
            // matches and nothing is written.
            this._adapter.UpdateCommand.CommandText = "UPDATE `NCSELECTION` SET `LineIndexId` = ?, `LineItemGUID` = ?, `ConfigStatus` =" +
                " ?, `StatusChars` = ?, `Description` = ?, `Lineid` = ?, `ParentLineId` = ?, `Lin" +
                "eItemCounter` = ?, `Tag` = ?, `OrderCode` = ?, `Revision` = ?, `ProductBrand` = " +
                "?, `MinAmbTemp` = ?, `MaxAmbTemp` = ?, `BuildVersion` = ?, `ID_Revision` = ?, `I" +
                "D_ProductInfo` = ?, `ID_Qty` = ?, `ID_Notes` = ?, `ID_CustRevision` = ?, `ID_Rev" +
                "isionDate` = ?, `ID_RequiredDate` = ?, `ID_CreationDate` = ?, `ID_ProjectDate` =" +
                " ?, `ID_PlateLanguageID` = ?, `ID_PlateLanguage` = ?, `ID_LineNo` = ?, `ID_Seria" +
                "lNo` = ?, `ID_UserName` = ?, `ID_UserLocation` = ?, `ID_UserPhone` = ?, `ID_Plan" +
                "t` = ?, `ID_Area` = ?, `ID_UnitNumber` = ?, `ID_RevisionComments` = ?, `ID_Appli" +
                "cation` = ?, `ID_AreaClassification` = ?, `ID_LocationType` = ?, `ID_LocationDes" +
                "c` = ?, `ID_ProtectionData` = ?, `ID_IsCERequired` = ?, `Warnings` = ?, `IsLocke" +
                "d` = ?, `CreatedBy` = ?, `EmailID` = ?, `ModifiedBy` = ?, `ItemStatus` = ?, `ID_" +
                "CustPartNo` = ?, `ID_LeadTime` = ? WHERE ((`LineIndexId` = ?) AND ((? = 1 AND `L" +
                "ineItemGUID` IS NULL) OR (`LineItemGUID` = ?)) AND ((? = 1 AND `ConfigStatus` IS" +
                " NULL) OR (`ConfigStatus` = ?)) AND ((? = 1 AND `StatusChars` IS NULL) OR (`Stat" +
                "usChars` = ?)) AND ((? = 1 AND `Description` IS NULL) OR (`Description` = ?)) AN" +
                "D ((? = 1 AND `Lineid` IS NULL) OR (`Lineid` = ?)) AND ((? = 1 AND `ParentLineId" +
                "` IS NULL) OR (`ParentLineId` = ?)) AND ((? = 1 AND `LineItemCounter` IS NULL) O" +
                "R (`LineItemCounter` = ?)) AND ((? = 1 AND `Tag` IS NULL) OR (`Tag` = ?)) AND ((" +
                "? = 1 AND `OrderCode` IS NULL) OR (`OrderCode` = ?)) AND ((? = 1 AND `Revision` " +
                "IS NULL) OR (`Revision` = ?)) AND ((? = 1 AND `ProductBrand` IS NULL) OR (`Produ" +
                "ctBrand` = ?)) AND ((? = 1 AND `MinAmbTemp` IS NULL) OR (`MinAmbTemp` = ?)) AND " +
                "((? = 1 AND `MaxAmbTemp` IS NULL) OR (`MaxAmbTemp` = ?)) AND ((? = 1 AND `BuildV" +
                "ersion` IS NULL) OR (`BuildVersion` = ?)) AND ((? = 1 AND `ID_Revision` IS NULL)" +
                " OR (`ID_Revision` = ?)) AND ((? = 1 AND `ID_ProductInfo` IS NULL) OR (`ID_Produ" +
                "ctInfo` = ?)) AND ((? = 1 AND `ID_Qty` IS NULL) OR (`ID_Qty` = ?)) AND ((? = 1 A" +
                "ND `ID_Notes` IS NULL) OR (`ID_Notes` = ?)) AND ((? = 1 AND `ID_CustRevision` IS" +
                " NULL) OR (`ID_CustRevision` = ?)) AND ((? = 1 AND `ID_RevisionDate` IS NULL) OR" +
                " (`ID_RevisionDate` = ?)) AND ((? = 1 AND `ID_RequiredDate` IS NULL) OR (`ID_Req" +
                "uiredDate` = ?)) AND ((? = 1 AND `ID_CreationDate` IS NULL) OR (`ID_CreationDate" +
                "` = ?)) AND ((? = 1 AND `ID_ProjectDate` IS NULL) OR (`ID_ProjectDate` = ?)) AND" +
                " ((? = 1 AND `ID_PlateLanguageID` IS NULL) OR (`ID_PlateLanguageID` = ?)) AND ((" +
                "? = 1 AND `ID_PlateLanguage` IS NULL) OR (`ID_PlateLanguage` = ?)) AND ((? = 1 A" +
                "ND `ID_LineNo` IS NULL) OR (`ID_LineNo` = ?)) AND ((? = 1 AND `ID_SerialNo` IS N" +
                "ULL) OR (`ID_SerialNo` = ?)) AND ((? = 1 AND `ID_UserName` IS NULL) OR (`ID_User" +
                "Name` = ?)) AND ((? = 1 AND `ID_UserLocation` IS NULL) OR (`ID_UserLocation` = ?" +
                ")) AND ((? = 1 AND `ID_UserPhone` IS NULL) OR (`ID_UserPhone` = ?)) AND ((? = 1 " +
                "AND `ID_Plant` IS NULL) OR (`ID_Plant` = ?)) AND ((? = 1 AND `ID_Area` IS NULL) " +
                "OR (`ID_Area` = ?)) AND ((? = 1 AND `ID_UnitNumber` IS NULL) OR (`ID_UnitNumber`" +
                " = ?)) AND ((? = 1 AND `ID_RevisionComments` IS NULL) OR (`ID_RevisionComments` " +
                "= ?)) AND ((? = 1 AND `ID_Application` IS NULL) OR (`ID_Application` = ?)) AND (" +
                "(? = 1 AND `ID_AreaClassification` IS NULL) OR (`ID_AreaClassification` = ?)) AN" +
                "D ((? = 1 AND `ID_LocationType` IS NULL) OR (`ID_LocationType` = ?)) AND ((? = 1" +
                " AND `ID_LocationDesc` IS NULL) OR (`ID_LocationDesc` = ?)) AND ((? = 1 AND `ID_" +
                "ProtectionData` IS NULL) OR (`ID_ProtectionData` = ?)) AND ((? = 1 AND `ID_IsCER" +
                "equired` IS NULL) OR (`ID_IsCERequired` = ?)) AND ((? = 1 AND `IsLocked` IS NULL" +
                ") OR (`IsLocked` = ?)) AND ((? = 1 AND `CreatedBy` IS NULL) OR (`CreatedBy` = ?)" +
                ") AND ((? = 1 AND `EmailID` IS NULL) OR (`EmailID` = ?)) AND ((? = 1 AND `Modifi" +
                "edBy` IS NULL) OR (`ModifiedBy` = ?)) AND ((? = 1 AND `ItemStatus` IS NULL) OR (" +
                "`ItemStatus` = ?)) AND ((? = 1 AND `ID_CustPartNo` IS NULL) OR (`ID_CustPartNo` " +
                "= ?)) AND ((? = 1 AND `ID_LeadTime` IS NULL) OR (`ID_LeadTime` = ?)))";
            // The update also runs as plain SQL text, like the insert.
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Indexes 0 to 48 feed the SET clause in the same column order as the INSERT list and
            // read the Current row version. Update writes them by index: for example,
            // Parameters[8] is Tag and Parameters[48] is ID_LeadTime.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("LineIndexId", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineIndexId", global::System.Data.DataRowVersion.Current, false, null));
            // Index 1, LineItemGUID, is text, so the identifier is stored in whatever string form
            // the caller gives.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("LineItemGUID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemGUID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ConfigStatus", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ConfigStatus", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("StatusChars", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "StatusChars", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Description", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Lineid", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Lineid", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ParentLineId", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ParentLineId", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("LineItemCounter", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemCounter", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Tag", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Tag", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("OrderCode", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "OrderCode", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Revision", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ProductBrand", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ProductBrand", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("MinAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MinAmbTemp", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("MaxAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MaxAmbTemp", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("BuildVersion", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "BuildVersion", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Revision", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_ProductInfo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProductInfo", global::System.Data.DataRowVersion.Current, false, null));
            // Index 17 is ID_Qty as SmallInt, and Update writes a short here.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Qty", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Qty", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Notes", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Notes", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_CustRevision", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustRevision", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_RevisionDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_RequiredDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RequiredDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_CreationDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CreationDate", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_ProjectDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProjectDate", global::System.Data.DataRowVersion.Current, false, null));
            // Index 24 is ID_PlateLanguageID, an Integer in SET. Its original-value pair sits much
            // later, at 96 and 97.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_PlateLanguageID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguageID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_PlateLanguage", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguage", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_LineNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LineNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_SerialNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_SerialNo", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_UserName", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserName", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_UserLocation", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserLocation", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_UserPhone", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserPhone", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Plant", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Plant", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Area", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Area", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_UnitNumber", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UnitNumber", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_RevisionComments", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionComments", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_Application", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Application", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_AreaClassification", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_AreaClassification", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_LocationType", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationType", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_LocationDesc", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationDesc", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_ProtectionData", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProtectionData", global::System.Data.DataRowVersion.Current, false, null));
            // Index 40 is ID_IsCERequired. Update writes its bool argument here with no null
            // branch.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_IsCERequired", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_IsCERequired", global::System.Data.DataRowVersion.Current, false, null));
            // Index 41 is Warnings. It appears in SET but has no original-value pair, so the row
            // match ignores what Warnings held before.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Warnings", OleDbType.LongVarWChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Warnings", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsLocked", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "IsLocked", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("CreatedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("EmailID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "EmailID", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ModifiedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ModifiedBy", global::System.Data.DataRowVersion.Current, false, null));
            // Index 46 is ItemStatus as SmallInt.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ItemStatus", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ItemStatus", global::System.Data.DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_CustPartNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustPartNo", global::System.Data.DataRowVersion.Current, false, null));
            // Index 48 ends the SET half. Every parameter after it reads the Original row version
            // and belongs to the WHERE clause.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("ID_LeadTime", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LeadTime", global::System.Data.DataRowVersion.Current, false, null));
            // Index 49 is the original LineIndexId, taken from the Original row version, meaning
            // the value as last loaded rather than the edited one. It has no null flag because the
            // WHERE uses plain equality. If it is DBNull, the comparison is unknown, no row
            // matches, and the update reports 0 rows.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LineIndexId", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineIndexId", global::System.Data.DataRowVersion.Original, false, null));
            // Index 50 is the first null flag, typed Integer. SourceColumnNullMapping true makes
            // an adapter send 1 when the original value is DBNull and 0 otherwise. Example: an
            // original GUID of null gives flag 1, so (1 = 1 AND LineItemGUID IS NULL) matches a
            // row still holding NULL, while LineItemGUID = NULL is never true. An original of
            // 'abc' gives flag 0, so only LineItemGUID = 'abc' can match.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_LineItemGUID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemGUID", global::System.Data.DataRowVersion.Original, true, null));
            // Index 51 is the original value belonging to the flag just before it. Every flag is
            // followed by its value, so from here on flags sit at even indexes and values at odd
            // ones, 50 through 143.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LineItemGUID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemGUID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ConfigStatus", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ConfigStatus", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ConfigStatus", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ConfigStatus", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_StatusChars", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "StatusChars", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_StatusChars", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "StatusChars", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_Description", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Description", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Description", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Description", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 58 and 59 hold Lineid's flag and value. The value parameter keeps the
            // column's Integer type.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_Lineid", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Lineid", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Lineid", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Lineid", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ParentLineId", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ParentLineId", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ParentLineId", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ParentLineId", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_LineItemCounter", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemCounter", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_LineItemCounter", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "LineItemCounter", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 64 and 65 hold Tag. Each pair starts at 50 + 2 × the column's position among
            // the 47 null-checked columns. Tag is the eighth, at position 7, so its pair starts at
            // 50 + 14 = 64.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_Tag", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Tag", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Tag", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Tag", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_OrderCode", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "OrderCode", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_OrderCode", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "OrderCode", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Revision", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "Revision", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ProductBrand", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ProductBrand", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ProductBrand", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ProductBrand", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_MinAmbTemp", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MinAmbTemp", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MinAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MinAmbTemp", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_MaxAmbTemp", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MaxAmbTemp", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_MaxAmbTemp", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "MaxAmbTemp", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_BuildVersion", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "BuildVersion", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_BuildVersion", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "BuildVersion", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Revision", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Revision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Revision", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_ProductInfo", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProductInfo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_ProductInfo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProductInfo", global::System.Data.DataRowVersion.Original, false, null));
            // Index 82 is the flag for ID_Qty. Its value at index 83 stays SmallInt: flags are
            // always Integer, while each value keeps its column's type.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Qty", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Qty", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Qty", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Qty", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Notes", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Notes", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Notes", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Notes", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_CustRevision", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustRevision", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_CustRevision", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustRevision", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_RevisionDate", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_RevisionDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionDate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_RequiredDate", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RequiredDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_RequiredDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RequiredDate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_CreationDate", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CreationDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_CreationDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CreationDate", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_ProjectDate", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProjectDate", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_ProjectDate", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProjectDate", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 96 and 97 hold ID_PlateLanguageID, position 23 among the null-checked
            // columns: 50 + 46 = 96.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_PlateLanguageID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguageID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_PlateLanguageID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguageID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_PlateLanguage", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguage", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_PlateLanguage", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_PlateLanguage", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_LineNo", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LineNo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_LineNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LineNo", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_SerialNo", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_SerialNo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_SerialNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_SerialNo", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_UserName", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserName", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_UserName", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserName", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_UserLocation", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserLocation", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_UserLocation", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserLocation", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_UserPhone", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserPhone", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_UserPhone", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UserPhone", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Plant", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Plant", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Plant", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Plant", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Area", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Area", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Area", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Area", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_UnitNumber", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UnitNumber", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_UnitNumber", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_UnitNumber", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_RevisionComments", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionComments", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_RevisionComments", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_RevisionComments", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_Application", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Application", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_Application", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_Application", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_AreaClassification", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_AreaClassification", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_AreaClassification", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_AreaClassification", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_LocationType", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationType", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_LocationType", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationType", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_LocationDesc", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationDesc", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_LocationDesc", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LocationDesc", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_ProtectionData", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProtectionData", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_ProtectionData", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_ProtectionData", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 128 and 129 hold ID_IsCERequired. When an adapter fills them from a DataRow,
            // the flag follows the original value. Update instead always sets this flag to 0,
            // because its bool argument cannot be null.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_IsCERequired", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_IsCERequired", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_IsCERequired", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_IsCERequired", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 130 and 131 hold IsLocked and follow ID_IsCERequired directly. Warnings,
            // which sits between them in the SET list, has no pair here.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_IsLocked", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "IsLocked", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_IsLocked", OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "IsLocked", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_CreatedBy", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_CreatedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "CreatedBy", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_EmailID", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "EmailID", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_EmailID", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "EmailID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ModifiedBy", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ModifiedBy", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ModifiedBy", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ModifiedBy", global::System.Data.DataRowVersion.Original, false, null));
            // Indexes 138 and 139 hold ItemStatus, with the value kept as SmallInt.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ItemStatus", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ItemStatus", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ItemStatus", OleDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ItemStatus", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_CustPartNo", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustPartNo", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_CustPartNo", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_CustPartNo", global::System.Data.DataRowVersion.Original, false, null));
            // The last pair, indexes 142 and 143, matches the final two question marks of the
            // WHERE clause. Any column added to the match must extend both the SQL and this list
            // at the same spot.
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_ID_LeadTime", OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LeadTime", global::System.Data.DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ID_LeadTime", OleDbType.WChar, 0, global::System.Data.ParameterDirection.Input, ((byte)(0)), ((byte)(0)), "ID_LeadTime", global::System.Data.DataRowVersion.Original, false, null));
        }

        /// <summary>
        /// Creates an unopened connection; nothing here opens it, and Update opens it on demand.
        /// The connection string is copied from a shared static global-variables object at this
        /// moment. Later changes to that global do not reach an existing connection unless a new
        /// one is assigned through Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = global::MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
        }

        /// <summary>
        /// Updates one row from explicit arguments instead of a DataRow. The first 49 arguments are
        /// the new SET values; the 48 Original_ arguments are the values read earlier and are used
        /// to find the row. A null string or an empty Nullable becomes DBNull. The method returns
        /// the affected-row count, so 0 means no stored row matched every original value, for
        /// example because Tag was changed after it was read. The DataObjectMethod attribute marks
        /// this as the default update method for design-time data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<short> LineIndexId, 
                    string LineItemGUID, 
                    global::System.Nullable<int> ConfigStatus, 
                    string StatusChars, 
                    string Description, 
                    global::System.Nullable<int> Lineid, 
                    global::System.Nullable<int> ParentLineId, 
                    global::System.Nullable<int> LineItemCounter, 
                    string Tag, 
                    string OrderCode, 
                    global::System.Nullable<int> Revision, 
                    global::System.Nullable<int> ProductBrand, 
                    string MinAmbTemp, 
                    string MaxAmbTemp, 
                    string BuildVersion, 
                    global::System.Nullable<int> ID_Revision, 
                    string ID_ProductInfo, 
                    global::System.Nullable<short> ID_Qty, 
                    string ID_Notes, 
                    string ID_CustRevision, 
                    string ID_RevisionDate, 
                    string ID_RequiredDate, 
                    string ID_CreationDate, 
                    string ID_ProjectDate, 
                    global::System.Nullable<int> ID_PlateLanguageID, 
                    string ID_PlateLanguage, 
                    string ID_LineNo, 
                    string ID_SerialNo, 
                    string ID_UserName, 
                    string ID_UserLocation, 
                    string ID_UserPhone, 
                    string ID_Plant, 
                    string ID_Area, 
                    string ID_UnitNumber, 
                    string ID_RevisionComments, 
                    string ID_Application, 
                    string ID_AreaClassification, 
                    string ID_LocationType, 
                    string ID_LocationDesc, 
                    string ID_ProtectionData, 
                    bool ID_IsCERequired, 
                    string Warnings, 
                    bool IsLocked, 
                    string CreatedBy, 
                    string EmailID, 
                    string ModifiedBy, 
                    global::System.Nullable<short> ItemStatus, 
                    string ID_CustPartNo, 
                    string ID_LeadTime, 
                    global::System.Nullable<short> Original_LineIndexId, 
                    string Original_LineItemGUID, 
                    global::System.Nullable<int> Original_ConfigStatus, 
                    string Original_StatusChars, 
                    string Original_Description, 
                    global::System.Nullable<int> Original_Lineid, 
                    global::System.Nullable<int> Original_ParentLineId, 
                    global::System.Nullable<int> Original_LineItemCounter, 
                    string Original_Tag, 
                    string Original_OrderCode, 
                    global::System.Nullable<int> Original_Revision, 
                    global::System.Nullable<int> Original_ProductBrand, 
                    string Original_MinAmbTemp, 
                    string Original_MaxAmbTemp, 
                    string Original_BuildVersion, 
                    global::System.Nullable<int> Original_ID_Revision, 
                    string Original_ID_ProductInfo, 
                    global::System.Nullable<short> Original_ID_Qty, 
                    string Original_ID_Notes, 
                    string Original_ID_CustRevision, 
                    string Original_ID_RevisionDate, 
                    string Original_ID_RequiredDate, 
                    string Original_ID_CreationDate, 
                    string Original_ID_ProjectDate, 
                    global::System.Nullable<int> Original_ID_PlateLanguageID, 
                    string Original_ID_PlateLanguage, 
                    string Original_ID_LineNo, 
                    string Original_ID_SerialNo, 
                    string Original_ID_UserName, 
                    string Original_ID_UserLocation, 
                    string Original_ID_UserPhone, 
                    string Original_ID_Plant, 
                    string Original_ID_Area, 
                    string Original_ID_UnitNumber, 
                    string Original_ID_RevisionComments, 
                    string Original_ID_Application, 
                    string Original_ID_AreaClassification, 
                    string Original_ID_LocationType, 
                    string Original_ID_LocationDesc, 
                    string Original_ID_ProtectionData, 
                    bool Original_ID_IsCERequired, 
                    bool Original_IsLocked, 
                    string Original_CreatedBy, 
                    string Original_EmailID, 
                    string Original_ModifiedBy, 
                    global::System.Nullable<short> Original_ItemStatus, 
                    string Original_ID_CustPartNo, 
                    string Original_ID_LeadTime) {
            // Every SET slot follows one rule: a Nullable with a value, or a non-null string, is
            // written as is; otherwise DBNull is written, which stores NULL. Example: LineIndexId
            // = 3 puts the short 3 in Parameters[0], while LineIndexId = null puts DBNull there
            // and sets the key column to NULL.
            if ((LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings use a null test instead of HasValue. An empty string is not null, so it is
            // written as an empty string rather than NULL, and the two remain different stored
            // values.
            if ((LineItemGUID == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(LineItemGUID));
            }
            // Index 2 is ConfigStatus. An empty Nullable writes DBNull, and a value such as 5
            // writes the int 5.
            if ((ConfigStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((StatusChars == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(StatusChars));
            }
            if ((Description == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(Description));
            }
            // Lineid goes to index 5. The int is boxed into the parameter, with no range or
            // existence check here.
            if ((Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // Index 8 is Tag, the same slot it holds in the insert list.
            if ((Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Tag));
            }
            if ((OrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(OrderCode));
            }
            if ((Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ProductBrand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((MinAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(MinAmbTemp));
            }
            if ((MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(MaxAmbTemp));
            }
            if ((BuildVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(BuildVersion));
            }
            if ((ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((ID_ProductInfo == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(ID_ProductInfo));
            }
            // ID_Qty is a short here, to match its SmallInt parameter at index 17. A caller
            // holding an int must narrow it first, so only the 16-bit range can be expressed.
            if ((ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(ID_Notes));
            }
            if ((ID_CustRevision == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(ID_CustRevision));
            }
            // The four date strings at indexes 20 to 23 are written exactly as passed. The
            // database receives text, not a date value.
            if ((ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(ID_RevisionDate));
            }
            if ((ID_RequiredDate == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(ID_RequiredDate));
            }
            if ((ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(ID_CreationDate));
            }
            if ((ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(ID_ProjectDate));
            }
            // Index 24 takes the int PlateLanguageID. The text name goes to index 25
            // independently.
            if ((ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ID_PlateLanguage == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(ID_PlateLanguage));
            }
            if ((ID_LineNo == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(ID_LineNo));
            }
            if ((ID_SerialNo == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(ID_SerialNo));
            }
            if ((ID_UserName == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(ID_UserName));
            }
            if ((ID_UserLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(ID_UserLocation));
            }
            if ((ID_UserPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(ID_UserPhone));
            }
            if ((ID_Plant == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(ID_Plant));
            }
            if ((ID_Area == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(ID_Area));
            }
            if ((ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(ID_UnitNumber));
            }
            if ((ID_RevisionComments == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(ID_RevisionComments));
            }
            if ((ID_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(ID_Application));
            }
            if ((ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(ID_AreaClassification));
            }
            if ((ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(ID_LocationType));
            }
            if ((ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(ID_LocationDesc));
            }
            if ((ID_ProtectionData == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(ID_ProtectionData));
            }
            // No null branch here: ID_IsCERequired is a non-nullable bool, so index 40 always gets
            // true or false.
            this.Adapter.UpdateCommand.Parameters[40].Value = ((bool)(ID_IsCERequired));
            // Warnings at index 41 is the only SET value with no matching original argument, so
            // its old content never takes part in the row match.
            if ((Warnings == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(Warnings));
            }
            // IsLocked at index 42 likewise always gets true or false.
            this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(IsLocked));
            if ((CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(CreatedBy));
            }
            if ((EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(EmailID));
            }
            if ((ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(ModifiedBy));
            }
            // ItemStatus at index 46 is written as a short for its SmallInt parameter.
            if ((ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((short)(ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((ID_CustPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(ID_CustPartNo));
            }
            // ID_LeadTime at index 48 is the last SET value. Everything after this fills the WHERE
            // clause.
            if ((ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(ID_LeadTime));
            }
            // The original key goes to index 49 without a flag. An empty Original_LineIndexId
            // becomes DBNull, and LineIndexId = NULL is never true, so in that case the call
            // returns 0 without changing anything.
            if ((Original_LineIndexId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((short)(Original_LineIndexId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // From here, each original value fills a flag and a value together. A null original
            // sets flag 1 and value DBNull, so only a stored NULL matches. A non-null original
            // sets flag 0 and the value, so only an equal stored value matches. Example:
            // Original_LineItemGUID = null gives Parameters[50] = 1 and Parameters[51] = DBNull.
            if ((Original_LineItemGUID == null)) {
                // The flag is a boxed int to suit its Integer parameter; the SQL compares it with
                // the literal 1.
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Original_LineItemGUID));
            }
            // For Nullable originals the test is inverted, with HasValue choosing flag 0, but the
            // pairing is the same. Original_ConfigStatus = 7 gives Parameters[52] = 0 and
            // Parameters[53] = 7; no value gives 1 and DBNull.
            if ((Original_ConfigStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(Original_ConfigStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_StatusChars == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(Original_StatusChars));
            }
            if ((Original_Description == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(Original_Description));
            }
            // Original_Lineid fills indexes 58 and 59 with an int, or with 1 and DBNull when
            // empty.
            if ((Original_Lineid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(Original_Lineid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_ParentLineId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(Original_ParentLineId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_LineItemCounter.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(Original_LineItemCounter.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // An empty Original_Tag is not null, so it gets flag 0 and matches only rows storing
            // an empty string, not rows storing NULL.
            if ((Original_Tag == null)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(Original_Tag));
            }
            if ((Original_OrderCode == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(Original_OrderCode));
            }
            if ((Original_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((int)(Original_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_ProductBrand.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((int)(Original_ProductBrand.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_MinAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(Original_MinAmbTemp));
            }
            if ((Original_MaxAmbTemp == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(Original_MaxAmbTemp));
            }
            if ((Original_BuildVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_BuildVersion));
            }
            if ((Original_ID_Revision.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((int)(Original_ID_Revision.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_ProductInfo == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(Original_ID_ProductInfo));
            }
            // Original_ID_Qty fills indexes 82 and 83, with the value written as a short to match
            // its SmallInt parameter.
            if ((Original_ID_Qty.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((short)(Original_ID_Qty.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(Original_ID_Notes));
            }
            if ((Original_ID_CustRevision == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(Original_ID_CustRevision));
            }
            if ((Original_ID_RevisionDate == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(Original_ID_RevisionDate));
            }
            if ((Original_ID_RequiredDate == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((string)(Original_ID_RequiredDate));
            }
            if ((Original_ID_CreationDate == null)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((string)(Original_ID_CreationDate));
            }
            if ((Original_ID_ProjectDate == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_ID_ProjectDate));
            }
            // Original_ID_PlateLanguageID fills indexes 96 and 97 with an int.
            if ((Original_ID_PlateLanguageID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((int)(Original_ID_PlateLanguageID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_ID_PlateLanguage == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_ID_PlateLanguage));
            }
            if ((Original_ID_LineNo == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_ID_LineNo));
            }
            if ((Original_ID_SerialNo == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_ID_SerialNo));
            }
            if ((Original_ID_UserName == null)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((string)(Original_ID_UserName));
            }
            if ((Original_ID_UserLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(Original_ID_UserLocation));
            }
            if ((Original_ID_UserPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(Original_ID_UserPhone));
            }
            if ((Original_ID_Plant == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(Original_ID_Plant));
            }
            if ((Original_ID_Area == null)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((string)(Original_ID_Area));
            }
            if ((Original_ID_UnitNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((string)(Original_ID_UnitNumber));
            }
            if ((Original_ID_RevisionComments == null)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((string)(Original_ID_RevisionComments));
            }
            if ((Original_ID_Application == null)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((string)(Original_ID_Application));
            }
            if ((Original_ID_AreaClassification == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(Original_ID_AreaClassification));
            }
            if ((Original_ID_LocationType == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Original_ID_LocationType));
            }
            if ((Original_ID_LocationDesc == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_ID_LocationDesc));
            }
            if ((Original_ID_ProtectionData == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_ID_ProtectionData));
            }
            // The bool originals cannot be null, so their flags are fixed at 0 and the WHERE
            // requires an exact match. Example: Original_ID_IsCERequired = false matches only rows
            // storing false. A row storing NULL in that column gives no match, and the call
            // returns 0.
            this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((bool)(Original_ID_IsCERequired));
            // IsLocked uses indexes 130 and 131, with the same fixed flag 0 and an exact bool
            // match.
            this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[131].Value = ((bool)(Original_IsLocked));
            // Original_CreatedBy fills indexes 132 and 133. Because it is text, null and an empty
            // string select different rows here too.
            if ((Original_CreatedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(Original_CreatedBy));
            }
            if ((Original_EmailID == null)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((string)(Original_EmailID));
            }
            if ((Original_ModifiedBy == null)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((string)(Original_ModifiedBy));
            }
            // Original_ItemStatus fills indexes 138 and 139 as a short, or 1 and DBNull when
            // empty.
            if ((Original_ItemStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((short)(Original_ItemStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            // Original_ID_CustPartNo fills indexes 140 and 141.
            if ((Original_ID_CustPartNo == null)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((string)(Original_ID_CustPartNo));
            }
            // The final pair, indexes 142 and 143. Each call overwrites all 144 values of the
            // shared command, so nothing from a previous call carries over into this one.
            if ((Original_ID_LeadTime == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(Original_ID_LeadTime));
            }
            // The state is recorded before anything changes, so the finally block can restore it.
            // A connection the caller had already opened is left open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // State is a flags enum, so the test masks the Open bit. Any state without that bit,
            // such as Closed, leads to Open.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block. If it throws, for instance on a bad connection
                // string, the finally block is never reached, and there is nothing to close.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery returns the affected-row count, which is passed back unchanged.
                // A provider error propagates to the caller after the finally block has run.
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection this call opened is closed again. Example: a caller that opens
                // Connection, calls Update twice and then closes it runs both updates on one open
                // connection. A caller that never opens it gets an open and a close on every call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

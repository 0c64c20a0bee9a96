/*
 * Migrates a project's Jet database so that line items across the selection, service-condition,
 * pricing, tag and note tables are linked by LineIndexId rather than LineId. UpdateLineIndexTable
 * fills LINEINDEX with one numbered row per SELECTION row. UpdateLineIndexTableInAllTable then
 * copies each LINEINDEX row's LineIndexId into the matching child rows by LineId and Revision.
 * DeleteConstraint drops the keys built on LineId, and AddLineIndexIDAsPrimary and AddConstraint
 * add primary and foreign keys on LineIndexId. The column has to be filled before a primary key
 * goes on it, because a primary key rejects null and duplicate values; a foreign key needs its
 * parent column to carry a primary or unique key, so the links to SELECTION and PRICINGHDR depend
 * on AddLineIndexIDAsPrimary. The key-adding methods read the OLE DB schema once and skip keys
 * already present; AddPrimaryKeyCon and DeleteForeignKeyCon only return SQL text, while
 * AddForeignKeyCon first aligns the child column type.
 */
using MelvoLin;
using System;
using System.Data;
using System.Data.OleDb;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {

        /// <summary>
        /// Adds a primary key on LineIndexId to eight tables, with ITEM_TAGS_DTL getting a
        /// two-column key that also uses SerialNo, and skips each table whose primary-key schema
        /// already lists LineIndexId. The schema is read once at the start, and each table is
        /// checked only once, so keys added during the call never need to be seen by later checks.
        /// An exception on one table jumps to the catch, so the tables after it in the sequence
        /// stay without a key until the method runs again.
        /// </summary>
        private void AddLineIndexIDAsPrimary()
        {
            string sSQL = "";            

            try
            {

                OleDbConnection oleDbConnection1;
                oleDbConnection1 = new OleDbConnection();
                // The global project value is used as the Jet Data Source, which is the database
                // file, and the user and password are left empty.
                oleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + clsGlobalVariables.objclsGlobalVariables.sProjectConnString + ";" + "User Id=;Password=;";
                oleDbConnection1.Open();
                // A restriction array holding a single null asks for the primary-key rows of every
                // table. The returned DataTable holds those rows in memory, so the connection can
                // be closed before the rows are filtered.
                DataTable schemaTable = oleDbConnection1.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null });
                oleDbConnection1.Close();

                //if selection is there means no need to do anything
                DataRow[] dr = schemaTable.Select("TABLE_NAME = 'SELECTION' AND COLUMN_NAME = 'LineIndexId'");

                // DataTable.Select returns an empty array rather than null when nothing matches,
                // so the length test is what decides. Skipping a table that already has its key
                // means a rerun does not try to add the same key again.
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("SELECTION", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'ACTUATOR' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("ACTUATOR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'ACCESSORIES' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("ACCESSORIES", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'SERVICECONDITION' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("SERVICECONDITION", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // The test only needs LineIndexId to appear somewhere in the table's key. Once the
                // two-column key exists, its LineIndexId row satisfies this test on later runs,
                // because a composite key shows up as one schema row per column.
                dr = schemaTable.Select("TABLE_NAME = 'ITEM_TAGS_DTL' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    // The column list is passed as a single string and lands verbatim inside
                    // PRIMARY KEY ( ... ), which gives the composite key (LineIndexId,SerialNo).
                    sSQL = AddPrimaryKeyCon("ITEM_TAGS_DTL", "LineIndexId,SerialNo");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'PRICINGHDR' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("PRICINGHDR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'SERVICECONDITION_ORIFICEPLATE' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("SERVICECONDITION_ORIFICEPLATE", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("TABLE_NAME = 'SERVICECONDITION_ORIFICEVALVE' AND COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddPrimaryKeyCon("SERVICECONDITION_ORIFICEVALVE", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }                

            }
            catch (Exception ex)
            {
                // The error is shown to the user and then swallowed, so the caller carries on with
                // its next step.
                frmMsgBox.Show(ex.Message + " DeleteConstraint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Drops every foreign key whose referenced column is LineId, and then every primary key
        /// that contains LineId, using one open connection for both schema reads. Foreign keys go
        /// first because a primary key cannot be dropped while a foreign key still references it.
        /// </summary>
        private void DeleteConstraint()
        {
            DataTable dt = new DataTable();
            string sSQL2 = string.Empty;

            try
            {
                OleDbConnection oleDbConnection1 = new OleDbConnection();
                oleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + clsGlobalVariables.objclsGlobalVariables.sProjectConnString + ";" + "User Id=;Password=;";

                oleDbConnection1.Open();
                DataTable schemaTable = oleDbConnection1.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, new object[] { null });
               
                // The filter is on the referenced column name only, so a foreign key from any
                // table that points at any LineId column is dropped, whatever its parent table is.
                // The drop names FK_TABLE_NAME, the child table, because the constraint belongs to
                // the child.
                DataRow[] dr = schemaTable.Select("PK_COLUMN_NAME = 'LineId'");

                foreach (DataRow row in dr)
                {
                    sSQL2 = "Alter table " + row["FK_TABLE_NAME"].ToString() + " drop Constraint " + row["FK_NAME"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(sSQL2, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // A composite primary key appears once for each of its columns, so a key that
                // contains LineId is found through its LineId row and dropped whole by PK_NAME.
                DataTable schemaTable1 = oleDbConnection1.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null });
                dr = schemaTable1.Select("COLUMN_NAME = 'LineId'");

                foreach (DataRow row in dr)
                {
                    sSQL2 = "Alter table " + row["TABLE_NAME"].ToString() + " drop Constraint " + row["PK_NAME"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(sSQL2, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }
                oleDbConnection1.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " DeleteConstraint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dt.Dispose();
                dt = null;
            }
        }



        /// <summary>
        /// Builds the statement without running it. sPrimaryKey is inserted as given, so a comma
        /// list makes a composite key; for example, ("SELECTION","LineIndexId") gives "ALTER TABLE
        /// SELECTION ADD PRIMARY KEY (LineIndexId)".
        /// </summary>
        private string AddPrimaryKeyCon(string sTableName, string sPrimaryKey)
        {
            return "ALTER TABLE " + sTableName + " ADD PRIMARY KEY (" + sPrimaryKey + ")";
        }

        /// <summary>
        /// Unlike the other builders, this one has a side effect: before returning the text it
        /// calls AlterDataType, which can run an ALTER COLUMN on the child table straight away.
        /// skey names the column on both sides, so it must have the same name in child and parent.
        /// For example, ("PRICING","PRICINGHDR","LineIndexId") yields the constraint PRICING_FK
        /// from PRICING(LineIndexId) to PRICINGHDR(LineIndexId). Because of the cascades, changing
        /// or deleting a parent row updates or deletes its child rows.
        /// </summary>
        private string AddForeignKeyCon(string sChildTableName, string sPerentTableName, string skey)
        {
            AlterDataType(sChildTableName, sPerentTableName);

            return " ALTER TABLE " + sChildTableName + " ADD CONSTRAINT " + sChildTableName + "_FK FOREIGN KEY (" + skey + " ) REFERENCES " + sPerentTableName + " (" + skey + ") ON UPDATE CASCADE ON DELETE CASCADE ";
        }

        /// <summary>
        /// fkname has to be the constraint name exactly as the schema reports it, since Jet drops
        /// constraints by name.
        /// </summary>
        private string DeleteForeignKeyCon(string sChildTableName, string fkname)
        {

            return " ALTER TABLE " + sChildTableName + " DROP CONSTRAINT " + fkname;
        }

        /// <summary>
        /// Reads only column metadata: WHERE 1=0 returns no rows but still yields the table's
        /// columns and their .NET types. When the child's LineIndexId type differs from the
        /// parent's, the child column is altered to the text GetDataType produces from the parent's
        /// type name and MaxLength, because the two columns of a foreign key must have matching
        /// types. A table without a LineIndexId column makes Columns["LineIndexId"] null and throws
        /// here. Nothing is caught in this method, so the exception reaches the caller's catch.
        /// </summary>
        private void AlterDataType(string sChildTableName, string sPerentTableName)
        {
            string childType = clsObjectClass.objCommon.FillDataTable("SELECT * FROM " + sChildTableName + " WHERE 1=0", clsGlobalVariables.objclsGlobalVariables.sProjectConnString).Columns["LineIndexId"].DataType.ToString();
            string perentType = clsObjectClass.objCommon.FillDataTable("SELECT * FROM " + sPerentTableName + " WHERE 1=0", clsGlobalVariables.objclsGlobalVariables.sProjectConnString).Columns["LineIndexId"].DataType.ToString();
            // This is a third, identical query of the parent, made to read MaxLength. MaxLength
            // stays -1 unless the fill assigned a length to the column.
            int count = clsObjectClass.objCommon.FillDataTable("SELECT * FROM " + sPerentTableName + " WHERE 1=0", clsGlobalVariables.objclsGlobalVariables.sProjectConnString).Columns["LineIndexId"].MaxLength;

            // For example, a String child column and an Int32 parent column give "ALTER TABLE
            // child ALTER COLUMN LineIndexId " followed by GetDataType("System.Int32", count).
            // Equal types leave the child column untouched.
            if (childType != perentType)
            {
                string sSQL = "ALTER TABLE " + sChildTableName + " ALTER COLUMN LineIndexId " + GetDataType(perentType, count);
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }            
        }

        /// <summary>
        /// Adds foreign keys on LineIndexId for the main, Dsh, NC and Hist/Rev table groups, with
        /// most of them pointing at LINEINDEX, and checks each one against a single schema snapshot
        /// taken at the start. In every group, the pricing table's direct link to LINEINDEX is
        /// dropped and replaced by a link to that group's pricing header, so the chain runs
        /// LINEINDEX, then header, then pricing. The first exception stops all remaining steps and
        /// is shown in a message box.
        /// </summary>
        public void AddConstraint()
        {
            string sSQL = string.Empty;

            try
            {
                OleDbConnection oleDbConnection1;
                oleDbConnection1 = new OleDbConnection();
                oleDbConnection1.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + clsGlobalVariables.objclsGlobalVariables.sProjectConnString + ";" + "User Id=;Password=;";
                oleDbConnection1.Open();
                DataTable schemaTable = oleDbConnection1.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, new object[] { null });
                oleDbConnection1.Close();
                
                // Checks without PK_TABLE_NAME count any foreign key on the column, whatever its
                // parent. Checks that name PK_TABLE_NAME, like the pricing ones, accept only a
                // link to that particular parent.
                DataRow[] dr = schemaTable.Select("FK_TABLE_NAME = 'SELECTION' AND FK_COLUMN_NAME = 'LineIndexId'");

                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("SELECTION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // SELECTION_ADDITIONAL references SELECTION instead of LINEINDEX, so
                // SELECTION.LineIndexId must already carry the primary key that
                // AddLineIndexIDAsPrimary adds.
                dr = schemaTable.Select("FK_TABLE_NAME = 'SELECTION_ADDITIONAL' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("SELECTION_ADDITIONAL", "SELECTION", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'ACTUATOR' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("ACTUATOR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'ACCESSORIES' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("ACCESSORIES", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'SERVICECONDITION' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("SERVICECONDITION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'SERVICECONDITION_ORIFICEPLATE' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("SERVICECONDITION_ORIFICEPLATE", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'SERVICECONDITION_ORIFICEVALVE' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("SERVICECONDITION_ORIFICEVALVE", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'ITEM_TAGS_DTL' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("ITEM_TAGS_DTL", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'PRICINGHDR' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("PRICINGHDR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // Only dr[0] is dropped, so only the first matching constraint goes. The lookup
                // "FK_Name" still finds the schema's FK_NAME column, because DataTable column
                // names are matched case-insensitively when no exact-case name exists.
                dr = schemaTable.Select("FK_TABLE_NAME = 'PRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr != null && dr.Length != 0)
                {
                    sSQL = DeleteForeignKeyCon("PRICING", dr[0]["FK_Name"].ToString());
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);                    
                }

                // The check runs against the snapshot, so the add happens whenever no
                // PRICING-to-PRICINGHDR key existed at the start, including right after the drop
                // above. Dropping first also frees the name PRICING_FK in case the old link was
                // made by AddForeignKeyCon, which gives every key from PRICING that name.
                dr = schemaTable.Select("FK_TABLE_NAME = 'PRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'PRICINGHDR'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("PRICING", "PRICINGHDR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // ------------ Dsh Tables ------------
                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHACCESSORIES' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHACCESSORIES", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHACTUATOR' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHACTUATOR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHSELECTION' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHSELECTION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHSERVICECONDITION' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHSERVICECONDITION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // The Dsh pricing pair repeats the same pattern: the header links to LINEINDEX,
                // the pricing link to LINEINDEX is dropped, and the pricing table then links to
                // DSHPRICINGHDR.
                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHPRICINGHDR' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHPRICINGHDR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr != null && dr.Length != 0)
                {
                    sSQL = DeleteForeignKeyCon("DSHPRICING", dr[0]["FK_Name"].ToString());
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'DSHPRICINGHDR'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHPRICING", "DSHPRICINGHDR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'DSHITEM_TAGS_DTL' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("DSHITEM_TAGS_DTL", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // ------------ New Config Tables ------------

                dr = schemaTable.Select("FK_TABLE_NAME = 'NCITEM_FNotes' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("NCITEM_FNotes", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'NCITEM_TAGS_DTL' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("NCITEM_TAGS_DTL", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // The NC pricing pair follows the same order: first the header to LINEINDEX, then
                // the drop, then the pricing table to NCPRICINGHDR.
                dr = schemaTable.Select("FK_TABLE_NAME = 'NCPRICINGHDR' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("NCPRICINGHDR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }                

                dr = schemaTable.Select("FK_TABLE_NAME = 'NCPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr != null && dr.Length != 0)
                {
                    sSQL = DeleteForeignKeyCon("NCPRICING", dr[0]["FK_Name"].ToString());
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }
                dr = schemaTable.Select("FK_TABLE_NAME = 'NCPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'NCPRICINGHDR'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("NCPRICING", "NCPRICINGHDR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'NCSELECTION' AND FK_COLUMN_NAME = 'LineIndexId'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("NCSELECTION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // ------------ Hist/Rev Tables ------------
                dr = schemaTable.Select("FK_TABLE_NAME = 'HSPRVSELECTION' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                // In this group every check names the parent table, so a foreign key to some other
                // parent does not count as already present, and the key is added.
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSPRVSELECTION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVSERVICECONDITION' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSRVSERVICECONDITION", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVPRICINGHDR' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSRVPRICINGHDR", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // Like the other groups, this drop happens before the add below, so the new
                // HSRVPRICING_FK name cannot clash with a link made earlier by AddForeignKeyCon.
                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr != null && dr.Length != 0)
                {
                    sSQL = DeleteForeignKeyCon("HSRVPRICING", dr[0]["FK_Name"].ToString());
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVPRICING' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'HSRVPRICINGHDR'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSRVPRICING", "HSRVPRICINGHDR", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVITEM_TAGS_DTL' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'LINEINDEX'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSRVITEM_TAGS_DTL", "LINEINDEX", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                // HSRVITEM_FNotes hangs off HSPRVSELECTION instead of LINEINDEX. The reference is
                // accepted only if HSPRVSELECTION.LineIndexId has a primary or unique key.
                dr = schemaTable.Select("FK_TABLE_NAME = 'HSRVITEM_FNotes' AND FK_COLUMN_NAME = 'LineIndexId' AND PK_TABLE_NAME = 'HSPRVSELECTION'");
                if (dr == null || dr.Length == 0)
                {
                    sSQL = AddForeignKeyCon("HSRVITEM_FNotes", "HSPRVSELECTION", "LineIndexId");
                    clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " AddConstraint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Reads every LINEINDEX row and pushes each row's LineIndexId into the child tables; a
        /// null or empty result does nothing. UpdateTablesLineIndexId catches its own errors, so a
        /// failure for one row shows a message and the loop moves on to the next row.
        /// </summary>
        private void UpdateLineIndexTableInAllTable()
        {
            string sSQL = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                sSQL = "SELECT * FROM LINEINDEX";
                dt = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        UpdateTablesLineIndexId(dr);
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateLineIndexTableInAllTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dt.Dispose();
            }
        }

        /// <summary>
        /// Writes one LINEINDEX row's LineIndexId into ten tables, matching rows by LineId and
        /// Revision. The values are put into the SQL unquoted, so they must be numeric. For
        /// example, LineIndexId 7, LineId 3 and Revision 2 give "UPDATE SELECTION SET LineIndexId =
        /// 7 WHERE LineId = 3 AND Revision = 2". If two LINEINDEX rows share LineId and Revision,
        /// the row processed later overwrites the earlier one. The first failing statement skips
        /// the remaining tables for this row.
        /// </summary>
        private void UpdateTablesLineIndexId(DataRow dr)
        {
            string sSQL = string.Empty;

            try
            {
                // A DBNull Revision turns into an empty string through ToString. The empty string
                // is matched with an IS NULL test, so the statement is never left with a blank
                // value.
                sSQL = "UPDATE SELECTION SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE SERVICECONDITION SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE ACTUATOR SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE ACCESSORIES SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE PRICINGHDR SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE PRICING SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE ITEM_TAGS_DTL SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE ITEM_FNotes SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE SERVICECONDITION_ORIFICEPLATE SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSQL = "UPDATE SERVICECONDITION_ORIFICEVALVE SET LineIndexId = " + dr["LineIndexId"].ToString() + " WHERE LineId = " + dr["LineId"].ToString() + (dr["Revision"].ToString() != "" ? " AND Revision = " + dr["Revision"].ToString() : " AND Revision IS NULL");
                clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateLineIndexTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Builds LINEINDEX from SELECTION: the row at zero-based position i becomes LineIndexId
        /// i+1, and it is inserted only when no LINEINDEX row already has that id. The ids
        /// therefore follow the order in which SELECT * returns the rows, since there is no ORDER
        /// BY. For example, three SELECTION rows and a LINEINDEX that already holds id 2 give
        /// inserts for ids 1 and 3 from rows 0 and 2, and row 1 gets no entry.
        /// </summary>
        private void UpdateLineIndexTable()
        {
            clsUpgrade objUpgrade = new clsUpgrade();
            string sSQL = string.Empty;
            DataTable dt = new DataTable();

            try
            {
                sSQL = "SELECT * FROM SELECTION";
                dt = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sSQL = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Count(1) comes back as 0 when the id is free, so Convert.ToInt32 turns the
                    // scalar into the test value.
                    sSQL = "SELECT Count(1) FROM LINEINDEX WHERE LineIndexId = " + (i + 1).ToString();
                    if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) == 0)
                    {
                        // LineIndexId, LineItemGUID, Revision, LineId, ProductId, ParentLineId, LineItemCounter, Description, ConfigStatus
                        sSQL = "INSERT INTO LINEINDEX ( LineIndexId ,LineItemGUID , Revision , LineId , ProductId , ParentLineId , LineItemCounter , Description , ConfigStatus ) VALUES (  " + (i + 1).ToString() + ",'" + dt.Rows[i]["LineItemGUID"].ToString().Replace("'", "''") + "'," + (dt.Rows[i]["Revision"].ToString() == "" ? "null" : dt.Rows[i]["Revision"].ToString()) + "," + dt.Rows[i]["Lineid"].ToString() + ",101," + (dt.Rows[i]["ParentLineId"].ToString() == "" ? "null" : dt.Rows[i]["ParentLineId"].ToString()) + "," + dt.Rows[i]["LineItemCounter"].ToString() + ",'" + dt.Rows[i]["Description"].ToString().Replace("'", "''") + "','" + dt.Rows[i]["ConfigStatus"].ToString().Replace("'", "''") + "' )";
                        clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateLineIndexTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}

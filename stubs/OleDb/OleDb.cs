// Stands in for System.Data.OleDb with the Jet/ACE provider (Microsoft.Jet.OLEDB.4.0, Microsoft.ACE.OLEDB.12.0), over SQLite files through Microsoft.Data.Sqlite.
//
// Connection strings: only "Data Source" is used (Provider, User Id, Password and Jet OLEDB:* keys are ignored; a key given
// twice takes the last value). The path is mapped to this machine: '\' becomes '/', a drive prefix is dropped
// (C:\X\Y.mdb -> /X/Y.mdb), and each part of the path is matched to the disk case-insensitively (Jet file names are).
// As with Jet, opening a file that does not exist fails with OleDbException. Open() on an open connection does nothing,
// and setting ConnectionString closes an open connection first. Commands run inside the connection's open transaction
// even when command.Transaction was not set. SQL is translated by JetSql (see there).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace JetOleDb
{
    /// <summary>
    /// Gives ADO.NET's OleDb classes over a SQLite connection. A connection maps the Data Source
    /// path and opens SQLite with foreign keys on. A command translates its Jet SQL through JetSql,
    /// attaches any files the statement names, binds its parameters in order and runs in the
    /// connection's current transaction. A reader converts each value to the type JetSql maps its
    /// column to. OleDbType lacks IDispatch, Error, IUnknown, UnsignedSmallInt, UnsignedInt,
    /// UnsignedBigInt, Filetime, PropVariant and VarNumeric, which the public enum has.
    /// </summary>
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8, Boolean = 11,
        Variant = 12, Decimal = 14, TinyInt = 16, UnsignedTinyInt = 17, BigInt = 20, Guid = 72, Binary = 128, Char = 129,
        WChar = 130, Numeric = 131, DBDate = 133, DBTime = 134, DBTimeStamp = 135, VarChar = 200, LongVarChar = 201,
        VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Primary_Keys = new Guid("c8b5222c-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Foreign_Keys = new Guid("c8b522c4-5cf3-11ce-ade5-00aa0044773d");
    }

    /// <summary>
    /// Unlike System.Data.OleDb's exception, this one has no Errors collection of provider errors.
    /// </summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null) : base(message, inner) { }

        internal static T Run<T>(Func<T> fn)
        {
            try
            {
                return fn();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }
    }

    public sealed class OleDbConnection : DbConnection
    {
        private string sConnectionString = "";
        internal SqliteConnection Inner;
        internal OleDbTransaction CurrentTransaction;
        private readonly Dictionary<string, string> dictAttached = new Dictionary<string, string>();

        static OleDbConnection()
        {
            SQLitePCL.Batteries_V2.Init();
        }

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get => sConnectionString;
            set
            {
                // System.Data.OleDb throws InvalidOperationException when the string is set on an
                // open connection and rejects a string with no Provider. This one checks neither
                // and takes any string.
                Close();
                sConnectionString = value ?? "";
            }
        }

        public override string Database => "";
        public override string DataSource => GetKey("Data Source");
        public string Provider => GetKey("Provider");
        /// <summary>
        /// A fixed value, whatever file is open.
        /// </summary>
        public override string ServerVersion => "04.00.0000";
        public override ConnectionState State => Inner == null ? ConnectionState.Closed : ConnectionState.Open;

        private string GetKey(string sKey)
        {
            string sValue = "";
            foreach (string sPart in sConnectionString.Split(';'))
            {
                int i = sPart.IndexOf('=');
                if (i > 0 && string.Equals(sPart.Substring(0, i).Trim(), sKey, StringComparison.OrdinalIgnoreCase))
                    sValue = sPart.Substring(i + 1).Trim().Trim('"', '\'');
            }
            return sValue;
        }

        // Windows path -> the existing file on this machine, or null.
        internal static string MapPath(string sPath)
        {
            string p = sPath.Trim().Replace('\\', '/');
            if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0]))
                p = p.Substring(2);
            p = Path.GetFullPath(p);
            if (File.Exists(p))
                return p;
            string sCurrent = "/";
            foreach (string sPart in p.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string sHit = null;
                try
                {
                    sHit = Directory.GetFileSystemEntries(sCurrent).FirstOrDefault(e => string.Equals(Path.GetFileName(e), sPart, StringComparison.OrdinalIgnoreCase));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                }
                if (sHit == null)
                    return null;
                sCurrent = sHit;
            }
            return File.Exists(sCurrent) ? sCurrent : null;
        }

        public override void Open()
        {
            // System.Data.OleDb throws InvalidOperationException here instead of returning.
            if (Inner != null)
                return;
            string sSource = DataSource;
            string sPath = sSource.Length == 0 ? null : MapPath(sSource);
            if (sPath == null)
                throw new OleDbException("Could not find file '" + sSource + "'.");
            SqliteConnection c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = sPath, Mode = SqliteOpenMode.ReadWrite, Pooling = false }.ToString());
            try
            {
                c.Open();
                JetSql.Register(c);
                EnforceRelationships(c);
            }
            catch (SqliteException ex)
            {
                c.Dispose();
                throw new OleDbException(ex.Message, ex);
            }
            Inner = c;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        #region Relationships
        // Jet enforces the relationships a database file declares (the project template's REFERENCES
        // clauses): a row must have its parent, and a deleted or renumbered parent cascades to its
        // child rows where the relationship says so. SQLite does so only when asked, per connection.
        private static void EnforceRelationships(SqliteConnection c)
        {
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA foreign_keys = ON";
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        public override void Close()
        {
            if (Inner == null)
                return;
            if (CurrentTransaction != null)
                CurrentTransaction.Inner = null;
            CurrentTransaction = null;
            dictAttached.Clear();
            Inner.Dispose();
            Inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public new OleDbTransaction BeginTransaction() => BeginTransaction(IsolationLevel.ReadCommitted);

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (Inner == null)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            if (CurrentTransaction != null)
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            // The isolation level is only stored for the IsolationLevel property. The SQLite
            // transaction is begun without it, whereas System.Data.OleDb passes the level to the
            // provider.
            CurrentTransaction = new OleDbTransaction(this, OleDbException.Run(() => Inner.BeginTransaction()), isolationLevel);
            return CurrentTransaction;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);

        public new OleDbCommand CreateCommand() => new OleDbCommand { Connection = this };

        protected override DbCommand CreateDbCommand() => CreateCommand();

        // [path].table in Jet SQL: the file is attached under the alias the translation gave it.
        internal void Attach(string sAlias, string sFile)
        {
            string sPath = MapPath(sFile) ?? throw new OleDbException("Could not find file '" + sFile + "'.");
            if (dictAttached.TryGetValue(sAlias, out string sOld) && sOld == sPath)
                return;
            using (SqliteCommand c = Inner.CreateCommand())
            {
                c.CommandText = (sOld != null ? "DETACH DATABASE " + sAlias + ";" : "") + "ATTACH DATABASE @f AS " + sAlias;
                c.Parameters.AddWithValue("@f", sPath);
                OleDbException.Run(c.ExecuteNonQuery);
            }
            dictAttached[sAlias] = sPath;
        }

        private List<object[]> Query(string sSql, string sArg = null)
        {
            List<object[]> lst = new List<object[]>();
            using (SqliteCommand c = Inner.CreateCommand())
            {
                c.CommandText = sSql;
                c.Transaction = CurrentTransaction?.Inner;
                if (sArg != null)
                    c.Parameters.AddWithValue("@t", sArg);
                using (SqliteDataReader r = OleDbException.Run(c.ExecuteReader))
                {
                    while (r.Read())
                    {
                        object[] arr = new object[r.FieldCount];
                        r.GetValues(arr);
                        lst.Add(arr);
                    }
                }
            }
            return lst;
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (Inner == null)
                throw new InvalidOperationException("GetOleDbSchemaTable requires an open and available Connection. The connection's current state is closed.");
            bool Match(int i, object v) => restrictions == null || i >= restrictions.Length || restrictions[i] == null || restrictions[i] is DBNull
                || string.Equals(restrictions[i].ToString(), Convert.ToString(v), StringComparison.OrdinalIgnoreCase);
            // Rows carry only the columns added below. In System.Data.OleDb the Tables rowset also
            // has TABLE_GUID, TABLE_PROPID, DATE_CREATED and DATE_MODIFIED, Primary_Keys has
            // COLUMN_GUID and COLUMN_PROPID, and Foreign_Keys has the GUID and PROPID columns and
            // DEFERRABILITY. Catalog and schema restrictions are not applied here.
            DataTable dt = new DataTable(schema == OleDbSchemaGuid.Tables ? "Tables" : schema == OleDbSchemaGuid.Primary_Keys ? "Primary_Keys" : "Foreign_Keys");
            List<object[]> lstTables = Query("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY name");
            if (schema == OleDbSchemaGuid.Tables)
            {
                foreach (string sColumn in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "DESCRIPTION" })
                    dt.Columns.Add(sColumn, typeof(string));
                foreach (object[] arr in lstTables)
                {
                    // No row is typed SYSTEM TABLE or ACCESS TABLE as in Jet, since sqlite_ tables
                    // are left out and every other table is TABLE.
                    string sType = (string)arr[1] == "view" ? "VIEW" : "TABLE";
                    if (Match(2, arr[0]) && Match(3, sType))
                        dt.Rows.Add(null, null, arr[0], sType, null);
                }
            }
            else if (schema == OleDbSchemaGuid.Primary_Keys)
            {
                foreach (string sColumn in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL", "PK_NAME" })
                    dt.Columns.Add(sColumn, sColumn == "ORDINAL" ? typeof(long) : typeof(string));
                foreach (object[] arr in lstTables.Where(a => Match(2, a[0])))
                {
                    foreach (object[] col in Query("SELECT name, pk FROM pragma_table_info(@t) WHERE pk > 0 ORDER BY pk", (string)arr[0]))
                        dt.Rows.Add(null, null, arr[0], col[0], col[1], "PrimaryKey");
                }
            }
            else if (schema == OleDbSchemaGuid.Foreign_Keys)
            {
                foreach (string sColumn in new[] { "PK_TABLE_CATALOG", "PK_TABLE_SCHEMA", "PK_TABLE_NAME", "PK_COLUMN_NAME", "FK_TABLE_CATALOG", "FK_TABLE_SCHEMA",
                    "FK_TABLE_NAME", "FK_COLUMN_NAME", "ORDINAL", "UPDATE_RULE", "DELETE_RULE", "PK_NAME", "FK_NAME" })
                    dt.Columns.Add(sColumn, sColumn == "ORDINAL" ? typeof(long) : typeof(string));
                foreach (object[] arr in lstTables.Where(a => Match(5, a[0])))
                {
                    foreach (object[] fk in Query("SELECT \"table\", \"from\", \"to\", seq, on_update, on_delete FROM pragma_foreign_key_list(@t)", (string)arr[0]))
                    {
                        // When the REFERENCES clause names no parent column, SQLite leaves "to"
                        // null and the parent's primary key is meant. The pair with seq 0 takes
                        // the parent column whose pk is 1, and seq 1 takes the one whose pk is 2.
                        object oTo = fk[2] is DBNull ? Query("SELECT name FROM pragma_table_info(@t) WHERE pk = " + (Convert.ToInt64(fk[3]) + 1), (string)fk[0]).Select(a => a[0]).FirstOrDefault() : fk[2];
                        if (Match(2, fk[0]))
                            dt.Rows.Add(null, null, fk[0], oTo, null, null, arr[0], fk[1], Convert.ToInt64(fk[3]) + 1, fk[4], fk[5], "PrimaryKey", (string)fk[0] + arr[0]);
                    }
                }
            }
            else
                throw new ArgumentException("The schema " + schema + " is not supported by the Jet provider stand-in.");
            return dt;
        }

        public override DataTable GetSchema(string collectionName) => GetSchema(collectionName, null);

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            // Only Tables is served, whereas System.Data.OleDb also gives Columns, Indexes,
            // MetaDataCollections and others. GetSchema() without a name is left to DbConnection,
            // which throws NotSupportedException.
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
            return GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictionValues);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection objConnection;
        private readonly IsolationLevel eIsolationLevel;
        internal SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            objConnection = connection;
            Inner = inner;
            eIsolationLevel = isolationLevel;
        }

        public new OleDbConnection Connection => Inner != null ? objConnection : null;
        protected override DbConnection DbConnection => Connection;
        public override IsolationLevel IsolationLevel => eIsolationLevel;

        public override void Commit() => End(true);

        public override void Rollback() => End(false);

        private void End(bool bCommit)
        {
            if (Inner == null)
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            SqliteTransaction t = Inner;
            Inner = null;
            if (objConnection.CurrentTransaction == this)
                objConnection.CurrentTransaction = null;
            OleDbException.Run(() => { if (bCommit) t.Commit(); else t.Rollback(); t.Dispose(); return 0; });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
                Rollback();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private string sCommandText = "";
        private readonly OleDbParameterCollection colParameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText)
        {
            Connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public override string CommandText { get => sCommandText; set => sCommandText = value ?? ""; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (OleDbTransaction)value; }
        public new OleDbParameterCollection Parameters => colParameters;
        protected override DbParameterCollection DbParameterCollection => colParameters;

        public new OleDbParameter CreateParameter() => new OleDbParameter();

        protected override DbParameter CreateDbParameter() => CreateParameter();

        /// <summary>
        /// Both do nothing here, whereas System.Data.OleDb passes them to the provider.
        /// </summary>
        public override void Cancel() { }

        public override void Prepare() { }

        private static object Bind(object v)
        {
            if (v == null)
                return DBNull.Value;
            if (v is bool b)
                return b ? -1L : 0L;
            if (v is Enum)
                return Convert.ToInt64(v);
            if (v is char c)
                return c.ToString();
            return v;
        }

        private SqliteCommand Build(string sMethod, out JetSql.Statement st)
        {
            if (Connection == null)
                throw new InvalidOperationException(sMethod + ": Connection property has not been initialized.");
            if (Connection.Inner == null)
                throw new InvalidOperationException(sMethod + " requires an open and available Connection. The connection's current state is closed.");
            // Any CommandType other than Text becomes a SELECT of every column of the named table
            // or view, so StoredProcedure never runs a saved action query as Jet does.
            string sText = CommandType == CommandType.Text ? sCommandText : "SELECT * FROM [" + sCommandText + "]";
            st = JetSql.Translate(sText);
            foreach (KeyValuePair<string, string> kv in st.Externals)
                Connection.Attach(kv.Key, kv.Value);
            SqliteCommand c = Connection.Inner.CreateCommand();
            c.CommandText = st.Sql.Length == 0 ? "SELECT 0 WHERE 0" : st.Sql;
            c.CommandTimeout = CommandTimeout;
            // The command's own Transaction is not read. System.Data.OleDb throws
            // InvalidOperationException when a command runs on a connection with a pending
            // transaction and its Transaction is not set.
            c.Transaction = Connection.CurrentTransaction?.Inner;
            for (int i = 0; i < st.ParamCount; i++)
            {
                if (i >= colParameters.Count)
                {
                    c.Dispose();
                    throw new OleDbException("No value given for one or more required parameters.");
                }
                // Parameters bind by position only. Their names, OleDbType, Size and Direction go
                // unused, so values are not converted to the declared type and output parameters
                // never get a value, unlike System.Data.OleDb.
                c.Parameters.AddWithValue("@p" + (i + 1), Bind(colParameters[i].Value));
            }
            return c;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build("ExecuteNonQuery", out JetSql.Statement st))
                return st.Sql.Length == 0 ? 0 : OleDbException.Run(c.ExecuteNonQuery);
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand c = Build("ExecuteReader", out JetSql.Statement st);
            try
            {
                SqliteDataReader r = OleDbException.Run(() => c.ExecuteReader(behavior & ~CommandBehavior.CloseConnection));
                return new OleDbDataReader(r, c, (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null, st);
            }
            catch
            {
                c.Dispose();
                throw;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    /// <summary>
    /// GetSchemaTable is not overridden, so it throws NotSupportedException from DbDataReader,
    /// whereas System.Data.OleDb returns the result's column schema.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader rdr;
        private readonly SqliteCommand cmd;
        private readonly OleDbConnection objCloseConnection;
        private Type[] arrTypes;
        private readonly string sSql;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command, OleDbConnection closeConnection, JetSql.Statement st)
        {
            rdr = reader;
            cmd = command;
            objCloseConnection = closeConnection;
            sSql = st?.Sql;
            MapTypes(st);
        }

        private void MapTypes(JetSql.Statement st)
        {
            arrTypes = new Type[rdr.FieldCount];
            DataTable dtSchema = null;
            for (int i = 0; i < arrTypes.Length; i++)
            {
                arrTypes[i] = JetSql.MapType(rdr.GetDataTypeName(i));
                if (rdr.HasRows || st == null || arrTypes[i] != typeof(object))
                    continue;
                // No row to take an expression's type from: Jet types it statically, a bare literal by its
                // kind, the rest (CStr, Switch, IIf of texts...) as text.
                if (st.LiteralTypes.TryGetValue(rdr.GetName(i), out Type t))
                    arrTypes[i] = t;
                else if ((dtSchema = dtSchema ?? rdr.GetSchemaTable()).Columns.Contains("IsExpression") && true.Equals(dtSchema.Rows[i]["IsExpression"]))
                    arrTypes[i] = typeof(string);
            }
        }

        public override int FieldCount => rdr.FieldCount;
        public override bool HasRows => rdr.HasRows;
        public override bool IsClosed => rdr.IsClosed;
        public override int RecordsAffected => rdr.RecordsAffected;
        public override int Depth => 0;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read() => OleDbException.Run(rdr.Read);

        public override bool NextResult()
        {
            bool bMore = OleDbException.Run(rdr.NextResult);
            if (bMore)
                MapTypes(null);
            return bMore;
        }

        public override void Close()
        {
            if (rdr.IsClosed)
                return;
            rdr.Close();
            cmd.Dispose();
            objCloseConnection?.Close();
        }

        public override string GetName(int ordinal) => NameAsWritten(rdr.GetName(ordinal));

        // Jet names a selected column as the statement writes it (SELECT Title ... gives "Title"),
        // SQLite as the table declares it ("title"): take the spelling of the statement.
        private string NameAsWritten(string sName)
        {
            // SQLite names a column of a parenthesised join that another table of the join also has "Name:1"; Jet, "Name".
            sName = System.Text.RegularExpressions.Regex.Replace(sName, @":\d+$", "");
            System.Text.RegularExpressions.Match m = sSql == null ? null
                : System.Text.RegularExpressions.Regex.Match(sSql, @"(?<!\w)" + System.Text.RegularExpressions.Regex.Escape(sName) + @"(?!\w)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m != null && m.Success ? m.Value : sName;
        }

        public override int GetOrdinal(string name) => rdr.GetOrdinal(name);
        public override Type GetFieldType(int ordinal) => arrTypes[ordinal];
        public override string GetDataTypeName(int ordinal) => rdr.GetDataTypeName(ordinal);
        public override object GetValue(int ordinal) => JetSql.ToType(rdr.IsDBNull(ordinal) ? DBNull.Value : rdr.GetValue(ordinal), arrTypes[ordinal]);
        public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull;

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => rdr.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => rdr.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => rdr.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
    }

    public sealed class OleDbParameter : DbParameter
    {
        private string sName = "";
        private string sSourceColumn = "";
        private OleDbType? eType;

        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType)
        {
            Size = size;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) : this(name, dataType, size)
        {
            SourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale,
            string srcColumn, DataRowVersion srcVersion, object value) : this(parameterName, dbType, size, srcColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
            SourceVersion = srcVersion;
            Value = value;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale,
            string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value)
        {
            SourceColumnNullMapping = sourceColumnNullMapping;
        }

        private static readonly Dictionary<OleDbType, DbType> dictDbTypes = new Dictionary<OleDbType, DbType>
        {
            { OleDbType.SmallInt, DbType.Int16 }, { OleDbType.Integer, DbType.Int32 }, { OleDbType.BigInt, DbType.Int64 }, { OleDbType.Single, DbType.Single },
            { OleDbType.Double, DbType.Double }, { OleDbType.Currency, DbType.Currency }, { OleDbType.Decimal, DbType.Decimal }, { OleDbType.Numeric, DbType.Decimal },
            { OleDbType.Date, DbType.DateTime }, { OleDbType.DBDate, DbType.Date }, { OleDbType.DBTimeStamp, DbType.DateTime }, { OleDbType.Boolean, DbType.Boolean },
            { OleDbType.UnsignedTinyInt, DbType.Byte }, { OleDbType.TinyInt, DbType.SByte }, { OleDbType.Guid, DbType.Guid }, { OleDbType.Binary, DbType.Binary },
            { OleDbType.VarBinary, DbType.Binary }, { OleDbType.LongVarBinary, DbType.Binary }, { OleDbType.Char, DbType.AnsiStringFixedLength },
            { OleDbType.VarChar, DbType.AnsiString }, { OleDbType.LongVarChar, DbType.AnsiString }, { OleDbType.WChar, DbType.StringFixedLength },
            { OleDbType.VarWChar, DbType.String }, { OleDbType.LongVarWChar, DbType.String }, { OleDbType.BSTR, DbType.String }, { OleDbType.Variant, DbType.Object }
        };

        /// <summary>
        /// With no type set, this reports VarWChar whatever Value holds, whereas System.Data.OleDb
        /// infers the type from Value, so an int gives Integer.
        /// </summary>
        public OleDbType OleDbType { get => eType ?? OleDbType.VarWChar; set => eType = value; }

        public override DbType DbType
        {
            get => dictDbTypes.TryGetValue(OleDbType, out DbType t) ? t : DbType.Object;
            // A DbType with no entry, such as UInt16 or Time, gives Variant, whereas
            // System.Data.OleDb maps these to UnsignedSmallInt and DBTime.
            set => eType = dictDbTypes.Where(kv => kv.Value == value).Select(kv => (OleDbType?)kv.Key).FirstOrDefault() ?? OleDbType.Variant;
        }

        public override void ResetDbType() => eType = null;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get => sName; set => sName = value ?? ""; }
        public override int Size { get; set; }
        public override string SourceColumn { get => sSourceColumn; set => sSourceColumn = value ?? ""; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> lst = new List<OleDbParameter>();

        public override int Count => lst.Count;
        public override object SyncRoot => ((ICollection)lst).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;

        public new OleDbParameter this[int index] { get => lst[index]; set => lst[index] = value; }
        public new OleDbParameter this[string parameterName] { get => lst[Find(parameterName)]; set => lst[Find(parameterName)] = value; }

        private int Find(string sName)
        {
            int i = IndexOf(sName);
            if (i < 0)
                throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + sName + "' is not contained by this OleDbParameterCollection.");
            return i;
        }

        public OleDbParameter Add(OleDbParameter value)
        {
            lst.Add(value ?? throw new ArgumentNullException(nameof(value)));
            return value;
        }

        public override int Add(object value)
        {
            Add((OleDbParameter)value);
            return lst.Count - 1;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType) => Add(new OleDbParameter(parameterName, oleDbType));
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size) => Add(new OleDbParameter(parameterName, oleDbType, size));
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn) => Add(new OleDbParameter(parameterName, oleDbType, size, sourceColumn));
        public OleDbParameter AddWithValue(string parameterName, object value) => Add(new OleDbParameter(parameterName, value));

        public override void AddRange(Array values)
        {
            foreach (object o in values)
                Add(o);
        }

        public override void Clear() => lst.Clear();
        public override bool Contains(object value) => lst.Contains(value as OleDbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)lst).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => lst.GetEnumerator();
        public override int IndexOf(object value) => lst.IndexOf(value as OleDbParameter);
        public override int IndexOf(string parameterName) => lst.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => lst.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => lst.Remove((OleDbParameter)value);
        public override void RemoveAt(int index) => lst.RemoveAt(index);
        public override void RemoveAt(string parameterName) => lst.RemoveAt(Find(parameterName));
        protected override DbParameter GetParameter(int index) => lst[index];
        protected override DbParameter GetParameter(string parameterName) => lst[Find(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => lst[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => lst[Find(parameterName)] = (OleDbParameter)value;
    }

    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get; set; }
        public new OleDbCommand InsertCommand { get; set; }
        public new OleDbCommand UpdateCommand { get; set; }
        public new OleDbCommand DeleteCommand { get; set; }
        IDbCommand IDbDataAdapter.SelectCommand { get => SelectCommand; set => SelectCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.InsertCommand { get => InsertCommand; set => InsertCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.UpdateCommand { get => UpdateCommand; set => UpdateCommand = (OleDbCommand)value; }
        IDbCommand IDbDataAdapter.DeleteCommand { get => DeleteCommand; set => DeleteCommand = (OleDbCommand)value; }
    }
}

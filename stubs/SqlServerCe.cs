// Stand-in for System.Data.SqlServerCe (SQL Server Compact), which is not to be had here.
// "Data Source='<path>';Password=..." opens that file as an SQLite database through
// Mono.Data.Sqlite; SqlCeTranslator turns the SQL Server Compact forms of the project's SQL into
// SQLite and SqlCeValues hands values back typed as SQL Server Compact types them.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal SqliteConnection Inner;
        private Dictionary<string, Dictionary<string, string>> tables;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            this.connectionString = connectionString ?? "";
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return FilePath(connectionString); } }
        public override string ServerVersion { get { return "3.5"; } }

        public override ConnectionState State
        {
            get { return Inner != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override void Open()
        {
            if (Inner != null)
                throw new InvalidOperationException("The connection is already open.");
            string path = FilePath(connectionString);
            if (!File.Exists(path))
                throw new FileNotFoundException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            SqlCeFunctions.Register();
            // Only the path is passed to SQLite, so any Password in the connection string is
            // ignored and the file opens with no password check, unlike SQL Server Compact, which
            // refuses an encrypted database without the right password.
            var inner = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True;");
            inner.Open();
            Inner = inner;
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Dispose();
            Inner = null;
            tables = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level argument is dropped and the transaction returned is SQLite's
            // own, whereas SQL Server Compact honours ReadCommitted, RepeatableRead and
            // Serializable and returns its own transaction type.
            return Inner.BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand(null, this);
        }

        /// <summary>
        /// The file named by Data Source, with the code's backslashes turned into this system's
        /// separator and each part matched without case, as on the file system the code was written for.
        /// </summary>
        internal static string FilePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source))
                return "";
            string path = source.ToString().Trim().Replace('\\', '/');
            if (Path.DirectorySeparatorChar == '\\' || path.Length == 0)
                return path;
            string resolved = path.StartsWith("/") ? "/" : "";
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(resolved, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(resolved == "" ? "." : resolved))
                {
                    string match = Directory.GetFileSystemEntries(resolved == "" ? "." : resolved)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                    if (match != null)
                        next = Path.Combine(resolved, Path.GetFileName(match));
                }
                resolved = next;
            }
            return resolved;
        }

        /// <summary>Declared column types by table, read once per open connection.</summary>
        internal Dictionary<string, Dictionary<string, string>> Tables
        {
            get
            {
                if (tables == null)
                {
                    tables = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                    var names = new List<string>();
                    using (var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", Inner))
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            names.Add(reader.GetString(0));
                    foreach (string name in names)
                    {
                        var columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        using (var cmd = new SqliteCommand("PRAGMA table_info([" + name + "])", Inner))
                        using (var reader = cmd.ExecuteReader())
                            while (reader.Read())
                                columns[reader["name"].ToString()] = reader["type"].ToString();
                        tables[name] = columns;
                    }
                }
                return tables;
            }
        }

        internal void SchemaChanged()
        {
            tables = null;
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private SqlCeConnection connection;
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// The stored CommandType is never read: Build always sends CommandText as SQL, so
        /// TableDirect, which SQL Server Compact uses to open a whole table by name, is not
        /// honoured here.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        public new SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlCeConnection)value; }
        }

        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        public override void Cancel() { }
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return (SqlCeDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        public override int ExecuteNonQuery()
        {
            using (var cmd = Build())
                return cmd == null ? -1 : cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            using (var cmd = Build())
            {
                // Every row of every result is read into memory before the reader is returned,
                // whereas SQL Server Compact streams rows as Read is called, so a large query
                // costs its full size at once.
                var reader = new SqlCeDataReader();
                if (cmd != null)
                    using (var inner = cmd.ExecuteReader())
                        reader.Load(inner, selectTypes);
                // CloseConnection closes the connection at once, before the caller reads any row,
                // rather than when the reader is closed as in SQL Server Compact; the rows stay
                // readable only because they are already held.
                if ((behavior & CommandBehavior.CloseConnection) != 0)
                    connection.Close();
                return reader;
            }
        }

        private List<string> selectTypes;

        private SqliteCommand Build()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            if (string.IsNullOrWhiteSpace(CommandText))
                throw new InvalidOperationException("ExecuteReader: CommandText property has not been initialized");
            var translated = SqlCeTranslator.Translate(CommandText ?? "", connection, parameters);
            selectTypes = translated.Types;
            if (translated.Sql.Trim().Length == 0)
                return null;
            var cmd = new SqliteCommand(translated.Sql, connection.Inner);
            foreach (var value in translated.Values)
                cmd.Parameters.Add(new SqliteParameter(value.Key, value.Value ?? DBNull.Value));
            if (translated.ChangesSchema)
                connection.SchemaChanged();
            return cmd;
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        private SqlDbType? sqlDbType;

        public SqlCeParameter() { }

        public SqlCeParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public SqlCeParameter(string name, SqlDbType type)
        {
            ParameterName = name;
            sqlDbType = type;
        }

        /// <summary>The type the caller named, if any.</summary>
        public SqlDbType SqlDbType
        {
            get { return sqlDbType ?? SqlDbType.NVarChar; }
            set { sqlDbType = value; }
        }

        internal bool IsDate
        {
            get { return sqlDbType == SqlDbType.DateTime || sqlDbType == SqlDbType.Date || sqlDbType == SqlDbType.SmallDateTime; }
        }

        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { sqlDbType = null; }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            var parameter = new SqlCeParameter(parameterName, type);
            items.Add(parameter);
            return parameter;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlCeParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public new SqlCeParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new SqlCeParameter this[string parameterName]
        {
            get { return items[IndexOf(parameterName)]; }
            set { items[IndexOf(parameterName)] = value; }
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }

        public override int Add(object value)
        {
            items.Add((SqlCeParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as SqlCeParameter); }

        public override int IndexOf(string parameterName)
        {
            string name = (parameterName ?? "").TrimStart('@');
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { items.Remove((SqlCeParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    /// <summary>
    /// Holds every row of every result the statement gave, typed as SQL Server Compact types them.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private sealed class Result
        {
            public string[] Names;
            public Type[] Types;
            public List<object[]> Rows = new List<object[]>();
        }

        private readonly List<Result> results = new List<Result>();
        private int resultIndex;
        private int row = -1;
        private bool closed;
        private int recordsAffected = -1;

        internal void Load(SqliteDataReader inner, List<string> types)
        {
            do
            {
                if (inner.FieldCount == 0)
                    continue;
                var result = new Result { Names = new string[inner.FieldCount], Types = new Type[inner.FieldCount] };
                var declared = new string[inner.FieldCount];
                for (int i = 0; i < inner.FieldCount; i++)
                {
                    result.Names[i] = inner.GetName(i);
                    declared[i] = SqlCeValues.DeclaredType(inner, i);
                    if (declared[i].Length == 0 && results.Count == 0 && i < types.Count && types[i] != null)
                        declared[i] = types[i];
                }
                while (inner.Read())
                {
                    var values = new object[inner.FieldCount];
                    inner.GetValues(values);
                    result.Rows.Add(values);
                }
                for (int i = 0; i < result.Names.Length; i++)
                    result.Types[i] = SqlCeValues.TypeColumn(declared[i], result.Rows, i);
                results.Add(result);
            } while (inner.NextResult());
            recordsAffected = inner.RecordsAffected;
            if (results.Count == 0)
                results.Add(new Result { Names = new string[0], Types = new Type[0] });
        }

        private Result Current { get { return results[resultIndex]; } }

        public override bool Read()
        {
            if (row + 1 < Current.Rows.Count)
            {
                row++;
                return true;
            }
            row = Current.Rows.Count;
            return false;
        }

        public override bool NextResult()
        {
            if (resultIndex + 1 >= results.Count)
                return false;
            resultIndex++;
            row = -1;
            return true;
        }

        /// <summary>
        /// Close only sets a flag, and Read and GetValue go on working over the held rows
        /// afterwards, where SQL Server Compact throws InvalidOperationException on a closed
        /// reader.
        /// </summary>
        public override void Close() { closed = true; }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current.Names.Length; } }
        public override bool HasRows { get { return Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return Current.Names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Current.Types[ordinal].Name; }
        public override object GetValue(int ordinal) { return Current.Rows[row][ordinal]; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }

        public override int GetOrdinal(string name)
        {
            int index = Array.FindIndex(Current.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new IndexOutOfRangeException(name);
            return index;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            Array.Copy(Current.Rows[row], values, count);
            return count;
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var data = (byte[])GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        /// <summary>Plain columns: every one nullable and writable, none a key.</summary>
        public override DataTable GetSchemaTable()
        {
            // ColumnSize is -1 and the key, unique, identity and long flags are false for every
            // column, unlike SQL Server Compact, which fills these from the table's actual
            // definition.
            var schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            schema.Columns.Add("IsKey", typeof(bool));
            schema.Columns.Add("IsUnique", typeof(bool));
            schema.Columns.Add("IsAutoIncrement", typeof(bool));
            schema.Columns.Add("IsReadOnly", typeof(bool));
            schema.Columns.Add("IsLong", typeof(bool));
            for (int i = 0; i < FieldCount; i++)
                schema.Rows.Add(GetName(i), i, -1, GetFieldType(i), true, false, false, false, false, false);
            return schema;
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString)
            : this(new SqlCeCommand(selectCommandText, new SqlCeConnection(selectConnectionString))) { }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
            : this(new SqlCeCommand(selectCommandText, selectConnection)) { }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }

    public sealed class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>Rewrites the file without its free space, in place or into the destination file.</summary>
        public void Compact(string destinationConnectionString)
        {
            string destination = string.IsNullOrEmpty(destinationConnectionString) ? "" : SqlCeConnection.FilePath(destinationConnectionString);
            using (var connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                bool inPlace = destination.Length == 0 || Path.GetFullPath(destination) == Path.GetFullPath(connection.DataSource);
                using (var cmd = new SqliteCommand(inPlace ? "VACUUM" : "VACUUM INTO @file", connection.Inner))
                {
                    cmd.Parameters.Add(new SqliteParameter("@file", destination));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose() { }
    }
}

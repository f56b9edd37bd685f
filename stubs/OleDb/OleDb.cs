// Stand-in for the System.Data.OleDb classes that DMS.MsJET's HostManager calls (the Jet 4.0 OLE DB
// provider is Windows-only). Compiled into DMS.MsJET; each call hands on to SQLite through
// Mono.Data.Sqlite, on the database file that the connection string names, after JetSql has turned
// the Jet SQL into SQLite's. Integers come back as Int32, as Jet has no 64-bit integer type.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType { Binary, Boolean, Date, Decimal, Double, Integer, VarChar }

    internal delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    internal sealed class OleDbConnection : DbConnection
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The "Data Source" of a Jet connection string, with Windows separators made native.</summary>
        internal static string FileOf(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return builder["Data Source"].ToString().Trim().Replace('\\', Path.DirectorySeparatorChar);
        }

        public override string ConnectionString { get; set; }
        public override string Database => "";
        public override string DataSource => FileOf(ConnectionString);
        /// <summary>
        /// Gives SQLite's version, not the Jet provider's.
        /// </summary>
        public override string ServerVersion => SqliteConnection.SQLiteVersion;
        public override ConnectionState State => Inner == null ? ConnectionState.Closed : Inner.State;

        /// <summary>
        /// A missing file raises FileNotFoundException here, where OleDbConnection raises an
        /// OleDbException with this message.
        /// </summary>
        public override void Open()
        {
            // Jet opens only an existing file; SQLite would create an empty one.
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("Could not find file '" + DataSource + "'.", DataSource);
            Inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DataSource }.ConnectionString);
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner != null)
                Inner.Dispose();
            Inner = null;
        }

        /// <summary>
        /// The schema collections and their columns are SQLite's, not those of the Jet OLE DB
        /// provider.
        /// </summary>
        public override DataTable GetSchema() => Inner.GetSchema();
        public override DataTable GetSchema(string collectionName) => Inner.GetSchema(collectionName);
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        /// <summary>
        /// Transactions throw here, while OleDbConnection opens them on Jet.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new OleDbCommand("", this);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    internal sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Defaults to 0 and is never read, unlike OleDbCommand, whose default is 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// Defaults to 0, which names no CommandType member, and is never read, where OleDbCommand
        /// defaults to Text. A StoredProcedure command therefore runs as plain SQL here.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters => parameters;
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing, unlike OleDbCommand, which prepares the statement on the provider.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        /// <summary>The SQLite command for this Jet command, with the parameters bound in the order of their markers.</summary>
        SqliteCommand ToSqlite()
        {
            int markers;
            SqliteCommand command = new SqliteCommand(JetSql.Translate(CommandText, Connection.Inner, parameters, out markers), Connection.Inner);
            if (markers > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            for (int i = 0; i < markers; i++)
            {
                object value = parameters[i].Value ?? DBNull.Value;
                command.Parameters.Add(new SqliteParameter("@p" + i, value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value));
            }
            return command;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return OleDbDataReader.ToJet(command.ExecuteScalar());
        }

        public new OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    internal sealed class OleDbParameter : DbParameter
    {
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        /// <summary>
        /// Does nothing, while OleDbParameter's ResetDbType clears a type that was set so that it
        /// is inferred from the value again.
        /// </summary>
        public override void ResetDbType()
        {
        }
    }

    internal sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The OleDbType is ignored, so the value is sent with whatever type SQLite infers from it.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Size = size, SourceColumn = sourceColumn };
            items.Add(parameter);
            return parameter;
        }

        public new OleDbParameter this[int index] => items[index];
        public override int Count => items.Count;
        public override object SyncRoot => items;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as OleDbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as OleDbParameter);
        public override int IndexOf(string parameterName) => items.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => items.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => items.Remove(value as OleDbParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => SetParameter(IndexOf(parameterName), value);
    }

    internal sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        /// <summary>SQLite's 64-bit integers as the Int32 that Jet gives.</summary>
        internal static object ToJet(object value) => value is long ? (object)checked((int)(long)value) : value;

        public override DataTable GetSchemaTable()
        {
            DataTable schema = reader.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
                if (Equals(row["DataType"], typeof(long)))
                    row["DataType"] = typeof(int);
            return schema;
        }

        public override Type GetFieldType(int ordinal) => reader.GetFieldType(ordinal) == typeof(long) ? typeof(int) : reader.GetFieldType(ordinal);
        public override object GetValue(int ordinal) => ToJet(reader.GetValue(ordinal));
        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => reader.Depth;
        public override int FieldCount => reader.FieldCount;
        public override bool HasRows => reader.HasRows;
        public override bool IsClosed => reader.IsClosed;
        public override int RecordsAffected => reader.RecordsAffected;
        public override void Close() => reader.Close();
        public override bool Read() => reader.Read();
        public override bool NextResult() => reader.NextResult();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override string GetName(int ordinal) => reader.GetName(ordinal);
        public override int GetOrdinal(string name) => reader.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => reader.GetDataTypeName(ordinal);
        public override bool IsDBNull(int ordinal) => reader.IsDBNull(ordinal);
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => reader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
    }

    internal sealed class OleDbDataAdapter : DbDataAdapter
    {
        public event OleDbRowUpdatedEventHandler RowUpdated;

        public new OleDbCommand SelectCommand { get => (OleDbCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new OleDbCommand InsertCommand { get => (OleDbCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new OleDbCommand UpdateCommand { get => (OleDbCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new OleDbCommand DeleteCommand { get => (OleDbCommand)base.DeleteCommand; set => base.DeleteCommand = value; }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            if (RowUpdated != null)
                RowUpdated(this, (OleDbRowUpdatedEventArgs)value);
        }
    }

    internal sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping)
        {
        }

        public new OleDbCommand Command => (OleDbCommand)base.Command;
    }

    /// <summary>
    /// Jet's DateValue(): the date part of a date or of a date text, as an ISO date that compares in order.
    /// Mono.Data.Sqlite finds it by its attribute in the loaded assemblies when it binds its first connection.
    /// </summary>
    [SqliteFunction(Name = "DateValue", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetDateValue : SqliteFunction
    {
        /// <summary>
        /// Text is parsed with the current culture and the time is dropped. The result is text in
        /// the form yyyy-MM-dd, where Jet's DateValue gives a Date/Time value.
        /// </summary>
        public override object Invoke(object[] args) => args[0] is DBNull ? args[0] : Convert.ToDateTime(args[0]).ToString("yyyy-MM-dd");
    }
}

/*
 * Implements a data host over a Jet database file through OleDb and ADOX. Initialize turns the
 * authentication record into a connection string and a file path, and most later calls depend on
 * both. Most database operations open their own OleDbConnection, build SQL text from table and
 * column names plus "?" or named parameters through the private builder methods, run it, and
 * report the outcome as an ActionResult rather than throwing. The same builders turn DataTable
 * structure into CREATE, INSERT, UPDATE, DELETE and SELECT text for direct commands and for the
 * DataAdapter in UpdateTable. LastInsertID is the state that operations write, after inserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using ADOX;
using System.IO;
using System.Reflection;
using System.Globalization;
using DMS.Shared;

namespace DMS.MsJET
{
    /// <summary>
    /// Holds the authentication and connection string set by Initialize and the last identity value
    /// read after an insert. The reader-returning methods hand their open connection to the caller
    /// through CommandBehavior.CloseConnection, while the other operations dispose their connection
    /// before returning.
    /// </summary>
    public class HostManager : IDataHost, IPlugin
    {
        /// <summary>
        /// Kept so GetDatabaseFile can rebuild the file path on every call. If Initialize has not
        /// run, it is null and GetDatabaseFile throws a NullReferenceException.
        /// </summary>
        private DataHostAuthentication _authentication;
        /// <summary>
        /// Built once in Initialize and reused for every connection this instance opens. Until then
        /// it is null, so the Open calls fail and the methods report their Exception result.
        /// </summary>
        private string _connection_string;

        /// <summary>
        /// Leaves the instance without authentication, so Initialize must be called before any
        /// database operation.
        /// </summary>
        public HostManager()
        {
        }

        /// <summary>
        /// Equivalent to the parameterless constructor followed by Initialize with the same
        /// authentication.
        /// </summary>
        public HostManager(DataHostAuthentication DataHostAuthentication)
        {
            Initialize(DataHostAuthentication);
        }

        /// <summary>
        /// The new instance gets neither this instance's authentication nor its HostStartupPath, so
        /// the caller must initialize it separately.
        /// </summary>
        public IDataHost CreateNewInstance()
        {
            return new HostManager();
        }

        #region IDataHost Members

        /// <summary>
        /// Holds 0 until an insert runs. AddRecord and Adapter_RowUpdated overwrite it, so it
        /// reflects only the most recent insert on this instance.
        /// </summary>
        private int _LastInsertID;
        /// <summary>
        /// The public setter lets a caller reset or overwrite the value between inserts.
        /// </summary>
        public int LastInsertID
        {
            get { return _LastInsertID; }
            set { _LastInsertID = value; }
        }

        /// <summary>
        /// No method in this class sets it; it changes only through the public setter.
        /// </summary>
        private bool _HasErrors;
        public bool HasErrors
        {
            get { return _HasErrors; }
            set { _HasErrors = value; }
        }

        public NonLiteralBlockType NonLiteralBlockType
        {
            // Text literals for this host are enclosed in single quotes.
            get { return NonLiteralBlockType.SingleQuote; }
        }

        /// <summary>
        /// The "?" prefix matches the positional "?" markers that the UPDATE, INSERT and DELETE
        /// builders write into their command text.
        /// </summary>
        public ParameterPrefix ParameterPrefix
        {
            get { return ParameterPrefix.Question; }
        }

        /// <summary>
        /// No suffix is written after parameter names for this host.
        /// </summary>
        public ParameterSufix ParameterSufix
        {
            get { return ParameterSufix.None; }
        }

        /// <summary>
        /// LIKE patterns get no extra suffix; GetLikeString adds the "%" wildcards itself.
        /// </summary>
        public ParameterLikeSufix ParameterLikeSufix
        {
            get { return ParameterLikeSufix.None; }
        }

        /// <summary>
        /// For example, a parameter name "pStart" gives "DateValue(pStart)", which a search
        /// condition can compare against a date column.
        /// </summary>
        public string DateValueFormat(string date)
        {
            // The date argument is inserted as it stands, so the caller must already pass a quoted
            // literal or parameter name.
            return string.Format(CultureInfo.InvariantCulture, "DateValue({0})", date);
        }

        /// <summary>
        /// Calling it again replaces both the stored authentication and the connection string, so a
        /// later operation uses the new database file.
        /// </summary>
        public void Initialize(DataHostAuthentication DataHostAuthentication)
        {
            _authentication = DataHostAuthentication;
            // The password is placed into the connection string as it stands, and ".mdb" is
            // appended to the data source only when the database path has no extension, e.g.
            // "data" becomes "data.mdb" while "data.accdb" is kept.
            _connection_string = string.Format(CultureInfo.InvariantCulture, "Provider = Microsoft.Jet.OLEDB.4.0; Data Source={0}; JET OLEDB:Database Password ={1};", GetDatabaseFile(), DataHostAuthentication.Password);
        }

        /// <summary>
        /// The connection is only opened and closed. A missing file, a wrong password or a missing
        /// provider all give the same Exception result, and no exception detail is passed back.
        /// </summary>
        public ActionResult TestConnection()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    connection.Close();
                    return new ActionResult(ResultType.Successfull);
                }
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// No database command runs, and Successfull is returned for any arguments, including null.
        /// </summary>
        public ActionResult CreateUser(string username, string password, string database)
        {
            return new ActionResult(ResultType.Successfull);
        }

        /// <summary>
        /// Like CreateUser, this runs no command and reports Successfull for any username.
        /// </summary>
        public ActionResult DeleteUser(string username)
        {
            return new ActionResult(ResultType.Successfull);
        }

        /// <summary>
        /// Creates the database file if it is missing, then runs each statement of the embedded
        /// setup script in order on one connection. The first statement that fails stops the loop,
        /// and the exception is logged. Statements that ran before it stay applied, because no
        /// transaction wraps the script.
        /// </summary>
        public ActionResult SetupHost()
        {
            try
            {
                // The ADOX catalog is only needed for Create, which builds an empty database file
                // from the same connection string that the later OleDbConnection opens.
                CatalogClass catalog = new CatalogClass();

                // The existence check uses the path with the ".mdb" that Initialize may add, so
                // the catalog create runs only when the database file is missing.
                if (File.Exists(GetDatabaseFile()) == false)
                    catalog.Create(_connection_string);
                // Clearing the variable only drops this reference to the catalog; it does not
                // release it explicitly.
                catalog = null;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    // One command object is reused for every script statement, with only its
                    // CommandText replaced in each pass.
                    using (OleDbCommand command = new OleDbCommand("", connection))
                    {
                        // If no embedded setup script matches, GetSQLStream returns null and the
                        // StreamReader constructor throws, so the null check below never sees null
                        // and the catch logs and returns Exception.
                        using (StreamReader stream = new StreamReader(GetSQLStream(SQLAction.Setup)))
                        {
                            if (stream != null)
                            {
                                string setupsql = stream.ReadToEnd();
                                // Empty entries are dropped so a trailing ";" in the script does
                                // not produce an empty command; a ";" inside a string literal in
                                // the script would also split a statement.
                                string[] queries = setupsql.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                // The bounds run from 0 to Length - 1, so every non-empty piece of
                                // the script runs once, in file order.
                                for (int i = queries.GetLowerBound(0); i <= queries.GetUpperBound(0); i++)
                                {
                                    command.CommandText = queries[i];
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                // Unlike most public methods here, this one writes the exception to the file log
                // before returning the Exception result.
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                return new ActionResult(ResultType.Exception);
            }

        }

        /// <summary>
        /// Only creates the empty file when it does not exist yet; no tables are created. An
        /// existing file leaves everything untouched and still returns Successfull.
        /// </summary>
        public ActionResult CreateDatabase()
        {
            try
            {
                CatalogClass catalog = new CatalogClass();
                if (File.Exists(GetDatabaseFile()) == false)
                    catalog.Create(_connection_string);

                catalog = null;
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// A file that is open elsewhere or write-protected makes File.Delete throw, which gives
        /// the Exception result.
        /// </summary>
        public ActionResult DropDatabase(String database)
        {
            try
            {
                // The database argument is ignored; the file from Initialize, with the ".mdb" it
                // may add, is deleted, and File.Delete does not throw when that file is absent.
                File.Delete(GetDatabaseFile());
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Creates the tables in DataSet order on one connection. A non-DROP statement that fails
        /// ends the whole call with Exception, and tables created before that point remain in the
        /// database.
        /// </summary>
        public ActionResult CreateTables(ref DataSet tables, bool overwrite)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    foreach (DataTable t in tables.Tables)
                    {
                        // The foreach variable cannot be passed by ref, so it is copied into a
                        // local first.
                        DataTable curTable = t;
                        // With overwrite set for a table T, the text is "DROP TABLE T;\n" followed
                        // by the CREATE statement, so the split below yields the DROP and then the
                        // CREATE.
                        using (OleDbCommand command = new OleDbCommand(GetCreateTableQuery(ref curTable, overwrite), connection))
                        {
                            // Splitting keeps empty entries, so a trailing ";" gives an empty
                            // statement; only a failed DROP is swallowed, which lets the DROP
                            // fail for a table that does not exist while the CREATE still runs,
                            // and any other failure is reported.
                            string[] queries = command.CommandText.Trim().Split(new char[] { ';' });
                            // Without overwrite the text has no ";", so the split yields a single
                            // CREATE statement.
                            for(int i=queries.GetLowerBound(0); i<=queries.GetUpperBound(0); i++)
                            {
                                command.CommandText = queries[i];
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch
                                {
                                    if (!queries[i].TrimStart().StartsWith("DROP", StringComparison.OrdinalIgnoreCase))
                                        throw;
                                }
                            }
                        }
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Same steps as the DataSet overload, taking the tables from a collection.
        /// </summary>
        public ActionResult CreateTables(ref Collection<DataTable> tables, bool overwrite)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    foreach (DataTable t in tables)
                    {
                        // Copied into a local because the foreach variable cannot be passed by
                        // ref.
                        DataTable curTable = t;
                        using (OleDbCommand command = new OleDbCommand(GetCreateTableQuery(ref curTable, overwrite), connection))
                        {
                            // The same split-and-run rule as the DataSet overload: only a failing
                            // DROP statement is ignored.
                            string[] queries = command.CommandText.Trim().Split(new char[]{';'});
                            for(int i=queries.GetLowerBound(0); i<=queries.GetUpperBound(0); i++)
                            {
                                command.CommandText = queries[i];
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch
                                {
                                    if (!queries[i].TrimStart().StartsWith("DROP", StringComparison.OrdinalIgnoreCase))
                                        throw;
                                }
                            }
                        }
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Creates one table with the same DROP-then-CREATE handling as CreateTables.
        /// </summary>
        public ActionResult CreateTable(ref DataTable table, bool overwrite)
        {
            try
            {
                // GetCreateTableQuery takes the table by ref but does not reassign it, so the
                // local still refers to the caller's table.
                DataTable tabletocreate = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(GetCreateTableQuery(ref tabletocreate, overwrite), connection))
                    {
                        string[] queries = command.CommandText.Trim().Split(new char[] { ';' });
                        for(int i=queries.GetLowerBound(0); i<=queries.GetUpperBound(0); i++)
                        {
                            command.CommandText = queries[i];
                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch
                            {
                                if (!queries[i].TrimStart().StartsWith("DROP", StringComparison.OrdinalIgnoreCase))
                                    throw;
                            }
                        }
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Changes one column with Jet DDL, with the type text taken from GetOleDbTypeX. The table
        /// name is written without quoting, while column names are wrapped in square brackets.
        /// </summary>
        public ActionResult AlterTableColumn(string tablename, DataColumn column, TableColumnAlterType altertype, string oldname)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    // The command starts without a connection and is attached to the using
                    // connection, which each branch opens only for as long as its own statement
                    // runs.
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        switch (altertype)
                        {
                            case TableColumnAlterType.New:
                                // For example, table Docs with a string column Title of MaxLength
                                // 100 gives "ALTER TABLE Docs\nADD COLUMN [Title] Text(100)".
                                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "ALTER TABLE {0}\nADD COLUMN [{1}] {2}", tablename, column.ColumnName, GetOleDbTypeX(column));
                                break;
                            case TableColumnAlterType.NewType:
                                // Uses the same type mapping as New, so a string column with
                                // MaxLength over 255 is changed to Memo.
                                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "ALTER TABLE {0}\nALTER COLUMN [{1}] {2}", tablename, column.ColumnName, GetOleDbTypeX(column));
                                break;
                            case TableColumnAlterType.Rename:
                                // A rename is done as copy through a helper column: add TempCol,
                                // copy the old values into it, drop the old column, add the new
                                // column, copy back, then drop TempCol; the order matters because
                                // the old column must be dropped only after its values are saved.
                                AlterTableColumn(tablename, new DataColumn("TempCol", column.DataType), TableColumnAlterType.New, "");
                                // oldname is used only here and in the delete step below; the
                                // other alter types ignore it.
                                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "UPDATE {0} SET [TempCol]=[{1}]", tablename, oldname);
                                connection.Open();
                                cmd.ExecuteNonQuery();
                                connection.Close();
                                // The recursive calls return an ActionResult instead of throwing,
                                // so a failed step here does not stop the later steps of the
                                // rename.
                                AlterTableColumn(tablename, new DataColumn(oldname, column.DataType), TableColumnAlterType.Delete, "");
                                // The new column is added with the full definition of column, so
                                // an AutoIncrement int becomes Counter.
                                AlterTableColumn(tablename, column, TableColumnAlterType.New, "");
                                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "UPDATE {0} SET [{1}]=[TempCol]", tablename, column.ColumnName);
                                connection.Open();
                                cmd.ExecuteNonQuery();
                                connection.Close();
                                AlterTableColumn(tablename, new DataColumn("TempCol", column.DataType), TableColumnAlterType.Delete, "");
                                // Returns here because the rename has run all its own commands;
                                // falling through would execute cmd again with the last UPDATE
                                // text.
                                return new ActionResult(ResultType.Successfull);
                            // Drops the column named by column.ColumnName; its data type is
                            // ignored.
                            case TableColumnAlterType.Delete:
                                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "ALTER TABLE {0}\nDROP COLUMN [{1}]", tablename, column.ColumnName);
                                break;
                        }
                        // The connection is opened only here, after the text is chosen, because
                        // the Rename branch opens and closes the same connection itself and
                        // returns before reaching this point.
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                    }
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                // This overload passes the exception into the result, so a caller can see why the
                // alter failed.
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Replaces the caller's reference with a new schema table from the provider, so whatever
        /// the passed table held is discarded; on failure the reference is left unchanged.
        /// </summary>
        public ActionResult GetTables(ref DataTable table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    table = connection.GetSchema("Tables");
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// objecttype must be a schema collection name known to the OleDb provider; any other name
        /// makes GetSchema throw and gives the Exception result.
        /// </summary>
        public ActionResult GetObjects(String objecttype, ref DataTable table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    table = connection.GetSchema(objecttype);
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Runs "DROP TABLE name;\n" with the table's name unquoted; a missing table makes the
        /// statement fail and gives Exception.
        /// </summary>
        public ActionResult DropTable(ref DataTable table)
        {
            try
            {
                DataTable tabletodrop = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(GetDropTableQuery(ref tabletodrop), connection))
                    {
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull); ;
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Same as the DataTable overload but takes the name directly.
        /// </summary>
        public ActionResult DropTable(String table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(GetDropTableQuery(table), connection))
                    {
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Counts, over every requested table, the schema rows with a matching name, and succeeds
        /// when the count equals the number of requested tables.
        /// </summary>
        public ActionResult CheckTables(ref DataSet tables)
        {
            try
            {
                int count = 0;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    // The schema is read once, and each requested table is compared against all of
                    // its rows, so the work grows with requested tables times existing tables.
                    DataTable schema = connection.GetSchema("TABLES");
                    DataTable s;
                    foreach (object T in tables.Tables)
                    {
                        s = (DataTable)T;
                        foreach (DataRow dr in schema.Rows)
                        {
                            // Names are compared case-insensitively; duplicates in either list
                            // each add to count, so the total can match the table count without
                            // every table being present.
                            if (SafetyFirst.GetValueOrDefault<string>(dr["TABLE_NAME"]).ToString().ToLowerInvariant() == s.TableName.ToLowerInvariant())
                                count++;
                        }
                    }
                    connection.Close();
                }
                // Successfull only when the number of matches equals the number of requested
                // tables; an empty set gives 0 equals 0 and so succeeds.
                if (count == tables.Tables.Count)
                    return new ActionResult(ResultType.Successfull);
                return new ActionResult(ResultType.NotFound);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Same counting rule as the DataSet overload, over a collection; an empty collection also
        /// succeeds.
        /// </summary>
        public ActionResult CheckTables(ref Collection<DataTable> tables)
        {
            try
            {
                int count = 0;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    DataTable schema = connection.GetSchema("TABLES");
                    DataTable s;
                    foreach (object T in tables)
                    {
                        s = (DataTable)T;
                        foreach (DataRow dr in schema.Rows)
                        {
                            if (SafetyFirst.GetValueOrDefault<string>(dr["TABLE_NAME"]).ToString().ToLowerInvariant() == s.TableName.ToLowerInvariant())
                                count++;
                        }
                    }
                    connection.Close();
                }
                if (count == tables.Count)
                    return new ActionResult(ResultType.Successfull);
                return new ActionResult(ResultType.NotFound);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Looks up one table name in the schema, ignoring case.
        /// </summary>
        public ActionResult CheckTable(ref DataTable table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    DataTable schema = connection.GetSchema("TABLES");
                    foreach (DataRow dr in schema.Rows)
                    {
                        DataTable s = table;
                        // Returns on the first case-insensitive name match, leaving the connection
                        // to the using block.
                        if (SafetyFirst.GetValueOrDefault<string>(dr["TABLE_NAME"]).ToString().ToLowerInvariant() == s.TableName.ToLowerInvariant())
                            return new ActionResult(ResultType.Successfull);
                    }
                    connection.Close();
                }
                // Reached only when no schema row matches, including a database with no tables.
                return new ActionResult(ResultType.NotFound);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Adds one column per result column of the table to the caller's DataTable and sets its
        /// PrimaryKey from the key columns. If the table already has a column with one of those
        /// names, Columns.Add throws and the result is Exception.
        /// </summary>
        public ActionResult GetSchema(ref DataTable table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    // "WHERE 1=0" returns no rows, so the reader yields only the column schema of
                    // the table.
                    using (OleDbCommand command = new OleDbCommand(string.Format(CultureInfo.InvariantCulture, "SELECT * FROM `{0}` WHERE 1=0", table.TableName), connection))
                    {
                        connection.Open();
                        // The schema table has one row per result column, with fields such as
                        // ColumnName, AllowDBNull, IsAutoIncrement, IsUnique, DataType and IsKey
                        // that the loop reads.
                        DataTable dataTable = command.ExecuteReader().GetSchemaTable();
                        Collection<DataColumn> keys = new Collection<DataColumn>();
                        foreach (DataRow row in dataTable.Rows)
                        {
                            // Each column gets only name, nullability, auto-increment, uniqueness
                            // and type; MaxLength and default values are not copied.
                            DataColumn col = new DataColumn();
                            col.ColumnName = SafetyFirst.GetValueOrDefault<string>(row["ColumnName"]);
                            col.AllowDBNull = SafetyFirst.GetValueOrDefault<bool>(row["AllowDBNull"]);
                            col.AutoIncrement = SafetyFirst.GetValueOrDefault<bool>(row["IsAutoIncrement"]);
                            col.Unique = SafetyFirst.GetValueOrDefault<bool>(row["IsUnique"]);
                            col.DataType = SafetyFirst.GetValueOrDefault<Type>(row["DataType"]);
                            // Key columns are remembered in schema order, which becomes the order
                            // of the PrimaryKey array.
                            if (SafetyFirst.GetValueOrDefault<bool>(row["IsKey"]))
                                keys.Add(col);
                            table.Columns.Add(col);
                        }
                        // The key columns are collected into an array that is assigned to the
                        // table's PrimaryKey.
                        if (keys.Count > 0)
                        {
                            DataColumn[] dm = new DataColumn[keys.Count];
                            for (int i = 0; i < keys.Count; i++)
                                dm[i] = keys[i];
                            table.PrimaryKey = dm;
                        }
                        connection.Close();
                    }
                }
                // This path returns Successfull once the columns were added to the table.
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// GetSchema with no argument lists the available schema collections, and the first field
        /// of each row is a collection name that is then read in full.
        /// </summary>
        public ActionResult DumpSchema(string filename)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    DataTable schema = connection.GetSchema();
                    DataTable retval;
                    foreach (DataRow row in schema.Rows)
                    {
                        // Each named collection is read and its XML is appended to the same
                        // file.
                        retval = connection.GetSchema(row[0].ToString());
                        // FileMode.Append creates the file if needed and never clears it, so
                        // repeated calls keep adding documents to the same file, each collection
                        // written as its own XML document.
                        using (FileStream stream = new FileStream(string.Format(CultureInfo.InvariantCulture, "{0}", filename), FileMode.Append))
                        {
                            retval.WriteXml(stream);
                        }
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Fill adds the SELECT * rows to what the table already holds; when the table has a
        /// PrimaryKey, rows with matching keys are refreshed rather than duplicated.
        /// </summary>
        public ActionResult FillTable(ref DataTable table)
        {
            try
            {
                DataTable datatable = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    // The Select adapter reads the whole table with no criteria.
                    using (OleDbDataAdapter adapter = CreateAdapter(ref datatable, connection, AdapterType.Select))
                    {
                        connection.Open();
                        adapter.Fill(datatable);
                        connection.Close();
                    }
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Reads one page of the whole table into the caller's table through a temporary DataSet.
        /// </summary>
        public ActionResult FillTable(ref DataTable table, int pages, int pagesize)
        {
            try
            {
                DataTable datatable = table;
                DataSet set = new DataSet();
                // Adding the table to a new DataSet fails if the table already belongs to another
                // DataSet, which sends this into the catch.
                set.Tables.Add(datatable);

                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    using (OleDbDataAdapter adapter = CreateAdapter(ref datatable, connection, AdapterType.Select))
                    {
                        connection.Open();
                        // The start record is pages * pagesize, so pages counts from zero: page 0
                        // with size 20 reads records 0 to 19, page 2 reads 40 to 59.
                        adapter.Fill(set, (pages * pagesize), pagesize, datatable.TableName);
                        connection.Close();
                    }
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Returns a reader over every row of tablename; the caller must close the reader to
        /// release the connection.
        /// </summary>
        public ActionResult GetRecords(ref IDataReader reader, String tablename)
        {
            try
            {
                // The connection is not disposed here; CloseConnection closes it when the caller
                // closes the returned reader, so the caller owns the reader.
                OleDbConnection connection = new OleDbConnection(_connection_string);
                // Empty criteria give no WHERE clause, so the text is "SELECT * FROM `name`" with
                // trailing spaces.
                OleDbCommand cmd = BuildSearchCommand(tablename, connection, new Collection<SearchParameter>(), SearchUsing.And);
                connection.Open();
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Criteria are joined with AND; each condition gets its own named parameter.
        /// </summary>
        public ActionResult GetRecords(ref IDataReader reader, String tablename, Collection<SearchParameter> criteria)
        {
            try
            {
                OleDbConnection connection = new OleDbConnection(_connection_string);
                OleDbCommand cmd = BuildSearchCommand(tablename, connection, criteria, SearchUsing.And);
                connection.Open();
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return new ActionResult(ResultType.Successfull);
            }

            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Unlike the other GetRecords overloads, this catch returns the result without the
        /// exception object.
        /// </summary>
        public ActionResult GetRecords(ref IDataReader reader, String tablename, Collection<SearchParameter> criteria, SearchUsing searchusing)
        {
            try
            {
                OleDbConnection connection = new OleDbConnection(_connection_string);
                // With SearchUsing.Or any single matching condition selects a row.
                OleDbCommand cmd = BuildSearchCommand(tablename, connection, criteria, searchusing);
                connection.Open();
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(ResultType.Exception);
            }
        }

        /// <summary>
        /// Writes the table's pending changes back through a DataAdapter whose four commands come
        /// from CreateAdapter. Inserted, modified and deleted rows each go through the matching
        /// command, and the RowUpdated handler refreshes LastInsertID after every insert.
        /// </summary>
        public ActionResult UpdateTable(ref DataTable table)
        {
            try
            {
                DataTable datatable = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    // The connection is opened before the adapter runs so that it stays open
                    // during Update, which the RowUpdated handler needs to read @@IDENTITY on it.
                    connection.Open();
                    // CreateAdapter binds parameter values from the last row, so a table with no
                    // rows makes it throw and the method returns Exception.
                    using (OleDbDataAdapter adapter = CreateAdapter(ref datatable, connection, AdapterType.Full))
                    {
                        // The using variable is read-only and cannot be passed by ref, so it is
                        // copied to a local.
                        OleDbDataAdapter adpt = adapter;
                        SetHandlers(ref adpt);
                        adpt.Update(datatable);
                        // If Update throws, this line is skipped; the adapter is still disposed by
                        // the using block.
                        UnSetHandlers(ref adpt);
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Fills the caller's table with rows matching every condition; this builder always joins
        /// with AND and does not wrap LIKE values in wildcards.
        /// </summary>
        public ActionResult SearchTable(ref DataTable table, Collection<SearchParameter> search)
        {
            try
            {
                DataTable datatable = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                    {
                        // A null search collection makes the builder throw a
                        // NullReferenceException, which ends in the Exception result.
                        adapter.SelectCommand = BuildSearchCommand(ref datatable, connection, search);
                        adapter.Fill(datatable);
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Runs a caller-built command against a new connection of this host, replacing whatever
        /// connection the command had.
        /// </summary>
        public ActionResult SearchTable(ref DataTable table, IDbCommand command)
        {
            try
            {
                DataTable datatable = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                    {
                        // Any command that is not an OleDbCommand fails this cast and gives the
                        // Exception result.
                        OleDbCommand c = (OleDbCommand) command;
                        // After return the command still refers to this connection, which the
                        // using block has disposed, so reusing the command needs a new connection.
                        c.Connection = connection;
                        adapter.SelectCommand = c;
                        adapter.Fill(datatable);
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Combines the AND-only criteria of SearchTable with the zero-based paging of FillTable.
        /// </summary>
        public ActionResult SearchTable(ref DataTable table, Collection<SearchParameter> search, int pages, int pagesize)
        {
            try
            {
                DataTable datatable = table;
                DataSet set = new DataSet();
                // The table must not already belong to a DataSet, or this throws; pages counts
                // from zero as in FillTable.
                set.Tables.Add(datatable);

                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                    {
                        adapter.SelectCommand = BuildSearchCommand(ref datatable, connection, search);
                        adapter.Fill(set, (pages * pagesize), pagesize, datatable.TableName);
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Inserts only the last row of the table and reads the new AutoNumber into LastInsertID. A
        /// table with no rows makes BuildInsertCommand throw before anything is inserted.
        /// </summary>
        public ActionResult AddRecord(ref DataTable table)
        {
            try
            {
                DataTable datatable = table;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    // The builder receives the already open connection, so the INSERT and the
                    // identity query share it.
                    using (OleDbCommand command = BuildInsertCommand(ref datatable, connection))
                    {
                        command.ExecuteNonQuery();
                        // @@IDENTITY is read on the same open connection as the insert, because
                        // Jet returns the last identity value per connection.
                        command.CommandText = "SELECT @@IDENTITY";
                        // The cast needs the scalar to be a boxed Int32; a table without an
                        // AutoNumber column or a different numeric type makes this throw, after
                        // the row has already been inserted.
                        LastInsertID = (int)command.ExecuteScalar();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Inserts every row of the table, one INSERT per row, on a single open connection;
        /// LastInsertID is not changed.
        /// </summary>
        public ActionResult AddRecords(ref DataTable table)
        {
            try
            {
                // Records that at least one row failed, while the loop keeps going over the
                // remaining rows.
                bool failed = false;
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    // A failing row is skipped so the remaining rows are still inserted, and any
                    // failed row makes this return Exception.
                    foreach (OleDbCommand ocmd in BuildInsertCommands(ref table, connection))
                    {
                        try
                        {
                            ocmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            failed = true;
                        }
                    }
                    connection.Close();
                }
                if (failed)
                    return new ActionResult(ResultType.Exception);
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Updates rows matching every item with "=" comparisons, taking the SET values from the
        /// last row of the table. An empty items collection produces "WHERE ()", so the statement
        /// fails and the result is Exception.
        /// </summary>
        public ActionResult UpdateRecord(ref DataTable table, Collection<SearchParameter> items)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = BuildUpdateCommand(ref table, connection, items))
                    {
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Deletes rows matching the items joined with AND, each with its own comparison operator.
        /// </summary>
        public ActionResult DeleteRecord(String tablename, Collection<SearchParameter> items)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = BuildDeleteCommand(tablename, connection, items, SearchUsing.And))
                    {
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Runs the statement text as it stands; nothing is parameterized or escaped here.
        /// </summary>
        public ActionResult ExecuteCommand(String statement)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(statement, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Returns an open reader over the statement's results.
        /// </summary>
        public ActionResult ExecuteCommand(String statement, ref IDataReader reader)
        {
            try
            {
                // The caller must close the returned reader to release the connection.
                OleDbConnection connection = new OleDbConnection(_connection_string);
                connection.Open();
                // The command is not disposed here; it stays with the reader the caller receives.
                OleDbCommand command = new OleDbCommand(statement, connection);
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// value becomes null when the statement returns no rows and DBNull.Value when the first
        /// field is null.
        /// </summary>
        public ActionResult ExecuteCommand(String statement, ref object value)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(statement, connection))
                    {
                        value = command.ExecuteScalar();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Returns an open reader; the command's connection, new or existing, is closed when the
        /// caller closes the reader.
        /// </summary>
        public ActionResult ExecuteCommand(IDbCommand command, ref IDataReader reader)
        {
            try
            {
                OleDbCommand cmd = (OleDbCommand)command;
                // A command without a connection gets a new one from this host; a command that
                // already has one must hold it closed, since Open on an open connection throws.
                if (cmd.Connection == null)
                {
                    OleDbConnection connection = new OleDbConnection(_connection_string);
                    cmd.Connection = connection;
                }
                cmd.Connection.Open();
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Fills the caller's table from the command after attaching it to a new connection of this
        /// host.
        /// </summary>
        public ActionResult ExecuteCommand(IDbCommand command, ref DataTable table)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                    {
                        // A command of another provider type fails this cast and gives the
                        // Exception result.
                        OleDbCommand cmd = (OleDbCommand)command;
                        cmd.Connection = connection;
                        adapter.SelectCommand = cmd;
                        adapter.Fill(table);
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Returns the first field of the first row, with the same null and DBNull rules as the
        /// text overload.
        /// </summary>
        public ActionResult ExecuteCommand(IDbCommand command, ref object value)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_connection_string))
                {
                    connection.Open();
                    // The using disposes the caller's command once the scalar is read, so the
                    // command cannot be run again afterwards.
                    using (OleDbCommand cmd = (OleDbCommand)command)
                    {
                        cmd.Connection = connection;
                        value = cmd.ExecuteScalar();
                    }
                    connection.Close();
                }
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// Runs a non-query on the command's own connection, or on a new one of this host when it
        /// has none, and closes that connection after it completes.
        /// </summary>
        public ActionResult ExecuteCommand(IDbCommand command)
        {
            try
            {
                OleDbCommand c = (OleDbCommand)command;
                if (c.Connection == null)
                {
                    OleDbConnection connection = new OleDbConnection(_connection_string);
                    c.Connection = connection;
                }
                // A command from CreateCommand arrives with a closed connection, which this line
                // opens.
                c.Connection.Open();
                c.ExecuteNonQuery();
                c.Connection.Close();
                return new ActionResult(ResultType.Successfull);
            }
            catch (Exception ex)
            {
                return new ActionResult(null, ResultType.Exception, ex);
            }
        }

        /// <summary>
        /// The command gets an unopened connection of its own; ExecuteCommand(IDbCommand) overloads
        /// that accept a connected command open it themselves.
        /// </summary>
        public ActionResult CreateCommand(ref IDbCommand command)
        {
            // The caller owns this connection and the command; this method neither opens nor
            // disposes either of them.
            OleDbConnection connection = new OleDbConnection(_connection_string);
            command = new OleDbCommand();
            command.Connection = connection;
            return new ActionResult(ResultType.Successfull);
        }
        #endregion

        #region IPlugin Members

        /// <summary>
        /// A new PluginProperties object is built on every read, with the version taken from this
        /// assembly.
        /// </summary>
        public PluginProperties PluginProperties
        {
            get
            {
                return new PluginProperties()
                {
                    Name = ProductSettings.ProductName + " MsJET",
                    Description = "MsJET Data Access Module - MsAccess Database (1997-2003)",
                    Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version,
                    Link = ProductSettings.ProductPluginURL,
                    Author = ProductSettings.ProductCompany,
                    PassKey = DMS.Shared.Security.SuperCryptor.Encrypt("PASSKEY_PLACEHOLDER", "SECRET_PLACEHOLDER"),
                    HasUI = false,
                    MenuText = "",
                    Type = PluginType.Other,
                    Image = DMS.MsJET.Properties.Resources.JET
                };
            }
        }

        #endregion

        #region IObject Members

        /// <summary>
        /// Set by the host through the public setter; no member in this class reads it.
        /// </summary>
        String _HostStartupPath;
        public string HostStartupPath
        {
            private get { return _HostStartupPath; }
            set { _HostStartupPath = value; }
        }

        #endregion

        #region IUniqueObject Members

        /// <summary>
        /// The value comes from ProductSettings, so every instance reports the same identifier.
        /// </summary>
        public string UniqueID
        {
            // This identifier must stay fixed, because it is what names this plugin apart from
            // others.
            get { return ProductSettings.JET_MODULE_ID; }
        }

        #endregion

        #region Shared Members

        /// <summary>
        /// Builds a new set on every read, so changes a caller makes to it do not affect later
        /// reads.
        /// </summary>
        public System.Collections.Generic.HashSet<ProductType> SupportedProducts
        {
            get
            {
                System.Collections.Generic.HashSet<ProductType> hs = new System.Collections.Generic.HashSet<ProductType>();
                hs.Add(ProductType.Master);
                hs.Add(ProductType.PupilFile);
                hs.Add(ProductType.Finance);
                hs.Add(ProductType.Webinterface);
                hs.Add(ProductType.GroupBooking);
                hs.Add(ProductType.Default);
                return hs;
            }
        }

        /// <summary>
        /// Fixed capability flags; none of them depends on the connection or the database file.
        /// </summary>
        public bool SupportsQueries
        {
            get { return true; }
        }

        public bool SupportsProcedures
        {
            get { return false; }
        }

        public bool SupportsTransactions
        {
            get { return true; }
        }

        /// <summary>
        /// Reports the host as local, matching a database reached through a file path.
        /// </summary>
        public DataHostType DataHostType
        {
            get { return DataHostType.Local; }
        }

        #endregion

        /// <summary>
        /// Rebuilds PluginProperties on every call just to read its name.
        /// </summary>
        public override string ToString()
        {
            return this.PluginProperties.Name;
        }

        #region Private Methods

        /// <summary>
        /// For example "db\archive" becomes "db\archive.mdb", while "db\archive.mdb" and
        /// "db\archive.accdb" are returned as they stand.
        /// </summary>
        private string GetDatabaseFile()
        {
            return Path.GetExtension(_authentication.Database) == "" ? _authentication.Database + ".mdb" : _authentication.Database;
        }

        /// <summary>
        /// The table name is written without backticks, unlike the CREATE text that follows it.
        /// </summary>
        private string GetDropTableQuery(ref DataTable Table)
        {
            return string.Format(CultureInfo.InvariantCulture, "DROP TABLE {0};\n", Table.TableName);
        }

        /// <summary>
        /// Same text as the DataTable overload, built from the name alone.
        /// </summary>
        private string GetDropTableQuery(String Table)
        {
            return string.Format(CultureInfo.InvariantCulture, "DROP TABLE {0};\n", Table);
        }

        /// <summary>
        /// Builds the CREATE TABLE text, preceded by a DROP TABLE statement and ";" when
        /// dropexisting is set, so callers split the result on ";" and run each part; any exception
        /// yields an empty string, which the callers then run as a command.
        /// </summary>
        private string GetCreateTableQuery(ref DataTable table, bool dropexisting)
        {
            try
            {
                string CreateTableStatement = "";
                // The key clause starts with "," so it can be attached directly after the last
                // column definition.
                string pkstring = ",Primary Key(";
                int col = 0;
                if (dropexisting)
                    CreateTableStatement = GetDropTableQuery(ref table);
                CreateTableStatement += string.Format(CultureInfo.InvariantCulture, "CREATE TABLE `{0}`\n(\n", table.TableName);
                // Trace for table Docs with ID as an int AutoIncrement key and Title as a string
                // of MaxLength 50: "CREATE TABLE `Docs`\n(\n[ID] Counter,[Title] Text(50),Primary
                // Key(ID))".
                foreach (DataColumn dc in table.Columns)
                {
                    CreateTableStatement += string.Format(CultureInfo.InvariantCulture, "[{0}] {1}", dc.ColumnName, GetOleDbTypeX(dc));
                    // PrimaryKey returns an empty array when no key is set, so Length is safe to
                    // read.
                    if (table.PrimaryKey.Length > 0)
                    {
                        // Key columns are listed in column order, not in the order of the
                        // PrimaryKey array.
                        if (Array.IndexOf(table.PrimaryKey, dc) >= 0)
                        {
                            // Each key column adds its name and advances col.
                            pkstring += string.Format(CultureInfo.InvariantCulture, "{0}", dc.ColumnName);
                            col++; //wichtig für das Ende dieses Hacks
                            // Key columns are separated by "," and the last one closes the
                            // clause with ")".
                            pkstring += col < table.PrimaryKey.Length ? "," : ")";
                        }
                    }

                    // A comma follows every column except the last, so the key clause supplies the
                    // separator it needs itself.
                    CreateTableStatement += table.Columns.IndexOf(dc) < table.Columns.Count - 1 ? "," : "";


                }
                // The primary key clause is added only when at least one key column was found; a
                // table without PrimaryKey gets no key clause at all.
                CreateTableStatement += col > 0 ? pkstring : "";
                CreateTableStatement += ")";
                return CreateTableStatement;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Maps a CLR type to an ADOX data type; any type not listed, such as float or Guid, falls
        /// back to adVarChar.
        /// </summary>
        private ADOX.DataTypeEnum GetOLEType(Type value)
        {
            if (value.Equals(typeof(string)))
                return ADOX.DataTypeEnum.adVarChar;
            if (value.Equals(typeof(bool)))
                return ADOX.DataTypeEnum.adBoolean;
            if (value.Equals(typeof(DateTime)))
                return ADOX.DataTypeEnum.adDate;
            // Int16 is widened to the same Integer type as Int32.
            if (value.Equals(typeof(Int32)) || value.Equals(typeof(Int16)))
                return ADOX.DataTypeEnum.adInteger;
            if (value.Equals(typeof(Int64)))
                return ADOX.DataTypeEnum.adBigInt;
            // double maps to adBigInt the same as Int64.
            if (value.Equals(typeof(double)))
                return ADOX.DataTypeEnum.adBigInt;
            if (value.Equals(typeof(byte)))
                return ADOX.DataTypeEnum.adBinary;
            return ADOX.DataTypeEnum.adVarChar;
        }

        /// <summary>
        /// Decides by exact type equality, so nullable integer types return false as well.
        /// </summary>
        private bool IsTypeNumeric(Type value)
        {
            // Only Int16, Int32 and Int64 count as numeric; Int64 is tested twice, and double and
            // decimal return false.
            if (value.Equals(typeof(Int32)) || value.Equals(typeof(Int16)) || value.Equals(typeof(Int64)) || value.Equals(typeof(Int64)))
                return true;

            return false;
        }

        /// <summary>
        /// AdapterType.Full builds all four commands on the same connection; the Update and Delete
        /// commands are built with null criteria.
        /// </summary>
        private OleDbDataAdapter CreateAdapter(ref DataTable table, OleDbConnection connection, AdapterType adaptertype)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            switch (adaptertype)
            {
                case AdapterType.Select:
                    adapter.SelectCommand = BuildSelectCommand(ref table, connection, null);
                    break;
                case AdapterType.Delete:
                    adapter.DeleteCommand = BuildDeleteCommand(table.TableName, connection, null, SearchUsing.And);
                    break;
                case AdapterType.Insert:
                    adapter.InsertCommand = BuildInsertCommand(ref table, connection);
                    break;
                case AdapterType.Update:
                    adapter.UpdateCommand = BuildUpdateCommand(ref table, connection, null);
                    break;
                case AdapterType.Full:
                    adapter.SelectCommand = BuildSelectCommand(ref table, connection, null);
                    adapter.DeleteCommand = BuildDeleteCommand(table.TableName, connection, null, SearchUsing.And);
                    adapter.InsertCommand = BuildInsertCommand(ref table, connection);
                    adapter.UpdateCommand = BuildUpdateCommand(ref table, connection, null);
                    break;
                default:
                    adapter.SelectCommand = BuildSelectCommand(ref table, connection, null);
                    break;
            }
            return adapter;
        }

        /// <summary>
        /// Gives Jet type names without sizes; unlike GetOleDbTypeX, strings are always Text and
        /// decimal becomes Double.
        /// </summary>
        private string GetOleDbType(System.Type Type)
        {
            if (Type == typeof(string))
                return "Text";
            else if (Type == typeof(int))
                return "Integer";
            else if (Type == typeof(double))
                return "Double";
            else if (Type == typeof(decimal))
                return "Double";
            else if (Type == typeof(bool))
                return "YesNo";
            else if (Type == typeof(DateTime))
                return "Date";
            else if (Type == typeof(byte))
                return "LongBinary";
            else return "Memo";
        }

        /// <summary>
        /// Supplies the column types for CREATE TABLE and ALTER TABLE. For example, MaxLength 80
        /// gives Text(80) and MaxLength 300 gives Memo.
        /// </summary>
        private string GetOleDbTypeX(DataColumn column)
        {
            Type datatype = column.DataType;
            if (datatype == typeof(string))
            {
                // Strings longer than 255 become Memo; MaxLength of -1, the DataColumn default, or
                // 0 gives Text(255).
                if (column.MaxLength > 255)
                    return "Memo";
                else return string.Format(CultureInfo.InvariantCulture, "Text({0})", column.MaxLength <= 0 ? 255 : column.MaxLength);
            }
            else if (datatype == typeof(int))
            {
                // Auto-increment int columns become Counter, Jet's AutoNumber type.
                if (column.AutoIncrement)
                    return "Counter";
                else return "Integer";
            }
            else if (datatype == typeof(double))
                return "Double (20,2)";
            else if (datatype == typeof(decimal))
                return "Decimal (20,2)";
            else if (datatype == typeof(bool))
                return "YesNo";
            else if (datatype == typeof(DateTime))
                return "Date";
            else if (datatype == typeof(byte))
                return "LongBinary";
            else return "Memo";
        }

        /// <summary>
        /// Erwartet System.Type als Übergabeparameter 
        /// Default Rückgabewert ist System.Data.OleDb.OleDbType.VarChar
        /// </summary>
        /// <param name="type">System.Type</param>
        /// <returns>System.Data.OleDb.OleDbType</returns>
        private OleDbType GetOleDbTypeXX(System.Type type)
        {
            // The switch compares full type names in lower case, so only these exact system types
            // map; nullable or other types fall to VarChar.
            switch (type.ToString().ToLowerInvariant())
            {
                // The names are those that Type.ToString returns for these system types, compared
                // after lower-casing.
                case "system.string":
                    return OleDbType.VarChar;
                case "system.int32":
                    return OleDbType.Integer;
                case "system.double":
                    return OleDbType.Double;
                case "system.decimal":
                    return OleDbType.Decimal;
                case "system.boolean":
                    return OleDbType.Boolean;
                case "system.datetime":
                    return OleDbType.Date;
                case "system.byte":
                    return OleDbType.Binary;
                default:
                    return OleDbType.VarChar;
            }
        }

        /// <summary>
        /// Builds a SELECT over one table with each condition in its own parentheses, always joined
        /// with AND. For example, two conditions on Name give "(`Name`op `pName`) AND (`Name`op
        /// `pName1`)", where op is the text GetSearchTypeEnumValue returns.
        /// </summary>
        private OleDbCommand BuildSearchCommand(ref DataTable table, OleDbConnection connection, Collection<SearchParameter> items)
        {
            // Maps each column name to how many times it has repeated, which drives the numbered
            // parameter names.
            Hashtable uniqueparameters = new Hashtable();
            OleDbCommand command = new OleDbCommand("", connection);
            string WhereClause = "";
            string parametername;
            // Empty items give no WHERE clause and every row; a null items throws a
            // NullReferenceException here.
            if (items.Count > 0)
            {
                WhereClause += "(";
                foreach (SearchParameter sp in items)
                {
                    parametername = "";
                    if (!uniqueparameters.Contains(sp.Column.ColumnName))
                    {
                        uniqueparameters.Add(sp.Column.ColumnName, 0);
                        parametername = "p" + sp.Column.ColumnName;
                    }
                    else
                    {
                        // Repeated columns get numbered parameter names so each condition has its
                        // own value, e.g. three conditions on Name give pName, pName1, pName2.
                        parametername = "p" + sp.Column.ColumnName + Convert.ToString(Convert.ToInt32(uniqueparameters[sp.Column.ColumnName]) + 1);
                        uniqueparameters[sp.Column.ColumnName] = Convert.ToInt32(uniqueparameters[sp.Column.ColumnName]) + 1;
                    }

                    // With ParseDate both the column and the parameter go through DateValue so
                    // only the date part is compared.
                    if (sp.ParseDate == true)
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "DateValue({0}) {1} DateValue({2})", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), parametername);
                    else
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "`{0}`{1} `{2}`", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), parametername);

                    // OleDb binds parameters by position, so they are added in the same order as
                    // the conditions appear in the text.
                    command.Parameters.AddWithValue(parametername, sp.Value);
                    if (items.IndexOf(sp) != items.Count - 1)
                        WhereClause += ") AND (";
                    else WhereClause += ")";
                }
                WhereClause = string.Format(CultureInfo.InvariantCulture, "WHERE {0}", WhereClause);
            }
            // The table name is wrapped in backticks, so names with spaces work in this SELECT.
            command.CommandText = string.Format(CultureInfo.InvariantCulture, "SELECT * FROM `{0}` {1}", table.TableName, WhereClause);
            return command;
        }

        /// <summary>
        /// Like the DataTable overload, but the joiner is AND or OR and LIKE comparisons get
        /// wildcards. For example, a Contains condition on Title gives "`Title`op ('%' + [pTitle] +
        /// '%')", where op is the operator text that compares equal to "like".
        /// </summary>
        private OleDbCommand BuildSearchCommand(string TableName, OleDbConnection connection, Collection<SearchParameter> items, SearchUsing searchusing)
        {
            Hashtable uniqueparameters = new Hashtable();
            OleDbCommand command = new OleDbCommand("", connection);
            string WhereClause = "";

            string parametername;
            if (items.Count > 0)
            {
                WhereClause += "(";
                foreach (SearchParameter sp in items)
                {
                    parametername = "";
                    if (!uniqueparameters.Contains(sp.Column.ColumnName))
                    {
                        uniqueparameters.Add(sp.Column.ColumnName, 0);
                        // The first use of a column gets "p" plus the column name, with no number.
                        parametername = "p" + sp.Column.ColumnName;
                    }
                    else
                    {
                        parametername = "p" + sp.Column.ColumnName + Convert.ToString(Convert.ToInt32(uniqueparameters[sp.Column.ColumnName]) + 1);
                        uniqueparameters[sp.Column.ColumnName] = Convert.ToInt32(uniqueparameters[sp.Column.ColumnName]) + 1;
                    }

                    if (sp.ParseDate == true)
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "DateValue({0}) {1} DateValue({2})", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), parametername);
                    else
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "`{0}`{1} {2}", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), Search.GetSearchTypeEnumValue(sp.SearchType).ToLowerInvariant() == "like" ? GetLikeString(sp.SearchType, parametername) : parametername);

                    command.Parameters.AddWithValue(parametername, sp.Value);
                    if (items.IndexOf(sp) != items.Count - 1)
                        WhereClause += (searchusing == SearchUsing.And ? ") AND (" : ") OR (");
                    else WhereClause += ")";
                }
                WhereClause = string.Format(CultureInfo.InvariantCulture, "WHERE {0}", WhereClause);
            }
            // The same parameter order rule applies: values were added in the order their
            // conditions were written.
            command.CommandText = string.Format(CultureInfo.InvariantCulture, "SELECT * FROM `{0}` {1} ", TableName, WhereClause);
            return command;
        }

        /// <summary>
        /// Builds an UPDATE that sets every writable column. It matches either on the original ID,
        /// when items is null, or on "=" comparisons with each item, when items has entries.
        /// </summary>
        private OleDbCommand BuildUpdateCommand(ref DataTable table, OleDbConnection connection, Collection<SearchParameter> items)
        {
            OleDbCommand command = new OleDbCommand("", connection);
            List<int> valuelist = new List<int>();
            string UpdateParams = "";
            int cols = 0;
            int excluded = 0;
            // A column that throws while being added is logged and left out, and the remaining
            // columns are still processed.
            foreach (DataColumn dcc in table.Columns)
            {
                try
                {
                    // A column named "id", in any casing, or an auto-increment column is never
                    // written by UPDATE.
                    if (dcc.AutoIncrement || dcc.ColumnName.ToLowerInvariant() == "id")
                    {
                        excluded++;
                        continue;
                    }
                    UpdateParams += string.Format(CultureInfo.InvariantCulture, "`{0}`= ?", dcc.ColumnName);
                    cols++;
                    // cols never exceeds the column count, so a comma is always appended; the
                    // TrimEnd below removes the trailing one.
                    if (cols <= table.Columns.Count)
                    {
                        UpdateParams += ",";
                    }
                    valuelist.Add(table.Columns.IndexOf(dcc));
                }
                catch (Exception ex)
                {
                    FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                }
            }
            // The trim also removes trailing spaces, so the SET list ends with the last "?".
            UpdateParams = UpdateParams.TrimEnd(new char[] { ',', ' ' });
            // Values come from the last row of the table when run directly, and a DataAdapter
            // takes each row's value through the source column; OleDb binds "?" markers by
            // position, so SET values must be added before the WHERE values to match the order of
            // the markers in the text.
            foreach (int i in valuelist)
                command.Parameters.AddWithValue("?", table.Rows[table.Rows.Count - 1][i]).SourceColumn = table.Columns[i].ColumnName;
            string whereclause = "";
            try
            {
                // A null items, as passed by CreateAdapter, matches each row on its original "ID"
                // value, the form a DataAdapter update needs.
                if (items == null)
                {
                    whereclause = "`ID` = ?";
                    // Size 11 and source column "ID"; the Original version lets a row whose ID was
                    // edited still find its stored record.
                    command.Parameters.Add("?", OleDbType.Integer, 11, "ID").SourceVersion = DataRowVersion.Original;
                }
                else if (items.Count > 0)
                {
                    // Each item is compared with "=" whatever its SearchType, and the items are
                    // always joined with AND. For example, Author and Year give "`Author` = ? AND
                    // `Year` = ?".
                    foreach (SearchParameter sp in items)
                    {
                        whereclause += string.Format(CultureInfo.InvariantCulture, "`{0}` = ?", sp.Column.ColumnName);
                        command.Parameters.AddWithValue("?", sp.Value);
                        if (items.IndexOf(sp) < items.Count - 1)
                            whereclause += " AND ";
                    }
                }
                // Trace for table Docs with columns ID, Title and Body and a null items: "UPDATE
                // `Docs` SET `Title`= ?,`Body`= ? WHERE (`ID` = ?);".
                command.CommandText = string.Format(CultureInfo.InvariantCulture, "UPDATE `{0}` SET {1} WHERE ({2});", table.TableName, UpdateParams, whereclause);
            }
            catch (Exception ex)
            {
                // On failure the exception is logged and the command is returned with whatever
                // text it had, which may be empty.
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now); ;
            }
            return command;
        }

        /// <summary>
        /// Builds one INSERT for the table, bound to the last row's values. For example, Docs with
        /// ID as an int AutoIncrement, Title and Stamp gives "INSERT INTO `Docs`(`Title`)
        /// VALUES(?);".
        /// </summary>
        private OleDbCommand BuildInsertCommand(ref DataTable table, OleDbConnection connection)
        {
            List<int> valuelist = new List<int>();
            string ContextKeys = "";
            string ContextIDs = "";
            int cols = 0;
            int excluded = 0;
            foreach (DataColumn dcc in table.Columns)
            {
                try
                {
                    // Auto-increment columns, a non-string "id" column and a column named "stamp"
                    // are left out of INSERT so the database fills them; a string "id" column is
                    // still inserted.
                    if (dcc.AutoIncrement || (dcc.ColumnName.ToLowerInvariant() == "id" && dcc.DataType != typeof(string)) || dcc.ColumnName.ToLowerInvariant() == "stamp")
                    {
                        excluded++;
                        continue;
                    }
                    ContextKeys += string.Format(CultureInfo.InvariantCulture, "`{0}`", dcc.ColumnName);
                    // The format string has no placeholder, so the column name is ignored and one
                    // "?" marker is added per included column.
                    ContextIDs += string.Format(CultureInfo.InvariantCulture, "?", dcc.ColumnName);
                    cols++;
                    // cols plus excluded never exceeds the column count, so every included column
                    // gets a trailing comma, which TrimEnd then removes.
                    if (cols + excluded <= table.Columns.Count)
                    {
                        ContextKeys += ",";
                        ContextIDs += ",";
                    }
                    // Column indexes are recorded in table order, so the parameters below line up
                    // with the "?" markers.
                    valuelist.Add(table.Columns.IndexOf(dcc));
                }
                catch (Exception ex)
                {
                    FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                }
            }
            ContextKeys = ContextKeys.TrimEnd(new char[] { ',', ' ' });
            ContextIDs = ContextIDs.TrimEnd(new char[] { ',', ' ' });

            OleDbCommand command = new OleDbCommand(string.Format(CultureInfo.InvariantCulture, "INSERT INTO `{0}`({1}) VALUES({2});", table.TableName, ContextKeys, ContextIDs), connection);
            // The last row's values are bound for direct execution, and a DataAdapter takes each
            // row's value through the source column; BuildInsertCommands is the per-row form used
            // for inserting every row.
            foreach (int i in valuelist)
                command.Parameters.AddWithValue("?", table.Rows[table.Rows.Count - 1][i]).SourceColumn = table.Columns[i].ColumnName;
            return command;
        }

        /// <summary>
        /// Builds one INSERT per row with the same column rules as BuildInsertCommand; all commands
        /// share the given connection, which must be open when they run.
        /// </summary>
        private Collection<OleDbCommand> BuildInsertCommands(ref DataTable table, OleDbConnection connection)
        {
            // The INSERT text is rebuilt for each row, although it comes out the same for every
            // row of one table.
            Collection<OleDbCommand> list = new Collection<OleDbCommand>();
            foreach (DataRow dr in table.Rows)
            {
                List<int> valuelist = new List<int>();
                string ContextKeys = "";
                string ContextIDs = "";
                int cols = 0;
                int excluded = 0;
                foreach (DataColumn dcc in table.Columns)
                {
                    try
                    {
                        if ((dcc.AutoIncrement || dcc.ColumnName.ToLowerInvariant() == "id" && dcc.DataType != typeof(string)) || dcc.ColumnName.ToLowerInvariant() == "stamp")
                        {
                            excluded++;
                            continue;
                        }
                        ContextKeys += string.Format(CultureInfo.InvariantCulture, "`{0}`", dcc.ColumnName);
                        ContextIDs += string.Format(CultureInfo.InvariantCulture, "?", dcc.ColumnName);
                        cols++;
                        if (cols + excluded <= table.Columns.Count)
                        {
                            ContextKeys += ",";
                            ContextIDs += ",";
                        }
                        valuelist.Add(table.Columns.IndexOf(dcc));
                    }
                    catch (Exception ex)
                    {
                        FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
                    }
                }
                ContextKeys = ContextKeys.TrimEnd(new char[] { ',', ' ' });
                ContextIDs = ContextIDs.TrimEnd(new char[] { ',', ' ' });

                OleDbCommand command = new OleDbCommand(string.Format(CultureInfo.InvariantCulture, "INSERT INTO `{0}`({1}) VALUES({2});", table.TableName, ContextKeys, ContextIDs), connection);
                // Every row is bound whatever its RowState; a row marked deleted throws when read,
                // which ends the whole AddRecords call in its outer catch.
                foreach (int i in valuelist)
                    command.Parameters.AddWithValue("?", dr[i]);
                list.Add(command);
            }
            return list;
        }

        /// <summary>
        /// Builds a DELETE from the items with their own operators and the AND or OR joiner, or an
        /// ID-based form when items is null or empty.
        /// </summary>
        private OleDbCommand BuildDeleteCommand(string tablename, OleDbConnection connection, Collection<SearchParameter> items, SearchUsing searchusing)
        {
            OleDbCommand command = new OleDbCommand("", connection);
            string whereclause = "";
            if (items != null)
            {
                if (items.Count > 0)
                {
                    whereclause += "(";
                    foreach (SearchParameter sp in items)
                    {
                        // Every item writes a condition with its comparison operator, a parameter
                        // and the AND/OR joiner.
                        whereclause += string.Format(CultureInfo.InvariantCulture, "`{0}`{1} ?", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType));
                        // Positional "?" markers, so values are added in the same order as the
                        // conditions.
                        command.Parameters.AddWithValue("?", sp.Value);
                        if (items.IndexOf(sp) != items.Count - 1)
                            whereclause += (searchusing == SearchUsing.And ? ") AND (" : ") OR (");
                        else whereclause += ")";
                        // The command text is rebuilt on each pass, so only the text after the
                        // last item counts.
                        command.CommandText = string.Format(CultureInfo.InvariantCulture, "DELETE * FROM `{0}` WHERE ({1});", tablename, whereclause);
                    }
                    return command;
                }
            }
            // Used when items is null or empty; the pID parameter is bound to the row's "ID"
            // source column, which is the form a DataAdapter delete needs.
            command.CommandText = string.Format(CultureInfo.InvariantCulture, "DELETE FROM `{0}` WHERE ID = pID;", tablename);
            // Size 11 with source column "ID", so a DataAdapter fills the value from each deleted
            // row.
            command.Parameters.Add("pID", OleDbType.Integer, 11, "ID");
            return command;
        }

        /// <summary>
        /// items is ignored; the command always selects the whole table.
        /// </summary>
        private OleDbCommand BuildSelectCommand(ref DataTable table, OleDbConnection connection, Collection<SearchParameter> items)
        {
            OleDbCommand command = new OleDbCommand(string.Format(CultureInfo.InvariantCulture, "SELECT * FROM `{0}`", table.TableName), connection);
            return command;
        }

        /// <summary>
        /// The default form joins the conditions with AND.
        /// </summary>
        public IDbCommand BuildSearchCommand(String cabinetname, Collection<SearchParameter> items)
        {
            return BuildSearchCommand(cabinetname, items, SearchUsing.And);
        }

        /// <summary>
        /// Builds a search over a cabinet table joined with `__Document`, returned with an unopened
        /// connection so it can be passed to the ExecuteCommand or SearchTable overloads.
        /// </summary>
        public IDbCommand BuildSearchCommand(String cabinetname, Collection<SearchParameter> items, SearchUsing searchusing)
        {
            IDbCommand command = null;
            // CreateCommand gives an OleDbCommand with a new, closed connection of this host.
            this.CreateCommand(ref command);
            Hashtable uniqueparameters = new Hashtable();
            // Unlike the private builders, a null collection is accepted and treated as empty.
            if (items == null)
                items = new Collection<SearchParameter>();
            string WhereClause = "";
            string parametername;
            IDataParameter p;
            if (items.Count > 0)
            {
                WhereClause += "(";
                foreach (SearchParameter sp in items)
                {
                    parametername = "";
                    if (!uniqueparameters.Contains(sp.Column.ColumnName))
                    {
                        uniqueparameters.Add(sp.Column.ColumnName, 0);
                        parametername = "p" + sp.Column.ColumnName;
                    }
                    else
                    {
                        parametername = "p" + sp.Column.ColumnName + Convert.ToString(Convert.ToInt32(uniqueparameters[sp.Column.ColumnName], CultureInfo.InvariantCulture) + 1);
                        uniqueparameters[sp.Column.ColumnName] = Convert.ToInt32(uniqueparameters[sp.Column.ColumnName], CultureInfo.InvariantCulture) + 1;
                    }
                    // Spaces and dots become underscores so a column name such as "Doc Date" gives
                    // a parameter name without those characters.
                    parametername = parametername.Replace(" ", "_").Replace(".", "_");
                    if (sp.ParseDate == true)
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "DateValue({0}) {1} DateValue({2})", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), parametername);
                    else
                        WhereClause += string.Format(CultureInfo.InvariantCulture, "`{0}` {1} {2}", sp.Column.ColumnName.Trim(), Search.GetSearchTypeEnumValue(sp.SearchType), Search.GetSearchTypeEnumValue(sp.SearchType).ToLowerInvariant() == "like" ? GetLikeString(sp.SearchType, parametername) : parametername);
                    // CreateParameter on the OleDbCommand returns an OleDbParameter, so the value
                    // is bound the same way AddWithValue would bind it.
                    p = command.CreateParameter();
                    p.ParameterName = parametername;
                    p.Value = sp.Value;
                    command.Parameters.Add(p);
                    if (items.IndexOf(sp) != items.Count - 1)
                        WhereClause += ") " + searchusing.ToString() + " (";
                    else WhereClause += ")";
                }
                // The criteria are ANDed with the join of __Document.ID to the cabinet's __DMSID,
                // so results are always restricted to documents joined to the cabinet rows.
                WhereClause = string.Format(CultureInfo.InvariantCulture, "WHERE ({0}) AND `__Document`.`ID` = `{1}`.`__DMSID`", WhereClause, cabinetname);
            }
            string default_where = string.Format(CultureInfo.InvariantCulture, "WHERE `__Document`.`ID` = `{0}`.`__DMSID`", cabinetname);
            // With no criteria the join condition alone is used, so the query never becomes an
            // unrestricted cross product of the two tables.
            string queryx = string.Format(CultureInfo.InvariantCulture, "SELECT * FROM `__Document`, `{0}` {1} ", cabinetname, WhereClause == "" ? default_where : WhereClause);
            // For cabinet Invoices with no criteria, the text is "SELECT * FROM `__Document`,
            // `Invoices` WHERE `__Document`.`ID` = `Invoices`.`__DMSID` ".
            command.CommandText = queryx;

            return command;
        }

        /// <summary>
        /// Builds the LIKE pattern from the parameter with "%" wildcards; StartsWith puts the
        /// wildcard only after the value and EndsWith only before it, and any other type falls back
        /// to contains.
        /// </summary>
        private string GetLikeString(ComparismType searctype, string parametername)
        {
            // Contains and any unlisted type both give "%" on both sides of the parameter.
            if (searctype == ComparismType.Contains)
                return "('%' + [" + parametername + "] + '%')";
            else if (searctype == ComparismType.EndsWith)
                return "('%' + [" + parametername + "] + '')";
            else if (searctype == ComparismType.StartsWith)
                return "('' + [" + parametername + "] + '%')";
            else return "('%' + [" + parametername + "] + '%')";
        }

        /// <summary>
        /// UpdateTable calls this before Update and does not check the returned result.
        /// </summary>
        private ActionResult SetHandlers(ref OleDbDataAdapter adapter)
        {
            try
            {
                adapter.RowUpdated += new OleDbRowUpdatedEventHandler(Adapter_RowUpdated);
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.NotFound);
            }
        }

        /// <summary>
        /// Called after Update so that the handler does not stay attached to the adapter.
        /// </summary>
        private ActionResult UnSetHandlers(ref OleDbDataAdapter adapter)
        {
            try
            {
                // Removing a new delegate of the same method detaches the handler added in
                // SetHandlers, since delegates to the same method and target compare equal.
                adapter.RowUpdated -= new OleDbRowUpdatedEventHandler(Adapter_RowUpdated);
                return new ActionResult(ResultType.Successfull);
            }
            catch
            {
                return new ActionResult(ResultType.NotFound);
            }
        }

        /// <summary>
        /// After each row the adapter inserts, the new AutoNumber value is read on the adapter's
        /// own connection so LastInsertID follows the last inserted row.
        /// </summary>
        private void Adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                // Runs on the adapter's connection, which UpdateTable keeps open during Update;
                // the cast needs the scalar to be an Int32, as in AddRecord.
                OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                try
                {
                    LastInsertID = (int)cmd.ExecuteScalar();
                }
                finally
                {
                    // cmd is assigned before the try, so the check always passes and the command
                    // is disposed after the read.
                    if (cmd != null)
                        ((IDisposable)cmd).Dispose();
                }
            }
        }

        /// <summary>
        /// Finds the first embedded resource whose extension is ".sql" and whose second-to-last dot
        /// segment equals the action name, ignoring case; e.g. "DMS.MsJET.Setup.sql" matches
        /// SQLAction.Setup.
        /// </summary>
        private Stream GetSQLStream(SQLAction action)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string resourcename, ext;
            string[] file;
            // Resources are checked in the order GetManifestResourceNames returns them, and the
            // first match wins.
            string[] resources = asm.GetManifestResourceNames();
            for (int i = 0; i < resources.Length; i++)
            {
                resourcename = resources[i];
                // A name without a dot gives an empty extension and is skipped by the ".sql" test.
                ext = Path.GetExtension(resourcename).ToLower(CultureInfo.InvariantCulture);
                file = resourcename.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                // A resource name with a single segment before ".sql" still has two parts after
                // splitting, so file.Length - 2 stays in range for any name that carries an
                // extension.
                if (ext == ".sql" && file[file.Length - 2].ToLowerInvariant() == action.ToString().ToLowerInvariant())
                {
                    // The caller owns the returned stream; SetupHost disposes it through the
                    // StreamReader.
                    return asm.GetManifestResourceStream(resourcename);
                }
            }
            // Returned when no resource matches the action, which SetupHost turns into its
            // Exception result.
            return null;
        }

        #endregion
    }
}

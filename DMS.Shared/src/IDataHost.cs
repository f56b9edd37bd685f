/*
 * Declares a database provider contract: an instance is set up through Initialize with
 * DataHostAuthentication and then manages users, databases, tables and schemas, reads and writes
 * records, and runs commands. Most operations return an ActionResult, while DataTables, readers
 * and scalar values come back through ref parameters. Read-only properties describe the provider's
 * capabilities and syntax, such as parameter prefix and suffixes and the non-literal block type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	<summary>Interface Member</summary>
    /// 
    /// - Interface for Data Providers
	/// Implemented by DataHost classes to initialize and manage
	/// the database used within NetDMS
	/// </summary>
	/// <seealso cref="System.Data.DataSet"/>
	/// <seealso cref="System.Data.DataTable"/>
	/// <seealso cref="System.Data.OleDb.OleDbType"/>
    /// <seealso cref="System.Collections.ObjectModel.Collection{T}"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("0BB96187-0CA0-4FED-99DC-BAABB283499D")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDataHost
    {
		IDataHost CreateNewInstance();
		/// <summary>
		/// LastInsertID and HasErrors are instance state, not part of each ActionResult, so a
		/// caller reads them from the same IDataHost that ran the operation.
		/// </summary>
		int LastInsertID { get; }
		bool HasErrors { get; }
		bool SupportsQueries { get; }
		bool SupportsProcedures { get; }
		bool SupportsTransactions { get; }
		DataHostType DataHostType { get; }
		ParameterPrefix ParameterPrefix { get; }
		ParameterSufix ParameterSufix { get; }
		ParameterLikeSufix ParameterLikeSufix { get; }
		NonLiteralBlockType NonLiteralBlockType { get; }

		/// <summary>
		/// DateValueFormat takes and returns a string, so a date reaches a statement as text in
		/// whatever form the provider needs.
		/// </summary>
		string DateValueFormat(string date);
		void Initialize(DataHostAuthentication DataHostAuthentication);
		ActionResult TestConnection();
		ActionResult CreateUser(string username, string password, string database);
		ActionResult DeleteUser(string username);
        ActionResult SetupHost();
        ActionResult CreateDatabase();
		ActionResult DropDatabase(string database);
		/// <summary>
		/// Both CreateTables overloads take the tables by ref, so an implementation can hand back
		/// changed tables; overwrite is chosen by the caller.
		/// </summary>
		ActionResult CreateTables(ref DataSet tables, bool overwrite);
		ActionResult CreateTables(ref Collection<DataTable> tables, bool overwrite);
		ActionResult CreateTable(ref DataTable table, bool overwrite);
		/// <summary>
		/// oldname carries the column's previous name, which the DataColumn alone cannot carry.
		/// </summary>
		ActionResult AlterTableColumn(string tablename, 
                                        DataColumn column,
			                            TableColumnAlterType altertype,
                                        string oldname);
		ActionResult GetTables(ref DataTable table);
		/// <summary>
		/// The object type is a free string, so its valid values depend on the provider.
		/// </summary>
		ActionResult GetObjects(string objecttype, ref DataTable table);
		ActionResult DropTable(ref DataTable table);
		ActionResult DropTable(string name);
		ActionResult CheckTables(ref DataSet tables);
		ActionResult CheckTables(ref Collection<DataTable> tables);
		ActionResult CheckTable(ref DataTable table);
		ActionResult GetSchema(ref DataTable table);
		ActionResult DumpSchema(string path);
		ActionResult FillTable(ref DataTable table);
		/// <summary>
		/// The paged overloads take a page count and page size; how these map to rows is left to
		/// the provider.
		/// </summary>
		ActionResult FillTable(ref DataTable table, int pages, int pagesize);
		/// <summary>
		/// The reader comes back through the ref parameter; IDataReader is IDisposable, so the
		/// caller should dispose it.
		/// </summary>
		ActionResult GetRecords(ref IDataReader reader, string tablename);
		ActionResult GetRecords(ref IDataReader reader, string tablename, Collection<SearchParameter> criteria);
		ActionResult GetRecords(ref IDataReader reader, string tablename, Collection<SearchParameter> criteria, SearchUsing searchusing);
		ActionResult AddRecord(ref DataTable table);
		ActionResult AddRecords(ref DataTable table);
		ActionResult UpdateTable(ref DataTable table);
		ActionResult UpdateRecord(ref DataTable table, Collection<SearchParameter> criteria);
		ActionResult SearchTable(ref DataTable table, Collection<SearchParameter> criteria);
        /// <summary>
        /// This overload runs a prebuilt IDbCommand, such as one from BuildSearchCommand, instead
        /// of building a query from criteria.
        /// </summary>
        ActionResult SearchTable(ref DataTable table, IDbCommand command);
        ActionResult SearchTable(ref DataTable table, Collection<SearchParameter> criteria, int pages, int pagesize);
		ActionResult DeleteRecord(string table, Collection<SearchParameter> criteria);
        /// <summary>
        /// The ExecuteCommand overloads differ in input and output: a statement string or an
        /// IDbCommand, returning nothing extra, a reader, a single object value or, for commands
        /// only, a filled DataTable.
        /// </summary>
        ActionResult ExecuteCommand(string statement);
        ActionResult ExecuteCommand(string statement, ref IDataReader reader);
        ActionResult ExecuteCommand(string statement, ref object value);
        ActionResult ExecuteCommand(IDbCommand command, ref IDataReader reader);
        ActionResult ExecuteCommand(IDbCommand command, ref DataTable table);
        ActionResult ExecuteCommand(IDbCommand command, ref object value);
        ActionResult ExecuteCommand(IDbCommand command);
        /// <summary>
        /// CreateCommand fills a ref IDbCommand, so callers get a command of the provider's own
        /// type.
        /// </summary>
        ActionResult CreateCommand(ref IDbCommand command);
        /// <summary>
        /// BuildSearchCommand turns a cabinet name and SearchParameter items into an IDbCommand
        /// without running it; the result can be passed to SearchTable or ExecuteCommand.
        /// </summary>
        IDbCommand BuildSearchCommand(string cabinetname, Collection<SearchParameter> items);
        IDbCommand BuildSearchCommand(string cabinetname, Collection<SearchParameter> items, SearchUsing searchusing);
	}
}

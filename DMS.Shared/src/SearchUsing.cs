using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SearchUsing.
	/// </summary>
	[ComVisible(false)]
	public enum SearchUsing
	{
		/// <summary>
		/// NOTHING is 2, so an unassigned SearchUsing is AND, not NOTHING.
		/// </summary>
		AND,OR,NOTHING,
		/// <summary>
		/// The same value as AND.
		/// </summary>
		And = AND,
		/// <summary>
		/// Where a search of a cabinet runs; the criteria are joined with AND.
		/// </summary>
		Cabinet = NOTHING + 1, ExternalSQLServer, ServerProcedure
	}
}

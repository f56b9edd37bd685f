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
		And = AND
	}
}

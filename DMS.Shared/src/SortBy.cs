using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SortBy.
	/// </summary>
	[ComVisible(false)]
	public enum SortBy
	{
		/// <summary>
		/// None is 2, so an unassigned SortBy is Ascending, not None.
		/// </summary>
		Ascending, Descending, None
	}
}

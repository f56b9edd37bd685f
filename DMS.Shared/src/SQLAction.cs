using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SQLAction.
	/// </summary>
	[ComVisible(false)]
	public enum SQLAction
	{
		/// <summary>
		/// Create is 0 and the default value; Drop is 1.
		/// </summary>
		Create,Drop,
		/// <summary>
		/// The script that sets up a new database; its name is the name of the script resource.
		/// </summary>
		Setup
	}
}

using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for PatchExecuteTime.
	/// </summary>
	[ComVisible(false)]
	public enum PatchExecuteTime
	{
		/// <summary>
		/// AfterUpdate comes first, so it is 0 and the default value.
		/// </summary>
		AfterUpdate,BeforeUpdate
	}
}

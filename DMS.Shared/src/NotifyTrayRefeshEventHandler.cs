using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for NotifyTrayRefeshEventHandler.
	/// </summary>
	[ComVisible(false)]
	public delegate void NotifyTrayRefeshEventHandler(object sender);
}

using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for PluginAction.
	/// </summary>
	[ComVisible(false)]
	public enum PluginAction
	{
		/// <summary>
		/// Values follow declaration order: PreStartup 0, PreShutdown 1, Reload 2.
		/// </summary>
		PreStartup,PreShutdown,Reload
	}
}

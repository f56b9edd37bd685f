using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for PluginType.
	/// </summary>
	[ComVisible(false)]
	public enum PluginType
	{
		/// <summary>
		/// System is 0, so an unassigned PluginType reads as System.
		/// </summary>
		System,Generic,Custom,Other
	}
}

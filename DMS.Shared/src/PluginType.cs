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
		System,Generic,Custom,Other,
		/// <summary>
		/// Plugin is the same value as Other. ModuleManager keeps both kinds in the modules folder.
		/// </summary>
		Plugin = Other, PublisherAndPlugin = Other + 1
	}
}

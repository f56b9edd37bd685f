/*
 * Exposes a window's FileSystemWatcher and its monitor tool strip item, so outside code can
 * configure the watcher or work with the button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace DMS.Shared
{
	/// <summary>
	/// Description of IWatchWindow.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("672E08F5-BA35-4453-B67E-3897F8C68F88")]
	[ComVisible(false)]
	public interface IWatchWindow
	{
		FileSystemWatcher Watcher{get;}
		ToolStripItem MonitorButton{get;}
	}
}

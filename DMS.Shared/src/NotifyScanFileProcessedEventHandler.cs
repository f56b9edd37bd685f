using System.Runtime.InteropServices;
using System.IO;

namespace DMS.Shared
{
	/// <summary> 
	/// Summary description for NotifyScanFileProcessedEventHandler.
	/// </summary>
	[ComVisible(false)]
	public delegate void NotifyScanFileProcessedEventHandler(FileSystemEventArgs e);
}

/*
 * Declares file merging: MergeFiles and MergeFilesEx each take a collection of file names and
 * return a string, while MergeStatusChanged delivers DMSStatusEventHandler notifications.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ITiffManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("40AAB6EA-FBA9-42BC-9A81-411D8BA893B0")]
	[ComVisible(false)]
	public interface ITiffManager
	{
        event DMSStatusEventHandler MergeStatusChanged;

		string MergeFiles(Collection<string> filenames);
        string MergeFilesEx(Collection<string> filenames);
	}
}

/*
 * Describes a scanning window: five events, all of type GenericObjectStatusEventHandler, report
 * image acquisition, opening, region selection, annotation and deletion. The scan split button and
 * scan menu item are exposed so callers can attach handlers to them or change them.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IScanWindow.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("0719452A-E9D3-47C9-A426-0A488B8A5AFE")]
	[ComVisible(false)]
	public interface IScanWindow
	{
		event GenericObjectStatusEventHandler ImageAcquired;
        event GenericObjectStatusEventHandler ImageOpened;
		event GenericObjectStatusEventHandler  ImageRegionSelected;
		event GenericObjectStatusEventHandler ImageAnnotated;
		event GenericObjectStatusEventHandler ImageDelete;

		ToolStripSplitButton ScanButton{get;}
		ToolStripMenuItem ScanMenu{get;}
	}
}

/*
 * Exposes the parts of a save form that other code works with: the document being saved, the save,
 * cancel and clear buttons, the status strip, the controls panel and the cabinet, with the buttons
 * typed as Control.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISaveForm.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("3CC3BEB8-B61C-4FD2-A7A7-A595BE7364B4")]
	[ComVisible(false)]
	public interface ISaveForm
	{
		SlimDocument SlimDocument{get; set;}
		Control SaveXButton{get;}
		Control CancelXButton{get;}
		Control ClearXButton{get;}
		StatusStrip StatusStrip{get;}
		Control ControlsPanel{get;}
		ICabinet Cabinet { get; }
	}
}

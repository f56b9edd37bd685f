/*
 * Exposes the search form's search, clear and cancel buttons, its status strip, its controls panel
 * and its cabinet, with the buttons typed as Control so any control type can serve.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISeachForm.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("E469C818-3973-496E-ACC2-74A475FE4AF0")]
	[ComVisible(false)]
	public interface ISeachForm
	{
		Control SearchXButton{get;}
		Control ClearXButton{get;}
		Control CancelXButton{get;}
		ICabinet Cabinet { get; }
		StatusStrip StatusStrip{get;}
		Control ControlsPanel{get;}
	}
}

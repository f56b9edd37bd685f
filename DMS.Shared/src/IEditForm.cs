/*
 * Declares what an edit form exposes: the cabinet being edited, the current SlimDocument and a
 * collection of them, its Update, Cancel and Clear buttons and controls panel as plain Controls,
 * and its StatusStrip.
 */
using System;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	/// Interface Member - Implemented by an Edit Form
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("5DCD94E6-A168-4662-AA97-2FFAD4E9CE02")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IEditForm
	{
        [System.Runtime.InteropServices.ComVisible(false)]
		Collection<SlimDocument> SlimDocuments { get; }
		SlimDocument SlimDocument { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Control UpdateXButton { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Control CancelXButton { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Control ClearXButton { get; }
		ICabinet Cabinet { get; }
		StatusStrip StatusStrip { get; }
        [System.Runtime.InteropServices.ComVisible(false)]
		Control ControlsPanel { get; }
	}
}

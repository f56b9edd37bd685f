/*
 * Exposes a search result form: the ListView of results, a tool strip with buttons for delete,
 * edit, open, open in tab, mail, print, reminder, refresh and set, a context menu strip with menu
 * items for most of the same actions, plus the cabinet, the selected document and the status
 * strip.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISearchResultForm.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("8A634DCF-F2AA-4A8E-AAD2-026133413055")]
	[ComVisible(false)]
	public interface ISearchResultForm
	{
		ListView ListView{get;}
		ToolStrip ToolStrip {get;}
		ToolStripButton DeleteToolButton{get;}
		ToolStripButton EditToolButton{get;}
		ToolStripButton OpenToolButton{get;}
		ToolStripButton OpenInTabToolButton{get;}
		ToolStripButton MailInTabToolButton{get;}
		ToolStripButton PrintInTabToolButton{get;}
		ToolStripButton ReminderInTabToolButton{get;}
		ToolStripButton RefreshInTabToolButton{get;}
		ToolStripButton SetInTabToolButton{get;}
		ContextMenuStrip ContextMenu{get;}
		/// <summary>
		/// These items use the MenuItem type rather than ToolStripMenuItem, so callers handle them
		/// through the MenuItem API.
		/// </summary>
		MenuItem OpenMenuItem{get;}
		MenuItem OpenInTabMenuItem{get;}
		MenuItem EditMenuItem{get;}
		MenuItem DeleteMenuItem{get;}
		MenuItem MailMenuItem{get;}
		MenuItem PrintMenuItem{get;}
		MenuItem ReminderMenuItem{get;}
		MenuItem RefreshMenuItem{get;}
		MenuItem SetMenuItem{get;}
		ICabinet Cabinet {get;}
		SlimDocument SelectedDocument {get;}
		StatusStrip StatusStrip{get;}
	}
}

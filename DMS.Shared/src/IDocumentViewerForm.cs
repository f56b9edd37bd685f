using System;
using System.Windows.Forms;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implemented by a Form to show its interface
	/// as a Document Viewer/Editor
	/// </summary>
	/// <seealso cref="System.Windows.Forms.Control"/>
	/// <seealso cref="System.Windows.Forms.ToolStrip"/>
	/// <seealso cref="KryptonPageEx"/>
	/// <seealso cref="SupportedFileTypeCategory"/>
	/// <seealso cref="ICabinet"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("9EF16888-D7D3-4C2C-8D16-2E394630C3B8")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDocumentViewerForm
	{
		/// <summary>
		/// The X members expose the form's inner controls so the host can dock them and wire up
		/// toolbar commands.
		/// </summary>
		Control ViewerX { get; }
		ToolStrip ToolStripX { get; }
		ToolStrip AttachmentStripX { get; }
		KryptonPageEx PageX { get; }
		SupportedFileTypeCategory DocumentTypeX { get; }
		ToolStripButton DeleteToolButtonX { get; }
		ToolStripButton EditToolButtonX { get; }
		ToolStripButton SaveToolButtonX { get; }
		ToolStripButton MailToolButtonX { get; }
		ToolStripButton PrintToolButtonX { get; }
		ToolStripButton ReminderToolButtonX { get; }
		ToolStripButton SetToolButtonX { get; }
		ToolStripButton HistoryToolButtonX { get; }
		/// <summary>
		/// The cabinet and document currently shown in the viewer.
		/// </summary>
		ICabinet Cabinet { get; }
		SlimDocument SlimDocument { get; }
		StatusStrip StatusStripX { get; }
	}
}

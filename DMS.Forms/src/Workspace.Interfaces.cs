/*
 * Workspace exposes its own controls, trays and viewer state to other components through several
 * interfaces, mostly as read-only properties that return the form's fields and designer controls.
 * Its public events store subscribers in private delegate fields through explicit add and remove
 * accessors. Most public methods drive the UI by clicking an existing toolbar or menu item, so the
 * same handler runs as for a user click. A few methods instead call a click handler directly with
 * a sender built on the spot. SaveToCabinet briefly swaps the global current cabinet around a
 * save.
 */
#define DEBUG
#define TRACE
#region USING...
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.IO;

using WMPLib;

using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Annotate;
using Atalasoft.Annotate.UI;

using DMS.Pdf.Viewing;
using DMS.Shared;
using DMS.Imaging;
using DMS.Checker;
using DMS.Network;

using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Core;
#endregion

namespace DMS.Forms {
	public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow {
		/// <summary>
		/// Each field holds the subscribers of one public event declared below. A field stays null
		/// while nobody is subscribed, so any code that raises it must check for null first.
		/// </summary>
		private GenericObjectStatusEventHandler _image_acquired, _image_opened, _image_region_selected, _image_annotated, _image_delete;
		private NotifyTrayRefeshEventHandler _notify_intray_refresh;
		private NotifyScanFileProcessedEventHandler _notify_scan_file_processed;
		private Control _clear_x_button, _cancel_x_button, _controls_panel, _viewer_x;
		/// <summary>
		/// These fields back the read-only properties further down. Each is written only through a
		/// private setter or by Workspace's own code.
		/// </summary>
		private DMS.Shared.ICabinet _current_cabinet;
		private StatusStrip _status_strip, _status_strip_x;
		private ListView _list_view;
		private ToolStrip _tool_strip, _tool_strip_x, _attachment_strip_x;
		private ToolStripButton _delete_tool_button, _edit_tool_button, _open_tool_button, _open_in_tab_tool_button, _mail_in_tab_tool_button, _print_in_tab_tool_button, _reminder_in_tab_tool_button, _refresh_in_tab_tool_button, _set_in_tab_tool_button, _delete_tool_button_x, _edit_tool_button_x, _save_tool_button_x, _mail_tool_button_x, _print_tool_button_x, _reminder_tool_button_x, _set_tool_button_x, _history_tool_button_x;
		private ContextMenuStrip _context_menu;
		private MenuItem _open_menu_item, _open_in_tab_menu_item, _edit_menu_item, _delete_menu_item, _mail_menu_item, _print_menu_item, _refresh_menu_item, _reminder_menu_item, _set_menu_item;
		private SlimDocument _selected_document, _slim_document;
		private KryptonPageEx _page_x;
		private SupportedFileTypeCategory _document_type_x;
		#region Public Event Handlers...
		/// <summary>
		/// The add accessor combines delegates, so subscribing the same handler twice makes it run
		/// twice. The remove accessor takes out its last occurrence.
		/// </summary>
		public event GenericObjectStatusEventHandler ImageAcquired {
			add { _image_acquired += value; }
			remove { _image_acquired -= value; }
		}
		public event GenericObjectStatusEventHandler ImageOpened {
			add { _image_opened += value; }
			remove { _image_opened -= value; }
		}
		public event GenericObjectStatusEventHandler ImageRegionSelected {
			add { _image_region_selected += value; }
			remove { _image_region_selected -= value; }
		}
		public event GenericObjectStatusEventHandler ImageAnnotated {
			add { _image_annotated += value; }
			remove { _image_annotated -= value; }
		}
		public event GenericObjectStatusEventHandler ImageDelete {
			add { _image_delete += value; }
			remove { _image_delete -= value; }
		}
		#endregion Public Event Handlers...

		#region Enumerations...
		private enum NodeSetType {
			ViewedDocument, UnViewedDocument,
			BatchedItem, UnBatchedItem,
			RootNode, BatchNode
		}
		#endregion Enumerations...

		#region Public Properties...
		/// <summary>
		/// Shortcut to the button for scanning
		/// </summary>
		public ToolStripSplitButton ScanButton {
			get { return this._tsb_acquire; }
		}

		/// <summary>
		/// Shortcut to the menu for scanning
		/// </summary>
		public ToolStripMenuItem ScanMenu {
			get { return this._mnu_acquire; }
		}
		#endregion Public Properties...




		/// <summary>
		/// Like every property from here down to StatusStripX, this exposes a field through a
		/// public getter and a private setter. Callers outside Workspace can read the control but
		/// cannot replace it.
		/// </summary>
		public Control ClearXButton {
			get { return _clear_x_button; }
			private set { _clear_x_button = value; }
		}

		public Control CancelXButton {
			get { return _cancel_x_button; }
			private set { _cancel_x_button = value; }
		}

		public DMS.Shared.ICabinet Cabinet {
			get { return _current_cabinet; }
			private set { _current_cabinet = value; }
		}

		public StatusStrip StatusStrip {
			get { return _status_strip; }
			private set { _status_strip = value; }
		}

		public Control ControlsPanel {
			get { return _controls_panel; }
			private set { _controls_panel = value; }
		}

		public ListView ListView {
			get { return _list_view; }
			private set { _list_view = value; }
		}

		public ToolStrip ToolStrip {
			get { return _tool_strip; }
			private set { _tool_strip = value; }
		}

		public ToolStripButton DeleteToolButton {
			get { return _delete_tool_button; }
			private set { _delete_tool_button = value; }
		}

		public ToolStripButton EditToolButton {
			get { return _edit_tool_button; }
			private set { _edit_tool_button = value; }
		}

		public ToolStripButton OpenToolButton {
			get { return _open_tool_button; }
			private set { _open_tool_button = value; }
		}

		public ToolStripButton OpenInTabToolButton {
			get { return _open_in_tab_tool_button; }
			private set { _open_in_tab_tool_button = value; }
		}

		public ToolStripButton MailInTabToolButton {
			get { return _mail_in_tab_tool_button; }
			private set { _mail_in_tab_tool_button = value; }
		}

		public ToolStripButton PrintInTabToolButton {
			get { return _print_in_tab_tool_button; }
			private set { _print_in_tab_tool_button = value; }
		}

		public ToolStripButton ReminderInTabToolButton {
			get { return _reminder_in_tab_tool_button; }
			private set { _reminder_in_tab_tool_button = value; }
		}

		public ToolStripButton RefreshInTabToolButton {
			get { return _refresh_in_tab_tool_button; }
			private set { _refresh_in_tab_tool_button = value; }
		}

		public ToolStripButton SetInTabToolButton {
			get { return _set_in_tab_tool_button; }
			private set { _set_in_tab_tool_button = value; }
		}

		public ContextMenuStrip ContextMenu {
			get { return _context_menu; }
			private set { _context_menu = value; }
		}

		public MenuItem OpenMenuItem {
			get { return _open_menu_item; }
			private set { _open_menu_item = value; }
		}

		public MenuItem OpenInTabMenuItem {
			get { return _open_in_tab_menu_item; }
			private set { _open_in_tab_menu_item = value; }
		}

		public MenuItem EditMenuItem {
			get { return _edit_menu_item; }
			private set { _edit_menu_item = value; }
		}

		public MenuItem DeleteMenuItem {
			get { return _delete_menu_item; }
			private set { _delete_menu_item = value; }
		}

		public MenuItem MailMenuItem {
			get { return _mail_menu_item; }
			private set { _mail_menu_item = value; }
		}

		public MenuItem PrintMenuItem {
			get { return _print_menu_item; }
			private set { _print_menu_item = value; }
		}

		public MenuItem RefreshMenuItem {
			get { return _refresh_menu_item; }
			private set { _refresh_menu_item = value; }
		}

		public MenuItem ReminderMenuItem {
			get { return _reminder_menu_item; }
			private set { _reminder_menu_item = value; }
		}

		public MenuItem SetMenuItem {
			get { return _set_menu_item; }
			private set { _set_menu_item = value; }
		}

		/// <summary>
		/// SelectedDocument and SlimDocument are backed by two separate fields, so setting one does
		/// not change the other.
		/// </summary>
		public SlimDocument SelectedDocument {
			get { return _selected_document; }
			private set { _selected_document = value; }
		}

		public Control ViewerX {
			get { return _viewer_x; }
			private set { _viewer_x = value; }
		}

		public ToolStrip ToolStripX {
			get { return _tool_strip_x; }
			private set { _tool_strip_x = value; }
		}

		public ToolStrip AttachmentStripX {
			get { return _attachment_strip_x; }
			private set { _attachment_strip_x = value; }
		}

		public KryptonPageEx PageX {
			get { return _page_x; }
			private set { _page_x = value; }
		}

		public SupportedFileTypeCategory DocumentTypeX {
			get { return _document_type_x; }
			private set { _document_type_x = value; }
		}

		public ToolStripButton DeleteToolButtonX {
			get { return _delete_tool_button_x; }
			private set { _delete_tool_button_x = value; }
		}

		public ToolStripButton EditToolButtonX {
			get { return _edit_tool_button_x; }
			private set { _edit_tool_button_x = value; }
		}

		public ToolStripButton SaveToolButtonX {
			get { return _save_tool_button_x; }
			private set { _save_tool_button_x = value; }
		}

		public ToolStripButton MailToolButtonX {
			get { return _mail_tool_button_x; }
			private set { _mail_tool_button_x = value; }
		}

		public ToolStripButton PrintToolButtonX {
			get { return _print_tool_button_x; }
			private set { _print_tool_button_x = value; }
		}

		public ToolStripButton ReminderToolButtonX {
			get { return _reminder_tool_button_x; }
			private set { _reminder_tool_button_x = value; }
		}

		public ToolStripButton SetToolButtonX {
			get { return _set_tool_button_x; }
			private set { _set_tool_button_x = value; }
		}

		public ToolStripButton HistoryToolButtonX {
			get { return _history_tool_button_x; }
			private set { _history_tool_button_x = value; }
		}

		public DMS.Shared.SlimDocument SlimDocument {
			get { return _slim_document; }
			private set { _slim_document = value; }
		}

		public StatusStrip StatusStripX {
			get { return _status_strip_x; }
			private set { _status_strip_x = value; }
		}







		#region Public Methods...
		/// <summary>
		/// The path is wrapped in a detached TreeNode whose Tag holds the filename, which matches
		/// the node-based OpenFile overload. The node is never added to any tree.
		/// </summary>
		public void OpenScanedFile(string filename) {
			TreeNode node = new TreeNode();
			node.Tag = filename;
			this.OpenFile(node);
		}
		/// <summary>
		/// Batch nodes are scanned in order and the first whose Tag text equals filename wins,
		/// using ordinal, case-sensitive string equality. Every node in _batch_nodes needs a
		/// non-null Tag, or ToString throws. When nothing matches, null is passed on to
		/// RemoveBatchNode.
		/// </summary>
		public void DeleteScanedFile(string filename) {
			TreeNode node = _batch_nodes
				.Cast<TreeNode>()
				.FirstOrDefault(node1 => (node1.Tag.ToString() == filename));
			RemoveBatchNode(node);
		}
		public event NotifyTrayRefeshEventHandler NotifyIntrayRefresh {
			add { _notify_intray_refresh += value; }
			remove { _notify_intray_refresh -= value; }
		}
		public event NotifyScanFileProcessedEventHandler NotifyScanFileProcessed {
			add { _notify_scan_file_processed += value; }
			remove { _notify_scan_file_processed -= value; }
		}
		/// <summary>
		/// The print document takes the viewer's annotations and units so that annotations print at
		/// the same positions as on screen. Pages print at actual size and centred. Page images are
		/// supplied through the GetImage handler.
		/// </summary>
		public void PrintImages() {
			AnnotatePrintDocument printDoc = new AnnotatePrintDocument() {
				Annotations = this._anv_viewer.Annotations,
				ScaleMode = PrintScaleMode.ActualSize,
				Center = true,
				Units = this._anv_viewer.Units
			};
			printDoc.GetImage += new PrintImageEventHandler(printDoc_GetImage);
			printDoc.AfterPrintPage += new PrintImageEventHandler(printDoc_AfterPrintPage);

			// The dialog lets the user choose the current page, a page range or a selection. These
			// choices are stored in the document's PrinterSettings, which its GetImage handler can
			// read.
			PrintDialog printDialog = new PrintDialog {
				Document = printDoc,
				AllowCurrentPage = true,
				AllowSomePages = true,
				AllowSelection = true,
				UseEXDialog = true,
				ShowHelp = true,
				ShowNetwork = true
			};

			// Printing starts only when the dialog returns OK. The dialog and the document are
			// disposed in either case.
			if (printDialog.ShowDialog() == DialogResult.OK) {
				printDoc.Print();
			}

			printDialog.Dispose();
			printDoc.Dispose();
		}
		/// <summary>
		/// The status text and the disabled button are set before LoadAllTrays runs, and both are
		/// restored only after it returns. The button therefore cannot start a second load while
		/// one is running in this call.
		/// </summary>
		public void RefreshTrays() {
			SendStatus(0, "Loading Intray Items...", null);
			this._btn_refresh.Text = "Loading Tray Items, Please Wait...";
			this._btn_refresh.Enabled = false;
			this.LoadAllTrays();
			SendStatus(0, "Ready...", null);
			this._btn_refresh.Text = "Refresh Trays";
			this._btn_refresh.Enabled = true;
		}
		/// <summary>
		/// Reloads the intray only; the refresh button then shows the item count again.
		/// </summary>
		public void RefreshIntray() {
			// Unlike RefreshTrays, no "Ready..." status is sent and the button text is not reset
			// here. RefreshIntrayCount is called only after LoadIntray has finished.
			SendStatus(0, "Loading Intray Items...", null);
			this._btn_refresh.Text = "Loading Tray Items, Please Wait...";
			this._btn_refresh.Enabled = false;
			this.LoadIntray();
			this.RefreshIntrayCount();
			this._btn_refresh.Enabled = true;
		}
		/// <summary>
		/// ToolStripItem.PerformClick raises Click only when the item is enabled and available.
		/// This method and the other PerformClick wrappers below therefore do nothing while their
		/// control is disabled or hidden.
		/// </summary>
		public void Scan() {
			this._mnu_acquire.PerformClick();
		}
		/// <summary>
		/// Setting Checked raises the item's CheckedChanged event. The value returned is read back
		/// from the menu item, not the argument.
		/// </summary>
		public bool SetScanWithUI(bool set) {
			this._mnu_advance_scan.Checked = set;
			return this._mnu_advance_scan.Checked;
		}
		/// <summary>
		/// A throwaway button tagged "share" is passed as the sender to the send-to-tray click
		/// handler, which can read that Tag to tell this path from a plain send. The event args are
		/// null, so that handler must not read them on this path. All trays are reloaded
		/// afterwards.
		/// </summary>
		public void Share() {
			ToolStripItem item = new ToolStripButton();
			item.Tag = "share";
			this._tsb_send_to_my_tray_Click(item, null);
			this.RefreshTrays();
		}
		public void Forward() {
			this._tsb_forward.PerformClick();
		}
		public void SaveDocument() {
			this._mnu_save.PerformClick();
		}
		public void SendToIntray() {
			this._tsb_send_to_my_tray.PerformClick();
		}
		/// <summary>
		/// PerformButtonClick runs the button part's ButtonClick handler instead of opening the
		/// drop-down.
		/// </summary>
		public void OpenFile() {
			this._tsb_open.PerformButtonClick();
		}
		public void SaveToFile() {
			this._mnu_save_to_file.PerformClick();
		}
		/// <summary>
		/// Swaps the global current cabinet for the duration of the save, so SaveDocument writes
		/// into the given cabinet instead of the one the user has open. A null cabinet does
		/// nothing. The previous cabinet is put back afterwards, even if SaveDocument or the
		/// lookup throws.
		/// </summary>
		public void SaveToCabinet(ICabinet cabinet) {
			if (cabinet == null) {
				return;
			}
			// The previous cabinet is read before the try block so that the finally block can
			// always restore it. The global is set to the object CabinetManager.Get returns for
			// the given ID, not to the argument itself.
			ICabinet temp = CoreSingletonManager.CoreGlobals.Current_Cabinet;
			try {
				CoreSingletonManager.CoreGlobals.Current_Cabinet = new CabinetManager().Get(cabinet.ID);
				SaveDocument();
			} finally {
				CoreSingletonManager.CoreGlobals.Current_Cabinet = temp;
			}
		}
		public void Print() {
			this._tsb_print.PerformClick();
		}
		public void Cut() {
			this._tsb_cut.PerformClick();
		}
		public void Copy() {
			this._tsb_copy.PerformClick();
		}
		public void Paste() {
			this._tsb_paste.PerformClick();
		}
		public void Undo() {
			this._tsb_undo.PerformClick();
		}
		public void Redo() {
			this._tsb_redo.PerformClick();
		}

		/// <summary>
		/// Underscores become spaces, so "a_b" is handled as "a b", and the result is used as both
		/// Tag and Text of a synthetic button. A null annotation throws at Replace.
		/// </summary>
		public void PerformAnnotation(string annotation) {
			annotation = annotation.Replace("_", " ");
			ToolStripButton item = new ToolStripButton() {
				Tag = annotation,
				Text = annotation
			};
			// The same item goes first to the main toolbar handler and then to the annotations
			// handler, in that order, as a click on a real item would reach both.
			this._tsb_Main_ItemClicked(item, new ToolStripItemClickedEventArgs(item));
			this._tsb_annotations_ItemClicked(item, new ToolStripItemClickedEventArgs(item));
		}

		public void Mail() {
			this._tsb_mail.PerformClick();
		}

		#endregion Public Methods...

		#region IScanWindow Members

		/// <summary>
		/// This and the other interface members down to TrayWindow, CabinetWindow and the tray
		/// views return the form's own designer controls. Callers act on the live instances.
		/// </summary>
		public KryptonPage BatchScanPanel {
			get { return this._pag_current_image; }
		}

		#endregion

		#region IScanWindow Members


		public KryptonPage ToolBar {
			get { return this._pag_toolbox; }
		}

		#endregion

		#region ISeachForm Members

		public KryptonPage SearchWindow {
			get { return this._pag_quick_search; }
		}

		#endregion

		#region ISearchResultForm Members

		public KryptonPage ThumbnailWindow {
			get { return this._pag_thumbnail; }
		}

		#endregion

		#region IWorkspaceForm Members

		public KryptonPage TrayWindow {
			get { return this._pag_trays; }
		}

		public KryptonPage CabinetWindow {
			get { return this._pag_cabinet; }
		}
		#endregion

		#region IWorkspace Members

		public TreeView Intray {
			get { return this._tvw_intray; }
		}

		public TreeView SharedTray {
			get { return this._tvw_shared; }
		}

		public TreeView ForwardedTray {
			get { return this._tvw_forwarded; }
		}
		#endregion

		#region IDocumentViewerForm Members

		public EventHandler SaveEventHandler {
			// A new delegate is created on every get. Two reads return different instances, but
			// they compare equal because they share the same target and method, so unsubscribing
			// with -= still works.
			get { return new EventHandler(this._document_DocumentCreated); }
		}

		#endregion

		#region IWatchWindow Members

		/// <summary>
		/// Every caller gets the form's one FileSystemWatcher, so a change made by any caller
		/// affects all the others.
		/// </summary>
		public FileSystemWatcher Watcher {
			get { return this._watcher; }
		}

		public ToolStripItem MonitorButton {
			get { return this._mnu_monitor; }
		}

		#endregion
	}
}

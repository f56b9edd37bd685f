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
		private GenericObjectStatusEventHandler u, v, w, y, z;
		private NotifyTrayRefeshEventHandler aa;
		private NotifyScanFileProcessedEventHandler ab;
		private Control ae, af, ai, bg;
		private DMS.Shared.ICabinet ag;
		private StatusStrip ah, bu;
		private ListView aj;
		private ToolStrip ak, bh, bi;
		private ToolStripButton al, am, an, ao, ap, aq, ar, at, au, bl, bm, bn, bo, bp, bq, br, bs;
		private ContextMenuStrip av;
		private MenuItem aw, ax, ay, az, ba, bb, bc, bd, be;
		private SlimDocument bf, bt;
		private KryptonPageEx bj;
		private SupportedFileTypeCategory bk;
		#region Public Event Handlers...
		public event GenericObjectStatusEventHandler ImageAcquired {
			add { u += value; }
			remove { u -= value; }
		}
		public event GenericObjectStatusEventHandler ImageOpened {
			add { v += value; }
			remove { v -= value; }
		}
		public event GenericObjectStatusEventHandler ImageRegionSelected {
			add { w += value; }
			remove { w -= value; }
		}
		public event GenericObjectStatusEventHandler ImageAnnotated {
			add { y += value; }
			remove { y -= value; }
		}
		public event GenericObjectStatusEventHandler ImageDelete {
			add { z += value; }
			remove { z -= value; }
		}
		#endregion Public Event Handlers...

		#region Enumerations...
		/// <summary>
		/// Kinds of tray and batch tree nodes, used to decide how a node is styled or handled.
		/// </summary>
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




		public Control ClearXButton {
			get { return ae; }
			private set { ae = value; }
		}

		public Control CancelXButton {
			get { return af; }
			private set { af = value; }
		}

		public DMS.Shared.ICabinet Cabinet {
			get { return ag; }
			private set { ag = value; }
		}

		public StatusStrip StatusStrip {
			get { return ah; }
			private set { ah = value; }
		}

		public Control ControlsPanel {
			get { return ai; }
			private set { ai = value; }
		}

		public ListView ListView {
			get { return aj; }
			private set { aj = value; }
		}

		public ToolStrip ToolStrip {
			get { return ak; }
			private set { ak = value; }
		}

		public ToolStripButton DeleteToolButton {
			get { return al; }
			private set { al = value; }
		}

		public ToolStripButton EditToolButton {
			get { return am; }
			private set { am = value; }
		}

		public ToolStripButton OpenToolButton {
			get { return an; }
			private set { an = value; }
		}

		public ToolStripButton OpenInTabToolButton {
			get { return ao; }
			private set { ao = value; }
		}

		public ToolStripButton MailInTabToolButton {
			get { return ap; }
			private set { ap = value; }
		}

		public ToolStripButton PrintInTabToolButton {
			get { return aq; }
			private set { aq = value; }
		}

		public ToolStripButton ReminderInTabToolButton {
			get { return ar; }
			private set { ar = value; }
		}

		public ToolStripButton RefreshInTabToolButton {
			get { return at; }
			private set { at = value; }
		}

		public ToolStripButton SetInTabToolButton {
			get { return au; }
			private set { au = value; }
		}

		public ContextMenuStrip ContextMenu {
			get { return av; }
			private set { av = value; }
		}

		public MenuItem OpenMenuItem {
			get { return aw; }
			private set { aw = value; }
		}

		public MenuItem OpenInTabMenuItem {
			get { return ax; }
			private set { ax = value; }
		}

		public MenuItem EditMenuItem {
			get { return ay; }
			private set { ay = value; }
		}

		public MenuItem DeleteMenuItem {
			get { return az; }
			private set { az = value; }
		}

		public MenuItem MailMenuItem {
			get { return ba; }
			private set { ba = value; }
		}

		public MenuItem PrintMenuItem {
			get { return bb; }
			private set { bb = value; }
		}

		public MenuItem RefreshMenuItem {
			get { return bc; }
			private set { bc = value; }
		}

		public MenuItem ReminderMenuItem {
			get { return bd; }
			private set { bd = value; }
		}

		public MenuItem SetMenuItem {
			get { return be; }
			private set { be = value; }
		}

		public SlimDocument SelectedDocument {
			get { return bf; }
			private set { bf = value; }
		}

		public Control ViewerX {
			get { return bg; }
			private set { bg = value; }
		}

		public ToolStrip ToolStripX {
			get { return bh; }
			private set { bh = value; }
		}

		public ToolStrip AttachmentStripX {
			get { return bi; }
			private set { bi = value; }
		}

		public KryptonPageEx PageX {
			get { return bj; }
			private set { bj = value; }
		}

		public SupportedFileTypeCategory DocumentTypeX {
			get { return bk; }
			private set { bk = value; }
		}

		public ToolStripButton DeleteToolButtonX {
			get { return bl; }
			private set { bl = value; }
		}

		public ToolStripButton EditToolButtonX {
			get { return bm; }
			private set { bm = value; }
		}

		public ToolStripButton SaveToolButtonX {
			get { return bn; }
			private set { bn = value; }
		}

		public ToolStripButton MailToolButtonX {
			get { return bo; }
			private set { bo = value; }
		}

		public ToolStripButton PrintToolButtonX {
			get { return bp; }
			private set { bp = value; }
		}

		public ToolStripButton ReminderToolButtonX {
			get { return bq; }
			private set { bq = value; }
		}

		public ToolStripButton SetToolButtonX {
			get { return br; }
			private set { br = value; }
		}

		public ToolStripButton HistoryToolButtonX {
			get { return bs; }
			private set { bs = value; }
		}

		public DMS.Shared.SlimDocument SlimDocument {
			get { return bt; }
			private set { bt = value; }
		}

		public StatusStrip StatusStripX {
			get { return bu; }
			private set { bu = value; }
		}







		#region Public Methods...
		/// <summary>
		/// Wraps the path in a throwaway TreeNode because OpenFile takes a node and reads the file
		/// name from its Tag; the node is never added to any tree.
		/// </summary>
		public void OpenScanedFile(string filename) {
			TreeNode node = new TreeNode();
			node.Tag = filename;
			this.OpenFile(node);
		}
		/// <summary>
		/// Finds the batch node whose Tag text equals the file name, comparing with ordinal string
		/// equality, so a path differing only in case or separators will not match. When nothing
		/// matches, node is null and RemoveBatchNode receives null. A node with a null Tag makes
		/// ToString throw.
		/// </summary>
		public void DeleteScanedFile(string filename) {
			TreeNode node = _batch_nodes
				.Cast<TreeNode>()
				.FirstOrDefault(node1 => (node1.Tag.ToString() == filename));
			RemoveBatchNode(node);
		}
		public event NotifyTrayRefeshEventHandler NotifyIntrayRefresh {
			add { aa += value; }
			remove { aa -= value; }
		}
		public event NotifyScanFileProcessedEventHandler NotifyScanFileProcessed {
			add { ab += value; }
			remove { ab -= value; }
		}
		/// <summary>
		/// Prints the viewer image together with its annotations at actual size, centred, using the
		/// viewer's own units so annotation positions line up with the image. Pages are supplied
		/// through the GetImage and AfterPrintPage handlers. Both the dialog and the document are
		/// disposed whether or not the user confirmed, but not if Print throws.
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

			PrintDialog printDialog = new PrintDialog {
				Document = printDoc,
				AllowCurrentPage = true,
				AllowSomePages = true,
				AllowSelection = true,
				UseEXDialog = true,
				ShowHelp = true,
				ShowNetwork = true
			};

			if (printDialog.ShowDialog() == DialogResult.OK) {
				printDoc.Print();
			}

			printDialog.Dispose();
			printDoc.Dispose();
		}
		/// <summary>
		/// Disables the refresh button while all trays load, so a second refresh cannot start in
		/// the middle, then restores its text and state. If LoadAllTrays throws, the button stays
		/// disabled.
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
			SendStatus(0, "Loading Intray Items...", null);
			this._btn_refresh.Text = "Loading Tray Items, Please Wait...";
			this._btn_refresh.Enabled = false;
			this.LoadIntray();
			this.RefreshIntrayCount();
			this._btn_refresh.Enabled = true;
		}
		public void Scan() {
			this._mnu_acquire.PerformClick();
		}
		/// <summary>
		/// Returns the checked state read back from the menu item rather than the argument, so the
		/// caller sees the state the menu actually holds.
		/// </summary>
		public bool SetScanWithUI(bool set) {
			this._mnu_advance_scan.Checked = set;
			return this._mnu_advance_scan.Checked;
		}
		/// <summary>
		/// Reuses the send-to-tray click handler with a temporary button tagged "share", which
		/// tells that handler to share rather than send to the personal tray. The event args are
		/// null, so the handler must not read them. All trays are reloaded afterwards so the shared
		/// item shows up.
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
		/// PerformButtonClick is used because the open control is a split button; it runs the
		/// button's default action rather than opening its drop-down.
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
			ICabinet temp = CoreSingletonManager.CoreGlobals.Current_Cabinet;
			// The cabinet is fetched again by its ID through CabinetManager rather than using the
			// passed object, so the global holds the instance that lookup returns.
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
		/// Underscores become spaces so a name such as "Sticky_Note" matches the button Tag and
		/// Text the toolbar handlers compare against. The fake button is sent to both the main
		/// toolbar handler and the annotations handler, in that order, so whichever one recognises
		/// the name acts on it.
		/// </summary>
		public void PerformAnnotation(string annotation) {
			annotation = annotation.Replace("_", " ");
			ToolStripButton item = new ToolStripButton() {
				Tag = annotation,
				Text = annotation
			};
			this._tsb_Main_ItemClicked(item, new ToolStripItemClickedEventArgs(item));
			this._tsb_annotations_ItemClicked(item, new ToolStripItemClickedEventArgs(item));
		}

		public void Mail() {
			this._tsb_mail.PerformClick();
		}

		#endregion Public Methods...

		#region IScanWindow Members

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

		/// <summary>
		/// Each read creates a new delegate, so a handler added with one read can still be removed
		/// with a later read, because delegates compare by target and method.
		/// </summary>
		public EventHandler SaveEventHandler {
			get { return new EventHandler(this._document_DocumentCreated); }
		}

		#endregion

		#region IWatchWindow Members

		public FileSystemWatcher Watcher {
			get { return this._watcher; }
		}

		public ToolStripItem MonitorButton {
			get { return this._mnu_monitor; }
		}

		#endregion
	}
}

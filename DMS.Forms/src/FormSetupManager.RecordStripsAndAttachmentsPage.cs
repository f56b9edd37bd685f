/*
 * Builds the WinForms command strips for a records list view, and builds a complete attachments
 * page for one record. Every command item stores its target in Tag, and the shared event handlers
 * read it back from there. Most items store the list view; the attachment Add and Refresh commands
 * store the record's ListViewItem instead, and export items store an ExportFileEventArgs that
 * wraps the list view and, for cabinet targets, the cabinet. Menu strips are marked to insert at
 * merge index 2, and the records tool strip is marked to append, so a host can merge them into its
 * own strips. CreateAndFillAttachmentsPage assembles the page first and then loads its rows into
 * the page's viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMS.Core;
using DMS.Shared;

namespace DMS.Forms {
	public partial class FormSetupManager : IFormSetupManager {
		//--------------------------------------------------------------
		#region Methods
		//--------------------------------------------------------------
		MenuStrip CreateRecordsPageMenuStrip(ListView listview) {
			// The (text, image, onClick) constructor wires Click as the item is built; the empty
			// text is replaced on the following lines. The Tag holds the list view, so the shared
			// Cabinet_Document_* handlers, which the attachment strips also use, can tell whose
			// selection to act on.
			ToolStripMenuItem _mnu_tab = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__tab"), General.__16x16], new EventHandler(Cabinet_Document_Open_In_Workspace));
			_mnu_tab.ToolTipText = "Open In New Tab";
			_mnu_tab.Text = "Open In New Tab";
			_mnu_tab.Tag = listview;
			_mnu_tab.Name = "_mnu_open_in_new_tab";
			ToolStripMenuItem _mnu_open = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__open"), General.__16x16], new EventHandler(Cabinet_Document_Open));
			_mnu_open.ToolTipText = "Open Record";
			_mnu_open.Text = "Open Record";
			_mnu_open.Tag = listview;
			_mnu_open.Name = "_mnu_open";

			// The Export parent gets no click handler, so it only opens its drop-down. Each export
			// target below gets its own ExportFileEventArgs instance around the same list view.
			ToolStripMenuItem _mnu_export = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__export"), General.__16x16]);
			_mnu_export.ToolTipText = "Export File"; _mnu_export.Text = "Export File"; _mnu_export.Name = "_mnu_export";
			_mnu_export.Tag = new ExportFileEventArgs { ListView = listview };
			//File System submenu item
			ToolStripMenuItem _tsm_export_to_file_system = new ToolStripMenuItem { ToolTipText = "File System", Text = "File System", Name = "_tsm_file_system", Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__document"), General.__16x16] };
			_tsm_export_to_file_system.Tag = new ExportFileEventArgs { ListView = listview };
			// Clicking this item raises _mnu_file_system_Click with the item as sender, which
			// gives the handler access to the ExportFileEventArgs in its Tag.
			_tsm_export_to_file_system.Click += new EventHandler(_mnu_file_system_Click);
			_mnu_export.DropDownItems.Add(_tsm_export_to_file_system);
			ToolStripSeparator _tss_files_system_sep = new ToolStripSeparator { Name = "_tss_files_system_sep" };
			_mnu_export.DropDownItems.Add(_tss_files_system_sep);

			//Intray submenu item
			ToolStripMenuItem _tsm_export_to_intray = new ToolStripMenuItem { ToolTipText = "Intray", Text = "Intay", Name = "_tsm_export_to_intray", Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__intray"), General.__16x16] };
			_tsm_export_to_intray.Tag = new ExportFileEventArgs { ListView = listview };
			_tsm_export_to_intray.Click += new EventHandler(_mnu_export_to_intray_Click);
			_mnu_export.DropDownItems.Add(_tsm_export_to_intray);

			//Other cabinets submenu items
			if (ProductSettings.ShowExportToCabinetInDocumentViewer) {
				var cabinets = new CabinetManager().GetAll(false);
				ToolStripSeparator _tss_intray_sep = new ToolStripSeparator { Name = "_tss_intray_sep" };
				_mnu_export.DropDownItems.Add(_tss_intray_sep);
				// One entry is added per cabinet returned for the current user. The two-argument
				// ExportFileEventArgs carries the cabinet, so the shared
				// _mnu_export_to_another_cabinet_Click handler knows the destination. For example,
				// three cabinets give three entries after the separator.
				foreach (ICabinet cab in Globus.GetCurrentUserCabinets()) {
					ToolStripMenuItem _tsm_export_to_cabinet = new ToolStripMenuItem { ToolTipText = cab.DisplayName, Text = cab.DisplayName, Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__cabinet"), General.__16x16] };
					_tsm_export_to_cabinet.Tag = new ExportFileEventArgs(null, cab) { ListView = listview };
					_tsm_export_to_cabinet.Click += new EventHandler(_mnu_export_to_another_cabinet_Click);
					_mnu_export.DropDownItems.Add(_tsm_export_to_cabinet);
				}
			}
			ToolStripMenuItem _mnu_edit = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__edit"), General.__16x16], new EventHandler(Cabinet_Document_Edit));
			_mnu_edit.ToolTipText = "Edit";
			_mnu_edit.Text = "Edit";
			_mnu_edit.Tag = listview;
			_mnu_edit.Name = "_mnu_edit";
			ToolStripMenuItem _mnu_delete = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__delete"), General.__16x16], new EventHandler(Cabinet_Document_Delete));
			_mnu_delete.ToolTipText = "Delete Record";
			_mnu_delete.Text = "Delete Record";
			_mnu_delete.Tag = listview;
			_mnu_delete.Name = "_mnu_delete";
			ToolStripMenuItem _mnu_mail = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__mail"), General.__16x16], new EventHandler(Cabinet_Document_Mail));
			_mnu_mail.ToolTipText = "Mail Record";
			_mnu_mail.Text = "Mail Record";
			_mnu_mail.Tag = listview;
			_mnu_mail.Name = "_mnu_mail";
			ToolStripMenuItem _mnu_reminder = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__reminder"), General.__16x16], new EventHandler(Cabinet_Document_Reminder));
			_mnu_reminder.ToolTipText = "Add Reminder";
			_mnu_reminder.Text = "Add Reminder";
			_mnu_reminder.Tag = listview;
			_mnu_reminder.Name = "_mnu_reminder";
			// A split button is used here so that clicking its main part runs
			// Cabinet_Document_Set, while its arrow opens the Add To submenu.
			var _mnu_set = new ToolStripSplitButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__favorite"), General.__16x16], new EventHandler(Cabinet_Document_Set));
			_mnu_set.ToolTipText = "Add To Set";
			_mnu_set.Text = "Add To Set";
			_mnu_set.Tag = listview;
			_mnu_set.Name = "_mnu_set";
			//Set Manager
			var _tsm_set_manager = new ToolStripMenuItem("Set Manager", (Image)null, new EventHandler(Cabinet_Document_Set));
			_tsm_set_manager.Name = "_tsm_set_manager";
			_tsm_set_manager.Tag = listview;
			//Add To
			var _tsm_add_to = new ToolStripMenuItem("Add To");
			_tsm_add_to.Name = "_tsm_add_to";
			_tsm_add_to.Tag = listview;
			// The Add To item is handed to LoadSets before it is attached to the split button's
			// drop-down.
			LoadSets(_tsm_add_to);
			_mnu_set.DropDownItems.AddRange(new ToolStripItem[] { _tsm_add_to });

			// For the two OCR product types the Set command is still built and added but made
			// invisible, so lookups by the name "_mnu_set" still find it.
			if ((ProductSettings.ProductType == ProductType.CoreOCR) || (ProductSettings.ProductType == ProductType.ImagingOCR)) _mnu_set.Visible = false;
			ToolStripMenuItem _mnu_refresh = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__refresh"), General.__16x16], new EventHandler(Cabinet_Document_Refresh));
			_mnu_refresh.ToolTipText = "Refresh";
			_mnu_refresh.Text = "Refresh";
			_mnu_refresh.Tag = listview;
			ToolStripMenuItem _mnu_history = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__history"), General.__16x16], new EventHandler(Cabinet_Document_History));
			_mnu_history.ToolTipText = "History";
			_mnu_history.Text = "History";
			_mnu_history.Tag = listview;
			_mnu_history.Name = "_mnu_history";

			// The returned strip holds a single top-level "Record" item, and every command is
			// nested in that item's drop-down.
			MenuStrip _menu_strip = new MenuStrip();
			ToolStripMenuItem _main_mnu = new ToolStripMenuItem("Record", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__database"), General.__16x16]);
			// The array order sets the drop-down order: open in tab, open, export, edit, mail,
			// delete, reminder, set, history, refresh.
			_main_mnu.DropDown.Items.AddRange(new ToolStripItem[] { _mnu_tab, _mnu_open, _mnu_export, _mnu_edit, _mnu_mail, _mnu_delete, _mnu_reminder, _mnu_set, _mnu_history, _mnu_refresh });

			// With MergeIndex 2 and MergeAction.Insert, a ToolStripManager merge places "Record"
			// at position 2 of the target menu rather than at its end. The loop below touches only
			// that one top-level item.
			_main_mnu.MergeIndex = 2;
			_menu_strip.AllowMerge = true;
			_menu_strip.Items.Add(_main_mnu);
			foreach (ToolStripItem _item in _menu_strip.Items) _item.MergeAction = MergeAction.Insert;
			return _menu_strip;
		}
		/// <summary>
		/// Mirrors the menu commands as toolbar buttons and adds a Search Again button. Each button
		/// keeps the list view in Tag, for the same handlers.
		/// </summary>
		ToolStrip CreateRecordsPageToolStrip(ListView listview) {
			ToolStripButton _tsb_open_tab = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__tab"), General.__16x16], new EventHandler(Cabinet_Document_Open_In_Workspace));
			_tsb_open_tab.ToolTipText = "Open In New Tab"; _tsb_open_tab.Text = "Open In New Tab";
			_tsb_open_tab.Tag = listview; _tsb_open_tab.Name = "_tsb_open_in_new_tab";
			ToolStripSplitButton _tsb_export = new ToolStripSplitButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__export"), General.__16x16]);
			_tsb_export.ToolTipText = "Export File"; _tsb_export.Text = "Export File"; _tsb_export.Name = "_tsb_export";
			_tsb_export.Tag = new ExportFileEventArgs { ListView = listview };
			// ButtonClick fires only for the main part of the split button, so a plain click
			// exports to the file system. The arrow opens the full list of targets.
			_tsb_export.ButtonClick += new System.EventHandler(_mnu_file_system_Click);

			//File System submenu item
			ToolStripMenuItem _tsm_export_to_file_system = new ToolStripMenuItem { ToolTipText = "File System", Text = "File System", Name = "_tsm_file_system", Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__document"), General.__16x16] };
			_tsm_export_to_file_system.Tag = new ExportFileEventArgs { ListView = listview };
			_tsm_export_to_file_system.Click += new EventHandler(_mnu_file_system_Click);
			_tsb_export.DropDownItems.Add(_tsm_export_to_file_system);
			ToolStripSeparator _tss_files_system_sep = new ToolStripSeparator { Name = "_tss_files_system_sep" };
			_tsb_export.DropDownItems.Add(_tss_files_system_sep);

			//Intray submenu item
			ToolStripMenuItem _tsm_export_to_intray = new ToolStripMenuItem { ToolTipText = "Intray", Text = "Intay", Name = "_tsm_export_to_intray", Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__intray"), General.__16x16] };
			_tsm_export_to_intray.Tag = new ExportFileEventArgs { ListView = listview };
			_tsm_export_to_intray.Click += new EventHandler(_mnu_export_to_intray_Click);
			_tsb_export.DropDownItems.Add(_tsm_export_to_intray);

			//Other cabinets submenu items
			if (ProductSettings.ShowExportToCabinetInDocumentViewer) {
				var cabinets = new CabinetManager().GetAll(false);
				ToolStripSeparator _tss_intray_sep = new ToolStripSeparator { Name = "_tss_intray_sep" };
				_tsb_export.DropDownItems.Add(_tss_intray_sep);
				foreach (ICabinet cab in Globus.GetCurrentUserCabinets()) {
					// Unlike the menu version, each cabinet entry gets a unique Name built from
					// the cabinet ID, for example "_tsm_export_to_cabinet_7" for ID 7, so it can
					// be found by key.
					ToolStripMenuItem _tsm_export_to_cabinet = new ToolStripMenuItem {
						ToolTipText = cab.DisplayName, Name = "_tsm_export_to_cabinet_" + cab.ID.ToString(), Text = cab.DisplayName, Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__cabinet"), General.__16x16]
					};
					_tsm_export_to_cabinet.Tag = new ExportFileEventArgs(null, cab) { ListView = listview };
					_tsm_export_to_cabinet.Click += new EventHandler(_mnu_export_to_another_cabinet_Click);
					_tsb_export.DropDownItems.Add(_tsm_export_to_cabinet);
				}
			}
			ToolStripButton _tsb_open = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__open"), General.__16x16], new EventHandler(Cabinet_Document_Open));
			_tsb_open.ToolTipText = "Open Record"; _tsb_open.Text = "Open Record"; _tsb_open.Tag = listview; _tsb_open.Name = "_tsb_open";
			ToolStripButton _tsb_edit = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__edit"), General.__16x16], new EventHandler(Cabinet_Document_Edit));
			_tsb_edit.ToolTipText = "Edit"; _tsb_edit.Text = "Edit"; _tsb_edit.Tag = listview; _tsb_edit.Name = "_tsb_edit";
			ToolStripButton _tsb_delete = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__delete"), General.__16x16], new EventHandler(Cabinet_Document_Delete));
			_tsb_delete.ToolTipText = "Delete Record"; _tsb_delete.Text = "Delete Record"; _tsb_delete.Tag = listview; _tsb_delete.Name = "_tsb_delete";
			ToolStripButton _tsb_mail = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__mail"), General.__16x16], new EventHandler(Cabinet_Document_Mail));
			_tsb_mail.ToolTipText = "Mail Record"; _tsb_mail.Text = "Mail Record"; _tsb_mail.Tag = listview; _tsb_mail.Name = "_tsb_mail";
			ToolStripButton _tsb_reminder = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__reminder"), General.__16x16], new EventHandler(Cabinet_Document_Reminder));
			_tsb_reminder.ToolTipText = "Add Reminder"; _tsb_reminder.Text = "Add Reminder"; _tsb_reminder.Tag = listview; _tsb_reminder.Name = "_tsb_reminder";
			var _tsb_set = new ToolStripSplitButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__favorite"), General.__16x16]);
			_tsb_set.ToolTipText = "Add To Set"; _tsb_set.Text = "Add To Set"; _tsb_set.Tag = listview; _tsb_set.Name = "_tsb_set";
			// Wiring ButtonClick instead of Click means that opening the Add To drop-down through
			// the arrow does not also run Cabinet_Document_Set.
			_tsb_set.ButtonClick += new EventHandler(Cabinet_Document_Set);
			ToolStripButton _tsb_refresh = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__refresh"), General.__16x16], new EventHandler(Cabinet_Document_Refresh));
			_tsb_refresh.ToolTipText = "Refresh"; _tsb_refresh.Text = "Refresh"; _tsb_refresh.Tag = listview; _tsb_refresh.Name = "_tsb_refresh";
			ToolStripButton _tsb_history = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__history"), General.__16x16], new EventHandler(Cabinet_Document_History));
			_tsb_history.ToolTipText = "History"; _tsb_history.Text = "History"; _tsb_history.Tag = listview; _tsb_history.Name = "_tsb_history";
			ToolStripButton _tsb_search = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__search"), General.__16x16], new EventHandler(Cabinet_Document_Search));
			_tsb_search.ToolTipText = "Search Again"; _tsb_search.Text = "Search Again"; _tsb_search.Tag = listview; _tsb_search.Name = "_tsb_search";
			//Set Manager
			var _tsm_set_manager = new ToolStripMenuItem("Set Manager", (Image)null, new EventHandler(Cabinet_Document_Set));
			_tsm_set_manager.Name = "_tsm_set_manager";
			_tsm_set_manager.Tag = listview;
			//Add To
			var _tsm_add_to = new ToolStripMenuItem("Add To");
			_tsm_add_to.Name = "_tsm_add_to";
			_tsm_add_to.Tag = listview;
			LoadSets(_tsm_add_to);
			_tsb_set.DropDownItems.AddRange(new ToolStripItem[] { _tsm_add_to });

			// The same OCR product check as the menu, so the set button is present but hidden for
			// those product types.
			if ((ProductSettings.ProductType == ProductType.CoreOCR) || (ProductSettings.ProductType == ProductType.ImagingOCR)) _tsb_set.Visible = false;
			// The array order is the left-to-right button order on the strip.
			var _tools = new ToolStripItem[] { _tsb_open_tab, _tsb_open, _tsb_export, _tsb_edit, _tsb_mail, _tsb_delete, _tsb_reminder, _tsb_set, _tsb_history, _tsb_refresh, _tsb_search };
			// The strip is built directly from the item array, so every button shares one
			// ToolStrip instance.
			ToolStrip _tool_strip = new ToolStrip(_tools);
			// The strip is passed by ref, so the style call may replace the instance. The grip,
			// merge and MergeAction settings are applied afterwards so they land on whichever
			// strip is returned.
			ApplyCurrentUserToolBarStyle(ref _tool_strip);
			_tool_strip.GripStyle = ToolStripGripStyle.Hidden;
			_tool_strip.AllowMerge = true;
			// Append puts these buttons after the target's existing items when the host merges
			// this strip.
			foreach (ToolStripItem _item in _tool_strip.Items) _item.MergeAction = MergeAction.Append;
			return _tool_strip;
		}
		#region Attchments
		/// <summary>
		/// item.Tag must be a SlimDocument; any other Tag makes document null and document.ID
		/// throws. The page's Tag ends up as the record item itself, because the second assignment
		/// replaces the string.
		/// </summary>
		public KryptonPageEx CreateAttachmentsPage(ListViewItem item) {
			SlimDocument document = item.Tag as SlimDocument;
			KryptonPageEx _page = new KryptonPageEx();
			_page.Tag = ("__cnt_pag_" + document.ID);
			_page.Text = item.Text + " [ATTACHMENTS]";
			_page.TextTitle = _page.Text;
			_page.TextDescription = _page.Text + "'s Attchments";
			_page.Tag = item;
			// The list view is created before its context menu and strips because each of them
			// stores this view in its Tag.
			ListView _view = CreateAttachmentsPageListView(item);
			_view.ContextMenuStrip = CreateAttachmentPageContextMenuStrip(_view);
			ToolStrip _toolstrip = SetupAttachmentssPageToolStrip(_view, item);
			MenuStrip _menustrip = SetupAttachmentssPageMenuStrip(_view, item);
			// The menu strip is never added to the page's controls; it is only exposed through
			// _page.MenuStrip, undocked, for the host to merge.
			_menustrip.Dock = DockStyle.None;
			_menustrip.SendToBack();
			StatusStrip _status = CreateRecordsPageStatusStrip(_view);
			// The status strip comes from the records-page helper but is given the attachments
			// view.
			_page.Controls.AddRange(new Control[] { _toolstrip, _view, _status });
			// Docking is laid out from the back of the z-order forward. Sending the tool strip
			// back lets it claim the top edge before the Fill-docked list view takes the remaining
			// space.
			_toolstrip.SendToBack();
			// Viewer is set to the ListView built above, which is why CreateAndFillAttachmentsPage
			// can cast it back to ListView.
			_page.Viewer = _view;
			_page.ToolStrip = _toolstrip;
			_page.StatusStrip = _status;
			_page.MenuStrip = _menustrip;
			return _page;
		}
		/// <summary>
		/// Rows are loaded only after the page, view and strips exist, because GetAttachmentRecords
		/// receives the finished viewer along with the record item.
		/// </summary>
		public KryptonPageEx CreateAndFillAttachmentsPage(ListViewItem item) {
			KryptonPageEx _page = CreateAttachmentsPage(item);
			GetAttachmentRecords(item, (ListView)_page.Viewer);
			return _page;
		}
		/// <summary>
		/// Add and Refresh are tagged with the record's ListViewItem, since they work on the parent
		/// record. Open, delete and history are tagged with the attachments list view, since they
		/// work on the selected attachment rows.
		/// </summary>
		ToolStrip SetupAttachmentssPageToolStrip(ListView listview, ListViewItem item) {
			ToolStripButton _tsb_open_tab = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__tab"), General.__16x16], new EventHandler(Cabinet_Document_Open_In_Workspace));
			_tsb_open_tab.ToolTipText = "Open In New Tab"; _tsb_open_tab.Text = "Open In New Tab"; _tsb_open_tab.Name = "_tsb_open_in_new_tab"; _tsb_open_tab.Tag = listview;
			ToolStripButton _tsb_open = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__open"), General.__16x16], new EventHandler(Cabinet_Document_Open));
			_tsb_open.ToolTipText = "Open"; _tsb_open.Text = "Open"; _tsb_open.Name = "_tsb_open"; _tsb_open.Tag = listview;
			// Delete uses Document_Attachment_Delete, not the record-level Cabinet_Document_Delete
			// used on the records strips.
			ToolStripButton _tsb_delete = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__delete"), General.__16x16], new EventHandler(Document_Attachment_Delete));
			_tsb_delete.ToolTipText = "Delete"; _tsb_delete.Text = "Delete"; _tsb_delete.Name = "_tsb_delete"; _tsb_delete.Tag = listview;
			ToolStripButton _tsb_history = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__history"), General.__16x16], new EventHandler(Cabinet_Document_History));
			_tsb_history.ToolTipText = "History"; _tsb_history.Text = "History"; _tsb_history.Tag = listview;
			ToolStripButton _tsb_add = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__save"), General.__16x16], new EventHandler(Document_Attachment_Add));
			_tsb_add.ToolTipText = "Add Attachment"; _tsb_add.Text = "Add Attachment"; _tsb_add.Name = "_tsb_add"; _tsb_add.Tag = item;
			ToolStripButton _tsb_refresh = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__refresh"), General.__16x16], new EventHandler(Document_Attachment_Refresh));
			_tsb_refresh.ToolTipText = "Refresh"; _tsb_refresh.Text = "Refresh"; _tsb_refresh.Name = "_tsb_refresh"; _tsb_refresh.Tag = item;
			ToolStrip _strip = new ToolStrip();
			// Final order: Add, separator, Open In New Tab, Open, Delete, separator, Refresh. The
			// History button built above is not placed in this array.
			_strip.Items.AddRange(new ToolStripItem[] { _tsb_add, new ToolStripSeparator(), _tsb_open_tab, _tsb_open, _tsb_delete, new ToolStripSeparator(), _tsb_refresh });
			_strip.Name = "_tsp_toolstrip";
			// The same ref-style call as on the records page; the strip's Name is set before the
			// call.
			ApplyCurrentUserToolBarStyle(ref _strip);
			return _strip;
		}
		/// <summary>
		/// Builds the attachment menu, and also hooks the list view's DoubleClick to
		/// Cabinet_Document_Open. Each call adds one more handler to the same view.
		/// </summary>
		MenuStrip SetupAttachmentssPageMenuStrip(ListView listview, ListViewItem item) {
			ToolStripMenuItem _mnu_tab = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__tab"), General.__16x16], new EventHandler(Cabinet_Document_Open_In_Workspace));
			_mnu_tab.Text = "Open In New Tab"; _mnu_tab.Name = "_mnu_open_in_new_tab"; _mnu_tab.Tag = listview;
			ToolStripMenuItem _mnu_open = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__open"), General.__16x16], new EventHandler(Cabinet_Document_Open));
			_mnu_open.Text = "Open"; _mnu_open.Name = "_mnu_open"; _mnu_open.Tag = listview;
			// The view already has _listview_DoubleClick, attached when it was created. A
			// double-click therefore runs that handler first and Cabinet_Document_Open second, in
			// order of subscription.
			listview.DoubleClick += new EventHandler(Cabinet_Document_Open);
			ToolStripMenuItem _mnu_delete = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__delete"), General.__16x16], new EventHandler(Document_Attachment_Delete));
			_mnu_delete.Text = "Delete"; _mnu_delete.Name = "_mnu_delete"; _mnu_delete.Tag = listview;
			ToolStripMenuItem _mnu_history = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__history"), General.__16x16], new EventHandler(Cabinet_Document_History));
			_mnu_history.Text = "History"; _mnu_history.Tag = listview;
			ToolStripMenuItem _mnu_add = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__save"), General.__16x16], new EventHandler(Document_Attachment_Add));
			_mnu_add.Text = "Add Attachment"; _mnu_add.Name = "_mnu_add"; _mnu_add.Tag = item;
			ToolStripMenuItem _mnu_refresh = new ToolStripMenuItem("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__refresh"), General.__16x16], new EventHandler(Document_Attachment_Refresh));
			_mnu_refresh.Text = "Refresh"; _mnu_refresh.Name = "_mnu_refresh"; _mnu_refresh.Tag = item;
			MenuStrip _menu_strip = new MenuStrip();
			ToolStripMenuItem _main_mnu = new ToolStripMenuItem("Attachment", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[("__database"), General.__16x16]);
			// Same grouping as the tool strip: add, separator, open commands and delete,
			// separator, refresh.
			_main_mnu.DropDown.Items.AddRange(new ToolStripItem[] { _mnu_add, new ToolStripSeparator(), _mnu_tab, _mnu_open, _mnu_delete, new ToolStripSeparator(), _mnu_refresh });
			_main_mnu.Tag = listview;
			// Same merge setup as the records menu: the "Attachment" item is inserted at index 2
			// of the target menu.
			_main_mnu.MergeIndex = 2;
			_menu_strip.AllowMerge = true;
			_menu_strip.Items.Add(_main_mnu);
			foreach (ToolStripItem _item in _menu_strip.Items) _item.MergeAction = MergeAction.Insert;
			return _menu_strip;
		}
		/// <summary>
		/// Builds a Details view with two columns, Original Filename at 400 px and File Type at 100
		/// px. Like CreateAttachmentsPage, it requires item.Tag to be a SlimDocument.
		/// </summary>
		ListView CreateAttachmentsPageListView(ListViewItem item) {
			SlimDocument document = item.Tag as SlimDocument;
			ListView _view = new ListView();
			_view.BorderStyle = BorderStyle.FixedSingle;
			_view.Dock = DockStyle.Fill;
			_view.LabelEdit = false;
			ColumnHeader _name = new ColumnHeader(); _name.Text = "Original Filename"; _name.Width = 400;
			ColumnHeader _type = new ColumnHeader(); _type.Text = "File Type"; _type.Width = 100;
			_view.Columns.AddRange(new ColumnHeader[] { _name, _type });
			// The class-level lvwColumnSorter instance is assigned here, so every view given that
			// same instance shares one sorter object.
			_view.ListViewItemSorter = lvwColumnSorter;
			// The view's Tag holds the parent record item, and its Name includes the document ID:
			// ID 42 gives "__cnt_lvw_42".
			_view.Tag = item;
			_view.Name = ("__cnt_lvw_" + document.ID);
			_view.FullRowSelect = true;
			_view.SmallImageList = _img_search_document_small;
			_view.LargeImageList = _img_search_document_large;
			_view.View = View.Details;
			_view.GridLines = true;
			// Drag-and-drop handlers are attached to support adding attachments by dropping files
			// onto the view.
			_view.DragDrop += new DragEventHandler(AttachmentListView_DragDrop);
			_view.DragEnter += new DragEventHandler(AttachmentListView_DragEnter);
			_view.FullRowSelect = true;
			_view.SmallImageList = _img_search_document_small;
			_view.LargeImageList = _img_search_document_large;
			// The shared _listview_* key, double-click, selection and column-click handlers are
			// wired here, so the attachments view reacts like the other list views that use them.
			_view.KeyDown += new KeyEventHandler(_listview_KeyDown);
			_view.DoubleClick += new EventHandler(_listview_DoubleClick);
			_view.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(_listview_ItemSelectionChanged);
			_view.ColumnClick += new ColumnClickEventHandler(_listview_ColumnClick);
			return _view;
		}
		#endregion
		#endregion
	}
}

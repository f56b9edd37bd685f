/*
 * Builds the WinForms controls for a records page, one page per cabinet. Each page holds a details
 * list view with one column per cabinet field, a toolbar, a hidden preview bound to that list, a
 * context menu and a status strip with navigation buttons. The public members build pages for one
 * cabinet or a collection, and can then fill each list through GetData using search criteria. Each
 * menu item and button stores in its Tag the object its handler needs: the list view, the preview,
 * a document's list item, or export arguments. PassSecurity is applied to the toolbar and the
 * context menu after they are built and before they are shown. CreateMenuStrip separately builds a
 * mergeable Document menu for one document's list item.
 */
namespace DMS.Forms
{
    using DMS.Components;
    using DMS.Components.Navigator;
    using DMS.Components.Toolkit;
    using DMS.Components.Workspace;
    using DMS.Core;
    using static DMS.Core.CoreSingletonManager;
    using DMS.Imaging;
    using DMS.Shared;
    using System;
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public partial class FormSetupManager : IFormSetupManager
    {
        #region events

        /// <summary>
        /// Builds a one-menu MenuStrip whose Document drop-down lists the actions for the document
        /// behind the given list item. The attachments argument is not read in this body; the
        /// Attachments button is always added.
        /// </summary>
        private MenuStrip CreateMenuStrip(ListViewItem item, bool attachments)
        {
            // A null item yields an empty MenuStrip, so a caller that merges the result adds
            // nothing.
            if (item != null)
            {
                var _mnu_export = new ToolStripMenuItem(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__export", General.__16x16]);

                _mnu_export.ToolTipText = "Export File";
                _mnu_export.Text = "Export File";
                _mnu_export.Name = "_mnu_export";
                // The item's Tag must hold a SlimDocument, or this cast throws. The parent Export
                // entry also carries the document's own cabinet, looked up by its CabinetID,
                // together with the list item.
                var document = (SlimDocument)item.Tag;
                _mnu_export.Tag = new ExportFileEventArgs(document, new CabinetManager().Get(document.CabinetID), item);

                var _tsm_file_system = new ToolStripMenuItem();
                _tsm_file_system.ToolTipText = "File System";
                _tsm_file_system.Text = "File System";
                _tsm_file_system.Name = "_tsm_file_system";
                _tsm_file_system.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__document", General.__16x16];
                // The File System and Intray entries carry only the document. They get no cabinet
                // and no list item.
                _tsm_file_system.Tag = new ExportFileEventArgs((SlimDocument)item.Tag);
                _tsm_file_system.Click += new EventHandler(_mnu_file_system_Click);
                _mnu_export.DropDownItems.Add(_tsm_file_system);

                var _tss_files_system_sep = new ToolStripSeparator();
                _tss_files_system_sep.Name = "_tss_files_system_sep";
                _mnu_export.DropDownItems.Add(_tss_files_system_sep);

                var _tsm_export_to_intray = new ToolStripMenuItem();
                _tsm_export_to_intray.ToolTipText = "Intray";
                _tsm_export_to_intray.Text = "Intray";
                _tsm_export_to_intray.Name = "_tsm_export_to_intray";
                _tsm_export_to_intray.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__intray", General.__16x16];
                _tsm_export_to_intray.Tag = new ExportFileEventArgs((SlimDocument)item.Tag);
                _tsm_export_to_intray.Click += new EventHandler(_mnu_export_to_intray_Click);
                _mnu_export.DropDownItems.Add(_tsm_export_to_intray);

                // Cabinet targets appear only when this product setting is on. For example, if the
                // current user has three cabinets, the drop-down gets one separator plus three
                // cabinet entries below Intray.
                if (ProductSettings.ShowExportToCabinetInDocumentViewer)
                {
                    var cabinets = new CabinetManager().GetAll(false);
                    var _tss_intray_sep = new ToolStripSeparator();
                    _tss_intray_sep.Name = "_tss_intray_sep";
                    _mnu_export.DropDownItems.Add(_tss_intray_sep);

                    foreach (ICabinet cabinet in Globus.GetCurrentUserCabinets())
                    {
                        ToolStripMenuItem _tsm_export_to_another_cabinet = new ToolStripMenuItem();
                        _tsm_export_to_another_cabinet.ToolTipText = cabinet.DisplayName;
                        _tsm_export_to_another_cabinet.Text = cabinet.DisplayName;
                        _tsm_export_to_another_cabinet.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", General.__16x16];
                        // Each cabinet entry carries the document, the target cabinet and the list
                        // item, and all of them share one click handler.
                        _tsm_export_to_another_cabinet.Tag = new ExportFileEventArgs((SlimDocument)item.Tag, cabinet, item);
                        _tsm_export_to_another_cabinet.Click += new EventHandler(_mnu_export_to_another_cabinet_Click);
                        _mnu_export.DropDownItems.Add(_tsm_export_to_another_cabinet);
                    }
                }


                var _mnu_save = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__save", General.__16x16],
                    new EventHandler(Viewer_Document_Save));

                _mnu_save.ToolTipText = "Save Changes";
                _mnu_save.Text = "Save Changes";
                _mnu_save.Name = "_mnu_save";
                // Every button below stores the same list item in its Tag, so each handler reaches
                // the document through the item rather than through a field of this class.
                _mnu_save.Tag = item;

                var _mnu_view = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__edit", General.__16x16],
                    new EventHandler(Viewer_Document_View_Details));

                _mnu_view.ToolTipText = "View Details";
                _mnu_view.Text = "View Details";
                _mnu_view.Name = "_mnu_view";
                _mnu_view.Tag = item;

                var _mnu_delete = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", General.__16x16],
                    new EventHandler(Viewer_Document_Delete));

                _mnu_delete.ToolTipText = "Delete Document";
                _mnu_delete.Text = "Delete Document";
                _mnu_delete.Name = "_mnu_delete";
                _mnu_delete.Tag = item;

                var _mnu_mail = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__mail", General.__16x16],
                    new EventHandler(Viewer_Document_Mail));

                _mnu_mail.ToolTipText = "Mail Document";
                _mnu_mail.Text = "Mail Document";
                _mnu_mail.Name = "_mnu_mail";
                _mnu_mail.Tag = item;

                var _mnu_reminder = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__reminder", General.__16x16],
                    new EventHandler(Viewer_Document_Reminder));

                _mnu_reminder.ToolTipText = "Add Reminder";
                _mnu_reminder.Text = "Add Reminder";
                _mnu_reminder.Name = "_mnu_reminder";
                _mnu_reminder.Tag = item;

                var _mnu_history = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__history", General.__16x16],
                    new EventHandler(Viewer_Document_History));

                _mnu_history.ToolTipText = "History";
                _mnu_history.Text = "History";
                _mnu_history.Tag = item;


                var _mnu_attachments = new ToolStripButton(
                    string.Empty,
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__attachment", General.__16x16],
                    new EventHandler(Viewer_Document_Attachment));

                _mnu_attachments.ToolTipText = "Attachments";
                _mnu_attachments.Text = "Attachments";
                _mnu_attachments.Name = "_mnu_attachments";
                _mnu_attachments.Tag = item;

                var _mnu_document = new ToolStripMenuItem(
                    "Document",
                    CoreGlobals.Current_Resource_Manager.Bitmaps["__database", General.__16x16]);

                // The array order is the order shown in the drop-down, so Save comes first and
                // Attachments comes last.
                _mnu_document.DropDown.Items.AddRange(
                    new ToolStripItem[]
                    {
                        _mnu_save, 
                        _mnu_export, 
                        _mnu_view,
                        _mnu_mail,
                        _mnu_delete,
                        _mnu_reminder,
                        _mnu_history,
                        _mnu_attachments
                    });

                // With AllowMerge on the strip and MergeAction.Insert on its item, merging this
                // strip into a host menu inserts the Document menu at index 2 instead of appending
                // it.
                _mnu_document.MergeIndex = 2;

                var _msp_document = new MenuStrip();
                _msp_document.AllowMerge = true;
                _msp_document.Items.Add(_mnu_document);

                foreach (ToolStripItem t in _msp_document.Items)
                    t.MergeAction = MergeAction.Insert;

                return _msp_document;
            }
            else
            {
                var _mnu_document = new MenuStrip();
                return _mnu_document;
            }
        }
        #endregion

        #region IFormSetupManager Members

        /// <summary>
        /// Creates a single record page that represents the specified cabinet.
        /// </summary>
        /// <param name="cabinet">
        /// The cabinet this instance will represent.
        /// </param>
        /// <returns>
        /// The newly created record page.
        /// </returns>
        public KryptonPageEx CreateRecordsPage(ref ICabinet cabinet)
        {
            // Both page-level context menus are cleared. The right-click menu is attached to the
            // list view further down, so it opens only over the document list.
            var _records_page = new KryptonPageEx();
            _records_page.KryptonContextMenu = null;
            _records_page.ContextMenu = null;
            // Every child control is named from the cabinet. A cabinet named Invoices gives
            // __cnt_pag_Invoices, __cnt_tsp_Invoices, __cnt_msp_Invoices and, inside the list view
            // builder, __cnt_lvw_Invoices.
            _records_page.Name = "__cnt_pag_" + cabinet.Name;
            _records_page.Text = cabinet.DisplayName;
            _records_page.TextTitle = cabinet.DisplayName;
            _records_page.TextDescription = cabinet.DisplayName + " Documents";

            var _listview = CreateRecordsPageListView(cabinet);
            
            // The toolbar is built against the list view, and PassSecurity then filters it by this
            // cabinet's ID for a RECORD page before it is added to the page.
            var _attachment_toolstrip = CreateRecordsPageToolStrip(_listview);
            PassSecurity(cabinet.ID, _attachment_toolstrip, PageType.RECORD);
            _attachment_toolstrip.Name = "__cnt_tsp_" + cabinet.Name;
            _attachment_toolstrip.Dock = DockStyle.Top;

            var _mnu_records_page = CreateRecordsPageMenuStrip(_listview);            
            _mnu_records_page.Name = "__cnt_msp_" + cabinet.Name;
            // The menu strip is not added to the page's Controls. It is only stored in the page's
            // MenuStrip property below, so its Dock setting has no effect on this page's layout.
            _mnu_records_page.Dock = DockStyle.None;

            _records_page.Padding = new System.Windows.Forms.Padding(5);

            // The preview shares the list view and starts hidden. The Show Preview context item
            // receives this instance through its Tag and is the way to reveal it.
            var _preview = new DMS.Imaging.Components.Preview();
            _preview.ListView = _listview;
            _preview.Visible = false;
            _preview.ThumbnailView.DoubleClick += new EventHandler(_preview_DoubleClick);

            var _records_page_context_menu = CreateRecordsPageContextMenuStrip(
                _listview,
                _preview);

            // Security is applied to the context menu with the same cabinet ID and page type as
            // the toolbar, and only then is the menu attached to the list view.
            PassSecurity(cabinet.ID, _records_page_context_menu, PageType.RECORD);
            _listview.ContextMenuStrip = _records_page_context_menu;

            var _status_strip = this.CreateRecordsPageStatusStrip(_listview);

            _records_page.Controls.AddRange(
                new Control[]
                {
                    _attachment_toolstrip,
                    _listview,
                    _preview,
                    _status_strip
                });

            // WinForms docks controls from the back of the z-order forward. After these two calls
            // the order is preview, list view, status strip, toolbar, so the toolbar claims the
            // top edge first, the status strip takes the bottom, and the list view fills what
            // remains.
            _preview.BringToFront();
            _attachment_toolstrip.SendToBack();

            // These properties are how other code finds the page's parts.
            // CreateRecordPageAndFillData reads Viewer back as the ListView and Tag back as the
            // cabinet.
            _records_page.PageType = PageType.RECORD;
            _records_page.Viewer = _listview;
            _records_page.ToolStrip = _attachment_toolstrip;
            _records_page.ContextMenuStrip = null;
            _records_page.StatusStrip = _status_strip;
            _records_page.Tag = cabinet;
            _records_page.MenuStrip = _mnu_records_page;
            return _records_page;
        }

        /// <summary>
        /// Creates a several record pages representing each of the specified cabinet.
        /// </summary>
        /// <param name="cabinets">
        /// The collection of cabinets this instance will represent.
        /// </param>
        /// <returns>
        /// The newly created record pages, one for each of the specified cabinets.
        /// </returns>
        public KryptonPageEx[] CreateRecordsPages(Collection<ICabinet> cabinets)
        {
            // The array has one slot per cabinet, in the same order, so an empty collection
            // returns an empty array. The local copy is required because a collection indexer
            // cannot be passed by ref.
            KryptonPageEx[] pages = new KryptonPageEx[cabinets.Count];
            for (int index = 0; index < cabinets.Count; index++)
            {
                ICabinet cabinet = cabinets[index];
                pages[index] = CreateRecordsPage(ref cabinet);
                pages[index].Tag = cabinet;
            }
            return pages;
        }


        /// <summary>
        /// Creates a record page that represents the specified cabinet and adds data that meet the provided search criteria.
        /// </summary> 
        /// <returns>
        /// Returns the newly created KryptonPageEx.
        /// </returns>
        public KryptonPageEx CreateRecordPageAndFillData(ICabinet cabinet, Collection<SearchParameter> criteria)
        {
            ICabinet myCabinet = cabinet;
            var _records_page = this.CreateRecordsPage(ref myCabinet);
            // The Tag was set to the cabinet by CreateRecordsPage, so GetData receives the same
            // cabinet that shaped the list's columns.
            GetData((ListView)_records_page.Viewer, (ICabinet)_records_page.Tag, criteria);
            return _records_page;
        }


        /// <summary>
        /// Creates a records page from each of the provided cabinet and fills each page wwith data that meet its provided search criteria.
        /// </summary>
        /// <param name="cabinets">The cabinets to create pages for.</param>
        /// <param name="criterias">Contains the criteria of each cabinet. Key = cabinet ID and Value = Collection of SearchParameter</param>
        /// <returns>
        /// Returns the newly created KryptonPageEx for each of the provided cabinets.
        /// </returns>
        public Collection<KryptonPageEx> CreateRecordPageAndFillData(Collection<ICabinet> cabinets,Hashtable criterias)
        {
            Collection<KryptonPageEx> newlyCreatedPages = new Collection<KryptonPageEx>();
            try
            {
                // Every page is built before any is filled, so a failure while filling leaves the
                // later pages built but never returned.
                KryptonPageEx[] pages = CreateRecordsPages(cabinets);
                foreach (KryptonPageEx page in pages)
                {
                    ICabinet cabinet = (page.Tag as ICabinet);
                    // Criteria are looked up in the Hashtable by cabinet ID. A missing key yields
                    // null, which is passed on to GetData. A value of any other type makes the
                    // cast throw.
                    GetData((ListView)page.Viewer, cabinet, (Collection<SearchParameter>)criterias[cabinet.ID]);
                    newlyCreatedPages.Add(page);
                }
            }
            catch { }

            // Any exception is swallowed, so the result holds only the pages that were filled
            // before the failure. A null cabinets argument returns an empty collection.
            return newlyCreatedPages;
        }

        #endregion

        #region private methods


        /// <summary>
        /// Creates a listview that shows a list of documents in tabular view.
        /// </summary>
        /// <param name="cabinet">The cabinet to which <b>this</b> control belongs.</param>
        /// <returns>Returns a control.</returns>
        private ListView CreateRecordsPageListView(ICabinet cabinet)
        {
            // The list view fills the page and shows the cabinet's fields as sortable columns.
            var _listview = new ListView();
            _listview.BorderStyle = BorderStyle.FixedSingle;
            _listview.Dock = DockStyle.Fill;

            // There is one column per cabinet field, in field order. Each column is keyed by the
            // field's Name, labelled with its DisplayName and holds the field in its Tag. A
            // cabinet with four fields gives four columns that are 250 pixels each, 1000 pixels in
            // total.
            foreach (IField field in cabinet.Fields)
            {
                ColumnHeader header = new ColumnHeader();
                header.Text = field.DisplayName;
                header.Name = field.Name;
                header.Width = 250;
                header.Tag = field;
                _listview.Columns.Add(header);
            }

            // The same lvwColumnSorter instance is assigned to every list view this class builds,
            // so any sort state it holds is shared across pages.
            _listview.ListViewItemSorter = lvwColumnSorter;
            // The status strip builder reads this Tag back as an ICabinet to find the cabinet for
            // the list.
            _listview.Tag = cabinet;
            _listview.Name = "__cnt_lvw_" + cabinet.Name;
            _listview.View = View.Details;
            _listview.GridLines = true;
            _listview.FullRowSelect = true;
            // HideSelection is false, so the selected rows stay highlighted while focus is on the
            // preview, the toolbar or a menu.
            _listview.HideSelection = false;
            _listview.SmallImageList = _img_search_document_small;
            _listview.LargeImageList = _img_search_document_large;

            // The list's own events cover keys, double-click, label edits, selection changes and
            // column clicks. Column clicks work together with the sorter assigned above.
            _listview.KeyDown += new KeyEventHandler(_listview_KeyDown);
            _listview.DoubleClick += new EventHandler(_listview_DoubleClick);
            _listview.AfterLabelEdit += new LabelEditEventHandler(_listview_AfterLabelEdit);          
            _listview.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(_listview_ItemSelectionChanged);
            _listview.ColumnClick += new ColumnClickEventHandler(_listview_ColumnClick); 
            _listview.CheckBoxes = false;
            return _listview;
        }

        /// <summary>
        /// Creates the records panel context menustrip.
        /// </summary>
        /// <param name="_listview">Listview to which it belongs.</param>
        /// <param name="_preview">The preview instance that can be displayed if right click on an image.</param>
        private ContextMenuStrip CreateRecordsPageContextMenuStrip(ListView _listview, DMS.Imaging.Components.Preview _preview)
        {
            // The Opening handler runs each time the menu is about to show, before any of the
            // items below are displayed.
            var _mnu_context = new ContextMenuStrip();
            _mnu_context.Name = "_ctm_context";
            _mnu_context.Opening += new CancelEventHandler(_records_page_context_menu_Opening);
            var _tsm_show_preview = new ToolStripMenuItem(
                "Show Preview",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__preview", General.__16x16],
                new EventHandler(ShowPreview));
            // Show Preview is the only item that carries the preview instance. Most of the other
            // items carry the list view, so their handlers act on its items.
            _tsm_show_preview.Tag = _preview;
            _tsm_show_preview.Name = "_mnu_preview";
            _mnu_context.Items.Add(_tsm_show_preview);

            var _tss_preview_sep = new ToolStripSeparator();
            _tss_preview_sep.Name = "_sep_preview";
            _mnu_context.Items.Add(_tss_preview_sep);

            var _tsm_open_in_new_tab = new ToolStripMenuItem(
                "Open In New Tab",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__tab", General.__16x16],
                new EventHandler(ShowBigviewInTab));

            _tsm_open_in_new_tab.Tag = _listview;
            _tsm_open_in_new_tab.Name = "_mnu_open_in_new_tab";
            _mnu_context.Items.Add(_tsm_open_in_new_tab);

            var _tsm_open = new ToolStripMenuItem(
                "Open",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__open", General.__16x16],
                new EventHandler(ShowBigview));

            _tsm_open.Tag = _listview;
            _tsm_open.Name = "_mnu_open";
            _mnu_context.Items.Add(_tsm_open);

            var _tss_sep_set = new ToolStripSeparator();
            _tss_sep_set.Name = "_sep_set";
            _mnu_context.Items.Add(_tss_sep_set);

            var _tsm_open_sets = new ToolStripMenuItem(
                "Open Sets",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__favorite", General.__16x16]);

            _tsm_open_sets.Name = "_mnu_open_sets";
            _tsm_open_sets.Tag = _listview;
            _mnu_context.Items.Add(_tsm_open_sets);

            var _mnu_export = new ToolStripMenuItem(
                string.Empty,
                CoreGlobals.Current_Resource_Manager.Bitmaps["__export", General.__16x16]);

            _mnu_export.ToolTipText = "Export File";
            _mnu_export.Text = "Export File";
            _mnu_export.Name = "_mnu_export";
            // Unlike the entries built in CreateMenuStrip, these export arguments hold no
            // document, only the list view.
            _mnu_export.Tag = new ExportFileEventArgs() { ListView = _listview } ;

            var _tsm_file_system = new ToolStripMenuItem();
            _tsm_file_system.ToolTipText = "File System";
            _tsm_file_system.Text = "File System";
            _tsm_file_system.Name = "_tsm_file_system";
            _tsm_file_system.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__document", General.__16x16];
            _tsm_file_system.Tag = new ExportFileEventArgs() { ListView = _listview };
            _tsm_file_system.Click += new EventHandler(_mnu_file_system_Click);
            _mnu_export.DropDownItems.Add(_tsm_file_system);

            var _tss_files_system_sep = new ToolStripSeparator();
            _tss_files_system_sep.Name = "_tss_files_system_sep";
            _mnu_export.DropDownItems.Add(_tss_files_system_sep);

            var _tsm_export_to_intray = new ToolStripMenuItem();
            _tsm_export_to_intray.ToolTipText = "Intray";
            _tsm_export_to_intray.Text = "Intray";
            _tsm_export_to_intray.Name = "_tsm_export_to_intray";
            _tsm_export_to_intray.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__intray", General.__16x16];
            _tsm_export_to_intray.Tag = new ExportFileEventArgs() { ListView = _listview };
            _tsm_export_to_intray.Click += new EventHandler(_mnu_export_to_intray_Click);
            _mnu_export.DropDownItems.Add(_tsm_export_to_intray);

            // The same product setting gates the cabinet targets here, and one entry is made per
            // cabinet of the current user.
            if (ProductSettings.ShowExportToCabinetInDocumentViewer)
            {
                var cabinets = new CabinetManager().GetAll(false);
                var _tss_intray_sep = new ToolStripSeparator();
                _tss_intray_sep.Name = "_tss_intray_sep";
                _mnu_export.DropDownItems.Add(_tss_intray_sep);

                foreach (ICabinet cabinet in Globus.GetCurrentUserCabinets())
                {
                    ToolStripMenuItem _tsm_export_to_another_cabinet = new ToolStripMenuItem();
                    _tsm_export_to_another_cabinet.ToolTipText = cabinet.DisplayName;
                    _tsm_export_to_another_cabinet.Text = cabinet.DisplayName;
                    _tsm_export_to_another_cabinet.Image = CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", General.__16x16];
                    // Each entry carries the list and its target cabinet.
                    _tsm_export_to_another_cabinet.Tag = new ExportFileEventArgs(null, cabinet) { ListView = _listview } ;
                    _tsm_export_to_another_cabinet.Click += new EventHandler(_mnu_export_to_another_cabinet_Click);
                    _mnu_export.DropDownItems.Add(_tsm_export_to_another_cabinet);
                }
            }

            // The Export entry is added to the context menu only after its drop-down is complete,
            // so it appears between the open-sets separator and the edit separator.
            _mnu_context.Items.Add(_mnu_export);
            var _tss_edit_sep = new ToolStripSeparator();
            _tss_edit_sep.Name = "_sep_edit";
            _mnu_context.Items.Add(_tss_edit_sep);

            var _tsm_edit = new ToolStripMenuItem(
                "Edit",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__edit", General.__16x16],
                new EventHandler(Edit));

            _tsm_edit.Tag = _listview;
            _tsm_edit.Name = "_mnu_edit";
            _mnu_context.Items.Add(_tsm_edit);

            var _tsm_history = new ToolStripMenuItem(
                "History",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__history", General.__16x16],
                new EventHandler(History));

            _tsm_history.Name = "_mnu_history";
            _tsm_history.Tag = _listview;
            _mnu_context.Items.Add(_tsm_history);

            var _tss_delete_sep = new ToolStripSeparator();
            _tss_delete_sep.Name = "_sep_delete";
            _mnu_context.Items.Add(_tss_delete_sep);

            var _tsm_delete = new ToolStripMenuItem(
                "Delete",
                CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", General.__16x16],
                new EventHandler(Delete));

            _tsm_delete.Tag = _listview;
            _tsm_delete.Name = "_mnu_delete";
            _mnu_context.Items.Add(_tsm_delete);
            return _mnu_context;
        }

        /// <summary>
        /// Creates the status strip.
        /// </summary>
        /// <param name="_listview">The associated listview to which it will be bound.</param>
        /// <returns>Returns control instance.</returns>
        private StatusStrip CreateRecordsPageStatusStrip(ListView _listview)
        {
            string _panel_name = "status";
            var _cabinet = _listview.Tag as ICabinet;

            if (_cabinet != null)
                _panel_name = _cabinet.Name;

            // The strip docks to the bottom of the page and shows item tooltips. The tooltips
            // matter because the navigation buttons display glyphs instead of words.
            var _status_strip = new StatusStrip();
            _status_strip.Name = "_sts_status";
            _status_strip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            _status_strip.Dock = DockStyle.Bottom;
            _status_strip.ShowItemToolTips = true;

            // One Webdings font instance is shared by all four navigation buttons.
            var font = new Font("Webdings", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));

            // The first label is left empty when the strip is built.
            var _tsl_status = new ToolStripLabel();
            _tsl_status.Name = "_tsl_status";
            _status_strip.Items.Add(_tsl_status);

            // The progress bar starts hidden.
            var _tsp_progress = new ToolStripProgressBar();
            _tsp_progress.Name = "_tsp_progress";
            _tsp_progress.Visible = false;
            _status_strip.Items.Add(_tsp_progress);

            // Each navigation button's text is its StatusButtons member as a number, drawn in the
            // Webdings font, so the glyph shown depends on that value. All four buttons share one
            // click handler and carry the list view in their Tag.
            var _tsb_first = new ToolStripButton(
                ((int)StatusButtons.First).ToString(),
                    null,
                    new EventHandler(ListViewSelectionChage_Click));

            _tsb_first.Tag = _listview;
            _tsb_first.Font = font;
            _tsb_first.ToolTipText = "First";
            _status_strip.Items.Add(_tsb_first);

            var _tsb_previous = new ToolStripButton(
                ((int)StatusButtons.Previous).ToString(),
                    null,
                    new EventHandler(ListViewSelectionChage_Click));

            _tsb_previous.Tag = _listview;
            _tsb_previous.Font = font;
            _tsb_previous.ToolTipText = "Previous";
            _status_strip.Items.Add(_tsb_previous);

            // The info label sits between Previous and Next and starts empty.
            var _tsl_info = new ToolStripLabel("");
            _tsl_info.Name = "_stl_info";
            _status_strip.Items.Add(_tsl_info);

            var _tsb_next = new ToolStripButton(
                ((int)StatusButtons.Next).ToString(),
                    null,
                    new EventHandler(ListViewSelectionChage_Click));

            _tsb_next.Tag = _listview;
            _tsb_next.Font = font;
            _tsb_next.ToolTipText = "Next";
            _status_strip.Items.Add(_tsb_next);

            var _tsb_last = new ToolStripButton(
                ((int)StatusButtons.Last).ToString(),
                    null,
                    new EventHandler(ListViewSelectionChage_Click));

            _tsb_last.Tag = _listview;
            _tsb_last.Font = font;
            _tsb_last.ToolTipText = "Last";
            _status_strip.Items.Add(_tsb_last);

            // The count label starts at 0 and is formatted with the current UI culture, for
            // example "Number Of Records: 0".
            var _tsl_count = new ToolStripLabel(
                                        String.Format(
                                        CultureInfo.CurrentUICulture,
                                        "Number Of Records: {0}",
                                        0));

            _tsl_count.Name = "_tsl_count";
            _status_strip.Items.Add(_tsl_count);

            return _status_strip;
        }

        #endregion
    }
}

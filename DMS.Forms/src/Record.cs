/*
 * Shows the search results for one cabinet as navigator pages built by a form setup manager, and
 * in recycle mode turns those pages into a place to restore hidden documents or delete them
 * permanently. The constructors only store the cabinet, criteria and flags. The Load handler then
 * runs Search, which adds a visibility filter to the criteria, asks the setup manager for pages
 * and adds each one to the navigator. Load then styles the header and restores the saved window
 * size and position. The setup manager's refresh and list-processed events call back into the form
 * and act on _current_page, the last page Search added.
 */
#region IMPORTS

using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using DMS.Components;
using DMS.Components.Navigator;

using DMS.Core;
using DMS.Shared;
using DMS.Components.Toolkit;
using System.Runtime.Serialization.Json;

using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.WinControls;

#endregion

namespace DMS.Forms
{
    /// <summary>
    /// Class	: Record
    /// 
    /// <para>
    /// Puspose : This class describe encapsulates the record retrieval in the system
    /// </para>
    /// </summary>
    public partial class Record : KryptonForm, ISearchResultForm, IDocumentViewerForm
    {
        #region Instance Variables

        /// <summary>
        /// Set only by the cabinet constructors; the item and page constructors leave it null, yet
        /// Search, the recycle header text and the delete handlers all read it.
        /// </summary>
        private ICabinet _cabinet;
        private ListViewItem _item;
        /// <summary>
        /// Search adds its Visible parameter to this same collection object, so the caller's
        /// collection gains that entry, and refresh reuses it. When it is null, Search stops before
        /// building any page.
        /// </summary>
        private Collection<SearchParameter> _criteria;
        /// <summary>
        /// With several result pages, this ends as the last one added, so refresh and the
        /// launch-first-document logic act only on that page's list.
        /// </summary>
        private KryptonPageEx _current_page;
        /// <summary>
        /// When true, Search filters on Visible = false instead of true, and Load and Search swap
        /// in the recover icons, titles and restore/delete actions.
        /// </summary>
        private bool _recycle_view;
        /// <summary>
        /// Created on every Search before the null-criteria check, so its refresh and
        /// list-processed events are wired even when no search runs.
        /// </summary>
        private IFormSetupManager _manager;
        private DragManager _drag_manager;

        #endregion

        #region Constructors

        /// <summary>
        /// Public constructor
        /// </summary>
        public Record()
        {
            // Every other constructor chains here, so the header and navigator exist before fields
            // are stored or pages are added.
            InitializeComponent();
        }

        /// <summary>
        /// Public Constructor for retrieving a list view of an item at once
        /// </summary>
        /// <param name="item"></param>
        public Record(ListViewItem item)
            : this(item, false)
        {
        }

        /// <summary>
        /// Public Constructor for retrieving a list view of an item at once
        /// </summary>
        /// <param name="item"></param>
        /// <param name="recycle_view"></param>
        public Record(ListViewItem item, bool recycle_view)
            : this()
        {
            // No criteria are set here, so Search builds no pages for a form created this way.
            _item = item;
            _recycle_view = recycle_view;
        }

        /// <summary>
        /// Public Constructor for retrieving records in an cabinet with specified criterion
        /// </summary>
        /// <param name="cabinet"></param>
        /// <param name="criteria"></param>
        public Record(ICabinet cabinet, Collection<SearchParameter> criteria)
            : this(cabinet, criteria, false)
        {

        }

        /// <summary>
        /// Public Constructor for retrieving records in a cabinet with specified criterion
        /// </summary>
        /// <param name="cabinet"></param>
        /// <param name="criteria"></param>
        /// <param name="recycle_view"></param>
        public Record(ICabinet cabinet, Collection<SearchParameter> criteria, bool recycle_view)
            : this(cabinet, criteria, recycle_view, false)
        {
        }

        /// <summary>
        /// Public Constructor for retrieving records in a cabinet with specified criterion, optionally opening the first document and closing
        /// </summary>
        /// <param name="cabinet"></param>
        /// <param name="criteria"></param>
        /// <param name="recycle_view"></param>
        /// <param name="launchfirstitemandclose"></param>
        public Record(ICabinet cabinet, Collection<SearchParameter> criteria, bool recycle_view, bool launchfirstitemandclose)
            : this()
        {
            // Nothing is searched yet; Search runs in Load and reads MdiParent there, so a parent
            // assigned after construction still gets its ribbon menus registered.
            _cabinet = cabinet;
            _criteria = criteria;
            _recycle_view = recycle_view;
            // When true, Load places the form off screen, and the list-processed handler opens the
            // first result and then closes the form.
            this.LaunchFirstDocumentAndClose = launchfirstitemandclose;
        }

        /// <summary>
        /// Public initialization of this class by directly supplying a page with data
        /// </summary>
        /// <param name="page"></param>
        public Record(KryptonPageEx page)
            : this()
        {
            // The supplied page is added without the toolbar and recycle changes Search makes, and
            // since _criteria stays null, Search adds no further pages.
            _wsc_display.SuspendLayout();
            _wsc_display.Pages.Add(page);
            _wsc_display.ResumeLayout();
        }

        #endregion

        #region Event Handlers

        private void Record_Load(object sender, EventArgs e)
        {
            // Runs first so the pages exist before the header, icons and saved settings are
            // applied.
            Search();

            Globus.SetupHeaderPanel(null, _hdp_header);

            // The recycle branch reads _cabinet.DisplayName for the subtitle and window text, so
            // it needs a form built with a cabinet.
            if (_recycle_view)
            {
                // The header takes the full-size bitmap, and the window icon on the next line
                // takes the 16x16 variant of the same resource.
                _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__recover"].GetHicon());
                Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__recover", 16, 16].GetHicon());
                _hdp_header.Title = "Recover Records";
                _hdp_header.SubTitle = string.Format(CultureInfo.CurrentUICulture, "Restore or Completely Delete Records from {0}", _cabinet.DisplayName);
                this.Text = _cabinet.DisplayName;
            }
            else
            {
                _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document"].GetHicon());
                Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document", 16, 16].GetHicon());
            }

            SetupListDragManager();

            try
            {
                // Any exception while reading or applying the saved settings falls back to a
                // 700x600 window at (10,10).
                System.Drawing.Size size = Globus.GetUserConfiguration<System.Drawing.Size>(UserSettingTitles.Record_Window_Size);
                Point p = Globus.GetUserConfiguration<Point>(UserSettingTitles.Record_Window_Location);

                // A stored size whose width and height are both zero is treated as unset, and the
                // designer size stays.
                if (size.Height > 0 || size.Width > 0)
                    this.Size = size;
                // At (-1000,-1000) the form stays off screen during its brief life while the first
                // document is opened.
                if (LaunchFirstDocumentAndClose)
                    this.Location = new Point(-1000, -1000);
                else
                    this.Location = p;
            }
            catch
            {
                this.Size = new Size(700, 600);
                this.Location = new Point(10, 10);
            }

            Globus.RegisterIntercepters(this);
        }


        private void Record_ResizeEnd(object sender, EventArgs e)
        {
            try
            {
                // Each save has its own try, so a failure saving the size still lets the location
                // be saved. Both are stored under the setting titles' string forms.
                Globus.AddUserConfiguration<System.Drawing.Size>(UserSettingTitles.Record_Window_Size.ToString(), this.Size);
            }
            catch
            {
            }

            try
            {
                Globus.AddUserConfiguration<System.Drawing.Point>(UserSettingTitles.Record_Window_Location.ToString(), this.Location);
            }
            catch
            {
            }
        }

        private void Record_Shown(object sender, EventArgs e)
        {
        }

        private void Record_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the parent implements IMDIWithRibbon, its ribbon's selected context is reset to
            // an empty string; otherwise closing changes nothing here.
            IMDIWithRibbon mdi = this.MdiParent as IMDIWithRibbon;
            if (mdi != null) mdi.Ribbon.SelectedContext = "";
        }

        private void Record_Activated(object sender, EventArgs e)
        {
            // Re-registering on each activation keeps the parent ribbon in step with whichever MDI
            // child is active.
            RegisterPageMenus();
        }

        #endregion

        #region Recycle View

        /// <summary>
        /// Hides every existing item except _mnu_preview by setting Available, which also removes
        /// it from the layout. It then appends Restore, a separator and Delete Completely. Both new
        /// items carry the list view in Tag, which is how their handlers find the selection.
        /// </summary>
        private void ModifyContextMenu(ContextMenuStrip ctm, ListView listview)
        {
            foreach (ToolStripItem tsm in ctm.Items)
            {
                if (tsm.Name != "_mnu_preview")
                {
                    tsm.Available = false;
                }
            }

            ToolStripMenuItem restore = new ToolStripMenuItem("Restore", null, new EventHandler(Restore));
            restore.Tag = listview;
            restore.Name = "_mnu_restore";
            ctm.Items.Add(restore);

            ctm.Items.Add(new ToolStripSeparator());

            ToolStripMenuItem delete_completely = new ToolStripMenuItem("Delete Completely", null, new EventHandler(DeleteCompletely));
            delete_completely.Tag = listview;
            delete_completely.Name = "_mnu_delete_completely";
            ctm.Items.Add(delete_completely);
        }

        private void ModifyToolStripMenu(ToolStrip tsp, ListView listview)
        {
            // The chained assignment hides six buttons at once. Each name must exist in the
            // collection, because the string indexer returns null for an unknown name and the
            // assignment would then throw.
            tsp.Items["_tsb_open"].Visible =
                tsp.Items["_tsb_delete"].Visible =
                tsp.Items["_tsb_edit"].Visible =
                tsp.Items["_tsb_mail"].Visible =
                tsp.Items["_tsb_reminder"].Visible =
                tsp.Items["_tsb_set"].Visible = false;

            // The new buttons show only an image, with their label in the tooltip, and carry the
            // list view in Tag like the context menu items.
            ToolStripButton tsb_delete_completely = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", 16, 16], new EventHandler(DeleteCompletely));
            tsb_delete_completely.ToolTipText = "Delete Completely";
            tsb_delete_completely.Tag = listview;
            tsb_delete_completely.Name = "_tsb_delete_completely";

            ToolStripButton tsb_restore = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__recover", 16, 16], new EventHandler(Restore));
            tsb_restore.ToolTipText = "Restore";
            tsb_restore.Tag = listview;
            tsb_restore.Name = "_tsb_restore";

            // Adding the text "-" makes the toolstrip create a separator, so the order is
            // separator, Restore, separator, Delete Completely.
            tsp.Items.Add("-");
            tsp.Items.Add(tsb_restore);

            tsp.Items.Add("-");
            tsp.Items.Add(tsb_delete_completely);
        }

        private void Restore(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the list view set by ModifyContextMenu or ModifyToolStripMenu.
                ListView listview = ((ToolStripItem)sender).Tag as ListView;

                if (listview.SelectedItems == null) return;
                if (listview.SelectedItems.Count == 0) return;
                // Unlike the other handlers, this confirmation has no message key and is always
                // shown.
                if (DMSMessage.ShowMessage("The record will be restored to the system.\nDo you want to continue this process?", MessageResponseType.Warning_Question_YesNo) == DialogResult.No)
                    return;

                // Items are collected and removed after the loop, because removing them inside it
                // would change SelectedItems while it is being enumerated.
                ArrayList colections = new ArrayList();

                foreach (ListViewItem item in listview.SelectedItems)
                {
                    SlimDocument _document = item.Tag as SlimDocument;

                    // ToSqlText doubles any single quote in the ID before it is placed between the
                    // quotes of the UPDATE.
                    CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format(CultureInfo.CurrentUICulture, "UPDATE __Document SET Visible = TRUE WHERE ID = '{0}'", ToSqlText(_document.ID)));

                    // Each restored document gets a Reset audit marked Succeeded, with the
                    // document ID in its message and as the last argument.
                    ApplicationAudit _audit = new ApplicationAudit(0, DMSAction.Reset, DMSEntityType.System, string.Format(CultureInfo.CurrentUICulture, "Document {0} Restored", _document.ID), ResultType.Succeeded, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), _document.ID);
                    new ApplicationAuditManager().Add(_audit);

                    item.BackColor = Color.Green;
                    colections.Add(item);
                }

                foreach (ListViewItem i in colections)
                    i.Remove();

                // Any exception is swallowed by the surrounding catch. Items processed before the
                // failure stay updated and green but are not removed, and the list is not reloaded
                // either way.
                if (Globus.ShowMessage("REC09"))
                    DMSMessage.ShowMessage("The record(s) has/have been restored. Refresh to update list", "REC09", "Restored Record(s)", MessageResponseType.Ok, true);
            }
            catch
            {
            }
        }

        private void DeleteCompletely(object sender, EventArgs e)
        {
            ListView listview = ((ToolStripItem)sender).Tag as ListView;

            if (listview.SelectedItems == null) return;
            if (listview.SelectedItems.Count == 0) return;
            // The confirmation is gated by REC10: when Globus.ShowMessage returns false, deletion
            // goes ahead without asking.
            if (Globus.ShowMessage("REC10"))
                if (DMSMessage.ShowMessage("Please be aware that the record will be completely deleted from the system!!!\nDo you wish to continue?", "REC10", "Delete Record(s)", MessageResponseType.Warning_Question_YesNo, true) == DialogResult.No)
                    return;

            ArrayList colections = new ArrayList();

            SlimDocument _document = null;
            CabinetDynamicManager _d_manager = new CabinetDynamicManager();
            DocumentManager _manager = new DocumentManager();
            Collection<SearchParameter> _criteria;
            // For each item, the order is the document record, then the cabinet's dynamic row
            // matched on __DMSID, then the file at the document's path. There is no try here, so
            // an exception ends the loop with earlier deletions already done.
            foreach (ListViewItem item in listview.SelectedItems)
            {
                _document = item.Tag as SlimDocument;
                _criteria = new Collection<SearchParameter>();
                // The criteria are rebuilt for each item, so each cabinet delete matches only that
                // document's __DMSID.
                _criteria.Add(new SearchParameter(new DataColumn("__DMSID"), _document.ID, ComparismType.Equal));
                _manager.Delete(_document.ID);
                _d_manager.Delete(_cabinet.Name, _criteria);
                FileSystem.DeleteFile(_document.Path);

                item.BackColor = Color.Red;
                colections.Add(item);
            }

            // Removal after the loop for the same enumeration reason as in Restore; the items are
            // coloured red first.
            foreach (ListViewItem i in colections)
                i.Remove();

            if (Globus.ShowMessage("REC11"))
                DMSMessage.ShowMessage("The record(s) have been completely deleted.\nPlease refresh to update list", "REC11", "Delete Record(s)", MessageResponseType.Ok, true);
        }

        #endregion

        #region Helpers

        private static string ToSqlText(object value)
        {
            // Converts using the current UI culture and doubles each single quote, so a'b becomes
            // a''b; a null value becomes an empty string.
            return Convert.ToString(value, CultureInfo.CurrentUICulture).Replace("'", "''");
        }

        /// <summary>
        /// Restores the single document whose ListViewItem sits in the sender's Tag, as set by
        /// Pages_Inserted. It then closes that document's page and removes the item from the list.
        /// </summary>
        private void RestoreItem(object sender, EventArgs e)
        {
            try
            {
                if (Globus.ShowMessage("REC08"))
                    if (DMSMessage.ShowMessage("The record will be restored.\nDo you wish to continue?", "REC08", "Restore Record(s)", MessageResponseType.Warning_Question_YesNo, true) == DialogResult.No)
                        return;

                ListViewItem item = ((ToolStripItem)sender).Tag as ListViewItem;

                SlimDocument _document = item.Tag as SlimDocument;

                CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format(CultureInfo.CurrentUICulture, "UPDATE __Document SET Visible = TRUE WHERE ID = '{0}'", ToSqlText(_document.ID)));

                ApplicationAudit _audit = new ApplicationAudit(0, DMSAction.Reset, DMSEntityType.System, string.Format(CultureInfo.CurrentUICulture, "Document {0} Restored", _document.ID), ResultType.Succeeded, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), _document.ID);
                new ApplicationAuditManager().Add(_audit);

                // The navigator is found through item.ListView before item.Remove, because a
                // removed item no longer belongs to a list view.
                KryptonNavigator _current_navigator = new FormSetupManager().FindNavigator(item.ListView);
                // Document pages are looked up by the name "__cnt_pag_" followed by the document
                // ID.
                KryptonPage page = _current_navigator.Pages["__cnt_pag_" + _document.ID];

                _current_navigator.Pages.Remove(page);

                //// Remove item from UI
                item.Remove();

                if (Globus.ShowMessage("REC09"))
                    DMSMessage.ShowMessage("The record(s) have been restored.\nPlease refresh to update list", "REC09", "Restored Record(s)", MessageResponseType.Ok, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Single-item version of DeleteCompletely, using the same REC10 gate and the same delete
        /// order, but inside a try whose catch swallows any exception.
        /// </summary>
        private void DeleteItemCompletely(object sender, EventArgs e)
        {
            try
            {
                if (Globus.ShowMessage("REC10"))
                    if (DMSMessage.ShowMessage("The record will be completely deleted from the system.\nDo you wish to continue?", "REC10", "Delete Record(s)", MessageResponseType.Warning_Question_YesNo, true) == DialogResult.No)
                        return;

                ListViewItem item = ((ToolStripItem)sender).Tag as ListViewItem;

                SlimDocument _document = item.Tag as SlimDocument;


                CabinetDynamicManager _d_manager = new CabinetDynamicManager();
                DocumentManager _manager = new DocumentManager();
                Collection<SearchParameter> _criteria = new Collection<SearchParameter>();

                _criteria.Add(new SearchParameter(new DataColumn("__DMSID"), _document.ID, ComparismType.Equal));
                _manager.Delete(_document.ID);
                _d_manager.Delete(_cabinet.Name, _criteria);
                FileSystem.DeleteFile(_document.Path);

                //// Remove item from UI
                item.Remove();

                KryptonNavigator _current_navigator = new FormSetupManager().FindNavigator(item.ListView);
                KryptonPage page = _current_navigator.Pages["__cnt_pag_" + _document.ID];

                _current_navigator.Pages.Remove(page);

                if (Globus.ShowMessage("REC11"))
                    DMSMessage.ShowMessage("The record(s) have completely deleted.\nPlease refresh to update list", "REC11", "Delete Record(s)", MessageResponseType.Ok, true);
            }
            catch
            {
            }
        }

        #endregion

        #region Drag Drop Support

        private void SetupListDragManager()
        {
        }

        #endregion

        #region Setup Helpers

        private void Search()
        {
            // The manager and its two event subscriptions are set up before the null-criteria
            // return, so refresh and list-processed callbacks have a target for every form.
            _manager = new FormSetupManager();
            _manager.RefreshButtonClicked += new EventHandler(_setuper_RefreshButtonClicked);
            _manager.ListViewProcessed += new EventHandler(_manager_ListViewProcessed);

            Collection<ICabinet> _cabinets = new Collection<ICabinet>();
            Hashtable _data = new Hashtable();

            if (_criteria == null) return;

            // Normal view asks for Visible = true and recycle view for Visible = false, so hidden
            // documents appear only in recycle mode, where Restore sets them visible again.
            _criteria.Add(new SearchParameter("Visible", !_recycle_view, ComparismType.Equal));
            // _data maps the cabinet ID to its criteria; only this one cabinet is ever passed to
            // the manager.
            _data.Add(_cabinet.ID, _criteria);
            _cabinets.Add(_cabinet);

            Collection<KryptonPageEx> _pages = _manager.CreateRecordPageAndFillData(_cabinets, _data);

            _wsc_display.SuspendLayout();

            IMDIWithRibbon mdi = this.MdiParent as IMDIWithRibbon;

            foreach (KryptonPageEx _page in _pages)
            {
                if (mdi != null)
                {
                    mdi.RegisterWindowMenus(_page);
                }

                // Each page's own toolbar is undocked, sent back and given zero size so it takes
                // no space in the page; HideToolBar repeats this when there is an MDI parent.
                _page.ToolStrip.Dock = DockStyle.None;
                _page.ToolStrip.SendToBack();
                _page.ToolStrip.Size = new Size(0, 0);

                ListView _listview = _page.Viewer as ListView;
                _current_page = _page;

                // In recycle mode, double clicking through the list's _listview_doubleclick
                // handler is suppressed, and the page's menus are reworked around restore and
                // delete.
                if (_recycle_view)
                {
                    UnRegisterDoubleClick(_listview);
                    ModifyContextMenu(((ListView)_page.Viewer).ContextMenuStrip, _listview);
                    ModifyToolStripMenu(_page.ToolStrip, _listview);
                }
                // Only a FullList page's toolstrip and context menu are exposed through the form's
                // ToolStrip and ContextMenu properties; with several such pages, the last one
                // wins.
                if(_page.PageType == PageType.FullList)
                {
                    ToolStrip = _page.ToolStrip;
                    ContextMenu = _page.Viewer.ContextMenuStrip;
                }

                _wsc_display.Pages.Add(_page);
                if (mdi != null)
                {
                    HideToolBar(_page);
                }
            }

            _wsc_display.ResumeLayout();

            // Subscribed after the loop, so only pages added later, not the result pages above,
            // get the single-item restore and delete toolbar.
            if (_recycle_view)
                _wsc_display.Pages.Inserted += new TypedHandler<KryptonPage>(Pages_Inserted);
        }

        private static void HideToolBar(KryptonPageEx page)
        {
            // Same collapsing as in Search, plus moving the toolbar to (100,100).
            page.ToolStrip.Dock = DockStyle.None;
            page.ToolStrip.SendToBack();
            page.ToolStrip.Size = new Size(0, 0);
            page.ToolStrip.Location = new Point(100, 100);
        }

        private void UnRegisterDoubleClick(ListView listview)
        {
            //// Supress doubleclick event for this listview
            new EventSuppressor(listview, "_listview_doubleclick").Suppress();
        }

        private void RegisterPageMenus()
        {
            //// Reregister page menus
            KryptonPageEx page = _wsc_display.SelectedPage as KryptonPageEx;
            // Falls back to the first page when none is selected; with no pages, nothing is
            // registered.
            if (page == null && _wsc_display.Pages.Count > 0)
                page = _wsc_display.Pages[0] as KryptonPageEx;
            if (page != null)
            {
                IMDIWithRibbon mdi = this.MdiParent as IMDIWithRibbon;
                if (mdi != null)
                    mdi.RegisterWindowMenus(page);
                // The toolbar is hidden whether or not the form has a ribbon parent, since
                // registering runs again on each activation and page change.
                HideToolBar(page);
            }
        }

        private void _manager_ListViewProcessed(object sender, EventArgs e)
        {
            // In launch mode, the first item is selected and the page's _tsb_open button is
            // clicked to open it. The form closes even when the list is empty and nothing was
            // opened.
            if (LaunchFirstDocumentAndClose)
            {
                ListView listview = _current_page.Viewer as ListView;

                if (listview.Items.Count > 0)
                {
                    listview.Items[0].Selected = true; 

                    _current_page.ToolStrip.Items["_tsb_open"].PerformClick();
                }

                this.Close();
            }
        }

        #endregion

        #region Event Handlers

        private void Pages_Inserted(object sender, TypedCollectionEventArgs<KryptonPage> e)
        {
            // Pages that are not KryptonPageEx are ignored, and any exception inside is swallowed,
            // leaving the page as it was up to that point.
            KryptonPageEx page = e.Item as KryptonPageEx;
            if (page != null)
            {
                try
                {
                    this.PageX = page;
                    // The first toolbar item's Tag is read as the page's ListViewItem before the
                    // items are hidden; the new buttons act on that item.
                    ListViewItem item = page.ToolStrip.Items[0].Tag as ListViewItem;

                    foreach (ToolStripItem i in page.ToolStrip.Items)
                    {
                        i.Visible = false;
                    }

                    ToolStripButton tsb_delete_completely = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", 16, 16], new EventHandler(DeleteItemCompletely));
                    tsb_delete_completely.ToolTipText = "Delete Completely";
                    tsb_delete_completely.Tag = item;
                    tsb_delete_completely.Name = "_tsb_delete_completely";

                    ToolStripButton tsb_restore = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__recover", 16, 16], new EventHandler(RestoreItem));
                    tsb_restore.ToolTipText = "Restore";
                    tsb_restore.Tag = item;
                    tsb_restore.Name = "_tsb_restore";

                    // Restore comes first here, unlike the list toolbar, where Restore follows a
                    // separator.
                    page.ToolStrip.Items.Add(tsb_restore);
                    page.ToolStrip.Items.Add("-");
                    page.ToolStrip.Items.Add(tsb_delete_completely);

                    // With ProductSettings.UseRDI, the page's toolbar is collapsed as in Search
                    // but not moved.
                    if (ProductSettings.UseRDI)
                    {
                        page.ToolStrip.Dock = DockStyle.None;
                        page.ToolStrip.SendToBack();
                        page.ToolStrip.Size = new Size(0, 0);
                    }
                }
                catch
                {
                }
            }
        }

        private void _wsc_display_CloseAction(object sender, CloseActionEventArgs e)
        {
            //// Close window if there is only one page left
            KryptonNavigator knvCurrentPages = sender as KryptonNavigator;
            // When the navigator holds one page or none at the time of a close action, the whole
            // form is closed.
            if (!(knvCurrentPages.Pages.Count > 1))
                knvCurrentPages.FindForm().Close();
        }

        #endregion

        #region Event Handlers

        private void _setuper_RefreshButtonClicked(object sender, EventArgs e)
        {
            // Reloads the current page's list with the same cabinet and criteria, which still
            // include the Visible filter Search added.
            _manager.GetData(_current_page.Viewer as ListView, _cabinet, _criteria);
        }

        #endregion

        private void _wsc_display_SelectedPageChanged(object sender, EventArgs e)
        {
            // Keeps the parent ribbon's menus matched to the page now selected.
            RegisterPageMenus();
        }

        #region IDocumentViewerForm Members

        /// <summary>
        /// Private and set only by the four-argument constructor; every other constructor leaves it
        /// false.
        /// </summary>
        bool LaunchFirstDocumentAndClose { get; set; }
        /// <summary>
        /// Within this class, Search assigns ToolStrip and ContextMenu and Pages_Inserted assigns
        /// PageX; all setters are private.
        /// </summary>
        public ListView ListView { get; private set; }
        public ToolStrip ToolStrip { get; private set; }
        public ToolStripButton DeleteToolButton { get; private set; }
        public ToolStripButton EditToolButton { get; private set; }
        public ToolStripButton OpenToolButton { get; private set; }
        public ToolStripButton OpenInTabToolButton { get; private set; }
        public ToolStripButton MailInTabToolButton { get; private set; }
        public ToolStripButton PrintInTabToolButton { get; private set; }
        public ToolStripButton ReminderInTabToolButton { get; private set; }
        public ToolStripButton RefreshInTabToolButton { get; private set; }
        public ToolStripButton SetInTabToolButton { get; private set; }
        public ContextMenuStrip ContextMenu { get; private set; }
        public MenuItem OpenMenuItem { get; private set; }
        public MenuItem OpenInTabMenuItem { get; private set; }
        public MenuItem EditMenuItem { get; private set; }
        public MenuItem DeleteMenuItem { get; private set; }
        public MenuItem MailMenuItem { get; private set; }
        public MenuItem PrintMenuItem { get; private set; }
        public MenuItem ReminderMenuItem { get; private set; }
        public MenuItem RefreshMenuItem { get; private set; }
        public MenuItem SetMenuItem { get; private set; }
        public ICabinet Cabinet { get; private set; }
        public SlimDocument SelectedDocument { get; private set; }
        public StatusStrip StatusStrip { get; private set; }

        #endregion

        #region IDocumentViewerController Members

        public Control ViewerX { get; private set; }
        public ToolStrip ToolStripX { get; private set; }
        public ToolStrip AttachmentStripX { get; private set; }
        /// <summary>
        /// Holds the page most recently inserted in recycle mode.
        /// </summary>
        public KryptonPageEx PageX { get; private set; }
        public DMS.Shared.SupportedFileTypeCategory DocumentTypeX { get; private set; }
        public ToolStripButton DeleteToolButtonX { get; private set; }
        public ToolStripButton EditToolButtonX { get; private set; }
        public ToolStripButton SaveToolButtonX { get; private set; }
        public ToolStripButton MailToolButtonX { get; private set; }
        public ToolStripButton PrintToolButtonX { get; private set; }
        public ToolStripButton ReminderToolButtonX { get; private set; }
        public ToolStripButton SetToolButtonX { get; private set; }
        public SlimDocument SlimDocument { get; private set; }
        public ToolStripButton HistoryToolButtonX { get; private set; }
        public StatusStrip StatusStripX { get; private set; }

        #endregion
    }
}

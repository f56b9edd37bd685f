/*
 * Fills the workspace form's lists and trees from background work and handles the form's menus,
 * buttons, tree views and panels. Cabinets, users, tray files and document searches are loaded by
 * BackgroundWorker handlers: DoWork fetches the data off the UI thread, and the matching
 * RunWorkerCompleted handler puts it into list views, a hashtable or tree views. A search starts
 * from the search button, which opens one result page per checked cabinet and starts one worker
 * per cabinet; the worker queries the cabinet and its completion fills that page's list. The tray
 * worker splits multi-page TIFF files into folders of single-page files before the trays are
 * reloaded. The tree handlers record the last clicked tree in _last_clicked_treeview, which
 * several menu and key handlers then read to find the node they act on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;
using System.Dynamic;
using System.IO;
using System.Globalization;
using System.Data;

using DMS.Checker;
using DMS.Shared;
using DMS.Shared.Util;
using DMS.Core;
using DMS.Components;
using DMS.Imaging;
using DMS.Imaging.Extenders;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;
using DMS.Components.Workspace;

using ATALA = Atalasoft.Imaging;
using ATALAIMAGING = Atalasoft.Imaging.ImageProcessing;

namespace DMS.Forms
{
    public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow
    {
        /// <summary>
        /// Runs on the thread that started the worker, so the result list can be filled here; one
        /// call arrives per searched cabinet, in whatever order the queries finish.
        /// </summary>
        private void _search_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failure while filling the list is reported to the user, and layout still resumes.
            try
            {
                // Reading e.Result rethrows any exception raised in DoWork, so a failed query ends
                // up in the catch below just as a failure to fill the list does.
                SearchResultHelper helper = e.Result as SearchResultHelper;
                new FormSetupManager().LoadListViewRecords(helper);
                // The search button removes and re-adds each result page, so the last page is the
                // most recently added result page.
                _wsc_display.SelectedPage = _wsc_display.Pages[_wsc_display.Pages.Count - 1];
            }
            catch (Exception ex)
            {
                // Pairs with the SuspendLayout made before the search began; it runs on both paths
                // so a failed search does not leave the display's layout suspended.
                _wsc_display.ResumeLayout();
                SendStatus(0, "Search failed: " + ex.Message, null);
                MessageBox.Show(ex.Message, "Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _wsc_display.ResumeLayout();
            SendStatus(0, "Ready...", null);
        }

        /// <summary>
        /// Runs on a thread-pool thread; the helper carries the target list view, cabinet and
        /// criteria in and is handed back with its Table set, so the completion handler gets
        /// everything in one object.
        /// </summary>
        private void _search_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            SearchResultHelper helper = (SearchResultHelper)e.Argument;
            SendStatus(0, String.Format(CultureInfo.CurrentUICulture, "Searching For Documents in {0}...", helper.Cabinet.DisplayName), null);
            // The query uses the cabinet's Name; DisplayName is only used for the status text.
            DataTable table = new CabinetDynamicManager().Get(helper.Cabinet.Name, helper.Criteria, SearchUsing.ServerProcedure);
            helper.Table = table;
            e.Result = helper;
        }

        /// <summary>
        /// Only the HidePage action is handled; the container is hidden along with its only page so
        /// no empty frame is left.
        /// </summary>
        private void _wsc_toolbox_CloseAction(object sender, DMS.Components.Navigator.CloseActionEventArgs e)
        {
            if (e.Action == DMS.Components.Navigator.CloseButtonAction.HidePage)
            {
                e.Item.Hide();
                _wsc_toolbox.Visible = _pag_toolbox.Visible;
            }
        }

        private void _wsc_trays_CloseAction(object sender, DMS.Components.Navigator.CloseActionEventArgs e)
        {
            if (e.Action == DMS.Components.Navigator.CloseButtonAction.HidePage)
            {
                e.Item.Hide();
                // The tray container holds two pages and stays visible while either is shown; once
                // both are hidden, the splitter's first panel collapses and gives its space to the
                // rest.
                _wsc_trays.Visible = _pag_trays.Visible || _pag_quick_search.Visible;
                _spl_splitter_0.Panel1Collapsed = !_wsc_trays.Visible;
            }
        }

        private void _wsc_thumbnail_CloseAction(object sender, DMS.Components.Navigator.CloseActionEventArgs e)
        {
            if (e.Action == DMS.Components.Navigator.CloseButtonAction.HidePage)
            {
                e.Item.Hide();
                _wsc_thumbnail.Visible = _pag_thumbnail.Visible;
            }
        }

        /// <summary>
        /// The image page gets the image toolbar, toolbox and thumbnail strip; any other page, such
        /// as a search result page, hides all three and uses a different close-button mode.
        /// </summary>
        private void _wsc_display_SelectedPageChanged(object sender, EventArgs e)
        {
            if (_wsc_display.SelectedPage == _pag_current_image)
            {
                _wsc_display.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
                _tsb_Main.Visible = true;
                // The chained assignment shows or hides the toolbox page and its container
                // together.
                _wsc_toolbox.Visible = _pag_toolbox.Visible = true;
                _wsc_thumbnail.Visible = true;
            }
            else
            {
                _wsc_display.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.ShowEnabled;
                _tsb_Main.Visible = false;
                _wsc_toolbox.Visible = _pag_toolbox.Visible = false;
                _wsc_thumbnail.Visible = false;
            }
            // Page menus are registered again after every switch, so they follow the page now
            // selected.
            RegisterPageMenus();
        }

        private void _bgw_device_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void _bgw_device_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void _bgw_device_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void _bgw_cabinet_DoWork(object sender, DoWorkEventArgs e)
        {
            CabinetManager manager = new CabinetManager();
            e.Result = manager.GetAll(true);
        }

        private void _bgw_cabinet_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Both cabinet lists are rebuilt from scratch; each cabinet needs its own item in each
        /// list because a ListViewItem can belong to only one ListView at a time.
        /// </summary>
        private void _bgw_cabinet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _lvw_cabinet_list.Items.Clear();
            _lvw_xcabinet.Items.Clear();
            foreach (ICabinet cabinet in (Collection<ICabinet>)e.Result)
            {
                // Cabinets the current user may not view are left out of both lists.
                if (!CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cabinet.ID))
                    continue;

                ListViewItem i = new ListViewItem(cabinet.DisplayName);
                ListViewItem j = new ListViewItem(cabinet.DisplayName);
                i.ImageIndex = 0;
                i.SubItems.Add(cabinet.Description);
                i.SubItems.Add(cabinet.IsUsed ? "Yes" : "No");
                i.Tag = cabinet;
                i.ToolTipText = cabinet.ToString("cfb", CultureInfo.CurrentUICulture);

                j.ImageIndex = 0;
                j.SubItems.Add(cabinet.Description);
                j.SubItems.Add(cabinet.IsUsed ? "Yes" : "No");
                j.Tag = cabinet;
                j.ToolTipText = cabinet.ToString("cfb", CultureInfo.CurrentUICulture);
                _lvw_cabinet_list.Items.Add(i);
                _lvw_xcabinet.Items.Add(j);
            }

            // The label also shows when cabinets exist but none passed the authorization check.
            if (!(_lvw_cabinet_list.Items.Count > 0))
                _lbl_no_cabinets.Visible = true;
            else
                _lbl_no_cabinets.Visible = false;
        }

        private void _bgw_user_DoWork(object sender, DoWorkEventArgs e)
        {
            UserManager user_ = new UserManager();
            e.Result = user_.GetAll();
        }

        /// <summary>
        /// Users are keyed by ID; Hashtable.Add throws if two users share an ID. If the result is
        /// not a user collection, the existing table is left as it was.
        /// </summary>
        private void _bgw_user_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Collection<IUser> users = e.Result as Collection<IUser>;
            if (users != null)
            {
                // An existing table is cleared and reused instead of replaced.
                if (_user_hash != null)
                    _user_hash.Clear();
                else
                    _user_hash = new Hashtable();
                foreach (IUser user in users)
                    _user_hash.Add(user.ID, user);
            }
        }

        /// <summary>
        /// Runs on the UI thread; only progress carrying a StatusEventArgs is passed to the status
        /// bar.
        /// </summary>
        private void _bgw_tiff_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusEventArgs status = e.UserState as StatusEventArgs;
            if (status != null)
                SendStatus(status.Value, status.Text, status);
        }

        /// <summary>
        /// Once the tray files are split, the tray paths and counts are reloaded and the refresh
        /// button is enabled again.
        /// </summary>
        private void _bgw_tiff_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadIntrayPaths();
            RefreshIntrayCount();
            _btn_refresh.Enabled = true;
            SendStatus(0, "Ready...", null);
        }

        /// <summary>
        /// For each tray path of the current user, every multi-page TIFF is split into single-page
        /// files in a new folder and the original is deleted; single-page files stay where they
        /// are. The node passed in is returned unchanged as the result.
        /// </summary>
        private void _bgw_tiff_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            TreeNode node = e.Argument as TreeNode;

            int p = 0;
            int q = 0;
            Collection<IUserIntrayPath> paths = new UserIntrayPathManager().Get(CoreSingletonManager.CoreGlobals.Current_User.ID);
            
            foreach (UserIntrayPath user_path in paths)
            {
                q++;
                // q counts paths from 1, e.g. three paths report 1, 2 and 3 of 3; paths whose
                // directory is missing are still counted and then skipped.
                worker.ReportProgress(q, new StatusEventArgs(q, "Loading Tray Items", paths.Count));
                if (!Directory.Exists(user_path.Path))
                    continue;

                // AllDirectories also scans folders made by earlier splits, but their files have
                // one page each and are left alone. With a three-letter extension in the pattern,
                // Directory.GetFiles also matches longer extensions that start with it, such as
                // .tiff.
                string[] files = Directory.GetFiles(user_path.Path, "*.tif", SearchOption.AllDirectories);
                for (int i = files.GetLowerBound(0); i <= files.GetUpperBound(0); i++)
                {
                    ManageableTiff tif = new ManageableTiff(files[i]);
                    bool deleted = false;
                    // Example: a 3-page SCAN.tif in tray path P becomes folder P\SCAN holding
                    // SCAN0.tif, SCAN1.tif and SCAN2.tif; the folder name is upper-cased, the page
                    // names keep the original case.
                    if (tif.PageCount > 1)
                    {
                        deleted = true;
                        string filename = Path.GetFileNameWithoutExtension(tif.FileName);
                        string ext = Path.GetExtension(tif.FileName);
                        string folder = Path.Combine(user_path.Path, filename.ToUpperInvariant());
                        // An existing folder of the same name is kept with its pages; the new
                        // pages go into the first free name with a number added, e.g. SCAN1.
                        for (int n = 1; Directory.Exists(folder); n++)
                            folder = Path.Combine(user_path.Path, filename.ToUpperInvariant() + n);
                        Directory.CreateDirectory(folder);
                        // p counts status messages across all files and is shared with the
                        // per-page reports below.
                        worker.ReportProgress(0, new StatusEventArgs(i, String.Format(CultureInfo.InstalledUICulture, "Loading Tray [Breaking..]", p++), files.GetUpperBound(0)));
                        int fcount = 0;
                        // Each extracted page file is copied into the folder under a zero-based
                        // numbered name, and its extracted copy is then deleted.
                        string[] framePaths = tif.GetFrameImagesAsFiles();
                        foreach (string framePath in framePaths)
                        {
                            worker.ReportProgress(0, new StatusEventArgs(0, String.Format(CultureInfo.InstalledUICulture, "Loading Tray Item {0}", p++), framePaths.Length));
                            string newFile = Path.Combine(folder, filename + fcount++ + ext);
                            File.Copy(framePath, newFile);
                            File.Delete(framePath);
                        }
                    }
                    // The image is disposed before the original is deleted, because an open handle
                    // on the file would make File.Delete fail.
                    tif.Dispose();
                    if (deleted)
                        File.Delete(files[i]);
                }
            }
            e.Result = node;
        }

        /// <summary>
        /// The node's file is copied to a temporary name with its own extension added, and the copy
        /// is what opens in the external program.
        /// </summary>
        private void _mnu_open_node_item_Click(object sender, EventArgs e)
        {
            string ext = "";
            string path = GetNodePath(_last_clicked_treeview.SelectedNode, out ext);
            string destFile = Path.GetTempFileName() + ext;
            File.Copy(path, destFile);
            Globus.OpenFileExternal(destFile);
        }

        private void _mnu_select_node_item_Click(object sender, EventArgs e)
        {
            if (_last_clicked_treeview != null)
                if (_last_clicked_treeview.SelectedNode != null)
                    ProcessBatchNode(_last_clicked_treeview.SelectedNode);
        }

        /// <summary>
        /// The clicked menu item's Tag holds the tray record; its viewed flag is flipped, the
        /// node's look is updated, the record is saved, and the saved record is stored back in the
        /// node's Tag because Edit takes it by ref. Any exception leaves the menu doing nothing.
        /// </summary>
        private void _mnu_toggle_item_state_Click(object sender, EventArgs e)
        {
            try
            {
                IIntray intray = (IIntray)((ToolStripMenuItem)sender).Tag;
                intray.IsViewed = !intray.IsViewed;
                SetNode(_last_clicked_treeview.SelectedNode, intray.IsViewed ? NodeSetType.ViewedDocument : NodeSetType.UnViewedDocument);
                new IntrayManager().Edit(ref intray);
                _last_clicked_treeview.SelectedNode.Tag = intray;
            }
            catch
            {
            }
        }

        /// <summary>
        /// If the selected node's Tag casts to a tray record, the record is changed to Shared and
        /// saved; either way the node is removed from the tree and the trays are reloaded.
        /// </summary>
        private void _mnu_share_item_Click(object sender, EventArgs e)
        {
            if (_last_clicked_treeview == null)
                return;
            try
            {
                IIntray it = null;

                // b records whether the cast succeeded, since a failed cast is swallowed by the
                // inner catch.
                bool b = false;
                try
                {
                    it = (IIntray)_last_clicked_treeview.SelectedNode.Tag;
                    b = true;
                }
                catch
                {
                }
                if (b)
                {
                    it.Type = TrayType.Shared;
                    new IntrayManager().Edit(ref it, true);
                }
                DeleteNode(_last_clicked_treeview.SelectedNode, true);
                RefreshTrays();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The menu item's Tag picks the Set mode: "new" or "existing", with any other value
        /// opening the default form. The form becomes a child of this form's MDI parent, so it sits
        /// beside the workspace.
        /// </summary>
        private void _mnu_set_menu_item_click(object sender, EventArgs e)
        {
            Set _sets = null;
            switch (((ToolStripMenuItem)sender).Tag.ToString())
            {
                case "new":
                    _sets = new Set(Set.SetFor.NewSet);
                    break;
                case "existing":
                    _sets = new Set(Set.SetFor.ExistingSet);
                    break;
                default:
                    _sets = new Set();
                    break;
            }

            _sets.MdiParent = this.MdiParent;
            _sets.StartPosition = FormStartPosition.CenterScreen;
            _sets.Show();
        }

        private void _mnu_delete_Click(object sender, EventArgs e)
        {
            DeleteSelectedNode();
        }

        /// <summary>
        /// OpenFile takes a node whose Tag is a file path, so each chosen file is wrapped in a
        /// temporary node.
        /// </summary>
        private void _mnu_append_Click(object sender, EventArgs e)
        {
            _spl_splitter_5.Panel2Collapsed = true;
            string[] paths = GetFilePaths();
            foreach (string path in paths)
            {
                TreeNode node = new TreeNode();
                node.Tag = path;
                OpenFile(node);
            }
        }

        private void _mnu_before_this_image_Click(object sender, EventArgs e)
        {
            InserImage(0);
        }

        private void _mnu_after_this_image_Click(object sender, EventArgs e)
        {
            InserImage(1);
        }

        private void _mnu_delete_image_Click(object sender, EventArgs e)
        {
            DeleteCurrentImage();
        }

        private void _mnu_delete_entire_document_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteAllImages();
            }
            catch
            {
            }
        }

        private void _mnu_toggle_selection_Click(object sender, EventArgs e)
        {
            // The root's menu: the pages of each of its batches are toggled.
            foreach (TreeNode batch in _tvw_intray.SelectedNode.Nodes)
                ToggleBatch(batch);
        }

        private void _mnu_email_Click(object sender, EventArgs e)
        {
            _tsb_mail_Click(sender, e);
        }

        private void _mnu_users_intray_Click(object sender, EventArgs e)
        {
            _mnu_forward_Click(sender, e);
        }

        /// <summary>
        /// The first Count child nodes of the selected node are selected: Count 3 with five
        /// children processes the first three and stops when i reaches 3, Count 0 does nothing, and
        /// a Count above the number of children processes them all.
        /// </summary>
        private void _mnu_select_count_Click(object sender, EventArgs e)
        {
            SelectCount select = new SelectCount();
            if (select.ShowDialog() == DialogResult.OK)
            {
                if (select.Count != 0)
                {
                    int i = 0;
                    foreach (TreeNode node in _last_clicked_treeview.SelectedNode.Nodes)
                    {
                        i++;
                        // ProcessBatchNode also serves the menu entry whose text switches between
                        // Select and Deselect, so each node is removed first so that it ends up
                        // selected rather than toggled off.
                        RemoveBatchNode(node);
                        ProcessBatchNode(node);
                        if (!(i < select.Count))
                        {
                            break;
                        }
                    }
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            select.Dispose();
        }

        /// <summary>
        /// The three MouseDown handlers record which tree was clicked, so the context menu and key
        /// handlers act on that tree.
        /// </summary>
        private void _tvw_forwarded_MouseDown(object sender, MouseEventArgs e)
        {
            _last_clicked_treeview = _tvw_forwarded;
        }

        private void _tvw_shared_MouseDown(object sender, MouseEventArgs e)
        {
            _last_clicked_treeview = _tvw_shared;
        }

        private void _tvw_intray_MouseDown(object sender, MouseEventArgs e)
        {
            _last_clicked_treeview = _tvw_intray;
        }

        /// <summary>
        /// The three trees share the same double-click and Space behaviour, acting on the selected
        /// node through the parameterless overload.
        /// </summary>
        private void _tvw_forwarded_DoubleClick(object sender, EventArgs e)
        {
            ProcessBatchNode();
        }

        private void _tvw_shared_DoubleClick(object sender, EventArgs e)
        {
            ProcessBatchNode();
        }

        private void _tvw_intray_DoubleClick(object sender, EventArgs e)
        {
            ProcessBatchNode();
        }

        private void _tvw_forwarded_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    ProcessBatchNode();
                }
            }
            catch
            {
            }
        }

        private void _tvw_shared_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    ProcessBatchNode();
                }
            }
            catch
            {
            }
        }

        private void _tvw_intray_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    ProcessBatchNode();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // The root node, whose Tag is the string "ROOTNODE", cannot be deleted; other
                    // nodes are deleted only after the user confirms. Exceptions such as a missing
                    // Tag are swallowed by the catch below.
                    if (_last_clicked_treeview.SelectedNode.Tag.ToString() != "ROOTNODE")
                    {
                        if (DMSMessage.ShowMessage("Are you sure you want to delete this item?", ProductSettings.ProductName, "Delete Item", MessageResponseType.YesNo, false) == DialogResult.No)
                            return;
                        DeleteSelectedNode();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the trees. Only selections made by keyboard or mouse move the thumbnail
        /// selection; _batch_nodes and the thumbnail items share one order, so a node's index in
        /// the batch is its thumbnail index.
        /// </summary>
        private void _tvw_treeview_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _last_clicked_treeview = sender as TreeView;
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
            {
                if (_batch_nodes.Contains(e.Node))
                {
                    _tnv_thumbnail.ClearSelection();
                    _tnv_thumbnail.Items[_batch_nodes.IndexOf(e.Node)].Selected = true;
                }
            }
        }

        /// <summary>
        /// Unchecks every cabinet and removes the search controls built for them.
        /// </summary>
        private void _btn_cancel_search_documents_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _lvw_cabinet_list.CheckedItems)
                item.Checked = false;
            _pan_controls.Controls.Clear();
        }

        /// <summary>
        /// Does nothing until search controls have been built. Each checked cabinet gets a result
        /// page, replacing any page of the same name so that repeating a search does not duplicate
        /// pages; the criteria are read once and shared by every worker.
        /// </summary>
        private void _btn_search_documents_Click(object sender, EventArgs e)
        {
            if (_pan_controls.Controls.Count == 0)
                return;
            _wsc_display.SuspendLayout();
            Collection<ICabinet> cabinets = new Collection<ICabinet>();
            foreach (object o in _lvw_cabinet_list.CheckedItems)
            {
                ListViewItem item = (ListViewItem)o;
                cabinets.Add((ICabinet)item.Tag);
            }
            FormSetupManager manager = new FormSetupManager();
            KryptonPage[] pages = (KryptonPage[])manager.CreateRecordsPages(cabinets);
            for (int i = pages.GetLowerBound(0); i <= pages.GetUpperBound(0); i++)
            {
                if (_wsc_display.Pages[pages[i].Name] != null)
                    _wsc_display.Pages.Remove(_wsc_display.Pages[pages[i].Name]);
                _wsc_display.Pages.Add(pages[i]);
                _wsc_display.Focus();
            }
            Collection<SearchParameter> searchParameters = manager.ReadSearchParams(_pan_controls.Controls[0], _fields);
            foreach (object o in _lvw_cabinet_list.CheckedItems)
            {
                ListViewItem item = (ListViewItem)o;
                ICabinet cabinet = (ICabinet)item.Tag;
                // Looks up the page and list by the names "__cnt_pag_" and "__cnt_lvw_" plus the
                // cabinet name, which must match the names CreateRecordsPages gives them.
                ListView list_view = (ListView)_wsc_display.Pages["__cnt_pag_" + cabinet.Name].Controls["__cnt_lvw_" + cabinet.Name];
                list_view.View = View.LargeIcon;
                // The placeholder item stays until the completion handler loads the results.
                list_view.Items.Add("Searching. Please Wait...");
                // Each cabinet gets its own worker, so the searches run at the same time and
                // finish in any order.
                BackgroundWorker w = new BackgroundWorker();
                w.DoWork += new DoWorkEventHandler(_search_worker_DoWork);
                w.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_search_worker_RunWorkerCompleted);
                w.RunWorkerAsync(new SearchResultHelper(list_view, cabinet, searchParameters, null));
            }
        }

        /// <summary>
        /// Builds criteria from the controls named "__cnt_" plus the field name: text boxes give
        /// Like for string fields with asterisks removed, e.g. "Smi*" becomes Like "Smi"; date
        /// pickers give EqualTo with the date flag; masked text is kept only if it parses as a
        /// date; combo boxes give their selected item. Empty values and "(Auto Increment Value)"
        /// are not added.
        /// </summary>
        Collection<SearchParameter> GetSearchParams()
        {
            Collection<SearchParameter> sps = new Collection<SearchParameter>();
            ComparismType c = ComparismType.EqualTo;
            Boolean isDate = false;
            
            foreach(IField field in _fields)
            {
                object t = null;
                Control ctn = _pan_controls.Controls[0].Controls["__cnt_" + field.Name];
                if (ctn.GetType() == typeof(KryptonTextBox))
                {
                    if(field.DataType.SystemType == typeof(string))
                        c = ComparismType.Like;
                    t = ctn.Text.Replace("*", "");
                }
                else if (ctn.GetType() == typeof(DateTimePicker))
                {
                    t = ((DateTimePicker)ctn).Value;
                    c = ComparismType.EqualTo;
                    isDate = true;
                }
                else if (ctn.GetType() == typeof(KryptonMaskedTextBox))
                {
                    t = ((KryptonMaskedTextBox)ctn).Text;
                    DateTime dt;
                    if (!DateTime.TryParse(t.ToString(), out dt))
                        t = "";
                    c = ComparismType.EqualTo;
                    isDate = true;
                }
                else if (ctn.GetType() == typeof(KryptonComboBox))
                {
                    t = ((KryptonComboBox)ctn).SelectedItem;
                    c = ComparismType.EqualTo;
                }

                if (t != null)
                {
                    if (t.ToString() != "" && t.ToString() != "(Auto Increment Value)")
                        sps.Add(new SearchParameter(new DataColumn(field.Name), t, c, isDate));
                    isDate = false;
                }
            }
            return sps;
        }
        
        
        
        /// <summary>
        /// The flag records that the user hid the detail panel.
        /// </summary>
        private void _btn_hide_Click(object sender, EventArgs e)
        {
            _spl_splitter_5.Panel2Collapsed = true;
            _hide_detail_panel = true;
        }

        /// <summary>
        /// The intray tree is cleared before it is reloaded, so no stale nodes remain.
        /// </summary>
        private void _btn_refresh_Click(object sender, EventArgs e)
        {
            _tvw_intray.Nodes.Clear();
            RefreshTrays();
        }

        /// <summary>
        /// Buttons are matched by their Text, and SetImageSeleted takes an offset from
        /// _current_frame: "7" moves back by the current frame, reaching the first image; "8" with
        /// 10 thumbnails and frame 4 moves by 10 - 1 - 4 = 5, reaching image 9.
        /// </summary>
        private void _btn_nav_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;
            if (btn != null)
            {
                switch (btn.Text)
                {
                    case "3":
                        SetImageSeleted(-1);
                        break;
                    case "4":
                        SetImageSeleted(1);
                        break;
                    case "7":
                        SetImageSeleted(-1 * _current_frame);
                        break;
                    case "8":
                        SetImageSeleted(_tnv_thumbnail.Items.Count - 1 - _current_frame);
                        break;
                }
            }
        }

        private void _btn_clear_field_simple_Click(object sender, EventArgs e)
        {
            _txt_fields_simple.Clear();
        }

        private void _btn_paste_field_simple_Click(object sender, EventArgs e)
        {
            _txt_fields_simple.Text = ClipBoardHelper.GetText();
        }

        /// <summary>
        /// Creates a cabinet with the fields parsed from the list, raises _cabinet_created, clears
        /// both inputs and reloads the cabinet lists.
        /// </summary>
        private void _btn_next_Click(object sender, EventArgs e)
        {
            SendStatus(0, String.Format(CultureInfo.CurrentUICulture, "Creating Cabinet {0}", _txt_cabinet.Text), null);
            ICabinet drcabinet = new global::DMS.Core.Cabinet(0, _txt_cabinet.Text, _txt_cabinet.Text, "", CabinetState.Active, false, DateTime.Now, 1);
            drcabinet.Fields = Globus.FetchFieldsFromList(_txt_fields_simple.Text);
            new CabinetManager().Add(ref drcabinet);
            _cabinet_created.Invoke(new CabinetManagementEventArgs(false, drcabinet));
            _txt_fields_simple.Clear();
            _txt_cabinet.Clear();
            SendStatus(0, "Ready...", null);
            LoadCabinets();
        }

        /// <summary>
        /// The whole menu is shown only when the current frame's file is a TIFF, and the insert and
        /// delete entries are then shown in every case. If the current frame cannot be resolved,
        /// the exception leaves the menu as it was.
        /// </summary>
        private void _ctm_image_management_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                string ex;
                string path = GetNodePath((TreeNode)_batch_nodes[_current_frame], out ex);

                bool visible = DMSFileType.GetSupportedFileTypeCategory(ex) == SupportedFileTypeCategory.Tiff;

                foreach (ToolStripItem item in _ctm_image_management.Items)
                    item.Visible = visible;

                _tsb_insert_image.Visible = true;
                _mnu_seperator_12.Visible = true;
                _mnu_delete_image.Visible = true;
                _mnu_delete_all_images.Visible = true;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// The open item is offered only for files of the Other category, and the select item's
        /// text follows whether the node is already in the batch.
        /// </summary>
        private void _ctm_intray_document_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                string ex;
                string path = GetNodePath(_last_clicked_treeview.SelectedNode, out ex);
                if (DMSFileType.GetSupportedFileTypeCategory(ex) == SupportedFileTypeCategory.Other)
                    _mnu_open_node_item.Visible = true;
                else
                    _mnu_open_node_item.Visible = false;

                if (_batch_nodes.Contains(_last_clicked_treeview.SelectedNode))
                    _mnu_select_node_item.Text = "Deselect Item";
                else
                    _mnu_select_node_item.Text = "Select Item";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Checks the field list on each edit: a blank line stops with an error, a repeated name
        /// disables Next (e.g. "Name", "Date", "Name"), and the line numbers of lines over 35
        /// characters are collected. Lines are trimmed before comparison, and the comparison is
        /// case-sensitive.
        /// </summary>
        private void _txt_fields_simple_TextChanged(object sender, EventArgs e)
        {
            int c = 0;
            List<int> errors = new List<int>();
            Hashtable hash = new Hashtable();
            StringReader sr = new StringReader(_txt_fields_simple.Text);
            while (sr.Peek() != -1)
            {
                string s = sr.ReadLine().Trim();
                if (s != "")
                    c++;
                else
                {
                    _erp_error.SetError(_txt_fields_simple, "Please remove blank lines");
                    return;
                }
                if (s.Length > 35)
                    errors.Add(c);
                if (hash.Contains(s))
                {
                    _btn_next.Enabled = false;
                    _erp_error.SetError(_txt_fields_simple, "Duplicate Fields! Please Check");
                    return;
                }
                else
                    hash.Add(s, s);
            }
            sr.Close();

            // The count label is only updated when there are no blank or repeated lines.
            _lbl_field_count.Text = String.Format(CultureInfo.CurrentUICulture, "{0} Fields in List", c);

            if (errors.Count > 0)
            {
                _btn_next.Enabled = false;
                _erp_error.SetError(_txt_fields_simple, "Errors in some fields");
                string fields = "Fields ";
                foreach (int i in errors)
                    fields += i + " ";
                fields += String.Format(CultureInfo.CurrentUICulture, "{0} Length Over 25 Characters", errors.Count > 1 ? "Have" : "Has");
                _lbl_error.Text = fields;
            }
            else if (_txt_fields_simple.Text.Trim() == "")
            {
                _btn_next.Enabled = false;
                _lbl_error.Text = "No Fields!";
            }
            else
            {
                // Next is enabled only when every line passed and the text is not blank; the error
                // marker is cleared.
                _btn_next.Enabled = true;
                _erp_error.SetError(_txt_fields_simple, "");
                _lbl_error.Text = "";
            }
        }

        private void _sts_status_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Reloads the cabinet lists whenever a cabinet is created.
        /// </summary>
        private void Workspace_CabinetCreated(CabinetManagementEventArgs e)
        {
            LoadCabinets();
        }

        public void UpdateSettings()
        {
            SetUserConfigurations();
        }

        public Control SearchXButton { get; private set; }
    }
}

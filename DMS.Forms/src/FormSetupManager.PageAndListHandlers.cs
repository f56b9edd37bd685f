/*
 * Event handlers and loaders behind the document pages, result lists and image viewers of the
 * setup manager. Attachments for a record are added, refreshed and deleted from tool strip items
 * whose Tag carries the record's ListViewItem or the ListView. Search results reach a ListView
 * through a BackgroundWorker, and LoadListViewRecords turns the cabinet's DataTable into items
 * that each carry a SlimDocument in Tag. A second worker then counts sets per record and formats
 * the items that have one. The shared _selected_item field is set by list selection and navigator
 * page changes and is consumed by the set menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Core;
using DMS.Imaging.Components;
using DMS.Shared;

using Atalasoft.Imaging.WinControls;

namespace DMS.Forms
{
    public partial class FormSetupManager : IFormSetupManager
    {
        /// <summary>
        /// Adds every file picked in the dialog as an attachment of the record held in the button's
        /// Tag, stored under the record's cabinet name. Each attachment gets the bare file name,
        /// the extension and today's date, and its Tag keeps the full path.
        /// </summary>
        private void Document_Attachment_Add(object sender, EventArgs e)
        {
            // A sender that is not a ToolStripItem makes the handler do nothing.
            ToolStripItem btn = sender as ToolStripItem;
            if (btn != null)
            {
                ListViewItem item = btn.Tag as ListViewItem;
                SlimDocument document = item.Tag as SlimDocument;
                ICabinet cabinet = new CabinetManager().Get(document.CabinetID);

                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Multiselect = true;
                    dialog.Filter = "All Files|*.*;";

                    dialog.ShowDialog();

                    AttachmentManager manager = new AttachmentManager();
                    foreach (string filename in dialog.FileNames)
                    {
                        // Path.GetFileName and Path.GetExtension split the chosen path; for
                        // C:\in\scan.pdf the name is scan.pdf and the extension .pdf.
                        IAttachment attachment = new Core.Attachment("", Path.GetFileName(filename), document.ID, DateTime.Today, CoreSingletonManager.CoreGlobals.Current_User.ID, Path.GetExtension(filename), 1);
                        attachment.Tag = filename;
                        manager.Add(ref attachment, cabinet.Name);
                    }
                    dialog.Dispose();

                    // Add sits beside Refresh on the page's tool strip and in its Attachment menu,
                    // with the same record item, so the list is refreshed as Refresh does it.
                    Document_Attachment_Refresh(btn, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Reloads the attachment list for the record in the button's Tag by passing it and the
        /// list view to GetAttachmentRecords. A tool strip button finds the view through its page;
        /// a menu item finds it through the menu that owns its drop-down.
        /// </summary>
        private void Document_Attachment_Refresh(object sender, EventArgs e)
        {
            ToolStripItem btn = sender as ToolStripItem;
            if (btn != null)
            {
                KryptonPageEx page = this.FindPage(btn.Owner);
                ListViewItem item = btn.Tag as ListViewItem;
                // A menu item's strip is its drop-down, outside the page; the menu holds the view.
                ListView listview = page != null ? page.Viewer as ListView : ((ToolStripDropDown)btn.Owner).OwnerItem.Tag as ListView;
                if (listview != null) GetAttachmentRecords(item, listview);
            }          
        }

        /// <summary>
        /// Deletes the attachment behind each selected item, writes an audit entry for each one,
        /// and closes any open tab for it. The list count is then refreshed, and the whole window
        /// closes once its navigator has no pages left. Exceptions are swallowed, and the status
        /// form is closed at the end on every path except a declined confirmation, which closes it
        /// there.
        /// </summary>
        private void Document_Attachment_Delete(object sender, EventArgs e)
        {
            Form form = null;
            try
            {
                // The sender's Tag must be the ListView; any other Tag throws and the outer catch
                // ends the handler.
                ListView listview = (ListView)((ToolStripItem)sender).Tag;
                if (listview.SelectedItems.Count > 0)
                {
                    form = Globus.ShowStatus("Deleting Selected Documents. Please Wait...", listview.FindForm());
                    // The confirmation is asked only when message FSH01 is enabled. The status
                    // form is hidden while the question is open so it does not cover the dialog.
                    if (Globus.ShowMessage("FSH01"))
                    {
                        form.Hide();
                        if (DMSMessage.ShowMessage("Are you sure you wish to delete the selected document(s)?", "FSH01", "Delete Document", MessageResponseType.YesNo, true) == DialogResult.No)
                        {
                            form.Close();
                            return;
                        }
                    }
                    form.Show();

                    SlimDocument document = null;
                    // Items are gathered first and removed in a second loop, because removing them
                    // from the list while enumerating SelectedItems would change the collection
                    // being walked.
                    ArrayList deletable = new ArrayList();

                    AttachmentManager manager = new AttachmentManager();
                    ApplicationAuditManager audit = new ApplicationAuditManager();
                    foreach (ListViewItem item in listview.SelectedItems)
                    {
                        document = item.Tag as SlimDocument;

                        // Each item's SlimDocument ID is the key passed to
                        // AttachmentManager.Delete and written into the audit entry.
                        manager.Delete(document.ID);

                        audit.Add(new Core.ApplicationAudit(0, DMSAction.Delete, DMSEntityType.Attachment, string.Format(CultureInfo.CurrentUICulture, "Attachment Document {0} Removed", document.ID), ResultType.Succeed, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), document.ID));

                        item.BackColor = Color.Green;
                        deletable.Add(item);
                    }

                    KryptonNavigator navigator = FindNavigator(listview);

                    foreach (object d in deletable)
                    {
                        ListViewItem item = (ListViewItem)d;
                        document = item.Tag as SlimDocument;

                        listview.Items.Remove(item);
                        try
                        {
                            // Open document tabs are named "__cnt_pag_" plus the document ID. An
                            // item without an open tab makes this lookup or removal fail, and the
                            // empty catch skips it.
                            KryptonPage page = navigator.Pages["__cnt_pag_" + document.ID];
                            navigator.Pages.Remove(page);
                        }
                        catch
                        {
                        }
                    }

                    ((StatusStrip)listview.Parent.Controls["_sts_status"]).Items["_tsl_count"].Text = "Number of Records : " + listview.Items.Count.ToString();

                    // With no pages left in the navigator, the form holding it is closed.
                    if (!(navigator.Pages.Count > 0)) navigator.FindForm().Close();

                    if (Globus.ShowMessage("FSH13")) DMSMessage.ShowMessage("The Document(s) have/has been deleted", "FSH13", "Document(s) Deleted", MessageResponseType.OK, true);
                }
            }
            catch
            {
            }
            Globus.CloseStatus(form);
        }

        /// <summary>
        /// Loads the single cabinet row whose __DMSID equals the document's ID and copies each
        /// field's value into the control named "__cnt_" plus the field name. The controls are
        /// looked up inside the panel's first child control. Fields without a matching control
        /// throw inside the try and are skipped, and an empty result leaves the controls unchanged.
        /// </summary>
        private void GetDocumentData(ListViewItem item, Panel _panel)
        {
            SlimDocument document = item.Tag as SlimDocument;
            Collection<DataParameter> parameters = new Collection<DataParameter>();
            Collection<SearchParameter> criterions = new Collection<SearchParameter>();
            criterions.Add(new SearchParameter(new DataColumn("__DMSID"), document.ID, ComparismType.Equal));

            ICabinet cabinet = new CabinetManager().Get(document.CabinetID, true);
            DataTable table = new CabinetDynamicManager().Get(cabinet.Name, criterions);
            if (table.Rows.Count > 0)
            {
                foreach (Core.Field field in cabinet.Fields)
                {
                    try
                    {
                        _panel.Controls[0].Controls["__cnt_" + field.Name].Text = table.Rows[0][field.Name].ToString();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Builds a ListViewItem from the record's cabinet row, with one text per cabinet field in
        /// field order. If no row matches the document ID, the item is returned empty.
        /// </summary>
        public ListViewItem GetListViewItem(SlimDocument _document)
        {
            ListViewItem item = new ListViewItem();
            Collection<DataParameter> parameters = new Collection<DataParameter>();
            Collection<SearchParameter> criterions = new Collection<SearchParameter>();
            criterions.Add(new SearchParameter(new DataColumn("__DMSID"), _document.ID, ComparismType.Equal));

            ICabinet cabinet = new CabinetManager().Get(_document.CabinetID, true);
            DataTable table = new CabinetDynamicManager().Get(cabinet.Name, criterions);

            if (table.Rows.Count > 0)
            {
                int k = 0;
                foreach (Core.Field field in cabinet.Fields)
                {
                    try
                    {
                        // A new item has only its main subitem, so the first field sets it and each
                        // later field is added as a new subitem.
                        string value = table.Rows[0][field.Name].ToString();
                        if (k == 0) item.SubItems[k].Text = value;
                        else item.SubItems.Add(value);
                        // k advances only when a field succeeded, so a failing field drops out and
                        // later values shift left. With fields A, B and C where B fails, the
                        // subitems are A and then C at index 1.
                        k++;
                    }
                    catch
                    {
                    }
                }
            }

            return item;
        }

        #region Sets
        /// <summary>
        /// Fills the menu with the current user's sets, up to nine entries, each tagged with its
        /// ISet and wired to Set_Menu_Click. With twelve sets, the tenth pass adds a separator and
        /// an "Others..." entry and stops. With no sets the menu is hidden.
        /// </summary>
        private void LoadSets(ToolStripMenuItem menu)
        {
            Collection<ISet> sets = new SetManager().GetUsersSets(CoreSingletonManager.CoreGlobals.Current_User.ID, false);
            if (!(sets.Count > 0))
            {
                menu.Visible = false;
            }
            else
            {
                int k = 0;
                // Clearing first stops entries from the previous load from piling up when the menu
                // is rebuilt.
                menu.DropDownItems.Clear();

                ToolStripMenuItem item;
                foreach (ISet set in sets)
                {
                    k++;

                    if (k > 9)
                    {
                        menu.DropDownItems.Add(new ToolStripSeparator());
                        menu.DropDownItems.Add("Others...", null, new EventHandler(Set_Other_Menu_Click));
                        break;
                    }

                    item = new ToolStripMenuItem();
                    item.Click += new EventHandler(Set_Menu_Click);
                    item.Name = "_mnu_set_" + set.Name;
                    item.Tag = set;
                    item.Text = set.Name + "...";
                    menu.DropDown.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the document of _selected_item to the clicked set and colours that item blue.
        /// Clearing _selected_item afterwards makes a further click fail inside the try and do
        /// nothing until another item is selected.
        /// </summary>
        private void Set_Menu_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                int set = ((ISet)item.Tag).ID;
                SlimDocument document = _selected_item.Tag as SlimDocument;
                
                new SetDocumentManager().Add(new SetDocument(set, document.ID));
                _selected_item.ForeColor = Color.Blue;

                _selected_item = null;
            }
            catch
            {
            }
        }

        private void Set_Other_Menu_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Workspace
        /// <summary>
        /// Unchecks the page buttons named b1 to bN on the same strip, where N is the Bigview's
        /// page count, and then checks the given button. A missing button throws and is swallowed,
        /// which leaves the check state as far as it got.
        /// </summary>
        private void SetIndexChecked(ToolStripButton _btn)
        {
            try
            {
                Bigview bigview = _btn.Tag as Bigview;

                for (int i = 1; i <= bigview.PageCount; i++)
                    ((ToolStripButton)_btn.Owner.Items["b" + i.ToString()]).Checked = false;

                _btn.Checked = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Menu counterpart of SetIndexChecked: the page items are named d1 to dN, and the item's
        /// Owner is its drop-down.
        /// </summary>
        private void SetMenuIndexChecked(ToolStripMenuItem _btn)
        {
            try
            {
                Bigview bigview = _btn.Tag as Bigview;

                for (int i = 1; i <= bigview.PageCount; i++)
                    ((ToolStripMenuItem)_btn.Owner.Items["d" + i.ToString()]).Checked = false;

                _btn.Checked = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button text is the 1-based page number, while SetLocation takes a 0-based index, so
        /// a button labelled 3 moves the viewer to index 2.
        /// </summary>
        private void PageIndex_Click(object sender, EventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;
            Bigview bigview = button.Tag as Bigview;
            SetIndexChecked(button);
            bigview.SetLocation(Convert.ToInt32(button.Text) - 1);
        }

        /// <summary>
        /// Shows which user holds the lock from the button's DocumentLock and when it was taken,
        /// reading the user name through UserManager.
        /// </summary>
        private void DocumentLockedButton_Click(object sender, EventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;
            DocumentLock doc_lock = button.Tag as DocumentLock;

            IUser user = new UserManager().Get(doc_lock.UserID);

            DMSMessage.ShowMessage(string.Format("This Document Has Been Locke!\nUser\t:{0}\nDate\t:{1}\n\nContact Administrator For Any Assistance", user.Username, doc_lock.Stamp),"FSM37", "Document Locked", MessageResponseType.OK, false);
        }

        /// <summary>
        /// Same as PageIndex_Click for the page menu; item text 5 moves the viewer to index 4.
        /// </summary>
        private void MenuPageIndex_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            Bigview bigview = item.Tag as Bigview;
            SetMenuIndexChecked(item);
            bigview.SetLocation(Convert.ToInt32(item.Text) - 1);
        }

        /// <summary>
        /// Maps four fixed button texts to first, previous, next and last page, and then shows the
        /// Bigview's PageLocation in the strip's _stl_info label. Any other text leaves the page
        /// unchanged but still refreshes the label.
        /// </summary>
        private void PageLocation_Click(object sender, EventArgs e)
        {
            ToolStripButton button = sender as ToolStripButton;
            Bigview bigview = button.Tag as Bigview;
            switch (button.Text)
            {
                case "7":
                    bigview.SetLocation(Bigview.LocationType.First);
                    break;

                case "3":
                    bigview.SetLocation(Bigview.LocationType.Previous);
                    break;

                case "4":
                    bigview.SetLocation(Bigview.LocationType.Next);
                    break;

                case "8":
                    bigview.SetLocation(Bigview.LocationType.Last);
                    break;
            }

            ((ToolStripLabel)button.Owner.Items["_stl_info"]).Text = bigview.PageLocation;
        }

        /// <summary>
        /// Moves the list's selection with the same four button texts used by PageLocation_Click,
        /// then scrolls the first selected item into view. With nothing selected,
        /// SelectedIndices[0] throws and the scroll is skipped.
        /// </summary>
        private void ListViewSelectionChage_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;
            ListView listview = btn.Tag as ListView;
            switch (btn.Text)
            {
                case "7":
                    First_Click(listview);
                    break;

                case "3":
                    Previous_Click(listview);
                    break;

                case "4":
                    Next_Click(listview);
                    break;

                case "8":
                    Last_Click(listview);
                    break;
            }

            try
            {
                listview.EnsureVisible(listview.SelectedIndices[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the first item and then deselects the item that was selected before. Only the
        /// first selected item is considered when several are selected, and an empty selection
        /// throws inside the try so nothing changes.
        /// </summary>
        private void First_Click(ListView _listview)
        {
            try
            {
                int index = _listview.SelectedItems[0].Index;
                _listview.Items[0].Selected = true;
                _listview.Items[index].Selected = false;
            }
            catch
            {
            }
        }

        private void Last_Click(ListView _listview)
        {
            try
            {
                int index = _listview.SelectedItems[0].Index;
                _listview.Items[_listview.Items.Count - 1].Selected = true;
                _listview.Items[index].Selected = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// At index 0, index - 1 is -1, so Items[-1] throws before anything changes and the
        /// selection stays on the first item.
        /// </summary>
        private void Previous_Click(ListView _listview)
        {
            try
            {
                int index = _listview.SelectedItems[0].Index;
                _listview.Items[index - 1].Selected = true;
                _listview.Items[index].Selected = false;
                _listview.Items[index - 1].Focused = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// On the last item, Items[index + 1] throws before anything changes, so the selection
        /// stays put. Focus follows the new item so keyboard navigation continues from it.
        /// </summary>
        private void Next_Click(ListView _listview)
        {
            try
            {
                int index = _listview.SelectedItems[0].Index;
                _listview.Items[index + 1].Selected = true;
                _listview.Items[index].Selected = false;
                _listview.Items[index + 1].Focused = true;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Double-clicking a thumbnail opens the preview's list in the workspace at the page the
        /// preview is showing; the ThumbnailView's parent must be a Preview.
        /// </summary>
        void _preview_DoubleClick(object sender, EventArgs e)
        {
            ThumbnailView view = sender as ThumbnailView;
            Preview preview = view.Parent as Preview;
            Cabinet_Document_Open_In_Workspace(preview.ListView,preview.PageLocationIndex);
        }

        /// <summary>
        /// Keeps the page's status strip in step when the viewer changes page. Up to
        /// PAGE_BUTTON_COUNT_LIMIT pages, the strip has a button b{n} and a menu item d{n} for each
        /// page, and the 0-based LocationIndex is turned into n; a change to index 4 checks b5 and
        /// d5. Above the limit there are no per-page buttons, so only the _stl_info text is
        /// updated.
        /// </summary>
        private void _bigview_PageChanged(object sender, LocationEventArgs e)
        {
            Bigview bigview = sender as Bigview;
            if (bigview != null)
            {
                KryptonPageEx page = FindPage(bigview.AnnotateViewer);
                if (page != null)
                {
                    StatusStrip status = page.Controls["_sts_status"] as StatusStrip;
                    if (!(bigview.PageCount > PAGE_BUTTON_COUNT_LIMIT))
                    {
                        SetIndexChecked((ToolStripButton)status.Items["b" + (e.LocationIndex + 1).ToString()]);
                        SetMenuIndexChecked((ToolStripMenuItem)((ToolStripDropDownButton)status.Items["_stm_page"]).DropDownItems["d" + (e.LocationIndex + 1).ToString()]);
                    }
                    else
                    {
                        ((ToolStripLabel)status.Items["_stl_info"]).Text = bigview.PageLocation;
                    }
                }
            }
        }

        /// <summary>
        /// After a page is inserted, the page count differs from the one the status strip was built
        /// for. The old strip is therefore replaced by one from CreateStatusStrip at the current
        /// page index, and the locked-document button is added back to it.
        /// </summary>
        private void _bigview_PageInserted(object sender, EventArgs e)
        {
            try
            {
                Bigview bigview = sender as Bigview;
                KryptonPage page = FindPage(bigview.AnnotateViewer);
                page.Controls.Remove(page.Controls["_sts_status"]);
                StatusStrip status = CreateStatusStrip(bigview.PageIndex, bigview);
                InsertLockedButton(bigview.Document.ID, status);
                page.Controls.Add(status);
            }
            catch
            {
            }
        }
        #endregion Workspace

        /// <summary>
        /// When the navigator switches to a page whose Tag is a Bigview, the first item on that
        /// page's tool strip carries the result list item in its Tag. Making it _selected_item lets
        /// the set menu act on the document being viewed.
        /// </summary>
        private void _navigator_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                KryptonNavigator navigator = sender as KryptonNavigator;

                if (navigator != null)
                {
                    KryptonPage page = navigator.SelectedPage;
                    Bigview bigview = page.Tag as Bigview;

                    if (bigview != null)
                    {
                        ToolStrip toolstrip = page.Controls["_tsp_toolstrip"] as ToolStrip;
                        _selected_item = toolstrip.Items[0].Tag as ListViewItem;
                    }
                }
            }
            catch
            {
            }
        }
     
        /// <summary>
        /// Opens the first selected item; with no selection the index throws and the catch ignores
        /// the double-click.
        /// </summary>
        private void _listview_DoubleClick(object sender,EventArgs e)
        {
            try
            {
                Cabinet_Document_Open(((ListView)sender).SelectedItems[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs only for the newly selected item, not for the one losing selection. It records
        /// _selected_item and writes the position and total into the page's status strip; the third
        /// of ten items shows "3 of 10".
        /// </summary>
        private void _listview_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                _selected_item = e.Item;
                // The list's parent must be a KryptonPage whose Controls hold a "_sts_status"
                // strip. Otherwise the lookups below throw, because this handler has no try.
                KryptonPage page = e.Item.ListView.Parent as KryptonPage;
                ICabinet cabinet = page.Tag as ICabinet;

                StatusStrip status = page.Controls["_sts_status"] as StatusStrip;
                ToolStripLabel info = status.Items["_stl_info"] as ToolStripLabel;
                
                if (info!=null)
                    status.Items["_stl_info"].Text = string.Format(CultureInfo.CurrentUICulture, "{0} of {1}", e.ItemIndex+1, e.Item.ListView.Items.Count);

                status.Items["_tsl_count"].Text = "Number of Records: " + e.Item.ListView.Items.Count.ToString();
            }
        }

        /// <summary>
        /// An empty list ignores all keys. The preview control is named "__cnt_prv_" plus the
        /// cabinet name and sits beside the list in the same parent.
        /// </summary>
        private void _listview_KeyDown(object sender, KeyEventArgs e)
        {
            ListView listview = ((ListView)sender);
            if (!(listview.Items.Count > 0)) return;

            ICabinet cabinet = listview.Tag as ICabinet;
            if (cabinet != null)
            {
                Preview preview = listview.Parent.Controls["__cnt_prv_" + cabinet.Name] as Preview;
                if (preview != null)
                {
                    if (e.Alt && e.KeyCode == Keys.V )
                    {
                        preview.Visible = true;
                        preview.BringToFront();
                    }
                    // Alt+Shift+V also meets the Alt+V test above, so the preview is first shown
                    // and then hidden here, and it ends up hidden.
                    if (e.Alt && e.Shift && e.KeyCode == Keys.V )
                    {
                        preview.Visible = false;
                    }
                }
            }

            // Space acts through the page's "_tsb_open_in_new_tab" button, so the key does
            // whatever that button's click handler does. A page without that button throws and is
            // ignored.
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    KryptonPageEx page = listview.Parent as KryptonPageEx;
                    page.ToolStrip.Items["_tsb_open_in_new_tab"].PerformClick();
                }
                catch
                {
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                OpenDocument(listview);
            }
        }

        /// <summary>
        /// Renaming an item also renames the document's open tab, which is found by its
        /// "__cnt_pag_" plus ID name. Items without an open tab are left alone.
        /// </summary>
        private void _listview_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                ListView listview = sender as ListView;
                SlimDocument document = listview.Items[e.Item].Tag as SlimDocument;

                KryptonNavigator navigator = FindNavigator(listview);
                KryptonPage page = navigator.Pages["__cnt_pag_" + document.ID];
                if (page != null) page.Text = e.Label;
            }
            catch
            {
            }
        }

        /// <summary>
        /// lvwColumnSorter is a member of this class rather than of the list, so its column and
        /// order carry over from one click to the next.
        /// </summary>
        private void _listview_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
                    {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                    lvwColumnSorter.Order = SortOrder.Descending;
                else
                    lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                    else
                    {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            ((ListView)sender).Sort();
        }

        #region Load Listview

        /// <summary>
        /// Shows a "Searching. Please Wait..." placeholder in large-icon view and runs the search
        /// on a BackgroundWorker. The cabinet, criteria and list travel to the worker inside a
        /// SearchResultHelper.
        /// </summary>
        public void GetData(ListView _listview, ICabinet cabinet, Collection<SearchParameter> criteria)
        {
            ICabinet sender = (ICabinet)_listview.Tag;
            _listview.View = View.LargeIcon;
            _listview.Items.Add("Searching. Please Wait...");

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(_search_worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_search_worker_RunWorkerCompleted);

            SearchResultHelper result_helper = new SearchResultHelper(_listview, cabinet, criteria, null);
            worker.RunWorkerAsync(result_helper);
        }

        #region Sets

        /// <summary>
        /// Starts a worker that counts the sets of every record in the hashtable, keyed by document
        /// ID with SetLoadHelper values. Progress and completion events come back through this
        /// class's handlers, and a null table starts nothing.
        /// </summary>
        public void LoadAllSets(Hashtable hastable, ListView listview)
        {
            if (hastable == null) return;

            BackgroundWorker bWorker = new BackgroundWorker();
            bWorker.DoWork += new DoWorkEventHandler(_set_worker_DoWork);
            bWorker.ProgressChanged += new ProgressChangedEventHandler(_set_worker_ProgressChanged);
            bWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_set_worker_RunWorkerCompleted);
            bWorker.WorkerReportsProgress = true;
            bWorker.WorkerSupportsCancellation = true;
            bWorker.RunWorkerAsync(new object[] { hastable, listview });
        }

        /// <summary>
        /// e.Result is the array built at the end of _set_worker_DoWork: hashtable, list, page and
        /// status strip. Once the status items are hidden, every helper whose HasSet is true has
        /// its list item formatted by SetSetAvailableTextFormat.
        /// </summary>
        private void _set_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            object[] args = e.Result as object[];
            Hashtable hastable = args[0] as Hashtable;
            ListView listview = args[1] as ListView;
            KryptonPageEx page = args[2] as KryptonPageEx;
            page.StatusStrip.Items["_tsl_status"].Visible = false;
            page.StatusStrip.Items["_tsl_progress"].Visible = false;

            SetLoadHelper helper;
            foreach (object o in hastable.Values)
            {
                helper = o as SetLoadHelper;
                if(helper.HasSet)SetSetAvailableTextFormat(helper.ListViewItem);
            }
        }

        /// <summary>
        /// args.Value is the total number of records and ProgressPercentage is the 0-based record
        /// being checked. With 5 records the reports run from 0 to 4, and at 4 the test 5 == 4 + 1
        /// hides the progress bar and status label.
        /// </summary>
        private void _set_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusEventArgs args = e.UserState as StatusEventArgs;
            StatusStrip status = args.Data as StatusStrip;
            status.Items["_tsl_status"].Text = args.Text;

            ToolStripProgressBar progress = status.Items["_tsp_progress"] as ToolStripProgressBar;
            progress.Visible = !(args.Value == e.ProgressPercentage + 1);
            status.Items["_tsl_status"].Visible = progress.Visible;
            progress.Value = e.ProgressPercentage;
            progress.Maximum = args.Value;
        }

        /// <summary>
        /// Checks each record's sets on the worker thread and stores the count in its
        /// SetLoadHelper, which the completion handler then reads.
        /// </summary>
        private void _set_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker _worker = sender as BackgroundWorker;
            object[] args = e.Argument as object[];
            Hashtable hastable = args[0] as Hashtable;
            KryptonPageEx page = FindPage(args[1] as Control);
            StatusStrip status = page.StatusStrip;

            bool _stop = false;

            // Disposing the page sets _stop through this closure. The loop checks it after each
            // record's query, so it ends after the current record instead of carrying on against a
            // page that is gone.
            page.Disposed += delegate(object s, EventArgs ev)
            {
                _stop = true;
            };

            SetDocumentManager manager = new SetDocumentManager();
            int count = 0;
            foreach (object s in hastable.Values)
            {
                SetLoadHelper helper = (SetLoadHelper)s;
                // count++ passes the value before the increment as progress, while the text shows
                // it after; the first record reports progress 0 with the text "Record 1".
                _worker.ReportProgress(count++, new StatusEventArgs(hastable.Values.Count, String.Format(CultureInfo.CurrentUICulture, "Checking Sets For Record {0}", count), status));

                helper.SetCount = manager.GetSets(helper.DocumentId).Count;
                if (_stop)
                {
                    break;
                }
            }

            // The results array has four entries; the completion handler reads only the first
            // three.
            e.Result = new object[] { hastable , args[1], page, status };
        }
        
        internal void ProcessSets(ref Hashtable hashtable)
        {
        }
        #endregion

        /// <summary>
        /// Replaces the list's contents with one item per table row, one column per cabinet field,
        /// and a SlimDocument in each item's Tag. When the document manager reports that sets
        /// exist, each row's ID is also queued for LoadAllSets. An empty table shows a message and
        /// closes the result form, unless that form's name is WORKSPACE or SEARCH in any case.
        /// </summary>
        public void LoadListViewRecords(SearchResultHelper resulthelper)
        {
            Application.DoEvents();

            bool sets_exist = new SetDocumentManager().SetsExist();
            Hashtable sethashtable = null;
            if (sets_exist) sethashtable = new Hashtable();

            int j = 0;
            resulthelper.ListView.Items.Clear();
            resulthelper.ListView.View = View.Details;

            #region Autofit
            // Maps each field name to whether any value is longer than the name. At the end, such
            // columns are sized to their content and the rest to their header; for a field "Ref"
            // holding "INV-2041", 8 > 3 marks it true.
            Hashtable hash = new Hashtable();
            foreach (Core.Field field in resulthelper.Cabinet.Fields)
            {
                hash.Add(field.Name, false);
            }
            #endregion

            ListViewItem[] items = new ListViewItem[resulthelper.Table.Rows.Count];
            if (resulthelper.Table.Rows.Count > 0)
            {
                foreach (DataRow r in resulthelper.Table.Rows)
                {
                    ListViewItem _item = new ListViewItem();
                    int i = 0;
                    // is_date is reset after every field, so only a date field whose value parsed
                    // gets its subitem Tag set.
                    bool is_date = false;
             
                    #region Add Columns
                    
                    foreach (Core.Field field in resulthelper.Cabinet.Fields)
                    {
                        string name = field.Name;

                        string value;
                        // DBNull becomes an empty string, so empty dates skip parsing and every
                        // value has a Length for the autofit test.
                        if (r[name] == System.DBNull.Value)
                            value = "";
                        else
                            value = r[name].ToString();
                      
                        #region Autofit
                        if (value.Length > name.Length)hash[name] = true; 
                        #endregion

                        if (field.DataType.CodeName == DMSDataType.InternalName.date)
                        {
                            if (value != string.Empty)
                            {
                                try
                                {
                                    DateTime date = Convert.ToDateTime(value);
                                    // Dates are shown in the current culture's short date pattern.
                                    // The same culture parses the text back below, so the subitem
                                    // Tag holds a DateTime and not the displayed string.
                                    value = string.Format(CultureInfo.CurrentCulture, "{0:d}", date);
                                    is_date = true;
                                }
                                catch
                                {
                                }
                            }
                        }

                        // The first field becomes the item's main text, and the date Tag is set
                        // only for later fields.
                        if (i == 0)
                        {
                            _item.Text = value;
                        }
                        else
                        {
                            _item.SubItems.Add (value);
                            if (is_date) _item.SubItems[i].Tag = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                        }
                        is_date = false;
                        i++;
                    }

                    #endregion

                    // Every row must have __DMSID, type and State columns besides the cabinet
                    // fields; the document's file path is the indexed path, then the cabinet name,
                    // then the ID.
                    string id = r["__DMSID"].ToString();
                    string type = r["type"].ToString();
                    string state = r["State"].ToString();
                    string filepath = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + resulthelper.Cabinet.Name + "\\" + id;
                    SlimDocument document = new SlimDocument(r["__DMSID"].ToString(), filepath, resulthelper.Cabinet.ID, type);
                    document.State = state;
                    _item.Tag = document;
                    _item.ImageIndex = 0;
                    items[j] = _item;
                    // Hashtable.Add throws on a duplicate key, so each __DMSID may appear only
                    // once in the table when sets exist.
                    if (sets_exist) sethashtable.Add(id, new SetLoadHelper(id, _item, 0));
                   
                    SetIcon(_item, type);
                    j++;
                }

                // Items are added in one AddRange call after the loop, rather than one at a time,
                // and the first item is then selected.
                resulthelper.ListView.Items.AddRange(items);
                if (resulthelper.ListView.Items.Count > 0)resulthelper.ListView.Items[0].Selected=true;

                if (sets_exist) LoadAllSets(sethashtable, resulthelper.ListView);
            }
            else
            {
                DMSMessage.ShowMessage("No Records Have Been Found With Your Search Criteria", "REC001", "No Records", MessageResponseType.OK, false);
                Form resultform = resulthelper.ListView.FindForm();
                if (resultform.Name.ToUpperInvariant() != "WORKSPACE" && resultform.Name.ToUpperInvariant() != "SEARCH") resultform.Close();
            }

            #region Autofit
            foreach (ColumnHeader c in resulthelper.ListView.Columns)
            {
                // Column names are looked up as field names in hash, so each column's Name must
                // match one of the cabinet's fields.
                if (Boolean.Parse(hash[c.Name].ToString())) c.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                else c.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            #endregion
        }

        /// <summary>
        /// The instance and static methods do the same thing, each giving the list a sorter through
        /// a new ListViewSortManager.
        /// </summary>
        public void SetupListviewSorter(ListView listview)
        {
            new ListViewSortManager().SetupListviewSorter(listview);
        }

        public static void SetUpListviewSorter(ListView listview)
        {
            new ListViewSortManager().SetupListviewSorter(listview);
        }

        #endregion
    }
}

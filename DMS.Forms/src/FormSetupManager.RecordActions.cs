/*
 * Supports the document list views and record windows. It wires up column sorting, prefix
 * highlighting, file-type icons, selection colours and lock indicators on list views and status
 * strips, and shows or hides context-menu and toolbar items from the security settings for a
 * cabinet and page type. Searches and attachment lookups run as BackgroundWorker pairs: DoWork
 * stores its result on the same helper object it received, and RunWorkerCompleted reads that
 * helper on the UI thread to fill the helper's ListView. Menu click handlers copy their item's Tag
 * onto a new ToolStripButton and pass it to the toolbar handlers, so menus and toolbars share one
 * code path. SetIcon depends on the image order that SetupIcons builds.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;


using DMS.Core;
using DMS.Imaging;
using DMS.Imaging.Components;
using DMS.Shared;


using Atalasoft.Imaging.WinControls;


using AxWMPLib;

using DMS.Pdf.Viewing;
using System.ComponentModel;
using System.Drawing;


namespace DMS.Forms
{
    public partial class FormSetupManager : IFormSetupManager
    {
        /// <summary>
        /// Sets the column sorter to the specified listview control.
        /// </summary>
        /// <param name="listview">The listview.</param>
        public void SetColumnSorter(ListView listview)
        {
            // The same lvwColumnSorter object is assigned to every list view passed in, and each
            // call adds another ColumnClick subscription, so this should run once per list view.
            listview.ListViewItemSorter = lvwColumnSorter;
            listview.ColumnClick += new ColumnClickEventHandler(_listview_ColumnClick);
        }

        /// <summary>
        /// Highlights the items whose text starts with the specified text; clears the highlight when the text is empty.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="listview">The listview.</param>
        public void FindInListView(string text, ListView listview)
        {
            // Every item is revisited on each call, so the highlight always reflects only the
            // latest text.
            foreach (ListViewItem item in listview.Items)
            {
                // Empty text clears the highlight by setting every item back to white.
                if (text == string.Empty)
                { item.BackColor = System.Drawing.Color.White; }
                else
                {
                    // Items shorter than the typed text are not touched and keep whatever colour
                    // an earlier call gave them; for example, text "abc" leaves an item "ab"
                    // unchanged.
                    if (item.Text.Length >= text.Length)
                    {
                        // The prefix match ignores case. Example: item "Invoice 12" with text
                        // "inv" compares "inv" to "inv" and turns LightBlue; with text "inx" it
                        // turns white.
                        if (item.Text.Substring(0, text.Length).ToLowerInvariant() == text.ToLowerInvariant())
                            item.BackColor = System.Drawing.Color.LightBlue;
                        else
                            item.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the icons.
        /// </summary>
        void SetupIcons()
        {
            // Clearing first stops repeated calls from adding duplicate images, so the indices
            // always start at 0.
            _img_search_document_large.Images.Clear();
            _img_search_document_small.Images.Clear();

            // The Add order sets the ImageIndex values that SetIcon uses: 0 folder, 1 yellow
            // folder, 2 image, 3 pdf, 4 text, 5 media, 6 web, 7 email, 8 unknown, 9 warning.
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__folder"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__folder_yellow"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_image"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_pdf"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_text"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_media"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_web"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_email"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_unknown"]);
            _img_search_document_small.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_warning"]);

            // The large list is filled in the same order as the small one, so one ImageIndex shows
            // the matching bitmap in every view mode.
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__folder"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__folder_yellow"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_image"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_pdf"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_text"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_media"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_web"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_email"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_unknown"]);
            _img_search_document_large.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document_warning"]);
        }

        /// <summary>
        /// Picks the icon from the category that DMSFileType reports for the type string, not from
        /// the raw extension.
        /// </summary>
        void SetIcon(ListViewItem item, string type)
        {
            SupportedFileTypeCategory category = DMSFileType.GetSupportedFileTypeCategory(type);

            // Index 9 is the warning bitmap, which any category not listed below falls back to.
            int imageIndex = 9;
            switch (category)
            {
                case SupportedFileTypeCategory.Imaging:
                    imageIndex = 2;
                    break;
                case SupportedFileTypeCategory.Acrobat:
                    imageIndex = 3;
                    break;
                case SupportedFileTypeCategory.Media:
                    imageIndex = 5;
                    break;
                case SupportedFileTypeCategory.Text:
                    imageIndex = 4;
                    break;
                case SupportedFileTypeCategory.Web:
                    imageIndex = 6;
                    break;
                case SupportedFileTypeCategory.Email:
                    imageIndex = 7;
                    break;
                // Compound documents use index 8, the unknown-document bitmap in SetupIcons'
                // order.
                case SupportedFileTypeCategory.Compound:
                    imageIndex = 8;
                    break;
                default:
                    imageIndex = 9;
                    break;
            }
            // The index is only meaningful if the list view's image lists were filled by
            // SetupIcons.
            item.ImageIndex = imageIndex;
        }

        void SetSetAvailableTextFormat(ListViewItem item)
        {
            // A new bold Font is built from the item's current font on each call, and the text
            // turns blue.
            item.Font = new Font(item.Font, FontStyle.Bold);
            item.ForeColor = Color.Blue;
        }

        /// <summary>
        /// Only SearchListView changes anything here. For every other page type the context menu
        /// stays as it is. Each named item must exist in the strip, because its Available property
        /// is read from the looked-up item directly.
        /// </summary>
        void PassSecurity(int cabinetid, ContextMenuStrip toolstrip, PageType pagetype)
        {
            switch (pagetype)
            {
                case PageType.SearchListView:
                    {
                        // Each menu item and its separator get the same Authorize check, so a
                        // separator disappears together with the command it belongs to.
                        toolstrip.Items["_mnu_preview"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);
                        toolstrip.Items["_sep_preview"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);

                        toolstrip.Items["_mnu_open"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);
                        toolstrip.Items["_mnu_open_in_new_tab"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);

                        toolstrip.Items["_mnu_edit"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, cabinetid);
                        toolstrip.Items["_sep_edit"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, cabinetid);

                        toolstrip.Items["_mnu_delete"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, cabinetid);
                        toolstrip.Items["_sep_delete"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, cabinetid);

                        // Sets and the audit trail are gated by user-wide flags, not by a
                        // per-cabinet Authorize check.
                        toolstrip.Items["_mnu_open_sets"].Available = CoreSingletonManager.CoreSecurity.UseSets;
                        toolstrip.Items["_sep_set"].Available = CoreSingletonManager.CoreSecurity.UseSets;

                        toolstrip.Items["_mnu_history"].Available = CoreSingletonManager.CoreSecurity.ViewAuditTrail;

                    } break;
                case PageType.B:
                    {
                    } break;
                case PageType.C:
                    {
                    } break;
                case PageType.D:
                    {
                    } break;
                case PageType.Document_UC:
                    {
                    } break;
                case PageType.Document_MDI_UC:
                    {
                    } break;
            }
        }

        /// <summary>
        /// Sets toolbar visibility: one set of button names for the search list, and a shared
        /// branch for all the document page types.
        /// </summary>
        void PassSecurity(int cabinetid, ToolStrip toolstrip, PageType pagetype)
        {
            switch (pagetype)
            {
                case PageType.SearchListView:
                    {
                        // This branch has no try/catch, so a missing button name throws to the
                        // caller.
                        toolstrip.Items["_tsb_open"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);
                        toolstrip.Items["_tsb_open_in_new_tab"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);
                        toolstrip.Items["_tsb_edit"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, cabinetid);
                        toolstrip.Items["_tsb_delete"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, cabinetid);
                        toolstrip.Items["_tsb_mail"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.EmailDocument, cabinetid);
                        toolstrip.Items["_tsb_reminder"].Available = CoreSingletonManager.CoreSecurity.UseReminders;
                        toolstrip.Items["_tsb_set"].Available = CoreSingletonManager.CoreSecurity.UseSets;
                        toolstrip.Items["_tsb_history"].Available = CoreSingletonManager.CoreSecurity.ViewAuditTrail;
                    } break;

                // All document-style page types share one branch that gates export, save, view,
                // delete, mail, reminder and set buttons.
                case PageType.B:
                case PageType.C:
                case PageType.D:
                case PageType.Document_UC:
                case PageType.Document_MDI_UC:
                    {
                        // Counts the export drop-down entries left available; the total decides
                        // whether the export button shows at all.
                        int masks = 0;
                        // The "as" cast yields null when the item is missing or is not a split
                        // button, and then the whole export block is skipped.
                        ToolStripSplitButton tssb_export = toolstrip.Items["_tsb_export"] as ToolStripSplitButton;
                        if (tssb_export != null)
                        {
                            tssb_export.DropDownItems["_tsm_file_system"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ExportToFileSystem, cabinetid);
                            // The file-system separator follows the file-system entry, so both
                            // show or hide together.
                            tssb_export.DropDownItems["_tss_files_system_sep"].Available = tssb_export.DropDownItems["_tsm_file_system"].Available;

                            for (int i = 2; i < tssb_export.DropDownItems.Count; i++)
                            {
                                ExportFileEventArgs exp = tssb_export.DropDownItems[i].Tag as ExportFileEventArgs;
                            }

                            // Every drop-down entry is counted, separators included. With only the
                            // file-system entry and its separator available, masks is 2.
                            for (int i = 0; i < tssb_export.DropDownItems.Count; i++)
                            {
                                if (tssb_export.DropDownItems[i].Available == true)
                                    masks++;
                            }
                        }

                        // An exception on any lookup in this block is swallowed, and the
                        // assignments after it are skipped, so those buttons keep their earlier
                        // state.
                        try
                        {
                            toolstrip.Items["_tsb_save"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, cabinetid);
                            if (tssb_export != null)
                                tssb_export.Available = Convert.ToBoolean(masks);
                            // The view button is gated by ModifyDocuments, not ViewDocuments.
                            toolstrip.Items["_tsb_view"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, cabinetid);
                            toolstrip.Items["_tsb_delete"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, cabinetid);
                            toolstrip.Items["_tsb_mail"].Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.EmailDocument, cabinetid);
                            toolstrip.Items["_tsb_reminder"].Available = CoreSingletonManager.CoreSecurity.UseReminders;
                            toolstrip.Items["_tsb_set"].Available = CoreSingletonManager.CoreSecurity.UseSets;
                        }
                        catch { }

                    } break;
            }
        }

        /// <summary>
        /// Loads the document, passing true as the second argument, and always assigns the out
        /// parameter. It returns false when no document comes back, and the document's
        /// HasAttachments flag otherwise.
        /// </summary>
        bool DocumentHasAttachments(string documentid, out IDocument document)
        {
            document = new DocumentManager().Get(documentid, true);

            if (document != null)
                return document.HasAttachments;
            else
                return false;
        }

        /// <summary>
        /// Puts the lock button at the start of the status strip.
        /// </summary>
        void InsertLockedButton(string documentid, StatusStrip statusstrip)
        {
            InsertLockedButton(documentid, statusstrip, 0);
        }

        void InsertLockedButton(string documentid, StatusStrip statusstrip, int location)
        {
            IDocumentLock documentlock = null;
            // IsLocked fills documentlock through the ref argument when the document is locked.
            // When it is not locked, nothing is inserted.
            if (new DMS.Core.DocumentLockManager().IsLocked(documentid, ref documentlock))
            {
                // The button carries the lock object in Tag for DocumentLockedButton_Click and has
                // a fixed name so it can be found later. Each call on a locked document inserts
                // another button.
                ToolStripButton tsb_locked = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__red_padlock", General.__16x16], new EventHandler(DocumentLockedButton_Click));
                tsb_locked.ToolTipText = "Document Locked";
                tsb_locked.Tag = documentlock;
                tsb_locked.Name = "_tsb_locked";
                statusstrip.Items.Insert(location, tsb_locked);
            }
        }

        /// <summary>
        /// Orange marks a selected item and white an unselected one.
        /// </summary>
        public void SetSelected(ListViewItem item, bool isselected)
        {
            SetSelected(item, isselected, Color.Orange, Color.White);
        }

        public void SetSelected(ListViewItem item, bool isselected, Color selected, Color notselected)
        {
            if (isselected)
            {
                item.BackColor = selected;
            }
            else
            {
                item.BackColor = notselected;
            }
        }

        public void ApplyCurrentUserToolBarStyle(ref ToolStrip toolstrip)
        {
            // The user's display style is read once and applied to each top-level item. Items that
            // reject it are skipped by the empty catch, and drop-down children are left unchanged.
            ToolStripItemDisplayStyle Style = Globus.GetUserConfiguration<ToolStripItemDisplayStyle>(UserSettingTitles.ToolstripMenuDisplayStyle);
            foreach (ToolStripItem item in toolstrip.Items)
            {
                try
                { item.DisplayStyle = Style; }
                catch { }
            }
        }

        void _attachment_worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and expects e.Result to be the SimpleResultHelper that
            // _attachment_worker_DoWork returned, carrying the document ID, target ListView and
            // attachment collection.
            SimpleResultHelper srh = e.Result as SimpleResultHelper;
            IDocument document = new DocumentManager().Get(srh.DocumentID);

            Collection<IAttachment> attachments = srh.Result as Collection<IAttachment>;
            srh.ListView.Items.Clear();

            // Cabinets are loaded once per completion and kept in a table by ID, instead of being
            // fetched for each attachment.
            Hashtable ht = new Hashtable();
            foreach (ICabinet cabinet in new CabinetManager().GetAll(false))
                ht.Add(cabinet.ID, cabinet);

            foreach (IAttachment attachment in attachments)
            {
                ListViewItem item = new ListViewItem(attachment.OriginalFilename);
                // The second column is the upper-cased type with its dots removed plus "
                // DOCUMENT"; for example, ".pdf" becomes "PDF DOCUMENT".
                item.SubItems.Add(attachment.Type.ToUpperInvariant().Replace(".", "") + " DOCUMENT");

                // The attachment's file path is IndexedPath, then the parent document's cabinet
                // name, then the attachment ID, joined by backslashes. For example, cabinet
                // "Finance" and attachment "42" give IndexedPath\Finance\42.
                string path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + ((ICabinet)ht[document.CabinetID]).Name + "\\" + attachment.ID;
                // The parent document's cabinet ID is stored in the tag, which OpenDocument and
                // the other handlers later read as a SlimDocument.
                item.Tag = new SlimDocument(attachment.ID, path, document.CabinetID, attachment.Type);
                SetIcon(item, attachment.Type);

                srh.ListView.Items.Add(item);
            }
        }

        void _attachment_worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and does not touch the UI. The one criterion, BatchID
            // equal to the parent's document ID, selects that document's attachments.
            SimpleResultHelper srh = e.Argument as SimpleResultHelper;

            DataColumn dc_parent = new DataColumn("BatchID");
            SearchParameter sc_parent = new SearchParameter(dc_parent, srh.DocumentID, ComparismType.Equal);

            Collection<SearchParameter> scs = new Collection<SearchParameter>();
            scs.Add(sc_parent);

            srh.Result = new DMS.Core.AttachmentManager().Get(scs);
            // The same helper object goes back as the result, so the completion handler gets the
            // ListView and the attachments together.
            e.Result = srh;
        }

        void _search_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed search is reported in a message box, and the list view is left as it was.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Errors from loading records or from ListViewProcessed subscribers are swallowed. If
            // loading fails, the event is not raised.
            try
            {
                SearchResultHelper srh = e.Result as SearchResultHelper;
                LoadListViewRecords(srh);
                srh.ListView.Focus();

                if (ListViewProcessed != null)
                    ListViewProcessed(this, new EventArgs());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Background search; if the query throws, the error reaches the completion handler through
        /// e.Error.
        /// </summary>
        void _search_worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                SearchResultHelper srh = (SearchResultHelper)e.Argument;
                // Queries the cabinet by name with the caller's criteria through the external SQL
                // Server path, then attaches the table to the same helper object.
                DataTable table = new CabinetDynamicManager().Get(srh.Cabinet.Name, srh.Criteria, SearchUsing.ExternalSQLServer);
                srh.Table = table;

                e.Result = srh;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Toggles the preview from the menu item's caption, compared without regard to case. The
        /// Preview instance travels in the menu item's Tag.
        /// </summary>
        void ShowPreview(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_preview = sender as ToolStripMenuItem;
            Preview p = mnu_preview.Tag as Preview;
            if (mnu_preview.Text.ToLowerInvariant() == "show preview")
            {
                // The caption changes to "Hide Preview" only after the pages load. If anything
                // fails, such as having no selected item, the preview stays hidden and the caption
                // is unchanged.
                try
                {
                    p.SetPosition();
                    SlimDocument document = p.ListView.SelectedItems[0].Tag as SlimDocument;
                    p.LoadPages(document.Path, document.Type);
                    p.BringToFront();
                    mnu_preview.Text = "Hide Preview";
                    p.Visible = true;
                }
                catch (Exception)
                {
                }
            }
            else
            {
                p.Visible = false;
                mnu_preview.Text = "Show Preview";
            }
        }

        /// <summary>
        /// Lets the menu reuse the toolbar handler: a temporary ToolStripButton carries the menu
        /// item's Tag into Cabinet_Document_Open.
        /// </summary>
        void ShowBigview(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_open = sender as ToolStripMenuItem;
            ToolStripButton tsb_open = new ToolStripButton();
            tsb_open.Tag = mnu_open.Tag;

            Cabinet_Document_Open(tsb_open, e);
        }

        void ShowBigviewInTab(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_open = sender as ToolStripMenuItem;
            ToolStripButton tsb_open = new ToolStripButton();
            tsb_open.Tag = mnu_open.Tag;
            Cabinet_Document_Open_In_Workspace(tsb_open, e);
        }

        /// <summary>
        /// The document comes from _selected_item, not from the list view's selection; the list
        /// view in Tag is used only to find the MDI parent. Any failure is swallowed.
        /// </summary>
        void ShowSets(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem mnu_sets = sender as ToolStripMenuItem;
                ListView _listview = mnu_sets.Tag as ListView;

                SlimDocument document = _selected_item.Tag as SlimDocument;
                Set set = new Set(Set.SetFor.SearchSet, document.ID);
                set.MdiParent = _listview.FindForm().MdiParent;
                set.StartPosition = FormStartPosition.CenterScreen;
                set.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Edit, History and Delete hand the menu Tag to their toolbar handlers through a temporary
        /// ToolStripButton, the same way ShowBigview does.
        /// </summary>
        void Edit(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_edit = sender as ToolStripMenuItem;
            ToolStripButton tsb_edit = new ToolStripButton();
            tsb_edit.Tag = mnu_edit.Tag;
            Cabinet_Document_Edit(tsb_edit, e);
        }

        void History(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_history = sender as ToolStripMenuItem;
            ToolStripButton tsb_history = new ToolStripButton();
            tsb_history.Tag = mnu_history.Tag;
            Cabinet_Document_History(tsb_history, e);
        }

        void Delete(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu_delete = sender as ToolStripMenuItem;
            ToolStripButton tsb_delete = new ToolStripButton();
            tsb_delete.Tag = mnu_delete.Tag;

            Cabinet_Document_Delete(tsb_delete, e);
        }

        /// <summary>
        /// Opens each selected item one at a time while a status window is shown. Each item's Tag
        /// must be a SlimDocument, because the direct cast throws otherwise.
        /// </summary>
        void OpenDocument(ListView _listvew)
        {
            Form f = Globus.ShowStatus("Loading Document. Please Wait...");

            // Cabinets are cached by ID, so several selected documents from one cabinet load that
            // cabinet only once.
            Hashtable cabs = new Hashtable();
            try
            {
                foreach (ListViewItem item in _listvew.SelectedItems)
                {
                    SlimDocument doc = (SlimDocument)item.Tag;

                    ICabinet cab = (ICabinet)cabs[doc.CabinetID];
                    if (cab == null)
                    {
                        cab = new CabinetManager().Get(doc.CabinetID, true);
                        cabs.Add(cab.ID, cab);
                    }

                    // There are three routes. A compatible type opens in a Viewer. Another type
                    // that is not a multiple-ODT type is copied to a temp file and opened
                    // externally. A multiple-ODT type opens an attachments Record window, but only
                    // if the document has attachments.
                    if (DMSFileType.IsCompatibleType(doc.Type) == false)
                    {
                        if (DMSFileType.IsMultipleODT(doc.Type) == false)
                        {
                            // GetTempFileName creates an empty file and returns its name.
                            // Appending doc.Type gives a different file name that ends in the
                            // document's type, so File.Copy writes a new file and the external
                            // application is chosen from that ending.
                            string path = System.IO.Path.GetTempFileName() + doc.Type;
                            System.IO.File.Copy(doc.Path, path);
                            Globus.OpenFileExternal(path);
                        }
                        else
                        {
                            IDocument document = null;
                            // A multiple-ODT document with no attachments opens nothing.
                            if (DocumentHasAttachments(doc.ID, out document))
                            {
                                Record r;

                                KryptonPageEx u = CreateAndFillAttachmentsPage(item);
                                r = new Record(u);
                                r.MdiParent = _listvew.FindForm().MdiParent;
                                r.StartPosition = FormStartPosition.Manual;
                                r.Show();
                            }
                        }
                    }
                    else
                    {
                        Viewer viewer = new Viewer(doc, item.Text, item);
                        viewer.MdiParent = _listvew.FindForm().MdiParent;
                        viewer.StartPosition = FormStartPosition.CenterScreen;
                        viewer.Show();
                    }
                }
            }
            catch (Exception)
            {
            }
            // The status window closes whether or not opening succeeded, because the catch above
            // lets control reach this point.
            if (f != null)
                f.Close();
        }

        /// <summary>
        /// Shows a Viewer for the document as a non-modal MDI child of mdi, centred on screen and
        /// captioned from item.Text.
        /// </summary>
        public void OpenDocumentViewer(SlimDocument document, string title, ListViewItem item, Form mdi)
        {
            Viewer pv = new Viewer(document, item.Text, item);
            pv.MdiParent = mdi;
            pv.StartPosition = FormStartPosition.CenterScreen;
            pv.Show();
        }

        /// <summary>
        /// Builds a Record window from the cabinet and criteria and shows it as an MDI child of mdi
        /// with manual positioning.
        /// </summary>
        public void SearchAndOpenDocument(ICabinet cabinet, Collection<SearchParameter> criteria, bool launchfirstitemandclose, Form mdi)
        {
            Record r = new Record(cabinet, criteria, false, true);
            r.MdiParent = mdi;
            r.StartPosition = FormStartPosition.Manual;
            r.Show();
        }

        /// <summary>
        /// Finishes setting up a viewer that already exists, based on its category. The control
        /// must be of the type matching the category, because the "as" casts give null otherwise.
        /// The PDF and media viewers read their file location from Tag.ToString().
        /// </summary>
        public void OpenDocument(SupportedFileTypeCategory category, Control viewer)
        {
            if (category == SupportedFileTypeCategory.Imaging)
            {
                Bigview bigview = viewer as Bigview;
                // Image documents get the zoom mode saved in the user's configuration.
                bigview.AnnotationViewer.SetZoomMode(Globus.GetUserConfiguration<AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE));
            }
            else if (category == SupportedFileTypeCategory.Acrobat)
            {
                PdfAcroViewer pp = viewer as PdfAcroViewer;
                pp.LoadFile(pp.Tag.ToString());
                // The PDF toolbar shows unless the user setting to hide it is on.
                pp.ShowToolbar = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP);
            }
            else if (category == SupportedFileTypeCategory.Media)
            {
                AxWindowsMediaPlayer p = viewer as AxWindowsMediaPlayer;
                p.URL = p.Tag.ToString();
            }
        }
    }
}

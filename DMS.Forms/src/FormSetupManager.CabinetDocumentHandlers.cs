/*
 * Handles the document commands raised from cabinet result lists and viewer toolstrips: opening,
 * editing, deleting, mailing, reminders, sets, refresh, history, search, saving and showing
 * details. Most list handlers get the ListView from the sending ToolStripItem's Tag, then read a
 * SlimDocument from each selected item's Tag. Opening an offline document asks for a disk, picks
 * the first ready CD-ROM drive and rebuilds the TIFF block paths from the record's __disk code.
 * Blocks may be merged into one file before display. Workspace opens add pages to the
 * KryptonNavigator found for the list, replacing pages with the same name, and then set up each
 * viewer by its file category.
 */
#region using...
using System;
using System.IO;
using System.IO.Compression;

using System.Data;
using System.Data.SqlClient;

using System.Data.OleDb;
using System.ServiceModel;
using System.Linq;
using System.Security.AccessControl;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Principal;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;

using Atalasoft.Imaging;

using DMS;
using DMS.Core;
using DMS.Shared;
using DMS.Components;
using DMS.Imaging;
using DMS.Components.Navigator;
using DMS.Imaging.Components;
using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using DMS.Pdf.Viewing;

#endregion

namespace DMS.Forms
{
    public partial class FormSetupManager : IFormSetupManager
    {
        #region Document-Base Events
        /// <summary>
        /// Opens one list item's document in its own window, under the given MDI parent. Offline
        /// documents are first located on removable media and their Path is rewritten to the
        /// resolved TIFF. The document's type then picks an external program, an attachments Record
        /// form or the built-in Viewer.
        /// </summary>
        private void Cabinet_Document_Open(ListViewItem item, System.Windows.Forms.Form parent)
        {
            // The status form is closed on every exit: the cancel and no-drive returns close it
            // themselves, and the end of the method closes it after the catch.
            System.Windows.Forms.Form _status = Globus.ShowStatus("Loading Document. Please Wait...");            
            try
            {
                SlimDocument document = (SlimDocument)item.Tag;
                ICabinet cabinet;
                Collection<SearchParameter> search;

                // Only documents whose State is OFFLINE, in any letter case, go through the disk
                // lookup; any other state uses document.Path as stored.
                if (document.State.ToUpperInvariant() == "OFFLINE")
                {
                    cabinet = new CabinetManager().Get(document.CabinetID);
                    // The cabinet's dynamic table is searched on __DMSID for this document's ID,
                    // and the first returned row supplies the __disk code.
                    search = new Collection<SearchParameter>() { new SearchParameter() { Column = new System.Data.DataColumn("__DMSID"), Value = document.ID, SearchType = ComparismType.Like } };
                    DataTable result = new CabinetDynamicManager().Get(cabinet.Name, search);
                    string _disk = result.Rows[0]["__disk"].ToString();
                    string disk = _disk.Substring(0, 4);
                    // The first four characters of __disk are read as a hex number for the prompt,
                    // so 000A shows as DISK_10. Format slot {1} holds that number and {0} holds
                    // the cabinet name. Only a Yes (Continue) answer goes on to the drive search.
                    if (DMSMessage.ShowMessage(string.Format("Please insert  DISK_{1} and click Continue ({0})", cabinet.Name, int.Parse(disk.ToString(), System.Globalization.NumberStyles.HexNumber)),"AID001", "INSERT DISK", MessageResponseType.Option,false, "Continue", "Cancel") == DialogResult.Yes)
                    {
                        // Only CD-ROM drives are considered, and the first one reporting IsReady
                        // is used.
                        IEnumerable<DriveInfo> cds = from d in DriveInfo.GetDrives() where d.DriveType == DriveType.CDRom select d;
                        DriveInfo drive = null;
                        foreach (DriveInfo di in cds)
                        {
                            if (di.IsReady)
                            {
                                drive = di; break;
                            }
                        }
                        if (drive == null)
                        {
                            DMSMessage.ShowMessage(string.Format("No Drive Found", cabinet.Name, disk), "AID001", "INSERT DISK", MessageResponseType.Conditional, false, "OK", "Cancel", "OK", "OK");
                            if (_status != null)
                                _status.Close();
                            return;
                        }
                        if (drive != null && drive.IsReady)
                        {
                            // The __disk code is split by position: 0–3 device, 4–5 folder
                            // position, 6–9 folder, then the file code. The file code is two
                            // characters when the code is shorter than 13, otherwise three.
                            string Device = _disk.Substring(0, 4);
                            string FolderPosition = _disk.Substring(4, 2);
                            string Folder = _disk.Substring(6, 4);
                            string File = _disk.Length < 13 ? _disk.Substring(10, 2) : _disk.Substring(10, 3);
                            // decideByFile is true only when there is no Current_Binary_Host and
                            // the file code ends in x, m or p. In that case no merge happens, and
                            // the last existing block path is used directly.
                            bool decideByFile = (CoreSingletonManager.CoreGlobals.Current_Binary_Host == null && ((File.ToLowerInvariant().EndsWith("x") || File.ToLowerInvariant().EndsWith("m")) || File.ToLowerInvariant().EndsWith("p")));
                            int split;
                            // A file code that parses as a decimal integer is then re-read as hex,
                            // so 10 gives 16 and 12 gives 18. Any other code converts its first
                            // two characters with Converter.ToDecimal.
                            if (int.TryParse(File, out split))
                                split = int.Parse(File, NumberStyles.HexNumber);
                            else
                                split = Converter.ToDecimal(File.Substring(0, 2));

                            // last_block is set only for a p-suffixed code whose block count works
                            // out to zero. Like decideByFile, it keeps pages empty, so no merge
                            // happens.
                            bool last_block = File.ToLowerInvariant().EndsWith("p") && split == 0;
                            // The shared candidate path is cleared first, so an empty result means
                            // that no block file was found on the disc.
                            CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = string.Empty;
                            Collection<string> pages = new Collection<string>();
                            // Blocks are numbered 0 through split inclusive, giving split+1 names.
                            // Each number is written as two-digit upper-case hex: 0 becomes 00 and
                            // 10 becomes 0A.
                            for (int i = 0; i <= split; i++)
                            {
                                string num = i.ToString("X");
                                if (num.Length < 2)
                                    num = "0" + num;
                                // Built as drive root, cabinet name, backslash, folder position
                                // plus cabinet name, backslash, folder plus block number. For
                                // example, drive E:\, cabinet INV, position 01, folder 0003 and
                                // block 0A give E:\INV\01INV\00030A.
                                string path = string.Format(CultureInfo.InvariantCulture, @"{0}{5}\{1}{2}\{3}{4}", drive.Name, FolderPosition, cabinet.Name, Folder, num, cabinet.Name);
                                // The candidate keeps the most recent block path that exists, so a
                                // missing block leaves the previous one in place.
                                if (System.IO.File.Exists(path))
                                    CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = path;
                                // Pages are collected only in the normal case, when neither
                                // decideByFile nor last_block is set.
                                if (!decideByFile && !last_block)
                                {
                                    if (System.IO.File.Exists(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath))
                                        pages.Add(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
                                }
                            }
                            if (!decideByFile && pages.Count>0)
                            {
                                // Several blocks are merged into one TIFF, and the merged path
                                // takes the place of the candidate. If no block was found, the
                                // candidate stays empty.
                                CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = new TiffManager().MergeFilesEx(pages);
                            }


                            // The document's Path is overwritten with whatever the candidate holds
                            // now: a merged file, the last single block, or an empty string.
                            document.Path = CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath;
                        }
                    }
                    else { 
                        if(_status!=null)
                        _status.Close();
                        return;
                    }
                }
                // Types that are not compatible are not shown in the Viewer. A single file is
                // copied to a temp name with its type appended and opened by the system. A
                // multiple-ODT type opens a Record form only when the document has attachments.
                if (!DMSFileType.IsCompatibleType(document.Type))
                {
                    if (!DMSFileType.IsMultipleODT(document.Type))
                    {
                        string path = System.IO.Path.GetTempFileName() + document.Type;
                        System.IO.File.Copy(document.Path, path);
                        Globus.OpenFileExternal(path);
                    }
                    else
                    {
                        IDocument odt_document;
                        bool hasAttachments = DocumentHasAttachments(document.ID, out odt_document);
                        if (hasAttachments)
                        {
                            KryptonPageEx p = CreateAndFillAttachmentsPage(item);
                            Record viewer = new Record(p) { MdiParent = parent, StartPosition = FormStartPosition.Manual };
                            viewer.Show();
                        }
                    }

                }
                else
                {
                    // Compatible types open in a Viewer MDI child, centred on the screen and
                    // titled with the item text.
                    Viewer viewer = new Viewer(document, item.Text, item) { MdiParent = parent, StartPosition = FormStartPosition.CenterScreen };
                    viewer.Show();
                }
            }
            catch { }
            if (_status != null)
                _status.Close();
        }
        /// <summary>
        /// Uses the MDI parent of the form that hosts the item's list view as the new window's
        /// parent.
        /// </summary>
        private void Cabinet_Document_Open(ListViewItem item)
        {
            Cabinet_Document_Open(item, item.ListView.FindForm().MdiParent);
        }

        /// <summary>
        /// Menu handler: passes the list view stored in the menu item's Tag to OpenDocument.
        /// </summary>
        private void Cabinet_Document_Open(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                OpenDocument(listview);
            }
            catch { }
        }
        /// <summary>
        /// Opens only the first selected item as a navigator page rather than a separate window.
        /// Archived types follow the same external-or-attachments rule as the window open; other
        /// categories get a viewer page.
        /// </summary>
        private void Cabinet_Document_Open_In_Workspace(System.Windows.Forms.ListView listview, int _page_location)
        {
            KryptonNavigator navigator = FindNavigator(listview);
            System.Windows.Forms.ListViewItem item = listview.SelectedItems[0];
            SlimDocument document = item.Tag as SlimDocument;
            if (document != null)
            {
                KryptonPageEx page = null;
                SupportedFileTypeCategory category = DMSFileType.GetSupportedFileTypeCategory(document.Type);
                if (category == SupportedFileTypeCategory.Archived)
                {
                    //handle attachments
                    if (!DMSFileType.IsMultipleODT(document.Type))
                    {
                        string path = System.IO.Path.GetTempFileName() + document.Type;
                        System.IO.File.Copy(document.Path, path);
                        Globus.OpenFileExternal(path);
                    }
                    else
                    {
                        IDocument odt_document;
                        bool hasAttachments = DocumentHasAttachments(document.ID, out odt_document);
                        if (hasAttachments)
                            page = CreateAndFillAttachmentsPage(item);
                    }
                }
                else
                    page = CreateViewerPage(document.Path, item.Text, item, 0, category);

                // No page exists when the file went to an external program or an ODT document had
                // no attachments, so the navigator is left untouched.
                if (page == null)
                    return;

                navigator.SuspendLayout();
                // A page with the same name is removed before the new one is added, so each
                // document appears once in the navigator.
                if (navigator.Pages[page.Name] != null)
                    navigator.Pages.Remove(navigator.Pages[page.Name]);
                navigator.Pages.Add(page);


                navigator.SelectedPage = page;
                navigator.ResumeLayout(true);

                // Viewer setup runs after the page is added and selected. Image pages take the
                // user's auto-zoom mode, and PDF pages load the document path and apply the
                // toolbar-visibility setting.
                if (category == SupportedFileTypeCategory.Image)
                {
                    DMS.Imaging.Components.Bigview _bigview = page.Tag as DMS.Imaging.Components.Bigview;
                    _bigview.AnnotationViewer.SetZoomMode(Globus.GetUserConfiguration<Atalasoft.Imaging.WinControls.AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE));
                }
                else if (category == SupportedFileTypeCategory.Pdf)
                {
                    DMS.Pdf.Viewing.PdfAcroViewer _pdfviewer = page.Tag as DMS.Pdf.Viewing.PdfAcroViewer;
                    if (_pdfviewer != null)
                    {
                        _pdfviewer.LoadFile(document.Path);
                        _pdfviewer.ShowToolbar = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP);
                    }
                }
                // Removing the handler before adding it keeps exactly one subscription however
                // many times documents are opened.
                navigator.SelectedPageChanged -= new EventHandler(_navigator_SelectedPageChanged);
                navigator.SelectedPageChanged += new EventHandler(_navigator_SelectedPageChanged);
            }
        }
        /// <summary>
        /// Opens every selected item as a navigator page in one batch. Pages are built first, then
        /// added, then selected and filled in turn.
        /// </summary>
        private void Cabinet_Document_Open_In_Workspace(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                KryptonNavigator navigator = FindNavigator(listview);
                navigator.SelectedPageChanged -= new EventHandler(_navigator_SelectedPageChanged);
                navigator.SelectedPageChanged += new EventHandler(_navigator_SelectedPageChanged);
                Collection<System.Windows.Forms.ListViewItem> list = new Collection<System.Windows.Forms.ListViewItem>();
                KryptonPageEx[] pages;
                // One slot per selected item. page_index advances for every item, so items that
                // open externally, have no attachments or carry no SlimDocument leave null slots,
                // which the later loops skip.
                pages = new KryptonPageEx[listview.SelectedItems.Count];
                int page_index = 0;
                SlimDocument document;
                SupportedFileTypeCategory category;
                string path;
                foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
                {
                    document = item.Tag as SlimDocument;
                    if (document != null)
                    {
                        category = DMSFileType.GetSupportedFileTypeCategory(document.Type);
                        if (category == SupportedFileTypeCategory.Archived)
                        {
                            if (!DMSFileType.IsMultipleODT(document.Type))
                            {
                                path = System.IO.Path.GetTempFileName() + document.Type;
                                System.IO.File.Copy(document.Path, path);
                                Globus.OpenFileExternal(path);
                            }
                            else
                            {
                                IDocument odt_document;
                                bool hasAttachments = DocumentHasAttachments(document.ID, out odt_document);
                                //handle attachments
                                if (hasAttachments)
                                    pages[page_index] = CreateAndFillAttachmentsPage(item);
                            }

                        }
                        else
                            pages[page_index] = CreateViewerPage(document.Path, item.Text, item, 0, category);
                    }
                    page_index++;
                }

                KryptonPageEx[] _pages = pages;
                navigator.SuspendLayout();
                // A page already holding the same name is removed and disposed before its
                // replacement is added.
                for (int i = _pages.GetLowerBound(0); i <= _pages.GetUpperBound(0); i++)
                {
                    if (_pages[i] == null)
                        continue;
                    KryptonPage old_page = navigator.Pages[_pages[i].Name];
                    if (old_page != null)
                    {
                        navigator.Pages.Remove(old_page);
                        old_page.Dispose();
                    }
                    navigator.Pages.Add(_pages[i]);
                }

                navigator.ResumeLayout(true);
                // Each page is selected in turn, so the last non-null page ends up selected. Its
                // content is loaded only after selection and layout resume.
                for (int i = _pages.GetLowerBound(0); i <= _pages.GetUpperBound(0); i++)
                {
                    if (_pages[i] == null)
                        continue;
                    navigator.SelectedPage = _pages[i];
                    navigator.ResumeLayout(true);
                    // The page Tag decides the setup. Image viewers get the zoom mode, PDF viewers
                    // load the path held in their own Tag, and media players take their URL from
                    // their own Tag.
                    DMS.Imaging.Components.Bigview _bigview = _pages[i].Tag as DMS.Imaging.Components.Bigview;
                    DMS.Pdf.Viewing.PdfAcroViewer _pdfviewer = _pages[i].Tag as DMS.Pdf.Viewing.PdfAcroViewer;
                    AxWMPLib.AxWindowsMediaPlayer _mediaplayer = _pages[i].Tag as AxWMPLib.AxWindowsMediaPlayer;

                    if (_bigview != null)
                    {
                        _bigview.AnnotationViewer.SetZoomMode(Globus.GetUserConfiguration<Atalasoft.Imaging.WinControls.AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE));
                    }
                    if (_pdfviewer != null)
                    {
                        _pdfviewer.LoadFile(_pdfviewer.Tag.ToString());
                        _pdfviewer.ShowToolbar = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP);
                    }
                    if (_mediaplayer != null)
                    {
                        _mediaplayer.URL = _mediaplayer.Tag.ToString();
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// One selected item opens Edit for that item. Several items open one Edit over all of
        /// them, using the cabinet of the first selected document.
        /// </summary>
        private void Cabinet_Document_Edit(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                if (listview.SelectedItems.Count > 0)
                {
                    Edit edit = null;
                    if (listview.SelectedItems.Count == 1)
                    {
                        System.Windows.Forms.ListViewItem item = listview.SelectedItems[0];
                        SlimDocument document = item.Tag as SlimDocument;
                        ICabinet cabinet = new CabinetManager().Get(document.CabinetID, true);
                        edit = new Edit(cabinet, item);
                    }
                    else
                    {
                        Collection<System.Windows.Forms.ListViewItem> items = new Collection<System.Windows.Forms.ListViewItem>();
                        foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
                            items.Add(item);
                        SlimDocument document = listview.SelectedItems[0].Tag as SlimDocument;
                        ICabinet cabinet = new CabinetManager().Get(document.CabinetID, true);
                        edit = new Edit(cabinet, items);
                    }                    
                    edit.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Hides the selected documents after an optional confirmation, records an audit entry for
        /// each, then removes them from the list and from the navigator.
        /// </summary>
        private void Cabinet_Document_Delete(object sender, EventArgs e)
        {
            System.Windows.Forms.Form _status = null;
            try
            {
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                if (listview.SelectedItems.Count > 0)
                {
                    // The confirmation appears only when message FSH01 is enabled for display, and
                    // answering No cancels the delete.
                    if (Globus.ShowMessage("FSH01"))
                    {
                        if (DMSMessage.ShowMessage("Are you sure you wish to delete the selected document(s)?", "FSH01", "Delete Document", MessageResponseType.Option, true) == DialogResult.No) return;
                    }
                    _status = Globus.ShowStatus("Deleting Selected Documents. Please Wait...", listview.FindForm());
                    SlimDocument document = null;
                    ArrayList itemsToRemove = new ArrayList();
                    ApplicationAuditManager audit = new ApplicationAuditManager();
                    foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
                    {

                        document = item.Tag as SlimDocument;
                        // Single quotes in the ID are doubled so the value stays inside the quoted
                        // SQL literal.
                        string document_id = (Convert.ToString(document.ID, CultureInfo.CurrentUICulture) ?? string.Empty).Replace("'", "''");
                        // Rows are not deleted; Visible is set to Convert.ToInt32(false), which is
                        // 0.
                        CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format(CultureInfo.CurrentUICulture, "UPDATE __Document SET Visible = {1} WHERE ID = '{0}'", document_id, Convert.ToInt32(false)));

                        audit.Add(new ApplicationAudit(0, DMSAction.Delete, DMSEntityType.Document, string.Format(CultureInfo.CurrentUICulture, "Document {0} Removed", document.ID), ResultType.Success, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, General.NoneInBytes(), document.ID));
                        item.BackColor = Color.Green;
                        // Items are only collected here and removed in the next loop, because
                        // removing them from the list would change SelectedItems while it is being
                        // enumerated.
                        itemsToRemove.Add(item);
                    }

                    KryptonNavigator navigator = FindNavigator(listview);
                    foreach (object _item in itemsToRemove)
                    {
                        System.Windows.Forms.ListViewItem item = (System.Windows.Forms.ListViewItem)_item;
                        try
                        {
                            document = item.Tag as SlimDocument;
                            listview.Items.Remove(item);

                            // Viewer pages are named __cnt_pag_ plus the document ID; a matching
                            // open page is closed along with the list item.
                            KryptonPage page = navigator.Pages["__cnt_pag_" + document.ID];
                            if (page != null)
                                navigator.Pages.Remove(page);

                        }
                        catch
                        {
                        }
                    }
                    ((StatusStrip)listview.Parent.Controls["_sts_status"]).Items["_tsl_count"].Text = "Number of Records : " + listview.Items.Count.ToString();

                    // When the navigator has no pages left, the form that hosts it is closed.
                    if (navigator.Pages.Count <= 0)
                        navigator.FindForm().Close();
                    _status.Close();
                    if (Globus.ShowMessage("FSH13"))
                        DMSMessage.ShowMessage("Document(s) deleted", "FSH13", "Document(s) Deleted", MessageResponseType.Conditional, true);
                }
            }
            catch { }
            Globus.CloseStatus(_status);
        }
        /// <summary>
        /// Collects the selected documents' files into a mail form. Attachments are added only when
        /// exactly one file was collected.
        /// </summary>
        private void Cabinet_Document_Mail(object sender, EventArgs e)
        {
            Collection<Mail.FileHelper> files = new Collection<Mail.FileHelper>();
            Collection<Mail.FileHelper> attachments = new Collection<Mail.FileHelper>();
            System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
            SlimDocument document = null;
            foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
            {
                document = item.Tag as SlimDocument;
                if (document != null)
                    files.Add(new Mail.FileHelper(document.Path, item.Text, document.Type));
            }

            if (files.Count > 0)
            {
                if (files.Count == 1)
                {
                    // document here is the last SlimDocument read in the loop. Its attachment
                    // files are expected under IndexedPath, then the cabinet name, then the
                    // attachment ID.
                    ICabinet cabinet = new CabinetManager().Get(document.CabinetID);
                    IDocument odt_document;
                    bool hasAttachments = DocumentHasAttachments(document.ID, out odt_document);
                    if (hasAttachments)
                    {
                        foreach (IAttachment attachment in odt_document.Attachments)
                        {
                            string path = CoreSingletonManager.CoreGlobals.Paths.IndexedPath + "\\" + cabinet.Name + "\\" + attachment.ID;
                            attachments.Add(new Mail.FileHelper(path, attachment.OriginalFilename, attachment.Type));
                        }
                    }
                }
                Mail.Mail mail;
                // A single file is sent with its attachment list, while several files use the
                // list-only constructor.
                if (files.Count == 1)
                    mail = new Mail.Mail(files[0],attachments);
                else
                    mail = new Mail.Mail(files);

                mail.StartPosition = FormStartPosition.CenterScreen;
                mail.ShowDialog();
            }
        }
        /// <summary>
        /// Opens one Reminder form for all selected items, as an MDI child of the list form's
        /// parent.
        /// </summary>
        private void Cabinet_Document_Reminder(object sender, EventArgs e)
        {
            try
            {
                Collection<System.Windows.Forms.ListViewItem> list = new Collection<System.Windows.Forms.ListViewItem>();
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
                    list.Add(item);
                SlimDocument document = (SlimDocument)listview.SelectedItems[0].Tag;
                System.Windows.Forms.Form parent = listview.FindForm();
                Reminder reminder = new Reminder(list) { MdiParent = parent.MdiParent, StartPosition = FormStartPosition.CenterScreen };
                reminder.Show();
            }
            catch { }
        }

        /// <summary>
        /// Opens a blank new Set form whatever the selection, as an MDI child of the list form's
        /// parent.
        /// </summary>
        private void Cabinet_Document_Set(object sender, EventArgs e)
        {
            try
            {
                Set set = new Set(Set.SetFor.NewSet);
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                System.Windows.Forms.Form parent = listview.FindForm();
                set.MdiParent = parent.MdiParent;
                set.StartPosition = FormStartPosition.CenterScreen;
                set.Show();
            }
            catch { }
        }

        private void Cabinet_Document_Refresh(object sender, EventArgs e)
        {
            try
            {
                // RefreshButtonClicked is raised only when subscribed; this handler refreshes nothing on its own.
                if (RefreshButtonClicked != null)
                    RefreshButtonClicked(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Opens one application-log viewer per selected document, then cascades all MDI children
        /// of the parent.
        /// </summary>
        private void Cabinet_Document_History(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
            if (listview.SelectedItems == null) return;
            if (listview.SelectedItems.Count <= 0) return;
            System.Windows.Forms.Form owner = listview.FindForm();
            System.Windows.Forms.Form parent = owner.MdiParent;
            SlimDocument document;
            LogViewer logViewer;

            foreach (System.Windows.Forms.ListViewItem item in listview.SelectedItems)
            {
                document = (SlimDocument)item.Tag;
                logViewer = new LogViewer(LogViewer.LogType.Application, document.ID) { MdiParent = parent, StartPosition = FormStartPosition.CenterScreen };
                logViewer.Show();
            }
            parent.LayoutMdi(MdiLayout.Cascade);
        }
        /// <summary>
        /// The cabinet searched is the one stored in the list view's Tag.
        /// </summary>
        private void Cabinet_Document_Search(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.ListView listview = (System.Windows.Forms.ListView)((ToolStripItem)sender).Tag;
                ICabinet cabinet = listview.Tag as ICabinet;
                Globus.LaunchSearch(listview.FindForm().MdiParent, cabinet);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Saves the content of a viewer page. The toolstrip's Tag is either a Bigview image or a
        /// rich text box whose own Tag holds the file path. Any exception shows an error message
        /// box.
        /// </summary>
        private void Viewer_Document_Save(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem _sender = (ToolStripItem)sender;
                Bigview _bigview = _sender.GetCurrentParent().Tag as Bigview;
                KryptonRichTextBox _textbox = _sender.GetCurrentParent().Tag as KryptonRichTextBox;
                if (_bigview != null)
                    _bigview.SaveImageFile();
                if (_textbox != null)
                    _textbox.SaveFile(_textbox.Tag.ToString());

                KryptonPageEx _page = FindPage(_sender.GetCurrentParent());
                System.Windows.Forms.Panel _panel = _page.UpdatePanel;

                // With horizontal viewing on, each cabinet field's value is read from the detail
                // panel control named __cnt_ plus the field name. The values are written into the
                // list item and to the record matched by __DMSID.
                if (Globus.GetUserConfiguration<bool>(UserSettingTitles.EnableHorizontalViewing))
                {
                    System.Windows.Forms.ListViewItem _item = (System.Windows.Forms.ListViewItem)_sender.Tag;
                    SlimDocument _document = _item.Tag as SlimDocument;
                    Collection<SearchParameter> _search = new Collection<SearchParameter>();
                    _search.Add(new SearchParameter(new System.Data.DataColumn("__DMSID"), _document.ID, ComparismType.Like));

                    Collection<DataParameter> _col = new Collection<DataParameter>();
                    ICabinet _cabinet = new CabinetManager().Get(_document.CabinetID, true);
                    int _tabPageNumber = 0;
                    foreach (Field _field in _cabinet.Fields)
                    {
                        _col.Add(new DataParameter(new System.Data.DataColumn(_field.Name), _panel.Controls[0].Controls["__cnt_" + _field.Name].Text));
                        // Sub-items are filled in field order from index 0, so the first field's
                        // value also replaces the item's own text.
                        _item.SubItems[_tabPageNumber].Text = _panel.Controls[0].Controls["__cnt_" + _field.Name].Text;
                        _tabPageNumber++;
                    }
                    _col.Add(new DataParameter(new System.Data.DataColumn("__DMSID"), _document.ID));
                    new CabinetDynamicManager().Edit(_cabinet.Name, _col, _search);
                }
                if (Globus.ShowMessage("FSH99"))
                    DMSMessage.ShowMessage("Document/Record has been successfully updated", "FSH99", "Record Updated", MessageResponseType.Conditional, true);
            }
            catch
            {
                MessageBox.Show("Document/Record could not be updated", "Record Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With horizontal viewing on, the button's tooltip text works as the toggle state for the
        /// details panel. With it off, the button opens the Edit dialog for the page's item.
        /// </summary>
        private void Viewer_Document_View_Details(object sender, EventArgs e)
        {
            ToolStripItem _sender = (ToolStripItem)sender;
            if (Globus.GetUserConfiguration<bool>(UserSettingTitles.EnableHorizontalViewing))
            {
                KryptonPageEx _page = ((KryptonPageEx)_sender.GetCurrentParent().Parent);
                KryptonSplitContainer _split = _page.SplitContainer;
                if (_sender.ToolTipText == "View Details")
                {
                    _split.Panel2Collapsed = false;
                    _split.Panel2MinSize = 200;
                    // The splitter is placed at 65% of the parent's width, for example 650 pixels
                    // when the parent is 1000 pixels wide.
                    _split.SplitterDistance = Convert.ToInt32((0.65) * _split.Parent.Width);
                    _sender.ToolTipText = "Hide Details";
                }
                else
                {
                    _split.Panel2Collapsed = true;
                    _split.Panel2MinSize = 0;
                    _sender.ToolTipText = "View Details";
                }
            }
            else
            {
                System.Windows.Forms.ListViewItem _item = (System.Windows.Forms.ListViewItem)_sender.Tag;
                SlimDocument _document = _item.Tag as SlimDocument;
                ICabinet _cabinet = new CabinetManager().Get(_document.CabinetID, true);
                Edit _edit = new Edit(_cabinet, _item);
                _edit.ShowDialog();
            }
        }
    }
}

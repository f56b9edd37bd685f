/*
 * Backs the document workspace's batch of opened files and their annotations. Opening a tree node
 * resolves its path, either from the node's tag or from an intray record's folder and document id,
 * and shows the file in the viewer that matches its type. It then adds or inserts one entry at the
 * same index in each of four parallel lists: the placeholder paths, the thumbnails, the annotation
 * layers and the batch nodes. `_current_frame` and `_insert_image_mode` decide whether entries go
 * at the end or at the selected position. Removal drops the same index from all four lists, and
 * saving writes the viewer image and its layer back into the TIFF file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using System.Collections.ObjectModel;

using DMS.Components.Toolkit;
using DMS.Imaging;
using DMS.Imaging.Extenders;
using DMS.Imaging.Util;
using DMS.Shared;
using DMS.Core;
using DMS.Components;
using DMS.Pdf.Viewing;

namespace DMS.Forms
{
    public partial class Workspace :
        KryptonForm, ISeachForm, ISearchResultForm,
        IDocumentViewerForm, ISettingModifier, IWorkspaceForm,
        IScanWindow, IWorkspace, IWatchWindow
    {
        #region Private Fields

        #region Controls

        /// <summary>
        /// Holds the form's fields; it starts empty and keeps its identity for the form's lifetime.
        /// </summary>
        private Collection<IField> _fields    = new Collection<IField>();

        #endregion

        /// <summary>
        /// Path of the file most recently resolved by OpenFile; it is empty when the node path
        /// could not be resolved.
        /// </summary>
        private string _current_file;
        private DMSStatusEventHandler _status_changed;
        private CabinetManagementEventHandler _cabinet_created;
        private string CurrentFile
        {
            get { return _current_file; }
            set { _current_file = value; }
        }

        /// <summary>
        /// Index of the selected page in the batch, or -1 when none is selected. It indexes the
        /// thumbnails, placeholder paths, batch nodes and annotation layers together.
        /// </summary>
        private int _current_frame = -1;

        private AnnotationDefaults _defaultAnnotations  = new AnnotationDefaults();
        private TemporaryImageCollection _tempImages    = new TemporaryImageCollection();

        #region private bools

        /// <summary>
        /// Flags that hold the form's mode between calls. The insert-mode flag switches every Open
        /// method from appending to inserting at `_current_frame`.
        /// </summary>
        private bool _pending_save      = false;
        private bool _add_to_batch      = false;
        private bool _is_scanning       = false;
        private bool _insert_image_mode = false;
        private bool _image_modified    = false;
        private bool _start_scanning    = false;
        private bool _hide_detail_panel = false;
        private bool _clear_batch       = false;
        private bool _reset_thumbnail_indexes = false;

        #endregion

        /// <summary>
        /// Null until assigned; the ribbon parent is looked up in RegisterPageMenus.
        /// </summary>
        private DeviceManager _device_manager   = null;
        
        private IMDIWithRibbon _mdi             = null;

        #endregion

        #region Constructor

        public Workspace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor first so the designer controls exist before the scan
        /// menu item is touched.
        /// </summary>
        public Workspace(bool start_scanning, bool showUI)
            :this()
        {
            // Only recorded here; the scan is not started by the constructor.
            _start_scanning = start_scanning;
            // This check state is later negated and passed to Acquire when an image is inserted
            // from the scanner.
            _mnu_advance_scan.Checked = showUI;
        }

        #endregion

        #region Private Methods

        #region Setup

        private bool SetupMenus()
        {
            // Scanner client editions get no share or forward buttons. The return value reports
            // whether they were hidden.
            if (ProductSettings.ProductType == ProductType.ScannerClient ||
                ProductSettings.ProductType == ProductType.ScannerClientPro)
            {
                _tsb_share.Visible   = false;
                _tsb_forward.Visible = false;
                return true;
            }
            return false;
        }

        private void FreeScanResources()
        {
            // Resets paths before clearing the flags, so a later open appends to the batch rather
            // than inserting at `_current_frame`.
            SetPaths();
            _is_scanning = false;
            _insert_image_mode = false;
        }
       
        private void RegisterEvents()
        {
            //Atalasoft Events

            _anv_viewer.SetInputKeys(new System.Windows.Forms.Keys[] { Keys.Left, Keys.Right, Keys.Up, Keys.Down });
            // The annotation viewer, the file watcher, the scan-notification event and all three
            // tray tree views get their handlers wired here. The three tree views share a single
            // AfterSelect handler.
            _anv_viewer.Click                       += new EventHandler(_anv_viewer_Click);
            _anv_viewer.AnnotationCreated           += new Atalasoft.Annotate.AnnotationEventHandler(_anv_viewer_AnnotationCreated);
            _anv_viewer.KeyDown                     += new KeyEventHandler(_anv_viewer_KeyDown);
            _anv_viewer.MouseWheel                  += new MouseEventHandler(_anv_viewer_MouseWheel);

            _anv_viewer.AnnotationResized           += new Atalasoft.Annotate.AnnotationEventHandler(_anv_viewer_AnnotationResized);
            _anv_viewer.AnnotationRotated           += new Atalasoft.Annotate.AnnotationEventHandler(_anv_viewer_AnnotationRotated);
            _anv_viewer.AnnotationMoved             += new Atalasoft.Annotate.AnnotationEventHandler(_anv_viewer_AnnotationMoved);
            // The watcher is created only when none exists, so an existing instance keeps its path
            // settings.
            if (_watcher == null) _watcher = new FileSystemWatcher();
            _watcher.Changed                        += new FileSystemEventHandler(_watcher_Changed);
            _watcher.Deleted                        += new FileSystemEventHandler(_watcher_Deleted);
            _watcher.Created                        += new FileSystemEventHandler(_watcher_Created);
            _watcher.Renamed                        += new RenamedEventHandler(_watcher_Renamed);
            _watcher.Error                          += new ErrorEventHandler(_watcher_Error);
            // Setting SynchronizingObject to the form makes the watcher raise its events on the UI
            // thread, so the handlers can touch controls directly.
            _watcher.SynchronizingObject            = this;

            NotifyScanFileProcessed                 += new NotifyScanFileProcessedEventHandler(Workspace_NotifyScanFileProcessed);
            _tvw_forwarded.AfterSelect              += new TreeViewEventHandler(_tvw_treeview_AfterSelect);
            _tvw_intray.AfterSelect                 += new TreeViewEventHandler(_tvw_treeview_AfterSelect);
            _tvw_shared.AfterSelect                 += new TreeViewEventHandler(_tvw_treeview_AfterSelect);
            CabinetCreated                          += new CabinetManagementEventHandler(Workspace_CabinetCreated);
        }
 
        private void RegisterPageMenus()
        {
            // Picks the page to style: the selected page, else the first page, else a new page
            // built around the annotation viewer and its toolbar.
            KryptonPageEx workspace_page = _wsc_display.SelectedPage as KryptonPageEx;
            if (workspace_page == null && _wsc_display.Pages.Count > 0)
                workspace_page = _wsc_display.Pages[0] as KryptonPageEx;
            if (workspace_page == null)
                workspace_page = new KryptonPageEx(_anv_viewer, _tsb_annotations, null, null, PageType.DocumentPanel);

            // Need to get a reference to the MDI form.
            _mdi = this.MdiParent as IMDIWithRibbon;

            // Now send 'workspace_page' to get the manual styling applied.
            if (_mdi != null)
                _mdi.RegisterWindowMenus(workspace_page);
        }

        #endregion

        #region File Open

        private void OpenFile(TreeNode node)
        {
            // Flow: resolve the path and extension, open the file in the matching viewer (which
            // adds its placeholder, thumbnail and layer), mark any intray record viewed, add the
            // node to the batch, then update the page count.
            string nodepath_extension = "";
            if (_insert_image_mode)
            {
                // The initial -1 plus an insert-before offset of 0 gives -1, so insert mode clamps
                // it to 0 to keep the list inserts in range.
                if (_current_frame < 0)
                    _current_frame = 0;
            }
            this.CurrentFile = GetNodePath(node, out nodepath_extension);

            //Choose opening medium
            SupportedFileTypeCategory file_type = new SupportedFileTypeCategory();
            // The extension, not the file content, chooses the viewer. Anything the file-type
            // check rejects goes to the blank-image path.
            if (DMSFileType.IsCompatibleType(nodepath_extension, out file_type))
            {
                switch (file_type)
                {
                    case SupportedFileTypeCategory.PdfDocuments:
                        OpenPdf(this.CurrentFile, true);
                        break;
                    case SupportedFileTypeCategory.ImageDocuments:
                        OpenImage(this.CurrentFile, true);
                        break;
                    case SupportedFileTypeCategory.TextDocuments:
                        OpenText(this.CurrentFile, true);
                        break;
                    case SupportedFileTypeCategory.MediaDocuments:
                        OpenMedia(this.CurrentFile, true);
                        break;
                    case SupportedFileTypeCategory.WebPage:
                        OpenWeb(this.CurrentFile, true);
                        break;
                }
            }
            else
                OpenUnknown(this.CurrentFile, true);

            // Runs even when the file could not be resolved, because it relies only on the node's
            // tag.
            UpdateIntrayRecord(node);

            // The Open methods have already added the thumbnail at the same position, so selecting
            // index `_current_frame`, or the last item, finds the new page.
            InsertIntoBatch(node);
            SetNode(node, NodeSetType.BatchedItem);
            _lbl_count.Text = "Total Pages  :    " + _placeholder_paths.Count.ToString();
        }

        private void InsertIntoBatch(TreeNode node)
        {
            // Clears the selection first so that only the newly added thumbnail ends up selected.
            _tnv_thumbnail.ClearSelection();

            if (_insert_image_mode)
            {
                _batch_nodes.Insert(_current_frame, node);
                _tnv_thumbnail.Items[_current_frame].Selected = true;
                // In insert mode the status shows the 1-based inserted position. For example,
                // `_current_frame` 3 with 5 thumbnails reads "Page 4 of 5".
                this.SetStatus(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Page {0} of {1}", _current_frame + 1, _tnv_thumbnail.Items.Count));
            }
            else
            {
                _batch_nodes.Add(node);
                _tnv_thumbnail.Items[_tnv_thumbnail.Items.Count - 1].Selected = true;
                // When appending, the new page is always the last one, so both numbers are the
                // thumbnail count.
                this.SetStatus(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Page {0} of {1}", _tnv_thumbnail.Items.Count, _tnv_thumbnail.Items.Count));
            }

        }

        private static void UpdateIntrayRecord(TreeNode node)
        {
            // Only nodes whose tag is an intray record are updated. Nodes tagged with a plain path
            // string are skipped.
            IIntray intray = node.Tag as IIntray;
            if (intray != null)
            {
                intray.IsViewed = true;
                // Sets the viewed flag on the record and passes it to the manager's Edit by
                // reference.
                new IntrayManager().Edit(ref intray);
            }
        }

        private void OpenImage(string filename, bool addorinsert)
        {
            // The zoom mode is set before the empty check and again after opening, so the newly
            // loaded image is shown with the current zoom.
            _anv_viewer.SetZoomMode(_zoom_mode);

            if (filename == string.Empty) return;

            // Clears the previous image so that only frame 0 of the new file is shown.
            _anv_viewer.Image = null;
            _anv_viewer.Images.Clear();

            _anv_viewer.Open(filename, 0);

            _anv_viewer.BringToFront();

            if (addorinsert)
            {
                // Here the layer is added before the lists, but all of them use the same
                // `_current_frame` or append, so the indexes still line up.
                AddAnnotationLayer(_insert_image_mode);

                if (_insert_image_mode)
                {
                    // Image files use their own path as the thumbnail source. Every other type
                    // uses a shared placeholder image, matching GetPathPlaceHolder.
                    _placeholder_paths.Insert(_current_frame, filename);
                    _tnv_thumbnail.Items.Insert(_current_frame, filename, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(filename);
                    _tnv_thumbnail.Items.Add(filename, 0, "");
                }
            }
            

            _anv_viewer.SetZoomMode(_zoom_mode);
        }

        private void OpenPdf(string filename, bool addorinsert)
        {
            // PDF, text, media, web and unknown files follow one pattern: show the file in its
            // viewer, then add the type's placeholder path, thumbnail and annotation layer at the
            // same index.
            if (filename == string.Empty) return;

            _pdf_viewer.LoadFile(filename);
            _pdf_viewer.BringToFront();

            if (addorinsert)
            {
                if (_insert_image_mode)
                {
                    _placeholder_paths.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF);
                    _tnv_thumbnail.Items.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF);
                    _tnv_thumbnail.Items.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF, 0, "");
                }
                AddAnnotationLayer(_insert_image_mode);
            }
        }

        private void OpenText(string filename, bool addorinsert)
        {
            if (filename == string.Empty) return;

            // The extension check is case-insensitive. Only `.rtf` is loaded as rich text; every
            // other text file is read whole as plain text.
            if (filename.ToLowerInvariant().EndsWith(".rtf"))
                _txt_viewer.LoadFile(filename);
            else
            { 
                using (StreamReader reader = new StreamReader(filename))
                {
                    _txt_viewer.Text = reader.ReadToEnd();
                    reader.Close();
                }
            }
            _txt_viewer.BringToFront();

            if (addorinsert)
            {
                if (_insert_image_mode)
                {
                    _placeholder_paths.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderTXT);
                    _tnv_thumbnail.Items.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderTXT, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderTXT);
                    _tnv_thumbnail.Items.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderTXT, 0, "");
                }

                AddAnnotationLayer(_insert_image_mode);
            }
        }

        private void OpenMedia(string filename, bool addorinsert)
        {
            if (filename == string.Empty) return;

            // Stops playback right after the URL is set, so the media is loaded but does not play
            // until the user starts it.
            _wmp_viewer.URL = filename;

            _wmp_viewer.Ctlcontrols.stop();

            _wmp_viewer.BringToFront();
            
            using (StreamReader reader = new StreamReader(filename))
            {
                _txt_viewer.Text = reader.ReadToEnd();

                reader.Close();
            }

            if (addorinsert)
            {
                if (_insert_image_mode)
                {
                    _placeholder_paths.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderWMP);
                    _tnv_thumbnail.Items.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderWMP, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderWMP);
                    _tnv_thumbnail.Items.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderWMP, 0, "");
                }

                AddAnnotationLayer(_insert_image_mode);
            }
        }

        private void OpenWeb(string filename, bool addorinsert)
        {
            if (filename == string.Empty) return;

            _web_viewer.Navigate(filename);

            _web_viewer.BringToFront();

            if (addorinsert)
            {
                if (_insert_image_mode)
                {
                    _placeholder_paths.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderWEB);
                    _tnv_thumbnail.Items.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderWEB, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderWEB);
                    _tnv_thumbnail.Items.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderWEB, 0, "");
                }

                AddAnnotationLayer(_insert_image_mode);
            }
        }

        /// <summary>
        /// Creates a blank image for display in the workspace
        /// </summary>
        /// <param name="filename">Name of the unknown file being processed ( not the filename for the image being created ).</param>
        private void OpenUnknown(string filename, bool addorinsert)
        {
            // The unknown-type path only clears the annotation viewer's image. The file itself is
            // not read.
            if (filename == string.Empty) return;

            _anv_viewer.Image = null;
            
            _anv_viewer.BringToFront();

            if (addorinsert)
            {
                if (_insert_image_mode)
                {
                    _placeholder_paths.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderUNK);
                    _tnv_thumbnail.Items.Insert(_current_frame, CoreSingletonManager.CoreGlobals.Paths.PlaceholderUNK, -1, "", "");
                }
                else
                {
                    _placeholder_paths.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderUNK);
                    _tnv_thumbnail.Items.Add(CoreSingletonManager.CoreGlobals.Paths.PlaceholderUNK, 0, "");
                }

                AddAnnotationLayer(_insert_image_mode);
            }
        }

        private void ReadNodeData(IIntray intray, bool intraypath)
        {
            try
            {
                // Without an intray path every detail label reads "N/A". Otherwise the sender name
                // comes from the user table by the record's FromID.
                _lbl_date.Text       = !intraypath ? "N/A" : intray.Stamp.ToLongDateString();
                _lbl_from.Text       = !intraypath ? "N/A" : ((IUser)_user_hash[intray.FromID]).Username;
                _lbl_priority.Text   = !intraypath ? "N/A" : intray.Priority;
                _lbl_attributes.Text = !intraypath ? "N/A" : intray.Attribute;

                // The title follows whichever tray view was clicked last. It is unchanged when
                // none of the three matches.
                if (_last_clicked_treeview == _tvw_intray)          _lbl_title.Text = "Intray Items";
                else if (_last_clicked_treeview == _tvw_forwarded)  _lbl_title.Text = "Forwarded Items";
                else if (_last_clicked_treeview == _tvw_shared)     _lbl_title.Text = "Shared Items";
            }
            catch (Exception ex)
            {
                // A failed lookup, such as a missing user id, is logged and leaves the labels that
                // were already set.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Handles image insertion inside the batch
        /// </summary>
        /// <param name="beforeorafter">Add after (1) or before (0) the selected item</param>
        private void InserImage(int beforeorafter)
        {
            // beforeorafter is 0 or 1 and is added to the selected index. With page 2 selected,
            // "after" makes `_current_frame` 3, so the new page lands at index 3 and the old page
            // 3 shifts to 4.
            _insert_image_mode = true;
            _current_frame += beforeorafter;

            try
            {
                DialogResult result;
                //Insert Image From Source or File
                if (ProductSettings.EnableInsertFromScannerInViewer)
                {
                    // With scanner insertion enabled, the three buttons map to Yes for the
                    // scanner, No for a file and Cancel.
                    result = DMSMessage.ShowMessage(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Insert File {0} Currently Selected Image.\nSelect Image Source", (beforeorafter == 0 ? "Before" : "After")), ProductSettings.ProductName, "Insert Image", MessageResponseType.YesNoCancel, false, "Scanner", "File", "Cancel", "");
                    if (result == DialogResult.Yes)
                    {
                        Acquire(!_mnu_advance_scan.Checked);
                        // Returning here skips the reset at the end, so `_insert_image_mode` stays
                        // true after an acquire.
                        return;
                    }
                    if (result == DialogResult.No)
                        InsertFromFile();
                }
                else
                {
                    // Without scanner insertion, Yes means insert from a file and No cancels.
                    result = DMSMessage.ShowMessage(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Insert File {0} Currently Selected Image.\nSelect Image Source", (beforeorafter == 0 ? "Before" : "After")), ProductSettings.ProductName, "Insert Image", MessageResponseType.YesNo, false, "File", "Cancel", "", "");
                    if (result == DialogResult.Yes)
                    {
                        InsertFromFile();
                    }
                }
            }
            catch { }

            // Reached after a file insert, a cancel or a swallowed exception, so the next open
            // appends again.
            _insert_image_mode = false;
        }

        private void InsertFromFile()
        {
            // Each chosen path is wrapped in a node whose tag is the path string, so GetNodePath
            // treats it as a plain file path.
            string[] image_paths = this.GetFilePaths();
            foreach (string image_path in image_paths)
            {
                TreeNode node = new TreeNode();
                node.Tag = image_path;
                this.OpenFile(node);
                // Advancing after each file keeps the chosen order. Files A and B inserted at
                // frame 3 end up at indexes 3 and 4.
                _current_frame++;
            }
        }

        private void AddAnnotationLayer(bool insertmode)
        {
            // Every batch entry gets its own layer, hidden when created, so the layer index
            // matches the thumbnail index.
            Atalasoft.Annotate.UI.LayerAnnotation layer = new Atalasoft.Annotate.UI.LayerAnnotation();
            layer.Visible = false;
            if (insertmode)
                _anv_viewer.Annotations.Layers.Insert(_current_frame, layer);
            else
                _anv_viewer.Annotations.Layers.Add(layer);
        }
 
        #endregion

        #region Batching

        private void ProcessBatchNode()
        {
            try
            {
                // Does nothing until a tray view has been clicked. Any exception, such as a null
                // selected node, is swallowed.
                if (_last_clicked_treeview == null)
                    return;
                // The root node is not a document, so the selection moves to the next sibling
                // without processing it.
                if (_last_clicked_treeview.SelectedNode.Tag.ToString() == "ROOTNODE")
                    _last_clicked_treeview.SelectedNode = _last_clicked_treeview.SelectedNode.NextNode;
                else
                    _last_clicked_treeview.SelectedNode = ProcessBatchNode(_last_clicked_treeview.SelectedNode);
            }
            catch { }
        }

        private TreeNode ProcessBatchNode(TreeNode node)
        {
            // Works as a toggle. A node that is not in the batch is opened and added, and the node
            // after it is returned. A node already in the batch is removed and returned itself, so
            // the tree selection stays put.
            SelectBatchScanPage();

            TreeNode next_node = null;
            if (!_batch_nodes.Contains(node))
            {
                //Open The File
                OpenFile(node);

                //Immediately Consume The Node
                try
                {
                    // NextNode is null for the last sibling, so the selection ends up with no node
                    // after the final item.
                    next_node = node.NextNode;
                }
                catch { }
            }
            else
            {
                RemoveBatchNode(node);
                next_node = node;
                SelectThumbnail();
            }

            return next_node;
        }
        
        private void RemoveBatchNode(TreeNode node)
        {
            // The four lists are removed at the same index to keep them parallel. Removing from
            // only some of them would misalign every later page.
            int index = _batch_nodes.IndexOf(node);
            if (index > -1)
            {
                try
                {
                    _batch_nodes.RemoveAt(index);
                    _placeholder_paths.RemoveAt(index);
                    _tnv_thumbnail.Items.RemoveAt(index);
                    _anv_viewer.Annotations.Layers.RemoveAt(index);
                    _anv_viewer.Image = null;

                    // After a removal the same index points to the next page. If the removed page
                    // was last, it steps back one: removing index 2 of 3 leaves 2 pages and
                    // selects index 1.
                    if (index > (_tnv_thumbnail.Items.Count - 1))
                        index--;

                    if (index > (_tnv_thumbnail.Items.Count - 1))
                        return;

                    _current_frame = index;
                    _tnv_thumbnail.Items[index].Selected = true;
                    this.ShowCurrentPage();
                }
                catch { }
            }
            // With no thumbnails left, the viewer's images are cleared as well.
            if (!(_tnv_thumbnail.Items.Count > 0))
            {
                _anv_viewer.Images.Clear();
                _anv_viewer.BringToFront();
            }
            // The node is marked unbatched even when it was not found in the batch.
            SetNode(node, NodeSetType.UnBatchedItem);
            SetStatus(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Page {0} of {1}", _current_frame + 1, _tnv_thumbnail.Items.Count));
            _lbl_count.Text = "Total Pages  :    " + _placeholder_paths.Count.ToString();
        }

        #endregion

        #region Navigation

        private string GetNodePath(TreeNode node)
        {
            string path_extension = "";
            return GetNodePath(node, out path_extension);
        }

        /// <summary>
        /// An intray node's path is built from the folder for its tray type plus its document id.
        /// The extension comes from the record's DocumentType, not from the file name.
        /// </summary>
        private string GetNodePath(TreeNode node, out string extention)
        {
            try
            {
                bool _is_intray_path = false;
                Intray intray = IsNodeIntrayPath(node, ref _is_intray_path);
                if (!_is_intray_path)
                {
                    // A plain node's tag string is the full path, and the extension is taken from
                    // it.
                    extention = Path.GetExtension(node.Tag.ToString());
                    return node.Tag.ToString();
                }

                string folder_system = "";
                string filename = intray.DocumentID;
                // Forwarded and shared items use shared folders. Intray items live in a folder
                // named after the current user under the intray path. Any other tray type leaves
                // the folder empty, so the result is just the document id.
                if (intray.Type == TrayType.Forward)
                    folder_system = CoreSingletonManager.CoreGlobals.Paths.ForwardedPath;
                else
                    if (intray.Type == TrayType.Intray)
                        folder_system = Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IntrayPath, CoreSingletonManager.CoreGlobals.Current_User.Username);
                    else
                        if (intray.Type == TrayType.Shared)
                            folder_system = CoreSingletonManager.CoreGlobals.Paths.SharedPath;

                extention = intray.DocumentType;
                return Path.Combine(folder_system, filename);

            }
            catch { }

            // Any failure, such as a null tag, yields an empty path and extension. The Open
            // methods return early on an empty path.
            extention = "";
            return "";
        }

        private Intray IsNodeIntrayPath(TreeNode node, ref bool _is_intray_path)
        {
            Intray intray = null;

            // The ref flag is only ever set to true here, so the caller must pass it in as false.
            intray = node.Tag as Intray;
                if (intray != null)
                    _is_intray_path = true;

            return intray;
        }

        private bool IsNodeIntrayPath(TreeNode node)
        {
            Intray intray = null;

            intray = node.Tag as Intray;
            if (intray != null)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the thumbnail source for a file. An image uses its own path; every other
        /// supported type uses its placeholder; an unsupported or unrecognised extension uses the
        /// unknown placeholder.
        /// </summary>
        private string GetPathPlaceHolder(string filename, string extension)
        {
            SupportedFileTypeCategory file_type = SupportedFileTypeCategory.NotSupported;
            if (DMSFileType.IsCompatibleType(extension, out file_type))
            {
                switch (file_type)
                {
                    case SupportedFileTypeCategory.PdfDocuments:
                        return CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF;

                    case SupportedFileTypeCategory.TextDocuments:
                        return CoreSingletonManager.CoreGlobals.Paths.PlaceholderTXT;

                    case SupportedFileTypeCategory.MediaDocuments:
                        return CoreSingletonManager.CoreGlobals.Paths.PlaceholderWMP;

                    case SupportedFileTypeCategory.WebPage:
                        return CoreSingletonManager.CoreGlobals.Paths.PlaceholderWEB;

                    case SupportedFileTypeCategory.ImageDocuments:
                        return filename;
                }
            }

            return CoreSingletonManager.CoreGlobals.Paths.PlaceholderUNK;
        }

        #endregion

        #region Helper routines

        /// <summary>
        /// Saves the current thumbnail and its corresponding annotation layer to its file
        /// </summary>
        private void SaveCurrentLayer()
        {
            // Resolves the target file through the batch node at the selected page.
            // `_current_frame` must be a valid index.
            SaveCurrentLayer(_current_frame, GetNodePath((TreeNode)_batch_nodes[_current_frame]));
        }

        /// <summary>
        /// Saves the specific thumbnail and its corresponding annotation layer to its file
        /// </summary>
        private void SaveCurrentLayer(int index)
        {
            // The pixels still come from the viewer's current image, so the index should be the
            // page being shown.
            SaveCurrentLayer(index, GetNodePath((TreeNode)_batch_nodes[index]));
        }

        /// <summary>
        /// Saves the specific thumbnail and its corresponding annotation layer to the specified file
        /// </summary>
        /// <param name="index">Thumbnail frame index</param>
        /// <param name="filename">Path to the file to be saved</param>
        private void SaveCurrentLayer(int index, string filename)
        {
            try
            {
                // Only frame 0 of the file is replaced with the viewer's image. The annotations
                // are then written in a second pass, which reopens the saved file.
                ManageableTiff image = new ManageableTiff(filename);
                image.ReplaceFrame(0, _anv_viewer.Images.Current);
                image.Save(filename);
                image.Dispose();
                _image_modified = false;

                SaveAnnotationToFile(index, filename);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers cannot tell whether the save
                // succeeded.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Saves the current annotation layer as XMP tags
        /// </summary>
        /// <param name="filename">Filename containing the source annotation layer</param>
        private void SaveAnnotationToFile(int index, string filename)
        {
            try
            {
                // Serialises the layer at the given index to XMP and stores it in frame 0's XML
                // packet tag, replacing any existing packet.
                ManageableTiff image  = new ManageableTiff(filename);

                byte[] xmp = _anv_viewer.Annotations.Save(_anv_viewer.Annotations.Layers[index], new Atalasoft.Annotate.Formatters.XmpFormatter());
                image.ReplaceTiffTag(0, new Atalasoft.Imaging.Metadata.TiffTag(Atalasoft.Imaging.Metadata.TiffTagID.XMLPacket, xmp, Atalasoft.Imaging.Metadata.TiffTagDataType.Byte));

                image.Save(filename);
                image.Dispose();
                _image_modified = false;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Clears all locks on the selected thumbnail
        /// </summary>
        private bool CleanupAnnotationViewer()
        {
            // Empties the viewer's images, both undo histories and all annotation layers. After
            // this, any layer lookup by page index fails until the layers are rebuilt. It always
            // returns true.
            _anv_viewer.Images.Clear();
            _anv_viewer.Undos.Clear();
            _anv_viewer.Annotations.UndoManager.Clear();
            _anv_viewer.Annotations.Layers.Clear();
            return true;
        }

        private void LoadFileAnnotations(Atalasoft.Imaging.WinControls.Thumbnail thumbnail)
        {
            // Returns when there is no thumbnail or no file path. Only TIFF files are searched for
            // annotations.
            if (thumbnail == null || thumbnail.FilePath == null) return;

            bool annotation_foudn = false;
            using (FileStream fs = new FileStream(thumbnail.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                if (Atalasoft.Imaging.Codec.RegisteredDecoders.GetDecoder(fs) is Atalasoft.Imaging.Codec.TiffDecoder)
                {
                    // The annotations go into the layer at `_current_frame`, so the thumbnail
                    // passed in must be the selected page.
                    Atalasoft.Annotate.UI.LayerAnnotation layer = _anv_viewer.Annotations.Layers[_current_frame];

                    try
                    {
                        // The stream is rewound before each read because decoder detection and the
                        // previous read have moved its position.
                        fs.Seek(0, SeekOrigin.Begin);

                        Atalasoft.Imaging.Metadata.TiffTag tag = Atalasoft.Imaging.Codec.TiffDecoder.GetTiffTag(32932, fs, (int)thumbnail.FrameIndex);
                        if (tag != null)
                        {
                            // Data in this tag is loaded as Wang annotations. Any XMP data found
                            // next is loaded into the same layer, so a file carrying both
                            // contributes both.
                            _anv_viewer.Annotations.Load((byte[])tag.Data, layer, Atalasoft.Annotate.AnnotationDataFormat.Wang);
                            annotation_foudn = true;
                        }

                        fs.Seek(0, SeekOrigin.Begin);
                        Atalasoft.Imaging.Metadata.XmpParser parser = new Atalasoft.Imaging.Metadata.XmpParser(); 
                        byte[] xmp = parser.BytesFromImage(fs, (int)thumbnail.FrameIndex);
                        if (xmp != null)
                        {
                            _anv_viewer.Annotations.Load(xmp, layer, Atalasoft.Annotate.AnnotationDataFormat.Xmp);
                            annotation_foudn = true;
                        }

                        // Gives every annotation loaded into the layer the annotation context
                        // menu.
                        SetContextMenu(layer);
                    }
                    catch { }
                }
            }

            // The thumbnail is processed only when annotations were found. The undo history is
            // cleared either way, so loading cannot be undone.
            if (annotation_foudn) ProcessThumbnail(_current_frame);
            _anv_viewer.Annotations.UndoManager.Clear();
        }

        private void SetContextMenu(Atalasoft.Annotate.UI.LayerAnnotation layer)
        {
            // Recurses into nested layers so that every leaf annotation, at any depth, gets the
            // context menu.
            foreach (Atalasoft.Annotate.UI.AnnotationUI annotation in layer.Items)
            {
                Atalasoft.Annotate.UI.LayerAnnotation innerLayer = annotation as Atalasoft.Annotate.UI.LayerAnnotation;
                if (innerLayer != null)
                    SetContextMenu(innerLayer);
                else
                    annotation.ContextMenuStrip = _ctm_annotation_context;
            }
        }

        #endregion

        #endregion

        #region IWorkspace Members

        /// <summary>
        /// The explicit accessors keep subscribers in `_status_changed`, so the class raises the
        /// event by invoking that field, which is null when nobody has subscribed.
        /// </summary>
        public event DMSStatusEventHandler StatusChanged
        {
            add { _status_changed += value; }
            remove { _status_changed -= value; }
        }

        /// <summary>
        /// Subscribers are stored in `_cabinet_created` in the same way. RegisterEvents subscribes
        /// the form itself.
        /// </summary>
        public event CabinetManagementEventHandler CabinetCreated
        {
            add { _cabinet_created += value; }
            remove { _cabinet_created -= value; }
        }

        #endregion
    }
}

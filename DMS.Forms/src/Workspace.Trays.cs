/*
 * Builds and maintains the tray tree views for intray, shared, forwarded and per-user folder
 * items, and moves their items into and out of a page batch that drives the thumbnail strip and
 * annotation viewer. The batch lives in several parallel structures: _batch_nodes,
 * _placeholder_paths, the thumbnail items and the annotation layers are appended together, so
 * position i in each refers to the same page, and _current_frame indexes all of them. Tree loaders
 * give every item node a Tag (a file path or an intray record) and every container node the Tag
 * "ROOTNODE", which selection code uses to tell the two apart. SetNode styles each node from its
 * batch state and file category. Delete, Clear and send paths drain the batch, remove files,
 * intray records and tree nodes, then reset the viewer and page counters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Globalization;
using System.IO;
using System.ComponentModel;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using DMS.Components;
using DMS.Components.Ribbon;
using DMS.Shared;
using DMS.Components.Workspace;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Forms.Helper;
using DMS.Imaging;
using DMS.Pdf.Viewing;

using Atalasoft.Annotate.UI;
using Atalasoft.Annotate;
using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Imaging.Codec;

namespace DMS.Forms
{
    public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow
    {

        #region COLLECTION RELATED

        
        /// <summary>
        /// Rebuilds the thumbnail at index from the file on disk with its annotation layer burned
        /// in. Every failure is swallowed, so a bad index or unreadable file leaves the old
        /// thumbnail unchanged.
        /// </summary>
        private void ProcessThumbnail(int index)
        {
            // A negative index such as the -1 that _current_frame holds after a clear means no
            // page is selected.
            if (index <= -1) return;
            try
            {
                LayerAnnotation layer = _anv_viewer.Annotations.Layers[index];
                // The layer is saved before the placeholder file at the same index is read,
                // keeping layer and image paired by position.
                SaveCurrentLayer(index);

                AtalaImage imageoriginal = new AtalaImage(_placeholder_paths[index].ToString());
                // Images below 24 bits, for example a 1-bit scan, are swapped for a 24bpp BGR copy
                // before burning; the source is disposed and the variable rebound so only one
                // image stays alive.
                if (imageoriginal.ColorDepth < 24)
                {
                    AtalaImage copy = imageoriginal.GetChangedPixelFormat(PixelFormat.Pixel24bppBgr);
                    imageoriginal.Dispose();
                    imageoriginal = copy;
                }
                // On success the image belongs to the thumbnail update and is not disposed here;
                // the catch below disposes it only when the burn or update fails.
                try
                {
                    Thumbnail thumbnail = _tnv_thumbnail.Items[index];
                    _anv_viewer.Burn(layer, imageoriginal);
                    _tnv_thumbnail.Items.Update(thumbnail, imageoriginal);                    
                }
                catch { imageoriginal.Dispose(); }                
            }
            catch { }
        }

        /// <summary>
        /// Asks for a single image file and returns its path, or an empty string when the dialog is
        /// cancelled.
        /// </summary>
        private string GetImageFilePath()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = false;
                dialog.Filter = "Images|*.jpg;*.png;*.tif;*.tiff;*.bmp;*.emf;*.wmf;*.gif";
                string path = "";
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    path = dialog.FileName;

                dialog.Dispose();
                return path;
            }
        }

        /// <summary>
        /// Lets the user pick any number of files of any type. The dialog result is not checked and
        /// no owner window is passed; the caller gets whatever FileNames holds once the dialog
        /// closes.
        /// </summary>
        private string[] GetFilePaths()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Filter = "All Files (*.*)|*.*";
                dialog.ShowDialog();
                return dialog.FileNames;
            }
        }

        /// <summary>
        /// Offers TIFF or PDF as the target type. Returns null on cancel, unlike GetImageFilePath's
        /// empty string, so callers test for null here.
        /// </summary>
        private string GetSaveFilename()
        {
            using (SaveFileDialog dlgSaveTiff = new SaveFileDialog())
            {
                dlgSaveTiff.Filter = "TIFF Images|*.tif|PDF Files|*.pdf";
                if (dlgSaveTiff.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) 
                    return dlgSaveTiff.FileName;
            }
            return null;
        }

        /// <summary>
        /// Switches the display to the first page tagged "DEFAULTPAGE". Every page must carry a
        /// Tag, because Tag.ToString() runs on each page until a match is found.
        /// </summary>
        private void SelectBatchScanPage()
        {
            try
            {
                foreach (KryptonPage page in _wsc_display.Pages)
                {
                    if (page.Tag.ToString() == "DEFAULTPAGE") { _wsc_display.SelectedPage = page; break; }
                }
            }
            finally
            {
            }
        }

        #endregion

        #region Treeview Management


        /// <summary>
        /// Walks the batch in order, saves each page's annotations to its file, and hands the
        /// resulting file records to FileProcessingHelper.MergePaths, which fills both out
        /// parameters and returns the path list.
        /// </summary>
        private Collection<string> MergePaths(out string imagefile, out Collection<IAttachment> otherfiles)
        {
            int i = 0;
            Hashtable table = new Hashtable();
            Collection<string> collection;
            Collection<FileProcessingFile> filestomerge = new Collection<FileProcessingFile>();
            foreach (TreeNode node in _batch_nodes)
            {
                string nodetype = "";
                string path = GetNodePath(node, out nodetype);
                // The running counter i is the page's position in the batch, so _batch_nodes must
                // stay in the same order as the thumbnails and annotation layers.
                SaveAnnotationToFile(i++, path);
                bool intraypath = false;
                // IsNodeIntrayPath reports through the ref flag; the returned item's Title is read
                // only when the flag is true.
                Intray item = IsNodeIntrayPath(node, ref intraypath);
                if (intraypath)
                    filestomerge.Add(new FileProcessingFile(path, nodetype, item.Title));
                else
                    filestomerge.Add(new FileProcessingFile(path, nodetype));
            }
            collection = FileProcessingHelper.MergePaths(filestomerge, out imagefile, out otherfiles);
            return collection;          
        }

        /// <summary>
        /// Saves the annotations exactly as the other overload does but returns the raw node paths
        /// in batch order, with no merging and no out results.
        /// </summary>
        private Collection<string> MergePaths()
        {
            int i = 0;
            Collection<string> filestomerge = new Collection<string>();
            string[] paths = new string[_batch_nodes.Count];
            foreach (TreeNode node in _batch_nodes)
            {
                string nodetype = "";
                string path = GetNodePath(node, out nodetype);
                SaveAnnotationToFile(i++, path);
                filestomerge.Add(path);
            }
            return filestomerge;

        }

        /// <summary>
        /// Loads all treeview with pages
        /// </summary>
        private void LoadAllTrays()
        {
            // The intray tree is built first. LoadOtherIntrayPaths only starts a background worker
            // and returns, so the shared and forwarded trays load while that work may still be
            // running.
            LoadIntray();
            LoadOtherIntrayPaths();
            LoadShared();
            LoadForwarded();
        }
        
        /// <summary>
        /// Loads Intrays
        /// </summary>
        private void LoadIntray()
        {
            LoadTray(TrayType.Intray, _tvw_intray);
        }

        /// <summary>
        /// Loads Intray paths
        /// </summary>
        private void LoadOtherIntrayPaths()
        {
            // Progress is reported as 0 here; the worker's own handlers send any later updates.
            SendStatus(0, "Processing Multipage Tiff Files...", null);
            ProcessMultiTiffs();
        }

        /// <summary>
        /// Loads Intray Paths
        /// </summary>
        private void LoadIntrayPaths()
        {
            // For each folder configured for the current user, builds a root node, one batch node
            // per non-empty subfolder, and an "All Singles" node holding the folder's top-level
            // files. Folders that no longer exist are skipped without notice.
            Collection<IUserIntrayPath> userintraypaths = new UserIntrayPathManager().Get(CoreSingletonManager.CoreGlobals.Current_User.ID);
            foreach(UserIntrayPath userintraypath in userintraypaths)
            {
                if(Directory.Exists(userintraypath.Path))
                {
                    TreeNode rootnode = new TreeNode();
                    // The display name is the last path segment with any extension removed, so a
                    // folder named "in.box" shows as "in".
                    rootnode.Text = Path.GetFileNameWithoutExtension(userintraypath.Path);
                    rootnode.ToolTipText = userintraypath.Path;
                    SetNode(rootnode, NodeSetType.RootNode);

                    string shortname = Path.GetFileNameWithoutExtension(userintraypath.Path);
                    string allsinglesname = string.Format(CultureInfo.CurrentUICulture, "All Singles In {0}", shortname);
                    TreeNode allsinglesnode = new TreeNode();
                    allsinglesnode.Text = allsinglesname;
                    SetNode(allsinglesnode, NodeSetType.BatchNode);

                    LoadIntayPathBatches(userintraypath, rootnode);

                    if (!string.IsNullOrEmpty(userintraypath.Types))
                    {
                        // Types holds patterns separated by ';', such as "*.tif;*.pdf";
                        // RemoveEmptyEntries drops empty pieces, and each pattern runs its own
                        // search, so a file matching two patterns is listed twice.
                        string[] types = userintraypath.Types.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string type in types) LoadIntrayPathSingleFiles(userintraypath, allsinglesnode, type);
                    }
                    else LoadIntrayPathSingleFiles(userintraypath, allsinglesnode, "*.*");

                    // The singles node is added after the batch nodes, so it appears last under
                    // the root.
                    rootnode.Nodes.Add(allsinglesnode);
                    _tvw_intray.Nodes.Add(rootnode);
                    _tvw_intray.Refresh();
                }
            }
        }

        /// <summary>
        /// Adds one batch node per immediate subfolder of the user's path, each listing that
        /// subfolder's top-level files.
        /// </summary>
        private void LoadIntayPathBatches(UserIntrayPath _userintraypath, TreeNode _rootnode)
        {
            string[] directories = Directory.GetDirectories(_userintraypath.Path);
            foreach(string directory in directories)
            {
                if (Directory.GetFiles(directory).Length == 0) continue; // batch must have files

                string name = Path.GetFileNameWithoutExtension(directory);
                // Folder names are read as positional digit groups: the first 2, next 2, next 4,
                // then 2 and 2 characters become "aa-bb-cccc dd:ee", so a name of 121120230915
                // shows as "12-11-2023 09:15". A name shorter than 12 characters is shown as it
                // is.
                string batchid = name.Length < 12 ? name : string.Format(CultureInfo.CurrentUICulture, "{0}-{1}-{2} {3}:{4}", name.Substring(0, 2), name.Substring(2, 2), name.Substring(4, 4), name.Substring(8, 2), name.Substring(10, 2));

                TreeNode batchnode = new TreeNode();
                batchnode.Text = batchid;
                SetNode(batchnode, NodeSetType.BatchNode);

                // "*.*" takes every file in the subfolder, but not files in deeper folders.
                LoadTrayFiles(directory, batchnode, "*.*");
                _rootnode.Nodes.Add(batchnode);
            }
        }

        private void LoadIntrayPathSingleFiles(UserIntrayPath _userintraypath, TreeNode _rootnode, string pattern)
        {
            LoadTrayFiles(_userintraypath.Path, _rootnode, pattern);
         }

        /// <summary>
        /// Adds a node for each top-level file in directory that matches pattern. Each node's Tag
        /// holds the full file path, and each node gets the tray item context menu.
        /// </summary>
        private void LoadTrayFiles(string directory, TreeNode _traynode, string pattern)
        {
            string[] Files = Directory.GetFiles(directory, pattern, SearchOption.TopDirectoryOnly);
            // With no matching files the upper bound is -1, so the loop body never runs.
            for (int i = Files.GetLowerBound(0); i <= Files.GetUpperBound(0); i++)
            {
                TreeNode Node;
                Node = new TreeNode(Path.GetFileName(Files[i]));
                Node.Tag = Files[i];

                // When the file is already batched, CheckIfPreviouslyBatched swaps the new node
                // into _batch_nodes, so the batch keeps pointing at nodes that are visible in the
                // rebuilt tree.
                if (CheckIfPreviouslyBatched(Node))
                    SetNode(Node, NodeSetType.BatchedItem);
                else
                {
                    SetNode(Node, NodeSetType.UnBatchedItem);
                }

                Node.ContextMenuStrip = _ctm_tray_item_node;
                _traynode.Nodes.Add(Node);
            }
        }

        /// <summary>
        /// Loads Shared Inbox
        /// </summary>
        private void LoadShared()
        {
            LoadTray(TrayType.Shared, _tvw_shared);
        }

        /// <summary>
        /// Load Forwarded Inbox
        /// </summary>
        private void LoadForwarded()
        {
            LoadTray(TrayType.Forwarded, _tvw_forwarded);
        }
       
        /// <summary>
        /// Loads Inbox
        /// </summary>
        /// <param name="traytype"></param>
        /// <param name="treeview"></param>
        private void LoadTray(TrayType traytype, TreeView treeview)
        {            
            treeview.ImageList = _img_tvw;
            treeview.ShowNodeToolTips = true;

            // The intray tree keeps every node after index 0, such as folder roots added by
            // LoadIntrayPaths, and replaces only the first root. The other trees are cleared
            // completely.
            if(treeview == _tvw_intray)
            {
                TreeNode trayroot = new TreeNode();
                trayroot.Tag = "ROOTNODE";
                trayroot.Text = CoreSingletonManager.CoreGlobals.Current_User.Username.ToUpperInvariant() + "'s Default Tray Items";
                trayroot.ContextMenuStrip = _ctm_tray_root_node;
                                
                // Removing node 0 and inserting the new root at 0 keeps the remaining roots in
                // their places.
                if (treeview.Nodes.Count > 0)
                {
                    treeview.Nodes[0].Remove();
                    treeview.Nodes.Insert(0, trayroot);
                }
                else
                {
                    treeview.Nodes.Add(trayroot);
                }
                treeview.Refresh();
            }
            else
            {
                treeview.Nodes.Clear();
            }
            
            IIntray item;

            Collection<IIntray> intrays = new IntrayManager().Get(CoreSingletonManager.CoreGlobals.Current_User.ID, traytype);            
            ArrayList batchids = new ArrayList();
            foreach (IIntray intray in intrays)
            {
                item = intray;
                string batchid = item.BatchID;
                // ArrayList.Contains removes duplicate IDs, so each batch gets exactly one node.
                if (!batchids.Contains(batchid))
                    batchids.Add(batchid);
            }
            // The IDs are sorted as strings before they are reformatted for display.
            batchids.Sort();
            foreach (object batchidobject in batchids)
            {
                TreeNode batchnode;
                string batchid = batchidobject.ToString();
                // Unlike folder names, IDs are not length-checked: a BatchID shorter than 12
                // characters makes Substring throw, and nothing here catches it. "010220241130"
                // becomes "01-02-2024 11:30".
                string name = string.Format(CultureInfo.CurrentUICulture, "{0}-{1}-{2} {3}:{4}", batchid.Substring(0, 2), batchid.Substring(2, 2), batchid.Substring(4, 4), batchid.Substring(8, 2), batchid.Substring(10, 2));
                batchnode = new TreeNode(name);
                SetNode(batchnode, NodeSetType.BatchNode);

                // Every batch scans the full record list, so the work grows with batches times
                // records.
                foreach (IIntray intray in intrays)
                {                    
                    item = intray;
                    if (item.BatchID == batchid)
                    {
                        // Both branches below finish with a BatchedItem or UnBatchedItem SetNode
                        // call, which sets ImageIndex again from the file category, so this value
                        // holds only until then.
                        int imagetype = DMSFileType.IsCompatibleImageType(item.DocumentType) ? 3 : 5;
                        
                        TreeNode Node = new TreeNode(item.Title);
                        Node.Tag = item;
                        Node.ImageIndex = imagetype;
                        Node.SelectedImageIndex = imagetype;
                        Node.ContextMenuStrip = _ctm_tray_item_node;

                        if (CheckIfPreviouslyBatched(Node))
                            SetNode(Node, NodeSetType.BatchedItem);
                        else
                        {
                            SetNode(Node, (item.IsViewed ? NodeSetType.ViewedDocument : NodeSetType.UnViewedDocument));
                            SetNode(Node, NodeSetType.UnBatchedItem);
                        }
                        batchnode.Nodes.Add(Node);
                    }
                }
                // Intray batches hang under the tray root, which is expanded once it has children.
                // Other trays take batch nodes at the top level.
                if (treeview == _tvw_intray)
                {
                    treeview.Nodes[0].Nodes.Add(batchnode);
                    if (treeview.Nodes[0].Nodes.Count > 0)
                        treeview.Nodes[0].Expand();
                }
                else
                    treeview.Nodes.Add(batchnode);
            }
            // The tree views must carry a non-null Tag. "shared" drives Panel1 of the inner
            // splitter and "forwarded" drives Panel2, each collapsing when its tree is empty.
            if (treeview.Tag.ToString() == "shared")
            {
                _tvw_shared = treeview;
                if (treeview.Nodes.Count > 0)
                    _spl_splitter_2.Panel1Collapsed = false;
                else
                    _spl_splitter_2.Panel1Collapsed = true;
            }
            if (treeview.Tag.ToString() == "forwarded")
            {
                _tvw_forwarded = treeview;
                if (treeview.Nodes.Count > 0)
                    _spl_splitter_2.Panel2Collapsed = false;
                else
                    _spl_splitter_2.Panel2Collapsed = true;
            }
            // The outer splitter hides its second panel only when the shared and forwarded trees
            // are both empty. Both fields are read, so the tree that was not just loaded is
            // counted as it stands.
            if (_tvw_forwarded.Nodes.Count > 0 || _tvw_shared.Nodes.Count > 0)
                _spl_splitter_1.Panel2Collapsed = false;
            else
                _spl_splitter_1.Panel2Collapsed = true;            
        }
        #endregion

        #region Treeview Helpers


        /// <summary>
        /// Starts a fresh BackgroundWorker on every call, with progress reporting on and
        /// cancellation off. RunWorkerAsync returns at once, and the work runs in the attached
        /// DoWork handler.
        /// </summary>
        private void ProcessMultiTiffs()
        {
            BackgroundWorker _bgw_tiff_worker = new BackgroundWorker();
            _bgw_tiff_worker.DoWork += new DoWorkEventHandler(_bgw_tiff_worker_DoWork);
            _bgw_tiff_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgw_tiff_worker_RunWorkerCompleted);
            _bgw_tiff_worker.ProgressChanged += new ProgressChangedEventHandler(_bgw_tiff_worker_ProgressChanged);
            _bgw_tiff_worker.WorkerReportsProgress = true;
            _bgw_tiff_worker.WorkerSupportsCancellation = false;
            _bgw_tiff_worker.RunWorkerAsync();
        }

        /// <summary>
        /// Gets total files in all trays
        /// </summary>
        private void RefreshIntrayCount()
        {
            int pathscount = 0;
                        
            int treecount = 0;
            for (int i = 0; i < _tvw_intray.Nodes.Count; i++)
            {
                for (int u = 0; u < _tvw_intray.Nodes[i].Nodes.Count; u++)
                {
                    treecount += _tvw_intray.Nodes[i].Nodes[u].Nodes.Count;
                }
            }
            _btn_refresh.Text = string.Format(CultureInfo.CurrentUICulture, "Refresh - [{0} Items]", treecount + pathscount);
        }

        /// <summary>
        /// Checks the current node to see if it is previously batched
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool CheckIfPreviouslyBatched(TreeNode node)
        {
            for (int i = 0; i < _batch_nodes.Count; i++)
            {
                if (GetNodePath(node) == GetNodePath((TreeNode)_batch_nodes[i]))
                {
                    _batch_nodes[i] = node;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Styles a node by its role. Item nodes get an icon index from their file category and a
        /// font and colour from their batch state; batch and root nodes get container icons, a
        /// context menu and the "ROOTNODE" tag.
        /// </summary>
        private void SetNode(TreeNode Node, NodeSetType settype)
        {
            string batchfilepath = "";
            // The category comes from GetNodePath's out value, which other callers in this class
            // receive as the node type; the returned path is discarded.
            GetNodePath(Node, out batchfilepath);
            SupportedFileTypeCategory x = DMSFileType.GetSupportedFileTypeCategory(batchfilepath);
            // 10 is the fallback icon for categories not listed below.
            int index = 10;
            switch (settype)
            {
                // Batched and unbatched items map categories to the same icons, from 3 for HTML to
                // 10 for Text; only the font and colour set later differ.
                case NodeSetType.BatchedItem:
                    switch (x)
                    {
                        case SupportedFileTypeCategory.HTML:
                            index = 3;
                            break;
                        case SupportedFileTypeCategory.Images:
                            index = 4;
                            break;
                        case SupportedFileTypeCategory.Media:
                            index = 5;
                            break;
                        case SupportedFileTypeCategory.MicrosoftOffice:
                            index = 6;
                            break;
                        case SupportedFileTypeCategory.Other:
                            index = 7;
                            break;
                        case SupportedFileTypeCategory.PDF:
                            index = 8;
                            break;
                        case SupportedFileTypeCategory.Support:
                            index = 9;
                            break;
                        case SupportedFileTypeCategory.Text:
                            index = 10;
                            break;
                    }
                    break;
                case NodeSetType.UnBatchedItem:
                    switch (x)
                    {
                        case SupportedFileTypeCategory.HTML:
                            index = 3;
                            break;
                        case SupportedFileTypeCategory.Images:
                            index = 4;
                            break;
                        case SupportedFileTypeCategory.Media:
                            index = 5;
                            break;
                        case SupportedFileTypeCategory.MicrosoftOffice:
                            index = 6;
                            break;
                        case SupportedFileTypeCategory.Other:
                            index = 7;
                            break;
                        case SupportedFileTypeCategory.PDF:
                            index = 8;
                            break;
                        case SupportedFileTypeCategory.Support:
                            index = 9;
                            break;
                        case SupportedFileTypeCategory.Text:
                            index = 10;
                            break;
                    }
                    break;
            }
            // Only the BatchedItem and UnBatchedItem cases use the computed index. Each case that
            // sets a font builds a new Font object on every call.
            switch (settype)
            {
                case NodeSetType.UnViewedDocument:
                    Node.NodeFont       = new Font("Verdana", 9, FontStyle.Bold);
                    Node.ForeColor      = Color.Blue;
                    break;
                case NodeSetType.ViewedDocument:
                    Node.NodeFont       = new Font("Verdana", 9, FontStyle.Regular);
                    Node.ForeColor      = Color.Gray;
                    break;
                case NodeSetType.BatchedItem:
                    Node.NodeFont       = new Font("Verdana", 9, FontStyle.Bold);
                    Node.ForeColor      = Color.Green;
                    Node.ImageIndex         = index;
                    Node.SelectedImageIndex = index;
                    Node.StateImageIndex    = index;
                    break;
                case NodeSetType.UnBatchedItem:
                    Node.NodeFont       = new Font("Verdana", 9, FontStyle.Regular);
                    Node.ForeColor      = Color.Blue;
                    Node.ImageIndex         = index;
                    Node.SelectedImageIndex = index;
                    Node.StateImageIndex    = index;
                    break;
                // Batch nodes are tagged "ROOTNODE" like true roots, so SelectAll treats them as
                // containers and skips them when they sit inside another container.
                case NodeSetType.BatchNode:                    
                    Node.ImageIndex         = 1;
                    Node.SelectedImageIndex = 2;
                    Node.StateImageIndex    = 2;
                    Node.ContextMenuStrip   = _ctm_tray_batch_node;
                    Node.Tag                = "ROOTNODE";
                    break;
                case NodeSetType.RootNode:
                    Node.Tag                = "ROOTNODE";
                    Node.ContextMenuStrip   = _ctm_tray_root_node;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Work Logic Related


        private void UserIntrayPathItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the selection and _current_frame to the last thumbnail, which is the most recently
        /// added page. Does nothing when the strip is empty.
        /// </summary>
        private void SelectThumbnail()
        {
            if (_tnv_thumbnail.Items.Count > 0)
            {
                _current_frame = _tnv_thumbnail.Items.Count - 1;
               _tnv_thumbnail.Items[_current_frame].Selected = true;
            }
        }
        /// <summary>
        /// For a container node, appends each direct item child to the batch by adding, in step, an
        /// annotation layer, a thumbnail, a placeholder path and the node, so all indexes stay
        /// aligned. Nested containers are skipped rather than searched.
        /// </summary>
        private void SelectAll(TreeNode node)
        {
            if (node == null) return;
            if (node.Tag.ToString() =="ROOTNODE")
            {
                foreach (TreeNode _node in node.Nodes)
                {
                    // Every child needs a non-null Tag; this check runs outside the try, so a null
                    // Tag ends the whole loop with an exception.
                    if (_node.Tag.ToString() != "ROOTNODE")
                    {
                        try
                        {
                            // The child is taken out of the batch first, so selecting the same
                            // container twice does not list its pages twice.
                            RemoveBatchNode(_node);
                            string nodetype = "";

                            string path = GetNodePath(_node, out nodetype);
                            string holder = GetPathPlaceHolder(path, nodetype);
                            AddAnnotationLayer(false);
                            _tnv_thumbnail.Items.Add(holder, 0, "");
                            _current_frame = _tnv_thumbnail.Items.Count - 1;
                            SetNode(_node, NodeSetType.BatchedItem);
                            _placeholder_paths.Add(holder);
                            _batch_nodes.Add(_node);
                        }
                        catch
                        {
                            DeselectBatchNode(_node);
                        }
                    }
                }
            }
            // Runs even when the node is not a container, selecting the last page already in the
            // strip.
            SelectThumbnail();
        }

        /// <summary>
        /// Unbatches only the direct children; deeper nodes are untouched.
        /// </summary>
        private void DeselectAll(TreeNode node)
        {
            if (node == null) return;
            foreach (TreeNode _node in node.Nodes)
            {
                DeselectBatchNode(_node);
            }
        }

        /// <summary>
        /// Acts on the selected node of the tree view clicked last; a null selection is stopped by
        /// SelectAll's null check.
        /// </summary>
        private void SelectBatchNode()
        {
            SelectAll(this._last_clicked_treeview.SelectedNode);
        }

        private void DeselectBatchNode()
        {
            DeselectAll(this._last_clicked_treeview.SelectedNode);
        }

        /// <summary>
        /// Deletes every item under the selected container, along with their files and intray
        /// records. Confirmation is asked only when Globus.ShowMessage approves the "WKS99" key,
        /// and a No answer leaves everything as is.
        /// </summary>
        private void DeleteBatchNodes()
        {
            if (Globus.ShowMessage("WKS99"))
                if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Are you sure you want to delete {0} page(s)?", this._last_clicked_treeview.SelectedNode.Nodes.Count), "WKS99", "Delete All Pages", MessageResponseType.YesNo, true) == DialogResult.No) return;
            // The children are copied first because DeleteNode removes each one from the Nodes
            // collection, which would shift indexes during a direct loop.
            Collection<TreeNode> nodes = new Collection<TreeNode>();
            for (int i = 0; i < this._last_clicked_treeview.SelectedNode.Nodes.Count; i++)
                nodes.Add(this._last_clicked_treeview.SelectedNode.Nodes[i]);
            foreach (TreeNode subnode in nodes)
                DeleteNode(subnode, true);
            // The container is removed only when it ends up empty. A child stays if DeleteNode
            // failed before detaching it.
            if (this._last_clicked_treeview.SelectedNode.Nodes.Count <= 0)
                this._last_clicked_treeview.SelectedNode.Remove();

        }

        /// <summary>
        /// Batches every grandchild of the selected node, such as all items in all batches under a
        /// tray root. Any failure, including having no selected node, is swallowed.
        /// </summary>
        private void SelectAllNodes()
        {
            try
            {
                foreach (System.Windows.Forms.TreeNode _parent in this._last_clicked_treeview.SelectedNode.Nodes)
                {
                    foreach (System.Windows.Forms.TreeNode _batchnode in _parent.Nodes)
                        SelectBatchNode(_batchnode);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The node is unbatched before it is processed, so each selection starts from an unbatched
        /// state.
        /// </summary>
        private void SelectBatchNode(TreeNode node)
        {            
            RemoveBatchNode(node);
            ProcessBatchNode(node);
        }

        /// <summary>
        /// Repeats the selection count times on the same node; zero or a negative count does
        /// nothing.
        /// </summary>
        private void SelectBatchNodes(TreeNode node, int count)
        {
            for(int i=0;i < count;i++)
                SelectBatchNode(node);
        }

        private void DeselectBatchNode(TreeNode node)
        {
            RemoveBatchNode(node);
        }

        /// <summary>
        /// Flips batch membership for each direct child, using reference equality against
        /// _batch_nodes.
        /// </summary>
        private void ToggleBatch(TreeNode node)
        {
            foreach (TreeNode Node in node.Nodes)
            {
                if (_batch_nodes.Contains(Node)) RemoveBatchNode(Node);
                else ProcessBatchNode(Node);
            }
        }

        /// <summary>
        /// Selects the thumbnail index places past the current frame, treating -1 as 0; with frame
        /// 2 and index 1 it selects item 3. _current_frame itself does not change, and an index out
        /// of range is ignored.
        /// </summary>
        private void SetImageSeleted(int index)
        {
            try
            {
                if (_current_frame == -1) _current_frame = 0;

                _tnv_thumbnail.ClearSelection();
                _tnv_thumbnail.Items[_current_frame + index].Selected = true;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Removes all of node's children from the batch and, when batch is true, adds them back.
        /// </summary>
        private void BatchAll(TreeNode node, bool batch)
        {
            // The limit is the child count of this node.
            BatchAll(node, batch, node.Nodes.Count);
        }

        /// <summary>
        /// Unbatches the first count children and, when batch is true, batches those same children
        /// again. The limit is tested after each child is handled, so a count of 0 or 1 still acts
        /// on one child.
        /// </summary>
        private void BatchAll(TreeNode node, bool batch, int count)
        {
            int i = 0;
            TreeNode _node;
            foreach (object _nodex in node.Nodes)
            {
                _node = (TreeNode)_nodex;
                i++;
                RemoveBatchNode(_node);
                if (i >= count)
                {
                    break;
                }
            }
            if (batch)
            {
                i = 0;
                foreach (object _object in node.Nodes)
                {
                    _node = (TreeNode)_object;
                    i++;
                    ProcessBatchNode(_node);
                    if (i >= count)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Unbatches the node, optionally detaches it from the tree, deletes its intray record when
        /// the Tag is an Intray, and then deletes its file. The path is read before the node is
        /// touched; the first failure skips the remaining steps and is swallowed.
        /// </summary>
        private void DeleteNode(TreeNode node, bool removenode)
        {
            try
            {
                IntrayManager im = new IntrayManager();
                Intray intray = node.Tag as Intray;
                string path = GetNodePath(node);
                RemoveBatchNode(node);
                if (removenode) node.Remove();
                if (intray != null)
                    im.Delete(intray.ID);
                
                File.Delete(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Treats _current_frame as an index into _batch_nodes, which holds because pages are
        /// appended to both lists together.
        /// </summary>
        private void DeleteCurrentImage()
        {
            if (_current_frame > -1)
            {
                try
                {
                    RemoveBatchNode((TreeNode)_batch_nodes[_current_frame]);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Empties the batch without deleting any files or tree nodes. Batched nodes get their
        /// unbatched style back, the lists, thumbnails and viewer are reset, and the status becomes
        /// "Page 0 of 0".
        /// </summary>
        private void DeleteAllImages()
        {
            try
            {
                // The styles are reset before _batch_nodes is cleared, because this loop is the
                // only place still holding those nodes.
                foreach (object _nodex in _batch_nodes) SetNode((TreeNode)_nodex, NodeSetType.UnBatchedItem);
                _placeholder_paths.Clear();
                _batch_nodes.Clear();
                this._tnv_thumbnail.Items.Clear();
                CleanupAnnotationViewer();
                CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = "";
                CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath = "";
                _anv_viewer.BringToFront();
                SetStatus(string.Format(CultureInfo.CurrentUICulture, "Page {0} of {1}", this._tnv_thumbnail.Items.Count, this._tnv_thumbnail.Items.Count));
                _lbl_count.Text = "Total Pages  :    " + _placeholder_paths.Count.ToString();
                _current_frame = -1;
              
            }
            catch (Exception e)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), e, DateTime.Now);
            }
           
        }

        /// <summary>
        /// Deletes the node selected in the tree view clicked last, along with its file and any
        /// intray record.
        /// </summary>
        private void DeleteSelectedNode()
        {
            try
            {
                DeleteNode(this._last_clicked_treeview.SelectedNode, true);
            }
            catch (Exception e)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), e, DateTime.Now);
            }
        }

        /// <summary>
        /// Discards the batch completely: the candidate TIFF, each batched page's file and intray
        /// record, and its tree node are removed, and then every parent left empty is removed too.
        /// </summary>
        private void Clear()
        {
            try
            {
                File.Delete(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
            }
            catch
            {
            }
            // The path is reset whether or not the delete above succeeded.
            CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = "";
            this._pending_save = false;
            this._add_to_batch = false;
            ArrayList parentnodes = new ArrayList();
            for (int i = 0; i < _batch_nodes.Count; i++)
            {

                TreeNode node = this._batch_nodes[i] as TreeNode;
                if (node != null)
                {
                    // Unlike the candidate file delete, this delete is not guarded here, so an
                    // error ends the loop and goes to the caller.
                    string filepath = GetNodePath(node);
                    File.Delete(filepath);
                    IIntray intray = node.Tag as IIntray;
                    if (intray != null)
                        new IntrayManager().Delete(intray.ID);
                    // Parents are collected before node.Remove(), which clears the node's Parent.
                    if (!parentnodes.Contains(node.Parent))
                        parentnodes.Add(node.Parent);
                    node.Remove();
                }
            }
            foreach (TreeNode node in parentnodes)
            {
                // A null entry stands for a batched node that was not in any tree.
                if (node != null)
                    if (node.Nodes.Count == 0)
                        node.Remove();
            }
            this._batch_nodes.Clear();
            this._anv_viewer.BringToFront();
            this._placeholder_paths.Clear();
            this._anv_viewer.Images.Clear();
            this._anv_viewer.Annotations.Layers.Clear();
            this._tnv_thumbnail.Items.Clear();
            _current_frame = -1;
            // With _current_frame at -1 the status reads "Page 0 of 0".
            SetStatus(string.Format(CultureInfo.CurrentUICulture, "Page {0} of {1}", _current_frame + 1, this._tnv_thumbnail.Items.Count));
            _lbl_count.Text = "Total Pages  :    " + _placeholder_paths.Count.ToString();
        }

        /// <summary>
        /// Empties the batch lists, thumbnails and viewer image without restyling nodes, deleting
        /// files or clearing annotation layers.
        /// </summary>
        private void ClearScreen()
        {
            this._batch_nodes.Clear();            
            this._placeholder_paths.Clear();
            this._tnv_thumbnail.Items.Clear();
            this._anv_viewer.Images.Clear();
            this._anv_viewer.Image = null;
        }
        #endregion
        #region Submit Logic

        /// <summary>
        /// Send custom status messages to the workspace applicaiton
        /// </summary>
        /// <param name="value">A process percentage value</param>
        /// <param name="status">A status text value</param>
        /// <param name="data">Any data that needs to be sent with the status</param>
        private void SendStatus(int value, string status, object data)
        {
            // _status_changed is the status event; it may have no subscribers.
            if (_status_changed != null)
                _status_changed(this, new StatusEventArgs(value, status, data));
        }

        /// <summary>
        /// Sends individual items to my intray
        /// </summary>
        /// <param name="traytype"></param>
        private void SendToMyIntray(TrayType traytype)
        {
            
            SendStatus(0, "Sending Pages to Intray...", null);
            try
            {
                int i = 0;
                // The stamp is taken once, so every page in this send shares it, while each page
                // gets a fresh General.GetStamp() value in the next argument.
                string stamp = General.GetStamp();
                foreach (TreeNode node in this._batch_nodes)
                {
                    string nodetype = "";
                    // CandidateTiffImagePath is reused for each page's path; after the loop it
                    // holds the last page's path, which Clear deletes first.
                    CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = GetNodePath(node, out nodetype);
                    // When GetNodePath gives no type, the type is detected from the file itself.
                    if (string.IsNullOrEmpty(nodetype))
                        nodetype = FileTypeDetecter.GetFileType(CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath);
                    // Pages are titled "Page 1", "Page 2" and so on in batch order. Parsing
                    // ToShortDateString in the current culture yields today's date at midnight.
                    IIntray intray = new Intray(-1, stamp, General.GetStamp(), CoreSingletonManager.CoreGlobals.Current_User.ID, CoreSingletonManager.CoreGlobals.Current_User.ID, DateTime.Parse(DateTime.Now.ToShortDateString()), string.Format(CultureInfo.CurrentUICulture, "Page {0}", ++i), string.Format(CultureInfo.CurrentUICulture, "Sent By Me on {0:dd-MM-yyyy}", DateTime.Now), false, traytype, "Normal", "NONE", nodetype);
                    intray.FilePath = CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath;
                    new IntrayManager().Add(ref intray, false);                    
                }
                // _clear_batch is true only while Clear runs for this send.
                this._clear_batch = true;
                Clear();
                this._clear_batch = false;
                RefreshIntray();
            }
            catch
            {
            }
            SendStatus(0, "Ready...", null);
        }

        /// <summary>
        /// Gets network and shared folders for ribbon
        /// </summary>
        private void GetShareMenus()
        {
            try
            {
                IUser user = CoreSingletonManager.CoreGlobals.Current_User;
                if (user != null)
                {
                    Collection<IUserIntrayPath> intraypaths = new UserIntrayPathManager().Get(user.ID);
                    ToolStripMenuItem item;
                    foreach (UserIntrayPath intraypath in intraypaths)
                    {
                        item = new ToolStripMenuItem(intraypath.Path);
                        item.Click += new EventHandler(UserIntrayPathItem_Click);
                        item.Tag = intraypath;
                        _tsb_share.DropDownItems.Add(item);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}

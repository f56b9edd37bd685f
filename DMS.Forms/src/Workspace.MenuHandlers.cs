/*
 * Handles the Workspace form's menu, toolbar and context-menu clicks, sending them to the
 * annotation viewer _anv_viewer, the thumbnail strip _tnv_thumbnail, the batch list _batch_nodes
 * and the tray tree views. Page edits share one path: a command is applied to the image shown in
 * the viewer, SaveCurrentLayer stores it, and ProcessThumbnail(_current_frame) redraws the
 * matching thumbnail, so _current_frame has to point at the page on screen. Forwarding shares the
 * _clear_batch flag with _forward_DocumentForwarded, which clears the workspace after a batch
 * forward and then refreshes the trays. Many handlers swallow exceptions, so a failing step gives
 * no error message.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;

using DMS.Core;
using DMS.Forms;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Workspace;
using DMS.Checker;
using System.ServiceModel.Security;
using DMS.Imaging;
using DMS.Shared;

using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Annotate;
using Atalasoft.Annotate.UI;

using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using System.Linq;
using System.Data.SqlClient;

namespace DMS.Forms
{
    public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow
    {
        #region ANNOTATION
        //*** annotation ***
        private void _tsb_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Both switches match on the clicked item's display text, so renaming a toolbar item's
            // Text cuts it off from its action. This first switch runs viewer commands and the
            // second creates annotations.
            switch (e.ClickedItem.Text)
            {
                case "Flip Horizontal":
                    Flip(FlipDirection.Horizontal);
                    break;
                case "Flip Vertical":
                    Flip(FlipDirection.Vertical);
                    break;
                case "Rotate Clockwise":
                    Rotate(90);
                    break;
                case "Rotate Anti-Clockwise":
                    Rotate(-90);
                    break;
                case "Open":
                    break;
                case "Save":
                    break;
                case "Print":
                    PrintImages();
                    break;
                case "Undo":
                    PerformUndo();
                    break;
                case "Redo":
                    PerformRedo();
                    break;
                case "Cut":
                    PerformCut();
                    break;
                case "Copy":
                    PerformCopy();
                    break;
                case "Paste":
                    PerformPaste();
                    break;
                case "Pointer":
                    _anv_viewer.MouseTool = MouseToolType.None;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    break;
                case "Selection Tool":
                    _anv_viewer.MouseTool = MouseToolType.Selection;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    break;
                case "Zoom In":
                    // Zoom changes by a fixed step, so a zoom of 1.0 becomes 1.1 here and 0.9 on
                    // Zoom Out.
                    _anv_viewer.Zoom += 0.1;
                    break;
                case "Zoom Out":
                    _anv_viewer.Zoom -= 0.1;
                    break;
                default:
                    break;
            }

            // This runs after the first switch for every clicked item: any selected annotation is
            // deselected and the toolbar highlight moves to _tsb_selection.
            _anv_viewer.Annotations.ClearSelection();
            SelectButton(_tsb_selection);

            // The mouse tool is reset to none unless the "Selection Tool" was chosen in the first
            // switch, so that choice persists past this line.
            if (e.ClickedItem.Text != "Selection Tool")
                _anv_viewer.MouseTool = MouseToolType.None;

            // Annotation items reach this switch with the mouse tool already reset. Each case
            // returns, so nothing runs after this switch.
            switch (e.ClickedItem.Text)
            {


                case "Rectangle":
                    // Each shape starts from the template that _defaultAnnotations returns for its
                    // type. The colour and font handlers below pass edited annotations to
                    // UpdateAnnotationDefault.
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Rectangle));
                    return;
                case "Ellipse":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Ellipse));
                    return;
                case "Single Line":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Line));
                    return;
                case "Connected Lines":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Polyline));
                    return;
                case "Freehand":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Arbitrary));
                    return;
                case "Polygon":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Polygon));
                    return;
                case "Highlighter":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Highlighter));
                    return;
                case "Freehand Highlighter":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.FreeHandHighlighter));
                    return;
                case "Embedded Image":
                    string iep = GetImageFilePath();
                    // A null path and an empty path both skip creation.
                    if (iep != null && iep != string.Empty)
                    {
                        EmbeddedImageAnnotation emb = _defaultAnnotations.GetAnnotation(AnnotationType.EmbeddedImage) as EmbeddedImageAnnotation;
                        // The embedded variant loads the file into the annotation through
                        // AnnotationImage, while the referenced variant below stores only the file
                        // name.
                        emb.Image = new AnnotationImage(iep);
                        _anv_viewer.Annotations.CreateAnnotation(emb);
                    }
                    return;
                case "Referenced Image":
                    string irp = GetImageFilePath();
                    // Only a null path skips creation here, and any other value becomes the
                    // annotation's FileName as given.
                    if (irp != null)
                    {
                        ReferencedImageAnnotation emb = (ReferencedImageAnnotation)_defaultAnnotations.GetAnnotation(AnnotationType.ReferencedImage);
                        emb.FileName = irp;
                        _anv_viewer.Annotations.CreateAnnotation(emb);
                    }
                    return;
                case "Text":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Text));
                    return;
                case "Callout":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Callout));
                    return;
                case "Sticky Note":
                    // Sticky notes and rubber stamps are created with StayInCreateMode, so the
                    // viewer stays in create mode for that type after the first one is placed.
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.StickyNote), CreateAnnotationMode.StayInCreateMode);
                    return;
                case "Rubber Stamp":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.RubberStamp), CreateAnnotationMode.StayInCreateMode);
                    return;
                case "Redaction":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.HighlightBlack));
                    return;
                case "More":
                    // Every item on the annotations toolbar is made visible, and then the More
                    // item itself is hidden.
                    foreach (ToolStripItem item in _tsb_annotations.Items)
                        item.Visible = true;
                    More.Visible = false;
                    return;
                default:
                    return;
            }
        }

        private void _tsb_annotations_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        #endregion

        //HOOK ONTO EVENTS FOR SAVE TOOLBAR
        #region SAVE TOOLBAR v1.0

        //HOOK ONTO EVENTS FOR SAVE DROPDOWN
        private void _tsb_save_DropDownOpening(object sender, EventArgs e)
        {
            // The filesystem save items are shown only when no batch node passes
            // DMSFileType.IsCompatibleImageType. This is checked again each time the dropdown
            // opens. With three nodes where the second matches, the loop stops at the second and
            // both items are hidden.
            bool enable = true;
            foreach (TreeNode node in _batch_nodes)
            {
                string ext;
                // Only the extension from the out parameter is used here, and path is discarded.
                string path = GetNodePath(node, out ext);
                if (DMSFileType.IsCompatibleImageType(ext)) { enable = false; break; }
            }
            _mnu_save_to_filesystem.Visible = enable;
            _mnu_save_to_filesystem.Available = enable;
            toolStripMenuItem6.Visible = enable;
        }
        private void _tsb_mail_Click(object sender, EventArgs e)
        {
            // With no thumbnail selected, the first one is selected, so a loaded batch always
            // mails at least one file. An empty strip leaves indices empty, and the mail form
            // opens with no files.
            if (_tnv_thumbnail.SelectedIndices.Length <= 0)
                if (_tnv_thumbnail.Items.Count > 0)
                    _tnv_thumbnail.Items[0].Selected = true;
            Collection<Mail.FileHelper> files = new Collection<Mail.FileHelper>();

            // The selection is read after the fallback above, so it includes any page that
            // fallback selected.
            int[] indices = _tnv_thumbnail.SelectedIndices;
            for (int i = 0; i < indices.Length; i++)
            {
                // Thumbnail positions are used directly as indexes into _batch_nodes, which relies
                // on both lists holding the pages in the same order.
                TreeNode node = _batch_nodes[indices[i]] as TreeNode;
                IIntray intray = node.Tag as IIntray;

                string extenstion = "";
                string path = "";

                // Tray items get their path from GetNodePath and their title from the tray. Any
                // other tag is taken as a file path string, the form that _tsb_open_Click gives to
                // opened files, and is named by its file name.
                if (intray != null)
                {
                    path = GetNodePath(node, out extenstion);
                    files.Add(new Mail.FileHelper(path, intray.Title, extenstion));
                }
                else
                {
                    path = node.Tag.ToString();
                    extenstion = Path.GetExtension(path);
                    files.Add(new Mail.FileHelper(path, Path.GetFileName(path), extenstion));
                }
            }

            // The collected files go to a modal mail form with its file list shown, so this
            // handler returns only after that form closes.
            Mail.Mail mail = new Mail.Mail(files);
            mail.ShowList = true;
            mail.StartPosition = FormStartPosition.CenterScreen;
            mail.ShowDialog();
        }

        #endregion

        //HOOK ONTO EVENTS FOR OPEN TOOLBAR
        #region OPEN TOOLBAR v1.0

        private void _tsb_open_Click(object sender, EventArgs e)
        {
            // Collapses the second panel, asks before replacing pages that are already loaded,
            // clears them, and then loads each chosen file as a new batch node.
            _spl_splitter_5.Panel2Collapsed = true;
            // The prompt appears only when Globus.ShowMessage allows message WKS96. Answering No
            // returns before anything is cleared.
            if (_batch_nodes.Count > 0)
                if (Globus.ShowMessage("WKS96"))
                    if (DMSMessage.ShowMessage("The images already opened will be cleared. To add to the list, use Append. Do you wish to continue?",
                        "WKS96", "Restored Record(s)", MessageResponseType.YesNo, false) == DialogResult.No) return;
            // Setting _current_frame to 0 before each call points DeleteCurrentImage at the first
            // page, and the loop repeats until the thumbnail count reaches zero.
            while (_tnv_thumbnail.Items.Count > 0)
            {
                _current_frame = 0;
                DeleteCurrentImage();
            }
            // Each returned path becomes its own node, opened in the order GetFilePaths returns
            // them.
            string[] files = GetFilePaths();
            foreach (string file in files)
            {
                // Files opened from disk carry their path string as the node tag instead of a tray
                // object, which is how _tsb_mail_Click tells them apart.
                TreeNode node = new TreeNode();

                node.Tag = file;
                OpenFile(node);
            }
        }
        private void _mnu_select_batch_Click(object sender, EventArgs e)
        {
            SelectBatchNode();
        }
        private void _mnu_deselect_batch_Click(object sender, EventArgs e)
        {
            DeselectBatchNode();
        }
        private void _mnu_delete_batch_Click(object sender, EventArgs e)
        {
            DeleteBatchNodes();
        }

        private void _mnu_select_all_Click(object sender, EventArgs e)
        {
            SelectAllNodes();
        }

        private void _mnu_deselect_all_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks two levels below the selected node of the last clicked tree and deselects
                // each grandchild. A null tree or null selection throws, and the exception is
                // swallowed.
                foreach (TreeNode intray in _last_clicked_treeview.SelectedNode.Nodes)
                {
                    foreach (TreeNode node in intray.Nodes)
                        DeselectBatchNode(node);
                }
            }
            catch { }
        }

        private void _mnu_delete_all_Click(object sender, EventArgs e)
        {
            try
            {
                // The number shown is the count of direct children of the selected node. The
                // prompt appears only when WKS98 is enabled, and No returns before anything is
                // deleted.
                if (Globus.ShowMessage("WKS98") && DMSMessage.ShowMessage(
                    String.Format(CultureInfo.CurrentUICulture, "Are you sure you want to delete {0} page(s)?", _last_clicked_treeview.SelectedNode.Nodes.Count),
                        "WKS98", "Delete All Pages", MessageResponseType.YesNo, true) == DialogResult.No) return;

                // Nodes are collected in trash and detached only after both loops finish, so the
                // node collections being enumerated don't change during the loop. Each tray's
                // pages are deleted before the tray itself.
                ArrayList trash = new ArrayList();
                foreach (TreeNode intray in _last_clicked_treeview.SelectedNode.Nodes)
                {
                    if (intray.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in intray.Nodes)
                        {
                            DeleteNode(node,false);
                            trash.Add(node);
                        }
                    }
                    DeleteNode(intray,false);

                    trash.Add(intray);
                }
                // Removal happens in collection order, pages before their parent tray, matching
                // the order DeleteNode was called.
                foreach (object node in trash)
                    ((TreeNode)node).Remove();
            }
            catch { }
        }

        #endregion

        #region VIEW MENU v1.0

        private void _mnu_zoom_out_Click(object sender, EventArgs e)
        {
            _anv_viewer.Zoom -= 0.1;
        }

        private void _mnu_zoom_in_Click(object sender, EventArgs e)
        {
            _anv_viewer.Zoom += 0.1;
        }

        private void _mnu_fliphorizontal_Click(object sender, EventArgs e)
        {
            // Flips the page already shown in the viewer, stores it with SaveCurrentLayer and
            // redraws its thumbnail. The label given to ApplyCommand names the step in the
            // viewer's undo history.
            try
            {

                FlipCommand flip = new FlipCommand(FlipDirection.Horizontal);
                _anv_viewer.ApplyCommand(flip, "Horizontal Flip");
                SaveCurrentLayer();
                ProcessThumbnail(_current_frame);
            }
            catch { }
        }

        private void _mnu_flipallhorizontal_Click(object sender, EventArgs e)
        {
            // Flips every page by loading each placeholder into the viewer in turn. _current_frame
            // is set first so that SaveCurrentLayer and ProcessThumbnail act on page j. Each page
            // has its own try, so a failure skips only that page. Afterwards the viewer shows the
            // last page, and _current_frame is its index.
            for (int j = 0; j < _tnv_thumbnail.Items.Count; j++)
            {
                try
                {
                    _current_frame = j;
                    FlipCommand flip = new FlipCommand(FlipDirection.Horizontal);
                    // Only frame 0 of each placeholder file is opened.
                    _anv_viewer.Open(_placeholder_paths[_current_frame].ToString(), 0);
                    _anv_viewer.ApplyCommand(flip, "Horizontal Flip");
                    SaveCurrentLayer();
                    ProcessThumbnail(_current_frame);
                }
                catch { }
            }
        }

        private void _mnu_flipvertical_Click(object sender, EventArgs e)
        {
            try
            {
                FlipCommand flip = new FlipCommand(FlipDirection.Vertical);
                _anv_viewer.ApplyCommand(flip, "Vertical Flip");
                SaveCurrentLayer();
                ProcessThumbnail(_current_frame);
            }
            catch { }
        }

        private void _mnu_flipallvertical_Click(object sender, EventArgs e)
        {
            // Uses the same per-page loop as the horizontal flip-all, with a vertical flip.
            for (int j = 0; j < _tnv_thumbnail.Items.Count; j++)
            {
                try
                {
                    _current_frame = j;
                    FlipCommand flip = new FlipCommand(FlipDirection.Vertical);
                    _anv_viewer.Open(_placeholder_paths[_current_frame].ToString(), 0);
                    _anv_viewer.ApplyCommand(flip, "Vertical Flip");
                    SaveCurrentLayer();
                    ProcessThumbnail(_current_frame);
                }
                catch { }
            }
        }

        private void _mnu_rotate_clockwise_Click(object sender, EventArgs e)
        {
            // Single-page rotation sets _reset_thumbnail_indexes to true before RotateClockwise
            // runs, while the rotate-all handlers set it to false.
            _reset_thumbnail_indexes = true;
            RotateClockwise();
        }

        private void _mnu_rotate_anti_clockwise_Click(object sender, EventArgs e)
        {
            
            _reset_thumbnail_indexes = true;
            RotateAntiClockwise();
        }

        private void _mnu_rotate_custom_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies RotateCommand(1.5) to the current image under the undo label given, and
                // any failure is swallowed.
                RotateCommand rotate = new RotateCommand(1.5);
                _anv_viewer.ApplyCommand(rotate, "Undo Rotate 1.5");
            }
            catch { }
        }

        private void _mnu_rotate_all_clockwise_Click(object sender, EventArgs e)
        {

            // Copies the current selection, selects every thumbnail so RotateClockwise sees all
            // pages selected, then clears the selection and restores the copy. With indices 1 and
            // 3 selected out of six pages, all six are rotated and indices 1 and 3 end up selected
            // again.
            int[] selected = _tnv_thumbnail.SelectedIndices;


            for (int i = 0; i < _tnv_thumbnail.Items.Count; i++)
                _tnv_thumbnail.Items[i].Selected = true;

            _reset_thumbnail_indexes = false;
            RotateClockwise();
            _tnv_thumbnail.ClearSelection();

            foreach (int s in selected)
                _tnv_thumbnail.Items[s].Selected = true;
        }

        private void _mnu_rotate_all_anticlockwise_Click(object sender, EventArgs e)
        {
            // Mirrors the clockwise rotate-all handler: it sets _reset_thumbnail_indexes to false
            // and restores the original selection afterwards.
            int[] selected = _tnv_thumbnail.SelectedIndices;

            for (int i = 0; i < _tnv_thumbnail.Items.Count; i++)
                _tnv_thumbnail.Items[i].Selected = true;

            _reset_thumbnail_indexes = false;
            RotateAntiClockwise();
            _tnv_thumbnail.ClearSelection();

            foreach (int s in selected)
                _tnv_thumbnail.Items[s].Selected = true;
        }

        #endregion

        #region ZOOM MENU v1.0
        private void _mnu_fit_to_height_Click(object sender, EventArgs e)
        {
            // The mode is set on the viewer and also stored in _zoom_mode, so the two match after
            // each menu choice.
            _anv_viewer.SetZoomMode(AutoZoomMode.FitToHeight);
            _zoom_mode = AutoZoomMode.FitToHeight;
        }

        private void _mnu_fit_to_width_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.FitToWidth);
            _zoom_mode = AutoZoomMode.FitToWidth;
        }

        private void _mnu_best_fit_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.BestFit);
            _zoom_mode = AutoZoomMode.BestFit;
        }

        private void _mnu_fit_none_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.None);
            _zoom_mode = AutoZoomMode.None;
        }
        #endregion

        #region FILE MENU v1.0

        private void _mnu_print_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void _mnu_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region RUBBER STAMPS v1.0
        private void _mnu_custom_Click(object sender, EventArgs e)
        {

            // On OK, the stamp from the dialog is added to the Rubber_Stamp menu with
            // RubberStampTool_Click as its handler. The dialog is disposed whether or not OK was
            // pressed.
            CustomRubberStamp ccstamp = new CustomRubberStamp();
            if (ccstamp.ShowDialog() == DialogResult.OK)
            {
                DMS.Components.RubberStampMenuManager.AddRubberStamp(ccstamp.Stamp, Rubber_Stamp, new EventHandler(RubberStampTool_Click), true);
            }
            ccstamp.Dispose();
        }
        #endregion

        #region FORWARD ITEM v1.0

        private void _mnu_forward_item_Click(object sender, EventArgs e)
        {
            // Forwards the single selected tray item, and does nothing until a tree has been
            // clicked.
            if (_last_clicked_treeview == null)
                return;

            try
            {
                #region CODE UPDATED TO MAKE SURE THAT NOT EMPTY
                bool status = false;
                IIntray imm = null;
                // The cast throws when SelectedNode is null or its tag is not an IIntray, which
                // leaves status false. A null tag still casts, so status shows only that a node is
                // selected.
                try
                {
                    imm = (IIntray)_last_clicked_treeview.SelectedNode.Tag;
                    status = true;
                }
                catch { }

                if (status)
                {

                    string path = GetNodePath(_last_clicked_treeview.SelectedNode);
                    Forward forward = new Forward(true);
                    forward.DocumentForwarded += new EventHandler(_forward_DocumentForwarded);
                    forward.StartPosition = FormStartPosition.CenterScreen;
                    // The path is set before ShowDialog, so it stays in place while the Forward
                    // dialog is open.
                    CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = path;
                    // A single item never clears the batch; a batch save or forward still
                    // open keeps its pending clear.
                    bool clear_batch = _clear_batch;
                    // For example, a batch forward window left open has set the flag to true. It
                    // is false while this dialog runs and true again after the dialog closes.
                    _clear_batch = false;
                    forward.ShowDialog(this);
                    _clear_batch = clear_batch;
                }
                #endregion
            }
            catch { }
        }

        private void _mnu_forward_Click(object sender, EventArgs e)
        {
            // Forwards the merged batch paths through a non-modal Forward window whose MdiParent
            // is this form's MdiParent. _clear_batch is set before Show, so the DocumentForwarded
            // handler clears the workspace when that window reports success.
            Collection<string> clean_paths = MergePaths();

            Forward forward = new Forward(clean_paths, true);
            forward.DocumentForwarded += new EventHandler(_forward_DocumentForwarded);
            forward.StartPosition = FormStartPosition.CenterScreen;
            forward.MdiParent = this.MdiParent;
            _clear_batch = true;
            forward.Show();
        }

        #endregion

        #region VIEWPORT
        #region WINDOW MENU TOOL MENU v1.0
        private void _mnu_view_toolbox_Click(object sender, EventArgs e)
        {
            _wsc_toolbox.Visible = _pag_toolbox.Visible = true;
        }

        private void _mnu_quick_search_Click(object sender, EventArgs e)
        {
            // Quick search and trays share the _wsc_trays cell, and both handlers also expand
            // panel 1 of _spl_splitter_0.
            _wsc_trays.Visible = _pag_quick_search.Visible = true;
            _spl_splitter_0.Panel1Collapsed = false;
        }

        private void _mnu_thumbnails_Click(object sender, EventArgs e)
        {
            _wsc_thumbnail.Visible = _pag_thumbnail.Visible = true;
        }

        private void _mnu_image_panel_Click(object sender, EventArgs e)
        {
            _pag_current_image.Visible = true;
        }

        private void _mnu_trays_Click(object sender, EventArgs e)
        {
            _wsc_trays.Visible = _pag_trays.Visible = true;
            _spl_splitter_0.Panel1Collapsed = false;
        }
        #endregion

        #region QUICK SEARCH MENU v1.0
        private void _mnu_personal_Click(object sender, EventArgs e)
        {
            // Each click toggles the check mark and the splitter follows it: checked shows panel
            // 1, and unchecked collapses it.
            _mnu_personal.Checked = !_mnu_personal.Checked;
            _spl_splitter_1.Panel1Collapsed = !_mnu_personal.Checked;
        }

        private void _mnu_shared_Click(object sender, EventArgs e)
        {
            _mnu_shared.Checked = !_mnu_shared.Checked;
            // Uses the same toggle as the personal tray, applied to _spl_splitter_2.
            _spl_splitter_2.Panel1Collapsed = !_mnu_shared.Checked;
        }

        private void _mnu_forwarded_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion

        #region CONTEXT MENU BORDER v1.0
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Shows only the menu items the active annotation supports, by checking its runtime
            // type for Outline, Fill, FontBrush and Font properties through reflection. The fill
            // item is also hidden for a type named RubberStampAnnotation.
            AnnotationUI ui = _anv_viewer.Annotations.ActiveAnnotation;
            Type t = ui.GetType();

            PropertyInfo borderInfo = t.GetProperty("Outline");
            borderColorToolStripMenuItem.Available = (borderInfo != null);

            PropertyInfo fillInfo = t.GetProperty("Fill");
            fillColorToolStripMenuItem.Available = (fillInfo != null && t.Name != "RubberStampAnnotation");

            PropertyInfo textColorInfo = t.GetProperty("FontBrush");
            textColorToolStripMenuItem.Available = (textColorInfo != null);

            PropertyInfo fontInfo = t.GetProperty("Font");
            fontToolStripMenuItem.Available = (fontInfo != null);
        }

        private void borderColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early when the annotation has no Outline pen. Color.Empty from GetColor
            // counts as no choice. A hatched brush takes the colour as its HatchForeColor, and
            // otherwise the pen colour changes. The default update and thumbnail redraw run in
            // every case past the null check.
            AnnotationPen pen = GetAnnotationPen(_anv_viewer.Annotations.ActiveAnnotation, "Outline");
            if (pen == null) return;

            Color color = GetColor(pen.Color);
            if (color != Color.Empty)
            {
                if (pen.Brush != null && pen.Brush.FillType == FillType.Hatch)
                    pen.Brush.HatchForeColor = color;
                else pen.Color = color;
            }

            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            ProcessThumbnail(_current_frame);
        }

        private void fillColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the border colour, applied to the Fill brush and without
            // the hatch case.
            AnnotationBrush fill = GetAnnotationBrush(_anv_viewer.Annotations.ActiveAnnotation, "Fill");
            if (fill == null) return;

            Color color = GetColor(fill.Color);
            if (color != Color.Empty)
                fill.Color = color;

            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            ProcessThumbnail(_current_frame);
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AnnotationUI ui = _anv_viewer.Annotations.ActiveAnnotation;
            Type t = ui.GetType();

            // The Font property is read and replaced through reflection on the runtime type. A
            // type without it, or a null value, returns before any dialog opens.
            PropertyInfo fontX = t.GetProperty("Font");
            if (fontX == null) return;

            AnnotationFont font = fontX.GetValue(ui, null) as AnnotationFont;
            if (font == null) return;

            // Builds a FontStyle from the annotation's flags to fill in the dialog. A bold,
            // underlined font gives Bold | Underline, and a font with no flags stays Regular.
            FontStyle style = FontStyle.Regular;
            if (font.Bold) style = FontStyle.Bold;
            if (font.Italic) style |= FontStyle.Italic;
            if (font.Strikeout) style |= FontStyle.Strikeout;
            if (font.Underline) style |= FontStyle.Underline;

            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = new Font(font.Name, font.Size, style);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A new AnnotationFont is built from the dialog's choice and assigned back.
                    // Cancelling leaves the original font object in place, and
                    // UpdateAnnotationDefault and the thumbnail redraw still run.
                    font = new AnnotationFont(dialog.Font.Name, dialog.Font.Size, dialog.Font.Bold, dialog.Font.Italic, dialog.Font.Underline, dialog.Font.Strikeout);
                    fontX.SetValue(ui, font, null);
                }
            }

            UpdateAnnotationDefault(ui);
            ProcessThumbnail(_current_frame);
        }

        private void textColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Text colour edits the FontBrush brush directly: a hatched brush takes the colour as
            // its HatchForeColor, and any other brush takes it as its Color.
            AnnotationBrush fill = GetAnnotationBrush(_anv_viewer.Annotations.ActiveAnnotation, "FontBrush");
            if (fill == null) return;

            Color color = GetColor(fill.Color);
            if (color != Color.Empty)
            {
                if (fill.FillType == FillType.Hatch)
                    fill.HatchForeColor = color;
                else fill.Color = color;
            }


            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            ProcessThumbnail(_current_frame);
        }

        private void deleteannotation_Click(object sender, EventArgs e)
        {
            // Delete the annotation from viewer
            // and rerender the thumbnail
            AnnotationUI annotation = _anv_viewer.Annotations.ActiveAnnotation;
            annotation.Remove();
            ProcessThumbnail(_current_frame);
        }
        #endregion

        #region EXPAND COLLAPSE CONTROLS v1.0

        // Switches the trays cell between expanded and normal layout
        private void _bsa_trays_dock_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles on NavigatorMode: any mode other than CustomHeader collapses the cell,
                // and CustomHeader restores it. Layout is suspended on both the splitter and the
                // cell while the several properties change.
                _wsc_trays.SelectedPage = _pag_trays;

                KryptonWorkspaceCell cell = _wsc_trays;
                ButtonSpecNavigator spec = (ButtonSpecNavigator)sender;
                _spl_splitter_0.SuspendLayout();
                cell.SuspendLayout();
                if (cell.NavigatorMode != NavigatorMode.CustomHeader)
                {
                    // Fix the splitter on the first panel
                    _spl_splitter_0.FixedPanel = FixedPanel.Panel1;
                    _spl_splitter_0.IsSplitterFixed = true;
                    // Remember current width
                    _expand_width = cell.Width;
                    // The cell's preferred height is halved to get the splitter distance and
                    // halved again to get the panel minimum. A preferred height of 400 gives a
                    // distance of 200 and a minimum of 100.
                    int currentheight = cell.PreferredSize.Height / 2;
                    _spl_splitter_0.Panel1MinSize = currentheight / 2;
                    _spl_splitter_0.SplitterDistance = currentheight;

                    // Change to custom header
                    cell.NavigatorMode = NavigatorMode.CustomHeader;

                    // Change button to tabs left
                    cell.Button.ButtonSpecs[0].Edge = PaletteRelativeEdgeAlign.Near;
                    spec.TypeRestricted = PaletteNavButtonSpecStyle.NavigatorCustom2;
                }
                else
                {
                    // Return to tab mode
                    cell.NavigatorMode = NavigatorMode.HeaderTabAndGroup;

                    // Add splitter back into effect
                    _spl_splitter_0.FixedPanel = FixedPanel.None;
                    _spl_splitter_0.IsSplitterFixed = false;

                    // Restore original width
                    _spl_splitter_0.Panel1MinSize = 300;
                    // The minimum goes back to 300, and the splitter returns to the width that
                    // _expand_width held from the last collapse.
                    _spl_splitter_0.SplitterDistance = _expand_width;

                    // Restore the button back to the right
                    cell.Button.ButtonSpecs[0].Edge = PaletteRelativeEdgeAlign.Far;

                    // Change button style back to arrows
                    spec.TypeRestricted = PaletteNavButtonSpecStyle.ArrowDoubleUp;
                }
                _spl_splitter_0.ResumeLayout();
                cell.ResumeLayout();
            }
            catch { }
        }

        #region FORMAT WORKSPACE CELL WITH BUTTONS TO BE OPENED AND CLOSED v1.0
        //*** WINDOW FORMAT WORKSPACE CELL WITH BUTTONS TO BE OPENED AND CLOSED ***
        private void _bsa_personal_refresh_Click(object sender, EventArgs e)
        {
            // Each refresh button reloads only its own tray.
            LoadIntray();
        }

        private void _bsa_shared_refresh_Click(object sender, EventArgs e)
        {
            LoadShared();
        }

        private void _bsa_fowarded_refresh_Click(object sender, EventArgs e)
        {
            LoadForwarded();
        }

        private void _bsa_exand_all_Click(object sender, EventArgs e)
        {
            // The expand and collapse buttons act on their own tree only, without reloading it.
            _tvw_intray.ExpandAll();
        }

        private void _bsa_collapse_all_Click(object sender, EventArgs e)
        {
            _tvw_intray.CollapseAll();
        }

        private void _bsa_shared_expand_Click(object sender, EventArgs e)
        {
            _tvw_shared.ExpandAll();
        }

        private void _bsa_shared_collapse_Click(object sender, EventArgs e)
        {
            _tvw_shared.CollapseAll();
        }

        private void _bsa_forwarded_expand_Click(object sender, EventArgs e)
        {
            _tvw_forwarded.ExpandAll();
        }

        private void _bsa_forwarded_collapse_Click(object sender, EventArgs e)
        {
            _tvw_forwarded.CollapseAll();
        }
        #endregion
        #endregion

        #region FORWARD EVENTS
        // ** FORWARD EVENTS ###
        private void _forward_DocumentForwarded(object sender, EventArgs e)
        {
            // Runs when a Forward window reports a forwarded document. A pending batch clear
            // empties the workspace once and resets the flag, so a later single-item forward does
            // not clear it again. The trays are refreshed in every case.
            Forward forward = sender as Forward;

            if (_clear_batch)
            {
                Clear();
                _clear_batch = false;
            }

            RefreshTrays();
        }
        #endregion



        #region CABINET LIST PANEL CONTORLS
        private void _lvw_cabinet_list_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

            //TO UPDATE FIELDS
            Collection<ICabinet> cabs = new Collection<ICabinet>();
            // Recomputes the field panel on every check change, using the tags of all cabinets
            // currently checked. With two checked cabinets that share three fields, Setup builds
            // controls for those three. With no shared fields, the panel is emptied.
            foreach (ListViewItem item in _lvw_cabinet_list.CheckedItems)
                cabs.Add(item.Tag as ICabinet);

            // _fields is passed by ref, so Setup can replace the field list the form keeps.
            _fields = new FormSetupManager().GetCommonFields(cabs);
            if (_fields.Count > 0)
                Setup(ref _fields);
            else
            {
                _pan_controls.Controls.Clear();
                return;
            }
        }
        #endregion


        //TIMER TO AUTO SYNC SHARED AND FORWARDED TRAYS
        private void _tm_tray_timer_Tick(object sender, EventArgs e)
        {
            // Each tick reloads the trays through LoadAllTrays, the reload that the per-tray
            // refresh buttons perform one tray at a time.
            LoadAllTrays();
        }
    }
}

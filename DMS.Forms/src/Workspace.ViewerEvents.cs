/*
 * Handles the workspace form's events: thumbnail selection and drag, keyboard shortcuts,
 * annotation events in the image viewer, scanner device events, folder watcher notifications, and
 * menu and toolbar clicks. A batch is held in three parallel lists (_batch_nodes,
 * _placeholder_paths and the viewer's annotation layers), all indexed by _current_frame, and
 * MoveNode keeps them in step. Selecting a thumbnail saves the annotations of a modified image
 * page, moves _current_frame, and calls ShowCurrentPage, which resolves the node's path and lets
 * SetCurrentViewer choose a viewer by file category. Scanned files reach OpenScanedFile from the
 * device manager's ImageAcquired event, while watcher events are forwarded to
 * _notify_scan_file_processed. Many handlers catch and discard exceptions, so a failure there
 * shows no message.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;


using Atalasoft.Annotate;
using Atalasoft.Annotate.UI;
using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;

using AxWMPLib;
using Atalasoft.Twain;
using Microsoft.Win32;

using DMS.Components.Toolkit;
using DMS.Components.Workspace;
using DMS.Components;
using DMS.Components.Ribbon;
using DMS.Shared;
using DMS.Imaging;
using DMS.Imaging.Util;
using DMS.Imaging.PDF;
using DMS.Core;
using DMS.Network;
using System.Collections.ObjectModel;

using DMS.Pdf.Viewing;

#endregion
namespace DMS.Forms
{
    public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow
    {
        /// <summary>
        /// Looks the property up by name through reflection and returns its value as a pen. The
        /// result is null when the annotation's type has no such public property, or when the
        /// property's value is not an AnnotationPen, because the `as` cast yields null.
        /// </summary>
        private AnnotationPen GetAnnotationPen(AnnotationUI annotation, string propertyName)
        {
            Type annotationType = annotation.GetType();
            System.Reflection.PropertyInfo property =
                    annotationType.GetProperty(propertyName);

            if (property == null)
                return null;

            return property.GetValue(annotation, null) as AnnotationPen;
        }

        /// <summary>
        /// Sizes the form to the MDI parent's client area, leaving room for the status strip plus
        /// 85 pixels in height and 5 pixels in width. For example, a client area 800 high with a
        /// status strip 22 high gives a form 693 high. Any exception, such as the one raised when
        /// there is no MdiParent, is ignored.
        /// </summary>
        private void FitToScreen()
        {
            try
            {
                Height = MdiParent.ClientRectangle.Height - _sts_status.Height - 85;
                Width = MdiParent.ClientRectangle.Width - 5;
                Top = MdiParent.ClientRectangle.Top;
                Left = MdiParent.ClientRectangle.Left;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves one page from index1 to index2 in all three parallel lists: the node, its
        /// placeholder path and its annotation layer. Each entry is removed before it is inserted,
        /// so index2 counts against the shortened lists. With 5 pages, moving 1 to 2 inserts at
        /// position 2 of the remaining 4. Moving 1 to 4 finds 3 &lt; 4 and appends the page, which
        /// leaves it at index 4. An out-of-range index raises an exception, which is ignored.
        /// </summary>
        private void MoveNode(int index1, int index2)
        {
            try
            {
                object Nde = _batch_nodes[index1];
                object pth = _placeholder_paths[index1];
                object annotation = _anv_viewer.Annotations.Layers[index1];

                _placeholder_paths.RemoveAt(index1);
                _batch_nodes.RemoveAt(index1);
                _anv_viewer.Annotations.Layers.RemoveAt(index1);
                // After the removal, an index2 equal to or above Count is not a valid position for
                // Insert, so the entry is appended instead.
                if ((_batch_nodes.Count - 1 < index2))
                {
                    _batch_nodes.Add(Nde);
                    _placeholder_paths.Add(pth);
                    _anv_viewer.Annotations.Layers.Add(
                        (LayerAnnotation)annotation);
                }
                else
                {
                    _batch_nodes.Insert(index2, Nde);
                    _placeholder_paths.Insert(index2, pth);
                    _anv_viewer.Annotations.Layers.Insert(index2,
                        (LayerAnnotation)annotation);
                }
            }
            catch (Exception)
            {
            }
        }

        private void SetStatus(string status)
        {
            _lbl_status.Text = status;
        }

        /// <summary>
        /// When the node's path equals CurrentFile, the page is already loaded and popuponly is
        /// passed as true, so the viewer is only brought to the front. Otherwise CurrentFile is
        /// updated first and the file is then opened.
        /// </summary>
        private void ShowCurrentPage()
        {
            string extension = "";
            string _filename = GetNodePath((TreeNode)_batch_nodes[_current_frame], out extension);
            bool@equals = _filename == CurrentFile;
            if (!@equals) CurrentFile = _filename;
            SetCurrentViewer(_filename,extension,@equals);
        }

        /// <summary>
        /// DMSFileType.IsCompatibleType sets the category for the extension. Each of the five
        /// handled categories either brings its existing viewer to the front (popuponly) or opens
        /// the file in it. A compatible extension in any other category, such as Object, opens
        /// nothing. An incompatible extension always goes to OpenUnknown, even when popuponly is
        /// true.
        /// </summary>
        private void SetCurrentViewer(string _filename ,  string extension, bool popuponly)
        {
            SupportedFileTypeCategory category = SupportedFileTypeCategory.Object;
            if (DMSFileType.IsCompatibleType(extension, out category))
            {
                if (category == SupportedFileTypeCategory.Pdf)
                {
                    if (popuponly)
                        _pdf_viewer.BringToFront();
                    else
                        OpenPdf(_filename,false);
                }
                else if (category == SupportedFileTypeCategory.Image)
                {
                    if (popuponly)
                        _anv_viewer.BringToFront();
                    else
                        OpenImage(_filename,false);
                }
                else if (category == SupportedFileTypeCategory.Text)
                {
                    if (popuponly)
                        _txt_viewer.BringToFront();
                    else
                        OpenText(_filename,false);
                }
                else if (category == SupportedFileTypeCategory.Media)
                {
                    if (popuponly)
                        _wmp_viewer.BringToFront();
                    else
                        OpenMedia(_filename,false);
                }
                else if (category == SupportedFileTypeCategory.Web)
                {
                    if (popuponly)
                        _web_viewer.BringToFront();
                    else
                        OpenWeb(_filename,false);
                }
            }
            else
            {
                OpenUnknown(_filename,false);
            }

            // This reset runs for every category, not only images. It clears undo history so undo
            // cannot reach edits made on another page, and makes the layer at _current_frame the
            // visible current layer. The layer list must therefore have an entry at
            // _current_frame.
            _anv_viewer.Undos.Clear();
            _anv_viewer.Annotations.CurrentLayer = _anv_viewer.Annotations.Layers[_current_frame];
            _anv_viewer.Annotations.CurrentLayer.Visible = true;
            _anv_viewer.Annotations.UndoManager.Clear();
        }

        /// <summary>
        /// LoadWorkspace runs before this form is registered with Globus.RegisterIntercepters.
        /// </summary>
        private void Workspace_Load(object sender, EventArgs e)
        {
            LoadWorkspace();
            Globus.RegisterIntercepters(this);

            // In RDI mode the main toolbar is undocked, pushed behind other controls and shrunk to
            // zero size, and the toolbox is hidden.
            if (ProductSettings.UseRDI)
            {
                _tsb_Main.Dock = DockStyle.None;
                _tsb_Main.SendToBack();
                _tsb_Main.Size = new System.Drawing.Size(0, 0);
                _wsc_toolbox.Visible = false;
            }
        }

        /// <summary>
        /// Ctrl+Space, or KeyValue 123 (Keys.F12), starts a scan that adds pages to the current
        /// batch. It passes Acquire the same argument the Acquire menu uses when advanced scan is
        /// off. The key is ignored while _is_scanning is set. The tests below are independent ifs,
        /// not else-ifs, so one keystroke can satisfy more than one of them.
        /// </summary>
        private void Workspace_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && !e.Shift && (e.KeyCode == Keys.Space)) || e.KeyValue == 123)
            {
                if (!_is_scanning)
                {
                    _add_to_batch = true;
                    Acquire(true);
                }
            }

            // Ctrl+Shift+Space is excluded from the Ctrl+Space test above, so that keystroke only
            // opens the append dialog.
            if (e.Control && e.Shift && e.KeyCode == Keys.Space)
            {
                openAndAppendToolStripMenuItem.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.O)
            {
                openToolStripMenuItem2.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.S)
            {
                _mnu_save.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.D)
            {
                _mnu_save_to_filesystem.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.M)
            {
                _tsb_mail.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.H)
            {
                _tsb_share.PerformButtonClick();
            }

            if (e.Control && e.KeyCode == Keys.I)
            {
                _tsb_send_to_my_tray.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.Z)
            {
                _tsb_undo.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.Y)
            {
                _tsb_redo.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                _tsb_print.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.F)
            {
                _tsb_forward.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.R)
            {
                _tsb_set_reminder.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                _tsb_add_to_set.PerformButtonClick();
            }

            if (e.KeyCode == Keys.F7)
            {
                _tsb_zoom_in.PerformClick();
            }

            if (e.KeyCode == Keys.F8)
            {
                _tsb_zoom_out.PerformClick();
            }

            // e.Handled marks the arrow keystroke as consumed. The !e.Shift test keeps
            // Ctrl+Shift+Right from also rotating the single page.
            if (e.Control && !e.Shift && e.KeyCode == Keys.Right)
            {
                _mnu_rotate_clockwise.PerformClick();
                e.Handled = true;
            }

            if (e.Control && !e.Shift && e.KeyCode == Keys.Left)
            {
                _mnu_rotate_anticlockwise.PerformClick();
                e.Handled = true;
            }

            // Ctrl+Shift+Right is excluded from the Ctrl+Right test above, so only the all-pages
            // rotate is clicked.
            if (e.Control && e.Shift && e.KeyCode == Keys.Right)
            {
                _mnu_rotate_all_clockwise.PerformClick();
                e.Handled = true;
            }

            if (e.Control && e.Shift && e.KeyCode == Keys.Left)
            {
                _mnu_rotate_all_anticlockwise.PerformClick();
                e.Handled = true;
            }

            // Ctrl+Insert inserts before the current image and Shift+Insert inserts after it.
            // Ctrl+Shift+Insert satisfies both tests.
            if (e.Control && e.KeyCode == Keys.Insert)
            {
                _mnu_before_this_image.PerformClick();
            }

            if (e.Shift && e.KeyCode == Keys.Insert)
            {
                _mnu_after_this_image.PerformClick();
            }
        }

        /// <summary>
        /// The form is refitted only when it is both taller and wider than the parent's client
        /// area. Growth in one direction alone is left as it is. Exceptions, for example from a
        /// missing MdiParent, are ignored.
        /// </summary>
        private void Workspace_Resize(object sender, EventArgs e)
        {
            try
            {
                if ((Height > MdiParent.ClientRectangle.Height)
                      && (Width > MdiParent.ClientRectangle.Width))
                    FitToScreen();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Application.DoEvents lets pending window messages run after the zoom mode is set and
        /// before the pointer tool is selected and any scan starts. _start_scanning is a one-shot
        /// flag: it is cleared after its first use, so a later Shown event does not scan again.
        /// </summary>
        private void Workspace_Shown(object sender, EventArgs e)
        {
            _anv_viewer.MouseTool = MouseToolType.None;
            _anv_viewer.SetZoomMode(_zoom_mode);
            Application.DoEvents();

            SelectButton(_tsb_pointer);
            if (_start_scanning) _mnu_acquire.PerformClick();
            _start_scanning = false;
            // The splitter is fixed only while its distance is set to 300, then released so the
            // user can drag it again.
            _spl_splitter_0.IsSplitterFixed = true;
            _spl_splitter_0.SplitterDistance = 300;
            _spl_splitter_0.IsSplitterFixed = false;
        }

        /// <summary>
        /// The device manager is disposed here, before the MDI context is removed.
        /// </summary>
        private void Workspace_FormClosing(object sender, FormClosingEventArgs e)
        {
            _device_manager.Dispose();
            RemoveMdiContext();
        }

        /// <summary>
        /// While a save form is open, activating the workspace sends it back and raises the save
        /// form, so the save window stays in front. The page menus and MDI context are registered
        /// again on each activation.
        /// </summary>
        private void Workspace_Activated(object sender, EventArgs e)
        {
            if (Globus.SaveForm != null)
            {
                this.SendToBack();
                Globus.SaveForm.BringToFront();
            }

            RegisterPageMenus();
            SetMdiContext();
        }

        #region Watcher

        /// <summary>
        /// Created files are opened into the batch and deleted files are removed from it. Other
        /// change types, such as Changed and Renamed, fall through with no action.
        /// </summary>
        private void Workspace_NotifyScanFileProcessed(FileSystemEventArgs e)
        {
            if (e.ChangeType == WatcherChangeTypes.Created)
            {
                OpenScanedFile(e.FullPath);
            }
            else if (e.ChangeType == WatcherChangeTypes.Deleted)
            {
                DeleteScanedFile(e.FullPath);
            }
        }

        #endregion

        /// <summary>
        /// The (null, null) call from _device_manager_AcquireFinished passes the first test even
        /// when nothing is selected, which forces a refresh. The outgoing page's layer is hidden
        /// first. If that page was modified and is an image, its annotations are saved under the
        /// old _current_frame before the frame changes.
        /// </summary>
        private void _tnv_thumbnail_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender == null && e == null) || (_tnv_thumbnail.SelectedIndices.Length > 0))
                {
                    _anv_viewer.Annotations.CurrentLayer.Visible = false;
                    if (_current_frame != -1 && _image_modified)
                    {
                        if (_batch_nodes.Count > 0)
                        {
                            string extension = "";
                            string _filename = GetNodePath((TreeNode)_batch_nodes[_current_frame],out extension);

                            if (DMSFileType.GetSupportedFileTypeCategory(extension) == SupportedFileTypeCategory.Image)
                                SaveCurrentLayer(_current_frame, _filename);
                        }
                    }

                    if (_tnv_thumbnail.SelectedIndices.Length > 0)
                    {
                        // Only the first selected index is used. Selecting the third of 10
                        // thumbnails gives _current_frame 2 and the status "Page 3 of 10".
                        _current_frame = _tnv_thumbnail.SelectedIndices[0];
                        SetStatus(String.Format(System.Globalization.CultureInfo.CurrentUICulture,
                            "Page {0} of {1}", _current_frame + 1, _tnv_thumbnail.Items.Count));
                        _lbl_count.Text = "Total Pages  :    " + _placeholder_paths.Count;
                        ShowCurrentPage();
                    }
                    else if (_tnv_thumbnail.Items.Count <= 0)
                    {
                        _anv_viewer.BringToFront();
                        _anv_viewer.Image = null;
                    }
                }
            }
            catch
            {
            }
        }

        private void _tnv_thumbnail_ThumbnailDrop(object sender, ThumbnailDropEventArgs e)
        {
            // The SortedList orders the moves by ascending original index. If a drop operation
            // repeats an original index, SortedList.Add throws ArgumentException, which this
            // handler does not catch.
            SortedList list = new SortedList();
            for (int i = 0; i < e.DragDropOperation.Indexes.Length; i++)
                list.Add(e.DragDropOperation.Indexes[i], e.DragDropOperation.NewIndexes[i]);

            // Each MoveNode shifts later indexes, so each pair is applied against the list as
            // already changed by the earlier moves. The current frame follows its page.
            object current = _current_frame > -1 ? _batch_nodes[_current_frame] : null;
            for (int i = 0; i < list.Count; i++)
                MoveNode((int)list.GetKey(i), (int)list.GetByIndex(i));
            if (current != null) _current_frame = _batch_nodes.IndexOf(current);
        }

        private void _tnv_thumbnail_ThumbnailCreated(object sender, ThumbnailEventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+X or Delete deletes the current image, and Ctrl+Shift+X or Shift+Delete deletes all
        /// images. Ctrl+Shift+X and Shift+Delete also satisfy the first test, so both menu items
        /// are clicked, the single-image delete first.
        /// </summary>
        private void _tnv_thumbnail_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.X) || e.KeyCode == Keys.Delete)
            {
                _mnu_delete_image.PerformClick();
                e.Handled = true;
            }

            if ((e.Control && e.Shift && e.KeyCode == Keys.X) || (e.Shift && e.KeyCode == Keys.Delete))
            {
                _mnu_delete_all_images.PerformClick();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each watcher event is passed on only when _notify_scan_file_processed has a subscriber.
        /// RenamedEventArgs derives from FileSystemEventArgs, so the rename handler can pass its
        /// arguments on unchanged.
        /// </summary>
        private void _watcher_Deleted(object sender, FileSystemEventArgs e)
        {
            if (this._notify_scan_file_processed != null) _notify_scan_file_processed(e);
        }

        private void _watcher_Renamed(object sender, RenamedEventArgs e)
        {
            if (this._notify_scan_file_processed != null) _notify_scan_file_processed(e);
        }

        private void _watcher_Changed(object sender, FileSystemEventArgs e)
        {
            if (this._notify_scan_file_processed != null) _notify_scan_file_processed(e);
        }

        private void _watcher_Created(object sender, FileSystemEventArgs e)
        {
            if (this._notify_scan_file_processed != null) _notify_scan_file_processed(e);
        }

        private void _watcher_Error(object sender, ErrorEventArgs e)
        {
        }

        /// <summary>
        /// Adds the wheel delta to the vertical scroll position and clamps it at 0, the top. At Y =
        /// -240, a wheel-up delta of +120 gives -120. At Y = -60, the same delta gives 60, which is
        /// clamped to 0. Wheel-down deltas are negative and are not clamped here.
        /// </summary>
        private void _anv_viewer_MouseWheel(object sender, MouseEventArgs e)
        {
            Point pt = _anv_viewer.ScrollPosition;
            pt.Y += e.Delta;
            if (pt.Y > 0) pt.Y = 0;
            _anv_viewer.ScrollPosition = pt;
        }

        /// <summary>
        /// Each move, resize, rotate or create marks the page as modified, so the next page switch
        /// saves its layer, and redraws the current frame's thumbnail.
        /// </summary>
        private void _anv_viewer_AnnotationMoved(object sender, AnnotationEventArgs e)
        {
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _anv_viewer_AnnotationResized(object sender, AnnotationEventArgs e)
        {
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _anv_viewer_AnnotationRotated(object sender, AnnotationEventArgs e)
        {
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _anv_viewer_AnnotationCreated(object sender, AnnotationEventArgs e)
        {
            _image_modified = true;
            ProcessThumbnail(_current_frame);

            // A new text annotation opens in edit mode and keeps its font name at size 24. A new
            // callout also opens in edit mode.
            TextAnnotation textAnn = e.Annotation as TextAnnotation;
            if (textAnn != null)
            {
                textAnn.EditMode = true;
                textAnn.Font = new AnnotationFont(textAnn.Font.Name, 24);
            }

            CalloutAnnotation calloutAnn = e.Annotation as CalloutAnnotation;
            if (calloutAnn != null)
            {
                calloutAnn.EditMode = true;
            }

            // The new annotation is selected and gets the shared annotation context menu.
            e.Annotation.Selected = true;
            e.Annotation.ContextMenuStrip = _ctm_annotation_context;
        }

        /// <summary>
        /// The rubber-band bounds are converted to a RectangleF. The viewer switches to author mode
        /// and selects the annotations inside those bounds. It then zooms to the selection and adds
        /// 0.2 to the zoom.
        /// </summary>
        private void _anv_viewer_SelectionRectangleChanged(object sender, RubberbandEventArgs e)
        {
            System.Drawing.Rectangle r = _anv_viewer.Selection.Bounds;
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(
                    r.X, r.Y, r.Width, r.Height);

            SwitchAnnotationAuthorMode(true);
            _anv_viewer.Annotations.SelectFromBounds(rect, true);

            _anv_viewer.ZoomRectangle = _anv_viewer.Selection;
            _anv_viewer.Zoom += 0.2;
        }

        private void _anv_viewer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Navigation runs in its own try, so a failure here does not stop the rotate and
                // delete handling below. Plain Right and Left step one page with SetImageSeleted,
                // and Home and End select the first and last thumbnails.
                try
                {
                    if (!e.Control && e.KeyCode == Keys.Right)
                        SetImageSeleted(1);
                    if (!e.Control && e.KeyCode == Keys.Left)
                        SetImageSeleted(-1);
                    if (e.KeyCode == Keys.Home)
                    {
                        if (_tnv_thumbnail.Items.Count > 0)
                        {
                            _tnv_thumbnail.ClearSelection();
                            _tnv_thumbnail.Items[0].Selected = true;
                        }
                    }
                    if (e.KeyCode == Keys.End)
                    {
                        if (_tnv_thumbnail.Items.Count > 0)
                        {
                            _tnv_thumbnail.ClearSelection();
                            _tnv_thumbnail.Items[_tnv_thumbnail.Items.Count - 1].Selected = true;
                        }
                    }
                }
                catch
                {
                }

                // These tests do not exclude Shift, so Ctrl+Shift+Right and Ctrl+Shift+Left click
                // both the single-page rotate and the all-pages rotate.
                if (e.Control && e.KeyCode == Keys.Right)
                {
                    _mnu_rotate_clockwise.PerformClick();
                    e.Handled = true;
                }

                if (e.Control && e.KeyCode == Keys.Left)
                {
                    _mnu_rotate_anticlockwise.PerformClick();
                    e.Handled = true;
                }

                if (e.Control && e.Shift && e.KeyCode == Keys.Right)
                {
                    _mnu_rotate_all_clockwise.PerformClick();
                    e.Handled = true;
                }

                if (e.Control && e.Shift && e.KeyCode == Keys.Left)
                {
                    _mnu_rotate_all_anticlockwise.PerformClick();
                    e.Handled = true;
                }

                // Ctrl+X or Delete removes the selected annotations if there are any. Only when
                // none are selected is the whole image deleted.
                if ((e.Control && e.KeyCode == Keys.X) || e.KeyCode == Keys.Delete)
                {
                    if (_anv_viewer.Annotations.SelectedAnnotations.Length > 0)
                    {
                        // The loop goes from the last index down, so the lower indices stay valid
                        // if each Remove shortens the array that SelectedAnnotations returns.
                        // After each removal the selected thumbnail is redrawn, and a failure
                        // there is ignored.
                        for (int i = _anv_viewer.Annotations.SelectedAnnotations.GetUpperBound(0);
                                i >= _anv_viewer.Annotations.SelectedAnnotations.GetLowerBound(0); i--)
                        {
                            _anv_viewer.Annotations.SelectedAnnotations[i].Remove();
                            try
                            {
                                ProcessThumbnail(_tnv_thumbnail.SelectedIndices[0]);
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                        DeleteCurrentImage();
                }

                // Scrolls the thumbnail list so the current frame stays in view after navigation
                // or deletion.
                _tnv_thumbnail.EnsureVisible(_current_frame);
            }
            catch
            {
            }
        }

        private void _anv_viewer_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A device event ends the scan state and shows the device name and event message as an
        /// error.
        /// </summary>
        private void _device_manager_DeviceEvent(object sender, DMSDeviceEventArgs e)
        {
            _is_scanning = false;
            DMSMessage.ShowMessage(e.DeviceName + " Event:\n " + e.EventMessage, ProductSettings.ProductName, "Device Info", MessageResponseType.Error, false);
        }

        private void _device_manager_AcquireCancelled(object sender, EventArgs e)
        {
            FreeScanResources();
        }

        /// <summary>
        /// Shows the current frame's layer and selects its thumbnail. It then calls the selection
        /// handler with (null, null), which reloads the page even when the selection did not
        /// change. Errors are ignored, and FreeScanResources runs either way.
        /// </summary>
        private void _device_manager_AcquireFinished(object sender, EventArgs e)
        {
            try
            {
                _anv_viewer.Annotations.Layers[_current_frame].Visible = true;
                _tnv_thumbnail.Items[_current_frame].Selected = true;
                _tnv_thumbnail_SelectedIndexChanged(null, null);
            }
            catch (Exception)
            {
            }
            // The scan is over: an insert from the scanner ends here.
            FreeScanResources();
        }

        private void _device_manager_ImageAcquired(object sender, DMSAcquireEventArgs e)
        {
            // Subscribers to _image_acquired are notified before the scanned file is added to the batch.
            if (this._image_acquired != null) _image_acquired(sender, new GenericObjectEventArgs(false, e));

            // The file the scanner saved is opened into the batch after subscribers have been
            // notified.
            OpenScanedFile(e.SavedFilename);
        }

        /// <summary>
        /// Only a ToolStripDropDownItem sender is handled, but it is cast to ToolStripMenuItem. A
        /// drop-down entry that is not a ToolStripMenuItem makes the foreach cast throw. Either
        /// cast failure is caught and ignored.
        /// </summary>
        private void OnChangeProfileClick(object sender, EventArgs e)
        {
            try
            {
                if (sender is ToolStripDropDownItem) 
                {
                    ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
                    
                    // The profile menu acts as a radio group: every entry is unchecked before the
                    // clicked one is checked and saved as the default.
                    foreach (ToolStripMenuItem _trt in _mnu_change_profile.DropDown.Items)
                    {
                        _trt.Checked = false;
                    }
                    mnu.Checked = true;
                    // The menu item's ToString, which for a tool strip item returns its Text, is
                    // saved as the default profile. A Tag holding an ImagePixelType also changes
                    // the device's pixel type. Without a Tag the pixel type is left unchanged.
                    Globus.SaveDefaultDeviceDefaultProfile(mnu.ToString());
                    if (mnu.Tag != null)
                    {
                        _device_manager.ChangeDevicePixelType((ImagePixelType)mnu.Tag);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// printDoc_GetImage creates a new AtalaImage for each page, so each one is disposed once
        /// its page has printed.
        /// </summary>
        private void printDoc_AfterPrintPage(object sender, PrintImageEventArgs e)
        {
            e.Image.Dispose();
        }

        /// <summary>
        /// More pages follow only while the index is below the last thumbnail index. With 3
        /// thumbnails, indexes 0 and 1 set HasMorePages to true and index 2 sets it to false. The
        /// page image is loaded from the node's file at frame 0. Any failure leaves e.Image unset.
        /// </summary>
        private void printDoc_GetImage(object sender, PrintImageEventArgs e)
        {
            try
            {
                if (e.ImageIndex < 0 || e.ImageIndex >= _tnv_thumbnail.Items.Count - 1)
                    e.HasMorePages = false;
                else
                    e.HasMorePages = true;

                AtalaImage img = new AtalaImage(GetNodePath((TreeNode)_batch_nodes[e.ImageIndex]), 0, null);
                e.Image = img;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes the default rubber-stamp annotation and sets its text to the clicked menu item's
        /// text. It then starts interactive creation of the annotation in the viewer.
        /// </summary>
        private void RubberStampTool_Click(object sender, EventArgs e)
        {
            RubberStampAnnotation tsa = (RubberStampAnnotation)
                    _defaultAnnotations.GetAnnotation(AnnotationType.RubberStamp);

            tsa.Text = ((ToolStripMenuItem)sender).Text;
            _anv_viewer.Annotations.CreateAnnotation(tsa, CreateAnnotationMode.Standard);
        }

        /// <summary>
        /// _mnu_save_Click attaches this handler both as DocumentCreated and as SaveEventHandler.
        /// The first call clears the batch and resets _clear_batch, so later calls do not clear it
        /// again. A Yes result from the sending form empties the candidate TIFF path. The intray
        /// count is refreshed on every call.
        /// </summary>
        private void _document_DocumentCreated(object sender, EventArgs e)
        {
            if (_clear_batch)
            {
                Clear();
                _clear_batch = false;
            }
            if (((Form)sender).DialogResult == DialogResult.Yes)
                CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = "";

            RefreshIntrayCount();
        }

        private void _mnu_acquire_Click(object sender, EventArgs e)
        {
            // The device interface is hidden unless advanced scan is checked.
            Acquire(!_mnu_advance_scan.Checked);
        }

        private void _mnu_advance_scan_Click(object sender, EventArgs e)
        {
            // Stores the menu's current checked state under the Advanced_Scan user setting.
            Globus.AddUserConfiguration<bool>(UserSettingTitles.Advanced_Scan.ToString(), _mnu_advance_scan.Checked);
        }

        private void _mnu_monitor_Click(object sender, EventArgs e)
        {
            // When the menu is checked, a folder dialog asks which folder to watch. A non-empty
            // choice is stored in the user settings and monitoring starts. An unchecked menu, or
            // an empty path such as one from a cancelled dialog, turns the watcher's events off.
            if (_mnu_monitor.Checked)
            {
                using (FolderBrowserDialog fb = new FolderBrowserDialog())
                {
                    fb.ShowDialog();
                    string path = fb.SelectedPath;
                    if (path != "")
                    {
                        Globus.AddUserConfiguration<string>(UserSettingTitles.MONITOR_EXPLORER_FOLDER_PATH.ToString(), path);
                        SetFolderToMonitor(path);
                        return;
                    }
                }
            }
            _watcher.EnableRaisingEvents = false;
        }

        private void _mnu_tools_change_settings_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
                DMSMessage.ShowMessage("Cannot Show Modification Window for this Device", "WSP56", "Cannot Show Form", MessageResponseType.Error, false);
            }
        }

        private void _mnu_tools_acquire_Click(object sender, EventArgs e)
        {
            // This menu item always calls Acquire(true), whatever the advanced scan setting.
            Acquire(true);
        }

        private void _mnu_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one save form is allowed. If one is already open, it is brought forward and
                // no new one is created.
                if (Globus.SaveForm != null)
                {
                    Globus.SaveForm.BringToFront();
                    return;
                }

                string settingsFiles;
                Collection<IAttachment> attachments;
                // MergePaths gathers the batch into a settings-file string and a list of
                // attachments. If both are empty, nothing is saved. If attachments comes back
                // null, the exception lands in the catch and shows the same message.
                MergePaths(out settingsFiles, out attachments);

                if (string.IsNullOrEmpty(settingsFiles) && attachments.Count <= 0)
                {
                    DMSMessage.ShowMessage("Unable to save selected files. Please reselect files try again", ProductSettings.ProductName, "File Not Saved", MessageResponseType.Error, false);
                    return;
                }

                Save save = new Save(CoreSingletonManager.CoreGlobals.Current_Cabinet, settingsFiles, attachments, Save.DocumentSource.Scanner, false);
                save.DocumentCreated += new EventHandler(_document_DocumentCreated);
                save.SaveEventHandler = new EventHandler(_document_DocumentCreated);
                save.MdiParent = MdiParent;
                save.TopMost = true;
                Application.DoEvents();
                // _clear_batch is set before the save form is shown. _document_DocumentCreated
                // then clears the batch once the document is created.
                _clear_batch = true;
                save.Show();
            }
            catch
            {
                DMSMessage.ShowMessage("Unable to save selected files. Please reselect files try again", ProductSettings.ProductName, "File Not Saved", MessageResponseType.Error, false);
            }
        }

        private void _mnu_save_to_filesystem_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path means no file was chosen, and the method returns.
                string path = GetSaveFilename();
                if (string.IsNullOrEmpty(path)) return;

                // A file is copied only when the selected node's Tag is an IIntray. For a target
                // ending in "pdf", in any letter case, the source is first converted with
                // PDFManager and the converted file is copied.
                IIntray iIntray = _last_clicked_treeview.SelectedNode.Tag as IIntray;
                if (iIntray != null)
                {
                    string sourcefilepath = GetNodePath(_last_clicked_treeview.SelectedNode);
                    if (path.ToLowerInvariant().EndsWith("pdf"))
                    {
                        PDFManager pdfMgr = new PDFManager();
                        sourcefilepath = pdfMgr.ConvertImageToPDF(sourcefilepath);
                    }
                    // An existing target, already confirmed in the save dialog, is overwritten.
                    File.Copy(sourcefilepath, path, true);
                }

                // The node is deleted only after the user answers Yes to the removal prompt.
                if (DMSMessage.ShowMessage("Do you wish to remove the item from your intray?", ProductSettings.ProductName, "Remve Item", MessageResponseType.YesNo, false) == DialogResult.No) return;
                DeleteNode(_last_clicked_treeview.SelectedNode, true);
            }
            catch
            {
                DMSMessage.ShowMessage("Unable to save selected files. Please reselect files try again", ProductSettings.ProductName, "File Not Saved", MessageResponseType.Error, false);
            }
        }

        private void _tsb_send_to_my_tray_Click(object sender, EventArgs e)
        {
            // Sends to the personal tray unless the clicked item's Tag is "share". A null Tag
            // throws in ToString, the exception is ignored, and the tray stays Personal.
            TrayType type = TrayType.Personal;
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                try
                {
                    if (item.Tag.ToString() == "share")
                        type = TrayType.Share;
                }
                catch
                {
                }
            }
            SendToMyIntray(type);
        }

        private void _tsb_acquire_ButtonClick(object sender, EventArgs e)
        {
            // Like the Acquire menu item, this button hides the device interface unless advanced
            // scan (Show UI) is checked.
            Acquire(!_mnu_advance_scan.Checked);
        }
    }
}

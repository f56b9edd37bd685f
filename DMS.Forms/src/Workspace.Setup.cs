/*
 * Performs the one-time setup of the workspace form and holds the small editing actions it runs on
 * the image viewer. LoadWorkspace runs the startup phases in a fixed order and posts a loading
 * status before most of them. It reads user settings, prepares the viewer, builds menus, wires
 * events, fills the image lists and the device menu, and starts the background loads of cabinets,
 * users and trays. The rotate, flip, undo, redo, cut, copy and paste helpers act on the annotated
 * viewer and then call ProcessThumbnail(_current_frame), so the thumbnail strip matches the page
 * being edited. Fields such as _device_manager, _zoom_mode, _current_frame and _image_modified are
 * shared between these helpers and the form's other parts.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.ServiceModel;
using System.Windows.Forms.VisualStyles;



using Atalasoft.Annotate.UI;
using Atalasoft.Annotate;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging;
using Atalasoft.Twain;

using DMS.Forms;
using DMS.Core;
using DMS.Helpers;
using DMS.Components;
using DMS.Pdf.Viewing;
using DMS.Checker;
using DMS.Shared;
using DMS.Imaging;
using DMS.Imaging.Util;
using DMS.Components.Toolkit;
using DMS.Components.Navigator;

namespace DMS.Forms
{
    public partial class Workspace : KryptonForm, ISeachForm, ISearchResultForm, IDocumentViewerForm, ISettingModifier, IWorkspaceForm, IScanWindow, IWorkspace, IWatchWindow
    {
        #region Protected Methods
        /// <summary>
        /// Sets up icons.
        /// </summary>
        private void SetupIcons() {
            // Images are added by position, so the order below sets each entry's index: root 0,
            // folder 1, selected 2, then the document kinds from image at 3 to warning at 10.
            // Inserting or reordering an entry shifts every index after it, so new entries belong
            // at the end.
            _img_tvw = new ImageList();
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__tree_root"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__tree_folder"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__tree_selected"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_image"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_pdf"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_text"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_media"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_web"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_email"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_unknown"));
            _img_tvw.Images.Add(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__document_warning"));

            // Each image below is built from a resource key by To16x16Bitmap. The same key can
            // serve several controls, as "__zoom_in" does for the menu item and the toolbar
            // button.
            _mnu_acquire.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__scanner");
            _mnu_zoom_in.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__zoom_in");
            _mnu_zoom_out.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__zoom_out");

            _tsb_zoom_mode.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__zoom");
            _tsb_zoom_in.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__zoom_in");
            _tsb_zoom_out.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__zoom_out");
            More.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__more");
            _tsb_pointer.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__pointer");
            _tsb_selection.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__rectangle_selection");
            _tsb_redo.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__redo");
            _tsb_undo.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__undo");
            _tsb_print.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__print"); 
            _tsb_copy.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__copy");
            _tsb_paste.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__paste");
            _tsb_cut.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__cut");
            _tsb_flip_horizontal.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__flip_horizontal");
            _tsb_flip_vertical.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__flip_vertical");
            // The 180, 270 and custom rotate buttons all use the anticlockwise image. This matches
            // Rotate, where every angle other than 90 turns the page counter-clockwise.
            _tsb_rotate_180.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__rotate_anticlockwise");
            _tsb_rotate_270.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__rotate_anticlockwise");
            _tsb_rotate_90.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__rotate_clockwise");
            _tsb_rotate_custom.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__rotate_anticlockwise");
            _tsb_acquire.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__scanner");
            _tsb_open.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__open");
            _tsb_save.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__save");
            _tsb_set_reminder.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__reminder");
            _tsb_mail.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__mail");
            _tsb_add_to_set.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__favorite");
            _tsb_send_to_my_tray.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__intray");
            _tsb_forward.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__forward");
            _tsb_share.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__share");

            // The header takes its image through Values.Image, and the navigator pages take theirs
            // through ImageSmall rather than Image.
            _hdr_shared.Values.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__share");
            _pag_quick_search.ImageSmall = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__search");
            _pag_trays.ImageSmall = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__intray");
            _pag_cabinet.ImageSmall = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__cabinet");

            // Both refresh buttons use the same "__refresh" image.
            _bsa_fowarded_refresh.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__refresh");
            _bsa_shared_refresh.Image = global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__refresh");
        }

        /// <summary>
        /// Sets up the list drag manager to initiate Drag and Drop of selected Thumnails
        /// </summary>
        private void SetupListDragManager() {
            // A new DragManager is created on each call, so this setup is meant to run once for
            // each form.
            _drag_manager = new DragManager();

            // The workspace is both a drop target provider of the manager and, on the next line,
            // the receiver of its page notifications. Both links are needed for thumbnails dragged
            // into the workspace to be reported back to it.
            _drag_manager.DragTargetProviders.Add(_wsp_workspace);

            _wsp_workspace.DragPageNotify = _drag_manager;
        }

        /// <summary>
        /// Loads the workspace.
        /// </summary>
        private void LoadWorkspace() {
            //setup headers and icons
            SetupHeadersAndIcons();

            // Each SendStatus call only reports the phase that comes next. The work itself runs in
            // the method that follows it.
            SendStatus(StatusType.Loading, "Initializing User's Configurations...", null);
            //load user settings..
            SetUserConfigurations();

            // SetUserConfigurations has already read _zoom_mode from the user settings at this
            // point. SetupImagingPlayers then hands that value to the viewer, so the two calls
            // must keep this order.
            SendStatus(StatusType.Loading, "Setting Up Imaging Players...", null);
            //setup imaging viewer
            SetupImagingPlayers();
            // FitToScreen runs after the viewer is set up and before menus or events exist.
            FitToScreen();

            //set up the menus.
            if (!SetupMenus()) {
                // The share menus are fetched only when SetupMenus returns false. When it returns
                // true this whole step is skipped.
                SendStatus(StatusType.Loading, "Loading User's Share Menus...", null);
                //Set the share menus
                GetShareMenus();
            }

            // DoEvents lets queued window messages, such as repaints of the status, run between
            // the heavy steps. RegisterEvents runs after this first pump, so handlers wired there
            // are not yet attached when it happens.
            System.Windows.Forms.Application.DoEvents();

            //wire in all events
            RegisterEvents();

            //load toolbar images
            LoadAnnotationToolbarImages();

            // LoadAnnotationToolbarImages has just set the image indexes of the annotation
            // buttons. Rubber_Stamp is one of them, and LoadRubberStamps now fills it with
            // entries.
            SendStatus(StatusType.Loading, "Setting Up Menus...", null);
            //load the rubberstamps
            LoadRubberStamps();

            //supply menu item icons
            SetupIcons();

            System.Windows.Forms.Application.DoEvents();

            // Two statuses are posted back to back. The device manager itself is created inside
            // LoadDevices, under the second message.
            SendStatus(StatusType.Loading, "Creating Aquisition Managers...", null);

            SendStatus(StatusType.Loading, "Loading Acquisition Devices...", null);

            // LoadDevices creates _device_manager. Acquire and OnDeviceClick depend on it, so they
            // can only work after this step.
            LoadDevices();

            System.Windows.Forms.Application.DoEvents();

            // LoadCabinets and LoadUsers only start background work. LoadWorkspace can therefore
            // return before cabinets or users have finished loading.
            SendStatus(StatusType.Loading, "Loading Cabinets...", null);
            //load cabinet
            LoadCabinets();

            SendStatus(StatusType.Loading, "Loading Users...", null);
            //load users
            LoadUsers();

            SendStatus(StatusType.Loading, "Loading Trays...", null);
            //load trays
            RefreshTrays();

            // A last message pump lets the UI catch up before control returns to the caller.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Loads the devices.
        /// </summary>
        private void LoadDevices() {
            // The device and profile names come from the stored defaults. The device name is also
            // used below to decide which menu entry starts checked.
            String _device_name = Globus.GetDefaultDevice();
            String _profile_name = Globus.GetDefaultDeviceDefaultProfile();

            //setup device manager
            _device_manager = new DeviceManager(_device_name, _profile_name);
            // The acquisition events are subscribed once, right after the manager is built.
            // Images, finish, cancel and device notices all arrive through these handlers.
            _device_manager.ImageAcquired += new DMSImageAcquiredEventHandler(_device_manager_ImageAcquired);
            _device_manager.AcquireFinished += new EventHandler(_device_manager_AcquireFinished);
            _device_manager.AcquireCancelled += new EventHandler(_device_manager_AcquireCancelled);
            _device_manager.DeviceEvent += new DMSDeviceEventEventHandler(_device_manager_DeviceEvent);
         
            //setup devices menu
            ToolStripMenuItem _item;
            // One menu entry is made for each SafeDevice and appended to the existing items, which
            // are not cleared first. The Tag holds the SafeDevice, and an entry is checked only
            // when its name equals the default device name exactly.
            foreach (SafeDevice _safe_device in _device_manager.DeviceDetails.SafeDevices) {
                _item = new ToolStripMenuItem(_safe_device.Name, null, new EventHandler(OnDeviceClick));
                _item.Tag = _safe_device;
                if (_safe_device.Name == _device_name) _item.Checked = true;
                _mnu_choose_device.DropDown.Items.Add(_item);
            }
        }

        /// <summary>
        /// Loads the cabinets.
        /// </summary>
        private void LoadCabinets() {
            // When the cabinet worker is already running, the request is dropped rather than
            // queued, so only one cabinet load runs at a time.
            if (!_bgw_cabinet.IsBusy) _bgw_cabinet.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the users.
        /// </summary>
        private void LoadUsers() {
            // A new worker is made on every call, so unlike the cabinet load, two user loads can
            // overlap. The work and completion handlers are the shared _bgw_user methods.
            BackgroundWorker _worker = new BackgroundWorker();
            _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_bgw_user_RunWorkerCompleted);
            _worker.DoWork += new DoWorkEventHandler(_bgw_user_DoWork);
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the rubber stamps.
        /// </summary>
        private void LoadRubberStamps() {
            // The rubber stamp entries are added under the Rubber_Stamp button, and each one is
            // wired to RubberStampTool_Click.
            RubberStampMenuManager.LoadRubberStamps(this.Rubber_Stamp, new EventHandler(RubberStampTool_Click));
        }

        /// <summary>
        /// Setups the headers and icons.
        /// </summary>
        private void SetupHeadersAndIcons() {
            //setup headers
            Globus.SetupHeaderPanel(null, _hdp_header);

            //set forms icons
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__workspace").GetHicon());
            // The header and the form each get their own icon, built from a separate bitmap with
            // the same "__workspace" key.
            this.Icon = System.Drawing.Icon.FromHandle(global::DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap("__workspace").GetHicon());
        }

        /// <summary>
        /// Setups the imaging players.
        /// </summary>
        private void SetupImagingPlayers() {
            // Let thumbnail viewer process images asynchronously
            _tnv_thumbnail.Asynchronous = true;

            //bring annotations to front.
            _anv_viewer.BringToFront();

            //setup viewer zoom mode
            _anv_viewer.SetZoomMode(_zoom_mode);

            //setup batch list collection
            _batch_nodes = new ArrayList();

            //placholder paths collection for dirty images
            _placeholder_paths = new ArrayList();

            //set frame to -1 for new image
            _current_frame = -1;

            //hide detail pabel..by default
            _hide_detail_panel = true;
        }

        /// <summary>
        /// Called when "Device" "Menu Item" is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeviceClick(object sender, EventArgs e) {
            // The device is identified by the clicked item's Text, not by the SafeDevice in its
            // Tag. Any other kind of sender is ignored.
            if (sender is ToolStripDropDownItem) {
                String _device_name = (sender as ToolStripDropDownItem).Text;

                // The manager switches device before any menu state changes. If ChangeDevice
                // throws, the checks and the profile menu stay as they were.
                _device_manager.ChangeDevice(_device_name);

                ToolStripMenuItem _sub_item;
                // Every item is uncheckedt so that only the clicked one ends up checked. The cast
                // works because LoadDevices adds only ToolStripMenuItem entries to this drop-down.
                foreach (object _item in _mnu_choose_device.DropDown.Items) {
                    _sub_item = (ToolStripMenuItem)_item;
                    _sub_item.Checked = false;
                }

                // An exception anywhere in this block ends the remaining steps without a message.
                // For example, if saving fails, the profile menu is not rebuilt.
                try {
                    (sender as ToolStripMenuItem).Checked = true;

                    // This saves the default through Globus, not through the form's own
                    // SaveDefaultDeviceConfig.
                    Globus.SaveDefaultDeviceConfig(_device_name);

                    // The profile menu is cleared and then rebuilt from the new device's pixel
                    // types. An empty array leaves the menu with no entries at all.
                    ImagePixelType[] _pixel_types = _device_manager.DeviceDetails.DefaultDevicePixelType;
                    _mnu_change_profile.DropDown.Items.Clear();
                    // The loop runs from the lower to the upper bound, so a zero-based array of
                    // three types gives y = 0, 1, 2.
                    for (int y = _pixel_types.GetLowerBound(0); y <= _pixel_types.GetUpperBound(0); y++) {
                        // Each entry shows the enum name, and its Tag keeps the ImagePixelType
                        // value for OnChangeProfileClick.
                        _sub_item = new ToolStripMenuItem(_pixel_types[y].ToString(), null, new EventHandler(OnChangeProfileClick));
                        _sub_item.Tag = _pixel_types[y];
                        _mnu_change_profile.DropDown.Items.Add(_sub_item);
                    }
                } catch { }
            }
        }

        /// <summary>
        /// Sets the folder to monitor.
        /// </summary>
        /// <param name="_folder">The _folder.</param>
        private void SetFolderToMonitor(String _folder) {
            // The watcher is created on the first call only and reused afterwards. Later calls
            // just point it at a new folder.
            if (_watcher == null) _watcher = new FileSystemWatcher();

            // FileSystemWatcher rejects a path that does not exist. SetUserConfigurations calls
            // this inside its try, so such a folder leaves monitoring off.
            _watcher.Path = _folder;
            _watcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Removes the MDI context.
        /// </summary>
        private void RemoveMdiContext() {
            // This does nothing when the form has no _mdi parent. Otherwise it clears the ribbon's
            // selected context.
            if (_mdi != null) _mdi.Ribbon.SelectedContext = "";
        }

        /// <summary>
        /// Sets the MDI context.
        /// </summary>
        private void SetMdiContext() {
            // This selects the "Workspace Tools" ribbon context when an _mdi parent is present.
            if (_mdi != null) _mdi.Ribbon.SelectedContext = "Workspace Tools";
        }

        /// <summary>
        /// Saves the default devie config.
        /// </summary>
        /// <param name="_device_name">Name of the _device_name.</param>
        private void SaveDefaultDeviceConfig(String _device_name) {
            // A new setting is built with the Default_Device title and the serialized device name,
            // then passed to the manager's Add.
            ISystemSettingManager _manager = new SystemSettingManager();
            ISystemSetting _config = _manager.CreateConfiguration();

            _config.Title = SystemSettingTitles.Default_Device.ToString();
            _config.Value = Serializer.Serialize(_device_name);

            _manager.Add(_config);
        }

        /// <summary>
        /// Sets the paths.
        /// </summary>
        private void SetPaths() {
            // This moves a non-empty temporary TIFF path into the candidate path and clears the
            // temporary one. When the temporary path is "", the candidate keeps its earlier value.
            if (CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath != "") {
                CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath;
                CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath = "";
            }
        }

        /// <summary>
        /// Acquires the specified hideinterface.
        /// </summary>
        /// <param name="hideinterface">if set to <c>true</c> [hideinterface].</param>
        private void Acquire(bool hideinterface) {
            // Both paths are cleared before a scan starts, so nothing from an earlier acquisition
            // carries over.
            CoreSingletonManager.CoreGlobals.Paths.TempTiffImagePath = "";
            CoreSingletonManager.CoreGlobals.Paths.CandidateTiffImagePath = "";

            // The prompt appears only when a save is pending and images are not already being
            // added to the batch. A reply other than Yes or No leaves _add_to_batch unchanged.
            if (_pending_save && !_add_to_batch) {
                DialogResult _response = DMSMessage.ShowMessage("Add images to batch?", ProductSettings.ProductName, "Add To Batch", MessageResponseType.Yes_No, false);
                if (_response == System.Windows.Forms.DialogResult.Yes)
                    _add_to_batch = true;
                else if (_response == System.Windows.Forms.DialogResult.No)
                    _add_to_batch = false;
            }

            // hideinterface is passed to the device manager as it is. The scanned images then
            // arrive through the ImageAcquired handler wired in LoadDevices.
            _device_manager.Acquire(hideinterface);
        }

        /// <summary>
        /// The fields collection is passed by reference but is never reassigned here. It only feeds
        /// SetupInputPanel.
        /// </summary>
        private void Setup(ref Collection<IField> fields) {
            // The host panel fills its parent before it is measured below for the size of the new
            // input panel.
            _pan_controls.Dock = DockStyle.Fill;

            // The manager is new, so these removals find nothing, and each handler ends up
            // attached exactly once. Search and Refresh both go to the same search handler.
            FormSetupManager _form_setup_manager = new FormSetupManager();
            _form_setup_manager.CancelButtonClicked -= _btn_cancel_search_documents_Click;
            _form_setup_manager.SearchButtonClicked -= _btn_search_documents_Click;
            _form_setup_manager.RefreshButtonClicked -= _btn_search_documents_Click;

            _form_setup_manager.CancelButtonClicked += _btn_cancel_search_documents_Click;
            _form_setup_manager.SearchButtonClicked += _btn_search_documents_Click;
            _form_setup_manager.RefreshButtonClicked += _btn_search_documents_Click;

            //search options
            bool flat_search = Globus.GetUserConfiguration<bool>(UserSettingTitles.Flat_Search);
            TableLayoutPanel _panel;
            // With UseWinControls the panel is built with the "Search" and "Cancel" labels and a
            // final true flag. Otherwise the shorter overload is used.
            if(ProductSettings.UseWinControls)
                _panel = _form_setup_manager.SetupInputPanel(fields, FormType.DocumentSearch, flat_search, true, "Search", "Cancel", true);
            else
                _panel = _form_setup_manager.SetupInputPanel(fields, FormType.DocumentSearch, flat_search, true);

            // Any earlier search panel is removed before the new one is added, so the host holds
            // only one panel.
            _pan_controls.Controls.Clear();
            _pan_controls.Controls.Clear();
            // Layout is suspended while sizes and scroll settings change, then resumed once after
            // the panel is added.
            _pan_controls.SuspendLayout();
            _panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The panel is made 20 pixels narrower and 60 pixels shorter than the host, so a
            // 400x300 host gives a 380x240 panel. The anchors then let it follow the host's size.
            _panel.Width = _pan_controls.Width - 20;
            _panel.Height = _pan_controls.Height - 60;
            _pan_controls.AutoScroll = true;
            _pan_controls.AutoScrollMargin = new Size(15, 15);
            _pan_controls.Padding = new Padding(15);
            // The minimum scroll size is fixed at the host's size at this moment. Scrollbars
            // appear once the host shrinks below it.
            _pan_controls.AutoScrollMinSize = _pan_controls.Size;
            _pan_controls.Controls.Add(_panel);
            _pan_controls.ResumeLayout();
        }

        /// <summary>
        /// Sets the user configurations.
        /// </summary>
        private void SetUserConfigurations() {
            // All settings are read inside one try. The first one that throws stops the rest
            // without a message, and later controls keep their designer defaults.
            try {
                //do not show hidden items
                if (CoreSingletonManager.CoreSecurity.ManageCabinet) _pag_cabinet.Visible = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_CABINET);

                //tool bar setting
                ToolStripItemDisplayStyle _style = Globus.GetUserConfiguration<ToolStripItemDisplayStyle>(UserSettingTitles.ToolStripItemDisplayStyle);
                FormSetupManager _manager = new FormSetupManager();
                _manager.ApplyCurrentUserToolBarStyle(ref _tsb_1);
                _manager.ApplyCurrentUserToolBarStyle(ref _tsb_annotations);
                _manager.ApplyCurrentUserToolBarStyle(ref _tsb_Main);

                //show scan thumnails
                _wsc_thumbnail.Visible = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_THUMBNAIL_VIEW);

                //show quick search
                _pag_quick_search.Visible = !Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_QUICKSEARCH);

                //image zoom mode
                _zoom_mode = Globus.GetUserConfiguration<AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE);

                //image background color
                _anv_viewer.BackColor = Globus.GetUserConfiguration<Color>(UserSettingTitles.VIEWER_BACKGROUND_COLOR);

                //scanner advance scan
                _mnu_advance_scan.Checked = Globus.GetUserConfiguration<bool>(UserSettingTitles.Advanced_Scan);

                // The system-wide folder takes priority. The user's folder is used only when the
                // system value is null or empty.
                string _default_folder = Globus.GetSystemConfiguration<string>(SystemSettingTitles.Default_Folder_To_Monitor);
                string _folder = Globus.GetUserConfiguration<string>(UserSettingTitles.MONITOR_EXPLORER_FOLDER_PATH);

                if (string.IsNullOrEmpty(_default_folder))
                    _default_folder = _folder;

                //monior setting
                if (!string.IsNullOrEmpty(_default_folder)) {
                    // When both folders are empty, no watcher is set up and _mnu_monitor keeps its
                    // current check state.
                    SetFolderToMonitor(_default_folder);
                    _mnu_monitor.Checked = true;
                }
            } catch { }
        }

        /// <summary>
        /// Loads the annotation toolbar images.
        /// </summary>
        private void LoadAnnotationToolbarImages() {
            // The list uses 32-bit colour, so the icons keep their alpha channel.
            _annotation_images = new ImageList();
            _annotation_images.ImageSize = General.__16x16;
            _annotation_images.ColorDepth = ColorDepth.Depth32Bit;

            // The icons are added in a fixed order, from callout at 0 to text at 14. The
            // ImageIndex values assigned below depend on this exact order.
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.CalloutTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.EllipseTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.FreehandTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.FreehandHighlighterTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.HighlighterTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.ImageAnnotationTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.LineTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.LineTool2, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.NoteTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.PolygonTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.RectangleTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.RedactionTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.ReferenceImageTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.RubberStampTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));
            _annotation_images.Images.Add(Atalasoft.Annotate.Icons.IconResource.ExtractAnnotationIcon(Atalasoft.Annotate.Icons.AnnotateIcon.TextTool, Atalasoft.Annotate.Icons.AnnotateIconSize.Size16));

            // The strip must own this list, or the ImageIndex values set next would not resolve to
            // any image.
            _tsb_annotations.ImageList = _annotation_images;

            // Each index matches the position of its icon above. For example, Rubber_Stamp gets 13
            // because RubberStampTool was the fourteenth icon added.
            Callout.ImageIndex = 0;
            Ellipse.ImageIndex = 1;
            Freehand.ImageIndex = 2;
            Freehand_Highlighter.ImageIndex = 3;
            Highlighter.ImageIndex = 4;
            Embedded_Image.ImageIndex = 5;
            // LineTool is shown on Single_Line and LineTool2 on Connected_Lines.
            Single_Line.ImageIndex= 6;
            Connected_Lines.ImageIndex= 7;
            Note.ImageIndex= 8;
            Polygon.ImageIndex= 9;
            Rectangle.ImageIndex = 10;
            Redaction.ImageIndex = 11;
            Referenced_Image.ImageIndex= 12;
            Rubber_Stamp.ImageIndex = 13;
            TextC.ImageIndex = 14;
        }

        /// <summary>
        /// Selects the button.
        /// </summary>
        /// <param name="item">The item.</param>
        private void SelectButton(ToolStripButton item) {
            // The two buttons are found by name. If one is missing, the cast gives null and the
            // NullReferenceException is caught. A missing selection button also skips clearing the
            // pointer button.
            try {
                (_tsb_Main.Items["_tsb_selection"] as ToolStripButton).Checked = false;
                (_tsb_Main.Items["_tsb_pointer"] as ToolStripButton).Checked = false;
            } catch { }

            // The given button is checked even when clearing the others failed.
            item.Checked = true;
        }

        /// <summary>
        /// Rotates the clockwise.
        /// </summary>
        private void RotateClockwise() {
            // _form holds the status window so it can be closed after the try, whether the
            // rotation finished or threw.
            Form _form = null;
            try {
                // The selected indices are copied before the selection is cleared. With nothing
                // selected, the method returns before any status window is shown.
                int[] selectedIndices = _tnv_thumbnail.SelectedIndices;
                if (selectedIndices.Length <= 0)
                    return;

                // For a selection of {2, 5}, the status reads "Rotating 2 Images. Please wait...".
                _form = Globus.ShowStatus(String.Format(CultureInfo.CurrentUICulture, "Rotating {0} Images. Please wait...", selectedIndices.Length));

                // The selection is cleared so that each pass of the loop has exactly one thumbnail
                // selected.
                _tnv_thumbnail.ClearSelection();

                //self index at the moment is really unreliable, hence a workaround has been put in..
                foreach (int _index in selectedIndices) {
                    // Each pass selects one thumbnail, rotates the viewer's page, clears the
                    // selection, saves the layer, and refreshes the thumbnail of _current_frame.
                    _tnv_thumbnail.Items[_index].Selected = true;

                    _anv_viewer.RotateDocument(DocumentRotation.Clockwise);
                    _tnv_thumbnail.ClearSelection();
                    SaveCurrentLayer();
                    ProcessThumbnail(_current_frame);
                }

                // The original selection is restored only when _reset_thumbnail_indexes is set.
                // Otherwise nothing stays selected.
                if (_reset_thumbnail_indexes)
                    foreach (int _index in selectedIndices)
                        _tnv_thumbnail.Items[_index].Selected = true;
            } catch { }

            // The status window is closed even when an exception was swallowed above.
            if (_form != null)
                _form.Close();
        }

        /// <summary>
        /// Rotates the ant clockwise.
        /// </summary>
        private void RotateAntiClockwise() {
            // This works the same way as RotateClockwise, but each selected page turns
            // counter-clockwise.
            Form _form = null;
            try {
                int[] selectedIndices = _tnv_thumbnail.SelectedIndices;
                if (selectedIndices.Length <= 0)
                    return;

                _form = Globus.ShowStatus(String.Format(CultureInfo.CurrentUICulture, "Rotating {0} Images. Please wait...", selectedIndices.Length));

                _tnv_thumbnail.ClearSelection();
                
                //self index at the moment is really unreliable, hence a workaround has been put in..
                foreach (int _index in selectedIndices) {
                    // Only one thumbnail is selected at a time, as in RotateClockwise.
                    _tnv_thumbnail.Items[_index].Selected = true;

                    _anv_viewer.RotateDocument(DocumentRotation.CounterClockwise);
                    _tnv_thumbnail.ClearSelection();
                    SaveCurrentLayer();
                    ProcessThumbnail(_current_frame);
                }

                // The selection is restored only when _reset_thumbnail_indexes is true.
                if (_reset_thumbnail_indexes)
                    foreach (int _index in selectedIndices)
                        _tnv_thumbnail.Items[_index].Selected = true;
            } catch { }

            if (_form != null)
                _form.Close();
        }

        /// <summary>
        /// Performs the undo.
        /// </summary>
        private void PerformUndo() {
            // Undo, Redo, Cut, Copy and Paste each refresh the current thumbnail, but unlike Flip
            // and Rotate they leave _image_modified unchanged.
            _anv_viewer.Annotations.UndoManager.Undo();
            ProcessThumbnail(_current_frame);
        }

        /// <summary>
        /// Performs the redo.
        /// </summary>
        private void PerformRedo() {
            // This redoes the last undone annotation change, then refreshes the thumbnail.
            _anv_viewer.Annotations.UndoManager.Redo();
            ProcessThumbnail(_current_frame);
        }

        /// <summary>
        /// Performs the cut.
        /// </summary>
        private void PerformCut() {
            // The cut acts on the viewer's annotations only, not on image pixels.
            _anv_viewer.Annotations.Cut();
            ProcessThumbnail(_current_frame);
        }

        /// <summary>
        /// Performs the copy.
        /// </summary>
        private void PerformCopy() {
            // Copying changes nothing on the page, yet the thumbnail is refreshed as well.
            _anv_viewer.Annotations.Copy();
            ProcessThumbnail(_current_frame);
        }

        /// <summary>
        /// Performs the paste.
        /// </summary>
        private void PerformPaste() {
            // The pasted annotations land on the viewer's current page, which is then redrawn into
            // its thumbnail.
            _anv_viewer.Annotations.Paste();
            ProcessThumbnail(_current_frame);
        }

        /// <summary>
        /// Flip is public, unlike the helpers around it. The viewer applies the command and records
        /// it under a label.
        /// </summary>
        public void Flip(FlipDirection flipdirection) {
            FlipCommand _flip = new FlipCommand(flipdirection);
            // The label is the enum name followed by " Flip", formatted with the invariant culture
            // so it does not depend on the user's locale.
            _anv_viewer.ApplyCommand(_flip, string.Format(CultureInfo.InvariantCulture, "{0} Flip", flipdirection.ToString()));
            ProcessThumbnail(_current_frame);
            // The image is marked as modified after its thumbnail is refreshed.
            _image_modified = true;
        }
        /// <summary>
        /// Exceptions from the rotation are swallowed. The thumbnail refresh and the modified flag
        /// below still run, because they sit outside the try.
        /// </summary>
        public void Rotate(int angle) {
            try {
                // Only an angle of exactly 90 rotates clockwise. An angle of 180 does two
                // counter-clockwise turns; every other value, for example 270, does a single
                // counter-clockwise turn.
                if (angle == 180) _anv_viewer.RotateDocument(DocumentRotation.CounterClockwise);
                _anv_viewer.RotateDocument(angle == 90 ? DocumentRotation.Clockwise : DocumentRotation.CounterClockwise);
            } catch { }
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }

        /// <summary>
        /// Lets the user pick a color.
        /// </summary>
        /// <param name="current">The current.</param>
        /// <returns></returns>
        private Color GetColor(Color current) {
            // The using block disposes the dialog whichever way it closes.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = current;
                // The dialog opens with the form as its owner and starts on the current colour.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    return dialog.Color;

                // On cancel this returns Color.Empty rather than the old colour, so callers must
                // test IsEmpty before applying the result.
                return Color.Empty;
            }
        }

        /// <summary>
        /// Updates the annotation default.
        /// </summary>
        /// <param name="annotation">The annotation.</param>
        private void UpdateAnnotationDefault(AnnotationUI annotation) {
            // The annotation's data name must match an AnnotationType member exactly. Enum.Parse
            // is case-sensitive and throws ArgumentException otherwise.
            AnnotationType _type = (AnnotationType)Enum.Parse(typeof(AnnotationType), annotation.Data.Name);

            // The parsed type picks which default in _defaultAnnotations is replaced with this
            // annotation's settings.
            _defaultAnnotations.UpdateAnnotation(_type, annotation);
        }

        /// <summary>
        /// Switches the annotation author mode.
        /// </summary>
        /// <param name="authoring">if set to <c>true</c> [authoring].</param>
        private void SwitchAnnotationAuthorMode(bool authoring) {
            // In authoring mode the mouse tool is switched off first, so clicks reach the
            // annotations instead of a rubber band.
            if (authoring) {
                _anv_viewer.MouseTool = MouseToolType.None;

                _anv_viewer.InteractMode = AnnotateInteractMode.Author;
            } else {
                // Outside authoring, annotation interaction is turned off before the selection
                // tool is set.
                _anv_viewer.InteractMode = AnnotateInteractMode.None;

                // The null check is taken before MouseTool is set, because the code below expects
                // Selection to exist afterwards. Only a selection that was null here gets the
                // Changed handler and ClickLock reset.
                bool wasnull = (_anv_viewer.Selection == null);

                _anv_viewer.MouseTool = MouseToolType.Selection;

                if (wasnull) {
                    _anv_viewer.Selection.Changed += new RubberbandEventHandler(_anv_viewer_SelectionRectangleChanged);
                    _anv_viewer.Selection.ClickLock = false;
                }

                // Clearing the display bounds removes any rectangle left from an earlier
                // selection.
                _anv_viewer.Selection.SetDisplayBounds(RectangleF.Empty);
            }

            // The selection is hidden while authoring and shown otherwise. The null check covers
            // the authoring path, where no selection may exist yet.
            if (_anv_viewer.Selection != null) _anv_viewer.Selection.Visible = !authoring;
            // The toolbar mirrors the mode: pointer is checked while authoring and selection
            // otherwise. The annotation toolbar is enabled only while authoring.
            _tsb_selection.Checked = !authoring;
            _tsb_pointer.Checked = authoring;
            _tsb_annotations.Enabled = authoring;
        }

        /// <summary>
        /// Sets the zoom mode.
        /// </summary>
        /// <param name="mode">The mode.</param>
        private void SetZoomMode(AutoZoomMode mode) {
            // Only AutoZoomMode.None resets the zoom, to 1 (actual size). Any other mode leaves
            // the zoom to the viewer's automatic fitting.
            _anv_viewer.AutoZoom = mode;
            if (mode == AutoZoomMode.None) _anv_viewer.Zoom = 1d;
        }

        /// <summary>
        /// Gets the annotation brush.
        /// </summary>
        /// <param name="annotation">The annotation.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        private AnnotationBrush GetAnnotationBrush(Atalasoft.Annotate.UI.AnnotationUI annotation, string propertyName) {
            // The brush is read by reflection, so one helper serves any annotation type that has a
            // public property of the given name.
            Type _type = annotation.GetType();
            PropertyInfo _info = _type.GetProperty(propertyName);

            // A property name the type does not have gives null rather than an exception.
            if (_info == null)
                return null;

            // If the property exists but its value is not an AnnotationBrush, the as-cast also
            // gives null.
            return _info.GetValue(annotation, null) as AnnotationBrush;
        }
        #endregion
    }
}

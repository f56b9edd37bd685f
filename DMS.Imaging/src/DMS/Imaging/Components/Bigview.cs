/*
 * Shows a multi-page TIFF in a viewer and thumbnail view that the host supplies, and lets the user
 * annotate, rotate, flip, zoom and print it and insert pages from a file or a scanner. The host
 * assigns the viewer, thumbnail view and toolbar and sets the Show*Menus flags. It then calls
 * SetupToolbar, which builds buttons from string tables, and OpenImageFile, which loads a file.
 * Each frame has an annotation layer at the same index, and SetLocation switches both together.
 * Every page change, reopen or close first writes pending edits when _image_modified is set. A
 * save stores the frame image and an XMP tag holding that frame's annotations back into the TIFF,
 * then writes the file to its opened path and records an audit entry. Page inserts change the TIFF
 * and reopen it at the new page, so frames, layers and thumbnails are rebuilt together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;

using Atalasoft.Annotate;
using Atalasoft.Annotate.Formatters;
using Atalasoft.Annotate.Icons;
using Atalasoft.Annotate.UI;
using Atalasoft.Imaging;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.ImageProcessing.Channels;
using Atalasoft.Imaging.ImageProcessing.Transforms;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.WinControls;
using Atalasoft.Twain;

using DMS.Components;
using DMS.Components.Ribbon;
using DMS.Imaging.Extenders;
using DMS.Imaging.Util;
using DMS.Shared;

namespace DMS.Imaging.Components
{
    /// <summary>
    /// Signature of PageChanged, which SetLocation raises with the page text and zero-based index
    /// after a page switch.
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, LocationEventArgs e);
    /// <summary>
    /// Signature of PageInserted, raised with empty arguments after a page from a file or a scanner
    /// has been inserted and the file reopened.
    /// </summary>
    public delegate void ImageInsertedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Works through a viewer, thumbnail view and toolbar that the host assigns, not through child
    /// controls of its own; the designer adds only the two context menus.
    /// </summary>
    public class Bigview : UserControl, IDMSUIFunctions
    {
        #region Events
        /// <summary>
        /// SetLocation swallows exceptions thrown by subscribers, so the layer switch that follows
        /// the event still completes.
        /// </summary>
        public event PageChangedEventHandler PageChanged;
        /// <summary>
        /// Raised at the end of InsertFromFile and once per acquired image in
        /// _device_manager_ImageAcquired, so a scan of several sheets raises it once per sheet.
        /// </summary>
        public event ImageInsertedEventHandler PageInserted;
        #endregion

        #region Enums
        /// <summary>
        /// Relative moves for SetLocation(LocationType): First and Last jump to the ends, while
        /// Next and Previous step by one from CurrentFrame.
        /// </summary>
        public enum LocationType
        {
            First = 0,
            Next = 1,
            Previous = 2,
            Last = 3
        }
        /// <summary>
        /// Names compared against column 3 of the menu tables; AddSelectedMenus builds items only
        /// for Button and SplitButton, and it skips rows of any other type.
        /// </summary>
        public enum ItemType
        {
            TextBox = 0,
            SplitButton = 1,
            Button = 2,
            ComboBox = 3,
            Seperator = 4,
            ProgressBar = 5
        }
        /// <summary>
        /// Names written into column 4 of each menu table row; on the toolbar, items are grouped by
        /// the table they come from.
        /// </summary>
        public enum ButtonGroup
        {
            Annotation = 0,
            Selection = 1,
            General = 2,
            ClipBoard = 3,
            Rotation = 4,
            Flip = 5,
            Zoom = 6,
            ImageInsert = 7
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Designer constructor. User, ResourceManager and ApplicationAuditManager stay null here,
        /// yet restrictive opening, building the image list and saving an edit all use them.
        /// </summary>
        public Bigview()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Run-time constructor. It stores the logged-in user, the resource manager that supplies
        /// toolbar bitmaps, and the audit manager that records each save.
        /// </summary>
        public Bigview(IUser user, IResourceManager resoucemanager, IApplicationAuditManager applicationauditmanager)
            : this()
        {
            // User is compared by Username with the built-in Admin account on restrictive opens,
            // and it is stamped as UserName on each new annotation.
            User = user;
            ResourceManager = resoucemanager;
            ApplicationAuditManager = applicationauditmanager;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or Sets the current frame
        /// </summary>
        public int CurrentFrame
        {
            get { return _current_frame; }
            // Writes the field only; the viewer, the current layer and PageIndex stay where they
            // are, so use SetLocation to move between pages.
            set { _current_frame = value; }
        }
        /// <summary>
        /// Gets or Sets the filename
        /// </summary>
        public string CurrentFile
        {
            // Holds the original path. OpenImageFile sets it, and ReOpenImageFile restores it
            // after reopening from the cache file, so saving and printing go to the original.
            get { return _currentFile; }
            set { _currentFile = value; }
        }
        /// <summary>
        /// Gets or Sets the TIFF file to be handled
        /// </summary>
        public ManageableTiff TiffFile
        {
            // The working TIFF wrapper, replaced on every open; its CacheFilename is the file the
            // viewer and thumbnails actually load.
            get { return _tiffFile; }
            set { _tiffFile = value; }
        }
        /// <summary>
        /// Source of the toolbar bitmaps that GetMenuImageList looks up by key.
        /// </summary>
        public IResourceManager ResourceManager { get; set; }
        /// <summary>
        /// Receives one ImageAnnotated audit entry for each save of an edited file.
        /// </summary>
        public IApplicationAuditManager ApplicationAuditManager { get; set; }
        /// <summary>
        /// Reads and writes the default scanner and profile settings, so it must be set before
        /// LoadDevices or a device click runs.
        /// </summary>
        public ISystemSettingManager ConfigurationManager { get; set; }
        /// <summary>
        /// Other configuration details
        /// </summary>
        public Collection<ICabinet> Cabinets { get; set; }
        /// <summary>
        /// The TIFF file document details
        /// </summary>
        public SlimDocument Document { get; set; }
        /// <summary>
        /// Get or Sets the system details of the user logged in
        /// </summary>
        public IUser User { get; set; }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the viewer, thumbnail view and toolbar
            // that the host assigned are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initializes the components
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._cmt_manage_image = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_rotate_clockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_rotate_anti_clockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._tss_flip_horizontal_separator = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_flip_horizontal = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_flip_vertical = new System.Windows.Forms.ToolStripMenuItem();
            this._tss_zoom_out_separator = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_zoom_out = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_zoom_in = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_fit_width = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_fit_height = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_best_fit = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_original = new System.Windows.Forms.ToolStripMenuItem();
            this._tss_insert_separator = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_insert_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_insert_image_before = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_insert_image_after = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_delete_image = new System.Windows.Forms.ToolStripMenuItem();
            this._ctm_annotation_context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_cut = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_copy = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_annotation_border_color = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_annotation_fill_color = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_annotation_font = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_annotation_text_color = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_remove_annotation = new System.Windows.Forms.ToolStripMenuItem();
            this._sep_group = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_group = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_ungroup = new System.Windows.Forms.ToolStripMenuItem();
            this._cmt_manage_image.SuspendLayout();
            this._ctm_annotation_context.SuspendLayout();
            this.SuspendLayout();
            // 
            // _cmt_manage_image
            // 
            this._cmt_manage_image.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._cmt_manage_image.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_rotate_clockwise,
            this._mnu_rotate_anti_clockwise,
            this._tss_flip_horizontal_separator,
            this._mnu_flip_horizontal,
            this._mnu_flip_vertical,
            this._tss_zoom_out_separator,
            this._mnu_zoom_out,
            this._mnu_zoom_in,
            this._mnu_fit_width,
            this._mnu_fit_height,
            this._mnu_best_fit,
            this._mnu_original,
            this._tss_insert_separator,
            this._mnu_insert_image,
            this._mnu_delete_image});
            this._cmt_manage_image.Name = "contextMenuStrip3";
            this._cmt_manage_image.Size = new System.Drawing.Size(246, 308);
            // 
            // _mnu_rotate_clockwise
            // 
            this._mnu_rotate_clockwise.Name = "_mnu_rotate_clockwise";
            this._mnu_rotate_clockwise.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this._mnu_rotate_clockwise.Size = new System.Drawing.Size(245, 22);
            this._mnu_rotate_clockwise.Tag = "90";
            this._mnu_rotate_clockwise.Text = "Rotate  Clockwise";
            this._mnu_rotate_clockwise.Click += new System.EventHandler(this._mnu_rotate_Click);
            // 
            // _mnu_rotate_anti_clockwise
            // 
            this._mnu_rotate_anti_clockwise.Name = "_mnu_rotate_anti_clockwise";
            this._mnu_rotate_anti_clockwise.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this._mnu_rotate_anti_clockwise.Size = new System.Drawing.Size(245, 22);
            this._mnu_rotate_anti_clockwise.Tag = "-90";
            this._mnu_rotate_anti_clockwise.Text = "Rotate Anti-Clockwise";
            this._mnu_rotate_anti_clockwise.Click += new System.EventHandler(this._mnu_rotate_Click);
            // 
            // _tss_flip_horizontal_separator
            // 
            this._tss_flip_horizontal_separator.Name = "_tss_flip_horizontal_separator";
            this._tss_flip_horizontal_separator.Size = new System.Drawing.Size(242, 6);
            // 
            // _mnu_flip_horizontal
            // 
            this._mnu_flip_horizontal.Name = "_mnu_flip_horizontal";
            this._mnu_flip_horizontal.Size = new System.Drawing.Size(245, 22);
            this._mnu_flip_horizontal.Tag = "Horizontal";
            this._mnu_flip_horizontal.Text = "Flip Horizontal";
            this._mnu_flip_horizontal.Click += new System.EventHandler(this._mnu_flip_Click);
            // 
            // _mnu_flip_vertical
            // 
            this._mnu_flip_vertical.Name = "_mnu_flip_vertical";
            this._mnu_flip_vertical.Size = new System.Drawing.Size(245, 22);
            this._mnu_flip_vertical.Tag = "Vertical";
            this._mnu_flip_vertical.Text = "Flip Vertical";
            this._mnu_flip_vertical.Click += new System.EventHandler(this._mnu_flip_Click);
            // 
            // _tss_zoom_out_separator
            // 
            this._tss_zoom_out_separator.Name = "_tss_zoom_out_separator";
            this._tss_zoom_out_separator.Size = new System.Drawing.Size(242, 6);
            // 
            // _mnu_zoom_out
            // 
            this._mnu_zoom_out.Name = "_mnu_zoom_out";
            this._mnu_zoom_out.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this._mnu_zoom_out.Size = new System.Drawing.Size(245, 22);
            this._mnu_zoom_out.Text = "Zoom Out";
            this._mnu_zoom_out.Click += new System.EventHandler(this._mnu_zoom_out_Click);
            // 
            // _mnu_zoom_in
            // 
            this._mnu_zoom_in.Name = "_mnu_zoom_in";
            this._mnu_zoom_in.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this._mnu_zoom_in.Size = new System.Drawing.Size(245, 22);
            this._mnu_zoom_in.Text = "Zoom In";
            this._mnu_zoom_in.Click += new System.EventHandler(this._mnu_zoom_in_Click);
            // 
            // _mnu_fit_width
            // 
            this._mnu_fit_width.Name = "_mnu_fit_width";
            this._mnu_fit_width.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this._mnu_fit_width.Size = new System.Drawing.Size(245, 22);
            this._mnu_fit_width.Text = "Fit Width";
            this._mnu_fit_width.Click += new System.EventHandler(this._mnu_fittowidth_Click);
            // 
            // _mnu_fit_height
            // 
            this._mnu_fit_height.Name = "_mnu_fit_height";
            this._mnu_fit_height.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this._mnu_fit_height.Size = new System.Drawing.Size(245, 22);
            this._mnu_fit_height.Text = "Fit Height";
            this._mnu_fit_height.Click += new System.EventHandler(this._mnu_fittoheight_Click);
            // 
            // _mnu_best_fit
            // 
            this._mnu_best_fit.Name = "_mnu_best_fit";
            this._mnu_best_fit.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this._mnu_best_fit.Size = new System.Drawing.Size(245, 22);
            this._mnu_best_fit.Text = "Best Fit";
            this._mnu_best_fit.Click += new System.EventHandler(this._mnu_bestfit_Click);
            // 
            // _mnu_original
            // 
            this._mnu_original.Name = "_mnu_original";
            this._mnu_original.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this._mnu_original.Size = new System.Drawing.Size(245, 22);
            this._mnu_original.Text = "Original";
            this._mnu_original.Click += new System.EventHandler(this._mnu_original_Click);
            // 
            // _tss_insert_separator
            // 
            this._tss_insert_separator.Name = "_tss_insert_separator";
            this._tss_insert_separator.Size = new System.Drawing.Size(242, 6);
            // 
            // _mnu_insert_image
            // 
            this._mnu_insert_image.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_insert_image_before,
            this._mnu_insert_image_after});
            this._mnu_insert_image.Name = "_mnu_insert_image";
            this._mnu_insert_image.Size = new System.Drawing.Size(245, 22);
            this._mnu_insert_image.Text = "Insert Image";
            // 
            // _mnu_insert_image_before
            // 
            this._mnu_insert_image_before.Name = "_mnu_insert_image_before";
            this._mnu_insert_image_before.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert)));
            this._mnu_insert_image_before.Size = new System.Drawing.Size(218, 22);
            this._mnu_insert_image_before.Text = "Before This Image";
            this._mnu_insert_image_before.Click += new System.EventHandler(this._mnu_beforecurrent_Click);
            // 
            // _mnu_insert_image_after
            // 
            this._mnu_insert_image_after.Name = "_mnu_insert_image_after";
            this._mnu_insert_image_after.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Insert)));
            this._mnu_insert_image_after.Size = new System.Drawing.Size(218, 22);
            this._mnu_insert_image_after.Text = "After This Image";
            this._mnu_insert_image_after.Click += new System.EventHandler(this._mnu_aftercurrent_Click);
            // 
            // _mnu_delete_image
            // 
            this._mnu_delete_image.Name = "_mnu_delete_image";
            this._mnu_delete_image.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this._mnu_delete_image.Size = new System.Drawing.Size(245, 22);
            this._mnu_delete_image.Text = "Delete Image";
            this._mnu_delete_image.Visible = false;
            // 
            // _ctm_annotation_context
            // 
            this._ctm_annotation_context.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_annotation_context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_cut,
            this._mnu_copy,
            this._mnu_paste,
            this.toolStripSeparator1,
            this._mnu_annotation_border_color,
            this._mnu_annotation_fill_color,
            this._mnu_annotation_font,
            this._mnu_annotation_text_color,
            this.toolStripMenuItem33,
            this._mnu_remove_annotation,
            this._sep_group,
            this._mnu_group,
            this._mnu_ungroup
            });
            this._ctm_annotation_context.Name = "contextMenuStrip1";
            this._ctm_annotation_context.Size = new System.Drawing.Size(142, 242);
            this._ctm_annotation_context.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_annotation_context_Opening);
            // 
            // _mnu_cut
            // 
            this._mnu_cut.Name = "_mnu_cut";
            this._mnu_cut.Size = new System.Drawing.Size(152, 22);
            this._mnu_cut.Text = "Cut";
            this._mnu_cut.Click += new System.EventHandler(this._mnu_cut_Click);
            // 
            // _mnu_copy
            // 
            this._mnu_copy.Name = "_mnu_copy";
            this._mnu_copy.Size = new System.Drawing.Size(152, 22);
            this._mnu_copy.Text = "Copy";
            this._mnu_copy.Click += new System.EventHandler(this._mnu_copy_Click);
            // 
            // _mnu_paste
            // 
            this._mnu_paste.Name = "_mnu_paste";
            this._mnu_paste.Size = new System.Drawing.Size(152, 22);
            this._mnu_paste.Text = "Paste";
            this._mnu_paste.Click += new System.EventHandler(this._mnu_paste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // _mnu_annotation_border_color
            // 
            this._mnu_annotation_border_color.Name = "_mnu_annotation_border_color";
            this._mnu_annotation_border_color.Size = new System.Drawing.Size(152, 22);
            this._mnu_annotation_border_color.Text = "Border Color";
            this._mnu_annotation_border_color.Click += new System.EventHandler(this._mnu_bordercolormenu_Click);
            // 
            // _mnu_annotation_fill_color
            // 
            this._mnu_annotation_fill_color.Name = "_mnu_annotation_fill_color";
            this._mnu_annotation_fill_color.Size = new System.Drawing.Size(152, 22);
            this._mnu_annotation_fill_color.Text = "Fill Color";
            this._mnu_annotation_fill_color.Click += new System.EventHandler(this._mnu_fillcolormenu_Click);
            // 
            // _mnu_annotation_font
            // 
            this._mnu_annotation_font.Name = "_mnu_annotation_font";
            this._mnu_annotation_font.Size = new System.Drawing.Size(152, 22);
            this._mnu_annotation_font.Text = "Font";
            this._mnu_annotation_font.Click += new System.EventHandler(this._mnu_fontmenu_Click);
            // 
            // _mnu_annotation_text_color
            // 
            this._mnu_annotation_text_color.Name = "_mnu_annotation_text_color";
            this._mnu_annotation_text_color.Size = new System.Drawing.Size(152, 22);
            this._mnu_annotation_text_color.Text = "Text Color";
            this._mnu_annotation_text_color.Click += new System.EventHandler(this._mnu_colormenu_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(149, 6);
            // 
            // _mnu_remove_annotation
            // 
            this._mnu_remove_annotation.Name = "_mnu_remove_annotation";
            this._mnu_remove_annotation.Size = new System.Drawing.Size(152, 22);
            this._mnu_remove_annotation.Text = "Remove";
            this._mnu_remove_annotation.Click += new System.EventHandler(this._mnu_deleteannotation_Click);
            // 
            // _sep_group
            // 
            this._sep_group.Name = "_sep_group";
            this._sep_group.Size = new System.Drawing.Size(149, 6);
            this._sep_group.Visible = false;
            // 
            // _mnu_group
            // 
            this._mnu_group.Name = "_mnu_group";
            this._mnu_group.Size = new System.Drawing.Size(152, 22);
            this._mnu_group.Text = "Group";
            this._mnu_group.Visible = false;
            this._mnu_group.Click += new System.EventHandler(this._mnu_group_Click);
            // 
            // _mnu_ungroup
            // 
            this._mnu_ungroup.Name = "_mnu_ungroup";
            this._mnu_ungroup.Size = new System.Drawing.Size(152, 22);
            this._mnu_ungroup.Text = "Ungroup";
            this._mnu_ungroup.Visible = false;
            this._mnu_ungroup.Click += new System.EventHandler(this._mnu_ungroup_Click);
            // 
            // Bigview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Bigview";
            this.Size = new System.Drawing.Size(33, 32);
            this.Load += new System.EventHandler(this.Bigview_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Bigview_KeyDown);
            this._cmt_manage_image.ResumeLayout(false);
            this._ctm_annotation_context.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Variables
        /// <summary>
        /// Designer container that owns the two context menus; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //imaging objects
        private ArrayList _devices = new ArrayList();
        /// <summary>
        /// Guards RegisterEvents so the viewer handlers are attached once, however many files are
        /// opened.
        /// </summary>
        private bool _events_registered = false;
        /// <summary>
        /// Holds one annotation template per type. Toolbar clicks create annotations from these
        /// templates, and colour or font edits write back into them through
        /// UpdateAnnotationDefault, so the next annotation of that type looks the same.
        /// </summary>
        private AnnotationDefaults _defaultAnnotations = new AnnotationDefaults();

        /// <summary>
        /// Stays -1 until a file opens, and ProcessThumbnail and AnnotationCreated do nothing while
        /// it is -1. After that it is the zero-based frame whose layer receives saves; during a
        /// scanner insert it runs ahead of PageIndex.
        /// </summary>
        private int _current_frame = -1;
        /// <summary>
        /// Stays empty until the first open.
        /// </summary>
        private string _currentFile = "";
        /// <summary>
        /// A thumbnail listed here is dropped from the list when the thumbnail view reports it
        /// created.
        /// </summary>
        private TemporaryImageCollection _tempImages = new TemporaryImageCollection();

        //permisions
        private bool _show_file_menus = false;
        /// <summary>
        /// Every menu flag starts false, so nothing is added to the toolbar until the host turns
        /// groups on before calling SetupToolbar.
        /// </summary>
        private bool _show_edit_menus = false;
        private bool _show_annotation_menus = false;
        private bool _show_rotation_menus = false;
        private bool _show_flip_menus = false;
        private bool _show_zoom_menus = false;
        private bool _show_misc_menus = false;
        private bool _show_selection_menus = false;
        private bool _show_device_menus = false;
        private bool _show_insert_menus = false;

        /// <summary>
        /// Copied into each table-built toolbar item; the default shows icons without text.
        /// </summary>
        private ToolStripItemDisplayStyle _display_style = ToolStripItemDisplayStyle.Image;
        /// <summary>
        /// LoadDevices replaces this with an instance built from the saved default device and
        /// profile, and scanner inserts go through whichever instance is current.
        /// </summary>
        private DeviceManager _device_manager = new DeviceManager();
        #endregion

        #region Properties
        /// <summary>
        /// Gets or Sets the default ribbon tab
        /// </summary>
        public KryptonRibbonTab RibbonTab
        {
            get { return _tsb_ribbonTab; }
            set
            {
                _tsb_ribbonTab = value;
                if (_tsb_ribbonTab != null)
                {
                }
            }
        }
        /// <summary>
        /// Gets or Sets the Tool strip
        /// </summary>
        public ToolStrip ToolStrip
        {
            get { return _tsb_toolbar; }
            // SetupToolbar creates a ToolStrip of its own when none is assigned, so the host's
            // strip has to be assigned before that call.
            set
            {
                _tsb_toolbar = value;
                if (_tsb_toolbar != null)
                {
                }
            }
        }
        /// <summary>
        /// Gets or Sets the thumbnail view
        /// </summary>
        public ThumbnailView ThumbnailView
        {
            get
            {
                return _tnv_thumbnail;
            }
            set
            {
                _tnv_thumbnail = value;
                // Thumbnail selection drives page navigation, thumbnail creation updates the
                // temporary image list, and Ctrl with plus or minus resizes thumbnails.
                if (_tnv_thumbnail != null)
                {
                    _tnv_thumbnail.SelectedIndexChanged += _tnv_thumbnail_SelectedIndexChanged;
                    _tnv_thumbnail.ThumbnailCreated += _tnv_thumbnail_ThumbnailCreated;
                    _tnv_thumbnail.KeyDown += _tnv_thumbnail_KeyDown;
                }
            }
        }
        /// <summary>
        /// Gets or Sets the annotation viewer
        /// </summary>
        public AnnotateViewer AnnotateViewer
        {
            get
            {
                return _anv_viewer;
            }
            set
            {
                // Assigning the viewer attaches no handlers; RegisterEvents does that on the first
                // OpenImageFile.
                _anv_viewer = value;
            }
        }
        /// <summary>
        /// Gets the location in
        /// </summary>
        public string PageLocation { get { return _pagelocation; } }
        /// <summary>
        /// Gets the current page number
        /// </summary>
        public int CurrentPage { get { return PageIndex + 1; } }
        /// <summary>
        /// Gets the current page index
        /// </summary>
        public int PageIndex { get; private set; }
        /// <summary>
        /// Get the page count
        /// </summary>
        public int PageCount { get { return _pagecount; } }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the file view being available on the ribbon
        /// </summary>
        public bool ShowFileMenus
        {
            get { return _show_file_menus; }
            set { _show_file_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the edit view being available on the ribbon
        /// </summary>
        public bool ShowEditMenus
        {
            get { return _show_edit_menus; }
            set { _show_edit_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the annotation view being available on the ribbon
        /// </summary>
        public bool ShowAnnotationMenus
        {
            get { return _show_annotation_menus; }
            set { _show_annotation_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the rotation view being available on the ribbon
        /// </summary>
        public bool ShowRotationMenus
        {
            get { return _show_rotation_menus; }
            set { _show_rotation_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the flip view being available on the ribbon
        /// </summary>
        public bool ShowFlipMenus
        {
            get { return _show_flip_menus; }
            set { _show_flip_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the zoom view being available on the ribbon
        /// </summary>
        public bool ShowZoomMenus
        {
            get { return _show_zoom_menus; }
            set { _show_zoom_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the misc view being available on the ribbon
        /// </summary>
        public bool ShowMiscMenus
        {
            get { return _show_misc_menus; }
            set { _show_misc_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the selection view being available on the ribbon
        /// </summary>
        public bool ShowSelectionMenus
        {
            get { return _show_selection_menus; }
            set { _show_selection_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the device view being available on the ribbon
        /// </summary>
        public bool ShowDeviceMenus
        {
            get { return _show_device_menus; }
            set { _show_device_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the insert view being available on the ribbon
        /// </summary>
        public bool ShowInsertMenus
        {
            get { return _show_insert_menus; }
            set { _show_insert_menus = value; }
        }
        /// <summary>
        /// Gets/Sets the ribbon possibility of the advance menu being shown
        /// </summary>
        public bool ShowMore
        {
            get;
            set;
        }
        /// <summary>
        /// Gets/Sets the style of the tool bar.. whether text, imagetext or image only
        /// </summary>
        public ToolStripItemDisplayStyle ToolBarDisplayStyle
        {
            get { return _display_style; }
            // Only items built after this is set pick it up, because AddSelectedMenus copies the
            // value into each item when it creates it.
            set { _display_style = value; }
        }
        #endregion

        #region Show Required UI Elements
        public DMSUIFunctionalities UISideFunctions { get; set; }
        /// <summary>
        /// Wires the ribbon events
        /// </summary>
        private void WireRibbonTabEvents()
        {
            if (_tsb_ribbonTab != null)
            {
            }
        }
        /// <summary>
        /// Setups the menus to be shows
        /// </summary>
        private void SetupMenus()
        {
            // Rebuilds _menus from the current flags; both GetMenuNames and SetupToolbar go
            // through here.
            _menus = GetmMenuList();
        }

        //returns a list of menus depending on the permisions given

        /// <summary>
        /// Gets the available menus
        /// </summary>
        public Collection<string[,]> GetmMenuList()
        {
            // Each row holds five columns: the text, which becomes the item name with spaces
            // turned to underscores; the Tag value; an index into GetMenuImageList; an ItemType
            // name; and a ButtonGroup name. Lists are added in a fixed order, and that order is
            // the order their buttons take on the toolbar.
            Collection<string[,]> menulist = new Collection<string[,]>();
            String[,] file_list =
            {
                {"Open","Open","0",ItemType.Button.ToString(),ButtonGroup.General.ToString()},
                {"Save","Save","0",ItemType.Button.ToString(),ButtonGroup.General.ToString()},
                {"Print","Print","0",ItemType.Button.ToString(),ButtonGroup.General.ToString()}
            };
            String[,] edit_list = 
            {
                {"Print","Print","26",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()},
                {"Redo","Redo","27",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()},
                {"Undo","Undo","28",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()},
                {"Cut","Cut","29",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()},
                {"Copy","Copy","30",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()},
                {"Paste","Paste","31",ItemType.Button.ToString(),ButtonGroup.ClipBoard.ToString()}
            };
            String[,] selection_list =
            {
                {"Pointer","Pointer","22",ItemType.Button.ToString(),ButtonGroup.Selection.ToString()},
            };
            // Column 1 of these rows holds the angle in degrees, the same strings as the context
            // menu Tags that _mnu_rotate_Click reads.
            String[,] rotation_list =
            {
                {"Rotate Clockwise","90","18",ItemType.Button.ToString(),ButtonGroup.Rotation.ToString()},
                {"Rotate Anti-Clockwise","-90","19",ItemType.Button.ToString(),ButtonGroup.Rotation.ToString()}
            };
            // Column 1 of these rows holds FlipDirection member names, matching the Tags on the
            // flip context menu items.
            String[,] flip_list =
            {
                {"Flip Horizontal","Horizontal","15",ItemType.Button.ToString(),ButtonGroup.Flip.ToString()},
                {"Flip Vertical","Vertical","16",ItemType.Button.ToString(),ButtonGroup.Flip.ToString()}
            };
            String[,] zoom_list =
            {
                {"Zoom In","Zoom In","20",ItemType.Button.ToString(),ButtonGroup.Zoom.ToString()},
                {"Zoom Out","Zoom Out","21",ItemType.Button.ToString(),ButtonGroup.Zoom.ToString()}
            };
            // This table has eight rows, so AddSelectedMenus shows the first four and adds a More
            // button for the rest. Rubber Stamp is its only split button, and saved stamps fill
            // its drop-down.
            String[,] annotation_list =
            {
                {"Sticky Note","Sticky Note","0",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Highlighter","Highlighter","1",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Text","TextC","3",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Polygon","Polygon","6",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Single Line","Single Line","7",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Connected Lines","Connected Lines","8",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Freehand","Freehand","9",ItemType.Button.ToString(),ButtonGroup.Annotation.ToString()},
                {"Rubber Stamp","Rubber Stamp","13",ItemType.SplitButton.ToString(),ButtonGroup.Annotation.ToString()}
            };
            // A table goes in only when its flag is set; with every flag false, the returned
            // collection is empty.
            if (_show_file_menus) menulist.Add(file_list);
            if (_show_edit_menus) menulist.Add(edit_list);
            if (_show_selection_menus) menulist.Add(selection_list);
            if (_show_rotation_menus) menulist.Add(rotation_list);
            if (_show_flip_menus) menulist.Add(flip_list);
            if (_show_zoom_menus) menulist.Add(zoom_list);
            if (_show_annotation_menus) menulist.Add(annotation_list);
            return menulist;
        }
        public List<string> GetMenuNames()
        {
            // Builds the tables on first use, for example when this is called before SetupToolbar
            // or right after an open has reset them.
            if (_menus == null || _menus.Count == 0) SetupMenus();
            List<string> itemnames = new List<string>();
            foreach (string[,] menulist in _menus)
            {
                for (int i = menulist.GetLowerBound(0); i <= menulist.GetUpperBound(0); i ++)
                {
                    // Returns item names rather than texts: "Sticky Note" becomes "Sticky_Note",
                    // the Name that AddSelectedMenus gives the button.
                    itemnames.Add(menulist[i, 0].Replace(" ", "_"));
                }
            }
            return itemnames;
        }
        /// <summary>
        /// Sets up the tool bar
        /// </summary>
        public void SetupToolbar()
        {
            // A new strip is created only when the host assigned none.
            if (_tsb_toolbar == null) _tsb_toolbar = new ToolStrip();
            // Any earlier handler is removed first, so calling this again does not make each click
            // run more than once.
            this._tsb_toolbar.ItemClicked -= new ToolStripItemClickedEventHandler(this.MenuItem_Clicked);
            this._tsb_toolbar.ItemClicked += new ToolStripItemClickedEventHandler(this.MenuItem_Clicked);
            // Table items from the previous build are removed by name; RemoveByKey does nothing
            // for a name that is not present.
            if (_menus != null)
            {
                foreach (string[,] menulist in _menus)
                {
                    for (int i = menulist.GetLowerBound(0); i <= menulist.GetUpperBound(0); i++)
                    {
                        _tsb_toolbar.Items.RemoveByKey(menulist[i, 0].Replace(" ", "_"));
                    }
                }
                _menus.Clear();
            }
            else _menus = new Collection<string[,]>();
            // Items added by an earlier build are removed, so calling this again does not add them
            // twice.
            foreach (ToolStripItem item in _toolbar_items)
            {
                if (_tsb_toolbar.Items.Contains(item)) _tsb_toolbar.Items.Remove(item);
            }
            _toolbar_items.Clear();
            // Remembers where this build starts, so every item added after this point, separators
            // and split buttons included, goes into _toolbar_items for the next rebuild.
            int firstitem = _tsb_toolbar.Items.Count;
            // The order of these calls sets the toolbar layout: device button, insert, zoom mode,
            // then the table buttons. The image list and rubber stamps are attached afterwards.
            SetupMenus();
            AddDeviceMenus();
            AddInsertMenus();
            AddZoomMenus();
            AddSelectedMenus();
            BuildImageList();
            // Needs the Rubber Stamp split button that AddSelectedMenus creates, so it has to run
            // after that call.
            LoadUserRubberStampMenus();
            for (int i = firstitem; i < _tsb_toolbar.Items.Count; i++) _toolbar_items.Add(_tsb_toolbar.Items[i]);
            // The ImageList is attached after the items exist; each item's ImageIndex points into
            // this list.
            _tsb_toolbar.ImageList = _menu_images;
            try
            {
            }
            catch { }
            //extra: show devices
            if (ProductSettings.EnableInsertFromScannerInViewer)
            {
                // Devices load only when both the product setting and the device flag allow it,
                // the same test AddDeviceMenus uses when it creates the button LoadDevices fills.
                if (_show_device_menus) LoadDevices();
            }
        }
        private void LoadDevices()
        {
            // Both values are empty strings when no setting has been saved.
            string defaultdevice = GetDefaultDevice();
            string defaultprofile = GetDefaultProfile();
            _device_manager = new DeviceManager(defaultdevice, defaultprofile);
            
            // These handlers drive the scanner insert: each acquired image is inserted and the
            // file reopened, finishing shows the last inserted page, and cancelling restores the
            // frame index.
            _device_manager.ImageAcquired += _device_manager_ImageAcquired;
            _device_manager.AcquireFinished += _device_manager_AcquireFinished;
            _device_manager.AcquireCancelled += _device_manager_AcquireCancelled;
            _device_manager.DeviceEvent += _device_manager_DeviceEvent;

            ISystemSetting setting = ConfigurationManager.Get(SystemSettingTitles.DefaultScanner.ToString());
            // The split button added by AddDeviceMenus. Key lookup in a ToolStripItemCollection
            // ignores case.
            ToolStripDropDownItem menuitem = _tsb_toolbar.Items["___mnu_devices"] as ToolStripDropDownItem;
            // The Device Profile submenu and a separator are added only when at least one device
            // exists; the text "-" makes the collection add a separator.
            if (_device_manager.DeviceDetails.SafeDevices.Count > 0)
            {
                var subitem = new ToolStripMenuItem("Device Profile");
                subitem.Name = "___mnu_profile";
                menuitem.DropDownItems.Add(subitem);
                menuitem.DropDownItems.Add("-");
            }
            foreach (SafeDevice device in _device_manager.DeviceDetails.SafeDevices)
            {
                // Each device item keeps its SafeDevice in Tag, while LoadDeviceProfile identifies
                // the device by the item's text.
                ToolStripMenuItem item = new ToolStripMenuItem(device.Name, null, OnDeviceClick);
                item.Tag = device;
                if (device.IsDefault)
                {
                    item.Checked = true;
                    // This runs before the item is added to the drop-down, so the unchecking loop
                    // in LoadDeviceProfile does not reach it and the item stays checked.
                    LoadDeviceProfile(item);
                }
                menuitem.DropDown.Items.Add(item);
            }
        }
        private void BuildImageList()
        {
            // Rebuilt on each SetupToolbar call, so bitmaps come from the ResourceManager assigned
            // at that time.
            _menu_images = GetMenuImageList();
        }

        /// <summary>
        /// Gets the image list of the menu buttons
        /// </summary>
        public ImageList GetMenuImageList()
        {
            ImageList imagelst = new ImageList();
            imagelst.ImageSize = General.__16x16;
            imagelst.ColorDepth = ColorDepth.Depth32Bit;

            // Each position in this list is an ImageIndex value used by the menu tables and split
            // buttons, as the trailing numbers show. Inserting or reordering an entry shifts every
            // index after it.
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.StickyNote, AnnotateIconSize.Small));//0
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Highlighter, AnnotateIconSize.Small));//1
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Text, AnnotateIconSize.Small));//2
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.RubberStamp, AnnotateIconSize.Small));//3
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.FreehandCursor, AnnotateIconSize.Small));//4
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.RectangleCursor, AnnotateIconSize.Small));//5
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Polygon, AnnotateIconSize.Small));//6
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Line, AnnotateIconSize.Small));//7
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Lines, AnnotateIconSize.Small));//8
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Freehand, AnnotateIconSize.Small));//9
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.RectangleHighlighter, AnnotateIconSize.Small));//10
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.FreehandHighlighter, AnnotateIconSize.Small));//11
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Callout, AnnotateIconSize.Small));//12
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Rectangle, AnnotateIconSize.Small));//13
            imagelst.Images.Add(IconResource.ExtractAnnotationIcon(AnnotateIcon.Ellipse, AnnotateIconSize.Small));//14

            // If a bitmap lookup throws, the catch leaves the list shorter, and the later indexes,
            // such as 33 or 34, then have no image.
            try
            {
                //flip
                imagelst.Images.Add(ResourceManager.Bitmaps["__rotate_anticlockwise"]);//15
                imagelst.Images.Add(ResourceManager.Bitmaps["__rotate_anticlockwise"]);//16
                imagelst.Images.Add(ResourceManager.Bitmaps["__rotate_anticlockwise"]);//17
                imagelst.Images.Add(ResourceManager.Bitmaps["__rotate_clockwise"]);//18

                //rotate
                imagelst.Images.Add(ResourceManager.Bitmaps["__rotate_anticlockwise"]);//19
                imagelst.Images.Add(ResourceManager.Bitmaps["__zoom_in"]);//20
                imagelst.Images.Add(ResourceManager.Bitmaps["__zoom_out"]);//21

                //selction_tool
                imagelst.Images.Add(ResourceManager.Bitmaps["__pointer"]);//22
                imagelst.Images.Add(ResourceManager.Bitmaps["__rectangle_selection"]);//23
                imagelst.Images.Add(ResourceManager.Bitmaps["__more"]);//24
                imagelst.Images.Add(ResourceManager.Bitmaps["__zoom"]);//25

                //edit
                //file
                imagelst.Images.Add(ResourceManager.Bitmaps["__print"]);//26
                imagelst.Images.Add(ResourceManager.Bitmaps["__redo"]);//27
                imagelst.Images.Add(ResourceManager.Bitmaps["__undo"]);//28
                imagelst.Images.Add(ResourceManager.Bitmaps["__cut"]);//29
                imagelst.Images.Add(ResourceManager.Bitmaps["__copy"]);//30
                imagelst.Images.Add(ResourceManager.Bitmaps["__paste"]);//31
                // Indexes 32, 33 and 34 are used by the zoom mode, insert and device split buttons
                // that SetupToolbar adds.
                imagelst.Images.Add(ResourceManager.Bitmaps["__zoom"]);//32
                imagelst.Images.Add(ResourceManager.Bitmaps["__add"]);//33
                imagelst.Images.Add(ResourceManager.Bitmaps["__scanner"]);//34
                imagelst.Images.Add(ResourceManager.Bitmaps["__export"]);//35
            }
            catch { }
            return imagelst;
        }
        private void AddSelectedMenus()
        {
            // Builds one toolbar item per table row. group counts rows within the current table,
            // so only the first four rows of each table start visible.
            foreach (string[,] menulist in _menus)
            {
                int group = 0;
                for (int i = menulist.GetLowerBound(0); i <= menulist.GetUpperBound(0); i++)
                {
                    group++;
                    bool add = true;
                    ToolStripItem menuitem = null;
                    // Column 3 is compared with the ItemType member name, for example
                    // "SplitButton".
                    if (menulist[i, 3] == ItemType.SplitButton.ToString())
                    {
                        menuitem = new ToolStripSplitButton(menulist[i, 0]);
                        // The Rubber Stamp split button starts with a Custom entry and a
                        // separator; LoadUserRubberStampMenus adds the saved stamps after them.
                        if (menulist[i, 0].ToLowerInvariant() == "rubber stamp")
                        {
                            ((ToolStripSplitButton)menuitem).DropDownItems.Add("Custom...", null, new EventHandler(_mnu_custom_Click));
                            ((ToolStripSplitButton)menuitem).DropDownItems.Add(new ToolStripSeparator());
                        }
                    }
                    else if (menulist[i, 3] == ItemType.Button.ToString()) { menuitem = new ToolStripButton(menulist[i, 0]); }
                    if (menuitem != null && add)
                    {
                        // Tag gets column 1, for example "90" for Rotate Clockwise, and Name gets
                        // column 0 with underscores; MenuItem_Clicked later switches on Text, not
                        // on these.
                        menuitem.Tag = menulist[i, 1];
                        menuitem.Name = menulist[i, 0].Replace(" ", "_");
                        // Column 2 is parsed as an integer; a non-numeric entry throws here and
                        // stops the build.
                        menuitem.ImageIndex = int.Parse(menulist[i, 2]);
                        menuitem.DisplayStyle = _display_style;
                        menuitem.ImageAlign = ContentAlignment.MiddleLeft;
                        menuitem.TextAlign = ContentAlignment.MiddleLeft;
                        // Example: in the eight-row annotation table, Sticky Note through Polygon
                        // are visible, and Single Line and the rows after it stay hidden until
                        // More is clicked.
                        menuitem.Visible = (group <= 4);
                        _tsb_toolbar.Items.Add(menuitem);
                    }
                }
                // group counts the rows in this list, so "More" is added only for lists longer
                // than four items.
                if (group > 4)
                {
                    // The More button has empty text and the tooltip "More Items";
                    // MenuItem_Clicked recognises it by these, and it shows image 24.
                    _tsb_toolbar.Items.Add(new ToolStripButton("", null, null, "_more"));
                    _tsb_toolbar.Items["_more"].ImageIndex = 24;
                    _tsb_toolbar.Items["_more"].ToolTipText = "More Items";
                }
            }
        }
        private void AddZoomMenus()
        {
            // The main part of the split button applies Best Fit, and its drop-down offers the
            // other zoom modes.
            if (_show_zoom_menus)
            {
                ToolStripSplitButton button = new ToolStripSplitButton();
                button.ToolTipText = "Zoom Mode";
                button.Name = "_mnu_zoom_mode";
                button.ImageIndex = 32;
                button.ButtonClick += new EventHandler(_mnu_bestfit_Click);
                button.DropDownItems.Add("Best Fit", null, new EventHandler(_mnu_bestfit_Click));
                button.DropDownItems.Add("Fit To Width", null, new EventHandler(_mnu_fittowidth_Click));
                button.DropDownItems.Add("Fit To Height", null, new EventHandler(_mnu_fittoheight_Click));
                button.DropDownItems.Add("Original", null, new EventHandler(_mnu_original_Click));
                _tsb_toolbar.Items.Add(button);
                _tsb_toolbar.Items.Add(new ToolStripSeparator());
            }
        }
        private void AddInsertMenus()
        {
            // Clicking the main part inserts before the current page, the same as choosing Before
            // Current.
            if (_show_insert_menus)
            {
                var insert = new ToolStripSplitButton();
                insert.ToolTipText = "Insert Image";
                insert.ImageIndex = 33;
                insert.Margin = new Padding(0, 0, 0, 0);
                insert.ButtonClick += new EventHandler(_mnu_beforecurrent_Click);
                insert.DropDownItems.Add("Before Current", null, new EventHandler(_mnu_beforecurrent_Click));
                insert.DropDownItems.Add("After Current", null, new EventHandler(_mnu_aftercurrent_Click));
                _tsb_toolbar.Items.Add(insert);
                _tsb_toolbar.Items.Add(new ToolStripSeparator());
            }
        }
        private void AddDeviceMenus()
        {
            if (ProductSettings.EnableInsertFromScannerInViewer)
            {
                // Only the button is created here; LoadDevices later fills its drop-down with the
                // devices.
                if (_show_device_menus)
                {
                    var devices = new ToolStripSplitButton();
                    devices.Name = "___mnu_devices";

                    devices.ToolTipText = "Select Device";
                    devices.ImageIndex = 34;
                    devices.Margin = new Padding(0, 0, 5, 0);
                    // Its main part starts the same before-the-current-page insert prompt as the
                    // insert button.
                    devices.ButtonClick += new EventHandler(_mnu_beforecurrent_Click);

                    _tsb_toolbar.Items.Add(devices);
                    _tsb_toolbar.Items.Add(new ToolStripSeparator());
                }
            }
        }

        private string GetFilename()
        {
            // Returns null when the dialog is cancelled, and the callers test for that.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.jpg;*.png;*.tif;*.tiff;*.bmp;*.emf;*.wmf;*.gif";
                if (dialog.ShowDialog(this) == DialogResult.OK) return dialog.FileName;
                return null;
            }
        }
        private string GetSaveFilename()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "TIFF Images|*.tif";
                if (dialog.ShowDialog(this) == DialogResult.OK) return dialog.FileName;
                return null;
            }
        }
        public bool OpenImageFile(string filename, bool restrictive)
        {
            // Location -1 makes OpenImageFile show the first page.
            return OpenImageFile(filename, restrictive, -1);
        }
        public bool OpenImageFile(string filename, bool restrictive, int location)
        {
            // After a successful open, decides which annotations stay visible. The built-in Admin
            // user and non-restrictive opens see all of them. Otherwise, any annotation whose
            // UserName differs from the current user, ignoring case, is hidden.
            if (OpenImageFile(filename, location))
            {
                if (User.Username.ToLowerInvariant() == InbuiltAccess.Admin.ToString().ToLowerInvariant()) return true;
                else if (!restrictive) return true;
                else
                {
                    int index = 0;
                    // Only the direct items of each layer are checked; items nested inside a group
                    // are not tested one by one.
                    foreach (LayerAnnotation layer in _anv_viewer.Annotations.Layers)
                    {
                        for (index = 0; index <= layer.Items.Count - 1; index ++)
                        {
                            if (layer.Items[index].UserName.ToLowerInvariant() != User.Username.ToLowerInvariant()) layer.Items[index].Visible = false;
                        }
                    }
                    return true;
                }
            }
            else return false;
        }
        /// <summary>
        /// Opens the file and shows its first page, without the per-user filtering of the
        /// restrictive overloads.
        /// </summary>
        public bool OpenImageFile(string filename)
        {
            return OpenImageFile(filename, -1);
        }
        /// <summary>
        /// Returns true when the file opens, and false otherwise.
        /// </summary>
        public bool OpenImageFile(string filename, int location)
        {
            // With no viewer there is nothing to show, so the call fails immediately.
            if (_anv_viewer == null) return false;
            // Attaches the viewer handlers on the first call only, then points the viewer's
            // context menu at the page menu.
            RegisterEvents();
            _anv_viewer.ContextMenuStrip = _cmt_manage_image;
            // Resets the menu tables, so GetMenuNames rebuilds them from the flags afterwards.
            _menus = new Collection<string[,]>();
            // Writes the previous file's pending edits and clears its layers. CloseCurrentFile
            // returns true in every path, so the open always goes ahead.
            if (CloseCurrentFile())
            {
                try
                {
                    // The viewer and thumbnails load the wrapper's CacheFilename, not the path
                    // passed in.
                    _tiffFile = new ManageableTiff(filename);
                    _anv_viewer.Annotations.Layers.Clear();
                    _tnv_thumbnail.Items.Clear();
                    _anv_viewer.Open(_tiffFile.CacheFilename, -1, true);
                    _tnv_thumbnail.Items.Add(_tiffFile.CacheFilename, -1, "");
                    // The path passed in becomes _currentFile. ReOpenImageFile passes the cache
                    // path here and puts the original back afterwards.
                    _currentFile = filename;
                    _current_frame = 0;
                    PageIndex = _current_frame;
                    _scrollPositions = new Point[_tiffFile.PageCount];
                    // PageCount has to be set before SetLocation, which rejects any index outside
                    // 0 to PageCount - 1.
                    _pagecount = _tiffFile.PageCount;
                    // Undo history is cleared so that undo cannot reach the annotations of the
                    // previous file.
                    _anv_viewer.Annotations.UndoManager.Clear();
                    // For a location outside the page range, SetLocation returns early, so
                    // _current_frame stays at 0.
                    if (location > -1) SetLocation(location);
                    else SetLocation(0);
                    // Redraws the current frame's thumbnail with its annotations burned in.
                    ProcessThumbnail(_current_frame);
                    return true;
                }
                catch
                {
                    // Any exception during loading is swallowed; the viewer's image is released
                    // and the method returns false.
                    if (_anv_viewer != null)
                        if (_anv_viewer.Image != null)
                        {
                            _anv_viewer.Image.Dispose();
                            _anv_viewer.Image = null;
                        }
                }
                
            }            
            return false;
        }
        public bool ReOpenImageFile()
        {
            return ReOpenImageFile(-1);
        }
        /// <summary>
        /// Reopens from the cache file with the restrictive filter on, then restores the original
        /// path that OpenImageFile overwrote, so later saves still go to the original file.
        /// Example: after an insert at index 3, this reopens and shows page 4.
        /// </summary>
        public bool ReOpenImageFile(int location)
        {
            string sourcefile = _currentFile;
            bool opened = OpenImageFile(TiffFile.CacheFilename, true, location);
            _currentFile = sourcefile;
            return opened;
        }
        /// <summary>
        /// Writes pending edits, then empties the undo stacks and the layers of the file being
        /// left; the result is true in every case.
        /// </summary>
        private bool CloseCurrentFile()
        {
            // With no viewer there is nothing to save or clear.
            if (_anv_viewer != null)
            {
                // Pending edits are written before the layers are cleared.
                SaveImageFile();
                //tidy up undos
                _anv_viewer.Undos.Clear();
                _anv_viewer.Annotations.UndoManager.Clear();
                _anv_viewer.Annotations.Layers.Clear();
            }
            return true;
        }
        private void RegisterEvents()
        {
            if (!_events_registered)
            {
                // A right-click on the image shows the page context menu.
                _anv_viewer.MouseDown += new MouseEventHandler(_anv_viewer_MouseDown);
                //register top level keys.. NB do not remove
                _anv_viewer.SetInputKeys(new Keys[] { Keys.Left, Keys.Right, Keys.Up, Keys.Down});
                //handle annotation seleciton
                _anv_viewer.AnnotationCreated += new AnnotationEventHandler(_anv_viewer_AnnotationCreated);
                // Moves are routed to the resize handler, which redraws the thumbnail and marks
                // the image modified in the same way.
                _anv_viewer.AnnotationMoved += new AnnotationEventHandler(_anv_viewer_AnnotationResized);
                _anv_viewer.KeyDown += new KeyEventHandler(_anv_viewer_KeyDown);
                _anv_viewer.MouseWheel += new MouseEventHandler(_anv_viewer_MouseWheel);
                _anv_viewer.AnnotationResized += new AnnotationEventHandler(_anv_viewer_AnnotationResized);
                _anv_viewer.AnnotationRotated += new AnnotationEventHandler(_anv_viewer_AnnotationRotated);
                PageChanged += new PageChangedEventHandler(Bigview_PageChanged);
                _events_registered = true;
            }
            _anv_viewer.Tag = _currentFile;
            _anv_viewer.ContextMenuStrip = _cmt_manage_image;
        }
        /// <summary>
        /// Saves with the current layer included.
        /// </summary>
        public void SaveImageFile()
        {
            SaveImageFile(true);
        }
        private void SaveImageFile(bool savelayers)
        {
            // Nothing is open yet, so there is nothing to save.
            if (_tiffFile == null) return;
            // Saves only after an edit has set _image_modified, so changing pages without editing
            // neither rewrites the file nor adds audit entries.
            if (_image_modified)
            {
                // With savelayers false, the current layer is not written. The insert paths use
                // that when _current_frame points at a new frame whose position must not receive
                // the old page's annotations.
                if (savelayers)
                {
                    try
                    {
                        // Failures here are swallowed so the file save below still runs;
                        // saveCurrentLayer logs its own errors.
                        SaveCurrentLayer();
                    }
                    catch { }
                }
 
                // The file is saved to the path it was first opened from, which a reopen keeps.
                _tiffFile.Save(_currentFile);
                // Clearing the flag makes later closes and page changes skip saving until the next
                // edit.
                _image_modified = false;
                // Adds one audit entry per save that names Document.ID and uses the current user
                // for both user fields, so Document and User must be set before an edited file is
                // saved.
                ApplicationAuditManager.Add(ApplicationAuditManager.CreateApplicationAudit(0, DMSAction.ImageAnnotated, DMSEntityType.Image, string.Format(CultureInfo.InvariantCulture, "Document {0} Annotated",Document.ID), ResultType.Success, DateTime.Now, User.ID, User.ID, General.NoneInBytes(), Document.ID));
            }
        }
        /// <summary>
        /// Redraws one thumbnail by burning the layer at index into a clone of the viewer's current
        /// image, so index has to be the frame on display. The viewer's own image is left
        /// unchanged.
        /// </summary>
        private void ProcessThumbnail(int index)
        {
            // No file is open yet.
            if (_current_frame == -1) return;
            LayerAnnotation current = _anv_viewer.Annotations.Layers[index];
            Atalasoft.Imaging.AtalaImage image = _anv_viewer.Images.Current.Clone() as Atalasoft.Imaging.AtalaImage;
            _anv_viewer.Burn(current, image);
            _tnv_thumbnail.Items.Update(_tnv_thumbnail.Items[index], image);
        }
        private void SaveCurrentLayer()
        {
            saveCurrentLayer(true);
        }
        /// <summary>
        /// Writes the current frame back to the TIFF. The image goes first, so that rotations and
        /// flips persist; then the frame's annotation layer, serialized with XmpFormatter, goes
        /// into the frame's XMP tag.
        /// </summary>
        private void saveCurrentLayer(bool replaceframe)
        {
            try
            {
                if (replaceframe)
                {
                    _tiffFile.ReplaceFrame(_current_frame, _anv_viewer.Images.Current);
                }
                byte[] data = _anv_viewer.Annotations.Save(_anv_viewer.Annotations.Layers[_current_frame], new XmpFormatter());
                _tiffFile.ReplaceTiffTag(_current_frame, new TiffTag(TiffTagID.XmpTag, data, TiffTagDataType.Byte));
            }
            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so the caller carries on to the file save.
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        private void PerformUndo()
        {
            // Undo and redo act on the annotation undo stack, and the current thumbnail is redrawn
            // afterwards.
            _anv_viewer.Annotations.UndoManager.Undo();
            ProcessThumbnail(_current_frame);
        }
        private void PerformRedo()
        {
            _anv_viewer.Annotations.UndoManager.Redo();
            ProcessThumbnail(_current_frame);
        }
        private void PerformCut()
        {
            // Cut, copy and paste act on the selected annotations through the library clipboard,
            // then redraw the current thumbnail.
            _anv_viewer.Annotations.Cut();
            ProcessThumbnail(_current_frame);
        }
        private void PerformCopy()
        {
            _anv_viewer.Annotations.Copy();
            ProcessThumbnail(_current_frame);
        }
        private void PerformPaste()
        {
            _anv_viewer.Annotations.Paste();
            ProcessThumbnail(_current_frame);
        }
        private void UpdateAnnotationDefault(AnnotationUI annotation)
        {
            // The annotation's Data.Name has to match an AnnotationType member name, otherwise
            // Enum.Parse throws. The template for that type then takes on the annotation's current
            // look.
            AnnotationType type = (AnnotationType)Enum.Parse(typeof(AnnotationType), annotation.Data.Name);
            _defaultAnnotations.UpdateAnnotation(type, annotation);
        }

        private void SwitchAnnotationAuthorMode(object sender, bool authoring)
        {
            // Authoring turns the mouse tool off and switches the viewer to author mode; otherwise
            // the selection tool takes over and its rectangle is reset to empty.
            if (authoring)
            {
                _anv_viewer.MouseTool = MouseToolType.None;
                _anv_viewer.InteractMode = AnnotateInteractMode.Author;
            }
            else
            {
                _anv_viewer.InteractMode = AnnotateInteractMode.None;
                bool noselection = _anv_viewer.Selection == null;
                _anv_viewer.MouseTool = MouseToolType.Selection;
                if (noselection)
                {
                    _anv_viewer.Selection.Changed += new RubberbandEventHandler(_anv_viewer_SelectionRectangleChanged);
                    _anv_viewer.Selection.ClickLock = false;
                }
                _anv_viewer.Selection.SetDisplayBounds(RectangleF.Empty);
            }
            _anv_viewer.Selection.Visible = !authoring;
            ((ToolStripButton)sender).Checked = !authoring;

            ((ToolStripButton)sender).Checked = authoring;
        }
        /// <summary>
        /// Sets the viewer's auto zoom; choosing None also resets the zoom factor to 1.0.
        /// </summary>
        private void SetZoomMode(AutoZoomMode mode)
        {
            _anv_viewer.AutoZoom = mode;
            if (mode == AutoZoomMode.None)
            {
                _anv_viewer.Zoom = 1.0;
            }
            else
            {
                
            }
        }

        /// <summary>
        /// Returns Color.Empty when the dialog is cancelled; callers compare against it and then
        /// leave the colour unchanged.
        /// </summary>
        private Color GetColor(Color current)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = current;
                if (dialog.ShowDialog(this) == DialogResult.OK) return dialog.Color;
                return Color.Empty;
            }
        }

        /// <summary>
        /// Reads a brush property by name through reflection, so it works for any annotation type
        /// that has one. It returns null when the type lacks the property or the value is not an
        /// AnnotationBrush.
        /// </summary>
        private AnnotationBrush GetAnnotationBrush(AnnotationUI annotation, string propertyName)
        {
            Type type = annotation.GetType();
            PropertyInfo property = type.GetProperty(propertyName);

            if (property == null) return null;

            return property.GetValue(annotation, null) as AnnotationBrush;
        }

        /// <summary>
        /// Same reflection lookup as GetAnnotationBrush, but for pens, for example "Outline".
        /// </summary>
        private AnnotationPen GetAnnotationPen(AnnotationUI annotation, string propertyName)
        {
            Type type = annotation.GetType();
            PropertyInfo property = type.GetProperty(propertyName);

            if (property == null) return null;

            return property.GetValue(annotation, null) as AnnotationPen;
        }

        //printing
        public void PrintImages()
        {
            // Prints the pages with their annotations, scaled to the print area and centred.
            // Printer_GetImage supplies each page image, and Printer_AfterPrintPage disposes it
            // again.
            AnnotatePrintDocument doc = new AnnotatePrintDocument();
            doc.Annotations = _anv_viewer.Annotations;
            doc.ScaleMode = PrintScaleMode.FitInPrintArea;
            doc.Center = true;
            doc.Units = _anv_viewer.Units;
            doc.GetImage += new PrintImageEventHandler(Printer_GetImage);
            doc.AfterPrintPage += new PrintImageEventHandler(Printer_AfterPrintPage);

            // The dialog allows the current page, a range or the selection. doc.Print runs only on
            // OK, and both objects are disposed either way.
            PrintDialog dlg = new PrintDialog();

            dlg.Document = doc;
            dlg.AllowCurrentPage = true;
            dlg.AllowSomePages = true;
            dlg.AllowSelection = true;
            dlg.UseEXDialog = true;
            dlg.ShowHelp = true;
            dlg.ShowNetwork = true;

            if (dlg.ShowDialog() == DialogResult.OK)
                doc.Print();

            dlg.Dispose();
            doc.Dispose();
        }

        /// <summary>
        /// Each page image is loaded fresh for printing, so it is disposed once its page is done.
        /// </summary>
        private void Printer_AfterPrintPage(object sender, PrintImageEventArgs e)
        {
            e.Image.Dispose();
        }

        private void Printer_GetImage(object sender, PrintImageEventArgs e)
        {
            // Decides whether another page follows by comparing ImageIndex with the viewer's image
            // count.
            if (e.ImageIndex < 0 || e.ImageIndex >= _anv_viewer.Images.Count - 1)
                e.HasMorePages = false;
            else
                e.HasMorePages = true;

            // The page image is read from CurrentFile, the original path, so it reflects what has
            // been saved, while the annotations come from the viewer's layers.
            AtalaImage image = new AtalaImage(CurrentFile, e.ImageIndex, null);

            e.Image = image;
        }

        private void LoadUserRubberStampMenus()
        {
            // Key lookup ignores case, so "rubber_stamp" finds the "Rubber_Stamp" button; when
            // annotation menus are off the button is absent and nothing happens.
            ToolStripSplitButton rubberStampItem = _tsb_toolbar.Items["rubber_stamp"] as ToolStripSplitButton;
            if (rubberStampItem != null)
            {
                RubberStampMenuManager.LoadRubberStamps(rubberStampItem, new EventHandler(RubberStampTool_Click));
            }
        }

        private void RubberStampTool_Click(object sender, EventArgs e)
        {
            // Starts a rubber stamp from the default template, using the clicked item's text as
            // the stamp text, in Step mode like the toolbar's Rubber Stamp button.
            RubberStampAnnotation annotation = (RubberStampAnnotation)_defaultAnnotations.GetAnnotation(AnnotationType.RubberStamp);
            annotation.Text = ((ToolStripMenuItem)sender).Text;
            _anv_viewer.Annotations.CreateAnnotation(annotation, CreateAnnotationMode.Step);
        }

        private void _mnu_custom_Click(object sender, EventArgs e)
        {
            // On OK, the new stamp is added to the Rubber Stamp drop-down with the same click
            // handler as the saved stamps.
            CustomRubberStamp dialog = new CustomRubberStamp();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ToolStripSplitButton rubberStampItem = _tsb_toolbar.Items["rubber_stamp"] as ToolStripSplitButton;
                RubberStampMenuManager.AddRubberStamp(
                  dialog.Stamp,
                  rubberStampItem,
                  new EventHandler(RubberStampTool_Click), true);
            }
            dialog.Dispose();
        }
        private void SaveDefaultDeviceConfig(string _device_name)
        {
            // Stores the chosen device name under the DefaultScanner title, which GetDefaultDevice
            // reads when devices next load.
            ISystemSetting configuration = ConfigurationManager.CreateConfiguration();
            configuration.Title = SystemSettingTitles.DefaultScanner.ToString();
            // The device name is stored as it is, as Globus stores it, and GetDefaultDevice reads it back.
            configuration.Value = _device_name;
            ConfigurationManager.Add(configuration);
        }
        private void OnDeviceClick(object sender, EventArgs e)
        {
            LoadDeviceProfile(sender);
        }
        /// <summary>
        /// Makes the clicked device current. It switches the device manager by the item's text,
        /// moves the check mark to that item, saves it as the default, and rebuilds the Device
        /// Profile submenu from that device's pixel types.
        /// </summary>
        private void LoadDeviceProfile(object sender)
        {
            if (sender is ToolStripDropDownItem)
            {
                ToolStripDropDownItem sendermenuitem = sender as ToolStripDropDownItem;
                ToolStripDropDownItem deviceparentmenuitem = _tsb_toolbar.Items["___mnu_devices"] as ToolStripDropDownItem;

                string _device_name = sendermenuitem.Text;
                _device_manager.ChangeDevice(_device_name);
                
                // Unchecks every menu item in the drop-down, the Device Profile entry included;
                // separators are skipped.
                foreach (object item in deviceparentmenuitem.DropDownItems)
                {
                    if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
                }
                // Errors while saving or listing profiles are swallowed, and the submenu keeps
                // whatever items were added before the error.
                try
                {
                    ((ToolStripMenuItem)sender).Checked = true;
                    SaveDefaultDeviceConfig(_device_name);
                    ImagePixelType[] profiles = _device_manager.DeviceDetails.DefaultDevicePixelType;
                    ToolStripMenuItem profilemenuitem;
                    profilemenuitem = (ToolStripMenuItem)deviceparentmenuitem.DropDownItems["___mnu_profile"];
                    profilemenuitem.DropDownItems.Clear();
                    for (int profileindex = profiles.GetLowerBound(0); profileindex <= profiles.GetUpperBound(0); profileindex ++)
                    {
                        // Each profile item shows the pixel type's name and carries the
                        // ImagePixelType in Tag.
                        ToolStripMenuItem item = new ToolStripMenuItem(profiles[profileindex].ToString(), null, new EventHandler(OnChangeProfileClick));
                        item.Tag = profiles[profileindex];
                        profilemenuitem.DropDown.Items.Add(item);
                    }
                }
                catch { }
            }
        }

        private void OnChangeProfileClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set the location of the viewer
        /// </summary>
        /// <param name="LocationType">Whether next, previous, first or last</param>
        public void SetLocation(LocationType LocationType)
        {
            // Next and Previous step from CurrentFrame, and SetLocation ignores a step past either
            // end. Example: with 5 pages, Next on index 4 asks for 5 and the page stays.
            switch (LocationType)
            {
                case LocationType.First:
                    SetLocation(0);
                    break;
                case LocationType.Last:
                    // Last uses the viewer's image count, which matches PageCount after an open.
                    SetLocation(_anv_viewer.Images.Count - 1);
                    break;
                case LocationType.Next:
                    SetLocation(CurrentFrame + 1);
                    break;
                case LocationType.Previous:
                    SetLocation(CurrentFrame - 1);
                    break;
            }
        }

        /// <summary>
        /// Sets the index of the frame to be displayed
        /// </summary>
        /// <param name="index">the index of the page or frame</param>
        /// <param name="changethumbnailposition">whether the thumbnail selection moves to the frame</param>
        private void SetLocation(int index, bool changethumbnailposition)
        {
            // Pending edits are saved first, while _current_frame still names the page being left,
            // so they land on that frame. This also runs for an index that is then rejected.
            SaveImageFile();
            // Any index outside 0 to PageCount - 1 is ignored.
            if (index >= PageCount || index < 0)
                return;
            
            // Hides the old page's layer before switching, so only the new page's annotations are
            // visible.
            _anv_viewer.Annotations.CurrentLayer.Visible = false;
            _anv_viewer.Images.Current = _anv_viewer.Images[index];

            //use the thumbnail? then stay on the frame, else move thumbnail to frame location
            if (changethumbnailposition)
            {
                // Selecting the thumbnail can raise SelectedIndexChanged, whose handler calls
                // SetLocation again with the same index.
                _tnv_thumbnail.Items[index].Selected = true;
                _tnv_thumbnail.EnsureVisible(index);
            }

            // PageIndex and _current_frame are set together here; the two differ only while a
            // scanner insert is running.
            PageIndex = index;
            _current_frame = PageIndex;
            // Example: index 1 of 5 pages gives "Page 2 of 5".
            _pagelocation = string.Format(CultureInfo.InvariantCulture, "Page {0} of {1}", index + 1, PageCount);
            try
            {
                // Exceptions from subscribers are swallowed so that the layer switch below still
                // happens.
                if (PageChanged != null) PageChanged(this, new LocationEventArgs(_pagelocation, PageIndex));
            }
            catch { }
            // Each frame's layer sits at the same index. Making it current means new annotations
            // go onto this page.
            _anv_viewer.Annotations.CurrentLayer = _anv_viewer.Annotations.Layers[_current_frame];
            _anv_viewer.Annotations.CurrentLayer.Visible = true;
            // Attaches the annotation context menu to every annotation on the page.
            SetContextMenu(_anv_viewer.Annotations.CurrentLayer);
        }
        /// <summary>
        /// Sets az specific location
        /// </summary>
        /// <param name="index">the index of the page or frame</param>
        public void SetLocation(int index)
        {
            SetLocation(index, true);
        }
        /// <summary>
        /// Walks a layer recursively. Grouped annotations are LayerAnnotations and are descended
        /// into, so every leaf annotation gets the annotation context menu, while groups themselves
        /// get none.
        /// </summary>
        private void SetContextMenu(LayerAnnotation layer)
        {
            foreach (AnnotationUI item in layer.Items)
            {
                LayerAnnotation nextlayer = item as LayerAnnotation;
                if (nextlayer != null) SetContextMenu(nextlayer);
                else item.ContextMenuStrip = _ctm_annotation_context;
            }
        }
        /// <summary>
        /// Closes and disposes every Device held in _devices, empties the list, and disposes the
        /// acquisition when one is passed.
        /// </summary>
        private void FreeScanResources(ref Acquisition acquisition)
        {
            foreach (object device in _devices)
            {
                Device dev = device as Device;
                if (dev != null)
                {
                    dev.Close();
                    dev.Dispose();
                }
            }
            _devices.Clear();
            if (acquisition != null)
                acquisition.Dispose();
        }
        /// <summary>
        /// Passes the flag to the device manager; InsertFromScanner passes true.
        /// </summary>
        private void Acquire(bool hideinterface)
        {
            _device_manager.Acquire(hideinterface);
        }

        private void Bigview_Load(object sender, EventArgs e)
        {
        }
        private void Bigview_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on the control removes only the active annotation, while the viewer's own
            // KeyDown handler removes every selected one.
            if (e.KeyCode == Keys.Delete) RemoveAnnotation();
        }
        private void Bigview_PageChanged(object sender, LocationEventArgs e)
        {
        }

        //declared
        private ContextMenuStrip _cmt_manage_image;
        private ToolStripMenuItem _mnu_rotate_clockwise;
        private ToolStripMenuItem _mnu_rotate_anti_clockwise;
        private ToolStripSeparator _tss_flip_horizontal_separator;
        private ToolStripMenuItem _mnu_flip_horizontal;
        private ToolStripMenuItem _mnu_flip_vertical;
        private ToolStripSeparator _tss_zoom_out_separator;
        private ToolStripMenuItem _mnu_zoom_out;
        private ToolStripMenuItem _mnu_zoom_in;
        private ToolStripMenuItem _mnu_fit_width;
        private ToolStripMenuItem _mnu_fit_height;
        private ToolStripMenuItem _mnu_best_fit;
        private ToolStripSeparator _tss_insert_separator;
        private ToolStripMenuItem _mnu_insert_image;
        private ToolStripMenuItem _mnu_insert_image_before;
        private ToolStripMenuItem _mnu_insert_image_after;
        private ToolStripMenuItem _mnu_delete_image;
        private ContextMenuStrip _ctm_annotation_context;
        private ToolStripMenuItem _mnu_annotation_border_color;
        private ToolStripMenuItem _mnu_annotation_fill_color;
        private ToolStripMenuItem _mnu_annotation_font;
        private ToolStripMenuItem _mnu_annotation_text_color;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem _mnu_remove_annotation;
        private ToolStripMenuItem _mnu_original;
        private KryptonRibbon _tsb_ribbon;
        private KryptonRibbonTab _tsb_ribbonTab;
        private ToolStrip _tsb_toolbar;
        private ToolStripMenuItem _mnu_copy;
        private ToolStripMenuItem _mnu_paste;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem _mnu_cut;
        private ToolStripSeparator _sep_group;
        private ToolStripMenuItem _mnu_group;
        private ToolStripMenuItem _mnu_ungroup;
        private ImageList _menu_images;

        private ThumbnailView _tnv_thumbnail;
        private AnnotateViewer _anv_viewer;

        //image file
        private ManageableTiff _tiffFile;
        private string _pagelocation;
        private Point[] _scrollPositions;
        private int _pagecount;

        //monitoring and management
        private bool _image_modified;
        private Collection<string[,]> _menus;
        private List<ToolStripItem> _toolbar_items = new List<ToolStripItem>();
        #endregion

        /// <summary>
        /// Left and Right page through the document, which works because RegisterEvents registers
        /// the arrow keys as input keys. Each move is wrapped separately, so a failure does not
        /// stop the Delete handling below.
        /// </summary>
        private void _anv_viewer_KeyDown(object sender, KeyEventArgs e)
        {
            try { if (e.KeyCode == Keys.Left) SetLocation(LocationType.Previous); }
            catch { }
            try { if (e.KeyCode == Keys.Right) SetLocation(LocationType.Next); }
            catch { }
            if (e.KeyCode == Keys.Delete)
            {
                // Delete removes every selected annotation, marks the image modified, and redraws
                // the thumbnail selected in the thumbnail view.
                if (_anv_viewer.Annotations.SelectedAnnotations.Length > 0)
                {
                    for (int i = _anv_viewer.Annotations.SelectedAnnotations.GetLowerBound(0); i <= _anv_viewer.Annotations.SelectedAnnotations.GetUpperBound(0); i ++)
                    {
                        _anv_viewer.Annotations.SelectedAnnotations[i].Remove();
                        _image_modified = true;
                        try { ProcessThumbnail(_tnv_thumbnail.SelectedIndices[0]); }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// Adds the wheel delta to the vertical scroll position and keeps the result at or below
        /// zero. Example: Y of -100 with a delta of 120 gives 20, which is clamped to 0; a delta of
        /// -120 gives -220.
        /// </summary>
        private void _anv_viewer_MouseWheel(object sender, MouseEventArgs e)
        {
            Point location = _anv_viewer.ScrollPosition;
            location.Y += e.Delta;
            if (location.Y > 0) location.Y = 0;
            _anv_viewer.ScrollPosition = location;
        }
        /// <summary>
        /// Redraws the current thumbnail and marks the image modified, the same work as the resize
        /// handler.
        /// </summary>
        private void _anv_viewer_AnnotationMoved(object sender, AnnotationEventArgs e)
        {
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }
        /// <summary>
        /// RegisterEvents routes both moves and resizes here: the current thumbnail is redrawn and
        /// the image marked modified so the next save writes the layer.
        /// </summary>
        private void _anv_viewer_AnnotationResized(object sender, AnnotationEventArgs e)
        {
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }
        private void _anv_viewer_AnnotationRotated(object sender, AnnotationEventArgs e)
        {
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }
        /// <summary>
        /// Ignored until a file is open.
        /// </summary>
        private void _anv_viewer_AnnotationCreated(object sender, AnnotationEventArgs e)
        {
            if (_current_frame < 0) return;
            // Makes the current page's layer current again before redrawing its thumbnail.
            _anv_viewer.Annotations.CurrentLayer = _anv_viewer.Annotations.Layers[_current_frame];
            ProcessThumbnail(_current_frame);
            TextAnnotation textAnnotation = e.Annotation as TextAnnotation;
            if (textAnnotation != null)
            {
                // A new text annotation opens for typing with a 24-point font in the same face,
                // and a new callout also opens for typing.
                textAnnotation.EditMode = true;
                textAnnotation.Font = new AnnotationFont(textAnnotation.Font.Name, 24.0f);
            }
            CalloutAnnotation callAnnotation = e.Annotation as CalloutAnnotation;
            if (callAnnotation != null) callAnnotation.EditMode = true;
            e.Annotation.Selected = true;
            e.Annotation.ContextMenuStrip = _ctm_annotation_context;
            // The creator's Username is stamped on each new annotation, and restrictive opens hide
            // annotations by this value.
            e.Annotation.UserName = User.Username;
            _image_modified = true;
        }

        private void _anv_viewer_SelectionRectangleChanged(object sender, RubberbandEventArgs e)
        {
            // Once a selection rectangle changes, the mouse tool switches to zoom area.
            _anv_viewer.MouseTool = MouseToolType.ZoomArea;
        }

        private void _anv_viewer_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the rotate, flip, zoom and insert menu at the point that was right-clicked.
            if (e.Button == MouseButtons.Right) _cmt_manage_image.Show(_anv_viewer, e.Location);
        }

        private void _tnv_thumbnail_SelectedIndexChanged(object sender, EventArgs e)
        {
            //load the selected page, makes scrolling faster
            if (_tnv_thumbnail.SelectedIndices.Length > 0)
                SetLocation(_tnv_thumbnail.SelectedIndices[0]);
        }
        //recycle on the thumbnails
        private void _tnv_thumbnail_ThumbnailCreated(object sender, ThumbnailEventArgs e)
        {
            // A thumbnail found in _tempImages is removed from that list once the view reports it
            // created.
            if (_tempImages.Contains(e.Thumbnail))
            {
                _tempImages.Remove(e.Thumbnail);
                return;
            }
        }

        private void _tnv_thumbnail_KeyDown(object sender, KeyEventArgs e)
        {
            ThumbnailView view = sender as ThumbnailView;
            Size size = view.ThumbnailSize;
            // Ctrl with plus or minus grows or shrinks thumbnails by 10 pixels in each direction;
            // for example, 100x100 becomes 110x110.
            if (e.Control && e.KeyCode == Keys.Oemplus) view.ThumbnailSize = new Size(size.Width + 10, size.Height + 10);
            if (e.Control && e.KeyCode == Keys.OemMinus) view.ThumbnailSize = new Size(size.Width - 10, size.Height - 10);
        }

        private void MenuItem_Clicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text != "Selection Tool" || e.ClickedItem.Text != "Pointer" || e.ClickedItem.Text != "Zoom Area" || e.ClickedItem.Text != "Mangnifier")
            {
                _anv_viewer.MouseTool = MouseToolType.None;
                SelectButton((ToolStripButton)_tsb_toolbar.Items["Pointer"]);
            }

            // Dispatch goes by the item's Text, so changing a row's text in the menu tables
            // changes which case it reaches; a text with no case does nothing.
            switch (e.ClickedItem.Text)
            {
                case "Flip Horizontal":
                    Flip(FlipDirection.Horizontal);
                    return;
                case "Flip Vertical":
                    Flip(FlipDirection.Vertical);
                    return;
                // Toolbar rotation goes through Rotate, which redraws the current thumbnail and
                // marks the image modified.
                case "Rotate Clockwise":
                    Rotate(90);
                    return;
                case "Rotate Anti-Clockwise":
                    Rotate(-90);
                    return;
                // Open prompts for a file and opens it without the per-user filter; cancelling the
                // dialog does nothing.
                case "Open":
                    string openFileName = GetFilename();
                    if (openFileName != null) OpenImageFile(openFileName);
                    return;
                case "Save":
                    SaveImageFile();
                    return;
                case "Print":
                    PrintImages();
                    return;
                case "Undo":
                    PerformUndo();
                    return;
                case "Redo":
                    PerformRedo();
                    return;
                case "Cut":
                    PerformCut();
                    return;
                case "Copy":
                    PerformCopy();
                    return;
                case "Paste":
                    PerformPaste();
                    return;
                case "Pointer":
                    _anv_viewer.MouseTool = MouseToolType.None;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    return;
                case "Selection Tool":
                    _anv_viewer.MouseTool = MouseToolType.Selection;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    return;
                case "Magnifier":
                    _anv_viewer.MouseTool = MouseToolType.Magnifier;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    return;
                case "Pan":
                    _anv_viewer.MouseTool = MouseToolType.Pan;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    return;
                case "Zoom Area":
                    _anv_viewer.MouseTool = MouseToolType.ZoomArea;
                    SelectButton((ToolStripButton)e.ClickedItem);
                    return;
                // Zoom changes by 0.1 per click, so 1.0 becomes 1.1 on zoom in or 0.9 on zoom out.
                case "Zoom In":
                    _anv_viewer.Zoom = _anv_viewer.Zoom + 0.1;
                    return;
                case "Zoom Out":
                    _anv_viewer.Zoom = _anv_viewer.Zoom - 0.1;
                    return;
                // Annotation buttons create from the template for their type, so colours and fonts
                // chosen earlier through the context menu carry over.
                case "Rectangle":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Rectangle));
                    return;
                case "Ellipse":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Ellipse));
                    return;
                case "Single Line":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Line));
                    return;
                case "Connected Lines":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Lines));
                    return;
                case "Freehand":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Freehand));
                    return;
                case "Polygon":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Polygon));
                    return;
                // The Highlighter button creates a rectangle highlighter.
                case "Highlighter":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.RectangleHighlighter));
                    return;
                case "Freehand Highlighter":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.FreehandHighlighter));
                    return;
                // Embedded Image loads the chosen file into an AnnotationImage, while Referenced
                // Image keeps only the file name; cancelling the dialog creates nothing.
                case "Embedded Image":
                    string fileName = GetFilename();
                    if (fileName != null)
                    {
                        EmbeddedImageAnnotation annotation2 = _defaultAnnotations.GetAnnotation(AnnotationType.EmbeddedImage) as EmbeddedImageAnnotation;
                        annotation2.Image = new AnnotationImage(fileName);
                        _anv_viewer.Annotations.CreateAnnotation(annotation2);
                    }
                    return;
                case "Referenced Image":
                    string fileName2 = GetFilename();
                    if (fileName2 != null)
                    {
                        ReferencedImageAnnotation annotation3 = _defaultAnnotations.GetAnnotation(AnnotationType.ReferencedImage) as ReferencedImageAnnotation;
                        annotation3.FileName = fileName2;
                        _anv_viewer.Annotations.CreateAnnotation(annotation3);
                    }
                    return;
                case "Text":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Text));
                    return;
                case "Callout":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Callout));
                    return;
                // Sticky notes and rubber stamps are created in Step mode; the other types use the
                // default creation mode.
                case "Sticky Note":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.StickyNote), CreateAnnotationMode.Step);
                    return;
                case "Rubber Stamp":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.RubberStamp), CreateAnnotationMode.Step);
                    return;
                case "Redaction":
                    _anv_viewer.Annotations.CreateAnnotation(_defaultAnnotations.GetAnnotation(AnnotationType.Redaction));
                    return;
                // The More button has no text, so it is identified by its tooltip. It makes every
                // toolbar item visible, then hides the first item named "_more".
                case "":
                    if(e.ClickedItem.ToolTipText == "More Items")
                    {
                        foreach (ToolStripItem item in _tsb_toolbar.Items) item.Visible = true;
                        _tsb_toolbar.Items["_more"].Visible = false;
                    }

                    return;
            }
        }

        /// <summary>
        /// Clears the check marks on Magnifier, Pointer and Zoom_Area, then checks the given
        /// button. A missing button throws inside the try and stops the unchecking there, so names
        /// later in the list keep their state.
        /// </summary>
        private void SelectButton(ToolStripButton item)
        {
            try
            {
                ((ToolStripButton)_tsb_toolbar.Items["Magnifier"]).Checked = false;
                ((ToolStripButton)_tsb_toolbar.Items["Pointer"]).Checked = false;
                ((ToolStripButton)_tsb_toolbar.Items["Zoom_Area"]).Checked = false;
            }
            catch { }
            if (item != null) item.Checked = true;
        }
        /// <summary>
        /// Shows only the entries the active annotation supports, found by reflection on its type.
        /// Border colour needs Outline; fill needs Fill and is never offered for rubber stamps;
        /// text colour needs FontBrush; and font needs Font.
        /// </summary>
        private void _ctm_annotation_context_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AnnotationUI activeAnnotation = _anv_viewer.Annotations.ActiveAnnotation;
            Type annotationType = activeAnnotation.GetType();

            _mnu_annotation_border_color.Visible = (annotationType.GetProperty("Outline") != null);
            _mnu_annotation_fill_color.Visible = ((annotationType.GetProperty("Fill") != null) && (annotationType.Name != "RubberStampAnnotation"));
            _mnu_annotation_text_color.Visible = (annotationType.GetProperty("FontBrush") != null);
            _mnu_annotation_font.Visible = (annotationType.GetProperty("Font") != null);

            int groupcount = _anv_viewer.Annotations.SelectedAnnotations.Length;
            // Group and Ungroup appear when at least one annotation is selected, since
            // Convert.ToBoolean treats any non-zero count as true.
            _mnu_group.Visible = Convert.ToBoolean(groupcount);
            _mnu_ungroup.Visible = Convert.ToBoolean(groupcount);
            _sep_group.Visible = _mnu_group.Visible || _mnu_ungroup.Visible;
        }

        private void _mnu_bordercolormenu_Click(object sender, EventArgs e)
        {
            // Changes the outline colour; for a pen with a hatch brush, the hatch foreground
            // colour is set instead. The template for the type is updated afterwards, so new
            // annotations of that type use the colour.
            AnnotationPen pen = GetAnnotationPen(_anv_viewer.Annotations.ActiveAnnotation, "Outline");
            if (pen == null) return;
            Color color = GetColor(pen.Color);
            if (color != Color.Empty)
            {
                if (pen.Brush != null && pen.Brush.FillType == FillType.Hatch) pen.Brush.HatchForeColor = color;
                else pen.Color = color;
            }
            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _mnu_fillcolormenu_Click(object sender, EventArgs e)
        {
            // The fill colour is set on the brush directly, without the hatch case used for
            // outline and text colours.
            AnnotationBrush brush = GetAnnotationBrush(_anv_viewer.Annotations.ActiveAnnotation, "Fill");
            if (brush == null) return;
            Color color = GetColor(brush.Color);
            if (color != Color.Empty) brush.Color = color;
            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _mnu_fontmenu_Click(object sender, EventArgs e)
        {
            AnnotationUI activeAnnotation = _anv_viewer.Annotations.ActiveAnnotation;
            Type annotationType = activeAnnotation.GetType();

            PropertyInfo fontProperty = annotationType.GetProperty("Font");
            if (fontProperty == null) return;

            AnnotationFont annoFont = fontProperty.GetValue(activeAnnotation, null) as AnnotationFont;
            if (annoFont == null) return;

            // Builds a FontStyle from the annotation font's flags to seed the dialog; for example,
            // bold with underline gives Bold | Underline.
            FontStyle standardStyle = FontStyle.Regular;
            if (annoFont.Bold) standardStyle = FontStyle.Bold;
            if (annoFont.Italic) standardStyle |= FontStyle.Italic;
            if (annoFont.Strikeout) standardStyle |= FontStyle.Strikeout;
            if (annoFont.Underline) standardStyle |= FontStyle.Underline;
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = new Font(annoFont.Name, annoFont.Size, standardStyle);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // A new AnnotationFont is written back through the same reflected Font
                    // property.
                    annoFont = new AnnotationFont(dialog.Font.Name, dialog.Font.Size, dialog.Font.Bold,
                      dialog.Font.Italic, dialog.Font.Underline, dialog.Font.Strikeout);

                    fontProperty.SetValue(activeAnnotation, annoFont, null);
                }
            }
            UpdateAnnotationDefault(activeAnnotation);
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _mnu_colormenu_Click(object sender, EventArgs e)
        {
            AnnotationBrush brush = GetAnnotationBrush(_anv_viewer.Annotations.ActiveAnnotation, "FontBrush");
            if (brush == null) return;
            Color color = GetColor(brush.Color);
            if (color != Color.Empty)
            {
                // A hatched text brush gets the hatch foreground colour, and any other brush gets
                // its plain colour.
                if (brush.FillType == FillType.Hatch) brush.HatchForeColor = color;
                else brush.Color = color;
            }

            UpdateAnnotationDefault(_anv_viewer.Annotations.ActiveAnnotation);
            _image_modified = true;
            ProcessThumbnail(_current_frame);
        }

        private void _mnu_deleteannotation_Click(object sender, EventArgs e)
        {
            RemoveAnnotation();
        }
        /// <summary>
        /// Removes only the active annotation, then marks the image modified and redraws the
        /// thumbnail; it does nothing when no annotation is active.
        /// </summary>
        private void RemoveAnnotation()
        {
            if (_anv_viewer.Annotations != null)
            {
                AnnotationUI mainItem = _anv_viewer.Annotations.ActiveAnnotation;
                if (mainItem != null)
                {
                    mainItem.Remove();
                    _image_modified = true;
                    ProcessThumbnail(_current_frame);
                }
            }
        }

        private void _mnu_flip_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The item's Tag, "Horizontal" or "Vertical" in the designer, is parsed as a
            // FlipDirection member name.
            Flip((FlipDirection)Enum.Parse(typeof(FlipDirection), item.Tag.ToString()));
        }

        private void _mnu_rotate_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The Tag is "90" or "-90"; Rotate shows how each value maps.
            Rotate(Convert.ToInt32(item.Tag));
        }

        private void _mnu_Undo_Click(object sender, EventArgs e)
        {
            // Undoes through the viewer's image undo stack, which is separate from the annotation
            // UndoManager that PerformUndo uses.
            _anv_viewer.Undos.Undo();
        }

        private void _mnu_Invert_Click(object sender, EventArgs e)
        {
            InvertCommand command = new InvertCommand();
            // Applied as an image command under the undo text "Undo Invert".
            _anv_viewer.ApplyCommand(command, "Undo Invert");
        }

        public void Flip(FlipDirection flipdirection)
        {
            // Flips the current image through an undoable command labelled, for example,
            // "Horizontal Flip". It then redraws the thumbnail and marks the image modified, so
            // the next save replaces the frame.
            FlipCommand command = new FlipCommand(flipdirection);
            _anv_viewer.ApplyCommand(command, String.Format(CultureInfo.InvariantCulture, "{0} Flip", flipdirection));
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }

        public void Rotate(int angle)
        {
            try
            {
                // Exactly 90 rotates by 90 degrees, and every other angle, -90 included, rotates
                // by 270. Errors are swallowed, but the thumbnail is still redrawn and the image
                // marked modified.
                _anv_viewer.RotateDocument(angle == 90 ? DocumentRotation.Rotate90 : DocumentRotation.Rotate270);
            }
            catch { }
            ProcessThumbnail(_current_frame);
            _image_modified = true;
        }

        /// <summary>
        /// The same viewer as the AnnotateViewer property, offered read-only.
        /// </summary>
        public AnnotateViewer AnnotationViewer { get { return _anv_viewer; } }

        private void _mnu_fittoheight_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.FitToHeight);
        }
        private void _mnu_fittowidth_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.FitToWidth);
        }

        private void _mnu_bestfit_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.BestFit);
        }

        private void _mnu_original_Click(object sender, EventArgs e)
        {
            _anv_viewer.SetZoomMode(AutoZoomMode.None);
            // Original turns auto zoom off and sets the zoom back to 1.0.
            _anv_viewer.Zoom = 1.0;
        }

        private void _mnu_beforecurrent_Click(object sender, EventArgs e)
        {
            // 0 means before the current page and 1 means after it; the value is added to the
            // current frame index.
            InserImage(0);
        }

        private void _mnu_aftercurrent_Click(object sender, EventArgs e)
        {
            InserImage(1);
        }
        private void InserImage(int beforeorafter)
        {
            try
            {
                DialogResult result;
                // With scanner insert enabled, the prompt offers Scanner (Yes), File (No) and
                // Cancel; otherwise it offers File (Yes) and Cancel. Any error along the way is
                // swallowed.
                if (ProductSettings.EnableInsertFromScannerInViewer)
                {
                    result = DMSMessage.ShowMessage(string.Format(CultureInfo.InvariantCulture, "Insert File {0} Currently Selected Image.\nSelect Image Source", beforeorafter == 0 ? "Before" : "After"), ProductSettings.ProductName, "Insert Image", MessageResponseType.YesNoCancel, false, "Scanner", "File", "Cancel");
                    if (result == DialogResult.Yes)
                    {
                        InsertFromScanner(beforeorafter);
                    }
                    else if (result == DialogResult.No)
                        InsertFromFile(beforeorafter);
                }
                else
                {
                    result = DMSMessage.ShowMessage(string.Format(CultureInfo.InvariantCulture, "Insert File {0} Currently Selected Image.\nSelect Image Source", beforeorafter == 0 ? "Before" : "After"), ProductSettings.ProductName, "Insert Image", MessageResponseType.YesNo, false, "File", "Cancel");
                    if (result == DialogResult.Yes)
                    {
                        InsertFromFile(beforeorafter);
                    }
                }
            }
            catch { }
        }
        private void InsertFromScanner(int beforeorafter)
        {
            // Pending edits are written first, because ImageAcquired saves without the current
            // layer and then reopens the file.
            SaveImageFile();
            // Moves _current_frame to the insertion point ahead of PageIndex; each acquired image
            // is inserted there, and cancelling restores the index from PageIndex. Example: on
            // index 2, inserting after gives 3.
            _current_frame += beforeorafter;
            Acquire(true);
        }
        private void InsertFromFile(int beforeorafter)
        {
            string filename = GetFilename();
            // GetFilename returns null on cancel; both null and empty mean there is nothing to
            // insert.
            if (filename != "" && filename != null)
            {
               
                AtalaImage image = new AtalaImage(filename);
                // Example: on index 2, inserting before uses 2 and inserting after uses 3.
                int locationtoinsert = _current_frame + beforeorafter;
                if (beforeorafter == 0) SaveCurrentLayer();
                _tiffFile.InsertFrame(locationtoinsert, image);
                // An empty layer is inserted at the same position, so layer indexes keep matching
                // frame indexes.
                _anv_viewer.Annotations.Layers.Insert(locationtoinsert, new LayerAnnotation());
                _image_modified = true;
                // When inserting before, the current layer was saved before the insert, because
                // _current_frame now points at the new frame and saving here would write the
                // wrong layer's annotations onto it.
                if (beforeorafter == 0) SaveImageFile(false);
                else SaveImageFile();
                // Reopening rebuilds frames, layers and thumbnails from the file and shows the
                // inserted page.
                ReOpenImageFile(locationtoinsert);
                if (PageInserted != null) PageInserted(this, new EventArgs());
            }
        }
        /// <summary>
        /// Hides and deselects every page layer.
        /// </summary>
        private void HideAnnotationLayers()
        {
            foreach (LayerAnnotation annotation in _anv_viewer.Annotations.Layers)
            {
                annotation.Visible = false;
                annotation.Selected = false;
            }
        }
        private void LoadFileAnnotations(int index)
        {
        }

        private void _mnu_zoom_out_Click(object sender, EventArgs e)
        {
            _anv_viewer.Zoom = _anv_viewer.Zoom - 0.1;
        }

        private void _mnu_zoom_in_Click(object sender, EventArgs e)
        {
            _anv_viewer.Zoom = _anv_viewer.Zoom + 0.1;
        }

        private void _mnu_copy_Click(object sender, EventArgs e)
        {
            PerformCopy();
        }

        private void _mnu_paste_Click(object sender, EventArgs e)
        {
            PerformPaste();
        }

        private void _mnu_cut_Click(object sender, EventArgs e)
        {
            PerformCut();
        }

        private void _mnu_group_Click(object sender, EventArgs e)
        {
                _anv_viewer.Annotations.Group();
        }

        private void _mnu_ungroup_Click(object sender, EventArgs e)
        {
                _anv_viewer.Annotations.Ungroup();
        }

        /// <summary>
        /// Returns the saved default scanner name, or an empty string when none is saved.
        /// </summary>
        private string GetDefaultDevice()
        {
            ISystemSetting setting = ConfigurationManager.Get(SystemSettingTitles.DefaultScanner.ToString());
            string device = "";
            if (setting != null) device = Convert.ToString(setting.Value);
            return device;
        }
        /// <summary>
        /// Returns the saved default scanner profile, or an empty string when none is saved.
        /// </summary>
        private string GetDefaultProfile()
        {
            ISystemSetting setting = ConfigurationManager.Get(SystemSettingTitles.DefaultScannerProfile.ToString());
            string profile = "";
            if (setting != null) profile = Convert.ToString(setting.Value);
            return profile;
        }

        private void _device_manager_DeviceEvent(object sender, DMSDeviceEventArgs e)
        {
        }

        private void _device_manager_AcquireCancelled(object sender, EventArgs e)
        {
            // Restores the frame index that InsertFromScanner advanced.
            _current_frame = PageIndex;
        }

        private void _device_manager_AcquireFinished(object sender, EventArgs e)
        {
            // After the final ImageAcquired, _current_frame is one past the last inserted page, so
            // subtracting one shows that page.
            ReOpenImageFile(_current_frame - 1);
        }

        /// <summary>
        /// Inserts each scanned image at _current_frame, saves without the current layer, reopens
        /// at the new page, then advances the index so the next image follows. Example: inserting
        /// after index 2 puts the first image at 3 and the second at 4.
        /// </summary>
        private void _device_manager_ImageAcquired(object sender, DMSAcquireEventArgs e)
        {
            AtalaImage image = new AtalaImage(e.SavedFilename);
            int locationtoinsert = _current_frame;
            _tiffFile.InsertFrame(locationtoinsert, image);
            _image_modified = true;
            // The layer is not written, because _current_frame points at the new frame. This save
            // also clears _image_modified, so the close inside the reopen does not save a second
            // time.
            SaveImageFile(false);
            ReOpenImageFile(locationtoinsert);
            // The reopen set _current_frame to the inserted page, and this moves it one past for
            // the next image.
            _current_frame ++;
            if (PageInserted != null) PageInserted(this, new EventArgs());
        }
    }
}

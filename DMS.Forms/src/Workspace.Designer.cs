namespace DMS.Forms
{
    public partial class Workspace
    {

        #region Methods

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace));
            this._wsp_workspace = new DMS.Components.Workspace.KryptonWorkspace();
            this._wsc_trays = new DMS.Components.Workspace.KryptonWorkspaceCell();
            this._bsa_trays_dock = new DMS.Components.Navigator.ButtonSpecNavigator();
            this._pag_trays = new DMS.Components.Navigator.KryptonPage();
            this._spl_splitter_1 = new DMS.Components.Toolkit.KryptonSplitContainer();
            this._tvw_intray = new System.Windows.Forms.TreeView();
            this._hdr_personal = new DMS.Components.Toolkit.KryptonHeader();
            this.buttonSpecAny1 = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_exand_all = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_collapse_all = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_refresh_personal = new DMS.Components.Toolkit.ButtonSpecAny();
            this._btn_refresh = new DMS.Components.Toolkit.KryptonButton();
            this._spl_splitter_2 = new DMS.Components.Toolkit.KryptonSplitContainer();
            this._tvw_shared = new System.Windows.Forms.TreeView();
            this._hdr_shared = new DMS.Components.Toolkit.KryptonHeader();
            this._bsa_shared_expand = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_shared_collapse = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_shared_refresh = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_shared = new DMS.Components.Toolkit.ButtonSpecAny();
            this._tvw_forwarded = new System.Windows.Forms.TreeView();
            this._hdr_forwarded = new DMS.Components.Toolkit.KryptonHeader();
            this._bsa_forwarded_expand = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_forwarded_collapse = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_fowarded_refresh = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_forwarded = new DMS.Components.Toolkit.ButtonSpecAny();
            this._pag_quick_search = new DMS.Components.Navigator.KryptonPage();
            this._lbl_no_cabinets = new System.Windows.Forms.Label();
            this._pan_quick_search = new System.Windows.Forms.Panel();
            this._pan_controls = new System.Windows.Forms.Panel();
            this.kryptonHeader7 = new DMS.Components.Toolkit.KryptonHeader();
            this._lvw_cabinet_list = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.kryptonHeader6 = new DMS.Components.Toolkit.KryptonHeader();
            this._pag_cabinet = new DMS.Components.Navigator.KryptonPage();
            this._lvw_xcabinet = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.kryptonHeader5 = new DMS.Components.Toolkit.KryptonHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this._txt_fields_simple = new DMS.Components.Toolkit.KryptonTextBox();
            this._lbl_error = new System.Windows.Forms.Label();
            this._btn_next = new DMS.Components.Toolkit.KryptonButton();
            this._btn_clear_field_simple = new DMS.Components.Toolkit.KryptonButton();
            this._btn_paste_field_simple = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_field_count = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_cabinet = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonHeader2 = new DMS.Components.Toolkit.KryptonHeader();
            this._wss_center = new DMS.Components.Workspace.KryptonWorkspaceSequence();
            this._wsc_display = new DMS.Components.Workspace.KryptonWorkspaceCell();
            this._pag_current_image = new DMS.Components.Navigator.KryptonPage();
            this._spl_splitter_5 = new DMS.Components.Toolkit.KryptonSplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this._pdf_viewer = new DMS.Pdf.Viewing.PdfAcroViewer();
            this._txt_viewer = new DMS.Components.Toolkit.KryptonRichTextBox();
            this._wmp_viewer = new AxWMPLib.AxWindowsMediaPlayer();
            this._web_viewer = new System.Windows.Forms.WebBrowser();
            this._anv_viewer = new Atalasoft.Annotate.UI.AnnotateViewer();
            this._ctm_image_management = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_rotate_clockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_rotate_anticlockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_15 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_rotate_all_clockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_rotate_all_anticlockwise = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_print6 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_zoom_in_ex = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_zoom_out_ex = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_fit_width_ex = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_fit_height_ex = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_best_fit = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_11 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_insert_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_before_this_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_after_this_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_12 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_delete_all_images = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_Main = new System.Windows.Forms.ToolStrip();
            this._tsb_open = new System.Windows.Forms.ToolStripSplitButton();
            this.openToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.openAndAppendToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_acquire = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_tools_acquire = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_tools_change_settings = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_change_profile = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_scanner_profile = new System.Windows.Forms.ToolStripButton();
            this._mnu_seperator_1 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_save = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_save_to_current_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_save_to_filesystem = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_send_to_my_tray = new System.Windows.Forms.ToolStripButton();
            this._tsb_forward = new System.Windows.Forms.ToolStripButton();
            this._tsb_share = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_seperator_7 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_add_to_set = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_new_set = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_send_to6 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_existing_set = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_6 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_set_reminder = new System.Windows.Forms.ToolStripButton();
            this._mnu_seperator_8 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_mail = new System.Windows.Forms.ToolStripButton();
            this._mnu_seperator_9 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_print = new System.Windows.Forms.ToolStripButton();
            this._mnu_seperator_2 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_undo = new System.Windows.Forms.ToolStripButton();
            this._tsb_redo = new System.Windows.Forms.ToolStripButton();
            this._tsb_separator5 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_paste = new System.Windows.Forms.ToolStripButton();
            this._tsb_cut = new System.Windows.Forms.ToolStripButton();
            this._tsb_copy = new System.Windows.Forms.ToolStripButton();
            this._tsb_separator9 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_selection = new System.Windows.Forms.ToolStripButton();
            this._tsb_pointer = new System.Windows.Forms.ToolStripButton();
            this._tsb_zoom_out = new System.Windows.Forms.ToolStripButton();
            this._tsb_zoom_in = new System.Windows.Forms.ToolStripButton();
            this._tsb_zoom_mode = new System.Windows.Forms.ToolStripDropDownButton();
            this._tsm_zoom_best_fit = new System.Windows.Forms.ToolStripMenuItem();
            this._tsm_zoom_fit_width = new System.Windows.Forms.ToolStripMenuItem();
            this._tsm_zoom_fit_height = new System.Windows.Forms.ToolStripMenuItem();
            this._tsm_zoom_none = new System.Windows.Forms.ToolStripMenuItem();
            this._sts_status = new System.Windows.Forms.ToolStrip();
            this._tsb_first = new System.Windows.Forms.ToolStripButton();
            this._tsb_previous = new System.Windows.Forms.ToolStripButton();
            this._lbl_status = new System.Windows.Forms.ToolStripLabel();
            this._tsb_next = new System.Windows.Forms.ToolStripButton();
            this._tsb_last = new System.Windows.Forms.ToolStripButton();
            this._lbl_count = new System.Windows.Forms.ToolStripLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this._btn_hide = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_attributes = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_priority = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_date = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_from = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_title = new System.Windows.Forms.Label();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this._wsc_thumbnail = new DMS.Components.Workspace.KryptonWorkspaceCell();
            this._pag_thumbnail = new DMS.Components.Navigator.KryptonPage();
            this.buttonSpecAny6 = new DMS.Components.Toolkit.ButtonSpecAny();
            this._tnv_thumbnail = new Atalasoft.Imaging.WinControls.ThumbnailView();
            this._wsc_toolbox = new DMS.Components.Workspace.KryptonWorkspaceCell();
            this._bsa_tools_dock = new DMS.Components.Navigator.ButtonSpecNavigator();
            this._pag_toolbox = new DMS.Components.Navigator.KryptonPage();
            this._tsb_annotations = new System.Windows.Forms.ToolStrip();
            this.Note = new System.Windows.Forms.ToolStripButton();
            this.Highlighter = new System.Windows.Forms.ToolStripButton();
            this.Freehand_Highlighter = new System.Windows.Forms.ToolStripButton();
            this.TextC = new System.Windows.Forms.ToolStripButton();
            this.More = new System.Windows.Forms.ToolStripButton();
            this.Rectangle = new System.Windows.Forms.ToolStripButton();
            this.Ellipse = new System.Windows.Forms.ToolStripButton();
            this.Polygon = new System.Windows.Forms.ToolStripButton();
            this.Single_Line = new System.Windows.Forms.ToolStripButton();
            this.Connected_Lines = new System.Windows.Forms.ToolStripButton();
            this.Freehand = new System.Windows.Forms.ToolStripButton();
            this.Embedded_Image = new System.Windows.Forms.ToolStripButton();
            this.Referenced_Image = new System.Windows.Forms.ToolStripButton();
            this.Callout = new System.Windows.Forms.ToolStripButton();
            this.Rubber_Stamp = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_custom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Redaction = new System.Windows.Forms.ToolStripButton();
            this._tsb_1 = new System.Windows.Forms.ToolStrip();
            this._tsb_flip_horizontal = new System.Windows.Forms.ToolStripButton();
            this._tsb_rotate_180 = new System.Windows.Forms.ToolStripButton();
            this._tsb_flip_vertical = new System.Windows.Forms.ToolStripButton();
            this._tsb_rotate_90 = new System.Windows.Forms.ToolStripButton();
            this._tsb_rotate_270 = new System.Windows.Forms.ToolStripButton();
            this._tsb_rotate_custom = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this._tsb_separator6 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_separator7 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_separator8 = new System.Windows.Forms.ToolStripSeparator();
            this._tsb_separator199 = new System.Windows.Forms.ToolStripSeparator();
            this._wsp_workspace1 = new DMS.Components.Workspace.KryptonWorkspace();
            this._spl_splitter_0 = new DMS.Components.Toolkit.KryptonSplitContainer();
            this._spl_splitter_3 = new DMS.Components.Toolkit.KryptonSplitContainer();
            this._img_tools_small = new System.Windows.Forms.ImageList(this.components);
            this.kryptonWorkspaceSequence2 = new DMS.Components.Workspace.KryptonWorkspaceSequence();
            this.kryptonHeader4 = new DMS.Components.Toolkit.KryptonHeader();
            this.listView3 = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.kryptonHeader3 = new DMS.Components.Toolkit.KryptonHeader();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.kryptonHeader1 = new DMS.Components.Toolkit.KryptonHeader();
            this._ctm_annotation_context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.borderColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonWorkspaceSequence3 = new DMS.Components.Workspace.KryptonWorkspaceSequence();
            this._bgw_device = new System.ComponentModel.BackgroundWorker();
            this._bgw_cabinet = new System.ComponentModel.BackgroundWorker();
            this._ctm_tray_item_node = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_open_node_item = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_select_node_item = new System.Windows.Forms.ToolStripMenuItem();
            this._sep_save_to_cabinet = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_save_to_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_save_to_windows_directory = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_forward_item = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_share_item = new System.Windows.Forms.ToolStripMenuItem();
            this._sep_toogle_item_state = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_toggle_item_state = new System.Windows.Forms.ToolStripMenuItem();
            this._sep_delete_item = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_item = new System.Windows.Forms.ToolStripMenuItem();
            this._tm_tray_timer = new System.Windows.Forms.Timer(this.components);
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new DMS.Components.Toolkit.KryptonLabel();
            this._ctm_tray_batch_node = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_select_batch = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_select_count = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_deselect_batch = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_deselect_count = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_delete_batch = new System.Windows.Forms.ToolStripMenuItem();
            this._ctm_tray_root_node = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_select_all = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_deselect_all = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_13 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_toggle_selection = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_14 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_all = new System.Windows.Forms.ToolStripMenuItem();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._mnu_main = new System.Windows.Forms.MenuStrip();
            this._mnu_file = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_save = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_save_to_file = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_print = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_send_to = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_email = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_users_intray = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_separator1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_insert_image = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_before_current_page = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_after_current_page = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_01 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_current_page = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_02 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_entire_document = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_view = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_view_toolbox = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_03 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_trays = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_my_trays = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_80 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_personal = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_90 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_shared = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_70 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_forwarded = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_04 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_quick_search = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_05 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_thumbnails = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_seperator_06 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_image_panel = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_scan = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_acquire = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_advance_scan = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_change_settings = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_monitor = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_separator2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_choose_device = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_image = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockwiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockwise180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockwise270ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_MenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_MenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.counterClockwise90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterClockwise180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterClockwise270ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.counterClockwiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_MenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_zoom_out = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_zoom_in = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_MenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_fit_to_screen = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._tsb_separator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headerPanel1 = new DMS.Components.HeaderPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace)).BeginInit();
            this._wsp_workspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wsc_trays)).BeginInit();
            this._wsc_trays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_trays)).BeginInit();
            this._pag_trays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_1)).BeginInit();
            this._spl_splitter_1.Panel1.SuspendLayout();
            this._spl_splitter_1.Panel2.SuspendLayout();
            this._spl_splitter_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_2)).BeginInit();
            this._spl_splitter_2.Panel1.SuspendLayout();
            this._spl_splitter_2.Panel2.SuspendLayout();
            this._spl_splitter_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_quick_search)).BeginInit();
            this._pag_quick_search.SuspendLayout();
            this._pan_quick_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_cabinet)).BeginInit();
            this._pag_cabinet.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).BeginInit();
            this._wsc_display.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_current_image)).BeginInit();
            this._pag_current_image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_5)).BeginInit();
            this._spl_splitter_5.Panel1.SuspendLayout();
            this._spl_splitter_5.Panel2.SuspendLayout();
            this._spl_splitter_5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wmp_viewer)).BeginInit();
            this._ctm_image_management.SuspendLayout();
            this._tsb_Main.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wsc_thumbnail)).BeginInit();
            this._wsc_thumbnail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_thumbnail)).BeginInit();
            this._pag_thumbnail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wsc_toolbox)).BeginInit();
            this._wsc_toolbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_toolbox)).BeginInit();
            this._pag_toolbox.SuspendLayout();
            this._tsb_annotations.SuspendLayout();
            this._tsb_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace1)).BeginInit();
            this._wsp_workspace1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_0)).BeginInit();
            this._spl_splitter_0.Panel1.SuspendLayout();
            this._spl_splitter_0.Panel2.SuspendLayout();
            this._spl_splitter_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_3)).BeginInit();
            this._spl_splitter_3.SuspendLayout();
            this._ctm_annotation_context.SuspendLayout();
            this._ctm_tray_item_node.SuspendLayout();
            this._ctm_tray_batch_node.SuspendLayout();
            this._ctm_tray_root_node.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this._hdp_header.SuspendLayout();
            this._mnu_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // _wsp_workspace
            // 
            this._wsp_workspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wsp_workspace.Location = new System.Drawing.Point(0, 0);
            this._wsp_workspace.Name = "_wsp_workspace";
            this._wsp_workspace.Root.Children.AddRange(new System.ComponentModel.Component[] {
            this._wsc_trays});
            this._wsp_workspace.Root.UniqueName = "ED07096A4E3142CBA6B8F7FC3E887547";
            this._wsp_workspace.Root.WorkspaceControl = this._wsp_workspace;
            this._wsp_workspace.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._wsp_workspace.Size = new System.Drawing.Size(200, 461);
            this._wsp_workspace.TabIndex = 13;
            this._wsp_workspace.TabStop = true;
            // 
            // _wsc_trays
            // 
            this._wsc_trays.AllowPageDrag = true;
            this._wsc_trays.AllowTabFocus = false;
            this._wsc_trays.Button.ButtonSpecs.AddRange(new DMS.Components.Navigator.ButtonSpecNavigator[] {
            this._bsa_trays_dock});
            this._wsc_trays.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.HidePage;
            this._wsc_trays.Button.ContextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this._wsc_trays.DisposeOnRemove = false;
            this._wsc_trays.Name = "_wsc_trays";
            // 
            // 
            // 
            this._wsc_trays.NavigatorMode = DMS.Components.Navigator.NavigatorMode.BarTabGroup;
            this._wsc_trays.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this._pag_trays,
            this._pag_quick_search,
            this._pag_cabinet});
            this._wsc_trays.SelectedIndex = 0;
            this._wsc_trays.StarSize = "30*,30*";
            this._wsc_trays.UniqueName = "647E17E4989B40E568AF5C8C2532E798";
            this._wsc_trays.CloseAction += new System.EventHandler<DMS.Components.Navigator.CloseActionEventArgs>(this._wsc_trays_CloseAction);
            // 
            // _bsa_trays_dock
            // 
            this._bsa_trays_dock.Style = DMS.Components.Toolkit.PaletteButtonStyle.ButtonSpec;
            this._bsa_trays_dock.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowLeft;
            this._bsa_trays_dock.TypeRestricted = DMS.Components.Navigator.PaletteNavButtonSpecStyle.ArrowLeft;
            this._bsa_trays_dock.UniqueName = "0BE9CD2566C84EE00BE9CD2566C84EE0";
            this._bsa_trays_dock.Click += new System.EventHandler(this._bsa_trays_dock_Click);
            // 
            // _pag_trays
            // 
            this._pag_trays.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_trays.Controls.Add(this._spl_splitter_1);
            this._pag_trays.Flags = 65534;
            this._pag_trays.LastVisibleSet = true;
            this._pag_trays.MinimumSize = new System.Drawing.Size(54, 50);
            this._pag_trays.Name = "_pag_trays";
            this._pag_trays.Size = new System.Drawing.Size(150, 432);
            this._pag_trays.Text = "My Trays";
            this._pag_trays.ToolTipTitle = "Page ToolTip";
            this._pag_trays.UniqueName = "823D0D4DADA145B8823D0D4DADA145B8";
            // 
            // _spl_splitter_1
            // 
            this._spl_splitter_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._spl_splitter_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spl_splitter_1.Location = new System.Drawing.Point(0, 0);
            this._spl_splitter_1.Name = "_spl_splitter_1";
            this._spl_splitter_1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this._spl_splitter_1.Panel1.Controls.Add(this._tvw_intray);
            this._spl_splitter_1.Panel1.Controls.Add(this._hdr_personal);
            this._spl_splitter_1.Panel1.Controls.Add(this._btn_refresh);
            // 
            // 
            // 
            this._spl_splitter_1.Panel2.Controls.Add(this._spl_splitter_2);
            this._spl_splitter_1.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._spl_splitter_1.Size = new System.Drawing.Size(198, 432);
            this._spl_splitter_1.SplitterDistance = 161;
            this._spl_splitter_1.TabIndex = 1;
            // 
            // _tvw_intray
            // 
            this._tvw_intray.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._tvw_intray.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvw_intray.HideSelection = false;
            this._tvw_intray.Location = new System.Drawing.Point(0, 46);
            this._tvw_intray.Name = "_tvw_intray";
            this._tvw_intray.Size = new System.Drawing.Size(198, 115);
            this._tvw_intray.TabIndex = 31;
            this._tvw_intray.Tag = "intray";
            this._tvw_intray.DoubleClick += new System.EventHandler(this._tvw_intray_DoubleClick);
            this._tvw_intray.KeyDown += new System.Windows.Forms.KeyEventHandler(this._tvw_intray_KeyDown);
            this._tvw_intray.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tvw_intray_MouseDown);
            // 
            // _hdr_personal
            // 
            this._hdr_personal.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1,
            this._bsa_exand_all,
            this._bsa_collapse_all,
            this._bsa_refresh_personal});
            this._hdr_personal.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdr_personal.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this._hdr_personal.Location = new System.Drawing.Point(0, 25);
            this._hdr_personal.Name = "_hdr_personal";
            this._hdr_personal.Size = new System.Drawing.Size(198, 21);
            // 
            // 
            // 
            this._hdr_personal.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this._hdr_personal.TabIndex = 32;
            this._hdr_personal.Values.Description = "";
            this._hdr_personal.Values.Heading = "Personal";
            this._hdr_personal.Values.Image = null;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Style = DMS.Components.Toolkit.PaletteButtonStyle.ButtonSpec;
            this.buttonSpecAny1.UniqueName = "1E72C56EE1234D8B1E72C56EE1234D8B";
            // 
            // _bsa_exand_all
            // 
            this._bsa_exand_all.Style = DMS.Components.Toolkit.PaletteButtonStyle.Alternate;
            this._bsa_exand_all.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._bsa_exand_all.UniqueName = "FA770956CBFE4EC6FA770956CBFE4EC6";
            this._bsa_exand_all.Click += new System.EventHandler(this._bsa_exand_all_Click);
            // 
            // _bsa_collapse_all
            // 
            this._bsa_collapse_all.Style = DMS.Components.Toolkit.PaletteButtonStyle.Alternate;
            this._bsa_collapse_all.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this._bsa_collapse_all.UniqueName = "BA64F88FF750462FBA64F88FF750462F";
            this._bsa_collapse_all.Click += new System.EventHandler(this._bsa_collapse_all_Click);
            // 
            // _bsa_refresh_personal
            // 
            this._bsa_refresh_personal.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Refresh;
            this._bsa_refresh_personal.UniqueName = "5C886D998E2C498E5C886D998E2C498E";
            this._bsa_refresh_personal.Visible = false;
            // 
            // _btn_refresh
            // 
            this._btn_refresh.Dock = System.Windows.Forms.DockStyle.Top;
            this._btn_refresh.Location = new System.Drawing.Point(0, 0);
            this._btn_refresh.Name = "_btn_refresh";
            this._btn_refresh.Size = new System.Drawing.Size(198, 25);
            this._btn_refresh.TabIndex = 33;
            this._btn_refresh.Values.Text = "Refresh [ 0000000000 Items]";
            this._btn_refresh.Click += new System.EventHandler(this._btn_refresh_Click);
            // 
            // _spl_splitter_2
            // 
            this._spl_splitter_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._spl_splitter_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spl_splitter_2.Location = new System.Drawing.Point(0, 0);
            this._spl_splitter_2.Name = "_spl_splitter_2";
            this._spl_splitter_2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this._spl_splitter_2.Panel1.Controls.Add(this._tvw_shared);
            this._spl_splitter_2.Panel1.Controls.Add(this._hdr_shared);
            // 
            // 
            // 
            this._spl_splitter_2.Panel2.Controls.Add(this._tvw_forwarded);
            this._spl_splitter_2.Panel2.Controls.Add(this._hdr_forwarded);
            this._spl_splitter_2.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._spl_splitter_2.Size = new System.Drawing.Size(198, 266);
            this._spl_splitter_2.SplitterDistance = 132;
            this._spl_splitter_2.TabIndex = 0;
            // 
            // _tvw_shared
            // 
            this._tvw_shared.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._tvw_shared.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvw_shared.HideSelection = false;
            this._tvw_shared.Location = new System.Drawing.Point(0, 21);
            this._tvw_shared.Name = "_tvw_shared";
            this._tvw_shared.Size = new System.Drawing.Size(198, 111);
            this._tvw_shared.TabIndex = 33;
            this._tvw_shared.Tag = "shared";
            this._tvw_shared.DoubleClick += new System.EventHandler(this._tvw_shared_DoubleClick);
            this._tvw_shared.KeyDown += new System.Windows.Forms.KeyEventHandler(this._tvw_shared_KeyDown);
            this._tvw_shared.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tvw_shared_MouseDown);
            // 
            // _hdr_shared
            // 
            this._hdr_shared.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_shared_expand,
            this._bsa_shared_collapse,
            this._bsa_shared_refresh,
            this._bsa_shared});
            this._hdr_shared.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdr_shared.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this._hdr_shared.Location = new System.Drawing.Point(0, 0);
            this._hdr_shared.Name = "_hdr_shared";
            this._hdr_shared.Size = new System.Drawing.Size(198, 21);
            // 
            // 
            // 
            this._hdr_shared.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this._hdr_shared.TabIndex = 32;
            this._hdr_shared.Values.Description = "";
            this._hdr_shared.Values.Heading = "Shared";
            this._hdr_shared.Values.Image = null;
            // 
            // _bsa_shared_expand
            // 
            this._bsa_shared_expand.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_shared_expand.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._bsa_shared_expand.UniqueName = "2FC90C58E5434C3E2FC90C58E5434C3E";
            this._bsa_shared_expand.Click += new System.EventHandler(this._bsa_shared_expand_Click);
            // 
            // _bsa_shared_collapse
            // 
            this._bsa_shared_collapse.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_shared_collapse.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this._bsa_shared_collapse.UniqueName = "46040DFE666C408046040DFE666C4080";
            this._bsa_shared_collapse.Click += new System.EventHandler(this._bsa_shared_collapse_Click);
            // 
            // _bsa_shared_refresh
            // 
            this._bsa_shared_refresh.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_shared_refresh.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this._bsa_shared_refresh.UniqueName = "D6BA47508F7A41E8D6BA47508F7A41E8";
            this._bsa_shared_refresh.Visible = false;
            this._bsa_shared_refresh.Click += new System.EventHandler(this._bsa_shared_refresh_Click);
            // 
            // _bsa_shared
            // 
            this._bsa_shared.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_shared.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this._bsa_shared.UniqueName = "5C886D998E2C498E5C886D998E2C498E";
            this._bsa_shared.Visible = false;
            // 
            // _tvw_forwarded
            // 
            this._tvw_forwarded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._tvw_forwarded.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvw_forwarded.HideSelection = false;
            this._tvw_forwarded.Location = new System.Drawing.Point(0, 21);
            this._tvw_forwarded.Name = "_tvw_forwarded";
            this._tvw_forwarded.Size = new System.Drawing.Size(198, 108);
            this._tvw_forwarded.TabIndex = 33;
            this._tvw_forwarded.Tag = "forwarded";
            this._tvw_forwarded.DoubleClick += new System.EventHandler(this._tvw_forwarded_DoubleClick);
            this._tvw_forwarded.KeyDown += new System.Windows.Forms.KeyEventHandler(this._tvw_forwarded_KeyDown);
            this._tvw_forwarded.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tvw_forwarded_MouseDown);
            // 
            // _hdr_forwarded
            // 
            this._hdr_forwarded.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_forwarded_expand,
            this._bsa_forwarded_collapse,
            this._bsa_fowarded_refresh,
            this._bsa_forwarded});
            this._hdr_forwarded.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdr_forwarded.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this._hdr_forwarded.Location = new System.Drawing.Point(0, 0);
            this._hdr_forwarded.Name = "_hdr_forwarded";
            this._hdr_forwarded.Size = new System.Drawing.Size(198, 21);
            // 
            // 
            // 
            this._hdr_forwarded.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this._hdr_forwarded.TabIndex = 32;
            this._hdr_forwarded.Values.Description = "";
            this._hdr_forwarded.Values.Heading = "Forwarded";
            this._hdr_forwarded.Values.Image = null;
            // 
            // _bsa_forwarded_expand
            // 
            this._bsa_forwarded_expand.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_forwarded_expand.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._bsa_forwarded_expand.UniqueName = "0CC8DB06B2A64A4F0CC8DB06B2A64A4F";
            this._bsa_forwarded_expand.Click += new System.EventHandler(this._bsa_forwarded_expand_Click);
            // 
            // _bsa_forwarded_collapse
            // 
            this._bsa_forwarded_collapse.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_forwarded_collapse.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this._bsa_forwarded_collapse.UniqueName = "74DC6F3B31174CB574DC6F3B31174CB5";
            this._bsa_forwarded_collapse.Click += new System.EventHandler(this._bsa_forwarded_collapse_Click);
            // 
            // _bsa_fowarded_refresh
            // 
            this._bsa_fowarded_refresh.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_fowarded_refresh.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._bsa_fowarded_refresh.UniqueName = "57BC8BB408CF4ECD57BC8BB408CF4ECD";
            this._bsa_fowarded_refresh.Visible = false;
            this._bsa_fowarded_refresh.Click += new System.EventHandler(this._bsa_fowarded_refresh_Click);
            // 
            // _bsa_forwarded
            // 
            this._bsa_forwarded.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_forwarded.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._bsa_forwarded.UniqueName = "5C886D998E2C498E5C886D998E2C498E";
            this._bsa_forwarded.Visible = false;
            // 
            // _pag_quick_search
            // 
            this._pag_quick_search.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_quick_search.Controls.Add(this._lbl_no_cabinets);
            this._pag_quick_search.Controls.Add(this._pan_quick_search);
            this._pag_quick_search.Controls.Add(this.kryptonHeader7);
            this._pag_quick_search.Controls.Add(this._lvw_cabinet_list);
            this._pag_quick_search.Controls.Add(this.kryptonHeader6);
            this._pag_quick_search.Flags = 65534;
            this._pag_quick_search.LastVisibleSet = true;
            this._pag_quick_search.MinimumSize = new System.Drawing.Size(54, 50);
            this._pag_quick_search.Name = "_pag_quick_search";
            this._pag_quick_search.Size = new System.Drawing.Size(225, 432);
            this._pag_quick_search.Text = "Search";
            this._pag_quick_search.ToolTipTitle = "Page ToolTip";
            this._pag_quick_search.UniqueName = "BA2808BCC0C64F98BA2808BCC0C64F98";
            // 
            // _lbl_no_cabinets
            // 
            this._lbl_no_cabinets.AutoSize = true;
            this._lbl_no_cabinets.BackColor = System.Drawing.Color.White;
            this._lbl_no_cabinets.ForeColor = System.Drawing.Color.Navy;
            this._lbl_no_cabinets.Location = new System.Drawing.Point(68, 94);
            this._lbl_no_cabinets.Name = "_lbl_no_cabinets";
            this._lbl_no_cabinets.Size = new System.Drawing.Size(112, 13);
            this._lbl_no_cabinets.TabIndex = 77;
            this._lbl_no_cabinets.Text = "There are no Cabinets";
            // 
            // _pan_quick_search
            // 
            this._pan_quick_search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pan_quick_search.Controls.Add(this._pan_controls);
            this._pan_quick_search.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_quick_search.Location = new System.Drawing.Point(0, 186);
            this._pan_quick_search.Name = "_pan_quick_search";
            this._pan_quick_search.Padding = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this._pan_quick_search.Size = new System.Drawing.Size(225, 246);
            this._pan_quick_search.TabIndex = 36;
            // 
            // _pan_controls
            // 
            this._pan_controls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pan_controls.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_controls.Location = new System.Drawing.Point(2, 3);
            this._pan_controls.Name = "_pan_controls";
            this._pan_controls.Padding = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this._pan_controls.Size = new System.Drawing.Size(220, 240);
            this._pan_controls.TabIndex = 33;
            // 
            // kryptonHeader7
            // 
            this.kryptonHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader7.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this.kryptonHeader7.Location = new System.Drawing.Point(0, 165);
            this.kryptonHeader7.Name = "kryptonHeader7";
            this.kryptonHeader7.Size = new System.Drawing.Size(225, 21);
            // 
            // 
            // 
            this.kryptonHeader7.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader7.TabIndex = 35;
            this.kryptonHeader7.Values.Description = "";
            this.kryptonHeader7.Values.Heading = "Common Fields";
            this.kryptonHeader7.Values.Image = null;
            // 
            // _lvw_cabinet_list
            // 
            this._lvw_cabinet_list.CheckBoxes = true;
            this._lvw_cabinet_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this._lvw_cabinet_list.Dock = System.Windows.Forms.DockStyle.Top;
            this._lvw_cabinet_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lvw_cabinet_list.Location = new System.Drawing.Point(0, 21);
            this._lvw_cabinet_list.Name = "_lvw_cabinet_list";
            this._lvw_cabinet_list.Size = new System.Drawing.Size(225, 144);
            this._lvw_cabinet_list.TabIndex = 37;
            this._lvw_cabinet_list.UseCompatibleStateImageBehavior = false;
            this._lvw_cabinet_list.View = System.Windows.Forms.View.Details;
            this._lvw_cabinet_list.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this._lvw_cabinet_list_ItemChecked);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 200;
            // 
            // kryptonHeader6
            // 
            this.kryptonHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader6.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this.kryptonHeader6.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader6.Name = "kryptonHeader6";
            this.kryptonHeader6.Size = new System.Drawing.Size(225, 21);
            // 
            // 
            // 
            this.kryptonHeader6.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader6.TabIndex = 31;
            this.kryptonHeader6.Values.Description = "";
            this.kryptonHeader6.Values.Heading = "Cabinets";
            this.kryptonHeader6.Values.Image = null;
            // 
            // _pag_cabinet
            // 
            this._pag_cabinet.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_cabinet.Controls.Add(this._lvw_xcabinet);
            this._pag_cabinet.Controls.Add(this.kryptonHeader5);
            this._pag_cabinet.Controls.Add(this.panel3);
            this._pag_cabinet.Controls.Add(this.kryptonHeader2);
            this._pag_cabinet.Flags = 65534;
            this._pag_cabinet.LastVisibleSet = true;
            this._pag_cabinet.MinimumSize = new System.Drawing.Size(50, 50);
            this._pag_cabinet.Name = "_pag_cabinet";
            this._pag_cabinet.Size = new System.Drawing.Size(295, 432);
            this._pag_cabinet.Text = "Cabinet";
            this._pag_cabinet.ToolTipTitle = "Page ToolTip";
            this._pag_cabinet.UniqueName = "A116F0E341684C97A116F0E341684C97";
            // 
            // _lvw_xcabinet
            // 
            this._lvw_xcabinet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this._lvw_xcabinet.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lvw_xcabinet.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lvw_xcabinet.Location = new System.Drawing.Point(0, 287);
            this._lvw_xcabinet.Name = "_lvw_xcabinet";
            this._lvw_xcabinet.Size = new System.Drawing.Size(295, 145);
            this._lvw_xcabinet.TabIndex = 68;
            this._lvw_xcabinet.UseCompatibleStateImageBehavior = false;
            this._lvw_xcabinet.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 200;
            // 
            // kryptonHeader5
            // 
            this.kryptonHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader5.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this.kryptonHeader5.Location = new System.Drawing.Point(0, 266);
            this.kryptonHeader5.Name = "kryptonHeader5";
            this.kryptonHeader5.Size = new System.Drawing.Size(295, 21);
            // 
            // 
            // 
            this.kryptonHeader5.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader5.TabIndex = 67;
            this.kryptonHeader5.Values.Description = "";
            this.kryptonHeader5.Values.Heading = "List of Cabinets";
            this.kryptonHeader5.Values.Image = null;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel3.Controls.Add(this._txt_fields_simple);
            this.panel3.Controls.Add(this._lbl_error);
            this.panel3.Controls.Add(this._btn_next);
            this.panel3.Controls.Add(this._btn_clear_field_simple);
            this.panel3.Controls.Add(this._btn_paste_field_simple);
            this.panel3.Controls.Add(this._lbl_field_count);
            this.panel3.Controls.Add(this.kryptonLabel5);
            this.panel3.Controls.Add(this._txt_cabinet);
            this.panel3.Controls.Add(this.kryptonLabel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(295, 245);
            this.panel3.TabIndex = 0;
            // 
            // _txt_fields_simple
            // 
            this._txt_fields_simple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_fields_simple.Location = new System.Drawing.Point(10, 82);
            this._txt_fields_simple.Margin = new System.Windows.Forms.Padding(2);
            this._txt_fields_simple.Multiline = true;
            this._txt_fields_simple.Name = "_txt_fields_simple";
            this._txt_fields_simple.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_fields_simple.Size = new System.Drawing.Size(271, 76);
            this._txt_fields_simple.TabIndex = 70;
            this._txt_fields_simple.TextChanged += new System.EventHandler(this._txt_fields_simple_TextChanged);
            // 
            // _lbl_error
            // 
            this._lbl_error.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_error.Location = new System.Drawing.Point(9, 143);
            this._lbl_error.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_error.Name = "_lbl_error";
            this._lbl_error.Size = new System.Drawing.Size(272, 18);
            this._lbl_error.TabIndex = 80;
            // 
            // _btn_next
            // 
            this._btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_next.Enabled = false;
            this._btn_next.Location = new System.Drawing.Point(10, 211);
            this._btn_next.Margin = new System.Windows.Forms.Padding(2);
            this._btn_next.Name = "_btn_next";
            this._btn_next.Size = new System.Drawing.Size(271, 29);
            this._btn_next.TabIndex = 79;
            this._btn_next.Values.Text = "Create";
            this._btn_next.Click += new System.EventHandler(this._btn_next_Click);
            // 
            // _btn_clear_field_simple
            // 
            this._btn_clear_field_simple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_clear_field_simple.Location = new System.Drawing.Point(216, 169);
            this._btn_clear_field_simple.Margin = new System.Windows.Forms.Padding(2);
            this._btn_clear_field_simple.Name = "_btn_clear_field_simple";
            this._btn_clear_field_simple.Size = new System.Drawing.Size(65, 29);
            this._btn_clear_field_simple.TabIndex = 78;
            this._btn_clear_field_simple.Values.Text = "Clear All";
            this._btn_clear_field_simple.Click += new System.EventHandler(this._btn_clear_field_simple_Click);
            // 
            // _btn_paste_field_simple
            // 
            this._btn_paste_field_simple.Location = new System.Drawing.Point(10, 169);
            this._btn_paste_field_simple.Margin = new System.Windows.Forms.Padding(2);
            this._btn_paste_field_simple.Name = "_btn_paste_field_simple";
            this._btn_paste_field_simple.Size = new System.Drawing.Size(65, 29);
            this._btn_paste_field_simple.TabIndex = 77;
            this._btn_paste_field_simple.Values.Text = "Paste";
            this._btn_paste_field_simple.Click += new System.EventHandler(this._btn_paste_field_simple_Click);
            // 
            // _lbl_field_count
            // 
            this._lbl_field_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_field_count.Location = new System.Drawing.Point(193, 58);
            this._lbl_field_count.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_field_count.Name = "_lbl_field_count";
            this._lbl_field_count.Size = new System.Drawing.Size(91, 20);
            this._lbl_field_count.TabIndex = 72;
            this._lbl_field_count.Values.Text = "0 Fields Added";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(10, 58);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel5.TabIndex = 71;
            this.kryptonLabel5.Values.Text = "Fields";
            // 
            // _txt_cabinet
            // 
            this._txt_cabinet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_cabinet.Location = new System.Drawing.Point(10, 31);
            this._txt_cabinet.Margin = new System.Windows.Forms.Padding(2);
            this._txt_cabinet.Name = "_txt_cabinet";
            this._txt_cabinet.Size = new System.Drawing.Size(269, 20);
            this._txt_cabinet.TabIndex = 63;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 7);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(86, 20);
            this.kryptonLabel3.TabIndex = 64;
            this.kryptonLabel3.Values.Text = "Display Name";
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Form;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(295, 21);
            // 
            // 
            // 
            this.kryptonHeader2.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader2.TabIndex = 66;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Cabinet Details";
            this.kryptonHeader2.Values.Image = null;
            // 
            // _wss_center
            // 
            this._wss_center.Children.AddRange(new System.ComponentModel.Component[] {
            this._wsc_display,
            this._wsc_thumbnail});
            this._wss_center.Orientation = System.Windows.Forms.Orientation.Vertical;
            this._wss_center.StarSize = "80*,80*";
            this._wss_center.UniqueName = "9F1A2926B08341C5BD8864880A55AA3D";
            this._wss_center.WorkspaceControl = null;
            // 
            // _wsc_display
            // 
            this._wsc_display.AllowPageDrag = true;
            this._wsc_display.AllowTabFocus = false;
            this._wsc_display.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this._wsc_display.DisposeOnRemove = false;
            this._wsc_display.Name = "_wsc_display";
            // 
            // 
            // 
            this._wsc_display.NavigatorMode = DMS.Components.Navigator.NavigatorMode.BarTabGroup;
            this._wsc_display.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this._pag_current_image});
            this._wsc_display.SelectedIndex = 0;
            this._wsc_display.StarSize = "80*,80*";
            this._wsc_display.UniqueName = "E8022C0DA88C454B8BB4E0135EBD655A";
            this._wsc_display.SelectedPageChanged += new System.EventHandler(this._wsc_display_SelectedPageChanged);
            // 
            // _pag_current_image
            // 
            this._pag_current_image.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_current_image.Controls.Add(this._spl_splitter_5);
            this._pag_current_image.Flags = 65534;
            this._pag_current_image.LastVisibleSet = true;
            this._pag_current_image.MinimumSize = new System.Drawing.Size(54, 50);
            this._pag_current_image.Name = "_pag_current_image";
            this._pag_current_image.Size = new System.Drawing.Size(758, 335);
            this._pag_current_image.Tag = "DEFAULTPAGE";
            this._pag_current_image.Text = "Batch  && Scan Panel";
            this._pag_current_image.TextDescription = "Displays The Current Image";
            this._pag_current_image.TextTitle = "Display Panel";
            this._pag_current_image.ToolTipTitle = "Displays scanned and batched documents";
            this._pag_current_image.UniqueName = "3B2C13918CDE4B073B2C13918CDE4B07";
            // 
            // _spl_splitter_5
            // 
            this._spl_splitter_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._spl_splitter_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spl_splitter_5.Location = new System.Drawing.Point(0, 0);
            this._spl_splitter_5.Name = "_spl_splitter_5";
            // 
            // 
            // 
            this._spl_splitter_5.Panel1.Controls.Add(this.panel1);
            this._spl_splitter_5.Panel1.Controls.Add(this._tsb_Main);
            this._spl_splitter_5.Panel1.Controls.Add(this._sts_status);
            this._spl_splitter_5.Panel1MinSize = 225;
            // 
            // 
            // 
            this._spl_splitter_5.Panel2.Controls.Add(this.panel2);
            this._spl_splitter_5.Panel2Collapsed = true;
            this._spl_splitter_5.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._spl_splitter_5.Size = new System.Drawing.Size(758, 335);
            this._spl_splitter_5.SplitterDistance = 1137;
            this._spl_splitter_5.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this._pdf_viewer);
            this.panel1.Controls.Add(this._txt_viewer);
            this.panel1.Controls.Add(this._wmp_viewer);
            this.panel1.Controls.Add(this._web_viewer);
            this.panel1.Controls.Add(this._anv_viewer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(758, 284);
            this.panel1.TabIndex = 3;
            // 
            // _pdf_viewer
            // 
            this._pdf_viewer.BackColor = System.Drawing.SystemColors.ControlDark;
            this._pdf_viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pdf_viewer.Location = new System.Drawing.Point(0, 0);
            this._pdf_viewer.Name = "_pdf_viewer";
            this._pdf_viewer.Size = new System.Drawing.Size(758, 284);
            this._pdf_viewer.TabIndex = 3;
            // 
            // _txt_viewer
            // 
            this._txt_viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txt_viewer.Location = new System.Drawing.Point(0, 0);
            this._txt_viewer.Name = "_txt_viewer";
            this._txt_viewer.Size = new System.Drawing.Size(758, 284);
            this._txt_viewer.TabIndex = 4;
            this._txt_viewer.Text = "";
            // 
            // _wmp_viewer
            // 
            this._wmp_viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wmp_viewer.Enabled = true;
            this._wmp_viewer.Location = new System.Drawing.Point(0, 0);
            this._wmp_viewer.Name = "_wmp_viewer";
            this._wmp_viewer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("_wmp_viewer.OcxState")));
            this._wmp_viewer.Size = new System.Drawing.Size(758, 284);
            this._wmp_viewer.TabIndex = 5;
            // 
            // _web_viewer
            // 
            this._web_viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._web_viewer.Location = new System.Drawing.Point(0, 0);
            this._web_viewer.MinimumSize = new System.Drawing.Size(22, 20);
            this._web_viewer.Name = "_web_viewer";
            this._web_viewer.Size = new System.Drawing.Size(758, 284);
            this._web_viewer.TabIndex = 6;
            // 
            // _anv_viewer
            // 
            this._anv_viewer.AntialiasDisplay = Atalasoft.Imaging.WinControls.AntialiasDisplayMode.MaintainContrast;
            this._anv_viewer.BackColor = System.Drawing.Color.White;
            this._anv_viewer.ContextMenuStrip = this._ctm_image_management;
            this._anv_viewer.DefaultSecurity = null;
            this._anv_viewer.DisplayProfile = null;
            this._anv_viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._anv_viewer.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this._anv_viewer.Magnifier.BackColor = System.Drawing.Color.White;
            this._anv_viewer.Magnifier.BorderColor = System.Drawing.Color.Black;
            this._anv_viewer.Magnifier.Size = new System.Drawing.Size(100, 100);
            this._anv_viewer.Name = "_anv_viewer";
            this._anv_viewer.OutputProfile = null;
            this._anv_viewer.RotationSnapInterval = 0F;
            this._anv_viewer.RotationSnapThreshold = 0F;
            // 
            // 
            // 
            this._anv_viewer.Selection = null;
            this._anv_viewer.Size = new System.Drawing.Size(758, 284);
            this._anv_viewer.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this._anv_viewer.TabIndex = 2;
            this._anv_viewer.Text = "Viewer";
            this._anv_viewer.ToolTip = null;
            this._anv_viewer.UndoManager.Levels = 0;
            // 
            // _ctm_image_management
            // 
            this._ctm_image_management.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_image_management.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_rotate_clockwise,
            this._mnu_rotate_anticlockwise,
            this._mnu_seperator_15,
            this._mnu_rotate_all_clockwise,
            this._mnu_rotate_all_anticlockwise,
            this._mnu_print6,
            this._mnu_zoom_in_ex,
            this._mnu_zoom_out_ex,
            this._mnu_fit_width_ex,
            this._mnu_fit_height_ex,
            this._mnu_best_fit,
            this._mnu_seperator_11,
            this._tsb_insert_image,
            this._mnu_seperator_12,
            this._mnu_delete_image,
            this._mnu_delete_all_images});
            this._ctm_image_management.Name = "contextMenuStrip3";
            this._ctm_image_management.Size = new System.Drawing.Size(323, 292);
            this._ctm_image_management.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_image_management_Opening);
            // 
            // _mnu_rotate_clockwise
            // 
            this._mnu_rotate_clockwise.Name = "_mnu_rotate_clockwise";
            this._mnu_rotate_clockwise.ShortcutKeyDisplayString = "CTRL + Right";
            this._mnu_rotate_clockwise.Size = new System.Drawing.Size(322, 22);
            this._mnu_rotate_clockwise.Text = "Rotate  Clockwise";
            this._mnu_rotate_clockwise.Click += new System.EventHandler(this._mnu_rotate_clockwise_Click);
            // 
            // _mnu_rotate_anticlockwise
            // 
            this._mnu_rotate_anticlockwise.Name = "_mnu_rotate_anticlockwise";
            this._mnu_rotate_anticlockwise.ShortcutKeyDisplayString = "CTRL + Left";
            this._mnu_rotate_anticlockwise.Size = new System.Drawing.Size(322, 22);
            this._mnu_rotate_anticlockwise.Text = "Rotate Anti-Clockwise";
            this._mnu_rotate_anticlockwise.Click += new System.EventHandler(this._mnu_rotate_anti_clockwise_Click);
            // 
            // _mnu_seperator_15
            // 
            this._mnu_seperator_15.Name = "_mnu_seperator_15";
            this._mnu_seperator_15.Size = new System.Drawing.Size(319, 6);
            // 
            // _mnu_rotate_all_clockwise
            // 
            this._mnu_rotate_all_clockwise.Name = "_mnu_rotate_all_clockwise";
            this._mnu_rotate_all_clockwise.ShortcutKeyDisplayString = "CTRL + SHIFT + Right";
            this._mnu_rotate_all_clockwise.Size = new System.Drawing.Size(322, 22);
            this._mnu_rotate_all_clockwise.Text = "Rotate All Clockwise";
            this._mnu_rotate_all_clockwise.Click += new System.EventHandler(this._mnu_rotate_all_clockwise_Click);
            // 
            // _mnu_rotate_all_anticlockwise
            // 
            this._mnu_rotate_all_anticlockwise.Name = "_mnu_rotate_all_anticlockwise";
            this._mnu_rotate_all_anticlockwise.ShortcutKeyDisplayString = "CTRL + SHIFT + Left";
            this._mnu_rotate_all_anticlockwise.Size = new System.Drawing.Size(322, 22);
            this._mnu_rotate_all_anticlockwise.Text = "Rotate All Anti-Clockwise";
            this._mnu_rotate_all_anticlockwise.Click += new System.EventHandler(this._mnu_rotate_all_anticlockwise_Click);
            // 
            // _mnu_print6
            // 
            this._mnu_print6.Name = "_mnu_print6";
            this._mnu_print6.Size = new System.Drawing.Size(319, 6);
            // 
            // _mnu_zoom_in_ex
            // 
            this._mnu_zoom_in_ex.Name = "_mnu_zoom_in_ex";
            this._mnu_zoom_in_ex.ShortcutKeyDisplayString = "F7";
            this._mnu_zoom_in_ex.Size = new System.Drawing.Size(322, 22);
            this._mnu_zoom_in_ex.Text = "Zoom In";
            this._mnu_zoom_in_ex.Click += new System.EventHandler(this._mnu_zoom_in_Click);
            // 
            // _mnu_zoom_out_ex
            // 
            this._mnu_zoom_out_ex.Name = "_mnu_zoom_out_ex";
            this._mnu_zoom_out_ex.ShortcutKeyDisplayString = "F8";
            this._mnu_zoom_out_ex.Size = new System.Drawing.Size(322, 22);
            this._mnu_zoom_out_ex.Text = "Zoom Out";
            this._mnu_zoom_out_ex.Click += new System.EventHandler(this._mnu_zoom_out_Click);
            // 
            // _mnu_fit_width_ex
            // 
            this._mnu_fit_width_ex.Name = "_mnu_fit_width_ex";
            this._mnu_fit_width_ex.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this._mnu_fit_width_ex.Size = new System.Drawing.Size(322, 22);
            this._mnu_fit_width_ex.Text = "Fit Width";
            this._mnu_fit_width_ex.Click += new System.EventHandler(this._mnu_fit_to_width_Click);
            // 
            // _mnu_fit_height_ex
            // 
            this._mnu_fit_height_ex.Name = "_mnu_fit_height_ex";
            this._mnu_fit_height_ex.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this._mnu_fit_height_ex.Size = new System.Drawing.Size(322, 22);
            this._mnu_fit_height_ex.Text = "Fit Height";
            this._mnu_fit_height_ex.Click += new System.EventHandler(this._mnu_fit_to_height_Click);
            // 
            // _mnu_best_fit
            // 
            this._mnu_best_fit.Name = "_mnu_best_fit";
            this._mnu_best_fit.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this._mnu_best_fit.Size = new System.Drawing.Size(322, 22);
            this._mnu_best_fit.Text = "Best Fit";
            this._mnu_best_fit.Click += new System.EventHandler(this._mnu_best_fit_Click);
            // 
            // _mnu_seperator_11
            // 
            this._mnu_seperator_11.Name = "_mnu_seperator_11";
            this._mnu_seperator_11.Size = new System.Drawing.Size(319, 6);
            // 
            // _tsb_insert_image
            // 
            this._tsb_insert_image.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_before_this_image,
            this._mnu_after_this_image});
            this._tsb_insert_image.Name = "_tsb_insert_image";
            this._tsb_insert_image.Size = new System.Drawing.Size(322, 22);
            this._tsb_insert_image.Text = "Insert Page";
            // 
            // _mnu_before_this_image
            // 
            this._mnu_before_this_image.Name = "_mnu_before_this_image";
            this._mnu_before_this_image.Size = new System.Drawing.Size(162, 22);
            this._mnu_before_this_image.Text = "Before This Page";
            this._mnu_before_this_image.Click += new System.EventHandler(this._mnu_before_this_image_Click);
            // 
            // _mnu_after_this_image
            // 
            this._mnu_after_this_image.Name = "_mnu_after_this_image";
            this._mnu_after_this_image.Size = new System.Drawing.Size(162, 22);
            this._mnu_after_this_image.Text = "After This Page";
            this._mnu_after_this_image.Click += new System.EventHandler(this._mnu_after_this_image_Click);
            // 
            // _mnu_seperator_12
            // 
            this._mnu_seperator_12.Name = "_mnu_seperator_12";
            this._mnu_seperator_12.Size = new System.Drawing.Size(319, 6);
            // 
            // _mnu_delete_image
            // 
            this._mnu_delete_image.Name = "_mnu_delete_image";
            this._mnu_delete_image.Size = new System.Drawing.Size(322, 22);
            this._mnu_delete_image.Text = "Remove This Page";
            this._mnu_delete_image.Click += new System.EventHandler(this._mnu_delete_image_Click);
            // 
            // _mnu_delete_all_images
            // 
            this._mnu_delete_all_images.Name = "_mnu_delete_all_images";
            this._mnu_delete_all_images.Size = new System.Drawing.Size(322, 22);
            this._mnu_delete_all_images.Text = "Remove All Pages";
            this._mnu_delete_all_images.Click += new System.EventHandler(this._mnu_delete_entire_document_Click);
            // 
            // _tsb_Main
            // 
            this._tsb_Main.BackColor = System.Drawing.Color.Transparent;
            this._tsb_Main.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._tsb_Main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._tsb_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsb_open,
            this._tsb_acquire,
            this._tsb_scanner_profile,
            this._mnu_seperator_1,
            this._tsb_save,
            this._tsb_send_to_my_tray,
            this._tsb_forward,
            this._tsb_share,
            this._mnu_seperator_7,
            this._tsb_add_to_set,
            this._mnu_seperator_6,
            this._tsb_set_reminder,
            this._mnu_seperator_8,
            this._tsb_mail,
            this._mnu_seperator_9,
            this._tsb_print,
            this._mnu_seperator_2,
            this._tsb_undo,
            this._tsb_redo,
            this._tsb_separator5,
            this._tsb_paste,
            this._tsb_cut,
            this._tsb_copy,
            this._tsb_separator9,
            this._tsb_selection,
            this._tsb_pointer,
            this._tsb_zoom_out,
            this._tsb_zoom_in,
            this._tsb_zoom_mode,
            this._tsb_flip_horizontal,
            this._tsb_rotate_180,
            this._tsb_flip_vertical,
            this._tsb_rotate_90,
            this._tsb_rotate_270,
            this._tsb_rotate_custom,
            this.Note,
            this.Highlighter,
            this.Freehand_Highlighter,
            this.TextC,
            this.More,
            this.Rectangle,
            this.Ellipse,
            this.Polygon,
            this.Single_Line,
            this.Connected_Lines,
            this.Freehand,
            this.Embedded_Image,
            this.Referenced_Image,
            this.Callout,
            this.Rubber_Stamp,
            this.Redaction});
            this._tsb_Main.Location = new System.Drawing.Point(0, 0);
            this._tsb_Main.Name = "_tsb_Main";
            this._tsb_Main.Size = new System.Drawing.Size(758, 25);
            this._tsb_Main.TabIndex = 8;
            this._tsb_Main.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._tsb_Main_ItemClicked);
            // 
            // _tsb_open
            // 
            this._tsb_open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_open.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem2,
            this.openAndAppendToolStripMenuItem});
            this._tsb_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_open.Name = "_tsb_open";
            this._tsb_open.Size = new System.Drawing.Size(16, 22);
            this._tsb_open.Text = "Open";
            this._tsb_open.ButtonClick += new System.EventHandler(this._tsb_open_Click);
            // 
            // openToolStripMenuItem2
            // 
            this.openToolStripMenuItem2.Name = "openToolStripMenuItem2";
            this.openToolStripMenuItem2.Size = new System.Drawing.Size(116, 22);
            this.openToolStripMenuItem2.Text = "Open";
            this.openToolStripMenuItem2.Click += new System.EventHandler(this._tsb_open_Click);
            // 
            // openAndAppendToolStripMenuItem
            // 
            this.openAndAppendToolStripMenuItem.Name = "openAndAppendToolStripMenuItem";
            this.openAndAppendToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.openAndAppendToolStripMenuItem.Text = "Append";
            this.openAndAppendToolStripMenuItem.Click += new System.EventHandler(this._mnu_append_Click);
            // 
            // _tsb_acquire
            // 
            this._tsb_acquire.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_acquire.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_tools_acquire,
            this.toolStripMenuItem5,
            this._mnu_tools_change_settings,
            this._mnu_change_profile});
            this._tsb_acquire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_acquire.Name = "_tsb_acquire";
            this._tsb_acquire.Size = new System.Drawing.Size(16, 22);
            this._tsb_acquire.Text = "Scan";
            this._tsb_acquire.ButtonClick += new System.EventHandler(this._tsb_acquire_ButtonClick);
            // 
            // _mnu_tools_acquire
            // 
            this._mnu_tools_acquire.Name = "_mnu_tools_acquire";
            this._mnu_tools_acquire.Size = new System.Drawing.Size(169, 22);
            this._mnu_tools_acquire.Text = "Default Settings";
            this._mnu_tools_acquire.Visible = false;
            this._mnu_tools_acquire.Click += new System.EventHandler(this._mnu_tools_acquire_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(166, 6);
            this.toolStripMenuItem5.Visible = false;
            // 
            // _mnu_tools_change_settings
            // 
            this._mnu_tools_change_settings.Name = "_mnu_tools_change_settings";
            this._mnu_tools_change_settings.Size = new System.Drawing.Size(169, 22);
            this._mnu_tools_change_settings.Text = "Change Settings";
            this._mnu_tools_change_settings.Visible = false;
            this._mnu_tools_change_settings.Click += new System.EventHandler(this._mnu_tools_change_settings_Click);
            // 
            // _mnu_change_profile
            // 
            this._mnu_change_profile.Name = "_mnu_change_profile";
            this._mnu_change_profile.Size = new System.Drawing.Size(169, 22);
            this._mnu_change_profile.Text = "Change Profile To";
            this._mnu_change_profile.Visible = false;
            // 
            // _tsb_scanner_profile
            // 
            this._tsb_scanner_profile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tsb_scanner_profile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_scanner_profile.Name = "_tsb_scanner_profile";
            this._tsb_scanner_profile.Size = new System.Drawing.Size(31, 22);
            this._tsb_scanner_profile.Text = "PT1";
            this._tsb_scanner_profile.Visible = false;
            // 
            // _mnu_seperator_1
            // 
            this._mnu_seperator_1.Name = "_mnu_seperator_1";
            this._mnu_seperator_1.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_save
            // 
            this._tsb_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_save.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_save_to_current_cabinet,
            this.toolStripMenuItem6,
            this._mnu_save_to_filesystem});
            this._tsb_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_save.Name = "_tsb_save";
            this._tsb_save.Size = new System.Drawing.Size(16, 22);
            this._tsb_save.Text = "Save";
            this._tsb_save.ButtonClick += new System.EventHandler(this._mnu_save_Click);
            this._tsb_save.DropDownOpening += new System.EventHandler(this._tsb_save_DropDownOpening);
            // 
            // _mnu_save_to_current_cabinet
            // 
            this._mnu_save_to_current_cabinet.Name = "_mnu_save_to_current_cabinet";
            this._mnu_save_to_current_cabinet.Size = new System.Drawing.Size(132, 22);
            this._mnu_save_to_current_cabinet.Text = "To Cabinet";
            this._mnu_save_to_current_cabinet.Click += new System.EventHandler(this._mnu_save_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(129, 6);
            // 
            // _mnu_save_to_filesystem
            // 
            this._mnu_save_to_filesystem.Name = "_mnu_save_to_filesystem";
            this._mnu_save_to_filesystem.Size = new System.Drawing.Size(132, 22);
            this._mnu_save_to_filesystem.Text = "To File";
            this._mnu_save_to_filesystem.Click += new System.EventHandler(this._mnu_save_to_filesystem_Click);
            // 
            // _tsb_send_to_my_tray
            // 
            this._tsb_send_to_my_tray.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_send_to_my_tray.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_send_to_my_tray.Name = "_tsb_send_to_my_tray";
            this._tsb_send_to_my_tray.Size = new System.Drawing.Size(23, 22);
            this._tsb_send_to_my_tray.Text = "Send To My Tray";
            this._tsb_send_to_my_tray.Click += new System.EventHandler(this._tsb_send_to_my_tray_Click);
            // 
            // _tsb_forward
            // 
            this._tsb_forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_forward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_forward.Name = "_tsb_forward";
            this._tsb_forward.Size = new System.Drawing.Size(23, 22);
            this._tsb_forward.Text = "Forward";
            this._tsb_forward.Click += new System.EventHandler(this._mnu_forward_Click);
            // 
            // _tsb_share
            // 
            this._tsb_share.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_share.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_share.Name = "_tsb_share";
            this._tsb_share.Size = new System.Drawing.Size(16, 22);
            this._tsb_share.Tag = "share";
            this._tsb_share.Text = "Share";
            this._tsb_share.ButtonClick += new System.EventHandler(this._tsb_send_to_my_tray_Click);
            // 
            // _mnu_seperator_7
            // 
            this._mnu_seperator_7.Name = "_mnu_seperator_7";
            this._mnu_seperator_7.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_add_to_set
            // 
            this._tsb_add_to_set.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_add_to_set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_new_set,
            this._mnu_send_to6,
            this._mnu_existing_set});
            this._tsb_add_to_set.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_add_to_set.Name = "_tsb_add_to_set";
            this._tsb_add_to_set.Size = new System.Drawing.Size(16, 22);
            this._tsb_add_to_set.Text = "Add To Set";
            this._tsb_add_to_set.Visible = false;
            // 
            // _mnu_new_set
            // 
            this._mnu_new_set.Name = "_mnu_new_set";
            this._mnu_new_set.Size = new System.Drawing.Size(133, 22);
            this._mnu_new_set.Tag = "new";
            this._mnu_new_set.Text = "New Set";
            this._mnu_new_set.Click += new System.EventHandler(this._mnu_set_menu_item_click);
            // 
            // _mnu_send_to6
            // 
            this._mnu_send_to6.Name = "_mnu_send_to6";
            this._mnu_send_to6.Size = new System.Drawing.Size(130, 6);
            // 
            // _mnu_existing_set
            // 
            this._mnu_existing_set.Name = "_mnu_existing_set";
            this._mnu_existing_set.Size = new System.Drawing.Size(133, 22);
            this._mnu_existing_set.Tag = "existing";
            this._mnu_existing_set.Text = "Existing Set";
            this._mnu_existing_set.Click += new System.EventHandler(this._mnu_set_menu_item_click);
            // 
            // _mnu_seperator_6
            // 
            this._mnu_seperator_6.Name = "_mnu_seperator_6";
            this._mnu_seperator_6.Size = new System.Drawing.Size(6, 25);
            this._mnu_seperator_6.Visible = false;
            // 
            // _tsb_set_reminder
            // 
            this._tsb_set_reminder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_set_reminder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_set_reminder.Name = "_tsb_set_reminder";
            this._tsb_set_reminder.Size = new System.Drawing.Size(23, 22);
            this._tsb_set_reminder.Text = "Set Reminder";
            this._tsb_set_reminder.Visible = false;
            // 
            // _mnu_seperator_8
            // 
            this._mnu_seperator_8.Name = "_mnu_seperator_8";
            this._mnu_seperator_8.Size = new System.Drawing.Size(6, 25);
            this._mnu_seperator_8.Visible = false;
            // 
            // _tsb_mail
            // 
            this._tsb_mail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_mail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_mail.Name = "_tsb_mail";
            this._tsb_mail.Size = new System.Drawing.Size(23, 22);
            this._tsb_mail.Text = "Mail";
            this._tsb_mail.Click += new System.EventHandler(this._tsb_mail_Click);
            // 
            // _mnu_seperator_9
            // 
            this._mnu_seperator_9.Name = "_mnu_seperator_9";
            this._mnu_seperator_9.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_print
            // 
            this._tsb_print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_print.Name = "_tsb_print";
            this._tsb_print.Size = new System.Drawing.Size(23, 22);
            this._tsb_print.Text = "Print";
            // 
            // _mnu_seperator_2
            // 
            this._mnu_seperator_2.Name = "_mnu_seperator_2";
            this._mnu_seperator_2.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_undo
            // 
            this._tsb_undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_undo.Name = "_tsb_undo";
            this._tsb_undo.Size = new System.Drawing.Size(23, 22);
            this._tsb_undo.Text = "Undo";
            // 
            // _tsb_redo
            // 
            this._tsb_redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_redo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_redo.Name = "_tsb_redo";
            this._tsb_redo.Size = new System.Drawing.Size(23, 22);
            this._tsb_redo.Text = "Redo";
            // 
            // _tsb_separator5
            // 
            this._tsb_separator5.Name = "_tsb_separator5";
            this._tsb_separator5.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_paste
            // 
            this._tsb_paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_paste.Name = "_tsb_paste";
            this._tsb_paste.Size = new System.Drawing.Size(23, 22);
            this._tsb_paste.Text = "Paste";
            // 
            // _tsb_cut
            // 
            this._tsb_cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_cut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_cut.Name = "_tsb_cut";
            this._tsb_cut.Size = new System.Drawing.Size(23, 22);
            this._tsb_cut.Text = "Cut";
            // 
            // _tsb_copy
            // 
            this._tsb_copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_copy.Name = "_tsb_copy";
            this._tsb_copy.Size = new System.Drawing.Size(23, 22);
            this._tsb_copy.Text = "Copy";
            // 
            // _tsb_separator9
            // 
            this._tsb_separator9.Name = "_tsb_separator9";
            this._tsb_separator9.Size = new System.Drawing.Size(6, 25);
            // 
            // _tsb_selection
            // 
            this._tsb_selection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_selection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_selection.Name = "_tsb_selection";
            this._tsb_selection.Size = new System.Drawing.Size(23, 22);
            this._tsb_selection.Text = "Selection Tool";
            // 
            // _tsb_pointer
            // 
            this._tsb_pointer.Checked = true;
            this._tsb_pointer.CheckState = System.Windows.Forms.CheckState.Checked;
            this._tsb_pointer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_pointer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_pointer.Name = "_tsb_pointer";
            this._tsb_pointer.Size = new System.Drawing.Size(23, 22);
            this._tsb_pointer.Text = "Pointer";
            // 
            // _tsb_zoom_out
            // 
            this._tsb_zoom_out.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_zoom_out.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_zoom_out.Name = "_tsb_zoom_out";
            this._tsb_zoom_out.Size = new System.Drawing.Size(23, 22);
            this._tsb_zoom_out.Text = "Zoom Out";
            this._tsb_zoom_out.Click += new System.EventHandler(this._mnu_zoom_out_Click);
            // 
            // _tsb_zoom_in
            // 
            this._tsb_zoom_in.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_zoom_in.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_zoom_in.Name = "_tsb_zoom_in";
            this._tsb_zoom_in.Size = new System.Drawing.Size(23, 22);
            this._tsb_zoom_in.Text = "Zoom In";
            this._tsb_zoom_in.Click += new System.EventHandler(this._mnu_zoom_in_Click);
            // 
            // _tsb_zoom_mode
            // 
            this._tsb_zoom_mode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_zoom_mode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsm_zoom_best_fit,
            this._tsm_zoom_fit_width,
            this._tsm_zoom_fit_height,
            this._tsm_zoom_none});
            this._tsb_zoom_mode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_zoom_mode.Name = "_tsb_zoom_mode";
            this._tsb_zoom_mode.Size = new System.Drawing.Size(13, 22);
            this._tsb_zoom_mode.Text = "Zoom Mode:";
            // 
            // _tsm_zoom_best_fit
            // 
            this._tsm_zoom_best_fit.Name = "_tsm_zoom_best_fit";
            this._tsm_zoom_best_fit.Size = new System.Drawing.Size(140, 22);
            this._tsm_zoom_best_fit.Text = "Best Fit";
            this._tsm_zoom_best_fit.Click += new System.EventHandler(this._mnu_best_fit_Click);
            // 
            // _tsm_zoom_fit_width
            // 
            this._tsm_zoom_fit_width.Name = "_tsm_zoom_fit_width";
            this._tsm_zoom_fit_width.Size = new System.Drawing.Size(140, 22);
            this._tsm_zoom_fit_width.Text = "Fit to Width";
            this._tsm_zoom_fit_width.Click += new System.EventHandler(this._mnu_fit_to_width_Click);
            // 
            // _tsm_zoom_fit_height
            // 
            this._tsm_zoom_fit_height.Name = "_tsm_zoom_fit_height";
            this._tsm_zoom_fit_height.Size = new System.Drawing.Size(140, 22);
            this._tsm_zoom_fit_height.Text = "Fit to Height";
            this._tsm_zoom_fit_height.Click += new System.EventHandler(this._mnu_fit_to_height_Click);
            // 
            // _tsm_zoom_none
            // 
            this._tsm_zoom_none.Name = "_tsm_zoom_none";
            this._tsm_zoom_none.Size = new System.Drawing.Size(140, 22);
            this._tsm_zoom_none.Text = "None";
            this._tsm_zoom_none.Visible = false;
            this._tsm_zoom_none.Click += new System.EventHandler(this._mnu_fit_none_Click);
            // 
            // _sts_status
            // 
            this._sts_status.BackColor = System.Drawing.Color.Transparent;
            this._sts_status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsb_first,
            this._tsb_previous,
            this._lbl_status,
            this._tsb_next,
            this._tsb_last,
            this._lbl_count});
            this._sts_status.Location = new System.Drawing.Point(0, 309);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Size = new System.Drawing.Size(758, 26);
            this._sts_status.TabIndex = 9;
            this._sts_status.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._sts_status_ItemClicked);
            // 
            // _tsb_first
            // 
            this._tsb_first.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tsb_first.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._tsb_first.ForeColor = System.Drawing.Color.Navy;
            this._tsb_first.Image = ((System.Drawing.Image)(resources.GetObject("_tsb_first.Image")));
            this._tsb_first.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_first.Name = "_tsb_first";
            this._tsb_first.Size = new System.Drawing.Size(26, 23);
            this._tsb_first.Text = "7";
            this._tsb_first.Click += new System.EventHandler(this._btn_nav_Click);
            // 
            // _tsb_previous
            // 
            this._tsb_previous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tsb_previous.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._tsb_previous.ForeColor = System.Drawing.Color.Navy;
            this._tsb_previous.Image = ((System.Drawing.Image)(resources.GetObject("_tsb_previous.Image")));
            this._tsb_previous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_previous.Name = "_tsb_previous";
            this._tsb_previous.Size = new System.Drawing.Size(26, 23);
            this._tsb_previous.Text = "3";
            this._tsb_previous.Click += new System.EventHandler(this._btn_nav_Click);
            // 
            // _lbl_status
            // 
            this._lbl_status.Name = "_lbl_status";
            this._lbl_status.Size = new System.Drawing.Size(70, 23);
            this._lbl_status.Text = "0 of 0 Pages";
            // 
            // _tsb_next
            // 
            this._tsb_next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tsb_next.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._tsb_next.ForeColor = System.Drawing.Color.Navy;
            this._tsb_next.Image = ((System.Drawing.Image)(resources.GetObject("_tsb_next.Image")));
            this._tsb_next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_next.Name = "_tsb_next";
            this._tsb_next.Size = new System.Drawing.Size(26, 23);
            this._tsb_next.Text = "4";
            this._tsb_next.Click += new System.EventHandler(this._btn_nav_Click);
            // 
            // _tsb_last
            // 
            this._tsb_last.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tsb_last.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._tsb_last.ForeColor = System.Drawing.Color.Navy;
            this._tsb_last.Image = ((System.Drawing.Image)(resources.GetObject("_tsb_last.Image")));
            this._tsb_last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_last.Name = "_tsb_last";
            this._tsb_last.Size = new System.Drawing.Size(26, 23);
            this._tsb_last.Text = "8";
            this._tsb_last.Click += new System.EventHandler(this._btn_nav_Click);
            // 
            // _lbl_count
            // 
            this._lbl_count.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._lbl_count.Name = "_lbl_count";
            this._lbl_count.Size = new System.Drawing.Size(47, 23);
            this._lbl_count.Text = "0 Pages";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this._btn_hide);
            this.panel2.Controls.Add(this._lbl_attributes);
            this.panel2.Controls.Add(this.kryptonLabel8);
            this.panel2.Controls.Add(this._lbl_priority);
            this.panel2.Controls.Add(this.kryptonLabel6);
            this.panel2.Controls.Add(this._lbl_date);
            this.panel2.Controls.Add(this.kryptonLabel4);
            this.panel2.Controls.Add(this._lbl_from);
            this.panel2.Controls.Add(this._lbl_title);
            this.panel2.Controls.Add(this.kryptonLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 150);
            this.panel2.TabIndex = 0;
            // 
            // _btn_hide
            // 
            this._btn_hide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_hide.Location = new System.Drawing.Point(-102, 118);
            this._btn_hide.Name = "_btn_hide";
            this._btn_hide.Size = new System.Drawing.Size(96, 25);
            this._btn_hide.TabIndex = 10;
            this._btn_hide.Values.Text = "Hide >>";
            this._btn_hide.Click += new System.EventHandler(this._btn_hide_Click);
            // 
            // _lbl_attributes
            // 
            this._lbl_attributes.Location = new System.Drawing.Point(68, 122);
            this._lbl_attributes.Name = "_lbl_attributes";
            this._lbl_attributes.Size = new System.Drawing.Size(57, 20);
            this._lbl_attributes.TabIndex = 9;
            this._lbl_attributes.Values.Text = "*********";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(3, 122);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel8.TabIndex = 8;
            this.kryptonLabel8.Values.Text = "Attributes";
            // 
            // _lbl_priority
            // 
            this._lbl_priority.Location = new System.Drawing.Point(68, 97);
            this._lbl_priority.Name = "_lbl_priority";
            this._lbl_priority.Size = new System.Drawing.Size(57, 20);
            this._lbl_priority.TabIndex = 7;
            this._lbl_priority.Values.Text = "*********";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 97);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel6.TabIndex = 6;
            this.kryptonLabel6.Values.Text = "Priority";
            // 
            // _lbl_date
            // 
            this._lbl_date.Location = new System.Drawing.Point(68, 71);
            this._lbl_date.Name = "_lbl_date";
            this._lbl_date.Size = new System.Drawing.Size(57, 20);
            this._lbl_date.TabIndex = 5;
            this._lbl_date.Values.Text = "*********";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(3, 71);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel4.TabIndex = 4;
            this.kryptonLabel4.Values.Text = "Date";
            // 
            // _lbl_from
            // 
            this._lbl_from.Location = new System.Drawing.Point(68, 46);
            this._lbl_from.Name = "_lbl_from";
            this._lbl_from.Size = new System.Drawing.Size(57, 20);
            this._lbl_from.TabIndex = 3;
            this._lbl_from.Values.Text = "*********";
            // 
            // _lbl_title
            // 
            this._lbl_title.BackColor = System.Drawing.Color.Green;
            this._lbl_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this._lbl_title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lbl_title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_title.ForeColor = System.Drawing.Color.White;
            this._lbl_title.Location = new System.Drawing.Point(0, 0);
            this._lbl_title.Name = "_lbl_title";
            this._lbl_title.Size = new System.Drawing.Size(0, 28);
            this._lbl_title.TabIndex = 2;
            this._lbl_title.Text = "Forwarded Document";
            this._lbl_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 46);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(39, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "From";
            // 
            // _wsc_thumbnail
            // 
            this._wsc_thumbnail.AllowPageDrag = true;
            this._wsc_thumbnail.AllowTabFocus = false;
            this._wsc_thumbnail.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.HidePage;
            this._wsc_thumbnail.Button.ContextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this._wsc_thumbnail.DisposeOnRemove = false;
            this._wsc_thumbnail.Header.HeaderStylePrimary = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this._wsc_thumbnail.Header.HeaderVisibleSecondary = false;
            this._wsc_thumbnail.Name = "_wsc_thumbnail";
            // 
            // 
            // 
            this._wsc_thumbnail.NavigatorMode = DMS.Components.Navigator.NavigatorMode.HeaderBar;
            this._wsc_thumbnail.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this._pag_thumbnail});
            this._wsc_thumbnail.SelectedIndex = 0;
            this._wsc_thumbnail.StarSize = "20*,20*";
            this._wsc_thumbnail.UniqueName = "575781702C074CC99C915826A1EF054C";
            this._wsc_thumbnail.CloseAction += new System.EventHandler<DMS.Components.Navigator.CloseActionEventArgs>(this._wsc_thumbnail_CloseAction);
            // 
            // _pag_thumbnail
            // 
            this._pag_thumbnail.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_thumbnail.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny6});
            this._pag_thumbnail.Controls.Add(this._tnv_thumbnail);
            this._pag_thumbnail.Flags = 65534;
            this._pag_thumbnail.LastVisibleSet = true;
            this._pag_thumbnail.MinimumSize = new System.Drawing.Size(54, 50);
            this._pag_thumbnail.Name = "_pag_thumbnail";
            this._pag_thumbnail.Size = new System.Drawing.Size(758, 69);
            this._pag_thumbnail.Text = "Thumbnails";
            this._pag_thumbnail.TextDescription = "Displays Thumnail Images of Currently Scanned or Selected Image";
            this._pag_thumbnail.TextTitle = "Thumbnails";
            this._pag_thumbnail.ToolTipTitle = "Page ToolTip";
            this._pag_thumbnail.UniqueName = "001F2D541E2841F8001F2D541E2841F8";
            // 
            // buttonSpecAny6
            // 
            this.buttonSpecAny6.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this.buttonSpecAny6.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Alert;
            this.buttonSpecAny6.UniqueName = "F3C7EC9F38674484F3C7EC9F38674484";
            // 
            // _tnv_thumbnail
            // 
            this._tnv_thumbnail.AutoDragDrop = true;
            this._tnv_thumbnail.BackColor = System.Drawing.SystemColors.Window;
            this._tnv_thumbnail.ContextMenuStrip = this._ctm_image_management;
            this._tnv_thumbnail.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tnv_thumbnail.DragSelectionColor = System.Drawing.Color.Red;
            this._tnv_thumbnail.DropPositionIndicator = Atalasoft.Imaging.WinControls.ThumbnailDropPositionIndicator.Line;
            this._tnv_thumbnail.ForeColor = System.Drawing.SystemColors.WindowText;
            this._tnv_thumbnail.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this._tnv_thumbnail.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            this._tnv_thumbnail.LoadErrorMessage = "";
            this._tnv_thumbnail.Location = new System.Drawing.Point(0, 0);
            this._tnv_thumbnail.Margins = new Atalasoft.Imaging.WinControls.Margin(4, 4, 4, 4);
            this._tnv_thumbnail.Name = "_tnv_thumbnail";
            this._tnv_thumbnail.SelectionMode = Atalasoft.Imaging.WinControls.ThumbnailSelectionMode.ExtendedSelect;
            this._tnv_thumbnail.SelectionRectangleBackColor = System.Drawing.Color.Transparent;
            this._tnv_thumbnail.SelectionRectangleDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this._tnv_thumbnail.SelectionRectangleLineColor = System.Drawing.Color.Black;
            this._tnv_thumbnail.Size = new System.Drawing.Size(758, 69);
            this._tnv_thumbnail.TabIndex = 0;
            this._tnv_thumbnail.Text = "_tnv_thumbnail";
            this._tnv_thumbnail.ThumbnailBackground = null;
            this._tnv_thumbnail.ThumbnailLayout = Atalasoft.Imaging.WinControls.ThumbnailLayout.Grid;
            this._tnv_thumbnail.ThumbnailOffset = new System.Drawing.Point(0, 0);
            this._tnv_thumbnail.ThumbnailSize = new System.Drawing.Size(100, 100);
            this._tnv_thumbnail.SelectedIndexChanged += new System.EventHandler(this._tnv_thumbnail_SelectedIndexChanged);
            this._tnv_thumbnail.ThumbnailDrop += new Atalasoft.Imaging.WinControls.ThumbnailDropEventHandler(this._tnv_thumbnail_ThumbnailDrop);
            this._tnv_thumbnail.ThumbnailCreated += new Atalasoft.Imaging.WinControls.ThumbnailEventHandler(this._tnv_thumbnail_ThumbnailCreated);
            this._tnv_thumbnail.KeyDown += new System.Windows.Forms.KeyEventHandler(this._tnv_thumbnail_KeyDown);
            // 
            // _wsc_toolbox
            // 
            this._wsc_toolbox.AllowPageDrag = true;
            this._wsc_toolbox.AllowTabFocus = false;
            this._wsc_toolbox.Button.ButtonSpecs.AddRange(new DMS.Components.Navigator.ButtonSpecNavigator[] {
            this._bsa_tools_dock});
            this._wsc_toolbox.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.HidePage;
            this._wsc_toolbox.Button.ContextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this._wsc_toolbox.DisposeOnRemove = false;
            this._wsc_toolbox.Header.HeaderStylePrimary = DMS.Components.Toolkit.HeaderStyle.Form;
            this._wsc_toolbox.Header.HeaderVisibleSecondary = false;
            this._wsc_toolbox.Name = "_wsc_toolbox";
            // 
            // 
            // 
            this._wsc_toolbox.NavigatorMode = DMS.Components.Navigator.NavigatorMode.HeaderBar;
            this._wsc_toolbox.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this._pag_toolbox});
            this._wsc_toolbox.SelectedIndex = 0;
            this._wsc_toolbox.StarSize = "5*,5*";
            this._wsc_toolbox.UniqueName = "417F14BA7B224D5E85A7F50DE917AF42";
            this._wsc_toolbox.CloseAction += new System.EventHandler<DMS.Components.Navigator.CloseActionEventArgs>(this._wsc_toolbox_CloseAction);
            // 
            // _bsa_tools_dock
            // 
            this._bsa_tools_dock.Style = DMS.Components.Toolkit.PaletteButtonStyle.ButtonSpec;
            this._bsa_tools_dock.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowRight;
            this._bsa_tools_dock.TypeRestricted = DMS.Components.Navigator.PaletteNavButtonSpecStyle.ArrowRight;
            this._bsa_tools_dock.UniqueName = "CCC0E0ABC9A0499FCCC0E0ABC9A0499F";
            this._bsa_tools_dock.Visible = false;
            // 
            // _pag_toolbox
            // 
            this._pag_toolbox.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_toolbox.Controls.Add(this._tsb_annotations);
            this._pag_toolbox.Controls.Add(this._tsb_1);
            this._pag_toolbox.Flags = 65534;
            this._pag_toolbox.LastVisibleSet = true;
            this._pag_toolbox.MinimumSize = new System.Drawing.Size(54, 50);
            this._pag_toolbox.Name = "_pag_toolbox";
            this._pag_toolbox.Size = new System.Drawing.Size(54, 445);
            this._pag_toolbox.Text = "";
            this._pag_toolbox.TextDescription = "";
            this._pag_toolbox.TextTitle = "";
            this._pag_toolbox.ToolTipTitle = "Toolbox";
            this._pag_toolbox.UniqueName = "4D4A266248044F244D4A266248044F24";
            // 
            // _tsb_annotations
            // 
            this._tsb_annotations.BackColor = System.Drawing.Color.Transparent;
            this._tsb_annotations.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tsb_annotations.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._tsb_annotations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._tsb_annotations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            });
            this._tsb_annotations.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this._tsb_annotations.Location = new System.Drawing.Point(0, 72);
            this._tsb_annotations.MinimumSize = new System.Drawing.Size(54, 373);
            this._tsb_annotations.Name = "_tsb_annotations";
            this._tsb_annotations.Size = new System.Drawing.Size(54, 373);
            this._tsb_annotations.TabIndex = 7;
            this._tsb_annotations.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._tsb_annotations_ItemClicked);
            // 
            // Note
            // 
            this.Note.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Note.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(52, 4);
            this.Note.Text = "Sticky Note";
            this.Note.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Highlighter
            // 
            this.Highlighter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Highlighter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Highlighter.Name = "Highlighter";
            this.Highlighter.Size = new System.Drawing.Size(52, 4);
            this.Highlighter.Text = "Highlighter";
            this.Highlighter.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Freehand_Highlighter
            // 
            this.Freehand_Highlighter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Freehand_Highlighter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Freehand_Highlighter.Name = "Freehand_Highlighter";
            this.Freehand_Highlighter.Size = new System.Drawing.Size(52, 4);
            this.Freehand_Highlighter.Text = "Freehand Highlighter";
            this.Freehand_Highlighter.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TextC
            // 
            this.TextC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TextC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TextC.Name = "TextC";
            this.TextC.Size = new System.Drawing.Size(52, 4);
            this.TextC.Text = "Text";
            this.TextC.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // More
            // 
            this.More.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.More.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.More.Name = "More";
            this.More.Size = new System.Drawing.Size(52, 4);
            this.More.Text = "More";
            this.More.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // Rectangle
            // 
            this.Rectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Rectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Rectangle.Name = "Rectangle";
            this.Rectangle.Size = new System.Drawing.Size(52, 4);
            this.Rectangle.Text = "Rectangle";
            this.Rectangle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Rectangle.Visible = false;
            // 
            // Ellipse
            // 
            this.Ellipse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ellipse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Ellipse.Name = "Ellipse";
            this.Ellipse.Size = new System.Drawing.Size(52, 4);
            this.Ellipse.Text = "Ellipse";
            this.Ellipse.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Ellipse.Visible = false;
            // 
            // Polygon
            // 
            this.Polygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Polygon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Polygon.Name = "Polygon";
            this.Polygon.Size = new System.Drawing.Size(52, 4);
            this.Polygon.Text = "Polygon";
            this.Polygon.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Polygon.Visible = false;
            // 
            // Single_Line
            // 
            this.Single_Line.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Single_Line.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Single_Line.Name = "Single_Line";
            this.Single_Line.Size = new System.Drawing.Size(52, 4);
            this.Single_Line.Text = "Single Line";
            this.Single_Line.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Single_Line.Visible = false;
            // 
            // Connected_Lines
            // 
            this.Connected_Lines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Connected_Lines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Connected_Lines.Name = "Connected_Lines";
            this.Connected_Lines.Size = new System.Drawing.Size(52, 4);
            this.Connected_Lines.Text = "Connected Lines";
            this.Connected_Lines.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Connected_Lines.Visible = false;
            // 
            // Freehand
            // 
            this.Freehand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Freehand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Freehand.Name = "Freehand";
            this.Freehand.Size = new System.Drawing.Size(52, 4);
            this.Freehand.Text = "Freehand";
            this.Freehand.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Freehand.Visible = false;
            // 
            // Embedded_Image
            // 
            this.Embedded_Image.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Embedded_Image.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Embedded_Image.Name = "Embedded_Image";
            this.Embedded_Image.Size = new System.Drawing.Size(52, 4);
            this.Embedded_Image.Text = "Embedded Image";
            this.Embedded_Image.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Embedded_Image.Visible = false;
            // 
            // Referenced_Image
            // 
            this.Referenced_Image.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Referenced_Image.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Referenced_Image.Name = "Referenced_Image";
            this.Referenced_Image.Size = new System.Drawing.Size(52, 4);
            this.Referenced_Image.Text = "Referenced Image";
            this.Referenced_Image.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Referenced_Image.Visible = false;
            // 
            // Callout
            // 
            this.Callout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Callout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Callout.Name = "Callout";
            this.Callout.Size = new System.Drawing.Size(52, 4);
            this.Callout.Text = "Callout";
            this.Callout.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Callout.Visible = false;
            // 
            // Rubber_Stamp
            // 
            this.Rubber_Stamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Rubber_Stamp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_custom,
            this.toolStripSeparator5});
            this.Rubber_Stamp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Rubber_Stamp.Name = "Rubber_Stamp";
            this.Rubber_Stamp.Size = new System.Drawing.Size(52, 4);
            this.Rubber_Stamp.Text = "Rubber Stamp";
            this.Rubber_Stamp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Rubber_Stamp.Visible = false;
            // 
            // _mnu_custom
            // 
            this._mnu_custom.Name = "_mnu_custom";
            this._mnu_custom.Size = new System.Drawing.Size(125, 22);
            this._mnu_custom.Text = "Custom...";
            this._mnu_custom.Click += new System.EventHandler(this._mnu_custom_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(122, 6);
            // 
            // Redaction
            // 
            this.Redaction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Redaction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Redaction.Name = "Redaction";
            this.Redaction.Size = new System.Drawing.Size(52, 4);
            this.Redaction.Text = "Redaction";
            this.Redaction.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Redaction.Visible = false;
            // 
            // _tsb_1
            // 
            this._tsb_1.BackColor = System.Drawing.Color.Transparent;
            this._tsb_1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._tsb_1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._tsb_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this._tsb_1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this._tsb_1.Location = new System.Drawing.Point(0, 0);
            this._tsb_1.MinimumSize = new System.Drawing.Size(20, 72);
            this._tsb_1.Name = "_tsb_1";
            this._tsb_1.Size = new System.Drawing.Size(54, 72);
            this._tsb_1.TabIndex = 6;
            this._tsb_1.Text = "_tsb_1";
            // 
            // _tsb_flip_horizontal
            // 
            this._tsb_flip_horizontal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_flip_horizontal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_flip_horizontal.Name = "_tsb_flip_horizontal";
            this._tsb_flip_horizontal.Size = new System.Drawing.Size(52, 4);
            this._tsb_flip_horizontal.Text = "Flip Horizontal     ";
            this._tsb_flip_horizontal.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_flip_horizontal.Visible = false;
            this._tsb_flip_horizontal.Click += new System.EventHandler(this._mnu_fliphorizontal_Click);
            // 
            // _tsb_rotate_180
            // 
            this._tsb_rotate_180.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_rotate_180.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_rotate_180.Name = "_tsb_rotate_180";
            this._tsb_rotate_180.Size = new System.Drawing.Size(52, 4);
            this._tsb_rotate_180.Text = "Rotate  -90°         ";
            this._tsb_rotate_180.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_rotate_180.Click += new System.EventHandler(this._mnu_rotate_anti_clockwise_Click);
            // 
            // _tsb_flip_vertical
            // 
            this._tsb_flip_vertical.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_flip_vertical.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_flip_vertical.Name = "_tsb_flip_vertical";
            this._tsb_flip_vertical.Size = new System.Drawing.Size(52, 4);
            this._tsb_flip_vertical.Text = "Flip Vertical        ";
            this._tsb_flip_vertical.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_flip_vertical.Visible = false;
            this._tsb_flip_vertical.Click += new System.EventHandler(this._mnu_flipvertical_Click);
            // 
            // _tsb_rotate_90
            // 
            this._tsb_rotate_90.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_rotate_90.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_rotate_90.Name = "_tsb_rotate_90";
            this._tsb_rotate_90.Size = new System.Drawing.Size(52, 4);
            this._tsb_rotate_90.Text = "Rotate 90°          ";
            this._tsb_rotate_90.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_rotate_90.Click += new System.EventHandler(this._mnu_rotate_clockwise_Click);
            // 
            // _tsb_rotate_270
            // 
            this._tsb_rotate_270.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_rotate_270.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_rotate_270.Name = "_tsb_rotate_270";
            this._tsb_rotate_270.Size = new System.Drawing.Size(52, 4);
            this._tsb_rotate_270.Text = "Rotate 270°         ";
            this._tsb_rotate_270.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_rotate_270.Visible = false;
            this._tsb_rotate_270.Click += new System.EventHandler(this._mnu_rotate_all_anticlockwise_Click);
            // 
            // _tsb_rotate_custom
            // 
            this._tsb_rotate_custom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsb_rotate_custom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_rotate_custom.Name = "_tsb_rotate_custom";
            this._tsb_rotate_custom.Size = new System.Drawing.Size(52, 4);
            this._tsb_rotate_custom.Text = "Custom Rotate     ";
            this._tsb_rotate_custom.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._tsb_rotate_custom.Visible = false;
            this._tsb_rotate_custom.Click += new System.EventHandler(this._mnu_rotate_custom_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // _tsb_separator6
            // 
            this._tsb_separator6.Name = "_tsb_separator6";
            this._tsb_separator6.Size = new System.Drawing.Size(48, 6);
            // 
            // _tsb_separator7
            // 
            this._tsb_separator7.Name = "_tsb_separator7";
            this._tsb_separator7.Size = new System.Drawing.Size(48, 6);
            // 
            // _tsb_separator8
            // 
            this._tsb_separator8.Name = "_tsb_separator8";
            this._tsb_separator8.Size = new System.Drawing.Size(48, 6);
            // 
            // _tsb_separator199
            // 
            this._tsb_separator199.Name = "_tsb_separator199";
            this._tsb_separator199.Size = new System.Drawing.Size(244, 6);
            // 
            // _wsp_workspace1
            // 
            this._wsp_workspace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wsp_workspace1.Location = new System.Drawing.Point(0, 0);
            this._wsp_workspace1.Name = "_wsp_workspace1";
            this._wsp_workspace1.Root.Children.AddRange(new System.ComponentModel.Component[] {
            this._wss_center,
            this._wsc_toolbox});
            this._wsp_workspace1.Root.UniqueName = "7F86D2B016EA43F45D8892951803861C";
            this._wsp_workspace1.Root.WorkspaceControl = this._wsp_workspace1;
            this._wsp_workspace1.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._wsp_workspace1.Size = new System.Drawing.Size(813, 461);
            this._wsp_workspace1.TabIndex = 13;
            this._wsp_workspace1.TabStop = true;
            // 
            // _spl_splitter_0
            // 
            this._spl_splitter_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._spl_splitter_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spl_splitter_0.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this._spl_splitter_0.Location = new System.Drawing.Point(0, 51);
            this._spl_splitter_0.Name = "_spl_splitter_0";
            // 
            // 
            // 
            this._spl_splitter_0.Panel1.Controls.Add(this._wsp_workspace);
            // 
            // 
            // 
            this._spl_splitter_0.Panel2.Controls.Add(this._wsp_workspace1);
            this._spl_splitter_0.SeparatorStyle = DMS.Components.Toolkit.SeparatorStyle.DotNet;
            this._spl_splitter_0.Size = new System.Drawing.Size(1018, 461);
            this._spl_splitter_0.SplitterDistance = 200;
            this._spl_splitter_0.TabIndex = 1;
            // 
            // _spl_splitter_3
            // 
            this._spl_splitter_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._spl_splitter_3.Location = new System.Drawing.Point(0, 0);
            this._spl_splitter_3.Name = "_spl_splitter_3";
            this._spl_splitter_3.Size = new System.Drawing.Size(150, 150);
            this._spl_splitter_3.TabIndex = 0;
            // 
            // _img_tools_small
            // 
            this._img_tools_small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_img_tools_small.ImageStream")));
            this._img_tools_small.TransparentColor = System.Drawing.Color.Transparent;
            this._img_tools_small.Images.SetKeyName(0, "001.ico");
            this._img_tools_small.Images.SetKeyName(1, "002.ico");
            this._img_tools_small.Images.SetKeyName(2, "003.ico");
            this._img_tools_small.Images.SetKeyName(3, "004.ico");
            this._img_tools_small.Images.SetKeyName(4, "007.ico");
            this._img_tools_small.Images.SetKeyName(5, "010.ico");
            this._img_tools_small.Images.SetKeyName(6, "011.ico");
            this._img_tools_small.Images.SetKeyName(7, "012.ico");
            this._img_tools_small.Images.SetKeyName(8, "014.ico");
            this._img_tools_small.Images.SetKeyName(9, "015.ico");
            this._img_tools_small.Images.SetKeyName(10, "016.ico");
            this._img_tools_small.Images.SetKeyName(11, "019.ico");
            this._img_tools_small.Images.SetKeyName(12, "020.ico");
            this._img_tools_small.Images.SetKeyName(13, "022.ico");
            this._img_tools_small.Images.SetKeyName(14, "033.ico");
            this._img_tools_small.Images.SetKeyName(15, "038.ico");
            this._img_tools_small.Images.SetKeyName(16, "040.ico");
            this._img_tools_small.Images.SetKeyName(17, "044.ico");
            this._img_tools_small.Images.SetKeyName(18, "047.ico");
            this._img_tools_small.Images.SetKeyName(19, "048.ico");
            // 
            // kryptonWorkspaceSequence2
            // 
            this.kryptonWorkspaceSequence2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonWorkspaceSequence2.StarSize = "20*,20*";
            this.kryptonWorkspaceSequence2.UniqueName = "E4BAEFB7ECC046B22A9231E5EC2E6861";
            this.kryptonWorkspaceSequence2.WorkspaceControl = null;
            // 
            // kryptonHeader4
            // 
            this.kryptonHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader4.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader4.Location = new System.Drawing.Point(0, 174);
            this.kryptonHeader4.Name = "kryptonHeader4";
            this.kryptonHeader4.Size = new System.Drawing.Size(122, 20);
            // 
            // 
            // 
            this.kryptonHeader4.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader4.TabIndex = 6;
            this.kryptonHeader4.Values.Description = "";
            this.kryptonHeader4.Values.Heading = "(Annotation)";
            this.kryptonHeader4.Values.Image = null;
            // 
            // listView3
            // 
            this.listView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView3.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView3.Location = new System.Drawing.Point(0, 107);
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(122, 67);
            this.listView3.TabIndex = 5;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.SmallIcon;
            // 
            // kryptonHeader3
            // 
            this.kryptonHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader3.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader3.Location = new System.Drawing.Point(0, 87);
            this.kryptonHeader3.Name = "kryptonHeader3";
            this.kryptonHeader3.Size = new System.Drawing.Size(122, 20);
            // 
            // 
            // 
            this.kryptonHeader3.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader3.TabIndex = 4;
            this.kryptonHeader3.Values.Description = "";
            this.kryptonHeader3.Values.Heading = "Color";
            this.kryptonHeader3.Values.Image = null;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.Location = new System.Drawing.Point(0, 20);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(122, 67);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.SmallIcon;
            this.listView1.Visible = false;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = DMS.Components.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(122, 20);
            // 
            // 
            // 
            this.kryptonHeader1.StateCommon.Border.DrawBorders = DMS.Components.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeader1.TabIndex = 2;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Orientation";
            this.kryptonHeader1.Values.Image = null;
            // 
            // _ctm_annotation_context
            // 
            this._ctm_annotation_context.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this._ctm_annotation_context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.borderColorToolStripMenuItem,
            this.fillColorToolStripMenuItem,
            this.fontToolStripMenuItem,
            this.textColorToolStripMenuItem,
            this.toolStripMenuItem33,
            this.removeToolStripMenuItem});
            this._ctm_annotation_context.Name = "contextMenuStrip1";
            this._ctm_annotation_context.Size = new System.Drawing.Size(141, 120);
            // 
            // borderColorToolStripMenuItem
            // 
            this.borderColorToolStripMenuItem.Name = "borderColorToolStripMenuItem";
            this.borderColorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.borderColorToolStripMenuItem.Text = "Border Color";
            this.borderColorToolStripMenuItem.Click += new System.EventHandler(this.borderColorToolStripMenuItem_Click);
            // 
            // fillColorToolStripMenuItem
            // 
            this.fillColorToolStripMenuItem.Name = "fillColorToolStripMenuItem";
            this.fillColorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.fillColorToolStripMenuItem.Text = "Fill Color";
            this.fillColorToolStripMenuItem.Click += new System.EventHandler(this.fillColorToolStripMenuItem_Click);
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.fontToolStripMenuItem.Text = "Font";
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // textColorToolStripMenuItem
            // 
            this.textColorToolStripMenuItem.Name = "textColorToolStripMenuItem";
            this.textColorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.textColorToolStripMenuItem.Text = "Text Color";
            this.textColorToolStripMenuItem.Click += new System.EventHandler(this.textColorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(137, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.deleteannotation_Click);
            // 
            // kryptonWorkspaceSequence3
            // 
            this.kryptonWorkspaceSequence3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonWorkspaceSequence3.UniqueName = "85F3E6869BF24A2DC4880C848A5E652F";
            this.kryptonWorkspaceSequence3.WorkspaceControl = null;
            // 
            // _bgw_device
            // 
            this._bgw_device.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_device_DoWork);
            this._bgw_device.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_device_ProgressChanged);
            this._bgw_device.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_device_RunWorkerCompleted);
            // 
            // _bgw_cabinet
            // 
            this._bgw_cabinet.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_cabinet_DoWork);
            this._bgw_cabinet.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_cabinet_ProgressChanged);
            this._bgw_cabinet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_cabinet_RunWorkerCompleted);
            // 
            // _ctm_tray_item_node
            // 
            this._ctm_tray_item_node.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_tray_item_node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_open_node_item,
            this._mnu_select_node_item,
            this._sep_save_to_cabinet,
            this._mnu_save_to_cabinet,
            this._mnu_save_to_windows_directory,
            this._mnu_forward_item,
            this._mnu_share_item,
            this._sep_toogle_item_state,
            this._mnu_toggle_item_state,
            this._sep_delete_item,
            this._mnu_delete_item});
            this._ctm_tray_item_node.Name = "_ctm_intray_document";
            this._ctm_tray_item_node.Size = new System.Drawing.Size(214, 198);
            this._ctm_tray_item_node.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_intray_document_Opening);
            // 
            // _mnu_open_node_item
            // 
            this._mnu_open_node_item.Name = "_mnu_open_node_item";
            this._mnu_open_node_item.Size = new System.Drawing.Size(213, 22);
            this._mnu_open_node_item.Text = "Open Item";
            this._mnu_open_node_item.Visible = false;
            this._mnu_open_node_item.Click += new System.EventHandler(this._mnu_open_node_item_Click);
            // 
            // _mnu_select_node_item
            // 
            this._mnu_select_node_item.Name = "_mnu_select_node_item";
            this._mnu_select_node_item.Size = new System.Drawing.Size(213, 22);
            this._mnu_select_node_item.Text = "Select Item";
            this._mnu_select_node_item.Click += new System.EventHandler(this._mnu_select_node_item_Click);
            // 
            // _sep_save_to_cabinet
            // 
            this._sep_save_to_cabinet.Name = "_sep_save_to_cabinet";
            this._sep_save_to_cabinet.Size = new System.Drawing.Size(210, 6);
            // 
            // _mnu_save_to_cabinet
            // 
            this._mnu_save_to_cabinet.Name = "_mnu_save_to_cabinet";
            this._mnu_save_to_cabinet.Size = new System.Drawing.Size(213, 22);
            this._mnu_save_to_cabinet.Text = "Save To Cabinet";
            this._mnu_save_to_cabinet.Visible = false;
            // 
            // _mnu_save_to_windows_directory
            // 
            this._mnu_save_to_windows_directory.Name = "_mnu_save_to_windows_directory";
            this._mnu_save_to_windows_directory.Size = new System.Drawing.Size(213, 22);
            this._mnu_save_to_windows_directory.Text = "Save To Window Directory";
            this._mnu_save_to_windows_directory.Visible = false;
            this._mnu_save_to_windows_directory.Click += new System.EventHandler(this._mnu_save_to_filesystem_Click);
            // 
            // _mnu_forward_item
            // 
            this._mnu_forward_item.Name = "_mnu_forward_item";
            this._mnu_forward_item.Size = new System.Drawing.Size(213, 22);
            this._mnu_forward_item.Text = "Foward...";
            this._mnu_forward_item.Visible = false;
            this._mnu_forward_item.Click += new System.EventHandler(this._mnu_forward_item_Click);
            // 
            // _mnu_share_item
            // 
            this._mnu_share_item.Name = "_mnu_share_item";
            this._mnu_share_item.Size = new System.Drawing.Size(213, 22);
            this._mnu_share_item.Text = "Share";
            this._mnu_share_item.Visible = false;
            this._mnu_share_item.Click += new System.EventHandler(this._mnu_share_item_Click);
            // 
            // _sep_toogle_item_state
            // 
            this._sep_toogle_item_state.Name = "_sep_toogle_item_state";
            this._sep_toogle_item_state.Size = new System.Drawing.Size(210, 6);
            this._sep_toogle_item_state.Visible = false;
            // 
            // _mnu_toggle_item_state
            // 
            this._mnu_toggle_item_state.Name = "_mnu_toggle_item_state";
            this._mnu_toggle_item_state.Size = new System.Drawing.Size(213, 22);
            this._mnu_toggle_item_state.Text = "Set As UnViewed";
            this._mnu_toggle_item_state.Visible = false;
            this._mnu_toggle_item_state.Click += new System.EventHandler(this._mnu_toggle_item_state_Click);
            // 
            // _sep_delete_item
            // 
            this._sep_delete_item.Name = "_sep_delete_item";
            this._sep_delete_item.Size = new System.Drawing.Size(210, 6);
            this._sep_delete_item.Visible = false;
            // 
            // _mnu_delete_item
            // 
            this._mnu_delete_item.Name = "_mnu_delete_item";
            this._mnu_delete_item.Size = new System.Drawing.Size(213, 22);
            this._mnu_delete_item.Text = "Delete";
            this._mnu_delete_item.Click += new System.EventHandler(this._mnu_delete_Click);
            // 
            // _tm_tray_timer
            // 
            this._tm_tray_timer.Interval = 10000;
            this._tm_tray_timer.Tick += new System.EventHandler(this._tm_tray_timer_Tick);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(64, 46);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "*********";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(64, 124);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel7.TabIndex = 9;
            this.kryptonLabel7.Values.Text = "*********";
            // 
            // _ctm_tray_batch_node
            // 
            this._ctm_tray_batch_node.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_tray_batch_node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_select_batch,
            this._mnu_select_count,
            this.toolStripSeparator1,
            this._mnu_deselect_batch,
            this._mnu_sep,
            this._mnu_deselect_count,
            this._mnu_delete_batch});
            this._ctm_tray_batch_node.Name = "contextMenuStrip2";
            this._ctm_tray_batch_node.Size = new System.Drawing.Size(164, 126);
            this._ctm_tray_batch_node.Text = "d";
            // 
            // _mnu_select_batch
            // 
            this._mnu_select_batch.Name = "_mnu_select_batch";
            this._mnu_select_batch.Size = new System.Drawing.Size(163, 22);
            this._mnu_select_batch.Text = "Select Batch";
            this._mnu_select_batch.Click += new System.EventHandler(this._mnu_select_batch_Click);
            // 
            // _mnu_select_count
            // 
            this._mnu_select_count.Name = "_mnu_select_count";
            this._mnu_select_count.Size = new System.Drawing.Size(163, 22);
            this._mnu_select_count.Text = "Select Count...";
            this._mnu_select_count.Click += new System.EventHandler(this._mnu_select_count_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // _mnu_deselect_batch
            // 
            this._mnu_deselect_batch.Name = "_mnu_deselect_batch";
            this._mnu_deselect_batch.Size = new System.Drawing.Size(163, 22);
            this._mnu_deselect_batch.Text = "Deselect Batch";
            this._mnu_deselect_batch.Click += new System.EventHandler(this._mnu_deselect_batch_Click);
            // 
            // _mnu_sep
            // 
            this._mnu_sep.Name = "_mnu_sep";
            this._mnu_sep.Size = new System.Drawing.Size(160, 6);
            // 
            // _mnu_deselect_count
            // 
            this._mnu_deselect_count.Name = "_mnu_deselect_count";
            this._mnu_deselect_count.Size = new System.Drawing.Size(163, 22);
            this._mnu_deselect_count.Text = "Deselect Count...";
            this._mnu_deselect_count.Visible = false;
            // 
            // _mnu_delete_batch
            // 
            this._mnu_delete_batch.Name = "_mnu_delete_batch";
            this._mnu_delete_batch.Size = new System.Drawing.Size(163, 22);
            this._mnu_delete_batch.Text = "Delete Batch";
            this._mnu_delete_batch.Click += new System.EventHandler(this._mnu_delete_batch_Click);
            // 
            // _ctm_tray_root_node
            // 
            this._ctm_tray_root_node.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_tray_root_node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_select_all,
            this._mnu_deselect_all,
            this._mnu_seperator_13,
            this._mnu_toggle_selection,
            this._mnu_seperator_14,
            this._mnu_delete_all});
            this._ctm_tray_root_node.Name = "contextMenuStrip2";
            this._ctm_tray_root_node.Size = new System.Drawing.Size(163, 104);
            this._ctm_tray_root_node.Text = "d";
            // 
            // _mnu_select_all
            // 
            this._mnu_select_all.Name = "_mnu_select_all";
            this._mnu_select_all.Size = new System.Drawing.Size(162, 22);
            this._mnu_select_all.Text = "Select All";
            this._mnu_select_all.Click += new System.EventHandler(this._mnu_select_all_Click);
            // 
            // _mnu_deselect_all
            // 
            this._mnu_deselect_all.Name = "_mnu_deselect_all";
            this._mnu_deselect_all.Size = new System.Drawing.Size(162, 22);
            this._mnu_deselect_all.Text = "Deselect All";
            this._mnu_deselect_all.Click += new System.EventHandler(this._mnu_deselect_all_Click);
            // 
            // _mnu_seperator_13
            // 
            this._mnu_seperator_13.Name = "_mnu_seperator_13";
            this._mnu_seperator_13.Size = new System.Drawing.Size(159, 6);
            this._mnu_seperator_13.Visible = false;
            // 
            // _mnu_toggle_selection
            // 
            this._mnu_toggle_selection.Name = "_mnu_toggle_selection";
            this._mnu_toggle_selection.Size = new System.Drawing.Size(162, 22);
            this._mnu_toggle_selection.Text = "Toggle Selection";
            this._mnu_toggle_selection.Visible = false;
            this._mnu_toggle_selection.Click += new System.EventHandler(this._mnu_toggle_selection_Click);
            // 
            // _mnu_seperator_14
            // 
            this._mnu_seperator_14.Name = "_mnu_seperator_14";
            this._mnu_seperator_14.Size = new System.Drawing.Size(159, 6);
            this._mnu_seperator_14.Visible = false;
            // 
            // _mnu_delete_all
            // 
            this._mnu_delete_all.Name = "_mnu_delete_all";
            this._mnu_delete_all.Size = new System.Drawing.Size(162, 22);
            this._mnu_delete_all.Text = "Delete All";
            this._mnu_delete_all.Visible = false;
            this._mnu_delete_all.Click += new System.EventHandler(this._mnu_delete_all_Click);
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Controls.Add(this._mnu_main);
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(1018, 51);
            this._hdp_header.SubTitle = "Working Area - Image Acquisition, Image Manipulation, Document/Record Management";
            this._hdp_header.TabIndex = 12;
            this._hdp_header.Text = "Workspace";
            this._hdp_header.Title = "Workspace";
            // 
            // _mnu_main
            // 
            this._mnu_main.Dock = System.Windows.Forms.DockStyle.None;
            this._mnu_main.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._mnu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_file,
            this._mnu_view,
            this._mnu_scan,
            this._mnu_image,
            this.editToolStripMenuItem});
            this._mnu_main.Location = new System.Drawing.Point(618, 62);
            this._mnu_main.Name = "_mnu_main";
            this._mnu_main.Size = new System.Drawing.Size(286, 24);
            this._mnu_main.TabIndex = 14;
            this._mnu_main.Text = "menuStrip1";
            // 
            // _mnu_file
            // 
            this._mnu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_save,
            this._mnu_save_to_file,
            this._mnu_print,
            this._mnu_send_to,
            this._tsb_separator1,
            this._mnu_insert_image,
            this._mnu_seperator_01,
            this._mnu_delete_current_page,
            this._mnu_seperator_02,
            this._mnu_delete_entire_document});
            this._mnu_file.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this._mnu_file.MergeIndex = 0;
            this._mnu_file.Name = "_mnu_file";
            this._mnu_file.Size = new System.Drawing.Size(37, 20);
            this._mnu_file.Text = "File";
            // 
            // _mnu_save
            // 
            this._mnu_save.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_save.MergeIndex = 5;
            this._mnu_save.Name = "_mnu_save";
            this._mnu_save.Size = new System.Drawing.Size(199, 22);
            this._mnu_save.Text = "Save To Cabinet...";
            this._mnu_save.Click += new System.EventHandler(this._mnu_save_Click);
            // 
            // _mnu_save_to_file
            // 
            this._mnu_save_to_file.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_save_to_file.MergeIndex = 6;
            this._mnu_save_to_file.Name = "_mnu_save_to_file";
            this._mnu_save_to_file.Size = new System.Drawing.Size(199, 22);
            this._mnu_save_to_file.Text = "Save To File";
            this._mnu_save_to_file.Click += new System.EventHandler(this._mnu_save_to_filesystem_Click);
            // 
            // _mnu_print
            // 
            this._mnu_print.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_print.MergeIndex = 7;
            this._mnu_print.Name = "_mnu_print";
            this._mnu_print.Size = new System.Drawing.Size(199, 22);
            this._mnu_print.Text = "Print";
            this._mnu_print.Click += new System.EventHandler(this._mnu_print_Click);
            // 
            // _mnu_send_to
            // 
            this._mnu_send_to.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_email,
            this._mnu_users_intray});
            this._mnu_send_to.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_send_to.MergeIndex = 8;
            this._mnu_send_to.Name = "_mnu_send_to";
            this._mnu_send_to.Size = new System.Drawing.Size(199, 22);
            this._mnu_send_to.Text = "Send To";
            // 
            // _mnu_email
            // 
            this._mnu_email.Name = "_mnu_email";
            this._mnu_email.Size = new System.Drawing.Size(135, 22);
            this._mnu_email.Text = "Email";
            this._mnu_email.Click += new System.EventHandler(this._mnu_email_Click);
            // 
            // _mnu_users_intray
            // 
            this._mnu_users_intray.Name = "_mnu_users_intray";
            this._mnu_users_intray.Size = new System.Drawing.Size(135, 22);
            this._mnu_users_intray.Text = "Users Intray";
            this._mnu_users_intray.Click += new System.EventHandler(this._mnu_users_intray_Click);
            // 
            // _tsb_separator1
            // 
            this._tsb_separator1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._tsb_separator1.MergeIndex = 7;
            this._tsb_separator1.Name = "_tsb_separator1";
            this._tsb_separator1.Size = new System.Drawing.Size(196, 6);
            this._tsb_separator1.Visible = false;
            // 
            // _mnu_insert_image
            // 
            this._mnu_insert_image.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_before_current_page,
            this._mnu_after_current_page});
            this._mnu_insert_image.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_insert_image.MergeIndex = 10;
            this._mnu_insert_image.Name = "_mnu_insert_image";
            this._mnu_insert_image.Size = new System.Drawing.Size(199, 22);
            this._mnu_insert_image.Text = "Insert Image";
            // 
            // _mnu_before_current_page
            // 
            this._mnu_before_current_page.Name = "_mnu_before_current_page";
            this._mnu_before_current_page.Size = new System.Drawing.Size(180, 22);
            this._mnu_before_current_page.Text = "Before Current Page";
            this._mnu_before_current_page.Click += new System.EventHandler(this._mnu_before_this_image_Click);
            // 
            // _mnu_after_current_page
            // 
            this._mnu_after_current_page.Name = "_mnu_after_current_page";
            this._mnu_after_current_page.Size = new System.Drawing.Size(180, 22);
            this._mnu_after_current_page.Text = "After Current Page";
            this._mnu_after_current_page.Click += new System.EventHandler(this._mnu_after_this_image_Click);
            // 
            // _mnu_seperator_01
            // 
            this._mnu_seperator_01.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_seperator_01.MergeIndex = 11;
            this._mnu_seperator_01.Name = "_mnu_seperator_01";
            this._mnu_seperator_01.Size = new System.Drawing.Size(196, 6);
            // 
            // _mnu_delete_current_page
            // 
            this._mnu_delete_current_page.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_delete_current_page.MergeIndex = 12;
            this._mnu_delete_current_page.Name = "_mnu_delete_current_page";
            this._mnu_delete_current_page.Size = new System.Drawing.Size(199, 22);
            this._mnu_delete_current_page.Text = "Delete Current Page";
            this._mnu_delete_current_page.Click += new System.EventHandler(this._mnu_delete_image_Click);
            // 
            // _mnu_seperator_02
            // 
            this._mnu_seperator_02.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_seperator_02.MergeIndex = 13;
            this._mnu_seperator_02.Name = "_mnu_seperator_02";
            this._mnu_seperator_02.Size = new System.Drawing.Size(196, 6);
            // 
            // _mnu_delete_entire_document
            // 
            this._mnu_delete_entire_document.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_delete_entire_document.MergeIndex = 14;
            this._mnu_delete_entire_document.Name = "_mnu_delete_entire_document";
            this._mnu_delete_entire_document.Size = new System.Drawing.Size(199, 22);
            this._mnu_delete_entire_document.Text = "Delete Entire Document";
            this._mnu_delete_entire_document.Click += new System.EventHandler(this._mnu_delete_entire_document_Click);
            // 
            // _mnu_view
            // 
            this._mnu_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_view_toolbox,
            this._mnu_seperator_03,
            this._mnu_trays,
            this._mnu_seperator_04,
            this._mnu_quick_search,
            this._mnu_seperator_05,
            this._mnu_thumbnails,
            this._mnu_seperator_06,
            this._mnu_image_panel});
            this._mnu_view.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this._mnu_view.MergeIndex = 1;
            this._mnu_view.Name = "_mnu_view";
            this._mnu_view.Size = new System.Drawing.Size(44, 20);
            this._mnu_view.Text = "View";
            // 
            // _mnu_view_toolbox
            // 
            this._mnu_view_toolbox.Name = "_mnu_view_toolbox";
            this._mnu_view_toolbox.Size = new System.Drawing.Size(143, 22);
            this._mnu_view_toolbox.Text = "Toolbox";
            this._mnu_view_toolbox.Click += new System.EventHandler(this._mnu_view_toolbox_Click);
            // 
            // _mnu_seperator_03
            // 
            this._mnu_seperator_03.Name = "_mnu_seperator_03";
            this._mnu_seperator_03.Size = new System.Drawing.Size(140, 6);
            // 
            // _mnu_trays
            // 
            this._mnu_trays.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_my_trays,
            this._mnu_seperator_80,
            this._mnu_personal,
            this._mnu_seperator_90,
            this._mnu_shared,
            this._mnu_seperator_70,
            this._mnu_forwarded});
            this._mnu_trays.Name = "_mnu_trays";
            this._mnu_trays.Size = new System.Drawing.Size(143, 22);
            this._mnu_trays.Text = "Trays";
            // 
            // _mnu_my_trays
            // 
            this._mnu_my_trays.Name = "_mnu_my_trays";
            this._mnu_my_trays.Size = new System.Drawing.Size(130, 22);
            this._mnu_my_trays.Text = "My Trays";
            this._mnu_my_trays.Click += new System.EventHandler(this._mnu_trays_Click);
            // 
            // _mnu_seperator_80
            // 
            this._mnu_seperator_80.Name = "_mnu_seperator_80";
            this._mnu_seperator_80.Size = new System.Drawing.Size(127, 6);
            // 
            // _mnu_personal
            // 
            this._mnu_personal.Name = "_mnu_personal";
            this._mnu_personal.Size = new System.Drawing.Size(130, 22);
            this._mnu_personal.Text = "Personal";
            this._mnu_personal.Click += new System.EventHandler(this._mnu_personal_Click);
            // 
            // _mnu_seperator_90
            // 
            this._mnu_seperator_90.Name = "_mnu_seperator_90";
            this._mnu_seperator_90.Size = new System.Drawing.Size(127, 6);
            // 
            // _mnu_shared
            // 
            this._mnu_shared.Name = "_mnu_shared";
            this._mnu_shared.Size = new System.Drawing.Size(130, 22);
            this._mnu_shared.Text = "Shared";
            this._mnu_shared.Click += new System.EventHandler(this._mnu_shared_Click);
            // 
            // _mnu_seperator_70
            // 
            this._mnu_seperator_70.Name = "_mnu_seperator_70";
            this._mnu_seperator_70.Size = new System.Drawing.Size(127, 6);
            // 
            // _mnu_forwarded
            // 
            this._mnu_forwarded.Name = "_mnu_forwarded";
            this._mnu_forwarded.Size = new System.Drawing.Size(130, 22);
            this._mnu_forwarded.Text = "Forwarded";
            this._mnu_forwarded.Click += new System.EventHandler(this._mnu_forwarded_Click);
            // 
            // _mnu_seperator_04
            // 
            this._mnu_seperator_04.Name = "_mnu_seperator_04";
            this._mnu_seperator_04.Size = new System.Drawing.Size(140, 6);
            // 
            // _mnu_quick_search
            // 
            this._mnu_quick_search.Name = "_mnu_quick_search";
            this._mnu_quick_search.Size = new System.Drawing.Size(143, 22);
            this._mnu_quick_search.Text = "Quick Search";
            this._mnu_quick_search.Click += new System.EventHandler(this._mnu_quick_search_Click);
            // 
            // _mnu_seperator_05
            // 
            this._mnu_seperator_05.Name = "_mnu_seperator_05";
            this._mnu_seperator_05.Size = new System.Drawing.Size(140, 6);
            // 
            // _mnu_thumbnails
            // 
            this._mnu_thumbnails.Name = "_mnu_thumbnails";
            this._mnu_thumbnails.Size = new System.Drawing.Size(143, 22);
            this._mnu_thumbnails.Text = "Thumbnails";
            this._mnu_thumbnails.Click += new System.EventHandler(this._mnu_thumbnails_Click);
            // 
            // _mnu_seperator_06
            // 
            this._mnu_seperator_06.Name = "_mnu_seperator_06";
            this._mnu_seperator_06.Size = new System.Drawing.Size(140, 6);
            this._mnu_seperator_06.Visible = false;
            // 
            // _mnu_image_panel
            // 
            this._mnu_image_panel.Enabled = false;
            this._mnu_image_panel.Name = "_mnu_image_panel";
            this._mnu_image_panel.Size = new System.Drawing.Size(143, 22);
            this._mnu_image_panel.Text = "Image Panel";
            this._mnu_image_panel.Visible = false;
            this._mnu_image_panel.Click += new System.EventHandler(this._mnu_image_panel_Click);
            // 
            // _mnu_scan
            // 
            this._mnu_scan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_acquire,
            this._mnu_advance_scan,
            this._mnu_change_settings,
            this._tsb_separator199,
            this._mnu_monitor,
            this._tsb_separator2,
            this._mnu_choose_device});
            this._mnu_scan.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_scan.MergeIndex = 3;
            this._mnu_scan.Name = "_mnu_scan";
            this._mnu_scan.Size = new System.Drawing.Size(61, 20);
            this._mnu_scan.Text = "Scanner";
            // 
            // _mnu_acquire
            // 
            this._mnu_acquire.Name = "_mnu_acquire";
            this._mnu_acquire.Size = new System.Drawing.Size(247, 22);
            this._mnu_acquire.Text = "Scan...";
            this._mnu_acquire.Click += new System.EventHandler(this._mnu_acquire_Click);
            // 
            // _mnu_advance_scan
            // 
            this._mnu_advance_scan.CheckOnClick = true;
            this._mnu_advance_scan.Name = "_mnu_advance_scan";
            this._mnu_advance_scan.Size = new System.Drawing.Size(247, 22);
            this._mnu_advance_scan.Text = "Enable Advanced Scan (Show UI)";
            this._mnu_advance_scan.Click += new System.EventHandler(this._mnu_advance_scan_Click);
            // 
            // _mnu_change_settings
            // 
            this._mnu_change_settings.Name = "_mnu_change_settings";
            this._mnu_change_settings.Size = new System.Drawing.Size(247, 22);
            this._mnu_change_settings.Text = "Change Settings...";
            this._mnu_change_settings.Visible = false;
            this._mnu_change_settings.Click += new System.EventHandler(this._mnu_tools_change_settings_Click);
            // 
            // _mnu_monitor
            // 
            this._mnu_monitor.CheckOnClick = true;
            this._mnu_monitor.Name = "_mnu_monitor";
            this._mnu_monitor.Size = new System.Drawing.Size(247, 22);
            this._mnu_monitor.Text = "Monitor Folder...";
            this._mnu_monitor.Click += new System.EventHandler(this._mnu_monitor_Click);
            // 
            // _tsb_separator2
            // 
            this._tsb_separator2.Name = "_tsb_separator2";
            this._tsb_separator2.Size = new System.Drawing.Size(244, 6);
            // 
            // _mnu_choose_device
            // 
            this._mnu_choose_device.Name = "_mnu_choose_device";
            this._mnu_choose_device.Size = new System.Drawing.Size(247, 22);
            this._mnu_choose_device.Text = "Select Device";
            // 
            // _mnu_image
            // 
            this._mnu_image.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateToolStripMenuItem,
            this._tsb_MenuItem6,
            this._mnu_zoom_out,
            this._mnu_zoom_in,
            this._tsb_MenuItem8,
            this._mnu_fit_to_screen});
            this._mnu_image.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this._mnu_image.MergeIndex = 6;
            this._mnu_image.Name = "_mnu_image";
            this._mnu_image.Size = new System.Drawing.Size(52, 20);
            this._mnu_image.Text = "Image";
            // 
            // rotateToolStripMenuItem
            // 
            this.rotateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clockwiseToolStripMenuItem,
            this.clockwise180ToolStripMenuItem,
            this.clockwise270ToolStripMenuItem,
            this._tsb_MenuItem9,
            this._tsb_MenuItem4,
            this.counterClockwise90ToolStripMenuItem,
            this.counterClockwise180ToolStripMenuItem,
            this.counterClockwise270ToolStripMenuItem,
            this.counterClockwiseToolStripMenuItem});
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rotateToolStripMenuItem.Text = "Rotate";
            // 
            // clockwiseToolStripMenuItem
            // 
            this.clockwiseToolStripMenuItem.Name = "clockwiseToolStripMenuItem";
            this.clockwiseToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.clockwiseToolStripMenuItem.Text = "Clockwise 90°";
            this.clockwiseToolStripMenuItem.Click += new System.EventHandler(this._mnu_rotate_clockwise_Click);
            // 
            // clockwise180ToolStripMenuItem
            // 
            this.clockwise180ToolStripMenuItem.Name = "clockwise180ToolStripMenuItem";
            this.clockwise180ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.clockwise180ToolStripMenuItem.Text = "Clockwise 180°";
            this.clockwise180ToolStripMenuItem.Click += new System.EventHandler(delegate(object sender, System.EventArgs e) { this._mnu_rotate_clockwise_Click(sender, e); this._mnu_rotate_clockwise_Click(sender, e); });
            // 
            // clockwise270ToolStripMenuItem
            // 
            this.clockwise270ToolStripMenuItem.Name = "clockwise270ToolStripMenuItem";
            this.clockwise270ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.clockwise270ToolStripMenuItem.Text = "Clockwise 270°";
            this.clockwise270ToolStripMenuItem.Click += new System.EventHandler(this._mnu_rotate_anti_clockwise_Click);
            // 
            // _tsb_MenuItem9
            // 
            this._tsb_MenuItem9.Name = "_tsb_MenuItem9";
            this._tsb_MenuItem9.Size = new System.Drawing.Size(199, 22);
            this._tsb_MenuItem9.Text = "Clockwise";
            this._tsb_MenuItem9.Visible = false;
            this._tsb_MenuItem9.Click += new System.EventHandler(this._mnu_rotate_custom_Click);
            // 
            // _tsb_MenuItem4
            // 
            this._tsb_MenuItem4.Name = "_tsb_MenuItem4";
            this._tsb_MenuItem4.Size = new System.Drawing.Size(196, 6);
            this._tsb_MenuItem4.Visible = false;
            // 
            // counterClockwise90ToolStripMenuItem
            // 
            this.counterClockwise90ToolStripMenuItem.Name = "counterClockwise90ToolStripMenuItem";
            this.counterClockwise90ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.counterClockwise90ToolStripMenuItem.Text = "Counter Clockwise 90°";
            this.counterClockwise90ToolStripMenuItem.Visible = false;
            // 
            // counterClockwise180ToolStripMenuItem
            // 
            this.counterClockwise180ToolStripMenuItem.Name = "counterClockwise180ToolStripMenuItem";
            this.counterClockwise180ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.counterClockwise180ToolStripMenuItem.Text = "Counter Clockwise 180°";
            this.counterClockwise180ToolStripMenuItem.Visible = false;
            // 
            // counterClockwise270ToolStripMenuItem
            // 
            this.counterClockwise270ToolStripMenuItem.Name = "counterClockwise270ToolStripMenuItem";
            this.counterClockwise270ToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.counterClockwise270ToolStripMenuItem.Text = "Counter Clockwise 270°";
            this.counterClockwise270ToolStripMenuItem.Visible = false;
            // 
            // counterClockwiseToolStripMenuItem
            // 
            this.counterClockwiseToolStripMenuItem.Name = "counterClockwiseToolStripMenuItem";
            this.counterClockwiseToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.counterClockwiseToolStripMenuItem.Text = "Counter Clockwise";
            this.counterClockwiseToolStripMenuItem.Visible = false;
            // 
            // _tsb_MenuItem6
            // 
            this._tsb_MenuItem6.Name = "_tsb_MenuItem6";
            this._tsb_MenuItem6.Size = new System.Drawing.Size(145, 6);
            // 
            // _mnu_zoom_out
            // 
            this._mnu_zoom_out.Name = "_mnu_zoom_out";
            this._mnu_zoom_out.ShortcutKeyDisplayString = "F8";
            this._mnu_zoom_out.Size = new System.Drawing.Size(148, 22);
            this._mnu_zoom_out.Text = "Zoom Out";
            this._mnu_zoom_out.Click += new System.EventHandler(this._mnu_zoom_out_Click);
            // 
            // _mnu_zoom_in
            // 
            this._mnu_zoom_in.Name = "_mnu_zoom_in";
            this._mnu_zoom_in.ShortcutKeyDisplayString = "F7";
            this._mnu_zoom_in.Size = new System.Drawing.Size(148, 22);
            this._mnu_zoom_in.Text = "Zoom In";
            this._mnu_zoom_in.Click += new System.EventHandler(this._mnu_zoom_in_Click);
            // 
            // _tsb_MenuItem8
            // 
            this._tsb_MenuItem8.Name = "_tsb_MenuItem8";
            this._tsb_MenuItem8.Size = new System.Drawing.Size(145, 6);
            // 
            // _mnu_fit_to_screen
            // 
            this._mnu_fit_to_screen.Name = "_mnu_fit_to_screen";
            this._mnu_fit_to_screen.Size = new System.Drawing.Size(148, 22);
            this._mnu_fit_to_screen.Text = "Fit To Screen";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this._tsb_separator12,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.editToolStripMenuItem.MergeIndex = 5;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.editToolStripMenuItem.Text = "Annotations";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            // 
            // _tsb_separator12
            // 
            this._tsb_separator12.Name = "_tsb_separator12";
            this._tsb_separator12.Size = new System.Drawing.Size(141, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            // 
            // headerPanel1
            // 
            this.headerPanel1.BackColor = System.Drawing.Color.Green;
            this.headerPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel1.ForeColor = System.Drawing.Color.White;
            this.headerPanel1.GradientColorOne = System.Drawing.Color.Green;
            this.headerPanel1.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this.headerPanel1.Location = new System.Drawing.Point(0, 24);
            this.headerPanel1.Name = "headerPanel1";
            this.headerPanel1.Size = new System.Drawing.Size(1032, 63);
            this.headerPanel1.SubTitle = "Image Acqusition Area";
            this.headerPanel1.TabIndex = 12;
            this.headerPanel1.Title = "Scan Controller";
            // 
            // Workspace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1018, 512);
            this.Controls.Add(this._spl_splitter_0);
            this.Controls.Add(this._hdp_header);
            this.KeyPreview = true;
            this.Name = "Workspace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Workspace";
            this.Activated += new System.EventHandler(this.Workspace_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Workspace_FormClosing);
            this.Load += new System.EventHandler(this.Workspace_Load);
            this.Shown += new System.EventHandler(this.Workspace_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Workspace_KeyDown);
        this.Resize += new System.EventHandler(this.Workspace_Resize);
        ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace)).EndInit();
        this._wsp_workspace.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._wsc_trays)).EndInit();
        this._wsc_trays.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_trays)).EndInit();
        this._pag_trays.ResumeLayout(false);
        this._spl_splitter_1.Panel1.ResumeLayout(false);
        this._spl_splitter_1.Panel1.PerformLayout();
        this._spl_splitter_1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_1)).EndInit();
        this._spl_splitter_1.ResumeLayout(false);
        this._spl_splitter_2.Panel1.ResumeLayout(false);
        this._spl_splitter_2.Panel1.PerformLayout();
        this._spl_splitter_2.Panel2.ResumeLayout(false);
        this._spl_splitter_2.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_2)).EndInit();
        this._spl_splitter_2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_quick_search)).EndInit();
        this._pag_quick_search.ResumeLayout(false);
        this._pag_quick_search.PerformLayout();
        this._pan_quick_search.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_cabinet)).EndInit();
        this._pag_cabinet.ResumeLayout(false);
        this._pag_cabinet.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).EndInit();
        this._wsc_display.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_current_image)).EndInit();
        this._pag_current_image.ResumeLayout(false);
        this._spl_splitter_5.Panel1.ResumeLayout(false);
        this._spl_splitter_5.Panel1.PerformLayout();
        this._spl_splitter_5.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_5)).EndInit();
        this._spl_splitter_5.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._wmp_viewer)).EndInit();
        this._ctm_image_management.ResumeLayout(false);
        this._tsb_Main.ResumeLayout(false);
        this._tsb_Main.PerformLayout();
        this._sts_status.ResumeLayout(false);
        this._sts_status.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._wsc_thumbnail)).EndInit();
        this._wsc_thumbnail.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_thumbnail)).EndInit();
        this._pag_thumbnail.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._wsc_toolbox)).EndInit();
        this._wsc_toolbox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._pag_toolbox)).EndInit();
        this._pag_toolbox.ResumeLayout(false);
        this._pag_toolbox.PerformLayout();
        this._tsb_annotations.ResumeLayout(false);
        this._tsb_annotations.PerformLayout();
        this._tsb_1.ResumeLayout(false);
        this._tsb_1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._wsp_workspace1)).EndInit();
        this._wsp_workspace1.ResumeLayout(false);
        this._spl_splitter_0.Panel1.ResumeLayout(false);
        this._spl_splitter_0.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_0)).EndInit();
        this._spl_splitter_0.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._spl_splitter_3)).EndInit();
        this._spl_splitter_3.ResumeLayout(false);
        this._ctm_annotation_context.ResumeLayout(false);
        this._ctm_tray_item_node.ResumeLayout(false);
        this._ctm_tray_batch_node.ResumeLayout(false);
        this._ctm_tray_root_node.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
        this._hdp_header.ResumeLayout(false);
        this._hdp_header.PerformLayout();
        this._mnu_main.ResumeLayout(false);
        this._mnu_main.PerformLayout();
        this.ResumeLayout(false);

        }
        #endregion

    }
}
